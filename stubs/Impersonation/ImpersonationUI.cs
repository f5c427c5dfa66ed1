// Stands in for the Impersonation library (Windows logon-session impersonation with a logon dialog).
// The logon session is stood in for by the environment variables LOGON_USER, LOGON_PASSWORD and
// LOGON_DOMAIN, which the System.DirectoryServices stand-in binds with.
using System;
using System.DirectoryServices;
using System.Drawing;
using System.Windows.Forms;

namespace Impersonation
{
	public class ImpersonationUI
	{
		static readonly string[] names = { "LOGON_DOMAIN", "LOGON_USER", "LOGON_PASSWORD" };
		string[] previous;

		/// <summary>
		/// Asks for domain, user and password, checks them with a bind and makes them the logon
		/// session, keeping the previous one for Revert. False when cancelled; a failed bind throws, and so
		/// does an empty password, which a simple bind would take as unauthenticated for any name.
		/// </summary>
		public bool ShowLogon()
		{
			using (var f = new Form { Text = "Connect As", FormBorderStyle = FormBorderStyle.FixedDialog, MaximizeBox = false, MinimizeBox = false, StartPosition = FormStartPosition.CenterParent, ClientSize = new Size(300, 130), ShowInTaskbar = false })
			{
				var boxes = new TextBox[3];
				string[] labels = { "Domain:", "User name:", "Password:" };
				for (int i = 0; i < 3; i++)
				{
					f.Controls.Add(new Label { Text = labels[i], Location = new Point(10, 13 + i * 28), AutoSize = true });
					boxes[i] = new TextBox { Name = "txt" + labels[i].TrimEnd(':').Replace(" ", ""), Location = new Point(90, 10 + i * 28), Width = 200 };
					f.Controls.Add(boxes[i]);
				}
				boxes[0].Text = Environment.GetEnvironmentVariable("LOGON_DOMAIN") ?? "";
				boxes[2].UseSystemPasswordChar = true;
				var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(134, 96) };
				var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(215, 96) };
				f.Controls.Add(ok);
				f.Controls.Add(cancel);
				f.AcceptButton = ok;
				f.CancelButton = cancel;
				f.Shown += (s, e) => boxes[1].Focus();
				if (f.ShowDialog() != DialogResult.OK) return false;
				string domain = boxes[0].Text.Trim(), user = boxes[1].Text.Trim(), password = boxes[2].Text;
				string bindName = user.IndexOfAny(new char[] { '@', '\\' }) >= 0 ? user : user + "@" + domain;
				if (password == "") throw Ldap.Fail(new Novell.Directory.Ldap.LdapException("Invalid Credentials", Novell.Directory.Ldap.LdapException.INVALID_CREDENTIALS, ""));
				Ldap.Run(Ldap.HostFor(domain), new string[] { bindName, password }, c => 0);
				string[] saved = new string[3];
				for (int i = 0; i < 3; i++) saved[i] = Environment.GetEnvironmentVariable(names[i]);
				if (previous == null) previous = saved;
				Environment.SetEnvironmentVariable("LOGON_DOMAIN", domain);
				Environment.SetEnvironmentVariable("LOGON_USER", user);
				Environment.SetEnvironmentVariable("LOGON_PASSWORD", password);
				return true;
			}
		}

		public bool CanRevert() { return previous != null; }

		/// <summary>Puts the logon session from before ShowLogon back.</summary>
		public void Revert()
		{
			if (previous == null) return;
			for (int i = 0; i < 3; i++) Environment.SetEnvironmentVariable(names[i], previous[i]);
			previous = null;
		}
	}
}
