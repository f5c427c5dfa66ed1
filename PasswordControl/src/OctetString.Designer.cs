using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace PasswordControl {
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class OctetString : System.Windows.Forms.UserControl
    {
	
	// Overrides dispose to clean up the component list.
	[DebuggerNonUserCode()]
	protected override void Dispose(bool disposing)
	{
	    try {
		if (disposing && components != null) {
		    components.Dispose();
		}
	    }
	    finally {
		base.Dispose(disposing);
	    }
	}
	
	//Required by the Windows Form Designer
	private System.ComponentModel.IContainer components;

	[AccessedThroughProperty("cboEditAs")]
	private System.Windows.Forms.ComboBox _cboEditAs;
	[AccessedThroughProperty("Label1")]
	private System.Windows.Forms.Label _Label1;
	[AccessedThroughProperty("txtValue")]
	private System.Windows.Forms.TextBox _txtValue;
	[AccessedThroughProperty("Label2")]
	private System.Windows.Forms.Label _Label2;
	[AccessedThroughProperty("GroupBox5")]
	private System.Windows.Forms.GroupBox _GroupBox5;
	[AccessedThroughProperty("optClear")]
	private System.Windows.Forms.RadioButton _optClear;
	[AccessedThroughProperty("optNone")]
	private System.Windows.Forms.RadioButton _optNone;
	[AccessedThroughProperty("optRemove")]
	private System.Windows.Forms.RadioButton _optRemove;
	[AccessedThroughProperty("optReplace")]
	private System.Windows.Forms.RadioButton _optReplace;
	[AccessedThroughProperty("optAppend")]
	private System.Windows.Forms.RadioButton _optAppend;
	[AccessedThroughProperty("pnlEdit")]
	private System.Windows.Forms.Panel _pnlEdit;
	[AccessedThroughProperty("bttnLoad")]
	private System.Windows.Forms.Button _bttnLoad;
	[AccessedThroughProperty("txtFilePath")]
	private System.Windows.Forms.TextBox _txtFilePath;
	[AccessedThroughProperty("pnlTextBox")]
	private System.Windows.Forms.Panel _pnlTextBox;
	[AccessedThroughProperty("pnlPath")]
	private System.Windows.Forms.Panel _pnlPath;
	[AccessedThroughProperty("lnkUserShare")]
	private System.Windows.Forms.LinkLabel _lnkUserShare;
	[AccessedThroughProperty("Label4")]
	private System.Windows.Forms.Label _Label4;
	[AccessedThroughProperty("Label3")]
	private System.Windows.Forms.Label _Label3;

	//NOTE: The following procedure is required by the Windows Form Designer
	//It can be modified using the Windows Form Designer.  
	//Do not modify it using the code editor.
	[DebuggerStepThrough()]
	private void InitializeComponent() {
            this.cboEditAs = new System.Windows.Forms.ComboBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.txtValue = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.GroupBox5 = new System.Windows.Forms.GroupBox();
            this.optClear = new System.Windows.Forms.RadioButton();
            this.optNone = new System.Windows.Forms.RadioButton();
            this.optRemove = new System.Windows.Forms.RadioButton();
            this.optReplace = new System.Windows.Forms.RadioButton();
            this.optAppend = new System.Windows.Forms.RadioButton();
            this.pnlEdit = new System.Windows.Forms.Panel();
            this.pnlPath = new System.Windows.Forms.Panel();
            this.txtFilePath = new System.Windows.Forms.TextBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.lnkUserShare = new System.Windows.Forms.LinkLabel();
            this.pnlTextBox = new System.Windows.Forms.Panel();
            this.bttnLoad = new System.Windows.Forms.Button();
            this.GroupBox5.SuspendLayout();
            this.pnlEdit.SuspendLayout();
            this.pnlPath.SuspendLayout();
            this.pnlTextBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboEditAs
            // 
            this.cboEditAs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEditAs.FormattingEnabled = true;
            this.cboEditAs.Items.AddRange(new object[] {
            "Binary",
            "Decimal",
            "Hexadecimal",
            "Octal",
            "Path to file"});
            this.cboEditAs.Location = new System.Drawing.Point(3, 19);
            this.cboEditAs.Name = "cboEditAs";
            this.cboEditAs.Size = new System.Drawing.Size(400, 21);
            this.cboEditAs.TabIndex = 0;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(3, 3);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(71, 13);
            this.Label1.TabIndex = 1;
            this.Label1.Text = "Edit value as:";
            // 
            // txtValue
            // 
            this.txtValue.Location = new System.Drawing.Point(3, 16);
            this.txtValue.Multiline = true;
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(400, 140);
            this.txtValue.TabIndex = 2;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(3, 3);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(37, 13);
            this.Label2.TabIndex = 3;
            this.Label2.Text = "Value:";
            // 
            // GroupBox5
            // 
            this.GroupBox5.Controls.Add(this.optClear);
            this.GroupBox5.Controls.Add(this.optNone);
            this.GroupBox5.Controls.Add(this.optRemove);
            this.GroupBox5.Controls.Add(this.optReplace);
            this.GroupBox5.Controls.Add(this.optAppend);
            this.GroupBox5.Location = new System.Drawing.Point(6, 239);
            this.GroupBox5.Name = "GroupBox5";
            this.GroupBox5.Size = new System.Drawing.Size(400, 60);
            this.GroupBox5.TabIndex = 17;
            this.GroupBox5.TabStop = false;
            this.GroupBox5.Text = "Action";
            // 
            // optClear
            // 
            this.optClear.AutoSize = true;
            this.optClear.Location = new System.Drawing.Point(334, 19);
            this.optClear.Name = "optClear";
            this.optClear.Size = new System.Drawing.Size(49, 17);
            this.optClear.TabIndex = 7;
            this.optClear.TabStop = true;
            this.optClear.Text = "Clear";
            this.optClear.UseVisualStyleBackColor = true;
            // 
            // optNone
            // 
            this.optNone.AutoSize = true;
            this.optNone.Checked = true;
            this.optNone.Location = new System.Drawing.Point(15, 19);
            this.optNone.Name = "optNone";
            this.optNone.Size = new System.Drawing.Size(51, 17);
            this.optNone.TabIndex = 6;
            this.optNone.TabStop = true;
            this.optNone.Text = "None";
            this.optNone.UseVisualStyleBackColor = true;
            // 
            // optRemove
            // 
            this.optRemove.AutoSize = true;
            this.optRemove.Location = new System.Drawing.Point(250, 19);
            this.optRemove.Name = "optRemove";
            this.optRemove.Size = new System.Drawing.Size(65, 17);
            this.optRemove.TabIndex = 5;
            this.optRemove.Text = "Remove";
            this.optRemove.UseVisualStyleBackColor = true;
            // 
            // optReplace
            // 
            this.optReplace.AutoSize = true;
            this.optReplace.Location = new System.Drawing.Point(166, 19);
            this.optReplace.Name = "optReplace";
            this.optReplace.Size = new System.Drawing.Size(65, 17);
            this.optReplace.TabIndex = 3;
            this.optReplace.Text = "Replace";
            this.optReplace.UseVisualStyleBackColor = true;
            // 
            // optAppend
            // 
            this.optAppend.AutoSize = true;
            this.optAppend.Location = new System.Drawing.Point(85, 19);
            this.optAppend.Name = "optAppend";
            this.optAppend.Size = new System.Drawing.Size(62, 17);
            this.optAppend.TabIndex = 4;
            this.optAppend.Text = "Append";
            this.optAppend.UseVisualStyleBackColor = true;
            // 
            // pnlEdit
            // 
            this.pnlEdit.Controls.Add(this.cboEditAs);
            this.pnlEdit.Controls.Add(this.pnlPath);
            this.pnlEdit.Controls.Add(this.pnlTextBox);
            this.pnlEdit.Controls.Add(this.Label1);
            this.pnlEdit.Location = new System.Drawing.Point(3, 3);
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new System.Drawing.Size(407, 230);
            this.pnlEdit.TabIndex = 18;
            // 
            // pnlPath
            // 
            this.pnlPath.Controls.Add(this.txtFilePath);
            this.pnlPath.Controls.Add(this.Label4);
            this.pnlPath.Controls.Add(this.Label3);
            this.pnlPath.Controls.Add(this.lnkUserShare);
            this.pnlPath.Location = new System.Drawing.Point(1, 46);
            this.pnlPath.Name = "pnlPath";
            this.pnlPath.Size = new System.Drawing.Size(403, 184);
            this.pnlPath.TabIndex = 19;
            this.pnlPath.Visible = false;
            // 
            // txtFilePath
            // 
            this.txtFilePath.Location = new System.Drawing.Point(6, 16);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Size = new System.Drawing.Size(379, 20);
            this.txtFilePath.TabIndex = 8;
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(6, 43);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(208, 13);
            this.Label4.TabIndex = 10;
            this.Label4.Text = "Enter the path to the file that will be loaded";
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(3, 0);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(60, 13);
            this.Label3.TabIndex = 9;
            this.Label3.Text = "Path to file:";
            // 
            // lnkUserShare
            // 
            this.lnkUserShare.AutoSize = true;
            this.lnkUserShare.Location = new System.Drawing.Point(266, 0);
            this.lnkUserShare.Name = "lnkUserShare";
            this.lnkUserShare.Size = new System.Drawing.Size(119, 13);
            this.lnkUserShare.TabIndex = 11;
            this.lnkUserShare.TabStop = true;
            this.lnkUserShare.Text = "Sample user photo path";
            // 
            // pnlTextBox
            // 
            this.pnlTextBox.Controls.Add(this.bttnLoad);
            this.pnlTextBox.Controls.Add(this.txtValue);
            this.pnlTextBox.Controls.Add(this.Label2);
            this.pnlTextBox.Location = new System.Drawing.Point(1, 46);
            this.pnlTextBox.Name = "pnlTextBox";
            this.pnlTextBox.Size = new System.Drawing.Size(403, 184);
            this.pnlTextBox.TabIndex = 20;
            // 
            // bttnLoad
            // 
            this.bttnLoad.Location = new System.Drawing.Point(325, 159);
            this.bttnLoad.Name = "bttnLoad";
            this.bttnLoad.Size = new System.Drawing.Size(75, 23);
            this.bttnLoad.TabIndex = 19;
            this.bttnLoad.Text = "Load File";
            this.bttnLoad.UseVisualStyleBackColor = true;
            // 
            // OctetString
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.pnlEdit);
            this.Controls.Add(this.GroupBox5);
            this.Name = "OctetString";
            this.Size = new System.Drawing.Size(410, 310);
            this.GroupBox5.ResumeLayout(false);
            this.GroupBox5.PerformLayout();
            this.pnlEdit.ResumeLayout(false);
            this.pnlEdit.PerformLayout();
            this.pnlPath.ResumeLayout(false);
            this.pnlPath.PerformLayout();
            this.pnlTextBox.ResumeLayout(false);
            this.pnlTextBox.PerformLayout();
            this.ResumeLayout(false);

	}
	internal virtual System.Windows.Forms.ComboBox cboEditAs {
	    get {
		return _cboEditAs;
	    }
	    [MethodImpl(MethodImplOptions.Synchronized)]
	    set {
		if (_cboEditAs != null) {
		    _cboEditAs.SelectedIndexChanged -= cboEditAs_SelectedIndexChanged;
		}
		_cboEditAs = value;
		if (_cboEditAs != null) {
		    _cboEditAs.SelectedIndexChanged += cboEditAs_SelectedIndexChanged;
		}
	    }
	}
	internal virtual System.Windows.Forms.Label Label1 {
	    get {
		return _Label1;
	    }
	    [MethodImpl(MethodImplOptions.Synchronized)]
	    set {
		_Label1 = value;
	    }
	}
	internal virtual System.Windows.Forms.TextBox txtValue {
	    get {
		return _txtValue;
	    }
	    [MethodImpl(MethodImplOptions.Synchronized)]
	    set {
		_txtValue = value;
	    }
	}
	internal virtual System.Windows.Forms.Label Label2 {
	    get {
		return _Label2;
	    }
	    [MethodImpl(MethodImplOptions.Synchronized)]
	    set {
		_Label2 = value;
	    }
	}
	internal virtual System.Windows.Forms.GroupBox GroupBox5 {
	    get {
		return _GroupBox5;
	    }
	    [MethodImpl(MethodImplOptions.Synchronized)]
	    set {
		_GroupBox5 = value;
	    }
	}
	internal virtual System.Windows.Forms.RadioButton optClear {
	    get {
		return _optClear;
	    }
	    [MethodImpl(MethodImplOptions.Synchronized)]
	    set {
		if (_optClear != null) {
		    _optClear.CheckedChanged -= opt_CheckedChanged;
		}
		_optClear = value;
		if (_optClear != null) {
		    _optClear.CheckedChanged += opt_CheckedChanged;
		}
	    }
	}
	internal virtual System.Windows.Forms.RadioButton optNone {
	    get {
		return _optNone;
	    }
	    [MethodImpl(MethodImplOptions.Synchronized)]
	    set {
		if (_optNone != null) {
		    _optNone.CheckedChanged -= opt_CheckedChanged;
		}
		_optNone = value;
		if (_optNone != null) {
		    _optNone.CheckedChanged += opt_CheckedChanged;
		}
	    }
	}
	internal virtual System.Windows.Forms.RadioButton optRemove {
	    get {
		return _optRemove;
	    }
	    [MethodImpl(MethodImplOptions.Synchronized)]
	    set {
		if (_optRemove != null) {
		    _optRemove.CheckedChanged -= opt_CheckedChanged;
		}
		_optRemove = value;
		if (_optRemove != null) {
		    _optRemove.CheckedChanged += opt_CheckedChanged;
		}
	    }
	}
	internal virtual System.Windows.Forms.RadioButton optReplace {
	    get {
		return _optReplace;
	    }
	    [MethodImpl(MethodImplOptions.Synchronized)]
	    set {
		if (_optReplace != null) {
		    _optReplace.CheckedChanged -= opt_CheckedChanged;
		}
		_optReplace = value;
		if (_optReplace != null) {
		    _optReplace.CheckedChanged += opt_CheckedChanged;
		}
	    }
	}
	internal virtual System.Windows.Forms.RadioButton optAppend {
	    get {
		return _optAppend;
	    }
	    [MethodImpl(MethodImplOptions.Synchronized)]
	    set {
		if (_optAppend != null) {
		    _optAppend.CheckedChanged -= opt_CheckedChanged;
		}
		_optAppend = value;
		if (_optAppend != null) {
		    _optAppend.CheckedChanged += opt_CheckedChanged;
		}
	    }
	}
	internal virtual System.Windows.Forms.Panel pnlEdit {
	    get {
		return _pnlEdit;
	    }
	    [MethodImpl(MethodImplOptions.Synchronized)]
	    set {
		_pnlEdit = value;
	    }
	}
	internal virtual System.Windows.Forms.Button bttnLoad {
	    get {
		return _bttnLoad;
	    }
	    [MethodImpl(MethodImplOptions.Synchronized)]
	    set {
		if (_bttnLoad != null) {
		    _bttnLoad.Click -= bttnLoad_Click;
		}
		_bttnLoad = value;
		if (_bttnLoad != null) {
		    _bttnLoad.Click += bttnLoad_Click;
		}
	    }
	}
	internal virtual System.Windows.Forms.TextBox txtFilePath {
	    get {
		return _txtFilePath;
	    }
	    [MethodImpl(MethodImplOptions.Synchronized)]
	    set {
		_txtFilePath = value;
	    }
	}
	internal virtual System.Windows.Forms.Panel pnlTextBox {
	    get {
		return _pnlTextBox;
	    }
	    [MethodImpl(MethodImplOptions.Synchronized)]
	    set {
		_pnlTextBox = value;
	    }
	}
	internal virtual System.Windows.Forms.Panel pnlPath {
	    get {
		return _pnlPath;
	    }
	    [MethodImpl(MethodImplOptions.Synchronized)]
	    set {
		_pnlPath = value;
	    }
	}
	internal virtual System.Windows.Forms.LinkLabel lnkUserShare {
	    get {
		return _lnkUserShare;
	    }
	    [MethodImpl(MethodImplOptions.Synchronized)]
	    set {
		if (_lnkUserShare != null) {
		    _lnkUserShare.LinkClicked -= lnkUserShare_LinkClicked;
		}
		_lnkUserShare = value;
		if (_lnkUserShare != null) {
		    _lnkUserShare.LinkClicked += lnkUserShare_LinkClicked;
		}
	    }
	}
	internal virtual System.Windows.Forms.Label Label4 {
	    get {
		return _Label4;
	    }
	    [MethodImpl(MethodImplOptions.Synchronized)]
	    set {
		_Label4 = value;
	    }
	}
	internal virtual System.Windows.Forms.Label Label3 {
	    get {
		return _Label3;
	    }
	    [MethodImpl(MethodImplOptions.Synchronized)]
	    set {
		_Label3 = value;
	    }
	}
    }
}
