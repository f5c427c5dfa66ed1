using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Serialization;
namespace PasswordControl
{
	public partial class frmBulkModify
	{
		private void cboADProperties_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Every editor group is hidden first so that at most one is visible afterwards.
			// addOther relies on this because it takes the first visible group.
			grpSingleValuedString.Visible = false;
			grpMultivaluedEditor.Visible = false;
			grpOctetStringEditor.Visible = false;
			grpBlnEditor.Visible = false;
			grpDNEditor.Visible = false;
			grpMVDN.Visible = false;
			// The shared single-value editor is reset so a value or mode from the previously
			// selected property is not carried over to the new one.
			svsOther.Value = "";
			svsOther.ModifyMode = BulkModifyTemplate.ModifyModes.None;

			{
				var schemaProperty = ((System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty)adProperties[cboADProperties.Text]);
				lblSyntax.Text = "Syntax:" + Enum.GetName(typeof(System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax), schemaProperty.Syntax);
				svsOther.AttributeName = schemaProperty.Name;
				lblPropertyName.Text = schemaProperty.Name + ":";
				switch (schemaProperty.Syntax)
				{
					case System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.CaseExactString:
					case System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.CaseIgnoreString:
					case System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.DirectoryString:
					case System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.Int:
					case System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.Int64:
					case System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.DN:
						if (schemaProperty.IsSingleValued)
						{
							//Single-Valued String
							//Validate for integer
							if (schemaProperty.Syntax == System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.Int | schemaProperty.Syntax == System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.Int64)
							{
								// This accepts an optional single leading minus followed by
								// digits. For example, "-42" passes, while "4.2" and "+7" fail.
								svsOther.RegExValidation = "^-{0,1}\\d+$";
								svsOther.RegExValidationFailureNotice = "A numeric value is expected";
								grpSingleValuedString.Visible = true;
							}
							else
							{
								//remove any regex validation
								if (schemaProperty.Syntax == System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.DN)
								{
									grpDNEditor.Visible = true;
									dnOther.AttributeName = schemaProperty.Name;
								}
								else
								{
									// The Int rule is removed because the same editor is reused
									// for string syntaxes after an integer property was shown.
									svsOther.RegExValidation = "";
									svsOther.RegExValidationFailureNotice = "";
									grpSingleValuedString.Visible = true;
								}
							}
						}
						else
						{
							//multi-valued string
							//Validate for integer
							if (schemaProperty.Syntax == System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.Int | schemaProperty.Syntax == System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.Int64)
							{
								MultiValuedString1.RegExValidation = "^-{0,1}\\d+$";
								MultiValuedString1.RegExValidationFailureNotice = "A numeric value is expected";
								grpMultivaluedEditor.Visible = true;
							}
							else
							{
								//remove any regex validation
								if (schemaProperty.Syntax == System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.DN)
								{
									grpMVDN.Visible = true;
									MultiValuedDN1.AttributeName = schemaProperty.Name;
								}
								else
								{
									MultiValuedString1.RegExValidation = "";
									MultiValuedString1.RegExValidationFailureNotice = "";
									grpMultivaluedEditor.Visible = true;
								}
							}
						}
						break;
					case System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.OctetString:
						//OctetString
						grpOctetStringEditor.Visible = true;
						// The octet editor serves both cardinalities and is told which one
						// applies.
						OctetString1.isMultiValued = !schemaProperty.IsSingleValued;
						break;
					case System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.Bool:
						//Boolean - Happens to be single-valued, there's no
						//multi-valued booleans so far as I know.
						grpBlnEditor.Visible = true;
						// addOther reads this label back as the attribute name for the boolean
						// template, so it must hold the bare property name.
						lblBln.Text = schemaProperty.Name;
						break;
					// These syntaxes show no editor, so addOther adds no template for them.
					case System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.NumericString:
						break;
					case System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.SecurityDescriptor:
						break;
					case System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.Oid:
						break;
					case System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.GeneralizedTime:
						break;
					case System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.UtcTime:
						break;
				}
			}

		}
		/// <summary>
		/// At most one template is added per call, taken from the first visible editor group in
		/// this order. A group whose mode is None, or an unticked boolean enable box, adds nothing.
		/// </summary>
		private void addOther()
		{
			//Single valued string
			if (grpSingleValuedString.Visible)
			{
				if (svsOther.ModifyMode != BulkModifyTemplate.ModifyModes.None)
				{
					BulkModifyTemplates.Add(new BulkModifyTemplate(svsOther.AttributeName, svsOther.Value, BulkModifyTemplate.FrameworkTypes.String, svsOther.ModifyMode, true));
				}
				//Multivalued string
			}
			else if (grpMultivaluedEditor.Visible)
			{
				if (MultiValuedString1.ModifyMode != BulkModifyTemplate.ModifyModes.None)
				{
					// svsOther.AttributeName is set on every property selection, so it holds the
					// chosen property name even when the multi-valued or octet editor is the one
					// shown.
					BulkModifyTemplate t = new BulkModifyTemplate(svsOther.AttributeName, BulkModifyTemplate.FrameworkTypes.String, MultiValuedString1.ModifyMode, true);
					t.NewValues = MultiValuedString1.Values;
					t.Instructions = MultiValuedString1.Instructions;
					BulkModifyTemplates.Add(t);
				}
				//Octet String, single or multi valued
			}
			else if (grpOctetStringEditor.Visible)
			{
				if (OctetString1.ModifyMode != BulkModifyTemplate.ModifyModes.None)
				{
					BulkModifyTemplate t = new BulkModifyTemplate(svsOther.AttributeName, BulkModifyTemplate.FrameworkTypes.ByteArray, OctetString1.ModifyMode, false);
					t.NewValues = OctetString1.Values;
					t.Instructions = OctetString1.Instructions;
					BulkModifyTemplates.Add(t);
				}
				//Boolean
			}
			else if (grpBlnEditor.Visible)
			{
				if (chkBlnEnable.Checked)
				{
					// True and False replace the value, while Not Set clears the attribute with a
					// null value. If no option is checked, nothing is added.
					if (optBlnTrue.Checked)
					{
						BulkModifyTemplates.Add(new BulkModifyTemplate(lblBln.Text, true, BulkModifyTemplate.FrameworkTypes.Boolean, BulkModifyTemplate.ModifyModes.Replace, false));
					}
					else if (optBlnFalse.Checked)
					{
						BulkModifyTemplates.Add(new BulkModifyTemplate(lblBln.Text, false, BulkModifyTemplate.FrameworkTypes.Boolean, BulkModifyTemplate.ModifyModes.Replace, false));
					}
					else if (optBlnNotSet.Checked)
					{
						BulkModifyTemplates.Add(new BulkModifyTemplate(lblBln.Text, null, BulkModifyTemplate.FrameworkTypes.Boolean, BulkModifyTemplate.ModifyModes.Clear, false));
					}
				}
				//Multivalued DN
			}
			else if (grpMVDN.Visible)
			{
				if (MultiValuedDN1.ModifyMode != BulkModifyTemplate.ModifyModes.None)
				{
					BulkModifyTemplate t = new BulkModifyTemplate(MultiValuedDN1.AttributeName, BulkModifyTemplate.FrameworkTypes.String, MultiValuedDN1.ModifyMode, true);
					t.NewValues = MultiValuedDN1.Values;
					BulkModifyTemplates.Add(t);
				}
				//Distinguished Name
			}
			else if (grpDNEditor.Visible)
			{
				if (dnOther.ModifyMode != BulkModifyTemplate.ModifyModes.None)
				{
					BulkModifyTemplates.Add(new BulkModifyTemplate(dnOther.AttributeName, dnOther.Value, BulkModifyTemplate.FrameworkTypes.String, dnOther.ModifyMode, true));
				}
			}


		}

		/// <summary>
		/// The property list is locked while a change is pending so the selected attribute cannot
		/// change underneath it.
		/// </summary>
		private void MultiValuedString1_ActionChanged(object sender, System.EventArgs e)
		{
			if (MultiValuedString1.ModifyMode == BulkModifyTemplate.ModifyModes.None)
			{
				cboADProperties.Enabled = true;
			}
			else
			{
				cboADProperties.Enabled = false;
			}
		}

		private void svsOther_ModeChanged(object sender, System.EventArgs e)
		{
			if (svsOther.ModifyMode == BulkModifyTemplate.ModifyModes.None)
			{
				cboADProperties.Enabled = true;
			}
			else
			{
				cboADProperties.Enabled = false;
			}
		}

		/// <summary>
		/// A cancelled dialog leaves otherTemplates and the button untouched. A bold font marks an
		/// attribute that has a stored template.
		/// </summary>
		private void mvStringPromptEdit(string prompt, string attributeName, ref Button bttn)
		{
			frmMultiValuedEditor frm = new frmMultiValuedEditor();
			frm.AttributePrompt = prompt;
			frm.AttributeName = attributeName;
			if (otherTemplates.ContainsKey(attributeName))
			{
				frm.Template = (BulkModifyTemplate)otherTemplates[attributeName];
			}
			frm.ShowDialog();
			if (frm.IsCancelled == true)
			{
				//just leave everything, they clicked cancel.
				//Do not change the class-level template variable
			}
			else
			{
				if (frm.Template == null)
				{
					bttn.Font = new Font(bttn.Font, FontStyle.Regular);
				}
				else
				{
					bttn.Font = new Font(bttn.Font, FontStyle.Bold);
					if ((otherTemplates.ContainsKey(attributeName)))
					{
						otherTemplates[attributeName] = frm.Template;
					}
					else
					{
						otherTemplates.Add(attributeName, frm.Template);
					}
				}
			}
			// Dispose is called explicitly because a form shown with ShowDialog is not disposed
			// when it closes.
			frm.Dispose();
		}

		private void lnkLorsaRix_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
            try
            {
                Process.Start("http://www.vendor.example");
            }
            catch (Exception ex)
            {

            }
		}

		private void chkBlnEnable_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkBlnEnable.CheckState == CheckState.Checked)
			{
				pnlBln.Enabled = true;
			}
			else
			{
				pnlBln.Enabled = false;
			}
		}

		private void chkEnableCountry_CheckStateChanged(object sender, System.EventArgs e)
		{
			// The three check states mean clear the attribute, leave it alone, and set it from the
			// country list.
			if (chkEnableCountry.CheckState == CheckState.Indeterminate)
			{
				// The data source is detached before Items is changed, because Items cannot be
				// modified while a DataSource is bound.
				cboCountry.DataSource = null;
				cboCountry.Items.Add("<Clear Attribute>");
				cboCountry.Text = "<Clear Attribute>";
			}
			else if (chkEnableCountry.CheckState == CheckState.Unchecked)
			{
				cboCountry.DataSource = null;
				cboCountry.Items.Clear();
			}
			else
			{
				getCountries();
			}
		}

		private void chkEnableRemoteAccessPermission_CheckedChanged(object sender, System.EventArgs e)
		{
			optAllowRemoteAccess.Enabled = chkEnableRemoteAccessPermission.Checked;
			optDenyRemoteAccess.Enabled = chkEnableRemoteAccessPermission.Checked;
			optUseRemoteAccessPolicy.Enabled = chkEnableRemoteAccessPermission.Checked;
		}

		private void chkEnableVerifyCallerID_CheckedChanged(object sender, System.EventArgs e)
		{
			chkVerifyCallerID.Enabled = chkEnableVerifyCallerID.Checked;
			// Both this handler and the inner box's handler compute the same expression, so the
			// text box ends up correct whichever box changes last.
			txtCallerID.Enabled = chkEnableVerifyCallerID.Checked & chkVerifyCallerID.Checked;
		}

		private void chkVerifyCallerID_CheckedChanged(object sender, System.EventArgs e)
		{
			txtCallerID.Enabled = chkEnableVerifyCallerID.Checked & chkVerifyCallerID.Checked;
		}

		private void chkEnableCallbackOptions_CheckedChanged(object sender, System.EventArgs e)
		{
			optAlwaysCallbackTo.Enabled = chkEnableCallbackOptions.Checked;
			optSetByCaller.Enabled = chkEnableCallbackOptions.Checked;
			optNoCallback.Enabled = chkEnableCallbackOptions.Checked;
			txtCallbackTo.Enabled = chkEnableCallbackOptions.Checked & optAlwaysCallbackTo.Checked;
		}

		private void optAlwaysCallbackTo_CheckedChanged(object sender, System.EventArgs e)
		{
			txtCallbackTo.Enabled = chkEnableCallbackOptions.Checked & optAlwaysCallbackTo.Checked;
		}

		private void chkEnableEnableStaticRoutes_CheckedChanged(object sender, System.EventArgs e)
		{
			chkEnableStaticRoutes.Enabled = chkEnableEnableStaticRoutes.Checked;
			bttnStaticRoutes.Enabled = chkEnableEnableStaticRoutes.Checked & chkEnableStaticRoutes.Checked;
		}

		private void chkEnableStaticRoutes_CheckedChanged(object sender, System.EventArgs e)
		{
			bttnStaticRoutes.Enabled = chkEnableEnableStaticRoutes.Checked & chkEnableStaticRoutes.Checked;
		}

		private void chkEnableAssignStaticIP_CheckedChanged(object sender, System.EventArgs e)
		{
			chkAssignStaticIP.Enabled = chkEnableAssignStaticIP.Checked;
			IpAddress1.Enabled = chkEnableAssignStaticIP.Checked & chkAssignStaticIP.Checked;
		}


		private void chkAssignStaticIP_CheckedChanged(object sender, System.EventArgs e)
		{
			IpAddress1.Enabled = chkEnableAssignStaticIP.Checked & chkAssignStaticIP.Checked;
		}
		private int ipAddressToInteger(string ipAddress)
		{
			string[] octets = ipAddress.Split('.');
			string binaryBuilderString = "";
			// An upper bound of 3 means exactly four dot-separated parts. Any other count, a
			// non-numeric part or a part above 255 throws.
			if (octets.GetUpperBound(0) == 3)
			{
				for (int i = 0; i <= 3; i++)
				{
					if (Versioned.IsNumeric(octets[i]))
					{
						int octet = Conversions.ToInteger(octets[i]);
						if (octet <= 255)
						{
							// Each octet is padded to exactly eight binary digits so the
							// concatenated string keeps every octet in its own byte position. For
							// example, 5 becomes "00000101".
							binaryBuilderString += Strings.Right("00000000" + Convert.ToString(octet, 2), 8);
						}
						else
						{
							throw new Exception("Invalid IP Address");
						}
					}
					else
					{
						throw new Exception("Invalid IP Address");
					}
				}
				long fullNum = Convert.ToInt64(binaryBuilderString, 2);
				if (fullNum > 2147483647)
				{
					fullNum -= 4294967296;
				}
				return (int)fullNum;
			}
			else
			{
				throw new Exception("Invalid IP Address");
			}
		}

		private void bttnStaticRoutes_Click(object sender, System.EventArgs e)
		{
			// The dialog is created once and reused, so the routes entered earlier are still there
			// when it is opened again.
			if (frmStRoutes == null)
			{
				frmStRoutes = new frmStaticRoutes();
			}

			frmStRoutes.ShowDialog();
			// A mode of None turns off the outer enable box. Clear is represented by unticking the
			// static routes box.
			if (frmStRoutes.StaticRoutesModifyMode == BulkModifyTemplate.ModifyModes.None)
			{
				chkEnableEnableStaticRoutes.Checked = false;
			}
			else if (frmStRoutes.StaticRoutesModifyMode == BulkModifyTemplate.ModifyModes.Clear)
			{
				chkEnableStaticRoutes.Checked = false;
			}
		}


		private void chkEnableEndSession_CheckedChanged(object sender, System.EventArgs e)
		{
			numEndDays.Enabled = chkEnableEndSession.Checked;
			numEndHours.Enabled = chkEnableEndSession.Checked;
			NumEndMin.Enabled = chkEnableEndSession.Checked;
			chkEndNever.Enabled = chkEnableEndSession.Checked;
		}

		private void chkEndNever_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkEndNever.Checked)
			{
				numEndDays.Value = 0;
				numEndHours.Value = 0;
				NumEndMin.Value = 0;
			}
			// If Never is unticked while all three values are zero, the tick is put straight back,
			// so a zero duration always reads as Never.
			if (numEndDays.Value == 0 && numEndHours.Value == 0 && NumEndMin.Value == 0)
			{
				chkEndNever.Checked = true;
			}
		}

		private void chkActiveNever_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkActiveNever.Checked)
			{
				numActiveDays.Value = 0;
				numActiveHours.Value = 0;
				numActiveMin.Value = 0;
			}
			if (numActiveDays.Value == 0 && numActiveHours.Value == 0 && numActiveMin.Value == 0)
			{
				chkActiveNever.Checked = true;
			}
		}

		private void chkIdleNever_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkIdleNever.Checked)
			{
				numIdleDays.Value = 0;
				numIdleHours.Value = 0;
				numIdleMin.Value = 0;
			}
			if (numIdleDays.Value == 0 && numIdleHours.Value == 0 && numIdleMin.Value == 0)
			{
				chkIdleNever.Checked = true;
			}
		}

		private void numEnd_ValueChanged(object sender, System.EventArgs e)
		{
			// A total of zero is shown as Never, and any non-zero total unticks it.
			if (numEndDays.Value + numEndHours.Value + NumEndMin.Value == 0)
			{
				chkEndNever.Checked = true;
			}
			else
			{
				chkEndNever.Checked = false;
			}
		}

		private void numActive_ValueChanged(object sender, System.EventArgs e)
		{
			if (numActiveDays.Value + numActiveHours.Value + numActiveMin.Value == 0)
			{
				chkActiveNever.Checked = true;
			}
			else
			{
				chkActiveNever.Checked = false;
			}
		}

		private void numIdle_ValueChanged(object sender, System.EventArgs e)
		{
			if (numIdleDays.Value + numIdleHours.Value + numIdleMin.Value == 0)
			{
				chkIdleNever.Checked = true;
			}
			else
			{
				chkIdleNever.Checked = false;
			}
		}

		private void chkEnableActiveSessionLimit_CheckedChanged(object sender, System.EventArgs e)
		{
			chkActiveNever.Enabled = chkEnableActiveSessionLimit.Checked;
			numActiveDays.Enabled = chkEnableActiveSessionLimit.Checked;
			numActiveHours.Enabled = chkEnableActiveSessionLimit.Checked;
			numActiveMin.Enabled = chkEnableActiveSessionLimit.Checked;
		}

		private void chkEnableIdleSessionLimit_CheckedChanged(object sender, System.EventArgs e)
		{
			chkIdleNever.Enabled = chkEnableIdleSessionLimit.Checked;
			numIdleDays.Enabled = chkEnableIdleSessionLimit.Checked;
			numIdleHours.Enabled = chkEnableIdleSessionLimit.Checked;
			numIdleMin.Enabled = chkEnableIdleSessionLimit.Checked;
		}

		private void chkEnableSessionLimitReached_CheckedChanged(object sender, System.EventArgs e)
		{
			pnlSessionLimitReached.Enabled = chkEnableSessionLimitReached.Checked;
		}

		private void chkEnableAllowReconnection_CheckedChanged(object sender, System.EventArgs e)
		{
			pnlAllowReconnection.Enabled = chkEnableAllowReconnection.Checked;
		}

		private void chkEnableRemoteControlOptions_CheckedChanged(object sender, System.EventArgs e)
		{
			pnlRemoteControl.Enabled = chkEnableRemoteControlOptions.Checked;
		}

		private void chkEnableRemoteControl_CheckedChanged(object sender, System.EventArgs e)
		{
			chkRequirePermission.Enabled = chkEnableRemoteControl.Checked;
			grpLevelOfControl.Enabled = chkEnableRemoteControl.Checked;
		}

		private void chkEnableConnectDrives_CheckedChanged(object sender, System.EventArgs e)
		{
			chkConnectDrives.Enabled = chkEnableConnectDrives.Checked;
		}

		private void chkEnableConnectPrinters_CheckedChanged(object sender, System.EventArgs e)
		{
			chkConnectPrinters.Enabled = chkEnableConnectPrinters.Checked;
		}

		private void chkEnableDefaultToMainPrinter_CheckedChanged(object sender, System.EventArgs e)
		{
			chkDefaultToMainPrinter.Enabled = chkEnableDefaultToMainPrinter.Checked;
		}

		private void chkStartProgramAtLogon_CheckedChanged(object sender, System.EventArgs e)
		{
			txtProgramFileName.Enabled = chkStartProgramAtLogon.Checked;
			txtStartIn.Enabled = chkStartProgramAtLogon.Checked;
		}

		private void EnableTSHomeFolder_CheckedChanged(object sender, System.EventArgs e)
		{
			// The local path and connect options exclude each other: ticking one unticks and
			// disables the other. Local path is checked first, so it wins if both are ticked.
			if (chkTSLocalPath.Checked)
			{
				chkTSConnect.Checked = false;
				chkTSConnect.Enabled = false;
			}
			else
			{
				chkTSConnect.Enabled = true;
			}
			if (chkTSConnect.Checked)
			{
				chkTSLocalPath.Checked = false;
				chkTSLocalPath.Enabled = false;
			}
			else
			{
				chkTSLocalPath.Enabled = true;
			}
			txtTSLocalPath.Enabled = chkTSLocalPath.Checked;
			txtTSHomeFolder.Enabled = chkTSConnect.Checked;
			cboTSHomeDrive.Enabled = chkTSConnect.Checked;
		}

		private void chkClearTSHomeFolder_CheckedChanged(object sender, System.EventArgs e)
		{
			// Clearing the home folder disables every home-folder input.
			chkTSConnect.Enabled = !chkClearTSHomeFolder.Checked;
			chkTSLocalPath.Enabled = !chkClearTSHomeFolder.Checked;
			txtTSLocalPath.Enabled = !chkClearTSHomeFolder.Checked;
			txtTSHomeFolder.Enabled = !chkClearTSHomeFolder.Checked;
			cboTSHomeDrive.Enabled = !chkClearTSHomeFolder.Checked;
		}

		private void lnkTSHomeFolder_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The sample path is only filled in when the Connect option is chosen.
			if (chkTSConnect.Checked)
			{
				txtTSHomeFolder.Text = "\\\\server\\share\\<attr>sAMAccountName</attr>";
			}
		}


		private void lnkTSProfile_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			svsTSProfilePath.Value = "\\\\server\\share\\<attr>sAMAccountName</attr>";
		}

		private void chkEnableAllowLogon_CheckedChanged(object sender, System.EventArgs e)
		{
			chkAllowLogon.Enabled = chkEnableAllowLogon.Checked;
		}
	}
}
