/*
 * Drives the bulk modify form the way a user would: each test sets controls on one tab, presses
 * OK, and compares the returned BulkModifyTemplates by attribute, mode and values. Bulk owns one
 * form per test, waits for its attribute list, switches tabs and reads the templates after OK.
 * Pump spins the message loop until a condition holds, so background lookups and posted callbacks
 * can finish. OnNextWindow must be set up before the click that opens a modal window, and it
 * records that window in the static Dialogs list, which Bulk.Dispose empties. The last two tests
 * skip the form and call the converters and the filter file directly.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.DirectoryServices;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using PasswordControl;
using Xunit;

namespace Tests
{
    // The bulk modify window as the bulk window opens it (on the logon domain), one test per tab or
    // editor: the fields a user fills in come back as BulkModifyTemplates on OK. Needs a DISPLAY and
    // the directory stand-in (stubs/dc).
    public class BulkModifyTests
    {
        /// <summary>
        /// The OU that the user DNs expected by the manager and secretary lookups end with.
        /// </summary>
        const string Staff = "OU=Staff,DC=example,DC=local";

        /// <summary>
        /// One live bulk modify form per test; always used in a using block, so the form and any
        /// dialogs answered during the test are released even when an assertion fails.
        /// </summary>
        sealed class Bulk : IDisposable
        {
            public readonly frmBulkModify F;

            public Bulk()
            {
                // Gives the test thread a Windows Forms context, so callbacks the form posts
                // through it run inside the DoEvents calls in Pump and Tab rather than on another
                // thread.
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                F = new frmBulkModify();
                // Falls back to example.local when LOGON_DOMAIN is unset; the UPN expected in the
                // Account test ends with @example.local, so the tests assume that domain.
                F.DNSDomainName = Environment.GetEnvironmentVariable("LOGON_DOMAIN") ?? "example.local";
                // Show rather than ShowDialog, so control returns to the test and the form only
                // runs when the test pumps messages.
                F.Show();
                // Pump waits up to its 30 second default; if the list is still empty then, the
                // test fails here instead of at a later control lookup.
                Pump(() => F.cboADProperties.Items.Count > 0);   // the attribute list, read from the schema
            }

            /// <summary>
            /// DoEvents after switching lets the tab's selection handlers run before the test
            /// touches that tab's controls.
            /// </summary>
            public void Tab(TabPage page) { F.TabC.SelectedTab = page; Application.DoEvents(); }

            /// <summary>
            /// Reads BulkModifyTemplates after the click, so the list reflects what the OK handler
            /// built from the current fields.
            /// </summary>
            public List<BulkModifyTemplate> OK()
            {
                F.bttnOK.PerformClick();
                // Processes the messages the click queued before the list is read.
                Application.DoEvents();
                return F.BulkModifyTemplates;
            }

            // The program leaves its closed dialogs undisposed; disposing them here keeps Mono's
            // finalizer from tearing them down after their owner is gone.
            public void Dispose()
            {
                // OK or Cancel may already have closed the form, and a closed modeless form is
                // disposed, so Close is skipped then.
                if (!F.IsDisposed) F.Close();
                // Dialogs is static, so clearing it stops the next test's Dispose from disposing
                // the same windows twice.
                foreach (Form f in Dialogs) f.Dispose();
                Dialogs.Clear();
            }
        }

        /// <summary>
        /// Alternates DoEvents with 10 ms sleeps until the condition holds or the time runs out;
        /// the final Assert calls the condition once more, so a late success still passes and a
        /// timeout fails with "timed out" instead of hanging.
        /// </summary>
        static void Pump(Func<bool> until, int ms = 30000)
        {
            var sw = Stopwatch.StartNew();
            while (!until() && sw.ElapsedMilliseconds < ms) { Application.DoEvents(); Thread.Sleep(10); }
            Assert.True(until(), "timed out");
        }

        /// <summary>
        /// Every window answered through OnNextWindow, shared across all Bulk instances and emptied
        /// by Bulk.Dispose.
        /// </summary>
        static readonly List<Form> Dialogs = new List<Form>();

        // Answers the next window of the named type once it is shown (modal dialogs, message boxes).
        static void OnNextWindow(string typeName, Action<Form> answer) =>
            Ui.OnNextWindow(f => f.GetType().Name == typeName, f => { Dialogs.Add(f); answer(f); });

        /// <summary>
        /// Searches all descendants and takes the first control with that name; no match throws on
        /// the index, and a control of another type fails the cast.
        /// </summary>
        static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true)[0];

        /// <summary>
        /// LinkLabel has no PerformClick, so the protected OnLinkClicked is invoked with the first
        /// link, raising LinkClicked as a mouse click would.
        /// </summary>
        static void Click(LinkLabel link) =>
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });

        /// <summary>
        /// Single throws when the attribute has no template or more than one, so each Expect also
        /// checks the attribute appears exactly once.
        /// </summary>
        static BulkModifyTemplate One(List<BulkModifyTemplate> list, string attribute) => list.Single(t => t.Attribute == attribute);

        /// <summary>
        /// Compares mode, then NewValues in order; with no values given it expects an empty list,
        /// as in the Clear cases. Boxed values are compared with Equals, so the stored type matters
        /// too: 276 must be an int, not a string or a long.
        /// </summary>
        static void Expect(List<BulkModifyTemplate> list, string attribute, BulkModifyTemplate.ModifyModes mode, params object[] values)
        {
            BulkModifyTemplate t = One(list, attribute);
            Assert.Equal(mode, t.ModifyMode);
            Assert.Equal(values, t.NewValues.ToArray());
        }

        /// <summary>
        /// Pump treats the please-wait label going hidden as the end of the lookup; lblDNOK or
        /// lblDNError then holds the result.
        /// </summary>
        static void CheckName(DistinguishedName dn, string name)
        {
            dn.txtDN.Text = name;
            dn.bttnCheckDN.PerformClick();
            Pump(() => !dn.lblPleaseWait.Visible);
        }

        /// <summary>
        /// Typing a first name and then cancelling must still leave no templates; 513 is the
        /// well-known relative ID of Domain Users.
        /// </summary>
        [Fact]
        public void Opens_WithFourteenTabsAndPrimaryGroups_CancelGivesNoTemplates()
        {
            using (var b = new Bulk())
            {
                Assert.Equal(new[] { "General", "Address", "Account", "Profile", "Telephones", "Organization", "Logon Hours", "Member Of",
                    "Dial In", "Environment", "Sessions", "Remote Control", "Terminal Services Profile", "Other" },
                    b.F.TabC.TabPages.Cast<TabPage>().Select(p => p.Text).ToArray());
                Assert.Contains(b.F.cboPrimaryGroup.Items.Cast<KeyValuePair<string, string>>(), p => p.Key == "Domain Users" && p.Value == "513");
                b.F.svsFirstName.txtValue.Text = "Jo";
                b.F.bttnCancel.PerformClick();
                Assert.Empty(b.F.BulkModifyTemplates);
            }
        }

        /// <summary>
        /// Typed, linked and cleared fields each give one template; the cn link plus its conflict
        /// flag give the fourth, and the count check makes sure nothing else is added.
        /// </summary>
        [Fact]
        public void General_TypedLinkedAndClearedFields()
        {
            using (var b = new Bulk())
            {
                b.Tab(b.F.tabGeneral);
                b.F.svsFirstName.txtValue.Text = "Jo";
                Click(b.F.lnkDisplayName_FirstNameLastName);
                b.F.svsDescription.chkClear.Checked = true;
                Click(b.F.lnkCN_LastNameFirstName);
                b.F.chkCN_ConflictResolution.Checked = true;
                var list = b.OK();
                Expect(list, "givenName", BulkModifyTemplate.ModifyModes.Replace, "Jo");
                // The link stores a pattern of attr tags rather than a resolved name, so each
                // user's own givenName and sn fill it in.
                Expect(list, "displayName", BulkModifyTemplate.ModifyModes.Replace, "<attr>givenName</attr> <attr>sn</attr>");
                Expect(list, "description", BulkModifyTemplate.ModifyModes.Clear);
                Assert.Equal("ConflictResolution", One(list, "cn").Instructions);
                Assert.Equal(4, list.Count);
            }
        }

        [Fact]
        public void Address_StreetAndCountry()
        {
            using (var b = new Bulk())
            {
                b.Tab(b.F.tabAddress);
                // Line breaks in a multi-line value must come back unchanged.
                b.F.svsStreet.txtValue.Text = "1 Main St\r\nFloor 2";
                b.F.chkEnableCountry.CheckState = CheckState.Checked;
                // Choosing one country fills three attributes: the two-letter code, the name and
                // the ISO 3166 numeric code, 276 for Germany.
                b.F.cboCountry.SelectedValue = "DE";
                var list = b.OK();
                Expect(list, "streetAddress", BulkModifyTemplate.ModifyModes.Replace, "1 Main St\r\nFloor 2");
                Expect(list, "c", BulkModifyTemplate.ModifyModes.Replace, "DE");
                Expect(list, "co", BulkModifyTemplate.ModifyModes.Replace, "Germany");
                Expect(list, "countryCode", BulkModifyTemplate.ModifyModes.Replace, 276);
            }
        }

        [Fact]
        public void Account_NamesFlagsAndExpiry()
        {
            using (var b = new Bulk())
            {
                b.Tab(b.F.tabAccount);
                // The UPN link builds on sAMAccountName and appends the domain the form was opened
                // with.
                Click(b.F.lnkUPN_sAMAccountName);
                Click(b.F.lnksAMAccountName);
                b.F.chksAMAccountNameConflictResolution.Checked = true;
                b.F.chkEnableAccountIsDisabled.Checked = true;
                b.F.chkAccountIsDisabled.Checked = true;
                b.F.chkEnableAccountExpires.Checked = true;
                b.F.optNeverExpire.Checked = true;
                var list = b.OK();
                Expect(list, "userPrincipalName", BulkModifyTemplate.ModifyModes.Replace, "<attr>sAMAccountName</attr>@example.local");
                Expect(list, "sAMAccountName", BulkModifyTemplate.ModifyModes.Replace, "<attr>givenName</attr>.<attr>sn</attr>");
                Assert.Equal("ConflictResolution", One(list, "sAMAccountName").Instructions);
                Expect(list, "AccountIsDisabled", BulkModifyTemplate.ModifyModes.Replace, true);
                // "Never expire" is sent as 0 in accountExpires.
                Expect(list, "accountExpires", BulkModifyTemplate.ModifyModes.Replace, 0);
            }
        }

        [Fact]
        public void Profile_LocalHomeFolderAndLogonScript()
        {
            using (var b = new Bulk())
            {
                b.Tab(b.F.tabProfile);
                // Choosing a local path also produces a Clear template for homeDrive, as the
                // expectations below show.
                b.F.chkEnableLocalPath.Checked = true;
                b.F.txtLocalPath.Text = @"C:\Home";
                b.F.svsLogonScript.txtValue.Text = "logon.cmd";
                var list = b.OK();
                Expect(list, "homeDirectory", BulkModifyTemplate.ModifyModes.Replace, @"C:\Home");
                Expect(list, "homeDrive", BulkModifyTemplate.ModifyModes.Clear);
                Expect(list, "scriptPath", BulkModifyTemplate.ModifyModes.Replace, "logon.cmd");
            }
        }

        [Fact]
        public void Telephones_OtherNumbersThroughTheMultiValuedEditor()
        {
            using (var b = new Bulk())
            {
                b.Tab(b.F.tabTelephones);
                b.F.svsHomePhone.txtValue.Text = "555 0100";
                // Registered before the click below, because that click opens the editor modally
                // and does not return until the answer closes it.
                OnNextWindow("frmMultiValuedEditor", f =>
                {
                    var mv = ((frmMultiValuedEditor)f).MultiValuedString1;
                    mv.optAppend.Checked = true;
                    // Append mode with two values; each Add puts the text box's value into the
                    // editor's list.
                    foreach (string n in new[] { "555 0101", "555 0102" }) { mv.txtValue.Text = n; mv.bttnAdd.PerformClick(); }
                    Find<Button>(f, "bttnOK").PerformClick();
                });
                b.F.bttnOtherHomePhone.PerformClick();
                // A bold button marks an editor that now holds values.
                Assert.True(b.F.bttnOtherHomePhone.Font.Bold);
                var list = b.OK();
                Expect(list, "homePhone", BulkModifyTemplate.ModifyModes.Replace, "555 0100");
                Expect(list, "otherHomePhone", BulkModifyTemplate.ModifyModes.Append, "555 0101", "555 0102");
            }
        }

        [Fact]
        public void Organization_ManagerCheckName_FindsTheAccount()
        {
            using (var b = new Bulk())
            {
                b.Tab(b.F.tabOrganization);
                // The plain account name is resolved to the account's full DN, which becomes the
                // manager value.
                CheckName(b.F.dnManager, "jsmith");
                Assert.True(b.F.dnManager.lblDNOK.Visible);
                Assert.Equal("CN=John Smith," + Staff, b.F.dnManager.Value);
                b.F.svsTitle.txtValue.Text = "Clerk";
                var list = b.OK();
                Expect(list, "manager", BulkModifyTemplate.ModifyModes.Replace, "CN=John Smith," + Staff);
                Expect(list, "title", BulkModifyTemplate.ModifyModes.Replace, "Clerk");
            }
        }

        [Fact]
        public void Organization_ManagerCheckName_BadNameFails()
        {
            using (var b = new Bulk())
            {
                b.Tab(b.F.tabOrganization);
                // An unknown name shows the error label and leaves Value as the typed text.
                CheckName(b.F.dnManager, "nosuchuser");
                Assert.True(b.F.dnManager.lblDNError.Visible);
                Assert.False(b.F.dnManager.lblDNOK.Visible);
                Assert.Equal("nosuchuser", b.F.dnManager.Value);
            }
        }

        [Fact]
        public void LogonHours_EditedGridBecomesTheMask()
        {
            using (var b = new Bulk())
            {
                b.Tab(b.F.tabLogonHours);
                b.F.chkLogonHoursEnabled.Checked = true;
                // Logon hours are 7 days × 24 hours, one bit per hour, so 168 bits make 21 bytes;
                // all denied is 21 zero bytes.
                Find<Button>(b.F.LogonHours1, "bttnAll").PerformClick();   // all allowed -> all denied
                var list = b.OK();
                // The object array is passed as the params array itself, so the expected values
                // hold one byte[] element, compared element by element.
                Expect(list, "LogonHours", BulkModifyTemplate.ModifyModes.Replace, new object[] { new byte[21] });
                Assert.Equal(BulkModifyTemplate.FrameworkTypes.ByteArray, One(list, "LogonHours").FrameworkType);
            }
        }

        [Fact]
        public void MemberOf_GroupPickerAppendsThePickedGroup()
        {
            using (var b = new Bulk())
            {
                b.Tab(b.F.tabMemberOf);
                b.F.optAppend.Checked = true;
                // The picker is answered by group name, but the template holds the group's full
                // DN.
                OnNextWindow("frmGroupPicker", f =>
                {
                    var lb = Find<ListBox>(f, "lbGroups");
                    lb.SetSelected(lb.Items.IndexOf("GG_Staff"), true);
                    Find<Button>(f, "bttnOK").PerformClick();
                });
                b.F.bttnAddGroup.PerformClick();
                Assert.Equal(1, b.F.gvGroups.Rows.Count);
                var list = b.OK();
                Expect(list, "MemberOf", BulkModifyTemplate.ModifyModes.Append, "CN=GG_Staff,OU=Groups,DC=example,DC=local");
            }
        }

        [Fact]
        public void DialIn_StaticRoutesStaticIPAndPermission()
        {
            using (var b = new Bulk())
            {
                b.Tab(b.F.tabDialIn);
                b.F.chkEnableRemoteAccessPermission.Checked = true;
                b.F.optAllowRemoteAccess.Checked = true;
                b.F.chkEnableAssignStaticIP.Checked = true;
                b.F.chkAssignStaticIP.Checked = true;
                b.F.IpAddress1.Address = "10.0.0.5";
                b.F.chkEnableEnableStaticRoutes.Checked = true;
                b.F.chkEnableStaticRoutes.Checked = true;
                string notice = null;
                object listed = null;
                // Each OnNextWindow is registered inside the previous answer, just before the
                // click that opens the next modal window, since that click blocks until it closes.
                OnNextWindow("frmStaticRoutes", routes =>
                {
                    var r = (frmStaticRoutes)routes;
                    r.optReplace.Checked = true;
                    OnNextWindow("frmAddStaticRoute", add =>
                    {
                        var a = (frmAddStaticRoute)add;
                        a.ipDestination.Address = "10.1.0.0";
                        a.ipMask.Address = "255.0.255.0";                 // not a mask: refused
                        // Captures the message box caption; the Assert runs only after the whole
                        // dialog chain has returned.
                        OnNextWindow("MessageBoxForm", box => { notice = box.Text; box.Close(); });
                        a.bttnOK.PerformClick();
                        a.ipMask.Address = "255.255.0.0";
                        a.numMetric.Value = 2;
                        // A second OK with a valid mask is accepted and closes the add window.
                        a.bttnOK.PerformClick();
                    });
                    r.bttnAddRoute.PerformClick();
                    // Read inside the handler, while the routes window still has its grid.
                    listed = r.gvStaticRoutes.Rows.Count == 1 ? r.gvStaticRoutes.Rows[0].Cells["colDestination"].Value : null;
                    r.bttnOK.PerformClick();
                });
                b.F.bttnStaticRoutes.PerformClick();
                Assert.Equal("Validation Error", notice);
                Assert.Equal("10.1.0.0", listed);                          // the grid shows the route
                var list = b.OK();
                Expect(list, "msRADIUSFramedRoute", BulkModifyTemplate.ModifyModes.Replace, "10.1.0.0/16 0.0.0.0 2");
                Expect(list, "msRADIUSFramedIPAddress", BulkModifyTemplate.ModifyModes.Replace, 167772165);
                Expect(list, "msNPAllowDialIn", BulkModifyTemplate.ModifyModes.Replace, true);
            }
        }

        [Fact]
        public void Environment_StartingProgramAndClientDevices()
        {
            using (var b = new Bulk())
            {
                b.Tab(b.F.tabEnvironment);
                b.F.chkStartProgramAtLogon.Checked = true;
                b.F.txtProgramFileName.Text = @"C:\App\app.exe";
                b.F.txtStartIn.Text = @"C:\App";
                // Enabling the option but leaving its checkbox clear sends false.
                b.F.chkEnableConnectDrives.Checked = true;
                var list = b.OK();
                Expect(list, "TerminalServicesInitialProgram", BulkModifyTemplate.ModifyModes.Replace, @"C:\App\app.exe");
                Expect(list, "TerminalServicesWorkDirectory", BulkModifyTemplate.ModifyModes.Replace, @"C:\App");
                Expect(list, "ConnectClientDrivesAtLogon", BulkModifyTemplate.ModifyModes.Replace, false);
            }
        }

        [Fact]
        public void Sessions_LimitsInMinutesAndBrokenConnection()
        {
            using (var b = new Bulk())
            {
                b.Tab(b.F.tabSessions);
                b.F.chkEnableEndSession.Checked = true;
                b.F.numEndHours.Value = 1;
                // 1 hour and 30 minutes become 1 × 60 + 30 = 90 minutes.
                b.F.NumEndMin.Value = 30;
                b.F.chkEnableSessionLimitReached.Checked = true;
                b.F.optEndSession.Checked = true;
                var list = b.OK();
                Expect(list, "MaxDisconnectionTime", BulkModifyTemplate.ModifyModes.Replace, 90);
                Expect(list, "BrokenConnectionAction", BulkModifyTemplate.ModifyModes.Replace, LorsaRixADUser.BrokenConnectionActions.TS_SESSION_END);
            }
        }

        [Fact]
        public void RemoteControl_ViewWithPermission()
        {
            using (var b = new Bulk())
            {
                b.Tab(b.F.tabRemoteControl);
                b.F.chkEnableRemoteControlOptions.Checked = true;
                b.F.chkEnableRemoteControl.Checked = true;
                b.F.optViewSession.Checked = true;
                var list = b.OK();
                // The chosen remote control options are sent as the single integer 3.
                Expect(list, "EnableRemoteControl", BulkModifyTemplate.ModifyModes.Replace, 3);
            }
        }

        [Fact]
        public void TerminalServices_LocalPathAndProfile()
        {
            using (var b = new Bulk())
            {
                b.Tab(b.F.tabTerminalServices);
                b.F.chkTSLocalPath.Checked = true;
                b.F.txtTSLocalPath.Text = @"D:\TSHome";
                // The profile link stores a UNC path ending in the sAMAccountName tag, so every
                // user gets their own folder.
                Click(b.F.lnkTSProfile);
                // Enabled but unchecked, so AllowLogon is sent as false.
                b.F.chkEnableAllowLogon.Checked = true;
                var list = b.OK();
                Expect(list, "TerminalServicesHomeDirectory", BulkModifyTemplate.ModifyModes.Replace, @"D:\TSHome");
                Expect(list, "TerminalServicesHomeDrive", BulkModifyTemplate.ModifyModes.Clear);
                Expect(list, "TerminalServicesProfilePath", BulkModifyTemplate.ModifyModes.Replace, @"\\server\share\<attr>sAMAccountName</attr>");
                Expect(list, "AllowLogon", BulkModifyTemplate.ModifyModes.Replace, false);
            }
        }

        [Fact]
        public void Other_ListsUserAttributes_EditorFollowsTheSyntax()
        {
            using (var b = new Bulk())
            {
                b.Tab(b.F.tabOther);
                // The list covers attributes from user and its superclasses, so inherited ones
                // such as seeAlso and description appear as well.
                Assert.Subset(new HashSet<object>(b.F.cboADProperties.Items.Cast<object>()),   // from user and its superclasses
                    new HashSet<object> { "sAMAccountName", "department", "sn", "seeAlso", "description" });
                var editors = new Dictionary<string, GroupBox>
                {
                    { "employeeNumber", b.F.grpSingleValuedString }, { "logonCount", b.F.grpSingleValuedString },
                    { "otherTelephone", b.F.grpMultivaluedEditor }, { "manager", b.F.grpDNEditor }, { "secretary", b.F.grpMVDN },
                    { "thumbnailPhoto", b.F.grpOctetStringEditor }, { "msNPAllowDialin", b.F.grpBlnEditor },
                };
                // For each attribute syntax exactly one of the six editor boxes must be visible
                // after the selection.
                foreach (var e in editors)
                {
                    b.F.cboADProperties.SelectedItem = e.Key;
                    Assert.True(e.Value.Visible, e.Key);
                    Assert.Equal(1, new[] { b.F.grpSingleValuedString, b.F.grpMultivaluedEditor, b.F.grpDNEditor, b.F.grpMVDN,
                        b.F.grpOctetStringEditor, b.F.grpBlnEditor }.Count(g => g.Visible));
                }
                b.F.chkBlnEnable.Checked = true;
                b.F.optBlnTrue.Checked = true;
                var list = b.OK();
                Expect(list, "msNPAllowDialin", BulkModifyTemplate.ModifyModes.Replace, true);
            }
        }

        [Fact]
        public void Other_IntegerAttribute_NeedsANumber()
        {
            using (var b = new Bulk())
            {
                b.Tab(b.F.tabOther);
                b.F.cboADProperties.SelectedItem = "logonCount";
                b.F.svsOther.txtValue.Text = "abc";
                // The value is invalid while it is not a number, and the attribute list stays
                // locked until it is valid.
                Assert.False(b.F.svsOther.ValidationOK);
                Assert.False(b.F.cboADProperties.Enabled);        // locked while a value is pending
                b.F.svsOther.txtValue.Text = "42";
                Assert.True(b.F.svsOther.ValidationOK);
                // Even after passing the number check, the value is sent as the string "42".
                Expect(b.OK(), "logonCount", BulkModifyTemplate.ModifyModes.Replace, "42");
            }
        }

        [Fact]
        public void Other_OctetString_HexBecomesBytes()
        {
            using (var b = new Bulk())
            {
                b.Tab(b.F.tabOther);
                b.F.cboADProperties.SelectedItem = "thumbnailPhoto";
                b.F.OctetString1.optReplace.Checked = true;
                // Hex pairs separated by spaces: 01 02 FF becomes bytes 1, 2 and 255.
                b.F.OctetString1.txtValue.Text = "01 02 FF";
                Assert.Single(b.F.OctetString1.Values);   // reading the value does not add to it
                var list = b.OK();
                Expect(list, "thumbnailPhoto", BulkModifyTemplate.ModifyModes.Replace, new object[] { new byte[] { 1, 2, 255 } });
            }
        }

        [Fact]
        public void OctetString_BadTextIsRefusedByTheConverter()
        {
            Assert.Equal(new byte[] { 1, 255 }, Common.ConvertHexStringToByteArray("01 FF"));
            // ZZ is not hex, and 256 does not fit in a byte, so each converter throws on bad text
            // instead of returning a partial array.
            Assert.ThrowsAny<FormatException>(() => Common.ConvertHexStringToByteArray("01 ZZ"));
            Assert.ThrowsAny<OverflowException>(() => Common.ConvertDecStringToByteArray("256"));
        }

        [Fact]
        public void Other_MultiValuedDN_CheckNameThenAppend()
        {
            using (var b = new Bulk())
            {
                b.Tab(b.F.tabOther);
                b.F.cboADProperties.SelectedItem = "secretary";
                var mv = b.F.MultiValuedDN1;
                mv.optAppend.Checked = true;
                mv.txtDN.Text = "jdoe";
                mv.bttnCheckDN.PerformClick();
                // The background lookup must finish before Add, otherwise the text would still be
                // the unresolved name.
                Pump(() => !mv.lblPleaseWait.Visible);
                Assert.True(mv.lblDNOK.Visible);
                // Add takes the resolved DN, not the typed account name.
                mv.bttnAdd.PerformClick();
                var list = b.OK();
                Expect(list, "secretary", BulkModifyTemplate.ModifyModes.Append, "CN=Jane Doe,OU=Sales," + Staff);
            }
        }

        // LDAPFilters.xml beside the exe: each entry, as the query window turns it into a search
        // (date tags filled in, ANDed with the user filter), runs against the directory.
        [Fact]
        public void LDAPFilters_RunAsTheQueryWindowBuildsThem()
        {
            var doc = new XmlDocument();
            // The filter file is loaded from the directory of the running test assembly.
            doc.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LDAPFilters.xml"));
            NameValueCollection filters = Common.XMLToNameValueCollection(ref doc);
            var expected = new Dictionary<string, string>
            {
                { "Disabled accounts", "ddisabled" }, { "Enabled accounts", "jsmith" }, { "Password never expires", "nnever" },
                { "Must change password at next logon", "mmust" }, { "No e-mail address", "jdoe" },
            };
            // The file may hold more entries than the five named here; every entry must build and
            // run, but only the named ones are checked for an expected account.
            Assert.True(filters.Count >= expected.Count);
            foreach (string name in filters)
            {
                // Each entry gets its own query window, searching the whole domain from its root.
                var query = new frmFromQuery("example.local", "DC=example,DC=local", SearchScope.Subtree, filters[name]);
                query.Show();   // its Load keeps the query built from the given filter
                // The built filter must differ from the bare user filter and hold no leftover ##,
                // so the text given to DirectorySearcher is the fully built query.
                Assert.NotEqual(Common.PasswordControlUserFilter, query.RunnableLDAPFilter);
                Assert.DoesNotContain("##", query.RunnableLDAPFilter);
                var search = new DirectorySearcher(new DirectoryEntry("LDAP://example.local"), query.RunnableLDAPFilter);
                search.PropertiesToLoad.Add("sAMAccountName");
                var found = search.FindAll().Cast<SearchResult>().Select(r => r.Properties["sAMAccountName"][0].ToString()).ToList();
                // Entries with no expected account only need to run without throwing.
                if (expected.ContainsKey(name)) Assert.Contains(expected[name], found);
                // Each window is disposed inside the loop, so only one query window is open at a
                // time.
                query.Dispose();
            }
        }
    }
}
