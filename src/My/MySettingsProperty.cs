/*
 * Exposes the shared settings instance under a short static name; each read goes through
 * MySettings.Default, which also registers the save-on-shutdown handler once.
 */
namespace LantaTor.My;

[global::Microsoft.VisualBasic.CompilerServices.StandardModule]
[global::Microsoft.VisualBasic.HideModuleName]
[global::System.Diagnostics.DebuggerNonUserCode]
[global::System.Runtime.CompilerServices.CompilerGenerated]
internal sealed class MySettingsProperty
{
    [global::System.ComponentModel.Design.HelpKeyword("My.Settings")]
    internal static global::LantaTor.My.MySettings Settings => global::LantaTor.My.MySettings.Default;
}
