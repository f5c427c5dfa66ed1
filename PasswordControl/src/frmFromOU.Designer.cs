namespace PasswordControl
{
    using System;
    using System.Diagnostics;
    using System.Windows.Forms;
    using Microsoft.VisualBasic.CompilerServices;


    [DesignerGenerated()]
    public partial class frmFromOU : Form
    {

        //Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        private TreeView _TreeView1;
        internal virtual TreeView TreeView1
        {
            get => _TreeView1;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _TreeView1 = value;
        }

        private ImageList _ImageList1;
        internal virtual ImageList ImageList1
        {
            get => _ImageList1;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _ImageList1 = value;
        }

        public string StrDomain;
        private System.Collections.Hashtable hOUs;
        private string _selectedOU;
        public string SelectedOU => _selectedOU;

        private System.DirectoryServices.SearchScope _scope;
        public System.DirectoryServices.SearchScope Scope => _scope;

        private Button _bttnOK;
        internal virtual Button bttnOK
        {
            get => _bttnOK;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_bttnOK != null)
                {
                    _bttnOK.Click -= bttnOK_Click;
                }

                _bttnOK = value;
                if (_bttnOK != null)
                {
                    _bttnOK.Click += bttnOK_Click;
                }
            }
        }

        private Button _bttnCancel;
        internal virtual Button bttnCancel
        {
            get => _bttnCancel;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_bttnCancel != null)
                {
                    _bttnCancel.Click -= bttnCancel_Click;
                }

                _bttnCancel = value;
                if (_bttnCancel != null)
                {
                    _bttnCancel.Click += bttnCancel_Click;
                }
            }
        }

        private GroupBox _grpScope;
        internal virtual GroupBox grpScope
        {
            get => _grpScope;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _grpScope = value;
        }

        private RadioButton _optOneLevel;
        internal virtual RadioButton optOneLevel
        {
            get => _optOneLevel;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _optOneLevel = value;
        }

        private RadioButton _optSubtree;
        internal virtual RadioButton optSubtree
        {
            get => _optSubtree;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _optSubtree = value;
        }

        private ToolTip _ToolTip1;
        internal virtual ToolTip ToolTip1
        {
            get => _ToolTip1;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _ToolTip1 = value;
        }

        private bool _canSelectDomain;
        public bool CanSelectDomain
        {
            get => _canSelectDomain;
            set => _canSelectDomain = value;
        }

        private Panel _pnlOKCancel;
        internal virtual Panel pnlOKCancel
        {
            get => _pnlOKCancel;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _pnlOKCancel = value;
        }

        private Panel _pnlScope;
        internal virtual Panel pnlScope
        {
            get => _pnlScope;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _pnlScope = value;
        }

        public bool ScopeOptionsVisible
        {
            get => pnlScope.Visible;
            set => pnlScope.Visible = value;
        }

        public frmFromOU() : base()
        {
            Load += new System.EventHandler(frmFromOU_Load);
            this.hOUs = new System.Collections.Hashtable();
            _selectedOU = "";
            _scope = System.DirectoryServices.SearchScope.Subtree;
            _canSelectDomain = true;
            this.InitializeComponent();
        }

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFromOU));
            this.TreeView1 = new TreeView();
            this.ImageList1 = new ImageList(this.components);
            this.bttnOK = new Button();
            this.bttnCancel = new Button();
            this.grpScope = new GroupBox();
            this.optOneLevel = new RadioButton();
            this.optSubtree = new RadioButton();
            this.ToolTip1 = new ToolTip(this.components);
            this.pnlOKCancel = new Panel();
            this.pnlScope = new Panel();
            this.grpScope.SuspendLayout();
            this.pnlOKCancel.SuspendLayout();
            this.pnlScope.SuspendLayout();
            this.SuspendLayout();
            //
            //TreeView1
            //
            this.TreeView1.Dock = DockStyle.Fill;
            this.TreeView1.ImageIndex = 0;
            this.TreeView1.ImageList = this.ImageList1;
            this.TreeView1.Location = new System.Drawing.Point(0, 0);
            this.TreeView1.Name = "TreeView1";
            this.TreeView1.SelectedImageIndex = 0;
            this.TreeView1.Size = new System.Drawing.Size(409, 410);
            this.TreeView1.TabIndex = 0;
            //
            //ImageList1
            //
            this.ImageList1.ImageStream = (System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList1.ImageStream"));
            this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageList1.Images.SetKeyName(0, "folder.png");
            this.ImageList1.Images.SetKeyName(1, "folder_cubes.png");
            this.ImageList1.Images.SetKeyName(2, "data.png");
            //
            //bttnOK
            //
            this.bttnOK.Anchor = (System.Windows.Forms.AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            this.bttnOK.Location = new System.Drawing.Point(331, 14);
            this.bttnOK.Name = "bttnOK";
            this.bttnOK.Size = new System.Drawing.Size(75, 23);
            this.bttnOK.TabIndex = 1;
            this.bttnOK.Text = "OK";
            this.bttnOK.UseVisualStyleBackColor = true;
            //
            //bttnCancel
            //
            this.bttnCancel.Anchor = (System.Windows.Forms.AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
            this.bttnCancel.Location = new System.Drawing.Point(6, 14);
            this.bttnCancel.Name = "bttnCancel";
            this.bttnCancel.Size = new System.Drawing.Size(75, 23);
            this.bttnCancel.TabIndex = 2;
            this.bttnCancel.Text = "Cancel";
            this.bttnCancel.UseVisualStyleBackColor = true;
            //
            //grpScope
            //
            this.grpScope.Anchor = (System.Windows.Forms.AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.grpScope.Controls.Add(this.optOneLevel);
            this.grpScope.Controls.Add(this.optSubtree);
            this.grpScope.Location = new System.Drawing.Point(12, 4);
            this.grpScope.Name = "grpScope";
            this.grpScope.Size = new System.Drawing.Size(385, 54);
            this.grpScope.TabIndex = 3;
            this.grpScope.TabStop = false;
            this.grpScope.Text = "Search Scope";
            //
            //optOneLevel
            //
            this.optOneLevel.AutoSize = true;
            this.optOneLevel.Location = new System.Drawing.Point(100, 22);
            this.optOneLevel.Name = "optOneLevel";
            this.optOneLevel.Size = new System.Drawing.Size(74, 17);
            this.optOneLevel.TabIndex = 1;
            this.optOneLevel.Text = "One Level";
            this.ToolTip1.SetToolTip(this.optOneLevel, "Search the selected OU only");
            this.optOneLevel.UseVisualStyleBackColor = true;
            //
            //optSubtree
            //
            this.optSubtree.AutoSize = true;
            this.optSubtree.Checked = true;
            this.optSubtree.Location = new System.Drawing.Point(6, 22);
            this.optSubtree.Name = "optSubtree";
            this.optSubtree.Size = new System.Drawing.Size(62, 17);
            this.optSubtree.TabIndex = 0;
            this.optSubtree.TabStop = true;
            this.optSubtree.Text = "Subtree";
            this.ToolTip1.SetToolTip(this.optSubtree, "Search the selected OU and all child OUs.");
            this.optSubtree.UseVisualStyleBackColor = true;
            //
            //pnlOKCancel
            //
            this.pnlOKCancel.Controls.Add(this.bttnOK);
            this.pnlOKCancel.Controls.Add(this.bttnCancel);
            this.pnlOKCancel.Dock = DockStyle.Bottom;
            this.pnlOKCancel.Location = new System.Drawing.Point(0, 364);
            this.pnlOKCancel.Name = "pnlOKCancel";
            this.pnlOKCancel.Size = new System.Drawing.Size(409, 46);
            this.pnlOKCancel.TabIndex = 4;
            //
            //pnlScope
            //
            this.pnlScope.Controls.Add(this.grpScope);
            this.pnlScope.Dock = DockStyle.Bottom;
            this.pnlScope.Location = new System.Drawing.Point(0, 300);
            this.pnlScope.Name = "pnlScope";
            this.pnlScope.Size = new System.Drawing.Size(409, 64);
            this.pnlScope.TabIndex = 5;
            //
            //frmFromOU
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(409, 410);
            this.Controls.Add(this.pnlScope);
            this.Controls.Add(this.pnlOKCancel);
            this.Controls.Add(this.TreeView1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmFromOU";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "From OU";
            this.grpScope.ResumeLayout(false);
            this.grpScope.PerformLayout();
            this.pnlOKCancel.ResumeLayout(false);
            this.pnlScope.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
