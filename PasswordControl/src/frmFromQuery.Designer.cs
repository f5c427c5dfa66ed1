namespace PasswordControl
{
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using global::Microsoft.VisualBasic.CompilerServices;
    
    public partial class frmFromQuery : global::System.Windows.Forms.Form
    {
        //Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
        
        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        [AccessedThroughProperty("Label1")]
        private global::System.Windows.Forms.Label _Label1;
        [AccessedThroughProperty("txtRoot")]
        private global::System.Windows.Forms.TextBox _txtRoot;
        [AccessedThroughProperty("bttnChangeRoot")]
        private global::System.Windows.Forms.Button _bttnChangeRoot;
        [AccessedThroughProperty("lblSearchScope")]
        private global::System.Windows.Forms.Label _lblSearchScope;
        [AccessedThroughProperty("txtFilter")]
        private global::System.Windows.Forms.TextBox _txtFilter;
        [AccessedThroughProperty("Label2")]
        private global::System.Windows.Forms.Label _Label2;
        [AccessedThroughProperty("cboCommon")]
        private global::System.Windows.Forms.ComboBox _cboCommon;
        [AccessedThroughProperty("Label3")]
        private global::System.Windows.Forms.Label _Label3;
        [AccessedThroughProperty("bttnOK")]
        private global::System.Windows.Forms.Button _bttnOK;
        [AccessedThroughProperty("bttnCancel")]
        private global::System.Windows.Forms.Button _bttnCancel;
        [AccessedThroughProperty("GroupBox1")]
        private global::System.Windows.Forms.GroupBox _GroupBox1;
        [AccessedThroughProperty("GroupBox2")]
        private global::System.Windows.Forms.GroupBox _GroupBox2;
        [AccessedThroughProperty("ToolTip1")]
        private global::System.Windows.Forms.ToolTip _ToolTip1;
        [AccessedThroughProperty("PictureBox1")]
        private global::System.Windows.Forms.PictureBox _PictureBox1;
        [AccessedThroughProperty("Label4")]
        private global::System.Windows.Forms.Label _Label4;
        [AccessedThroughProperty("txtExecutableLDAP")]
        private global::System.Windows.Forms.TextBox _txtExecutableLDAP;
        [AccessedThroughProperty("TabControl1")]
        private global::System.Windows.Forms.TabControl _TabControl1;
        [AccessedThroughProperty("TabPage1")]
        private global::System.Windows.Forms.TabPage _TabPage1;
        [AccessedThroughProperty("TabPage2")]
        private global::System.Windows.Forms.TabPage _TabPage2;
        
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(frmFromQuery));
            this.Label1 = new global::System.Windows.Forms.Label();
            this.txtRoot = new global::System.Windows.Forms.TextBox();
            this.bttnChangeRoot = new global::System.Windows.Forms.Button();
            this.lblSearchScope = new global::System.Windows.Forms.Label();
            this.txtFilter = new global::System.Windows.Forms.TextBox();
            this.Label2 = new global::System.Windows.Forms.Label();
            this.cboCommon = new global::System.Windows.Forms.ComboBox();
            this.Label3 = new global::System.Windows.Forms.Label();
            this.bttnOK = new global::System.Windows.Forms.Button();
            this.bttnCancel = new global::System.Windows.Forms.Button();
            this.GroupBox1 = new global::System.Windows.Forms.GroupBox();
            this.PictureBox1 = new global::System.Windows.Forms.PictureBox();
            this.Label4 = new global::System.Windows.Forms.Label();
            this.GroupBox2 = new global::System.Windows.Forms.GroupBox();
            this.ToolTip1 = new global::System.Windows.Forms.ToolTip(this.components);
            this.txtExecutableLDAP = new global::System.Windows.Forms.TextBox();
            this.TabControl1 = new global::System.Windows.Forms.TabControl();
            this.TabPage1 = new global::System.Windows.Forms.TabPage();
            this.TabPage2 = new global::System.Windows.Forms.TabPage();
            GroupBox1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)PictureBox1).BeginInit();
            GroupBox2.SuspendLayout();
            TabControl1.SuspendLayout();
            TabPage1.SuspendLayout();
            TabPage2.SuspendLayout();
            this.SuspendLayout();
            //
            //Label1
            //
            this.Label1.AutoSize = true;
            this.Label1.Location = new global::System.Drawing.Point(6, 22);
            this.Label1.Name = "Label1";
            this.Label1.Size = new global::System.Drawing.Size(70, 13);
            this.Label1.TabIndex = 1;
            this.Label1.Text = "Search Root:";
            //
            //txtRoot
            //
            this.txtRoot.Location = new global::System.Drawing.Point(9, 38);
            this.txtRoot.Multiline = true;
            this.txtRoot.Name = "txtRoot";
            this.txtRoot.ReadOnly = true;
            this.txtRoot.Size = new global::System.Drawing.Size(431, 40);
            this.txtRoot.TabIndex = 2;
            this.ToolTip1.SetToolTip(this.txtRoot, "Search Scope indicates if organizational units located below the search root are" +
                    " included in the search.  A \"Subtree\" search will include nested OUs.");
            //
            //bttnChangeRoot
            //
            this.bttnChangeRoot.Location = new global::System.Drawing.Point(355, 84);
            this.bttnChangeRoot.Name = "bttnChangeRoot";
            this.bttnChangeRoot.Size = new global::System.Drawing.Size(85, 23);
            this.bttnChangeRoot.TabIndex = 3;
            this.bttnChangeRoot.Text = "Change";
            this.ToolTip1.SetToolTip(this.bttnChangeRoot, "Click to specify a different search root/scope");
            this.bttnChangeRoot.UseVisualStyleBackColor = true;
            //
            //lblSearchScope
            //
            this.lblSearchScope.AutoSize = true;
            this.lblSearchScope.Location = new global::System.Drawing.Point(6, 89);
            this.lblSearchScope.Name = "lblSearchScope";
            this.lblSearchScope.Size = new global::System.Drawing.Size(118, 13);
            this.lblSearchScope.TabIndex = 4;
            this.lblSearchScope.Text = "Search Scope: Subtree";
            this.ToolTip1.SetToolTip(this.lblSearchScope, "Search Scope indicates if organizational units located below the search root are" +
                    " included in the search.  A \"Subtree\" search will include nested OUs.");
            //
            //txtFilter
            //
            this.txtFilter.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.txtFilter.Location = new global::System.Drawing.Point(3, 3);
            this.txtFilter.Multiline = true;
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Size = new global::System.Drawing.Size(417, 84);
            this.txtFilter.TabIndex = 5;
            //
            //Label2
            //
            this.Label2.AutoSize = true;
            this.Label2.Location = new global::System.Drawing.Point(6, 69);
            this.Label2.Name = "Label2";
            this.Label2.Size = new global::System.Drawing.Size(101, 13);
            this.Label2.TabIndex = 6;
            this.Label2.Text = "Custom LDAP Filter:";
            //
            //cboCommon
            //
            this.cboCommon.FormattingEnabled = true;
            this.cboCommon.Location = new global::System.Drawing.Point(9, 38);
            this.cboCommon.Name = "cboCommon";
            this.cboCommon.Size = new global::System.Drawing.Size(431, 21);
            this.cboCommon.TabIndex = 7;
            this.cboCommon.Text = "Custom";
            //
            //Label3
            //
            this.Label3.AutoSize = true;
            this.Label3.Location = new global::System.Drawing.Point(6, 22);
            this.Label3.Name = "Label3";
            this.Label3.Size = new global::System.Drawing.Size(81, 13);
            this.Label3.TabIndex = 8;
            this.Label3.Text = "Common Filters:";
            //
            //bttnOK
            //
            this.bttnOK.Location = new global::System.Drawing.Point(381, 379);
            this.bttnOK.Name = "bttnOK";
            this.bttnOK.Size = new global::System.Drawing.Size(75, 23);
            this.bttnOK.TabIndex = 9;
            this.bttnOK.Text = "OK";
            this.bttnOK.UseVisualStyleBackColor = true;
            //
            //bttnCancel
            //
            this.bttnCancel.Location = new global::System.Drawing.Point(19, 379);
            this.bttnCancel.Name = "bttnCancel";
            this.bttnCancel.Size = new global::System.Drawing.Size(75, 23);
            this.bttnCancel.TabIndex = 10;
            this.bttnCancel.Text = "Cancel";
            this.bttnCancel.UseVisualStyleBackColor = true;
            //
            //GroupBox1
            //
            this.GroupBox1.Controls.Add(this.TabControl1);
            this.GroupBox1.Controls.Add(this.PictureBox1);
            this.GroupBox1.Controls.Add(this.Label4);
            this.GroupBox1.Controls.Add(this.cboCommon);
            this.GroupBox1.Controls.Add(this.Label3);
            this.GroupBox1.Controls.Add(this.Label2);
            this.GroupBox1.Location = new global::System.Drawing.Point(10, 132);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new global::System.Drawing.Size(446, 229);
            this.GroupBox1.TabIndex = 11;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "2. Select a Filter";
            //
            //PictureBox1
            //
            this.PictureBox1.Image = (global::System.Drawing.Image)resources.GetObject("PictureBox1.Image");
            this.PictureBox1.Location = new global::System.Drawing.Point(9, 207);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new global::System.Drawing.Size(16, 16);
            this.PictureBox1.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PictureBox1.TabIndex = 10;
            this.PictureBox1.TabStop = false;
            //
            //Label4
            //
            this.Label4.AutoSize = true;
            this.Label4.Location = new global::System.Drawing.Point(31, 210);
            this.Label4.Name = "Label4";
            this.Label4.Size = new global::System.Drawing.Size(246, 13);
            this.Label4.TabIndex = 9;
            this.Label4.Text = "The query will automatically filter for user accounts.";
            //
            //GroupBox2
            //
            this.GroupBox2.Controls.Add(this.txtRoot);
            this.GroupBox2.Controls.Add(this.Label1);
            this.GroupBox2.Controls.Add(this.bttnChangeRoot);
            this.GroupBox2.Controls.Add(this.lblSearchScope);
            this.GroupBox2.Location = new global::System.Drawing.Point(10, 12);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new global::System.Drawing.Size(446, 114);
            this.GroupBox2.TabIndex = 12;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = "1. Choose Location to start search";
            //
            //txtExecutableLDAP
            //
            this.txtExecutableLDAP.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.txtExecutableLDAP.Location = new global::System.Drawing.Point(3, 3);
            this.txtExecutableLDAP.Multiline = true;
            this.txtExecutableLDAP.Name = "txtExecutableLDAP";
            this.txtExecutableLDAP.ReadOnly = true;
            this.txtExecutableLDAP.Size = new global::System.Drawing.Size(417, 84);
            this.txtExecutableLDAP.TabIndex = 13;
            //
            //TabControl1
            //
            this.TabControl1.Alignment = global::System.Windows.Forms.TabAlignment.Bottom;
            this.TabControl1.Controls.Add(this.TabPage1);
            this.TabControl1.Controls.Add(this.TabPage2);
            this.TabControl1.Location = new global::System.Drawing.Point(9, 85);
            this.TabControl1.Multiline = true;
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            this.TabControl1.Size = new global::System.Drawing.Size(431, 116);
            this.TabControl1.TabIndex = 11;
            //
            //TabPage1
            //
            this.TabPage1.Controls.Add(this.txtFilter);
            this.TabPage1.Location = new global::System.Drawing.Point(4, 4);
            this.TabPage1.Name = "TabPage1";
            this.TabPage1.Padding = new global::System.Windows.Forms.Padding(3);
            this.TabPage1.Size = new global::System.Drawing.Size(423, 90);
            this.TabPage1.TabIndex = 0;
            this.TabPage1.Text = "LDAP Query";
            this.TabPage1.UseVisualStyleBackColor = true;
            //
            //TabPage2
            //
            this.TabPage2.Controls.Add(this.txtExecutableLDAP);
            this.TabPage2.Location = new global::System.Drawing.Point(4, 4);
            this.TabPage2.Name = "TabPage2";
            this.TabPage2.Padding = new global::System.Windows.Forms.Padding(3);
            this.TabPage2.Size = new global::System.Drawing.Size(423, 90);
            this.TabPage2.TabIndex = 1;
            this.TabPage2.Text = "LDAP Query (Runnable)";
            this.TabPage2.UseVisualStyleBackColor = true;
            //
            //frmFromQuery
            //
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6.0f, 13.0f);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(465, 414);
            this.Controls.Add(this.GroupBox2);
            this.Controls.Add(this.bttnCancel);
            this.Controls.Add(this.bttnOK);
            this.Controls.Add(this.GroupBox1);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = (global::System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.Name = "frmFromQuery";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "From Query";
            GroupBox1.ResumeLayout(false);
            GroupBox1.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)PictureBox1).EndInit();
            GroupBox2.ResumeLayout(false);
            GroupBox2.PerformLayout();
            TabControl1.ResumeLayout(false);
            TabPage1.ResumeLayout(false);
            TabPage1.PerformLayout();
            TabPage2.ResumeLayout(false);
            TabPage2.PerformLayout();
            this.ResumeLayout(false);

        }
        
        internal virtual global::System.Windows.Forms.Label Label1
        {
            get
            {
                return this._Label1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label1 = value;
            }
        }
        private global::System.Windows.Forms.TextBox txtRoot
        {
            get
            {
                return this._txtRoot;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtRoot = value;
            }
        }
        internal virtual global::System.Windows.Forms.Button bttnChangeRoot
        {
            get
            {
                return this._bttnChangeRoot;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (this._bttnChangeRoot != null)
                {
                    this._bttnChangeRoot.Click -= bttnChangeRoot_Click;
                }
                this._bttnChangeRoot = value;
                if (this._bttnChangeRoot != null)
                {
                    this._bttnChangeRoot.Click += bttnChangeRoot_Click;
                }
            }
        }
        
        internal virtual global::System.Windows.Forms.Label lblSearchScope
        {
            get
            {
                return this._lblSearchScope;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (this._lblSearchScope != null)
                {
                    this._lblSearchScope.Click -= lblSearchScope_Click;
                }
                this._lblSearchScope = value;
                if (this._lblSearchScope != null)
                {
                    this._lblSearchScope.Click += lblSearchScope_Click;
                }
            }
        }
        internal virtual global::System.Windows.Forms.TextBox txtFilter
        {
            get
            {
                return this._txtFilter;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (this._txtFilter != null)
                {
                    this._txtFilter.TextChanged -= txtFilter_TextChanged;
                }
                this._txtFilter = value;
                if (this._txtFilter != null)
                {
                    this._txtFilter.TextChanged += txtFilter_TextChanged;
                }
            }
        }
        internal virtual global::System.Windows.Forms.Label Label2
        {
            get
            {
                return this._Label2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label2 = value;
            }
        }
        internal virtual global::System.Windows.Forms.ComboBox cboCommon
        {
            get
            {
                return this._cboCommon;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (this._cboCommon != null)
                {
                    this._cboCommon.SelectedIndexChanged -= cboCommon_SelectedIndexChanged;
                }
                this._cboCommon = value;
                if (this._cboCommon != null)
                {
                    this._cboCommon.SelectedIndexChanged += cboCommon_SelectedIndexChanged;
                }
            }
        }
        internal virtual global::System.Windows.Forms.Label Label3
        {
            get
            {
                return this._Label3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label3 = value;
            }
        }
        internal virtual global::System.Windows.Forms.Button bttnOK
        {
            get
            {
                return this._bttnOK;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (this._bttnOK != null)
                {
                    this._bttnOK.Click -= bttnOK_Click;
                }
                this._bttnOK = value;
                if (this._bttnOK != null)
                {
                    this._bttnOK.Click += bttnOK_Click;
                }
            }
        }
        internal virtual global::System.Windows.Forms.Button bttnCancel
        {
            get
            {
                return this._bttnCancel;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (this._bttnCancel != null)
                {
                    this._bttnCancel.Click -= bttnCancel_Click;
                }
                this._bttnCancel = value;
                if (this._bttnCancel != null)
                {
                    this._bttnCancel.Click += bttnCancel_Click;
                }
            }
        }
        internal virtual global::System.Windows.Forms.GroupBox GroupBox1
        {
            get
            {
                return this._GroupBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._GroupBox1 = value;
            }
        }
        internal virtual global::System.Windows.Forms.GroupBox GroupBox2
        {
            get
            {
                return this._GroupBox2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._GroupBox2 = value;
            }
        }
        internal virtual global::System.Windows.Forms.ToolTip ToolTip1
        {
            get
            {
                return this._ToolTip1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._ToolTip1 = value;
            }
        }
        internal virtual global::System.Windows.Forms.PictureBox PictureBox1
        {
            get
            {
                return this._PictureBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._PictureBox1 = value;
            }
        }
        internal virtual global::System.Windows.Forms.Label Label4
        {
            get
            {
                return this._Label4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label4 = value;
            }
        }
        internal virtual global::System.Windows.Forms.TextBox txtExecutableLDAP
        {
            get
            {
                return this._txtExecutableLDAP;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtExecutableLDAP = value;
            }
        }
        internal virtual global::System.Windows.Forms.TabControl TabControl1
        {
            get
            {
                return this._TabControl1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._TabControl1 = value;
            }
        }
        internal virtual global::System.Windows.Forms.TabPage TabPage1
        {
            get
            {
                return this._TabPage1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._TabPage1 = value;
            }
        }
        internal virtual global::System.Windows.Forms.TabPage TabPage2
        {
            get
            {
                return this._TabPage2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._TabPage2 = value;
            }
        }
    }
}
