/*
 * A dialog that searches the directory for user accounts by first name and surname and hands back
 * one chosen account name. The Search button runs an LDAP query rooted at DomainName and fills the
 * tree with one top node per account, each with child nodes for the attributes listed in
 * PropertiesToLoad. Selecting a node, right-clicking and choosing Load, or pressing OK leaves the
 * account's name in sAMAccountName for the caller to read after the form closes. Cancel empties
 * that field. DomainName and PropertiesToLoad must be set before Search runs, because Search reads
 * both without checking them.
 */
namespace PasswordControl
{
    public partial class frmSearch : System.Windows.Forms.Form
    {
        public frmSearch()
        {
            // The Load handler is attached before the controls exist, but Load fires only when the
            // form is first shown, so frmSearch_Load always runs after InitializeComponent.
            Load += frmSearch_Load;
            InitializeComponent();
        }


        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmSearch));
            this.txtFirstName = new System.Windows.Forms.TextBox();
            this.lblFirstName = new System.Windows.Forms.Label();
            this.lblSurname = new System.Windows.Forms.Label();
            this.txtSurname = new System.Windows.Forms.TextBox();
            this.bttnSearch = new System.Windows.Forms.Button();
            this.tvUsers = new System.Windows.Forms.TreeView();
            this.img1 = new System.Windows.Forms.ImageList(this.components);
            this.bttnOK = new System.Windows.Forms.Button();
            this.bttnCancel = new System.Windows.Forms.Button();
            this.bttnExpand = new System.Windows.Forms.Button();
            this.bttnCollapse = new System.Windows.Forms.Button();
            this.mnuLoadUser = new System.Windows.Forms.ContextMenu();
            this.mnuLoad = new System.Windows.Forms.MenuItem();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            this.PictureBox2 = new System.Windows.Forms.PictureBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.txtFirstName.Location = new System.Drawing.Point(8, 40);
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(168, 21);
            this.txtFirstName.TabIndex = 0;
            this.txtFirstName.Text = "";
            this.ToolTip1.SetToolTip(this.txtFirstName, "Enter First Name. The * wildcard may be used.");
            this.lblFirstName.Location = new System.Drawing.Point(8, 16);
            this.lblFirstName.Name = "lblFirstName";
            this.lblFirstName.TabIndex = 1;
            this.lblFirstName.Text = "First Name:";
            this.lblSurname.Location = new System.Drawing.Point(8, 72);
            this.lblSurname.Name = "lblSurname";
            this.lblSurname.TabIndex = 3;
            this.lblSurname.Text = "Surname:";
            this.txtSurname.Location = new System.Drawing.Point(8, 96);
            this.txtSurname.Name = "txtSurname";
            this.txtSurname.Size = new System.Drawing.Size(168, 21);
            this.txtSurname.TabIndex = 1;
            this.txtSurname.Text = "";
            this.ToolTip1.SetToolTip(this.txtSurname, "Enter Surname. The * wildcard may be used.");
            this.bttnSearch.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.bttnSearch.Location = new System.Drawing.Point(88, 144);
            this.bttnSearch.Name = "bttnSearch";
            this.bttnSearch.Size = new System.Drawing.Size(88, 32);
            this.bttnSearch.TabIndex = 2;
            this.bttnSearch.Text = "Search";
            this.tvUsers.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.tvUsers.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tvUsers.ImageList = this.img1;
            this.tvUsers.Location = new System.Drawing.Point(192, 8);
            this.tvUsers.Name = "tvUsers";
            this.tvUsers.Size = new System.Drawing.Size(288, 192);
            this.tvUsers.TabIndex = 6;
            this.img1.ImageSize = new System.Drawing.Size(16, 16);
            this.img1.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("img1.ImageStream");
            this.img1.TransparentColor = System.Drawing.Color.Transparent;
            this.bttnOK.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.bttnOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.bttnOK.Location = new System.Drawing.Point(392, 240);
            this.bttnOK.Name = "bttnOK";
            this.bttnOK.Size = new System.Drawing.Size(88, 32);
            this.bttnOK.TabIndex = 3;
            this.bttnOK.Text = "OK";
            this.bttnCancel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.bttnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.bttnCancel.Location = new System.Drawing.Point(192, 240);
            this.bttnCancel.Name = "bttnCancel";
            this.bttnCancel.Size = new System.Drawing.Size(88, 32);
            this.bttnCancel.TabIndex = 7;
            this.bttnCancel.Text = "Cancel";
            this.bttnExpand.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.bttnExpand.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.bttnExpand.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bttnExpand.Location = new System.Drawing.Point(448, 200);
            this.bttnExpand.Name = "bttnExpand";
            this.bttnExpand.Size = new System.Drawing.Size(32, 23);
            this.bttnExpand.TabIndex = 4;
            this.bttnExpand.Text = "+";
            this.ToolTip1.SetToolTip(this.bttnExpand, "Expand");
            this.bttnCollapse.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.bttnCollapse.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.bttnCollapse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bttnCollapse.Location = new System.Drawing.Point(408, 200);
            this.bttnCollapse.Name = "bttnCollapse";
            this.bttnCollapse.Size = new System.Drawing.Size(32, 23);
            this.bttnCollapse.TabIndex = 5;
            this.bttnCollapse.Text = "-";
            this.ToolTip1.SetToolTip(this.bttnCollapse, "Collapse");
            this.mnuLoadUser.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] { this.mnuLoad });
            this.mnuLoad.Index = 0;
            this.mnuLoad.Text = "Load User";
            this.PictureBox1.Image = (System.Drawing.Image)resources.GetObject("PictureBox1.Image");
            this.PictureBox1.Location = new System.Drawing.Point(8, 248);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new System.Drawing.Size(40, 40);
            this.PictureBox1.TabIndex = 7;
            this.PictureBox1.TabStop = false;
            this.PictureBox2.Image = (System.Drawing.Image)resources.GetObject("PictureBox2.Image");
            this.PictureBox2.Location = new System.Drawing.Point(8, 208);
            this.PictureBox2.Name = "PictureBox2";
            this.PictureBox2.Size = new System.Drawing.Size(40, 32);
            this.PictureBox2.TabIndex = 8;
            this.PictureBox2.TabStop = false;
            this.Label1.Location = new System.Drawing.Point(48, 208);
            this.Label1.Name = "Label1";
            this.Label1.TabIndex = 9;
            this.Label1.Text = "User Account";
            this.Label2.Location = new System.Drawing.Point(48, 248);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(104, 40);
            this.Label2.TabIndex = 10;
            this.Label2.Text = "Disabled User Account";
            this.AcceptButton = this.bttnSearch;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(496, 293);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.PictureBox2);
            this.Controls.Add(this.PictureBox1);
            this.Controls.Add(this.bttnCollapse);
            this.Controls.Add(this.bttnExpand);
            this.Controls.Add(this.bttnCancel);
            this.Controls.Add(this.bttnOK);
            this.Controls.Add(this.tvUsers);
            this.Controls.Add(this.bttnSearch);
            this.Controls.Add(this.lblSurname);
            this.Controls.Add(this.txtSurname);
            this.Controls.Add(this.lblFirstName);
            this.Controls.Add(this.txtFirstName);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MinimumSize = new System.Drawing.Size(504, 320);
            this.Name = "frmSearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Search";
            this.ResumeLayout(false);

        }

        internal virtual System.Windows.Forms.Label lblFirstName
        {
            get { return _lblFirstName; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _lblFirstName = value; }
        }

        internal virtual System.Windows.Forms.Label lblSurname
        {
            get { return _lblSurname; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _lblSurname = value; }
        }

        /// <summary>
        /// Each setter of this kind removes the handler from the old control before attaching it to
        /// the new one. Assigning a control here, as InitializeComponent does, therefore wires its
        /// events exactly once.
        /// </summary>
        internal virtual System.Windows.Forms.Button bttnSearch
        {
            get { return _bttnSearch; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_bttnSearch != null)
                {
                    _bttnSearch.Click -= bttnSearch_Click;
                }
                _bttnSearch = value;
                if (_bttnSearch != null)
                {
                    _bttnSearch.Click += bttnSearch_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.TextBox txtFirstName
        {
            get { return _txtFirstName; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _txtFirstName = value; }
        }

        internal virtual System.Windows.Forms.TextBox txtSurname
        {
            get { return _txtSurname; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _txtSurname = value; }
        }

        /// <summary>
        /// Both tree events are rewired together, because right-click handling and selection
        /// tracking each write the chosen account name.
        /// </summary>
        internal virtual System.Windows.Forms.TreeView tvUsers
        {
            get { return _tvUsers; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_tvUsers != null)
                {
                    _tvUsers.MouseDown -= tvUsers_MouseDown;
                    _tvUsers.AfterSelect -= tvUsers_AfterSelect;
                }
                _tvUsers = value;
                if (_tvUsers != null)
                {
                    _tvUsers.MouseDown += tvUsers_MouseDown;
                    _tvUsers.AfterSelect += tvUsers_AfterSelect;
                }
            }
        }

        internal virtual System.Windows.Forms.ImageList img1
        {
            get { return _img1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _img1 = value; }
        }

        internal virtual System.Windows.Forms.Button bttnOK
        {
            get { return _bttnOK; }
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

        internal virtual System.Windows.Forms.Button bttnCancel
        {
            get { return _bttnCancel; }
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

        internal virtual System.Windows.Forms.Button bttnExpand
        {
            get { return _bttnExpand; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_bttnExpand != null)
                {
                    _bttnExpand.Click -= bttnExpand_Click;
                }
                _bttnExpand = value;
                if (_bttnExpand != null)
                {
                    _bttnExpand.Click += bttnExpand_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.Button bttnCollapse
        {
            get { return _bttnCollapse; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_bttnCollapse != null)
                {
                    _bttnCollapse.Click -= bttnCollapse_Click;
                }
                _bttnCollapse = value;
                if (_bttnCollapse != null)
                {
                    _bttnCollapse.Click += bttnCollapse_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ContextMenu mnuLoadUser
        {
            get { return _mnuLoadUser; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _mnuLoadUser = value; }
        }

        internal virtual System.Windows.Forms.MenuItem mnuLoad
        {
            get { return _mnuLoad; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_mnuLoad != null)
                {
                    _mnuLoad.Click -= mnuLoad_Click;
                }
                _mnuLoad = value;
                if (_mnuLoad != null)
                {
                    _mnuLoad.Click += mnuLoad_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolTip ToolTip1
        {
            get { return _ToolTip1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _ToolTip1 = value; }
        }

        internal virtual System.Windows.Forms.PictureBox PictureBox1
        {
            get { return _PictureBox1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _PictureBox1 = value; }
        }

        internal virtual System.Windows.Forms.PictureBox PictureBox2
        {
            get { return _PictureBox2; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _PictureBox2 = value; }
        }

        internal virtual System.Windows.Forms.Label Label1
        {
            get { return _Label1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _Label1 = value; }
        }

        internal virtual System.Windows.Forms.Label Label2
        {
            get { return _Label2; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _Label2 = value; }
        }

        private System.Windows.Forms.Label _lblFirstName;

        private System.Windows.Forms.Label _lblSurname;

        private System.Windows.Forms.Button _bttnSearch;

        private System.Windows.Forms.TextBox _txtFirstName;

        private System.Windows.Forms.TextBox _txtSurname;

        private System.Windows.Forms.TreeView _tvUsers;

        private System.Windows.Forms.ImageList _img1;

        private System.Windows.Forms.Button _bttnOK;

        private System.Windows.Forms.Button _bttnCancel;

        private System.Windows.Forms.Button _bttnExpand;

        private System.Windows.Forms.Button _bttnCollapse;

        private System.Windows.Forms.ContextMenu _mnuLoadUser;

        private System.Windows.Forms.MenuItem _mnuLoad;

        private System.Windows.Forms.ToolTip _ToolTip1;

        private System.Windows.Forms.PictureBox _PictureBox1;

        private System.Windows.Forms.PictureBox _PictureBox2;

        private System.Windows.Forms.Label _Label1;

        private System.Windows.Forms.Label _Label2;

        /// <summary>
        /// This bit is tested in each result's userAccountControl value to choose the
        /// disabled-account icon, image 1, which matches the "Disabled User Account" legend.
        /// </summary>
        private const short ADS_UF_ACCOUNTDISABLE = 0x2;  // Disabled.

        protected internal string DomainName;
        /// <summary>
        /// This holds the result read by the caller. An empty string means no account was chosen,
        /// the value set on load and by Cancel.
        /// </summary>
        protected internal string sAMAccountName;
        /// <summary>
        /// Keys are directory attribute names read from each result, and values are the captions
        /// printed before each attribute value. For example, a key "mail" with the value "E-mail"
        /// produces child nodes such as "E-mail: x".
        /// </summary>
        protected internal System.Collections.Specialized.NameValueCollection PropertiesToLoad;
        /// <summary>
        /// This is the account owning the last right-clicked node, stored by tvUsers_MouseDown and
        /// returned by mnuLoad_Click.
        /// </summary>
        private string rightClickedUser;

        private void bttnSearch_Click(object sender, System.EventArgs e)
        {
            // The raw box text is passed through, and Search turns an empty box into a wildcard.
            Search(txtFirstName.Text, txtSurname.Text);
        }

        private void tvUsers_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            // Top nodes are accounts and children are attribute lines, so selecting either one
            // records the owning account's name.
            if (e.Node.Parent == null)
            {
                sAMAccountName = e.Node.Text;
            }
            else
            {
                sAMAccountName = e.Node.Parent.Text;
            }
        }

        /// <summary>
        /// One top node per user account whose first name and surname match (an empty box matches
        /// anything), with a child node for each PropertiesToLoad value.
        /// </summary>
        private void Search(string firstName, string surname)
        {
            // Clearing first keeps repeated searches from piling up nodes from earlier queries.
            tvUsers.Nodes.Clear();
            // An empty box becomes "*". For example, first name "J*" and an empty surname give
            // "(givenName=J*)(sn=*)". A bare "*" is an LDAP presence test, so accounts with no
            // value for that attribute are still left out.
            if (firstName.Length == 0) firstName = "*";
            if (surname.Length == 0) surname = "*";
            System.DirectoryServices.DirectorySearcher searcher = new System.DirectoryServices.DirectorySearcher(new System.DirectoryServices.DirectoryEntry("LDAP://" + DomainName));
            // The two name clauses are joined with the shared user filter from Common, which
            // narrows the search to the accounts this program handles.
            searcher.Filter = Common.CombineLDAPFilter("(givenName=" + firstName + ")(sn=" + surname + ")", Common.PasswordControlUserFilter);
            // The directory returns results ordered by account name, and that order becomes the
            // order of the top nodes.
            searcher.Sort.PropertyName = "sAMAccountName";
            // A nonzero page size makes FindAll fetch results in pages, so large result sets are
            // not cut off at a single server page.
            searcher.PageSize = 500;
            foreach (System.DirectoryServices.SearchResult result in searcher.FindAll())
            {
                // The account name becomes the node text, and tvUsers_AfterSelect and
                // tvUsers_MouseDown read it back from here.
                System.Windows.Forms.TreeNode userNode = new System.Windows.Forms.TreeNode(result.Properties["sAMAccountName"][0].ToString());
                // For example, a userAccountControl of 514 gives 514 & 2 = 2, so image index 1
                // (disabled) is used. A value of 512 gives 512 & 2 = 0, so image index 0 is used.
                int imageIndex = (Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(result.Properties["userAccountControl"][0]) & ADS_UF_ACCOUNTDISABLE) == 0 ? 0 : 1;
                // The selected image is set to the same index so the icon does not change when the
                // node is selected.
                userNode.ImageIndex = imageIndex;
                userNode.SelectedImageIndex = imageIndex;
                // A multi-valued attribute gets one child per value. An attribute the account
                // lacks yields an empty value collection, so it adds no child.
                foreach (string propName in PropertiesToLoad.Keys)
                {
                    foreach (object value in result.Properties[propName])
                    {
                        // The caption from PropertiesToLoad comes first, then the value text, for
                        // example "E-mail: x".
                        System.Windows.Forms.TreeNode valueNode = new System.Windows.Forms.TreeNode(PropertiesToLoad[propName] + ": " + value.ToString());
                        valueNode.ImageIndex = imageIndex;
                        valueNode.SelectedImageIndex = imageIndex;
                        userNode.Nodes.Add(valueNode);
                    }
                }
                tvUsers.Nodes.Add(userNode);
            }
        }

        private void bttnCancel_Click(object sender, System.EventArgs e)
        {
            // This overrides any name stored by selecting a node, so the caller sees no choice.
            sAMAccountName = "";
            Close();
        }

        private void bttnOK_Click(object sender, System.EventArgs e)
        {
            // This keeps whatever tvUsers_AfterSelect last stored. If nothing was selected, the
            // value is still the empty string set on load.
            Close();
        }

        private void bttnExpand_Click(object sender, System.EventArgs e)
        {
            tvUsers.ExpandAll();
        }

        private void bttnCollapse_Click(object sender, System.EventArgs e)
        {
            tvUsers.CollapseAll();
        }

        private void mnuLoad_Click(object sender, System.EventArgs e)
        {
            // The name comes from the node captured at right-click time. tvUsers_MouseDown also
            // selects that node, so the selection and this value agree.
            sAMAccountName = rightClickedUser;
            Close();
        }

        private void tvUsers_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // Mouse coordinates are relative to the tree, which is the frame that both
                // GetNodeAt and the menu's Show call expect.
                System.Drawing.Point clickPoint = new System.Drawing.Point(e.X, e.Y);
                System.Windows.Forms.TreeNode clickedNode = tvUsers.GetNodeAt(clickPoint);
                // Right-clicking empty space in the tree shows no menu and leaves rightClickedUser
                // unchanged.
                if (clickedNode != null)
                {
                    // Selecting the node raises AfterSelect, so sAMAccountName already names this
                    // account before the menu appears.
                    tvUsers.SelectedNode = clickedNode;
                    if (clickedNode.Parent == null)
                    {
                        rightClickedUser = clickedNode.Text;
                    }
                    else
                    {
                        rightClickedUser = clickedNode.Parent.Text;
                    }
                    // The single menu item is relabelled for each right-click, for example "Load
                    // abc", so it names the account it will return.
                    mnuLoadUser.MenuItems[0].Text = "Load " + rightClickedUser;
                    // The menu opens at the click point inside the tree.
                    mnuLoadUser.Show(tvUsers, clickPoint);
                }
            }
        }

        private void frmSearch_Load(object sender, System.EventArgs e)
        {
            // The style held by the main password form is applied to every control on this dialog.
            ControlAppearance.SetControlStyle(this.Controls, PasswordControl.My.MyProject.Forms.frmPasswordControl.AppStyle);
            // This starts with no selection, so closing the window without choosing anything
            // returns an empty name.
            sAMAccountName = "";
        }

    }

}
