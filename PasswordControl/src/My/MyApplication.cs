/*
 * Empty console application class whose only member is a parameterless constructor, leaving all
 * behaviour to ConsoleApplicationBase.
 */
using Microsoft.VisualBasic;

namespace PasswordControl.My {
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "8.0.0.0")]
	internal class MyApplication : Microsoft.VisualBasic.ApplicationServices.ConsoleApplicationBase {
		
		public MyApplication() {
		}
	}
}
