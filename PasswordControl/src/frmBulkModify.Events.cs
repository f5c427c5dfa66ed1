/*
 * Event handlers for a form that edits many directory user accounts at once. Checkbox handlers
 * keep related controls consistent: an "Enable" checkbox unlocks the control it governs, the two
 * home-folder modes exclude each other, and the password flags that conflict uncheck one another.
 * Link labels fill value fields with patterns in which <attr>name</attr> marks an attribute name.
 * Load fills the primary-group list from an LDAP search and binds a group DataTable, keyed on its
 * Group column, to the grid. addTemplates walks the controls and collects a BulkModifyTemplate for
 * each SingleValuedString it changes; FormClosing empties that list unless okClicked is set.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using System.Data.Common;

namespace PasswordControl
{
    public partial class frmBulkModify : Form
    {

        #region " BUTTON AND CHECKBOX EVENTS "

        /// <summary>
        /// Keeps the local-path and home-drive options exclusive. The local-path box is tested
        /// first, so if both were checked, local path wins: home drive is unchecked and disabled.
        /// The second test then sees home drive unchecked and leaves local path enabled.
        /// </summary>
        private void EnableHomeFolder_CheckedChanged(object sender, EventArgs e)
        {
            if (chkEnableLocalPath.Checked)
            {
                chkEnableHomeDrive.Checked = false;
                chkEnableHomeDrive.Enabled = false;
            }
            else
            {
                chkEnableHomeDrive.Enabled = true;
            }
            if (chkEnableHomeDrive.Checked)
            {
                chkEnableLocalPath.Checked = false;
                chkEnableLocalPath.Enabled = false;
            }
            else
            {
                chkEnableLocalPath.Enabled = true;
            }
            // The inputs follow the final checkbox states, so at most one set of path inputs is
            // editable.
            txtLocalPath.Enabled = chkEnableLocalPath.Checked;
            txtHomeFolder.Enabled = chkEnableHomeDrive.Checked;
            cboHomeDrive.Enabled = chkEnableHomeDrive.Checked;


        }

        private void chkClearHome_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing the home settings disables every home folder control at once. Unchecking
            // re-enables both checkboxes and all three inputs, regardless of which checkbox was
            // checked, without applying the mutual exclusion from EnableHomeFolder_CheckedChanged.
            chkEnableHomeDrive.Enabled = !chkClearHome.Checked;
            chkEnableLocalPath.Enabled = !chkClearHome.Checked;
            txtLocalPath.Enabled = !chkClearHome.Checked;
            txtHomeFolder.Enabled = !chkClearHome.Checked;
            cboHomeDrive.Enabled = !chkClearHome.Checked;
        }

        /// <summary>
        /// mvStringPromptEdit receives the caption, the LDAP attribute name and the button by ref.
        /// The field is copied to a local and written back afterwards, so if the call swaps the
        /// button reference, the field picks up the change. The other "Other …" and Logon
        /// Workstations handlers follow the same pattern.
        /// </summary>
        private void bttnOtherHomePhone_Click(object sender, EventArgs e)
        {
            Button button = bttnOtherHomePhone;
            mvStringPromptEdit("Other Home Phone", "otherHomePhone", ref button);
            bttnOtherHomePhone = button;
        }

        private void bttnOtherPager_Click(object sender, EventArgs e)
        {
            Button button = bttnOtherPager;
            mvStringPromptEdit("Other Pager", "otherPager", ref button);
            bttnOtherPager = button;
        }

        private void bttnOtherMobile_Click(object sender, EventArgs e)
        {
            Button button = bttnOtherMobile;
            mvStringPromptEdit("Other Mobile", "otherMobile", ref button);
            bttnOtherMobile = button;
        }

        private void bttnOtherFax_Click(object sender, EventArgs e)
        {
            Button button = bttnOtherFax;
            // The caption differs from the attribute name here, because the attribute is
            // otherFacsimileTelephoneNumber.
            mvStringPromptEdit("Other Fax", "otherFacsimileTelephoneNumber", ref button);
            bttnOtherFax = button;
        }

        private void bttnOtherIPPhone_Click(object sender, EventArgs e)
        {
            Button button = bttnOtherIPPhone;
            mvStringPromptEdit("Other IP Phone", "otherIpPhone", ref button);
            bttnOtherIPPhone = button;
        }

        private void bttnLogonWorkstations_Click(object sender, System.EventArgs e)
        {
            Button button = bttnLogonWorkstations;
            mvStringPromptEdit("Logon Workstations", "userWorkstations", ref button);
            bttnLogonWorkstations = button;
        }


        /// <summary>
        /// The logon-hours grid can be edited only while its Enable checkbox is checked.
        /// </summary>
        private void chkLogonHoursEnabled_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            LogonHours1.Enabled = chkLogonHoursEnabled.Checked;
        }

        #endregion

        #region " LINK BUTTONS "

        private void lnkUPN_sAMAccountName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The pattern builds the UPN from each account's sAMAccountName plus the form's DNS
            // domain name, so the suffix is fixed when the link is clicked.
            svsUPN.Value = "<attr>sAMAccountName</attr>@" + _dnsDomainName;
        }

        /// <summary>
        /// The sn and givenName tags give "surname, given name"; the FirstNameLastName links below
        /// use the reverse order, joined by a space.
        /// </summary>
        private void lnkDisplayName_LastNameFirstName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            svsDisplayName.Value = "<attr>sn</attr>, <attr>givenName</attr>";

        }

        private void lnkDisplayName_FirstNameLastName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            svsDisplayName.Value = "<attr>givenName</attr> <attr>sn</attr>";
        }

        private void lnkCN_LastNameFirstName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            svsCN.Value = "<attr>sn</attr>, <attr>givenName</attr>";
        }

        private void lnkCN_FirstNameLastName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            svsCN.Value = "<attr>givenName</attr> <attr>sn</attr>";
        }

        private void lnksAMAccountName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            svsUserName.Value = "<attr>givenName</attr>.<attr>sn</attr>";
        }

        private void lnkProfile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Fills in a UNC path whose last folder is the account's sAMAccountName, for the user
            // to edit.
            svsProfile.Value = @"\\server\share\<attr>sAMAccountName</attr>";
        }

        private void lnkHomeFolder_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link has no effect unless the home-drive mode is enabled, because txtHomeFolder
            // is disabled otherwise.
            if (chkEnableHomeDrive.Checked)
            {
                txtHomeFolder.Text = @"\\server\share\<attr>sAMAccountName</attr>";
            }
        }

        private void bttnLogonHours_Click(object sender, EventArgs e)
        {
            TabC.SelectTab(tabLogonHours);
        }

        private void optExpireEndOf_CheckedChanged(object sender, EventArgs e)
        {
            // The date picker applies only to the "end of" expiry option.
            dtmAccountExpires.Enabled = optExpireEndOf.Checked;
        }

        /// <summary>
        /// Each value checkbox in this group can be changed only while its matching Enable checkbox
        /// is checked.
        /// </summary>
        private void chkEnableUserMustChangePassword_CheckedChanged(object sender, EventArgs e)
        {
            chkUserMustChangePassword.Enabled = chkEnableUserMustChangePassword.Checked;
        }

        private void chkEnableUserCannotChangePassword_CheckedChanged(object sender, EventArgs e)
        {
            chkUserCannotChangePassword.Enabled = chkEnableUserCannotChangePassword.Checked;
        }

        private void chkEnablePasswordNeverExpires_CheckedChanged(object sender, EventArgs e)
        {
            chkPasswordNeverExpires.Enabled = chkEnablePasswordNeverExpires.Checked;
        }

        private void chkEnableReversibleEncryption_CheckedChanged(object sender, EventArgs e)
        {
            chkReversibleEncryption.Enabled = chkEnableReversibleEncryption.Checked;
        }

        private void chkEnableAccountIsDisabled_CheckedChanged(object sender, EventArgs e)
        {
            chkAccountIsDisabled.Enabled = chkEnableAccountIsDisabled.Checked;
        }

        private void chkEnableAccountIsSensitive_CheckedChanged(object sender, EventArgs e)
        {
            chkAccountIsSensitive.Enabled = chkEnableAccountIsSensitive.Checked;
        }

        private void chkEnableAccountIsTrusted_CheckedChanged(object sender, EventArgs e)
        {
            chkAccountIsTrusted.Enabled = chkEnableAccountIsTrusted.Checked;
        }

        private void chkEnableDoNotRequireKerberos_CheckedChanged(object sender, EventArgs e)
        {
            chkDoNotRequireKerberos.Enabled = chkEnableDoNotRequireKerberos.Checked;
        }

        private void chkEnableSmartCardIsRequired_CheckedChanged(object sender, EventArgs e)
        {
            chkSmartCardIsRequired.Enabled = chkEnableSmartCardIsRequired.Checked;
        }

        private void chkEnableUseDES_CheckedChanged(object sender, EventArgs e)
        {
            chkUseDES.Enabled = chkEnableUseDES.Checked;
        }

        private void chkEnableAccountExpires_CheckedChanged(object sender, EventArgs e)
        {
            // Disabling the group box disables every expiry option inside it at once.
            grpAccountExpires.Enabled = chkEnableAccountExpires.Checked;
        }

        //Setting chkUserMustChangePassword to checked resets both chkUserCannotChangePassword and chkPasswordNeverExpires
        private void chkUserMustChangePassword_CheckedChanged(object sender, EventArgs e)
        {
            // Setting Checked to false raises the other boxes' CheckedChanged handlers, but those
            // act only when their box becomes checked. The cascade therefore stops after one step
            // and cannot loop.
            if (chkUserMustChangePassword.Checked)
            {
                chkUserCannotChangePassword.Checked = false;
                chkPasswordNeverExpires.Checked = false;
            }
        }

        //Setting either chkUserCannotChangePassword to checked resets chkUserMustChangePassword
        private void chkUserCannotChangePassword_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUserCannotChangePassword.Checked)
            {
                chkUserMustChangePassword.Checked = false;
            }
        }

        //Setting either PasswordNeverExpires to checked resets chkUserMustChangePassword
        private void chkPasswordNeverExpires_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPasswordNeverExpires.Checked)
            {
                chkUserMustChangePassword.Checked = false;
            }
        }

        /// <summary>
        /// Only the label for the selected membership action is shown. Add and Remove stay disabled
        /// while None is selected.
        /// </summary>
        private void MemberOfActions_CheckedChanged(object sender, EventArgs e)
        {
            lblmoNone.Visible = optNone.Checked;
            lblmoAppend.Visible = optAppend.Checked;
            lblmoRemove.Visible = optRemove.Checked;
            lblmoReplace.Visible = optReplace.Checked;

            bttnRemoveGroup.Enabled = (!optNone.Checked);
            bttnAddGroup.Enabled = bttnRemoveGroup.Enabled;

            // Replace and Remove turn off the primary-group change, because
            // chkEnablePrimaryGroup_CheckedChanged ties the two features together.
            if (optReplace.Checked | optRemove.Checked)
            {
                chkEnablePrimaryGroup.Checked = false;
            }
        }

        #endregion

        #region " LOAD / CLOSE "

        #region Primary group and group membership

        /// <summary>
        /// Fills cboPrimaryGroup with the groups found by a domain-wide LDAP search. The filter
        /// uses the LDAP bitwise-AND matching rule on grouptype with two alternative masks. Results
        /// are sorted by sAMAccountName. Setting PageSize enables paged results, so the search is
        /// not capped at the server's page limit.
        /// </summary>
        private void getPrimaryGroupList()
        {
            System.DirectoryServices.DirectoryEntry de = new System.DirectoryServices.DirectoryEntry("LDAP://" + _dnsDomainName);
            string ldapFilter = "(&(objectcategory=group)(|(grouptype:1.2.840.113556.1.4.803:=-2147483640)(grouptype:1.2.840.113556.1.4.803:=-2147483646)))";
            System.DirectoryServices.DirectorySearcher srch = new System.DirectoryServices.DirectorySearcher(de, ldapFilter);
            srch.PropertiesToLoad.Add("sAMAccountName");
            srch.PropertiesToLoad.Add("primaryGroupToken");
            srch.Sort.PropertyName = "sAMAccountName";
            srch.PageSize = 1000;

            var PGList = new Dictionary<string, string>();
            foreach (System.DirectoryServices.SearchResult result in srch.FindAll())
            {
                // Keys are group names and values are the primaryGroupToken values, both as
                // strings.
                PGList.Add(result.Properties["sAMAccountName"][0].ToString(), result.Properties["primaryGroupToken"][0].ToString());
            }
            // The combo shows the group name (Key) and returns the token (Value) as SelectedValue.
            cboPrimaryGroup.DataSource = new BindingSource(PGList, null);
            cboPrimaryGroup.DisplayMember = "Key";
            cboPrimaryGroup.ValueMember = "Value";
        }

        /// <summary>
        /// A primary-group change and a membership action cannot both be set. Enabling the primary
        /// group locks the action box on None and shows the explanatory note.
        /// </summary>
        private void chkEnablePrimaryGroup_CheckedChanged(object sender, EventArgs e)
        {
            cboPrimaryGroup.Enabled = chkEnablePrimaryGroup.Checked;
            grpAction.Enabled = (!chkEnablePrimaryGroup.Checked);

            if (chkEnablePrimaryGroup.Checked)
            {
                optNone.Checked = true;
            }

            lblPrimaryGroupNote.Visible = chkEnablePrimaryGroup.Checked;
        }
        /// <summary>
        /// Adds the groups chosen in the picker dialog to dtGroups. Each dictionary key goes into
        /// the Group column and its value into distinguishedName.
        /// </summary>
        private void bttnAddGroup_Click(object sender, EventArgs e)
        {
            //Get added groups
            PriteTec.frmGroupPicker frmGroupPicker = new PriteTec.frmGroupPicker(DNSDomainName);
            frmGroupPicker.Title = "Select Groups";
            frmGroupPicker.ShowDialog();

            foreach (string distinguishedName in frmGroupPicker.SelectedGroups.Keys)
            {
                DataRow newRow = dtGroups.NewRow();
                newRow["Group"] = distinguishedName;
                newRow["distinguishedName"] = frmGroupPicker.SelectedGroups[distinguishedName].ToString();
                try
                {
                    // Group is the table's primary key (set in Load). Adding a group that is
                    // already listed throws ConstraintException, which is swallowed, so duplicates
                    // are skipped silently.
                    dtGroups.Rows.Add(newRow);
                }
                catch (ConstraintException)
                {

                }
            }
            // A form shown with ShowDialog is hidden, not disposed, when it closes, so it is
            // disposed explicitly after its selections are read.
            frmGroupPicker.Dispose();
        }

        private void bttnRemoveGroup_Click(object sender, EventArgs e)
        {
            // The grid is bound to dtGroups, so removing a grid row also removes the matching row
            // from the table.
            foreach (DataGridViewRow row in gvGroups.SelectedRows)
            {
                gvGroups.Rows.Remove(row);
            }

            // Shows dtGroups.Rows.Count once the removals are done.
            Interaction.MsgBox(dtGroups.Rows.Count, MsgBoxStyle.OkOnly, null);
        }

        #endregion

        private void frmBulkModify_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When the form closes without okClicked, the collected templates are discarded, so
            // BulkModifyTemplates is empty after a cancel.
            if (!okClicked)
            {
                BulkModifyTemplates.Clear();
            }
            else
            {
                // The flag is reset so that a later close without OK still clears the list.
                okClicked = false;
            }
        }

        private void frmBulkModify_Load(object sender, EventArgs e)
        {
            // The wait overlay covers the form while BackgroundWorker2 runs. The worker starts
            // before the synchronous primary-group search that follows.
            LoadAttributeWait1.Dock = DockStyle.Fill;
            BackgroundWorker2.RunWorkerAsync();

            getPrimaryGroupList();
            var column1 = dtGroups.Columns.Add("Group");
            dtGroups.Columns.Add("distinguishedName");
            // Making Group the primary key is what lets bttnAddGroup_Click reject duplicate
            // groups.
            dtGroups.PrimaryKey = new DataColumn[] { column1 };
            gvGroups.DataSource = dtGroups;

            // The DN-picking controls need the domain name before they can browse.
            dnManager.DNSDomainName = DNSDomainName;
            dnOther.DNSDomainName = DNSDomainName;
            MultiValuedDN1.DNSDomainName = DNSDomainName;
        }

        #endregion

        /// <summary>
        /// Adds one template to BulkModifyTemplates for each SingleValuedString whose ModifyMode is
        /// not None. It recurses into GroupBox and Panel children. Types are matched exactly with
        /// GetType(), so subclasses of these types, and containers of any other type, are not
        /// searched; the caller must pass each such container itself.
        /// </summary>
        private void addTemplates(ref Control parentCtrl)
        {
            foreach (Control ctrl in parentCtrl.Controls)
            {
                if (ctrl.GetType() == typeof(SingleValuedString))
                {
                    SingleValuedString SVSCtrl = (SingleValuedString)ctrl;
                    // The & operator evaluates all three conditions. svsOther and svsManager are
                    // excluded by name even when their mode is set.
                    if (SVSCtrl.ModifyMode != BulkModifyTemplate.ModifyModes.None & SVSCtrl.Name != "svsOther" & SVSCtrl.Name != "svsManager")
                    {
                        BulkModifyTemplate template = new BulkModifyTemplate(SVSCtrl.AttributeName, SVSCtrl.Value, BulkModifyTemplate.FrameworkTypes.String, SVSCtrl.ModifyMode, true);
                        // Only sAMAccountName, userPrincipalName and cn can have their
                        // Instructions set to "ConflictResolution", each through its own checkbox.
                        if (template.Attribute == "sAMAccountName" & chksAMAccountNameConflictResolution.Checked)
                        {
                            template.Instructions = "ConflictResolution";
                        }
                        if (template.Attribute == "userPrincipalName" & chkUPNConflictResolution.Checked)
                        {
                            template.Instructions = "ConflictResolution";
                        }
                        if (template.Attribute == "cn" & chkCN_ConflictResolution.Checked)
                        {
                            template.Instructions = "ConflictResolution";
                        }
                        // A value that fails validation is still added to the list, but it raises
                        // validationErrors. That counter is not reset here, so it accumulates
                        // across calls and recursion levels.
                        if (!SVSCtrl.ValidationOK)
                        {
                            validationErrors += 1;
                        }
                        BulkModifyTemplates.Add(template);
                    }
                }
                else if (ctrl.GetType() == typeof(GroupBox))
                {
                    Control childCtrl = ctrl;
                    addTemplates(ref childCtrl);
                } //recursively scans through the children of each item in control
                else if (ctrl.GetType() == typeof(Panel))
                {
                    Control childCtrl = ctrl;
                    addTemplates(ref childCtrl);
                } //as above

            }
        }


    }
}
