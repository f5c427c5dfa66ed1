using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace PasswordControl
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class frmBulkPasswordControl : System.Windows.Forms.Form
	{
		//Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBulkPasswordControl));
			this.MenuStrip1 = new System.Windows.Forms.MenuStrip();
			this.FileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.OpenLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.BulkSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.CloseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.UsersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.FromOUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.FromQueryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.FromGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.RemoveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.RemoveAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.RefreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dgvUsers = new System.Windows.Forms.DataGridView();
			this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
			this.grpAccountControl = new System.Windows.Forms.GroupBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.bttnGenerate = new System.Windows.Forms.Button();
			this.bttnSetPassword = new System.Windows.Forms.Button();
			this.bttnMustChange = new System.Windows.Forms.Button();
			this.bttnUnlock = new System.Windows.Forms.Button();
			this.bttnEnable = new System.Windows.Forms.Button();
			this.bttnDisable = new System.Windows.Forms.Button();
			this.bttnBulkModify = new System.Windows.Forms.Button();
			this.sbStatus = new System.Windows.Forms.StatusBar();
			this.MenuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dgvUsers).BeginInit();
			this.grpAccountControl.SuspendLayout();
			this.SuspendLayout();
			//
			//MenuStrip1
			//
			this.MenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.FileToolStripMenuItem,
				this.UsersToolStripMenuItem
			});
			this.MenuStrip1.Location = new System.Drawing.Point(0, 0);
			this.MenuStrip1.Name = "MenuStrip1";
			this.MenuStrip1.Size = new System.Drawing.Size(744, 24);
			this.MenuStrip1.TabIndex = 0;
			this.MenuStrip1.Text = "MenuStrip1";
			//
			//FileToolStripMenuItem
			//
			this.FileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.OpenLogToolStripMenuItem,
				this.BulkSettingsToolStripMenuItem,
				this.ToolStripSeparator1,
				this.CloseToolStripMenuItem
			});
			this.FileToolStripMenuItem.Name = "FileToolStripMenuItem";
			this.FileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.FileToolStripMenuItem.Text = "&File";
			//
			//OpenLogToolStripMenuItem
			//
			this.OpenLogToolStripMenuItem.Image = My.Resources.Resources.server_document;
			this.OpenLogToolStripMenuItem.Name = "OpenLogToolStripMenuItem";
			this.OpenLogToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
			this.OpenLogToolStripMenuItem.Text = "Open Results Log...";
			//
			//BulkSettingsToolStripMenuItem
			//
			this.BulkSettingsToolStripMenuItem.Image = My.Resources.Resources.gear;
			this.BulkSettingsToolStripMenuItem.Name = "BulkSettingsToolStripMenuItem";
			this.BulkSettingsToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
			this.BulkSettingsToolStripMenuItem.Text = "Bulk Settings...";
			//
			//ToolStripSeparator1
			//
			this.ToolStripSeparator1.Name = "ToolStripSeparator1";
			this.ToolStripSeparator1.Size = new System.Drawing.Size(197, 6);
			//
			//CloseToolStripMenuItem
			//
			this.CloseToolStripMenuItem.Name = "CloseToolStripMenuItem";
			this.CloseToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
			this.CloseToolStripMenuItem.Text = "&Close";
			//
			//UsersToolStripMenuItem
			//
			this.UsersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.FromOUToolStripMenuItem,
				this.FromQueryToolStripMenuItem,
				this.FromGroupToolStripMenuItem,
				this.ToolStripSeparator2,
				this.RemoveToolStripMenuItem,
				this.RemoveAllToolStripMenuItem,
				this.RefreshToolStripMenuItem
			});
			this.UsersToolStripMenuItem.Name = "UsersToolStripMenuItem";
			this.UsersToolStripMenuItem.Size = new System.Drawing.Size(47, 20);
			this.UsersToolStripMenuItem.Text = "&Users";
			//
			//FromOUToolStripMenuItem
			//
			this.FromOUToolStripMenuItem.Image = My.Resources.Resources.folder;
			this.FromOUToolStripMenuItem.Name = "FromOUToolStripMenuItem";
			this.FromOUToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
			this.FromOUToolStripMenuItem.Text = "Add From OU...";
			//
			//FromQueryToolStripMenuItem
			//
			this.FromQueryToolStripMenuItem.Image = My.Resources.Resources.find;
			this.FromQueryToolStripMenuItem.Name = "FromQueryToolStripMenuItem";
			this.FromQueryToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
			this.FromQueryToolStripMenuItem.Text = "Add From Query...";
			//
			//FromGroupToolStripMenuItem
			//
			this.FromGroupToolStripMenuItem.Image = My.Resources.Resources.users2;
			this.FromGroupToolStripMenuItem.Name = "FromGroupToolStripMenuItem";
			this.FromGroupToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
			this.FromGroupToolStripMenuItem.Text = "Add From Group...";
			//
			//ToolStripSeparator2
			//
			this.ToolStripSeparator2.Name = "ToolStripSeparator2";
			this.ToolStripSeparator2.Size = new System.Drawing.Size(197, 6);
			//
			//RemoveToolStripMenuItem
			//
			this.RemoveToolStripMenuItem.Name = "RemoveToolStripMenuItem";
			this.RemoveToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
			this.RemoveToolStripMenuItem.Text = "Remove Selected";
			//
			//RemoveAllToolStripMenuItem
			//
			this.RemoveAllToolStripMenuItem.Name = "RemoveAllToolStripMenuItem";
			this.RemoveAllToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
			this.RemoveAllToolStripMenuItem.Text = "Remove All";
			//
			//RefreshToolStripMenuItem
			//
			this.RefreshToolStripMenuItem.Name = "RefreshToolStripMenuItem";
			this.RefreshToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
			this.RefreshToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
			this.RefreshToolStripMenuItem.Text = "Refresh";
			//
			//dgvUsers
			//
			this.dgvUsers.AllowUserToAddRows = false;
			this.dgvUsers.AllowUserToDeleteRows = false;
			this.dgvUsers.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.dgvUsers.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvUsers.Location = new System.Drawing.Point(0, 24);
			this.dgvUsers.Name = "dgvUsers";
			this.dgvUsers.ReadOnly = true;
			this.dgvUsers.RowHeadersVisible = false;
			this.dgvUsers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvUsers.Size = new System.Drawing.Size(744, 346);
			this.dgvUsers.TabIndex = 1;
			//
			//ImageList1
			//
			this.ImageList1.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("ImageList1.ImageStream");
			this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.ImageList1.Images.SetKeyName(0, "");
			this.ImageList1.Images.SetKeyName(1, "");
			this.ImageList1.Images.SetKeyName(2, "");
			//
			//grpAccountControl
			//
			this.grpAccountControl.Controls.Add(this.Label1);
			this.grpAccountControl.Controls.Add(this.txtPassword);
			this.grpAccountControl.Controls.Add(this.bttnGenerate);
			this.grpAccountControl.Controls.Add(this.bttnSetPassword);
			this.grpAccountControl.Controls.Add(this.bttnMustChange);
			this.grpAccountControl.Controls.Add(this.bttnUnlock);
			this.grpAccountControl.Controls.Add(this.bttnEnable);
			this.grpAccountControl.Controls.Add(this.bttnDisable);
			this.grpAccountControl.Controls.Add(this.bttnBulkModify);
			this.grpAccountControl.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.grpAccountControl.Location = new System.Drawing.Point(0, 370);
			this.grpAccountControl.Name = "grpAccountControl";
			this.grpAccountControl.Size = new System.Drawing.Size(744, 84);
			this.grpAccountControl.TabIndex = 2;
			this.grpAccountControl.TabStop = false;
			this.grpAccountControl.Text = "Account Control (all listed users)";
			//
			//Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Location = new System.Drawing.Point(9, 22);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(80, 13);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "New password:";
			//
			//txtPassword
			//
			this.txtPassword.Location = new System.Drawing.Point(100, 19);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(200, 20);
			this.txtPassword.TabIndex = 1;
			//
			//bttnGenerate
			//
			this.bttnGenerate.Location = new System.Drawing.Point(306, 17);
			this.bttnGenerate.Name = "bttnGenerate";
			this.bttnGenerate.Size = new System.Drawing.Size(75, 23);
			this.bttnGenerate.TabIndex = 2;
			this.bttnGenerate.Text = "&Generate";
			this.bttnGenerate.UseVisualStyleBackColor = true;
			//
			//bttnSetPassword
			//
			this.bttnSetPassword.Enabled = false;
			this.bttnSetPassword.Location = new System.Drawing.Point(387, 17);
			this.bttnSetPassword.Name = "bttnSetPassword";
			this.bttnSetPassword.Size = new System.Drawing.Size(110, 23);
			this.bttnSetPassword.TabIndex = 3;
			this.bttnSetPassword.Text = "&Set Password";
			this.bttnSetPassword.UseVisualStyleBackColor = true;
			//
			//bttnMustChange
			//
			this.bttnMustChange.Enabled = false;
			this.bttnMustChange.Location = new System.Drawing.Point(12, 50);
			this.bttnMustChange.Name = "bttnMustChange";
			this.bttnMustChange.Size = new System.Drawing.Size(170, 23);
			this.bttnMustChange.TabIndex = 4;
			this.bttnMustChange.Text = "&Must Change at Next Logon";
			this.bttnMustChange.UseVisualStyleBackColor = true;
			//
			//bttnUnlock
			//
			this.bttnUnlock.Enabled = false;
			this.bttnUnlock.Location = new System.Drawing.Point(188, 50);
			this.bttnUnlock.Name = "bttnUnlock";
			this.bttnUnlock.Size = new System.Drawing.Size(75, 23);
			this.bttnUnlock.TabIndex = 5;
			this.bttnUnlock.Text = "&Unlock";
			this.bttnUnlock.UseVisualStyleBackColor = true;
			//
			//bttnEnable
			//
			this.bttnEnable.Enabled = false;
			this.bttnEnable.Location = new System.Drawing.Point(269, 50);
			this.bttnEnable.Name = "bttnEnable";
			this.bttnEnable.Size = new System.Drawing.Size(75, 23);
			this.bttnEnable.TabIndex = 6;
			this.bttnEnable.Text = "&Enable";
			this.bttnEnable.UseVisualStyleBackColor = true;
			//
			//bttnDisable
			//
			this.bttnDisable.Enabled = false;
			this.bttnDisable.Location = new System.Drawing.Point(350, 50);
			this.bttnDisable.Name = "bttnDisable";
			this.bttnDisable.Size = new System.Drawing.Size(75, 23);
			this.bttnDisable.TabIndex = 7;
			this.bttnDisable.Text = "&Disable";
			this.bttnDisable.UseVisualStyleBackColor = true;
			//
			//bttnBulkModify
			//
			this.bttnBulkModify.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.bttnBulkModify.Enabled = false;
			this.bttnBulkModify.Location = new System.Drawing.Point(622, 50);
			this.bttnBulkModify.Name = "bttnBulkModify";
			this.bttnBulkModify.Size = new System.Drawing.Size(110, 23);
			this.bttnBulkModify.TabIndex = 8;
			this.bttnBulkModify.Text = "Bulk &Modify...";
			this.bttnBulkModify.UseVisualStyleBackColor = true;
			//
			//sbStatus
			//
			this.sbStatus.Location = new System.Drawing.Point(0, 454);
			this.sbStatus.Name = "sbStatus";
			this.sbStatus.Size = new System.Drawing.Size(744, 18);
			this.sbStatus.TabIndex = 3;
			//
			//frmBulkPasswordControl
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(744, 472);
			this.Controls.Add(this.dgvUsers);
			this.Controls.Add(this.grpAccountControl);
			this.Controls.Add(this.sbStatus);
			this.Controls.Add(this.MenuStrip1);
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.MainMenuStrip = this.MenuStrip1;
			this.MinimumSize = new System.Drawing.Size(560, 300);
			this.Name = "frmBulkPasswordControl";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Bulk Password Control";
			this.MenuStrip1.ResumeLayout(false);
			this.MenuStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.dgvUsers).EndInit();
			this.grpAccountControl.ResumeLayout(false);
			this.grpAccountControl.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.MenuStrip _MenuStrip1;
		internal virtual System.Windows.Forms.MenuStrip MenuStrip1
		{
			get { return _MenuStrip1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _MenuStrip1 = value; }
		}

		private System.Windows.Forms.ToolStripMenuItem _FileToolStripMenuItem;
		internal virtual System.Windows.Forms.ToolStripMenuItem FileToolStripMenuItem
		{
			get { return _FileToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _FileToolStripMenuItem = value; }
		}

		private System.Windows.Forms.ToolStripMenuItem _OpenLogToolStripMenuItem;
		internal virtual System.Windows.Forms.ToolStripMenuItem OpenLogToolStripMenuItem
		{
			get { return _OpenLogToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_OpenLogToolStripMenuItem != null) {
					_OpenLogToolStripMenuItem.Click -= OpenLogToolStripMenuItem_Click;
				}
				_OpenLogToolStripMenuItem = value;
				if (_OpenLogToolStripMenuItem != null) {
					_OpenLogToolStripMenuItem.Click += OpenLogToolStripMenuItem_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _BulkSettingsToolStripMenuItem;
		internal virtual System.Windows.Forms.ToolStripMenuItem BulkSettingsToolStripMenuItem
		{
			get { return _BulkSettingsToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_BulkSettingsToolStripMenuItem != null) {
					_BulkSettingsToolStripMenuItem.Click -= BulkSettingsToolStripMenuItem_Click;
				}
				_BulkSettingsToolStripMenuItem = value;
				if (_BulkSettingsToolStripMenuItem != null) {
					_BulkSettingsToolStripMenuItem.Click += BulkSettingsToolStripMenuItem_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator1;
		internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator1
		{
			get { return _ToolStripSeparator1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ToolStripSeparator1 = value; }
		}

		private System.Windows.Forms.ToolStripMenuItem _CloseToolStripMenuItem;
		internal virtual System.Windows.Forms.ToolStripMenuItem CloseToolStripMenuItem
		{
			get { return _CloseToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_CloseToolStripMenuItem != null) {
					_CloseToolStripMenuItem.Click -= CloseToolStripMenuItem_Click;
				}
				_CloseToolStripMenuItem = value;
				if (_CloseToolStripMenuItem != null) {
					_CloseToolStripMenuItem.Click += CloseToolStripMenuItem_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _UsersToolStripMenuItem;
		internal virtual System.Windows.Forms.ToolStripMenuItem UsersToolStripMenuItem
		{
			get { return _UsersToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UsersToolStripMenuItem = value; }
		}

		private System.Windows.Forms.ToolStripMenuItem _FromOUToolStripMenuItem;
		internal virtual System.Windows.Forms.ToolStripMenuItem FromOUToolStripMenuItem
		{
			get { return _FromOUToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_FromOUToolStripMenuItem != null) {
					_FromOUToolStripMenuItem.Click -= FromOUToolStripMenuItem_Click;
				}
				_FromOUToolStripMenuItem = value;
				if (_FromOUToolStripMenuItem != null) {
					_FromOUToolStripMenuItem.Click += FromOUToolStripMenuItem_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _FromQueryToolStripMenuItem;
		internal virtual System.Windows.Forms.ToolStripMenuItem FromQueryToolStripMenuItem
		{
			get { return _FromQueryToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_FromQueryToolStripMenuItem != null) {
					_FromQueryToolStripMenuItem.Click -= FromQueryToolStripMenuItem_Click;
				}
				_FromQueryToolStripMenuItem = value;
				if (_FromQueryToolStripMenuItem != null) {
					_FromQueryToolStripMenuItem.Click += FromQueryToolStripMenuItem_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _FromGroupToolStripMenuItem;
		internal virtual System.Windows.Forms.ToolStripMenuItem FromGroupToolStripMenuItem
		{
			get { return _FromGroupToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_FromGroupToolStripMenuItem != null) {
					_FromGroupToolStripMenuItem.Click -= FromGroupToolStripMenuItem_Click;
				}
				_FromGroupToolStripMenuItem = value;
				if (_FromGroupToolStripMenuItem != null) {
					_FromGroupToolStripMenuItem.Click += FromGroupToolStripMenuItem_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator2;
		internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator2
		{
			get { return _ToolStripSeparator2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ToolStripSeparator2 = value; }
		}

		private System.Windows.Forms.ToolStripMenuItem _RemoveToolStripMenuItem;
		internal virtual System.Windows.Forms.ToolStripMenuItem RemoveToolStripMenuItem
		{
			get { return _RemoveToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_RemoveToolStripMenuItem != null) {
					_RemoveToolStripMenuItem.Click -= RemoveToolStripMenuItem_Click;
				}
				_RemoveToolStripMenuItem = value;
				if (_RemoveToolStripMenuItem != null) {
					_RemoveToolStripMenuItem.Click += RemoveToolStripMenuItem_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _RemoveAllToolStripMenuItem;
		internal virtual System.Windows.Forms.ToolStripMenuItem RemoveAllToolStripMenuItem
		{
			get { return _RemoveAllToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_RemoveAllToolStripMenuItem != null) {
					_RemoveAllToolStripMenuItem.Click -= RemoveAllToolStripMenuItem_Click;
				}
				_RemoveAllToolStripMenuItem = value;
				if (_RemoveAllToolStripMenuItem != null) {
					_RemoveAllToolStripMenuItem.Click += RemoveAllToolStripMenuItem_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _RefreshToolStripMenuItem;
		internal virtual System.Windows.Forms.ToolStripMenuItem RefreshToolStripMenuItem
		{
			get { return _RefreshToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_RefreshToolStripMenuItem != null) {
					_RefreshToolStripMenuItem.Click -= RefreshToolStripMenuItem_Click;
				}
				_RefreshToolStripMenuItem = value;
				if (_RefreshToolStripMenuItem != null) {
					_RefreshToolStripMenuItem.Click += RefreshToolStripMenuItem_Click;
				}
			}
		}

		private System.Windows.Forms.DataGridView _dgvUsers;
		internal virtual System.Windows.Forms.DataGridView dgvUsers
		{
			get { return _dgvUsers; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_dgvUsers != null) {
					_dgvUsers.DataBindingComplete -= dgvUsers_DataBindingComplete;
				}
				_dgvUsers = value;
				if (_dgvUsers != null) {
					_dgvUsers.DataBindingComplete += dgvUsers_DataBindingComplete;
				}
			}
		}

		private System.Windows.Forms.ImageList _ImageList1;
		internal virtual System.Windows.Forms.ImageList ImageList1
		{
			get { return _ImageList1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ImageList1 = value; }
		}

		private System.Windows.Forms.GroupBox _grpAccountControl;
		internal virtual System.Windows.Forms.GroupBox grpAccountControl
		{
			get { return _grpAccountControl; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _grpAccountControl = value; }
		}

		private System.Windows.Forms.Label _Label1;
		internal virtual System.Windows.Forms.Label Label1
		{
			get { return _Label1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label1 = value; }
		}

		private System.Windows.Forms.TextBox _txtPassword;
		internal virtual System.Windows.Forms.TextBox txtPassword
		{
			get { return _txtPassword; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_txtPassword != null) {
					_txtPassword.TextChanged -= txtPassword_TextChanged;
				}
				_txtPassword = value;
				if (_txtPassword != null) {
					_txtPassword.TextChanged += txtPassword_TextChanged;
				}
			}
		}

		private System.Windows.Forms.Button _bttnGenerate;
		internal virtual System.Windows.Forms.Button bttnGenerate
		{
			get { return _bttnGenerate; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_bttnGenerate != null) {
					_bttnGenerate.Click -= bttnGenerate_Click;
				}
				_bttnGenerate = value;
				if (_bttnGenerate != null) {
					_bttnGenerate.Click += bttnGenerate_Click;
				}
			}
		}

		private System.Windows.Forms.Button _bttnSetPassword;
		internal virtual System.Windows.Forms.Button bttnSetPassword
		{
			get { return _bttnSetPassword; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_bttnSetPassword != null) {
					_bttnSetPassword.Click -= bttnSetPassword_Click;
				}
				_bttnSetPassword = value;
				if (_bttnSetPassword != null) {
					_bttnSetPassword.Click += bttnSetPassword_Click;
				}
			}
		}

		private System.Windows.Forms.Button _bttnMustChange;
		internal virtual System.Windows.Forms.Button bttnMustChange
		{
			get { return _bttnMustChange; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_bttnMustChange != null) {
					_bttnMustChange.Click -= bttnMustChange_Click;
				}
				_bttnMustChange = value;
				if (_bttnMustChange != null) {
					_bttnMustChange.Click += bttnMustChange_Click;
				}
			}
		}

		private System.Windows.Forms.Button _bttnUnlock;
		internal virtual System.Windows.Forms.Button bttnUnlock
		{
			get { return _bttnUnlock; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_bttnUnlock != null) {
					_bttnUnlock.Click -= bttnUnlock_Click;
				}
				_bttnUnlock = value;
				if (_bttnUnlock != null) {
					_bttnUnlock.Click += bttnUnlock_Click;
				}
			}
		}

		private System.Windows.Forms.Button _bttnEnable;
		internal virtual System.Windows.Forms.Button bttnEnable
		{
			get { return _bttnEnable; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_bttnEnable != null) {
					_bttnEnable.Click -= bttnEnable_Click;
				}
				_bttnEnable = value;
				if (_bttnEnable != null) {
					_bttnEnable.Click += bttnEnable_Click;
				}
			}
		}

		private System.Windows.Forms.Button _bttnDisable;
		internal virtual System.Windows.Forms.Button bttnDisable
		{
			get { return _bttnDisable; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_bttnDisable != null) {
					_bttnDisable.Click -= bttnDisable_Click;
				}
				_bttnDisable = value;
				if (_bttnDisable != null) {
					_bttnDisable.Click += bttnDisable_Click;
				}
			}
		}

		private System.Windows.Forms.Button _bttnBulkModify;
		internal virtual System.Windows.Forms.Button bttnBulkModify
		{
			get { return _bttnBulkModify; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_bttnBulkModify != null) {
					_bttnBulkModify.Click -= bttnBulkModify_Click;
				}
				_bttnBulkModify = value;
				if (_bttnBulkModify != null) {
					_bttnBulkModify.Click += bttnBulkModify_Click;
				}
			}
		}

		private System.Windows.Forms.StatusBar _sbStatus;
		internal virtual System.Windows.Forms.StatusBar sbStatus
		{
			get { return _sbStatus; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _sbStatus = value; }
		}
	}
}
