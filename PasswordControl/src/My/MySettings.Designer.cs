using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace PasswordControl.My
{
	[GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	internal sealed partial class MySettings : ApplicationSettingsBase
	{
		private static MySettings defaultInstance = (MySettings)Synchronized(new MySettings());

		public static MySettings Default
		{
			get
			{
				return defaultInstance;
			}
		}

		[DebuggerNonUserCode()]
		public MySettings()
		{
			SettingsSaving += MySettings_SettingsSaving;
		}

		// Mono's settings provider writes a setting that still holds its default as an empty value,
		// so each setting is assigned its value before a save.
		private void MySettings_SettingsSaving(object sender, CancelEventArgs e)
		{
			foreach (SettingsProperty setting in Properties) {
				this[setting.Name] = this[setting.Name];
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("True")]
		public bool DisplayDisableAccount
		{
			get
			{
				return ((bool)(this["DisplayDisableAccount"]));
			}
			set
			{
				this["DisplayDisableAccount"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("True")]
		public bool DisplayEnableAccount
		{
			get
			{
				return ((bool)(this["DisplayEnableAccount"]));
			}
			set
			{
				this["DisplayEnableAccount"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("True")]
		public bool DisplayHelp
		{
			get
			{
				return ((bool)(this["DisplayHelp"]));
			}
			set
			{
				this["DisplayHelp"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("True")]
		public bool DisplayConnectAs
		{
			get
			{
				return ((bool)(this["DisplayConnectAs"]));
			}
			set
			{
				this["DisplayConnectAs"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("True")]
		public bool DisplaySettings
		{
			get
			{
				return ((bool)(this["DisplaySettings"]));
			}
			set
			{
				this["DisplaySettings"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("True")]
		public bool DisplaySearch
		{
			get
			{
				return ((bool)(this["DisplaySearch"]));
			}
			set
			{
				this["DisplaySearch"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("True")]
		public bool DisplayForcePasswordChangeAtLogon
		{
			get
			{
				return ((bool)(this["DisplayForcePasswordChangeAtLogon"]));
			}
			set
			{
				this["DisplayForcePasswordChangeAtLogon"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("True")]
		public bool DisplayAccountIsLockedOut
		{
			get
			{
				return ((bool)(this["DisplayAccountIsLockedOut"]));
			}
			set
			{
				this["DisplayAccountIsLockedOut"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("True")]
		public bool DisplayDomainPolicy
		{
			get
			{
				return ((bool)(this["DisplayDomainPolicy"]));
			}
			set
			{
				this["DisplayDomainPolicy"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("True")]
		public bool DisplayDomain
		{
			get
			{
				return ((bool)(this["DisplayDomain"]));
			}
			set
			{
				this["DisplayDomain"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("True")]
		public bool DisplayBulkPasswordControl
		{
			get
			{
				return ((bool)(this["DisplayBulkPasswordControl"]));
			}
			set
			{
				this["DisplayBulkPasswordControl"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("True")]
		public bool DisplayAccountMenu
		{
			get
			{
				return ((bool)(this["DisplayAccountMenu"]));
			}
			set
			{
				this["DisplayAccountMenu"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("True")]
		public bool DisplayGeneratePassword
		{
			get
			{
				return ((bool)(this["DisplayGeneratePassword"]));
			}
			set
			{
				this["DisplayGeneratePassword"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("True")]
		public bool DisplayUserMustChangePasswordAtNextLogon
		{
			get
			{
				return ((bool)(this["DisplayUserMustChangePasswordAtNextLogon"]));
			}
			set
			{
				this["DisplayUserMustChangePasswordAtNextLogon"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("True")]
		public bool DisplayUserCannotChangePassword
		{
			get
			{
				return ((bool)(this["DisplayUserCannotChangePassword"]));
			}
			set
			{
				this["DisplayUserCannotChangePassword"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("True")]
		public bool DisplayPasswordNeverExpires
		{
			get
			{
				return ((bool)(this["DisplayPasswordNeverExpires"]));
			}
			set
			{
				this["DisplayPasswordNeverExpires"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("True")]
		public bool DisplayStorePasswordUsingReversibleEncryption
		{
			get
			{
				return ((bool)(this["DisplayStorePasswordUsingReversibleEncryption"]));
			}
			set
			{
				this["DisplayStorePasswordUsingReversibleEncryption"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("True")]
		public bool DisplayAccountIsDisabled
		{
			get
			{
				return ((bool)(this["DisplayAccountIsDisabled"]));
			}
			set
			{
				this["DisplayAccountIsDisabled"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("True")]
		public bool DisplaySmartCardIsRequiredForInteractiveLogon
		{
			get
			{
				return ((bool)(this["DisplaySmartCardIsRequiredForInteractiveLogon"]));
			}
			set
			{
				this["DisplaySmartCardIsRequiredForInteractiveLogon"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("True")]
		public bool DisplayAccountIsTrustedForDelegation
		{
			get
			{
				return ((bool)(this["DisplayAccountIsTrustedForDelegation"]));
			}
			set
			{
				this["DisplayAccountIsTrustedForDelegation"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("True")]
		public bool DisplayAccountIsSensitiveAndCannotBeDelegated
		{
			get
			{
				return ((bool)(this["DisplayAccountIsSensitiveAndCannotBeDelegated"]));
			}
			set
			{
				this["DisplayAccountIsSensitiveAndCannotBeDelegated"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("True")]
		public bool DisplayUseDESEncryptionTypesForThisAccount
		{
			get
			{
				return ((bool)(this["DisplayUseDESEncryptionTypesForThisAccount"]));
			}
			set
			{
				this["DisplayUseDESEncryptionTypesForThisAccount"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("True")]
		public bool DisplayDoNotRequireKerberosPreAuthentication
		{
			get
			{
				return ((bool)(this["DisplayDoNotRequireKerberosPreAuthentication"]));
			}
			set
			{
				this["DisplayDoNotRequireKerberosPreAuthentication"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("False")]
		public bool DisableSearch
		{
			get
			{
				return ((bool)(this["DisableSearch"]));
			}
			set
			{
				this["DisableSearch"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("False")]
		public bool DisableBulkPasswordControl
		{
			get
			{
				return ((bool)(this["DisableBulkPasswordControl"]));
			}
			set
			{
				this["DisableBulkPasswordControl"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("True")]
		public bool ConfirmSuccessfulPasswordChange
		{
			get
			{
				return ((bool)(this["ConfirmSuccessfulPasswordChange"]));
			}
			set
			{
				this["ConfirmSuccessfulPasswordChange"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("False")]
		public bool ForcePasswordChangeAtLogonDefault
		{
			get
			{
				return ((bool)(this["ForcePasswordChangeAtLogonDefault"]));
			}
			set
			{
				this["ForcePasswordChangeAtLogonDefault"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("False")]
		public bool ResetAfterPasswordChange
		{
			get
			{
				return ((bool)(this["ResetAfterPasswordChange"]));
			}
			set
			{
				this["ResetAfterPasswordChange"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("False")]
		public bool IsCustomLayout
		{
			get
			{
				return ((bool)(this["IsCustomLayout"]));
			}
			set
			{
				this["IsCustomLayout"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("True")]
		public bool DynamicDomainList
		{
			get
			{
				return ((bool)(this["DynamicDomainList"]));
			}
			set
			{
				this["DynamicDomainList"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("False")]
		public bool CheckForNewVersionOnStartup
		{
			get
			{
				return ((bool)(this["CheckForNewVersionOnStartup"]));
			}
			set
			{
				this["CheckForNewVersionOnStartup"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("True")]
		public bool GeneratePasswordIncludeUpperCase
		{
			get
			{
				return ((bool)(this["GeneratePasswordIncludeUpperCase"]));
			}
			set
			{
				this["GeneratePasswordIncludeUpperCase"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("True")]
		public bool GeneratePasswordIncludeLowerCase
		{
			get
			{
				return ((bool)(this["GeneratePasswordIncludeLowerCase"]));
			}
			set
			{
				this["GeneratePasswordIncludeLowerCase"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("True")]
		public bool GeneratePasswordIncludeDigit
		{
			get
			{
				return ((bool)(this["GeneratePasswordIncludeDigit"]));
			}
			set
			{
				this["GeneratePasswordIncludeDigit"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("True")]
		public bool GeneratePasswordIncludeSymbols
		{
			get
			{
				return ((bool)(this["GeneratePasswordIncludeSymbols"]));
			}
			set
			{
				this["GeneratePasswordIncludeSymbols"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("False")]
		public bool GeneratePasswordUseMask
		{
			get
			{
				return ((bool)(this["GeneratePasswordUseMask"]));
			}
			set
			{
				this["GeneratePasswordUseMask"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("True")]
		public bool DisplayResultsAfterAccountControl
		{
			get
			{
				return ((bool)(this["DisplayResultsAfterAccountControl"]));
			}
			set
			{
				this["DisplayResultsAfterAccountControl"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("True")]
		public bool DisplayResultsAfterBulkModify
		{
			get
			{
				return ((bool)(this["DisplayResultsAfterBulkModify"]));
			}
			set
			{
				this["DisplayResultsAfterBulkModify"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("True")]
		public bool BulkModifyAutoRefresh
		{
			get
			{
				return ((bool)(this["BulkModifyAutoRefresh"]));
			}
			set
			{
				this["BulkModifyAutoRefresh"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("True")]
		public string DisplayTools
		{
			get
			{
				return ((string)(this["DisplayTools"]));
			}
			set
			{
				this["DisplayTools"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("0")]
		public int Height
		{
			get
			{
				return ((int)(this["Height"]));
			}
			set
			{
				this["Height"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("0")]
		public int Width
		{
			get
			{
				return ((int)(this["Width"]));
			}
			set
			{
				this["Width"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("0")]
		public int x
		{
			get
			{
				return ((int)(this["x"]));
			}
			set
			{
				this["x"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("0")]
		public int y
		{
			get
			{
				return ((int)(this["y"]));
			}
			set
			{
				this["y"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("50")]
		public int FindUserLimit
		{
			get
			{
				return ((int)(this["FindUserLimit"]));
			}
			set
			{
				this["FindUserLimit"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("10")]
		public short GeneratePasswordLength
		{
			get
			{
				return ((short)(this["GeneratePasswordLength"]));
			}
			set
			{
				this["GeneratePasswordLength"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("*")]
		public char PasswordChar
		{
			get
			{
				return ((char)(this["PasswordChar"]));
			}
			set
			{
				this["PasswordChar"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("Standard")]
		public global::System.Windows.Forms.FlatStyle Style
		{
			get
			{
				return ((global::System.Windows.Forms.FlatStyle)(this["Style"]));
			}
			set
			{
				this["Style"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("<NameValueCollection><Item Name=\"displayName\" Value=\"Display Name\" /><Item Name=\"mail\" Value=\"E-mail\" /><Item Name=\"telephoneNumber\" Value=\"Telephone Number\" /><Item Name=\"department\" Value=\"Department\" /><Item Name=\"description\" Value=\"Description\" /></NameValueCollection>")]
		public global::System.Xml.XmlDocument PropertiesToLoad
		{
			get
			{
				return ((global::System.Xml.XmlDocument)(this["PropertiesToLoad"]));
			}
			set
			{
				this["PropertiesToLoad"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("*")]
		public string DefaultDomain
		{
			get
			{
				return ((string)(this["DefaultDomain"]));
			}
			set
			{
				this["DefaultDomain"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("")]
		public string DomainList
		{
			get
			{
				return ((string)(this["DomainList"]));
			}
			set
			{
				this["DomainList"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("Type a user's logon name (sAMAccountName or user principal name). The account is looked up as you type; press Enter or Find to search by name.")]
		public string UserNameToolTipText
		{
			get
			{
				return ((string)(this["UserNameToolTipText"]));
			}
			set
			{
				this["UserNameToolTipText"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("%apppath%\\Scripts")]
		public string PasswordControlScriptsPath
		{
			get
			{
				return ((string)(this["PasswordControlScriptsPath"]));
			}
			set
			{
				this["PasswordControlScriptsPath"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("&(|(sAMAccountName=?*)(displayName=?*)(givenName=?*)(sn=?*))")]
		public string FindLDAPFilter
		{
			get
			{
				return ((string)(this["FindLDAPFilter"]));
			}
			set
			{
				this["FindLDAPFilter"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("thumbnailPhoto,jpegPhoto")]
		public string ImageGalleryAttributes
		{
			get
			{
				return ((string)(this["ImageGalleryAttributes"]));
			}
			set
			{
				this["ImageGalleryAttributes"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("%u%l%l%l%l%d%d%s")]
		public string GeneratePasswordMask
		{
			get
			{
				return ((string)(this["GeneratePasswordMask"]));
			}
			set
			{
				this["GeneratePasswordMask"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue("%mydocuments%\\Password Control Logs")]
		public string BulkModifyLogsPath
		{
			get
			{
				return ((string)(this["BulkModifyLogsPath"]));
			}
			set
			{
				this["BulkModifyLogsPath"] = value;
			}
		}

		[UserScopedSetting()]
		[DebuggerNonUserCode()]
		[DefaultSettingValue(";")]
		public string MultiValuedAttributeSeparator
		{
			get
			{
				return ((string)(this["MultiValuedAttributeSeparator"]));
			}
			set
			{
				this["MultiValuedAttributeSeparator"] = value;
			}
		}
	}

	[StandardModule()]
	[HideModuleName()]
	[DebuggerNonUserCode()]
	internal sealed class MySettingsProperty
	{
		[System.ComponentModel.Design.HelpKeyword("My.Settings")]
		internal static MySettings Settings
		{
			get
			{
				return MySettings.Default;
			}
		}
	}
}
