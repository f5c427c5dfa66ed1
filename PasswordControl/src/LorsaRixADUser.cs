/*
 * Wraps a directory user entry and exposes its account settings as typed properties. Account flags
 * are bits tested in and toggled in the cached userAccountControl attribute. pwdLastSet and
 * lockoutTime values pass through the large-integer helpers at the end of the class. The
 * cannot-change-password setting is read from and rewritten in the entry's DACL, and terminal
 * services settings go through InvokeGet and InvokeSet, with every failure rethrown by
 * throwTSException. The userAccountControl and pwdLastSet setters write only to the Properties
 * cache, so callers need CommitChanges, as EnableAccount and DisableAccount do. GetUser finds an
 * account by sAMAccountName or userPrincipalName and returns a new wrapper bound to its path.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Security.AccessControl;
using System.Security.Principal;
using System.IO;
using System.DirectoryServices;

namespace PasswordControl
{
	public class LorsaRixADUser : DirectoryEntry
	{

#region Enums

		/// <summary>
		/// Integer codes for the terminal services actions. The getters cast the stored number
		/// straight to these types without validation, so a stored code other than 0 or 1 comes
		/// back as an undefined enum value rather than an error.
		/// </summary>
		public enum BrokenConnectionActions
		{
			TS_SESSION_DISCONNECT = 0,
			TS_SESSION_END = 1
		}

		public enum ReconnectionActions
		{
			TS_SESSION_ANY_CLIENT = 0,
			TS_SESSION_ORIGINATING = 1
		}

#endregion

		/// <summary>
		/// Each constant is one bit of userAccountControl. Getters test it with AND, and setters
		/// flip it with XOR only when the current state differs from the requested one, so XOR
		/// never turns a bit the wrong way.
		/// </summary>
		private const int ADS_UF_DONT_EXPIRE_PASSWD = 0x10000; //DONT_EXPIRE_PASSWORD

		private const int ADS_UF_ENCRYPTED_TEXT_PASSWD = 0x80; //ENCRYPTED_TEXT_PASSWORD_ALLOWED

		private const int ADS_UF_ACCOUNTDISABLE = 0x2; //ACCOUNTDISABLE

		private const int ADS_UF_SMARTCARD_REQUIRED = 0x40000; //SMARTCARD_REQUIRED

		private const int ADS_UF_ACCOUNT_TRUSTED = 0x80000; //TRUSTED_FOR_DELEGATION

		private const int ADS_UF_ACCOUNT_SENSITIVE = 0x100000; //NOT_DELEGATED

		private const int ADS_UF_DES_ENCRYPTION = 0x200000; //USE_DES_KEY_ONLY

		private const int ADS_UF_KERBEROS_PREAUTH = 0x400000; //DONT_REQ_PREAUTH

		/// <summary>
		/// ObjectType that UserCannotChangePassword looks for in the entry's access rules; only
		/// rules with this object type are read or replaced.
		/// </summary>
		private Guid CHANGE_PASSWORD_GUID = new Guid("{ab721a53-1e2f-11d0-9819-00aa0040529b}");

		public int UserAccountControl
		{
			// Read again on every call from the cached attribute, so a value a setter has written
			// to the cache is seen by later getters before any commit.
			get{return Conversions.ToInteger(Properties["userAccountControl"].Value);}
		}

		public bool PasswordNeverExpires
		{
			get
			{
				if((UserAccountControl & ADS_UF_DONT_EXPIRE_PASSWD) == 0)
				{
					return false;
				}
				else
				{
					return true;
				}
			}
			set
			{
				if(!(value == PasswordNeverExpires))
				{
					// Worked example: with userAccountControl 0x200, asking for true gives 0x200 ^
					// 0x10000 = 0x10200; asking for true again changes nothing, because the guard
					// sees the bit already set.
					Properties["userAccountControl"].Value = UserAccountControl ^ ADS_UF_DONT_EXPIRE_PASSWD;
				}
			}
		}

		public string sAMAccountName
		{
			get{return Conversions.ToString(Properties["sAMAccountName"].Value);}
			set{Properties["sAMAccountName"].Value = value;}
		}

		public bool UserMustChangePasswordAtNextLogon
		{
			get
			{
				// A pwdLastSet of 0 reads as must-change and any other value as not. A null
				// attribute value also converts to 0 and so reads as true.
				long value = IADsLargeIntegerToInt64((ActiveDs.IADsLargeInteger)Properties["pwdlastset"].Value);
				if(value == 0)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			set
			{
				// true writes 0; false writes -1, which Int64ToIADsLargeInteger splits into
				// HighPart -1 and LowPart -1.
				long lastSet = value == true ? 0 : -1;
				Properties["pwdlastset"].Value = Int64ToIADsLargeInteger(lastSet);
			}
		}

		public bool StorePasswordUsingReversibleEncryption
		{
			get
			{
				if((UserAccountControl & ADS_UF_ENCRYPTED_TEXT_PASSWD) == 0)
				{
					return false;
				}
				else
				{
					return true;
				}
			}
			set
			{
				if(!(StorePasswordUsingReversibleEncryption == value))
				{
					Properties["userAccountControl"].Value = (UserAccountControl ^ ADS_UF_ENCRYPTED_TEXT_PASSWD);
				}
			}
		}

		public bool AccountIsDisabled
		{
			get
			{
				if((UserAccountControl & ADS_UF_ACCOUNTDISABLE) == 0)
				{
					return false;
				}
				else
				{
					return true;
				}
			}
			set
			{
				if(!(AccountIsDisabled == value))
				{
					// Changes only the cached value; EnableAccount and DisableAccount add the
					// CommitChanges that writes it to the directory.
					Properties["userAccountControl"].Value = (UserAccountControl ^ ADS_UF_ACCOUNTDISABLE);
				}
			}
		}

		public bool SmartCardIsRequiredForInteractiveLogon
		{
			get
			{
				if((UserAccountControl & ADS_UF_SMARTCARD_REQUIRED) == 0)
				{
					return false;
				}
				else {
					return true;
				}
			}
			set
			{
				if(!(SmartCardIsRequiredForInteractiveLogon == value))
				{
					Properties["userAccountControl"].Value = (UserAccountControl ^ ADS_UF_SMARTCARD_REQUIRED);
				}
			}
		}

		public bool AccountIsTrustedForDelegation
		{
			get
			{
				if((UserAccountControl & ADS_UF_ACCOUNT_TRUSTED) == 0)
				{
					return false;
				}
				else
				{
					return true;
				}
			}
			set
			{
				if(!(AccountIsTrustedForDelegation == value))
				{
					Properties["userAccountControl"].Value = (UserAccountControl ^ ADS_UF_ACCOUNT_TRUSTED);
				}
			}
		}

		public bool AccountIsSensitiveAndCannotBeDelegated
		{
			get
			{
				if((UserAccountControl & ADS_UF_ACCOUNT_SENSITIVE) == 0)
				{
					return false;
				}
				else
				{
					return true;
				}
			}
			set
			{
				if(!(AccountIsSensitiveAndCannotBeDelegated == value))
				{
					Properties["userAccountControl"].Value = (UserAccountControl ^ ADS_UF_ACCOUNT_SENSITIVE);
				}
			}
		}

		public bool UseDESEncryptionTypes
		{
			get
			{
				if((UserAccountControl & ADS_UF_DES_ENCRYPTION) == 0)
				{
					return false;
				}
				else
				{
					return true;
				}
			}
			set
			{
				if(!(UseDESEncryptionTypes == value))
				{
					Properties["userAccountControl"].Value = (UserAccountControl ^ ADS_UF_DES_ENCRYPTION);
				}
			}
		}

		public bool DoNotRequireKerberosPreAuthentication
		{
			get
			{
				if((UserAccountControl & ADS_UF_KERBEROS_PREAUTH) == 0)
				{
					return false;
				}
				else
				{
					return true;
				}
			}
			set
			{
				if(!(DoNotRequireKerberosPreAuthentication == value))
				{
					Properties["userAccountControl"].Value = (UserAccountControl ^ ADS_UF_KERBEROS_PREAUTH);
				}
			}
		}

		public bool IsAccountLocked
		{
			get
			{
				// An entry without a lockoutTime attribute is reported as unlocked.
				if(Properties.Contains("lockouttime"))
				{
					object lockoutTime = Properties["lockouttime"].Value;
					// The value is a COM large integer read by late binding. The non-short-circuit
					// & reads both halves, and the account counts as locked whenever either half
					// is nonzero, with no check of when the lockout happened.
					if(Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(lockoutTime,null, "lowpart", new object[]{}, null, null, null), 0, false) & Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(lockoutTime,null, "highpart", new object[]{}, null, null, null), 0, false))
					{
						return false;
					}
					else
					{
						return true;
					}
				}
				else
				{
					return false;
				}
			}
		}


		public bool UserCannotChangePassword
		{
			get
			{
				// The account's own SID is built only to supply the SecurityIdentifier type. The
				// rules then come back with identities as SID strings that can be compared with
				// the two literal SIDs below.
				SecurityIdentifier sid = new SecurityIdentifier((byte[])Properties["objectSid"].Value,0);
				AuthorizationRuleCollection rules = ObjectSecurity.GetAccessRules(true,true,sid.GetType());

				bool value = false;
				foreach(ActiveDirectoryAccessRule rule in rules)
				{
					// Because | binds tighter than &&, a rule matches when its ObjectType is
					// CHANGE_PASSWORD_GUID and its identity is either of the two SIDs.
					if(rule.ObjectType == CHANGE_PASSWORD_GUID && rule.IdentityReference.Value == "S-1-1-0" | rule.IdentityReference.Value == "S-1-5-10")
					{
						AccessControlType ruleKind = rule.AccessControlType;
						// Each matching rule overwrites value, so the last match in rule order
						// decides. With no match, value stays false and the getter reports true.
						value = (Enum.GetName(ruleKind.GetType(),ruleKind) == "Allow");
					}
				}
				return !value;
			}
			set
			{
				// Requesting the DACL security mask makes ObjectSecurity load the DACL and lets
				// CommitChanges write the changed DACL back.
				this.Options.SecurityMasks = System.DirectoryServices.SecurityMasks.Dacl;
				SecurityIdentifier sid = new SecurityIdentifier((byte[])Properties["objectSid"].Value,0);
				AuthorizationRuleCollection rules = ObjectSecurity.GetAccessRules(true,true,sid.GetType());

				foreach(ActiveDirectoryAccessRule rule in rules)
				{
					if(rule.ObjectType == CHANGE_PASSWORD_GUID && rule.IdentityReference.Value == "S-1-1-0" | rule.IdentityReference.Value == "S-1-5-10")
					{
						ActiveDirectoryAccessRule securityRule;

						if(value == true)
						{
							// Each matching rule is replaced by a copy with the same identity,
							// rights, object type and inheritance, but with Deny when value is
							// true and Allow otherwise. When no rule matches, nothing changes,
							// though CommitChanges still runs.
							securityRule = new ActiveDirectoryAccessRule(rule.IdentityReference,rule.ActiveDirectoryRights,AccessControlType.Deny,rule.ObjectType,rule.InheritanceType,rule.InheritedObjectType);
						}
						else
						{
							securityRule = new ActiveDirectoryAccessRule(rule.IdentityReference,rule.ActiveDirectoryRights,AccessControlType.Allow,rule.ObjectType,rule.InheritanceType,rule.InheritedObjectType);
						}

						// The exact old rule is removed before its replacement is added, so the
						// identity ends up with one rule rather than an Allow and a Deny side by
						// side.
						ObjectSecurity.RemoveAccessRuleSpecific(rule);
						ObjectSecurity.AddAccessRule(securityRule);
					}
				}
				CommitChanges();
				this.Options.SecurityMasks = System.DirectoryServices.SecurityMasks.None;
			}
		}

		public string GUIDasOctetString
		{
			// Guid is the inherited GUID of this entry.
			get{return ConvertGuidToOctetString(Guid);}
		}

		public int MaxDisconnectionTime
		{
			get
			{
				int MaxDisconnectTime = 0;
				try
				{
					// This and every other terminal services property is read and written through
					// ADSI by name. Any exception goes to throwTSException, which always throws,
					// so the return after each catch only satisfies the compiler.
					MaxDisconnectTime = Conversions.ToInteger(InvokeGet("MaxDisconnectionTime"));
					return MaxDisconnectTime;
				}
				catch(Exception ex)
				{
					throwTSException(ex);
				}
				return MaxDisconnectTime;
			}
			set
			{
				try
				{
					InvokeSet("MaxDisconnectionTime",new object[]{value});
				}
				catch(Exception ex)
				{
					throwTSException(ex);
				}
			}
		}

		public int MaxIdleTime
		{
			get
			{
				int MaxIdleTime = 0;
				try
				{
					MaxIdleTime = Conversions.ToInteger(InvokeGet("MaxIdleTime"));
					return MaxIdleTime;
				}
				catch(Exception ex)
				{
					throwTSException(ex);
				}
				return MaxIdleTime;
			}
			set
			{
				try
				{
					InvokeSet("MaxIdleTime",new object[] {value});
				}
				catch(Exception ex)
				{
					throwTSException(ex);
				}
			}
		}

		public int MaxConnectionTime
		{
			get
			{
				int MaxConnectTime = 0;
				try
				{
					MaxConnectTime = Conversions.ToInteger(InvokeGet("MaxConnectionTime"));
					return MaxConnectTime;
				}
				catch(Exception ex)
				{
					throwTSException(ex);
				}
				return MaxConnectTime;
			}
			set
			{
				try
				{
					InvokeSet("MaxConnectionTime",new object[]{value});
				}
				catch(Exception ex)
				{
					throwTSException(ex);
				}
			}
		}

		public BrokenConnectionActions BrokenConnectionAction
		{
			get
			{
				BrokenConnectionActions Action = BrokenConnectionActions.TS_SESSION_DISCONNECT;
				try
				{
					Action = (BrokenConnectionActions)(Conversions.ToInteger(InvokeGet("BrokenConnectionAction")));
					return Action;
				}
				catch(Exception ex)
				{
					throwTSException(ex);
				}
				return Action;
			}
			set
			{
				try
				{
					InvokeSet("BrokenConnectionAction",new object[]{value});
				}
				catch(Exception ex)
				{
					throwTSException(ex);
				}
			}
		}

		public ReconnectionActions ReconnectionAction
		{
			get
			{
				ReconnectionActions TSAction = ReconnectionActions.TS_SESSION_ANY_CLIENT;
				try
				{
					TSAction = (ReconnectionActions)(Conversions.ToInteger(InvokeGet("ReconnectionAction")));
					return TSAction;
				}
				catch(Exception ex)
				{
					throwTSException(ex);
				}
				return TSAction;
			}
			set
			{
				try
				{
					InvokeSet("ReconnectionAction",new object[]{value});
				}
				catch(Exception ex)
				{
					throwTSException(ex);
				}
			}
		}

		public int EnableRemoteControl
		{
			get
			{
				int RemoteControl = 0;
				try
				{
					RemoteControl = Conversions.ToInteger(this.InvokeGet("EnableRemoteControl"));
					return RemoteControl;
				}
				catch(Exception ex)
				{
					throwTSException(ex);
				}
				return RemoteControl;
			}
			set
			{
				try
				{
					InvokeSet("EnableRemoteControl",new object[]{value});
				}
				catch(Exception ex)
				{
					throwTSException(ex);
				}
			}
		}

		public bool ConnectClientDrivesAtLogon
		{
			get
			{
				bool ConnectDrives = false;
				try
				{
					// Only a value that compares equal to 1 reads as true; 0 or any other number
					// reads as false. The setter writes 1 or 0 to match.
					if(Operators.ConditionalCompareObjectEqual(this.InvokeGet("ConnectClientDrivesAtLogon"),1, false))
					{
						ConnectDrives = true;
						return ConnectDrives;
					}
					else
					{
						ConnectDrives = false;
						return ConnectDrives;
					}
				}
				catch(Exception ex)
				{
					throwTSException(ex);
				}
				return ConnectDrives;
			}
			set
			{
				try
				{
					if(value == true)
					{
						InvokeSet("ConnectClientDrivesAtLogon",new object[]{1});
					}
					else
					{
						InvokeSet("ConnectClientDrivesAtLogon",new object[]{0});
					}
				}
				catch(Exception ex)
				{
					throwTSException(ex);
				}
			}
		}

		public bool ConnectClientPrintersAtLogon
		{
			get
			{
				bool ConnectPrinters = false;
				try
				{
					if(Operators.ConditionalCompareObjectEqual(this.InvokeGet("ConnectClientPrintersAtLogon"), 1, false))
					{
						ConnectPrinters = true;
						return ConnectPrinters;
					}
					else
					{
						ConnectPrinters = false;
						return ConnectPrinters;
					}
				}
				catch(Exception ex)
				{
					this.throwTSException(ex);
				}
				return ConnectPrinters;
			}
			set
			{
				try
				{
					if(value == true)
					{
						InvokeSet("ConnectClientPrintersAtLogon", new object[]{1});
					}
					else
					{
						InvokeSet("ConnectClientPrintersAtLogon", new object[]{0});
					}
				}
				catch(Exception ex)
				{
					throwTSException(ex);
				}
			}
		}

		public bool DefaultToMainPrinter
		{
			get
			{
				bool MainAsDefault = false;
				try
				{
					if(Operators.ConditionalCompareObjectEqual(this.InvokeGet("DefaultToMainPrinter"), 1, false))
					{
						MainAsDefault = true;
						return MainAsDefault;
					}
					else
					{
						MainAsDefault = false;
						return MainAsDefault;
					}
				}
				catch(Exception ex)
				{
					throwTSException(ex);
				}
				return MainAsDefault;
			}
			set
			{
				try
				{
					if(value == true)
					{
						InvokeSet("DefaultToMainPrinter",new object[]{1});
					}
					else
					{
						InvokeSet("DefaultToMainPrinter",new object[]{0});
					}
				}
				catch(Exception ex)
				{
					throwTSException(ex);
				}
			}
		}

		public string TerminalServicesWorkDirectory
		{
			get
			{
				try
				{
					return Conversions.ToString(InvokeGet("TerminalServicesWorkDirectory"));
				}
				catch(Exception ex)
				{
					throwTSException(ex);
					return null;
				}
			}
			set
			{
				try
				{
					InvokeSet("TerminalServicesWorkDirectory",new object[]{value});
				}
				catch (Exception ex)
				{
					throwTSException(ex);
				}
			}
		}

		public string TerminalServicesInitialProgram
		{
			get
			{
				try
				{
					return Conversions.ToString(InvokeGet("TerminalServicesInitialProgram"));
				}
				catch(Exception ex)
				{
					throwTSException(ex);
					return null;
				}
			}
			set
			{
				try
				{
					InvokeSet("TerminalServicesInitialProgram",new object[]{value});
				}
				catch(Exception ex)
				{
					throwTSException(ex);
				}
			}
		}

		public bool AllowLogon
		{
			get
			{
				bool IsAllowedLogon = false;
				try
				{
					// Conversions.ToBoolean treats any nonzero number as true, unlike the drive
					// and printer flags that need exactly 1. The setter still writes only 1 or 0.
					IsAllowedLogon = Conversions.ToBoolean(InvokeGet("AllowLogon"));
					return IsAllowedLogon;
				}
				catch(Exception ex)
				{
					throwTSException(ex);
				}
				return IsAllowedLogon;
			}
			set
			{
				try
				{
					if(value == true)
					{
						InvokeSet("AllowLogon",new object[]{1});
					}
					else
					{
						InvokeSet("AllowLogon",new object[]{0});
					}
				}
				catch(Exception ex)
				{
					throwTSException(ex);
				}
			}
		}

		public string TerminalServicesProfilePath
		{
			get
			{
				try
				{
					return Conversions.ToString(InvokeGet("TerminalServicesProfilePath"));
				}
				catch(Exception ex)
				{
					throwTSException(ex);
					return null;
				}
			}
			set
			{
				try
				{
					InvokeSet("TerminalServicesProfilePath",new object[]{value});
				}
				catch(Exception ex)
				{
					throwTSException(ex);
				}
			}
		}

		public string TerminalServicesHomeDirectory
		{
			get
			{
				try
				{
					return Conversions.ToString(InvokeGet("TerminalServicesHomeDirectory"));
				}
				catch(Exception ex)
				{
					throwTSException(ex);
					return null;
				}
			}
			set
			{
				try
				{
					InvokeSet("TerminalServicesHomeDirectory",new object[]{value});
				}
				catch(Exception ex)
				{
					throwTSException(ex);
				}
			}
		}

		public string TerminalServicesHomeDrive
		{
			get
			{
				try
				{
					return Conversions.ToString(InvokeGet("TerminalServicesHomeDrive"));
				}
				catch(Exception ex)
				{
					throwTSException(ex);
					return null;
				}
			}
			set
			{
				try
				{
					InvokeSet("TerminalServicesHomeDrive",new object[]{value});
				}
				catch(Exception ex)
				{
					throwTSException(ex);
				}
			}
		}

		/// <summary>
		/// Only the path of the given entry is reused, so the new instance binds again and neither
		/// adUser's cached changes nor its username and password carry over.
		/// </summary>
		public LorsaRixADUser(DirectoryEntry adUser) : base(adUser.Path)
		{
		}

		public LorsaRixADUser(string path) : base(path)
		{
		}

		public bool UnlockAccount()
		{
			string errorResult = "";
			string userName = this.Properties["sAMAccountName"].Value.ToString();

			try
			{
				// Nothing is written for an account that is not locked; the method then returns
				// false.
				if(IsAccountLocked)
				{
					// Writing 0 to lockoutTime and committing at once clears the lock, instead of
					// leaving the change pending in the cache.
					Properties["lockoutTime"].Value = 0;
					CommitChanges();
					return true;
				}
				return false;
			}
			catch(System.UnauthorizedAccessException ex)
			{
				// The message depends on the inner exception. With none, the outer message is
				// used; an inner exception of another type gives its own message; an inner
				// UnauthorizedAccessException keeps the permissions text. The exception thrown
				// here is not caught by the catch below, because sibling catch clauses do not
				// catch each other's throws.
				errorResult = "Insufficient permissions to unlock user account";
				{
					if(ex.InnerException == null)
						errorResult =  "Unable to unlock user account:" + ex.Message;
					else if(ex.InnerException.GetType().ToString() != "System.UnauthorizedAccessException")
						errorResult =  "Unable to unlock user account:" + ex.InnerException.Message;
					else
						errorResult = "Insufficient permissions to unlock user account";
					throw new System.UnauthorizedAccessException(errorResult,ex);
				}
			}
			catch(System.Exception ex)
			{
				// Any other failure, including one from IsAccountLocked or CommitChanges, is
				// wrapped in a plain Exception that keeps the original as its inner exception.
				errorResult = "Unable to unlock user account:" + ex.Message;
				throw new Exception(errorResult,ex);
			}
		}

		public void EnableAccount()
		{
			// For an account that is already enabled, the setter leaves the cache untouched, but
			// CommitChanges still runs.
			this.AccountIsDisabled = false;
			CommitChanges();
		}

		public void DisableAccount()
		{
			this.AccountIsDisabled = true;
			CommitChanges();
		}

		public static LorsaRixADUser GetUser(string userName, string strDomain)
		{
			string LDAPDomain = "LDAP://" + strDomain;

			DirectoryEntry entry = new DirectoryEntry(LDAPDomain);
			DirectorySearcher adSearch = new DirectorySearcher(entry);

			// Filter metacharacters become backslash escapes of their hex codes. Backslash goes
			// first so the backslashes added by later replacements are not escaped again. Example:
			// a*b(1) becomes a\2ab\281\29.
			userName = userName.Replace( "\\", "\\5c" );
			userName = userName.Replace( "*", "\\2a" );
			userName = userName.Replace( "(", "\\28" );
			userName = userName.Replace( ")", "\\29" );
			userName = userName.Replace( "/", "\\2f" );

			// The name may match either sAMAccountName or userPrincipalName;
			// Common.CombineLDAPFilter joins that with Common.PasswordControlUserFilter. If
			// several entries match, FindOne returns only the first.
			adSearch.Filter = Common.CombineLDAPFilter("(|(sAMAccountName=" + userName + 
				")(userPrincipalName=" + userName + "))", Common.PasswordControlUserFilter);
			SearchResult result = adSearch.FindOne();
			if(result == null) {
				throw new Exception("User account does not exist");
			}
			// The wrapper is built from the result entry's path through the first constructor.
			return new LorsaRixADUser(result.GetDirectoryEntry());		
		}

		public void SetPassword(string Password)
		{
			string errorResult = "";
			string userName = this.Properties["sAMAccountName"].Value.ToString();
			try
			{
				// Invoke calls the ADSI SetPassword method by reflection, so an error raised
				// inside the method arrives wrapped in TargetInvocationException.
				Invoke("SetPassword", new object[] { Password });
				return;
			}
			catch(System.UnauthorizedAccessException ex)
			{
				errorResult = "Insufficient permissions to change user password";
				throw new System.UnauthorizedAccessException(errorResult,ex);
			}
			catch(System.Reflection.TargetInvocationException ex)
			{
				// Rethrown with the inner message moved to the top, so callers see the directory's
				// reason; the original is kept as the inner exception.
				errorResult = ex.InnerException != null ? ex.InnerException.Message : ex.Message;
				throw new System.Reflection.TargetInvocationException(errorResult,ex);
				
			}
			catch(System.Exception ex)
			{
				// Same message choice as UnlockAccount, except that an inner exception of another
				// type yields both messages on two lines.
				if(ex.InnerException == null)
					errorResult = ex.Message;
				else if(ex.InnerException.GetType().ToString() != "System.UnauthorizedAccessException")
					errorResult = ex.Message + "\r\n" + ex.InnerException.Message;
				else
					errorResult = "Insufficient permissions to change user password";
				throw new System.Exception(errorResult,ex);
				
			}
		}
		/// <summary>
		/// Every terminal services attribute failure is reported as a missing TsUserEx.dll,
		/// whatever the real cause; the original message is appended and the original exception
		/// kept as the inner one.
		/// </summary>
		private void throwTSException(Exception ex)
		{
			// Declared void even though it never returns normally, so each caller still needs its
			// own return after the call.
			throw new Exception("TsUserEx.dll is required to read/modify terminal services attributes.  You might need to install the Windows 2003 Administrative Tools Pack.\r\n" + ex.Message, ex);
		}


		[System.CLSCompliant(false)]
		public static long IADsLargeIntegerToInt64(ActiveDs.IADsLargeInteger value)
		{
			long val = 0;
			if(value != null){
				// A null argument returns 0. HighPart supplies the upper 32 bits with its sign.
				// Round trip: HighPart -1 and LowPart -1 give -1 << 32 = -4294967296, plus
				// 4294967295, which is -1.
				val = value.HighPart;
				val <<= 32;
				checked{
				// LowPart holds the low 32 bits, so it is added unsigned: 0x7FFFFFFF/-1 (never
				// expires) gives 0x7FFFFFFFFFFFFFFF, the inverse of Int64ToIADsLargeInteger.
				return val + unchecked((uint)value.LowPart);
				}
			}
			return val;
		}

		[System.CLSCompliant(false)]
		public static ActiveDs.IADsLargeInteger Int64ToIADsLargeInteger(long value){
			ActiveDs.IADsLargeInteger liValue = new ActiveDs.LargeIntegerClass();	
			// HighPart takes the upper 32 bits. Shifting left and then arithmetically right by 32
			// keeps only the low 32 bits, sign-extended, so Convert.ToInt32 never overflows.
			// Example: 0x180000000 gives HighPart 1, and its low bits 0x80000000 come out as
			// LowPart -2147483648.
			liValue.HighPart = (int)(value >> 32);
			value <<= 32;
			value >>= 32;
			liValue.LowPart = Convert.ToInt32(value);
			return liValue;
		}


		public static string ConvertGuidToOctetString(System.Guid objectGuid)
		{
			// Bytes come in Guid.ToByteArray order, where the first three fields are
			// little-endian. Each byte becomes a backslash plus two lowercase hex digits, so the
			// 16 bytes give 48 characters in the escaped form an LDAP filter accepts for a binary
			// value.
			byte[] byteGuid = objectGuid.ToByteArray();
			string queryGuid = "";

			foreach(byte b in byteGuid)
				queryGuid += @"\" + b.ToString("x2");

			return queryGuid;
		}

	}

}
