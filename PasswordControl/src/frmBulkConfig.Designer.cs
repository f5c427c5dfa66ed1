using Microsoft.VisualBasic.CompilerServices;
using PasswordControl.My;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace PasswordControl
{

	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class frmBulkConfig : System.Windows.Forms.Form
	{

		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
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
		internal virtual System.Windows.Forms.Label Label1 {
			get { return _Label1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label1 = value; }
		}
		private System.Windows.Forms.Label _Label1;
		internal virtual System.Windows.Forms.Button bttnOpen {
			get { return _bttnOpen; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_bttnOpen != null) {
					_bttnOpen.Click -= bttnOpen_Click;
				}
				_bttnOpen = value;
				if (_bttnOpen != null) {
					_bttnOpen.Click += bttnOpen_Click;
				}
			}
		}
		private System.Windows.Forms.Button _bttnOpen;
		internal virtual System.Windows.Forms.TextBox txtPath {
			get { return _txtPath; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _txtPath = value; }
		}
		private System.Windows.Forms.TextBox _txtPath;
		internal virtual System.Windows.Forms.Button bttnCancel {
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
		private System.Windows.Forms.Button _bttnCancel;
		internal virtual System.Windows.Forms.Button bttnOK {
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
		private System.Windows.Forms.Button _bttnOK;
		internal virtual System.Windows.Forms.CheckBox chkAutoShowBulkModify {
			get { return _chkAutoShowBulkModify; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _chkAutoShowBulkModify = value; }
		}
		private System.Windows.Forms.CheckBox _chkAutoShowBulkModify;
		internal virtual System.Windows.Forms.CheckBox chkAutoShowAccountControl {
			get { return _chkAutoShowAccountControl; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _chkAutoShowAccountControl = value; }
		}
		private System.Windows.Forms.CheckBox _chkAutoShowAccountControl;
		internal virtual System.Windows.Forms.CheckBox chkAutoRefresh {
			get { return _chkAutoRefresh; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _chkAutoRefresh = value; }
		}
		private System.Windows.Forms.CheckBox _chkAutoRefresh;
		internal virtual System.Windows.Forms.TextBox txtMVSep {
			get { return _txtMVSep; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _txtMVSep = value; }
		}
		private System.Windows.Forms.TextBox _txtMVSep;
		internal virtual System.Windows.Forms.Label Label2 {
			get { return _Label2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label2 = value; }
		}
		private System.Windows.Forms.Label _Label2;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			Label1 = new System.Windows.Forms.Label();
			bttnOpen = new System.Windows.Forms.Button();
			txtPath = new System.Windows.Forms.TextBox();
			bttnCancel = new System.Windows.Forms.Button();
			bttnOK = new System.Windows.Forms.Button();
			chkAutoShowBulkModify = new System.Windows.Forms.CheckBox();
			chkAutoShowAccountControl = new System.Windows.Forms.CheckBox();
			chkAutoRefresh = new System.Windows.Forms.CheckBox();
			txtMVSep = new System.Windows.Forms.TextBox();
			Label2 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			//
			//Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Location = new System.Drawing.Point(12, 28);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(157, 13);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "Location of bulk modify log files:";
			//
			//bttnOpen
			//
			this.bttnOpen.Image = (System.Drawing.Image)My.Resources.Resources.folder;
			this.bttnOpen.Location = new System.Drawing.Point(360, 44);
			this.bttnOpen.Name = "bttnOpen";
			this.bttnOpen.Size = new System.Drawing.Size(32, 23);
			this.bttnOpen.TabIndex = 1;
			this.bttnOpen.UseVisualStyleBackColor = true;
			//
			//txtPath
			//
			this.txtPath.Location = new System.Drawing.Point(15, 44);
			this.txtPath.Name = "txtPath";
			this.txtPath.Size = new System.Drawing.Size(339, 20);
			this.txtPath.TabIndex = 2;
			//
			//bttnCancel
			//
			this.bttnCancel.Location = new System.Drawing.Point(15, 191);
			this.bttnCancel.Name = "bttnCancel";
			this.bttnCancel.Size = new System.Drawing.Size(75, 23);
			this.bttnCancel.TabIndex = 3;
			this.bttnCancel.Text = "Cancel";
			this.bttnCancel.UseVisualStyleBackColor = true;
			//
			//bttnOK
			//
			this.bttnOK.Location = new System.Drawing.Point(317, 191);
			this.bttnOK.Name = "bttnOK";
			this.bttnOK.Size = new System.Drawing.Size(75, 23);
			this.bttnOK.TabIndex = 4;
			this.bttnOK.Text = "OK";
			this.bttnOK.UseVisualStyleBackColor = true;
			//
			//chkAutoShowBulkModify
			//
			this.chkAutoShowBulkModify.AutoSize = true;
			this.chkAutoShowBulkModify.Location = new System.Drawing.Point(15, 101);
			this.chkAutoShowBulkModify.Name = "chkAutoShowBulkModify";
			this.chkAutoShowBulkModify.Size = new System.Drawing.Size(206, 17);
			this.chkAutoShowBulkModify.TabIndex = 5;
			this.chkAutoShowBulkModify.Text = "Display results dialog after Bulk Modify";
			this.chkAutoShowBulkModify.UseVisualStyleBackColor = true;
			//
			//chkAutoShowAccountControl
			//
			this.chkAutoShowAccountControl.AutoSize = true;
			this.chkAutoShowAccountControl.Location = new System.Drawing.Point(15, 124);
			this.chkAutoShowAccountControl.Name = "chkAutoShowAccountControl";
			this.chkAutoShowAccountControl.Size = new System.Drawing.Size(267, 17);
			this.chkAutoShowAccountControl.TabIndex = 6;
			this.chkAutoShowAccountControl.Text = "Display results dialog after Account Enable/Disable";
			this.chkAutoShowAccountControl.UseVisualStyleBackColor = true;
			//
			//chkAutoRefresh
			//
			this.chkAutoRefresh.AutoSize = true;
			this.chkAutoRefresh.Location = new System.Drawing.Point(15, 148);
			this.chkAutoRefresh.Name = "chkAutoRefresh";
			this.chkAutoRefresh.Size = new System.Drawing.Size(140, 17);
			this.chkAutoRefresh.TabIndex = 7;
			this.chkAutoRefresh.Text = "Bulk Modify auto refresh";
			this.chkAutoRefresh.UseVisualStyleBackColor = true;
			//
			//txtMVSep
			//
			this.txtMVSep.Location = new System.Drawing.Point(163, 75);
			this.txtMVSep.MaxLength = 1;
			this.txtMVSep.Name = "txtMVSep";
			this.txtMVSep.Size = new System.Drawing.Size(39, 20);
			this.txtMVSep.TabIndex = 8;
			//
			//Label2
			//
			this.Label2.AutoSize = true;
			this.Label2.Location = new System.Drawing.Point(12, 78);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(142, 13);
			this.Label2.TabIndex = 9;
			this.Label2.Text = "Multi-Valued Separator Char:";
			//
			//frmBulkConfig
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(401, 225);
			this.ControlBox = false;
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.txtMVSep);
			this.Controls.Add(this.chkAutoRefresh);
			this.Controls.Add(this.chkAutoShowAccountControl);
			this.Controls.Add(this.chkAutoShowBulkModify);
			this.Controls.Add(this.bttnOK);
			this.Controls.Add(this.bttnCancel);
			this.Controls.Add(this.txtPath);
			this.Controls.Add(this.bttnOpen);
			this.Controls.Add(this.Label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmBulkConfig";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Config";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
