namespace PasswordControl {
    partial class frmDomainList {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        internal virtual System.Windows.Forms.ListBox lbDomains
        {
            get { return _lbDomains; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _lbDomains = value; }
        }
        private System.Windows.Forms.ListBox _lbDomains;

        internal virtual System.Windows.Forms.Label Label1
        {
            get { return _Label1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _Label1 = value; }
        }
        private System.Windows.Forms.Label _Label1;

        internal virtual System.Windows.Forms.TextBox txtDomain
        {
            get { return _txtDomain; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _txtDomain = value; }
        }
        private System.Windows.Forms.TextBox _txtDomain;

        internal virtual System.Windows.Forms.Button bttnAdd
        {
            get { return _bttnAdd; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_bttnAdd != null) {
                    _bttnAdd.Click -= bttnAdd_Click;
                }
                _bttnAdd = value;
                if (_bttnAdd != null) {
                    _bttnAdd.Click += bttnAdd_Click;
                }
            }
        }

        private System.Windows.Forms.Button _bttnAdd;

        internal virtual System.Windows.Forms.Button bttnRemove
        {
            get { return _bttnRemove; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_bttnRemove != null) {
                    _bttnRemove.Click -= bttnRemove_Click;
                }
                _bttnRemove = value;
                if (_bttnRemove != null) {
                    _bttnRemove.Click += bttnRemove_Click;
                }
            }
        }

        private System.Windows.Forms.Button _bttnRemove;

        internal virtual System.Windows.Forms.GroupBox grpDomainList
        {
            get { return _grpDomainList; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _grpDomainList = value; }
        }
        private System.Windows.Forms.GroupBox _grpDomainList;

        internal virtual System.Windows.Forms.Label Label2
        {
            get { return _Label2; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _Label2 = value; }
        }
        private System.Windows.Forms.Label _Label2;

        internal virtual System.Windows.Forms.CheckBox chkDynamicDomainList
        {
            get { return _chkDynamicDomainList; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _chkDynamicDomainList = value; }
        }
        private System.Windows.Forms.CheckBox _chkDynamicDomainList;

        internal virtual System.Windows.Forms.CheckBox chkDynamicDefaultDomain
        {
            get { return _chkDynamicDefaultDomain; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_chkDynamicDefaultDomain != null) {
                    _chkDynamicDefaultDomain.CheckedChanged -= chkDynamicDefaultDomain_CheckedChanged;
                }
                _chkDynamicDefaultDomain = value;
                if (_chkDynamicDefaultDomain != null) {
                    _chkDynamicDefaultDomain.CheckedChanged += chkDynamicDefaultDomain_CheckedChanged;
                }
            }
        }

        private System.Windows.Forms.CheckBox _chkDynamicDefaultDomain;

        internal virtual System.Windows.Forms.ComboBox cboDefaultDomain
        {
            get { return _cboDefaultDomain; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _cboDefaultDomain = value; }
        }
        private System.Windows.Forms.ComboBox _cboDefaultDomain;

        internal virtual System.Windows.Forms.Button bttnSave
        {
            get { return _bttnSave; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_bttnSave != null) {
                    _bttnSave.Click -= bttnSave_Click;
                }
                _bttnSave = value;
                if (_bttnSave != null) {
                    _bttnSave.Click += bttnSave_Click;
                }
            }
        }

        private System.Windows.Forms.Button _bttnSave;

        internal virtual System.Windows.Forms.Button bttnCancel
        {
            get { return _bttnCancel; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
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

        internal virtual System.Windows.Forms.ToolTip ToolTip1
        {
            get { return _ToolTip1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _ToolTip1 = value; }
        }
        private System.Windows.Forms.ToolTip _ToolTip1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmDomainList));
            this.lbDomains = new System.Windows.Forms.ListBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.txtDomain = new System.Windows.Forms.TextBox();
            this.bttnAdd = new System.Windows.Forms.Button();
            this.bttnRemove = new System.Windows.Forms.Button();
            this.chkDynamicDomainList = new System.Windows.Forms.CheckBox();
            this.grpDomainList = new System.Windows.Forms.GroupBox();
            this.cboDefaultDomain = new System.Windows.Forms.ComboBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.chkDynamicDefaultDomain = new System.Windows.Forms.CheckBox();
            this.bttnSave = new System.Windows.Forms.Button();
            this.bttnCancel = new System.Windows.Forms.Button();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.grpDomainList.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbDomains
            // 
            this.lbDomains.Location = new System.Drawing.Point(8, 72);
            this.lbDomains.Name = "lbDomains";
            this.lbDomains.Size = new System.Drawing.Size(248, 95);
            this.lbDomains.TabIndex = 1;
            this.ToolTip1.SetToolTip(this.lbDomains, "Add a list of domains to appear in the menu for selection.");
            // 
            // Label1
            // 
            this.Label1.Location = new System.Drawing.Point(8, 24);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(176, 23);
            this.Label1.TabIndex = 2;
            this.Label1.Text = "DNS Domain Name";
            // 
            // txtDomain
            // 
            this.txtDomain.Location = new System.Drawing.Point(8, 40);
            this.txtDomain.Name = "txtDomain";
            this.txtDomain.Size = new System.Drawing.Size(248, 20);
            this.txtDomain.TabIndex = 0;
            this.txtDomain.Text = "";
            // 
            // bttnAdd
            // 
            this.bttnAdd.Location = new System.Drawing.Point(272, 40);
            this.bttnAdd.Name = "bttnAdd";
            this.bttnAdd.TabIndex = 1;
            this.bttnAdd.Text = "Add";
            this.ToolTip1.SetToolTip(this.bttnAdd, "Enter a domain name and click add to add the domain name to the list");
            // 
            // bttnRemove
            // 
            this.bttnRemove.Location = new System.Drawing.Point(272, 72);
            this.bttnRemove.Name = "bttnRemove";
            this.bttnRemove.TabIndex = 2;
            this.bttnRemove.Text = "Remove";
            this.ToolTip1.SetToolTip(this.bttnRemove, "Select a domain name in the list and click Remove to remove the domain from the l" +
                    "ist");
            // 
            // chkDynamicDomainList
            // 
            this.chkDynamicDomainList.Location = new System.Drawing.Point(272, 104);
            this.chkDynamicDomainList.Name = "chkDynamicDomainList";
            this.chkDynamicDomainList.Size = new System.Drawing.Size(72, 24);
            this.chkDynamicDomainList.TabIndex = 3;
            this.chkDynamicDomainList.Text = "Dynamic";
            this.ToolTip1.SetToolTip(this.chkDynamicDomainList, "Select to build a list of trusted domains on the fly.  Domains entered manually " +
                    "will be merged with this list.");
            // 
            // grpDomainList
            // 
            this.grpDomainList.Controls.Add(this.lbDomains);
            this.grpDomainList.Controls.Add(this.bttnAdd);
            this.grpDomainList.Controls.Add(this.bttnRemove);
            this.grpDomainList.Controls.Add(this.txtDomain);
            this.grpDomainList.Controls.Add(this.Label1);
            this.grpDomainList.Controls.Add(this.chkDynamicDomainList);
            this.grpDomainList.Location = new System.Drawing.Point(8, 16);
            this.grpDomainList.Name = "grpDomainList";
            this.grpDomainList.Size = new System.Drawing.Size(368, 184);
            this.grpDomainList.TabIndex = 7;
            this.grpDomainList.TabStop = false;
            this.grpDomainList.Text = "Domain List";
            // 
            // cboDefaultDomain
            // 
            this.cboDefaultDomain.Location = new System.Drawing.Point(16, 240);
            this.cboDefaultDomain.Name = "cboDefaultDomain";
            this.cboDefaultDomain.Size = new System.Drawing.Size(248, 21);
            this.cboDefaultDomain.TabIndex = 4;
            this.cboDefaultDomain.Text = "cboDomains";
            this.ToolTip1.SetToolTip(this.cboDefaultDomain, "Specify the default domain that Password Control connects to.");
            // 
            // Label2
            // 
            this.Label2.Location = new System.Drawing.Point(16, 216);
            this.Label2.Name = "Label2";
            this.Label2.TabIndex = 9;
            this.Label2.Text = "Default Domain";
            // 
            // chkDynamicDefaultDomain
            // 
            this.chkDynamicDefaultDomain.Location = new System.Drawing.Point(280, 240);
            this.chkDynamicDefaultDomain.Name = "chkDynamicDefaultDomain";
            this.chkDynamicDefaultDomain.TabIndex = 5;
            this.chkDynamicDefaultDomain.Text = "Dynamic";
            this.ToolTip1.SetToolTip(this.chkDynamicDefaultDomain, "Select the default domain on the fly");
            // 
            // bttnSave
            // 
            this.bttnSave.Location = new System.Drawing.Point(280, 288);
            this.bttnSave.Name = "bttnSave";
            this.bttnSave.TabIndex = 6;
            this.bttnSave.Text = "Save";
            this.ToolTip1.SetToolTip(this.bttnSave, "Save settings and close.");
            // 
            // bttnCancel
            // 
            this.bttnCancel.Location = new System.Drawing.Point(16, 288);
            this.bttnCancel.Name = "bttnCancel";
            this.bttnCancel.TabIndex = 7;
            this.bttnCancel.Text = "Cancel";
            // 
            // ToolTip1
            // 
            this.ToolTip1.AutoPopDelay = 5000;
            this.ToolTip1.InitialDelay = 100;
            this.ToolTip1.ReshowDelay = 0;
            this.ToolTip1.ShowAlways = true;
            // 
            // frmDomainList
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(384, 350);
            this.Controls.Add(this.bttnCancel);
            this.Controls.Add(this.bttnSave);
            this.Controls.Add(this.chkDynamicDefaultDomain);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.cboDefaultDomain);
            this.Controls.Add(this.grpDomainList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmDomainList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Domain List";
            this.grpDomainList.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
