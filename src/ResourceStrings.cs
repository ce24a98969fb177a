using System.Diagnostics;
using System.CodeDom.Compiler;
using System.Resources;
using System.Globalization;

[DebuggerNonUserCode()]
[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
internal sealed class ResourceStrings {
    private static ResourceManager resourceMan;
    private static CultureInfo resourceCulture;
    internal ResourceStrings() {
    }
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static ResourceManager ResourceManager {
        get {
            if (object.ReferenceEquals(resourceMan, null)) {
                ResourceManager temp = new ResourceManager("Altetro.ResourceStrings", typeof(ResourceStrings).Assembly);
                resourceMan = temp;
            }
            return resourceMan;
        }
    }
    /// <summary>
    /// The background picture of the main window.
    /// </summary>
    internal static System.Drawing.Bitmap Background() {
        object obj = ResourceManager.GetObject("Background", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
}
