using Microsoft.VisualBasic;
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.DirectoryServices;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace PriteTec
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class frmGroupPicker : System.Windows.Forms.Form
    {
        // Methods
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmGroupPicker));
            this.lbGroups = new ListBox();
            this.bttnOK = new Button();
            this.bttnCancel = new Button();
            this.chkSDomainLocal = new CheckBox();
            this.GroupBox1 = new GroupBox();
            this.chkSUniversal = new CheckBox();
            this.chkSGlobal = new CheckBox();
            this.GroupBox2 = new GroupBox();
            this.chkDUniversal = new CheckBox();
            this.chkDGlobal = new CheckBox();
            this.chkDDomainLocal = new CheckBox();
            this.chkNested = new CheckBox();
            this.ToolTip1 = new ToolTip(this.components);
            this.GroupBox1.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            this.SuspendLayout();
            this.lbGroups.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right);
            this.lbGroups.FormattingEnabled = true;
            this.lbGroups.Location = new Point(1, -1);
            this.lbGroups.Name = "lbGroups";
            this.lbGroups.SelectionMode = SelectionMode.MultiExtended;
            this.lbGroups.Size = new Size(441, 0xfb);
            this.lbGroups.TabIndex = 0;
            this.bttnOK.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.bttnOK.Location = new Point(0x161, 0x174);
            this.bttnOK.Name = "bttnOK";
            this.bttnOK.Size = new Size(0x4b, 0x17);
            this.bttnOK.TabIndex = 1;
            this.bttnOK.Text = "OK";
            this.bttnOK.UseVisualStyleBackColor = true;
            this.bttnCancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.bttnCancel.Location = new Point(12, 0x174);
            this.bttnCancel.Name = "bttnCancel";
            this.bttnCancel.Size = new Size(0x4b, 0x17);
            this.bttnCancel.TabIndex = 2;
            this.bttnCancel.Text = "Cancel";
            this.bttnCancel.UseVisualStyleBackColor = true;
            this.chkSDomainLocal.AutoSize = true;
            this.chkSDomainLocal.Checked = true;
            this.chkSDomainLocal.CheckState = CheckState.Checked;
            this.chkSDomainLocal.Location = new Point(6, 0x13);
            this.chkSDomainLocal.Name = "chkSDomainLocal";
            this.chkSDomainLocal.Size = new Size(0x5b, 0x11);
            this.chkSDomainLocal.TabIndex = 3;
            this.chkSDomainLocal.Text = "Domain Local";
            this.chkSDomainLocal.UseVisualStyleBackColor = true;
            this.GroupBox1.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.GroupBox1.Controls.Add(this.chkSUniversal);
            this.GroupBox1.Controls.Add(this.chkSGlobal);
            this.GroupBox1.Controls.Add(this.chkSDomainLocal);
            this.GroupBox1.Location = new Point(12, 0x10c);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new Size(0xcb, 70);
            this.GroupBox1.TabIndex = 4;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Security Groups";
            this.chkSUniversal.AutoSize = true;
            this.chkSUniversal.Checked = true;
            this.chkSUniversal.CheckState = CheckState.Checked;
            this.chkSUniversal.Location = new Point(6, 0x31);
            this.chkSUniversal.Name = "chkSUniversal";
            this.chkSUniversal.Size = new Size(70, 0x11);
            this.chkSUniversal.TabIndex = 5;
            this.chkSUniversal.Text = "Universal";
            this.chkSUniversal.UseVisualStyleBackColor = true;
            this.chkSGlobal.AutoSize = true;
            this.chkSGlobal.Checked = true;
            this.chkSGlobal.CheckState = CheckState.Checked;
            this.chkSGlobal.Location = new Point(0x71, 0x13);
            this.chkSGlobal.Name = "chkSGlobal";
            this.chkSGlobal.Size = new Size(0x38, 0x11);
            this.chkSGlobal.TabIndex = 4;
            this.chkSGlobal.Text = "Global";
            this.chkSGlobal.UseVisualStyleBackColor = true;
            this.GroupBox2.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.GroupBox2.Controls.Add(this.chkDUniversal);
            this.GroupBox2.Controls.Add(this.chkDGlobal);
            this.GroupBox2.Controls.Add(this.chkDDomainLocal);
            this.GroupBox2.Location = new Point(0xe1, 0x10c);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new Size(0xcb, 70);
            this.GroupBox2.TabIndex = 5;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = "Distribution Groups";
            this.chkDUniversal.AutoSize = true;
            this.chkDUniversal.Checked = true;
            this.chkDUniversal.CheckState = CheckState.Checked;
            this.chkDUniversal.Location = new Point(6, 0x30);
            this.chkDUniversal.Name = "chkDUniversal";
            this.chkDUniversal.Size = new Size(70, 0x11);
            this.chkDUniversal.TabIndex = 5;
            this.chkDUniversal.Text = "Universal";
            this.chkDUniversal.UseVisualStyleBackColor = true;
            this.chkDGlobal.AutoSize = true;
            this.chkDGlobal.Checked = true;
            this.chkDGlobal.CheckState = CheckState.Checked;
            this.chkDGlobal.Location = new Point(0x71, 0x13);
            this.chkDGlobal.Name = "chkDGlobal";
            this.chkDGlobal.Size = new Size(0x38, 0x11);
            this.chkDGlobal.TabIndex = 4;
            this.chkDGlobal.Text = "Global";
            this.chkDGlobal.UseVisualStyleBackColor = true;
            this.chkDDomainLocal.AutoSize = true;
            this.chkDDomainLocal.Checked = true;
            this.chkDDomainLocal.CheckState = CheckState.Checked;
            this.chkDDomainLocal.Location = new Point(6, 0x13);
            this.chkDDomainLocal.Name = "chkDDomainLocal";
            this.chkDDomainLocal.Size = new Size(0x5b, 0x11);
            this.chkDDomainLocal.TabIndex = 3;
            this.chkDDomainLocal.Text = "Domain Local";
            this.chkDDomainLocal.UseVisualStyleBackColor = true;
            this.chkNested.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.chkNested.AutoSize = true;
            this.chkNested.Checked = true;
            this.chkNested.CheckState = CheckState.Checked;
            this.chkNested.Location = new Point(12, 0x159);
            this.chkNested.Name = "chkNested";
            this.chkNested.Size = new Size(0x90, 0x11);
            this.chkNested.TabIndex = 6;
            this.chkNested.Text = "Include Nested Members";
            this.ToolTip1.SetToolTip(this.chkNested, "Include users that are members of groups that are members of the selected group(s)");
            this.chkNested.UseVisualStyleBackColor = true;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(0x1b7, 0x19c);
            this.Controls.Add(this.chkNested);
            this.Controls.Add(this.GroupBox2);
            this.Controls.Add(this.GroupBox1);
            this.Controls.Add(this.bttnCancel);
            this.Controls.Add(this.bttnOK);
            this.Controls.Add(this.lbGroups);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "frmGroupPicker";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "From Group";
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        // Properties
        internal virtual Button bttnCancel
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._bttnCancel;
            }
            [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.bttnCancel_Click);
                if (this._bttnCancel != null)
                {
                    this._bttnCancel.Click -= handler;
                }
                this._bttnCancel = value;
                if (this._bttnCancel != null)
                {
                    this._bttnCancel.Click += handler;
                }
            }
        }

        internal virtual Button bttnOK
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._bttnOK;
            }
            [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.bttnOK_Click);
                if (this._bttnOK != null)
                {
                    this._bttnOK.Click -= handler;
                }
                this._bttnOK = value;
                if (this._bttnOK != null)
                {
                    this._bttnOK.Click += handler;
                }
            }
        }

        internal virtual CheckBox chkDDomainLocal
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._chkDDomainLocal;
            }
            [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.chkDDomainLocal_CheckedChanged);
                if (this._chkDDomainLocal != null)
                {
                    this._chkDDomainLocal.CheckedChanged -= handler;
                }
                this._chkDDomainLocal = value;
                if (this._chkDDomainLocal != null)
                {
                    this._chkDDomainLocal.CheckedChanged += handler;
                }
            }
        }

        internal virtual CheckBox chkDGlobal
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._chkDGlobal;
            }
            [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.chkDGlobal_CheckedChanged);
                if (this._chkDGlobal != null)
                {
                    this._chkDGlobal.CheckedChanged -= handler;
                }
                this._chkDGlobal = value;
                if (this._chkDGlobal != null)
                {
                    this._chkDGlobal.CheckedChanged += handler;
                }
            }
        }

        internal virtual CheckBox chkDUniversal
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._chkDUniversal;
            }
            [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.chkDUniversal_CheckedChanged);
                if (this._chkDUniversal != null)
                {
                    this._chkDUniversal.CheckedChanged -= handler;
                }
                this._chkDUniversal = value;
                if (this._chkDUniversal != null)
                {
                    this._chkDUniversal.CheckedChanged += handler;
                }
            }
        }

        internal virtual CheckBox chkNested
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._chkNested;
            }
            [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._chkNested = value;
            }
        }

        internal virtual CheckBox chkSDomainLocal
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._chkSDomainLocal;
            }
            [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.chkSDomainLocal_CheckedChanged);
                if (this._chkSDomainLocal != null)
                {
                    this._chkSDomainLocal.CheckedChanged -= handler;
                }
                this._chkSDomainLocal = value;
                if (this._chkSDomainLocal != null)
                {
                    this._chkSDomainLocal.CheckedChanged += handler;
                }
            }
        }

        internal virtual CheckBox chkSGlobal
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._chkSGlobal;
            }
            [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.chkSGlobal_CheckedChanged);
                if (this._chkSGlobal != null)
                {
                    this._chkSGlobal.CheckedChanged -= handler;
                }
                this._chkSGlobal = value;
                if (this._chkSGlobal != null)
                {
                    this._chkSGlobal.CheckedChanged += handler;
                }
            }
        }

        internal virtual CheckBox chkSUniversal
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._chkSUniversal;
            }
            [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.chkSUniversal_CheckedChanged);
                if (this._chkSUniversal != null)
                {
                    this._chkSUniversal.CheckedChanged -= handler;
                }
                this._chkSUniversal = value;
                if (this._chkSUniversal != null)
                {
                    this._chkSUniversal.CheckedChanged += handler;
                }
            }
        }

        public bool DisplayNestedGroupsOption
        {
            get
            {
                return this.chkNested.Visible;
            }
            set
            {
                this.chkNested.Visible = value;
            }
        }

        public bool DomainLocalDistributionGroups
        {
            get
            {
                return this.chkDDomainLocal.Checked;
            }
            set
            {
                this.chkDDomainLocal.Checked = value;
            }
        }

        public bool DomainLocalDistributionGroupsEnabled
        {
            get
            {
                return this.chkDDomainLocal.Enabled;
            }
            set
            {
                this.chkDDomainLocal.Enabled = value;
            }
        }

        public bool DomainLocalSecurityGroups
        {
            get
            {
                return this.chkSDomainLocal.Checked;
            }
            set
            {
                this.chkSDomainLocal.Checked = value;
            }
        }

        public bool DomainLocalSecurityGroupsEnabled
        {
            get
            {
                return this.chkSDomainLocal.Enabled;
            }
            set
            {
                this.chkSDomainLocal.Enabled = value;
            }
        }

        public bool GlobalDistributionGroups
        {
            get
            {
                return this.chkDGlobal.Checked;
            }
            set
            {
                this.chkDGlobal.Checked = value;
            }
        }

        public bool GlobalDistributionGroupsEnabled
        {
            get
            {
                return this.chkDGlobal.Enabled;
            }
            set
            {
                this.chkDGlobal.Enabled = value;
            }
        }

        public bool GlobalSecurityGroups
        {
            get
            {
                return this.chkSGlobal.Checked;
            }
            set
            {
                this.chkSGlobal.Checked = value;
            }
        }

        public bool GlobalSecurityGroupsEnabled
        {
            get
            {
                return this.chkSGlobal.Enabled;
            }
            set
            {
                this.chkSGlobal.Enabled = value;
            }
        }

        public bool IncludeNested
        {
            get
            {
                return this.chkNested.Checked;
            }
            set
            {
                this.chkNested.Checked = value;
            }
        }

        internal virtual GroupBox GroupBox1
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._GroupBox1;
            }
            [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._GroupBox1 = value;
            }
        }

        internal virtual GroupBox GroupBox2
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._GroupBox2;
            }
            [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._GroupBox2 = value;
            }
        }

        internal virtual ListBox lbGroups
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._lbGroups;
            }
            [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._lbGroups = value;
            }
        }

        public Hashtable SelectedGroups
        {
            get
            {
                return this._selectedGroups;
            }
        }

        public string Title
        {
            get
            {
                return this.Text;
            }
            set
            {
                this.Text = value;
            }
        }

        internal virtual ToolTip ToolTip1
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._ToolTip1;
            }
            [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._ToolTip1 = value;
            }
        }

        public bool UniversalDistributionGroups
        {
            get
            {
                return this.chkDUniversal.Checked;
            }
            set
            {
                this.chkDUniversal.Checked = value;
            }
        }

        public bool UniversalDistributionGroupsEnabled
        {
            get
            {
                return this.chkDUniversal.Enabled;
            }
            set
            {
                this.chkDUniversal.Enabled = value;
            }
        }

        public bool UniversalSecurityGroups
        {
            get
            {
                return this.chkSUniversal.Checked;
            }
            set
            {
                this.chkSUniversal.Checked = value;
            }
        }

        public bool UniversalSecurityGroupsEnabled
        {
            get
            {
                return this.chkSUniversal.Enabled;
            }
            set
            {
                this.chkSUniversal.Enabled = value;
            }
        }

        // Fields
        private IContainer components;
        [AccessedThroughProperty("bttnCancel")]
        private Button _bttnCancel;
        [AccessedThroughProperty("bttnOK")]
        private Button _bttnOK;
        [AccessedThroughProperty("chkDDomainLocal")]
        private CheckBox _chkDDomainLocal;
        [AccessedThroughProperty("chkDGlobal")]
        private CheckBox _chkDGlobal;
        [AccessedThroughProperty("chkDUniversal")]
        private CheckBox _chkDUniversal;
        [AccessedThroughProperty("chkNested")]
        private CheckBox _chkNested;
        [AccessedThroughProperty("chkSDomainLocal")]
        private CheckBox _chkSDomainLocal;
        [AccessedThroughProperty("chkSGlobal")]
        private CheckBox _chkSGlobal;
        [AccessedThroughProperty("chkSUniversal")]
        private CheckBox _chkSUniversal;
        [AccessedThroughProperty("GroupBox1")]
        private GroupBox _GroupBox1;
        [AccessedThroughProperty("GroupBox2")]
        private GroupBox _GroupBox2;
        [AccessedThroughProperty("lbGroups")]
        private ListBox _lbGroups;
        [AccessedThroughProperty("ToolTip1")]
        private ToolTip _ToolTip1;
        private Hashtable _selectedGroups;
        private Hashtable groups;
        private string strDomain;
    }
}
