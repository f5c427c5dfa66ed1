using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics;
using System.DirectoryServices;
using System.Drawing;
using System.Windows.Forms;

namespace PasswordControl
{
	/// <summary>
	/// The bulk window: a list of user accounts of one domain, filled from an OU, a query or
	/// groups, and account control, Bulk Modify and the results viewer for every listed account.
	/// Each run is written to a BulkModifyLog in Common.LogFileFolder.
	/// </summary>
	public partial class frmBulkPasswordControl
	{
		private string _dnsDomainName;
		private int _minPasswordLength;
		private NameValueCollection PropertiesToLoad;
		private PasswordGenerator passwordGen = new PasswordGenerator();
		/// <summary>
		/// One row per listed account, with the columns findUser builds: Img, UserName, Path,
		/// _ADsPath (the key) and one per PropertiesToLoad attribute.
		/// </summary>
		internal DataTable dtUsers = new DataTable();

		public frmBulkPasswordControl(string dnsDomainName, int minPasswordLength, ref NameValueCollection propertiesToLoad) : base()
		{
			_dnsDomainName = dnsDomainName;
			_minPasswordLength = minPasswordLength;
			PropertiesToLoad = propertiesToLoad;
			//This call is required by the Windows Form Designer.
			InitializeComponent();

			// Bitmap rather than Image, so Mono's grid also makes the state column an image column.
			dtUsers.Columns.Add("Img", typeof(Bitmap), "");
			dtUsers.Columns.Add("UserName");
			dtUsers.Columns.Add("Path");
			dtUsers.Columns.Add("_ADsPath");
			foreach (string propName in PropertiesToLoad) {
				dtUsers.Columns.Add(propName);
			}
			dtUsers.PrimaryKey = new DataColumn[] { dtUsers.Columns["_ADsPath"] };
			dgvUsers.DataSource = dtUsers;
			this.Text = "Bulk Password Control - " + _dnsDomainName;
			txtPassword.PasswordChar = My.MySettings.Default.PasswordChar;
			SetStatus();
		}

		/// <summary>
		/// Account control needs listed users; Set Password also needs the domain's minimum length.
		/// </summary>
		private void SetStatus()
		{
			bool hasUsers = dtUsers.Rows.Count > 0;
			bttnSetPassword.Enabled = hasUsers && txtPassword.Text.Length >= _minPasswordLength;
			bttnMustChange.Enabled = hasUsers;
			bttnUnlock.Enabled = hasUsers;
			bttnEnable.Enabled = hasUsers;
			bttnDisable.Enabled = hasUsers;
			bttnBulkModify.Enabled = hasUsers;
			sbStatus.Text = dtUsers.Rows.Count.ToString() + " user account(s) listed.  Minimum password length: " + _minPasswordLength.ToString();
		}

		private void dgvUsers_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			// The ADsPath column is kept for the account actions only.
			dgvUsers.Columns["_ADsPath"].Visible = false;
			dgvUsers.Columns["Img"].HeaderText = "";
			foreach (string propName in PropertiesToLoad) {
				dgvUsers.Columns[propName].HeaderText = PropertiesToLoad[propName];
			}
		}

		#region " Users "
		private void FromOUToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmFromOU frm = new frmFromOU();
			frm.StrDomain = _dnsDomainName;
			frm.ShowDialog();
			// Cancel, or OK with nothing selected, leaves SelectedOU empty.
			if (frm.SelectedOU.Length > 0) {
				addUsers(frm.SelectedOU, Common.PasswordControlUserFilter, frm.Scope);
			}
			frm.Dispose();
		}

		private void FromQueryToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmFromQuery frm = new frmFromQuery(_dnsDomainName, _dnsDomainName, SearchScope.Subtree, "");
			frm.ShowDialog();
			if (!frm.UserCancelled) {
				addUsers(frm.SearchRoot, frm.RunnableLDAPFilter, frm.SearchScope);
			}
			frm.Dispose();
		}

		private void FromGroupToolStripMenuItem_Click(object sender, EventArgs e)
		{
			PriteTec.frmGroupPicker frm = new PriteTec.frmGroupPicker(_dnsDomainName);
			frm.ShowDialog();
			this.Cursor = Cursors.WaitCursor;
			try {
				// The member cache would otherwise keep what an earlier read found.
				if (frm.SelectedGroups.Count > 0) {
					GroupMembership.Instance.InvalidateGroups();
				}
				// The keys are the groups' sAMAccountNames; the members come back the same way.
				foreach (string groupName in frm.SelectedGroups.Keys) {
					foreach (string sam in GroupMembership.Instance.GetMembers(groupName, "user", frm.IncludeNested, _dnsDomainName)) {
						DirectoryEntry entry = Common.FindUser(sam, _dnsDomainName, false);
						if (entry != null) {
							addUser(entry);
						}
					}
				}
			} catch (Exception ex) {
				MessageBox.Show("Error adding group members:\r\n" + ex.Message, "Add Users Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			this.Cursor = Cursors.Default;
			frm.Dispose();
			dgvUsers.AutoResizeColumns();
			SetStatus();
		}

		private void addUsers(string searchRoot, string filter, SearchScope scope)
		{
			this.Cursor = Cursors.WaitCursor;
			try {
				DirectorySearcher dirSrch = new DirectorySearcher(new DirectoryEntry(searchRoot), filter);
				dirSrch.SearchScope = scope;
				// Paged, so more accounts than the server's size limit are listed.
				dirSrch.PageSize = 1000;
				foreach (SearchResult sResult in dirSrch.FindAll()) {
					addUser(sResult.GetDirectoryEntry());
				}
			} catch (Exception ex) {
				MessageBox.Show("Error adding user accounts:\r\n" + ex.Message, "Add Users Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			this.Cursor = Cursors.Default;
			dgvUsers.AutoResizeColumns();
			SetStatus();
		}

		/// <summary>
		/// Accounts already listed and members of PasswordControl_Invisible are left out, as in
		/// findUser.
		/// </summary>
		private void addUser(DirectoryEntry entry)
		{
			LorsaRixADUser u = new LorsaRixADUser(entry);
			string sam = u.sAMAccountName;
			if (dtUsers.Rows.Contains(u.Path) || GroupMembership.Instance.IsMember(ref sam, "PasswordControl_Invisible", _dnsDomainName)) {
				return;
			}
			DataRow dr = dtUsers.NewRow();
			fillRow(dr, u);
			dtUsers.Rows.Add(dr);
		}

		/// <summary>
		/// Fills the row as findUser does: state image (0 enabled, 1 disabled, 2 locked), name,
		/// friendly path, ADsPath, and each property ("{Multiple}" when it has several values).
		/// </summary>
		private void fillRow(DataRow dr, LorsaRixADUser u)
		{
			if (u.AccountIsDisabled) {
				dr["Img"] = ImageList1.Images[1];
			} else if (u.IsAccountLocked) {
				dr["Img"] = ImageList1.Images[2];
			} else {
				dr["Img"] = ImageList1.Images[0];
			}
			dr["_ADsPath"] = u.Path;
			dr["UserName"] = u.sAMAccountName;
			dr["Path"] = Common.GetFriendlyPath(Conversions.ToString(u.Properties["distinguishedName"].Value));
			foreach (string propName in PropertiesToLoad) {
				if (u.Properties[propName].Count == 1) {
					dr[propName] = u.Properties[propName].Value;
				} else if (u.Properties[propName].Count > 1) {
					dr[propName] = "{Multiple}";
				} else {
					dr[propName] = DBNull.Value;
				}
			}
		}

		private void RemoveToolStripMenuItem_Click(object sender, EventArgs e)
		{
			List<DataRow> selected = new List<DataRow>();
			foreach (DataGridViewRow row in dgvUsers.SelectedRows) {
				selected.Add(((DataRowView)row.DataBoundItem).Row);
			}
			foreach (DataRow dr in selected) {
				dtUsers.Rows.Remove(dr);
			}
			SetStatus();
		}

		private void RemoveAllToolStripMenuItem_Click(object sender, EventArgs e)
		{
			dtUsers.Rows.Clear();
			SetStatus();
		}

		private void RefreshToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			foreach (DataRow dr in dtUsers.Rows) {
				try {
					fillRow(dr, new LorsaRixADUser(Conversions.ToString(dr["_ADsPath"])));
				} catch (Exception ex) {
					// An account that cannot be read any more keeps its last values.
				}
			}
			this.Cursor = Cursors.Default;
			dgvUsers.AutoResizeColumns();
			SetStatus();
		}
		#endregion

		#region " Account Control "
		private void txtPassword_TextChanged(object sender, EventArgs e)
		{
			SetStatus();
			// The mask is put back on every edit, because Generate clears it.
			txtPassword.PasswordChar = My.MySettings.Default.PasswordChar;
		}

		private void bttnGenerate_Click(object sender, EventArgs e)
		{
			// One password for all listed accounts, so no account name goes into the mask.
			txtPassword.Text = passwordGen.GeneratePassword("", Conversions.ToString(_minPasswordLength));
			txtPassword.PasswordChar = '\0';
		}

		private void bttnSetPassword_Click(object sender, EventArgs e)
		{
			// Shorter than the domain's minimum is refused, as the button shows.
			if (txtPassword.Text.Length < _minPasswordLength) {
				return;
			}
			// The password itself is never written to the log.
			accountControl("Password Change", new BulkModifyTemplate("Password", BulkModifyTemplate.FrameworkTypes.NotApplicable, BulkModifyTemplate.ModifyModes.Replace, false));
		}

		private void bttnMustChange_Click(object sender, EventArgs e)
		{
			accountControl("Set 'User Must Change Password At Next Logon': True", new BulkModifyTemplate("UserMustChangePassword", true, BulkModifyTemplate.FrameworkTypes.Boolean, BulkModifyTemplate.ModifyModes.Replace, false));
		}

		private void bttnUnlock_Click(object sender, EventArgs e)
		{
			accountControl("Unlock Account", new BulkModifyTemplate("lockoutTime", 0L, BulkModifyTemplate.FrameworkTypes.IADsLargeInteger, BulkModifyTemplate.ModifyModes.Replace, false));
		}

		private void bttnEnable_Click(object sender, EventArgs e)
		{
			accountControl("Enable Account", new BulkModifyTemplate("AccountIsDisabled", false, BulkModifyTemplate.FrameworkTypes.Boolean, BulkModifyTemplate.ModifyModes.Replace, false));
		}

		private void bttnDisable_Click(object sender, EventArgs e)
		{
			accountControl("Disable Account", new BulkModifyTemplate("AccountIsDisabled", true, BulkModifyTemplate.FrameworkTypes.Boolean, BulkModifyTemplate.ModifyModes.Replace, false));
		}

		/// <summary>
		/// Applies one action to every listed account. Each outcome is a BulkModifyResult for the
		/// template's attribute (with the old value where there is one), written to a new log and
		/// to the audit log; the row is then read again.
		/// </summary>
		private void accountControl(string action, BulkModifyTemplate t)
		{
			this.Cursor = Cursors.WaitCursor;
			BulkModifyLog log = new BulkModifyLog();
			log.CreateNew(Common.LogFileFolder(true), false);
			log.AddComment(action);
			string bindingErrors = "";
			int succeeded = 0;
			int failed = 0;
			int unchanged = 0;
			foreach (DataRow dr in dtUsers.Rows) {
				string path = Conversions.ToString(dr["_ADsPath"]);
				try {
					LorsaRixADUser user = new LorsaRixADUser(path);
					List<BulkModifyTemplate> templates = new List<BulkModifyTemplate>();
					templates.Add(t);
					BulkModifyUser bmu = new BulkModifyUser(ref user, ref templates);
					BulkModifyResult r = new BulkModifyResult(t, ref user);
					try {
						r.Result = BulkModifyResult.ResultType.Success;
						switch (t.Attribute) {
							case "Password":
								user.SetPassword(txtPassword.Text);
								break;
							case "UserMustChangePassword":
								r.OldValues.Add(user.UserMustChangePasswordAtNextLogon);
								// Refused as in the main window when the user cannot change the
								// password or it never expires.
								if (user.UserMustChangePasswordAtNextLogon) {
									r.Result = BulkModifyResult.ResultType.NoChange;
								} else if (user.UserCannotChangePassword) {
									throw new Exception("The 'User cannot change password' option is set");
								} else if (user.PasswordNeverExpires) {
									throw new Exception("The 'Password never expires' option is set");
								} else {
									user.UserMustChangePasswordAtNextLogon = true;
									user.CommitChanges();
								}
								break;
							case "lockoutTime":
								if (user.IsAccountLocked) {
									r.OldValues.Add(LorsaRixADUser.IADsLargeIntegerToInt64((ActiveDs.IADsLargeInteger)user.Properties["lockoutTime"].Value));
									user.UnlockAccount();
								} else {
									r.Result = BulkModifyResult.ResultType.NoChange;
								}
								break;
							case "AccountIsDisabled":
								bool disable = Conversions.ToBoolean(t.NewValues[0]);
								r.OldValues.Add(user.AccountIsDisabled);
								if (user.AccountIsDisabled == disable) {
									r.Result = BulkModifyResult.ResultType.NoChange;
								} else if (disable) {
									user.DisableAccount();
								} else {
									user.EnableAccount();
								}
								break;
						}
						Common.LogEntry(action, user.sAMAccountName, "Succeeded", EventLogEntryType.SuccessAudit);
					} catch (Exception ex) {
						r.Result = BulkModifyResult.ResultType.Failure;
						r.Detail = ex.Message;
						Common.LogEntry(action, Conversions.ToString(dr["UserName"]), ex.Message, EventLogEntryType.FailureAudit);
					}
					switch (r.Result) {
						case BulkModifyResult.ResultType.Success:
							succeeded += 1;
							break;
						case BulkModifyResult.ResultType.NoChange:
							unchanged += 1;
							break;
						default:
							failed += 1;
							break;
					}
					bmu.BulkModifyResults.Add(r);
					log.AddUser(ref bmu);
					// A failed write leaves the cache inconsistent, so the row is read afresh.
					fillRow(dr, new LorsaRixADUser(path));
				} catch (Exception ex) {
					failed += 1;
					bindingErrors += path + ": " + ex.Message + "\r\n";
				}
			}
			string logFile = log.LogFilePath;
			log.Close();
			this.Cursor = Cursors.Default;
			dgvUsers.AutoResizeColumns();
			SetStatus();
			sbStatus.Text = action + ": " + succeeded.ToString() + " succeeded, " + failed.ToString() + " failed, " + unchanged.ToString() + " unchanged.  Log: " + logFile;
			if (My.MySettings.Default.DisplayResultsAfterAccountControl) {
				showResults(logFile, bindingErrors);
			}
		}
		#endregion

		/// <summary>
		/// frmBulkModify builds the templates for this domain; each listed account gets them through
		/// BulkModifyUser, and every account is logged.
		/// </summary>
		private void bttnBulkModify_Click(object sender, EventArgs e)
		{
			frmBulkModify frm = new frmBulkModify();
			frm.DNSDomainName = _dnsDomainName;
			frm.ShowDialog();
			// Closing without OK leaves no templates.
			List<BulkModifyTemplate> templates = frm.BulkModifyTemplates;
			frm.Dispose();
			if (templates.Count == 0) {
				return;
			}
			this.Cursor = Cursors.WaitCursor;
			BulkModifyLog log = new BulkModifyLog();
			log.CreateNew(Common.LogFileFolder(true), false);
			string bindingErrors = "";
			foreach (DataRow dr in dtUsers.Rows) {
				string path = Conversions.ToString(dr["_ADsPath"]);
				sbStatus.Text = "Modifying " + Conversions.ToString(dr["UserName"]) + "...";
				Application.DoEvents();
				try {
					LorsaRixADUser user = new LorsaRixADUser(path);
					BulkModifyUser bmu = new BulkModifyUser(ref user, ref templates);
					bmu.ApplyModifications();
					log.AddUser(ref bmu);
					// The user object follows a rename or move, so the row keeps pointing at it.
					if (My.MySettings.Default.BulkModifyAutoRefresh) {
						bmu.User.RefreshCache();
						fillRow(dr, bmu.User);
					}
				} catch (Exception ex) {
					bindingErrors += path + ": " + ex.Message + "\r\n";
				}
			}
			string logFile = log.LogFilePath;
			log.Close();
			this.Cursor = Cursors.Default;
			dgvUsers.AutoResizeColumns();
			SetStatus();
			sbStatus.Text = "Bulk Modify completed.  Log: " + logFile;
			if (My.MySettings.Default.DisplayResultsAfterBulkModify) {
				showResults(logFile, bindingErrors);
			}
		}

		private void showResults(string logFile, string bindingErrors)
		{
			frmBulkModifyResults frm = new frmBulkModifyResults();
			frm.BulkModifyLogFile = logFile;
			frm.BindingErrors = bindingErrors;
			frm.Show();
		}

		private void OpenLogToolStripMenuItem_Click(object sender, EventArgs e)
		{
			OpenFileDialog ofd = new OpenFileDialog();
			ofd.InitialDirectory = Common.LogFileFolder(false);
			ofd.Filter = "XML Files|*.xml";
			if (ofd.ShowDialog() == DialogResult.OK) {
				showResults(ofd.FileName, "");
			}
		}

		private void BulkSettingsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmBulkConfig frm = new frmBulkConfig();
			frm.ShowDialog();
			frm.Dispose();
		}

		private void CloseToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
