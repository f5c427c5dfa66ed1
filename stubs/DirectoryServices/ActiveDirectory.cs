// Stands in for Windows' ADSI client (System.DirectoryServices.ActiveDirectory): directory context,
// schema classes and properties read from the server's schema, and Domain/Forest for the one domain
// of the stand-in (the logon domain is LOGON_DOMAIN, the server DC_HOST). Only what this program calls.
using System.Collections;
using System.Collections.Generic;

namespace System.DirectoryServices.ActiveDirectory
{
	public enum DirectoryContextType { Domain, Forest, DirectoryServer, ConfigurationSet, ApplicationPartition }

	public enum ActiveDirectorySyntax
	{
		CaseExactString, CaseIgnoreString, NumericString, DirectoryString, OctetString, SecurityDescriptor, Int, Int64,
		Bool, Oid, GeneralizedTime, UtcTime, DN, DNWithBinary, DNWithString, Enumeration, IA5String, PrintableString,
		Sid, AccessPointDN, ORName, PresentationAddress, ReplicaLink
	}

	public class ActiveDirectoryObjectNotFoundException : Exception
	{
		public ActiveDirectoryObjectNotFoundException(string message, Type type, string name) : base(message)
		{
			Type = type;
			Name = name;
		}

		public Type Type { get; private set; }

		public string Name { get; private set; }
	}

	public class DirectoryContext
	{
		/// <summary>
		/// Any context type is accepted here, whereas .NET's one-argument constructor allows only
		/// Domain and Forest and throws ArgumentException for the others.
		/// </summary>
		public DirectoryContext(DirectoryContextType contextType) : this(contextType, null) { }

		public DirectoryContext(DirectoryContextType contextType, string name)
		{
			ContextType = contextType;
			Name = name;
		}

		public DirectoryContextType ContextType { get; private set; }

		public string Name { get; private set; }

		internal Schema Schema
		{
			get
			{
				Schema s = Ldap.SchemaOf(Ldap.HostFor(Name), Ldap.Creds(null, null));
				if (s == null) throw new ActiveDirectoryOperationException("The schema could not be read from the server.");
				return s;
			}
		}
	}

	public class ActiveDirectoryOperationException : Exception
	{
		public ActiveDirectoryOperationException(string message) : base(message) { }
	}

	public class ActiveDirectorySchema
	{
		readonly Schema schema;

		ActiveDirectorySchema(Schema schema) { this.schema = schema; }

		public static ActiveDirectorySchema GetSchema(DirectoryContext context) { return new ActiveDirectorySchema(context.Schema); }

		public static ActiveDirectorySchema GetCurrentSchema() { return GetSchema(new DirectoryContext(DirectoryContextType.Forest)); }

		public ActiveDirectorySchemaProperty FindProperty(string ldapDisplayName) { return ActiveDirectorySchemaProperty.Find(schema, ldapDisplayName); }

		public ActiveDirectorySchemaClass FindClass(string ldapDisplayName) { return ActiveDirectorySchemaClass.Find(schema, ldapDisplayName); }
	}

	public class ActiveDirectorySchemaProperty
	{
		readonly AttrSchema a;

		ActiveDirectorySchemaProperty(AttrSchema a) { this.a = a; }

		internal static ActiveDirectorySchemaProperty Find(Schema s, string name)
		{
			AttrSchema a;
			if (!s.Attrs.TryGetValue(name, out a)) throw new ActiveDirectoryObjectNotFoundException("The property " + name + " was not found in the schema.", typeof(ActiveDirectorySchemaProperty), name);
			return new ActiveDirectorySchemaProperty(a);
		}

		public static ActiveDirectorySchemaProperty FindByName(DirectoryContext context, string ldapDisplayName) { return Find(context.Schema, ldapDisplayName); }

		public string Name { get { return a.Name; } }

		public string Oid { get { return a.Oid; } }

		public ActiveDirectorySyntax Syntax { get { return a.Syntax; } }

		public bool IsSingleValued { get { return a.Single; } }

		public int? RangeUpper { get { return a.Upper; } }

		public int? RangeLower { get { return a.Lower; } }

		public override string ToString() { return Name; }
	}

	public class ReadOnlyActiveDirectorySchemaPropertyCollection : ReadOnlyCollectionBase
	{
		internal ReadOnlyActiveDirectorySchemaPropertyCollection(ICollection properties) { InnerList.AddRange(properties); }

		public ActiveDirectorySchemaProperty this[int index] { get { return (ActiveDirectorySchemaProperty)InnerList[index]; } }
	}

	public class ActiveDirectorySchemaClass
	{
		readonly Schema s;
		readonly ClassSchema k;

		ActiveDirectorySchemaClass(Schema s, ClassSchema k)
		{
			this.s = s;
			this.k = k;
		}

		internal static ActiveDirectorySchemaClass Find(Schema s, string name)
		{
			ClassSchema k;
			if (!s.Classes.TryGetValue(name, out k)) throw new ActiveDirectoryObjectNotFoundException("The class " + name + " was not found in the schema.", typeof(ActiveDirectorySchemaClass), name);
			return new ActiveDirectorySchemaClass(s, k);
		}

		public static ActiveDirectorySchemaClass FindByName(DirectoryContext context, string ldapDisplayName) { return Find(context.Schema, ldapDisplayName); }

		public string Name { get { return k.Name; } }

		public string Oid { get { return k.Oid; } }

		/// <summary>Mandatory properties of the class, its superclasses and auxiliary classes.</summary>
		public ReadOnlyActiveDirectorySchemaPropertyCollection MandatoryProperties { get { return collect(true); } }

		/// <summary>Optional properties of the class, its superclasses and auxiliary classes.</summary>
		public ReadOnlyActiveDirectorySchemaPropertyCollection OptionalProperties { get { return collect(false); } }

		public ReadOnlyActiveDirectorySchemaPropertyCollection GetAllProperties()
		{
			var all = new ArrayList(MandatoryProperties);
			all.AddRange(OptionalProperties);
			return new ReadOnlyActiveDirectorySchemaPropertyCollection(all);
		}

		ReadOnlyActiveDirectorySchemaPropertyCollection collect(bool mandatory)
		{
			var names = new List<string>();
			var must = new List<string>();
			var seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
			var todo = new Queue<string>();
			todo.Enqueue(k.Name);
			while (todo.Count > 0)
			{
				string name = todo.Dequeue();
				ClassSchema c;
				if (!seen.Add(name) || !s.Classes.TryGetValue(name, out c)) continue;
				foreach (string n in c.Must) if (!must.Contains(n)) must.Add(n);
				foreach (string n in c.May) if (!names.Contains(n)) names.Add(n);
				if (c.Super != null) todo.Enqueue(c.Super);
				foreach (string aux in c.Aux) todo.Enqueue(aux);
			}
			// Optional leaves out what is mandatory anywhere in the hierarchy.
			if (mandatory) names = must;
			else names.RemoveAll(n => must.Contains(n));
			var props = new ArrayList();
			foreach (string n in names)
			{
				AttrSchema a;
				if (s.Attrs.TryGetValue(n, out a)) props.Add(ActiveDirectorySchemaProperty.Find(s, a.Name));
			}
			return new ReadOnlyActiveDirectorySchemaPropertyCollection(props);
		}

		public override string ToString() { return Name; }
	}

	public class Domain
	{
		Domain(string name) { Name = name; }

		public string Name { get; private set; }

		/// <summary>The logon domain (LOGON_DOMAIN, else the DNS name of DC_HOST's default naming context); the DC must answer.</summary>
		public static Domain GetCurrentDomain()
		{
			string dns = Ldap.DnToDns(Ldap.RootDse(Ldap.DcHost)["defaultnamingcontext"]);
			// Unlike .NET, which takes the domain of the current security context, this reads an
			// environment variable, and the root DSE has already been queried before it is
			// checked.
			string logon = Environment.GetEnvironmentVariable("LOGON_DOMAIN");
			return new Domain(string.IsNullOrEmpty(logon) ? dns : logon);
		}

		public static Domain GetDomain(DirectoryContext context)
		{
			// The context type is ignored, whereas .NET throws ArgumentException unless it is
			// Domain or DirectoryServer. A named context yields the domain of the server that name
			// maps to, not the name as given.
			return context.Name == null ? GetCurrentDomain() : new Domain(Ldap.DnToDns(Ldap.RootDse(Ldap.HostFor(context.Name))["defaultnamingcontext"]));
		}

		public Forest Forest { get { return new Forest(Ldap.DnToDns(Ldap.RootDse(Ldap.HostFor(Name))["rootdomainnamingcontext"]), this); } }

		public override string ToString() { return Name; }
	}

	public class DomainCollection : ReadOnlyCollectionBase
	{
		internal DomainCollection(Domain domain) { InnerList.Add(domain); }

		public Domain this[int index] { get { return (Domain)InnerList[index]; } }
	}

	public class Forest
	{
		readonly Domain domain;

		internal Forest(string name, Domain domain)
		{
			Name = name;
			this.domain = domain;
		}

		public string Name { get; private set; }

		/// <summary>The stand-in forest holds the one domain.</summary>
		public DomainCollection Domains { get { return new DomainCollection(domain); } }

		public ActiveDirectorySchema Schema { get { return ActiveDirectorySchema.GetCurrentSchema(); } }

		public static Forest GetCurrentForest() { return Domain.GetCurrentDomain().Forest; }

		public override string ToString() { return Name; }
	}
}
