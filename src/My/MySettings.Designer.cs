using System.Threading;
using Microsoft.VisualBasic.CompilerServices;

namespace LantaTor.My;

[global::System.Runtime.CompilerServices.CompilerGenerated]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.6.0.0")]
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
internal sealed class MySettings : global::System.Configuration.ApplicationSettingsBase
{
    private static bool addedHandler;

    private static global::LantaTor.My.MySettings defaultInstance = (global::LantaTor.My.MySettings)global::System.Configuration.ApplicationSettingsBase.Synchronized(new global::LantaTor.My.MySettings());

    private static object addedHandlerLockObject = new object();

    public MySettings()
    {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    private static void AutoSaveSettings(object sender, global::System.EventArgs e)
    {
        if (global::LantaTor.My.MyProject.Application.SaveMySettingsOnExit)
        {
            global::LantaTor.My.MySettingsProperty.Settings.Save();
        }
    }

    public static global::LantaTor.My.MySettings Default
    {
        get
        {
            if (!addedHandler)
            {
                object obj = addedHandlerLockObject;
                ObjectFlowControl.CheckForSyncLockOnValueType(obj);
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(obj, ref lockTaken);
                    if (!addedHandler)
                    {
                        global::LantaTor.My.MyProject.Application.Shutdown += AutoSaveSettings;
                        addedHandler = true;
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(obj);
                    }
                }
            }
            return defaultInstance;
        }
    }

    [global::System.Configuration.UserScopedSetting]
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.Configuration.DefaultSettingValue("0")]
    public int scopeAperture
    {
        get
        {
            return (int)base["scopeAperture"];
        }
        set
        {
            base["scopeAperture"] = value;
        }
    }

    [global::System.Configuration.UserScopedSetting]
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.Configuration.DefaultSettingValue("0")]
    public float scopeFR
    {
        get
        {
            return (float)base["scopeFR"];
        }
        set
        {
            base["scopeFR"] = value;
        }
    }

    [global::System.Configuration.UserScopedSetting]
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.Configuration.DefaultSettingValue("LantaTorHelp.pdf")]
    public string HelpFileName
    {
        get
        {
            return (string)base["HelpFileName"];
        }
        set
        {
            base["HelpFileName"] = value;
        }
    }
}
