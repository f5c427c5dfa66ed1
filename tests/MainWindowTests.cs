using System;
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
        readonly frmPasswordControl f;

        public MainWindowTests()
        {
            f = MyProject.Forms.frmPasswordControl;
            Ui.Run(() => { f.Show(); Ui.Pump(); });
        }

        public void Dispose()
        {
            MyProject.Forms.frmPasswordControl = null;
        }

        void Load(string user)
        {
            f.txtUserName.Text = user;
            f.Timer1.Enabled = false;
            Ui.Call(f, "FetchUser");
            Ui.Call(f, "SetStatus");
        }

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
            Assert.Equal(0, f.tvInfoDisplay.Nodes[0].ImageIndex);
            Assert.Single(f.tvInfoDisplay.Nodes);
            Assert.True(f.AccountToolStripMenuItem.Visible);
            Load("ddisabled");
            Assert.Equal(1, f.tvInfoDisplay.Nodes[0].ImageIndex);
            Load("pphoto");
            Assert.True(f.mnuUserImage.Visible);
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
            Ui.Run(() => Ui.Call(f, "findUser"));
            Assert.Equal("Ivan", f.txtUserName.Text);
        }

        [Fact]
        public void ChangesThePasswordOnceItIsLongEnough()
        {
            Load("jdoe");
            f.txtPassword.Text = "Ab1.";
            Assert.False(f.bttnChange.Enabled);
            f.txtPassword.Text = "Fresh.Pass42";
            Assert.True(f.bttnChange.Enabled);
            var seen = Ui.Run(() => f.bttnChange.PerformClick());
            Assert.Equal(new[] { "Password Changed" }, seen);
            new DirectoryEntry("LDAP://example.local", "jdoe@example.local", "Fresh.Pass42").RefreshCache();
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
            Assert.False(Read("nnever").UserMustChangePasswordAtNextLogon);
            Read("nnever").SetPassword("Start.Pass1");
        }

        [Fact]
        public void GeneratesAPasswordOfTheConfiguredLength()
        {
            Load("jsmith");
            f.bttnGenerate.PerformClick();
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
            Ui.Run(() => Ui.Call(f, "chkAccountIsLocked_Click", f.chkAccountIsLocked, EventArgs.Empty));
            Assert.False(Read("llocked").IsAccountLocked);
            Assert.False(f.chkAccountIsLocked.Checked);
            Seed.LockOut("llocked");
        }

        [Fact]
        public void AccountMenuFlagsReachTheDirectory()
        {
            Load("jsmith");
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
            Ui.Call(f, "ResetAfterPasswordChangeToolStripMenuItem_Click", null, EventArgs.Empty);
            Ui.Call(f, "CheckedByDefaultToolStripMenuItem_Click", null, EventArgs.Empty);
            MySettings.Default.Reload();
            Assert.Equal(FlatStyle.Flat, MySettings.Default.Style);
            Assert.True(MySettings.Default.IsCustomLayout);
            Assert.True(MySettings.Default.ResetAfterPasswordChange);
            Assert.True(MySettings.Default.ForcePasswordChangeAtLogonDefault);
            MySettings.Default.Reset();
            MySettings.Default.Save();
        }
    }
}
