/*
 * Exercises the main password window against a seeded directory domain, driving its menus, buttons
 * and private handlers and then checking both the form and the directory itself. Each test gets a
 * newly shown default form over fresh settings. Modal windows that open during an action are
 * handed to a callback through Ui.Run, or closed if there is none, and the texts of any message
 * boxes are returned for asserting. Tests that change a seeded account put it back at the end, by
 * resetting the password to Start.Pass1 or relocking it, so later tests see the same accounts.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Linq;
using System.Windows.Forms;
using PasswordControl;
using PasswordControl.My;
using Xunit;

namespace Tests
{
    // The main window as Main starts it (the default instance), against the seeded directory.
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance of this class for every test, so the constructor and Dispose
        /// wrap each test and this field always refers to the form for the current one.
        /// </summary>
        readonly frmPasswordControl f;

        public MainWindowTests()
        {
            // Settings are reset before the default form is first touched, so the form loads from
            // defaults and not from anything an earlier test saved.
            Ui.FreshSettings(MySettings.Default);
            f = MyProject.Forms.frmPasswordControl;
            // Showing the form inside Ui.Run closes any modal window its load opens, since no
            // answer callback is given. Pump then drains queued messages so load-time work
            // finishes before the test's first assertion.
            Ui.Run(() => { f.Show(); Ui.Pump(); });
        }

        public void Dispose()
        {
            // Clearing the default instance makes the next access to MyProject.Forms build a new
            // form instead of reusing this one.
            MyProject.Forms.frmPasswordControl = null;
            // The settings are reset again so that values saved by one test, such as style or
            // domain list, cannot carry into the next.
            Ui.FreshSettings(MySettings.Default);
        }

        void Load(string user)
        {
            f.txtUserName.Text = user;
            // Timer1 is disabled, and the lookup is then run by calling FetchUser followed by
            // SetStatus directly, so the result is in place when Load returns.
            f.Timer1.Enabled = false;
            Ui.Call(f, "FetchUser");
            Ui.Call(f, "SetStatus");
        }

        /// <summary>
        /// Reads the account straight from the directory, apart from the form, so a test can
        /// confirm that a change really reached the server.
        /// </summary>
        static LorsaRixADUser Read(string user) => LorsaRixADUser.GetUser(user, "example.local");

        [Fact]
        public void StartsOnTheLogonDomainWithTheLicensedMenusOnly()
        {
            Assert.Equal("example.local", f.dnsDomainName);
            Assert.Contains(f.DomainToolStripMenuItem.DropDownItems.OfType<ToolStripMenuItem>(), i => i.Text == "example.local" && i.Checked);
            Assert.False(f.BulkPasswordControlToolStripMenuItem.Visible);
        }

        [Fact]
        public void LooksUpTheTypedUserWithItsStateIcons()
        {
            Load("jsmith");
            Assert.Equal("jsmith", f.tvInfoDisplay.Nodes[0].Text);
            // Image index 0 goes with an enabled account here, and the disabled account below gets
            // 1.
            Assert.Equal(0, f.tvInfoDisplay.Nodes[0].ImageIndex);
            Assert.Single(f.tvInfoDisplay.Nodes);
            Assert.True(f.AccountToolStripMenuItem.Visible);
            Load("ddisabled");
            Assert.Equal(1, f.tvInfoDisplay.Nodes[0].ImageIndex);
            Load("pphoto");
            Assert.True(f.mnuUserImage.Visible);
            // An unknown name and an empty name both leave the tree empty rather than showing a
            // stale node.
            Load("nosuchuser");
            Assert.Empty(f.tvInfoDisplay.Nodes);
            Load("");
            Assert.Empty(f.tvInfoDisplay.Nodes);
        }

        [Fact]
        public void FindOpensTheFoundUsersAndLeavesTheInvisibleOut()
        {
            f.txtUserName.Text = "John";
            string[] listed = null;
            // The callback picks jbrown in the results grid and returns true, so Ui.Run leaves the
            // window for OK to close.
            Ui.Run(() => Ui.Call(f, "findUser"), w =>
            {
                var found = (frmFoundUsers)w;
                listed = found.dgvUsers.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["UserName"].Value.ToString()).OrderBy(s => s).ToArray();
                found.dgvUsers.CurrentCell = found.dgvUsers.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["UserName"].Value == "jbrown").Cells[1];
                found.bttnOK.PerformClick();
                return true;
            });
            Assert.Equal(new[] { "jbrown", "jsmith" }, listed);
            Assert.Equal("jbrown", f.txtUserName.Text);
            f.txtUserName.Text = "Ivan";
            // With no callback, any window that opens is closed unanswered, so the typed name
            // stays "Ivan".
            Ui.Run(() => Ui.Call(f, "findUser"));
            Assert.Equal("Ivan", f.txtUserName.Text);
        }

        [Fact]
        public void ChangesThePasswordOnceItIsLongEnough()
        {
            Load("jdoe");
            // The 4-character text keeps Change disabled, while the 12-character one below enables
            // it.
            f.txtPassword.Text = "Ab1.";
            Assert.False(f.bttnChange.Enabled);
            f.txtPassword.Text = "Fresh.Pass42";
            Assert.True(f.bttnChange.Enabled);
            var seen = Ui.Run(() => f.bttnChange.PerformClick());
            Assert.Equal(new[] { "Password Changed" }, seen);
            // Binding as jdoe with the new password proves the change took effect, because
            // RefreshCache throws and fails the test if the bind is refused.
            new DirectoryEntry("LDAP://example.local", "jdoe@example.local", "Fresh.Pass42").RefreshCache();
            // Puts back the seeded password that the other tests log in with.
            Read("jdoe").SetPassword("Start.Pass1");
        }

        [Fact]
        public void ChangeAtNextLogonIsRefusedWhenTheUserCannotChangeThePassword()
        {
            Load("nnever");
            f.chkForceChange.Checked = true;
            f.txtPassword.Text = "Other.Pass42";
            var seen = Ui.Run(() => f.bttnChange.PerformClick());
            Assert.Contains("cannot change", seen.Single());
            // A refused change must not leave the must-change flag set on the account.
            Assert.False(Read("nnever").UserMustChangePasswordAtNextLogon);
            Read("nnever").SetPassword("Start.Pass1");
        }

        [Fact]
        public void GeneratesAPasswordOfTheConfiguredLength()
        {
            Load("jsmith");
            f.bttnGenerate.PerformClick();
            // Only a lower bound is checked, and the generated text must also be enough to enable
            // Change.
            Assert.True(f.txtPassword.Text.Length >= MySettings.Default.GeneratePasswordLength);
            Assert.True(f.bttnChange.Enabled);
        }

        [Fact]
        public void DisableAndEnableReachTheDirectory()
        {
            Load("jbrown");
            Ui.Run(() => f.bttnDisable.PerformClick());
            Assert.True(Read("jbrown").AccountIsDisabled);
            Assert.Equal(1, f.tvInfoDisplay.Nodes[0].ImageIndex);
            Ui.Run(() => f.bttnEnable.PerformClick());
            Assert.False(Read("jbrown").AccountIsDisabled);
        }

        [Fact]
        public void TheLockedBoxUnlocksTheAccount()
        {
            Load("llocked");
            Assert.True(f.chkAccountIsLocked.Checked);
            Assert.Single(f.tvInfoDisplay.Nodes);
            // The handler is invoked by reflection with the checkbox as sender, as a click would
            // call it.
            Ui.Run(() => Ui.Call(f, "chkAccountIsLocked_Click", f.chkAccountIsLocked, EventArgs.Empty));
            Assert.False(Read("llocked").IsAccountLocked);
            Assert.False(f.chkAccountIsLocked.Checked);
            // The test unlocked the account, so it is locked out again for the next test.
            Seed.LockOut("llocked");
        }

        [Fact]
        public void AccountMenuFlagsReachTheDirectory()
        {
            Load("jsmith");
            // Each click toggles the flag, so every pair of clicks leaves the account as seeded.
            Ui.Run(() => f.PasswordNeverExpiresToolStripMenuItem.PerformClick());
            Assert.True(Read("jsmith").PasswordNeverExpires);
            Ui.Run(() => f.PasswordNeverExpiresToolStripMenuItem.PerformClick());
            Assert.False(Read("jsmith").PasswordNeverExpires);
            Ui.Run(() => f.UserCannotChangePasswordToolStripMenuItem.PerformClick());
            Assert.True(Read("jsmith").UserCannotChangePassword);
            Ui.Run(() => f.UserCannotChangePasswordToolStripMenuItem.PerformClick());
            Assert.False(Read("jsmith").UserCannotChangePassword);
        }

        [Fact]
        public void StyleLayoutAndDefaultsAreSaved()
        {
            Ui.Run(() => f.FlatToolStripMenuItem.PerformClick());
            Ui.Run(() => f.CurrentToolStripMenuItem.PerformClick());
            f.ResetAfterPasswordChangeToolStripMenuItem.Checked = true;
            // Both handlers are called directly with a null sender.
            Ui.Call(f, "ResetAfterPasswordChangeToolStripMenuItem_Click", null, EventArgs.Empty);
            Ui.Call(f, "CheckedByDefaultToolStripMenuItem_Click", null, EventArgs.Empty);
            // Reload discards the in-memory values and reads the saved ones, so the assertions
            // test what was persisted.
            MySettings.Default.Reload();
            Assert.Equal(FlatStyle.Flat, MySettings.Default.Style);
            Assert.True(MySettings.Default.IsCustomLayout);
            Assert.True(MySettings.Default.ResetAfterPasswordChange);
            Assert.True(MySettings.Default.ForcePasswordChangeAtLogonDefault);
            // FindLDAPFilter was not touched by any of these steps and must still equal its
            // declared default.
            Assert.Equal(MySettings.Default.Properties["FindLDAPFilter"].DefaultValue, MySettings.Default.FindLDAPFilter);
        }
        /// <summary>
        /// Fills each named box, searching child controls at any depth and taking the first match,
        /// and returns the form so the caller can press its AcceptButton. A missing box name throws
        /// an index error.
        /// </summary>
        static Form Answer(Form w, params (string box, string text)[] entries)
        {
            foreach (var (box, text) in entries) w.Controls.Find(box, true)[0].Text = text;
            return w;
        }

        [Fact]
        public void ConnectAsAnotherAccountAndBackToSelf()
        {
            Load("jdoe");
            f.txtPassword.Text = "Other.Pass42";
            Ui.Run(() => f.ConnectAsToolStripMenuItem.PerformClick(), w => { ((Button)Answer(w, ("txtUsername", "helpdesk"), ("txtPassword", "Help.Desk1")).AcceptButton).PerformClick(); return true; });
            List<string> refused;
            try
            {
                Assert.True(f.ConnectAsSelfToolStripMenuItem.Available);
                refused = Ui.Run(() => f.bttnChange.PerformClick());
            }
            finally
            {
                Ui.Run(() => f.ConnectAsSelfToolStripMenuItem.PerformClick());
            }
            // While connected as helpdesk the change must be refused, with at least one message
            // shown.
            Assert.DoesNotContain("Password Changed", refused);
            Assert.NotEmpty(refused);
            Assert.Equal(new[] { "Password Changed" }, Ui.Run(() => f.bttnChange.PerformClick()));
            Read("jdoe").SetPassword("Start.Pass1");
            var failed = Ui.Run(() => f.ConnectAsToolStripMenuItem.PerformClick(), w =>
            {
                // Returning false for a window without a user-name box, such as the failure
                // message, lets Ui.Run close it, so only the logon dialog is answered.
                if (w.Controls.Find("txtUsername", true).Length == 0) return false;
                ((Button)Answer(w, ("txtUsername", "helpdesk"), ("txtPassword", "wrong")).AcceptButton).PerformClick();
                return true;
            });
            Assert.StartsWith("Impersonation Failed", failed.Single());
        }

        [Fact]
        public void DomainsComeFromTheMenuOtherAndTheDomainList()
        {
            // The window this opens is closed unanswered, so the current domain must not change.
            Ui.Run(() => f.OtherToolStripMenuItem.PerformClick());
            Assert.Equal("example.local", f.dnsDomainName);
            // The callback adds the domain, turns the dynamic list off and saves.
            Ui.Run(() => f.DomainListToolStripMenuItem.PerformClick(), w =>
            {
                var list = (frmDomainList)w;
                list.txtDomain.Text = "example.local";
                list.bttnAdd.PerformClick();
                list.chkDynamicDomainList.Checked = false;
                list.bttnSave.PerformClick();
                return true;
            });
            MySettings.Default.Reload();
            Assert.Equal("example.local", MySettings.Default.DomainList);
            // Single also proves that adding a domain already present did not create a duplicate
            // menu entry.
            Assert.Single(f.DomainToolStripMenuItem.DropDownItems.OfType<ToolStripMenuItem>(), i => i.Text == "example.local");
        }

        [Fact]
        public void DomainPolicyShowsTheSeededPolicy()
        {
            string length = null, threshold = null, duration = null;
            // Returning false lets Ui.Run close the policy window once its labels have been read.
            Ui.Run(() => f.DomainPolicyToolStripMenuItem.PerformClick(), w =>
            {
                var policy = (frmDomainPolicy)w;
                length = policy.lblMinimumPasswordLength.Text;
                threshold = policy.lblThreshold.Text;
                duration = policy.lblDuration.Text;
                return false;
            });
            Assert.Equal("7 characters", length);
            Assert.Equal("3 invalid logon attempts", threshold);
            Assert.Equal("30 minutes", duration);
        }

        [Fact]
        public void RestingOnAPolicyNameKeepsDomainPolicyOpen()
        {
            bool open = false;
            Ui.Run(() => f.DomainPolicyToolStripMenuItem.PerformClick(), w =>
            {
                var policy = (frmDomainPolicy)w;
                // The cursor is placed 5 pixels inside Label4, and messages are pumped for 1500 ms
                // so hover handling can run before the window's visibility is sampled.
                Cursor.Position = policy.Label4.PointToScreen(new System.Drawing.Point(5, 5));
                var rest = System.Diagnostics.Stopwatch.StartNew();
                while (rest.ElapsedMilliseconds < 1500) Application.DoEvents();
                open = policy.Visible;
                return false;
            });
            Assert.True(open);
        }

        [Fact]
        public void SearchByNameLoadsThePickedUser()
        {
            string[] hits = null;
            Ui.Run(() => f.SearchToolStripMenuItem.PerformClick(), w =>
            {
                var search = (frmSearch)w;
                search.txtSurname.Text = "Doe";
                search.bttnSearch.PerformClick();
                hits = search.tvUsers.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
                // If the first hit has child nodes, the first child is selected, and otherwise the
                // hit itself.
                search.tvUsers.SelectedNode = search.tvUsers.Nodes[0].Nodes.Count > 0 ? search.tvUsers.Nodes[0].Nodes[0] : search.tvUsers.Nodes[0];
                search.bttnOK.PerformClick();
                return true;
            });
            Assert.Equal(new[] { "jdoe" }, hits);
            Assert.Equal("jdoe", f.tvInfoDisplay.Nodes[0].Text);
        }

        [Fact]
        public void PropertiesToLoadAreSavedAndShown()
        {
            Ui.Run(() => f.PropertiesToLoadToolStripMenuItem.PerformClick(), w =>
            {
                var props = (frmProperties)w;
                props.txtName.Text = "whenCreated";
                props.txtDisplayName.Text = "Created";
                Ui.Call(props, "bttnAddProperty_Click", null, EventArgs.Empty);
                // A property with its own box keeps the name typed for it.
                props.txtName.Text = "givenName";
                props.txtDisplayName.Text = "Given";
                Ui.Call(props, "bttnAddProperty_Click", null, EventArgs.Empty);
                Ui.Call(props, "bttnSave_Click", null, EventArgs.Empty);
                return true;
            });
            Load("jsmith");
            Assert.Contains(f.tvInfoDisplay.Nodes[0].Nodes.Cast<TreeNode>(), n => n.Text.StartsWith("Created: "));
            MySettings.Default.Reload();
            var saved = MySettings.Default.PropertiesToLoad;
            // The collection is rebuilt from the saved XML on each lookup, and saved is passed by
            // reference as the method requires.
            Assert.Equal("Created", Common.XMLToNameValueCollection(ref saved)["whenCreated"]);
            Assert.Equal("Given", Common.XMLToNameValueCollection(ref saved)["givenName"]);
        }

        [Fact]
        public void TheGalleryStepsThroughTheUsersPictures()
        {
            Load("pphoto");
            string before = null, after = null;
            Ui.Run(() => f.mnuUserImage.PerformClick(), w =>
            {
                var gallery = (frmImageGallery)w;
                before = gallery.lblDisplay.Text;
                gallery.bttnNext.PerformClick();
                after = gallery.lblDisplay.Text;
                return false;
            });
            Assert.Equal("1 / 3", before);
            Assert.Equal("2 / 3", after);
        }

        [Fact]
        public void ToolsRunTheScriptsWithTheUsersPath()
        {
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "pc-scripts");
            System.IO.Directory.CreateDirectory(folder);
            // The script writes its arguments to a file named after itself with ".out" added,
            // which lets the test see the command line the tool was run with.
            string script = System.IO.Path.Combine(folder, "Report.vbs"), output = script + ".out";
            System.IO.File.WriteAllText(script, "#!/bin/sh\necho \"$@\" > \"$0.out\"\n");
            Mono.Unix.Native.Syscall.chmod(script, Mono.Unix.Native.FilePermissions.ACCESSPERMS);
            // Any output from an earlier run is deleted so a stale file cannot satisfy the
            // assertion.
            System.IO.File.Delete(output);
            MySettings.Default.PasswordControlScriptsPath = folder;
            // Tools are reloaded after the path is set, and Single requires exactly one entry,
            // taken from the one script.
            Ui.Call(f, "loadTools");
            Load("jsmith");
            var item = f.ToolsToolStripMenuItem.DropDownItems.Cast<ToolStripItem>().Single();
            Assert.Equal("Report", item.Text);
            item.PerformClick();
            // The file is polled every 100 ms for at most 50 tries, about 5 seconds, because the
            // script runs as a separate process.
            for (int i = 0; i < 50 && !System.IO.File.Exists(output); i++) System.Threading.Thread.Sleep(100);
            Assert.StartsWith("/ADsPath:LDAP://", System.IO.File.ReadAllText(output));
        }

        [Fact]
        public void AboutShowsTheVersionAndKeepsTheUpdateChoice()
        {
            string version = null;
            Ui.Run(() => f.AboutToolStripMenuItem.PerformClick(), w =>
            {
                var about = (frmAbout)w;
                version = about.lblVersion.Text;
                // The box is ticked while the dialog is open, and the Reload below proves the
                // choice was saved once it closed.
                about.chkCheckForNewVersionsOnStartup.Checked = true;
                return false;
            });
            Assert.StartsWith(Application.ProductVersion, version);
            MySettings.Default.Reload();
            Assert.True(MySettings.Default.CheckForNewVersionOnStartup);
        }
    }
}
