using Microsoft.VisualBasic.Devices;
using Microsoft.VisualBasic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace AlleZa.My
{
	[EditorBrowsable(EditorBrowsableState.Never)]
    [GeneratedCode("MyTemplate", "8.0.0.0")]
    internal class MyComputer : Microsoft.VisualBasic.Devices.Computer
    {
		[EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerHidden()]
        public MyComputer() : base()
        {
        }
    }
}
