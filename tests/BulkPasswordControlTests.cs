using System;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using PasswordControl;
using Xunit;

namespace Tests
{
    // The bulk window as frmPasswordControl opens it (domain, minimum length, PropertiesToLoad),
    // against the directory stand-in. Dialogs it opens modally are answered from a timer.
    // Passwords go back to Start.Pass1 and flags to their seeded state.
    public class BulkPasswordControlTests
    {
        const string StartPass = "Start.Pass1";

        static frmBulkPasswordControl Open()
        {
            NameValueCollection props = new NameValueCollection();
            props.Add("description", "Description");
            frmBulkPasswordControl frm = new frmBulkPasswordControl("example.local", 7, ref props);
            frm.Show();
            Application.DoEvents();
            return frm;
        }

        // Answers the first visible T once the program has shown it.
        static void WhenShown<T>(Action<T> answer) where T : Form => Ui.OnNextWindow(f => f is T, f => answer((T)f));

        static string[] Listed(frmBulkPasswordControl frm) =>
            frm.dtUsers.Rows.Cast<DataRow>().Select(r => (string)r["UserName"]).OrderBy(n => n).ToArray();

        // Lists the named accounts through Users > Add From Query.
        static void ListByQuery(frmBulkPasswordControl frm, params string[] names)
        {
            WhenShown<frmFromQuery>(d =>
            {
                d.Filter = "(|" + string.Concat(names.Select(n => "(sAMAccountName=" + n + ")")) + ")";
                d.bttnOK.PerformClick();
            });
            frm.FromQueryToolStripMenuItem.PerformClick();
        }

        static void Press(Button b)
        {
            Assert.True(b.Enabled, b.Name + " is enabled");
            b.PerformClick();
        }

        // Closes the results windows the program opened and returns their log files.
        static string[] CloseResults()
        {
            frmBulkModifyResults[] open = Application.OpenForms.OfType<frmBulkModifyResults>().ToArray();
            foreach (frmBulkModifyResults r in open) r.Close();
            return open.Select(r => r.BulkModifyLogFile).ToArray();
        }

        static LorsaRixADUser User(string name) => LorsaRixADUser.GetUser(name, "example.local");

        static bool Binds(string name, string password)
        {
            ProcessStartInfo psi = new ProcessStartInfo("ldapsearch", "-x -H ldap://127.0.0.1 -s base -b \"\" -D " + name + "@example.local -w " + password);
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardError = true;
            Process p = Process.Start(psi);
            p.WaitForExit();
            return p.ExitCode == 0;
        }

        [Fact]
        public void FromOU_ListsTheOUsUsers_AndRemoveTakesOneOff()
        {
            using (frmBulkPasswordControl frm = Open())
            {
                WhenShown<frmFromOU>(d =>
                {
                    d.TreeView1.SelectedNode = d.TreeView1.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "Staff")
                        .Nodes.Cast<TreeNode>().First(n => n.Text == "Sales");
                    d.bttnOK.PerformClick();
                });
                frm.FromOUToolStripMenuItem.PerformClick();
                Assert.Equal(new[] { "jbrown", "jdoe" }, Listed(frm));
                Assert.Contains(frm.dtUsers.Rows.Cast<DataRow>(), r => (string)r["Path"] == "example.local/Staff/Sales/Jane Doe");
                Assert.True(frm.dtUsers.Columns.Contains("description"));

                frm.dgvUsers.ClearSelection();
                frm.dgvUsers.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["UserName"].Value == "jdoe").Selected = true;
                frm.RemoveToolStripMenuItem.PerformClick();
                Assert.Equal(new[] { "jbrown" }, Listed(frm));
            }
        }

        [Fact]
        public void FromQuery_ListsTheMatchingUsers()
        {
            using (frmBulkPasswordControl frm = Open())
            {
                WhenShown<frmFromQuery>(d =>
                {
                    d.Filter = "(sAMAccountName=j*)";
                    d.bttnOK.PerformClick();
                });
                frm.FromQueryToolStripMenuItem.PerformClick();
                Assert.Equal(new[] { "jbrown", "jdoe", "jsmith" }, Listed(frm));
            }
        }

        [Fact]
        public void FromGroup_ListsNestedMembersOnlyWhenAsked()
        {
            using (frmBulkPasswordControl frm = Open())
            {
                foreach (bool nested in new[] { true, false })
                {
                    WhenShown<PriteTec.frmGroupPicker>(d =>
                    {
                        ListBox groups = (ListBox)d.Controls.Find("lbGroups", true)[0];
                        groups.SelectedItem = "UG_All";
                        d.IncludeNested = nested;
                        ((Button)d.Controls.Find("bttnOK", true)[0]).PerformClick();
                    });
                    frm.RemoveAllToolStripMenuItem.PerformClick();
                    frm.FromGroupToolStripMenuItem.PerformClick();
                    // UG_All holds jbrown and GG_Staff (jsmith, jdoe).
                    Assert.Equal(nested ? new[] { "jbrown", "jdoe", "jsmith" } : new[] { "jbrown" }, Listed(frm));
                }
                // A name with a quote is looked up as it is.
                WhenShown<PriteTec.frmGroupPicker>(d =>
                {
                    ((ListBox)d.Controls.Find("lbGroups", true)[0]).SelectedItem = "GG_O'Brien";
                    ((Button)d.Controls.Find("bttnOK", true)[0]).PerformClick();
                });
                frm.RemoveAllToolStripMenuItem.PerformClick();
                frm.FromGroupToolStripMenuItem.PerformClick();
                Assert.Equal(new[] { "jbrown" }, Listed(frm));
            }
        }

        // The member cache keeps each domain apart: the same group and members read for two
        // domains (here two names of the one domain) are stored, and listed once, for each.
        [Fact]
        public void GroupMembers_AreCachedPerDomain()
        {
            GroupMembership cache = GroupMembership.Instance;
            cache.InvalidateGroups();
            try
            {
                foreach (string domain in new[] { "example.local", "DC=example,DC=local" })
                    Assert.Equal(new[] { "jdoe", "jsmith" }, cache.GetMembers("GG_Staff", "user", false, domain).Cast<string>().OrderBy(n => n).ToArray());
            }
            finally
            {
                cache.InvalidateGroups();
            }
        }

        [Fact]
        public void SetPassword_WorksForThreeUsers_AndTooShortIsRefused()
        {
            string[] users = { "jbrown", "jdoe", "jsmith" };
            using (frmBulkPasswordControl frm = Open())
            {
                ListByQuery(frm, users);
                Assert.Equal(users, Listed(frm));
                try
                {
                    frm.txtPassword.Text = "Sh0rt!";                 // 6 < 7
                    Assert.False(frm.bttnSetPassword.Enabled);
                    frm.txtPassword.Text = "Bulk.Pass9";
                    Press(frm.bttnSetPassword);
                    Assert.All(users, u => Assert.True(Binds(u, "Bulk.Pass9"), u));
                    // Shown with one successful result per user.
                    string log = CloseResults().Single();
                    XmlDocument doc = new XmlDocument();
                    doc.Load(log);
                    Assert.Equal(3, doc.SelectNodes("//UserMod/Attribute[@Result='Success']").Count);
                    Assert.DoesNotContain("Bulk.Pass9", doc.OuterXml);
                }
                finally
                {
                    frm.txtPassword.Text = StartPass;
                    frm.bttnSetPassword.PerformClick();
                    CloseResults();
                }
                Assert.All(users, u => Assert.True(Binds(u, StartPass), u));
            }
        }

        [Fact]
        public void DisableThenEnable_ReachTheDirectory()
        {
            using (frmBulkPasswordControl frm = Open())
            {
                ListByQuery(frm, "jsmith");
                try
                {
                    Press(frm.bttnDisable);
                    Assert.True(User("jsmith").AccountIsDisabled);
                }
                finally
                {
                    Press(frm.bttnEnable);
                    CloseResults();
                }
                Assert.False(User("jsmith").AccountIsDisabled);
            }
        }

        [Fact]
        public void Unlock_UnlocksALockedOutUser()
        {
            // Three failed binds reach the domain's lockout threshold.
            Seed.LockOut("jbrown");
            Assert.True(User("jbrown").IsAccountLocked);
            try
            {
                using (frmBulkPasswordControl frm = Open())
                {
                    ListByQuery(frm, "jbrown");
                    Press(frm.bttnUnlock);
                    CloseResults();
                }
                Assert.False(User("jbrown").IsAccountLocked);
            }
            finally
            {
                User("jbrown").UnlockAccount();
            }
        }

        [Fact]
        public void MustChangeAtNextLogon_ReachesTheDirectory()
        {
            using (frmBulkPasswordControl frm = Open())
            {
                ListByQuery(frm, "jdoe");
                try
                {
                    Press(frm.bttnMustChange);
                    CloseResults();
                    Assert.True(User("jdoe").UserMustChangePasswordAtNextLogon);
                }
                finally
                {
                    LorsaRixADUser jdoe = User("jdoe");
                    jdoe.UserMustChangePasswordAtNextLogon = false;
                    jdoe.CommitChanges();
                }
            }
        }

        [Fact]
        public void BulkModify_TwoUsers_IsAppliedLoggedAndShown()
        {
            string[] users = { "jbrown", "jdoe" };
            using (frmBulkPasswordControl frm = Open())
            {
                ListByQuery(frm, users);
                try
                {
                    WhenShown<frmBulkModify>(d =>
                    {
                        d.svsDescription.Value = "Bulk test <attr>sAMAccountName</attr>";
                        d.bttnOK.PerformClick();
                    });
                    Press(frm.bttnBulkModify);
                    foreach (string u in users)
                        Assert.Equal("Bulk test " + u, (string)User(u).Properties["description"].Value);
                    // The list was read again, and the log holds both users.
                    Assert.All(frm.dtUsers.Rows.Cast<DataRow>(), r => Assert.Equal("Bulk test " + r["UserName"], r["description"]));
                    string log = CloseResults().Single();
                    XmlDocument doc = new XmlDocument();
                    doc.Load(log);
                    Assert.Equal(2, doc.SelectNodes("//UserMod/Attribute[@Name='description'][@Result='Success']").Count);
                }
                finally
                {
                    foreach (string u in users)
                    {
                        LorsaRixADUser user = User(u);
                        user.Properties["description"].Clear();
                        user.CommitChanges();
                    }
                }
            }
        }
    }
}
