using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;

namespace PasswordControl.My.Resources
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
					resourceMan = new ResourceManager("PasswordControl.Resources", typeof(Resources).Assembly);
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

		internal static Bitmap about
		{
			get
			{
				return (Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("about", resourceCulture));
			}
		}

		internal static Bitmap book_open
		{
			get
			{
				return (Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("book_open", resourceCulture));
			}
		}

		internal static Bitmap disk_blue
		{
			get
			{
				return (Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("disk_blue", resourceCulture));
			}
		}

		internal static Bitmap donate
		{
			get
			{
				return (Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("donate", resourceCulture));
			}
		}

		internal static Bitmap find
		{
			get
			{
				return (Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("find", resourceCulture));
			}
		}

		internal static Bitmap folder
		{
			get
			{
				return (Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("folder", resourceCulture));
			}
		}

		internal static Bitmap form_green
		{
			get
			{
				return (Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("form_green", resourceCulture));
			}
		}

		internal static Bitmap gear
		{
			get
			{
				return (Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("gear", resourceCulture));
			}
		}

		internal static Bitmap key1
		{
			get
			{
				return (Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("key1", resourceCulture));
			}
		}

		internal static Bitmap keys1
		{
			get
			{
				return (Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("keys1", resourceCulture));
			}
		}

		internal static Bitmap lorsarix_smalllogo2
		{
			get
			{
				return (Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("lorsarix_smalllogo2", resourceCulture));
			}
		}

		internal static Bitmap nav_left_blue
		{
			get
			{
				return (Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("nav_left_blue", resourceCulture));
			}
		}

		internal static Bitmap nav_right_blue
		{
			get
			{
				return (Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("nav_right_blue", resourceCulture));
			}
		}

		internal static Bitmap photo_portrait1
		{
			get
			{
				return (Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("photo_portrait1", resourceCulture));
			}
		}

		internal static Bitmap server
		{
			get
			{
				return (Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("server", resourceCulture));
			}
		}

		internal static Bitmap server_document
		{
			get
			{
				return (Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("server_document", resourceCulture));
			}
		}

		internal static Bitmap star_yellow
		{
			get
			{
				return (Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("star_yellow", resourceCulture));
			}
		}

		internal static Bitmap user1_into
		{
			get
			{
				return (Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("user1_into", resourceCulture));
			}
		}

		internal static Bitmap user3
		{
			get
			{
				return (Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("user3", resourceCulture));
			}
		}

		internal static Bitmap users2
		{
			get
			{
				return (Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("users2", resourceCulture));
			}
		}

		internal static Bitmap warning
		{
			get
			{
				return (Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("warning", resourceCulture));
			}
		}

		internal static Bitmap window
		{
			get
			{
				return (Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("window", resourceCulture));
			}
		}

		internal static Bitmap wrench
		{
			get
			{
				return (Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("wrench", resourceCulture));
			}
		}

		internal static string ISOCountries
		{
			get
			{
				return ResourceManager.GetString("ISOCountries", resourceCulture);
			}
		}
	}
}
