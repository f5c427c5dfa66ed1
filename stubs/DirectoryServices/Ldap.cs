// Stands in for Windows' ADSI client (System.DirectoryServices): the LDAP plumbing under it. Work is
// handed to Mono's Novell.Directory.Ldap talking to the domain controller named by DC_HOST (standing
// in for the DC locator; default localhost). Binds use the entry's Username/Password, else the logon
// session stand-in LOGON_USER@LOGON_DOMAIN / LOGON_PASSWORD, else anonymous. Values are typed by the
// attribute syntax read from the server's schema, as ADSI types them.
using System.Collections;
using System.Collections.Generic;
using System.DirectoryServices.ActiveDirectory;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;
using Novell.Directory.Ldap;

namespace System.DirectoryServices
{
	internal sealed class AttrSchema
	{
		public string Name, Oid;
		public ActiveDirectorySyntax Syntax;
		public bool Single;
		public int? Upper, Lower;
	}

	internal sealed class ClassSchema
	{
		public string Name, Oid, Super;
		public List<string> Must = new List<string>(), May = new List<string>(), Aux = new List<string>();
	}

	internal sealed class Schema
	{
		public Dictionary<string, AttrSchema> Attrs = new Dictionary<string, AttrSchema>(StringComparer.OrdinalIgnoreCase);
		public Dictionary<string, ClassSchema> Classes = new Dictionary<string, ClassSchema>(StringComparer.OrdinalIgnoreCase);
	}

	internal static class Ldap
	{
		static readonly Dictionary<string, LdapConnection> pool = new Dictionary<string, LdapConnection>();
		static readonly Dictionary<string, Schema> schemas = new Dictionary<string, Schema>(StringComparer.OrdinalIgnoreCase);
		static readonly Dictionary<string, Dictionary<string, string>> rootDses = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

		static string Env(string name) { return Environment.GetEnvironmentVariable(name) ?? ""; }

		public static string DcHost { get { return Env("DC_HOST") != "" ? Env("DC_HOST") : "localhost"; } }

		/// <summary>The host to connect to for a path's server part: names of the stand-in domain go to DC_HOST.</summary>
		public static string HostFor(string server)
		{
			if (string.IsNullOrEmpty(server)) return DcHost;
			if (server.Equals(DcHost, StringComparison.OrdinalIgnoreCase) || server.Equals("localhost", StringComparison.OrdinalIgnoreCase) || server.Equals(Env("LOGON_DOMAIN"), StringComparison.OrdinalIgnoreCase)) return DcHost;
			try
			{
				var r = RootDse(DcHost);
				if (server.Equals(DnToDns(r["defaultnamingcontext"]), StringComparison.OrdinalIgnoreCase) || server.Equals(r["dnshostname"], StringComparison.OrdinalIgnoreCase)) return DcHost;
			}
			catch (Exception) { }
			return server;
		}

		public static string DnToDns(string dn)
		{
			var parts = new List<string>();
			foreach (string rdn in (dn ?? "").Split(','))
				if (rdn.Trim().StartsWith("DC=", StringComparison.OrdinalIgnoreCase)) parts.Add(rdn.Trim().Substring(3));
			return string.Join(".", parts.ToArray());
		}

		/// <summary>Bind name and password: the entry's own, else the logon session stand-in, else anonymous (null).</summary>
		public static string[] Creds(string user, string password)
		{
			if (string.IsNullOrEmpty(user)) { user = Env("LOGON_USER"); password = Env("LOGON_PASSWORD"); }
			if (user == "") return new string[] { null, null };
			if (user.IndexOfAny(new char[] { '@', '\\', '=' }) < 0)
				user = user + "@" + (Env("LOGON_DOMAIN") != "" ? Env("LOGON_DOMAIN") : DnToDns(RootDse(DcHost)["defaultnamingcontext"]));
			return new string[] { user, password ?? "" };
		}

		/// <summary>Runs op on a pooled, bound connection; a dropped connection is reopened once.</summary>
		public static T Run<T>(string host, string[] creds, Func<LdapConnection, T> op)
		{
			string key = host + "\0" + creds[0] + "\0" + creds[1];
			for (int attempt = 0; ; attempt++)
			{
				LdapConnection c;
				lock (pool) pool.TryGetValue(key, out c);
				bool pooled = c != null;
				try
				{
					if (c == null || !c.Connected)
					{
						c = new LdapConnection();
						c.Connect(host, LdapConnection.DEFAULT_PORT);
						// This is an LDAP simple bind on the default LDAP port. DirectoryEntry by
						// default binds with AuthenticationTypes.Secure, which negotiates Kerberos
						// or NTLM.
						try { if (creds[0] != null) c.Bind(LdapConnection.Ldap_V3, creds[0], creds[1]); }
						catch (Exception) { c.Disconnect(); throw; }
						lock (pool) pool[key] = c;
					}
					lock (c) return op(c);
				}
				catch (LdapException e) when (attempt == 0 && pooled && (e.ResultCode == LdapException.CONNECT_ERROR || e.ResultCode == LdapException.SERVER_DOWN))
				{
					lock (pool) pool.Remove(key);
				}
				catch (LdapException e) { throw Fail(e); }
				catch (Exception e) when (!(e is LdapException) && attempt == 0 && pooled && !c.Connected)
				{
					lock (pool) pool.Remove(key);
				}
			}
		}

		/// <summary>LDAP errors as ADSI surfaces them: COMException-based, with the server's message text.</summary>
		public static Exception Fail(LdapException e)
		{
			string server = (e.LdapErrorMessage ?? "").Trim();
			string msg = server != "" ? server : e.Message;
			switch (e.ResultCode)
			{
				case LdapException.INSUFFICIENT_ACCESS_RIGHTS:
					return new UnauthorizedAccessException(server != "" ? server : "Access is denied.", new DirectoryServicesCOMException(msg, unchecked((int)0x80070005), server));
				case LdapException.CONNECT_ERROR:
				case LdapException.SERVER_DOWN:
					return new COMException("The server is not operational.", unchecked((int)0x8007203A));
				case LdapException.INVALID_CREDENTIALS:
					string data = server.Contains("data 775") ? "The referenced account is currently locked out and may not be logged on to."
						: server.Contains("data 533") ? "The account is disabled." : server.Contains("data 532") ? "The password has expired."
						: server.Contains("data 773") ? "The user's password must be changed before signing in." : "The user name or password is incorrect.";
					return new DirectoryServicesCOMException(data, unchecked((int)0x8007052E), server);
				case LdapException.NO_SUCH_OBJECT:
					return new DirectoryServicesCOMException("There is no such object on the server.", unchecked((int)0x80072030), server);
				default:
					return new DirectoryServicesCOMException(msg, unchecked((int)0x80072000) | e.ResultCode, server);
			}
		}

		public static Dictionary<string, string> RootDse(string host)
		{
			lock (rootDses)
			{
				Dictionary<string, string> r;
				if (rootDses.TryGetValue(host, out r)) return r;
				r = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
				foreach (LdapEntry e in Run(host, new string[] { null, null }, c => Search(c, "", 0, "(objectClass=*)", new string[] { "defaultNamingContext", "schemaNamingContext", "rootDomainNamingContext", "dnsHostName" }, 0, 0, null, null)))
					foreach (LdapAttribute a in e.getAttributeSet()) r[a.Name.ToLowerInvariant()] = a.StringValue;
				foreach (string k in new string[] { "defaultnamingcontext", "schemanamingcontext", "rootdomainnamingcontext", "dnshostname" })
					if (!r.ContainsKey(k)) r[k] = "";
				return rootDses[host] = r;
			}
		}

		/// <summary>Searches without chasing referrals; pages with PageSize, sorts with the server-side sort control.</summary>
		public static List<LdapEntry> Search(LdapConnection c, string baseDn, int scope, string filter, string[] attrs, int sizeLimit, int pageSize, string sort, LdapControl extra)
		{
			var list = new List<LdapEntry>();
			byte[] cookie = new byte[0];
			do
			{
				var controls = new List<LdapControl>();
				// Server-side sort (RFC 2891): SEQUENCE OF SEQUENCE { attributeType, reverseOrder [1] BOOLEAN }; "-name" sorts descending.
				if (sort != null) controls.Add(new LdapControl("1.2.840.113556.1.4.473", false, SB(Tlv(0x30, Tlv(0x30, sort.StartsWith("-")
					? Cat(Tlv(4, Encoding.UTF8.GetBytes(sort.Substring(1))), new byte[] { 0x81, 1, 0xff }) : Tlv(4, Encoding.UTF8.GetBytes(sort)))))));
				if (extra != null) controls.Add(extra);
				if (pageSize > 0) controls.Add(new LdapControl("1.2.840.113556.1.4.319", false, SB(Tlv(0x30, Cat(Tlv(2, IntBytes(pageSize)), Tlv(4, cookie))))));
				var cons = new LdapSearchConstraints();
				cons.MaxResults = sizeLimit > 0 ? sizeLimit - list.Count : 0;
				cons.ReferralFollowing = false;
				if (controls.Count > 0) cons.setControls(controls.ToArray());
				LdapSearchResults res = c.Search(baseDn, scope, filter, attrs, false, cons);
				try
				{
					while (res.hasMore())
					{
						try { list.Add(res.next()); }
						catch (LdapReferralException) { }
						if (sizeLimit > 0 && list.Count >= sizeLimit)
						{
							c.Abandon(res);
							return list;
						}
					}
				}
				catch (LdapException e) when (e.ResultCode == LdapException.SIZE_LIMIT_EXCEEDED) { return list; }
				cookie = new byte[0];
				if (pageSize > 0 && res.ResponseControls != null)
					foreach (LdapControl rc in res.ResponseControls)
						if (rc.ID == "1.2.840.113556.1.4.319") cookie = PageCookie(B(rc.getValue()));
			} while (cookie.Length > 0 && (sizeLimit == 0 || list.Count < sizeLimit));
			return list;
		}

		public static LdapControl SdFlags(int flags)
		{
			return new LdapControl("1.2.840.113556.1.4.801", true, SB(Tlv(0x30, Tlv(2, IntBytes(flags)))));
		}

		static byte[] Cat(byte[] a, byte[] b) { var r = new byte[a.Length + b.Length]; a.CopyTo(r, 0); b.CopyTo(r, a.Length); return r; }

		static byte[] Tlv(byte tag, byte[] content)
		{
			var len = new List<byte>();
			if (content.Length < 128) len.Add((byte)content.Length);
			else { for (int n = content.Length; n > 0; n >>= 8) len.Insert(0, (byte)n); len.Insert(0, (byte)(0x80 | len.Count)); }
			len.Insert(0, tag);
			return Cat(len.ToArray(), content);
		}

		static byte[] IntBytes(int v)
		{
			var b = new List<byte>(BitConverter.GetBytes(v));
			b.Reverse();
			while (b.Count > 1 && b[0] == 0 && b[1] < 0x80) b.RemoveAt(0);
			return b.ToArray();
		}

		static int ReadLen(byte[] v, ref int pos)
		{
			int l = v[pos++];
			if (l < 0x80) return l;
			int n = l & 0x7f; l = 0;
			while (n-- > 0) l = (l << 8) | v[pos++];
			return l;
		}

		/// <summary>The cookie of a paged-results response: SEQUENCE { INTEGER size, OCTET STRING cookie }.</summary>
		static byte[] PageCookie(byte[] v)
		{
			int pos = 1; ReadLen(v, ref pos);
			pos++; int skip = ReadLen(v, ref pos);
			pos += skip + 1;
			int l = ReadLen(v, ref pos);
			var r = new byte[l]; Array.Copy(v, pos, r, 0, l);
			return r;
		}

		public static byte[] B(sbyte[] s) { if (s == null) return null; var b = new byte[s.Length]; Buffer.BlockCopy(s, 0, b, 0, s.Length); return b; }

		public static sbyte[] SB(byte[] b) { var s = new sbyte[b.Length]; Buffer.BlockCopy(b, 0, s, 0, b.Length); return s; }

		/// <summary>The schema of the server, read once from attributeSchema/classSchema (null while it cannot be read).</summary>
		public static Schema SchemaOf(string host, string[] creds)
		{
			lock (schemas)
			{
				Schema s;
				if (schemas.TryGetValue(host, out s)) return s;
				List<LdapEntry> entries;
				try
				{
					string dn = RootDse(host)["schemanamingcontext"];
					entries = Run(host, creds, c => Search(c, dn, 1, "(|(objectClass=attributeSchema)(objectClass=classSchema))", new string[] { "objectClass", "lDAPDisplayName", "attributeID", "attributeSyntax", "oMSyntax", "isSingleValued", "rangeUpper", "rangeLower", "governsID", "subClassOf", "mustContain", "systemMustContain", "mayContain", "systemMayContain", "auxiliaryClass", "systemAuxiliaryClass" }, 0, 1000, null, null));
				}
				catch (Exception) { return null; }
				if (entries.Count == 0) return null;
				s = new Schema();
				foreach (LdapEntry e in entries)
				{
					string name = Str(e, "lDAPDisplayName");
					if (name == null) continue;
					if (Str(e, "governsID") != null)
					{
						var k = new ClassSchema { Name = name, Oid = Str(e, "governsID"), Super = Str(e, "subClassOf") };
						foreach (string a in new string[] { "mustContain", "systemMustContain" }) k.Must.AddRange(Strs(e, a));
						foreach (string a in new string[] { "mayContain", "systemMayContain" }) k.May.AddRange(Strs(e, a));
						foreach (string a in new string[] { "auxiliaryClass", "systemAuxiliaryClass" }) k.Aux.AddRange(Strs(e, a));
						s.Classes[name] = k;
						continue;
					}
					int om = int.Parse(Str(e, "oMSyntax") ?? "0");
					var x = new AttrSchema { Name = name, Oid = Str(e, "attributeID"), Single = Str(e, "isSingleValued") == "TRUE", Syntax = SyntaxOf(Str(e, "attributeSyntax"), om) };
					if (Str(e, "rangeUpper") != null) x.Upper = (int)long.Parse(Str(e, "rangeUpper"));
					if (Str(e, "rangeLower") != null) x.Lower = (int)long.Parse(Str(e, "rangeLower"));
					s.Attrs[name] = x;
				}
				return schemas[host] = s;
			}
		}

		static string Str(LdapEntry e, string name) { var a = e.getAttribute(name); return a == null ? null : a.StringValue; }

		static string[] Strs(LdapEntry e, string name) { var a = e.getAttribute(name); return a == null ? new string[0] : a.StringValueArray; }

		static ActiveDirectorySyntax SyntaxOf(string attributeSyntax, int om)
		{
			switch (attributeSyntax)
			{
				case "2.5.5.2": return ActiveDirectorySyntax.Oid;
				case "2.5.5.3": return ActiveDirectorySyntax.CaseExactString;
				case "2.5.5.4": return ActiveDirectorySyntax.CaseIgnoreString;
				case "2.5.5.5": return om == 22 ? ActiveDirectorySyntax.IA5String : ActiveDirectorySyntax.PrintableString;
				case "2.5.5.6": return ActiveDirectorySyntax.NumericString;
				case "2.5.5.7": return ActiveDirectorySyntax.DNWithBinary;
				case "2.5.5.8": return ActiveDirectorySyntax.Bool;
				case "2.5.5.9": return om == 10 ? ActiveDirectorySyntax.Enumeration : ActiveDirectorySyntax.Int;
				case "2.5.5.10": return om == 127 ? ActiveDirectorySyntax.ReplicaLink : ActiveDirectorySyntax.OctetString;
				case "2.5.5.11": return om == 23 ? ActiveDirectorySyntax.UtcTime : ActiveDirectorySyntax.GeneralizedTime;
				case "2.5.5.12": return ActiveDirectorySyntax.DirectoryString;
				case "2.5.5.13": return ActiveDirectorySyntax.PresentationAddress;
				case "2.5.5.14": return ActiveDirectorySyntax.DNWithString;
				case "2.5.5.15": return ActiveDirectorySyntax.SecurityDescriptor;
				case "2.5.5.16": return ActiveDirectorySyntax.Int64;
				case "2.5.5.17": return ActiveDirectorySyntax.Sid;
				default: return ActiveDirectorySyntax.DN;
			}
		}

		static ActiveDirectorySyntax? Syn(Schema s, string attr)
		{
			AttrSchema a;
			if (s != null && s.Attrs.TryGetValue(attr, out a)) return a.Syntax;
			return null;
		}

		/// <summary>The schema's spelling of an attribute name.</summary>
		public static string Canon(Schema s, string attr)
		{
			AttrSchema a;
			return s != null && s.Attrs.TryGetValue(attr, out a) ? a.Name : attr;
		}

		/// <summary>One LDAP value as ADSI types it; Large Integer is long in search results, else an IADsLargeInteger.</summary>
		public static object Decode(Schema s, string attr, byte[] raw, bool search)
		{
			var syn = Syn(s, attr);
			string text;
			switch (syn)
			{
				case ActiveDirectorySyntax.OctetString: case ActiveDirectorySyntax.Sid: case ActiveDirectorySyntax.SecurityDescriptor: case ActiveDirectorySyntax.ReplicaLink:
					return raw;
				case null:
					try { return new UTF8Encoding(false, true).GetString(raw); } catch (ArgumentException) { return raw; }
			}
			text = Encoding.UTF8.GetString(raw);
			switch (syn)
			{
				case ActiveDirectorySyntax.Bool: return text.Equals("TRUE", StringComparison.OrdinalIgnoreCase);
				case ActiveDirectorySyntax.Int: case ActiveDirectorySyntax.Enumeration: return unchecked((int)long.Parse(text, CultureInfo.InvariantCulture));
				case ActiveDirectorySyntax.Int64:
					long v = long.Parse(text, CultureInfo.InvariantCulture);
					if (search) return v;
					return new ActiveDs.LargeIntegerClass { HighPart = (int)(v >> 32), LowPart = unchecked((int)v) };
				case ActiveDirectorySyntax.GeneralizedTime: case ActiveDirectorySyntax.UtcTime:
					string t = text.TrimEnd('Z');
					int dot = t.IndexOf('.');
					if (dot >= 0) t = t.Substring(0, dot);
					return DateTime.ParseExact(t, t.Length == 12 ? "yyMMddHHmmss" : "yyyyMMddHHmmss", CultureInfo.InvariantCulture);
				default: return text;
			}
		}

		public static ArrayList Values(Schema s, LdapAttribute a, bool search)
		{
			var list = new ArrayList();
			foreach (sbyte[] v in a.ByteValueArray) list.Add(Decode(s, a.Name, B(v), search));
			return list;
		}

		/// <summary>A typed value back to its LDAP form.</summary>
		public static byte[] Encode(Schema s, string attr, object v)
		{
			var syn = Syn(s, attr);
			string text;
			if (v is byte[]) return (byte[])v;
			if (v is Guid) return ((Guid)v).ToByteArray();
			if (v is ActiveDs.IADsLargeInteger)
			{
				var li = (ActiveDs.IADsLargeInteger)v;
				text = (((long)li.HighPart << 32) | (uint)li.LowPart).ToString(CultureInfo.InvariantCulture);
			}
			else if (v is DateTime)
			{
				var d = (DateTime)v;
				if (d.Kind == DateTimeKind.Local) d = d.ToUniversalTime();
				text = d.ToString(syn == ActiveDirectorySyntax.UtcTime ? "yyMMddHHmmss'Z'" : "yyyyMMddHHmmss'.0Z'", CultureInfo.InvariantCulture);
			}
			else if (v is bool || (syn == ActiveDirectorySyntax.Bool && !(v is string)))
				text = Convert.ToBoolean(v) ? "TRUE" : "FALSE";
			else if (v is Enum)
				text = Convert.ToInt64(v).ToString(CultureInfo.InvariantCulture);
			else
				text = Convert.ToString(v, CultureInfo.InvariantCulture);
			return Encoding.UTF8.GetBytes(text);
		}
	}
}
