/*
 * Caches Active Directory group membership in a DataTable, one row per group, member and domain,
 * filled the first time a group is asked for. Loading walks the group's direct members through
 * ADSI, recurses into each subgroup and copies its rows up marked as nested, then adds users whose
 * primary group is this group. hGroups records which group and domain pairs are loaded, so later
 * IsMember and GetMembers calls read only the table. The public entry points lock dtMemberList and
 * then hGroups, and the private loaders run inside those locks. InvalidateGroups empties every
 * cache, and a separate per-domain map from primary group token to distinguished name is built on
 * first use.
 */
using System.DirectoryServices;
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Collections;

namespace PasswordControl
{
	internal sealed class GroupMembership
	{
		/// <summary>
		/// Rows hold GroupName, MemberName, MemberType ("user" or "group"), IsNested and Domain.
		/// The primary key makes a repeated add throw, so each add below is guarded by
		/// containsMember.
		/// </summary>
		private DataTable dtMemberList = new DataTable();
		/// <summary>
		/// Keys are "group|domain" in lower case and mark a loaded group; only key presence is
		/// tested.
		/// </summary>
		private Hashtable hGroups = new Hashtable();
		/// <summary>
		/// Maps a domain to a Hashtable of PrimaryGroupToken to distinguishedName, filled by
		/// GetGroupDNFromPrimaryGroupToken.
		/// </summary>
		private Hashtable primaryGroupsByDomain = new Hashtable();
		public bool IsMember(ref string member, string groupName, string strDomain)
		{
			lock (dtMemberList) {
				lock (hGroups) {
					// For example, "Admins" in "CORP" gives the key "admins|corp", so a later call
					// with any casing reuses the load.
					if (!hGroups.ContainsKey(groupName.ToLower() + "|" + strDomain.ToLower())) {
						getGroupMembers(groupName, strDomain);
					}
					if (containsMember(member, groupName, strDomain)) {
						return true;
					} else {
						return false;
					}
				}
			}
		}

		/// <summary>
		/// Single quotes are doubled because a DataTable filter writes a quote inside a string
		/// literal as two, so "a'b" is matched as 'a''b'. GetUpperBound is 0 for one row and -1 for
		/// none.
		/// </summary>
		private bool containsMember(string memberName, string groupName, string strDomain)
		{
			groupName = groupName.Replace("'", "''");
			memberName = memberName.Replace("'", "''");
			strDomain = strDomain.Replace("'", "''");
			if (dtMemberList.Select("GroupName='" + groupName + "' AND MemberName = '" + memberName + "' AND Domain = '" + strDomain + "'").GetUpperBound(0) >= 0) {
				return true;
			} else {
				return false;
			}
		}

		/// <summary>
		/// An empty memberType matches any type. With includeNested false, only rows added directly
		/// or through the primary group are returned.
		/// </summary>
		public ArrayList GetMembers(string groupName, string memberType, bool includeNested, string strDomain)
		{
			lock (dtMemberList) {
				lock (hGroups) {
					// Only the Select criteria take the escaped names; the cache key and the
					// directory lookup below use groupName as given, as IsMember does.
					string criteria = "GroupName='" + groupName.Replace("'", "''") + "' AND Domain = '" + strDomain.Replace("'", "''") + "'";
					if (Strings.StrComp(memberType, "", CompareMethod.Binary) != 0) {
						criteria = criteria + " AND MemberType = '" + memberType.Replace("'", "''") + "'";
					}
					if (!includeNested) {
						criteria += " AND IsNested = False";
					}
					ArrayList alMembers = new ArrayList();
					if (!hGroups.ContainsKey(groupName.ToLower() + "|" + strDomain.ToLower())) {
						getGroupMembers(groupName, strDomain);
					}
					DataRow[] drMembers = dtMemberList.Select(criteria);
					foreach (DataRow dr in drMembers) {
						alMembers.Add(dr["MemberName"]);
					}
					return alMembers;
				}
			}
		}

		/// <summary>
		/// Private, so Instance is the only object and every caller shares its caches.
		/// </summary>
		private GroupMembership()
		{
            DataColumn groupNameColumn = dtMemberList.Columns.Add("GroupName", typeof(string));
			DataColumn memberNameColumn = dtMemberList.Columns.Add("MemberName", typeof(string));
			dtMemberList.Columns.Add("MemberType", typeof(string));
			dtMemberList.Columns.Add("IsNested", typeof(bool));
			DataColumn domainColumn = dtMemberList.Columns.Add("Domain", typeof(string));
			// The key takes the domain too, so the same group and member can be stored for each
			// domain.
			dtMemberList.PrimaryKey = new DataColumn[] {
				groupNameColumn,
				memberNameColumn,
				domainColumn
			};
		}


		public static readonly GroupMembership Instance = new GroupMembership();

		/// <summary>
		/// The backslash is replaced first, so the backslashes added by the later replacements are
		/// not escaped again; "a*b" becomes "a\2ab".
		/// </summary>
		private static string escapeLdapFilterValue(string value)
		{
			if (value == null) {
				return null;
			}
			return value.Replace("\\", "\\5c").Replace("*", "\\2a").Replace("(", "\\28").Replace(")", "\\29").Replace("\0", "\\00");
		}

		/// <summary>
		/// Queries the directory on every call, and neither reads nor fills the membership cache.
		/// </summary>
		public bool GroupExists(string strGroup, string strDomain)
		{
			lock (dtMemberList) {
				lock (hGroups) {
					string srcfilter = "(&(objectCategory=group)(sAMAccountName=" + escapeLdapFilterValue(strGroup) + "))";
					DirectoryEntry root = new DirectoryEntry("LDAP://" + strDomain);
					DirectorySearcher searcher = new DirectorySearcher(root, srcfilter);
					if (searcher.FindAll().Count == 0) {
						return false;
					} else {
						return true;
					}
				}
			}
		}

		/// <summary>
		/// Callers hold both locks. The key is recorded at the end even when the group is not
		/// found, so a missing group reads as empty without a second search.
		/// </summary>
		private void getGroupMembers(string strGroup, string strDomain)
		{
			DirectoryEntry root = new DirectoryEntry("LDAP://" + strDomain);
			string srcfilter = "(&(objectCategory=group)(sAMAccountName=" + escapeLdapFilterValue(strGroup) + "))";
			DirectorySearcher searcher = new DirectorySearcher(root, srcfilter);
			// The token is needed afterwards to find users whose primaryGroupID points at this
			// group.
			searcher.PropertiesToLoad.Add("PrimaryGroupToken");
			SearchResult res = searcher.FindOne();
			if (res != null) {
				int PrimaryGroupID = Conversions.ToInteger(res.Properties["PrimaryGroupToken"][0]);
				DirectoryEntry grpEntry = res.GetDirectoryEntry();

				// Members yields the direct members as late-bound ADSI objects, whose Class and
				// sAMAccountName are read by late binding.
				foreach (object groupMember in (IEnumerable)grpEntry.Invoke("Members", new object[] { })) {
					if (Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(groupMember, null, "Class", new object[] { }, null, null, null), "user", false)) {
						// A user already listed, for example copied up earlier from a subgroup, is
						// also a direct member, so its row is set back to IsNested false.
						if (!containsMember(Conversions.ToString(NewLateBinding.LateGet(groupMember, null, "sAMAccountName", new object[] { }, null, null, null)), strGroup, strDomain)) {
							dtMemberList.Rows.Add(new object[] {
								strGroup,
								NewLateBinding.LateGet(groupMember, null, "sAMAccountName", new object[] { }, null, null, null),
								"user",
								false,
								strDomain
							});
						} else {
							updateNested(Conversions.ToString(NewLateBinding.LateGet(groupMember, null, "sAMAccountName", new object[] { }, null, null, null)), strGroup, strDomain);
						}
					} else if (Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(groupMember, null, "Class", new object[] { }, null, null, null), "group", false)) {
						if (!containsMember(Conversions.ToString(NewLateBinding.LateGet(groupMember, null, "sAMAccountName", new object[] { }, null, null, null)), strGroup, strDomain)) {
							// The subgroup's row is added before recursing. When a cycle such as A
							// in B in A reaches A again, B is already listed under A and takes the
							// updateNested branch instead of recursing.
							dtMemberList.Rows.Add(new object[] {
								strGroup,
								NewLateBinding.LateGet(groupMember, null, "sAMAccountName", new object[] { }, null, null, null),
								"group",
								false,
								strDomain
							});
							getGroupMembers(Conversions.ToString(NewLateBinding.LateGet(groupMember, null, "sAMAccountName", new object[] { }, null, null, null)), strDomain);
							// Every row of the subgroup, direct or nested, is copied under this
							// group with IsNested true and the same MemberType. A member already
							// present keeps its existing flag.
							DataRow[] subgroupRows = dtMemberList.Select("GroupName='" + Conversions.ToString(NewLateBinding.LateGet(groupMember, null, "sAMAccountName", new object[] { }, null, null, null)).Replace("'", "''") + "' AND Domain = '" + strDomain.Replace("'", "''") + "'");
							foreach (DataRow drRow in subgroupRows) {
								if (!containsMember(drRow["MemberName"].ToString(), strGroup, strDomain)) {
									dtMemberList.Rows.Add(new object[] {
										strGroup,
										drRow["MemberName"].ToString(),
										drRow["MemberType"],
										true,
										strDomain
									});
								}
							}
						} else {
							updateNested(Conversions.ToString(NewLateBinding.LateGet(groupMember, null, "sAMAccountName", new object[] { }, null, null, null)), strGroup, strDomain);
						}
					}
				}

				// Users whose primary group is this one are added as direct members.
				getPrimaryGroupMembers(root, PrimaryGroupID, strGroup, strDomain);
			}

			hGroups[strGroup.ToLower() + "|" + strDomain.ToLower()] = strGroup;
		}

		/// <summary>
		/// Indexing [0] expects a matching row; both callers reach here only after containsMember
		/// found one with the same criteria.
		/// </summary>
		private void updateNested(string memberName, string groupName, string strDomain)
		{
			memberName = memberName.Replace("'", "''");
			groupName = groupName.Replace("'", "''");
			strDomain = strDomain.Replace("'", "''");
			DataRow dr = dtMemberList.Select("MemberName='" + memberName + "' AND GroupName = '" + groupName + "' AND Domain= '" + strDomain + "'")[0];
			dr["IsNested"] = false;
		}

		private void getPrimaryGroupMembers(DirectoryEntry root, int PrimaryGroupId, string strGroup, string strDomain)
		{
			// A token of 1105 gives
			// "(&(ObjectClass=User)(ObjectCategory=person)(PrimaryGroupId=1105))".
			string qryPriGrp = "(&(ObjectClass=User)(ObjectCategory=person)(PrimaryGroupId=" + Conversions.ToString(PrimaryGroupId) + "))";
			DirectorySearcher usrSearcher = new DirectorySearcher(root, qryPriGrp);
			// Setting a page size makes FindAll page through results instead of stopping at the
			// server's result limit.
			usrSearcher.PageSize = 2000;
			foreach (SearchResult usrResult in usrSearcher.FindAll()) {
				if (!containsMember(usrResult.Properties["sAMAccountName"][0].ToString(), strGroup, strDomain)) {
					dtMemberList.Rows.Add(new object[] {
						strGroup,
						usrResult.Properties["sAMAccountName"][0].ToString(),
						"user",
						false,
						strDomain
					});
				}
			}
		}

		/// <summary>
		/// Takes dtMemberList before hGroups, the same order as the other methods. Afterwards each
		/// group is read from the directory again on its next request.
		/// </summary>
		public void InvalidateGroups()
		{
			lock (dtMemberList) {
				dtMemberList.Clear();
				lock (hGroups) {
					hGroups.Clear();
				}
			}
			lock (primaryGroupsByDomain) {
				primaryGroupsByDomain.Clear();
			}
		}

		/// <summary>
		/// The first call for a domain loads the token map for every group in it. A token not in
		/// the map gives null, and ToString then throws. Domain keys here are case-sensitive,
		/// unlike hGroups.
		/// </summary>
		public string GetGroupDNFromPrimaryGroupToken(int token, string strDomain)
		{
			lock (primaryGroupsByDomain) {
				if (!primaryGroupsByDomain.Contains(strDomain)) {
					primaryGroupsByDomain.Add(strDomain, getPrimaryGroups(strDomain));
				}
				Hashtable hash = (Hashtable)primaryGroupsByDomain[strDomain];
				return hash[token].ToString();
			}
		}

		private Hashtable getPrimaryGroups(string strDomain)
		{
			Hashtable hPrimaryGroups = new Hashtable();
			string grpSrchFilter = "(objectCategory=Group)";
			DirectoryEntry root = new DirectoryEntry("LDAP://" + strDomain);
			DirectorySearcher grpSearcher = new DirectorySearcher(root, grpSrchFilter);
			grpSearcher.PropertiesToLoad.Add("PrimaryGroupToken");
			grpSearcher.PropertiesToLoad.Add("distinguishedName");

			SearchResultCollection grpResult = grpSearcher.FindAll();

			foreach (SearchResult grp in grpResult) {
				hPrimaryGroups.Add(grp.Properties["PrimaryGroupToken"][0], grp.Properties["distinguishedName"][0]);
			}
			return hPrimaryGroups;
		}
	}
}
