using System;
using Microsoft.VisualBasic.ApplicationServices;

namespace LantaTor.My;

/// <summary>
/// VB's application framework: the start runs frmMain as the main form and saves My.Settings
/// when the program shuts down.
/// </summary>
internal static class MyProject
{
    internal static MyApplication Application { get; } = new MyApplication();

    [STAThread]
    internal static void Main(string[] args)
    {
        Application.Run(args);
    }
}

internal sealed class MyApplication : WindowsFormsApplicationBase
{
    public MyApplication()
    {
        EnableVisualStyles = true;
        SaveMySettingsOnExit = true;
        ShutdownStyle = ShutdownMode.AfterMainFormCloses;
    }

    protected override void OnCreateMainForm()
    {
        MainForm = new frmMain();
    }
}
