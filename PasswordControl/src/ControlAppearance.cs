/*
 * Recursively walks a WinForms control tree, giving buttons the chosen flat style and text boxes a
 * matching border.
 */
using System.Windows.Forms;

namespace PasswordControl
{
	public class ControlAppearance
	{
		public static void SetControlStyle(Control.ControlCollection cc, FlatStyle style)
		{
			foreach(Control o in cc)
			 {
				// Containers are recursed into, not styled; a NumericUpDown has children but skips
				// recursion and matches neither branch below, so it stays unchanged.
				if(o.HasChildren&&!(o is NumericUpDown))
				 {
					SetControlStyle(o.Controls, style);
				 }
				else if(o is TextBox)
				 {
					// Flat and Popup give a single-line border; any other style gives the 3D
					// border.
					if(style==FlatStyle.Flat|| style == FlatStyle.Popup)
					 {
						((TextBox)o).BorderStyle = BorderStyle.FixedSingle;
					 }
					else
					 {
						((TextBox)o).BorderStyle = BorderStyle.Fixed3D;
					 }
				 }
				else if(o is Button)
				 {
					((Button)o).FlatStyle = style;
				 }
			 }
		}
	}
}
