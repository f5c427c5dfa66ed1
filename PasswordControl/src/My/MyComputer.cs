/*
 * Empty subclass of the Visual Basic Computer object, hidden from editor browsing; its only member
 * is a parameterless constructor that just calls the base constructor.
 */
using System.ComponentModel;
using System.Diagnostics;


namespace PasswordControl.My
{
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "8.0.0.0")]
	internal class MyComputer : global::Microsoft.VisualBasic.Devices.Computer {
		[DebuggerHidden]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public MyComputer() : 
				base() {
		}
	}
}
