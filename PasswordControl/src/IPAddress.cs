/*
 * A Windows Forms control for entering an IPv4 address in four three-character boxes separated by
 * dot labels. Address joins the boxes into one dotted string and splits a string back into them.
 * Typing "." jumps to the next box and Backspace in an empty box jumps back. A warning picture
 * appears when non-blank contents fail validation, checked on Validating and when the control is
 * enabled. The wrapper properties move the KeyPress handlers whenever a box is assigned, which is
 * how the assignments in InitializeComponent attach them.
 */
using System.Windows.Forms;
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Diagnostics;
using System.Runtime.CompilerServices;
namespace PasswordControl
{
	[DesignerGenerated()]
	public class IPAddress : System.Windows.Forms.UserControl
	{
		//UserControl overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			} finally {
				base.Dispose(disposing);
			}
		}
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			txtIP1 = new TextBox();
			txtIP4 = new TextBox();
			txtIP3 = new TextBox();
			txtIP2 = new TextBox();
			Label38 = new Label();
			Label39 = new Label();
			Label41 = new Label();
			ToolTip1 = new ToolTip(components);
			picNotValid = new PictureBox();
			((System.ComponentModel.ISupportInitialize)picNotValid).BeginInit();
			this.SuspendLayout();
			//
			//txtIP1
			//
			this.txtIP1.Location = new System.Drawing.Point(0, 0);
			this.txtIP1.MaxLength = 3;
			this.txtIP1.Name = "txtIP1";
			this.txtIP1.Size = new System.Drawing.Size(36, 20);
			this.txtIP1.TabIndex = 19;
			//
			//txtIP4
			//
			this.txtIP4.Location = new System.Drawing.Point(128, 0);
			this.txtIP4.MaxLength = 3;
			this.txtIP4.Name = "txtIP4";
			this.txtIP4.Size = new System.Drawing.Size(36, 20);
			this.txtIP4.TabIndex = 24;
			//
			//txtIP3
			//
			this.txtIP3.Location = new System.Drawing.Point(86, 0);
			this.txtIP3.MaxLength = 3;
			this.txtIP3.Name = "txtIP3";
			this.txtIP3.Size = new System.Drawing.Size(36, 20);
			this.txtIP3.TabIndex = 23;
			//
			//txtIP2
			//
			this.txtIP2.Location = new System.Drawing.Point(42, 0);
			this.txtIP2.MaxLength = 3;
			this.txtIP2.Name = "txtIP2";
			this.txtIP2.Size = new System.Drawing.Size(36, 20);
			this.txtIP2.TabIndex = 20;
			//
			//Label38
			//
			this.Label38.AutoSize = true;
			this.Label38.Location = new System.Drawing.Point(34, 0);
			this.Label38.Name = "Label38";
			this.Label38.Size = new System.Drawing.Size(10, 13);
			this.Label38.TabIndex = 21;
			this.Label38.Text = ".";
			//
			//Label39
			//
			this.Label39.AutoSize = true;
			this.Label39.Location = new System.Drawing.Point(78, 0);
			this.Label39.Name = "Label39";
			this.Label39.Size = new System.Drawing.Size(10, 13);
			this.Label39.TabIndex = 22;
			this.Label39.Text = ".";
			//
			//Label41
			//
			this.Label41.AutoSize = true;
			this.Label41.Location = new System.Drawing.Point(120, 0);
			this.Label41.Name = "Label41";
			this.Label41.Size = new System.Drawing.Size(10, 13);
			this.Label41.TabIndex = 25;
			this.Label41.Text = ".";
			//
			//picNotValid
			//
			this.picNotValid.Image = My.Resources.Resources.warning;
			this.picNotValid.Location = new System.Drawing.Point(170, 3);
			this.picNotValid.Name = "picNotValid";
			this.picNotValid.Size = new System.Drawing.Size(16, 16);
			this.picNotValid.SizeMode = PictureBoxSizeMode.AutoSize;
			this.picNotValid.TabIndex = 26;
			this.picNotValid.TabStop = false;
			this.ToolTip1.SetToolTip(this.picNotValid, "IP Address is not valid");
			this.picNotValid.Visible = false;
			//
			//IPAddress
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Controls.Add(this.picNotValid);
			this.Controls.Add(this.txtIP1);
			this.Controls.Add(this.txtIP4);
			this.Controls.Add(this.txtIP3);
			this.Controls.Add(this.txtIP2);
			this.Controls.Add(this.Label38);
			this.Controls.Add(this.Label39);
			this.Controls.Add(this.Label41);
			this.Name = "IPAddress";
			this.Size = new System.Drawing.Size(193, 23);
			((System.ComponentModel.ISupportInitialize)picNotValid).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		/// <summary>
		/// The setter detaches the handler from the old box and attaches it to the new one, so
		/// replacing the box never leaves two subscriptions. Synchronized locks the instance while
		/// it runs.
		/// </summary>
		internal virtual TextBox txtIP1 {
			get { return _txtIP1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_txtIP1 != null) {
					_txtIP1.KeyPress -= txtIP1_KeyPress;
				}
				_txtIP1 = value;
				if (_txtIP1 != null) {
					_txtIP1.KeyPress += txtIP1_KeyPress;
				}
			}
		}
		private TextBox _txtIP1;

		/// <summary>
		/// Same handler rewiring as txtIP1, for the fourth box.
		/// </summary>
		internal virtual TextBox txtIP4 {
			get { return _txtIP4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_txtIP4 != null) {
					_txtIP4.KeyPress -= txtIP4_KeyPress;
				}
				_txtIP4 = value;
				if (_txtIP4 != null) {
					_txtIP4.KeyPress += txtIP4_KeyPress;
				}
			}
		}
		private TextBox _txtIP4;

		internal virtual TextBox txtIP3 {
			get { return _txtIP3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_txtIP3 != null) {
					_txtIP3.KeyPress -= txtIP3_KeyPress;
				}
				_txtIP3 = value;
				if (_txtIP3 != null) {
					_txtIP3.KeyPress += txtIP3_KeyPress;
				}
			}
		}
		private TextBox _txtIP3;

		internal virtual TextBox txtIP2 {
			get { return _txtIP2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_txtIP2 != null) {
					_txtIP2.KeyPress -= txtIP2_KeyPress;
				}
				_txtIP2 = value;
				if (_txtIP2 != null) {
					_txtIP2.KeyPress += txtIP2_KeyPress;
				}
			}
		}
		private TextBox _txtIP2;

		internal virtual Label Label38 {
			get { return _Label38; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label38 = value; }
		}
		private Label _Label38;

		internal virtual Label Label39 {
			get { return _Label39; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label39 = value; }
		}
		private Label _Label39;

		internal virtual Label Label41 {
			get { return _Label41; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label41 = value; }
		}
		private Label _Label41;

		internal virtual ToolTip ToolTip1 {
			get { return _ToolTip1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ToolTip1 = value; }
		}
		private ToolTip _ToolTip1;

		internal virtual PictureBox picNotValid {
			get { return _picNotValid; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _picNotValid = value; }
		}
		private PictureBox _picNotValid;



		#region Properties

		/// <summary>
		/// The non-short-circuit &amp; validates all four boxes. Any blank box makes the result
		/// false.
		/// </summary>
		public bool isValidIPAddress {
			get {
				if (validateOctet(txtIP1.Text) & validateOctet(txtIP2.Text) & validateOctet(txtIP3.Text) & validateOctet(txtIP4.Text)) {
					return true;
				} else {
					return false;
				}
			}
		}

		public string Address {
			get {
				if (isValidIPAddress) {
					return txtIP1.Text.Trim() + "." + txtIP2.Text.Trim() + "." + txtIP3.Text.Trim() + "." + txtIP4.Text.Trim();
				} else {
					return "";
				}
			}
			set {
				if (Strings.StrComp(value, "", CompareMethod.Binary) != 0) {
					//values[0-3]
					string[] values = value.Split('.');
					if (values.GetUpperBound(0) != 3) {
						throw new Exception("Invalid IP Address");
					}
					if (!(validateOctet(values[0]) & validateOctet(values[1]) & validateOctet(values[2]) & validateOctet(values[3]))) {
						throw new Exception("Invalid IP Address");
					}
					txtIP1.Text = values[0];
					txtIP2.Text = values[1];
					txtIP3.Text = values[2];
					txtIP4.Text = values[3];
				} else {
					txtIP1.Text = "";
					txtIP2.Text = "";
					txtIP3.Text = "";
					txtIP4.Text = "";
				}
			}
		}

		#endregion

		#region ignore
		/// <summary>
		/// The handlers are subscribed before the child controls exist; they only run later, on
		/// events.
		/// </summary>
		public IPAddress()
		{
			this.EnabledChanged += IPAddress_EnabledChanged;
			this.Validating += IPAddress_Validating;
			InitializeComponent();

		}
		#endregion
		#region Internal Procedure

		/// <summary>
		/// Example: " 7 " passes with 7, "256" fails the range check, and "" fails IsNumeric.
		/// MaxLength limits only typing, so a string set through Address such as "0007" still
		/// passes as 7.
		/// </summary>
		private bool validateOctet(string str)
		{
			// Only digits count (blanks around them aside): IsNumeric also accepts forms such as
			// "1e2", "-0" or "1.5", which would not make a dotted address. The number is then
			// checked against the range.
			if (Information.IsNumeric(str) && System.Text.RegularExpressions.Regex.IsMatch(str.Trim(), "^[0-9]+$")) {
				int octet = Conversions.ToInteger(str);
				if (!(octet > 255) && octet >= 0) {
					return true;
				} else {
					return false;
				}
			} else {
				return false;
			}
		}

		private void txtIP1_KeyPress(object sender, KeyPressEventArgs e)
		{
			// The dot is marked handled so it never appears in the box; only focus moves on.
			if (Strings.StrComp(Microsoft.VisualBasic.CompilerServices.Conversions.ToString(e.KeyChar), ".", CompareMethod.Binary) == 0) {
				e.Handled = true;
				txtIP2.Focus();
			}
		}

		private void txtIP2_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (Strings.StrComp(Microsoft.VisualBasic.CompilerServices.Conversions.ToString(e.KeyChar), ".", CompareMethod.Binary) == 0) {
				e.Handled = true;
				txtIP3.Focus();
			} else if (e.KeyChar == 8 & Strings.StrComp(txtIP2.Text, "", CompareMethod.Binary) == 0) {
				txtIP1.Focus();
			}
		}

		private void txtIP3_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (Strings.StrComp(Microsoft.VisualBasic.CompilerServices.Conversions.ToString(e.KeyChar), ".", CompareMethod.Binary) == 0) {
				e.Handled = true;
				txtIP4.Focus();
			} else if (e.KeyChar == 8 & Strings.StrComp(txtIP3.Text, "", CompareMethod.Binary) == 0) {
				txtIP2.Focus();
			}
		}

		private void txtIP4_KeyPress(object sender, KeyPressEventArgs e)
		{
			// The last box has no next box, so the dot is just swallowed.
			if (Strings.StrComp(Microsoft.VisualBasic.CompilerServices.Conversions.ToString(e.KeyChar), ".", CompareMethod.Binary) == 0) {
				e.Handled = true;
			} else if (e.KeyChar == 8 && Strings.StrComp(txtIP4.Text, "", CompareMethod.Binary) == 0) {
				txtIP3.Focus();
			}
		}

		/// <summary>
		/// Disabling always hides the warning. Re-enabling shows it only if some box has text and
		/// the address is invalid.
		/// </summary>
		private void IPAddress_EnabledChanged(object sender, System.EventArgs e)
		{
			if (!this.Enabled) {
				picNotValid.Visible = false;
			} else if (Strings.StrComp(txtIP1.Text, "", CompareMethod.Binary) == 0 & Strings.StrComp(txtIP2.Text, "", CompareMethod.Binary) == 0 & Strings.StrComp(txtIP3.Text, "", CompareMethod.Binary) == 0 & Strings.StrComp(txtIP4.Text, "", CompareMethod.Binary) == 0) {
				picNotValid.Visible = false;
			} else {
				picNotValid.Visible = !isValidIPAddress;
			}
		}

		/// <summary>
		/// e.Cancel is never set, so focus may leave an invalid control and the warning picture is
		/// the only signal. All-blank boxes show no warning, though Address still returns "".
		/// </summary>
		private void IPAddress_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (Strings.StrComp(txtIP1.Text, "", CompareMethod.Binary) == 0 & Strings.StrComp(txtIP2.Text, "", CompareMethod.Binary) == 0 & Strings.StrComp(txtIP3.Text, "", CompareMethod.Binary) == 0 & Strings.StrComp(txtIP4.Text, "", CompareMethod.Binary) == 0) {
				picNotValid.Visible = false;
			} else {
				picNotValid.Visible = !isValidIPAddress;
			}

		}
		#endregion
	}
}
