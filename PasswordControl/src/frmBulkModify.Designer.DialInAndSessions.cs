using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace PasswordControl
{
	public partial class frmBulkModify : System.Windows.Forms.Form
	{
		/// <summary>
		/// The setter keeps the Click handler attached to whichever button is stored here and to no
		/// other. Assigning a new button detaches the old one first, so that button no longer
		/// reaches bttnOtherFax_Click. Assigning null leaves nothing wired. Every wired property
		/// below follows this same pattern with its own event and handler.
		/// </summary>
		internal virtual System.Windows.Forms.Button bttnOtherFax
		{
			get
			{
				return _bttnOtherFax;
			}

			// Synchronized on an instance member takes a lock on the form object itself. A second
			// setter call on this form waits until the detach, store and attach steps here are
			// done. Any other code that locks on the form instance competes for the same lock. The
			// getter takes no lock, so only writes are serialized against each other.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Without this removal, replacing the button would leave the old one still raising
				// bttnOtherFax_Click. If the same button is assigned twice, the handler is removed
				// and then added again, so it stays subscribed exactly once.
				if (_bttnOtherFax != null)
				{
					_bttnOtherFax.Click -= bttnOtherFax_Click;
				}

				// The store sits between the two null checks so the handler follows the new value.
				// Assigning null leaves the old button detached and nothing subscribed.
				_bttnOtherFax = value;
				// Skipping the attach on null keeps a cleared property from throwing when it is
				// assigned.
				if (_bttnOtherFax != null)
				{
					_bttnOtherFax.Click += bttnOtherFax_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.Button bttnOtherIPPhone
		{
			get
			{
				return _bttnOtherIPPhone;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_bttnOtherIPPhone != null)
				{
					_bttnOtherIPPhone.Click -= bttnOtherIPPhone_Click;
				}

				_bttnOtherIPPhone = value;
				if (_bttnOtherIPPhone != null)
				{
					_bttnOtherIPPhone.Click += bttnOtherIPPhone_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.Button bttnOtherPager
		{
			get
			{
				return _bttnOtherPager;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_bttnOtherPager != null)
				{
					_bttnOtherPager.Click -= bttnOtherPager_Click;
				}

				_bttnOtherPager = value;
				if (_bttnOtherPager != null)
				{
					_bttnOtherPager.Click += bttnOtherPager_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.Button bttnOtherHomePhone
		{
			get
			{
				return _bttnOtherHomePhone;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_bttnOtherHomePhone != null)
				{
					_bttnOtherHomePhone.Click -= bttnOtherHomePhone_Click;
				}

				_bttnOtherHomePhone = value;
				if (_bttnOtherHomePhone != null)
				{
					_bttnOtherHomePhone.Click += bttnOtherHomePhone_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.Button bttnLogonWorkstations
		{
			get
			{
				return _bttnLogonWorkstations;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_bttnLogonWorkstations != null)
				{
					_bttnLogonWorkstations.Click -= bttnLogonWorkstations_Click;
				}

				_bttnLogonWorkstations = value;
				if (_bttnLogonWorkstations != null)
				{
					_bttnLogonWorkstations.Click += bttnLogonWorkstations_Click;
				}
			}
		}
		/// <summary>
		/// Properties with no event wiring only store the control. Replacing one of them changes
		/// nothing beyond which instance the property returns.
		/// </summary>
		internal virtual System.Windows.Forms.GroupBox grpOctetStringEditor
		{
			get
			{
				return _grpOctetStringEditor;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_grpOctetStringEditor = value;
			}
		}
		/// <summary>
		/// Only the reference is stored. Events OctetString1 may raise are not subscribed here, so
		/// reacting to them means adding the same detach-and-attach pattern.
		/// </summary>
		internal virtual OctetString OctetString1
		{
			get
			{
				return _OctetString1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_OctetString1 = value;
			}
		}
		/// <summary>
		/// The link is wired through LinkClicked rather than Click, which is the event that carries
		/// the clicked link to the handler. lnkLorsaRix_LinkClicked follows whichever LinkLabel is
		/// stored here.
		/// </summary>
		internal virtual System.Windows.Forms.LinkLabel lnkLorsaRix
		{
			get
			{
				return _lnkLorsaRix;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_lnkLorsaRix != null)
				{
					_lnkLorsaRix.LinkClicked -= lnkLorsaRix_LinkClicked;
				}

				_lnkLorsaRix = value;
				if (_lnkLorsaRix != null)
				{
					_lnkLorsaRix.LinkClicked += lnkLorsaRix_LinkClicked;
				}
			}
		}
		/// <summary>
		/// chkClearHome is wired on CheckedChanged, so its handler runs on both checking and
		/// unchecking, not only when the box becomes ticked.
		/// </summary>
		internal virtual System.Windows.Forms.CheckBox chkClearHome
		{
			get
			{
				return _chkClearHome;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_chkClearHome != null)
				{
					_chkClearHome.CheckedChanged -= chkClearHome_CheckedChanged;
				}

				_chkClearHome = value;
				if (_chkClearHome != null)
				{
					_chkClearHome.CheckedChanged += chkClearHome_CheckedChanged;
				}
			}
		}
		internal virtual System.Windows.Forms.Label lblPrimaryGroupNote
		{
			get
			{
				return _lblPrimaryGroupNote;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblPrimaryGroupNote = value;
			}
		}
		internal virtual System.Windows.Forms.LinkLabel lnkProfile
		{
			get
			{
				return _lnkProfile;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_lnkProfile != null)
				{
					_lnkProfile.LinkClicked -= lnkProfile_LinkClicked;
				}

				_lnkProfile = value;
				if (_lnkProfile != null)
				{
					_lnkProfile.LinkClicked += lnkProfile_LinkClicked;
				}
			}
		}
		internal virtual System.Windows.Forms.LinkLabel lnkHomeFolder
		{
			get
			{
				return _lnkHomeFolder;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_lnkHomeFolder != null)
				{
					_lnkHomeFolder.LinkClicked -= lnkHomeFolder_LinkClicked;
				}

				_lnkHomeFolder = value;
				if (_lnkHomeFolder != null)
				{
					_lnkHomeFolder.LinkClicked += lnkHomeFolder_LinkClicked;
				}
			}
		}
		internal virtual System.Windows.Forms.GroupBox grpBlnEditor
		{
			get
			{
				return _grpBlnEditor;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_grpBlnEditor = value;
			}
		}
		/// <summary>
		/// chkBlnEnable carries a handler, but pnlBln, the three optBln radio buttons and lblBln
		/// that follow are plain stores. Any change to them on toggling has to come from
		/// chkBlnEnable_CheckedChanged.
		/// </summary>
		internal virtual System.Windows.Forms.CheckBox chkBlnEnable
		{
			get
			{
				return _chkBlnEnable;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_chkBlnEnable != null)
				{
					_chkBlnEnable.CheckedChanged -= chkBlnEnable_CheckedChanged;
				}

				_chkBlnEnable = value;
				if (_chkBlnEnable != null)
				{
					_chkBlnEnable.CheckedChanged += chkBlnEnable_CheckedChanged;
				}
			}
		}
		internal virtual System.Windows.Forms.Panel pnlBln
		{
			get
			{
				return _pnlBln;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_pnlBln = value;
			}
		}
		internal virtual System.Windows.Forms.RadioButton optBlnFalse
		{
			get
			{
				return _optBlnFalse;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_optBlnFalse = value;
			}
		}
		internal virtual System.Windows.Forms.RadioButton optBlnTrue
		{
			get
			{
				return _optBlnTrue;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_optBlnTrue = value;
			}
		}
		internal virtual System.Windows.Forms.RadioButton optBlnNotSet
		{
			get
			{
				return _optBlnNotSet;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_optBlnNotSet = value;
			}
		}
		internal virtual System.Windows.Forms.Label lblBln
		{
			get
			{
				return _lblBln;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblBln = value;
			}
		}
		internal virtual System.Windows.Forms.TabPage tabDialIn
		{
			get
			{
				return _tabDialIn;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tabDialIn = value;
			}
		}
		internal virtual System.Windows.Forms.GroupBox GroupBox5
		{
			get
			{
				return _GroupBox5;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_GroupBox5 = value;
			}
		}
		/// <summary>
		/// chkVerifyCallerID and chkEnableVerifyCallerID each carry their own CheckedChanged
		/// handler. Swapping one control does not rewire the other.
		/// </summary>
		internal virtual System.Windows.Forms.CheckBox chkVerifyCallerID
		{
			get
			{
				return _chkVerifyCallerID;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_chkVerifyCallerID != null)
				{
					_chkVerifyCallerID.CheckedChanged -= chkVerifyCallerID_CheckedChanged;
				}

				_chkVerifyCallerID = value;
				if (_chkVerifyCallerID != null)
				{
					_chkVerifyCallerID.CheckedChanged += chkVerifyCallerID_CheckedChanged;
				}
			}
		}
		internal virtual System.Windows.Forms.CheckBox chkEnableVerifyCallerID
		{
			get
			{
				return _chkEnableVerifyCallerID;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_chkEnableVerifyCallerID != null)
				{
					_chkEnableVerifyCallerID.CheckedChanged -= chkEnableVerifyCallerID_CheckedChanged;
				}

				_chkEnableVerifyCallerID = value;
				if (_chkEnableVerifyCallerID != null)
				{
					_chkEnableVerifyCallerID.CheckedChanged += chkEnableVerifyCallerID_CheckedChanged;
				}
			}
		}
		/// <summary>
		/// The three remote access radio buttons after this checkbox have no handlers of their own.
		/// Toggling this box reaches code only through
		/// chkEnableRemoteAccessPermission_CheckedChanged.
		/// </summary>
		internal virtual System.Windows.Forms.CheckBox chkEnableRemoteAccessPermission
		{
			get
			{
				return _chkEnableRemoteAccessPermission;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_chkEnableRemoteAccessPermission != null)
				{
					_chkEnableRemoteAccessPermission.CheckedChanged -= chkEnableRemoteAccessPermission_CheckedChanged;
				}

				_chkEnableRemoteAccessPermission = value;
				if (_chkEnableRemoteAccessPermission != null)
				{
					_chkEnableRemoteAccessPermission.CheckedChanged += chkEnableRemoteAccessPermission_CheckedChanged;
				}
			}
		}
		internal virtual System.Windows.Forms.RadioButton optUseRemoteAccessPolicy
		{
			get
			{
				return _optUseRemoteAccessPolicy;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_optUseRemoteAccessPolicy = value;
			}
		}
		internal virtual System.Windows.Forms.RadioButton optDenyRemoteAccess
		{
			get
			{
				return _optDenyRemoteAccess;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_optDenyRemoteAccess = value;
			}
		}
		internal virtual System.Windows.Forms.RadioButton optAllowRemoteAccess
		{
			get
			{
				return _optAllowRemoteAccess;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_optAllowRemoteAccess = value;
			}
		}
		/// <summary>
		/// chkAssignStaticIP and chkEnableAssignStaticIP are wired separately. Each setter detaches
		/// only its own handler from its own previous control.
		/// </summary>
		internal virtual System.Windows.Forms.CheckBox chkAssignStaticIP
		{
			get
			{
				return _chkAssignStaticIP;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_chkAssignStaticIP != null)
				{
					_chkAssignStaticIP.CheckedChanged -= chkAssignStaticIP_CheckedChanged;
				}

				_chkAssignStaticIP = value;
				if (_chkAssignStaticIP != null)
				{
					_chkAssignStaticIP.CheckedChanged += chkAssignStaticIP_CheckedChanged;
				}
			}
		}
		internal virtual System.Windows.Forms.CheckBox chkEnableAssignStaticIP
		{
			get
			{
				return _chkEnableAssignStaticIP;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_chkEnableAssignStaticIP != null)
				{
					_chkEnableAssignStaticIP.CheckedChanged -= chkEnableAssignStaticIP_CheckedChanged;
				}

				_chkEnableAssignStaticIP = value;
				if (_chkEnableAssignStaticIP != null)
				{
					_chkEnableAssignStaticIP.CheckedChanged += chkEnableAssignStaticIP_CheckedChanged;
				}
			}
		}
		internal virtual System.Windows.Forms.GroupBox GroupBox6
		{
			get
			{
				return _GroupBox6;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_GroupBox6 = value;
			}
		}
		internal virtual System.Windows.Forms.TextBox txtCallbackTo
		{
			get
			{
				return _txtCallbackTo;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtCallbackTo = value;
			}
		}
		/// <summary>
		/// optNoCallback and optSetByCaller store only. Choosing either one is noticed through
		/// optAlwaysCallbackTo, whose CheckedChanged also fires when it becomes unchecked.
		/// </summary>
		internal virtual System.Windows.Forms.RadioButton optNoCallback
		{
			get
			{
				return _optNoCallback;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_optNoCallback = value;
			}
		}
		internal virtual System.Windows.Forms.RadioButton optSetByCaller
		{
			get
			{
				return _optSetByCaller;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_optSetByCaller = value;
			}
		}
		/// <summary>
		/// This is the only callback radio button with a handler. A RadioButton raises
		/// CheckedChanged on both transitions, so optAlwaysCallbackTo_CheckedChanged runs when this
		/// option is picked and again when another option in the same container is picked.
		/// </summary>
		internal virtual System.Windows.Forms.RadioButton optAlwaysCallbackTo
		{
			get
			{
				return _optAlwaysCallbackTo;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_optAlwaysCallbackTo != null)
				{
					_optAlwaysCallbackTo.CheckedChanged -= optAlwaysCallbackTo_CheckedChanged;
				}

				_optAlwaysCallbackTo = value;
				if (_optAlwaysCallbackTo != null)
				{
					_optAlwaysCallbackTo.CheckedChanged += optAlwaysCallbackTo_CheckedChanged;
				}
			}
		}
		internal virtual System.Windows.Forms.CheckBox chkEnableCallbackOptions
		{
			get
			{
				return _chkEnableCallbackOptions;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_chkEnableCallbackOptions != null)
				{
					_chkEnableCallbackOptions.CheckedChanged -= chkEnableCallbackOptions_CheckedChanged;
				}

				_chkEnableCallbackOptions = value;
				if (_chkEnableCallbackOptions != null)
				{
					_chkEnableCallbackOptions.CheckedChanged += chkEnableCallbackOptions_CheckedChanged;
				}
			}
		}
		/// <summary>
		/// txtCallerID and txtCallbackTo store only. Text edits in them raise nothing handled in
		/// this file.
		/// </summary>
		internal virtual System.Windows.Forms.TextBox txtCallerID
		{
			get
			{
				return _txtCallerID;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtCallerID = value;
			}
		}
		internal virtual System.Windows.Forms.GroupBox GroupBox7
		{
			get
			{
				return _GroupBox7;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_GroupBox7 = value;
			}
		}
		internal virtual System.Windows.Forms.Button bttnStaticRoutes
		{
			get
			{
				return _bttnStaticRoutes;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_bttnStaticRoutes != null)
				{
					_bttnStaticRoutes.Click -= bttnStaticRoutes_Click;
				}

				_bttnStaticRoutes = value;
				if (_bttnStaticRoutes != null)
				{
					_bttnStaticRoutes.Click += bttnStaticRoutes_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.CheckBox chkEnableStaticRoutes
		{
			get
			{
				return _chkEnableStaticRoutes;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_chkEnableStaticRoutes != null)
				{
					_chkEnableStaticRoutes.CheckedChanged -= chkEnableStaticRoutes_CheckedChanged;
				}

				_chkEnableStaticRoutes = value;
				if (_chkEnableStaticRoutes != null)
				{
					_chkEnableStaticRoutes.CheckedChanged += chkEnableStaticRoutes_CheckedChanged;
				}
			}
		}
		/// <summary>
		/// chkEnableEnableStaticRoutes is a separate control from chkEnableStaticRoutes, and each
		/// is bound to its own handler. Renaming either means updating its setter and handler name
		/// together.
		/// </summary>
		internal virtual System.Windows.Forms.CheckBox chkEnableEnableStaticRoutes
		{
			get
			{
				return _chkEnableEnableStaticRoutes;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_chkEnableEnableStaticRoutes != null)
				{
					_chkEnableEnableStaticRoutes.CheckedChanged -= chkEnableEnableStaticRoutes_CheckedChanged;
				}

				_chkEnableEnableStaticRoutes = value;
				if (_chkEnableEnableStaticRoutes != null)
				{
					_chkEnableEnableStaticRoutes.CheckedChanged += chkEnableEnableStaticRoutes_CheckedChanged;
				}
			}
		}
		/// <summary>
		/// IpAddress1 is stored without any event subscription, like OctetString1.
		/// </summary>
		internal virtual IPAddress IpAddress1
		{
			get
			{
				return _IpAddress1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_IpAddress1 = value;
			}
		}
		internal virtual System.Windows.Forms.TabPage tabSessions
		{
			get
			{
				return _tabSessions;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tabSessions = value;
			}
		}
		internal virtual System.Windows.Forms.Label Label40
		{
			get
			{
				return _Label40;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label40 = value;
			}
		}
		internal virtual System.Windows.Forms.Label Label39
		{
			get
			{
				return _Label39;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label39 = value;
			}
		}
		internal virtual System.Windows.Forms.Label Label38
		{
			get
			{
				return _Label38;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label38 = value;
			}
		}
		internal virtual System.Windows.Forms.Label Label41
		{
			get
			{
				return _Label41;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label41 = value;
			}
		}
		internal virtual System.Windows.Forms.Label Label44
		{
			get
			{
				return _Label44;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label44 = value;
			}
		}
		internal virtual System.Windows.Forms.RadioButton optFromOriginatingClient
		{
			get
			{
				return _optFromOriginatingClient;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_optFromOriginatingClient = value;
			}
		}
		internal virtual System.Windows.Forms.RadioButton optFromAnyClient
		{
			get
			{
				return _optFromAnyClient;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_optFromAnyClient = value;
			}
		}
		/// <summary>
		/// The session checkboxes below each get their own CheckedChanged handler. The reconnection
		/// and session-limit radio buttons and panels are plain stores, so their state changes come
		/// only from those handlers or other code.
		/// </summary>
		internal virtual System.Windows.Forms.CheckBox chkEnableAllowReconnection
		{
			get
			{
				return _chkEnableAllowReconnection;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_chkEnableAllowReconnection != null)
				{
					_chkEnableAllowReconnection.CheckedChanged -= chkEnableAllowReconnection_CheckedChanged;
				}

				_chkEnableAllowReconnection = value;
				if (_chkEnableAllowReconnection != null)
				{
					_chkEnableAllowReconnection.CheckedChanged += chkEnableAllowReconnection_CheckedChanged;
				}
			}
		}
		internal virtual System.Windows.Forms.RadioButton optEndSession
		{
			get
			{
				return _optEndSession;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_optEndSession = value;
			}
		}
		internal virtual System.Windows.Forms.RadioButton optDisconnectFromSession
		{
			get
			{
				return _optDisconnectFromSession;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_optDisconnectFromSession = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox chkEnableSessionLimitReached
		{
			get
			{
				return _chkEnableSessionLimitReached;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_chkEnableSessionLimitReached != null)
				{
					_chkEnableSessionLimitReached.CheckedChanged -= chkEnableSessionLimitReached_CheckedChanged;
				}

				_chkEnableSessionLimitReached = value;
				if (_chkEnableSessionLimitReached != null)
				{
					_chkEnableSessionLimitReached.CheckedChanged += chkEnableSessionLimitReached_CheckedChanged;
				}
			}
		}
		internal virtual System.Windows.Forms.CheckBox chkEnableIdleSessionLimit
		{
			get
			{
				return _chkEnableIdleSessionLimit;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_chkEnableIdleSessionLimit != null)
				{
					_chkEnableIdleSessionLimit.CheckedChanged -= chkEnableIdleSessionLimit_CheckedChanged;
				}

				_chkEnableIdleSessionLimit = value;
				if (_chkEnableIdleSessionLimit != null)
				{
					_chkEnableIdleSessionLimit.CheckedChanged += chkEnableIdleSessionLimit_CheckedChanged;
				}
			}
		}
		internal virtual System.Windows.Forms.CheckBox chkEnableActiveSessionLimit
		{
			get
			{
				return _chkEnableActiveSessionLimit;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_chkEnableActiveSessionLimit != null)
				{
					_chkEnableActiveSessionLimit.CheckedChanged -= chkEnableActiveSessionLimit_CheckedChanged;
				}

				_chkEnableActiveSessionLimit = value;
				if (_chkEnableActiveSessionLimit != null)
				{
					_chkEnableActiveSessionLimit.CheckedChanged += chkEnableActiveSessionLimit_CheckedChanged;
				}
			}
		}
		internal virtual System.Windows.Forms.CheckBox chkEnableEndSession
		{
			get
			{
				return _chkEnableEndSession;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_chkEnableEndSession != null)
				{
					_chkEnableEndSession.CheckedChanged -= chkEnableEndSession_CheckedChanged;
				}

				_chkEnableEndSession = value;
				if (_chkEnableEndSession != null)
				{
					_chkEnableEndSession.CheckedChanged += chkEnableEndSession_CheckedChanged;
				}
			}
		}
		internal virtual System.Windows.Forms.Panel pnlAllowReconnection
		{
			get
			{
				return _pnlAllowReconnection;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_pnlAllowReconnection = value;
			}
		}
		internal virtual System.Windows.Forms.Panel pnlSessionLimitReached
		{
			get
			{
				return _pnlSessionLimitReached;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_pnlSessionLimitReached = value;
			}
		}
		internal virtual System.Windows.Forms.TabPage tabRemoteControl
		{
			get
			{
				return _tabRemoteControl;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tabRemoteControl = value;
			}
		}
		internal virtual System.Windows.Forms.GroupBox grpLevelOfControl
		{
			get
			{
				return _grpLevelOfControl;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_grpLevelOfControl = value;
			}
		}
		/// <summary>
		/// Unlike the other checkboxes on the remote control tab, chkRequirePermission has no
		/// handler. Ticking it triggers nothing here.
		/// </summary>
		internal virtual System.Windows.Forms.CheckBox chkRequirePermission
		{
			get
			{
				return _chkRequirePermission;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_chkRequirePermission = value;
			}
		}
		internal virtual System.Windows.Forms.Label Label45
		{
			get
			{
				return _Label45;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label45 = value;
			}
		}
		/// <summary>
		/// chkEnableRemoteControl and chkEnableRemoteControlOptions are wired independently.
		/// optInteractSession and optViewSession that sit between them have no handlers.
		/// </summary>
		internal virtual System.Windows.Forms.CheckBox chkEnableRemoteControl
		{
			get
			{
				return _chkEnableRemoteControl;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_chkEnableRemoteControl != null)
				{
					_chkEnableRemoteControl.CheckedChanged -= chkEnableRemoteControl_CheckedChanged;
				}

				_chkEnableRemoteControl = value;
				if (_chkEnableRemoteControl != null)
				{
					_chkEnableRemoteControl.CheckedChanged += chkEnableRemoteControl_CheckedChanged;
				}
			}
		}
		internal virtual System.Windows.Forms.Label Label43
		{
			get
			{
				return _Label43;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label43 = value;
			}
		}
		internal virtual System.Windows.Forms.Label Label42
		{
			get
			{
				return _Label42;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label42 = value;
			}
		}
		internal virtual System.Windows.Forms.Label Label46
		{
			get
			{
				return _Label46;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label46 = value;
			}
		}
		internal virtual System.Windows.Forms.Panel pnlRemoteControl
		{
			get
			{
				return _pnlRemoteControl;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_pnlRemoteControl = value;
			}
		}
		internal virtual System.Windows.Forms.RadioButton optInteractSession
		{
			get
			{
				return _optInteractSession;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_optInteractSession = value;
			}
		}
		internal virtual System.Windows.Forms.RadioButton optViewSession
		{
			get
			{
				return _optViewSession;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_optViewSession = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox chkEnableRemoteControlOptions
		{
			get
			{
				return _chkEnableRemoteControlOptions;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_chkEnableRemoteControlOptions != null)
				{
					_chkEnableRemoteControlOptions.CheckedChanged -= chkEnableRemoteControlOptions_CheckedChanged;
				}

				_chkEnableRemoteControlOptions = value;
				if (_chkEnableRemoteControlOptions != null)
				{
					_chkEnableRemoteControlOptions.CheckedChanged += chkEnableRemoteControlOptions_CheckedChanged;
				}
			}
		}
	}
}
