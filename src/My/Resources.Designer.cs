namespace LantaTor.My.Resources;

/// <summary>
/// Strongly typed access to My/Resources.resx: the diagrams that frmDiagram shows.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCode]
[global::System.Runtime.CompilerServices.CompilerGenerated]
internal static class Resources
{
    private static global::System.Resources.ResourceManager resourceMan;

    internal static global::System.Resources.ResourceManager ResourceManager
    {
        get
        {
            if (resourceMan is null)
            {
                resourceMan = new global::System.Resources.ResourceManager("LantaTor.My.Resources", typeof(Resources).Assembly);
            }
            return resourceMan;
        }
    }

    internal static global::System.Drawing.Bitmap Eyepiece_Projection => (global::System.Drawing.Bitmap)ResourceManager.GetObject("Eyepiece_Projection");

    internal static global::System.Drawing.Bitmap Focal_reducer => (global::System.Drawing.Bitmap)ResourceManager.GetObject("Focal_reducer");
}
