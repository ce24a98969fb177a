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
}
