/*
 * Collects one static route as a destination, a mask and a metric, and exposes them through
 * read-only properties. OK checks the destination first, then the mask's format and contiguity.
 * Only when both checks pass does it copy all three values and close. A failed check shows a
 * message and leaves the dialog open. Cancel, the Escape key (through CancelButton) or closing the
 * window leaves the values exactly as the constructor set them.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace PasswordControl
{
	/// <summary>
	/// Dialog for one static route: destination, mask (dotted) and metric. frmStaticRoutes reads
	/// them back after it closes; Destination stays empty unless OK accepted a valid route.
	/// </summary>
	[DesignerGenerated()]
	public class frmAddStaticRoute : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		[AccessedThroughProperty("Label1")]
		private Label _Label1;
		[AccessedThroughProperty("Label2")]
		private Label _Label2;
		[AccessedThroughProperty("Label3")]
		private Label _Label3;
		[AccessedThroughProperty("ipDestination")]
		private IPAddress _ipDestination;
		[AccessedThroughProperty("ipMask")]
		private IPAddress _ipMask;
		[AccessedThroughProperty("numMetric")]
		private NumericUpDown _numMetric;
		[AccessedThroughProperty("bttnOK")]
		private Button _bttnOK;
		[AccessedThroughProperty("bttnCancel")]
		private Button _bttnCancel;

#region "Windows Form Designer generated code"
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
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.Label1 = new Label();
			this.Label2 = new Label();
			this.Label3 = new Label();
			this.ipDestination = new IPAddress();
			this.ipMask = new IPAddress();
			this.numMetric = new NumericUpDown();
			this.bttnOK = new Button();
			this.bttnCancel = new Button();
			((System.ComponentModel.ISupportInitialize)(this._numMetric)).BeginInit();
			this.SuspendLayout();
			//
			//Label1
			//
			this._Label1.AutoSize = true;
			this._Label1.Location = new Point(12, 18);
			this._Label1.Name = "Label1";
			this._Label1.Size = new Size(63, 13);
			this._Label1.TabIndex = 0;
			this._Label1.Text = "Destination:";
			//
			//Label2
			//
			this._Label2.AutoSize = true;
			this._Label2.Location = new Point(12, 48);
			this._Label2.Name = "Label2";
			this._Label2.Size = new Size(36, 13);
			this._Label2.TabIndex = 2;
			this._Label2.Text = "Mask:";
			//
			//Label3
			//
			this._Label3.AutoSize = true;
			this._Label3.Location = new Point(12, 78);
			this._Label3.Name = "Label3";
			this._Label3.Size = new Size(39, 13);
			this._Label3.TabIndex = 4;
			this._Label3.Text = "Metric:";
			//
			//ipDestination
			//
			this._ipDestination.Address = "";
			this._ipDestination.Location = new Point(90, 15);
			this._ipDestination.Name = "ipDestination";
			this._ipDestination.Size = new Size(193, 23);
			this._ipDestination.TabIndex = 1;
			//
			//ipMask
			//
			this._ipMask.Address = "255.255.255.0";
			this._ipMask.Location = new Point(90, 45);
			this._ipMask.Name = "ipMask";
			this._ipMask.Size = new Size(193, 23);
			this._ipMask.TabIndex = 3;
			//
			//numMetric
			//
			this._numMetric.Location = new Point(90, 76);
			this._numMetric.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
			this._numMetric.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this._numMetric.Name = "numMetric";
			this._numMetric.Size = new Size(60, 20);
			this._numMetric.TabIndex = 5;
			this._numMetric.Value = new decimal(new int[] { 1, 0, 0, 0 });
			//
			//bttnOK
			//
			this._bttnOK.Location = new Point(194, 112);
			this._bttnOK.Name = "bttnOK";
			this._bttnOK.Size = new Size(90, 23);
			this._bttnOK.TabIndex = 6;
			this._bttnOK.Text = "OK";
			this._bttnOK.UseVisualStyleBackColor = true;
			//
			//bttnCancel
			//
			this._bttnCancel.Location = new Point(12, 112);
			this._bttnCancel.Name = "bttnCancel";
			this._bttnCancel.Size = new Size(90, 23);
			this._bttnCancel.TabIndex = 7;
			this._bttnCancel.Text = "Cancel";
			this._bttnCancel.UseVisualStyleBackColor = true;
			//
			//frmAddStaticRoute
			//
			this.AcceptButton = this._bttnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this._bttnCancel;
			this.ClientSize = new Size(296, 147);
			this.Controls.Add(this._bttnCancel);
			this.Controls.Add(this._bttnOK);
			this.Controls.Add(this._numMetric);
			this.Controls.Add(this._ipMask);
			this.Controls.Add(this._ipDestination);
			this.Controls.Add(this._Label3);
			this.Controls.Add(this._Label2);
			this.Controls.Add(this._Label1);
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAddStaticRoute";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Add Static Route";
			((System.ComponentModel.ISupportInitialize)(this._numMetric)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		internal virtual Label Label1 {
			get { return _Label1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label1 = value; }
		}
		internal virtual Label Label2 {
			get { return _Label2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label2 = value; }
		}
		internal virtual Label Label3 {
			get { return _Label3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label3 = value; }
		}
		internal virtual IPAddress ipDestination {
			get { return _ipDestination; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ipDestination = value; }
		}
		internal virtual IPAddress ipMask {
			get { return _ipMask; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ipMask = value; }
		}
		internal virtual NumericUpDown numMetric {
			get { return _numMetric; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _numMetric = value; }
		}
		/// <summary>
		/// Only the two buttons carry handlers; their setters move Click from the old button to the
		/// new one.
		/// </summary>
		internal virtual Button bttnOK {
			get { return _bttnOK; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_bttnOK != null) {
					_bttnOK.Click -= bttnOK_Click;
				}
				_bttnOK = value;
				if (_bttnOK != null) {
					_bttnOK.Click += bttnOK_Click;
				}
			}
		}
		internal virtual Button bttnCancel {
			get { return _bttnCancel; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_bttnCancel != null) {
					_bttnCancel.Click -= bttnCancel_Click;
				}
				_bttnCancel = value;
				if (_bttnCancel != null) {
					_bttnCancel.Click += bttnCancel_Click;
				}
			}
		}
		#endregion

		private string _destination;
		private string _mask;
		/// <summary>
		/// numMetric only allows 1 to 9999, so an accepted route always has a metric of at least 1,
		/// and 0 here means nothing was accepted.
		/// </summary>
		private int _metric;

		public string Destination {
			get { return _destination; }
		}

		public string Mask {
			get { return _mask; }
		}

		public int Metric {
			get { return _metric; }
		}

		public frmAddStaticRoute()
		{
			// Empty until OK accepts the route, so closing any other way adds nothing.
			this._destination = "";
			this._mask = "";
			this._metric = 0;
			InitializeComponent();
		}

		/// <summary>
		/// A mask is valid when its ones are contiguous from the left (255.255.254.0 is, 255.0.255.0
		/// is not); the caller turns it into a prefix length.
		/// </summary>
		private bool isValidMask(string mask)
		{
			// Each octet is shifted in from the right, so four octets fill the 32 bits. This is
			// called only after ipMask.isValidIPAddress passes, thanks to the short-circuit || in
			// bttnOK_Click.
			uint maskBits = 0;
			foreach (string octet in mask.Split('.')) {
				maskBits = (maskBits << 8) | Conversions.ToUInteger(octet);
			}
			uint hostBits = ~maskBits;
			return (hostBits & (hostBits + 1)) == 0;
		}

		private void bttnOK_Click(System.Object sender, System.EventArgs e)
		{
			if (!this.ipDestination.isValidIPAddress) {
				MessageBox.Show("Please enter a valid destination address", "Validation Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			if (!this.ipMask.isValidIPAddress || !this.isValidMask(this.ipMask.Address)) {
				MessageBox.Show("Please enter a valid network mask, such as 255.255.255.0", "Validation Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			// Values are copied only here, after both checks, so a half-valid route never reaches
			// the properties.
			this._destination = this.ipDestination.Address;
			this._mask = this.ipMask.Address;
			this._metric = Conversions.ToInteger(this.numMetric.Value);
			this.Close();
		}

		private void bttnCancel_Click(System.Object sender, System.EventArgs e)
		{
			// Closes without touching the values, so the caller sees an empty Destination.
			this.Close();
		}
	}
}
