// Stands in for Windows' ADSI client (System.DirectoryServices): DirectorySearcher and its results,
// with only the members this program calls, over Novell.Directory.Ldap (see Ldap.cs). Referrals are
// not chased.
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using Novell.Directory.Ldap;

namespace System.DirectoryServices
{
	public enum SearchScope { Base = 0, OneLevel = 1, Subtree = 2 }

	public enum SortDirection { Ascending, Descending }

	public class SortOption
	{
		public string PropertyName { get; set; }

		public SortDirection Direction { get; set; }
	}

	public class DirectorySearcher : Component
	{
		public DirectorySearcher() { }

		public DirectorySearcher(string filter) { Filter = filter; }

		public DirectorySearcher(DirectoryEntry searchRoot) { SearchRoot = searchRoot; }

		public DirectorySearcher(DirectoryEntry searchRoot, string filter) : this(searchRoot) { Filter = filter; }

		/// <summary>Where the search starts; unset, the default naming context of DC_HOST.</summary>
		public DirectoryEntry SearchRoot { get; set; }

		public string Filter { get; set; } = "(objectClass=*)";

		public SearchScope SearchScope { get; set; } = SearchScope.Subtree;

		public StringCollection PropertiesToLoad { get; } = new StringCollection();

		public SortOption Sort { get; set; } = new SortOption();

		public int PageSize { get; set; }

		public int SizeLimit { get; set; }

		public SearchResult FindOne()
		{
			var r = find(1);
			return r.Count == 0 ? null : r[0];
		}

		public SearchResultCollection FindAll() { return find(SizeLimit); }

		SearchResultCollection find(int sizeLimit)
		{
			DirectoryEntry root = SearchRoot ?? new DirectoryEntry("LDAP://" + Ldap.RootDse(Ldap.DcHost)["defaultnamingcontext"]);
			string filter = string.IsNullOrEmpty(Filter) ? "(objectClass=*)" : Filter.StartsWith("(") ? Filter : "(" + Filter + ")";
			var attrs = new List<string>();
			foreach (string p in PropertiesToLoad) if (!p.Equals("ADsPath", StringComparison.OrdinalIgnoreCase)) attrs.Add(p);
			if (attrs.Count == 0) attrs.Add(PropertiesToLoad.Count == 0 ? "*" : "1.1");
			string sort = string.IsNullOrEmpty(Sort.PropertyName) ? null : (Sort.Direction == SortDirection.Descending ? "-" : "") + Sort.PropertyName;
			string baseDn = root.DN;
			var entries = root.Run(c => Ldap.Search(c, baseDn, (int)SearchScope, filter, attrs.ToArray(), sizeLimit, PageSize, sort, null));
			var schema = root.Schema;
			var results = new SearchResultCollection();
			foreach (LdapEntry e in entries) results.Add(new SearchResult(root, e, schema));
			return results;
		}
	}

	public class SearchResult
	{
		readonly DirectoryEntry root;

		internal SearchResult(DirectoryEntry root, LdapEntry e, Schema schema)
		{
			this.root = root;
			Path = root.Prefix + e.DN.Replace("/", "\\/");
			Properties = new ResultPropertyCollection();
			foreach (LdapAttribute a in e.getAttributeSet()) Properties.Add(a.Name, new ResultPropertyValueCollection(Ldap.Values(schema, a, true)));
			Properties.Add("adspath", new ResultPropertyValueCollection(new object[] { Path }));
		}

		public string Path { get; private set; }

		/// <summary>The values by lower-case attribute name (names match case-insensitively; a missing one is empty).</summary>
		public ResultPropertyCollection Properties { get; private set; }

		public DirectoryEntry GetDirectoryEntry() { return new DirectoryEntry(Path, root.Username, root.Password); }
	}

	public class SearchResultCollection : ReadOnlyCollectionBase, IDisposable
	{
		internal void Add(SearchResult r) { InnerList.Add(r); }

		public SearchResult this[int index] { get { return (SearchResult)InnerList[index]; } }

		public void Dispose() { }
	}

	public class ResultPropertyCollection : DictionaryBase
	{
		internal void Add(string name, ResultPropertyValueCollection values) { Dictionary[name.ToLowerInvariant()] = values; }

		public ResultPropertyValueCollection this[string name]
		{
			get { return (ResultPropertyValueCollection)Dictionary[name.ToLowerInvariant()] ?? new ResultPropertyValueCollection(new object[0]); }
		}

		public ICollection PropertyNames { get { return Dictionary.Keys; } }

		public ICollection Values { get { return Dictionary.Values; } }

		public bool Contains(string propertyName) { return Dictionary.Contains(propertyName.ToLowerInvariant()); }
	}

	public class ResultPropertyValueCollection : ReadOnlyCollectionBase
	{
		internal ResultPropertyValueCollection(ICollection values) { InnerList.AddRange(values); }

		public object this[int index] { get { return InnerList[index]; } }

		public bool Contains(object value) { return InnerList.Contains(value); }

		public int IndexOf(object value) { return InnerList.IndexOf(value); }
	}
}
