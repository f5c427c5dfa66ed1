// Stands in for Windows' ADSI client (System.DirectoryServices): DirectoryEntry and its property cache,
// with only the members this program calls, over Novell.Directory.Ldap (see Ldap.cs).
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using Novell.Directory.Ldap;

namespace System.DirectoryServices
{
	[Flags]
	public enum SecurityMasks { None = 0, Owner = 1, Group = 2, Dacl = 4, Sacl = 8 }

	public class DirectoryEntryConfiguration
	{
		/// <summary>
		/// A new configuration reports None here, while the real class reads the ADSI security-mask
		/// option, whose default is Owner, Group and Dacl. This stub treats None as those three
		/// (flags 7) whenever it reads or writes the security descriptor.
		/// </summary>
		public SecurityMasks SecurityMasks { get; set; }
	}

	public class DirectoryServicesCOMException : COMException
	{
		public DirectoryServicesCOMException(string message, int errorCode, string extendedErrorMessage) : base(message, errorCode)
		{
			ExtendedErrorMessage = extendedErrorMessage;
		}

		public string ExtendedErrorMessage { get; private set; }
	}

	public class DirectoryEntry : Component
	{
		// Terminal Services names of InvokeGet/InvokeSet and the msTS* attributes behind them.
		static readonly Dictionary<string, string> ts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase) {
			{"TerminalServicesProfilePath", "msTSProfilePath"}, {"TerminalServicesHomeDirectory", "msTSHomeDirectory"},
			{"TerminalServicesHomeDrive", "msTSHomeDrive"}, {"AllowLogon", "msTSAllowLogon"},
			{"MaxDisconnectionTime", "msTSMaxDisconnectionTime"}, {"MaxConnectionTime", "msTSMaxConnectionTime"},
			{"MaxIdleTime", "msTSMaxIdleTime"}, {"BrokenConnectionAction", "msTSBrokenConnectionAction"},
			{"ReconnectionAction", "msTSReconnectionAction"}, {"EnableRemoteControl", "msTSRemoteControl"},
			{"TerminalServicesWorkDirectory", "msTSWorkDirectory"}, {"TerminalServicesInitialProgram", "msTSInitialProgram"},
			{"ConnectClientDrivesAtLogon", "msTSConnectClientDrives"}, {"ConnectClientPrintersAtLogon", "msTSConnectPrinterDrives"},
			{"DefaultToMainPrinter", "msTSDefaultToMainPrinter"}};

		string path = "", server, dn = "";
		bool rootDse, loaded;
		PropertyCollection props;
		ActiveDirectorySecurity security;
		DirectoryEntryConfiguration options;

		public DirectoryEntry() { }

		public DirectoryEntry(string path) { Path = path; }

		public DirectoryEntry(string path, string username, string password) : this(path)
		{
			Username = username;
			Password = password;
		}

		public string Username { get; set; }

		public string Password { get; set; }

		/// <summary>LDAP://host/DN, LDAP://DN, LDAP://domain (its default naming context), LDAP://RootDSE, LDAP://&lt;GUID=...&gt;.</summary>
		public string Path
		{
			get { return path; }
			set
			{
				path = value ?? "";
				string p = path.StartsWith("LDAP:", StringComparison.OrdinalIgnoreCase) ? path.Substring(5).TrimStart('/') : path;
				int slash = p.IndexOf('/');
				server = null;
				if (slash > 0 && p.Substring(0, slash).IndexOfAny(new char[] { '=', '<' }) < 0) { server = p.Substring(0, slash); p = p.Substring(slash + 1); }
				else if (p.IndexOfAny(new char[] { '=', '<' }) < 0 && !p.Equals("RootDSE", StringComparison.OrdinalIgnoreCase)) { server = p == "" ? null : p; p = ""; }
				rootDse = p.Equals("RootDSE", StringComparison.OrdinalIgnoreCase);
				dn = rootDse ? "" : p.Replace("\\/", "/");
				loaded = false;
				props = null;
				security = null;
			}
		}

		internal string Prefix { get { return "LDAP://" + (server != null ? server + "/" : ""); } }

		internal string Host { get { return Ldap.HostFor(server); } }

		internal string[] Creds { get { return Ldap.Creds(Username, Password); } }

		internal Schema Schema { get { return Ldap.SchemaOf(Host, Creds); } }

		internal T Run<T>(Func<LdapConnection, T> op) { return Ldap.Run(Host, Creds, op); }

		/// <summary>The object's DN (the default naming context for a bare domain path, the real DN for a GUID path).</summary>
		internal string DN
		{
			get
			{
				if (!rootDse && dn == "") dn = Ldap.RootDse(Host)["defaultnamingcontext"];
				if (dn.StartsWith("<")) Load(null);
				return dn;
			}
		}

		public DirectoryEntryConfiguration Options { get { return options ?? (options = new DirectoryEntryConfiguration()); } }

		public PropertyCollection Properties { get { return props ?? (props = new PropertyCollection(this)); } }

		internal void EnsureLoaded() { if (!loaded) Load(null); }

		/// <summary>Reads all attributes (names null) or the given ones into the cache; staged changes to them are dropped.</summary>
		void Load(string[] names)
		{
			string baseDn = rootDse ? "" : dn.StartsWith("<") ? dn : DN;
			var found = Run(c => Ldap.Search(c, baseDn, 0, "(objectClass=*)", names ?? new string[] { "*" }, 0, 0, null, null));
			if (found.Count == 0) throw new DirectoryServicesCOMException("There is no such object on the server.", unchecked((int)0x80072030), "");
			var schema = Schema;
			var map = Properties.map;
			if (names == null) map.Clear();
			else foreach (string n in names) map.Remove(n);
			foreach (LdapAttribute a in found[0].getAttributeSet())
			{
				var pvc = new PropertyValueCollection(a.Name);
				pvc.Load(Ldap.Values(schema, a, false));
				map[a.Name] = pvc;
			}
			if (!rootDse) dn = found[0].DN;
			if (names == null) loaded = true;
		}

		public void RefreshCache()
		{
			security = null;
			Load(null);
		}

		public void RefreshCache(string[] propertyNames)
		{
			// Unlike ADSI, which fetches only the named properties, this stub first reads the
			// whole object if it has not been read yet. It then reads the named properties again.
			EnsureLoaded();
			Load(propertyNames);
		}

		/// <summary>Writes the changed attributes (replace; no values deletes) and a changed ObjectSecurity.</summary>
		public void CommitChanges()
		{
			var mods = new List<LdapModification>();
			var changed = new List<PropertyValueCollection>();
			var schema = props == null ? null : Schema;
			if (props != null)
				foreach (PropertyValueCollection v in props.map.Values)
				{
					if (!v.Changed) continue;
					var a = new LdapAttribute(Ldap.Canon(schema, v.PropertyName));
					foreach (object o in v) if (o != null) a.addValue(Ldap.SB(Ldap.Encode(schema, v.PropertyName, o)));
					mods.Add(new LdapModification(LdapModification.REPLACE, a));
					changed.Add(v);
				}
			LdapConstraints cons = null;
			if (security != null && security.Changed)
			{
				mods.Add(new LdapModification(LdapModification.REPLACE, new LdapAttribute("nTSecurityDescriptor", Ldap.SB(security.GetSecurityDescriptorBinaryForm()))));
				cons = new LdapConstraints();
				cons.setControls(Ldap.SdFlags(Options.SecurityMasks == SecurityMasks.None ? 7 : (int)Options.SecurityMasks));
			}
			if (mods.Count == 0) return;
			Run(c => { c.Modify(DN, mods.ToArray(), cons ?? c.Constraints); return 0; });
			// The cache keeps the written values typed as a read would give them.
			foreach (PropertyValueCollection v in changed)
			{
				var typed = new ArrayList();
				foreach (object o in v) if (o != null) typed.Add(Ldap.Decode(schema, v.PropertyName, Ldap.Encode(schema, v.PropertyName, o), false));
				v.Load(typed);
			}
			if (security != null) security.Changed = false;
		}

		/// <summary>The security descriptor, read with the SD_FLAGS control (Options.SecurityMasks, else owner+group+DACL).</summary>
		public ActiveDirectorySecurity ObjectSecurity
		{
			get
			{
				if (security == null)
				{
					int flags = Options.SecurityMasks == SecurityMasks.None ? 7 : (int)Options.SecurityMasks;
					var found = Run(c => Ldap.Search(c, DN, 0, "(objectClass=*)", new string[] { "nTSecurityDescriptor" }, 0, 0, null, Ldap.SdFlags(flags)));
					LdapAttribute a = found.Count == 0 ? null : found[0].getAttribute("nTSecurityDescriptor");
					security = a == null ? new ActiveDirectorySecurity() : new ActiveDirectorySecurity(Ldap.B(a.ByteValue));
				}
				return security;
			}
			set
			{
				security = value;
				security.Changed = true;
			}
		}

		public Guid Guid { get { return new Guid((byte[])Properties["objectGUID"].Value); } }

		public string NativeGuid
		{
			get
			{
				var sb = new StringBuilder();
				foreach (byte b in (byte[])Properties["objectGUID"].Value) sb.Append(b.ToString("x2"));
				return sb.ToString();
			}
		}

		public string Name { get { string d = DN; int i = CommaAt(d); return i < 0 ? d : d.Substring(0, i); } }

		public string SchemaClassName { get { var oc = Properties["objectClass"]; return oc.Count == 0 ? "" : (string)oc[oc.Count - 1]; } }

		/// <summary>The entry one level up, or null above the top of the DN.</summary>
		public DirectoryEntry Parent
		{
			get
			{
				string d = DN;
				int i = CommaAt(d);
				return i < 0 ? null : new DirectoryEntry(Prefix + d.Substring(i + 1).Replace("/", "\\/"), Username, Password);
			}
		}

		static int CommaAt(string dn)
		{
			for (int i = 0; i < dn.Length; i++)
			{
				if (dn[i] == '\\') i++;
				else if (dn[i] == ',') return i;
			}
			return -1;
		}

		public void Rename(string newName)
		{
			string d = DN;
			int i = CommaAt(d);
			Run(c => { c.Rename(d, newName, true); return 0; });
			Path = Prefix + (newName + (i < 0 ? "" : d.Substring(i))).Replace("/", "\\/");
		}

		public static bool Exists(string path)
		{
			try { new DirectoryEntry(path).EnsureLoaded(); return true; }
			catch (DirectoryServicesCOMException e) when (e.ErrorCode == unchecked((int)0x80072030)) { return false; }
		}

		/// <summary>SetPassword (replaces unicodePwd at once) and Members (the direct members); failures come wrapped in TargetInvocationException.</summary>
		public object Invoke(string methodName, params object[] args)
		{
			try
			{
				switch (methodName.ToLowerInvariant())
				{
					case "setpassword":
						var pwd = new LdapAttribute("unicodePwd", Ldap.SB(Encoding.Unicode.GetBytes("\"" + args[0] + "\"")));
						Run(c => { c.Modify(DN, new LdapModification(LdapModification.REPLACE, pwd)); return 0; });
						return null;
					// Members comes back as an ArrayList of DirectoryMember objects, while ADSI
					// returns an IADsMembers COM collection. Callers see only the Class,
					// sAMAccountName, Name and ADsPath that DirectoryMember carries.
					case "members":
						var list = new ArrayList();
						var group = Run(c => Ldap.Search(c, DN, 0, "(objectClass=*)", new string[] { "member" }, 0, 0, null, null));
						LdapAttribute m = group.Count == 0 ? null : group[0].getAttribute("member");
						if (m != null)
							foreach (string memberDn in m.StringValueArray)
							{
								var found = Run(c => Ldap.Search(c, memberDn, 0, "(objectClass=*)", new string[] { "objectClass", "sAMAccountName" }, 0, 0, null, null));
								if (found.Count > 0) list.Add(new DirectoryMember(Prefix + memberDn.Replace("/", "\\/"), found[0]));
							}
						return list;
					default:
						throw new COMException("Unknown name.", unchecked((int)0x80020006));
				}
			}
			catch (Exception e) { throw new TargetInvocationException(e); }
		}

		/// <summary>Terminal Services names read the msTS* attributes (ADSI defaults when unset; 1/0 for flags); other names the attribute itself.</summary>
		public object InvokeGet(string propertyName)
		{
			try
			{
				string attr;
				if (!ts.TryGetValue(propertyName, out attr))
				{
					var p = Properties[propertyName];
					if (p.Count == 0) throw new COMException("The directory property cannot be found in the cache.", unchecked((int)0x8000500D));
					return p.Value;
				}
				object v = Properties[attr].Value;
				if (v is bool) return (bool)v ? 1 : 0;
				if (v != null) return v;
				if (propertyName.StartsWith("TerminalServices", StringComparison.OrdinalIgnoreCase)) return "";
				return Array.IndexOf(new string[] { "allowlogon", "connectclientdrivesatlogon", "connectclientprintersatlogon", "defaulttomainprinter", "enableremotecontrol" }, propertyName.ToLowerInvariant()) >= 0 ? 1 : 0;
			}
			catch (Exception e) { throw new TargetInvocationException(e); }
		}

		/// <summary>Stages a value (written by CommitChanges); Terminal Services values are converted to their attribute's syntax.</summary>
		public void InvokeSet(string propertyName, params object[] args)
		{
			try
			{
				string attr;
				object v = args.Length == 1 ? args[0] : args;
				// An empty string clears a Terminal Services value, as ADSI does.
				if (ts.TryGetValue(propertyName, out attr) && "".Equals(v))
				{
					Properties[attr].Clear();
					return;
				}
				if (attr != null && v != null)
					v = Ldap.Decode(Schema, attr, Ldap.Encode(Schema, attr, v is bool ? (object)((bool)v ? 1 : 0) : v), false);
				Properties[attr ?? propertyName].Value = v;
			}
			catch (Exception e) { throw new TargetInvocationException(e); }
		}
	}

	/// <summary>A group member as ADSI's Members hands it out: late-bound Class, sAMAccountName, Name, ADsPath.</summary>
	public sealed class DirectoryMember
	{
		internal DirectoryMember(string adsPath, LdapEntry e)
		{
			ADsPath = adsPath;
			string[] oc = e.getAttribute("objectClass") == null ? new string[0] : e.getAttribute("objectClass").StringValueArray;
			Class = oc.Length == 0 ? "" : oc[oc.Length - 1];
			sAMAccountName = e.getAttribute("sAMAccountName") == null ? null : e.getAttribute("sAMAccountName").StringValue;
			Name = e.DN.Split(',')[0];
		}

		public string Class { get; private set; }

		public string sAMAccountName { get; private set; }

		public string Name { get; private set; }

		public string ADsPath { get; private set; }
	}

	public class PropertyCollection
	{
		readonly DirectoryEntry entry;
		internal readonly Dictionary<string, PropertyValueCollection> map = new Dictionary<string, PropertyValueCollection>(StringComparer.OrdinalIgnoreCase);

		internal PropertyCollection(DirectoryEntry entry) { this.entry = entry; }

		/// <summary>The cached values of a property (an empty collection when it has none); the first use reads the object.</summary>
		public PropertyValueCollection this[string propertyName]
		{
			get
			{
				entry.EnsureLoaded();
				PropertyValueCollection v;
				if (!map.TryGetValue(propertyName, out v)) map[propertyName] = v = new PropertyValueCollection(propertyName);
				return v;
			}
		}

		public bool Contains(string propertyName)
		{
			entry.EnsureLoaded();
			PropertyValueCollection v;
			return map.TryGetValue(propertyName, out v) && v.Count > 0;
		}

		public int Count { get { entry.EnsureLoaded(); int n = 0; foreach (var v in map.Values) if (v.Count > 0) n++; return n; } }

		public ICollection PropertyNames { get { entry.EnsureLoaded(); var l = new ArrayList(); foreach (var v in map.Values) if (v.Count > 0) l.Add(v.PropertyName); return l; } }
	}

	public class PropertyValueCollection : CollectionBase
	{
		internal bool Changed;

		internal PropertyValueCollection(string propertyName) { PropertyName = propertyName; }

		internal void Load(IList values)
		{
			InnerList.Clear();
			InnerList.AddRange(values);
			Changed = false;
		}

		public string PropertyName { get; private set; }

		/// <summary>null for no value, the value itself for one, object[] for several; setting replaces all values.</summary>
		public object Value
		{
			get { return Count == 0 ? null : Count == 1 ? InnerList[0] : InnerList.ToArray(); }
			set
			{
				InnerList.Clear();
				if (value is object[]) InnerList.AddRange((object[])value);
				else if (value != null) InnerList.Add(value);
				Changed = true;
			}
		}

		public object this[int index] { get { return InnerList[index]; } set { List[index] = value; } }

		public int Add(object value) { return List.Add(value); }

		public void AddRange(object[] value) { foreach (object o in value) List.Add(o); }

		public void Remove(object value) { if (List.Contains(value)) List.Remove(value); }

		public bool Contains(object value) { return List.Contains(value); }

		public int IndexOf(object value) { return List.IndexOf(value); }

		protected override void OnInsertComplete(int index, object value) { Changed = true; }

		protected override void OnRemoveComplete(int index, object value) { Changed = true; }

		protected override void OnSetComplete(int index, object oldValue, object newValue) { Changed = true; }

		protected override void OnClearComplete() { Changed = true; }
	}
}
