using Microsoft.VisualBasic;
using System.ComponentModel;
				   
namespace PasswordControl
{
    public partial class frmBulkModify : System.Windows.Forms.Form
    {
        /// <summary>
        /// Each setter that wires an event first unhooks the handler from the control being
        /// replaced, then hooks the new one. Reassigning a control therefore neither doubles the
        /// handler nor leaves it on a discarded control. MethodImplOptions.Synchronized locks the
        /// form instance for the setter only; the getters take no lock.
        /// </summary>
        internal virtual System.Windows.Forms.RadioButton optNone
        {
            get
            {
                return _optNone;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_optNone != null)
                {
                    // optNone, optRemove, optAppend and optReplace all feed
                    // MemberOfActions_CheckedChanged. When radio buttons share a container, one
                    // switch raises CheckedChanged on the button turning off and on the one
                    // turning on. The handler then runs twice per click, and the sender may be the
                    // button that was just unchecked.
                    _optNone.CheckedChanged -= MemberOfActions_CheckedChanged;
                }

                _optNone = value;
                if (_optNone != null)
                {
                    _optNone.CheckedChanged += MemberOfActions_CheckedChanged;
                }
            }
        }

        internal virtual System.Windows.Forms.RadioButton optRemove
        {
            get
            {
                return _optRemove;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_optRemove != null)
                {
                    _optRemove.CheckedChanged -= MemberOfActions_CheckedChanged;
                }

                _optRemove = value;
                if (_optRemove != null)
                {
                    _optRemove.CheckedChanged += MemberOfActions_CheckedChanged;
                }
            }
        }

        internal virtual System.Windows.Forms.RadioButton optAppend
        {
            get
            {
                return _optAppend;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_optAppend != null)
                {
                    _optAppend.CheckedChanged -= MemberOfActions_CheckedChanged;
                }

                _optAppend = value;
                if (_optAppend != null)
                {
                    _optAppend.CheckedChanged += MemberOfActions_CheckedChanged;
                }
            }
        }

        internal virtual System.Windows.Forms.RadioButton optReplace
        {
            get
            {
                return _optReplace;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_optReplace != null)
                {
                    _optReplace.CheckedChanged -= MemberOfActions_CheckedChanged;
                }

                _optReplace = value;
                if (_optReplace != null)
                {
                    _optReplace.CheckedChanged += MemberOfActions_CheckedChanged;
                }
            }
        }

        internal virtual System.Windows.Forms.Button bttnRemoveGroup
        {
            get
            {
                return _bttnRemoveGroup;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_bttnRemoveGroup != null)
                {
                    // The remove and add buttons each have their own Click handler, so one button
                    // never triggers the other's action.
                    _bttnRemoveGroup.Click -= bttnRemoveGroup_Click;
                }

                _bttnRemoveGroup = value;
                if (_bttnRemoveGroup != null)
                {
                    _bttnRemoveGroup.Click += bttnRemoveGroup_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.Button bttnAddGroup
        {
            get
            {
                return _bttnAddGroup;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_bttnAddGroup != null)
                {
                    _bttnAddGroup.Click -= bttnAddGroup_Click;
                }

                _bttnAddGroup = value;
                if (_bttnAddGroup != null)
                {
                    _bttnAddGroup.Click += bttnAddGroup_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.Label lblmoRemove
        {
            get
            {
                return _lblmoRemove;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Setters without events only store the reference; nothing is detached from or
                // attached to the control.
                _lblmoRemove = value;
            }
        }

        internal virtual System.Windows.Forms.Label lblmoNone
        {
            get
            {
                return _lblmoNone;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblmoNone = value;
            }
        }

        internal virtual System.Windows.Forms.Label lblmoAppend
        {
            get
            {
                return _lblmoAppend;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblmoAppend = value;
            }
        }

        internal virtual System.Windows.Forms.Label lblmoReplace
        {
            get
            {
                return _lblmoReplace;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblmoReplace = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label6
        {
            get
            {
                return _Label6;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label6 = value;
            }
        }

        internal virtual System.Windows.Forms.ComboBox cboPrimaryGroup
        {
            get
            {
                return _cboPrimaryGroup;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _cboPrimaryGroup = value;
            }
        }

        internal virtual System.Windows.Forms.CheckBox chkEnablePrimaryGroup
        {
            get
            {
                return _chkEnablePrimaryGroup;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_chkEnablePrimaryGroup != null)
                {
                    // Only the checkbox raises an event here; cboPrimaryGroup has no handler of
                    // its own in these setters.
                    _chkEnablePrimaryGroup.CheckedChanged -= chkEnablePrimaryGroup_CheckedChanged;
                }

                _chkEnablePrimaryGroup = value;
                if (_chkEnablePrimaryGroup != null)
                {
                    _chkEnablePrimaryGroup.CheckedChanged += chkEnablePrimaryGroup_CheckedChanged;
                }
            }
        }

        internal virtual System.Windows.Forms.Label Label7
        {
            get
            {
                return _Label7;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label7 = value;
            }
        }

        internal virtual System.Windows.Forms.DataGridView gvGroups
        {
            get
            {
                return _gvGroups;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _gvGroups = value;
            }
        }

        internal virtual System.Windows.Forms.DataGridViewTextBoxColumn Group
        {
            get
            {
                return _Group;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Group = value;
            }
        }

        internal virtual System.Windows.Forms.DataGridViewTextBoxColumn Path
        {
            get
            {
                return _Path;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Path = value;
            }
        }

        internal virtual SingleValuedString svsFirstName
        {
            get
            {
                return _svsFirstName;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _svsFirstName = value;
            }
        }

        internal virtual SingleValuedString svsLastName
        {
            get
            {
                return _svsLastName;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _svsLastName = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label10
        {
            get
            {
                return _Label10;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label10 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label9
        {
            get
            {
                return _Label9;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label9 = value;
            }
        }

        internal virtual SingleValuedString svsInitials
        {
            get
            {
                return _svsInitials;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _svsInitials = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label8
        {
            get
            {
                return _Label8;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label8 = value;
            }
        }

        internal virtual SingleValuedString svsDisplayName
        {
            get
            {
                return _svsDisplayName;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _svsDisplayName = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label16
        {
            get
            {
                return _Label16;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label16 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label15
        {
            get
            {
                return _Label15;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label15 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label14
        {
            get
            {
                return _Label14;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label14 = value;
            }
        }

        internal virtual SingleValuedString svsWebPage
        {
            get
            {
                return _svsWebPage;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _svsWebPage = value;
            }
        }

        internal virtual SingleValuedString SingleValuedString7
        {
            get
            {
                return _SingleValuedString7;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _SingleValuedString7 = value;
            }
        }

        internal virtual SingleValuedString SingleValuedString6
        {
            get
            {
                return _SingleValuedString6;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _SingleValuedString6 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label13
        {
            get
            {
                return _Label13;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label13 = value;
            }
        }

        internal virtual SingleValuedString SingleValuedString5
        {
            get
            {
                return _SingleValuedString5;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _SingleValuedString5 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label12
        {
            get
            {
                return _Label12;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label12 = value;
            }
        }

        internal virtual SingleValuedString svsDescription
        {
            get
            {
                return _svsDescription;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _svsDescription = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label11
        {
            get
            {
                return _Label11;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label11 = value;
            }
        }

        internal virtual SingleValuedString svsStreet
        {
            get
            {
                return _svsStreet;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _svsStreet = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label18
        {
            get
            {
                return _Label18;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label18 = value;
            }
        }

        internal virtual SingleValuedString svsPOBox
        {
            get
            {
                return _svsPOBox;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _svsPOBox = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label17
        {
            get
            {
                return _Label17;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label17 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label20
        {
            get
            {
                return _Label20;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label20 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label19
        {
            get
            {
                return _Label19;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label19 = value;
            }
        }

        internal virtual SingleValuedString svsCity
        {
            get
            {
                return _svsCity;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _svsCity = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label21
        {
            get
            {
                return _Label21;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label21 = value;
            }
        }

        internal virtual SingleValuedString svsPostalCode
        {
            get
            {
                return _svsPostalCode;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _svsPostalCode = value;
            }
        }

        internal virtual SingleValuedString svsState
        {
            get
            {
                return _svsState;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _svsState = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label26
        {
            get
            {
                return _Label26;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label26 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label25
        {
            get
            {
                return _Label25;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label25 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label24
        {
            get
            {
                return _Label24;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label24 = value;
            }
        }

        internal virtual SingleValuedString svsPager
        {
            get
            {
                return _svsPager;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _svsPager = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label23
        {
            get
            {
                return _Label23;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label23 = value;
            }
        }

        internal virtual SingleValuedString svsHomePhone
        {
            get
            {
                return _svsHomePhone;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _svsHomePhone = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label22
        {
            get
            {
                return _Label22;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label22 = value;
            }
        }

        internal virtual SingleValuedString svsMobile
        {
            get
            {
                return _svsMobile;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _svsMobile = value;
            }
        }

        internal virtual SingleValuedString SingleValuedString4
        {
            get
            {
                return _SingleValuedString4;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _SingleValuedString4 = value;
            }
        }

        internal virtual SingleValuedString SingleValuedString9
        {
            get
            {
                return _SingleValuedString9;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _SingleValuedString9 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label27
        {
            get
            {
                return _Label27;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label27 = value;
            }
        }

        internal virtual SingleValuedString svsNotes
        {
            get
            {
                return _svsNotes;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _svsNotes = value;
            }
        }

        internal virtual SingleValuedString svsLogonScript
        {
            get
            {
                return _svsLogonScript;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _svsLogonScript = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label29
        {
            get
            {
                return _Label29;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label29 = value;
            }
        }

        internal virtual SingleValuedString svsProfile
        {
            get
            {
                return _svsProfile;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _svsProfile = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label28
        {
            get
            {
                return _Label28;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label28 = value;
            }
        }

        internal virtual System.Windows.Forms.TextBox txtLocalPath
        {
            get
            {
                return _txtLocalPath;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txtLocalPath = value;
            }
        }

        internal virtual System.Windows.Forms.CheckBox chkEnableLocalPath
        {
            get
            {
                return _chkEnableLocalPath;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_chkEnableLocalPath != null)
                {
                    // The local path checkbox is wired to EnableHomeFolder_CheckedChanged.
                    _chkEnableLocalPath.CheckedChanged -= EnableHomeFolder_CheckedChanged;
                }

                _chkEnableLocalPath = value;
                if (_chkEnableLocalPath != null)
                {
                    _chkEnableLocalPath.CheckedChanged += EnableHomeFolder_CheckedChanged;
                }
            }
        }

        internal virtual SingleValuedString svsCompany
        {
            get
            {
                return _svsCompany;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _svsCompany = value;
            }
        }

        internal virtual SingleValuedString svsDepartment
        {
            get
            {
                return _svsDepartment;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _svsDepartment = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label32
        {
            get
            {
                return _Label32;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label32 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label31
        {
            get
            {
                return _Label31;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label31 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label30
        {
            get
            {
                return _Label30;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label30 = value;
            }
        }

        internal virtual SingleValuedString svsTitle
        {
            get
            {
                return _svsTitle;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _svsTitle = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label33
        {
            get
            {
                return _Label33;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label33 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label34
        {
            get
            {
                return _Label34;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label34 = value;
            }
        }

        internal virtual SingleValuedString svsCN
        {
            get
            {
                return _svsCN;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _svsCN = value;
            }
        }

        internal virtual System.Windows.Forms.CheckBox chkCN_ConflictResolution
        {
            get
            {
                return _chkCN_ConflictResolution;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _chkCN_ConflictResolution = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label35
        {
            get
            {
                return _Label35;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label35 = value;
            }
        }

        internal virtual SingleValuedString svsUPN
        {
            get
            {
                return _svsUPN;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _svsUPN = value;
            }
        }

        internal virtual SingleValuedString svsUserName
        {
            get
            {
                return _svsUserName;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _svsUserName = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label36
        {
            get
            {
                return _Label36;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label36 = value;
            }
        }

        internal virtual System.Windows.Forms.CheckBox chksAMAccountNameConflictResolution
        {
            get
            {
                return _chksAMAccountNameConflictResolution;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _chksAMAccountNameConflictResolution = value;
            }
        }

        internal virtual System.Windows.Forms.ImageList ImageList1
        {
            get
            {
                return _ImageList1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ImageList1 = value;
            }
        }

        internal virtual System.Windows.Forms.TabPage tabOther
        {
            get
            {
                return _tabOther;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _tabOther = value;
            }
        }

        internal virtual System.Windows.Forms.ComboBox cboADProperties
        {
            get
            {
                return _cboADProperties;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_cboADProperties != null)
                {
                    // SelectedIndexChanged also fires when code sets SelectedIndex or changes the
                    // items in a way that moves the selection, not only when the user picks an
                    // entry.
                    _cboADProperties.SelectedIndexChanged -= cboADProperties_SelectedIndexChanged;
                }

                _cboADProperties = value;
                if (_cboADProperties != null)
                {
                    _cboADProperties.SelectedIndexChanged += cboADProperties_SelectedIndexChanged;
                }
            }
        }

        internal virtual System.ComponentModel.BackgroundWorker BackgroundWorker2
        {
            get
            {
                return _BackgroundWorker2;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_BackgroundWorker2 != null)
                {
                    // Both handlers come off the old worker together. A worker replaced while it
                    // is running therefore finishes without reaching this form.
                    _BackgroundWorker2.RunWorkerCompleted -= BackgroundWorker2_RunWorkerCompleted;
                    _BackgroundWorker2.DoWork -= BackgroundWorker2_DoWork;
                }

                _BackgroundWorker2 = value;
                if (_BackgroundWorker2 != null)
                {
                    // DoWork runs on a thread-pool thread, so its handler must not touch controls
                    // directly. RunWorkerCompleted comes back on the thread that started the
                    // worker when that thread has a synchronization context, as the UI thread
                    // does.
                    _BackgroundWorker2.RunWorkerCompleted += BackgroundWorker2_RunWorkerCompleted;
                    _BackgroundWorker2.DoWork += BackgroundWorker2_DoWork;
                }
            }
        }

        internal virtual LoadAttributeWait LoadAttributeWait1
        {
            get
            {
                return _LoadAttributeWait1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LoadAttributeWait1 = value;
            }
        }

        internal virtual System.Windows.Forms.Label lblSyntax
        {
            get
            {
                return _lblSyntax;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblSyntax = value;
            }
        }

        internal virtual System.Windows.Forms.GroupBox grpSingleValuedString
        {
            get
            {
                return _grpSingleValuedString;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _grpSingleValuedString = value;
            }
        }

        internal virtual System.Windows.Forms.Label lblPropertyName
        {
            get
            {
                return _lblPropertyName;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblPropertyName = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label37
        {
            get
            {
                return _Label37;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label37 = value;
            }
        }

        internal virtual SingleValuedString svsOther
        {
            get
            {
                return _svsOther;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_svsOther != null)
                {
                    // Of the SingleValuedString properties in these setters, only svsOther has its
                    // ModeChanged hooked; the others just hold the control.
                    _svsOther.ModeChanged -= svsOther_ModeChanged;
                }

                _svsOther = value;
                if (_svsOther != null)
                {
                    _svsOther.ModeChanged += svsOther_ModeChanged;
                }
            }
        }

        internal virtual System.Windows.Forms.GroupBox grpMultivaluedEditor
        {
            get
            {
                return _grpMultivaluedEditor;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _grpMultivaluedEditor = value;
            }
        }

        internal virtual MultiValuedString MultiValuedString1
        {
            get
            {
                return _MultiValuedString1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_MultiValuedString1 != null)
                {
                    // ActionChanged is swapped the same way as ModeChanged on svsOther, so the
                    // multi-valued editor reports action changes only through the current control.
                    _MultiValuedString1.ActionChanged -= MultiValuedString1_ActionChanged;
                }

                _MultiValuedString1 = value;
                if (_MultiValuedString1 != null)
                {
                    _MultiValuedString1.ActionChanged += MultiValuedString1_ActionChanged;
                }
            }
        }

        internal virtual System.Windows.Forms.Button bttnOtherWebPage
        {
            get
            {
                return _bttnOtherWebPage;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_bttnOtherWebPage != null)
                {
                    // The web page, telephone and mobile buttons each have their own Click
                    // handler.
                    _bttnOtherWebPage.Click -= bttnOtherWebPage_Click;
                }

                _bttnOtherWebPage = value;
                if (_bttnOtherWebPage != null)
                {
                    _bttnOtherWebPage.Click += bttnOtherWebPage_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.Button bttnOtherTelephone
        {
            get
            {
                return _bttnOtherTelephone;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_bttnOtherTelephone != null)
                {
                    _bttnOtherTelephone.Click -= bttnOtherTelephone_Click;
                }

                _bttnOtherTelephone = value;
                if (_bttnOtherTelephone != null)
                {
                    _bttnOtherTelephone.Click += bttnOtherTelephone_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.Button bttnOtherMobile
        {
            get
            {
                return _bttnOtherMobile;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_bttnOtherMobile != null)
                {
                    _bttnOtherMobile.Click -= bttnOtherMobile_Click;
                }

                _bttnOtherMobile = value;
                if (_bttnOtherMobile != null)
                {
                    _bttnOtherMobile.Click += bttnOtherMobile_Click;
                }
            }
        }
    }
}
