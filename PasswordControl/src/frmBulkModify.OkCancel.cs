using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml;

namespace PasswordControl
{
    public partial class frmBulkModify : System.Windows.Forms.Form
    {

        private void bttnOK_Click(object sender, System.EventArgs e)
        {
            // The list and the warning count are reset on every click. An earlier click that
            // returned on a validation error has already left a partial list behind.
            BulkModifyTemplates.Clear();
            validationErrors = 0;

            addOther();

            //Text based Attributes on the Account Tab
            List<BulkModifyTemplate> templateQuery = BulkModifyTemplates;

            foreach (TabPage c in TabC.TabPages)
            {
                // addTemplates takes its parent by ref, so each tab page is passed through a
                // local.
                Control ctlParent = c;
                addTemplates(ref ctlParent);

            }

            if (dnManager.ModifyMode != BulkModifyTemplate.ModifyModes.None)
            {
                // The DN manager's change is added after the per-tab templates and before the
                // other-attribute templates.
                templateQuery.Add(new BulkModifyTemplate(dnManager.AttributeName, dnManager.Value, BulkModifyTemplate.FrameworkTypes.String, dnManager.ModifyMode, true));
            }

            //Add the Other Attributes
            foreach (BulkModifyTemplate t in otherTemplates.Values)
            {
                templateQuery.Add(t);
            }

            //Account Restrictions Tab
            if (chkLogonHoursEnabled.Checked)
            {
                templateQuery.Add(new BulkModifyTemplate("LogonHours", LogonHours1.LogonHoursMask, BulkModifyTemplate.FrameworkTypes.ByteArray, BulkModifyTemplate.ModifyModes.Replace, false));
            }

            if (chkEnableUserMustChangePassword.Checked)
            {
                templateQuery.Add(new BulkModifyTemplate("UserMustChangePassword", chkUserMustChangePassword.Checked, BulkModifyTemplate.FrameworkTypes.Boolean, BulkModifyTemplate.ModifyModes.Replace, false));
            }

            if (chkEnableUserCannotChangePassword.Checked)
            {
                templateQuery.Add(new BulkModifyTemplate("UserCannotChangePassword", chkUserCannotChangePassword.Checked, BulkModifyTemplate.FrameworkTypes.Boolean, BulkModifyTemplate.ModifyModes.Replace, false));
            }

            if (chkEnablePasswordNeverExpires.Checked)
            {
                templateQuery.Add(new BulkModifyTemplate("PasswordNeverExpires", chkPasswordNeverExpires.Checked, BulkModifyTemplate.FrameworkTypes.Boolean, BulkModifyTemplate.ModifyModes.Replace, false));
            }

            if (chkEnableReversibleEncryption.Checked)
            {
                templateQuery.Add(new BulkModifyTemplate("StorePasswordUsingReversibleEncryption", chkReversibleEncryption.Checked, BulkModifyTemplate.FrameworkTypes.Boolean, BulkModifyTemplate.ModifyModes.Replace, false));
            }

            if (chkEnableAccountIsDisabled.Checked)
            {
                templateQuery.Add(new BulkModifyTemplate("AccountIsDisabled", chkAccountIsDisabled.Checked, BulkModifyTemplate.FrameworkTypes.Boolean, BulkModifyTemplate.ModifyModes.Replace, false));
            }

            if (chkEnableSmartCardIsRequired.Checked)
            {
                templateQuery.Add(new BulkModifyTemplate("SmartCardIsRequired", chkSmartCardIsRequired.Checked, BulkModifyTemplate.FrameworkTypes.Boolean, BulkModifyTemplate.ModifyModes.Replace, false));
            }

            if (chkEnableAccountIsTrusted.Checked)
            {
                templateQuery.Add(new BulkModifyTemplate("AccountIsTrusted", chkAccountIsTrusted.Checked, BulkModifyTemplate.FrameworkTypes.Boolean, BulkModifyTemplate.ModifyModes.Replace, false));
            }

            if (chkEnableAccountIsSensitive.Checked)
            {
                templateQuery.Add(new BulkModifyTemplate("AccountIsSensitive", chkAccountIsSensitive.Checked, BulkModifyTemplate.FrameworkTypes.Boolean, BulkModifyTemplate.ModifyModes.Replace, false));
            }

            if (chkEnableUseDES.Checked)
            {
                templateQuery.Add(new BulkModifyTemplate("UseDES", chkUseDES.Checked, BulkModifyTemplate.FrameworkTypes.Boolean, BulkModifyTemplate.ModifyModes.Replace, false));
            }

            if (chkEnableDoNotRequireKerberos.Checked)
            {
                templateQuery.Add(new BulkModifyTemplate("DoNotRequireKerberos", chkDoNotRequireKerberos.Checked, BulkModifyTemplate.FrameworkTypes.Boolean, BulkModifyTemplate.ModifyModes.Replace, false));
            }

            if (chkEnableAccountExpires.Checked)
            {
                if (optNeverExpire.Checked)
                {
                    // 0 is what gets written for the never-expire choice.
                    templateQuery.Add(new BulkModifyTemplate("accountExpires", 0, BulkModifyTemplate.FrameworkTypes.IADsLargeInteger, BulkModifyTemplate.ModifyModes.Replace, false));
                }
                else
                {
                    // The stored time is one day past the picked value, as a Windows file time
                    // (100 ns ticks since 1601, converted to UTC by ToFileTime). This keeps the
                    // selected date inside the account's life.
                    templateQuery.Add(new BulkModifyTemplate("accountExpires", dtmAccountExpires.Value.AddDays(1).ToFileTime(), BulkModifyTemplate.FrameworkTypes.IADsLargeInteger, BulkModifyTemplate.ModifyModes.Replace, false));
                }
            }

            //Address Tab
            if (chkEnableCountry.CheckState == CheckState.Checked)
            {
                templateQuery.Add(new BulkModifyTemplate("c", cboCountry.SelectedValue, BulkModifyTemplate.FrameworkTypes.String, BulkModifyTemplate.ModifyModes.Replace, false));
                templateQuery.Add(new BulkModifyTemplate("co", cboCountry.Text, BulkModifyTemplate.FrameworkTypes.String, BulkModifyTemplate.ModifyModes.Replace, false));
                // The ISO key from SelectedValue must exist in countryCodes, which getCountries
                // fills. A missing key throws. c, co and countryCode are always written together
                // so the three stay consistent.
                templateQuery.Add(new BulkModifyTemplate("countryCode", Conversions.ToInteger(countryCodes[cboCountry.SelectedValue]), BulkModifyTemplate.FrameworkTypes.Int32, BulkModifyTemplate.ModifyModes.Replace, false));
            }
            else if (chkEnableCountry.CheckState == CheckState.Indeterminate)
            {
                // Indeterminate means clear. c and co are removed, but countryCode is replaced
                // with 0 rather than cleared. Unchecked leaves all three untouched.
                templateQuery.Add(new BulkModifyTemplate("c", null, BulkModifyTemplate.FrameworkTypes.String, BulkModifyTemplate.ModifyModes.Clear, false));
                templateQuery.Add(new BulkModifyTemplate("co", null, BulkModifyTemplate.FrameworkTypes.String, BulkModifyTemplate.ModifyModes.Clear, false));
                templateQuery.Add(new BulkModifyTemplate("countryCode", 0, BulkModifyTemplate.FrameworkTypes.Int32, BulkModifyTemplate.ModifyModes.Replace, false));
            }

            //Profile Tab
            if (chkClearHome.Checked)
            {
                // Clearing the home folder takes precedence. The local path and mapped drive
                // options below are ignored while it is checked.
                templateQuery.Add(new BulkModifyTemplate("homeDirectory", null, BulkModifyTemplate.FrameworkTypes.String, BulkModifyTemplate.ModifyModes.Clear, false));
                templateQuery.Add(new BulkModifyTemplate("homeDrive", null, BulkModifyTemplate.FrameworkTypes.String, BulkModifyTemplate.ModifyModes.Clear, false));
            }
            else
            {
                // A local path clears homeDrive, and a mapped folder sets it. The two blocks are
                // independent, so with both boxes checked both pairs are added, local path first.
                if (chkEnableLocalPath.Checked)
                {
                    templateQuery.Add(new BulkModifyTemplate("homeDirectory", txtLocalPath.Text, BulkModifyTemplate.FrameworkTypes.String, BulkModifyTemplate.ModifyModes.Replace, true));
                    templateQuery.Add(new BulkModifyTemplate("homeDrive", null, BulkModifyTemplate.FrameworkTypes.String, BulkModifyTemplate.ModifyModes.Clear, false));
                }

                if (chkEnableHomeDrive.Checked)
                {
                    templateQuery.Add(new BulkModifyTemplate("homeDirectory", txtHomeFolder.Text, BulkModifyTemplate.FrameworkTypes.String, BulkModifyTemplate.ModifyModes.Replace, true));
                    templateQuery.Add(new BulkModifyTemplate("homeDrive", cboHomeDrive.Text, BulkModifyTemplate.FrameworkTypes.String, BulkModifyTemplate.ModifyModes.Replace, false));
                }
            }

            if (chkEnablePrimaryGroup.Checked)
            {
                templateQuery.Add(new BulkModifyTemplate("primaryGroupId", cboPrimaryGroup.SelectedValue, BulkModifyTemplate.FrameworkTypes.Int32, BulkModifyTemplate.ModifyModes.Replace, false));
            }

            //Member Of
            if ((optReplace.Checked | optRemove.Checked | optAppend.Checked))
            {
                // Placeholder replacement is off so each group's distinguishedName is passed as
                // read from dtGroups. The mode starts as Replace and the checked option below
                // overwrites it. Replace with no rows in dtGroups adds a template with an empty
                // NewValues list.
                BulkModifyTemplate t = new BulkModifyTemplate("MemberOf", BulkModifyTemplate.FrameworkTypes.String, BulkModifyTemplate.ModifyModes.Replace, false);
                t.ReplacePlaceHolders = false;

                foreach (DataRow r in dtGroups.Rows)
                {
                    t.NewValues.Add(r["distinguishedName"]);
                }

                if (optReplace.Checked)
                {
                    t.ModifyMode = BulkModifyTemplate.ModifyModes.Replace;
                }

                if (optRemove.Checked)
                {
                    t.ModifyMode = BulkModifyTemplate.ModifyModes.Remove;
                }

                if (optAppend.Checked)
                {
                    t.ModifyMode = BulkModifyTemplate.ModifyModes.Append;
                }

                templateQuery.Add(t);
            }

            //Dial In Tab
            if (chkEnableRemoteAccessPermission.Checked)
            {
                if (optAllowRemoteAccess.Checked)
                {
                    templateQuery.Add(new BulkModifyTemplate("msNPAllowDialIn", true, BulkModifyTemplate.FrameworkTypes.Boolean, BulkModifyTemplate.ModifyModes.Replace, false));
                }
                else if (optDenyRemoteAccess.Checked)
                {
                    templateQuery.Add(new BulkModifyTemplate("msNPAllowDialIn", false, BulkModifyTemplate.FrameworkTypes.Boolean, BulkModifyTemplate.ModifyModes.Replace, false));
                }
                else if (optUseRemoteAccessPolicy.Checked)
                {
                    templateQuery.Add(new BulkModifyTemplate("msNPAllowDialIn", null, BulkModifyTemplate.FrameworkTypes.Boolean, BulkModifyTemplate.ModifyModes.Clear, false));
                }
            }

            if (chkEnableVerifyCallerID.Checked)
            {
                if (chkVerifyCallerID.Checked)
                {
                    // CompareString treats a null Text the same as an empty one. Only completely
                    // empty text is rejected, so whitespace passes.
                    if (Operators.CompareString(txtCallerID.Text, "", false) == 0)
                    {
                        MessageBox.Show("Verify Caller ID is specified but you have not entered a Caller ID", "Validation Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        // Returning here keeps the form open. The templates added so far remain in
                        // the list until the next OK or Cancel clears it.
                        return;
                    }

                    templateQuery.Add(new BulkModifyTemplate("msNPCallingStationID", txtCallerID.Text, BulkModifyTemplate.FrameworkTypes.String, BulkModifyTemplate.ModifyModes.Replace, true));
                }
                else
                {
                    templateQuery.Add(new BulkModifyTemplate("msNPCallingStationID", null, BulkModifyTemplate.FrameworkTypes.String, BulkModifyTemplate.ModifyModes.Clear, true));
                }
            }

            if (chkEnableCallbackOptions.Checked)
            {
                if (optNoCallback.Checked)
                {
                    templateQuery.Add(new BulkModifyTemplate("msRADIUSServiceType", null, BulkModifyTemplate.FrameworkTypes.Int32, BulkModifyTemplate.ModifyModes.Clear, false));
                    templateQuery.Add(new BulkModifyTemplate("msRADIUSCallbackNumber", null, BulkModifyTemplate.FrameworkTypes.String, BulkModifyTemplate.ModifyModes.Clear, false));
                }
                else if (optSetByCaller.Checked)
                {
                    // Set-by-caller and always-callback both write service type 4. They differ
                    // only in whether the callback number is cleared or set.
                    templateQuery.Add(new BulkModifyTemplate("msRADIUSServiceType", 4, BulkModifyTemplate.FrameworkTypes.Int32, BulkModifyTemplate.ModifyModes.Replace, false));
                    templateQuery.Add(new BulkModifyTemplate("msRADIUSCallbackNumber", null, BulkModifyTemplate.FrameworkTypes.String, BulkModifyTemplate.ModifyModes.Clear, false));
                }
                else if (optAlwaysCallbackTo.Checked)
                {
                    if (Operators.CompareString(txtCallbackTo.Text, "", false) == 0)
                    {
                        MessageBox.Show("Callback To is specified but you have not entered a Callback Number", "Validation Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    templateQuery.Add(new BulkModifyTemplate("msRADIUSServiceType", 4, BulkModifyTemplate.FrameworkTypes.Int32, BulkModifyTemplate.ModifyModes.Replace, false));
                    templateQuery.Add(new BulkModifyTemplate("msRADIUSCallbackNumber", txtCallbackTo.Text, BulkModifyTemplate.FrameworkTypes.String, BulkModifyTemplate.ModifyModes.Replace, true));
                }
            }

            if (chkEnableAssignStaticIP.Checked)
            {
                if (chkAssignStaticIP.Checked)
                {
                    // The address must pass the control's own check before it is converted to a
                    // 32-bit integer.
                    if (!(IpAddress1.isValidIPAddress))
                    {
                        MessageBox.Show("Invalid Static IP Address was specified", "Validation Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    templateQuery.Add(new BulkModifyTemplate("msRADIUSFramedIPAddress", ipAddressToInteger(IpAddress1.Address), BulkModifyTemplate.FrameworkTypes.Int32, BulkModifyTemplate.ModifyModes.Replace, false));
                }
                else
                {
                    templateQuery.Add(new BulkModifyTemplate("msRADIUSFramedIPAddress", null, BulkModifyTemplate.FrameworkTypes.Int32, BulkModifyTemplate.ModifyModes.Clear, false));
                }
            }

            if (chkEnableEnableStaticRoutes.Checked)
            {
                if (chkEnableStaticRoutes.Checked)
                {
                    // frmStRoutes is null until the static routes dialog has been used. Without it
                    // there are no routes to write.
                    if (frmStRoutes == null)
                    {
                        MessageBox.Show("Static routes have not been specified", "Validation Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    //Destination is written as net/prefix length, with the metric at the end of the same row
                    BulkModifyTemplate t = new BulkModifyTemplate("msRADIUSFramedRoute", BulkModifyTemplate.FrameworkTypes.String, frmStRoutes.StaticRoutesModifyMode, false);

                    foreach (DataRow r in frmStRoutes.DTSavedStaticRoutes.Rows)
                    {
                        string sMask = Conversions.ToString(r["Mask"]);
                        string sDestination = Conversions.ToString(r["destination"]);
                        string sMetric = Conversions.ToString(r["Metric"]);
                        int lMask = 0;
                        string[] saMask = sMask.Split(char.Parse("."));

                        foreach (string s in saMask)
                        {
                            int loc = Convert.ToString(Conversions.ToInteger(s), 2).IndexOf("0");

                            if (loc >= 0)
                            {
                                lMask += loc;
                                break;
                            }

                            lMask += 8;
                        }

                        string sRoute = sDestination + "/" + Conversions.ToString(lMask) + " 0.0.0.0 " + sMetric;

                        t.NewValues.Add(sRoute);
                    }

                    templateQuery.Add(t);
                }
                else
                {
                    templateQuery.Add(new BulkModifyTemplate("msRADIUSFramedRoute", null, BulkModifyTemplate.FrameworkTypes.String, BulkModifyTemplate.ModifyModes.Clear, false));
                }
            }

            //Terminal Services Profile
            //Environment Tab
            if (chkClearUserParameters.Checked)
            {
                // Clearing userParameters skips every Terminal Services setting in the else block,
                // so none of them are written.
                templateQuery.Add(new BulkModifyTemplate("userParameters", null, BulkModifyTemplate.FrameworkTypes.String, BulkModifyTemplate.ModifyModes.Clear, false));
            }
            else
            {
                if (chkEnableEndSession.Checked)
                {
                    // Days, hours and minutes are combined into total minutes. Example: 1 day, 2
                    // hours, 30 minutes = 1440 + 120 + 30 = 1590. The sum is decimal, and
                    // Convert.ToInt32 throws OverflowException past the Int32 range.
                    int minutes = Convert.ToInt32((numEndDays.Value * 24 * 60) + (numEndHours.Value * 60) + NumEndMin.Value);
                    templateQuery.Add(new BulkModifyTemplate("MaxDisconnectionTime", minutes, BulkModifyTemplate.FrameworkTypes.Int32, BulkModifyTemplate.ModifyModes.Replace, false));
                }

                if (chkEnableActiveSessionLimit.Checked)
                {
                    int minutes = Convert.ToInt32((numActiveDays.Value * 24 * 60) + (numActiveHours.Value * 60) + numActiveMin.Value);
                    templateQuery.Add(new BulkModifyTemplate("MaxConnectionTime", minutes, BulkModifyTemplate.FrameworkTypes.Int32, BulkModifyTemplate.ModifyModes.Replace, false));
                }

                if (chkEnableIdleSessionLimit.Checked)
                {
                    int minutes = Convert.ToInt32((numIdleDays.Value * 24 * 60) + (numIdleHours.Value * 60) + numIdleMin.Value);
                    templateQuery.Add(new BulkModifyTemplate("MaxIdleTime", minutes, BulkModifyTemplate.FrameworkTypes.Int32, BulkModifyTemplate.ModifyModes.Replace, false));
                }

                if (chkEnableSessionLimitReached.Checked)
                {
                    // The disconnect option picks TS_SESSION_DISCONNECT. Any other choice ends the
                    // session.
                    LorsaRixADUser.BrokenConnectionActions b = optDisconnectFromSession.Checked ? LorsaRixADUser.BrokenConnectionActions.TS_SESSION_DISCONNECT : LorsaRixADUser.BrokenConnectionActions.TS_SESSION_END;
                    templateQuery.Add(new BulkModifyTemplate("BrokenConnectionAction", b, BulkModifyTemplate.FrameworkTypes.BrokenConnectionActions, BulkModifyTemplate.ModifyModes.Replace, false));
                }

                if (chkEnableAllowReconnection.Checked)
                {
                    // Any-client reconnection picks TS_SESSION_ANY_CLIENT. Otherwise reconnection
                    // is limited to the originating client.
                    LorsaRixADUser.ReconnectionActions r = optFromAnyClient.Checked ? LorsaRixADUser.ReconnectionActions.TS_SESSION_ANY_CLIENT : LorsaRixADUser.ReconnectionActions.TS_SESSION_ORIGINATING;
                    templateQuery.Add(new BulkModifyTemplate("ReconnectionAction", r, BulkModifyTemplate.FrameworkTypes.ReconnectionActions, BulkModifyTemplate.ModifyModes.Replace, false));
                }

                if (chkEnableRemoteControlOptions.Checked)
                {
                    // The EnableRemoteControl value encodes three choices. 0 = off, 1 = interact
                    // with permission, 2 = interact without permission, 3 = monitor with
                    // permission, 4 = monitor without permission.
                    if (chkEnableRemoteControl.Checked)
                    {
                        if (chkRequirePermission.Checked)
                        {
                            if (optInteractSession.Checked)
                            {
                                templateQuery.Add(new BulkModifyTemplate("EnableRemoteControl", 1, BulkModifyTemplate.FrameworkTypes.Int32, BulkModifyTemplate.ModifyModes.Replace, false)); //Remote Control is Enabled and Permission is required and Interact is checked allow remote control
                            }
                            else
                            {
                                templateQuery.Add(new BulkModifyTemplate("EnableRemoteControl", 3, BulkModifyTemplate.FrameworkTypes.Int32, BulkModifyTemplate.ModifyModes.Replace, false)); //Remote Control is Enabled and Permission is required and Monitor is Checked allow remote control   
                            }
                        }
                        else
                        {
                            if (optInteractSession.Checked)
                            {
                                templateQuery.Add(new BulkModifyTemplate("EnableRemoteControl", 2, BulkModifyTemplate.FrameworkTypes.Int32, BulkModifyTemplate.ModifyModes.Replace, false)); //Permission not required and Interact alowed
                            }
                            else
                            {
                                templateQuery.Add(new BulkModifyTemplate("EnableRemoteControl", 4, BulkModifyTemplate.FrameworkTypes.Int32, BulkModifyTemplate.ModifyModes.Replace, false)); //Permission not required monitor allowed
                            }
                        }
                    }
                    else
                    {
                        templateQuery.Add(new BulkModifyTemplate("EnableRemoteControl", 0, BulkModifyTemplate.FrameworkTypes.Int32, BulkModifyTemplate.ModifyModes.Replace, false)); //Remote Control is not enabled
                    }
                }

                if (chkStartProgramAtLogon.Checked)
                {
                    templateQuery.Add(new BulkModifyTemplate("TerminalServicesWorkDirectory", txtStartIn.Text, BulkModifyTemplate.FrameworkTypes.String, BulkModifyTemplate.ModifyModes.Replace, true));
                    templateQuery.Add(new BulkModifyTemplate("TerminalServicesInitialProgram", txtProgramFileName.Text, BulkModifyTemplate.FrameworkTypes.String, BulkModifyTemplate.ModifyModes.Replace, true));
                }

                if (chkEnableConnectDrives.Checked)
                {
                    templateQuery.Add(new BulkModifyTemplate("ConnectClientDrivesAtLogon", chkConnectDrives.Checked, BulkModifyTemplate.FrameworkTypes.Boolean, BulkModifyTemplate.ModifyModes.Replace, false));
                }

                if (chkEnableConnectPrinters.Checked)
                {
                    templateQuery.Add(new BulkModifyTemplate("ConnectClientPrintersAtLogon", chkConnectPrinters.Checked, BulkModifyTemplate.FrameworkTypes.Boolean, BulkModifyTemplate.ModifyModes.Replace, false));
                }

                if (chkEnableDefaultToMainPrinter.Checked)
                {
                    templateQuery.Add(new BulkModifyTemplate("DefaultToMainPrinter", chkDefaultToMainPrinter.Checked, BulkModifyTemplate.FrameworkTypes.Boolean, BulkModifyTemplate.ModifyModes.Replace, false));
                }

                if (chkEnableAllowLogon.Checked)
                {
                    templateQuery.Add(new BulkModifyTemplate("AllowLogon", chkAllowLogon.Checked, BulkModifyTemplate.FrameworkTypes.Boolean, BulkModifyTemplate.ModifyModes.Replace, false));
                }

                if (chkTSConnect.Checked)
                {
                    templateQuery.Add(new BulkModifyTemplate("TerminalServicesHomeDirectory", txtTSHomeFolder.Text, BulkModifyTemplate.FrameworkTypes.String, BulkModifyTemplate.ModifyModes.Replace, true));
                    // A drive must be selected in cboTSHomeDrive. A null SelectedItem throws here.
                    templateQuery.Add(new BulkModifyTemplate("TerminalServicesHomeDrive", cboTSHomeDrive.SelectedItem.ToString(), BulkModifyTemplate.FrameworkTypes.String, BulkModifyTemplate.ModifyModes.Replace, false));
                }

                if (chkTSLocalPath.Checked)
                {
                    templateQuery.Add(new BulkModifyTemplate("TerminalServicesHomeDirectory", txtTSLocalPath.Text, BulkModifyTemplate.FrameworkTypes.String, BulkModifyTemplate.ModifyModes.Replace, true));
                    templateQuery.Add(new BulkModifyTemplate("TerminalServicesHomeDrive", null, BulkModifyTemplate.FrameworkTypes.String, BulkModifyTemplate.ModifyModes.Clear, true)); //When using a local path you need to clear the Drive instead of wsetting it
                }

                // This block is added after the connect and local path blocks, so its Clear
                // entries come last in the list for these two attributes.
                if (chkClearTSHomeFolder.Checked)
                {
                    templateQuery.Add(new BulkModifyTemplate("TerminalServicesHomeDirectory", null, BulkModifyTemplate.FrameworkTypes.String, BulkModifyTemplate.ModifyModes.Clear, true));
                    templateQuery.Add(new BulkModifyTemplate("TerminalServicesHomeDrive", null, BulkModifyTemplate.FrameworkTypes.String, BulkModifyTemplate.ModifyModes.Clear, true)); //Even though the HomeFolder txtBox may be disabled we still want to clear the drive
                }
            }

            // Only the local reference is dropped. The templates stay in BulkModifyTemplates for
            // the caller.
            templateQuery = null;

            if (validationErrors > 0)
            {
                // Warnings only ask for confirmation and do not block. Answering No keeps the form
                // open with the list already built.
                if ((MessageBox.Show("One or more validation warnings have been detected.  Are you sure you want to continue?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.No))
                {
                    return;
                }
            }


            // okClicked is set before closing so the caller can tell OK from Cancel.
            okClicked = true;
            this.Hide();
            Close();
        }

        private void bttnCancel_Click(object sender, System.EventArgs e)
        {
            // Emptying the list makes a cancelled form hand back no changes, even after an OK that
            // stopped on a validation error.
            BulkModifyTemplates.Clear();
            Close();
        }

        private void getCountries()
        {
            // The country list is built once. Later calls reuse it and skip refilling
            // countryCodes, whose Add would throw on a repeated ISO key.
            if (countryList == null)
            {
                XmlDocument xDoc = new XmlDocument();
                xDoc.LoadXml(PasswordControl.My.Resources.Resources.ISOCountries);

                Dictionary<string, string> d = new Dictionary<string, string>();

                foreach (XmlNode xNode in xDoc.SelectNodes("/Countries/country"))
                  {
                    // Both dictionaries are keyed by the ISO attribute. A duplicate ISO entry in
                    // the resource makes Add throw ArgumentException.
                    d.Add(xNode.Attributes["ISO"].Value, xNode.Attributes["CountryName"].Value);
                    countryCodes.Add(xNode.Attributes["ISO"].Value, xNode.Attributes["CountryCode"].Value);
                }
                xDoc = null;


                countryList = new BindingSource(d, null);
            }
            // Any items added by hand are removed before the combo is bound to the list.
            if (cboCountry.DataSource == null)
            {
                cboCountry.Items.Clear();
            }

            cboCountry.DataSource = countryList;
            // Dictionary entries bind as key/value pairs. The name is shown, and the ISO code
            // becomes SelectedValue as read on OK.
            cboCountry.DisplayMember = "Value";
            cboCountry.ValueMember = "Key";
        }

        private void EnableCountryCombo_CheckStateChanged(object sender, System.EventArgs e)
        {
            // Only Checked enables the combo. Indeterminate stands for clearing, so no country
            // needs to be picked.
            cboCountry.Enabled = (chkEnableCountry.CheckState == CheckState.Checked);
        }

        private void bttnOtherTelephone_Click(object sender, System.EventArgs e)
        {
            // The button is copied to a local for the ref argument and written back afterwards.
            Button button = bttnOtherTelephone;
            mvStringPromptEdit("Other Telephone", "otherTelephone", ref button);
            bttnOtherTelephone = button;
        }

        private void bttnOtherWebPage_Click(object sender, System.EventArgs e)
        {
            Button button = bttnOtherWebPage;
            mvStringPromptEdit("Other Web Page", "url", ref button);
            bttnOtherWebPage = button;
        }

        /// <summary>
        /// Runs on the worker thread and fills adProperties only. The combo is filled in
        /// RunWorkerCompleted, which runs on the UI thread.
        /// </summary>
        private void BackgroundWorker2_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The schema is read from the forest of the current context, using the "user" class.
            System.DirectoryServices.ActiveDirectory.DirectoryContext DContext = new System.DirectoryServices.ActiveDirectory.DirectoryContext(System.DirectoryServices.ActiveDirectory.DirectoryContextType.Forest);
            System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass acls = System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass.FindByName(DContext, "user");

            foreach (System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty a in acls.MandatoryProperties)
            {
                // Only string, octet string, integer, boolean and DN syntaxes are kept. Properties
                // of any other syntax never appear in the combo.
                switch (a.Syntax)
                {
                    case System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.CaseExactString:
                    case System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.CaseIgnoreString:
                    case System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.DirectoryString:
                    case System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.OctetString:
                    case System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.Int:
                    case System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.Int64:
                    case System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.Bool:
                    case System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.DN:
                        // Add throws if a name is already present, so adProperties must be empty
                        // when the worker starts.
                        this.adProperties.Add(a.Name, a);
                        break;
                }
            }

            foreach (System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty a in acls.OptionalProperties)
            {
                switch (a.Syntax)
                {
                    case System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.CaseExactString:
                    case System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.CaseIgnoreString:
                    case System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.DirectoryString:
                    case System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.OctetString:
                    case System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.Int:
                    case System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.Int64:
                    case System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.Bool:
                    case System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.DN:
                        this.adProperties.Add(a.Name, a);
                        break;
                }
            }

        }

        private void BackgroundWorker2_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {

            foreach (object key in this.adProperties.Keys)
            {
                this.cboADProperties.Items.Add(Conversions.ToString(key));
            }

            // Setting Sorted after the items are added sorts the existing entries.
            cboADProperties.Sorted = true;
            // The wait indicator is hidden only once the property list is in place.
            LoadAttributeWait1.Visible = false;
        }


    }

}
