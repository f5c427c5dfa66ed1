using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;

namespace PasswordControl
{
    public partial class frmBulkModify : Form
    {
        /// <summary>
        /// This is a plain wrapper: the setter only stores the reference and attaches no handler.
        /// Replacing TabC therefore needs no rewiring, and the same holds for every one-line
        /// property in this file.
        /// </summary>
        virtual internal TabControl TabC { get { return _TabC; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _TabC = value; } }
        virtual internal TabPage tabLogonHours { get { return _tabLogonHours; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _tabLogonHours = value; } }
        /// <summary>
        /// Whichever CheckBox is stored through this property is the one that raises
        /// chkLogonHoursEnabled_CheckedChanged. The form keeps exactly one subscription, always on
        /// the current control. Every event-carrying wrapper below repeats this same unhook, store,
        /// hook shape.
        /// </summary>
        virtual internal CheckBox chkLogonHoursEnabled
        {
            get
            {
                return _chkLogonHoursEnabled;
            }

            // Synchronized on an instance member locks on the form object itself. So the unhook,
            // store and hook steps of one setter never interleave with any other Synchronized
            // setter of this form. The getter takes no lock, so a read racing a set may see either
            // the old or the new control.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Detach from the outgoing control before the field is overwritten. Without this,
                // a control dropped from this property would keep invoking the form's handler
                // after being replaced. The null test covers the first assignment, when the field
                // still holds null.
                if (_chkLogonHoursEnabled != null)
                {
                    _chkLogonHoursEnabled.CheckedChanged -= chkLogonHoursEnabled_CheckedChanged;
                }

                // Assigning null is allowed. The old control is detached and nothing new is
                // attached, leaving the property empty.
                _chkLogonHoursEnabled = value;
                // If the same control is assigned again, it is detached and then re-attached. The
                // handler therefore stays subscribed once and is never doubled.
                if (_chkLogonHoursEnabled != null)
                {
                    _chkLogonHoursEnabled.CheckedChanged += chkLogonHoursEnabled_CheckedChanged;
                }
            }
        }
        virtual internal TabPage tabAccount { get { return _tabAccount; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _tabAccount = value; } }
        virtual internal CheckBox chkEnableUserMustChangePassword
        {
            get
            {
                return _chkEnableUserMustChangePassword;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_chkEnableUserMustChangePassword != null)
                {
                    _chkEnableUserMustChangePassword.CheckedChanged -= chkEnableUserMustChangePassword_CheckedChanged;
                }

                _chkEnableUserMustChangePassword = value;
                if (_chkEnableUserMustChangePassword != null)
                {
                    _chkEnableUserMustChangePassword.CheckedChanged += chkEnableUserMustChangePassword_CheckedChanged;
                }
            }
        }
        /// <summary>
        /// Unlike most value boxes on this tab, chkUserMustChangePassword carries its own handler.
        /// So do chkUserCannotChangePassword and chkPasswordNeverExpires, so toggling any of them
        /// runs form code in addition to their Enable companions.
        /// </summary>
        virtual internal CheckBox chkUserMustChangePassword
        {
            get
            {
                return _chkUserMustChangePassword;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_chkUserMustChangePassword != null)
                {
                    _chkUserMustChangePassword.CheckedChanged -= chkUserMustChangePassword_CheckedChanged;
                }

                _chkUserMustChangePassword = value;
                if (_chkUserMustChangePassword != null)
                {
                    _chkUserMustChangePassword.CheckedChanged += chkUserMustChangePassword_CheckedChanged;
                }
            }
        }
        virtual internal GroupBox GroupBox1 { get { return _GroupBox1; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _GroupBox1 = value; } }
        virtual internal CheckBox chkUserCannotChangePassword
        {
            get
            {
                return _chkUserCannotChangePassword;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_chkUserCannotChangePassword != null)
                {
                    _chkUserCannotChangePassword.CheckedChanged -= chkUserCannotChangePassword_CheckedChanged;
                }

                _chkUserCannotChangePassword = value;
                if (_chkUserCannotChangePassword != null)
                {
                    _chkUserCannotChangePassword.CheckedChanged += chkUserCannotChangePassword_CheckedChanged;
                }
            }
        }
        virtual internal CheckBox chkEnableUserCannotChangePassword
        {
            get
            {
                return _chkEnableUserCannotChangePassword;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_chkEnableUserCannotChangePassword != null)
                {
                    _chkEnableUserCannotChangePassword.CheckedChanged -= chkEnableUserCannotChangePassword_CheckedChanged;
                }

                _chkEnableUserCannotChangePassword = value;
                if (_chkEnableUserCannotChangePassword != null)
                {
                    _chkEnableUserCannotChangePassword.CheckedChanged += chkEnableUserCannotChangePassword_CheckedChanged;
                }
            }
        }
        /// <summary>
        /// chkAccountIsTrusted has no handler in this form, so toggling it runs no form code; only
        /// its companion chkEnableAccountIsTrusted does. The same holds for chkSmartCardIsRequired,
        /// chkAccountIsDisabled, chkReversibleEncryption, chkDoNotRequireKerberos, chkUseDES and
        /// chkAccountIsSensitive.
        /// </summary>
        virtual internal CheckBox chkAccountIsTrusted { get { return _chkAccountIsTrusted; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _chkAccountIsTrusted = value; } }
        virtual internal CheckBox chkEnableAccountIsTrusted
        {
            get
            {
                return _chkEnableAccountIsTrusted;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_chkEnableAccountIsTrusted != null)
                {
                    _chkEnableAccountIsTrusted.CheckedChanged -= chkEnableAccountIsTrusted_CheckedChanged;
                }

                _chkEnableAccountIsTrusted = value;
                if (_chkEnableAccountIsTrusted != null)
                {
                    _chkEnableAccountIsTrusted.CheckedChanged += chkEnableAccountIsTrusted_CheckedChanged;
                }
            }
        }
        virtual internal CheckBox chkSmartCardIsRequired { get { return _chkSmartCardIsRequired; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _chkSmartCardIsRequired = value; } }
        virtual internal CheckBox chkEnableSmartCardIsRequired
        {
            get
            {
                return _chkEnableSmartCardIsRequired;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_chkEnableSmartCardIsRequired != null)
                {
                    _chkEnableSmartCardIsRequired.CheckedChanged -= chkEnableSmartCardIsRequired_CheckedChanged;
                }

                _chkEnableSmartCardIsRequired = value;
                if (_chkEnableSmartCardIsRequired != null)
                {
                    _chkEnableSmartCardIsRequired.CheckedChanged += chkEnableSmartCardIsRequired_CheckedChanged;
                }
            }
        }
        virtual internal CheckBox chkAccountIsDisabled { get { return _chkAccountIsDisabled; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _chkAccountIsDisabled = value; } }
        virtual internal CheckBox chkEnableAccountIsDisabled
        {
            get
            {
                return _chkEnableAccountIsDisabled;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_chkEnableAccountIsDisabled != null)
                {
                    _chkEnableAccountIsDisabled.CheckedChanged -= chkEnableAccountIsDisabled_CheckedChanged;
                }

                _chkEnableAccountIsDisabled = value;
                if (_chkEnableAccountIsDisabled != null)
                {
                    _chkEnableAccountIsDisabled.CheckedChanged += chkEnableAccountIsDisabled_CheckedChanged;
                }
            }
        }
        virtual internal CheckBox chkReversibleEncryption { get { return _chkReversibleEncryption; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _chkReversibleEncryption = value; } }
        virtual internal CheckBox chkEnableReversibleEncryption
        {
            get
            {
                return _chkEnableReversibleEncryption;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_chkEnableReversibleEncryption != null)
                {
                    _chkEnableReversibleEncryption.CheckedChanged -= chkEnableReversibleEncryption_CheckedChanged;
                }

                _chkEnableReversibleEncryption = value;
                if (_chkEnableReversibleEncryption != null)
                {
                    _chkEnableReversibleEncryption.CheckedChanged += chkEnableReversibleEncryption_CheckedChanged;
                }
            }
        }
        virtual internal CheckBox chkPasswordNeverExpires
        {
            get
            {
                return _chkPasswordNeverExpires;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_chkPasswordNeverExpires != null)
                {
                    _chkPasswordNeverExpires.CheckedChanged -= chkPasswordNeverExpires_CheckedChanged;
                }

                _chkPasswordNeverExpires = value;
                if (_chkPasswordNeverExpires != null)
                {
                    _chkPasswordNeverExpires.CheckedChanged += chkPasswordNeverExpires_CheckedChanged;
                }
            }
        }
        virtual internal CheckBox chkEnablePasswordNeverExpires
        {
            get
            {
                return _chkEnablePasswordNeverExpires;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_chkEnablePasswordNeverExpires != null)
                {
                    _chkEnablePasswordNeverExpires.CheckedChanged -= chkEnablePasswordNeverExpires_CheckedChanged;
                }

                _chkEnablePasswordNeverExpires = value;
                if (_chkEnablePasswordNeverExpires != null)
                {
                    _chkEnablePasswordNeverExpires.CheckedChanged += chkEnablePasswordNeverExpires_CheckedChanged;
                }
            }
        }
        virtual internal CheckBox chkEnableDoNotRequireKerberos
        {
            get
            {
                return _chkEnableDoNotRequireKerberos;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_chkEnableDoNotRequireKerberos != null)
                {
                    _chkEnableDoNotRequireKerberos.CheckedChanged -= chkEnableDoNotRequireKerberos_CheckedChanged;
                }

                _chkEnableDoNotRequireKerberos = value;
                if (_chkEnableDoNotRequireKerberos != null)
                {
                    _chkEnableDoNotRequireKerberos.CheckedChanged += chkEnableDoNotRequireKerberos_CheckedChanged;
                }
            }
        }
        virtual internal CheckBox chkDoNotRequireKerberos { get { return _chkDoNotRequireKerberos; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _chkDoNotRequireKerberos = value; } }
        virtual internal CheckBox chkEnableUseDES
        {
            get
            {
                return _chkEnableUseDES;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_chkEnableUseDES != null)
                {
                    _chkEnableUseDES.CheckedChanged -= chkEnableUseDES_CheckedChanged;
                }

                _chkEnableUseDES = value;
                if (_chkEnableUseDES != null)
                {
                    _chkEnableUseDES.CheckedChanged += chkEnableUseDES_CheckedChanged;
                }
            }
        }
        virtual internal CheckBox chkUseDES { get { return _chkUseDES; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _chkUseDES = value; } }
        /// <summary>
        /// chkAccountIsSensitive is a value box without a handler. Its paired Enable box, declared
        /// next, is the one wired to the form.
        /// </summary>
        virtual internal CheckBox chkAccountIsSensitive { get { return _chkAccountIsSensitive; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _chkAccountIsSensitive = value; } }
        virtual internal CheckBox chkEnableAccountIsSensitive
        {
            get
            {
                return _chkEnableAccountIsSensitive;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_chkEnableAccountIsSensitive != null)
                {
                    _chkEnableAccountIsSensitive.CheckedChanged -= chkEnableAccountIsSensitive_CheckedChanged;
                }

                _chkEnableAccountIsSensitive = value;
                if (_chkEnableAccountIsSensitive != null)
                {
                    _chkEnableAccountIsSensitive.CheckedChanged += chkEnableAccountIsSensitive_CheckedChanged;
                }
            }
        }
        /// <summary>
        /// This member is public, not internal, so code outside this assembly can read or replace
        /// LogonHours1. Replacing it attaches no events, because this setter wires nothing.
        /// </summary>
        public AlleZa.LogonHours LogonHours1 { get { return _LogonHours1; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _LogonHours1 = value; } }
        /// <summary>
        /// Click is wired only through this setter, so a button swapped in here takes over
        /// bttnLogonHours_Click and the previous one stops raising it.
        /// </summary>
        virtual internal Button bttnLogonHours
        {
            get
            {
                return _bttnLogonHours;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_bttnLogonHours != null)
                {
                    _bttnLogonHours.Click -= bttnLogonHours_Click;
                }

                _bttnLogonHours = value;
                if (_bttnLogonHours != null)
                {
                    _bttnLogonHours.Click += bttnLogonHours_Click;
                }
            }
        }
        virtual internal Panel Panel1 { get { return _Panel1; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _Panel1 = value; } }
        virtual internal GroupBox grpAccountExpires { get { return _grpAccountExpires; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _grpAccountExpires = value; } }
        virtual internal DateTimePicker dtmAccountExpires { get { return _dtmAccountExpires; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _dtmAccountExpires = value; } }
        /// <summary>
        /// Only optExpireEndOf is wired; optNeverExpire has no handler here. When the two share a
        /// container with AutoCheck on, checking optNeverExpire clears optExpireEndOf and raises
        /// its CheckedChanged. The one handler thus sees the choice move in either direction.
        /// </summary>
        virtual internal RadioButton optExpireEndOf
        {
            get
            {
                return _optExpireEndOf;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_optExpireEndOf != null)
                {
                    _optExpireEndOf.CheckedChanged -= optExpireEndOf_CheckedChanged;
                }

                _optExpireEndOf = value;
                if (_optExpireEndOf != null)
                {
                    _optExpireEndOf.CheckedChanged += optExpireEndOf_CheckedChanged;
                }
            }
        }
        virtual internal RadioButton optNeverExpire { get { return _optNeverExpire; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _optNeverExpire = value; } }
        /// <summary>
        /// chkEnableAccountExpires is the only control of the expiry group with a CheckedChanged
        /// handler besides optExpireEndOf. dtmAccountExpires itself raises nothing into the form.
        /// </summary>
        virtual internal CheckBox chkEnableAccountExpires
        {
            get
            {
                return _chkEnableAccountExpires;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_chkEnableAccountExpires != null)
                {
                    _chkEnableAccountExpires.CheckedChanged -= chkEnableAccountExpires_CheckedChanged;
                }

                _chkEnableAccountExpires = value;
                if (_chkEnableAccountExpires != null)
                {
                    _chkEnableAccountExpires.CheckedChanged += chkEnableAccountExpires_CheckedChanged;
                }
            }
        }
        /// <summary>
        /// A Button assigned straight to _bttnOK bypasses this setter and never gets bttnOK_Click.
        /// Assignments must go through the property for the click to reach the form.
        /// </summary>
        virtual internal Button bttnOK
        {
            get
            {
                return _bttnOK;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_bttnOK != null)
                {
                    _bttnOK.Click -= bttnOK_Click;
                }

                _bttnOK = value;
                if (_bttnOK != null)
                {
                    _bttnOK.Click += bttnOK_Click;
                }
            }
        }
        /// <summary>
        /// Same rule as bttnOK: bttnCancel_Click is attached only when the button is stored through
        /// this property.
        /// </summary>
        virtual internal Button bttnCancel
        {
            get
            {
                return _bttnCancel;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_bttnCancel != null)
                {
                    _bttnCancel.Click -= bttnCancel_Click;
                }

                _bttnCancel = value;
                if (_bttnCancel != null)
                {
                    _bttnCancel.Click += bttnCancel_Click;
                }
            }
        }
        /// <summary>
        /// LinkClicked is raised for clicks on the link area of the label. The wiring follows the
        /// same detach-then-attach rule, so a replaced label stops calling
        /// lnkUPN_sAMAccountName_LinkClicked.
        /// </summary>
        virtual internal LinkLabel lnkUPN_sAMAccountName
        {
            get
            {
                return _lnkUPN_sAMAccountName;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_lnkUPN_sAMAccountName != null)
                {
                    _lnkUPN_sAMAccountName.LinkClicked -= lnkUPN_sAMAccountName_LinkClicked;
                }

                _lnkUPN_sAMAccountName = value;
                if (_lnkUPN_sAMAccountName != null)
                {
                    _lnkUPN_sAMAccountName.LinkClicked += lnkUPN_sAMAccountName_LinkClicked;
                }
            }
        }
        virtual internal LinkLabel lnksAMAccountName
        {
            get
            {
                return _lnksAMAccountName;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_lnksAMAccountName != null)
                {
                    _lnksAMAccountName.LinkClicked -= lnksAMAccountName_LinkClicked;
                }

                _lnksAMAccountName = value;
                if (_lnksAMAccountName != null)
                {
                    _lnksAMAccountName.LinkClicked += lnksAMAccountName_LinkClicked;
                }
            }
        }
        virtual internal CheckBox chkUPNConflictResolution { get { return _chkUPNConflictResolution; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _chkUPNConflictResolution = value; } }
        virtual internal TabPage tabGeneral { get { return _tabGeneral; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _tabGeneral = value; } }
        virtual internal Label Label3 { get { return _Label3; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _Label3 = value; } }
        virtual internal Label Label2 { get { return _Label2; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _Label2 = value; } }
        virtual internal Label Label1 { get { return _Label1; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _Label1 = value; } }
        /// <summary>
        /// The four name-format link labels from here on each wire one LinkClicked handler by this
        /// same pattern. Assigning one through its property moves that handler to the new label.
        /// </summary>
        virtual internal LinkLabel lnkCN_FirstNameLastName
        {
            get
            {
                return _lnkCN_FirstNameLastName;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_lnkCN_FirstNameLastName != null)
                {
                    _lnkCN_FirstNameLastName.LinkClicked -= lnkCN_FirstNameLastName_LinkClicked;
                }

                _lnkCN_FirstNameLastName = value;
                if (_lnkCN_FirstNameLastName != null)
                {
                    _lnkCN_FirstNameLastName.LinkClicked += lnkCN_FirstNameLastName_LinkClicked;
                }
            }
        }
        virtual internal LinkLabel lnkCN_LastNameFirstName
        {
            get
            {
                return _lnkCN_LastNameFirstName;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_lnkCN_LastNameFirstName != null)
                {
                    _lnkCN_LastNameFirstName.LinkClicked -= lnkCN_LastNameFirstName_LinkClicked;
                }

                _lnkCN_LastNameFirstName = value;
                if (_lnkCN_LastNameFirstName != null)
                {
                    _lnkCN_LastNameFirstName.LinkClicked += lnkCN_LastNameFirstName_LinkClicked;
                }
            }
        }
        virtual internal LinkLabel lnkDisplayName_FirstNameLastName
        {
            get
            {
                return _lnkDisplayName_FirstNameLastName;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_lnkDisplayName_FirstNameLastName != null)
                {
                    _lnkDisplayName_FirstNameLastName.LinkClicked -= lnkDisplayName_FirstNameLastName_LinkClicked;
                }

                _lnkDisplayName_FirstNameLastName = value;
                if (_lnkDisplayName_FirstNameLastName != null)
                {
                    _lnkDisplayName_FirstNameLastName.LinkClicked += lnkDisplayName_FirstNameLastName_LinkClicked;
                }
            }
        }
        virtual internal LinkLabel lnkDisplayName_LastNameFirstName
        {
            get
            {
                return _lnkDisplayName_LastNameFirstName;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_lnkDisplayName_LastNameFirstName != null)
                {
                    _lnkDisplayName_LastNameFirstName.LinkClicked -= lnkDisplayName_LastNameFirstName_LinkClicked;
                }

                _lnkDisplayName_LastNameFirstName = value;
                if (_lnkDisplayName_LastNameFirstName != null)
                {
                    _lnkDisplayName_LastNameFirstName.LinkClicked += lnkDisplayName_LastNameFirstName_LinkClicked;
                }
            }
        }
        virtual internal PictureBox PictureBox1 { get { return _PictureBox1; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _PictureBox1 = value; } }
        virtual internal Label Label4 { get { return _Label4; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _Label4 = value; } }
        virtual internal TabPage tabAddress { get { return _tabAddress; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _tabAddress = value; } }
        virtual internal TabPage tabProfile { get { return _tabProfile; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _tabProfile = value; } }
        virtual internal TabPage tabTelephones { get { return _tabTelephones; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _tabTelephones = value; } }
        virtual internal TabPage tabOrganization { get { return _tabOrganization; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _tabOrganization = value; } }
        virtual internal TabPage tabMemberOf { get { return _tabMemberOf; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _tabMemberOf = value; } }
        /// <summary>
        /// This box is wired to CheckStateChanged rather than CheckedChanged. Checked is true for
        /// both Checked and Indeterminate, so moving between those two raises CheckStateChanged but
        /// not CheckedChanged.
        /// </summary>
        virtual internal CheckBox chkEnableCountry
        {
            get
            {
                return _chkEnableCountry;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_chkEnableCountry != null)
                {
                    // Both handlers are removed as a pair. If either stayed, the outgoing box
                    // would keep calling into the form after being replaced.
                    _chkEnableCountry.CheckStateChanged -= chkEnableCountry_CheckStateChanged;
                    _chkEnableCountry.CheckStateChanged -= EnableCountryCombo_CheckStateChanged;
                }

                _chkEnableCountry = value;
                if (_chkEnableCountry != null)
                {
                    // Handlers on one event run in subscription order.
                    // chkEnableCountry_CheckStateChanged therefore runs before
                    // EnableCountryCombo_CheckStateChanged on every state change, and swapping
                    // these two lines swaps that order.
                    _chkEnableCountry.CheckStateChanged += chkEnableCountry_CheckStateChanged;
                    _chkEnableCountry.CheckStateChanged += EnableCountryCombo_CheckStateChanged;
                }
            }
        }
        /// <summary>
        /// cboCountry has no handler here, so changing its selection runs no form code; only
        /// chkEnableCountry's state changes do.
        /// </summary>
        virtual internal ComboBox cboCountry { get { return _cboCountry; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _cboCountry = value; } }
        virtual internal GroupBox GroupBox2 { get { return _GroupBox2; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _GroupBox2 = value; } }
        virtual internal GroupBox GroupBox3 { get { return _GroupBox3; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _GroupBox3 = value; } }
        virtual internal TextBox txtHomeFolder { get { return _txtHomeFolder; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _txtHomeFolder = value; } }
        /// <summary>
        /// The handler attached here is EnableHomeFolder_CheckedChanged, whose name does not follow
        /// this control's name. Renaming either the control or the handler must keep these lines in
        /// step.
        /// </summary>
        virtual internal CheckBox chkEnableHomeDrive
        {
            get
            {
                return _chkEnableHomeDrive;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_chkEnableHomeDrive != null)
                {
                    _chkEnableHomeDrive.CheckedChanged -= EnableHomeFolder_CheckedChanged;
                }

                _chkEnableHomeDrive = value;
                if (_chkEnableHomeDrive != null)
                {
                    _chkEnableHomeDrive.CheckedChanged += EnableHomeFolder_CheckedChanged;
                }
            }
        }
        /// <summary>
        /// cboHomeDrive and txtHomeFolder carry no handlers in this form. Only chkEnableHomeDrive
        /// raises code for the home folder group.
        /// </summary>
        virtual internal ComboBox cboHomeDrive { get { return _cboHomeDrive; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _cboHomeDrive = value; } }
        virtual internal GroupBox GroupBox4 { get { return _GroupBox4; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _GroupBox4 = value; } }
        virtual internal GroupBox pnlManager { get { return _pnlManager; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _pnlManager = value; } }
        virtual internal Label Label5 { get { return _Label5; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _Label5 = value; } }
        virtual internal GroupBox grpAction { get { return _grpAction; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _grpAction = value; } }
    }

}
