using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace AlleZa.My
{
	[GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    internal sealed class MySettings : ApplicationSettingsBase
    {
		public static MySettings Default
        {
            get
            {
                return defaultInstance;
            }
        }

		[DebuggerNonUserCode()]
        public MySettings()
        {
        }

        private static MySettings defaultInstance = (MySettings)Synchronized(new MySettings());
    }

	[StandardModule()]
    [HideModuleName()]
    [DebuggerNonUserCode()]
    internal sealed class MySettingsProperty
    {
		[System.ComponentModel.Design.HelpKeyword("My.Settings")]
        internal static MySettings Settings
        {
            get
            {
                return MySettings.Default;
            }
        }
    }
}
