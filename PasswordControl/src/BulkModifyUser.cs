using System;
using System.Collections;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Reflection;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace PasswordControl
{
	/// <summary>
	/// Applies a list of BulkModifyTemplates to one user. Each template gives one BulkModifyResult
	/// holding the old and new values and the outcome; errors are recorded there, not thrown, so
	/// one failing template does not stop the rest.
	/// </summary>
	public class BulkModifyUser
	{
		private LorsaRixADUser _user;
		private List<BulkModifyTemplate> _templates;
		private List<BulkModifyResult> _bulkModifyResults;

		/// <summary>
		/// Template names that are members of LorsaRixADUser rather than attributes: the account
		/// flags (under the names frmBulkModify gives them) and the Terminal Services values.
		/// </summary>
		private static Dictionary<string, string> memberNames = new Dictionary<string, string>()
		{
			{"UserMustChangePassword", "UserMustChangePasswordAtNextLogon"},
			{"UserCannotChangePassword", "UserCannotChangePassword"},
			{"PasswordNeverExpires", "PasswordNeverExpires"},
			{"StorePasswordUsingReversibleEncryption", "StorePasswordUsingReversibleEncryption"},
			{"AccountIsDisabled", "AccountIsDisabled"},
			{"SmartCardIsRequired", "SmartCardIsRequiredForInteractiveLogon"},
			{"AccountIsTrusted", "AccountIsTrustedForDelegation"},
			{"AccountIsSensitive", "AccountIsSensitiveAndCannotBeDelegated"},
			{"UseDES", "UseDESEncryptionTypes"},
			{"DoNotRequireKerberos", "DoNotRequireKerberosPreAuthentication"},
			{"MaxDisconnectionTime", "MaxDisconnectionTime"},
			{"MaxConnectionTime", "MaxConnectionTime"},
			{"MaxIdleTime", "MaxIdleTime"},
			{"BrokenConnectionAction", "BrokenConnectionAction"},
			{"ReconnectionAction", "ReconnectionAction"},
			{"EnableRemoteControl", "EnableRemoteControl"},
			{"ConnectClientDrivesAtLogon", "ConnectClientDrivesAtLogon"},
			{"ConnectClientPrintersAtLogon", "ConnectClientPrintersAtLogon"},
			{"DefaultToMainPrinter", "DefaultToMainPrinter"},
			{"AllowLogon", "AllowLogon"},
			{"TerminalServicesWorkDirectory", "TerminalServicesWorkDirectory"},
			{"TerminalServicesInitialProgram", "TerminalServicesInitialProgram"},
			{"TerminalServicesProfilePath", "TerminalServicesProfilePath"},
			{"TerminalServicesHomeDirectory", "TerminalServicesHomeDirectory"},
			{"TerminalServicesHomeDrive", "TerminalServicesHomeDrive"}
		};

		/// <summary>
		/// Template names that stand for an attribute of another name.
		/// </summary>
		private static Dictionary<string, string> attributeNames = new Dictionary<string, string>()
		{
			{"LogonHours", "logonHours"},
			{"primaryGroupId", "primaryGroupID"}
		};

		public LorsaRixADUser User
		{
			get
			{
				return _user;
			}
		}

		public List<BulkModifyResult> BulkModifyResults
		{
			get
			{
				return _bulkModifyResults;
			}
		}

		/// <summary>
		/// Nothing is read or written until ApplyModifications.
		/// </summary>
		public BulkModifyUser(ref LorsaRixADUser user, ref List<BulkModifyTemplate> templates)
		{
			_user = user;
			_templates = templates;
			_bulkModifyResults = new List<BulkModifyResult>();
		}

		/// <summary>
		/// Applies the templates in order, committing each one on its own. A template that fails
		/// leaves no pending change behind, so the next one starts from what the directory holds.
		/// </summary>
		public void ApplyModifications()
		{
			foreach (BulkModifyTemplate t in _templates)
			{
				BulkModifyResult r = new BulkModifyResult(t, ref _user);
				_bulkModifyResults.Add(r);
				// The result has already checked placeholders and PATH: files.
				if (r.Result == BulkModifyResult.ResultType.ValidationError)
				{
					continue;
				}
				ArrayList values = new ArrayList();
				try
				{
					foreach (object o in r.NewValues)
					{
						if (o != null)
						{
							values.Add(convertValue(o, r.FrameworkType));
						}
					}
				}
				catch (Exception ex)
				{
					r.Result = BulkModifyResult.ResultType.ValidationError;
					r.Detail = "Invalid " + Enum.GetName(typeof(BulkModifyTemplate.FrameworkTypes), r.FrameworkType) + " value: " + ex.Message;
					r.NewValues.Clear();
					continue;
				}
				// The log shows the values as converted (and as finally written).
				r.NewValues = values;
				try
				{
					if (memberNames.ContainsKey(r.AttributeName))
					{
						applyMember(r, memberNames[r.AttributeName]);
					}
					else if (Operators.CompareString(r.AttributeName, "MemberOf", false) == 0)
					{
						applyMemberOf(r);
					}
					else if (Operators.CompareString(r.AttributeName, "cn", false) == 0 & r.ModifyMode == BulkModifyTemplate.ModifyModes.Replace)
					{
						applyRename(r);
					}
					else
					{
						applyAttribute(r);
					}
				}
				catch (Exception ex)
				{
					r.Result = BulkModifyResult.ResultType.Failure;
					r.Detail = errorText(ex);
					try
					{
						// Drops the change that failed from the property cache, or the next
						// commit would send it again.
						_user.RefreshCache();
					}
					catch (Exception ex2)
					{
					}
				}
			}
		}

		private void applyMember(BulkModifyResult r, string memberName)
		{
			PropertyInfo member = typeof(LorsaRixADUser).GetProperty(memberName);
			object oldValue = member.GetValue(_user, null);
			if (oldValue != null)
			{
				r.OldValues.Add(oldValue);
			}
			object newValue;
			if (r.NewValues.Count > 0 & r.ModifyMode != BulkModifyTemplate.ModifyModes.Clear)
			{
				newValue = r.NewValues[0];
			}
			else if (member.PropertyType == typeof(string))
			{
				// Terminal Services text is cleared by writing it empty.
				newValue = "";
			}
			else
			{
				r.Result = BulkModifyResult.ResultType.ValidationError;
				r.Detail = "A value is required";
				return;
			}
			if (valuesEqual(oldValue == null ? "" : oldValue, newValue, false))
			{
				r.Result = BulkModifyResult.ResultType.NoChange;
				r.Detail = "Value already set";
				return;
			}
			member.SetValue(_user, newValue, null);
			_user.CommitChanges();
			r.Result = BulkModifyResult.ResultType.Success;
			r.Detail = "";
		}

		/// <summary>
		/// Group membership lives in each group's member attribute, so the groups are changed
		/// and the user's memberOf only read. Replace leaves the user in exactly the given groups
		/// (the primary group is not in memberOf and stays).
		/// </summary>
		private void applyMemberOf(BulkModifyResult r)
		{
			string userDN = Conversions.ToString(_user.Properties["distinguishedName"].Value);
			ArrayList current = new ArrayList();
			foreach (object o in _user.Properties["memberOf"])
			{
				current.Add(Conversions.ToString(o));
				r.OldValues.Add(Conversions.ToString(o));
			}
			ArrayList toAdd = new ArrayList();
			ArrayList toRemove = new ArrayList();
			switch (r.ModifyMode)
			{
				case BulkModifyTemplate.ModifyModes.Replace:
				case BulkModifyTemplate.ModifyModes.Append:
					foreach (object o in r.NewValues)
					{
						if (indexOfValue(current, o, true) < 0 & indexOfValue(toAdd, o, true) < 0)
						{
							toAdd.Add(o);
						}
					}
					if (r.ModifyMode == BulkModifyTemplate.ModifyModes.Replace)
					{
						foreach (object o in current)
						{
							if (indexOfValue(r.NewValues, o, true) < 0)
							{
								toRemove.Add(o);
							}
						}
					}
					break;
				case BulkModifyTemplate.ModifyModes.Remove:
					foreach (object o in r.NewValues)
					{
						if (indexOfValue(current, o, true) >= 0)
						{
							toRemove.Add(o);
						}
					}
					break;
				case BulkModifyTemplate.ModifyModes.Clear:
					toRemove.AddRange(current);
					break;
			}
			if (toAdd.Count + toRemove.Count == 0)
			{
				r.Result = BulkModifyResult.ResultType.NoChange;
				r.Detail = "Group membership already matches";
				return;
			}
			string errors = "";
			int done = 0;
			foreach (object o in toAdd)
			{
				try
				{
					DirectoryEntry group = new DirectoryEntry(bindingPrefix() + Conversions.ToString(o));
					group.Properties["member"].Add(userDN);
					group.CommitChanges();
					done += 1;
				}
				catch (Exception ex)
				{
					errors += "Unable to add to " + Conversions.ToString(o) + ": " + errorText(ex) + "\r\n";
				}
			}
			foreach (object o in toRemove)
			{
				try
				{
					DirectoryEntry group = new DirectoryEntry(bindingPrefix() + Conversions.ToString(o));
					group.Properties["member"].Remove(userDN);
					group.CommitChanges();
					done += 1;
				}
				catch (Exception ex)
				{
					errors += "Unable to remove from " + Conversions.ToString(o) + ": " + errorText(ex) + "\r\n";
				}
			}
			// memberOf is kept by the directory; it is read again for what follows.
			_user.RefreshCache();
			if (Operators.CompareString(errors, "", false) == 0)
			{
				r.Result = BulkModifyResult.ResultType.Success;
				r.Detail = "";
			}
			else
			{
				r.Result = done > 0 ? BulkModifyResult.ResultType.Warning : BulkModifyResult.ResultType.Failure;
				r.Detail = errors.TrimEnd(new char[] {'\r', '\n'});
			}
		}

		/// <summary>
		/// cn is the name in the path, so it is changed by a rename; the user object follows it.
		/// </summary>
		private void applyRename(BulkModifyResult r)
		{
			object oldValue = _user.Properties["cn"].Value;
			r.OldValues.Add(oldValue);
			if (r.NewValues.Count != 1)
			{
				r.Result = BulkModifyResult.ResultType.ValidationError;
				r.Detail = "A single value is required";
				return;
			}
			if (valuesEqual(oldValue, r.NewValues[0], false))
			{
				r.Result = BulkModifyResult.ResultType.NoChange;
				r.Detail = "Value already set";
				return;
			}
			string requested = Conversions.ToString(r.NewValues[0]);
			string value = resolveConflict(r, requested);
			r.NewValues[0] = value;
			_user.Rename("CN=" + escapeRDN(value));
			setWrittenResult(r, requested, value);
		}

		private void applyAttribute(BulkModifyResult r)
		{
			string attribute = r.AttributeName;
			if (attributeNames.ContainsKey(attribute))
			{
				attribute = attributeNames[attribute];
			}
			PropertyValueCollection pvc = _user.Properties[attribute];
			ArrayList current = new ArrayList();
			foreach (object o in pvc)
			{
				current.Add(o);
				r.OldValues.Add(readableValue(o));
			}
			bool allowDuplicates = Operators.CompareString(r.Instructions, "AllowDuplicates", false) == 0;
			string requested = "";
			string value = "";
			switch (r.ModifyMode)
			{
				case BulkModifyTemplate.ModifyModes.Replace:
					if (sameValues(r.OldValues, r.NewValues))
					{
						r.Result = BulkModifyResult.ResultType.NoChange;
						r.Detail = "Value already set";
						return;
					}
					if (r.NewValues.Count == 0)
					{
						pvc.Clear();
					}
					else if (r.NewValues.Count == 1)
					{
						if (r.FrameworkType == BulkModifyTemplate.FrameworkTypes.String)
						{
							requested = Conversions.ToString(r.NewValues[0]);
							value = resolveConflict(r, requested);
							r.NewValues[0] = value;
						}
						pvc.Value = writableValue(r.NewValues[0]);
					}
					else
					{
						object[] newValues = new object[r.NewValues.Count];
						for (int i = 0; i <= r.NewValues.Count - 1; i++)
						{
							newValues[i] = writableValue(r.NewValues[i]);
						}
						pvc.Value = newValues;
					}
					break;
				case BulkModifyTemplate.ModifyModes.Append:
					int added = 0;
					foreach (object o in r.NewValues)
					{
						if (allowDuplicates || indexOfValue(r.OldValues, o, true) < 0)
						{
							pvc.Add(writableValue(o));
							added += 1;
						}
					}
					if (added == 0)
					{
						r.Result = BulkModifyResult.ResultType.NoChange;
						r.Detail = "Values already present";
						return;
					}
					break;
				case BulkModifyTemplate.ModifyModes.Remove:
					int removed = 0;
					foreach (object o in r.NewValues)
					{
						int i = indexOfValue(r.OldValues, o, true);
						if (i >= 0 && pvc.Contains(current[i]))
						{
							// The stored value itself is removed, since byte arrays match only
							// by content.
							pvc.Remove(current[i]);
							removed += 1;
						}
					}
					if (removed == 0)
					{
						r.Result = BulkModifyResult.ResultType.NoChange;
						r.Detail = "Values not present";
						return;
					}
					break;
				case BulkModifyTemplate.ModifyModes.Clear:
					if (current.Count == 0)
					{
						r.Result = BulkModifyResult.ResultType.NoChange;
						r.Detail = "Value not set";
						return;
					}
					pvc.Clear();
					break;
				default:
					r.Result = BulkModifyResult.ResultType.NoChange;
					r.Detail = "No modify mode";
					return;
			}
			_user.CommitChanges();
			setWrittenResult(r, requested, value);
		}

		private void setWrittenResult(BulkModifyResult r, string requested, string value)
		{
			if (Operators.CompareString(requested, value, false) == 0)
			{
				r.Result = BulkModifyResult.ResultType.Success;
				r.Detail = "";
			}
			else
			{
				r.Result = BulkModifyResult.ResultType.Warning;
				r.Detail = "'" + requested + "' is already in use; '" + value + "' was used instead";
			}
		}

		/// <summary>
		/// With the ConflictResolution instruction a value another object already holds gets a
		/// number: jsmith, jsmith1, jsmith2 (before the @ of a user principal name). cn is unique
		/// in its container, sAMAccountName and userPrincipalName in the domain.
		/// </summary>
		private string resolveConflict(BulkModifyResult r, string value)
		{
			if (Operators.CompareString(r.Instructions, "ConflictResolution", false) != 0)
			{
				return value;
			}
			string userDN = Conversions.ToString(_user.Properties["distinguishedName"].Value);
			string[] parts = System.Text.RegularExpressions.Regex.Split(userDN, "(?<!\\\\),");
			string root = "";
			for (int i = parts.Length - 1; i >= 1; i--)
			{
				if (r.AttributeName == "cn" | parts[i].StartsWith("DC=", StringComparison.OrdinalIgnoreCase))
				{
					root = root == "" ? parts[i] : parts[i] + "," + root;
				}
			}
			DirectorySearcher srch = new DirectorySearcher(new DirectoryEntry(bindingPrefix() + root));
			srch.SearchScope = r.AttributeName == "cn" ? SearchScope.OneLevel : SearchScope.Subtree;
			string name = value;
			string suffix = "";
			if (r.AttributeName == "userPrincipalName" & value.Contains("@"))
			{
				name = value.Substring(0, value.LastIndexOf("@"));
				suffix = value.Substring(value.LastIndexOf("@"));
			}
			string candidate = value;
			int n = 0;
			while (true)
			{
				srch.Filter = "(&(" + r.AttributeName + "=" + Common.ReplaceSpecialChars(candidate) + ")(!(distinguishedName=" + Common.ReplaceSpecialChars(userDN) + ")))";
				if (srch.FindOne() == null)
				{
					return candidate;
				}
				n += 1;
				candidate = name + n.ToString() + suffix;
			}
		}

		/// <summary>
		/// "LDAP://server/" when the user was bound through a server, else "LDAP://", so groups and
		/// containers are reached the same way.
		/// </summary>
		private string bindingPrefix()
		{
			string path = _user.Path.Substring(7);
			int slash = path.IndexOf("/");
			if (slash > 0 && path.Substring(0, slash).IndexOf("=") < 0)
			{
				return "LDAP://" + path.Substring(0, slash + 1);
			}
			return "LDAP://";
		}

		private static string escapeRDN(string value)
		{
			string s = value.Replace("\\", "\\\\").Replace(",", "\\,").Replace("+", "\\+").Replace("\"", "\\\"").Replace("<", "\\<").Replace(">", "\\>").Replace(";", "\\;").Replace("=", "\\=");
			if (s.StartsWith("#") | s.StartsWith(" "))
			{
				s = "\\" + s;
			}
			if (s.EndsWith(" "))
			{
				s = s.Substring(0, s.Length - 1) + "\\ ";
			}
			return s;
		}

		/// <summary>
		/// Turns a template or logged value into the type the FrameworkType names. Large integers
		/// are kept as Int64 here (so they log and compare as numbers) and written as
		/// IADsLargeInteger.
		/// </summary>
		private static object convertValue(object value, BulkModifyTemplate.FrameworkTypes type)
		{
			switch (type)
			{
				case BulkModifyTemplate.FrameworkTypes.String:
					return Conversions.ToString(value);
				case BulkModifyTemplate.FrameworkTypes.Int32:
					return Conversions.ToInteger(value);
				case BulkModifyTemplate.FrameworkTypes.Boolean:
					return Conversions.ToBoolean(value);
				case BulkModifyTemplate.FrameworkTypes.ByteArray:
					return (byte[])value;
				case BulkModifyTemplate.FrameworkTypes.DateTime:
					return Conversions.ToDate(value);
				case BulkModifyTemplate.FrameworkTypes.IADsLargeInteger:
					value = readableValue(value);
					return Conversions.ToLong(value);
				case BulkModifyTemplate.FrameworkTypes.BrokenConnectionActions:
					return Enum.Parse(typeof(LorsaRixADUser.BrokenConnectionActions), value.ToString());
				case BulkModifyTemplate.FrameworkTypes.ReconnectionActions:
					return Enum.Parse(typeof(LorsaRixADUser.ReconnectionActions), value.ToString());
				default:
					return value;
			}
		}

		private static object readableValue(object value)
		{
			if (value is ActiveDs.IADsLargeInteger)
			{
				return LorsaRixADUser.IADsLargeIntegerToInt64((ActiveDs.IADsLargeInteger)value);
			}
			return value;
		}

		private static object writableValue(object value)
		{
			if (value is long)
			{
				return LorsaRixADUser.Int64ToIADsLargeInteger((long)value);
			}
			return value;
		}

		private static bool sameValues(ArrayList a, ArrayList b)
		{
			if (a.Count != b.Count)
			{
				return false;
			}
			for (int i = 0; i <= a.Count - 1; i++)
			{
				if (!valuesEqual(a[i], b[i], false))
				{
					return false;
				}
			}
			return true;
		}

		private static int indexOfValue(ArrayList list, object value, bool ignoreCase)
		{
			for (int i = 0; i <= list.Count - 1; i++)
			{
				if (valuesEqual(list[i], value, ignoreCase))
				{
					return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// Byte arrays match by content, everything else by its text (case-insensitive when asked,
		/// as the directory compares most strings).
		/// </summary>
		private static bool valuesEqual(object a, object b, bool ignoreCase)
		{
			if (a is byte[] & b is byte[])
			{
				byte[] x = (byte[])a;
				byte[] y = (byte[])b;
				if (x.Length != y.Length)
				{
					return false;
				}
				for (int i = 0; i <= x.Length - 1; i++)
				{
					if (x[i] != y[i])
					{
						return false;
					}
				}
				return true;
			}
			if (a is byte[] | b is byte[])
			{
				return false;
			}
			return string.Compare(Conversions.ToString(a), Conversions.ToString(b), ignoreCase) == 0;
		}

		private static string errorText(Exception ex)
		{
			if (ex is TargetInvocationException & ex.InnerException != null)
			{
				ex = ex.InnerException;
			}
			return ex.Message;
		}
	}
}
