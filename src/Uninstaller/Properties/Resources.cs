using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Globalization;

namespace Uninstaller.Properties {
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	[DebuggerNonUserCode]
	internal class Resources {
    private static ResourceManager resourceMan;
		private static CultureInfo resourceCulture;

    [ EditorBrowsable( EditorBrowsableState.Advanced )]
		internal static ResourceManager ResourceManager {
			get {
        if (resourceMan == null) {
          resourceMan = new ResourceManager("Uninstaller.Properties.Resources", typeof(Resources).Assembly);
        }
        return resourceMan;
			}
		}

    [ EditorBrowsable( EditorBrowsableState.Advanced )]
		internal static CultureInfo Culture {
			get {
        return resourceCulture;
			}
			set {
        resourceCulture = value;
			}
		}

    internal Resources() {
    }

	}
}
