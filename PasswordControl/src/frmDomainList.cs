/*
 * Edits the domain list and default domain kept in application settings. On load, the
 * comma-separated DomainList setting fills both the list box and the default-domain combo box, and
 * Add and Remove keep those two controls in step. Save writes the list back as one comma-joined
 * string, along with the default domain and the dynamic-list flag, and then closes the form. A
 * default domain of "*" is stored when the dynamic box is checked or the combo is empty; loading
 * "*" checks that box and disables the combo.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
using PasswordControl.My;

namespace PasswordControl
{
	public partial class frmDomainList : Form
	{
		
        public frmDomainList()
		{
            Load += frmDomainList_Load;
            InitializeComponent();
        }

        private void frmDomainList_Load(object sender, System.EventArgs e)
		{
			// Set control appearance
			ControlAppearance.SetControlStyle(this.Controls, MyProject.Forms.frmPasswordControl.AppStyle);
			
			// Add existing domain list items to combobox and listbox
			string[] domains = MySettingsProperty.Settings.DomainList.Split(',');
			foreach (string domain in domains) {
				// Empty entries are skipped, so an empty setting adds nothing and "a,,b" yields
				// just a and b.
				if (!(Operators.CompareString(domain, "", false) == 0)) {
					lbDomains.Items.Add(domain);
					cboDefaultDomain.Items.Add(domain);
				}
			}		
			
			// Get saved settings
			chkDynamicDomainList.Checked = MySettingsProperty.Settings.DynamicDomainList;
			string defaultDomain = MySettingsProperty.Settings.DefaultDomain;
			if (Operators.CompareString(defaultDomain, "*", false) == 0) {
				chkDynamicDefaultDomain.Checked = true;
				cboDefaultDomain.Text = "";
				cboDefaultDomain.Enabled = false;
			} else {
				cboDefaultDomain.Text = defaultDomain;
			}			
			
		}

		private void bttnAdd_Click(System.Object sender, System.EventArgs e)
		{
			string newDomain = txtDomain.Text;
			
			// Don't add blank domain names and don't add domain names with a comma in them (we use those as field delimiters in the configuration file)
			if (!((Operators.CompareString(newDomain, "", false) == 0) | newDomain.IndexOf(",") >= 0)) {
				// Duplicates are not checked, so adding a name twice lists it twice in both
				// controls.
				cboDefaultDomain.Items.Add(newDomain);
				lbDomains.Items.Add(newDomain);
				txtDomain.Text = "";
			}
		}

		private void bttnRemove_Click(System.Object sender, System.EventArgs e)
		{
			// The selection is read for the combo first, before the list box loses that item.
			cboDefaultDomain.Items.Remove(lbDomains.SelectedItem);
			lbDomains.Items.Remove(lbDomains.SelectedItem);
		}

		private void chkDynamicDefaultDomain_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			cboDefaultDomain.Enabled = !chkDynamicDefaultDomain.Checked;
		}

		private void bttnSave_Click(System.Object sender, System.EventArgs e)
		{
			// Save Settings
			string defaultDomain;
			if (chkDynamicDefaultDomain.Checked) {
				defaultDomain = "*";
			} else {
				defaultDomain = cboDefaultDomain.Text;
				// Blank combo text falls back to "*", the same value used for a dynamic default.
				if (Operators.CompareString(defaultDomain, "", false) == 0) {
					defaultDomain = "*";
				}
			}
			
			try {
				MySettingsProperty.Settings.DomainList = serializeDomainList();
				MySettingsProperty.Settings.DefaultDomain = defaultDomain;
				MySettingsProperty.Settings.DynamicDomainList = chkDynamicDomainList.Checked;
				MySettingsProperty.Settings.Save();
			} catch (Exception ex) {
				MessageBox.Show("Error saving changes:" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			
			// Close
			this.Close();
			
		}
		
		/// <summary>
		/// Joins the list box items with commas and trims the trailing one, so items a and b give
		/// "a,b" and an empty list gives "".
		/// </summary>
		private string serializeDomainList()
		{
			string sOut = "";
			foreach (object item in lbDomains.Items) {
				sOut += Conversions.ToString(item) + ",";
			}
			
			// Trim trailing comma
			if (!(Operators.CompareString(sOut, "", false) == 0)) {
				sOut = sOut.Substring(0, sOut.Length - 1);
			}
			
			return sOut;
		}

		private void bttnCancel_Click(System.Object sender, System.EventArgs e)
		{
            Close();
		}
	}
}
