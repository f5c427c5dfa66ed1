using System;
using System.Collections;
using System.Collections.Generic;
using System.DirectoryServices;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using PasswordControl;
using PasswordControl.My;
using Xunit;
using T = PasswordControl.BulkModifyTemplate;
using R = PasswordControl.BulkModifyResult.ResultType;

namespace Tests
{
    // Bulk modify as the bulk window runs it: templates as frmBulkModify builds them, applied by
    // BulkModifyUser, written by BulkModifyLog, shown and rolled back by frmBulkModifyResults.
    public class BulkModifyUserTests
    {
        const string Brown = "CN=John Brown,OU=Sales,OU=Staff,DC=example,DC=local";
        const string Doe = "CN=Jane Doe,OU=Sales,OU=Staff,DC=example,DC=local";
        const string Lists = "CN=UD_Lists,OU=Groups,DC=example,DC=local";
        // The default logs folder, in the documents folder of the tests' home.
        static readonly string Logs = Common.LogFileFolder(true);

        static DirectoryEntry Entry(string dn) => new DirectoryEntry("LDAP://" + dn);

        static object[] Values(string dn, string attribute) => Entry(dn).Properties[attribute].Cast<object>().ToArray();

        /// <summary>
        /// Null removes the attribute; when it is already absent nothing is written.
        /// </summary>
        static void Set(string dn, string attribute, object value)
        {
            var e = Entry(dn);
            if (value == null && e.Properties[attribute].Count == 0) return;
            if (value == null) e.Properties[attribute].Clear(); else e.Properties[attribute].Value = value;
            e.CommitChanges();
        }

        static T Template(string name, object value, T.FrameworkTypes type, T.ModifyModes mode, bool placeholders = false) =>
            new T(name, value, type, mode, placeholders);

        /// <summary>
        /// Built without a value and then filled, so each value is held separately.
        /// </summary>
        static T Multi(string name, T.ModifyModes mode, params object[] values)
        {
            var t = new T(name, T.FrameworkTypes.String, mode, false);
            t.NewValues.AddRange(values);
            return t;
        }

        // Applies the templates to each user and logs them, as the bulk window does; returns the log.
        static string Run(List<T> templates, params string[] dns)
        {
            // Every user gets its own BulkModifyUser over the same template list, and all of them
            // go to one log.
            var applied = new List<BulkModifyUser>();
            foreach (string dn in dns)
            {
                var user = new LorsaRixADUser("LDAP://" + dn);
                var bmu = new BulkModifyUser(ref user, ref templates);
                bmu.ApplyModifications();
                applied.Add(bmu);
            }
            return Log(applied.ToArray());
        }

        // Writes the applied users to a new log in the logs folder; returns the log.
        static string Log(params BulkModifyUser[] applied)
        {
            var log = new BulkModifyLog();
            log.CreateNew(Common.LogFileFolder(true), false);
            foreach (BulkModifyUser applying in applied)
            {
                var bmu = applying;
                log.AddUser(ref bmu);
            }
            string path = log.LogFilePath;
            // Closed before the path is returned, so the file is complete when read back.
            log.Close();
            return path;
        }

        static frmBulkModifyResults Open(string log)
        {
            var f = new frmBulkModifyResults();
            f.Show();
            // The log is set after Show; Pump then lets the window finish loading it.
            f.BulkModifyLogFile = log;
            Ui.Pump();
            return f;
        }

        /// <summary>
        /// The text after the first colon, trimmed: "Successful: 18" gives "18".
        /// </summary>
        static string Count(Label l) => l.Text.Substring(l.Text.IndexOf(':') + 1).Trim();

        // Rolls back through the button and returns the rollback results window it opens.
        static frmBulkModifyResults Rollback(frmBulkModifyResults f)
        {
            var seen = Ui.Run(() => f.bttnRollback.PerformClick());
            Assert.Contains("Rollback completed", seen);
            // The window that started the rollback is a frmBulkModifyResults too, so the new one
            // is picked by its title.
            var shown = Application.OpenForms.OfType<frmBulkModifyResults>().Last(w => w.Text == "Rollback Results");
            return shown;
        }

        static long Expires(string dn) => LorsaRixADUser.IADsLargeIntegerToInt64((ActiveDs.IADsLargeInteger)Entry(dn).Properties["accountExpires"].Value);

        /// <summary>
        /// 21 bytes cover the 168 hours of a week, one bit each; 0xFF allows all.
        /// </summary>
        static byte[] Hours(byte b) => Enumerable.Repeat(b, 21).ToArray();

        [Fact]
        public void TemplatesChangeTwoUsersAreLoggedShownAndRolledBack()
        {
            foreach (string dn in new[] { Brown, Doe })
            {
                // The & and < must survive the XML log for the rollback to restore the value
                // exactly.
                Set(dn, "description", "R&D <old>");
                Set(dn, "info", "to clear");
            }
            long until = new DateTime(2030, 1, 2).ToFileTime();
            // Eleven templates for two users give 22 results. The two primaryGroupId writes fail
            // and the two "abc" countryCode values fail validation, leaving 18 successes.
            var templates = new List<T>
            {
                Template("description", "Bulk <attr>sn</attr>", T.FrameworkTypes.String, T.ModifyModes.Replace, true),
                Multi("otherTelephone", T.ModifyModes.Append, "555-0101", "555-0102"),
                Multi("otherTelephone", T.ModifyModes.Remove, "555-0101"),
                Template("info", null, T.FrameworkTypes.String, T.ModifyModes.Clear),
                Template("primaryGroupId", "999999", T.FrameworkTypes.Int32, T.ModifyModes.Replace),
                Template("AccountIsSensitive", true, T.FrameworkTypes.Boolean, T.ModifyModes.Replace),
                Multi("MemberOf", T.ModifyModes.Append, Lists),
                Template("LogonHours", Hours(0xFF), T.FrameworkTypes.ByteArray, T.ModifyModes.Replace),
                Template("MaxIdleTime", 15, T.FrameworkTypes.Int32, T.ModifyModes.Replace),
                Template("accountExpires", until, T.FrameworkTypes.IADsLargeInteger, T.ModifyModes.Replace),
                Template("countryCode", "abc", T.FrameworkTypes.Int32, T.ModifyModes.Replace),
            };
            try
            {
                string log = Run(templates, Brown, Doe);

                var brown = new LorsaRixADUser("LDAP://" + Brown);
                // The placeholder is expanded per user: sn gives "Bulk Brown" and "Bulk Doe".
                Assert.Equal("Bulk Brown", brown.Properties["description"].Value);
                Assert.Equal("Bulk Doe", Values(Doe, "description")[0]);
                // Append and then Remove on the same attribute apply in list order, leaving only
                // 555-0102.
                Assert.Equal(new object[] { "555-0102" }, Values(Doe, "otherTelephone"));
                Assert.Empty(Values(Doe, "info"));
                Assert.True(brown.AccountIsSensitiveAndCannotBeDelegated);
                Assert.Contains(Lists, Values(Doe, "memberOf"));
                Assert.Equal(Hours(0xFF), (byte[])brown.Properties["logonHours"].Value);
                Assert.Equal(15, brown.MaxIdleTime);
                Assert.Equal(until, Expires(Doe));
                // The primaryGroupId write failed, so the group stays 513.
                Assert.Equal(513, brown.Properties["primaryGroupID"].Value);

                var f = Open(log);
                try
                {
                    Assert.Equal("2", Count(f.lblNumUsers));
                    Assert.Equal("18", Count(f.lblSuccessful));
                    Assert.Equal("2", Count(f.lblFailed));
                    Assert.Equal("2", Count(f.lblValidationErrors));
                    var doc = new XmlDocument();
                    doc.Load(log);
                    Assert.Equal("Failure", doc.SelectSingleNode("//Attribute[@Name='primaryGroupId']/@Result").Value);
                    // Both users hold a failure, so hiding failures hides both.
                    f.chkFailed.Checked = false;
                    Assert.Empty(f.tvLog.Nodes);
                    f.chkFailed.Checked = true;
                    Assert.Equal(2, f.tvLog.Nodes.Count);

                    var rolledBack = Rollback(f);
                    // Every logged change rolls back without a failure.
                    Assert.Equal("0", Count(rolledBack.lblFailed));
                    rolledBack.Close();
                }
                finally
                {
                    f.Close();
                }
                brown = new LorsaRixADUser("LDAP://" + Brown);
                Assert.Equal("R&D <old>", brown.Properties["description"].Value);
                Assert.Equal("to clear", Values(Doe, "info")[0]);
                // Attributes that were empty before return to empty, not to the written value.
                Assert.Empty(Values(Doe, "otherTelephone"));
                Assert.False(brown.AccountIsSensitiveAndCannotBeDelegated);
                Assert.DoesNotContain(Lists, Values(Doe, "memberOf"));
                Assert.Empty(Values(Brown, "logonHours"));
                // Never expires, as seeded (0x7FFFFFFFFFFFFFFF, whose low half has the top bit set).
                Assert.Equal(long.MaxValue, Expires(Brown));
            }
            finally
            {
                // The seeded state, whatever the rollback did (it writes back the 0 an unset
                // MaxIdleTime read as).
                foreach (string dn in new[] { Brown, Doe })
                {
                    foreach (string a in new[] { "description", "info", "otherTelephone", "logonHours", "msTSMaxIdleTime" })
                        Set(dn, a, null);
                    // Clears the 0x100000 bit of userAccountControl, which the AccountIsSensitive
                    // template set.
                    Set(dn, "userAccountControl", (int)Entry(dn).Properties["userAccountControl"].Value & ~0x100000);
                    Set(dn, "accountExpires", LorsaRixADUser.Int64ToIADsLargeInteger(long.MaxValue));
                    var group = Entry(Lists);
                    // Removed only when still present, since the rollback may already have taken
                    // it out.
                    if (group.Properties["member"].Contains(dn)) { group.Properties["member"].Remove(dn); group.CommitChanges(); }
                }
            }
        }

        // A photo over 1 KB goes to the log's _data zip; the rollback reads it back from there.
        [Fact]
        public void LargePhotoIsKeptInTheDataZipAndRestoredFromIt()
        {
            string first = Path.Combine(Logs, "first.jpg"), second = Path.Combine(Logs, "second.jpg");
            Directory.CreateDirectory(Logs);
            // Both files are over 1 KB, so both go through the _data zip. Their byte patterns
            // differ, so a restore shows which one came back.
            File.WriteAllBytes(first, Enumerable.Range(0, 3000).Select(i => (byte)i).ToArray());
            File.WriteAllBytes(second, Enumerable.Range(0, 2000).Select(i => (byte)(i * 7)).ToArray());
            var photo = new T("thumbnailPhoto", T.FrameworkTypes.ByteArray, T.ModifyModes.Replace, false) { Instructions = "PATH:" + first };
            try
            {
                Run(new List<T> { photo }, Brown);
                // The same template object is reused with a path that does not exist.
                photo.Instructions = "PATH:" + Path.Combine(Logs, "missing.jpg");
                // A template made with no value (null) keeps it when its file is missing.
                var noValue = new T("jpegPhoto", null, T.FrameworkTypes.ByteArray, T.ModifyModes.Replace, false) { Instructions = photo.Instructions };
                var missing = new List<T> { photo, noValue };
                var user = new LorsaRixADUser("LDAP://" + Brown);
                var bmu = new BulkModifyUser(ref user, ref missing);
                bmu.ApplyModifications();
                // A missing file counts as a validation error, not a failure.
                Assert.Equal(R.ValidationError, bmu.BulkModifyResults[0].Result);
                var doc = new XmlDocument();
                doc.Load(Log(bmu));
                // Both templates appear in the log as validation errors.
                Assert.Equal(2, doc.SelectNodes("//Attribute[@Result='ValidationError']").Count);

                photo.Instructions = "PATH:" + second;
                string log = Run(new List<T> { photo }, Brown);
                // The zip sits beside the log: the log path less its four-character extension,
                // plus "_data".
                Assert.True(File.Exists(log.Substring(0, log.Length - 4) + "_data"));
                Assert.Equal(File.ReadAllBytes(second), (byte[])Values(Brown, "thumbnailPhoto")[0]);

                var f = Open(log);
                // This log holds only the last run, so the rollback restores the first photo, not
                // the state before the test.
                Rollback(f).Close();
                f.Close();
                Assert.Equal(File.ReadAllBytes(first), (byte[])Values(Brown, "thumbnailPhoto")[0]);
            }
            finally
            {
                Set(Brown, "thumbnailPhoto", null);
            }
        }

        // A name in use is refused unless ConflictResolution is asked for; then it gets a number.
        // The rollback finds the renamed user by GUID when the logged path no longer leads to it.
        [Fact]
        public void ConflictResolutionNumbersTakenNamesAndRollbackBindsByGuid()
        {
            var taken = Template("sAMAccountName", "jsmith", T.FrameworkTypes.String, T.ModifyModes.Replace);
            var sam = Template("sAMAccountName", "jbrown", T.FrameworkTypes.String, T.ModifyModes.Replace);
            sam.Instructions = "ConflictResolution";
            // "John Brown" is already the cn of a user in Sales, so renaming Doe to it collides.
            var cn = Template("cn", "John Brown", T.FrameworkTypes.String, T.ModifyModes.Replace);
            cn.Instructions = "ConflictResolution";
            var templates = new List<T> { taken, sam, cn };
            var user = new LorsaRixADUser("LDAP://" + Doe);
            Guid guid = user.Guid;
            var bmu = new BulkModifyUser(ref user, ref templates);
            string log = null;
            try
            {
                bmu.ApplyModifications();
                // The taken name fails outright; the two templates asking for conflict resolution
                // succeed with a warning.
                Assert.Equal(new[] { R.Failure, R.Warning, R.Warning }, bmu.BulkModifyResults.Select(r => r.Result).ToArray());
                // Bound by GUID because the rename changed the DN.
                Assert.Equal("jbrown1", Values("<GUID=" + guid + ">", "sAMAccountName")[0]);
                Assert.Contains("CN=John Brown1,", bmu.User.Path);

                log = Log(bmu);
                // Logged with the path the user had before, which now leads nowhere.
                File.WriteAllText(log, File.ReadAllText(log).Replace("CN=John Brown1,", "CN=Jane Doe,"), System.Text.Encoding.Unicode);
                var f = Open(log);
                Rollback(f).Close();
                f.Close();
            }
            finally
            {
                // Restored by GUID, since the DN may have changed at whichever step failed.
                var back = new LorsaRixADUser("LDAP://<GUID=" + guid + ">");
                if ((string)back.Properties["cn"].Value != "Jane Doe") back.Rename("CN=Jane Doe");
                if ((string)back.Properties["sAMAccountName"].Value != "jdoe")
                {
                    back.Properties["sAMAccountName"].Value = "jdoe";
                    back.CommitChanges();
                }
            }
            // The original DN leads to the user again only after the restore.
            Assert.Equal("jdoe", Values(Doe, "sAMAccountName")[0]);
        }

        [Fact]
        public void BulkConfigSettingsAreSaved()
        {
            string folder = Path.Combine(Logs, "config");
            Directory.CreateDirectory(folder);
            Ui.FreshSettings(MySettings.Default);
            var f = new frmBulkConfig();
            f.Show();
            try
            {
                // A folder that does not exist is refused with a message.
                f.txtPath.Text = Path.Combine(Logs, "no such folder");
                var seen = Ui.Run(() => f.bttnOK.PerformClick());
                Assert.Contains(seen, s => s.StartsWith("Error verifying the selected folder"));
                // The opposite of the stored value, so the save is visible whichever way it was
                // set.
                bool show = !MySettings.Default.DisplayResultsAfterBulkModify;
                f.txtPath.Text = folder;
                f.chkAutoShowBulkModify.Checked = show;
                f.txtMVSep.Text = "|";
                Ui.Run(() => f.bttnOpen.PerformClick());   // the folder browser, cancelled
                Assert.Equal(folder, f.txtPath.Text);
                Assert.Empty(Ui.Run(() => f.bttnOK.PerformClick()));
                // Reload reads the stored values back, so these checks prove they were saved and
                // not only held in memory.
                MySettings.Default.Reload();
                Assert.Equal(folder, MySettings.Default.BulkModifyLogsPath);
                Assert.Equal(show, MySettings.Default.DisplayResultsAfterBulkModify);
                Assert.Equal("|", MySettings.Default.MultiValuedAttributeSeparator);
            }
            finally
            {
                f.Dispose();
                Ui.FreshSettings(MySettings.Default);
            }
        }
    }
}
