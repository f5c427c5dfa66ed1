/*
 * A partial Windows Forms dialog sets up its starting state and exposes its designer-created
 * controls through properties. The constructor hooks the form's own Load and FormClosing events,
 * resets the working collections and flags, and only then calls InitializeComponent. As
 * InitializeComponent assigns each control, the control's property setter swaps the stored
 * reference under a lock on the form and moves any event handler from the old control to the new
 * one. Several controls feed one shared handler, so related inputs such as a days, hours and
 * minutes triple are handled as one setting. Two public properties pass a conflict-resolution
 * choice and a domain name string in and out of the dialog.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Impersonation;
using PasswordControl;
namespace PasswordControl
{
	public partial class frmBulkModify : Form
	{
		/// <summary>
		/// The constructor runs in three phases: form events first, then working state, then the
		/// controls. Because the property setters below attach control handlers as each control is
		/// assigned, all of those handlers are live once InitializeComponent returns.
		/// </summary>
		public frmBulkModify()
		{
			// Load and FormClosing are hooked before InitializeComponent runs. The handlers are
			// therefore in place no matter what the designer code does.
			this.FormClosing += frmBulkModify_FormClosing;
			this.Load += frmBulkModify_Load;
			// These collections and flags are set before InitializeComponent. Any handler the
			// designer triggers while building controls then sees initialized state instead of
			// null.
			BulkModifyTemplates = new List<BulkModifyTemplate>();
			// dtGroups starts as a DataTable with no columns and no rows.
			dtGroups = new DataTable();
			// otherTemplates and adProperties are non-generic Hashtables, so values come back as
			// object and need a cast. Reading a missing key through the indexer returns null
			// rather than throwing.
			otherTemplates = new Hashtable();
			adProperties = new Hashtable();
			// The constructor starts with no validation errors and OK not clicked. Logic that
			// depends on these fields begins from that state each time the form is built.
			validationErrors = 0;
			okClicked = false;
			// frmStRoutes begins as null, so code that uses it must either assign it first or
			// check for null.
			frmStRoutes = null;
			// countryCodes is a new, empty Hashtable for each form instance, so entries stored on
			// one form are not seen by another.
			countryCodes = new Hashtable();
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		//Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			// The finally block makes base.Dispose run even if disposing the component list
			// throws. Form cleanup is therefore never skipped.
			try
			{
				// Components are released only on an explicit Dispose call, never from the
				// finalizer path.
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Only the setter is synchronized. The getter reads the backing field without the lock, so
		/// a read is not blocked while a setter on this form holds it.
		/// </summary>
		internal virtual TabPage tabEnvironment
		{
			get
			{
				return _tabEnvironment;
			}
			// Synchronized locks on the form instance for the whole setter. Every designer
			// property here shares that single lock.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tabEnvironment = value;
			}
		}

		/// <summary>
		/// This property has no event wiring. Assigning a new TabPage only replaces the stored
		/// reference and does not add or remove the page from any container.
		/// </summary>
		internal virtual TabPage tabTerminalServices
		{
			get
			{
				return _tabTerminalServices;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tabTerminalServices = value;
			}
		}

		internal virtual GroupBox grpClientDevices
		{
			get
			{
				return _grpClientDevices;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_grpClientDevices = value;
			}
		}

		internal virtual GroupBox grpStartingProgram
		{
			get
			{
				return _grpStartingProgram;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_grpStartingProgram = value;
			}
		}

		/// <summary>
		/// Label properties only hold a reference. Swapping one changes what the property returns,
		/// not what the form displays.
		/// </summary>
		internal virtual System.Windows.Forms.Label Label49
		{
			get
			{
				return _Label49;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label49 = value;
			}
		}

		internal virtual System.Windows.Forms.Label Label48
		{
			get
			{
				return _Label48;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label48 = value;
			}
		}

		/// <summary>
		/// The text boxes here get no handlers from their setters, so typing in them raises nothing
		/// into this form.
		/// </summary>
		internal virtual TextBox txtStartIn
		{
			get
			{
				return _txtStartIn;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtStartIn = value;
			}
		}

		internal virtual TextBox txtProgramFileName
		{
			get
			{
				return _txtProgramFileName;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtProgramFileName = value;
			}
		}

		internal virtual CheckBox chkStartProgramAtLogon
		{
			get
			{
				return _chkStartProgramAtLogon;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Detaching from the old control before storing the new one keeps a replaced
				// checkbox from still firing into this form. The designer assigns this property
				// during InitializeComponent, which is when the handler first gets attached.
				if (_chkStartProgramAtLogon != null)
				{
					// The null test matters on the first assignment, when there is no previous
					// control. Removing a handler through a null reference would throw
					// NullReferenceException.
					_chkStartProgramAtLogon.CheckedChanged -= chkStartProgramAtLogon_CheckedChanged;
				}
				_chkStartProgramAtLogon = value;
				if (_chkStartProgramAtLogon != null)
				{
					// If null is assigned, the old control loses the handler and nothing new is
					// attached, which leaves the property fully detached.
					_chkStartProgramAtLogon.CheckedChanged += chkStartProgramAtLogon_CheckedChanged;
				}
			}
		}

		internal virtual System.Windows.Forms.Label Label47
		{
			get
			{
				return _Label47;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label47 = value;
			}
		}

		/// <summary>
		/// This setter follows the same detach-then-attach pattern as chkStartProgramAtLogon.
		/// Assigning the same control twice still leaves exactly one subscription, because the
		/// handler is removed before it is added again.
		/// </summary>
		internal virtual CheckBox chkEnableDefaultToMainPrinter
		{
			get
			{
				return _chkEnableDefaultToMainPrinter;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_chkEnableDefaultToMainPrinter != null)
				{
					_chkEnableDefaultToMainPrinter.CheckedChanged -= chkEnableDefaultToMainPrinter_CheckedChanged;
				}
				_chkEnableDefaultToMainPrinter = value;
				if (_chkEnableDefaultToMainPrinter != null)
				{
					_chkEnableDefaultToMainPrinter.CheckedChanged += chkEnableDefaultToMainPrinter_CheckedChanged;
				}
			}
		}

		internal virtual CheckBox chkEnableConnectPrinters
		{
			get
			{
				return _chkEnableConnectPrinters;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_chkEnableConnectPrinters != null)
				{
					_chkEnableConnectPrinters.CheckedChanged -= chkEnableConnectPrinters_CheckedChanged;
				}
				_chkEnableConnectPrinters = value;
				if (_chkEnableConnectPrinters != null)
				{
					_chkEnableConnectPrinters.CheckedChanged += chkEnableConnectPrinters_CheckedChanged;
				}
			}
		}

		internal virtual CheckBox chkEnableConnectDrives
		{
			get
			{
				return _chkEnableConnectDrives;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_chkEnableConnectDrives != null)
				{
					_chkEnableConnectDrives.CheckedChanged -= chkEnableConnectDrives_CheckedChanged;
				}
				_chkEnableConnectDrives = value;
				if (_chkEnableConnectDrives != null)
				{
					_chkEnableConnectDrives.CheckedChanged += chkEnableConnectDrives_CheckedChanged;
				}
			}
		}

		/// <summary>
		/// chkDefaultToMainPrinter, chkConnectPrinters and chkConnectDrives get no handler from
		/// their setters. In each pair, only the chkEnable box raises events into this form.
		/// </summary>
		internal virtual CheckBox chkDefaultToMainPrinter
		{
			get
			{
				return _chkDefaultToMainPrinter;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_chkDefaultToMainPrinter = value;
			}
		}

		internal virtual CheckBox chkConnectPrinters
		{
			get
			{
				return _chkConnectPrinters;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_chkConnectPrinters = value;
			}
		}

		internal virtual CheckBox chkConnectDrives
		{
			get
			{
				return _chkConnectDrives;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_chkConnectDrives = value;
			}
		}

		internal virtual System.Windows.Forms.Label Label50
		{
			get
			{
				return _Label50;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label50 = value;
			}
		}

		/// <summary>
		/// No handler is attached here, so the checkbox state is only read when other code asks for
		/// it.
		/// </summary>
		internal virtual System.Windows.Forms.CheckBox chkClearUserParameters
		{
			get
			{
				return _chkClearUserParameters;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_chkClearUserParameters = value;
			}
		}

		internal virtual System.Windows.Forms.GroupBox GroupBox10
		{
			get
			{
				return _GroupBox10;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_GroupBox10 = value;
			}
		}

		internal virtual System.Windows.Forms.Label Label51
		{
			get
			{
				return _Label51;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label51 = value;
			}
		}

		/// <summary>
		/// The value is stored as assigned, and no events are wired.
		/// </summary>
		internal virtual SingleValuedString svsTSProfilePath
		{
			get
			{
				return _svsTSProfilePath;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_svsTSProfilePath = value;
			}
		}

		internal virtual System.Windows.Forms.Label Label52
		{
			get
			{
				return _Label52;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label52 = value;
			}
		}

		/// <summary>
		/// This setter is wired to chkEnableAllowLogon_CheckedChanged and unhooks the previous
		/// control first, like the other wired setters.
		/// </summary>
		internal virtual CheckBox chkEnableAllowLogon
		{
			get
			{
				return _chkEnableAllowLogon;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_chkEnableAllowLogon != null)
				{
					_chkEnableAllowLogon.CheckedChanged -= chkEnableAllowLogon_CheckedChanged;
				}
				_chkEnableAllowLogon = value;
				if (_chkEnableAllowLogon != null)
				{
					_chkEnableAllowLogon.CheckedChanged += chkEnableAllowLogon_CheckedChanged;
				}
			}
		}

		/// <summary>
		/// Unlike chkEnableAllowLogon, this checkbox gets no handler from its setter.
		/// </summary>
		internal virtual CheckBox chkAllowLogon
		{
			get
			{
				return _chkAllowLogon;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_chkAllowLogon = value;
			}
		}

		internal virtual System.Windows.Forms.GroupBox GroupBox11
		{
			get
			{
				return _GroupBox11;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_GroupBox11 = value;
			}
		}

		/// <summary>
		/// This setter is wired to chkClearTSHomeFolder_CheckedChanged. Replacing the control moves
		/// that subscription to the new checkbox.
		/// </summary>
		internal virtual CheckBox chkClearTSHomeFolder
		{
			get
			{
				return _chkClearTSHomeFolder;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_chkClearTSHomeFolder != null)
				{
					_chkClearTSHomeFolder.CheckedChanged -= chkClearTSHomeFolder_CheckedChanged;
				}
				_chkClearTSHomeFolder = value;
				if (_chkClearTSHomeFolder != null)
				{
					_chkClearTSHomeFolder.CheckedChanged += chkClearTSHomeFolder_CheckedChanged;
				}
			}
		}

		internal virtual TextBox txtTSLocalPath
		{
			get
			{
				return _txtTSLocalPath;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtTSLocalPath = value;
			}
		}

		internal virtual CheckBox chkTSLocalPath
		{
			get
			{
				return _chkTSLocalPath;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_chkTSLocalPath != null)
				{
					// Both chkTSLocalPath and chkTSConnect feed the same handler, and both use
					// CheckStateChanged rather than CheckedChanged. A change to either one re-runs
					// the same home folder enabling logic.
					_chkTSLocalPath.CheckStateChanged -= EnableTSHomeFolder_CheckedChanged;
				}
				_chkTSLocalPath = value;
				if (_chkTSLocalPath != null)
				{
					// Checked is true for both the Checked and Indeterminate states. A box moving
					// between those two states raises CheckStateChanged but not CheckedChanged, so
					// subscribing to CheckStateChanged catches that move as well.
					_chkTSLocalPath.CheckStateChanged += EnableTSHomeFolder_CheckedChanged;
				}
			}
		}

		internal virtual ComboBox cboTSHomeDrive
		{
			get
			{
				return _cboTSHomeDrive;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_cboTSHomeDrive = value;
			}
		}

		internal virtual TextBox txtTSHomeFolder
		{
			get
			{
				return _txtTSHomeFolder;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtTSHomeFolder = value;
			}
		}

		internal virtual CheckBox chkTSConnect
		{
			get
			{
				return _chkTSConnect;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_chkTSConnect != null)
				{
					_chkTSConnect.CheckStateChanged -= EnableTSHomeFolder_CheckedChanged;
				}
				_chkTSConnect = value;
				if (_chkTSConnect != null)
				{
					// Each of the two boxes removes and adds only its own subscription. Replacing
					// chkTSConnect therefore leaves chkTSLocalPath's link to the shared handler
					// untouched.
					_chkTSConnect.CheckStateChanged += EnableTSHomeFolder_CheckedChanged;
				}
			}
		}

		/// <summary>
		/// LinkClicked fires when the link text is clicked. This link and lnkTSProfile each attach
		/// a separate handler.
		/// </summary>
		internal virtual LinkLabel lnkTSHomeFolder
		{
			get
			{
				return _lnkTSHomeFolder;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_lnkTSHomeFolder != null)
				{
					_lnkTSHomeFolder.LinkClicked -= lnkTSHomeFolder_LinkClicked;
				}
				_lnkTSHomeFolder = value;
				if (_lnkTSHomeFolder != null)
				{
					_lnkTSHomeFolder.LinkClicked += lnkTSHomeFolder_LinkClicked;
				}
			}
		}

		internal virtual LinkLabel lnkTSProfile
		{
			get
			{
				return _lnkTSProfile;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_lnkTSProfile != null)
				{
					_lnkTSProfile.LinkClicked -= lnkTSProfile_LinkClicked;
				}
				_lnkTSProfile = value;
				if (_lnkTSProfile != null)
				{
					_lnkTSProfile.LinkClicked += lnkTSProfile_LinkClicked;
				}
			}
		}

		internal virtual System.Windows.Forms.Label Label55
		{
			get
			{
				return _Label55;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label55 = value;
			}
		}

		internal virtual NumericUpDown NumEndMin
		{
			get
			{
				return _NumEndMin;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_NumEndMin != null)
				{
					// Days, hours and minutes for the end limit all share numEnd_ValueChanged.
					// Editing any one of the three re-runs the same handler, so the handler has to
					// read all three.
					_NumEndMin.ValueChanged -= numEnd_ValueChanged;
				}
				_NumEndMin = value;
				if (_NumEndMin != null)
				{
					_NumEndMin.ValueChanged += numEnd_ValueChanged;
				}
			}
		}

		internal virtual System.Windows.Forms.Label Label54
		{
			get
			{
				return _Label54;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label54 = value;
			}
		}

		internal virtual NumericUpDown numEndHours
		{
			get
			{
				return _numEndHours;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_numEndHours != null)
				{
					_numEndHours.ValueChanged -= numEnd_ValueChanged;
				}
				_numEndHours = value;
				if (_numEndHours != null)
				{
					// NumericUpDown raises ValueChanged for changes made in code as well as by the
					// user. For example, setting the end boxes from 0/0/0 to 1/2/30 one at a time
					// runs the handler three times. The first two runs see mixed values such as
					// 1/0/0 and 1/2/0.
					_numEndHours.ValueChanged += numEnd_ValueChanged;
				}
			}
		}

		internal virtual System.Windows.Forms.Label Label53
		{
			get
			{
				return _Label53;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label53 = value;
			}
		}

		internal virtual NumericUpDown numEndDays
		{
			get
			{
				return _numEndDays;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_numEndDays != null)
				{
					_numEndDays.ValueChanged -= numEnd_ValueChanged;
				}
				_numEndDays = value;
				if (_numEndDays != null)
				{
					_numEndDays.ValueChanged += numEnd_ValueChanged;
				}
			}
		}

		/// <summary>
		/// chkEndNever has its own handler, separate from numEnd_ValueChanged, which the three end
		/// boxes share.
		/// </summary>
		internal virtual System.Windows.Forms.CheckBox chkEndNever
		{
			get
			{
				return _chkEndNever;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_chkEndNever != null)
				{
					_chkEndNever.CheckedChanged -= chkEndNever_CheckedChanged;
				}
				_chkEndNever = value;
				if (_chkEndNever != null)
				{
					_chkEndNever.CheckedChanged += chkEndNever_CheckedChanged;
				}
			}
		}

		/// <summary>
		/// The idle limit follows the same layout as the end limit: one handler for this checkbox,
		/// and one shared handler for its three boxes.
		/// </summary>
		internal virtual System.Windows.Forms.CheckBox chkIdleNever
		{
			get
			{
				return _chkIdleNever;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_chkIdleNever != null)
				{
					_chkIdleNever.CheckedChanged -= chkIdleNever_CheckedChanged;
				}
				_chkIdleNever = value;
				if (_chkIdleNever != null)
				{
					_chkIdleNever.CheckedChanged += chkIdleNever_CheckedChanged;
				}
			}
		}

		internal virtual NumericUpDown numIdleMin
		{
			get
			{
				return _numIdleMin;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_numIdleMin != null)
				{
					// Days, hours and minutes for the idle limit all share numIdle_ValueChanged. A
					// change to any one of the three boxes re-runs the same handler.
					_numIdleMin.ValueChanged -= numIdle_ValueChanged;
				}
				_numIdleMin = value;
				if (_numIdleMin != null)
				{
					_numIdleMin.ValueChanged += numIdle_ValueChanged;
				}
			}
		}

		internal virtual NumericUpDown numIdleHours
		{
			get
			{
				return _numIdleHours;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_numIdleHours != null)
				{
					_numIdleHours.ValueChanged -= numIdle_ValueChanged;
				}
				_numIdleHours = value;
				if (_numIdleHours != null)
				{
					// As with the end boxes, filling the idle boxes from code runs
					// numIdle_ValueChanged once for each box whose value actually changes.
					_numIdleHours.ValueChanged += numIdle_ValueChanged;
				}
			}
		}

		internal virtual NumericUpDown numIdleDays
		{
			get
			{
				return _numIdleDays;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_numIdleDays != null)
				{
					_numIdleDays.ValueChanged -= numIdle_ValueChanged;
				}
				_numIdleDays = value;
				if (_numIdleDays != null)
				{
					_numIdleDays.ValueChanged += numIdle_ValueChanged;
				}
			}
		}

		internal virtual System.Windows.Forms.Label Label59
		{
			get
			{
				return _Label59;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label59 = value;
			}
		}

		internal virtual System.Windows.Forms.Label Label60
		{
			get
			{
				return _Label60;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label60 = value;
			}
		}

		internal virtual System.Windows.Forms.Label Label61
		{
			get
			{
				return _Label61;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label61 = value;
			}
		}

		/// <summary>
		/// chkActiveNever has its own handler, apart from numActive_ValueChanged, which the three
		/// active boxes use.
		/// </summary>
		internal virtual System.Windows.Forms.CheckBox chkActiveNever
		{
			get
			{
				return _chkActiveNever;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_chkActiveNever != null)
				{
					_chkActiveNever.CheckedChanged -= chkActiveNever_CheckedChanged;
				}
				_chkActiveNever = value;
				if (_chkActiveNever != null)
				{
					_chkActiveNever.CheckedChanged += chkActiveNever_CheckedChanged;
				}
			}
		}

		internal virtual NumericUpDown numActiveMin
		{
			get
			{
				return _numActiveMin;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_numActiveMin != null)
				{
					// Days, hours and minutes for the active limit all share
					// numActive_ValueChanged. The three values are handled as one setting.
					_numActiveMin.ValueChanged -= numActive_ValueChanged;
				}
				_numActiveMin = value;
				if (_numActiveMin != null)
				{
					_numActiveMin.ValueChanged += numActive_ValueChanged;
				}
			}
		}

		internal virtual NumericUpDown numActiveHours
		{
			get
			{
				return _numActiveHours;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_numActiveHours != null)
				{
					_numActiveHours.ValueChanged -= numActive_ValueChanged;
				}
				_numActiveHours = value;
				if (_numActiveHours != null)
				{
					_numActiveHours.ValueChanged += numActive_ValueChanged;
				}
			}
		}

		internal virtual NumericUpDown numActiveDays
		{
			get
			{
				return _numActiveDays;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_numActiveDays != null)
				{
					_numActiveDays.ValueChanged -= numActive_ValueChanged;
				}
				_numActiveDays = value;
				if (_numActiveDays != null)
				{
					_numActiveDays.ValueChanged += numActive_ValueChanged;
				}
			}
		}

		internal virtual System.Windows.Forms.Label Label56
		{
			get
			{
				return _Label56;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label56 = value;
			}
		}

		internal virtual System.Windows.Forms.Label Label57
		{
			get
			{
				return _Label57;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label57 = value;
			}
		}

		internal virtual System.Windows.Forms.Label Label58
		{
			get
			{
				return _Label58;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label58 = value;
			}
		}

		/// <summary>
		/// dnManager and dnOther only hold references. Nothing in their setters hooks events.
		/// </summary>
		internal virtual DistinguishedName dnManager
		{
			get
			{
				return _dnManager;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_dnManager = value;
			}
		}

		internal virtual GroupBox grpDNEditor
		{
			get
			{
				return _grpDNEditor;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_grpDNEditor = value;
			}
		}

		internal virtual DistinguishedName dnOther
		{
			get
			{
				return _dnOther;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_dnOther = value;
			}
		}

		internal virtual GroupBox grpMVDN
		{
			get
			{
				return _grpMVDN;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_grpMVDN = value;
			}
		}

		/// <summary>
		/// This setter stores the reference only and wires no handler.
		/// </summary>
		internal virtual MultiValuedDN MultiValuedDN1
		{
			get
			{
				return _MultiValuedDN1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_MultiValuedDN1 = value;
			}
		}

		internal virtual System.Windows.Forms.Label Label62
		{
			get
			{
				return _Label62;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label62 = value;
			}
		}

		/// <summary>
		/// Reads and writes pass straight through to chksAMAccountNameConflictResolution, so the
		/// value seen here is what the checkbox currently shows, including any change the user
		/// made.
		/// </summary>
		public bool UserNameConflictResolution
		{
			get
			{
				// This property reads and writes the checkbox directly and keeps no backing field.
				// It throws if used before InitializeComponent has created the checkbox.
				return chksAMAccountNameConflictResolution.Checked;
			}
			set
			{
				// Setting Checked to a value different from the current state raises the
				// checkbox's CheckedChanged event, as a click would. Setting the same value raises
				// nothing.
				chksAMAccountNameConflictResolution.Checked = value;
			}
		}

		/// <summary>
		/// Unlike the designer control setters, this setter takes no lock and touches no control. A
		/// later assignment simply replaces the earlier value.
		/// </summary>
		public string DNSDomainName
		{
			get
			{
				// This property only stores the value. Nothing here checks it, so null or empty
				// passes through as given.
				return _dnsDomainName;
			}
			set
			{
				_dnsDomainName = value;
			}
		}
	}
}
