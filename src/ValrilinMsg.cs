using Microsoft.VisualBasic;
using LantaTor;

namespace VALRILINLibrary;

/// <summary>
/// The program's message boxes, as the forms call them: unexpected errors and plain OK messages,
/// shown through aWBmessaging.
/// </summary>
public static class ValrilinMsg
{
    public static void MsgFatal(string pErr, string pMethod)
    {
        aWBmessaging.UtlErr(pErr, pMethod);
    }

    public static void MsgOK(string pMsg, string pTitle)
    {
        aWBmessaging.ValrilinMsgOK(pMsg, MsgBoxStyle.OkOnly, pTitle);
    }
}
