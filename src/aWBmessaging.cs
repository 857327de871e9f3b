/*
 * Shows the program's message boxes with a fixed title and an icon chosen by message type. UtlErr
 * formats an unexpected error together with the method it was caught in, then passes it to
 * ValrilinMsg as a fatal error.
 */
using Microsoft.VisualBasic;
using System.Windows.Forms;

namespace LantaTor;

public sealed class aWBmessaging
{
    public enum MsgType
    {
        Info,
        Warning,
        Errors,
        FatalError
    }

    public static void UtlErr(string pErr, string pMethod)
    {
        // Resets the cursor so the error box does not appear under a busy cursor.
        Cursor.Current = Cursors.Default;
        string pMsg = "\r\n\r\n" + pErr + "\r\n\r\nCaught in method: " + pMethod;
        ValrilinMsg("The following unexpected error has occurred:" + pMsg, MsgType.FatalError);
    }

    public static void ValrilinMsg(string pMsg, MsgType pType = MsgType.Errors)
    {
        string pTitle = "VALRILIN Scope Calculations";
        // Errors and Warning share the exclamation icon; Errors is also the default type.
        switch (pType)
        {
            case MsgType.FatalError:
                Interaction.MsgBox(pMsg, MsgBoxStyle.Critical, pTitle);
                break;
            case MsgType.Errors:
            case MsgType.Warning:
                Interaction.MsgBox(pMsg, MsgBoxStyle.Exclamation, pTitle);
                break;
            case MsgType.Info:
                Interaction.MsgBox(pMsg, MsgBoxStyle.Information, pTitle);
                break;
        }
    }

    public static short ValrilinMsgOK(string pMsg, MsgBoxStyle pStyle, string pTitle = "")
    {
        // An empty title gives the plain base title.
        string boxTitle = ((pTitle.Length != 0) ? ("VALRILIN ScopeCalculations - " + pTitle) : "VALRILIN Scope Calculations");
        // Returns the button the user pressed, cast to short.
        return (short)Interaction.MsgBox(pMsg, pStyle, boxTitle);
    }
}
