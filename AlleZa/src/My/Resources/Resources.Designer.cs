using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;

namespace AlleZa.My.Resources
{
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [StandardModule()]
    [HideModuleName()]
    [DebuggerNonUserCode()]
    internal sealed class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    var temp = new ResourceManager("AlleZa.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

		[EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

		internal static Bitmap moon
        {
            get
            {
                object obj = RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("moon", resourceCulture));
                return (Bitmap)obj;
            }
        }

		internal static Bitmap sun
        {
            get
            {
                object obj = RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("sun", resourceCulture));
                return (Bitmap)obj;
            }
        }
    }
}
