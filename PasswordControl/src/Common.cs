using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.DirectoryServices;
using System.IO;
using System.Text;
using System.Xml;

namespace PasswordControl
{
	[StandardModule()]
	internal static class Common
	{
		/// <summary>
		/// A complete filter for user accounts: person objects of class user (computers are users too).
		/// </summary>
		public const string PasswordControlUserFilter = "(&(objectCategory=person)(objectClass=user))";

		public static string CombineLDAPFilter(string filter1, string filter2)
		{
			return "(&" + filter1 + filter2 + ")";
		}

		/// <summary>
		/// Reads &lt;NameValueCollection&gt;&lt;Item Name="..." Value="..." /&gt;...&lt;/NameValueCollection&gt;.
		/// An empty or missing document is replaced by an empty collection document.
		/// </summary>
		public static NameValueCollection XMLToNameValueCollection(ref XmlDocument xmlDoc)
		{
			NameValueCollection nvc = new NameValueCollection();
			if (xmlDoc == null || xmlDoc.DocumentElement == null)
			{
				xmlDoc = new XmlDocument();
				xmlDoc.LoadXml(NameValueCollectionToXML(nvc));
				return nvc;
			}
			foreach (XmlNode item in xmlDoc.DocumentElement.SelectNodes("Item"))
			{
				nvc.Add(item.Attributes["Name"].Value, item.Attributes["Value"].Value);
			}
			return nvc;
		}

		public static string NameValueCollectionToXML(NameValueCollection nvc)
		{
			XmlDocument xmlDoc = new XmlDocument();
			XmlElement root = xmlDoc.CreateElement("NameValueCollection");
			xmlDoc.AppendChild(root);
			foreach (string key in nvc.Keys)
			{
				XmlElement item = xmlDoc.CreateElement("Item");
				item.SetAttribute("Name", key);
				item.SetAttribute("Value", nvc[key]);
				root.AppendChild(item);
			}
			return xmlDoc.OuterXml;
		}

		/// <summary>
		/// Writes an audit entry to the Application event log under the source "Password Control".
		/// </summary>
		public static void LogEntry(string action, string userName, string result, EventLogEntryType entryType)
		{
			try
			{
				if (!EventLog.SourceExists("Password Control"))
					EventLog.CreateEventSource("Password Control", "Application");
				EventLog.WriteEntry("Password Control", "Action: " + action + "\r\nUser: " + userName + "\r\nResult: " + result + "\r\nBy: " + Environment.UserDomainName + "\\" + Environment.UserName, entryType);
			}
			catch (Exception ex)
			{
			}
		}

		/// <summary>
		/// Escapes the characters that have a meaning in an LDAP filter; the backslash goes first.
		/// </summary>
		public static string ReplaceSpecialChars(string text)
		{
			return text.Replace("\\", "\\5c").Replace("*", "\\2a").Replace("(", "\\28").Replace(")", "\\29").Replace("\0", "\\00");
		}

		/// <summary>
		/// CN=John Smith,OU=Sales,DC=example,DC=local becomes example.local/Sales/John Smith.
		/// </summary>
		public static string GetFriendlyPath(string distinguishedName)
		{
			string domain = "";
			string path = "";
			foreach (string part in System.Text.RegularExpressions.Regex.Split(distinguishedName, @"(?<!\\),"))
			{
				int eq = part.IndexOf('=');
				string value = part.Substring(eq + 1).Replace("\\", "");
				if (part.Substring(0, eq).Trim().ToUpper() == "DC")
					domain = domain.Length == 0 ? value : domain + "." + value;
				else
					path = "/" + value + path;
			}
			return domain + path;
		}

		public static void OpenWebPage(string url)
		{
			try
			{
				Process.Start(url);
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show("Unable to open " + url + "\r\n" + ex.Message, "Open Web Page", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Looks an account up by sAMAccountName in the domain: users only, or any object when
		/// anyObjectClass is set. Returns null when there is no match.
		/// </summary>
		public static DirectoryEntry FindUser(string sAMAccountName, string dnsDomainName, bool anyObjectClass)
		{
			DirectorySearcher search = new DirectorySearcher(new DirectoryEntry("LDAP://" + dnsDomainName));
			string filter = "(sAMAccountName=" + ReplaceSpecialChars(sAMAccountName) + ")";
			search.Filter = anyObjectClass ? filter : CombineLDAPFilter(filter, PasswordControlUserFilter);
			SearchResult result = search.FindOne();
			if (result == null)
				return null;
			return result.GetDirectoryEntry();
		}

		/// <summary>
		/// The bulk modify logs folder from BulkModifyLogsPath; created when create is set.
		/// </summary>
		public static string LogFileFolder(bool create)
		{
			string folder = My.MySettings.Default.BulkModifyLogsPath.Replace("%mydocuments%", My.MyProject.Computer.FileSystem.SpecialDirectories.MyDocuments);
			if (create && !Directory.Exists(folder))
				Directory.CreateDirectory(folder);
			return folder;
		}

		public static string ConvertByteArrayToHexString(ref byte[] bytes)
		{
			return ConvertByteArrayToString(bytes, 16, 2);
		}

		public static string ConvertByteArrayToBinString(ref byte[] bytes)
		{
			return ConvertByteArrayToString(bytes, 2, 8);
		}

		public static string ConvertByteArrayToDecString(ref byte[] bytes)
		{
			return ConvertByteArrayToString(bytes, 10, 3);
		}

		public static string ConvertByteArrayToOctString(ref byte[] bytes)
		{
			return ConvertByteArrayToString(bytes, 8, 3);
		}

		public static byte[] ConvertHexStringToByteArray(string text)
		{
			return ConvertStringToByteArray(text, 16);
		}

		public static byte[] ConvertBinStringToByteArray(string text)
		{
			return ConvertStringToByteArray(text, 2);
		}

		public static byte[] ConvertDecStringToByteArray(string text)
		{
			return ConvertStringToByteArray(text, 10);
		}

		public static byte[] ConvertOctStringToByteArray(string text)
		{
			return ConvertStringToByteArray(text, 8);
		}

		/// <summary>
		/// Each byte as a fixed-width number in the base, separated by spaces.
		/// </summary>
		private static string ConvertByteArrayToString(byte[] bytes, int toBase, int width)
		{
			StringBuilder sb = new StringBuilder();
			if (bytes == null)
				return "";
			foreach (byte b in bytes)
			{
				if (sb.Length > 0)
					sb.Append(' ');
				sb.Append(Convert.ToString(b, toBase).PadLeft(width, '0').ToUpper());
			}
			return sb.ToString();
		}

		/// <summary>
		/// Reads space-separated numbers in the base; a value that is no byte in that base throws.
		/// </summary>
		private static byte[] ConvertStringToByteArray(string text, int fromBase)
		{
			string[] parts = text.Split(new char[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
			byte[] bytes = new byte[parts.Length];
			for (int i = 0; i < parts.Length; i++)
			{
				bytes[i] = Convert.ToByte(parts[i], fromBase);
			}
			return bytes;
		}
	}
}
