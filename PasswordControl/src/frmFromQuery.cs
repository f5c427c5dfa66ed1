/*
 * Lets the user pick an LDAP search root, scope and filter, and shows the runnable query built
 * from them. The constructor runs InitializeComponent first, then sets the root, scope and filter
 * through properties that write into its controls. Setting Filter raises txtFilter_TextChanged,
 * which expands date tags and writes the combined query into txtExecutableLDAP. Load then fills
 * the common-filter combo from LDAPFilters.xml. After the form closes, the caller reads
 * UserCancelled, which only OK clears, and the root, scope and filter properties.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.DirectoryServices;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace PasswordControl
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class frmFromQuery
	{
		public bool UserCancelled {
			get { return _userCancelled; }
		}

		public string Filter {
			get { return txtFilter.Text; }
			set { txtFilter.Text = value; }
		}

        public string RunnableLDAPFilter
        {
            get { return txtExecutableLDAP.Text; }
        }

		/// <summary>
		/// The label text follows the enum value, and any scope other than Subtree or OneLevel is
		/// shown as Base.
		/// </summary>
		public SearchScope SearchScope {
			get { return _searchScope; }
			set {
				switch (value) {
					case SearchScope.Subtree:
						lblSearchScope.Text = "Search Scope: Subtree";
						break;
					case SearchScope.OneLevel:
						lblSearchScope.Text = "Search Scope: One Level";
						break;
					default:
						lblSearchScope.Text = "Search Scope: Base";
						break;
				}
				_searchScope = value;
			}
		}

		public string SearchRoot {
			get { return txtRoot.Text; }
			set {
				if (!value.StartsWith("LDAP://")) {
					value = "LDAP://" + value;
				}
				txtRoot.Text = value;
			}
		}

		#region Initialize
		public frmFromQuery(string strDomain, string searchRoot, SearchScope scope, string filter)
		{
            this.Load += new System.EventHandler(this.frmFromQuery_Load);

			// With this flag false, setting Filter below raises TextChanged, which sets the combo
			// text to "Custom".
			blnSystemChange = false;
			this.strDomain = strDomain;
			InitializeComponent();
			this.SearchRoot = searchRoot;
			this.SearchScope = scope;
			this.Filter = filter;
		}
		#endregion
		#region " PRIVATE DATA "
		/// <summary>
		/// Commonly used LDAP filters, built from the contents of LDAPFilters.xml
		/// </summary>
		private NameValueCollection commonFilters;
		private bool blnSystemChange;
		private SearchScope _searchScope = SearchScope.Subtree;
		private string strDomain;
		private bool _userCancelled = true;
		#endregion


		#region " EVENT HANDLERS "
		private void frmFromQuery_Load(object sender, System.EventArgs e)
		{
			// A filter given to the constructor has already built the runnable query; only an
			// empty one leaves the base user filter to set here.
			if (txtExecutableLDAP.Text == "")
				txtExecutableLDAP.Text = Common.PasswordControlUserFilter;
            //This will load all the commonly used LDAP filters
            XmlDocument xDoc = new XmlDocument();
            xDoc.Load(System.IO.Path.Combine(My.MyProject.Application.Info.DirectoryPath, "LDAPFilters.xml"));
			commonFilters = Common.XMLToNameValueCollection(ref xDoc);
			xDoc = null;
			//build combobox
			foreach (string strLDAP in commonFilters.Keys) {
				cboCommon.Items.Add(strLDAP);
			}
			//sorting makes custom appear in the best place
			cboCommon.Sorted = true;
			cboCommon.Sorted = false;
			cboCommon.Items.Insert(0, "Custom");
		}

		private void cboCommon_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Picking a named filter copies its trimmed text. The flag stops TextChanged from
			// switching the combo back to "Custom", while choosing "Custom" leaves the text alone.
			if (cboCommon.SelectedItem.ToString() != "Custom") {
				blnSystemChange = true;
				txtFilter.Text = commonFilters[cboCommon.SelectedItem.ToString()].Trim();
				blnSystemChange = false;
			}
		}

		private void txtFilter_TextChanged(object sender, System.EventArgs e)
		{
			if (!blnSystemChange)
				cboCommon.Text = "Custom";

			//Process Date Replacement
			string strSearch = txtFilter.Text;
			int intStart = 0;
			try {
				while (true) {
					//Find tags
					intStart = strSearch.IndexOf("##", intStart);
					int intEnd = strSearch.IndexOf("##", intStart + 2);
					if (intStart < 0 || intEnd < 0)
						break; //Exit if no tags

					//Take Substring and convert it to a date
					string strReplace = strSearch.Substring(intStart + 2, intEnd - intStart - 2);
					string strOutputType = strReplace.Substring(0, 3);
					strReplace = strReplace.Substring(3);
					// Convert to a date
					DateTime dtDate;
					if (strReplace.StartsWith("Now")) {
						dtDate = DateAndTime.Now.Date;
						if (strReplace.Length > 3) {
							int intRel = Conversions.ToInteger(strReplace.Substring(5));
							switch (strReplace.Substring(3, 2)) {
								case "+d":
									dtDate = dtDate.AddDays(intRel);
									break;
								case "+m":
									dtDate = dtDate.AddMonths(intRel);
									break;
								case "+y":
									dtDate = dtDate.AddYears(intRel);
									break;
								case "-d":
									dtDate = dtDate.AddDays(0 - intRel);
									break;
								case "-m":
									dtDate = dtDate.AddMonths(0 - intRel);
									break;
								case "-y":
									dtDate = dtDate.AddYears(0 - intRel);
									break;
							}
						}
					} else {
						dtDate = Conversions.ToDate(strReplace);
					}

					//Convert date to correct output type
					if (strOutputType == "FT:") {
						strReplace = dtDate.ToFileTime().ToString();
					} else if (strOutputType == "GT:") {
						TimeZone tmZone = TimeZone.CurrentTimeZone;
						TimeSpan tsOffset = tmZone.GetUtcOffset(dtDate);
						// Build Year/Month/Day Hours:Minutes:Seconds
						strReplace = dtDate.Year.ToString() + Strings.Right("0" + dtDate.Month.ToString(), 2) + Strings.Right("0" + dtDate.Day.ToString(), 2) + "000000";

						// Calculate time zone offset
						if (tsOffset.Hours == 0) {
							strReplace += ".0Z";
						} else {
							strReplace += ((tsOffset.Hours < 0) | (tsOffset.Minutes < 0)) ? ".0-" : ".0+";
							strReplace += Strings.Right("0" + Math.Abs(tsOffset.Hours).ToString(), 2) + Strings.Right("00" + Conversions.ToString(Math.Abs(tsOffset.Minutes)), 2);
						}
					}
					//Aggregate new output filter 
					strSearch = strSearch.Substring(0, intStart) + strReplace + strSearch.Substring(intEnd + 2);
				}
			} catch (Exception) {
				// Any bad tag, such as a short type, a non-numeric count or an unparsable date,
				// drops every replacement and uses the raw text.
				strSearch = txtFilter.Text;
			}

            // The expanded filter is always combined with the user-account filter, as the form's
            // note tells the user.
            txtExecutableLDAP.Text = Common.CombineLDAPFilter(strSearch, Common.PasswordControlUserFilter);
        }
		
		private void bttnChangeRoot_Click(object sender, System.EventArgs e)
		{
			frmFromOU frmOU = new frmFromOU();
			frmOU.StrDomain = this.strDomain;
			frmOU.ShowDialog();
			// The child dialog's OU and scope are copied back however that dialog was closed.
			this.SearchRoot = frmOU.SelectedOU;
			this.SearchScope = frmOU.Scope;
			frmOU.Dispose();
		}

		private void bttnOK_Click(object sender, System.EventArgs e)
		{
			// Only OK clears the cancelled flag, so closing the window any other way reports a
			// cancel.
			this._userCancelled = false;
			Close();
		}

		private void bttnCancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void lblSearchScope_Click(object sender, System.EventArgs e)
		{

		}
		
		#endregion
	}
}
