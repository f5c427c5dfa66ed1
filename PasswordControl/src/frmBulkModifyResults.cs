/*
 * Shows the outcome of a bulk attribute modification recorded in an XML log, and can undo it.
 * Loading a log through BulkModifyLogFile or the Open button runs parseXMLFile. It fills the
 * summary counts and builds one tree node per UserMod, with a child per Attribute, colored by
 * result. chkResults_CheckedChanged then hides or restores top-level nodes by that color, holding
 * hidden ones in tvTemp. Rollback reads the loaded xmlDoc, writes each changed attribute's logged
 * old values back, records this in a new log and opens another instance of this form on it.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using PasswordControl;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Xml.XPath;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;
using System.Xml;
using System.Windows.Forms;
namespace PasswordControl
{
	public partial class frmBulkModifyResults : Form
	{
		/// <summary>
		/// Path of the loaded log. getFile derives the data archive's path from it, so it must be
		/// set before a rollback reads external values.
		/// </summary>
		string logFile;
		/// <summary>
		/// Setting this loads the file at once: the label is updated and the counts and tree are
		/// rebuilt. Errors from loading or parsing the file reach the caller, because parseXMLFile
		/// catches nothing.
		/// </summary>
		public string BulkModifyLogFile
		{
			get
			{
				return logFile;
			}
			set
			{
				logFile = value;
				lblLogFile.Text = logFile;
				parseXMLFile();
			}
		}

		/// <summary>
		/// Kept after parsing because rollback reads the user entries from this document rather
		/// than reloading the file.
		/// </summary>
		private XmlDocument xmlDoc;
		/// <summary>
		/// Number of UserMod entries in the loaded log, shown on the summary and used as the
		/// divisor for rollback progress.
		/// </summary>
		private int usersCount = 0;
		/// <summary>
		/// These colors double as category keys: the filter and the parent-node priority in
		/// parseXMLFile both compare ForeColor against them. Each must stay distinct from the
		/// others, and changing one changes both display and filtering.
		/// </summary>
		Color warningColor = Color.Tomato;
		Color failureColor = Color.Red;
		Color successColor = Color.Green;
		Color noChangeColor = Color.Blue;
		Color neutralColor = Color.Black;
		Color validationErrorColor = Color.Firebrick;

		public string BindingErrors
		{
			get
			{
				return txtErrors.Text;
			}
			set
			{
				txtErrors.Text = value;
				// CompareString treats a null value as empty. Empty text removes the Binding
				// Errors tab; any other text re-adds the tab if it is missing and brings it to the
				// front.
				if (Operators.CompareString(value, "", false) == 0)
				{
					TabControl1.TabPages.Remove(tabErrors);
				}
				else
				{
					if (!TabControl1.TabPages.Contains(tabErrors))
					{
						TabControl1.TabPages.Add(tabErrors);
					}
					TabControl1.SelectTab(tabErrors);
				}
			}
		}

		/// <summary>
		/// Top-level tree nodes currently hidden by the result filter. Keeping them here lets a box
		/// be unchecked and rechecked without reparsing the file.
		/// </summary>
		ArrayList tvTemp = new ArrayList();

		public frmBulkModifyResults()
		{
			// Load fires only when the form is shown, so by then InitializeComponent has created
			// the controls the handler uses.
			Load += new EventHandler(frmBulkModifyResults_Load);
			InitializeComponent();
		}
		private void bttnOpen_Click(object sender, EventArgs e)
		{
			OpenFileDialog ofd = new OpenFileDialog();
			ofd.InitialDirectory = Common.LogFileFolder(false);
			ofd.Filter = "XML Files|*.xml";
			ofd.ShowDialog();
			// FileName stays empty when the dialog is cancelled, so nothing is reloaded in that
			// case.
			if (Operators.CompareString(ofd.FileName, "", false) != 0)
			{
				logFile = ofd.FileName;
				lblLogFile.Text = logFile;
				parseXMLFile();
			}
		}

		private void parseXMLFile()
		{
			// Hidden nodes from a previous file must be dropped too; otherwise the filter pass at
			// the end would add them into the new file's tree.
			tvTemp.Clear();
			tvLog.Nodes.Clear();
			xmlDoc = new XmlDocument();
			// With no resolver, external DTDs or entities referenced by the file are not fetched.
			xmlDoc.XmlResolver = null;
			xmlDoc.Load(logFile);

			// The root element must exist and carry Date, User and Computer attributes; otherwise
			// the lookup yields null and the next line throws.
			XmlNode node = xmlDoc.SelectSingleNode("/LorsaRixBulkModifyLog");
			// Text up to and including the first colon is kept and the value appended, so
			// reloading replaces the old value. For example, "Modify Date: x" becomes "Modify
			// Date:" + " " + the new date.
			lblDate.Text = lblDate.Text.Substring(0, lblDate.Text.IndexOf(":") + 1) + " " + node.Attributes["Date"].Value;
			lblUser.Text = lblUser.Text.Substring(0, lblUser.Text.IndexOf(":") + 1) + " " + node.Attributes["User"].Value;
			lblComputer.Text = lblComputer.Text.Substring(0, lblComputer.Text.IndexOf(":") + 1) + " " + node.Attributes["Computer"].Value;

			// Each path is built from the enum name, so Failure gives
			// Attribute[@Result="Failure"]. These count attributes, not users: one user with three
			// successful attributes adds 3 to successCount.
			string successPath = "/LorsaRixBulkModifyLog/UserMod/Attribute[@Result=\"" + Enum.GetName(typeof(BulkModifyResult.ResultType), BulkModifyResult.ResultType.Success) + "\"]";
			string failurePath = "/LorsaRixBulkModifyLog/UserMod/Attribute[@Result=\"" + Enum.GetName(typeof(BulkModifyResult.ResultType), BulkModifyResult.ResultType.Failure) + "\"]";
			string warningPath = "/LorsaRixBulkModifyLog/UserMod/Attribute[@Result=\"" + Enum.GetName(typeof(BulkModifyResult.ResultType), BulkModifyResult.ResultType.Warning) + "\"]";
			string noChangePath = "/LorsaRixBulkModifyLog/UserMod/Attribute[@Result=\"" + Enum.GetName(typeof(BulkModifyResult.ResultType), BulkModifyResult.ResultType.NoChange) + "\"]";
			string validationErrorPath = "/LorsaRixBulkModifyLog/UserMod/Attribute[@Result=\"" + Enum.GetName(typeof(BulkModifyResult.ResultType), BulkModifyResult.ResultType.ValidationError) + "\"]";

			string userPath = "/LorsaRixBulkModifyLog/UserMod";

			int successCount = xmlDoc.SelectNodes(successPath).Count;
			int failureCount = xmlDoc.SelectNodes(failurePath).Count;
			int warningCount = xmlDoc.SelectNodes(warningPath).Count;
			int noChangeCount = xmlDoc.SelectNodes(noChangePath).Count;
			int validationErrorCount = xmlDoc.SelectNodes(validationErrorPath).Count;
			usersCount = xmlDoc.SelectNodes(userPath).Count;

			lblSuccessful.Text = lblSuccessful.Text.Substring(0, lblSuccessful.Text.IndexOf(":") + 1) + " " + Conversions.ToString(successCount);
			lblFailed.Text = lblFailed.Text.Substring(0, lblFailed.Text.IndexOf(":") + 1) + " " + Conversions.ToString(failureCount);
			lblWarnings.Text = lblWarnings.Text.Substring(0, lblWarnings.Text.IndexOf(":") + 1) + " " + Conversions.ToString(warningCount);
			lblNumUsers.Text = lblNumUsers.Text.Substring(0, lblNumUsers.Text.IndexOf(":") + 1) + " " + Conversions.ToString(usersCount);
			lblNoChange.Text = lblNoChange.Text.Substring(0, lblNoChange.Text.IndexOf(":") + 1) + " " + Conversions.ToString(noChangeCount);
			lblValidationErrors.Text = lblValidationErrors.Text.Substring(0, lblValidationErrors.Text.IndexOf(":") + 1) + " " + Conversions.ToString(validationErrorCount);

			// A count label is colored only when its count is nonzero; otherwise it returns to
			// black, which matters when a second file is opened.
			if (successCount > 0)
			{
				lblSuccessful.ForeColor = successColor;
			}
			else
			{
				lblSuccessful.ForeColor = neutralColor;
			}
			if (failureCount > 0)
			{
				lblFailed.ForeColor = failureColor;
			}
			else
			{
				lblFailed.ForeColor = neutralColor;
			}
			if (warningCount > 0)
			{
				lblWarnings.ForeColor = warningColor;
			}
			else
			{
				lblWarnings.ForeColor = neutralColor;
			}
			if (noChangeCount > 0)
			{
				lblNoChange.ForeColor = noChangeColor;
			}
			else
			{
				lblNoChange.ForeColor = neutralColor;
			}
			if (validationErrorCount > 0)
			{
				lblValidationErrors.ForeColor = validationErrorColor;
			}
			else
			{
				lblValidationErrors.ForeColor = neutralColor;
			}

			foreach (XmlNode usermodNode in xmlDoc.SelectNodes(userPath))
			{
				TreeNode tvNode = new TreeNode();
				// Tags hold the text that tvLog_AfterSelect copies into txtInfo when the node is
				// selected.
				tvNode.Text = usermodNode.Attributes["Path"].Value;
				tvNode.Tag = "Path: " + usermodNode.Attributes["Path"].Value + "\r\nUser GUID: " + usermodNode.Attributes["UserGUID"].Value;

				foreach (XmlNode childNode in usermodNode.SelectNodes("Attribute"))
				{
					TreeNode childTreeNode = new TreeNode();
					childTreeNode.Text = childNode.Attributes["Name"].Value + " (" + childNode.Attributes["Mode"].Value + ")";
					// The parent node ends up with the color of its worst result: failure over
					// warning, over validation error, over success, over no change. For example,
					// Success then ValidationError gives firebrick, and ValidationError then
					// Success also stays firebrick. An unknown Result name makes Enum.Parse throw.
					switch ((BulkModifyResult.ResultType)Enum.Parse(typeof(BulkModifyResult.ResultType), childNode.Attributes["Result"].Value))
					{

						case BulkModifyResult.ResultType.Failure: //failure
							tvNode.ForeColor = failureColor;
							childTreeNode.ForeColor = failureColor;
							break;
						case BulkModifyResult.ResultType.Warning: //warning
							if (tvNode.ForeColor != failureColor)
							{
								tvNode.ForeColor = warningColor;
							}
							childTreeNode.ForeColor = warningColor;
							break;

						case BulkModifyResult.ResultType.Success: //success
							if (tvNode.ForeColor != failureColor & tvNode.ForeColor != warningColor & tvNode.ForeColor != validationErrorColor)
							{
								tvNode.ForeColor = successColor;
							}
							childTreeNode.ForeColor = successColor;
							break;
						case BulkModifyResult.ResultType.ValidationError: //validation error
							if (tvNode.ForeColor != failureColor & tvNode.ForeColor != warningColor)
							{
								tvNode.ForeColor = validationErrorColor;
							}
							childTreeNode.ForeColor = validationErrorColor;
							break;
						case BulkModifyResult.ResultType.NoChange: //no change
							if (tvNode.ForeColor != failureColor & tvNode.ForeColor != warningColor & tvNode.ForeColor != successColor & tvNode.ForeColor != validationErrorColor)
							{
								tvNode.ForeColor = noChangeColor;
							}
							childTreeNode.ForeColor = noChangeColor;
							break;
					}

					string childTag = "Attribute Name: " + childNode.Attributes["Name"].Value + "\r\n" + "Mode: " + childNode.Attributes["Mode"].Value + "\r\n" + "Result: " + childNode.Attributes["Result"].Value + "\r\n" + "Detail: " + childNode.Attributes["Detail"].Value;
					childTreeNode.Tag = childTag;
					// Old and new values go under separate group nodes in the child's color. Each
					// group's Tag starts null, which ConcatenateObject treats as empty, so values
					// "a" and "b" give "a\r\nb\r\n".
					TreeNode oldValues = new TreeNode("OldValues");
					oldValues.ForeColor = childTreeNode.ForeColor;
					foreach (XmlNode oldValueNode in childNode.SelectNodes("OldValues/Value"))
					{
						TreeNode oldValueTreeNode = new TreeNode(oldValueNode.InnerText);
						oldValues.Tag = Operators.ConcatenateObject(oldValues.Tag, oldValueNode.InnerText + "\r\n");
						oldValueTreeNode.Tag = oldValueNode.InnerText;
						oldValueTreeNode.ForeColor = childTreeNode.ForeColor;
						oldValues.Nodes.Add(oldValueTreeNode);
					}
					TreeNode newValues = new TreeNode("NewValues");
					newValues.ForeColor = childTreeNode.ForeColor;
					foreach (XmlNode newValueNode in childNode.SelectNodes("NewValues/Value"))
					{
						TreeNode newValueTreeNode = new TreeNode(newValueNode.InnerText);
						newValues.Tag = Operators.ConcatenateObject(newValues.Tag, newValueNode.InnerText + "\r\n");
						newValueTreeNode.Tag = newValueNode.InnerText;
						newValueTreeNode.ForeColor = childTreeNode.ForeColor;
						newValues.Nodes.Add(newValueTreeNode);
					}

					childTreeNode.Nodes.Add(oldValues);
					childTreeNode.Nodes.Add(newValues);
					tvNode.Nodes.Add(childTreeNode);
				}
				tvLog.Nodes.Add(tvNode);
			}

			// Rollback becomes available once at least one attribute succeeded, failed or warned.
			// Entries with only no-change or validation-error results leave nothing to revert.
			if (successCount + failureCount + warningCount > 0)
			{
				bttnRollback.Enabled = true;
				if (failureCount + warningCount + validationErrorCount == 0)
				{
					lblNotes.Text = "All modifications completed successfully";
					lblNotes.ForeColor = successColor;
				}
				else
				{
					lblNotes.Text = "One or more failures/warnings occurred.  Please click the 'Detail' tab to review.";
					// The failure check runs after the warning check, so the note turns red when
					// both kinds occurred.
					if (warningCount > 0)
					{
						lblNotes.ForeColor = warningColor;
					}
					if (failureCount > 0)
					{
						lblNotes.ForeColor = failureColor;
					}
				}
			}
			else
			{
				if (validationErrorCount > 0)
				{
					bttnRollback.Enabled = false;
					lblNotes.Text = "No modifications were made.  Validation errors occurred and user attributes were not modified.  The 'Rollback' option is not applicable.";
					lblNotes.ForeColor = validationErrorColor;
				}
				else
				{
					bttnRollback.Enabled = false;
					lblNotes.Text = "No modifications were made.  User property values already matched the new values specified.  The 'Rollback' option is not applicable.";
					lblNotes.ForeColor = noChangeColor;
				}
			}
			// Applies the current checkbox filter to the new tree. The handler ignores its
			// arguments, so nulls are acceptable.
			chkResults_CheckedChanged(null, null);
		}

		private void frmBulkModifyResults_Load(object sender, EventArgs e)
		{
			// InitializeComponent always adds the errors tab, so it is removed here unless
			// BindingErrors was set to non-empty text before the form was shown.
			if (Operators.CompareString(BindingErrors, "", false) == 0)
			{
				TabControl1.TabPages.Remove(tabErrors);
			}
		}

		private void tvLog_AfterSelect(object sender, TreeViewEventArgs e)
		{
			// Tags are the strings built in parseXMLFile; a node with no Tag shows empty text.
			txtInfo.Text = Conversions.ToString(e.Node.Tag);
		}

		/// <summary>
		/// Only top-level nodes are filtered, by ForeColor. The first pass restores hidden nodes
		/// whose category is now checked. The second collects visible nodes whose category is
		/// unchecked, and the third removes them. Removal happens outside the loop that walks each
		/// collection. A node whose color matches none of the five categories is never hidden.
		/// </summary>
		private void chkResults_CheckedChanged(object sender, EventArgs e)
		{
			ArrayList tvRemove = new ArrayList();

			foreach (TreeNode tn in tvTemp)
			{
				if (tn.ForeColor == successColor & chkSuccessful.Checked | tn.ForeColor == warningColor & chkWarning.Checked | tn.ForeColor == failureColor & chkFailed.Checked | tn.ForeColor == validationErrorColor & chkValidationError.Checked | tn.ForeColor == noChangeColor & chkNoChange.Checked)
				{
					tvLog.Nodes.Add(tn);
					tvRemove.Add(tn);
				}
			}
			foreach (TreeNode tn in tvRemove)
			{
				tvTemp.Remove(tn);
			}
			foreach (TreeNode tn in tvLog.Nodes)
			{
				if (tn.ForeColor == successColor & !chkSuccessful.Checked | tn.ForeColor == warningColor & !chkWarning.Checked | tn.ForeColor == failureColor & !chkFailed.Checked | tn.ForeColor == validationErrorColor & !chkValidationError.Checked | tn.ForeColor == noChangeColor & !chkNoChange.Checked)
				{
					tvTemp.Add(tn);
				}
			}
			foreach (TreeNode tn in tvTemp)
			{
				if (tvLog.Nodes.Contains(tn))
				{
					tvLog.Nodes.Remove(tn);
				}
			}
			// Restored nodes are appended at the end, so the tree is re-sorted by node text to
			// keep users in one order.
			tvLog.Sort();
		}


		private void lnkFailures_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Each Checked assignment that changes a value fires chkResults_CheckedChanged, so the
			// tree already shows only failing users when the tab is selected. The first child of
			// the first remaining user is then selected to fill txtInfo.
			chkFailed.Checked = true;
			chkWarning.Checked = false;
			chkSuccessful.Checked = false;
			chkValidationError.Checked = false;
			chkNoChange.Checked = false;
			TabControl1.SelectedTab = tabDetail;
			if (tvLog.Nodes.Count > 0)
			{
				tvLog.Nodes[0].Expand();
				tvLog.SelectedNode = tvLog.Nodes[0].Nodes[0];
			}
		}

		private void lnkWarnings_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			chkFailed.Checked = false;
			chkWarning.Checked = true;
			chkSuccessful.Checked = false;
			chkValidationError.Checked = false;
			chkNoChange.Checked = false;
			TabControl1.SelectedTab = tabDetail;

			if (tvLog.Nodes.Count > 0)
			{
				tvLog.Nodes[0].Expand();
				tvLog.SelectedNode = tvLog.Nodes[0].Nodes[0];
			}
		}

		private void lnkValidationErrors_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			chkFailed.Checked = false;
			chkWarning.Checked = false;
			chkSuccessful.Checked = false;
			chkValidationError.Checked = true;
			chkNoChange.Checked = false;
			TabControl1.SelectedTab = tabDetail;

			if (tvLog.Nodes.Count > 0)
			{
				tvLog.Nodes[0].Expand();
				tvLog.SelectedNode = tvLog.Nodes[0].Nodes[0];
			}
		}

		private void Button1_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void rollback()
		{
			// Both buttons are disabled because Application.DoEvents in the loop below lets clicks
			// through while the rollback runs.
			bttnRollback.Enabled = false;
			bttnOpen.Enabled = false;
			tsProgress.Visible = true;
			tsStatus.Text = "Rollback...";
			BulkModifyLog bulkModifyLog = new BulkModifyLog();
			// The rollback writes its own log, which is opened in a new results form at the end.
			bulkModifyLog.CreateNew(Common.LogFileFolder(true), true);
			int usersProcessed = 0;

			//Get a list of user nodes from the selected log file in descending order of their number
			XPathNavigator xNav;
			xNav = xmlDoc.CreateNavigator();
			XPathExpression xExpr = xNav.Compile("/LorsaRixBulkModifyLog/UserMod");
			// A numeric descending sort undoes users last to first. With Num 1, 2 and 10 the order
			// is 10, 2, 1; a text sort would place 2 before 10.
			xExpr.AddSort("@Num", System.Xml.XPath.XmlSortOrder.Descending, XmlCaseOrder.None, "", XmlDataType.Number);

			foreach (XPathNavigator usermodNav in xNav.Select(xExpr))
			{
				string usrGUID = usermodNav.GetAttribute("UserGUID", "");
				Guid ADUserGuid = new Guid(usrGUID);
				string path = usermodNav.GetAttribute("Path", "");
				List<BulkModifyTemplate> templates = new List<BulkModifyTemplate>();

				LorsaRixADUser user;
				try
				{
					// The logged path is tried first. If binding fails, or the object there has a
					// different GUID, the user is bound by GUID instead.
					user = new LorsaRixADUser(path);
					if (user.Guid != ADUserGuid)
					{
						user = new LorsaRixADUser("LDAP://<GUID=" + ADUserGuid.ToString() + ">");
					}
				}
				catch (Exception ex1)
				{
					user = new LorsaRixADUser("LDAP://<GUID=" + ADUserGuid.ToString() + ">");
				}


				foreach (XPathNavigator node in usermodNav.SelectChildren("Attribute", ""))
				{
					string result = node.GetAttribute("Result", "");
					// NoChange and ValidationError entries changed nothing, so they add no
					// template; every other result has its old values written back.
					switch ((BulkModifyResult.ResultType)Enum.Parse(typeof(BulkModifyResult.ResultType), result))
					{
						case BulkModifyResult.ResultType.NoChange:
						case BulkModifyResult.ResultType.ValidationError:
							//Do nothing
							break;
						default:
							string attributeName = node.GetAttribute("Name", "");
							string frameworkString = node.GetAttribute("FrameworkType", "");
							// The logged FrameworkType name is parsed and converted through its
							// integer value into the template's type.
							BulkModifyTemplate.FrameworkTypes frameworkType = (BulkModifyTemplate.FrameworkTypes)Conversions.ToInteger(Enum.Parse(typeof(BulkModifyTemplate.FrameworkTypes), frameworkString));

							BulkModifyTemplate template = new BulkModifyTemplate(attributeName, frameworkType, BulkModifyTemplate.ModifyModes.Replace, false);
							template.ReplacePlaceHolders = false;
							template.ModifyMode = BulkModifyTemplate.ModifyModes.Replace;
							// Each old value is rebuilt in its framework type so the Replace
							// template writes back values of the same kind that were read.
							foreach (XPathNavigator valueNode in node.SelectSingleNode("OldValues").SelectChildren("Value", ""))
							{
								var strValue = valueNode.Value;
								switch (frameworkType)
								{
									case BulkModifyTemplate.FrameworkTypes.ByteArray:
										// The prefix is 13 characters, so "ExternalFile:photo.jpg"
										// yields the archive entry name "photo.jpg". Other byte
										// values are stored inline as Base64.
										if (strValue.StartsWith("ExternalFile:"))
										{
											template.NewValues.Add(getFile(strValue.Substring(13)));
										}
										else
										{
											byte[] Bytes = Convert.FromBase64String(strValue);
											template.NewValues.Add(Bytes);
										}
										break;
									case BulkModifyTemplate.FrameworkTypes.BrokenConnectionActions:
										template.NewValues.Add(Enum.Parse(typeof(LorsaRixADUser.BrokenConnectionActions), strValue));
										break;
									case BulkModifyTemplate.FrameworkTypes.ReconnectionActions:
										template.NewValues.Add(Enum.Parse(typeof(LorsaRixADUser.ReconnectionActions), strValue));
										break;
									default:
										template.NewValues.Add(strValue);
										break;
								}
							}
							// Undone last to first, so an attribute changed twice ends with the
							// values it had before the first change.
							templates.Insert(0, template);
							break;
					}
				}

				// Users with nothing to revert get no modification and no entry in the new log.
				if (templates.Count > 0)
				{
					BulkModifyUser bmUser = new BulkModifyUser(ref user, ref templates);
					bmUser.ApplyModifications();
					bulkModifyLog.AddUser(ref bmUser);
				}
				// Progress is computed before the increment, so with 4 users it reads 0, 25, 50
				// and 75.
				tsProgress.Value = (int)Math.Round((usersProcessed / (double)usersCount) * 100);
				Application.DoEvents();
				usersProcessed += 1;
			}

			tsProgress.Visible = false;
			tsStatus.Text = "Ready";
			// The path is read before Close and then handed to the new results form.
			string logFilePath = bulkModifyLog.LogFilePath;
			bulkModifyLog.Close();
			MessageBox.Show("Rollback completed", "Rollback", MessageBoxButtons.OK, MessageBoxIcon.Information);
			frmBulkModifyResults frmResults = new frmBulkModifyResults();
			frmResults.Text = "Rollback Results";
			frmResults.BulkModifyLogFile = logFilePath;
			frmResults.Show();
			bttnRollback.Enabled = true;
			bttnOpen.Enabled = true;

		}

		/// <summary>
		/// Performs the same rollback as rollback, but walks users in document order and keeps each
		/// user's templates in the order they were logged.
		/// </summary>
		private void rollback_old()
		{
			bttnRollback.Enabled = false;
			bttnOpen.Enabled = false;
			tsProgress.Visible = true;
			tsStatus.Text = "Rollback...";
			BulkModifyLog bulkModifyLog = new BulkModifyLog();
			bulkModifyLog.CreateNew(Common.LogFileFolder(true), true);
			int i = 0;
			foreach (XmlNode usermodNode in xmlDoc.SelectNodes("/LorsaRixBulkModifyLog/UserMod"))
			{
				Guid ADUserGuid = new Guid(usermodNode.Attributes["UserGUID"].Value);
				string path = usermodNode.Attributes["Path"].Value;
				List<BulkModifyTemplate> templates = new List<BulkModifyTemplate>();

				LorsaRixADUser user;
				try
				{
					user = new LorsaRixADUser(path);
					if (user.Guid != ADUserGuid)
					{
						user = new LorsaRixADUser("LDAP://<GUID=" + ADUserGuid.ToString() + ">");
					}
				}
				catch (Exception ex1)
				{
					user = new LorsaRixADUser("LDAP://<GUID=" + ADUserGuid.ToString() + ">");
				}


				foreach (XmlNode node in usermodNode.SelectNodes("Attribute"))
				{
					switch ((BulkModifyResult.ResultType)Enum.Parse(typeof(BulkModifyResult.ResultType), node.Attributes["Result"].Value))
					{
						case BulkModifyResult.ResultType.NoChange:
						case BulkModifyResult.ResultType.ValidationError:
							//Do nothing
							break;
						default:
							BulkModifyTemplate.FrameworkTypes frameworkType = (BulkModifyTemplate.FrameworkTypes)Conversions.ToInteger(Enum.Parse(typeof(BulkModifyTemplate.FrameworkTypes), node.Attributes["FrameworkType"].Value));
							BulkModifyTemplate template = new BulkModifyTemplate(node.Attributes["Name"].Value, frameworkType, BulkModifyTemplate.ModifyModes.Replace, false);
							template.ReplacePlaceHolders = false;
							template.ModifyMode = BulkModifyTemplate.ModifyModes.Replace;
							foreach (XmlNode oldValuesNode in node.SelectNodes("OldValues"))
							{
								foreach (XmlNode valueNode in oldValuesNode.SelectNodes("Value"))
								{
									switch (frameworkType)
									{
										case BulkModifyTemplate.FrameworkTypes.ByteArray:
											if (valueNode.InnerText.StartsWith("ExternalFile:"))
											{
												template.NewValues.Add(getFile(valueNode.InnerText.Substring(13)));
											}
											else
											{
												byte[] Bytes = Convert.FromBase64String(valueNode.InnerText);
												template.NewValues.Add(Bytes);
											}
											break;
										case BulkModifyTemplate.FrameworkTypes.BrokenConnectionActions:
											template.NewValues.Add(Enum.Parse(typeof(LorsaRixADUser.BrokenConnectionActions), valueNode.InnerText));
											break;
										case BulkModifyTemplate.FrameworkTypes.ReconnectionActions:
											template.NewValues.Add(Enum.Parse(typeof(LorsaRixADUser.ReconnectionActions), valueNode.InnerText));
											break;
										default:
											template.NewValues.Add(valueNode.InnerText);
											break;
									}
								}
							}
							templates.Add(template);
							break;
					}
				}

				if (templates.Count > 0)
				{
					BulkModifyUser bmUser = new BulkModifyUser(ref user, ref templates);
					bmUser.ApplyModifications();
					bulkModifyLog.AddUser(ref bmUser);
				}
				tsProgress.Value = (int)Math.Round((i / (double)usersCount) * 100);
				Application.DoEvents();
				i += 1;
			}
			tsProgress.Visible = false;
			tsStatus.Text = "Ready";
			string logFilePath = bulkModifyLog.LogFilePath;
			bulkModifyLog.Close();
			MessageBox.Show("Rollback completed", "Rollback", MessageBoxButtons.OK, MessageBoxIcon.Information);
			frmBulkModifyResults frmResults = new frmBulkModifyResults();
			frmResults.Text = "Rollback Results";
			frmResults.BulkModifyLogFile = logFilePath;
			frmResults.Show();
			bttnRollback.Enabled = true;
			bttnOpen.Enabled = true;
		}

		private byte[] getFile(string filename)
		{
			// The archive sits beside the log, named after it with the last four characters
			// replaced: "run.xml" gives "run_data".
			string zipFile = Strings.Left(logFile, logFile.Length - 4) + "_data";
			// The archive is closed however the read ends.
			using (ZipFile zip = new ZipFile(zipFile))
			{
				ZipEntry entry = zip.GetEntry(filename);
				InflaterInputStream stream = (InflaterInputStream)zip.GetInputStream(entry);
				// entry.Size is the uncompressed length, so the buffer holds the whole entry. A
				// single Read may return less, so the stream is read until the buffer is full.
				byte[] buffer = new byte[(int)entry.Size];
				ICSharpCode.SharpZipLib.Core.StreamUtils.ReadFully(stream, buffer);
				stream.Close();
				zip.Close();
				return buffer;
			}
		}

		private void bttnRollback_Click(object sender, EventArgs e)
		{
			rollback();
		}

		private void bttnExpandAll_Click(object sender, EventArgs e)
		{
			tvLog.ExpandAll();
		}

		private void bttnCollapse_Click(object sender, EventArgs e)
		{
			tvLog.CollapseAll();
		}
	}
}
