using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace PasswordControl
{
	[DesignerGenerated()]
	public partial class frmBulkModifyResults : Form
	{
		#region " Windows Form Designer generated code "

		/// <summary>
		/// Dispose of the form and all its resources when it's closed.
		/// </summary>
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if ((disposing && components != null))
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		// Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.
		// Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBulkModifyResults));
			this.bttnOpen = new System.Windows.Forms.Button();
			this.lblNumUsers = new System.Windows.Forms.Label();
			this.lblSuccessful = new System.Windows.Forms.Label();
			this.lblFailed = new System.Windows.Forms.Label();
			this.lblWarnings = new System.Windows.Forms.Label();
			this.lblDate = new System.Windows.Forms.Label();
			this.lblUser = new System.Windows.Forms.Label();
			this.lblComputer = new System.Windows.Forms.Label();
			this.tvLog = new System.Windows.Forms.TreeView();
			this.txtInfo = new System.Windows.Forms.TextBox();
			this.TabControl1 = new System.Windows.Forms.TabControl();
			this.tabSummary = new System.Windows.Forms.TabPage();
			this.lnkValidationErrors = new System.Windows.Forms.LinkLabel();
			this.lblValidationErrors = new System.Windows.Forms.Label();
			this.lblNotes = new System.Windows.Forms.Label();
			this.lblNoChange = new System.Windows.Forms.Label();
			this.lnkWarnings = new System.Windows.Forms.LinkLabel();
			this.lnkFailures = new System.Windows.Forms.LinkLabel();
			this.tabDetail = new System.Windows.Forms.TabPage();
			this.Panel3 = new System.Windows.Forms.Panel();
			this.chkValidationError = new System.Windows.Forms.CheckBox();
			this.chkNoChange = new System.Windows.Forms.CheckBox();
			this.bttnCollapse = new System.Windows.Forms.Button();
			this.bttnExpandAll = new System.Windows.Forms.Button();
			this.chkWarning = new System.Windows.Forms.CheckBox();
			this.chkFailed = new System.Windows.Forms.CheckBox();
			this.chkSuccessful = new System.Windows.Forms.CheckBox();
			this.Panel1 = new System.Windows.Forms.Panel();
			this.Label1 = new System.Windows.Forms.Label();
			this.bttnRollback = new System.Windows.Forms.Button();
			this.lblLogFile = new System.Windows.Forms.Label();
			this.Button1 = new System.Windows.Forms.Button();
			this.Panel2 = new System.Windows.Forms.Panel();
			this.StatusStrip1 = new System.Windows.Forms.StatusStrip();
			this.tsStatus = new System.Windows.Forms.ToolStripStatusLabel();
			this.tsProgress = new System.Windows.Forms.ToolStripProgressBar();
			this.tabErrors = new System.Windows.Forms.TabPage();
			this.txtErrors = new System.Windows.Forms.TextBox();
			this.TabControl1.SuspendLayout();
			this.tabSummary.SuspendLayout();
			this.tabDetail.SuspendLayout();
			this.Panel3.SuspendLayout();
			this.Panel1.SuspendLayout();
			this.Panel2.SuspendLayout();
			this.StatusStrip1.SuspendLayout();
			this.tabErrors.SuspendLayout();
			this.SuspendLayout();
			// 
			// bttnOpen
			// 
			this.bttnOpen.Location = new System.Drawing.Point(12, 17);
			this.bttnOpen.Name = "bttnOpen";
			this.bttnOpen.Size = new System.Drawing.Size(130, 23);
			this.bttnOpen.TabIndex = 1;
			this.bttnOpen.Text = "Open Log File";
			this.bttnOpen.UseVisualStyleBackColor = true;
			// 
			// lblNumUsers
			// 
			this.lblNumUsers.AutoSize = true;
			this.lblNumUsers.Location = new System.Drawing.Point(8, 18);
			this.lblNumUsers.Name = "lblNumUsers";
			this.lblNumUsers.Size = new System.Drawing.Size(94, 13);
			this.lblNumUsers.TabIndex = 2;
			this.lblNumUsers.Text = "Number Of Users: ";
			// 
			// lblSuccessful
			// 
			this.lblSuccessful.AutoSize = true;
			this.lblSuccessful.Location = new System.Drawing.Point(8, 41);
			this.lblSuccessful.Name = "lblSuccessful";
			this.lblSuccessful.Size = new System.Drawing.Size(130, 13);
			this.lblSuccessful.TabIndex = 3;
			this.lblSuccessful.Text = "Successful Modifications: ";
			// 
			// lblFailed
			// 
			this.lblFailed.AutoSize = true;
			this.lblFailed.Location = new System.Drawing.Point(8, 64);
			this.lblFailed.Name = "lblFailed";
			this.lblFailed.Size = new System.Drawing.Size(106, 13);
			this.lblFailed.TabIndex = 4;
			this.lblFailed.Text = "Failed Modifications: ";
			// 
			// lblWarnings
			// 
			this.lblWarnings.AutoSize = true;
			this.lblWarnings.Location = new System.Drawing.Point(8, 87);
			this.lblWarnings.Name = "lblWarnings";
			this.lblWarnings.Size = new System.Drawing.Size(55, 13);
			this.lblWarnings.TabIndex = 5;
			this.lblWarnings.Text = "Warnings:";
			// 
			// lblDate
			// 
			this.lblDate.AutoSize = true;
			this.lblDate.Location = new System.Drawing.Point(8, 155);
			this.lblDate.Name = "lblDate";
			this.lblDate.Size = new System.Drawing.Size(67, 13);
			this.lblDate.TabIndex = 6;
			this.lblDate.Text = "Modify Date:";
			// 
			// lblUser
			// 
			this.lblUser.AutoSize = true;
			this.lblUser.Location = new System.Drawing.Point(8, 178);
			this.lblUser.Name = "lblUser";
			this.lblUser.Size = new System.Drawing.Size(32, 13);
			this.lblUser.TabIndex = 7;
			this.lblUser.Text = "User:";
			// 
			// lblComputer
			// 
			this.lblComputer.AutoSize = true;
			this.lblComputer.Location = new System.Drawing.Point(8, 201);
			this.lblComputer.Name = "lblComputer";
			this.lblComputer.Size = new System.Drawing.Size(55, 13);
			this.lblComputer.TabIndex = 8;
			this.lblComputer.Text = "Computer:";
			// 
			// tvLog
			// 
			this.tvLog.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvLog.Location = new System.Drawing.Point(3, 61);
			this.tvLog.Name = "tvLog";
			this.tvLog.Size = new System.Drawing.Size(533, 131);
			this.tvLog.TabIndex = 10;
			// 
			// txtInfo
			// 
			this.txtInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.txtInfo.Location = new System.Drawing.Point(3, 192);
			this.txtInfo.Multiline = true;
			this.txtInfo.Name = "txtInfo";
			this.txtInfo.ReadOnly = true;
			this.txtInfo.Size = new System.Drawing.Size(533, 95);
			this.txtInfo.TabIndex = 11;
			// 
			// TabControl1
			// 
			this.TabControl1.Controls.Add(this.tabSummary);
			this.TabControl1.Controls.Add(this.tabDetail);
			this.TabControl1.Controls.Add(this.tabErrors);
			this.TabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TabControl1.Location = new System.Drawing.Point(0, 117);
			this.TabControl1.Name = "TabControl1";
			this.TabControl1.SelectedIndex = 0;
			this.TabControl1.Size = new System.Drawing.Size(547, 316);
			this.TabControl1.TabIndex = 12;
			// 
			// tabSummary
			// 
			this.tabSummary.BackColor = System.Drawing.Color.White;
			this.tabSummary.Controls.Add(this.lnkValidationErrors);
			this.tabSummary.Controls.Add(this.lblValidationErrors);
			this.tabSummary.Controls.Add(this.lblNotes);
			this.tabSummary.Controls.Add(this.lblNoChange);
			this.tabSummary.Controls.Add(this.lnkWarnings);
			this.tabSummary.Controls.Add(this.lnkFailures);
			this.tabSummary.Controls.Add(this.lblNumUsers);
			this.tabSummary.Controls.Add(this.lblComputer);
			this.tabSummary.Controls.Add(this.lblWarnings);
			this.tabSummary.Controls.Add(this.lblSuccessful);
			this.tabSummary.Controls.Add(this.lblDate);
			this.tabSummary.Controls.Add(this.lblUser);
			this.tabSummary.Controls.Add(this.lblFailed);
			this.tabSummary.Location = new System.Drawing.Point(4, 22);
			this.tabSummary.Name = "tabSummary";
			this.tabSummary.Padding = new System.Windows.Forms.Padding(3);
			this.tabSummary.Size = new System.Drawing.Size(539, 290);
			this.tabSummary.TabIndex = 0;
			this.tabSummary.Text = "Summary";
			this.tabSummary.UseVisualStyleBackColor = true;
			// 
			// lnkValidationErrors
			// 
			this.lnkValidationErrors.AutoSize = true;
			this.lnkValidationErrors.Location = new System.Drawing.Point(196, 224);
			this.lnkValidationErrors.Name = "lnkValidationErrors";
			this.lnkValidationErrors.Size = new System.Drawing.Size(109, 13);
			this.lnkValidationErrors.TabIndex = 14;
			this.lnkValidationErrors.TabStop = true;
			this.lnkValidationErrors.Text = "View Validation Errors";
			// 
			// lblValidationErrors
			// 
			this.lblValidationErrors.AutoSize = true;
			this.lblValidationErrors.Location = new System.Drawing.Point(8, 110);
			this.lblValidationErrors.Name = "lblValidationErrors";
			this.lblValidationErrors.Size = new System.Drawing.Size(86, 13);
			this.lblValidationErrors.TabIndex = 13;
			this.lblValidationErrors.Text = "Validation Errors:";
			// 
			// lblNotes
			// 
			this.lblNotes.ForeColor = System.Drawing.Color.Blue;
			this.lblNotes.Location = new System.Drawing.Point(292, 15);
			this.lblNotes.Name = "lblNotes";
			this.lblNotes.Size = new System.Drawing.Size(244, 108);
			this.lblNotes.TabIndex = 12;
			// 
			// lblNoChange
			// 
			this.lblNoChange.AutoSize = true;
			this.lblNoChange.Location = new System.Drawing.Point(8, 132);
			this.lblNoChange.Name = "lblNoChange";
			this.lblNoChange.Size = new System.Drawing.Size(64, 13);
			this.lblNoChange.TabIndex = 11;
			this.lblNoChange.Text = "No Change:";
			// 
			// lnkWarnings
			// 
			this.lnkWarnings.AutoSize = true;
			this.lnkWarnings.Location = new System.Drawing.Point(96, 224);
			this.lnkWarnings.Name = "lnkWarnings";
			this.lnkWarnings.Size = new System.Drawing.Size(78, 13);
			this.lnkWarnings.TabIndex = 10;
			this.lnkWarnings.TabStop = true;
			this.lnkWarnings.Text = "View Warnings";
			// 
			// lnkFailures
			// 
			this.lnkFailures.AutoSize = true;
			this.lnkFailures.Location = new System.Drawing.Point(8, 224);
			this.lnkFailures.Name = "lnkFailures";
			this.lnkFailures.Size = new System.Drawing.Size(69, 13);
			this.lnkFailures.TabIndex = 9;
			this.lnkFailures.TabStop = true;
			this.lnkFailures.Text = "View Failures";
			// 
			// tabDetail
			// 
			this.tabDetail.Controls.Add(this.tvLog);
			this.tabDetail.Controls.Add(this.txtInfo);
			this.tabDetail.Controls.Add(this.Panel3);
			this.tabDetail.Location = new System.Drawing.Point(4, 22);
			this.tabDetail.Name = "tabDetail";
			this.tabDetail.Padding = new System.Windows.Forms.Padding(3);
			this.tabDetail.Size = new System.Drawing.Size(539, 290);
			this.tabDetail.TabIndex = 1;
			this.tabDetail.Text = "Detail";
			this.tabDetail.UseVisualStyleBackColor = true;
			// 
			// Panel3
			// 
			this.Panel3.Controls.Add(this.chkValidationError);
			this.Panel3.Controls.Add(this.chkNoChange);
			this.Panel3.Controls.Add(this.bttnCollapse);
			this.Panel3.Controls.Add(this.bttnExpandAll);
			this.Panel3.Controls.Add(this.chkWarning);
			this.Panel3.Controls.Add(this.chkFailed);
			this.Panel3.Controls.Add(this.chkSuccessful);
			this.Panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.Panel3.Location = new System.Drawing.Point(3, 3);
			this.Panel3.Name = "Panel3";
			this.Panel3.Size = new System.Drawing.Size(533, 58);
			this.Panel3.TabIndex = 12;
			// 
			// chkValidationError
			// 
			this.chkValidationError.AutoSize = true;
			this.chkValidationError.Checked = true;
			this.chkValidationError.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkValidationError.Location = new System.Drawing.Point(177, 8);
			this.chkValidationError.Name = "chkValidationError";
			this.chkValidationError.Size = new System.Drawing.Size(97, 17);
			this.chkValidationError.TabIndex = 6;
			this.chkValidationError.Text = "Validation Error";
			this.chkValidationError.UseVisualStyleBackColor = true;
			// 
			// chkNoChange
			// 
			this.chkNoChange.AutoSize = true;
			this.chkNoChange.Location = new System.Drawing.Point(92, 31);
			this.chkNoChange.Name = "chkNoChange";
			this.chkNoChange.Size = new System.Drawing.Size(80, 17);
			this.chkNoChange.TabIndex = 5;
			this.chkNoChange.Text = "No Change";
			this.chkNoChange.UseVisualStyleBackColor = true;
			// 
			// bttnCollapse
			// 
			this.bttnCollapse.Location = new System.Drawing.Point(453, 17);
			this.bttnCollapse.Name = "bttnCollapse";
			this.bttnCollapse.Size = new System.Drawing.Size(75, 23);
			this.bttnCollapse.TabIndex = 4;
			this.bttnCollapse.Text = "Collapse";
			this.bttnCollapse.UseVisualStyleBackColor = true;
			// 
			// bttnExpandAll
			// 
			this.bttnExpandAll.Location = new System.Drawing.Point(372, 17);
			this.bttnExpandAll.Name = "bttnExpandAll";
			this.bttnExpandAll.Size = new System.Drawing.Size(75, 23);
			this.bttnExpandAll.TabIndex = 3;
			this.bttnExpandAll.Text = "Expand All";
			this.bttnExpandAll.UseVisualStyleBackColor = true;
			// 
			// chkWarning
			// 
			this.chkWarning.AutoSize = true;
			this.chkWarning.Checked = true;
			this.chkWarning.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkWarning.Location = new System.Drawing.Point(5, 31);
			this.chkWarning.Name = "chkWarning";
			this.chkWarning.Size = new System.Drawing.Size(66, 17);
			this.chkWarning.TabIndex = 2;
			this.chkWarning.Text = "Warning";
			this.chkWarning.UseVisualStyleBackColor = true;
			// 
			// chkFailed
			// 
			this.chkFailed.AutoSize = true;
			this.chkFailed.Checked = true;
			this.chkFailed.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkFailed.Location = new System.Drawing.Point(92, 8);
			this.chkFailed.Name = "chkFailed";
			this.chkFailed.Size = new System.Drawing.Size(54, 17);
			this.chkFailed.TabIndex = 1;
			this.chkFailed.Text = "Failed";
			this.chkFailed.UseVisualStyleBackColor = true;
			// 
			// chkSuccessful
			// 
			this.chkSuccessful.AutoSize = true;
			this.chkSuccessful.Checked = true;
			this.chkSuccessful.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkSuccessful.Location = new System.Drawing.Point(5, 8);
			this.chkSuccessful.Name = "chkSuccessful";
			this.chkSuccessful.Size = new System.Drawing.Size(81, 17);
			this.chkSuccessful.TabIndex = 0;
			this.chkSuccessful.Text = "Succeeded";
			this.chkSuccessful.UseVisualStyleBackColor = true;
			// 
			// Panel1
			// 
			this.Panel1.Controls.Add(this.Label1);
			this.Panel1.Controls.Add(this.bttnRollback);
			this.Panel1.Controls.Add(this.lblLogFile);
			this.Panel1.Controls.Add(this.bttnOpen);
			this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.Panel1.Location = new System.Drawing.Point(0, 0);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new System.Drawing.Size(547, 117);
			this.Panel1.TabIndex = 9;
			// 
			// Label1
			// 
			this.Label1.Location = new System.Drawing.Point(148, 69);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(362, 40);
			this.Label1.TabIndex = 3;
			this.Label1.Text = "Revert changes made.  User attributes will be restored to their original values before the bulk modification.";
			// 
			// bttnRollback
			// 
			this.bttnRollback.Enabled = false;
			this.bttnRollback.Location = new System.Drawing.Point(12, 69);
			this.bttnRollback.Name = "bttnRollback";
			this.bttnRollback.Size = new System.Drawing.Size(130, 23);
			this.bttnRollback.TabIndex = 2;
			this.bttnRollback.Text = "Rollback";
			this.bttnRollback.UseVisualStyleBackColor = true;
			// 
			// lblLogFile
			// 
			this.lblLogFile.Location = new System.Drawing.Point(148, 9);
			this.lblLogFile.Name = "lblLogFile";
			this.lblLogFile.Size = new System.Drawing.Size(376, 50);
			this.lblLogFile.TabIndex = 1;
			// 
			// Button1
			// 
			this.Button1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.Button1.Location = new System.Drawing.Point(460, 18);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(75, 23);
			this.Button1.TabIndex = 0;
			this.Button1.Text = "Close";
			this.Button1.UseVisualStyleBackColor = true;
			// 
			// Panel2
			// 
			this.Panel2.Controls.Add(this.Button1);
			this.Panel2.Controls.Add(this.StatusStrip1);
			this.Panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Panel2.Location = new System.Drawing.Point(0, 433);
			this.Panel2.Name = "Panel2";
			this.Panel2.Size = new System.Drawing.Size(547, 80);
			this.Panel2.TabIndex = 13;
			// 
			// StatusStrip1
			// 
			this.StatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsStatus,
            this.tsProgress});
			this.StatusStrip1.Location = new System.Drawing.Point(0, 58);
			this.StatusStrip1.Name = "StatusStrip1";
			this.StatusStrip1.Size = new System.Drawing.Size(547, 22);
			this.StatusStrip1.TabIndex = 1;
			this.StatusStrip1.Text = "StatusStrip1";
			// 
			// tsStatus
			// 
			this.tsStatus.Name = "tsStatus";
			this.tsStatus.Size = new System.Drawing.Size(39, 17);
			this.tsStatus.Text = "Ready";
			// 
			// tsProgress
			// 
			this.tsProgress.Name = "tsProgress";
			this.tsProgress.Size = new System.Drawing.Size(100, 16);
			this.tsProgress.Visible = false;
			// 
			// tabErrors
			// 
			this.tabErrors.Controls.Add(this.txtErrors);
			this.tabErrors.ForeColor = System.Drawing.Color.Red;
			this.tabErrors.Location = new System.Drawing.Point(4, 22);
			this.tabErrors.Name = "tabErrors";
			this.tabErrors.Padding = new System.Windows.Forms.Padding(3);
			this.tabErrors.Size = new System.Drawing.Size(539, 290);
			this.tabErrors.TabIndex = 2;
			this.tabErrors.Text = "Binding Errors";
			this.tabErrors.UseVisualStyleBackColor = true;
			// 
			// txtErrors
			// 
			this.txtErrors.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtErrors.ForeColor = System.Drawing.Color.Red;
			this.txtErrors.Location = new System.Drawing.Point(3, 3);
			this.txtErrors.Multiline = true;
			this.txtErrors.Name = "txtErrors";
			this.txtErrors.Size = new System.Drawing.Size(533, 284);
			this.txtErrors.TabIndex = 0;
			// 
			// frmBulkModifyResults
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(547, 513);
			this.Controls.Add(this.TabControl1);
			this.Controls.Add(this.Panel1);
			this.Controls.Add(this.Panel2);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmBulkModifyResults";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Bulk Modify Results";
			this.TabControl1.ResumeLayout(false);
			this.tabSummary.ResumeLayout(false);
			this.tabSummary.PerformLayout();
			this.tabDetail.ResumeLayout(false);
			this.tabDetail.PerformLayout();
			this.Panel3.ResumeLayout(false);
			this.Panel3.PerformLayout();
			this.Panel1.ResumeLayout(false);
			this.Panel2.ResumeLayout(false);
			this.Panel2.PerformLayout();
			this.StatusStrip1.ResumeLayout(false);
			this.StatusStrip1.PerformLayout();
			this.tabErrors.ResumeLayout(false);
			this.tabErrors.PerformLayout();
			this.ResumeLayout(false);

		}

		internal virtual Button bttnOpen
		{
			get
			{
				return _bttnOpen;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_bttnOpen != null)
				{
					_bttnOpen.Click -= bttnOpen_Click;
				}
				_bttnOpen = value;
				if (_bttnOpen != null)
				{
					_bttnOpen.Click += bttnOpen_Click;
				}
			}
		}
		private Button _bttnOpen;
		internal virtual Label lblNumUsers
		{
			get
			{
				return _lblNumUsers;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblNumUsers = value;
			}
		}
		private Label _lblNumUsers;
		internal virtual Label lblSuccessful
		{
			get
			{
				return _lblSuccessful;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblSuccessful = value;
			}
		}
		private Label _lblSuccessful;
		internal virtual Label lblFailed
		{
			get
			{
				return _lblFailed;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblFailed = value;
			}
		}
		private Label _lblFailed;
		internal virtual Label lblWarnings
		{
			get
			{
				return _lblWarnings;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblWarnings = value;
			}
		}
		private Label _lblWarnings;
		internal virtual Label lblDate
		{
			get
			{
				return _lblDate;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblDate = value;
			}
		}
		private Label _lblDate;
		internal virtual Label lblUser
		{
			get
			{
				return _lblUser;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblUser = value;
			}
		}
		private Label _lblUser;
		internal virtual Label lblComputer
		{
			get
			{
				return _lblComputer;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblComputer = value;
			}
		}
		private Label _lblComputer;
		internal virtual TreeView tvLog
		{
			get
			{
				return _tvLog;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_tvLog != null)
				{
					_tvLog.AfterSelect -= tvLog_AfterSelect;
				}
				_tvLog = value;
				if (_tvLog != null)
				{
					_tvLog.AfterSelect += tvLog_AfterSelect;
				}
			}
		}
		private TreeView _tvLog;
		internal virtual TextBox txtInfo
		{
			get
			{
				return _txtInfo;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtInfo = value;
			}
		}
		private TextBox _txtInfo;
		internal virtual TabControl TabControl1
		{
			get
			{
				return _TabControl1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TabControl1 = value;
			}
		}
		private TabControl _TabControl1;
		internal virtual TabPage tabSummary
		{
			get
			{
				return _tabSummary;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tabSummary = value;
			}
		}
		private TabPage _tabSummary;
		internal virtual TabPage tabDetail
		{
			get
			{
				return _tabDetail;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tabDetail = value;
			}
		}
		private TabPage _tabDetail;
		internal virtual Panel Panel1
		{
			get
			{
				return _Panel1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Panel1 = value;
			}
		}
		private Panel _Panel1;
		internal virtual Button Button1
		{
			get
			{
				return _Button1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Button1 != null)
				{
					_Button1.Click -= Button1_Click;
				}
				_Button1 = value;
				if (_Button1 != null)
				{
					_Button1.Click += Button1_Click;
				}
			}
		}
		private Button _Button1;
		internal virtual Button bttnRollback
		{
			get
			{
				return _bttnRollback;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_bttnRollback != null)
				{
					_bttnRollback.Click -= bttnRollback_Click;
				}
				_bttnRollback = value;
				if (_bttnRollback != null)
				{
					_bttnRollback.Click += bttnRollback_Click;
				}
			}
		}
		private Button _bttnRollback;
		internal virtual Label lblLogFile
		{
			get
			{
				return _lblLogFile;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblLogFile = value;
			}
		}
		private Label _lblLogFile;
		internal virtual Panel Panel2
		{
			get
			{
				return _Panel2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Panel2 = value;
			}
		}
		private Panel _Panel2;
		internal virtual Panel Panel3
		{
			get
			{
				return _Panel3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Panel3 = value;
			}
		}
		private Panel _Panel3;
		internal virtual CheckBox chkWarning
		{
			get
			{
				return _chkWarning;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_chkWarning != null)
				{
					_chkWarning.CheckedChanged -= chkResults_CheckedChanged;
				}
				_chkWarning = value;
				if (_chkWarning != null)
				{
					_chkWarning.CheckedChanged += chkResults_CheckedChanged;
				}
			}
		}
		private CheckBox _chkWarning;
		internal virtual CheckBox chkFailed
		{
			get
			{
				return _chkFailed;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_chkFailed != null)
				{
					_chkFailed.CheckedChanged -= chkResults_CheckedChanged;
				}
				_chkFailed = value;
				if (_chkFailed != null)
				{
					_chkFailed.CheckedChanged += chkResults_CheckedChanged;
				}
			}
		}
		private CheckBox _chkFailed;
		internal virtual CheckBox chkSuccessful
		{
			get
			{
				return _chkSuccessful;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_chkSuccessful != null)
				{
					_chkSuccessful.CheckedChanged -= chkResults_CheckedChanged;
				}
				_chkSuccessful = value;
				if (_chkSuccessful != null)
				{
					_chkSuccessful.CheckedChanged += chkResults_CheckedChanged;
				}
			}
		}
		private CheckBox _chkSuccessful;
		internal virtual LinkLabel lnkWarnings
		{
			get
			{
				return _lnkWarnings;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_lnkWarnings != null)
				{
					_lnkWarnings.LinkClicked -= lnkWarnings_LinkClicked;
				}
				_lnkWarnings = value;
				if (_lnkWarnings != null)
				{
					_lnkWarnings.LinkClicked += lnkWarnings_LinkClicked;
				}
			}
		}
		private LinkLabel _lnkWarnings;
		internal virtual LinkLabel lnkFailures
		{
			get
			{
				return _lnkFailures;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_lnkFailures != null)
				{
					_lnkFailures.LinkClicked -= lnkFailures_LinkClicked;
				}
				_lnkFailures = value;
				if (_lnkFailures != null)
				{
					_lnkFailures.LinkClicked += lnkFailures_LinkClicked;
				}
			}
		}
		private LinkLabel _lnkFailures;
		internal virtual Label Label1
		{
			get
			{
				return _Label1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label1 = value;
			}
		}
		private Label _Label1;
		internal virtual StatusStrip StatusStrip1
		{
			get
			{
				return _StatusStrip1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_StatusStrip1 = value;
			}
		}
		private StatusStrip _StatusStrip1;
		internal virtual ToolStripStatusLabel tsStatus
		{
			get
			{
				return _tsStatus;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tsStatus = value;
			}
		}
		private ToolStripStatusLabel _tsStatus;
		internal virtual ToolStripProgressBar tsProgress
		{
			get
			{
				return _tsProgress;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tsProgress = value;
			}
		}
		private ToolStripProgressBar _tsProgress;
		internal virtual Button bttnExpandAll
		{
			get
			{
				return _bttnExpandAll;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_bttnExpandAll != null)
				{
					_bttnExpandAll.Click -= bttnExpandAll_Click;
				}
				_bttnExpandAll = value;
				if (_bttnExpandAll != null)
				{
					_bttnExpandAll.Click += bttnExpandAll_Click;
				}
			}
		}
		private Button _bttnExpandAll;
		internal virtual Button bttnCollapse
		{
			get
			{
				return _bttnCollapse;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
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
		private Button _bttnCollapse;
		internal virtual Label lblNoChange
		{
			get
			{
				return _lblNoChange;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblNoChange = value;
			}
		}
		private Label _lblNoChange;
		internal virtual Label lblNotes
		{
			get
			{
				return _lblNotes;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblNotes = value;
			}
		}
		private Label _lblNotes;
		internal virtual CheckBox chkNoChange
		{
			get
			{
				return _chkNoChange;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_chkNoChange != null)
				{
					_chkNoChange.CheckedChanged -= chkResults_CheckedChanged;
				}
				_chkNoChange = value;
				if (_chkNoChange != null)
				{
					_chkNoChange.CheckedChanged += chkResults_CheckedChanged;
				}
			}
		}
		private CheckBox _chkNoChange;
		internal virtual Label lblValidationErrors
		{
			get
			{
				return _lblValidationErrors;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblValidationErrors = value;
			}
		}
		private Label _lblValidationErrors;
		internal virtual CheckBox chkValidationError
		{
			get
			{
				return _chkValidationError;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_chkValidationError != null)
				{
					_chkValidationError.CheckedChanged -= chkResults_CheckedChanged;
				}
				_chkValidationError = value;
				if (_chkValidationError != null)
				{
					_chkValidationError.CheckedChanged += chkResults_CheckedChanged;
				}
			}
		}
		private CheckBox _chkValidationError;
		internal virtual LinkLabel lnkValidationErrors
		{
			get
			{
				return _lnkValidationErrors;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_lnkValidationErrors != null)
				{
					_lnkValidationErrors.LinkClicked -= lnkValidationErrors_LinkClicked;
				}
				_lnkValidationErrors = value;
				if (_lnkValidationErrors != null)
				{
					_lnkValidationErrors.LinkClicked += lnkValidationErrors_LinkClicked;
				}
			}
		}
		private LinkLabel _lnkValidationErrors;
		internal virtual TabPage tabErrors
		{
			get
			{
				return _tabErrors;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tabErrors = value;
			}
		}
		private TabPage _tabErrors;
		internal virtual TextBox txtErrors
		{
			get
			{
				return _txtErrors;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtErrors = value;
			}
		}
		private TextBox _txtErrors;
		#endregion
	}
}
