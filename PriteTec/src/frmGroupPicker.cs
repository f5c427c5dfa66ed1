/*
 * Lets the user pick directory groups from a domain. getGroups fills the list box by running an
 * LDAP query for each group type whose check box is ticked, and keeps a map from name to
 * distinguished name in groups. It runs on Load and on every type box's CheckedChanged. OK copies
 * each selected name and its distinguished name into _selectedGroups, which is exposed as
 * SelectedGroups. Cancel leaves that table empty.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.DirectoryServices;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace PriteTec
{
    public partial class frmGroupPicker
    {
        // Constructors
        public frmGroupPicker(string strDomain)
        {
            // These fields are set before InitializeComponent because it ticks the type boxes.
            // Each tick raises CheckedChanged, which runs getGroups and reads groups and
            // strDomain.
            base.Load += new EventHandler(this.frmGroupPicker_Load);
            this._selectedGroups = new Hashtable();
            this.groups = new Hashtable();
            this.strDomain = strDomain;
            this.InitializeComponent();
        }

        // Methods
        private void bttnCancel_Click(object sender, EventArgs e)
        {
            // A fresh table means a caller reading SelectedGroups after Cancel sees no groups.
            this._selectedGroups = new Hashtable();
            this.Close();
        }

        private void bttnOK_Click(object sender, EventArgs e)
        {
            // Each selected entry is a sAMAccountName, so it keys into groups to find the
            // distinguished name.
            foreach (object item in this.lbGroups.SelectedItems)
            {
                string str = Conversions.ToString(item);
                this._selectedGroups.Add(str, RuntimeHelpers.GetObjectValue(this.groups[str]));
            }
            this.Close();
        }

        private void chkDDomainLocal_CheckedChanged(object sender, EventArgs e)
        {
            this.getGroups();
        }

        private void chkDGlobal_CheckedChanged(object sender, EventArgs e)
        {
            this.getGroups();
        }

        private void chkDUniversal_CheckedChanged(object sender, EventArgs e)
        {
            this.getGroups();
        }

        private void chkSDomainLocal_CheckedChanged(object sender, EventArgs e)
        {
            this.getGroups();
        }

        private void chkSGlobal_CheckedChanged(object sender, EventArgs e)
        {
            this.getGroups();
        }

        private void chkSUniversal_CheckedChanged(object sender, EventArgs e)
        {
            this.getGroups();
        }

        private void getGroups()
        {
            // The list and the map are cleared together so they stay in step on every rerun.
            this.lbGroups.Items.Clear();
            this.groups.Clear();
            string str = "";
            // Each ticked box appends one clause, and the clauses are later wrapped in an OR, so a
            // group matching any clause is listed.
            if (this.chkSDomainLocal.Checked)
            {
                str = str + "(&(objectcategory=group)(samaccounttype=536870912))";
            }
            if (this.chkSGlobal.Checked)
            {
                str = str + "(&(objectcategory=group)(grouptype:1.2.840.113556.1.4.803:=-2147483646))";
            }
            if (this.chkSUniversal.Checked)
            {
                str = str + "(&(objectcategory=group)(grouptype:1.2.840.113556.1.4.803:=-2147483640))";
            }
            if (this.chkDUniversal.Checked)
            {
                str = str + "(&(objectcategory=group)(sAMAccountType=268435457)(grouptype:1.2.840.113556.1.4.804:=8))";
            }
            if (this.chkDGlobal.Checked)
            {
                str = str + "(&(objectcategory=group)(sAMAccountType=268435457)(grouptype:1.2.840.113556.1.4.804:=2))";
            }
            if (this.chkDDomainLocal.Checked)
            {
                str = str + "(&(objectcategory=group)(samaccounttype=536870913))";
            }
            // With no box ticked the filter stays empty, so no search runs and the list stays
            // empty.
            if (Operators.CompareString(str, "", false) != 0)
            {
                str = "(|" + str + ")";
                DirectoryEntry entry = new DirectoryEntry("LDAP://" + this.strDomain);
                string filter = "(&(objectCategory=group)" + str + ")";
                DirectorySearcher searcher = new DirectorySearcher(entry, filter);
                searcher.PropertiesToLoad.Add("sAMAccountName");
                searcher.PropertiesToLoad.Add("distinguishedName");
                // The server returns results in ascending name order, and the list box shows them
                // in that order.
                searcher.Sort.PropertyName = "sAMAccountName";
                searcher.Sort.Direction = SortDirection.Ascending;
                SearchResultCollection results = searcher.FindAll();
                foreach (SearchResult result in results)
                {
                    // Indexing [0] throws if a result lacks either loaded property, and a repeated
                    // name makes groups.Add throw.
                    this.lbGroups.Items.Add(result.Properties["sAMAccountName"][0].ToString());
                    this.groups.Add(result.Properties["sAMAccountName"][0].ToString(), result.Properties["distinguishedName"][0].ToString());
                }
                // The results, searcher and entry hold directory handles until disposed.
                results.Dispose();
                searcher.Dispose();
                entry.Dispose();
            }
        }

        private void frmGroupPicker_Load(object sender, EventArgs e)
        {
            this.getGroups();
        }
    }
}
