/*
 * Main window for finding one directory user in a chosen domain, then setting that user's
 * password, enabling, disabling or unlocking the account, and toggling its account option flags.
 * On load, settings decide which controls and menus appear, and the domain menu is built. Each
 * change of dnsDomainName re-runs the user lookup and the button-state check. Typing a name arms
 * Timer1, and after a short pause, on leaving the box, on Enter or after a search, FetchUser loads
 * wsUser and FillInfoDisplay draws it in the tree. SetStatus then enables the action buttons from
 * wsUser and the password length. wsUser is the state every action handler shares: null means no
 * user is loaded, and each change it makes is written to the directory and logged through
 * Common.LogEntry.
 */
using System;
using System.IO;
using System.Data;
using System.DirectoryServices;
using System.Windows.Forms;
using System.Xml;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Impersonation;

namespace PasswordControl
{
	public partial class frmPasswordControl : System.Windows.Forms.Form
	{
		/// <summary>
		/// Designer container that owns the tooltip, image list and timer; Dispose releases it
		/// along with the form.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The loaded user. It is set back to null at the start of every lookup and by reset, so it
		/// only holds a user that the last lookup found; the action buttons rely on SetStatus
		/// having disabled them while it is null.
		/// </summary>
		private LorsaRixADUser wsUser = null;
		/// <summary>
		/// Backing value for dnsDomainName. Methods that only need the name read this field, so the
		/// setter's side effects run only on assignment through the property.
		/// </summary>
		private string _dnsDomainName;
		private string DomainList;
		/// <summary>
		/// When true, leaving the name box skips the lookup, and MinPasswordLength walks up from
		/// the user's container instead of reading the domain root. Any edit of the name box and
		/// reset set it back to false.
		/// </summary>
		private bool isAdvancedSearch;
		/// <summary>
		/// Time of the latest keystroke in the name box; Timer1_Tick measures the pause from here.
		/// </summary>
		private DateTime lastEdit;
		/// <summary>
		/// Attribute name to display label map, built from the PropertiesToLoad settings XML. Keys
		/// pick the attributes shown in the tree and in search result columns; values are the
		/// labels shown beside them.
		/// </summary>
		private NameValueCollection PropertiesToLoad;
		/// <summary>
		/// Button style currently applied to the form's controls; changeStyle updates it only when
		/// it also saves the setting.
		/// </summary>
		protected internal FlatStyle AppStyle;
		/// <summary>
		/// Helper behind Connect As; its CanRevert result is used throughout to tell whether an
		/// alternate logon is active.
		/// </summary>
		private ImpersonationUI impUI = new ImpersonationUI();
		/// <summary>
		/// Mirrors the menu check mark and the saved setting; when true, a completed password
		/// change clears the form for the next user.
		/// </summary>
		private bool ResetAfterPasswordChange;

		/// <summary>
		/// Zero means no cached value, and MinPasswordLength then reads the policy from the domain
		/// root; the dnsDomainName setter clears it on every domain switch.
		/// </summary>
		private short _minPasswordLength;
		/// <summary>
		/// Name of the domain the current logon belongs to; it replaces a DefaultDomain setting of
		/// "*".
		/// </summary>
		private string userDomain;
		private string latestVersion = "";

		/// <summary>
		/// Switching the working domain has side effects: the status bar text changes, the cached
		/// minimum length is cleared, and the name currently in the box is looked up again in the
		/// new domain before the buttons are re-evaluated. Every domain menu action goes through
		/// this setter, so each assignment can cause a directory lookup.
		/// </summary>
		public string dnsDomainName
		{
			get { return _dnsDomainName; }
			set
			{
				_dnsDomainName = value;
				sbStatus.Text = "Connected to " + dnsDomainName;
				// Cleared before FetchUser and SetStatus so the button check does not use the
				// previous domain's policy.
				_minPasswordLength = 0;
				FetchUser();
				SetStatus();
			}
		}

		/// <summary>
		/// The single-threaded apartment is required by Windows Forms and the COM-based directory
		/// calls; the form instance comes from the project's default form collection.
		/// </summary>
		[STAThread]
		public static void Main()
		{
			Application.Run(My.MyProject.Forms.frmPasswordControl);
		}

		#region " Windows Form Designer generated code "

		/// <summary>
		/// Load is attached before InitializeComponent builds the controls, so
		/// frmPasswordControl_Load runs once the form is first shown.
		/// </summary>
		public frmPasswordControl() : base()
		{
			Load += frmPasswordControl_Load;

			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only on an explicit Dispose, not when a finalizer is
			// running.
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		[System.Diagnostics.DebuggerStepThrough()] private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPasswordControl));
			this.txtUserName = new System.Windows.Forms.TextBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.bttnChange = new System.Windows.Forms.Button();
			this.bttnEnable = new System.Windows.Forms.Button();
			this.chkForceChange = new System.Windows.Forms.CheckBox();
			this.bttnExit = new System.Windows.Forms.Button();
			this.sbStatus = new System.Windows.Forms.StatusBar();
			this.bttnDisable = new System.Windows.Forms.Button();
			this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.bttnGenerate = new System.Windows.Forms.Button();
			this.bttnFind = new System.Windows.Forms.Button();
			this.Panel1 = new System.Windows.Forms.Panel();
			this.picHelpUserName = new System.Windows.Forms.PictureBox();
			this.chkAccountIsLocked = new System.Windows.Forms.CheckBox();
			this.MenuStrip1 = new System.Windows.Forms.MenuStrip();
			this.FileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ConnectAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ConnectAsSelfToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.DomainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.BreakToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
			this.OtherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SearchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.StyleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PopupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.StandardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SystemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.FlatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.LayoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.DefaultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.CurrentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.DomainListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PropertiesToLoadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PasswordGenerationOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.ResetAfterPasswordChangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ForcePasswordChangeAtLogonDefaultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.CheckedByDefaultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.UncheckedByDefaultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.BulkPasswordControlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.ExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AccountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.UserMustChangePasswordAtNextLogonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.UserCannotChangePasswordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PasswordNeverExpiresToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.StorePasswordUsingReversibleEncryptionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AccountIsDisabledToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SmartCardIsRequiredForInteractiveLogonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AccountIsTrustedForDelegationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AccountIsSensitiveAndCannotBeDelegatedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.UseDESEncryptionTypesForThisAccountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.DoNotRequireKerberosPreauthenticationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.HelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.DomainPolicyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ContentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuUserImage = new System.Windows.Forms.ToolStripMenuItem();
			this.tvInfoDisplay = new System.Windows.Forms.TreeView();
			this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
			this.Timer1 = new System.Windows.Forms.Timer(this.components);
			this.BackgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			this.Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)picHelpUserName).BeginInit();
			this.MenuStrip1.SuspendLayout();
			this.SuspendLayout();
			//
			//txtUserName
			//
			this.txtUserName.Location = new System.Drawing.Point(11, 53);
			this.txtUserName.Name = "txtUserName";
			this.txtUserName.Size = new System.Drawing.Size(182, 20);
			this.txtUserName.TabIndex = 0;
			//
			//Label1
			//
			this.Label1.Location = new System.Drawing.Point(9, 37);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(131, 13);
			this.Label1.TabIndex = 1;
			this.Label1.Text = "Username:";
			//
			//Label2
			//
			this.Label2.Location = new System.Drawing.Point(8, 90);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(184, 16);
			this.Label2.TabIndex = 3;
			this.Label2.Text = "Password:";
			//
			//txtPassword
			//
			this.txtPassword.Location = new System.Drawing.Point(10, 109);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(183, 20);
			this.txtPassword.TabIndex = 2;
			//
			//bttnChange
			//
			this.bttnChange.BackColor = System.Drawing.SystemColors.Control;
			this.bttnChange.Enabled = false;
			this.bttnChange.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.bttnChange.Location = new System.Drawing.Point(9, 141);
			this.bttnChange.Name = "bttnChange";
			this.bttnChange.Size = new System.Drawing.Size(208, 23);
			this.bttnChange.TabIndex = 5;
			this.bttnChange.Text = "&Change Password";
			this.bttnChange.UseVisualStyleBackColor = false;
			//
			//bttnEnable
			//
			this.bttnEnable.BackColor = System.Drawing.SystemColors.Control;
			this.bttnEnable.Enabled = false;
			this.bttnEnable.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.bttnEnable.Location = new System.Drawing.Point(9, 173);
			this.bttnEnable.Name = "bttnEnable";
			this.bttnEnable.Size = new System.Drawing.Size(96, 23);
			this.bttnEnable.TabIndex = 6;
			this.bttnEnable.Text = "&Enable Account";
			this.bttnEnable.UseVisualStyleBackColor = false;
			//
			//chkForceChange
			//
			this.chkForceChange.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.chkForceChange.Checked = true;
			this.chkForceChange.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkForceChange.Location = new System.Drawing.Point(225, 196);
			this.chkForceChange.Name = "chkForceChange";
			this.chkForceChange.Size = new System.Drawing.Size(112, 32);
			this.chkForceChange.TabIndex = 8;
			this.chkForceChange.Text = "Force Password Change at Logon";
			//
			//bttnExit
			//
			this.bttnExit.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.bttnExit.BackColor = System.Drawing.SystemColors.Control;
			this.bttnExit.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.bttnExit.Location = new System.Drawing.Point(374, 205);
			this.bttnExit.Name = "bttnExit";
			this.bttnExit.Size = new System.Drawing.Size(75, 23);
			this.bttnExit.TabIndex = 9;
			this.bttnExit.Text = "E&xit";
			this.bttnExit.UseVisualStyleBackColor = false;
			//
			//sbStatus
			//
			this.sbStatus.Location = new System.Drawing.Point(0, 239);
			this.sbStatus.Name = "sbStatus";
			this.sbStatus.Size = new System.Drawing.Size(458, 16);
			this.sbStatus.TabIndex = 9;
			//
			//bttnDisable
			//
			this.bttnDisable.BackColor = System.Drawing.SystemColors.Control;
			this.bttnDisable.Enabled = false;
			this.bttnDisable.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.bttnDisable.Location = new System.Drawing.Point(113, 173);
			this.bttnDisable.Name = "bttnDisable";
			this.bttnDisable.Size = new System.Drawing.Size(104, 23);
			this.bttnDisable.TabIndex = 7;
			this.bttnDisable.Text = "&Disable Account";
			this.bttnDisable.UseVisualStyleBackColor = false;
			//
			//ToolTip1
			//
            this.ToolTip1.AutomaticDelay = 0;
			this.ToolTip1.AutoPopDelay = 5000;
			this.ToolTip1.InitialDelay = 0;
			this.ToolTip1.ReshowDelay = 0;
			this.ToolTip1.ShowAlways = true;
			//
			//bttnGenerate
			//
			this.bttnGenerate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic), System.Drawing.GraphicsUnit.Point, (byte)0);
			this.bttnGenerate.Location = new System.Drawing.Point(195, 109);
			this.bttnGenerate.Name = "bttnGenerate";
			this.bttnGenerate.Size = new System.Drawing.Size(24, 20);
			this.bttnGenerate.TabIndex = 16;
			this.bttnGenerate.Text = "G";
			this.ToolTip1.SetToolTip(this.bttnGenerate, "Generate Password");
			this.bttnGenerate.UseVisualStyleBackColor = true;
			//
			//bttnFind
			//
			this.bttnFind.Enabled = false;
			this.bttnFind.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic), System.Drawing.GraphicsUnit.Point, (byte)0);
			this.bttnFind.Image = My.Resources.Resources.find;
			this.bttnFind.Location = new System.Drawing.Point(195, 52);
			this.bttnFind.Name = "bttnFind";
			this.bttnFind.Size = new System.Drawing.Size(24, 20);
			this.bttnFind.TabIndex = 19;
			this.ToolTip1.SetToolTip(this.bttnFind, "Check UserName");
			this.bttnFind.UseVisualStyleBackColor = true;
			//
			//Panel1
			//
			this.Panel1.BackColor = System.Drawing.SystemColors.Control;
			this.Panel1.Controls.Add(this.picHelpUserName);
			this.Panel1.Controls.Add(this.txtUserName);
			this.Panel1.Controls.Add(this.bttnFind);
			this.Panel1.Controls.Add(this.bttnGenerate);
			this.Panel1.Controls.Add(this.chkAccountIsLocked);
			this.Panel1.Controls.Add(this.Label1);
			this.Panel1.Controls.Add(this.txtPassword);
			this.Panel1.Controls.Add(this.bttnChange);
			this.Panel1.Controls.Add(this.bttnEnable);
			this.Panel1.Controls.Add(this.chkForceChange);
			this.Panel1.Controls.Add(this.bttnExit);
			this.Panel1.Controls.Add(this.bttnDisable);
			this.Panel1.Controls.Add(this.MenuStrip1);
			this.Panel1.Controls.Add(this.Label2);
			this.Panel1.Controls.Add(this.tvInfoDisplay);
			this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel1.Location = new System.Drawing.Point(0, 0);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new System.Drawing.Size(458, 239);
			this.Panel1.TabIndex = 20;
			//
			//picHelpUserName
			//
			this.picHelpUserName.Image = My.Resources.Resources.about;
			this.picHelpUserName.Location = new System.Drawing.Point(177, 37);
			this.picHelpUserName.Name = "picHelpUserName";
			this.picHelpUserName.Size = new System.Drawing.Size(16, 16);
			this.picHelpUserName.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picHelpUserName.TabIndex = 21;
			this.picHelpUserName.TabStop = false;
			//
			//chkAccountIsLocked
			//
			this.chkAccountIsLocked.Enabled = false;
			this.chkAccountIsLocked.Location = new System.Drawing.Point(9, 203);
			this.chkAccountIsLocked.Name = "chkAccountIsLocked";
			this.chkAccountIsLocked.Size = new System.Drawing.Size(144, 24);
			this.chkAccountIsLocked.TabIndex = 15;
			this.chkAccountIsLocked.Text = "Account is Locked";
			//
			//MenuStrip1
			//
			this.MenuStrip1.BackColor = System.Drawing.SystemColors.ControlDark;
			this.MenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.FileToolStripMenuItem,
			this.ToolsToolStripMenuItem,
			this.AccountToolStripMenuItem,
			this.HelpToolStripMenuItem,
			this.mnuUserImage
		});
			this.MenuStrip1.Location = new System.Drawing.Point(0, 0);
			this.MenuStrip1.Name = "MenuStrip1";
			this.MenuStrip1.Size = new System.Drawing.Size(458, 24);
			this.MenuStrip1.TabIndex = 17;
			this.MenuStrip1.Text = "MenuStrip1";
			//
			//FileToolStripMenuItem
			//
			this.FileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.ConnectAsToolStripMenuItem,
			this.ConnectAsSelfToolStripMenuItem,
			this.DomainToolStripMenuItem,
			this.SearchToolStripMenuItem,
			this.SettingsToolStripMenuItem,
			this.BulkPasswordControlToolStripMenuItem,
			this.ToolStripMenuItem1,
			this.ExitToolStripMenuItem
		});
			this.FileToolStripMenuItem.Name = "FileToolStripMenuItem";
			this.FileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.FileToolStripMenuItem.Text = "&File";
			//
			//ConnectAsToolStripMenuItem
			//
			this.ConnectAsToolStripMenuItem.Image = My.Resources.Resources.key1;
			this.ConnectAsToolStripMenuItem.Name = "ConnectAsToolStripMenuItem";
			this.ConnectAsToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
			this.ConnectAsToolStripMenuItem.Text = "Connect As";
			//
			//ConnectAsSelfToolStripMenuItem
			//
			this.ConnectAsSelfToolStripMenuItem.Image = My.Resources.Resources.user1_into;
			this.ConnectAsSelfToolStripMenuItem.Name = "ConnectAsSelfToolStripMenuItem";
			this.ConnectAsSelfToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
			this.ConnectAsSelfToolStripMenuItem.Text = "Connect As Self";
			this.ConnectAsSelfToolStripMenuItem.Visible = false;
			//
			//DomainToolStripMenuItem
			//
			this.DomainToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.BreakToolStripMenuItem,
			this.OtherToolStripMenuItem
		});
			this.DomainToolStripMenuItem.Image = My.Resources.Resources.server;
			this.DomainToolStripMenuItem.Name = "DomainToolStripMenuItem";
			this.DomainToolStripMenuItem.ShowShortcutKeys = false;
			this.DomainToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
			this.DomainToolStripMenuItem.Text = "Domain";
			//
			//BreakToolStripMenuItem
			//
			this.BreakToolStripMenuItem.Name = "BreakToolStripMenuItem";
			this.BreakToolStripMenuItem.Size = new System.Drawing.Size(101, 6);
			//
			//OtherToolStripMenuItem
			//
			this.OtherToolStripMenuItem.Name = "OtherToolStripMenuItem";
			this.OtherToolStripMenuItem.Size = new System.Drawing.Size(104, 22);
			this.OtherToolStripMenuItem.Text = "Other";
			//
			//SearchToolStripMenuItem
			//
			this.SearchToolStripMenuItem.Image = My.Resources.Resources.find;
			this.SearchToolStripMenuItem.Name = "SearchToolStripMenuItem";
			this.SearchToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F3;
			this.SearchToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
			this.SearchToolStripMenuItem.Text = "Search";
			//
			//SettingsToolStripMenuItem
			//
			this.SettingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.StyleToolStripMenuItem,
			this.LayoutToolStripMenuItem,
			this.DomainListToolStripMenuItem,
			this.PropertiesToLoadToolStripMenuItem,
			this.PasswordGenerationOptionsToolStripMenuItem,
			this.ToolStripMenuItem2,
			this.ResetAfterPasswordChangeToolStripMenuItem,
			this.ForcePasswordChangeAtLogonDefaultToolStripMenuItem
		});
			this.SettingsToolStripMenuItem.Image = My.Resources.Resources.wrench;
			this.SettingsToolStripMenuItem.Name = "SettingsToolStripMenuItem";
			this.SettingsToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
			this.SettingsToolStripMenuItem.Text = "Settings";
			//
			//StyleToolStripMenuItem
			//
			this.StyleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.PopupToolStripMenuItem,
			this.StandardToolStripMenuItem,
			this.SystemToolStripMenuItem,
			this.FlatToolStripMenuItem
		});
			this.StyleToolStripMenuItem.Image = My.Resources.Resources.star_yellow;
			this.StyleToolStripMenuItem.Name = "StyleToolStripMenuItem";
			this.StyleToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
			this.StyleToolStripMenuItem.Text = "Style";
			//
			//PopupToolStripMenuItem
			//
			this.PopupToolStripMenuItem.Name = "PopupToolStripMenuItem";
			this.PopupToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
			this.PopupToolStripMenuItem.Text = "Popup";
			//
			//StandardToolStripMenuItem
			//
			this.StandardToolStripMenuItem.Name = "StandardToolStripMenuItem";
			this.StandardToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
			this.StandardToolStripMenuItem.Text = "Standard";
			//
			//SystemToolStripMenuItem
			//
			this.SystemToolStripMenuItem.Name = "SystemToolStripMenuItem";
			this.SystemToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
			this.SystemToolStripMenuItem.Text = "System";
			//
			//FlatToolStripMenuItem
			//
			this.FlatToolStripMenuItem.Name = "FlatToolStripMenuItem";
			this.FlatToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
			this.FlatToolStripMenuItem.Text = "Flat";
			//
			//LayoutToolStripMenuItem
			//
			this.LayoutToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.DefaultToolStripMenuItem,
			this.CurrentToolStripMenuItem
		});
			this.LayoutToolStripMenuItem.Image = My.Resources.Resources.window;
			this.LayoutToolStripMenuItem.Name = "LayoutToolStripMenuItem";
			this.LayoutToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
			this.LayoutToolStripMenuItem.Text = "Layout";
			//
			//DefaultToolStripMenuItem
			//
			this.DefaultToolStripMenuItem.Name = "DefaultToolStripMenuItem";
			this.DefaultToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
			this.DefaultToolStripMenuItem.Text = "Default";
			//
			//CurrentToolStripMenuItem
			//
			this.CurrentToolStripMenuItem.Name = "CurrentToolStripMenuItem";
			this.CurrentToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
			this.CurrentToolStripMenuItem.Text = "Current";
			//
			//DomainListToolStripMenuItem
			//
			this.DomainListToolStripMenuItem.Image = My.Resources.Resources.server_document;
			this.DomainListToolStripMenuItem.Name = "DomainListToolStripMenuItem";
			this.DomainListToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
			this.DomainListToolStripMenuItem.Text = "Domain List";
			//
			//PropertiesToLoadToolStripMenuItem
			//
			this.PropertiesToLoadToolStripMenuItem.Image = My.Resources.Resources.form_green;
			this.PropertiesToLoadToolStripMenuItem.Name = "PropertiesToLoadToolStripMenuItem";
			this.PropertiesToLoadToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
			this.PropertiesToLoadToolStripMenuItem.Text = "Properties to load";
			//
			//PasswordGenerationOptionsToolStripMenuItem
			//
			this.PasswordGenerationOptionsToolStripMenuItem.Image = My.Resources.Resources.gear;
			this.PasswordGenerationOptionsToolStripMenuItem.Name = "PasswordGenerationOptionsToolStripMenuItem";
			this.PasswordGenerationOptionsToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
			this.PasswordGenerationOptionsToolStripMenuItem.Text = "Password Generation Options";
			//
			//ToolStripMenuItem2
			//
			this.ToolStripMenuItem2.Name = "ToolStripMenuItem2";
			this.ToolStripMenuItem2.Size = new System.Drawing.Size(249, 6);
			//
			//ResetAfterPasswordChangeToolStripMenuItem
			//
			this.ResetAfterPasswordChangeToolStripMenuItem.Checked = true;
			this.ResetAfterPasswordChangeToolStripMenuItem.CheckOnClick = true;
			this.ResetAfterPasswordChangeToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ResetAfterPasswordChangeToolStripMenuItem.Name = "ResetAfterPasswordChangeToolStripMenuItem";
			this.ResetAfterPasswordChangeToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
			this.ResetAfterPasswordChangeToolStripMenuItem.Text = "Reset After Password Change";
			//
			//ForcePasswordChangeAtLogonDefaultToolStripMenuItem
			//
			this.ForcePasswordChangeAtLogonDefaultToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.CheckedByDefaultToolStripMenuItem,
			this.UncheckedByDefaultToolStripMenuItem
		});
			this.ForcePasswordChangeAtLogonDefaultToolStripMenuItem.Name = "ForcePasswordChangeAtLogonDefaultToolStripMenuItem";
			this.ForcePasswordChangeAtLogonDefaultToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
			this.ForcePasswordChangeAtLogonDefaultToolStripMenuItem.Text = "Force Password Change At Logon";
			//
			//CheckedByDefaultToolStripMenuItem
			//
			this.CheckedByDefaultToolStripMenuItem.Checked = true;
			this.CheckedByDefaultToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.CheckedByDefaultToolStripMenuItem.Name = "CheckedByDefaultToolStripMenuItem";
			this.CheckedByDefaultToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
			this.CheckedByDefaultToolStripMenuItem.Text = "Checked By Default";
			//
			//UncheckedByDefaultToolStripMenuItem
			//
			this.UncheckedByDefaultToolStripMenuItem.Name = "UncheckedByDefaultToolStripMenuItem";
			this.UncheckedByDefaultToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
			this.UncheckedByDefaultToolStripMenuItem.Text = "Unchecked By Default";
			//
			//BulkPasswordControlToolStripMenuItem
			//
			this.BulkPasswordControlToolStripMenuItem.Image = My.Resources.Resources.users2;
			this.BulkPasswordControlToolStripMenuItem.Name = "BulkPasswordControlToolStripMenuItem";
			this.BulkPasswordControlToolStripMenuItem.ShortcutKeys = (System.Windows.Forms.Keys)(System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Control);
			this.BulkPasswordControlToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
			this.BulkPasswordControlToolStripMenuItem.Text = "Bulk Password Control";
			//
			//ToolStripMenuItem1
			//
			this.ToolStripMenuItem1.Name = "ToolStripMenuItem1";
			this.ToolStripMenuItem1.Size = new System.Drawing.Size(231, 6);
			//
			//ExitToolStripMenuItem
			//
			this.ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
			this.ExitToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
			this.ExitToolStripMenuItem.Text = "Exit";
			//
			//ToolsToolStripMenuItem
			//
			this.ToolsToolStripMenuItem.Name = "ToolsToolStripMenuItem";
			this.ToolsToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
			this.ToolsToolStripMenuItem.Text = "&Tools";
			//
			//AccountToolStripMenuItem
			//
			this.AccountToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.UserMustChangePasswordAtNextLogonToolStripMenuItem,
			this.UserCannotChangePasswordToolStripMenuItem,
			this.PasswordNeverExpiresToolStripMenuItem,
			this.StorePasswordUsingReversibleEncryptionToolStripMenuItem,
			this.AccountIsDisabledToolStripMenuItem,
			this.SmartCardIsRequiredForInteractiveLogonToolStripMenuItem,
			this.AccountIsTrustedForDelegationToolStripMenuItem,
			this.AccountIsSensitiveAndCannotBeDelegatedToolStripMenuItem,
			this.UseDESEncryptionTypesForThisAccountToolStripMenuItem,
			this.DoNotRequireKerberosPreauthenticationToolStripMenuItem
		});
			this.AccountToolStripMenuItem.Name = "AccountToolStripMenuItem";
			this.AccountToolStripMenuItem.Size = new System.Drawing.Size(64, 20);
			this.AccountToolStripMenuItem.Text = "&Account";
			this.AccountToolStripMenuItem.Visible = false;
			//
			//UserMustChangePasswordAtNextLogonToolStripMenuItem
			//
			this.UserMustChangePasswordAtNextLogonToolStripMenuItem.Name = "UserMustChangePasswordAtNextLogonToolStripMenuItem";
			this.UserMustChangePasswordAtNextLogonToolStripMenuItem.Size = new System.Drawing.Size(312, 22);
			this.UserMustChangePasswordAtNextLogonToolStripMenuItem.Text = "User must change password at next logon";
			//
			//UserCannotChangePasswordToolStripMenuItem
			//
			this.UserCannotChangePasswordToolStripMenuItem.Name = "UserCannotChangePasswordToolStripMenuItem";
			this.UserCannotChangePasswordToolStripMenuItem.Size = new System.Drawing.Size(312, 22);
			this.UserCannotChangePasswordToolStripMenuItem.Text = "User cannot change password";
			//
			//PasswordNeverExpiresToolStripMenuItem
			//
			this.PasswordNeverExpiresToolStripMenuItem.Name = "PasswordNeverExpiresToolStripMenuItem";
			this.PasswordNeverExpiresToolStripMenuItem.Size = new System.Drawing.Size(312, 22);
			this.PasswordNeverExpiresToolStripMenuItem.Text = "Password Never expires";
			//
			//StorePasswordUsingReversibleEncryptionToolStripMenuItem
			//
			this.StorePasswordUsingReversibleEncryptionToolStripMenuItem.Name = "StorePasswordUsingReversibleEncryptionToolStripMenuItem";
			this.StorePasswordUsingReversibleEncryptionToolStripMenuItem.Size = new System.Drawing.Size(312, 22);
			this.StorePasswordUsingReversibleEncryptionToolStripMenuItem.Text = "Store password using reversible encryption";
			//
			//AccountIsDisabledToolStripMenuItem
			//
			this.AccountIsDisabledToolStripMenuItem.Name = "AccountIsDisabledToolStripMenuItem";
			this.AccountIsDisabledToolStripMenuItem.Size = new System.Drawing.Size(312, 22);
			this.AccountIsDisabledToolStripMenuItem.Text = "Account is disabled";
			//
			//SmartCardIsRequiredForInteractiveLogonToolStripMenuItem
			//
			this.SmartCardIsRequiredForInteractiveLogonToolStripMenuItem.Name = "SmartCardIsRequiredForInteractiveLogonToolStripMenuItem";
			this.SmartCardIsRequiredForInteractiveLogonToolStripMenuItem.Size = new System.Drawing.Size(312, 22);
			this.SmartCardIsRequiredForInteractiveLogonToolStripMenuItem.Text = "Smart card is required for interactive logon";
			//
			//AccountIsTrustedForDelegationToolStripMenuItem
			//
			this.AccountIsTrustedForDelegationToolStripMenuItem.Name = "AccountIsTrustedForDelegationToolStripMenuItem";
			this.AccountIsTrustedForDelegationToolStripMenuItem.Size = new System.Drawing.Size(312, 22);
			this.AccountIsTrustedForDelegationToolStripMenuItem.Text = "Account is trusted for delegation";
			//
			//AccountIsSensitiveAndCannotBeDelegatedToolStripMenuItem
			//
			this.AccountIsSensitiveAndCannotBeDelegatedToolStripMenuItem.Name = "AccountIsSensitiveAndCannotBeDelegatedToolStripMenuItem";
			this.AccountIsSensitiveAndCannotBeDelegatedToolStripMenuItem.Size = new System.Drawing.Size(312, 22);
			this.AccountIsSensitiveAndCannotBeDelegatedToolStripMenuItem.Text = "Account is sensitive and cannot be delegated";
			//
			//UseDESEncryptionTypesForThisAccountToolStripMenuItem
			//
			this.UseDESEncryptionTypesForThisAccountToolStripMenuItem.Name = "UseDESEncryptionTypesForThisAccountToolStripMenuItem";
			this.UseDESEncryptionTypesForThisAccountToolStripMenuItem.Size = new System.Drawing.Size(312, 22);
			this.UseDESEncryptionTypesForThisAccountToolStripMenuItem.Text = "Use DES encryption types for this account";
			//
			//DoNotRequireKerberosPreauthenticationToolStripMenuItem
			//
			this.DoNotRequireKerberosPreauthenticationToolStripMenuItem.Name = "DoNotRequireKerberosPreauthenticationToolStripMenuItem";
			this.DoNotRequireKerberosPreauthenticationToolStripMenuItem.Size = new System.Drawing.Size(312, 22);
			this.DoNotRequireKerberosPreauthenticationToolStripMenuItem.Text = "Do not require Kerberos preauthentication";
			//
			//HelpToolStripMenuItem
			//
			this.HelpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.DomainPolicyToolStripMenuItem,
			this.AboutToolStripMenuItem,
			this.ContentToolStripMenuItem
		});
			this.HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
			this.HelpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
			this.HelpToolStripMenuItem.Text = "&Help";
			//
			//DomainPolicyToolStripMenuItem
			//
			this.DomainPolicyToolStripMenuItem.Name = "DomainPolicyToolStripMenuItem";
			this.DomainPolicyToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.DomainPolicyToolStripMenuItem.Text = "Domain Policy";
			//
			//AboutToolStripMenuItem
			//
			this.AboutToolStripMenuItem.Image = My.Resources.Resources.about;
			this.AboutToolStripMenuItem.Name = "AboutToolStripMenuItem";
			this.AboutToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.AboutToolStripMenuItem.Text = "About";
			//
			//ContentToolStripMenuItem
			//
			this.ContentToolStripMenuItem.Image = My.Resources.Resources.book_open;
			this.ContentToolStripMenuItem.Name = "ContentToolStripMenuItem";
			this.ContentToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.ContentToolStripMenuItem.Text = "Content";
			//
			//mnuUserImage
			//
			this.mnuUserImage.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.mnuUserImage.Image = My.Resources.Resources.photo_portrait1;
			this.mnuUserImage.Name = "mnuUserImage";
			this.mnuUserImage.Size = new System.Drawing.Size(28, 20);
			this.mnuUserImage.ToolTipText = "Image Gallery";
			this.mnuUserImage.Visible = false;
			//
			//tvInfoDisplay
			//
			this.tvInfoDisplay.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
			this.tvInfoDisplay.ImageIndex = 0;
			this.tvInfoDisplay.ImageList = this.ImageList1;
			this.tvInfoDisplay.Location = new System.Drawing.Point(225, 37);
			this.tvInfoDisplay.Name = "tvInfoDisplay";
			this.tvInfoDisplay.SelectedImageIndex = 0;
			this.tvInfoDisplay.ShowRootLines = false;
			this.tvInfoDisplay.Size = new System.Drawing.Size(224, 159);
			this.tvInfoDisplay.TabIndex = 18;
			//
			//ImageList1
			//
			this.ImageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)resources.GetObject("ImageList1.ImageStream"));
			this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.ImageList1.Images.SetKeyName(0, "");
			this.ImageList1.Images.SetKeyName(1, "");
			this.ImageList1.Images.SetKeyName(2, "");
			this.ImageList1.Images.SetKeyName(3, "");
			this.ImageList1.Images.SetKeyName(4, "");
			//
			//frmPasswordControl
			//
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(458, 255);
			this.Controls.Add(this.Panel1);
			this.Controls.Add(this.sbStatus);
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.MainMenuStrip = this.MenuStrip1;
			this.MinimumSize = new System.Drawing.Size(466, 282);
			this.Name = "frmPasswordControl";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Password Control";
			this.Panel1.ResumeLayout(false);
			this.Panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)picHelpUserName).EndInit();
			this.MenuStrip1.ResumeLayout(false);
			this.MenuStrip1.PerformLayout();
			this.ResumeLayout(false);
		}
		/// <summary>
		/// Each control below is held in a private field behind a property, and the property setter
		/// moves event handlers from the old control to the new one.
		/// </summary>
		private System.Windows.Forms.TextBox _txtUserName;

		/// <summary>
		/// InitializeComponent assigns this property, so the Leave, TextChanged and KeyPress
		/// handlers are attached at that moment. Detaching before attaching means that assigning
		/// the same control again still leaves a single subscription.
		/// </summary>
		internal virtual System.Windows.Forms.TextBox txtUserName
		{
			get { return _txtUserName; }
			set
			{
				if (_txtUserName != null) {
					_txtUserName.Leave -= txtUserName_Leave;
					_txtUserName.TextChanged -= txtUserName_TextChanged;
					_txtUserName.KeyPress -= txtUserName_KeyPress;
				}
				_txtUserName = value;
				if (_txtUserName != null) {
					_txtUserName.Leave += txtUserName_Leave;
					_txtUserName.TextChanged += txtUserName_TextChanged;
					_txtUserName.KeyPress += txtUserName_KeyPress;
				}
			}
		}

		private System.Windows.Forms.Label _Label1;

		internal virtual System.Windows.Forms.Label Label1
		{
			get { return _Label1; }
			set
			{
				_Label1 = value;
			}
		}

		private System.Windows.Forms.Label _Label2;

		internal virtual System.Windows.Forms.Label Label2
		{
			get { return _Label2; }
			set
			{
				_Label2 = value;
			}
		}

		private System.Windows.Forms.Button _bttnChange;

		/// <summary>
		/// The Change Password button starts disabled in the designer; only SetStatus enables it,
		/// once a user is loaded and the password is long enough.
		/// </summary>
		internal virtual System.Windows.Forms.Button bttnChange
		{
			get { return _bttnChange; }
			set
			{
				if (_bttnChange != null) {
					_bttnChange.Click -= bttnChange_Click;
				}
				_bttnChange = value;
				if (_bttnChange != null) {
					_bttnChange.Click += bttnChange_Click;
				}
			}
		}

		private System.Windows.Forms.Button _bttnEnable;

		internal virtual System.Windows.Forms.Button bttnEnable
		{
			get { return _bttnEnable; }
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

		private System.Windows.Forms.Button _bttnExit;

		internal virtual System.Windows.Forms.Button bttnExit
		{
			get { return _bttnExit; }
			set
			{
				if (_bttnExit != null) {
					_bttnExit.Click -= bttnExit_Click;
				}
				_bttnExit = value;
				if (_bttnExit != null) {
					_bttnExit.Click += bttnExit_Click;
				}
			}
		}

		private System.Windows.Forms.StatusBar _sbStatus;

		/// <summary>
		/// Status bar text is set by the dnsDomainName setter and by reset to show the connected
		/// domain.
		/// </summary>
		internal virtual System.Windows.Forms.StatusBar sbStatus
		{
			get { return _sbStatus; }
			set
			{
				_sbStatus = value;
			}
		}

		private System.Windows.Forms.TextBox _txtPassword;

		/// <summary>
		/// Password box edits re-run SetStatus through txtPassword_TextChanged, so the Change
		/// button follows the typed length keystroke by keystroke.
		/// </summary>
		internal virtual System.Windows.Forms.TextBox txtPassword
		{
			get { return _txtPassword; }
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

		private System.Windows.Forms.CheckBox _chkForceChange;

		internal virtual System.Windows.Forms.CheckBox chkForceChange
		{
			get { return _chkForceChange; }
			set
			{
				_chkForceChange = value;
			}
		}

		private System.Windows.Forms.Button _bttnDisable;

		internal virtual System.Windows.Forms.Button bttnDisable
		{
			get { return _bttnDisable; }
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

		private System.Windows.Forms.ToolTip _ToolTip1;

		internal virtual System.Windows.Forms.ToolTip ToolTip1
		{
			get { return _ToolTip1; }
			set
			{
				_ToolTip1 = value;
			}
		}

		private System.Windows.Forms.Panel _Panel1;

		internal virtual System.Windows.Forms.Panel Panel1
		{
			get { return _Panel1; }
			set
			{
				_Panel1 = value;
			}
		}

		private System.Windows.Forms.ImageList _ImageList1;

		internal virtual System.Windows.Forms.ImageList ImageList1
		{
			get { return _ImageList1; }
			set
			{
				_ImageList1 = value;
			}
		}

		private System.Windows.Forms.Timer _Timer1;

		/// <summary>
		/// Timer that drives the delayed lookup after typing. No Interval is set in the designer,
		/// so the Windows Forms default of 100 ms applies and each Tick only checks how long the
		/// user has been idle.
		/// </summary>
		internal virtual System.Windows.Forms.Timer Timer1
		{
			get { return _Timer1; }
			set
			{
				if (_Timer1 != null) {
					_Timer1.Tick -= Timer1_Tick;
				}
				_Timer1 = value;
				if (_Timer1 != null) {
					_Timer1.Tick += Timer1_Tick;
				}
			}
		}

		private System.Windows.Forms.Button _bttnGenerate;

		internal virtual System.Windows.Forms.Button bttnGenerate
		{
			get { return _bttnGenerate; }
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

		private System.Windows.Forms.MenuStrip _MenuStrip1;

		internal virtual System.Windows.Forms.MenuStrip MenuStrip1
		{
			get { return _MenuStrip1; }
			set
			{
				_MenuStrip1 = value;
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _FileToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem FileToolStripMenuItem
		{
			get { return _FileToolStripMenuItem; }
			set
			{
				_FileToolStripMenuItem = value;
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _ConnectAsToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem ConnectAsToolStripMenuItem
		{
			get { return _ConnectAsToolStripMenuItem; }
			set
			{
				if (_ConnectAsToolStripMenuItem != null) {
					_ConnectAsToolStripMenuItem.Click -= ConnectAsToolStripMenuItem_Click;
				}
				_ConnectAsToolStripMenuItem = value;
				if (_ConnectAsToolStripMenuItem != null) {
					_ConnectAsToolStripMenuItem.Click += ConnectAsToolStripMenuItem_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _HelpToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem HelpToolStripMenuItem
		{
			get { return _HelpToolStripMenuItem; }
			set
			{
				_HelpToolStripMenuItem = value;
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _DomainToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem DomainToolStripMenuItem
		{
			get { return _DomainToolStripMenuItem; }
			set
			{
				if (_DomainToolStripMenuItem != null) {
					_DomainToolStripMenuItem.Click -= DomainToolStripMenuItem_Click;
				}
				_DomainToolStripMenuItem = value;
				if (_DomainToolStripMenuItem != null) {
					_DomainToolStripMenuItem.Click += DomainToolStripMenuItem_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _SearchToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem SearchToolStripMenuItem
		{
			get { return _SearchToolStripMenuItem; }
			set
			{
				if (_SearchToolStripMenuItem != null) {
					_SearchToolStripMenuItem.Click -= SearchToolStripMenuItem_Click;
				}
				_SearchToolStripMenuItem = value;
				if (_SearchToolStripMenuItem != null) {
					_SearchToolStripMenuItem.Click += SearchToolStripMenuItem_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _SettingsToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem SettingsToolStripMenuItem
		{
			get { return _SettingsToolStripMenuItem; }
			set
			{
				_SettingsToolStripMenuItem = value;
			}
		}

		private System.Windows.Forms.ToolStripSeparator _ToolStripMenuItem1;

		internal virtual System.Windows.Forms.ToolStripSeparator ToolStripMenuItem1
		{
			get { return _ToolStripMenuItem1; }
			set
			{
				_ToolStripMenuItem1 = value;
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _ExitToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem ExitToolStripMenuItem
		{
			get { return _ExitToolStripMenuItem; }
			set
			{
				if (_ExitToolStripMenuItem != null) {
					_ExitToolStripMenuItem.Click -= ExitToolStripMenuItem_Click;
				}
				_ExitToolStripMenuItem = value;
				if (_ExitToolStripMenuItem != null) {
					_ExitToolStripMenuItem.Click += ExitToolStripMenuItem_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _DomainPolicyToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem DomainPolicyToolStripMenuItem
		{
			get { return _DomainPolicyToolStripMenuItem; }
			set
			{
				if (_DomainPolicyToolStripMenuItem != null) {
					_DomainPolicyToolStripMenuItem.Click -= DomainPolicyToolStripMenuItem_Click;
				}
				_DomainPolicyToolStripMenuItem = value;
				if (_DomainPolicyToolStripMenuItem != null) {
					_DomainPolicyToolStripMenuItem.Click += DomainPolicyToolStripMenuItem_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _AboutToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem AboutToolStripMenuItem
		{
			get { return _AboutToolStripMenuItem; }
			set
			{
				if (_AboutToolStripMenuItem != null) {
					_AboutToolStripMenuItem.Click -= AboutToolStripMenuItem_Click;
				}
				_AboutToolStripMenuItem = value;
				if (_AboutToolStripMenuItem != null) {
					_AboutToolStripMenuItem.Click += AboutToolStripMenuItem_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _ContentToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem ContentToolStripMenuItem
		{
			get { return _ContentToolStripMenuItem; }
			set
			{
				if (_ContentToolStripMenuItem != null) {
					_ContentToolStripMenuItem.Click -= ContentToolStripMenuItem_Click;
				}
				_ContentToolStripMenuItem = value;
				if (_ContentToolStripMenuItem != null) {
					_ContentToolStripMenuItem.Click += ContentToolStripMenuItem_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripSeparator _BreakToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripSeparator BreakToolStripMenuItem
		{
			get { return _BreakToolStripMenuItem; }
			set
			{
				_BreakToolStripMenuItem = value;
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _OtherToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem OtherToolStripMenuItem
		{
			get { return _OtherToolStripMenuItem; }
			set
			{
				if (_OtherToolStripMenuItem != null) {
					_OtherToolStripMenuItem.Click -= OtherToolStripMenuItem_Click;
				}
				_OtherToolStripMenuItem = value;
				if (_OtherToolStripMenuItem != null) {
					_OtherToolStripMenuItem.Click += OtherToolStripMenuItem_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _StyleToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem StyleToolStripMenuItem
		{
			get { return _StyleToolStripMenuItem; }
			set
			{
				_StyleToolStripMenuItem = value;
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _LayoutToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem LayoutToolStripMenuItem
		{
			get { return _LayoutToolStripMenuItem; }
			set
			{
				_LayoutToolStripMenuItem = value;
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _DomainListToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem DomainListToolStripMenuItem
		{
			get { return _DomainListToolStripMenuItem; }
			set
			{
				if (_DomainListToolStripMenuItem != null) {
					_DomainListToolStripMenuItem.Click -= DomainListToolStripMenuItem_Click;
				}
				_DomainListToolStripMenuItem = value;
				if (_DomainListToolStripMenuItem != null) {
					_DomainListToolStripMenuItem.Click += DomainListToolStripMenuItem_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _PropertiesToLoadToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem PropertiesToLoadToolStripMenuItem
		{
			get { return _PropertiesToLoadToolStripMenuItem; }
			set
			{
				if (_PropertiesToLoadToolStripMenuItem != null) {
					_PropertiesToLoadToolStripMenuItem.Click -= PropertiesToLoadToolStripMenuItem_Click;
				}
				_PropertiesToLoadToolStripMenuItem = value;
				if (_PropertiesToLoadToolStripMenuItem != null) {
					_PropertiesToLoadToolStripMenuItem.Click += PropertiesToLoadToolStripMenuItem_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _ResetAfterPasswordChangeToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem ResetAfterPasswordChangeToolStripMenuItem
		{
			get { return _ResetAfterPasswordChangeToolStripMenuItem; }
			set
			{
				if (_ResetAfterPasswordChangeToolStripMenuItem != null) {
					_ResetAfterPasswordChangeToolStripMenuItem.Click -= ResetAfterPasswordChangeToolStripMenuItem_Click;
				}
				_ResetAfterPasswordChangeToolStripMenuItem = value;
				if (_ResetAfterPasswordChangeToolStripMenuItem != null) {
					_ResetAfterPasswordChangeToolStripMenuItem.Click += ResetAfterPasswordChangeToolStripMenuItem_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _PopupToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem PopupToolStripMenuItem
		{
			get { return _PopupToolStripMenuItem; }
			set
			{
				if (_PopupToolStripMenuItem != null) {
					_PopupToolStripMenuItem.Click -= PopupToolStripMenuItem_Click;
				}
				_PopupToolStripMenuItem = value;
				if (_PopupToolStripMenuItem != null) {
					_PopupToolStripMenuItem.Click += PopupToolStripMenuItem_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _StandardToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem StandardToolStripMenuItem
		{
			get { return _StandardToolStripMenuItem; }
			set
			{
				if (_StandardToolStripMenuItem != null) {
					_StandardToolStripMenuItem.Click -= StandardToolStripMenuItem_Click;
				}
				_StandardToolStripMenuItem = value;
				if (_StandardToolStripMenuItem != null) {
					_StandardToolStripMenuItem.Click += StandardToolStripMenuItem_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _SystemToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem SystemToolStripMenuItem
		{
			get { return _SystemToolStripMenuItem; }
			set
			{
				if (_SystemToolStripMenuItem != null) {
					_SystemToolStripMenuItem.Click -= SystemToolStripMenuItem_Click;
				}
				_SystemToolStripMenuItem = value;
				if (_SystemToolStripMenuItem != null) {
					_SystemToolStripMenuItem.Click += SystemToolStripMenuItem_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _FlatToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem FlatToolStripMenuItem
		{
			get { return _FlatToolStripMenuItem; }
			set
			{
				if (_FlatToolStripMenuItem != null) {
					_FlatToolStripMenuItem.Click -= FlatToolStripMenuItem_Click;
				}
				_FlatToolStripMenuItem = value;
				if (_FlatToolStripMenuItem != null) {
					_FlatToolStripMenuItem.Click += FlatToolStripMenuItem_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _DefaultToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem DefaultToolStripMenuItem
		{
			get { return _DefaultToolStripMenuItem; }
			set
			{
				if (_DefaultToolStripMenuItem != null) {
					_DefaultToolStripMenuItem.Click -= DefaultToolStripMenuItem_Click;
				}
				_DefaultToolStripMenuItem = value;
				if (_DefaultToolStripMenuItem != null) {
					_DefaultToolStripMenuItem.Click += DefaultToolStripMenuItem_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _CurrentToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem CurrentToolStripMenuItem
		{
			get { return _CurrentToolStripMenuItem; }
			set
			{
				if (_CurrentToolStripMenuItem != null) {
					_CurrentToolStripMenuItem.Click -= CurrentToolStripMenuItem_Click;
				}
				_CurrentToolStripMenuItem = value;
				if (_CurrentToolStripMenuItem != null) {
					_CurrentToolStripMenuItem.Click += CurrentToolStripMenuItem_Click;
				}
			}
		}

		private System.Windows.Forms.TreeView _tvInfoDisplay;

		internal virtual System.Windows.Forms.TreeView tvInfoDisplay
		{
			get { return _tvInfoDisplay; }
			set
			{
				_tvInfoDisplay = value;
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _PasswordGenerationOptionsToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem PasswordGenerationOptionsToolStripMenuItem
		{
			get { return _PasswordGenerationOptionsToolStripMenuItem; }
			set
			{
				if (_PasswordGenerationOptionsToolStripMenuItem != null) {
					_PasswordGenerationOptionsToolStripMenuItem.Click -= PasswordGenerationOptionsToolStripMenuItem_Click;
				}
				_PasswordGenerationOptionsToolStripMenuItem = value;
				if (_PasswordGenerationOptionsToolStripMenuItem != null) {
					_PasswordGenerationOptionsToolStripMenuItem.Click += PasswordGenerationOptionsToolStripMenuItem_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _ToolsToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem ToolsToolStripMenuItem
		{
			get { return _ToolsToolStripMenuItem; }
			set
			{
				_ToolsToolStripMenuItem = value;
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _ConnectAsSelfToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem ConnectAsSelfToolStripMenuItem
		{
			get { return _ConnectAsSelfToolStripMenuItem; }
			set
			{
				if (_ConnectAsSelfToolStripMenuItem != null) {
					_ConnectAsSelfToolStripMenuItem.Click -= ConnectAsSelfToolStripMenuItem_Click;
				}
				_ConnectAsSelfToolStripMenuItem = value;
				if (_ConnectAsSelfToolStripMenuItem != null) {
					_ConnectAsSelfToolStripMenuItem.Click += ConnectAsSelfToolStripMenuItem_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _BulkPasswordControlToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem BulkPasswordControlToolStripMenuItem
		{
			get { return _BulkPasswordControlToolStripMenuItem; }
			set
			{
				if (_BulkPasswordControlToolStripMenuItem != null) {
					_BulkPasswordControlToolStripMenuItem.Click -= BulkPasswordControlToolStripMenuItem_Click;
				}
				_BulkPasswordControlToolStripMenuItem = value;
				if (_BulkPasswordControlToolStripMenuItem != null) {
					_BulkPasswordControlToolStripMenuItem.Click += BulkPasswordControlToolStripMenuItem_Click;
				}
			}
		}

		private System.Windows.Forms.Button _bttnFind;

		internal virtual System.Windows.Forms.Button bttnFind
		{
			get { return _bttnFind; }
			set
			{
				if (_bttnFind != null) {
					_bttnFind.Click -= bttnFind_Click;
				}
				_bttnFind = value;
				if (_bttnFind != null) {
					_bttnFind.Click += bttnFind_Click;
				}
			}
		}

		private System.Windows.Forms.PictureBox _picHelpUserName;

		internal virtual System.Windows.Forms.PictureBox picHelpUserName
		{
			get { return _picHelpUserName; }
			set
			{
				if (_picHelpUserName != null) {
					_picHelpUserName.Click -= picHelpUserName_Click;
				}
				_picHelpUserName = value;
				if (_picHelpUserName != null) {
					_picHelpUserName.Click += picHelpUserName_Click;
				}
			}
		}
		private System.ComponentModel.BackgroundWorker _BackgroundWorker1;

		/// <summary>
		/// The worker's DoWork and RunWorkerCompleted handlers are wired here; their bodies are
		/// near the end of the class.
		/// </summary>
		internal virtual System.ComponentModel.BackgroundWorker BackgroundWorker1
		{
			get { return _BackgroundWorker1; }
			set
			{
				if (_BackgroundWorker1 != null) {
					_BackgroundWorker1.RunWorkerCompleted -= BackgroundWorker1_RunWorkerCompleted;
					_BackgroundWorker1.DoWork -= BackgroundWorker1_DoWork;
				}
				_BackgroundWorker1 = value;
				if (_BackgroundWorker1 != null) {
					_BackgroundWorker1.RunWorkerCompleted += BackgroundWorker1_RunWorkerCompleted;
					_BackgroundWorker1.DoWork += BackgroundWorker1_DoWork;
				}
			}
		}

		private System.Windows.Forms.ToolStripSeparator _ToolStripMenuItem2;

		internal virtual System.Windows.Forms.ToolStripSeparator ToolStripMenuItem2
		{
			get { return _ToolStripMenuItem2; }
			set
			{
				_ToolStripMenuItem2 = value;
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _ForcePasswordChangeAtLogonDefaultToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem ForcePasswordChangeAtLogonDefaultToolStripMenuItem
		{
			get { return _ForcePasswordChangeAtLogonDefaultToolStripMenuItem; }
			set
			{
				_ForcePasswordChangeAtLogonDefaultToolStripMenuItem = value;
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _CheckedByDefaultToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem CheckedByDefaultToolStripMenuItem
		{
			get { return _CheckedByDefaultToolStripMenuItem; }
			set
			{
				if (_CheckedByDefaultToolStripMenuItem != null) {
					_CheckedByDefaultToolStripMenuItem.Click -= CheckedByDefaultToolStripMenuItem_Click;
				}
				_CheckedByDefaultToolStripMenuItem = value;
				if (_CheckedByDefaultToolStripMenuItem != null) {
					_CheckedByDefaultToolStripMenuItem.Click += CheckedByDefaultToolStripMenuItem_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _UncheckedByDefaultToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem UncheckedByDefaultToolStripMenuItem
		{
			get { return _UncheckedByDefaultToolStripMenuItem; }
			set
			{
				if (_UncheckedByDefaultToolStripMenuItem != null) {
					_UncheckedByDefaultToolStripMenuItem.Click -= UncheckedByDefaultToolStripMenuItem_Click;
				}
				_UncheckedByDefaultToolStripMenuItem = value;
				if (_UncheckedByDefaultToolStripMenuItem != null) {
					_UncheckedByDefaultToolStripMenuItem.Click += UncheckedByDefaultToolStripMenuItem_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _mnuUserImage;

		/// <summary>
		/// Toolbar image button that opens the gallery; FillInfoDisplay shows it only for users
		/// that have a configured gallery attribute.
		/// </summary>
		internal virtual System.Windows.Forms.ToolStripMenuItem mnuUserImage
		{
			get { return _mnuUserImage; }
			set
			{
				if (_mnuUserImage != null) {
					_mnuUserImage.Click -= mnuUserImage_Click;
				}
				_mnuUserImage = value;
				if (_mnuUserImage != null) {
					_mnuUserImage.Click += mnuUserImage_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _AccountToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem AccountToolStripMenuItem
		{
			get { return _AccountToolStripMenuItem; }
			set
			{
				_AccountToolStripMenuItem = value;
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _UserMustChangePasswordAtNextLogonToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem UserMustChangePasswordAtNextLogonToolStripMenuItem
		{
			get { return _UserMustChangePasswordAtNextLogonToolStripMenuItem; }
			set
			{
				if (_UserMustChangePasswordAtNextLogonToolStripMenuItem != null) {
					_UserMustChangePasswordAtNextLogonToolStripMenuItem.Click -= UserMustChangePasswordAtNextLogonToolStripMenuItem_Click;
				}
				_UserMustChangePasswordAtNextLogonToolStripMenuItem = value;
				if (_UserMustChangePasswordAtNextLogonToolStripMenuItem != null) {
					_UserMustChangePasswordAtNextLogonToolStripMenuItem.Click += UserMustChangePasswordAtNextLogonToolStripMenuItem_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _UserCannotChangePasswordToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem UserCannotChangePasswordToolStripMenuItem
		{
			get { return _UserCannotChangePasswordToolStripMenuItem; }
			set
			{
				if (_UserCannotChangePasswordToolStripMenuItem != null) {
					_UserCannotChangePasswordToolStripMenuItem.Click -= UserCannotChangePasswordToolStripMenuItem_Click;
				}
				_UserCannotChangePasswordToolStripMenuItem = value;
				if (_UserCannotChangePasswordToolStripMenuItem != null) {
					_UserCannotChangePasswordToolStripMenuItem.Click += UserCannotChangePasswordToolStripMenuItem_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _PasswordNeverExpiresToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem PasswordNeverExpiresToolStripMenuItem
		{
			get { return _PasswordNeverExpiresToolStripMenuItem; }
			set
			{
				if (_PasswordNeverExpiresToolStripMenuItem != null) {
					_PasswordNeverExpiresToolStripMenuItem.Click -= PasswordNeverExpiresToolStripMenuItem_Click;
				}
				_PasswordNeverExpiresToolStripMenuItem = value;
				if (_PasswordNeverExpiresToolStripMenuItem != null) {
					_PasswordNeverExpiresToolStripMenuItem.Click += PasswordNeverExpiresToolStripMenuItem_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _StorePasswordUsingReversibleEncryptionToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem StorePasswordUsingReversibleEncryptionToolStripMenuItem
		{
			get { return _StorePasswordUsingReversibleEncryptionToolStripMenuItem; }
			set
			{
				if (_StorePasswordUsingReversibleEncryptionToolStripMenuItem != null) {
					_StorePasswordUsingReversibleEncryptionToolStripMenuItem.Click -= StorePasswordUsingReversibleEncryptionToolStripMenuItem_Click;
				}
				_StorePasswordUsingReversibleEncryptionToolStripMenuItem = value;
				if (_StorePasswordUsingReversibleEncryptionToolStripMenuItem != null) {
					_StorePasswordUsingReversibleEncryptionToolStripMenuItem.Click += StorePasswordUsingReversibleEncryptionToolStripMenuItem_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _AccountIsDisabledToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem AccountIsDisabledToolStripMenuItem
		{
			get { return _AccountIsDisabledToolStripMenuItem; }
			set
			{
				if (_AccountIsDisabledToolStripMenuItem != null) {
					_AccountIsDisabledToolStripMenuItem.Click -= AccountIsDisabledToolStripMenuItem_Click;
				}
				_AccountIsDisabledToolStripMenuItem = value;
				if (_AccountIsDisabledToolStripMenuItem != null) {
					_AccountIsDisabledToolStripMenuItem.Click += AccountIsDisabledToolStripMenuItem_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _SmartCardIsRequiredForInteractiveLogonToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem SmartCardIsRequiredForInteractiveLogonToolStripMenuItem
		{
			get { return _SmartCardIsRequiredForInteractiveLogonToolStripMenuItem; }
			set
			{
				if (_SmartCardIsRequiredForInteractiveLogonToolStripMenuItem != null) {
					_SmartCardIsRequiredForInteractiveLogonToolStripMenuItem.Click -= SmartCardIsRequiredForInteractiveLogonToolStripMenuItem_Click;
				}
				_SmartCardIsRequiredForInteractiveLogonToolStripMenuItem = value;
				if (_SmartCardIsRequiredForInteractiveLogonToolStripMenuItem != null) {
					_SmartCardIsRequiredForInteractiveLogonToolStripMenuItem.Click += SmartCardIsRequiredForInteractiveLogonToolStripMenuItem_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _AccountIsTrustedForDelegationToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem AccountIsTrustedForDelegationToolStripMenuItem
		{
			get { return _AccountIsTrustedForDelegationToolStripMenuItem; }
			set
			{
				if (_AccountIsTrustedForDelegationToolStripMenuItem != null) {
					_AccountIsTrustedForDelegationToolStripMenuItem.Click -= AccountIsTrustedForDelegationToolStripMenuItem_Click;
				}
				_AccountIsTrustedForDelegationToolStripMenuItem = value;
				if (_AccountIsTrustedForDelegationToolStripMenuItem != null) {
					_AccountIsTrustedForDelegationToolStripMenuItem.Click += AccountIsTrustedForDelegationToolStripMenuItem_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _AccountIsSensitiveAndCannotBeDelegatedToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem AccountIsSensitiveAndCannotBeDelegatedToolStripMenuItem
		{
			get { return _AccountIsSensitiveAndCannotBeDelegatedToolStripMenuItem; }
			set
			{
				if (_AccountIsSensitiveAndCannotBeDelegatedToolStripMenuItem != null) {
					_AccountIsSensitiveAndCannotBeDelegatedToolStripMenuItem.Click -= AccountIsSensitiveAndCannotBeDelegatedToolStripMenuItem_Click;
				}
				_AccountIsSensitiveAndCannotBeDelegatedToolStripMenuItem = value;
				if (_AccountIsSensitiveAndCannotBeDelegatedToolStripMenuItem != null) {
					_AccountIsSensitiveAndCannotBeDelegatedToolStripMenuItem.Click += AccountIsSensitiveAndCannotBeDelegatedToolStripMenuItem_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _UseDESEncryptionTypesForThisAccountToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem UseDESEncryptionTypesForThisAccountToolStripMenuItem
		{
			get { return _UseDESEncryptionTypesForThisAccountToolStripMenuItem; }
			set
			{
				if (_UseDESEncryptionTypesForThisAccountToolStripMenuItem != null) {
					_UseDESEncryptionTypesForThisAccountToolStripMenuItem.Click -= UseDESEncryptionTypesForThisAccountToolStripMenuItem_Click;
				}
				_UseDESEncryptionTypesForThisAccountToolStripMenuItem = value;
				if (_UseDESEncryptionTypesForThisAccountToolStripMenuItem != null) {
					_UseDESEncryptionTypesForThisAccountToolStripMenuItem.Click += UseDESEncryptionTypesForThisAccountToolStripMenuItem_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _DoNotRequireKerberosPreauthenticationToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem DoNotRequireKerberosPreauthenticationToolStripMenuItem
		{
			get { return _DoNotRequireKerberosPreauthenticationToolStripMenuItem; }
			set
			{
				if (_DoNotRequireKerberosPreauthenticationToolStripMenuItem != null) {
					_DoNotRequireKerberosPreauthenticationToolStripMenuItem.Click -= DoNotRequireKerberosPreauthenticationToolStripMenuItem_Click;
				}
				_DoNotRequireKerberosPreauthenticationToolStripMenuItem = value;
				if (_DoNotRequireKerberosPreauthenticationToolStripMenuItem != null) {
					_DoNotRequireKerberosPreauthenticationToolStripMenuItem.Click += DoNotRequireKerberosPreauthenticationToolStripMenuItem_Click;
				}
			}
		}

		private System.Windows.Forms.CheckBox _chkAccountIsLocked;

		/// <summary>
		/// The lock checkbox has two handlers. CheckedChanged ties its enabled state to its check
		/// mark, and Click performs the unlock.
		/// </summary>
		internal virtual System.Windows.Forms.CheckBox chkAccountIsLocked
		{
			get { return _chkAccountIsLocked; }
			set
			{
				if (_chkAccountIsLocked != null) {
					_chkAccountIsLocked.Click -= chkAccountIsLocked_Click;
					_chkAccountIsLocked.CheckedChanged -= chkAccountIsLocked_CheckedChanged;
				}
				_chkAccountIsLocked = value;
				if (_chkAccountIsLocked != null) {
					_chkAccountIsLocked.Click += chkAccountIsLocked_Click;
					_chkAccountIsLocked.CheckedChanged += chkAccountIsLocked_CheckedChanged;
				}
			}
		}
		#endregion
		/// <summary>
		/// Shows the caller's text with the exception message on a second line in an error box.
		/// </summary>
		public void ShowErr(string msg, Exception ex)
		{
			MessageBox.Show(msg + "\r\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
		/// <summary>
		/// Startup order matters: visibility comes from settings, then the feature check, then
		/// domains (which sets dnsDomainName and triggers lookups), then stored properties, style
		/// and layout, and finally the optional bulk-mode switch.
		/// </summary>
		private void frmPasswordControl_Load(System.Object sender, System.EventArgs e)
		{
			// The feature check result overrides the bulk settings below, whatever they say.
			FeatureChecker fc = new FeatureChecker();

			//Setup Buttons based on Settings
			bttnEnable.Visible = My.MySettings.Default.DisplayEnableAccount;
			// Each flag in settings shows or hides one control or menu; Disable* flags grey an
			// item out instead of hiding it.
			bttnDisable.Visible = My.MySettings.Default.DisplayDisableAccount;
			HelpToolStripMenuItem.Visible = My.MySettings.Default.DisplayHelp;
			ConnectAsToolStripMenuItem.Visible = My.MySettings.Default.DisplayConnectAs;
			SettingsToolStripMenuItem.Visible = My.MySettings.Default.DisplaySettings;
			SearchToolStripMenuItem.Visible = My.MySettings.Default.DisplaySearch;
			chkForceChange.Visible = My.MySettings.Default.DisplayForcePasswordChangeAtLogon;
			chkAccountIsLocked.Visible = My.MySettings.Default.DisplayAccountIsLockedOut;
			DomainPolicyToolStripMenuItem.Visible = My.MySettings.Default.DisplayDomainPolicy;
			DomainToolStripMenuItem.Visible = My.MySettings.Default.DisplayDomain;
			SearchToolStripMenuItem.Enabled = !My.MySettings.Default.DisableSearch;
			BulkPasswordControlToolStripMenuItem.Visible = My.MySettings.Default.DisplayBulkPasswordControl;
			BulkPasswordControlToolStripMenuItem.Enabled = !My.MySettings.Default.DisableBulkPasswordControl;
			UserMustChangePasswordAtNextLogonToolStripMenuItem.Visible = My.MySettings.Default.DisplayUserMustChangePasswordAtNextLogon;
			UserCannotChangePasswordToolStripMenuItem.Visible = My.MySettings.Default.DisplayUserCannotChangePassword;
			PasswordNeverExpiresToolStripMenuItem.Visible = My.MySettings.Default.DisplayPasswordNeverExpires;
			StorePasswordUsingReversibleEncryptionToolStripMenuItem.Visible = My.MySettings.Default.DisplayStorePasswordUsingReversibleEncryption;
			AccountIsDisabledToolStripMenuItem.Visible = My.MySettings.Default.DisplayAccountIsDisabled;
			SmartCardIsRequiredForInteractiveLogonToolStripMenuItem.Visible = My.MySettings.Default.DisplaySmartCardIsRequiredForInteractiveLogon;
			AccountIsTrustedForDelegationToolStripMenuItem.Visible = My.MySettings.Default.DisplayAccountIsTrustedForDelegation;
			AccountIsSensitiveAndCannotBeDelegatedToolStripMenuItem.Visible = My.MySettings.Default.DisplayAccountIsSensitiveAndCannotBeDelegated;
			UseDESEncryptionTypesForThisAccountToolStripMenuItem.Visible = My.MySettings.Default.DisplayUseDESEncryptionTypesForThisAccount;
			DoNotRequireKerberosPreauthenticationToolStripMenuItem.Visible = My.MySettings.Default.DisplayDoNotRequireKerberosPreAuthentication;

			// Applied after the settings so that a disabled feature hides bulk mode even when the
			// settings ask to show it.
			if (fc.IsBulkModeEnabled == false) {
				BulkPasswordControlToolStripMenuItem.Enabled = false;
				BulkPasswordControlToolStripMenuItem.Visible = false;
			}
			//Setup related menus
			UncheckedByDefaultToolStripMenuItem.Checked = !My.MySettings.Default.ForcePasswordChangeAtLogonDefault;
			// The two default menu items are kept mutually exclusive, and the force-change
			// checkbox starts in the same state as the saved default.
			CheckedByDefaultToolStripMenuItem.Checked = My.MySettings.Default.ForcePasswordChangeAtLogonDefault;
			chkForceChange.Checked = My.MySettings.Default.ForcePasswordChangeAtLogonDefault;

			//Setup user name help tooltip
			ToolTip tt = new ToolTip();
			tt.ToolTipTitle = "Instructions";
			tt.IsBalloon = true;
			tt.UseAnimation = true;
			tt.ToolTipIcon = ToolTipIcon.Info;
			tt.ReshowDelay = 0;
			tt.ShowAlways = true;
			// The very long AutoPopDelay keeps the instructions balloon from closing by itself.
			tt.AutoPopDelay = 30000000;
			tt.InitialDelay = 500;
			// The hover balloon on the help icon shows the instruction text from settings;
			// picHelpUserName_Click shows the same text on a click.
			tt.SetToolTip(this.picHelpUserName, My.MySettings.Default.UserNameToolTipText);

			//Setup Tools Menu and Load Scripts
			if (Conversions.ToBoolean(My.MySettings.Default.DisplayTools)) {
				// loadTools hides the Tools menu again if no scripts are found, so the setting
				// alone does not guarantee the menu is visible.
				loadTools();
			} else {
				ToolsToolStripMenuItem.Visible = false;
			}

			//Setup Generate Password Button
			if (!My.MySettings.Default.DisplayGeneratePassword) {
				bttnGenerate.Visible = false;
				// With the generate button hidden, the password box is widened to match the name
				// box and fill the gap.
				txtPassword.Width = txtUserName.Width;
			}

			// The name box is still empty here, so each lookup started by a domain assignment
			// leaves wsUser null and FillInfoDisplay returns before it reads PropertiesToLoad,
			// which setAppSettings only loads next.
			fillDomainList();
			setAppSettings();
			SetStatus();

			// Exactly one argument equal to /mode:bulk in any letter case (lowercased before a
			// case-sensitive compare, so "/MODE:BULK" matches) opens the bulk dialog instead. The
			// main form is hidden while it is open and closed when it returns.
			if (My.MyProject.Application.CommandLineArgs.Count == 1) {
				string arg1 = My.MyProject.Application.CommandLineArgs[0];
				if (string.Compare(arg1.ToLower(), "/mode:bulk", false) == 0) {
					// Here MinPasswordLength takes the domain-root path, because no user is loaded
					// and no advanced search has been made.
					frmBulkPasswordControl bulkForm = new frmBulkPasswordControl(_dnsDomainName, MinPasswordLength(), ref PropertiesToLoad);
					this.Hide();
					bulkForm.ShowDialog();
					this.Close();
				}
			}
		}
		/// <summary>
		/// The scripts folder comes from settings, with %apppath% replaced by the application's
		/// directory. Each .vbs file found becomes one Tools entry whose Name holds the full path
		/// and whose Text is the bare file name.
		/// </summary>
		private void loadTools()
		{
			string appPath = My.MySettings.Default.PasswordControlScriptsPath;
			appPath = appPath.Replace("%apppath%", My.MyProject.Application.Info.DirectoryPath);

			// Any failure to list the folder, such as a missing directory, is swallowed, and the
			// menu is then judged only by how many entries were added.
			try {
				string[] filesArr = System.IO.Directory.GetFiles(appPath, "*.vbs");
				foreach (var f in filesArr) {
					var mi = new ToolStripMenuItem();
					mi.Name = f;
					mi.Text = System.IO.Path.GetFileNameWithoutExtension(f);
					mi.Click += runScript;
					ToolsToolStripMenuItem.DropDownItems.Add(mi);
				}
			} catch (Exception ex) {
			}

			// An empty Tools menu is hidden; one or more scripts make it visible even if it was
			// hidden earlier.
			if (ToolsToolStripMenuItem.DropDownItems.Count == 0) {
				ToolsToolStripMenuItem.Visible = false;
			} else {
				ToolsToolStripMenuItem.Visible = true;
			}
		}
		/// <summary>
		/// Launches the clicked script through the shell's file association. When a user is loaded,
		/// the script receives /ADsPath:"&lt;path&gt;", with the path quoted because directory
		/// paths contain commas and may contain spaces.
		/// </summary>
		private void runScript(object sender, EventArgs e)
		{
			string script = ((ToolStripMenuItem)sender).Name;
			if (wsUser == null) {
				System.Diagnostics.Process.Start(script);
			} else {
				System.Diagnostics.Process.Start(script, "/ADsPath:\"" + wsUser.Path + "\"");
			}
		}

		/// <summary>
		/// Loads the attribute map and then the look-and-feel settings. The XML document is passed
		/// by reference and written back to settings, so whatever document the helper ends up with
		/// becomes the stored value.
		/// </summary>
		private void setAppSettings()
		{
			//PropertiesToLoad
			My.MySettings settings = My.MySettings.Default;
			System.Xml.XmlDocument xmlDoc = settings.PropertiesToLoad;

			NameValueCollection nvc = Common.XMLToNameValueCollection(ref xmlDoc);
			settings.PropertiesToLoad = xmlDoc;
			PropertiesToLoad = nvc;

			// Failures in the style or layout steps show the full exception text, but
			// PropertiesToLoad has already been set above and stays usable.
			try {
				//Set Style
				AppStyle = My.MySettings.Default.Style;
				ControlAppearance.SetControlStyle(this.Controls, AppStyle);
				// With saveChanges false, only the menu check marks and control styles are
				// updated; the settings file is not rewritten.
				changeStyle(AppStyle, false);

				// Reset After Password Change
				ResetAfterPasswordChange = My.MySettings.Default.ResetAfterPasswordChange;
				ResetAfterPasswordChangeToolStripMenuItem.Checked = ResetAfterPasswordChange;

				//Set Layout
				if (My.MySettings.Default.IsCustomLayout) {
					this.Height = My.MySettings.Default.Height;
					this.Width = My.MySettings.Default.Width;
					SetDesktopLocation(My.MySettings.Default.x, My.MySettings.Default.y);
				}
			} catch (Exception ex) {
				MessageBox.Show(ex.ToString());
			}
		}

		/// <summary>
		/// Static domains from settings are added first, then forest domains. Each menuAddDomain
		/// call makes its domain current, so the last one added is active until setDefaultDomain
		/// picks the configured default. A default of "*" means the logon domain.
		/// </summary>
		private void fillDomainList()
		{
			string defaultDomain = My.MySettings.Default.DefaultDomain;
			fillStaticDomainList();
			try {
				fillDynamicDomainList();
			} catch (Exception dex) {
				// A lookup failure is only acted on when the default is "*", because then no
				// domain name would be available; otherwise the configured default is used and the
				// error is ignored.
				if (string.Compare(defaultDomain, "*", false) == 0) {
					MessageBox.Show("Unable to find domain", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					dnsDomainName = Interaction.InputBox("Please enter the DNS name of the domain to continue:");
					if (string.Compare(dnsDomainName, "", false) == 0) {
						// An empty answer ends the application; the input box also returns an
						// empty string when cancelled.
						Application.Exit();
					} else {
						menuAddDomain(dnsDomainName);
					}
				}
			}
			if (string.Compare(defaultDomain, "*", false) == 0) {
				defaultDomain = userDomain;
			}
			setDefaultDomain(defaultDomain);
		}

		/// <summary>
		/// The logon domain becomes userDomain; with DynamicDomainList on, every domain of its
		/// forest is added to the menu. Throws when no domain can be found.
		/// </summary>
		private void fillDynamicDomainList()
		{
			System.DirectoryServices.ActiveDirectory.Domain logonDomain = System.DirectoryServices.ActiveDirectory.Domain.GetCurrentDomain();
			userDomain = logonDomain.Name;
			if (My.MySettings.Default.DynamicDomainList) {
				// Domains already present from the static list are added again, because
				// menuAddDomain does not check for existing entries.
				foreach (System.DirectoryServices.ActiveDirectory.Domain forestDomain in logonDomain.Forest.Domains) {
					menuAddDomain(forestDomain.Name);
				}
			}
		}

		private void fillStaticDomainList()
		{
			// Comma-separated list; empty entries are skipped, so "a.com,,b.com" gives two items.
			// Entries are not trimmed, so " b.com" keeps its leading space in the menu text and
			// the domain name.
			var arrDomainList = My.MySettings.Default.DomainList.Split(',');
			foreach (string domainName in arrDomainList) {
				if (string.Compare(domainName, "", false) != 0) {
					menuAddDomain(domainName);
				}
			}
		}

		/// <summary>
		/// Behaves like a radio group: every real domain item is unchecked, the clicked item's text
		/// becomes the domain, and it is checked. The name box is then cleared after the setter has
		/// already re-run the lookup.
		/// </summary>
		private void menuDomainChanged(object sender, EventArgs e)
		{
			foreach (ToolStripItem item in DomainToolStripMenuItem.DropDownItems) {
				// The exact-type test skips the separator, which is a ToolStripSeparator and has
				// no Checked property.
				if (object.ReferenceEquals(item.GetType(), typeof(ToolStripMenuItem))) {
					((ToolStripMenuItem)item).Checked = false;
				}
			}
			var mi = (ToolStripMenuItem)sender;
			dnsDomainName = mi.Text;
			mi.Checked = true;
			txtUserName.Text = "";
			txtUserName.Focus();
		}
		/// <summary>
		/// Inserts a new checked domain item just above the separator and the Other entry, which
		/// the designer and DomainListToolStripMenuItem_Click keep as the last two items, and makes
		/// it current. For example, [sep, Other] gives Count 2 and index 0, and [a, sep, Other]
		/// gives index 1, after a.
		/// </summary>
		private void menuAddDomain(string domainName)
		{
			foreach (ToolStripItem item in DomainToolStripMenuItem.DropDownItems) {
				if (object.ReferenceEquals(item.GetType(), typeof(ToolStripMenuItem))) {
					((ToolStripMenuItem)item).Checked = false;
				}
			}
			// The checked cast throws OverflowException if the menu ever grows beyond
			// short.MaxValue items.
			short indx = checked((short)(DomainToolStripMenuItem.DropDownItems.Count - 2));
			// Guards against a menu holding fewer than two items, where Count - 2 would be
			// negative.
			if (indx < 0) {
				indx = 0;
			}
			ToolStripMenuItem mi = new ToolStripMenuItem(domainName);
			mi.Click += menuDomainChanged;
			DomainToolStripMenuItem.DropDownItems.Insert(indx, mi);
			mi.Checked = true;
			dnsDomainName = domainName;
		}
		/// <summary>
		/// Checks only the item whose text equals the default exactly, with case counting. The
		/// domain is switched even when no item matches, so a default missing from the menu is
		/// still used, with no check mark shown.
		/// </summary>
		private void setDefaultDomain(string defaultDomain)
		{

			foreach (ToolStripItem item in DomainToolStripMenuItem.DropDownItems) {
				if (object.ReferenceEquals(item.GetType(), typeof(ToolStripMenuItem))) {
					if (string.Compare(item.Text, defaultDomain, false) == 0) {
						((ToolStripMenuItem)item).Checked = true;
					} else {
						((ToolStripMenuItem)item).Checked = false;
					}
				}
			}

			dnsDomainName = defaultDomain;
		}

		/// <summary>
		/// Reads defaultNamingContext from RootDSE of the domain the process binds to by default,
		/// giving a distinguished name of the DC=...,DC=... form.
		/// </summary>
		private string getldapDomainName()
		{
			DirectoryEntry rootDSE = new DirectoryEntry("LDAP://RootDSE");
			return rootDSE.Properties["defaultnamingcontext"].Value.ToString();
		}

		/// <summary>
		/// Returns the minimum length SetStatus enforces. After an advanced search it walks up from
		/// the user's container until an ancestor carries minPwdLength, falling back to 1 when no
		/// user is loaded, nothing is found or the walk fails. Otherwise it reads minPwdLength from
		/// the current domain root unless a nonzero value is cached, and shows an error and returns
		/// 1 on failure. A result of 1 means at least one character.
		/// </summary>
		public int MinPasswordLength()
		{
			//Determine Minimum Password Length policy
			if (isAdvancedSearch) {
				if (wsUser == null) {
					return 1;
				} else {
					try {
						DirectoryEntry dirEntry = wsUser.Parent;

						// Each step up is checked after moving, so the ancestors above the user's
						// immediate container are tested inside the loop, and the topmost entry
						// reached is tested once more after it.
						while (dirEntry.Parent != null) {
							dirEntry = dirEntry.Parent;
							if (dirEntry.Properties.Contains("minPwdLength")) {
								return Conversions.ToInteger(dirEntry.Properties["minPwdLength"].Value);
							}
						}

						if (dirEntry.Properties.Contains("minPwdLength")) {
							return Conversions.ToInteger(dirEntry.Properties["minPwdLength"].Value);
						} else {
							return 1;
						}
					} catch (Exception ex) {
						return 1;
					}
				}
			} else {
				try {
					if (_minPasswordLength == 0) {
						string strLDAP = "LDAP://" + _dnsDomainName;
						DirectoryEntry domainRoot = new DirectoryEntry(strLDAP);
						// The directory value is converted with VB conversion rules; a domain with
						// no length policy returns 0, which lets any password length through,
						// empty included.
						return Conversions.ToInteger(domainRoot.Properties["minPwdLength"].Value);
					} else {
						return _minPasswordLength;
					}
				} catch (Exception ex) {
					MessageBox.Show("Unable to determine the minimum password length", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return 1;
				}
			}
		}

		private Random rnd = new Random();
		/// <summary>
		/// Enter (character 13) runs the full search at once instead of waiting for the idle timer.
		/// </summary>
		private void txtUserName_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == ((char)13)) {
				findUser();
			}
		}

		/// <summary>
		/// While true, edits of the name box only update the Find button and do not restart the
		/// delayed lookup.
		/// </summary>
		private bool lockTxtUserName = false;
		/// <summary>
		/// Each edit restarts the lookup countdown: it marks the search as a plain one, arms
		/// Timer1, resets the box to white with a regular font (a found user is shown underlined),
		/// and stamps lastEdit.
		/// </summary>
		private void txtUserName_TextChanged(System.Object sender, System.EventArgs e)
		{
			bttnFind.Enabled = txtUserName.Text.Length > 0;

			if (!lockTxtUserName) {
				isAdvancedSearch = false;
				Timer1.Enabled = true;
				txtUserName.BackColor = System.Drawing.Color.White;
				txtUserName.Font = new System.Drawing.Font(txtUserName.Font.Name, txtUserName.Font.Size, System.Drawing.FontStyle.Regular, txtUserName.Font.Unit);
				lastEdit = DateAndTime.Now;
			}
		}

		/// <summary>
		/// Looks the name up at once when focus leaves the box, and stops the timer so the same
		/// lookup is not repeated on the next tick. After an advanced search the loaded user is
		/// kept.
		/// </summary>
		private void txtUserName_Leave(System.Object sender, System.EventArgs e)
		{
			if (!isAdvancedSearch) {
				Timer1.Enabled = false;
				FetchUser();
				SetStatus();
			}
		}

		/// <summary>
		/// Re-evaluates the Change button for each keystroke. If SetStatus throws, the user is
		/// reloaded and the check is repeated.
		/// </summary>
		private void txtPassword_TextChanged(System.Object sender, System.EventArgs e)
		{
			try {
				SetStatus();
			} catch (Exception ex) {
				FetchUser();
				SetStatus();
			}
			// Restores masking from settings on every change. bttnGenerate_Click sets the text
			// first, which runs this handler, and only then clears the mask, so a generated
			// password stays visible until the next edit.
			txtPassword.PasswordChar = My.MySettings.Default.PasswordChar;
		}

		private void Timer1_Tick(System.Object sender, System.EventArgs e)
		{
			// Fires on every timer tick, but the lookup runs only once DateDiff counts more than
			// one second between lastEdit and now. Later keystrokes move lastEdit forward and
			// postpone it.
			if (DateAndTime.DateDiff(DateInterval.Second, lastEdit, DateAndTime.Now, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1) > 1) {
				Timer1.Enabled = false;
				FetchUser();
				SetStatus();
			}
		}

		/// <summary>
		/// Looks the typed name up in the current domain. An empty box or an unknown name leaves
		/// no user loaded.
		/// </summary>
		private void FetchUser()
		{
			wsUser = null;
			// Drops the underline left by an earlier successful lookup; FillInfoDisplay puts it
			// back only if the new lookup succeeds.
			txtUserName.Font = new System.Drawing.Font(txtUserName.Font, System.Drawing.FontStyle.Regular);
			// No lookup is made before a domain has been set, and any lookup exception is treated
			// the same as an unknown name.
			if (txtUserName.Text.Length > 0 && _dnsDomainName != null) {
				try {
					wsUser = LorsaRixADUser.GetUser(txtUserName.Text, _dnsDomainName);
				} catch (Exception ex) {
				}
			}
			FillInfoDisplay();
		}

		/// <summary>
		/// Clears the tree, the gallery button and the Account menu first, so a missing user leaves
		/// nothing stale on screen. The root node shows sAMAccountName. Each configured attribute
		/// becomes a child: "Label: value" for one value, a label node with one child per value for
		/// several, and nothing when empty. For example, {"mail":"E-mail"} with one address gives
		/// "E-mail: " followed by that address.
		/// </summary>
		private void FillInfoDisplay()
		{
			mnuUserImage.Visible = false;
			tvInfoDisplay.Nodes.Clear();

			AccountToolStripMenuItem.Visible = false;

			if (wsUser == null)
				return;
			{

                tvInfoDisplay.BackColor = System.Drawing.Color.White;

                // Set "Account Is Locked" Check Box
				chkAccountIsLocked.Checked = wsUser.IsAccountLocked;
				// The box is enabled only while the account is locked, so clicking it is the way
				// to unlock; an unlocked account shows a greyed, empty box.
				chkAccountIsLocked.Enabled = wsUser.IsAccountLocked;

				try {
					//Show user info in the display panel
					TreeNode tn = new TreeNode(Conversions.ToString(wsUser.Properties["sAMAccountName"].Value));
					tvInfoDisplay.Nodes.Add(tn);

					// Image indices in ImageList1: 0 is an enabled root, 1 a disabled root, 4 a
					// locked root, 2 enabled children and 3 disabled children. findUser uses the
					// same root icons.
					int childImageIndex = 0;
					if (wsUser.AccountIsDisabled) {
						tn.ImageIndex = 1;
						childImageIndex = 3;
					} else {
						tn.ImageIndex = 0;
						childImageIndex = 2;
					}
					// A lock replaces the root icon and adds a suffix to its text, but the
					// children keep the enabled or disabled icon chosen above.
					if (wsUser.IsAccountLocked) {
						tn.ImageIndex = 4;
						tn.Text += " (Account Locked)";
					}

					//Add User Properties
					foreach (string propName in PropertiesToLoad.Keys) {
						// Count is checked before the value is read, so single-valued attributes
						// take the one-line form and absent ones are skipped.
						if (wsUser.Properties[propName].Count > 1) {
							TreeNode tnPropertyNode = new TreeNode(PropertiesToLoad[propName]);
							tnPropertyNode.ImageIndex = childImageIndex;

							for (int iPropValue = 0; iPropValue <= wsUser.Properties[propName].Count - 1; iPropValue++) {
								TreeNode tnValue = new TreeNode(wsUser.Properties[propName][iPropValue].ToString());
								tnValue.ImageIndex = childImageIndex;
								tnValue.SelectedImageIndex = childImageIndex;
								tnPropertyNode.Nodes.Add(tnValue);
							}

							tn.Nodes.Add(tnPropertyNode);
						} else if (wsUser.Properties[propName].Count == 1) {
							TreeNode tnProperty = new TreeNode(Conversions.ToString(PropertiesToLoad[propName] + ": " + wsUser.Properties[propName].Value));
							// Single-valued nodes are named after their attribute, so they can be
							// found in the tree by key.
							tnProperty.Name = propName;

							tnProperty.ImageIndex = childImageIndex;
							tnProperty.SelectedImageIndex = childImageIndex;
							tn.Nodes.Add(tnProperty);
						}

					}

					// The whole tree is expanded so every attribute is visible without clicking.
					tvInfoDisplay.ExpandAll();

	                // The underline marks a successful lookup; it is reached only when the tree
	                // was built without an exception.
	                txtUserName.Font = new System.Drawing.Font(txtUserName.Font.Name, txtUserName.Font.Size, System.Drawing.FontStyle.Underline, txtUserName.Font.Unit);

	                // Start - CHECK IF GALLERY SHOULD BE VISIBLE OR NOT
	                string[] arrAttr = My.MySettings.Default.ImageGalleryAttributes.Split(',');
					// The gallery button appears as soon as any attribute named in the
					// comma-separated setting has a value; the first match is enough and stops the
					// loop.
					foreach (string attrN in arrAttr) {
						if (wsUser.Properties[attrN].Count > 0) {
							mnuUserImage.Visible = true;
							break;
						}
					}
					// End - CHECK IF GALLERY SHOULD BE VISIBLE OR NOT

	                //Show Key Info (UserMustChangePassword, UserCannotChangePassword etc.)
	                if (!My.MySettings.Default.DisplayAccountMenu)
						return;

					// Each flag's menu mark is refreshed only when that item is displayed. Any
					// failure reading a flag hides the whole Account menu, so it is shown only
					// when every read succeeded.
					try {
						//User Must Change Password At Next Logon - Checkbox
						if (My.MySettings.Default.DisplayUserMustChangePasswordAtNextLogon) {
							UserMustChangePasswordAtNextLogonToolStripMenuItem.Checked = wsUser.UserMustChangePasswordAtNextLogon;
						}
						if (My.MySettings.Default.DisplayUserCannotChangePassword) {
							UserCannotChangePasswordToolStripMenuItem.Checked = wsUser.UserCannotChangePassword;
						}
						if (My.MySettings.Default.DisplayPasswordNeverExpires) {
							PasswordNeverExpiresToolStripMenuItem.Checked = wsUser.PasswordNeverExpires;
						}
						if (My.MySettings.Default.DisplayStorePasswordUsingReversibleEncryption) {
							StorePasswordUsingReversibleEncryptionToolStripMenuItem.Checked = wsUser.StorePasswordUsingReversibleEncryption;
						}
						if (My.MySettings.Default.DisplayAccountIsDisabled) {
							AccountIsDisabledToolStripMenuItem.Checked = wsUser.AccountIsDisabled;
						}
						if (My.MySettings.Default.DisplaySmartCardIsRequiredForInteractiveLogon) {
							SmartCardIsRequiredForInteractiveLogonToolStripMenuItem.Checked = wsUser.SmartCardIsRequiredForInteractiveLogon;
						}
						if (My.MySettings.Default.DisplayAccountIsTrustedForDelegation) {
							AccountIsTrustedForDelegationToolStripMenuItem.Checked = wsUser.AccountIsTrustedForDelegation;
						}
						if (My.MySettings.Default.DisplayAccountIsSensitiveAndCannotBeDelegated) {
							AccountIsSensitiveAndCannotBeDelegatedToolStripMenuItem.Checked = wsUser.AccountIsSensitiveAndCannotBeDelegated;
						}
						if (My.MySettings.Default.DisplayUseDESEncryptionTypesForThisAccount) {
							UseDESEncryptionTypesForThisAccountToolStripMenuItem.Checked = wsUser.UseDESEncryptionTypes;
						}
						if (My.MySettings.Default.DisplayDoNotRequireKerberosPreAuthentication) {
							DoNotRequireKerberosPreauthenticationToolStripMenuItem.Checked = wsUser.DoNotRequireKerberosPreAuthentication;
						}
						AccountToolStripMenuItem.Visible = true;
					} catch (Exception e) {
						AccountToolStripMenuItem.Visible = false;
					}
				} catch (Exception ex) {
				}
			}
		}

		/// <summary>
		/// With a user loaded, the Change button requires the password to reach MinPasswordLength;
		/// with a minimum of 7, six characters show "Waiting for Password" and seven show "Ready".
		/// The Enable and Disable buttons follow the account's disabled flag. Without a user, all
		/// three buttons are disabled. MinPasswordLength may query the directory on each call.
		/// </summary>
		private void SetStatus()
		{
			if (wsUser != null) {
				if (txtPassword.Text.Length >= MinPasswordLength()) {
					this.Text = "Password Control   (Ready to set Password...)";
					bttnChange.Enabled = true;
				} else {
					bttnChange.Enabled = false;
					this.Text = "Password Control   (Waiting for Password...)";
				}

				// A disabled account replaces the title text set just above, but the Change button
				// keeps the state set there.
				if (wsUser.AccountIsDisabled) {
					ToolTip1.ShowAlways = true;
					bttnEnable.Enabled = true;
					bttnDisable.Enabled = false;
					this.Text = "Password Control  (Account is Disabled!)";
				} else {
					bttnEnable.Enabled = false;
					bttnDisable.Enabled = true;
				}
			} else {
				bttnChange.Enabled = false;
				bttnEnable.Enabled = false;
				bttnDisable.Enabled = false;
				this.Text = "Password Control   (Waiting for Username...)";
			}
		}

		private void bttnExit_Click(System.Object sender, System.EventArgs e)
		{
			Application.Exit();
		}

		/// <summary>
		/// Runs three steps in order, each logged: set the password, optionally force a change at
		/// next logon, then unlock. A failed password set stops everything. A failed force-change
		/// shows a warning and returns, so the unlock, reset and confirmation are skipped. A failed
		/// unlock still goes on to reset and confirmation.
		/// </summary>
		private void bttnChange_Click(System.Object sender, System.EventArgs e)
		{
			string NewPassword = txtPassword.Text;

			try {
				wsUser.SetPassword(NewPassword);
				Common.LogEntry("Password Change", wsUser.sAMAccountName, "Succeeded", EventLogEntryType.SuccessAudit);
			} catch (Exception ex) {
				MessageBox.Show(ex.Message, "Change Password Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				Common.LogEntry("Password Change", wsUser.sAMAccountName, ex.Message, EventLogEntryType.Error);
				return;
			}
			try {
				if (chkForceChange.CheckState == CheckState.Checked) {
					if (wsUser.UserCannotChangePassword) {
						// These conditions conflict with forcing a change, so they are thrown into
						// the catch below to be logged as a failure and shown as a warning while
						// the new password stays in place.
						throw new Exception("The 'User cannot change password option is set'");
					} else if (wsUser.PasswordNeverExpires) {
						throw new Exception("The 'Password never expires' option is set");
					} else {
						wsUser.UserMustChangePasswordAtNextLogon = true;
						wsUser.CommitChanges();
						// The Account menu mark is updated only after the directory commit
						// succeeds.
						UserMustChangePasswordAtNextLogonToolStripMenuItem.Checked = true;
					}
				}
				Common.LogEntry("Set 'User Must Change Password At Next Logon': True", wsUser.sAMAccountName, "Succeeded", EventLogEntryType.SuccessAudit);
			} catch (Exception ex) {
				Common.LogEntry("Set 'User Must Change Password At Next Logon': True", wsUser.sAMAccountName, ex.Message, EventLogEntryType.FailureAudit);
				MessageBox.Show("Passoword changed but an error occurred forcing the password to change at next logon:\r\n" + ex.Message, "Force Password Change Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			//unlock account
			try {
				wsUser.UnlockAccount();
				Common.LogEntry("Unlock Account", wsUser.sAMAccountName, "Succeeded", EventLogEntryType.SuccessAudit);
			} catch (Exception ex) {
				Common.LogEntry("Unlock Account", wsUser.sAMAccountName, ex.Message, EventLogEntryType.FailureAudit);
				MessageBox.Show("Password changed but an error occurred trying to unlock the user account:\r\n" + ex.Message, "Unlock Account Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}

			// The form is cleared before the confirmation box appears, so the box appears over an
			// empty form.
			if (ResetAfterPasswordChange) {
				reset();
			}
			if (My.MySettings.Default.ConfirmSuccessfulPasswordChange) {
				MessageBox.Show("Password Changed", "Password Control", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}

		}

		/// <summary>
		/// Clearing the name box fires TextChanged, which arms Timer1; its later tick looks up an
		/// empty name and leaves wsUser null. wsUser is cleared after the text boxes, and SetStatus
		/// runs last to show the no-user state and disable all action buttons.
		/// </summary>
		private void reset()
		{
			txtUserName.BackColor = System.Drawing.Color.White;
			sbStatus.Text = "Connected to " + _dnsDomainName;
			isAdvancedSearch = false;
			txtUserName.Text = "";
			txtPassword.Text = "";
			wsUser = null;
			SetStatus();
			this.ActiveControl = txtUserName;
		}

		/// <summary>
		/// Enables the account and logs the result. Afterwards the cached attributes are reloaded,
		/// so the buttons and tree show the directory's actual state whether the call succeeded or
		/// not.
		/// </summary>
		private void bttnEnable_Click(System.Object sender, System.EventArgs e)
		{
			try {
				wsUser.EnableAccount();
				Common.LogEntry("Enable Account", wsUser.sAMAccountName, "Succeeded", EventLogEntryType.SuccessAudit);
			} catch (Exception ex) {
				Common.LogEntry("Enable Account", wsUser.sAMAccountName, ex.Message, EventLogEntryType.FailureAudit);
				MessageBox.Show(ex.Message, "Enable Account Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				// need to reset the aduser object because an error in the ADO may cause the object to be in an inconsistent state  
				wsUser = new LorsaRixADUser(wsUser.Path);
			}
			wsUser.RefreshCache();
			SetStatus();
			FillInfoDisplay();
		}

		/// <summary>
		/// Mirrors bttnEnable_Click, but the user object is kept as it is after a failure.
		/// </summary>
		private void bttnDisable_Click(System.Object sender, System.EventArgs e)
		{
			try {
				wsUser.DisableAccount();
				Common.LogEntry("Disable Account", wsUser.sAMAccountName, "Succeeded", EventLogEntryType.SuccessAudit);
			} catch (Exception ex) {
				Common.LogEntry("Disable Account", wsUser.sAMAccountName, ex.Message, EventLogEntryType.FailureAudit);
				MessageBox.Show(ex.Message, "Disable Account Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			wsUser.RefreshCache();
			SetStatus();
			FillInfoDisplay();
		}

		private PasswordGenerator passwordGen = new PasswordGenerator();

		/// <summary>
		/// Passes the loaded account name (empty when no user is loaded) and the minimum length as
		/// a string to the generator, then shows the result unmasked; see txtPassword_TextChanged
		/// for why the mask stays off until the next edit.
		/// </summary>
		private void bttnGenerate_Click(System.Object sender, System.EventArgs e)
		{
			string sam = "";

			if (wsUser != null) {
				sam = Conversions.ToString(wsUser.Properties["sAMAccountName"].Value);
			}
			txtPassword.Text = passwordGen.GeneratePassword(sam, Conversions.ToString(MinPasswordLength()));
			txtPassword.PasswordChar = '\0';
		}

		/// <summary>
		/// Ties the enabled state to the check mark: once an unlock clears the mark, the box greys
		/// out, matching what FillInfoDisplay shows for unlocked accounts.
		/// </summary>
		private void chkAccountIsLocked_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			chkAccountIsLocked.Enabled = chkAccountIsLocked.Checked;
			chkAccountIsLocked.Checked = chkAccountIsLocked.Checked;
		}

		/// <summary>
		/// CheckBox toggles its mark before raising Click, so CheckedChanged has already unchecked
		/// and greyed the box. This handler then unlocks and sets the mark from the directory; if
		/// the account is still locked it is checked again, which re-enables it.
		/// </summary>
		private void chkAccountIsLocked_Click(System.Object sender, System.EventArgs e)
		{
			try {
				wsUser.UnlockAccount();
				Common.LogEntry("Unlock Account", wsUser.sAMAccountName, "Succeeded", EventLogEntryType.SuccessAudit);
			} catch (Exception ex) {
				Common.LogEntry("Unlock Account", wsUser.sAMAccountName, ex.Message, EventLogEntryType.FailureAudit);
				MessageBox.Show(ex.Message, "Unlock Account Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			try {
				chkAccountIsLocked.Checked = wsUser.IsAccountLocked;
			} catch (Exception ex) {
				MessageBox.Show("Unable to determine if account is locked:" + ex.Message, "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			wsUser.RefreshCache();
			FillInfoDisplay();
		}

		/// <summary>
		/// Clears all four style marks, applies the style to every control, and checks the matching
		/// item. Only saving callers update AppStyle and the settings file; a save failure shows a
		/// write-permission message.
		/// </summary>
		private void changeStyle(FlatStyle style, bool saveChanges)
		{
			StandardToolStripMenuItem.Checked = false;
			PopupToolStripMenuItem.Checked = false;
			SystemToolStripMenuItem.Checked = false;
			FlatToolStripMenuItem.Checked = false;

			ControlAppearance.SetControlStyle(this.Controls, style);

			switch (style) {
				case FlatStyle.Flat:
					FlatToolStripMenuItem.Checked = true;
					break;
				case FlatStyle.Popup:
					PopupToolStripMenuItem.Checked = true;
					break;
				case FlatStyle.Standard:
					StandardToolStripMenuItem.Checked = true;
					break;
				case FlatStyle.System:
					SystemToolStripMenuItem.Checked = true;
					break;
			}

			if (saveChanges) {
				try {
					AppStyle = style;
					My.MySettings.Default.Style = style;
					My.MySettings.Default.Save();
				} catch (Exception ex) {
					MessageBox.Show("Error saving changes - Please ensure that you have write permissions to the application directory", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Any active alternate logon is reverted first, so a new one does not stack on it. After
		/// the logon dialog, CanRevert shows whether impersonation is now active: if so, the
		/// settings, help, about and tools entries are disabled and Connect As Self appears; if
		/// not, they are restored.
		/// </summary>
		private void ConnectAsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try {
				if (impUI.CanRevert()) {
					impUI.Revert();
					MessageBox.Show("Reverted to previous logon before invoking a new impersonation", "Connect As", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				impUI.ShowLogon();
				if (impUI.CanRevert()) {
					SettingsToolStripMenuItem.Enabled = false;
					AboutToolStripMenuItem.Enabled = false;
					ContentToolStripMenuItem.Enabled = false;
					ConnectAsSelfToolStripMenuItem.Visible = true;
					ToolsToolStripMenuItem.Enabled = false;
				} else {
					SettingsToolStripMenuItem.Enabled = true;
					AboutToolStripMenuItem.Enabled = true;
					ContentToolStripMenuItem.Enabled = true;
					ConnectAsSelfToolStripMenuItem.Visible = false;
					ToolsToolStripMenuItem.Enabled = true;
				}
			} catch (Exception ex) {
				MessageBox.Show("Impersonation Failed:" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Returns to the original identity if one is active and re-enables the entries that
		/// ConnectAsToolStripMenuItem_Click disabled.
		/// </summary>
		private void ConnectAsSelfToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (impUI.CanRevert()) {
				impUI.Revert();
			}
			SettingsToolStripMenuItem.Enabled = true;
			AboutToolStripMenuItem.Enabled = true;
			ContentToolStripMenuItem.Enabled = true;
			ToolsToolStripMenuItem.Enabled = true;
			ConnectAsSelfToolStripMenuItem.Visible = false;
		}

		private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}

		/// <summary>
		/// The current domain is given to the policy dialog both through the constructor and
		/// through its Domain property.
		/// </summary>
		private void DomainPolicyToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmDomainPolicy dp = new frmDomainPolicy(_dnsDomainName);
			dp.Domain = dnsDomainName;
			dp.ShowDialog();
		}

		private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmAbout a = new frmAbout();
			a.ShowDialog();
		}

		/// <summary>
		/// Opens the help page in the default browser through the shell.
		/// </summary>
		private void ContentToolStripMenuItem_Click(object sender, EventArgs e)
		{
			System.Diagnostics.Process.Start("http://www.lorsarix.example/");
		}

		private void DomainToolStripMenuItem_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// A chosen account is loaded at once: setting the text armed the timer through
		/// TextChanged, so the timer is stopped and the lookup is run directly, then focus moves to
		/// the password. An empty result leaves the form unchanged.
		/// </summary>
		private void SearchToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try {
				frmSearch search = new frmSearch();
				search.DomainName = dnsDomainName;
				search.PropertiesToLoad = PropertiesToLoad;
				search.ShowDialog();
				if (string.Compare(search.sAMAccountName, "", false) != 0) {
					txtUserName.Text = search.sAMAccountName;
					Timer1.Enabled = false;
					FetchUser();
					SetStatus();
					txtPassword.Select();
				}
			} catch (Exception ex) {
				MessageBox.Show(ex.ToString());
			}
		}

		/// <summary>
		/// An empty answer, including a cancelled prompt, is ignored; a new domain is added and
		/// becomes current at once.
		/// </summary>
		private void OtherToolStripMenuItem_Click(object sender, EventArgs e)
		{
			var domainName = Interaction.InputBox("Please enter the DNS name of the domain:");
			if (string.Compare(domainName, "", false) != 0) {
				menuAddDomain(domainName);
			}
		}

		private void PopupToolStripMenuItem_Click(object sender, EventArgs e)
		{
			changeStyle(FlatStyle.Popup, true);
		}

		private void StandardToolStripMenuItem_Click(object sender, EventArgs e)
		{
			changeStyle(FlatStyle.Standard, true);
		}

		private void SystemToolStripMenuItem_Click(object sender, EventArgs e)
		{
			changeStyle(FlatStyle.System, true);
		}

		private void FlatToolStripMenuItem_Click(object sender, EventArgs e)
		{
			changeStyle(FlatStyle.Flat, true);
		}

		/// <summary>
		/// Clears the custom layout flag so the next start uses the designer size and centered
		/// position; the open window is not changed.
		/// </summary>
		private void DefaultToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try {
				My.MySettings.Default.IsCustomLayout = false;
				My.MySettings.Default.Save();
				MessageBox.Show("Layout settings saved.  The default form size and startup location will be used the next time you load password control", "Settings Changed", MessageBoxButtons.OK, MessageBoxIcon.Information);
			} catch (Exception ex) {
				MessageBox.Show("Unable to save changes - please ensure that you have write permission to the application folder", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Saves the current size and top-left position, which setAppSettings restores on the next
		/// start.
		/// </summary>
		private void CurrentToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try {
				My.MySettings.Default.Height = this.Height;
				My.MySettings.Default.Width = this.Width;
				My.MySettings.Default.x = this.Location.X;
				My.MySettings.Default.y = this.Location.Y;
				My.MySettings.Default.IsCustomLayout = true;
				My.MySettings.Default.Save();
				MessageBox.Show("Layout settings saved.  The current form size & position will be persisted the next time you load password control", "Settings Changed", MessageBoxButtons.OK, MessageBoxIcon.Information);
			} catch (Exception ex) {
				MessageBox.Show("Unable to save changes - please ensure that you have write permission to the application folder", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// After the dialog closes, the domain menu is rebuilt from scratch. The separator and
		/// Other entry are added back first, so menuAddDomain's Count - 2 index places each domain
		/// above them.
		/// </summary>
		private void DomainListToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmDomainList f = new frmDomainList();
			f.ShowDialog();
			DomainToolStripMenuItem.DropDownItems.Clear();
			DomainToolStripMenuItem.DropDownItems.Add(BreakToolStripMenuItem);
			DomainToolStripMenuItem.DropDownItems.Add(OtherToolStripMenuItem);
			fillDomainList();
		}

		/// <summary>
		/// The item checks itself on click before Click is raised, so Checked already holds the new
		/// value here.
		/// </summary>
		private void ResetAfterPasswordChangeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ResetAfterPasswordChange = ResetAfterPasswordChangeToolStripMenuItem.Checked;
			try {
				My.MySettings.Default.ResetAfterPasswordChange = ResetAfterPasswordChangeToolStripMenuItem.Checked;
				My.MySettings.Default.Save();
			} catch (Exception ex) {
				MessageBox.Show("Unable to save changes - Please ensure that you have write permission to the application folder", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void PasswordGenerationOptionsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			var f = new frmGenerate();
			f.ShowDialog();
		}

		/// <summary>
		/// The edited map replaces the form's copy; the tree keeps its current contents until the
		/// next lookup calls FillInfoDisplay.
		/// </summary>
		private void PropertiesToLoadToolStripMenuItem_Click(object sender, EventArgs e)
		{
			var f = new frmProperties();
			f.PropertiesToLoad = PropertiesToLoad;
			f.ShowDialog();
			PropertiesToLoad = f.PropertiesToLoad;
		}

		/// <summary>
		/// Runs the delete script from the application's Scripts folder with the loaded user's
		/// path; wsUser.Path is read without a null check, so a user must be loaded.
		/// </summary>
		private void DeleteUserToolStripMenuItem_Click(object sender, EventArgs e)
		{
			System.Diagnostics.Process.Start(My.MyProject.Application.Info.DirectoryPath + "\\Scripts\\DeleteUser.vbs", "/ADsPath:\"" + wsUser.Path + "\"");
		}

		/// <summary>
		/// The main form is hidden while the modal bulk dialog runs, then the dialog is disposed, a
		/// collection is forced and the main form is shown again. PropertiesToLoad is passed by
		/// reference, so the bulk form can replace the map this form uses.
		/// </summary>
		private void BulkPasswordControlToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmBulkPasswordControl frm = new frmBulkPasswordControl(_dnsDomainName, MinPasswordLength(), ref PropertiesToLoad);
			this.Hide();
			frm.ShowDialog();
			frm.Dispose();
			frm = null;
			GC.Collect();
			this.Show();
		}

		private void bttnFind_Click(object sender, EventArgs e)
		{
			findUser();
		}

		/// <summary>
		/// Searches the current domain for accounts matching the typed text. One match puts the
		/// exact account name in the box, several open a chooser, and none leaves the box
		/// unchanged. In every case it finishes with FetchUser on whatever the box then holds.
		/// </summary>
		private void findUser()
		{
			try {
				if (txtUserName.Text.Length == 0) {
					return;
				}
				this.Cursor = Cursors.WaitCursor;

				DirectoryEntry domainRoot = new DirectoryEntry("LDAP://" + _dnsDomainName);
				string escapedName = Common.ReplaceSpecialChars(txtUserName.Text);
				// Every "?" in the FindLDAPFilter setting becomes the escaped name. The setting's
				// text follows "(&(" and the user filter precedes the closing "))", so together
				// they must form a balanced filter.
				string strLDAPFilter = "(&(" + My.MySettings.Default.FindLDAPFilter.Replace("?", escapedName) + Common.PasswordControlUserFilter+ "))";

				DirectorySearcher dirSrch = new DirectorySearcher(domainRoot, strLDAPFilter);
				DataTable dt = new DataTable();
				string sam = "";
				// One result more than the limit is requested so the loop can detect overflow;
				// with a limit of 50, 51 are fetched and the 51st triggers the notice. The checked
				// addition throws if the limit is int.MaxValue.
				dirSrch.PageSize = checked(My.MySettings.Default.FindUserLimit + 1);
				dirSrch.SizeLimit = checked(My.MySettings.Default.FindUserLimit + 1);

				dt.Columns.Add("Img", typeof(Image), "");
				dt.Columns.Add("UserName");
				dt.Columns.Add("Path");
				dt.Columns.Add("_ADsPath");

				My.MySettings settings = My.MySettings.Default;
				System.Xml.XmlDocument columnXmlDoc = settings.PropertiesToLoad;
				NameValueCollection columnProperties = Common.XMLToNameValueCollection(ref columnXmlDoc);
				settings.PropertiesToLoad = columnXmlDoc;
				// Enumerating a NameValueCollection yields its keys, so there is one extra column
				// per configured attribute name.
				foreach (string propName in columnProperties) {
					dt.Columns.Add(propName);
				}

				int rc = 0;
				foreach (SearchResult sResult in dirSrch.FindAll()) {
					// rc counts only rows actually added; accounts skipped below do not count
					// toward the limit.
					if (rc >= My.MySettings.Default.FindUserLimit) {
						MessageBox.Show("The search limit of " + My.MySettings.Default.FindUserLimit.ToString() + " user accounts has been exceeded.  The first " + My.MySettings.Default.FindUserLimit.ToString() + " user accounts will be displayed.", "User Limit Exceeded", MessageBoxButtons.OK, MessageBoxIcon.Information);
						break;
					}
					LorsaRixADUser u = new LorsaRixADUser(sResult.GetDirectoryEntry());
					GroupMembership hiddenGroup = GroupMembership.Instance;
					string accountName = u.Properties["sAMAccountName"].Value.ToString();
					// Members of the PasswordControl_Invisible group are left out of the results
					// entirely.
					if (hiddenGroup.IsMember(ref accountName, "PasswordControl_Invisible", _dnsDomainName)) {
						continue;
					}

					sam = u.Properties["sAMAccountName"].Value.ToString();

					DataRow dr = dt.NewRow();

					// Icon priority is disabled, then locked, then normal, using the same
					// ImageList1 indices as the tree's root node.
					if (u.AccountIsDisabled) {
						dr["Img"] = RuntimeHelpers.GetObjectValue(ImageList1.Images[1]);
					} else if (u.IsAccountLocked) {
						dr["Img"] = RuntimeHelpers.GetObjectValue(ImageList1.Images[4]);
					} else {
						dr["Img"] = RuntimeHelpers.GetObjectValue(ImageList1.Images[0]);
					}

					dr["_ADsPath"] = u.Path;
					dr["UserName"] = sam;
					dr["Path"] = Common.GetFriendlyPath(Conversions.ToString(u.Properties["distinguishedName"].Value));

					// The configured attributes are read again for each row; a multi-valued
					// attribute shows "{Multiple}", and an empty one leaves the cell blank.
					System.Xml.XmlDocument rowXmlDoc = settings.PropertiesToLoad;
					NameValueCollection rowProperties = Common.XMLToNameValueCollection(ref rowXmlDoc);
					settings.PropertiesToLoad = rowXmlDoc;
					foreach (string propName in rowProperties) {
						if (u.Properties[propName].Count == 1) {
							dr[propName] = u.Properties[propName].Value;
						} else if (u.Properties[propName].Count > 1) {
							dr[propName] = "{Multiple}";
						}
					}

					dt.Rows.Add(dr);
					rc = checked(rc + 1);
				}
				// sam holds the last row added, so with exactly one row it is that account's exact
				// name, replacing partial text such as a prefix.
				if (rc == 1) {
					txtUserName.Text = sam;
					txtPassword.Focus();
				} else if (rc > 1) {
					frmFoundUsers frm = new frmFoundUsers(dt, txtUserName.Text);
					frm.ShowDialog();
					if (string.Compare(frm.SelectedUserName, "", false) != 0) {
						txtUserName.Text = frm.SelectedUserName;
						txtPassword.Focus();
					}
				}
				this.Cursor = Cursors.Default;
				FetchUser();
			} catch (Exception ex) {
				this.Cursor = Cursors.Default;
				MessageBox.Show("Error running find for '" + txtUserName.Text + "':\r\n" + ex.Message, "Find Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// A click shows the instruction text as a plain tooltip on the form, alongside the hover
		/// balloon set up in frmPasswordControl_Load.
		/// </summary>
		private void picHelpUserName_Click(object sender, EventArgs e)
		{
			var tt = new ToolTip();
			tt.GetToolTip(this.picHelpUserName);
			tt.Show(My.MySettings.Default.UserNameToolTipText, this);
		}

		private void BackgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{

		}

		private void BackgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{

		}

		/// <summary>
		/// The button is only visible after FillInfoDisplay found a gallery attribute, so a user is
		/// loaded when it is clicked.
		/// </summary>
		private void mnuUserImage_Click(object sender, EventArgs e)
		{
			frmImageGallery f = new frmImageGallery();
			f.User = wsUser;
			f.ShowDialog();
		}

		/// <summary>
		/// Selects the checked default: it updates both marks, checks the force-change box for the
		/// current user and saves the setting.
		/// </summary>
		private void CheckedByDefaultToolStripMenuItem_Click(object sender, EventArgs e)
		{
			UncheckedByDefaultToolStripMenuItem.Checked = false;
			CheckedByDefaultToolStripMenuItem.Checked = true;
			chkForceChange.Checked = true;
			My.MySettings.Default.ForcePasswordChangeAtLogonDefault = true;
			My.MySettings.Default.Save();
		}

		/// <summary>
		/// Selects the unchecked default, mirroring CheckedByDefaultToolStripMenuItem_Click.
		/// </summary>
		private void UncheckedByDefaultToolStripMenuItem_Click(object sender, EventArgs e)
		{
			UncheckedByDefaultToolStripMenuItem.Checked = true;
			CheckedByDefaultToolStripMenuItem.Checked = false;
			chkForceChange.Checked = false;
			My.MySettings.Default.ForcePasswordChangeAtLogonDefault = false;
			My.MySettings.Default.Save();
		}

		/// <summary>
		/// These Account items do not check themselves on click, so Checked still holds the old
		/// value and the new one is its inverse. Turning the flag on is refused while the menu
		/// shows "cannot change" or "never expires"; turning it off is always tried. The mark
		/// changes only after the commit succeeds.
		/// </summary>
		private void UserMustChangePasswordAtNextLogonToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			if (wsUser == null)
				return;
			bool newValue = !UserMustChangePasswordAtNextLogonToolStripMenuItem.Checked;

			try {
				if (newValue && UserCannotChangePasswordToolStripMenuItem.Checked) {
					MessageBox.Show("You must uncheck the 'User cannot change password' option.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				} else if (newValue && PasswordNeverExpiresToolStripMenuItem.Checked) {
					MessageBox.Show("You must uncheck the 'Password never expires' option.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				} else {
					wsUser.UserMustChangePasswordAtNextLogon = newValue;
					wsUser.CommitChanges();
					UserMustChangePasswordAtNextLogonToolStripMenuItem.Checked = newValue;
					Common.LogEntry("Set 'User must change password at next logon':" + Conversions.ToString(newValue), wsUser.sAMAccountName, "Succeeded", EventLogEntryType.SuccessAudit);
				}
			} catch (Exception ex) {
				Common.LogEntry("Set 'User must change password at next logon':" + Conversions.ToString(newValue), wsUser.sAMAccountName, ex.Message, EventLogEntryType.FailureAudit);
				MessageBox.Show("Error setting account option:" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Turning this on is refused while a change at next logon is required. The cache is
		/// refreshed before the write. On failure the user object is rebuilt from its path and the
		/// mark is re-read from the directory; errors in that re-read are ignored.
		/// </summary>
		private void UserCannotChangePasswordToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			if (wsUser == null)
				return;
			bool newValue = !UserCannotChangePasswordToolStripMenuItem.Checked;
			try {
				if (newValue == true) {
					if (UserMustChangePasswordAtNextLogonToolStripMenuItem.Checked) {
						MessageBox.Show("You must uncheck the 'User must change password at next logon' option.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
				}
				wsUser.RefreshCache();
				wsUser.UserCannotChangePassword = newValue;
				wsUser.CommitChanges();
				UserCannotChangePasswordToolStripMenuItem.Checked = newValue;
				Common.LogEntry("Set 'User Cannot Change Password':" + Conversions.ToString(newValue), wsUser.sAMAccountName, "Succeeded", EventLogEntryType.SuccessAudit);
			} catch (Exception ex) {
				wsUser = new LorsaRixADUser(wsUser.Path);
				try {
					UserCannotChangePasswordToolStripMenuItem.Checked = wsUser.UserCannotChangePassword;
				} catch (Exception ex2) {
				}
				Common.LogEntry("Set 'User Cannot Change Password':" + Conversions.ToString(newValue), wsUser.sAMAccountName, ex.Message, EventLogEntryType.FailureAudit);
				MessageBox.Show("Error setting account option:" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// The same conflict rule in reverse: "never expires" cannot be set while a change at next
		/// logon is required. Turning it off needs no check.
		/// </summary>
		private void PasswordNeverExpiresToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			if (wsUser == null)
				return;
			bool newValue = !PasswordNeverExpiresToolStripMenuItem.Checked;
			try {
				if (newValue == true) {
					if (UserMustChangePasswordAtNextLogonToolStripMenuItem.Checked) {
						MessageBox.Show("You must uncheck the 'User must change password at next logon' option.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
				}
				wsUser.PasswordNeverExpires = newValue;
				wsUser.CommitChanges();
				PasswordNeverExpiresToolStripMenuItem.Checked = newValue;
				Common.LogEntry("Set 'Password Never Expires':" + Conversions.ToString(newValue), wsUser.sAMAccountName, "Succeeded", EventLogEntryType.SuccessAudit);
			} catch (Exception ex) {
				Common.LogEntry("Set 'Password Never Expires':" + Conversions.ToString(newValue), wsUser.sAMAccountName, ex.Message, EventLogEntryType.FailureAudit);
				MessageBox.Show("Error setting account option:" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Same steps as the other flags, with no conflict check: invert the mark, write, commit,
		/// update the mark only after success, then log.
		/// </summary>
		private void StorePasswordUsingReversibleEncryptionToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			if (wsUser != null) {
				bool newValue = !StorePasswordUsingReversibleEncryptionToolStripMenuItem.Checked;
				try {
					wsUser.StorePasswordUsingReversibleEncryption = newValue;
					wsUser.CommitChanges();
					StorePasswordUsingReversibleEncryptionToolStripMenuItem.Checked = newValue;
					Common.LogEntry("Set 'Store Password Using Reversible Encryption':" + Conversions.ToString(newValue), wsUser.sAMAccountName, "Succeeded", EventLogEntryType.SuccessAudit);
				} catch (Exception ex) {
					Common.LogEntry("Set 'Store Password Using Reversible Encryption':" + Conversions.ToString(newValue), wsUser.sAMAccountName, ex.Message, EventLogEntryType.FailureAudit);
					MessageBox.Show("Error setting account option:" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// A disabled state changes the tree icons and the Enable/Disable buttons, so both are
		/// redrawn after the commit. The log uses the same "Disable Account"/"Enable Account"
		/// entries as the buttons.
		/// </summary>
		private void AccountIsDisabledToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			if (wsUser == null)
				return;
			bool newValue = !AccountIsDisabledToolStripMenuItem.Checked;
			try {
				wsUser.AccountIsDisabled = newValue;
				wsUser.CommitChanges();
				AccountIsDisabledToolStripMenuItem.Checked = newValue;
				FillInfoDisplay();
				SetStatus();
				if (newValue == true)
					Common.LogEntry("Disable Account", wsUser.sAMAccountName, "Succeeded", EventLogEntryType.SuccessAudit);
				else
					Common.LogEntry("Enable Account", wsUser.sAMAccountName, "Succeeded", EventLogEntryType.SuccessAudit);
			} catch (Exception ex) {
				if (newValue == true)
					Common.LogEntry("Disable Account", wsUser.sAMAccountName, ex.Message, EventLogEntryType.FailureAudit);
				else
					Common.LogEntry("Enable Account", wsUser.sAMAccountName, ex.Message, EventLogEntryType.FailureAudit);
				MessageBox.Show("Error setting account option:" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Toggles the smart-card requirement with the shared invert, commit, mark and log steps;
		/// on failure the mark keeps its old value.
		/// </summary>
		private void SmartCardIsRequiredForInteractiveLogonToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			if (wsUser != null) {
				bool newValue = !SmartCardIsRequiredForInteractiveLogonToolStripMenuItem.Checked;
				try {
					wsUser.SmartCardIsRequiredForInteractiveLogon = newValue;
					wsUser.CommitChanges();
					SmartCardIsRequiredForInteractiveLogonToolStripMenuItem.Checked = newValue;
					Common.LogEntry("Set 'Smart card is required for interactive logon':" + Conversions.ToString(newValue), wsUser.sAMAccountName, "Succeeded", EventLogEntryType.SuccessAudit);
				} catch (Exception ex) {
					Common.LogEntry("Set 'Smart card is required for interactive logon':" + Conversions.ToString(newValue), wsUser.sAMAccountName, ex.Message, EventLogEntryType.FailureAudit);
					MessageBox.Show("Error setting account option:" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Toggles the delegation trust flag; the mark changes only after the commit succeeds.
		/// </summary>
		private void AccountIsTrustedForDelegationToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			if (wsUser != null) {
				bool newValue = !AccountIsTrustedForDelegationToolStripMenuItem.Checked;
				try {
					wsUser.AccountIsTrustedForDelegation = newValue;
					wsUser.CommitChanges();
					AccountIsTrustedForDelegationToolStripMenuItem.Checked = newValue;
					Common.LogEntry("Set 'Account Is Trusted For Delegation':" + Conversions.ToString(newValue), wsUser.sAMAccountName, "Succeeded", EventLogEntryType.SuccessAudit);
				} catch (Exception ex) {
					Common.LogEntry("Set 'Account Is Trusted For Delegation':" + Conversions.ToString(newValue), wsUser.sAMAccountName, ex.Message, EventLogEntryType.FailureAudit);
					MessageBox.Show("Error setting account option:" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Toggles the "sensitive, cannot be delegated" flag, using the same steps as the
		/// delegation trust item.
		/// </summary>
		private void AccountIsSensitiveAndCannotBeDelegatedToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			if (wsUser != null) {
				bool newValue = !AccountIsSensitiveAndCannotBeDelegatedToolStripMenuItem.Checked;
				try {
					wsUser.AccountIsSensitiveAndCannotBeDelegated = newValue;
					wsUser.CommitChanges();
					AccountIsSensitiveAndCannotBeDelegatedToolStripMenuItem.Checked = newValue;
					Common.LogEntry("Set 'Account Is Sensitive And Cannot Be Delegated':" + Conversions.ToString(newValue), wsUser.sAMAccountName, "Succeeded", EventLogEntryType.SuccessAudit);
				} catch (Exception ex) {
					Common.LogEntry("Set 'Account Is Sensitive And Cannot Be Delegated':" + Conversions.ToString(newValue), wsUser.sAMAccountName, ex.Message, EventLogEntryType.FailureAudit);
					MessageBox.Show("Error setting account option:" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Toggles the DES encryption flag; a failed commit is logged as a failure audit and leaves
		/// the mark unchanged.
		/// </summary>
		private void UseDESEncryptionTypesForThisAccountToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			if (wsUser != null) {
				bool newValue = !UseDESEncryptionTypesForThisAccountToolStripMenuItem.Checked;
				try {
					wsUser.UseDESEncryptionTypes = newValue;
					wsUser.CommitChanges();
					UseDESEncryptionTypesForThisAccountToolStripMenuItem.Checked = newValue;
					Common.LogEntry("Set 'UseDESEncryptionTypesForThisAccount':" + Conversions.ToString(newValue), wsUser.sAMAccountName, "Succeeded", EventLogEntryType.SuccessAudit);
				} catch (Exception ex) {
					Common.LogEntry("Set 'UseDESEncryptionTypesForThisAccount':" + Conversions.ToString(newValue), wsUser.sAMAccountName, ex.Message, EventLogEntryType.FailureAudit);
					MessageBox.Show("Error setting account option:" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Toggles the flag that removes the Kerberos pre-authentication requirement, using the
		/// same commit-then-mark order as the other flags.
		/// </summary>
		private void DoNotRequireKerberosPreauthenticationToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			if (wsUser != null) {
				bool newValue = !DoNotRequireKerberosPreauthenticationToolStripMenuItem.Checked;
				try {
					wsUser.DoNotRequireKerberosPreAuthentication = newValue;
					wsUser.CommitChanges();
					DoNotRequireKerberosPreauthenticationToolStripMenuItem.Checked = newValue;
					Common.LogEntry("Set 'Do Not Require Kerberos Preauthentication':" + Conversions.ToString(newValue), wsUser.sAMAccountName, "Succeeded", EventLogEntryType.SuccessAudit);
				} catch (Exception ex) {
					Common.LogEntry("Set 'Do Not Require Kerberos Preauthentication':" + Conversions.ToString(newValue), wsUser.sAMAccountName, ex.Message, EventLogEntryType.FailureAudit);
					MessageBox.Show("Error setting account option:" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}
	}
}
