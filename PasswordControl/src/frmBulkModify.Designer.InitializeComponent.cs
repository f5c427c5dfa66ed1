using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

using PriteTec;

namespace PasswordControl
{
    public partial class frmBulkModify : System.Windows.Forms.Form
    {

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(frmBulkModify));
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.TabC = new System.Windows.Forms.TabControl();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.lnkLorsaRix = new System.Windows.Forms.LinkLabel();
            this.bttnOtherTelephone = new System.Windows.Forms.Button();
            this.bttnOtherWebPage = new System.Windows.Forms.Button();
            this.chkCN_ConflictResolution = new System.Windows.Forms.CheckBox();
            this.Label34 = new System.Windows.Forms.Label();
            this.svsCN = new PasswordControl.SingleValuedString();
            this.Label16 = new System.Windows.Forms.Label();
            this.Label15 = new System.Windows.Forms.Label();
            this.Label14 = new System.Windows.Forms.Label();
            this.svsWebPage = new PasswordControl.SingleValuedString();
            this.SingleValuedString7 = new PasswordControl.SingleValuedString();
            this.SingleValuedString6 = new PasswordControl.SingleValuedString();
            this.Label13 = new System.Windows.Forms.Label();
            this.SingleValuedString5 = new PasswordControl.SingleValuedString();
            this.Label12 = new System.Windows.Forms.Label();
            this.svsDescription = new PasswordControl.SingleValuedString();
            this.Label11 = new System.Windows.Forms.Label();
            this.svsDisplayName = new PasswordControl.SingleValuedString();
            this.svsLastName = new PasswordControl.SingleValuedString();
            this.Label10 = new System.Windows.Forms.Label();
            this.Label9 = new System.Windows.Forms.Label();
            this.svsInitials = new PasswordControl.SingleValuedString();
            this.Label8 = new System.Windows.Forms.Label();
            this.svsFirstName = new PasswordControl.SingleValuedString();
            this.Label4 = new System.Windows.Forms.Label();
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            this.lnkCN_FirstNameLastName = new System.Windows.Forms.LinkLabel();
            this.lnkCN_LastNameFirstName = new System.Windows.Forms.LinkLabel();
            this.lnkDisplayName_FirstNameLastName = new System.Windows.Forms.LinkLabel();
            this.lnkDisplayName_LastNameFirstName = new System.Windows.Forms.LinkLabel();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.tabAddress = new System.Windows.Forms.TabPage();
            this.svsPostalCode = new PasswordControl.SingleValuedString();
            this.svsState = new PasswordControl.SingleValuedString();
            this.svsCity = new PasswordControl.SingleValuedString();
            this.Label21 = new System.Windows.Forms.Label();
            this.Label20 = new System.Windows.Forms.Label();
            this.Label19 = new System.Windows.Forms.Label();
            this.Label18 = new System.Windows.Forms.Label();
            this.Label17 = new System.Windows.Forms.Label();
            this.chkEnableCountry = new System.Windows.Forms.CheckBox();
            this.cboCountry = new System.Windows.Forms.ComboBox();
            this.svsPOBox = new PasswordControl.SingleValuedString();
            this.svsStreet = new PasswordControl.SingleValuedString();
            this.tabAccount = new System.Windows.Forms.TabPage();
            this.bttnLogonWorkstations = new System.Windows.Forms.Button();
            this.Label36 = new System.Windows.Forms.Label();
            this.Label35 = new System.Windows.Forms.Label();
            this.chkUPNConflictResolution = new System.Windows.Forms.CheckBox();
            this.chksAMAccountNameConflictResolution = new System.Windows.Forms.CheckBox();
            this.chkEnableAccountExpires = new System.Windows.Forms.CheckBox();
            this.grpAccountExpires = new System.Windows.Forms.GroupBox();
            this.dtmAccountExpires = new System.Windows.Forms.DateTimePicker();
            this.optExpireEndOf = new System.Windows.Forms.RadioButton();
            this.optNeverExpire = new System.Windows.Forms.RadioButton();
            this.bttnLogonHours = new System.Windows.Forms.Button();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.chkEnableDoNotRequireKerberos = new System.Windows.Forms.CheckBox();
            this.chkUserMustChangePassword = new System.Windows.Forms.CheckBox();
            this.chkDoNotRequireKerberos = new System.Windows.Forms.CheckBox();
            this.chkEnableUserMustChangePassword = new System.Windows.Forms.CheckBox();
            this.chkEnableUseDES = new System.Windows.Forms.CheckBox();
            this.chkEnableUserCannotChangePassword = new System.Windows.Forms.CheckBox();
            this.chkUseDES = new System.Windows.Forms.CheckBox();
            this.chkUserCannotChangePassword = new System.Windows.Forms.CheckBox();
            this.chkAccountIsSensitive = new System.Windows.Forms.CheckBox();
            this.chkEnablePasswordNeverExpires = new System.Windows.Forms.CheckBox();
            this.chkEnableAccountIsSensitive = new System.Windows.Forms.CheckBox();
            this.chkPasswordNeverExpires = new System.Windows.Forms.CheckBox();
            this.chkAccountIsTrusted = new System.Windows.Forms.CheckBox();
            this.chkEnableReversibleEncryption = new System.Windows.Forms.CheckBox();
            this.chkEnableAccountIsTrusted = new System.Windows.Forms.CheckBox();
            this.chkReversibleEncryption = new System.Windows.Forms.CheckBox();
            this.chkSmartCardIsRequired = new System.Windows.Forms.CheckBox();
            this.chkEnableAccountIsDisabled = new System.Windows.Forms.CheckBox();
            this.chkEnableSmartCardIsRequired = new System.Windows.Forms.CheckBox();
            this.chkAccountIsDisabled = new System.Windows.Forms.CheckBox();
            this.lnksAMAccountName = new System.Windows.Forms.LinkLabel();
            this.lnkUPN_sAMAccountName = new System.Windows.Forms.LinkLabel();
            this.svsUserName = new PasswordControl.SingleValuedString();
            this.svsUPN = new PasswordControl.SingleValuedString();
            this.tabProfile = new System.Windows.Forms.TabPage();
            this.GroupBox3 = new System.Windows.Forms.GroupBox();
            this.chkClearHome = new System.Windows.Forms.CheckBox();
            this.txtLocalPath = new System.Windows.Forms.TextBox();
            this.chkEnableLocalPath = new System.Windows.Forms.CheckBox();
            this.cboHomeDrive = new System.Windows.Forms.ComboBox();
            this.txtHomeFolder = new System.Windows.Forms.TextBox();
            this.chkEnableHomeDrive = new System.Windows.Forms.CheckBox();
            this.lnkHomeFolder = new System.Windows.Forms.LinkLabel();
            this.GroupBox2 = new System.Windows.Forms.GroupBox();
            this.svsLogonScript = new PasswordControl.SingleValuedString();
            this.Label29 = new System.Windows.Forms.Label();
            this.svsProfile = new PasswordControl.SingleValuedString();
            this.Label28 = new System.Windows.Forms.Label();
            this.lnkProfile = new System.Windows.Forms.LinkLabel();
            this.tabTelephones = new System.Windows.Forms.TabPage();
            this.Label27 = new System.Windows.Forms.Label();
            this.GroupBox4 = new System.Windows.Forms.GroupBox();
            this.bttnOtherMobile = new System.Windows.Forms.Button();
            this.bttnOtherFax = new System.Windows.Forms.Button();
            this.bttnOtherIPPhone = new System.Windows.Forms.Button();
            this.bttnOtherPager = new System.Windows.Forms.Button();
            this.bttnOtherHomePhone = new System.Windows.Forms.Button();
            this.SingleValuedString9 = new PasswordControl.SingleValuedString();
            this.SingleValuedString4 = new PasswordControl.SingleValuedString();
            this.svsMobile = new PasswordControl.SingleValuedString();
            this.Label26 = new System.Windows.Forms.Label();
            this.Label25 = new System.Windows.Forms.Label();
            this.Label24 = new System.Windows.Forms.Label();
            this.svsPager = new PasswordControl.SingleValuedString();
            this.Label23 = new System.Windows.Forms.Label();
            this.svsHomePhone = new PasswordControl.SingleValuedString();
            this.Label22 = new System.Windows.Forms.Label();
            this.svsNotes = new PasswordControl.SingleValuedString();
            this.tabOrganization = new System.Windows.Forms.TabPage();
            this.svsCompany = new PasswordControl.SingleValuedString();
            this.svsDepartment = new PasswordControl.SingleValuedString();
            this.Label32 = new System.Windows.Forms.Label();
            this.Label31 = new System.Windows.Forms.Label();
            this.Label30 = new System.Windows.Forms.Label();
            this.pnlManager = new System.Windows.Forms.GroupBox();
            this.dnManager = new PasswordControl.DistinguishedName();
            this.Label33 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.svsTitle = new PasswordControl.SingleValuedString();
            this.tabLogonHours = new System.Windows.Forms.TabPage();
            this.LogonHours1 = new AlleZa.LogonHours();
            this.chkLogonHoursEnabled = new System.Windows.Forms.CheckBox();
            this.tabMemberOf = new System.Windows.Forms.TabPage();
            this.lblPrimaryGroupNote = new System.Windows.Forms.Label();
            this.gvGroups = new System.Windows.Forms.DataGridView();
            this.Group = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Path = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cboPrimaryGroup = new System.Windows.Forms.ComboBox();
            this.chkEnablePrimaryGroup = new System.Windows.Forms.CheckBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.grpAction = new System.Windows.Forms.GroupBox();
            this.lblmoRemove = new System.Windows.Forms.Label();
            this.lblmoNone = new System.Windows.Forms.Label();
            this.lblmoAppend = new System.Windows.Forms.Label();
            this.optNone = new System.Windows.Forms.RadioButton();
            this.lblmoReplace = new System.Windows.Forms.Label();
            this.optRemove = new System.Windows.Forms.RadioButton();
            this.optReplace = new System.Windows.Forms.RadioButton();
            this.optAppend = new System.Windows.Forms.RadioButton();
            this.bttnRemoveGroup = new System.Windows.Forms.Button();
            this.bttnAddGroup = new System.Windows.Forms.Button();
            this.Label7 = new System.Windows.Forms.Label();
            this.tabDialIn = new System.Windows.Forms.TabPage();
            this.IpAddress1 = new PasswordControl.IPAddress();
            this.GroupBox7 = new System.Windows.Forms.GroupBox();
            this.bttnStaticRoutes = new System.Windows.Forms.Button();
            this.chkEnableStaticRoutes = new System.Windows.Forms.CheckBox();
            this.chkEnableEnableStaticRoutes = new System.Windows.Forms.CheckBox();
            this.chkAssignStaticIP = new System.Windows.Forms.CheckBox();
            this.chkEnableAssignStaticIP = new System.Windows.Forms.CheckBox();
            this.GroupBox6 = new System.Windows.Forms.GroupBox();
            this.txtCallbackTo = new System.Windows.Forms.TextBox();
            this.optNoCallback = new System.Windows.Forms.RadioButton();
            this.optSetByCaller = new System.Windows.Forms.RadioButton();
            this.optAlwaysCallbackTo = new System.Windows.Forms.RadioButton();
            this.chkEnableCallbackOptions = new System.Windows.Forms.CheckBox();
            this.txtCallerID = new System.Windows.Forms.TextBox();
            this.chkVerifyCallerID = new System.Windows.Forms.CheckBox();
            this.chkEnableVerifyCallerID = new System.Windows.Forms.CheckBox();
            this.GroupBox5 = new System.Windows.Forms.GroupBox();
            this.chkEnableRemoteAccessPermission = new System.Windows.Forms.CheckBox();
            this.optUseRemoteAccessPolicy = new System.Windows.Forms.RadioButton();
            this.optDenyRemoteAccess = new System.Windows.Forms.RadioButton();
            this.optAllowRemoteAccess = new System.Windows.Forms.RadioButton();
            this.tabEnvironment = new System.Windows.Forms.TabPage();
            this.chkClearUserParameters = new System.Windows.Forms.CheckBox();
            this.grpClientDevices = new System.Windows.Forms.GroupBox();
            this.chkEnableDefaultToMainPrinter = new System.Windows.Forms.CheckBox();
            this.chkEnableConnectPrinters = new System.Windows.Forms.CheckBox();
            this.chkEnableConnectDrives = new System.Windows.Forms.CheckBox();
            this.chkDefaultToMainPrinter = new System.Windows.Forms.CheckBox();
            this.chkConnectPrinters = new System.Windows.Forms.CheckBox();
            this.chkConnectDrives = new System.Windows.Forms.CheckBox();
            this.grpStartingProgram = new System.Windows.Forms.GroupBox();
            this.Label50 = new System.Windows.Forms.Label();
            this.txtStartIn = new System.Windows.Forms.TextBox();
            this.txtProgramFileName = new System.Windows.Forms.TextBox();
            this.chkStartProgramAtLogon = new System.Windows.Forms.CheckBox();
            this.Label48 = new System.Windows.Forms.Label();
            this.Label49 = new System.Windows.Forms.Label();
            this.Label47 = new System.Windows.Forms.Label();
            this.tabSessions = new System.Windows.Forms.TabPage();
            this.chkIdleNever = new System.Windows.Forms.CheckBox();
            this.numIdleMin = new System.Windows.Forms.NumericUpDown();
            this.numIdleHours = new System.Windows.Forms.NumericUpDown();
            this.numIdleDays = new System.Windows.Forms.NumericUpDown();
            this.Label59 = new System.Windows.Forms.Label();
            this.Label60 = new System.Windows.Forms.Label();
            this.Label61 = new System.Windows.Forms.Label();
            this.chkActiveNever = new System.Windows.Forms.CheckBox();
            this.numActiveMin = new System.Windows.Forms.NumericUpDown();
            this.numActiveHours = new System.Windows.Forms.NumericUpDown();
            this.numActiveDays = new System.Windows.Forms.NumericUpDown();
            this.Label56 = new System.Windows.Forms.Label();
            this.Label57 = new System.Windows.Forms.Label();
            this.Label58 = new System.Windows.Forms.Label();
            this.chkEndNever = new System.Windows.Forms.CheckBox();
            this.NumEndMin = new System.Windows.Forms.NumericUpDown();
            this.numEndHours = new System.Windows.Forms.NumericUpDown();
            this.numEndDays = new System.Windows.Forms.NumericUpDown();
            this.pnlAllowReconnection = new System.Windows.Forms.Panel();
            this.optFromOriginatingClient = new System.Windows.Forms.RadioButton();
            this.optFromAnyClient = new System.Windows.Forms.RadioButton();
            this.pnlSessionLimitReached = new System.Windows.Forms.Panel();
            this.optDisconnectFromSession = new System.Windows.Forms.RadioButton();
            this.optEndSession = new System.Windows.Forms.RadioButton();
            this.chkEnableIdleSessionLimit = new System.Windows.Forms.CheckBox();
            this.chkEnableActiveSessionLimit = new System.Windows.Forms.CheckBox();
            this.chkEnableEndSession = new System.Windows.Forms.CheckBox();
            this.Label44 = new System.Windows.Forms.Label();
            this.chkEnableAllowReconnection = new System.Windows.Forms.CheckBox();
            this.chkEnableSessionLimitReached = new System.Windows.Forms.CheckBox();
            this.Label41 = new System.Windows.Forms.Label();
            this.Label40 = new System.Windows.Forms.Label();
            this.Label39 = new System.Windows.Forms.Label();
            this.Label38 = new System.Windows.Forms.Label();
            this.Label53 = new System.Windows.Forms.Label();
            this.Label54 = new System.Windows.Forms.Label();
            this.Label55 = new System.Windows.Forms.Label();
            this.tabRemoteControl = new System.Windows.Forms.TabPage();
            this.pnlRemoteControl = new System.Windows.Forms.Panel();
            this.Label42 = new System.Windows.Forms.Label();
            this.Label43 = new System.Windows.Forms.Label();
            this.grpLevelOfControl = new System.Windows.Forms.GroupBox();
            this.optInteractSession = new System.Windows.Forms.RadioButton();
            this.optViewSession = new System.Windows.Forms.RadioButton();
            this.Label46 = new System.Windows.Forms.Label();
            this.chkEnableRemoteControl = new System.Windows.Forms.CheckBox();
            this.chkRequirePermission = new System.Windows.Forms.CheckBox();
            this.Label45 = new System.Windows.Forms.Label();
            this.chkEnableRemoteControlOptions = new System.Windows.Forms.CheckBox();
            this.tabTerminalServices = new System.Windows.Forms.TabPage();
            this.chkEnableAllowLogon = new System.Windows.Forms.CheckBox();
            this.chkAllowLogon = new System.Windows.Forms.CheckBox();
            this.GroupBox11 = new System.Windows.Forms.GroupBox();
            this.chkClearTSHomeFolder = new System.Windows.Forms.CheckBox();
            this.txtTSLocalPath = new System.Windows.Forms.TextBox();
            this.chkTSLocalPath = new System.Windows.Forms.CheckBox();
            this.cboTSHomeDrive = new System.Windows.Forms.ComboBox();
            this.txtTSHomeFolder = new System.Windows.Forms.TextBox();
            this.chkTSConnect = new System.Windows.Forms.CheckBox();
            this.lnkTSHomeFolder = new System.Windows.Forms.LinkLabel();
            this.GroupBox10 = new System.Windows.Forms.GroupBox();
            this.Label52 = new System.Windows.Forms.Label();
            this.svsTSProfilePath = new PasswordControl.SingleValuedString();
            this.lnkTSProfile = new System.Windows.Forms.LinkLabel();
            this.Label51 = new System.Windows.Forms.Label();
            this.tabOther = new System.Windows.Forms.TabPage();
            this.Label37 = new System.Windows.Forms.Label();
            this.lblSyntax = new System.Windows.Forms.Label();
            this.cboADProperties = new System.Windows.Forms.ComboBox();
            this.LoadAttributeWait1 = new PasswordControl.LoadAttributeWait();
            this.grpDNEditor = new System.Windows.Forms.GroupBox();
            this.Label62 = new System.Windows.Forms.Label();
            this.dnOther = new PasswordControl.DistinguishedName();
            this.grpMultivaluedEditor = new System.Windows.Forms.GroupBox();
            this.MultiValuedString1 = new PasswordControl.MultiValuedString();
            this.grpMVDN = new System.Windows.Forms.GroupBox();
            this.MultiValuedDN1 = new PasswordControl.MultiValuedDN();
            this.grpOctetStringEditor = new System.Windows.Forms.GroupBox();
            this.OctetString1 = new PasswordControl.OctetString();
            this.grpSingleValuedString = new System.Windows.Forms.GroupBox();
            this.svsOther = new PasswordControl.SingleValuedString();
            this.lblPropertyName = new System.Windows.Forms.Label();
            this.grpBlnEditor = new System.Windows.Forms.GroupBox();
            this.pnlBln = new System.Windows.Forms.Panel();
            this.lblBln = new System.Windows.Forms.Label();
            this.optBlnNotSet = new System.Windows.Forms.RadioButton();
            this.optBlnFalse = new System.Windows.Forms.RadioButton();
            this.optBlnTrue = new System.Windows.Forms.RadioButton();
            this.chkBlnEnable = new System.Windows.Forms.CheckBox();
            this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
            this.bttnOK = new System.Windows.Forms.Button();
            this.bttnCancel = new System.Windows.Forms.Button();
            this.BackgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.TabC.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
            this.tabAddress.SuspendLayout();
            this.tabAccount.SuspendLayout();
            this.grpAccountExpires.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            this.Panel1.SuspendLayout();
            this.tabProfile.SuspendLayout();
            this.GroupBox3.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            this.tabTelephones.SuspendLayout();
            this.GroupBox4.SuspendLayout();
            this.tabOrganization.SuspendLayout();
            this.pnlManager.SuspendLayout();
            this.tabLogonHours.SuspendLayout();
            this.tabMemberOf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvGroups)).BeginInit();
            this.grpAction.SuspendLayout();
            this.tabDialIn.SuspendLayout();
            this.GroupBox7.SuspendLayout();
            this.GroupBox6.SuspendLayout();
            this.GroupBox5.SuspendLayout();
            this.tabEnvironment.SuspendLayout();
            this.grpClientDevices.SuspendLayout();
            this.grpStartingProgram.SuspendLayout();
            this.tabSessions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numIdleMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIdleHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIdleDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numActiveMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numActiveHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numActiveDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumEndMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEndHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEndDays)).BeginInit();
            this.pnlAllowReconnection.SuspendLayout();
            this.pnlSessionLimitReached.SuspendLayout();
            this.tabRemoteControl.SuspendLayout();
            this.pnlRemoteControl.SuspendLayout();
            this.grpLevelOfControl.SuspendLayout();
            this.tabTerminalServices.SuspendLayout();
            this.GroupBox11.SuspendLayout();
            this.GroupBox10.SuspendLayout();
            this.tabOther.SuspendLayout();
            this.grpDNEditor.SuspendLayout();
            this.grpMultivaluedEditor.SuspendLayout();
            this.grpMVDN.SuspendLayout();
            this.grpOctetStringEditor.SuspendLayout();
            this.grpSingleValuedString.SuspendLayout();
            this.grpBlnEditor.SuspendLayout();
            this.pnlBln.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabC
            // 
            this.TabC.Controls.Add(this.tabGeneral);
            this.TabC.Controls.Add(this.tabAddress);
            this.TabC.Controls.Add(this.tabAccount);
            this.TabC.Controls.Add(this.tabProfile);
            this.TabC.Controls.Add(this.tabTelephones);
            this.TabC.Controls.Add(this.tabOrganization);
            this.TabC.Controls.Add(this.tabLogonHours);
            this.TabC.Controls.Add(this.tabMemberOf);
            this.TabC.Controls.Add(this.tabDialIn);
            this.TabC.Controls.Add(this.tabEnvironment);
            this.TabC.Controls.Add(this.tabSessions);
            this.TabC.Controls.Add(this.tabRemoteControl);
            this.TabC.Controls.Add(this.tabTerminalServices);
            this.TabC.Controls.Add(this.tabOther);
            this.TabC.ImageList = this.ImageList1;
            this.TabC.Location = new System.Drawing.Point(0, 0);
            this.TabC.Multiline = true;
            this.TabC.Name = "TabC";
            this.TabC.SelectedIndex = 0;
            this.TabC.Size = new System.Drawing.Size(469, 519);
            this.TabC.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.TabC.TabIndex = 1;
            // 
            // tabGeneral
            // 
            this.tabGeneral.BackColor = System.Drawing.Color.Transparent;
            this.tabGeneral.Controls.Add(this.lnkLorsaRix);
            this.tabGeneral.Controls.Add(this.bttnOtherTelephone);
            this.tabGeneral.Controls.Add(this.bttnOtherWebPage);
            this.tabGeneral.Controls.Add(this.chkCN_ConflictResolution);
            this.tabGeneral.Controls.Add(this.Label34);
            this.tabGeneral.Controls.Add(this.svsCN);
            this.tabGeneral.Controls.Add(this.Label16);
            this.tabGeneral.Controls.Add(this.Label15);
            this.tabGeneral.Controls.Add(this.Label14);
            this.tabGeneral.Controls.Add(this.svsWebPage);
            this.tabGeneral.Controls.Add(this.SingleValuedString7);
            this.tabGeneral.Controls.Add(this.SingleValuedString6);
            this.tabGeneral.Controls.Add(this.Label13);
            this.tabGeneral.Controls.Add(this.SingleValuedString5);
            this.tabGeneral.Controls.Add(this.Label12);
            this.tabGeneral.Controls.Add(this.svsDescription);
            this.tabGeneral.Controls.Add(this.Label11);
            this.tabGeneral.Controls.Add(this.svsDisplayName);
            this.tabGeneral.Controls.Add(this.svsLastName);
            this.tabGeneral.Controls.Add(this.Label10);
            this.tabGeneral.Controls.Add(this.Label9);
            this.tabGeneral.Controls.Add(this.svsInitials);
            this.tabGeneral.Controls.Add(this.Label8);
            this.tabGeneral.Controls.Add(this.svsFirstName);
            this.tabGeneral.Controls.Add(this.Label4);
            this.tabGeneral.Controls.Add(this.PictureBox1);
            this.tabGeneral.Controls.Add(this.lnkCN_FirstNameLastName);
            this.tabGeneral.Controls.Add(this.lnkCN_LastNameFirstName);
            this.tabGeneral.Controls.Add(this.lnkDisplayName_FirstNameLastName);
            this.tabGeneral.Controls.Add(this.lnkDisplayName_LastNameFirstName);
            this.tabGeneral.Controls.Add(this.Label3);
            this.tabGeneral.Controls.Add(this.Label2);
            this.tabGeneral.Controls.Add(this.Label1);
            this.tabGeneral.Location = new System.Drawing.Point(4, 61);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabGeneral.Size = new System.Drawing.Size(461, 454);
            this.tabGeneral.TabIndex = 2;
            this.tabGeneral.Text = "General";
            this.tabGeneral.UseVisualStyleBackColor = true;
            // 
            // lnkLorsaRix
            // 
            this.lnkLorsaRix.AutoSize = true;
            this.lnkLorsaRix.LinkColor = System.Drawing.Color.FromArgb(40, 134, 200);
            this.lnkLorsaRix.Location = new System.Drawing.Point(92, 36);
            this.lnkLorsaRix.Name = "lnkLorsaRix";
            this.lnkLorsaRix.Size = new System.Drawing.Size(133, 13);
            this.lnkLorsaRix.TabIndex = 55;
            this.lnkLorsaRix.TabStop = true;
            this.lnkLorsaRix.Text = "http://www.vendor.example";
            // 
            // bttnOtherTelephone
            // 
            this.bttnOtherTelephone.Location = new System.Drawing.Point(356, 275);
            this.bttnOtherTelephone.Name = "bttnOtherTelephone";
            this.bttnOtherTelephone.Size = new System.Drawing.Size(75, 23);
            this.bttnOtherTelephone.TabIndex = 54;
            this.bttnOtherTelephone.Text = "Other";
            this.bttnOtherTelephone.UseVisualStyleBackColor = true;
            // 
            // bttnOtherWebPage
            // 
            this.bttnOtherWebPage.Location = new System.Drawing.Point(356, 338);
            this.bttnOtherWebPage.Name = "bttnOtherWebPage";
            this.bttnOtherWebPage.Size = new System.Drawing.Size(75, 23);
            this.bttnOtherWebPage.TabIndex = 53;
            this.bttnOtherWebPage.Text = "Other";
            this.bttnOtherWebPage.UseVisualStyleBackColor = true;
            // 
            // chkCN_ConflictResolution
            // 
            this.chkCN_ConflictResolution.AutoSize = true;
            this.chkCN_ConflictResolution.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkCN_ConflictResolution.Location = new System.Drawing.Point(317, 435);
            this.chkCN_ConflictResolution.Name = "chkCN_ConflictResolution";
            this.chkCN_ConflictResolution.Size = new System.Drawing.Size(114, 17);
            this.chkCN_ConflictResolution.TabIndex = 52;
            this.chkCN_ConflictResolution.Text = "Conflict Resolution";
            this.chkCN_ConflictResolution.UseVisualStyleBackColor = true;
            // 
            // Label34
            // 
            this.Label34.Location = new System.Drawing.Point(15, 409);
            this.Label34.Name = "Label34";
            this.Label34.Size = new System.Drawing.Size(100, 34);
            this.Label34.TabIndex = 51;
            this.Label34.Text = "Common-Name (RDN):";
            // 
            // svsCN
            // 
            this.svsCN.AllowClear = false;
            this.svsCN.AttributeName = "cn";
            this.svsCN.Location = new System.Drawing.Point(113, 409);
            this.svsCN.ModifyMode = PasswordControl.BulkModifyTemplate.ModifyModes.None;
            this.svsCN.MultiLine = false;
            this.svsCN.Name = "svsCN";
            this.svsCN.Size = new System.Drawing.Size(342, 20);
            this.svsCN.TabIndex = 50;
            this.svsCN.Value = "";
            // 
            // Label16
            // 
            this.Label16.AutoSize = true;
            this.Label16.Location = new System.Drawing.Point(16, 338);
            this.Label16.Name = "Label16";
            this.Label16.Size = new System.Drawing.Size(60, 13);
            this.Label16.TabIndex = 49;
            this.Label16.Text = "Web page:";
            // 
            // Label15
            // 
            this.Label15.AutoSize = true;
            this.Label15.Location = new System.Drawing.Point(16, 305);
            this.Label15.Name = "Label15";
            this.Label15.Size = new System.Drawing.Size(35, 13);
            this.Label15.TabIndex = 48;
            this.Label15.Text = "Email:";
            // 
            // Label14
            // 
            this.Label14.AutoSize = true;
            this.Label14.Location = new System.Drawing.Point(16, 275);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(99, 13);
            this.Label14.TabIndex = 47;
            this.Label14.Text = "Telephone number:";
            // 
            // svsWebPage
            // 
            this.svsWebPage.AllowClear = true;
            this.svsWebPage.AttributeName = "wWWHomePage";
            this.svsWebPage.Location = new System.Drawing.Point(113, 338);
            this.svsWebPage.ModifyMode = PasswordControl.BulkModifyTemplate.ModifyModes.None;
            this.svsWebPage.MultiLine = false;
            this.svsWebPage.Name = "svsWebPage";
            this.svsWebPage.Size = new System.Drawing.Size(237, 20);
            this.svsWebPage.TabIndex = 46;
            this.svsWebPage.Value = "";
            // 
            // SingleValuedString7
            // 
            this.SingleValuedString7.AllowClear = true;
            this.SingleValuedString7.AttributeName = "mail";
            this.SingleValuedString7.Location = new System.Drawing.Point(113, 305);
            this.SingleValuedString7.ModifyMode = PasswordControl.BulkModifyTemplate.ModifyModes.None;
            this.SingleValuedString7.MultiLine = false;
            this.SingleValuedString7.Name = "SingleValuedString7";
            this.SingleValuedString7.Size = new System.Drawing.Size(342, 20);
            this.SingleValuedString7.TabIndex = 45;
            this.SingleValuedString7.Value = "";
            // 
            // SingleValuedString6
            // 
            this.SingleValuedString6.AllowClear = true;
            this.SingleValuedString6.AttributeName = "telephoneNumber";
            this.SingleValuedString6.Location = new System.Drawing.Point(113, 275);
            this.SingleValuedString6.ModifyMode = PasswordControl.BulkModifyTemplate.ModifyModes.None;
            this.SingleValuedString6.MultiLine = false;
            this.SingleValuedString6.Name = "SingleValuedString6";
            this.SingleValuedString6.Size = new System.Drawing.Size(237, 20);
            this.SingleValuedString6.TabIndex = 44;
            this.SingleValuedString6.Value = "";
            // 
            // Label13
            // 
            this.Label13.AutoSize = true;
            this.Label13.Location = new System.Drawing.Point(16, 224);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(35, 13);
            this.Label13.TabIndex = 43;
            this.Label13.Text = "Office";
            // 
            // SingleValuedString5
            // 
            this.SingleValuedString5.AllowClear = true;
            this.SingleValuedString5.AttributeName = "physicalDeliveryOfficeName";
            this.SingleValuedString5.Location = new System.Drawing.Point(113, 224);
            this.SingleValuedString5.ModifyMode = PasswordControl.BulkModifyTemplate.ModifyModes.None;
            this.SingleValuedString5.MultiLine = false;
            this.SingleValuedString5.Name = "SingleValuedString5";
            this.SingleValuedString5.Size = new System.Drawing.Size(342, 20);
            this.SingleValuedString5.TabIndex = 42;
            this.SingleValuedString5.Value = "";
            // 
            // Label12
            // 
            this.Label12.AutoSize = true;
            this.Label12.Location = new System.Drawing.Point(16, 194);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(63, 13);
            this.Label12.TabIndex = 41;
            this.Label12.Text = "Description:";
            // 
            // svsDescription
            // 
            this.svsDescription.AllowClear = true;
            this.svsDescription.AttributeName = "description";
            this.svsDescription.Location = new System.Drawing.Point(113, 194);
            this.svsDescription.ModifyMode = PasswordControl.BulkModifyTemplate.ModifyModes.None;
            this.svsDescription.MultiLine = false;
            this.svsDescription.Name = "svsDescription";
            this.svsDescription.Size = new System.Drawing.Size(342, 20);
            this.svsDescription.TabIndex = 40;
            this.svsDescription.Value = "";
            // 
            // Label11
            // 
            this.Label11.AutoSize = true;
            this.Label11.Location = new System.Drawing.Point(16, 161);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(75, 13);
            this.Label11.TabIndex = 39;
            this.Label11.Text = "Display Name:";
            // 
            // svsDisplayName
            // 
            this.svsDisplayName.AllowClear = true;
            this.svsDisplayName.AttributeName = "displayName";
            this.svsDisplayName.Location = new System.Drawing.Point(113, 161);
            this.svsDisplayName.ModifyMode = PasswordControl.BulkModifyTemplate.ModifyModes.None;
            this.svsDisplayName.MultiLine = false;
            this.svsDisplayName.Name = "svsDisplayName";
            this.svsDisplayName.Size = new System.Drawing.Size(342, 20);
            this.svsDisplayName.TabIndex = 38;
            this.svsDisplayName.Value = "";
            // 
            // svsLastName
            // 
            this.svsLastName.AllowClear = true;
            this.svsLastName.AttributeName = "sn";
            this.svsLastName.Location = new System.Drawing.Point(113, 112);
            this.svsLastName.ModifyMode = PasswordControl.BulkModifyTemplate.ModifyModes.None;
            this.svsLastName.MultiLine = false;
            this.svsLastName.Name = "svsLastName";
            this.svsLastName.Size = new System.Drawing.Size(342, 20);
            this.svsLastName.TabIndex = 37;
            this.svsLastName.Value = "";
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.Location = new System.Drawing.Point(16, 112);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(61, 13);
            this.Label10.TabIndex = 36;
            this.Label10.Text = "Last Name:";
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.Location = new System.Drawing.Point(297, 80);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(39, 13);
            this.Label9.TabIndex = 35;
            this.Label9.Text = "Initials:";
            // 
            // svsInitials
            // 
            this.svsInitials.AllowClear = true;
            this.svsInitials.AttributeName = "initials";
            this.svsInitials.Location = new System.Drawing.Point(342, 80);
            this.svsInitials.ModifyMode = PasswordControl.BulkModifyTemplate.ModifyModes.None;
            this.svsInitials.MultiLine = false;
            this.svsInitials.Name = "svsInitials";
            this.svsInitials.Size = new System.Drawing.Size(113, 20);
            this.svsInitials.TabIndex = 34;
            this.svsInitials.Value = "";
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.Location = new System.Drawing.Point(16, 80);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(60, 13);
            this.Label8.TabIndex = 33;
            this.Label8.Text = "First Name:";
            // 
            // svsFirstName
            // 
            this.svsFirstName.AllowClear = true;
            this.svsFirstName.AttributeName = "givenName";
            this.svsFirstName.Location = new System.Drawing.Point(113, 80);
            this.svsFirstName.ModifyMode = PasswordControl.BulkModifyTemplate.ModifyModes.None;
            this.svsFirstName.MultiLine = false;
            this.svsFirstName.Name = "svsFirstName";
            this.svsFirstName.Size = new System.Drawing.Size(177, 20);
            this.svsFirstName.TabIndex = 32;
            this.svsFirstName.Value = "";
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Font = new System.Drawing.Font("Arial", 12.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.ForeColor = System.Drawing.Color.FromArgb(40, 134, 200);
            this.Label4.Location = new System.Drawing.Point(59, 17);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(268, 19);
            this.Label4.TabIndex = 31;
            this.Label4.Text = "Welcome to LorsaRix Bulk Modify!";
            // 
            // PictureBox1
            // 
            this.PictureBox1.Image = global::PasswordControl.My.Resources.Resources.user3;
            this.PictureBox1.Location = new System.Drawing.Point(18, 17);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new System.Drawing.Size(24, 24);
            this.PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PictureBox1.TabIndex = 0;
            this.PictureBox1.TabStop = false;
            // 
            // lnkCN_FirstNameLastName
            // 
            this.lnkCN_FirstNameLastName.AutoSize = true;
            this.lnkCN_FirstNameLastName.LinkColor = System.Drawing.Color.FromArgb(40, 134, 200);
            this.lnkCN_FirstNameLastName.Location = new System.Drawing.Point(326, 393);
            this.lnkCN_FirstNameLastName.Name = "lnkCN_FirstNameLastName";
            this.lnkCN_FirstNameLastName.Size = new System.Drawing.Size(105, 13);
            this.lnkCN_FirstNameLastName.TabIndex = 30;
            this.lnkCN_FirstNameLastName.TabStop = true;
            this.lnkCN_FirstNameLastName.Text = "FirstName LastName";
            // 
            // lnkCN_LastNameFirstName
            // 
            this.lnkCN_LastNameFirstName.AutoSize = true;
            this.lnkCN_LastNameFirstName.LinkColor = System.Drawing.Color.FromArgb(40, 134, 200);
            this.lnkCN_LastNameFirstName.Location = new System.Drawing.Point(134, 393);
            this.lnkCN_LastNameFirstName.Name = "lnkCN_LastNameFirstName";
            this.lnkCN_LastNameFirstName.Size = new System.Drawing.Size(108, 13);
            this.lnkCN_LastNameFirstName.TabIndex = 29;
            this.lnkCN_LastNameFirstName.TabStop = true;
            this.lnkCN_LastNameFirstName.Text = "LastName, FirstName";
            // 
            // lnkDisplayName_FirstNameLastName
            // 
            this.lnkDisplayName_FirstNameLastName.AutoSize = true;
            this.lnkDisplayName_FirstNameLastName.LinkColor = System.Drawing.Color.FromArgb(40, 134, 200);
            this.lnkDisplayName_FirstNameLastName.Location = new System.Drawing.Point(328, 145);
            this.lnkDisplayName_FirstNameLastName.Name = "lnkDisplayName_FirstNameLastName";
            this.lnkDisplayName_FirstNameLastName.Size = new System.Drawing.Size(105, 13);
            this.lnkDisplayName_FirstNameLastName.TabIndex = 28;
            this.lnkDisplayName_FirstNameLastName.TabStop = true;
            this.lnkDisplayName_FirstNameLastName.Text = "FirstName LastName";
            // 
            // lnkDisplayName_LastNameFirstName
            // 
            this.lnkDisplayName_LastNameFirstName.AutoSize = true;
            this.lnkDisplayName_LastNameFirstName.LinkColor = System.Drawing.Color.FromArgb(40, 134, 200);
            this.lnkDisplayName_LastNameFirstName.Location = new System.Drawing.Point(134, 145);
            this.lnkDisplayName_LastNameFirstName.Name = "lnkDisplayName_LastNameFirstName";
            this.lnkDisplayName_LastNameFirstName.Size = new System.Drawing.Size(108, 13);
            this.lnkDisplayName_LastNameFirstName.TabIndex = 27;
            this.lnkDisplayName_LastNameFirstName.TabStop = true;
            this.lnkDisplayName_LastNameFirstName.Text = "LastName, FirstName";
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Location = new System.Drawing.Point(21, 380);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(414, 2);
            this.Label3.TabIndex = 24;
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Location = new System.Drawing.Point(22, 59);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(414, 1);
            this.Label2.TabIndex = 17;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Location = new System.Drawing.Point(21, 256);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(414, 2);
            this.Label1.TabIndex = 16;
            // 
            // tabAddress
            // 
            this.tabAddress.Controls.Add(this.svsPostalCode);
            this.tabAddress.Controls.Add(this.svsState);
            this.tabAddress.Controls.Add(this.svsCity);
            this.tabAddress.Controls.Add(this.Label21);
            this.tabAddress.Controls.Add(this.Label20);
            this.tabAddress.Controls.Add(this.Label19);
            this.tabAddress.Controls.Add(this.Label18);
            this.tabAddress.Controls.Add(this.Label17);
            this.tabAddress.Controls.Add(this.chkEnableCountry);
            this.tabAddress.Controls.Add(this.cboCountry);
            this.tabAddress.Controls.Add(this.svsPOBox);
            this.tabAddress.Controls.Add(this.svsStreet);
            this.tabAddress.Location = new System.Drawing.Point(4, 61);
            this.tabAddress.Name = "tabAddress";
            this.tabAddress.Padding = new System.Windows.Forms.Padding(3);
            this.tabAddress.Size = new System.Drawing.Size(461, 454);
            this.tabAddress.TabIndex = 3;
            this.tabAddress.Text = "Address";
            this.tabAddress.UseVisualStyleBackColor = true;
            // 
            // svsPostalCode
            // 
            this.svsPostalCode.AllowClear = true;
            this.svsPostalCode.AttributeName = "postalCode";
            this.svsPostalCode.Location = new System.Drawing.Point(113, 211);
            this.svsPostalCode.ModifyMode = PasswordControl.BulkModifyTemplate.ModifyModes.None;
            this.svsPostalCode.MultiLine = false;
            this.svsPostalCode.Name = "svsPostalCode";
            this.svsPostalCode.Size = new System.Drawing.Size(340, 20);
            this.svsPostalCode.TabIndex = 37;
            this.svsPostalCode.Value = "";
            // 
            // svsState
            // 
            this.svsState.AllowClear = true;
            this.svsState.AttributeName = "st";
            this.svsState.Location = new System.Drawing.Point(113, 178);
            this.svsState.ModifyMode = PasswordControl.BulkModifyTemplate.ModifyModes.None;
            this.svsState.MultiLine = false;
            this.svsState.Name = "svsState";
            this.svsState.Size = new System.Drawing.Size(342, 20);
            this.svsState.TabIndex = 36;
            this.svsState.Value = "";
            // 
            // svsCity
            // 
            this.svsCity.AllowClear = true;
            this.svsCity.AttributeName = "l";
            this.svsCity.Location = new System.Drawing.Point(113, 145);
            this.svsCity.ModifyMode = PasswordControl.BulkModifyTemplate.ModifyModes.None;
            this.svsCity.MultiLine = false;
            this.svsCity.Name = "svsCity";
            this.svsCity.Size = new System.Drawing.Size(342, 20);
            this.svsCity.TabIndex = 35;
            this.svsCity.Value = "";
            // 
            // Label21
            // 
            this.Label21.AutoSize = true;
            this.Label21.Location = new System.Drawing.Point(16, 209);
            this.Label21.Name = "Label21";
            this.Label21.Size = new System.Drawing.Size(87, 13);
            this.Label21.TabIndex = 34;
            this.Label21.Text = "Zip/Postal Code:";
            // 
            // Label20
            // 
            this.Label20.AutoSize = true;
            this.Label20.Location = new System.Drawing.Point(16, 176);
            this.Label20.Name = "Label20";
            this.Label20.Size = new System.Drawing.Size(81, 13);
            this.Label20.TabIndex = 33;
            this.Label20.Text = "State/province:";
            // 
            // Label19
            // 
            this.Label19.AutoSize = true;
            this.Label19.Location = new System.Drawing.Point(16, 140);
            this.Label19.Name = "Label19";
            this.Label19.Size = new System.Drawing.Size(24, 13);
            this.Label19.TabIndex = 32;
            this.Label19.Text = "City";
            // 
            // Label18
            // 
            this.Label18.AutoSize = true;
            this.Label18.Location = new System.Drawing.Point(16, 106);
            this.Label18.Name = "Label18";
            this.Label18.Size = new System.Drawing.Size(52, 13);
            this.Label18.TabIndex = 31;
            this.Label18.Text = "P.O. Box:";
            // 
            // Label17
            // 
            this.Label17.AutoSize = true;
            this.Label17.Location = new System.Drawing.Point(16, 26);
            this.Label17.Name = "Label17";
            this.Label17.Size = new System.Drawing.Size(38, 13);
            this.Label17.TabIndex = 29;
            this.Label17.Text = "Street:";
            // 
            // chkEnableCountry
            // 
            this.chkEnableCountry.AutoSize = true;
            this.chkEnableCountry.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkEnableCountry.Location = new System.Drawing.Point(16, 246);
            this.chkEnableCountry.Name = "chkEnableCountry";
            this.chkEnableCountry.Size = new System.Drawing.Size(114, 17);
            this.chkEnableCountry.TabIndex = 27;
            this.chkEnableCountry.Text = "Country/region:     ";
            this.chkEnableCountry.ThreeState = true;
            this.chkEnableCountry.UseVisualStyleBackColor = true;
            // 
            // cboCountry
            // 
            this.cboCountry.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboCountry.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCountry.Enabled = false;
            this.cboCountry.FormattingEnabled = true;
            this.cboCountry.Location = new System.Drawing.Point(137, 244);
            this.cboCountry.Name = "cboCountry";
            this.cboCountry.Size = new System.Drawing.Size(295, 21);
            this.cboCountry.TabIndex = 26;
            // 
            // svsPOBox
            // 
            this.svsPOBox.AllowClear = true;
            this.svsPOBox.AttributeName = "postOfficeBox";
            this.svsPOBox.Location = new System.Drawing.Point(113, 112);
            this.svsPOBox.ModifyMode = PasswordControl.BulkModifyTemplate.ModifyModes.None;
            this.svsPOBox.MultiLine = false;
            this.svsPOBox.Name = "svsPOBox";
            this.svsPOBox.Size = new System.Drawing.Size(342, 20);
            this.svsPOBox.TabIndex = 30;
            this.svsPOBox.Value = "";
            // 
            // svsStreet
            // 
            this.svsStreet.AllowClear = true;
            this.svsStreet.AttributeName = "streetAddress";
            this.svsStreet.Location = new System.Drawing.Point(113, 26);
            this.svsStreet.ModifyMode = PasswordControl.BulkModifyTemplate.ModifyModes.None;
            this.svsStreet.MultiLine = true;
            this.svsStreet.Name = "svsStreet";
            this.svsStreet.Size = new System.Drawing.Size(342, 73);
            this.svsStreet.TabIndex = 28;
            this.svsStreet.Value = "";
            // 
            // tabAccount
            // 
            this.tabAccount.Controls.Add(this.bttnLogonWorkstations);
            this.tabAccount.Controls.Add(this.Label36);
            this.tabAccount.Controls.Add(this.Label35);
            this.tabAccount.Controls.Add(this.chkUPNConflictResolution);
            this.tabAccount.Controls.Add(this.chksAMAccountNameConflictResolution);
            this.tabAccount.Controls.Add(this.chkEnableAccountExpires);
            this.tabAccount.Controls.Add(this.grpAccountExpires);
            this.tabAccount.Controls.Add(this.bttnLogonHours);
            this.tabAccount.Controls.Add(this.GroupBox1);
            this.tabAccount.Controls.Add(this.lnksAMAccountName);
            this.tabAccount.Controls.Add(this.lnkUPN_sAMAccountName);
            this.tabAccount.Controls.Add(this.svsUserName);
            this.tabAccount.Controls.Add(this.svsUPN);
            this.tabAccount.Location = new System.Drawing.Point(4, 61);
            this.tabAccount.Name = "tabAccount";
            this.tabAccount.Padding = new System.Windows.Forms.Padding(3);
            this.tabAccount.Size = new System.Drawing.Size(461, 454);
            this.tabAccount.TabIndex = 1;
            this.tabAccount.Text = "Account";
            this.tabAccount.UseVisualStyleBackColor = true;
            // 
            // bttnLogonWorkstations
            // 
            this.bttnLogonWorkstations.Location = new System.Drawing.Point(132, 144);
            this.bttnLogonWorkstations.Name = "bttnLogonWorkstations";
            this.bttnLogonWorkstations.Size = new System.Drawing.Size(96, 23);
            this.bttnLogonWorkstations.TabIndex = 24;
            this.bttnLogonWorkstations.Text = "Log On To...";
            this.bttnLogonWorkstations.UseVisualStyleBackColor = true;
            // 
            // Label36
            // 
            this.Label36.Location = new System.Drawing.Point(11, 90);
            this.Label36.Name = "Label36";
            this.Label36.Size = new System.Drawing.Size(120, 30);
            this.Label36.TabIndex = 22;
            this.Label36.Text = "User Logon Name (Pre Windows 2000)";
            // 
            // Label35
            // 
            this.Label35.Location = new System.Drawing.Point(11, 37);
            this.Label35.Name = "Label35";
            this.Label35.Size = new System.Drawing.Size(120, 39);
            this.Label35.TabIndex = 21;
            this.Label35.Text = "User Logon Name (User Prrincipal Name):";
            // 
            // chkUPNConflictResolution
            // 
            this.chkUPNConflictResolution.AutoSize = true;
            this.chkUPNConflictResolution.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkUPNConflictResolution.Location = new System.Drawing.Point(320, 59);
            this.chkUPNConflictResolution.Name = "chkUPNConflictResolution";
            this.chkUPNConflictResolution.Size = new System.Drawing.Size(114, 17);
            this.chkUPNConflictResolution.TabIndex = 19;
            this.chkUPNConflictResolution.Text = "Conflict Resolution";
            this.chkUPNConflictResolution.UseVisualStyleBackColor = true;
            // 
            // chksAMAccountNameConflictResolution
            // 
            this.chksAMAccountNameConflictResolution.AutoSize = true;
            this.chksAMAccountNameConflictResolution.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chksAMAccountNameConflictResolution.Location = new System.Drawing.Point(320, 112);
            this.chksAMAccountNameConflictResolution.Name = "chksAMAccountNameConflictResolution";
            this.chksAMAccountNameConflictResolution.Size = new System.Drawing.Size(114, 17);
            this.chksAMAccountNameConflictResolution.TabIndex = 18;
            this.chksAMAccountNameConflictResolution.Text = "Conflict Resolution";
            this.chksAMAccountNameConflictResolution.UseVisualStyleBackColor = true;
            // 
            // chkEnableAccountExpires
            // 
            this.chkEnableAccountExpires.AutoSize = true;
            this.chkEnableAccountExpires.Location = new System.Drawing.Point(11, 353);
            this.chkEnableAccountExpires.Name = "chkEnableAccountExpires";
            this.chkEnableAccountExpires.Size = new System.Drawing.Size(141, 17);
            this.chkEnableAccountExpires.TabIndex = 14;
            this.chkEnableAccountExpires.Text = "Specify Account Expires";
            this.chkEnableAccountExpires.UseVisualStyleBackColor = true;
            // 
            // grpAccountExpires
            // 
            this.grpAccountExpires.Controls.Add(this.dtmAccountExpires);
            this.grpAccountExpires.Controls.Add(this.optExpireEndOf);
            this.grpAccountExpires.Controls.Add(this.optNeverExpire);
            this.grpAccountExpires.Enabled = false;
            this.grpAccountExpires.Location = new System.Drawing.Point(9, 376);
            this.grpAccountExpires.Name = "grpAccountExpires";
            this.grpAccountExpires.Size = new System.Drawing.Size(442, 79);
            this.grpAccountExpires.TabIndex = 10;
            this.grpAccountExpires.TabStop = false;
            this.grpAccountExpires.Text = "Account Expires";
            // 
            // dtmAccountExpires
            // 
            this.dtmAccountExpires.Enabled = false;
            this.dtmAccountExpires.Location = new System.Drawing.Point(101, 46);
            this.dtmAccountExpires.Name = "dtmAccountExpires";
            this.dtmAccountExpires.Size = new System.Drawing.Size(200, 20);
            this.dtmAccountExpires.TabIndex = 2;
            // 
            // optExpireEndOf
            // 
            this.optExpireEndOf.AutoSize = true;
            this.optExpireEndOf.Location = new System.Drawing.Point(15, 46);
            this.optExpireEndOf.Name = "optExpireEndOf";
            this.optExpireEndOf.Size = new System.Drawing.Size(58, 17);
            this.optExpireEndOf.TabIndex = 1;
            this.optExpireEndOf.Text = "End Of";
            this.optExpireEndOf.UseVisualStyleBackColor = true;
            // 
            // optNeverExpire
            // 
            this.optNeverExpire.AutoSize = true;
            this.optNeverExpire.Checked = true;
            this.optNeverExpire.Location = new System.Drawing.Point(15, 23);
            this.optNeverExpire.Name = "optNeverExpire";
            this.optNeverExpire.Size = new System.Drawing.Size(54, 17);
            this.optNeverExpire.TabIndex = 0;
            this.optNeverExpire.TabStop = true;
            this.optNeverExpire.Text = "Never";
            this.optNeverExpire.UseVisualStyleBackColor = true;
            // 
            // bttnLogonHours
            // 
            this.bttnLogonHours.Location = new System.Drawing.Point(14, 144);
            this.bttnLogonHours.Name = "bttnLogonHours";
            this.bttnLogonHours.Size = new System.Drawing.Size(96, 23);
            this.bttnLogonHours.TabIndex = 9;
            this.bttnLogonHours.Text = "Logon Hours";
            this.bttnLogonHours.UseVisualStyleBackColor = true;
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.Panel1);
            this.GroupBox1.Location = new System.Drawing.Point(11, 173);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(446, 174);
            this.GroupBox1.TabIndex = 2;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Account Options";
            // 
            // Panel1
            // 
            this.Panel1.AutoScroll = true;
            this.Panel1.Controls.Add(this.chkEnableDoNotRequireKerberos);
            this.Panel1.Controls.Add(this.chkUserMustChangePassword);
            this.Panel1.Controls.Add(this.chkDoNotRequireKerberos);
            this.Panel1.Controls.Add(this.chkEnableUserMustChangePassword);
            this.Panel1.Controls.Add(this.chkEnableUseDES);
            this.Panel1.Controls.Add(this.chkEnableUserCannotChangePassword);
            this.Panel1.Controls.Add(this.chkUseDES);
            this.Panel1.Controls.Add(this.chkUserCannotChangePassword);
            this.Panel1.Controls.Add(this.chkAccountIsSensitive);
            this.Panel1.Controls.Add(this.chkEnablePasswordNeverExpires);
            this.Panel1.Controls.Add(this.chkEnableAccountIsSensitive);
            this.Panel1.Controls.Add(this.chkPasswordNeverExpires);
            this.Panel1.Controls.Add(this.chkAccountIsTrusted);
            this.Panel1.Controls.Add(this.chkEnableReversibleEncryption);
            this.Panel1.Controls.Add(this.chkEnableAccountIsTrusted);
            this.Panel1.Controls.Add(this.chkReversibleEncryption);
            this.Panel1.Controls.Add(this.chkSmartCardIsRequired);
            this.Panel1.Controls.Add(this.chkEnableAccountIsDisabled);
            this.Panel1.Controls.Add(this.chkEnableSmartCardIsRequired);
            this.Panel1.Controls.Add(this.chkAccountIsDisabled);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel1.Location = new System.Drawing.Point(3, 16);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(440, 146);
            this.Panel1.TabIndex = 10;
            // 
            // chkEnableDoNotRequireKerberos
            // 
            this.chkEnableDoNotRequireKerberos.AutoSize = true;
            this.chkEnableDoNotRequireKerberos.Location = new System.Drawing.Point(13, 221);
            this.chkEnableDoNotRequireKerberos.Name = "chkEnableDoNotRequireKerberos";
            this.chkEnableDoNotRequireKerberos.Size = new System.Drawing.Size(15, 14);
            this.chkEnableDoNotRequireKerberos.TabIndex = 19;
            this.chkEnableDoNotRequireKerberos.UseVisualStyleBackColor = true;
            // 
            // chkUserMustChangePassword
            // 
            this.chkUserMustChangePassword.AutoSize = true;
            this.chkUserMustChangePassword.Enabled = false;
            this.chkUserMustChangePassword.Location = new System.Drawing.Point(76, 13);
            this.chkUserMustChangePassword.Name = "chkUserMustChangePassword";
            this.chkUserMustChangePassword.Size = new System.Drawing.Size(224, 17);
            this.chkUserMustChangePassword.TabIndex = 0;
            this.chkUserMustChangePassword.Text = "User must change password at next logon";
            this.chkUserMustChangePassword.UseVisualStyleBackColor = true;
            // 
            // chkDoNotRequireKerberos
            // 
            this.chkDoNotRequireKerberos.AutoSize = true;
            this.chkDoNotRequireKerberos.Enabled = false;
            this.chkDoNotRequireKerberos.Location = new System.Drawing.Point(76, 220);
            this.chkDoNotRequireKerberos.Name = "chkDoNotRequireKerberos";
            this.chkDoNotRequireKerberos.Size = new System.Drawing.Size(223, 17);
            this.chkDoNotRequireKerberos.TabIndex = 18;
            this.chkDoNotRequireKerberos.Text = "Do not require Kerberos preauthentication";
            this.chkDoNotRequireKerberos.UseVisualStyleBackColor = true;
            // 
            // chkEnableUserMustChangePassword
            // 
            this.chkEnableUserMustChangePassword.AutoSize = true;
            this.chkEnableUserMustChangePassword.Location = new System.Drawing.Point(13, 14);
            this.chkEnableUserMustChangePassword.Name = "chkEnableUserMustChangePassword";
            this.chkEnableUserMustChangePassword.Size = new System.Drawing.Size(15, 14);
            this.chkEnableUserMustChangePassword.TabIndex = 1;
            this.chkEnableUserMustChangePassword.UseVisualStyleBackColor = true;
            // 
            // chkEnableUseDES
            // 
            this.chkEnableUseDES.AutoSize = true;
            this.chkEnableUseDES.Location = new System.Drawing.Point(13, 198);
            this.chkEnableUseDES.Name = "chkEnableUseDES";
            this.chkEnableUseDES.Size = new System.Drawing.Size(15, 14);
            this.chkEnableUseDES.TabIndex = 17;
            this.chkEnableUseDES.UseVisualStyleBackColor = true;
            // 
            // chkEnableUserCannotChangePassword
            // 
            this.chkEnableUserCannotChangePassword.AutoSize = true;
            this.chkEnableUserCannotChangePassword.Location = new System.Drawing.Point(13, 37);
            this.chkEnableUserCannotChangePassword.Name = "chkEnableUserCannotChangePassword";
            this.chkEnableUserCannotChangePassword.Size = new System.Drawing.Size(15, 14);
            this.chkEnableUserCannotChangePassword.TabIndex = 3;
            this.chkEnableUserCannotChangePassword.UseVisualStyleBackColor = true;
            // 
            // chkUseDES
            // 
            this.chkUseDES.AutoSize = true;
            this.chkUseDES.Enabled = false;
            this.chkUseDES.Location = new System.Drawing.Point(76, 197);
            this.chkUseDES.Name = "chkUseDES";
            this.chkUseDES.Size = new System.Drawing.Size(226, 17);
            this.chkUseDES.TabIndex = 16;
            this.chkUseDES.Text = "Use DES encryption types for this account";
            this.chkUseDES.UseVisualStyleBackColor = true;
            // 
            // chkUserCannotChangePassword
            // 
            this.chkUserCannotChangePassword.AutoSize = true;
            this.chkUserCannotChangePassword.Enabled = false;
            this.chkUserCannotChangePassword.Location = new System.Drawing.Point(76, 36);
            this.chkUserCannotChangePassword.Name = "chkUserCannotChangePassword";
            this.chkUserCannotChangePassword.Size = new System.Drawing.Size(171, 17);
            this.chkUserCannotChangePassword.TabIndex = 2;
            this.chkUserCannotChangePassword.Text = "User cannot change password";
            this.chkUserCannotChangePassword.UseVisualStyleBackColor = true;
            // 
            // chkAccountIsSensitive
            // 
            this.chkAccountIsSensitive.AutoSize = true;
            this.chkAccountIsSensitive.Enabled = false;
            this.chkAccountIsSensitive.Location = new System.Drawing.Point(76, 174);
            this.chkAccountIsSensitive.Name = "chkAccountIsSensitive";
            this.chkAccountIsSensitive.Size = new System.Drawing.Size(242, 17);
            this.chkAccountIsSensitive.TabIndex = 14;
            this.chkAccountIsSensitive.Text = "Account is sensitive and cannot be delegated";
            this.chkAccountIsSensitive.UseVisualStyleBackColor = true;
            // 
            // chkEnablePasswordNeverExpires
            // 
            this.chkEnablePasswordNeverExpires.AutoSize = true;
            this.chkEnablePasswordNeverExpires.Location = new System.Drawing.Point(13, 60);
            this.chkEnablePasswordNeverExpires.Name = "chkEnablePasswordNeverExpires";
            this.chkEnablePasswordNeverExpires.Size = new System.Drawing.Size(15, 14);
            this.chkEnablePasswordNeverExpires.TabIndex = 5;
            this.chkEnablePasswordNeverExpires.UseVisualStyleBackColor = true;
            // 
            // chkEnableAccountIsSensitive
            // 
            this.chkEnableAccountIsSensitive.AutoSize = true;
            this.chkEnableAccountIsSensitive.Location = new System.Drawing.Point(13, 175);
            this.chkEnableAccountIsSensitive.Name = "chkEnableAccountIsSensitive";
            this.chkEnableAccountIsSensitive.Size = new System.Drawing.Size(15, 14);
            this.chkEnableAccountIsSensitive.TabIndex = 15;
            this.chkEnableAccountIsSensitive.UseVisualStyleBackColor = true;
            // 
            // chkPasswordNeverExpires
            // 
            this.chkPasswordNeverExpires.AutoSize = true;
            this.chkPasswordNeverExpires.Enabled = false;
            this.chkPasswordNeverExpires.Location = new System.Drawing.Point(76, 59);
            this.chkPasswordNeverExpires.Name = "chkPasswordNeverExpires";
            this.chkPasswordNeverExpires.Size = new System.Drawing.Size(138, 17);
            this.chkPasswordNeverExpires.TabIndex = 4;
            this.chkPasswordNeverExpires.Text = "Password never expires";
            this.chkPasswordNeverExpires.UseVisualStyleBackColor = true;
            // 
            // chkAccountIsTrusted
            // 
            this.chkAccountIsTrusted.AutoSize = true;
            this.chkAccountIsTrusted.Enabled = false;
            this.chkAccountIsTrusted.Location = new System.Drawing.Point(76, 151);
            this.chkAccountIsTrusted.Name = "chkAccountIsTrusted";
            this.chkAccountIsTrusted.Size = new System.Drawing.Size(178, 17);
            this.chkAccountIsTrusted.TabIndex = 12;
            this.chkAccountIsTrusted.Text = "Account is trusted for delegation";
            this.chkAccountIsTrusted.UseVisualStyleBackColor = true;
            // 
            // chkEnableReversibleEncryption
            // 
            this.chkEnableReversibleEncryption.AutoSize = true;
            this.chkEnableReversibleEncryption.Location = new System.Drawing.Point(13, 83);
            this.chkEnableReversibleEncryption.Name = "chkEnableReversibleEncryption";
            this.chkEnableReversibleEncryption.Size = new System.Drawing.Size(15, 14);
            this.chkEnableReversibleEncryption.TabIndex = 7;
            this.chkEnableReversibleEncryption.UseVisualStyleBackColor = true;
            // 
            // chkEnableAccountIsTrusted
            // 
            this.chkEnableAccountIsTrusted.AutoSize = true;
            this.chkEnableAccountIsTrusted.Location = new System.Drawing.Point(13, 152);
            this.chkEnableAccountIsTrusted.Name = "chkEnableAccountIsTrusted";
            this.chkEnableAccountIsTrusted.Size = new System.Drawing.Size(15, 14);
            this.chkEnableAccountIsTrusted.TabIndex = 13;
            this.chkEnableAccountIsTrusted.UseVisualStyleBackColor = true;
            // 
            // chkReversibleEncryption
            // 
            this.chkReversibleEncryption.AutoSize = true;
            this.chkReversibleEncryption.Enabled = false;
            this.chkReversibleEncryption.Location = new System.Drawing.Point(76, 82);
            this.chkReversibleEncryption.Name = "chkReversibleEncryption";
            this.chkReversibleEncryption.Size = new System.Drawing.Size(227, 17);
            this.chkReversibleEncryption.TabIndex = 6;
            this.chkReversibleEncryption.Text = "Store password using reversible encryption";
            this.chkReversibleEncryption.UseVisualStyleBackColor = true;
            // 
            // chkSmartCardIsRequired
            // 
            this.chkSmartCardIsRequired.AutoSize = true;
            this.chkSmartCardIsRequired.Enabled = false;
            this.chkSmartCardIsRequired.Location = new System.Drawing.Point(76, 128);
            this.chkSmartCardIsRequired.Name = "chkSmartCardIsRequired";
            this.chkSmartCardIsRequired.Size = new System.Drawing.Size(224, 17);
            this.chkSmartCardIsRequired.TabIndex = 10;
            this.chkSmartCardIsRequired.Text = "Smart card is required for interactive logon";
            this.chkSmartCardIsRequired.UseVisualStyleBackColor = true;
            // 
            // chkEnableAccountIsDisabled
            // 
            this.chkEnableAccountIsDisabled.AutoSize = true;
            this.chkEnableAccountIsDisabled.Location = new System.Drawing.Point(13, 106);
            this.chkEnableAccountIsDisabled.Name = "chkEnableAccountIsDisabled";
            this.chkEnableAccountIsDisabled.Size = new System.Drawing.Size(15, 14);
            this.chkEnableAccountIsDisabled.TabIndex = 9;
            this.chkEnableAccountIsDisabled.UseVisualStyleBackColor = true;
            // 
            // chkEnableSmartCardIsRequired
            // 
            this.chkEnableSmartCardIsRequired.AutoSize = true;
            this.chkEnableSmartCardIsRequired.Location = new System.Drawing.Point(13, 129);
            this.chkEnableSmartCardIsRequired.Name = "chkEnableSmartCardIsRequired";
            this.chkEnableSmartCardIsRequired.Size = new System.Drawing.Size(15, 14);
            this.chkEnableSmartCardIsRequired.TabIndex = 11;
            this.chkEnableSmartCardIsRequired.UseVisualStyleBackColor = true;
            // 
            // chkAccountIsDisabled
            // 
            this.chkAccountIsDisabled.AutoSize = true;
            this.chkAccountIsDisabled.Enabled = false;
            this.chkAccountIsDisabled.Location = new System.Drawing.Point(76, 105);
            this.chkAccountIsDisabled.Name = "chkAccountIsDisabled";
            this.chkAccountIsDisabled.Size = new System.Drawing.Size(118, 17);
            this.chkAccountIsDisabled.TabIndex = 8;
            this.chkAccountIsDisabled.Text = "Account is disabled";
            this.chkAccountIsDisabled.UseVisualStyleBackColor = true;
            // 
            // lnksAMAccountName
            // 
            this.lnksAMAccountName.AutoSize = true;
            this.lnksAMAccountName.LinkColor = System.Drawing.Color.FromArgb(40, 134, 200);
            this.lnksAMAccountName.Location = new System.Drawing.Point(161, 74);
            this.lnksAMAccountName.Name = "lnksAMAccountName";
            this.lnksAMAccountName.Size = new System.Drawing.Size(99, 13);
            this.lnksAMAccountName.TabIndex = 17;
            this.lnksAMAccountName.TabStop = true;
            this.lnksAMAccountName.Text = "FirstName.Surname";
            // 
            // lnkUPN_sAMAccountName
            // 
            this.lnkUPN_sAMAccountName.AutoSize = true;
            this.lnkUPN_sAMAccountName.LinkColor = System.Drawing.Color.FromArgb(40, 134, 200);
            this.lnkUPN_sAMAccountName.Location = new System.Drawing.Point(161, 21);
            this.lnkUPN_sAMAccountName.Name = "lnkUPN_sAMAccountName";
            this.lnkUPN_sAMAccountName.Size = new System.Drawing.Size(207, 13);
            this.lnkUPN_sAMAccountName.TabIndex = 16;
            this.lnkUPN_sAMAccountName.TabStop = true;
            this.lnkUPN_sAMAccountName.Text = "User Name (PreWindows 2000) @ domain";
            // 
            // svsUserName
            // 
            this.svsUserName.AllowClear = false;
            this.svsUserName.AttributeName = "sAMAccountName";
            this.svsUserName.Location = new System.Drawing.Point(137, 90);
            this.svsUserName.ModifyMode = PasswordControl.BulkModifyTemplate.ModifyModes.None;
            this.svsUserName.MultiLine = false;
            this.svsUserName.Name = "svsUserName";
            this.svsUserName.Size = new System.Drawing.Size(320, 20);
            this.svsUserName.TabIndex = 23;
            this.svsUserName.Value = "";
            // 
            // svsUPN
            // 
            this.svsUPN.AllowClear = true;
            this.svsUPN.AttributeName = "userPrincipalName";
            this.svsUPN.Location = new System.Drawing.Point(137, 37);
            this.svsUPN.ModifyMode = PasswordControl.BulkModifyTemplate.ModifyModes.None;
            this.svsUPN.MultiLine = false;
            this.svsUPN.Name = "svsUPN";
            this.svsUPN.Size = new System.Drawing.Size(320, 20);
            this.svsUPN.TabIndex = 20;
            this.svsUPN.Value = "";
            // 
            // tabProfile
            // 
            this.tabProfile.Controls.Add(this.GroupBox3);
            this.tabProfile.Controls.Add(this.GroupBox2);
            this.tabProfile.Location = new System.Drawing.Point(4, 61);
            this.tabProfile.Name = "tabProfile";
            this.tabProfile.Size = new System.Drawing.Size(461, 454);
            this.tabProfile.TabIndex = 4;
            this.tabProfile.Text = "Profile";
            this.tabProfile.UseVisualStyleBackColor = true;
            // 
            // GroupBox3
            // 
            this.GroupBox3.Controls.Add(this.chkClearHome);
            this.GroupBox3.Controls.Add(this.txtLocalPath);
            this.GroupBox3.Controls.Add(this.chkEnableLocalPath);
            this.GroupBox3.Controls.Add(this.cboHomeDrive);
            this.GroupBox3.Controls.Add(this.txtHomeFolder);
            this.GroupBox3.Controls.Add(this.chkEnableHomeDrive);
            this.GroupBox3.Controls.Add(this.lnkHomeFolder);
            this.GroupBox3.Location = new System.Drawing.Point(19, 162);
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.Size = new System.Drawing.Size(426, 118);
            this.GroupBox3.TabIndex = 1;
            this.GroupBox3.TabStop = false;
            this.GroupBox3.Text = "Home Folder";
            // 
            // chkClearHome
            // 
            this.chkClearHome.AutoSize = true;
            this.chkClearHome.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkClearHome.Location = new System.Drawing.Point(347, 95);
            this.chkClearHome.Name = "chkClearHome";
            this.chkClearHome.Size = new System.Drawing.Size(50, 17);
            this.chkClearHome.TabIndex = 34;
            this.chkClearHome.Text = "Clear";
            this.chkClearHome.UseVisualStyleBackColor = true;
            // 
            // txtLocalPath
            // 
            this.txtLocalPath.Enabled = false;
            this.txtLocalPath.Location = new System.Drawing.Point(120, 30);
            this.txtLocalPath.Name = "txtLocalPath";
            this.txtLocalPath.Size = new System.Drawing.Size(277, 20);
            this.txtLocalPath.TabIndex = 33;
            // 
            // chkEnableLocalPath
            // 
            this.chkEnableLocalPath.AutoSize = true;
            this.chkEnableLocalPath.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkEnableLocalPath.Location = new System.Drawing.Point(6, 30);
            this.chkEnableLocalPath.Name = "chkEnableLocalPath";
            this.chkEnableLocalPath.Size = new System.Drawing.Size(104, 17);
            this.chkEnableLocalPath.TabIndex = 32;
            this.chkEnableLocalPath.Text = "Local Path:        ";
            this.chkEnableLocalPath.UseVisualStyleBackColor = true;
            // 
            // cboHomeDrive
            // 
            this.cboHomeDrive.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHomeDrive.Enabled = false;
            this.cboHomeDrive.FormattingEnabled = true;
            this.cboHomeDrive.Items.AddRange(new object[] {
            "D:",
            "E:",
            "F:",
            "G:",
            "H:",
            "I:",
            "J:",
            "K:",
            "L:",
            "M:",
            "N:",
            "O:",
            "P:",
            "Q:",
            "R:",
            "S:",
            "T:",
            "U:",
            "V:",
            "W:",
            "X:",
            "Y:",
            "Z:"});
            this.cboHomeDrive.Location = new System.Drawing.Point(120, 69);
            this.cboHomeDrive.Name = "cboHomeDrive";
            this.cboHomeDrive.Size = new System.Drawing.Size(76, 21);
            this.cboHomeDrive.TabIndex = 30;
            // 
            // txtHomeFolder
            // 
            this.txtHomeFolder.Enabled = false;
            this.txtHomeFolder.Location = new System.Drawing.Point(202, 70);
            this.txtHomeFolder.Name = "txtHomeFolder";
            this.txtHomeFolder.Size = new System.Drawing.Size(195, 20);
            this.txtHomeFolder.TabIndex = 29;
            // 
            // chkEnableHomeDrive
            // 
            this.chkEnableHomeDrive.AutoSize = true;
            this.chkEnableHomeDrive.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkEnableHomeDrive.Location = new System.Drawing.Point(5, 71);
            this.chkEnableHomeDrive.Name = "chkEnableHomeDrive";
            this.chkEnableHomeDrive.Size = new System.Drawing.Size(105, 17);
            this.chkEnableHomeDrive.TabIndex = 28;
            this.chkEnableHomeDrive.Text = "Connect:            ";
            this.chkEnableHomeDrive.UseVisualStyleBackColor = true;
            // 
            // lnkHomeFolder
            // 
            this.lnkHomeFolder.AutoSize = true;
            this.lnkHomeFolder.LinkColor = System.Drawing.Color.FromArgb(40, 134, 200);
            this.lnkHomeFolder.Location = new System.Drawing.Point(269, 54);
            this.lnkHomeFolder.Name = "lnkHomeFolder";
            this.lnkHomeFolder.Size = new System.Drawing.Size(128, 13);
            this.lnkHomeFolder.TabIndex = 35;
            this.lnkHomeFolder.TabStop = true;
            this.lnkHomeFolder.Text = "\\\\server\\share\\username";
            // 
            // GroupBox2
            // 
            this.GroupBox2.Controls.Add(this.svsLogonScript);
            this.GroupBox2.Controls.Add(this.Label29);
            this.GroupBox2.Controls.Add(this.svsProfile);
            this.GroupBox2.Controls.Add(this.Label28);
            this.GroupBox2.Controls.Add(this.lnkProfile);
            this.GroupBox2.Location = new System.Drawing.Point(19, 31);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(426, 110);
            this.GroupBox2.TabIndex = 0;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = "User Profile";
            // 
            // svsLogonScript
            // 
            this.svsLogonScript.AllowClear = true;
            this.svsLogonScript.AttributeName = "scriptPath";
            this.svsLogonScript.Location = new System.Drawing.Point(93, 71);
            this.svsLogonScript.ModifyMode = PasswordControl.BulkModifyTemplate.ModifyModes.None;
            this.svsLogonScript.MultiLine = false;
            this.svsLogonScript.Name = "svsLogonScript";
            this.svsLogonScript.Size = new System.Drawing.Size(327, 20);
            this.svsLogonScript.TabIndex = 27;
            this.svsLogonScript.Value = "";
            // 
            // Label29
            // 
            this.Label29.AutoSize = true;
            this.Label29.Location = new System.Drawing.Point(6, 71);
            this.Label29.Name = "Label29";
            this.Label29.Size = new System.Drawing.Size(67, 13);
            this.Label29.TabIndex = 3;
            this.Label29.Text = "Logon Script";
            // 
            // svsProfile
            // 
            this.svsProfile.AllowClear = true;
            this.svsProfile.AttributeName = "profilePath";
            this.svsProfile.Location = new System.Drawing.Point(93, 32);
            this.svsProfile.ModifyMode = PasswordControl.BulkModifyTemplate.ModifyModes.None;
            this.svsProfile.MultiLine = false;
            this.svsProfile.Name = "svsProfile";
            this.svsProfile.Size = new System.Drawing.Size(327, 20);
            this.svsProfile.TabIndex = 26;
            this.svsProfile.Value = "";
            // 
            // Label28
            // 
            this.Label28.AutoSize = true;
            this.Label28.Location = new System.Drawing.Point(6, 32);
            this.Label28.Name = "Label28";
            this.Label28.Size = new System.Drawing.Size(64, 13);
            this.Label28.TabIndex = 2;
            this.Label28.Text = "Profile Path:";
            // 
            // lnkProfile
            // 
            this.lnkProfile.AutoSize = true;
            this.lnkProfile.LinkColor = System.Drawing.Color.FromArgb(40, 134, 200);
            this.lnkProfile.Location = new System.Drawing.Point(269, 16);
            this.lnkProfile.Name = "lnkProfile";
            this.lnkProfile.Size = new System.Drawing.Size(128, 13);
            this.lnkProfile.TabIndex = 28;
            this.lnkProfile.TabStop = true;
            this.lnkProfile.Text = "\\\\server\\share\\username";
            // 
            // tabTelephones
            // 
            this.tabTelephones.Controls.Add(this.Label27);
            this.tabTelephones.Controls.Add(this.GroupBox4);
            this.tabTelephones.Controls.Add(this.svsNotes);
            this.tabTelephones.Location = new System.Drawing.Point(4, 61);
            this.tabTelephones.Name = "tabTelephones";
            this.tabTelephones.Size = new System.Drawing.Size(461, 454);
            this.tabTelephones.TabIndex = 5;
            this.tabTelephones.Text = "Telephones";
            this.tabTelephones.UseVisualStyleBackColor = true;
            // 
            // Label27
            // 
            this.Label27.AutoSize = true;
            this.Label27.Location = new System.Drawing.Point(16, 268);
            this.Label27.Name = "Label27";
            this.Label27.Size = new System.Drawing.Size(38, 13);
            this.Label27.TabIndex = 2;
            this.Label27.Text = "Notes:";
            // 
            // GroupBox4
            // 
            this.GroupBox4.Controls.Add(this.bttnOtherMobile);
            this.GroupBox4.Controls.Add(this.bttnOtherFax);
            this.GroupBox4.Controls.Add(this.bttnOtherIPPhone);
            this.GroupBox4.Controls.Add(this.bttnOtherPager);
            this.GroupBox4.Controls.Add(this.bttnOtherHomePhone);
            this.GroupBox4.Controls.Add(this.SingleValuedString9);
            this.GroupBox4.Controls.Add(this.SingleValuedString4);
            this.GroupBox4.Controls.Add(this.svsMobile);
            this.GroupBox4.Controls.Add(this.Label26);
            this.GroupBox4.Controls.Add(this.Label25);
            this.GroupBox4.Controls.Add(this.Label24);
            this.GroupBox4.Controls.Add(this.svsPager);
            this.GroupBox4.Controls.Add(this.Label23);
            this.GroupBox4.Controls.Add(this.svsHomePhone);
            this.GroupBox4.Controls.Add(this.Label22);
            this.GroupBox4.Location = new System.Drawing.Point(19, 20);
            this.GroupBox4.Name = "GroupBox4";
            this.GroupBox4.Size = new System.Drawing.Size(426, 233);
            this.GroupBox4.TabIndex = 0;
            this.GroupBox4.TabStop = false;
            this.GroupBox4.Text = "Telephone numbers";
            // 
            // bttnOtherMobile
            // 
            this.bttnOtherMobile.Location = new System.Drawing.Point(335, 100);
            this.bttnOtherMobile.Name = "bttnOtherMobile";
            this.bttnOtherMobile.Size = new System.Drawing.Size(75, 23);
            this.bttnOtherMobile.TabIndex = 59;
            this.bttnOtherMobile.Text = "Other";
            this.bttnOtherMobile.UseVisualStyleBackColor = true;
            // 
            // bttnOtherFax
            // 
            this.bttnOtherFax.Location = new System.Drawing.Point(335, 136);
            this.bttnOtherFax.Name = "bttnOtherFax";
            this.bttnOtherFax.Size = new System.Drawing.Size(75, 23);
            this.bttnOtherFax.TabIndex = 58;
            this.bttnOtherFax.Text = "Other";
            this.bttnOtherFax.UseVisualStyleBackColor = true;
            // 
            // bttnOtherIPPhone
            // 
            this.bttnOtherIPPhone.Location = new System.Drawing.Point(335, 172);
            this.bttnOtherIPPhone.Name = "bttnOtherIPPhone";
            this.bttnOtherIPPhone.Size = new System.Drawing.Size(75, 23);
            this.bttnOtherIPPhone.TabIndex = 57;
            this.bttnOtherIPPhone.Text = "Other";
            this.bttnOtherIPPhone.UseVisualStyleBackColor = true;
            // 
            // bttnOtherPager
            // 
            this.bttnOtherPager.Location = new System.Drawing.Point(335, 64);
            this.bttnOtherPager.Name = "bttnOtherPager";
            this.bttnOtherPager.Size = new System.Drawing.Size(75, 23);
            this.bttnOtherPager.TabIndex = 56;
            this.bttnOtherPager.Text = "Other";
            this.bttnOtherPager.UseVisualStyleBackColor = true;
            // 
            // bttnOtherHomePhone
            // 
            this.bttnOtherHomePhone.Location = new System.Drawing.Point(335, 28);
            this.bttnOtherHomePhone.Name = "bttnOtherHomePhone";
            this.bttnOtherHomePhone.Size = new System.Drawing.Size(75, 23);
            this.bttnOtherHomePhone.TabIndex = 55;
            this.bttnOtherHomePhone.Text = "Other";
            this.bttnOtherHomePhone.UseVisualStyleBackColor = true;
            // 
            // SingleValuedString9
            // 
            this.SingleValuedString9.AllowClear = true;
            this.SingleValuedString9.AttributeName = "ipPhone";
            this.SingleValuedString9.Location = new System.Drawing.Point(104, 174);
            this.SingleValuedString9.ModifyMode = PasswordControl.BulkModifyTemplate.ModifyModes.None;
            this.SingleValuedString9.MultiLine = false;
            this.SingleValuedString9.Name = "SingleValuedString9";
            this.SingleValuedString9.Size = new System.Drawing.Size(225, 21);
            this.SingleValuedString9.TabIndex = 44;
            this.SingleValuedString9.Value = "";
            // 
            // SingleValuedString4
            // 
            this.SingleValuedString4.AllowClear = true;
            this.SingleValuedString4.AttributeName = "facsimileTelephoneNumber";
            this.SingleValuedString4.Location = new System.Drawing.Point(104, 138);
            this.SingleValuedString4.ModifyMode = PasswordControl.BulkModifyTemplate.ModifyModes.None;
            this.SingleValuedString4.MultiLine = false;
            this.SingleValuedString4.Name = "SingleValuedString4";
            this.SingleValuedString4.Size = new System.Drawing.Size(225, 21);
            this.SingleValuedString4.TabIndex = 43;
            this.SingleValuedString4.Value = "";
            // 
            // svsMobile
            // 
            this.svsMobile.AllowClear = true;
            this.svsMobile.AttributeName = "mobile";
            this.svsMobile.Location = new System.Drawing.Point(104, 102);
            this.svsMobile.ModifyMode = PasswordControl.BulkModifyTemplate.ModifyModes.None;
            this.svsMobile.MultiLine = false;
            this.svsMobile.Name = "svsMobile";
            this.svsMobile.Size = new System.Drawing.Size(225, 21);
            this.svsMobile.TabIndex = 42;
            this.svsMobile.Value = "";
            // 
            // Label26
            // 
            this.Label26.AutoSize = true;
            this.Label26.Location = new System.Drawing.Point(12, 174);
            this.Label26.Name = "Label26";
            this.Label26.Size = new System.Drawing.Size(54, 13);
            this.Label26.TabIndex = 38;
            this.Label26.Text = "IP Phone:";
            // 
            // Label25
            // 
            this.Label25.AutoSize = true;
            this.Label25.Location = new System.Drawing.Point(12, 138);
            this.Label25.Name = "Label25";
            this.Label25.Size = new System.Drawing.Size(27, 13);
            this.Label25.TabIndex = 41;
            this.Label25.Text = "Fax:";
            // 
            // Label24
            // 
            this.Label24.AutoSize = true;
            this.Label24.Location = new System.Drawing.Point(12, 102);
            this.Label24.Name = "Label24";
            this.Label24.Size = new System.Drawing.Size(41, 13);
            this.Label24.TabIndex = 40;
            this.Label24.Text = "Mobile:";
            // 
            // svsPager
            // 
            this.svsPager.AllowClear = true;
            this.svsPager.AttributeName = "pager";
            this.svsPager.Location = new System.Drawing.Point(104, 66);
            this.svsPager.ModifyMode = PasswordControl.BulkModifyTemplate.ModifyModes.None;
            this.svsPager.MultiLine = false;
            this.svsPager.Name = "svsPager";
            this.svsPager.Size = new System.Drawing.Size(225, 21);
            this.svsPager.TabIndex = 39;
            this.svsPager.Value = "";
            // 
            // Label23
            // 
            this.Label23.AutoSize = true;
            this.Label23.Location = new System.Drawing.Point(12, 66);
            this.Label23.Name = "Label23";
            this.Label23.Size = new System.Drawing.Size(38, 13);
            this.Label23.TabIndex = 38;
            this.Label23.Text = "Pager:";
            // 
            // svsHomePhone
            // 
            this.svsHomePhone.AllowClear = true;
            this.svsHomePhone.AttributeName = "homePhone";
            this.svsHomePhone.Location = new System.Drawing.Point(104, 30);
            this.svsHomePhone.ModifyMode = PasswordControl.BulkModifyTemplate.ModifyModes.None;
            this.svsHomePhone.MultiLine = false;
            this.svsHomePhone.Name = "svsHomePhone";
            this.svsHomePhone.Size = new System.Drawing.Size(225, 21);
            this.svsHomePhone.TabIndex = 37;
            this.svsHomePhone.Value = "";
            // 
            // Label22
            // 
            this.Label22.AutoSize = true;
            this.Label22.Location = new System.Drawing.Point(12, 30);
            this.Label22.Name = "Label22";
            this.Label22.Size = new System.Drawing.Size(38, 13);
            this.Label22.TabIndex = 36;
            this.Label22.Text = "Home:";
            // 
            // svsNotes
            // 
            this.svsNotes.AllowClear = true;
            this.svsNotes.AttributeName = "info";
            this.svsNotes.Location = new System.Drawing.Point(19, 294);
            this.svsNotes.ModifyMode = PasswordControl.BulkModifyTemplate.ModifyModes.None;
            this.svsNotes.MultiLine = true;
            this.svsNotes.Name = "svsNotes";
            this.svsNotes.Size = new System.Drawing.Size(426, 138);
            this.svsNotes.TabIndex = 1;
            this.svsNotes.Value = "";
            // 
            // tabOrganization
            // 
            this.tabOrganization.Controls.Add(this.svsCompany);
            this.tabOrganization.Controls.Add(this.svsDepartment);
            this.tabOrganization.Controls.Add(this.Label32);
            this.tabOrganization.Controls.Add(this.Label31);
            this.tabOrganization.Controls.Add(this.Label30);
            this.tabOrganization.Controls.Add(this.pnlManager);
            this.tabOrganization.Controls.Add(this.svsTitle);
            this.tabOrganization.Location = new System.Drawing.Point(4, 61);
            this.tabOrganization.Name = "tabOrganization";
            this.tabOrganization.Size = new System.Drawing.Size(461, 454);
            this.tabOrganization.TabIndex = 6;
            this.tabOrganization.Text = "Organization";
            this.tabOrganization.UseVisualStyleBackColor = true;
            // 
            // svsCompany
            // 
            this.svsCompany.AllowClear = true;
            this.svsCompany.AttributeName = "company";
            this.svsCompany.Location = new System.Drawing.Point(120, 98);
            this.svsCompany.ModifyMode = PasswordControl.BulkModifyTemplate.ModifyModes.None;
            this.svsCompany.MultiLine = false;
            this.svsCompany.Name = "svsCompany";
            this.svsCompany.Size = new System.Drawing.Size(325, 20);
            this.svsCompany.TabIndex = 36;
            this.svsCompany.Value = "";
            // 
            // svsDepartment
            // 
            this.svsDepartment.AllowClear = true;
            this.svsDepartment.AttributeName = "department";
            this.svsDepartment.Location = new System.Drawing.Point(120, 62);
            this.svsDepartment.ModifyMode = PasswordControl.BulkModifyTemplate.ModifyModes.None;
            this.svsDepartment.MultiLine = false;
            this.svsDepartment.Name = "svsDepartment";
            this.svsDepartment.Size = new System.Drawing.Size(325, 20);
            this.svsDepartment.TabIndex = 35;
            this.svsDepartment.Value = "";
            // 
            // Label32
            // 
            this.Label32.AutoSize = true;
            this.Label32.Location = new System.Drawing.Point(18, 98);
            this.Label32.Name = "Label32";
            this.Label32.Size = new System.Drawing.Size(54, 13);
            this.Label32.TabIndex = 34;
            this.Label32.Text = "Company:";
            // 
            // Label31
            // 
            this.Label31.AutoSize = true;
            this.Label31.Location = new System.Drawing.Point(18, 62);
            this.Label31.Name = "Label31";
            this.Label31.Size = new System.Drawing.Size(65, 13);
            this.Label31.TabIndex = 33;
            this.Label31.Text = "Department:";
            // 
            // Label30
            // 
            this.Label30.AutoSize = true;
            this.Label30.Location = new System.Drawing.Point(18, 28);
            this.Label30.Name = "Label30";
            this.Label30.Size = new System.Drawing.Size(30, 13);
            this.Label30.TabIndex = 32;
            this.Label30.Text = "Title:";
            // 
            // pnlManager
            // 
            this.pnlManager.Controls.Add(this.dnManager);
            this.pnlManager.Controls.Add(this.Label33);
            this.pnlManager.Controls.Add(this.Label5);
            this.pnlManager.Location = new System.Drawing.Point(8, 145);
            this.pnlManager.Name = "pnlManager";
            this.pnlManager.Size = new System.Drawing.Size(437, 226);
            this.pnlManager.TabIndex = 30;
            this.pnlManager.TabStop = false;
            this.pnlManager.Text = "Manager";
            // 
            // dnManager
            // 
            this.dnManager.AttributeName = "manager";
            this.dnManager.Value = "";
            this.dnManager.DNSDomainName = null;
            this.dnManager.Location = new System.Drawing.Point(112, 28);
            this.dnManager.ModifyMode = PasswordControl.BulkModifyTemplate.ModifyModes.None;
            this.dnManager.Name = "dnManager";
            this.dnManager.Size = new System.Drawing.Size(303, 52);
            this.dnManager.TabIndex = 37;
            // 
            // Label33
            // 
            this.Label33.AutoSize = true;
            this.Label33.Location = new System.Drawing.Point(7, 28);
            this.Label33.Name = "Label33";
            this.Label33.Size = new System.Drawing.Size(104, 13);
            this.Label33.TabIndex = 37;
            this.Label33.Text = "Distinguished Name:";
            // 
            // Label5
            // 
            this.Label5.Location = new System.Drawing.Point(12, 96);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(393, 112);
            this.Label5.TabIndex = 36;
            this.Label5.Text = resources.GetString("Label5.Text");
            // 
            // svsTitle
            // 
            this.svsTitle.AllowClear = true;
            this.svsTitle.AttributeName = "title";
            this.svsTitle.Location = new System.Drawing.Point(120, 28);
            this.svsTitle.ModifyMode = PasswordControl.BulkModifyTemplate.ModifyModes.None;
            this.svsTitle.MultiLine = false;
            this.svsTitle.Name = "svsTitle";
            this.svsTitle.Size = new System.Drawing.Size(325, 20);
            this.svsTitle.TabIndex = 31;
            this.svsTitle.Value = "";
            // 
            // tabLogonHours
            // 
            this.tabLogonHours.Controls.Add(this.LogonHours1);
            this.tabLogonHours.Controls.Add(this.chkLogonHoursEnabled);
            this.tabLogonHours.Location = new System.Drawing.Point(4, 61);
            this.tabLogonHours.Name = "tabLogonHours";
            this.tabLogonHours.Padding = new System.Windows.Forms.Padding(3);
            this.tabLogonHours.Size = new System.Drawing.Size(461, 454);
            this.tabLogonHours.TabIndex = 0;
            this.tabLogonHours.Text = "Logon Hours";
            this.tabLogonHours.UseVisualStyleBackColor = true;
            // 
            // LogonHours1
            // 
            this.LogonHours1.Enabled = false;
            this.LogonHours1.Location = new System.Drawing.Point(17, 15);
            this.LogonHours1.LogonHoursMask = new byte[] {
        ((byte)(255)),
        ((byte)(255)),
        ((byte)(255)),
        ((byte)(255)),
        ((byte)(255)),
        ((byte)(255)),
        ((byte)(255)),
        ((byte)(255)),
        ((byte)(255)),
        ((byte)(255)),
        ((byte)(255)),
        ((byte)(255)),
        ((byte)(255)),
        ((byte)(255)),
        ((byte)(255)),
        ((byte)(255)),
        ((byte)(255)),
        ((byte)(255)),
        ((byte)(255)),
        ((byte)(255)),
        ((byte)(255))};
            this.LogonHours1.Name = "LogonHours1";
            this.LogonHours1.Size = new System.Drawing.Size(427, 255);
            this.LogonHours1.TabIndex = 2;
            // 
            // chkLogonHoursEnabled
            // 
            this.chkLogonHoursEnabled.AutoSize = true;
            this.chkLogonHoursEnabled.Location = new System.Drawing.Point(17, 291);
            this.chkLogonHoursEnabled.Name = "chkLogonHoursEnabled";
            this.chkLogonHoursEnabled.Size = new System.Drawing.Size(138, 17);
            this.chkLogonHoursEnabled.TabIndex = 1;
            this.chkLogonHoursEnabled.Text = "Customize Logon Hours";
            this.chkLogonHoursEnabled.UseVisualStyleBackColor = true;
            // 
            // tabMemberOf
            // 
            this.tabMemberOf.Controls.Add(this.lblPrimaryGroupNote);
            this.tabMemberOf.Controls.Add(this.gvGroups);
            this.tabMemberOf.Controls.Add(this.cboPrimaryGroup);
            this.tabMemberOf.Controls.Add(this.chkEnablePrimaryGroup);
            this.tabMemberOf.Controls.Add(this.Label6);
            this.tabMemberOf.Controls.Add(this.grpAction);
            this.tabMemberOf.Controls.Add(this.bttnRemoveGroup);
            this.tabMemberOf.Controls.Add(this.bttnAddGroup);
            this.tabMemberOf.Controls.Add(this.Label7);
            this.tabMemberOf.Location = new System.Drawing.Point(4, 61);
            this.tabMemberOf.Name = "tabMemberOf";
            this.tabMemberOf.Size = new System.Drawing.Size(461, 454);
            this.tabMemberOf.TabIndex = 7;
            this.tabMemberOf.Text = "Member Of";
            this.tabMemberOf.UseVisualStyleBackColor = true;
            // 
            // lblPrimaryGroupNote
            // 
            this.lblPrimaryGroupNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrimaryGroupNote.ForeColor = System.Drawing.Color.Red;
            this.lblPrimaryGroupNote.Location = new System.Drawing.Point(19, 431);
            this.lblPrimaryGroupNote.Name = "lblPrimaryGroupNote";
            this.lblPrimaryGroupNote.Size = new System.Drawing.Size(426, 23);
            this.lblPrimaryGroupNote.TabIndex = 23;
            this.lblPrimaryGroupNote.Text = "* The user must already be a member of the selected primary group.";
            this.lblPrimaryGroupNote.Visible = false;
            // 
            // gvGroups
            // 
            this.gvGroups.AllowUserToAddRows = false;
            this.gvGroups.AllowUserToResizeRows = false;
            this.gvGroups.BackgroundColor = System.Drawing.Color.White;
            this.gvGroups.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            DataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            DataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            DataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            DataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvGroups.ColumnHeadersDefaultCellStyle = DataGridViewCellStyle1;
            this.gvGroups.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvGroups.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Group,
            this.Path});
            DataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            DataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            DataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            DataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gvGroups.DefaultCellStyle = DataGridViewCellStyle2;
            this.gvGroups.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gvGroups.Location = new System.Drawing.Point(19, 29);
            this.gvGroups.Name = "gvGroups";
            DataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            DataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            DataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            DataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvGroups.RowHeadersDefaultCellStyle = DataGridViewCellStyle3;
            this.gvGroups.RowHeadersVisible = false;
            this.gvGroups.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvGroups.Size = new System.Drawing.Size(426, 162);
            this.gvGroups.TabIndex = 22;
            // 
            // Group
            // 
            this.Group.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Group.DataPropertyName = "Group";
            this.Group.HeaderText = "Name";
            this.Group.Name = "Group";
            this.Group.Width = 150;
            // 
            // Path
            // 
            this.Path.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Path.DataPropertyName = "distinguishedName";
            this.Path.HeaderText = "Active Directory Folder";
            this.Path.Name = "Path";
            // 
            // cboPrimaryGroup
            // 
            this.cboPrimaryGroup.Enabled = false;
            this.cboPrimaryGroup.FormattingEnabled = true;
            this.cboPrimaryGroup.Location = new System.Drawing.Point(120, 398);
            this.cboPrimaryGroup.Name = "cboPrimaryGroup";
            this.cboPrimaryGroup.Size = new System.Drawing.Size(325, 21);
            this.cboPrimaryGroup.TabIndex = 20;
            // 
            // chkEnablePrimaryGroup
            // 
            this.chkEnablePrimaryGroup.AutoSize = true;
            this.chkEnablePrimaryGroup.Location = new System.Drawing.Point(19, 400);
            this.chkEnablePrimaryGroup.Name = "chkEnablePrimaryGroup";
            this.chkEnablePrimaryGroup.Size = new System.Drawing.Size(92, 17);
            this.chkEnablePrimaryGroup.TabIndex = 19;
            this.chkEnablePrimaryGroup.Text = "Primary Group";
            this.chkEnablePrimaryGroup.UseVisualStyleBackColor = true;
            // 
            // Label6
            // 
            this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label6.Location = new System.Drawing.Point(19, 339);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(418, 1);
            this.Label6.TabIndex = 18;
            // 
            // grpAction
            // 
            this.grpAction.Controls.Add(this.lblmoRemove);
            this.grpAction.Controls.Add(this.lblmoNone);
            this.grpAction.Controls.Add(this.lblmoAppend);
            this.grpAction.Controls.Add(this.optNone);
            this.grpAction.Controls.Add(this.lblmoReplace);
            this.grpAction.Controls.Add(this.optRemove);
            this.grpAction.Controls.Add(this.optReplace);
            this.grpAction.Controls.Add(this.optAppend);
            this.grpAction.Location = new System.Drawing.Point(19, 237);
            this.grpAction.Name = "grpAction";
            this.grpAction.Size = new System.Drawing.Size(426, 83);
            this.grpAction.TabIndex = 7;
            this.grpAction.TabStop = false;
            this.grpAction.Text = "Action";
            // 
            // lblmoRemove
            // 
            this.lblmoRemove.AutoSize = true;
            this.lblmoRemove.Location = new System.Drawing.Point(12, 54);
            this.lblmoRemove.Name = "lblmoRemove";
            this.lblmoRemove.Size = new System.Drawing.Size(301, 13);
            this.lblmoRemove.TabIndex = 10;
            this.lblmoRemove.Text = "Remove the selected groups from the users group membership";
            this.lblmoRemove.Visible = false;
            // 
            // lblmoNone
            // 
            this.lblmoNone.AutoSize = true;
            this.lblmoNone.Location = new System.Drawing.Point(12, 54);
            this.lblmoNone.Name = "lblmoNone";
            this.lblmoNone.Size = new System.Drawing.Size(161, 13);
            this.lblmoNone.TabIndex = 7;
            this.lblmoNone.Text = "Do not modify group membership";
            // 
            // lblmoAppend
            // 
            this.lblmoAppend.AutoSize = true;
            this.lblmoAppend.Location = new System.Drawing.Point(12, 54);
            this.lblmoAppend.Name = "lblmoAppend";
            this.lblmoAppend.Size = new System.Drawing.Size(269, 13);
            this.lblmoAppend.TabIndex = 9;
            this.lblmoAppend.Text = "Add the selected groups to the users group membership";
            this.lblmoAppend.Visible = false;
            // 
            // optNone
            // 
            this.optNone.AutoSize = true;
            this.optNone.Checked = true;
            this.optNone.Location = new System.Drawing.Point(15, 19);
            this.optNone.Name = "optNone";
            this.optNone.Size = new System.Drawing.Size(51, 17);
            this.optNone.TabIndex = 6;
            this.optNone.TabStop = true;
            this.optNone.Text = "None";
            this.optNone.UseVisualStyleBackColor = true;
            // 
            // lblmoReplace
            // 
            this.lblmoReplace.AutoSize = true;
            this.lblmoReplace.Location = new System.Drawing.Point(12, 54);
            this.lblmoReplace.Name = "lblmoReplace";
            this.lblmoReplace.Size = new System.Drawing.Size(325, 13);
            this.lblmoReplace.TabIndex = 8;
            this.lblmoReplace.Text = "Replace existing group membership with the groups selected above";
            this.lblmoReplace.Visible = false;
            // 
            // optRemove
            // 
            this.optRemove.AutoSize = true;
            this.optRemove.Location = new System.Drawing.Point(262, 19);
            this.optRemove.Name = "optRemove";
            this.optRemove.Size = new System.Drawing.Size(65, 17);
            this.optRemove.TabIndex = 5;
            this.optRemove.Text = "Remove";
            this.optRemove.UseVisualStyleBackColor = true;
            // 
            // optReplace
            // 
            this.optReplace.AutoSize = true;
            this.optReplace.Location = new System.Drawing.Point(174, 19);
            this.optReplace.Name = "optReplace";
            this.optReplace.Size = new System.Drawing.Size(65, 17);
            this.optReplace.TabIndex = 3;
            this.optReplace.Text = "Replace";
            this.optReplace.UseVisualStyleBackColor = true;
            // 
            // optAppend
            // 
            this.optAppend.AutoSize = true;
            this.optAppend.Location = new System.Drawing.Point(89, 19);
            this.optAppend.Name = "optAppend";
            this.optAppend.Size = new System.Drawing.Size(62, 17);
            this.optAppend.TabIndex = 4;
            this.optAppend.Text = "Append";
            this.optAppend.UseVisualStyleBackColor = true;
            // 
            // bttnRemoveGroup
            // 
            this.bttnRemoveGroup.Enabled = false;
            this.bttnRemoveGroup.Location = new System.Drawing.Point(120, 197);
            this.bttnRemoveGroup.Name = "bttnRemoveGroup";
            this.bttnRemoveGroup.Size = new System.Drawing.Size(75, 23);
            this.bttnRemoveGroup.TabIndex = 2;
            this.bttnRemoveGroup.Text = "Remove";
            this.bttnRemoveGroup.UseVisualStyleBackColor = true;
            // 
            // bttnAddGroup
            // 
            this.bttnAddGroup.Enabled = false;
            this.bttnAddGroup.Location = new System.Drawing.Point(19, 197);
            this.bttnAddGroup.Name = "bttnAddGroup";
            this.bttnAddGroup.Size = new System.Drawing.Size(75, 23);
            this.bttnAddGroup.TabIndex = 1;
            this.bttnAddGroup.Text = "Add...";
            this.bttnAddGroup.UseVisualStyleBackColor = true;
            // 
            // Label7
            // 
            this.Label7.Location = new System.Drawing.Point(16, 357);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(406, 38);
            this.Label7.TabIndex = 21;
            this.Label7.Text = "There is no need to change Primary group unless you have Macintosh clients or POSI" +
    "X-compliant applications.";
            // 
            // tabDialIn
            // 
            this.tabDialIn.Controls.Add(this.IpAddress1);
            this.tabDialIn.Controls.Add(this.GroupBox7);
            this.tabDialIn.Controls.Add(this.chkAssignStaticIP);
            this.tabDialIn.Controls.Add(this.chkEnableAssignStaticIP);
            this.tabDialIn.Controls.Add(this.GroupBox6);
            this.tabDialIn.Controls.Add(this.txtCallerID);
            this.tabDialIn.Controls.Add(this.chkVerifyCallerID);
            this.tabDialIn.Controls.Add(this.chkEnableVerifyCallerID);
            this.tabDialIn.Controls.Add(this.GroupBox5);
            this.tabDialIn.Location = new System.Drawing.Point(4, 61);
            this.tabDialIn.Name = "tabDialIn";
            this.tabDialIn.Padding = new System.Windows.Forms.Padding(3);
            this.tabDialIn.Size = new System.Drawing.Size(461, 454);
            this.tabDialIn.TabIndex = 10;
            this.tabDialIn.Text = "Dial In";
            this.tabDialIn.UseVisualStyleBackColor = true;
            // 
            // IpAddress1
            // 
            this.IpAddress1.Enabled = false;
            this.IpAddress1.Address = "";
            this.IpAddress1.Location = new System.Drawing.Point(257, 322);
            this.IpAddress1.Name = "IpAddress1";
            this.IpAddress1.Size = new System.Drawing.Size(193, 23);
            this.IpAddress1.TabIndex = 9;
            // 
            // GroupBox7
            // 
            this.GroupBox7.Controls.Add(this.bttnStaticRoutes);
            this.GroupBox7.Controls.Add(this.chkEnableStaticRoutes);
            this.GroupBox7.Controls.Add(this.chkEnableEnableStaticRoutes);
            this.GroupBox7.Location = new System.Drawing.Point(19, 351);
            this.GroupBox7.Name = "GroupBox7";
            this.GroupBox7.Size = new System.Drawing.Size(426, 66);
            this.GroupBox7.TabIndex = 8;
            this.GroupBox7.TabStop = false;
            this.GroupBox7.Text = "Apply Static Routes";
            // 
            // bttnStaticRoutes
            // 
            this.bttnStaticRoutes.Enabled = false;
            this.bttnStaticRoutes.Location = new System.Drawing.Point(298, 25);
            this.bttnStaticRoutes.Name = "bttnStaticRoutes";
            this.bttnStaticRoutes.Size = new System.Drawing.Size(122, 23);
            this.bttnStaticRoutes.TabIndex = 3;
            this.bttnStaticRoutes.Text = "Static Routes...";
            this.bttnStaticRoutes.UseVisualStyleBackColor = true;
            // 
            // chkEnableStaticRoutes
            // 
            this.chkEnableStaticRoutes.AutoSize = true;
            this.chkEnableStaticRoutes.Enabled = false;
            this.chkEnableStaticRoutes.Location = new System.Drawing.Point(50, 29);
            this.chkEnableStaticRoutes.Name = "chkEnableStaticRoutes";
            this.chkEnableStaticRoutes.Size = new System.Drawing.Size(119, 17);
            this.chkEnableStaticRoutes.TabIndex = 2;
            this.chkEnableStaticRoutes.Text = "Enable static routes";
            this.chkEnableStaticRoutes.UseVisualStyleBackColor = true;
            // 
            // chkEnableEnableStaticRoutes
            // 
            this.chkEnableEnableStaticRoutes.AutoSize = true;
            this.chkEnableEnableStaticRoutes.Location = new System.Drawing.Point(6, 30);
            this.chkEnableEnableStaticRoutes.Name = "chkEnableEnableStaticRoutes";
            this.chkEnableEnableStaticRoutes.Size = new System.Drawing.Size(15, 14);
            this.chkEnableEnableStaticRoutes.TabIndex = 1;
            this.chkEnableEnableStaticRoutes.UseVisualStyleBackColor = true;
            // 
            // chkAssignStaticIP
            // 
            this.chkAssignStaticIP.AutoSize = true;
            this.chkAssignStaticIP.Enabled = false;
            this.chkAssignStaticIP.Location = new System.Drawing.Point(67, 321);
            this.chkAssignStaticIP.Name = "chkAssignStaticIP";
            this.chkAssignStaticIP.Size = new System.Drawing.Size(150, 17);
            this.chkAssignStaticIP.TabIndex = 6;
            this.chkAssignStaticIP.Text = "Assign a Static IP Address";
            this.chkAssignStaticIP.UseVisualStyleBackColor = true;
            // 
            // chkEnableAssignStaticIP
            // 
            this.chkEnableAssignStaticIP.AutoSize = true;
            this.chkEnableAssignStaticIP.Location = new System.Drawing.Point(23, 322);
            this.chkEnableAssignStaticIP.Name = "chkEnableAssignStaticIP";
            this.chkEnableAssignStaticIP.Size = new System.Drawing.Size(15, 14);
            this.chkEnableAssignStaticIP.TabIndex = 5;
            this.chkEnableAssignStaticIP.UseVisualStyleBackColor = true;
            // 
            // GroupBox6
            // 
            this.GroupBox6.Controls.Add(this.txtCallbackTo);
            this.GroupBox6.Controls.Add(this.optNoCallback);
            this.GroupBox6.Controls.Add(this.optSetByCaller);
            this.GroupBox6.Controls.Add(this.optAlwaysCallbackTo);
            this.GroupBox6.Controls.Add(this.chkEnableCallbackOptions);
            this.GroupBox6.Location = new System.Drawing.Point(19, 176);
            this.GroupBox6.Name = "GroupBox6";
            this.GroupBox6.Size = new System.Drawing.Size(426, 139);
            this.GroupBox6.TabIndex = 4;
            this.GroupBox6.TabStop = false;
            this.GroupBox6.Text = "Callback Options";
            // 
            // txtCallbackTo
            // 
            this.txtCallbackTo.Enabled = false;
            this.txtCallbackTo.Location = new System.Drawing.Point(240, 107);
            this.txtCallbackTo.Name = "txtCallbackTo";
            this.txtCallbackTo.Size = new System.Drawing.Size(180, 20);
            this.txtCallbackTo.TabIndex = 8;
            // 
            // optNoCallback
            // 
            this.optNoCallback.AutoSize = true;
            this.optNoCallback.Checked = true;
            this.optNoCallback.Enabled = false;
            this.optNoCallback.Location = new System.Drawing.Point(32, 61);
            this.optNoCallback.Name = "optNoCallback";
            this.optNoCallback.Size = new System.Drawing.Size(83, 17);
            this.optNoCallback.TabIndex = 7;
            this.optNoCallback.TabStop = true;
            this.optNoCallback.Text = "No Callback";
            this.optNoCallback.UseVisualStyleBackColor = true;
            // 
            // optSetByCaller
            // 
            this.optSetByCaller.AutoSize = true;
            this.optSetByCaller.Enabled = false;
            this.optSetByCaller.Location = new System.Drawing.Point(32, 84);
            this.optSetByCaller.Name = "optSetByCaller";
            this.optSetByCaller.Size = new System.Drawing.Size(293, 17);
            this.optSetByCaller.TabIndex = 6;
            this.optSetByCaller.Text = "Set By Caller (Routing and Remote Access Service Only)";
            this.optSetByCaller.UseVisualStyleBackColor = true;
            // 
            // optAlwaysCallbackTo
            // 
            this.optAlwaysCallbackTo.AutoSize = true;
            this.optAlwaysCallbackTo.Enabled = false;
            this.optAlwaysCallbackTo.Location = new System.Drawing.Point(32, 107);
            this.optAlwaysCallbackTo.Name = "optAlwaysCallbackTo";
            this.optAlwaysCallbackTo.Size = new System.Drawing.Size(119, 17);
            this.optAlwaysCallbackTo.TabIndex = 5;
            this.optAlwaysCallbackTo.Text = "Allways Callback to:";
            this.optAlwaysCallbackTo.UseVisualStyleBackColor = true;
            // 
            // chkEnableCallbackOptions
            // 
            this.chkEnableCallbackOptions.AutoSize = true;
            this.chkEnableCallbackOptions.Location = new System.Drawing.Point(6, 28);
            this.chkEnableCallbackOptions.Name = "chkEnableCallbackOptions";
            this.chkEnableCallbackOptions.Size = new System.Drawing.Size(144, 17);
            this.chkEnableCallbackOptions.TabIndex = 4;
            this.chkEnableCallbackOptions.Text = "Specify Callback Options";
            this.chkEnableCallbackOptions.UseVisualStyleBackColor = true;
            // 
            // txtCallerID
            // 
            this.txtCallerID.Enabled = false;
            this.txtCallerID.Location = new System.Drawing.Point(259, 150);
            this.txtCallerID.Name = "txtCallerID";
            this.txtCallerID.Size = new System.Drawing.Size(180, 20);
            this.txtCallerID.TabIndex = 3;
            // 
            // chkVerifyCallerID
            // 
            this.chkVerifyCallerID.AutoSize = true;
            this.chkVerifyCallerID.Enabled = false;
            this.chkVerifyCallerID.Location = new System.Drawing.Point(69, 152);
            this.chkVerifyCallerID.Name = "chkVerifyCallerID";
            this.chkVerifyCallerID.Size = new System.Drawing.Size(98, 17);
            this.chkVerifyCallerID.TabIndex = 2;
            this.chkVerifyCallerID.Text = "Verify Caller-ID:";
            this.chkVerifyCallerID.UseVisualStyleBackColor = true;
            // 
            // chkEnableVerifyCallerID
            // 
            this.chkEnableVerifyCallerID.AutoSize = true;
            this.chkEnableVerifyCallerID.Location = new System.Drawing.Point(25, 153);
            this.chkEnableVerifyCallerID.Name = "chkEnableVerifyCallerID";
            this.chkEnableVerifyCallerID.Size = new System.Drawing.Size(15, 14);
            this.chkEnableVerifyCallerID.TabIndex = 1;
            this.chkEnableVerifyCallerID.UseVisualStyleBackColor = true;
            // 
            // GroupBox5
            // 
            this.GroupBox5.Controls.Add(this.chkEnableRemoteAccessPermission);
            this.GroupBox5.Controls.Add(this.optUseRemoteAccessPolicy);
            this.GroupBox5.Controls.Add(this.optDenyRemoteAccess);
            this.GroupBox5.Controls.Add(this.optAllowRemoteAccess);
            this.GroupBox5.Location = new System.Drawing.Point(19, 29);
            this.GroupBox5.Name = "GroupBox5";
            this.GroupBox5.Size = new System.Drawing.Size(426, 115);
            this.GroupBox5.TabIndex = 0;
            this.GroupBox5.TabStop = false;
            this.GroupBox5.Text = "Remote Access Permission (Dial-in or VPN)";
            // 
            // chkEnableRemoteAccessPermission
            // 
            this.chkEnableRemoteAccessPermission.AutoSize = true;
            this.chkEnableRemoteAccessPermission.Location = new System.Drawing.Point(6, 19);
            this.chkEnableRemoteAccessPermission.Name = "chkEnableRemoteAccessPermission";
            this.chkEnableRemoteAccessPermission.Size = new System.Drawing.Size(192, 17);
            this.chkEnableRemoteAccessPermission.TabIndex = 3;
            this.chkEnableRemoteAccessPermission.Text = "Specify Remote Access Permission";
            this.chkEnableRemoteAccessPermission.UseVisualStyleBackColor = true;
            // 
            // optUseRemoteAccessPolicy
            // 
            this.optUseRemoteAccessPolicy.AutoSize = true;
            this.optUseRemoteAccessPolicy.Enabled = false;
            this.optUseRemoteAccessPolicy.Location = new System.Drawing.Point(32, 88);
            this.optUseRemoteAccessPolicy.Name = "optUseRemoteAccessPolicy";
            this.optUseRemoteAccessPolicy.Size = new System.Drawing.Size(243, 17);
            this.optUseRemoteAccessPolicy.TabIndex = 2;
            this.optUseRemoteAccessPolicy.Text = "Control access through Remote Access Policy";
            this.optUseRemoteAccessPolicy.UseVisualStyleBackColor = true;
            // 
            // optDenyRemoteAccess
            // 
            this.optDenyRemoteAccess.AutoSize = true;
            this.optDenyRemoteAccess.Checked = true;
            this.optDenyRemoteAccess.Enabled = false;
            this.optDenyRemoteAccess.Location = new System.Drawing.Point(32, 65);
            this.optDenyRemoteAccess.Name = "optDenyRemoteAccess";
            this.optDenyRemoteAccess.Size = new System.Drawing.Size(87, 17);
            this.optDenyRemoteAccess.TabIndex = 1;
            this.optDenyRemoteAccess.TabStop = true;
            this.optDenyRemoteAccess.Text = "Deny access";
            this.optDenyRemoteAccess.UseVisualStyleBackColor = true;
            // 
            // optAllowRemoteAccess
            // 
            this.optAllowRemoteAccess.AutoSize = true;
            this.optAllowRemoteAccess.Enabled = false;
            this.optAllowRemoteAccess.Location = new System.Drawing.Point(32, 42);
            this.optAllowRemoteAccess.Name = "optAllowRemoteAccess";
            this.optAllowRemoteAccess.Size = new System.Drawing.Size(87, 17);
            this.optAllowRemoteAccess.TabIndex = 0;
            this.optAllowRemoteAccess.Text = "Allow access";
            this.optAllowRemoteAccess.UseVisualStyleBackColor = true;
            // 
            // tabEnvironment
            // 
            this.tabEnvironment.Controls.Add(this.chkClearUserParameters);
            this.tabEnvironment.Controls.Add(this.grpClientDevices);
            this.tabEnvironment.Controls.Add(this.grpStartingProgram);
            this.tabEnvironment.Controls.Add(this.Label47);
            this.tabEnvironment.Location = new System.Drawing.Point(4, 61);
            this.tabEnvironment.Name = "tabEnvironment";
            this.tabEnvironment.Size = new System.Drawing.Size(461, 454);
            this.tabEnvironment.TabIndex = 13;
            this.tabEnvironment.Text = "Environment";
            this.tabEnvironment.UseVisualStyleBackColor = true;
            // 
            // chkClearUserParameters
            // 
            this.chkClearUserParameters.Location = new System.Drawing.Point(28, 397);
            this.chkClearUserParameters.Name = "chkClearUserParameters";
            this.chkClearUserParameters.Size = new System.Drawing.Size(407, 57);
            this.chkClearUserParameters.TabIndex = 3;
            this.chkClearUserParameters.Text = "Clear \"userParameters\" attribute. (WARNING: This will clear ALL Terminal Services" +
    " attributes - Attributes in Enrironment, Terminal Services Profile, Sessions and" +
    " Remote Control Tabs)";
            this.chkClearUserParameters.UseVisualStyleBackColor = true;
            // 
            // grpClientDevices
            // 
            this.grpClientDevices.Controls.Add(this.chkEnableDefaultToMainPrinter);
            this.grpClientDevices.Controls.Add(this.chkEnableConnectPrinters);
            this.grpClientDevices.Controls.Add(this.chkEnableConnectDrives);
            this.grpClientDevices.Controls.Add(this.chkDefaultToMainPrinter);
            this.grpClientDevices.Controls.Add(this.chkConnectPrinters);
            this.grpClientDevices.Controls.Add(this.chkConnectDrives);
            this.grpClientDevices.Location = new System.Drawing.Point(22, 276);
            this.grpClientDevices.Name = "grpClientDevices";
            this.grpClientDevices.Size = new System.Drawing.Size(423, 115);
            this.grpClientDevices.TabIndex = 2;
            this.grpClientDevices.TabStop = false;
            this.grpClientDevices.Text = "Client devices";
            // 
            // chkEnableDefaultToMainPrinter
            // 
            this.chkEnableDefaultToMainPrinter.AutoSize = true;
            this.chkEnableDefaultToMainPrinter.Location = new System.Drawing.Point(6, 81);
            this.chkEnableDefaultToMainPrinter.Name = "chkEnableDefaultToMainPrinter";
            this.chkEnableDefaultToMainPrinter.Size = new System.Drawing.Size(15, 14);
            this.chkEnableDefaultToMainPrinter.TabIndex = 5;
            this.chkEnableDefaultToMainPrinter.UseVisualStyleBackColor = true;
            // 
            // chkEnableConnectPrinters
            // 
            this.chkEnableConnectPrinters.AutoSize = true;
            this.chkEnableConnectPrinters.Location = new System.Drawing.Point(6, 57);
            this.chkEnableConnectPrinters.Name = "chkEnableConnectPrinters";
            this.chkEnableConnectPrinters.Size = new System.Drawing.Size(15, 14);
            this.chkEnableConnectPrinters.TabIndex = 4;
            this.chkEnableConnectPrinters.UseVisualStyleBackColor = true;
            // 
            // chkEnableConnectDrives
            // 
            this.chkEnableConnectDrives.AutoSize = true;
            this.chkEnableConnectDrives.Location = new System.Drawing.Point(6, 33);
            this.chkEnableConnectDrives.Name = "chkEnableConnectDrives";
            this.chkEnableConnectDrives.Size = new System.Drawing.Size(15, 14);
            this.chkEnableConnectDrives.TabIndex = 3;
            this.chkEnableConnectDrives.UseVisualStyleBackColor = true;
            // 
            // chkDefaultToMainPrinter
            // 
            this.chkDefaultToMainPrinter.AutoSize = true;
            this.chkDefaultToMainPrinter.Enabled = false;
            this.chkDefaultToMainPrinter.Location = new System.Drawing.Point(36, 80);
            this.chkDefaultToMainPrinter.Name = "chkDefaultToMainPrinter";
            this.chkDefaultToMainPrinter.Size = new System.Drawing.Size(157, 17);
            this.chkDefaultToMainPrinter.TabIndex = 2;
            this.chkDefaultToMainPrinter.Text = "Default to main client printer";
            this.chkDefaultToMainPrinter.UseVisualStyleBackColor = true;
            // 
            // chkConnectPrinters
            // 
            this.chkConnectPrinters.AutoSize = true;
            this.chkConnectPrinters.Enabled = false;
            this.chkConnectPrinters.Location = new System.Drawing.Point(36, 56);
            this.chkConnectPrinters.Name = "chkConnectPrinters";
            this.chkConnectPrinters.Size = new System.Drawing.Size(172, 17);
            this.chkConnectPrinters.TabIndex = 1;
            this.chkConnectPrinters.Text = "Connect client printers at logon";
            this.chkConnectPrinters.UseVisualStyleBackColor = true;
            // 
            // chkConnectDrives
            // 
            this.chkConnectDrives.AutoSize = true;
            this.chkConnectDrives.Enabled = false;
            this.chkConnectDrives.Location = new System.Drawing.Point(36, 32);
            this.chkConnectDrives.Name = "chkConnectDrives";
            this.chkConnectDrives.Size = new System.Drawing.Size(166, 17);
            this.chkConnectDrives.TabIndex = 0;
            this.chkConnectDrives.Text = "Connect client drives at logon";
            this.chkConnectDrives.UseVisualStyleBackColor = true;
            // 
            // grpStartingProgram
            // 
            this.grpStartingProgram.Controls.Add(this.Label50);
            this.grpStartingProgram.Controls.Add(this.txtStartIn);
            this.grpStartingProgram.Controls.Add(this.txtProgramFileName);
            this.grpStartingProgram.Controls.Add(this.chkStartProgramAtLogon);
            this.grpStartingProgram.Controls.Add(this.Label48);
            this.grpStartingProgram.Controls.Add(this.Label49);
            this.grpStartingProgram.Location = new System.Drawing.Point(22, 64);
            this.grpStartingProgram.Name = "grpStartingProgram";
            this.grpStartingProgram.Size = new System.Drawing.Size(423, 206);
            this.grpStartingProgram.TabIndex = 1;
            this.grpStartingProgram.TabStop = false;
            this.grpStartingProgram.Text = "Starting program";
            // 
            // Label50
            // 
            this.Label50.ForeColor = System.Drawing.Color.Red;
            this.Label50.Location = new System.Drawing.Point(6, 129);
            this.Label50.Name = "Label50";
            this.Label50.Size = new System.Drawing.Size(407, 74);
            this.Label50.TabIndex = 5;
            this.Label50.Text = resources.GetString("Label50.Text");
            // 
            // txtStartIn
            // 
            this.txtStartIn.Location = new System.Drawing.Point(36, 102);
            this.txtStartIn.Name = "txtStartIn";
            this.txtStartIn.Size = new System.Drawing.Size(377, 20);
            this.txtStartIn.TabIndex = 2;
            // 
            // txtProgramFileName
            // 
            this.txtProgramFileName.Location = new System.Drawing.Point(36, 63);
            this.txtProgramFileName.Name = "txtProgramFileName";
            this.txtProgramFileName.Size = new System.Drawing.Size(377, 20);
            this.txtProgramFileName.TabIndex = 1;
            // 
            // chkStartProgramAtLogon
            // 
            this.chkStartProgramAtLogon.AutoSize = true;
            this.chkStartProgramAtLogon.Location = new System.Drawing.Point(6, 19);
            this.chkStartProgramAtLogon.Name = "chkStartProgramAtLogon";
            this.chkStartProgramAtLogon.Size = new System.Drawing.Size(195, 17);
            this.chkStartProgramAtLogon.TabIndex = 0;
            this.chkStartProgramAtLogon.Text = "Start the following program at logon:";
            this.chkStartProgramAtLogon.UseVisualStyleBackColor = true;
            // 
            // Label48
            // 
            this.Label48.AutoSize = true;
            this.Label48.Location = new System.Drawing.Point(33, 47);
            this.Label48.Name = "Label48";
            this.Label48.Size = new System.Drawing.Size(94, 13);
            this.Label48.TabIndex = 3;
            this.Label48.Text = "Program file name:";
            // 
            // Label49
            // 
            this.Label49.AutoSize = true;
            this.Label49.Location = new System.Drawing.Point(33, 86);
            this.Label49.Name = "Label49";
            this.Label49.Size = new System.Drawing.Size(43, 13);
            this.Label49.TabIndex = 4;
            this.Label49.Text = "Start in:";
            // 
            // Label47
            // 
            this.Label47.Location = new System.Drawing.Point(19, 24);
            this.Label47.Name = "Label47";
            this.Label47.Size = new System.Drawing.Size(426, 37);
            this.Label47.TabIndex = 0;
            this.Label47.Text = "Use this tab to configure the Terminal Services startup environment.  These settin" +
    "gs override client-specified settings.";
            // 
            // tabSessions
            // 
            this.tabSessions.Controls.Add(this.chkIdleNever);
            this.tabSessions.Controls.Add(this.numIdleMin);
            this.tabSessions.Controls.Add(this.numIdleHours);
            this.tabSessions.Controls.Add(this.numIdleDays);
            this.tabSessions.Controls.Add(this.Label59);
            this.tabSessions.Controls.Add(this.Label60);
            this.tabSessions.Controls.Add(this.Label61);
            this.tabSessions.Controls.Add(this.chkActiveNever);
            this.tabSessions.Controls.Add(this.numActiveMin);
            this.tabSessions.Controls.Add(this.numActiveHours);
            this.tabSessions.Controls.Add(this.numActiveDays);
            this.tabSessions.Controls.Add(this.Label56);
            this.tabSessions.Controls.Add(this.Label57);
            this.tabSessions.Controls.Add(this.Label58);
            this.tabSessions.Controls.Add(this.chkEndNever);
            this.tabSessions.Controls.Add(this.NumEndMin);
            this.tabSessions.Controls.Add(this.numEndHours);
            this.tabSessions.Controls.Add(this.numEndDays);
            this.tabSessions.Controls.Add(this.pnlAllowReconnection);
            this.tabSessions.Controls.Add(this.pnlSessionLimitReached);
            this.tabSessions.Controls.Add(this.chkEnableIdleSessionLimit);
            this.tabSessions.Controls.Add(this.chkEnableActiveSessionLimit);
            this.tabSessions.Controls.Add(this.chkEnableEndSession);
            this.tabSessions.Controls.Add(this.Label44);
            this.tabSessions.Controls.Add(this.chkEnableAllowReconnection);
            this.tabSessions.Controls.Add(this.chkEnableSessionLimitReached);
            this.tabSessions.Controls.Add(this.Label41);
            this.tabSessions.Controls.Add(this.Label40);
            this.tabSessions.Controls.Add(this.Label39);
            this.tabSessions.Controls.Add(this.Label38);
            this.tabSessions.Controls.Add(this.Label53);
            this.tabSessions.Controls.Add(this.Label54);
            this.tabSessions.Controls.Add(this.Label55);
            this.tabSessions.Location = new System.Drawing.Point(4, 61);
            this.tabSessions.Name = "tabSessions";
            this.tabSessions.Padding = new System.Windows.Forms.Padding(3);
            this.tabSessions.Size = new System.Drawing.Size(461, 454);
            this.tabSessions.TabIndex = 11;
            this.tabSessions.Text = "Sessions";
            this.tabSessions.UseVisualStyleBackColor = true;
            // 
            // chkIdleNever
            // 
            this.chkIdleNever.AutoSize = true;
            this.chkIdleNever.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkIdleNever.Checked = true;
            this.chkIdleNever.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIdleNever.Enabled = false;
            this.chkIdleNever.Location = new System.Drawing.Point(241, 166);
            this.chkIdleNever.Name = "chkIdleNever";
            this.chkIdleNever.Size = new System.Drawing.Size(55, 17);
            this.chkIdleNever.TabIndex = 58;
            this.chkIdleNever.Text = "Never";
            this.chkIdleNever.UseVisualStyleBackColor = true;
            // 
            // numIdleMin
            // 
            this.numIdleMin.Enabled = false;
            this.numIdleMin.Location = new System.Drawing.Point(400, 164);
            this.numIdleMin.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numIdleMin.Name = "numIdleMin";
            this.numIdleMin.Size = new System.Drawing.Size(44, 20);
            this.numIdleMin.TabIndex = 56;
            // 
            // numIdleHours
            // 
            this.numIdleHours.Enabled = false;
            this.numIdleHours.Location = new System.Drawing.Point(352, 164);
            this.numIdleHours.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numIdleHours.Name = "numIdleHours";
            this.numIdleHours.Size = new System.Drawing.Size(44, 20);
            this.numIdleHours.TabIndex = 54;
            // 
            // numIdleDays
            // 
            this.numIdleDays.Enabled = false;
            this.numIdleDays.Location = new System.Drawing.Point(302, 164);
            this.numIdleDays.Name = "numIdleDays";
            this.numIdleDays.Size = new System.Drawing.Size(46, 20);
            this.numIdleDays.TabIndex = 52;
            // 
            // Label59
            // 
            this.Label59.AutoSize = true;
            this.Label59.Location = new System.Drawing.Point(299, 148);
            this.Label59.Name = "Label59";
            this.Label59.Size = new System.Drawing.Size(31, 13);
            this.Label59.TabIndex = 53;
            this.Label59.Text = "Days";
            // 
            // Label60
            // 
            this.Label60.AutoSize = true;
            this.Label60.Location = new System.Drawing.Point(350, 148);
            this.Label60.Name = "Label60";
            this.Label60.Size = new System.Drawing.Size(35, 13);
            this.Label60.TabIndex = 55;
            this.Label60.Text = "Hours";
            // 
            // Label61
            // 
            this.Label61.AutoSize = true;
            this.Label61.Location = new System.Drawing.Point(398, 148);
            this.Label61.Name = "Label61";
            this.Label61.Size = new System.Drawing.Size(44, 13);
            this.Label61.TabIndex = 57;
            this.Label61.Text = "Minutes";
            // 
            // chkActiveNever
            // 
            this.chkActiveNever.AutoSize = true;
            this.chkActiveNever.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkActiveNever.Checked = true;
            this.chkActiveNever.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkActiveNever.Enabled = false;
            this.chkActiveNever.Location = new System.Drawing.Point(241, 119);
            this.chkActiveNever.Name = "chkActiveNever";
            this.chkActiveNever.Size = new System.Drawing.Size(55, 17);
            this.chkActiveNever.TabIndex = 51;
            this.chkActiveNever.Text = "Never";
            this.chkActiveNever.UseVisualStyleBackColor = true;
            // 
            // numActiveMin
            // 
            this.numActiveMin.Enabled = false;
            this.numActiveMin.Location = new System.Drawing.Point(400, 117);
            this.numActiveMin.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numActiveMin.Name = "numActiveMin";
            this.numActiveMin.Size = new System.Drawing.Size(44, 20);
            this.numActiveMin.TabIndex = 49;
            // 
            // numActiveHours
            // 
            this.numActiveHours.Enabled = false;
            this.numActiveHours.Location = new System.Drawing.Point(352, 117);
            this.numActiveHours.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numActiveHours.Name = "numActiveHours";
            this.numActiveHours.Size = new System.Drawing.Size(44, 20);
            this.numActiveHours.TabIndex = 47;
            // 
            // numActiveDays
            // 
            this.numActiveDays.Enabled = false;
            this.numActiveDays.Location = new System.Drawing.Point(302, 117);
            this.numActiveDays.Name = "numActiveDays";
            this.numActiveDays.Size = new System.Drawing.Size(46, 20);
            this.numActiveDays.TabIndex = 45;
            // 
            // Label56
            // 
            this.Label56.AutoSize = true;
            this.Label56.Location = new System.Drawing.Point(299, 101);
            this.Label56.Name = "Label56";
            this.Label56.Size = new System.Drawing.Size(31, 13);
            this.Label56.TabIndex = 46;
            this.Label56.Text = "Days";
            // 
            // Label57
            // 
            this.Label57.AutoSize = true;
            this.Label57.Location = new System.Drawing.Point(350, 101);
            this.Label57.Name = "Label57";
            this.Label57.Size = new System.Drawing.Size(35, 13);
            this.Label57.TabIndex = 48;
            this.Label57.Text = "Hours";
            // 
            // Label58
            // 
            this.Label58.AutoSize = true;
            this.Label58.Location = new System.Drawing.Point(398, 101);
            this.Label58.Name = "Label58";
            this.Label58.Size = new System.Drawing.Size(44, 13);
            this.Label58.TabIndex = 50;
            this.Label58.Text = "Minutes";
            // 
            // chkEndNever
            // 
            this.chkEndNever.AutoSize = true;
            this.chkEndNever.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkEndNever.Checked = true;
            this.chkEndNever.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEndNever.Enabled = false;
            this.chkEndNever.Location = new System.Drawing.Point(241, 64);
            this.chkEndNever.Name = "chkEndNever";
            this.chkEndNever.Size = new System.Drawing.Size(55, 17);
            this.chkEndNever.TabIndex = 44;
            this.chkEndNever.Text = "Never";
            this.chkEndNever.UseVisualStyleBackColor = true;
            // 
            // NumEndMin
            // 
            this.NumEndMin.Enabled = false;
            this.NumEndMin.Location = new System.Drawing.Point(400, 62);
            this.NumEndMin.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.NumEndMin.Name = "NumEndMin";
            this.NumEndMin.Size = new System.Drawing.Size(44, 20);
            this.NumEndMin.TabIndex = 42;
            // 
            // numEndHours
            // 
            this.numEndHours.Enabled = false;
            this.numEndHours.Location = new System.Drawing.Point(352, 62);
            this.numEndHours.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numEndHours.Name = "numEndHours";
            this.numEndHours.Size = new System.Drawing.Size(44, 20);
            this.numEndHours.TabIndex = 40;
            // 
            // numEndDays
            // 
            this.numEndDays.Enabled = false;
            this.numEndDays.Location = new System.Drawing.Point(302, 62);
            this.numEndDays.Name = "numEndDays";
            this.numEndDays.Size = new System.Drawing.Size(46, 20);
            this.numEndDays.TabIndex = 38;
            // 
            // pnlAllowReconnection
            // 
            this.pnlAllowReconnection.Controls.Add(this.optFromOriginatingClient);
            this.pnlAllowReconnection.Controls.Add(this.optFromAnyClient);
            this.pnlAllowReconnection.Enabled = false;
            this.pnlAllowReconnection.Location = new System.Drawing.Point(48, 351);
            this.pnlAllowReconnection.Name = "pnlAllowReconnection";
            this.pnlAllowReconnection.Size = new System.Drawing.Size(184, 47);
            this.pnlAllowReconnection.TabIndex = 37;
            // 
            // optFromOriginatingClient
            // 
            this.optFromOriginatingClient.AutoSize = true;
            this.optFromOriginatingClient.Location = new System.Drawing.Point(0, 24);
            this.optFromOriginatingClient.Name = "optFromOriginatingClient";
            this.optFromOriginatingClient.Size = new System.Drawing.Size(149, 17);
            this.optFromOriginatingClient.TabIndex = 31;
            this.optFromOriginatingClient.Text = "From originating client only";
            this.optFromOriginatingClient.UseVisualStyleBackColor = true;
            // 
            // optFromAnyClient
            // 
            this.optFromAnyClient.AutoSize = true;
            this.optFromAnyClient.Checked = true;
            this.optFromAnyClient.Location = new System.Drawing.Point(0, 0);
            this.optFromAnyClient.Name = "optFromAnyClient";
            this.optFromAnyClient.Size = new System.Drawing.Size(96, 17);
            this.optFromAnyClient.TabIndex = 30;
            this.optFromAnyClient.TabStop = true;
            this.optFromAnyClient.Text = "From any client";
            this.optFromAnyClient.UseVisualStyleBackColor = true;
            // 
            // pnlSessionLimitReached
            // 
            this.pnlSessionLimitReached.Controls.Add(this.optDisconnectFromSession);
            this.pnlSessionLimitReached.Controls.Add(this.optEndSession);
            this.pnlSessionLimitReached.Enabled = false;
            this.pnlSessionLimitReached.Location = new System.Drawing.Point(48, 251);
            this.pnlSessionLimitReached.Name = "pnlSessionLimitReached";
            this.pnlSessionLimitReached.Size = new System.Drawing.Size(200, 40);
            this.pnlSessionLimitReached.TabIndex = 36;
            // 
            // optDisconnectFromSession
            // 
            this.optDisconnectFromSession.AutoSize = true;
            this.optDisconnectFromSession.Checked = true;
            this.optDisconnectFromSession.Location = new System.Drawing.Point(3, 0);
            this.optDisconnectFromSession.Name = "optDisconnectFromSession";
            this.optDisconnectFromSession.Size = new System.Drawing.Size(140, 17);
            this.optDisconnectFromSession.TabIndex = 27;
            this.optDisconnectFromSession.TabStop = true;
            this.optDisconnectFromSession.Text = "Disconnect from session";
            this.optDisconnectFromSession.UseVisualStyleBackColor = true;
            // 
            // optEndSession
            // 
            this.optEndSession.AutoSize = true;
            this.optEndSession.Location = new System.Drawing.Point(3, 23);
            this.optEndSession.Name = "optEndSession";
            this.optEndSession.Size = new System.Drawing.Size(82, 17);
            this.optEndSession.TabIndex = 28;
            this.optEndSession.Text = "End session";
            this.optEndSession.UseVisualStyleBackColor = true;
            // 
            // chkEnableIdleSessionLimit
            // 
            this.chkEnableIdleSessionLimit.AutoSize = true;
            this.chkEnableIdleSessionLimit.Location = new System.Drawing.Point(19, 165);
            this.chkEnableIdleSessionLimit.Name = "chkEnableIdleSessionLimit";
            this.chkEnableIdleSessionLimit.Size = new System.Drawing.Size(104, 17);
            this.chkEnableIdleSessionLimit.TabIndex = 35;
            this.chkEnableIdleSessionLimit.Text = "Idle session limit:";
            this.chkEnableIdleSessionLimit.UseVisualStyleBackColor = true;
            // 
            // chkEnableActiveSessionLimit
            // 
            this.chkEnableActiveSessionLimit.AutoSize = true;
            this.chkEnableActiveSessionLimit.Location = new System.Drawing.Point(19, 119);
            this.chkEnableActiveSessionLimit.Name = "chkEnableActiveSessionLimit";
            this.chkEnableActiveSessionLimit.Size = new System.Drawing.Size(117, 17);
            this.chkEnableActiveSessionLimit.TabIndex = 34;
            this.chkEnableActiveSessionLimit.Text = "Active session limit:";
            this.chkEnableActiveSessionLimit.UseVisualStyleBackColor = true;
            // 
            // chkEnableEndSession
            // 
            this.chkEnableEndSession.AutoSize = true;
            this.chkEnableEndSession.Location = new System.Drawing.Point(19, 64);
            this.chkEnableEndSession.Name = "chkEnableEndSession";
            this.chkEnableEndSession.Size = new System.Drawing.Size(162, 17);
            this.chkEnableEndSession.TabIndex = 33;
            this.chkEnableEndSession.Text = "End a disconnected session:";
            this.chkEnableEndSession.UseVisualStyleBackColor = true;
            // 
            // Label44
            // 
            this.Label44.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label44.Location = new System.Drawing.Point(23, 310);
            this.Label44.Name = "Label44";
            this.Label44.Size = new System.Drawing.Size(414, 1);
            this.Label44.TabIndex = 32;
            // 
            // chkEnableAllowReconnection
            // 
            this.chkEnableAllowReconnection.AutoSize = true;
            this.chkEnableAllowReconnection.Location = new System.Drawing.Point(19, 328);
            this.chkEnableAllowReconnection.Name = "chkEnableAllowReconnection";
            this.chkEnableAllowReconnection.Size = new System.Drawing.Size(116, 17);
            this.chkEnableAllowReconnection.TabIndex = 29;
            this.chkEnableAllowReconnection.Text = "Allow reconnection";
            this.chkEnableAllowReconnection.UseVisualStyleBackColor = true;
            // 
            // chkEnableSessionLimitReached
            // 
            this.chkEnableSessionLimitReached.AutoSize = true;
            this.chkEnableSessionLimitReached.Location = new System.Drawing.Point(19, 228);
            this.chkEnableSessionLimitReached.Name = "chkEnableSessionLimitReached";
            this.chkEnableSessionLimitReached.Size = new System.Drawing.Size(291, 17);
            this.chkEnableSessionLimitReached.TabIndex = 26;
            this.chkEnableSessionLimitReached.Text = "When a session limit is reached or connection is broken:";
            this.chkEnableSessionLimitReached.UseVisualStyleBackColor = true;
            // 
            // Label41
            // 
            this.Label41.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label41.Location = new System.Drawing.Point(23, 95);
            this.Label41.Name = "Label41";
            this.Label41.Size = new System.Drawing.Size(414, 1);
            this.Label41.TabIndex = 21;
            // 
            // Label40
            // 
            this.Label40.AutoSize = true;
            this.Label40.Location = new System.Drawing.Point(16, 62);
            this.Label40.Name = "Label40";
            this.Label40.Size = new System.Drawing.Size(0, 13);
            this.Label40.TabIndex = 19;
            // 
            // Label39
            // 
            this.Label39.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label39.Location = new System.Drawing.Point(23, 40);
            this.Label39.Name = "Label39";
            this.Label39.Size = new System.Drawing.Size(414, 1);
            this.Label39.TabIndex = 18;
            // 
            // Label38
            // 
            this.Label38.AutoSize = true;
            this.Label38.Location = new System.Drawing.Point(16, 15);
            this.Label38.Name = "Label38";
            this.Label38.Size = new System.Drawing.Size(341, 13);
            this.Label38.TabIndex = 0;
            this.Label38.Text = "Use this tab to set Terminal Services timeout and reconnection settings";
            // 
            // Label53
            // 
            this.Label53.AutoSize = true;
            this.Label53.Location = new System.Drawing.Point(299, 46);
            this.Label53.Name = "Label53";
            this.Label53.Size = new System.Drawing.Size(31, 13);
            this.Label53.TabIndex = 39;
            this.Label53.Text = "Days";
            // 
            // Label54
            // 
            this.Label54.AutoSize = true;
            this.Label54.Location = new System.Drawing.Point(350, 46);
            this.Label54.Name = "Label54";
            this.Label54.Size = new System.Drawing.Size(35, 13);
            this.Label54.TabIndex = 41;
            this.Label54.Text = "Hours";
            // 
            // Label55
            // 
            this.Label55.AutoSize = true;
            this.Label55.Location = new System.Drawing.Point(398, 46);
            this.Label55.Name = "Label55";
            this.Label55.Size = new System.Drawing.Size(44, 13);
            this.Label55.TabIndex = 43;
            this.Label55.Text = "Minutes";
            // 
            // tabRemoteControl
            // 
            this.tabRemoteControl.Controls.Add(this.pnlRemoteControl);
            this.tabRemoteControl.Controls.Add(this.chkEnableRemoteControlOptions);
            this.tabRemoteControl.Location = new System.Drawing.Point(4, 61);
            this.tabRemoteControl.Name = "tabRemoteControl";
            this.tabRemoteControl.Size = new System.Drawing.Size(461, 454);
            this.tabRemoteControl.TabIndex = 12;
            this.tabRemoteControl.Text = "Remote Control";
            this.tabRemoteControl.UseVisualStyleBackColor = true;
            // 
            // pnlRemoteControl
            // 
            this.pnlRemoteControl.Controls.Add(this.Label42);
            this.pnlRemoteControl.Controls.Add(this.Label43);
            this.pnlRemoteControl.Controls.Add(this.grpLevelOfControl);
            this.pnlRemoteControl.Controls.Add(this.chkEnableRemoteControl);
            this.pnlRemoteControl.Controls.Add(this.chkRequirePermission);
            this.pnlRemoteControl.Controls.Add(this.Label45);
            this.pnlRemoteControl.Enabled = false;
            this.pnlRemoteControl.Location = new System.Drawing.Point(8, 55);
            this.pnlRemoteControl.Name = "pnlRemoteControl";
            this.pnlRemoteControl.Size = new System.Drawing.Size(450, 358);
            this.pnlRemoteControl.TabIndex = 7;
            // 
            // Label42
            // 
            this.Label42.AutoSize = true;
            this.Label42.Location = new System.Drawing.Point(8, 9);
            this.Label42.Name = "Label42";
            this.Label42.Size = new System.Drawing.Size(321, 13);
            this.Label42.TabIndex = 0;
            this.Label42.Text = "Use this tab to configure Terminal Services remote control settings.";
            // 
            // Label43
            // 
            this.Label43.AutoSize = true;
            this.Label43.Location = new System.Drawing.Point(8, 47);
            this.Label43.Name = "Label43";
            this.Label43.Size = new System.Drawing.Size(379, 13);
            this.Label43.TabIndex = 1;
            this.Label43.Text = "To remotely control or observe a user\'s session, select the following check box:";
            // 
            // grpLevelOfControl
            // 
            this.grpLevelOfControl.Controls.Add(this.optInteractSession);
            this.grpLevelOfControl.Controls.Add(this.optViewSession);
            this.grpLevelOfControl.Controls.Add(this.Label46);
            this.grpLevelOfControl.Location = new System.Drawing.Point(33, 173);
            this.grpLevelOfControl.Name = "grpLevelOfControl";
            this.grpLevelOfControl.Size = new System.Drawing.Size(404, 103);
            this.grpLevelOfControl.TabIndex = 5;
            this.grpLevelOfControl.TabStop = false;
            this.grpLevelOfControl.Text = "Level of control";
            // 
            // optInteractSession
            // 
            this.optInteractSession.AutoSize = true;
            this.optInteractSession.Checked = true;
            this.optInteractSession.Location = new System.Drawing.Point(10, 69);
            this.optInteractSession.Name = "optInteractSession";
            this.optInteractSession.Size = new System.Drawing.Size(139, 17);
            this.optInteractSession.TabIndex = 2;
            this.optInteractSession.TabStop = true;
            this.optInteractSession.Text = "Interact with the session";
            this.optInteractSession.UseVisualStyleBackColor = true;
            // 
            // optViewSession
            // 
            this.optViewSession.AutoSize = true;
            this.optViewSession.Location = new System.Drawing.Point(10, 46);
            this.optViewSession.Name = "optViewSession";
            this.optViewSession.Size = new System.Drawing.Size(134, 17);
            this.optViewSession.TabIndex = 1;
            this.optViewSession.Text = "View the user\'s session";
            this.optViewSession.UseVisualStyleBackColor = true;
            // 
            // Label46
            // 
            this.Label46.AutoSize = true;
            this.Label46.Location = new System.Drawing.Point(7, 20);
            this.Label46.Name = "Label46";
            this.Label46.Size = new System.Drawing.Size(318, 13);
            this.Label46.TabIndex = 0;
            this.Label46.Text = "Specify the level of control you want to have over a user\'s session";
            // 
            // chkEnableRemoteControl
            // 
            this.chkEnableRemoteControl.AutoSize = true;
            this.chkEnableRemoteControl.Checked = true;
            this.chkEnableRemoteControl.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEnableRemoteControl.Location = new System.Drawing.Point(11, 77);
            this.chkEnableRemoteControl.Name = "chkEnableRemoteControl";
            this.chkEnableRemoteControl.Size = new System.Drawing.Size(135, 17);
            this.chkEnableRemoteControl.TabIndex = 2;
            this.chkEnableRemoteControl.Text = "Enable Remote Control";
            this.chkEnableRemoteControl.UseVisualStyleBackColor = true;
            // 
            // chkRequirePermission
            // 
            this.chkRequirePermission.AutoSize = true;
            this.chkRequirePermission.Checked = true;
            this.chkRequirePermission.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRequirePermission.Location = new System.Drawing.Point(33, 150);
            this.chkRequirePermission.Name = "chkRequirePermission";
            this.chkRequirePermission.Size = new System.Drawing.Size(145, 17);
            this.chkRequirePermission.TabIndex = 4;
            this.chkRequirePermission.Text = "Require user\'s premission";
            this.chkRequirePermission.UseVisualStyleBackColor = true;
            // 
            // Label45
            // 
            this.Label45.Location = new System.Drawing.Point(33, 109);
            this.Label45.Name = "Label45";
            this.Label45.Size = new System.Drawing.Size(404, 37);
            this.Label45.TabIndex = 3;
            this.Label45.Text = "To require the user\'s permission to control or observe the session, select the fo" +
    "llowing check box:";
            // 
            // chkEnableRemoteControlOptions
            // 
            this.chkEnableRemoteControlOptions.AutoSize = true;
            this.chkEnableRemoteControlOptions.Location = new System.Drawing.Point(19, 19);
            this.chkEnableRemoteControlOptions.Name = "chkEnableRemoteControlOptions";
            this.chkEnableRemoteControlOptions.Size = new System.Drawing.Size(176, 17);
            this.chkEnableRemoteControlOptions.TabIndex = 6;
            this.chkEnableRemoteControlOptions.Text = "Specify Remote Control Options";
            this.chkEnableRemoteControlOptions.UseVisualStyleBackColor = true;
            // 
            // tabTerminalServices
            // 
            this.tabTerminalServices.Controls.Add(this.chkEnableAllowLogon);
            this.tabTerminalServices.Controls.Add(this.chkAllowLogon);
            this.tabTerminalServices.Controls.Add(this.GroupBox11);
            this.tabTerminalServices.Controls.Add(this.GroupBox10);
            this.tabTerminalServices.Controls.Add(this.Label51);
            this.tabTerminalServices.Location = new System.Drawing.Point(4, 61);
            this.tabTerminalServices.Name = "tabTerminalServices";
            this.tabTerminalServices.Size = new System.Drawing.Size(461, 454);
            this.tabTerminalServices.TabIndex = 14;
            this.tabTerminalServices.Text = "Terminal Services Profile";
            this.tabTerminalServices.UseVisualStyleBackColor = true;
            // 
            // chkEnableAllowLogon
            // 
            this.chkEnableAllowLogon.AutoSize = true;
            this.chkEnableAllowLogon.Location = new System.Drawing.Point(26, 332);
            this.chkEnableAllowLogon.Name = "chkEnableAllowLogon";
            this.chkEnableAllowLogon.Size = new System.Drawing.Size(15, 14);
            this.chkEnableAllowLogon.TabIndex = 4;
            this.chkEnableAllowLogon.UseVisualStyleBackColor = true;
            // 
            // chkAllowLogon
            // 
            this.chkAllowLogon.AutoSize = true;
            this.chkAllowLogon.Enabled = false;
            this.chkAllowLogon.Location = new System.Drawing.Point(60, 331);
            this.chkAllowLogon.Name = "chkAllowLogon";
            this.chkAllowLogon.Size = new System.Drawing.Size(163, 17);
            this.chkAllowLogon.TabIndex = 3;
            this.chkAllowLogon.Text = "Allow logon to terminal server";
            this.chkAllowLogon.UseVisualStyleBackColor = true;
            // 
            // GroupBox11
            // 
            this.GroupBox11.Controls.Add(this.chkClearTSHomeFolder);
            this.GroupBox11.Controls.Add(this.txtTSLocalPath);
            this.GroupBox11.Controls.Add(this.chkTSLocalPath);
            this.GroupBox11.Controls.Add(this.cboTSHomeDrive);
            this.GroupBox11.Controls.Add(this.txtTSHomeFolder);
            this.GroupBox11.Controls.Add(this.chkTSConnect);
            this.GroupBox11.Controls.Add(this.lnkTSHomeFolder);
            this.GroupBox11.Location = new System.Drawing.Point(16, 194);
            this.GroupBox11.Name = "GroupBox11";
            this.GroupBox11.Size = new System.Drawing.Size(426, 118);
            this.GroupBox11.TabIndex = 2;
            this.GroupBox11.TabStop = false;
            this.GroupBox11.Text = "Terminal Services Home Folder";
            // 
            // chkClearTSHomeFolder
            // 
            this.chkClearTSHomeFolder.AutoSize = true;
            this.chkClearTSHomeFolder.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkClearTSHomeFolder.Location = new System.Drawing.Point(348, 95);
            this.chkClearTSHomeFolder.Name = "chkClearTSHomeFolder";
            this.chkClearTSHomeFolder.Size = new System.Drawing.Size(50, 17);
            this.chkClearTSHomeFolder.TabIndex = 41;
            this.chkClearTSHomeFolder.Text = "Clear";
            this.chkClearTSHomeFolder.UseVisualStyleBackColor = true;
            // 
            // txtTSLocalPath
            // 
            this.txtTSLocalPath.Enabled = false;
            this.txtTSLocalPath.Location = new System.Drawing.Point(122, 29);
            this.txtTSLocalPath.Name = "txtTSLocalPath";
            this.txtTSLocalPath.Size = new System.Drawing.Size(276, 20);
            this.txtTSLocalPath.TabIndex = 40;
            // 
            // chkTSLocalPath
            // 
            this.chkTSLocalPath.AutoSize = true;
            this.chkTSLocalPath.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkTSLocalPath.Location = new System.Drawing.Point(8, 29);
            this.chkTSLocalPath.Name = "chkTSLocalPath";
            this.chkTSLocalPath.Size = new System.Drawing.Size(104, 17);
            this.chkTSLocalPath.TabIndex = 39;
            this.chkTSLocalPath.Text = "Local Path:        ";
            this.chkTSLocalPath.UseVisualStyleBackColor = true;
            // 
            // cboTSHomeDrive
            // 
            this.cboTSHomeDrive.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTSHomeDrive.Enabled = false;
            this.cboTSHomeDrive.FormattingEnabled = true;
            this.cboTSHomeDrive.Items.AddRange(new object[] {
            "D:",
            "E:",
            "F:",
            "G:",
            "H:",
            "I:",
            "J:",
            "K:",
            "L:",
            "M:",
            "N:",
            "O:",
            "P:",
            "Q:",
            "R:",
            "S:",
            "T:",
            "U:",
            "V:",
            "W:",
            "X:",
            "Y:",
            "Z:"});
            this.cboTSHomeDrive.Location = new System.Drawing.Point(122, 68);
            this.cboTSHomeDrive.Name = "cboTSHomeDrive";
            this.cboTSHomeDrive.Size = new System.Drawing.Size(76, 21);
            this.cboTSHomeDrive.TabIndex = 38;
            // 
            // txtTSHomeFolder
            // 
            this.txtTSHomeFolder.Enabled = false;
            this.txtTSHomeFolder.Location = new System.Drawing.Point(204, 69);
            this.txtTSHomeFolder.Name = "txtTSHomeFolder";
            this.txtTSHomeFolder.Size = new System.Drawing.Size(194, 20);
            this.txtTSHomeFolder.TabIndex = 37;
            // 
            // chkTSConnect
            // 
            this.chkTSConnect.AutoSize = true;
            this.chkTSConnect.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkTSConnect.Location = new System.Drawing.Point(7, 70);
            this.chkTSConnect.Name = "chkTSConnect";
            this.chkTSConnect.Size = new System.Drawing.Size(105, 17);
            this.chkTSConnect.TabIndex = 36;
            this.chkTSConnect.Text = "Connect:            ";
            this.chkTSConnect.UseVisualStyleBackColor = true;
            // 
            // lnkTSHomeFolder
            // 
            this.lnkTSHomeFolder.AutoSize = true;
            this.lnkTSHomeFolder.LinkColor = System.Drawing.Color.FromArgb(40, 134, 200);
            this.lnkTSHomeFolder.Location = new System.Drawing.Point(270, 52);
            this.lnkTSHomeFolder.Name = "lnkTSHomeFolder";
            this.lnkTSHomeFolder.Size = new System.Drawing.Size(128, 13);
            this.lnkTSHomeFolder.TabIndex = 42;
            this.lnkTSHomeFolder.TabStop = true;
            this.lnkTSHomeFolder.Text = "\\\\server\\share\\username";
            // 
            // GroupBox10
            // 
            this.GroupBox10.Controls.Add(this.Label52);
            this.GroupBox10.Controls.Add(this.svsTSProfilePath);
            this.GroupBox10.Controls.Add(this.lnkTSProfile);
            this.GroupBox10.Location = new System.Drawing.Point(16, 64);
            this.GroupBox10.Name = "GroupBox10";
            this.GroupBox10.Size = new System.Drawing.Size(426, 113);
            this.GroupBox10.TabIndex = 1;
            this.GroupBox10.TabStop = false;
            this.GroupBox10.Text = "Terminal Services User Profile";
            // 
            // Label52
            // 
            this.Label52.AutoSize = true;
            this.Label52.Location = new System.Drawing.Point(7, 36);
            this.Label52.Name = "Label52";
            this.Label52.Size = new System.Drawing.Size(64, 13);
            this.Label52.TabIndex = 1;
            this.Label52.Text = "Profile Path:";
            // 
            // svsTSProfilePath
            // 
            this.svsTSProfilePath.AllowClear = true;
            this.svsTSProfilePath.AttributeName = "TerminalServicesProfilePath";
            this.svsTSProfilePath.Location = new System.Drawing.Point(7, 55);
            this.svsTSProfilePath.ModifyMode = PasswordControl.BulkModifyTemplate.ModifyModes.None;
            this.svsTSProfilePath.MultiLine = false;
            this.svsTSProfilePath.Name = "svsTSProfilePath";
            this.svsTSProfilePath.Size = new System.Drawing.Size(413, 20);
            this.svsTSProfilePath.TabIndex = 0;
            this.svsTSProfilePath.Value = "";
            // 
            // lnkTSProfile
            // 
            this.lnkTSProfile.AutoSize = true;
            this.lnkTSProfile.LinkColor = System.Drawing.Color.FromArgb(40, 134, 200);
            this.lnkTSProfile.Location = new System.Drawing.Point(270, 39);
            this.lnkTSProfile.Name = "lnkTSProfile";
            this.lnkTSProfile.Size = new System.Drawing.Size(128, 13);
            this.lnkTSProfile.TabIndex = 43;
            this.lnkTSProfile.TabStop = true;
            this.lnkTSProfile.Text = "\\\\server\\share\\username";
            // 
            // Label51
            // 
            this.Label51.Location = new System.Drawing.Point(16, 20);
            this.Label51.Name = "Label51";
            this.Label51.Size = new System.Drawing.Size(426, 49);
            this.Label51.TabIndex = 0;
            this.Label51.Text = "Use this tab to configure the Terminal Services user profile.  Settings in this pr" +
    "ofile apply to Terminal Services.";
            // 
            // tabOther
            // 
            this.tabOther.Controls.Add(this.Label37);
            this.tabOther.Controls.Add(this.lblSyntax);
            this.tabOther.Controls.Add(this.cboADProperties);
            this.tabOther.Controls.Add(this.LoadAttributeWait1);
            this.tabOther.Controls.Add(this.grpDNEditor);
            this.tabOther.Controls.Add(this.grpMultivaluedEditor);
            this.tabOther.Controls.Add(this.grpMVDN);
            this.tabOther.Controls.Add(this.grpOctetStringEditor);
            this.tabOther.Controls.Add(this.grpSingleValuedString);
            this.tabOther.Controls.Add(this.grpBlnEditor);
            this.tabOther.Location = new System.Drawing.Point(4, 61);
            this.tabOther.Name = "tabOther";
            this.tabOther.Padding = new System.Windows.Forms.Padding(3);
            this.tabOther.Size = new System.Drawing.Size(461, 454);
            this.tabOther.TabIndex = 9;
            this.tabOther.Text = "Other";
            this.tabOther.UseVisualStyleBackColor = true;
            // 
            // Label37
            // 
            this.Label37.AutoSize = true;
            this.Label37.Location = new System.Drawing.Point(19, 37);
            this.Label37.Name = "Label37";
            this.Label37.Size = new System.Drawing.Size(82, 13);
            this.Label37.TabIndex = 12;
            this.Label37.Text = "Select Attribute:";
            // 
            // lblSyntax
            // 
            this.lblSyntax.AutoSize = true;
            this.lblSyntax.Location = new System.Drawing.Point(148, 61);
            this.lblSyntax.Name = "lblSyntax";
            this.lblSyntax.Size = new System.Drawing.Size(42, 13);
            this.lblSyntax.TabIndex = 10;
            this.lblSyntax.Text = "Syntax:";
            // 
            // cboADProperties
            // 
            this.cboADProperties.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboADProperties.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboADProperties.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboADProperties.FormattingEnabled = true;
            this.cboADProperties.Location = new System.Drawing.Point(151, 37);
            this.cboADProperties.Name = "cboADProperties";
            this.cboADProperties.Size = new System.Drawing.Size(283, 21);
            this.cboADProperties.TabIndex = 0;
            // 
            // LoadAttributeWait1
            // 
            this.LoadAttributeWait1.Location = new System.Drawing.Point(151, 404);
            this.LoadAttributeWait1.Name = "LoadAttributeWait1";
            this.LoadAttributeWait1.Size = new System.Drawing.Size(194, 63);
            this.LoadAttributeWait1.TabIndex = 9;
            // 
            // grpDNEditor
            // 
            this.grpDNEditor.BackColor = System.Drawing.Color.Transparent;
            this.grpDNEditor.Controls.Add(this.Label62);
            this.grpDNEditor.Controls.Add(this.dnOther);
            this.grpDNEditor.Location = new System.Drawing.Point(9, 97);
            this.grpDNEditor.Name = "grpDNEditor";
            this.grpDNEditor.Size = new System.Drawing.Size(436, 339);
            this.grpDNEditor.TabIndex = 16;
            this.grpDNEditor.TabStop = false;
            this.grpDNEditor.Text = "Distinguished Name Editor";
            this.grpDNEditor.Visible = false;
            // 
            // Label62
            // 
            this.Label62.Location = new System.Drawing.Point(11, 108);
            this.Label62.Name = "Label62";
            this.Label62.Size = new System.Drawing.Size(419, 132);
            this.Label62.TabIndex = 1;
            this.Label62.Text = resources.GetString("Label62.Text");
            // 
            // dnOther
            // 
            this.dnOther.AttributeName = "";
            this.dnOther.Value = "";
            this.dnOther.DNSDomainName = null;
            this.dnOther.Location = new System.Drawing.Point(13, 30);
            this.dnOther.ModifyMode = PasswordControl.BulkModifyTemplate.ModifyModes.None;
            this.dnOther.Name = "dnOther";
            this.dnOther.Size = new System.Drawing.Size(409, 52);
            this.dnOther.TabIndex = 0;
            // 
            // grpMultivaluedEditor
            // 
            this.grpMultivaluedEditor.Controls.Add(this.MultiValuedString1);
            this.grpMultivaluedEditor.Location = new System.Drawing.Point(9, 97);
            this.grpMultivaluedEditor.Name = "grpMultivaluedEditor";
            this.grpMultivaluedEditor.Size = new System.Drawing.Size(436, 339);
            this.grpMultivaluedEditor.TabIndex = 13;
            this.grpMultivaluedEditor.TabStop = false;
            this.grpMultivaluedEditor.Text = "Multi-Valued String Editor";
            this.grpMultivaluedEditor.Visible = false;
            // 
            // MultiValuedString1
            // 
            this.MultiValuedString1.AttributeName = null;
            this.MultiValuedString1.Instructions = "";
            this.MultiValuedString1.Location = new System.Drawing.Point(13, 30);
            this.MultiValuedString1.ModifyMode = PasswordControl.BulkModifyTemplate.ModifyModes.None;
            this.MultiValuedString1.Name = "MultiValuedString1";
            this.MultiValuedString1.Size = new System.Drawing.Size(407, 271);
            this.MultiValuedString1.TabIndex = 0;
            this.MultiValuedString1.Values = ((System.Collections.ArrayList)(resources.GetObject("MultiValuedString1.Values")));
            // 
            // grpMVDN
            // 
            this.grpMVDN.Controls.Add(this.MultiValuedDN1);
            this.grpMVDN.Location = new System.Drawing.Point(9, 97);
            this.grpMVDN.Name = "grpMVDN";
            this.grpMVDN.Size = new System.Drawing.Size(436, 339);
            this.grpMVDN.TabIndex = 17;
            this.grpMVDN.TabStop = false;
            this.grpMVDN.Text = "Multi-Valued DN Editor";
            this.grpMVDN.Visible = false;
            // 
            // MultiValuedDN1
            // 
            this.MultiValuedDN1.AttributeName = "";
            this.MultiValuedDN1.DNSDomainName = null;
            this.MultiValuedDN1.Location = new System.Drawing.Point(13, 30);
            this.MultiValuedDN1.ModifyMode = PasswordControl.BulkModifyTemplate.ModifyModes.None;
            this.MultiValuedDN1.Name = "MultiValuedDN1";
            this.MultiValuedDN1.Size = new System.Drawing.Size(407, 270);
            this.MultiValuedDN1.TabIndex = 0;
            this.MultiValuedDN1.Values = ((System.Collections.ArrayList)(resources.GetObject("MultiValuedDN1.Values")));
            // 
            // grpOctetStringEditor
            // 
            this.grpOctetStringEditor.Controls.Add(this.OctetString1);
            this.grpOctetStringEditor.Location = new System.Drawing.Point(9, 97);
            this.grpOctetStringEditor.Name = "grpOctetStringEditor";
            this.grpOctetStringEditor.Size = new System.Drawing.Size(436, 339);
            this.grpOctetStringEditor.TabIndex = 14;
            this.grpOctetStringEditor.TabStop = false;
            this.grpOctetStringEditor.Text = "Octet String Editor";
            this.grpOctetStringEditor.Visible = false;
            // 
            // OctetString1
            // 
            this.OctetString1.isMultiValued = false;
            this.OctetString1.Location = new System.Drawing.Point(10, 19);
            this.OctetString1.ModifyMode = PasswordControl.BulkModifyTemplate.ModifyModes.None;
            this.OctetString1.Name = "OctetString1";
            this.OctetString1.Size = new System.Drawing.Size(412, 310);
            this.OctetString1.TabIndex = 0;
            this.OctetString1.Values = ((System.Collections.ArrayList)(resources.GetObject("OctetString1.Values")));
            // 
            // grpSingleValuedString
            // 
            this.grpSingleValuedString.Controls.Add(this.svsOther);
            this.grpSingleValuedString.Controls.Add(this.lblPropertyName);
            this.grpSingleValuedString.Location = new System.Drawing.Point(9, 97);
            this.grpSingleValuedString.Name = "grpSingleValuedString";
            this.grpSingleValuedString.Size = new System.Drawing.Size(436, 339);
            this.grpSingleValuedString.TabIndex = 11;
            this.grpSingleValuedString.TabStop = false;
            this.grpSingleValuedString.Text = "Single Valued String Editor";
            this.grpSingleValuedString.Visible = false;
            // 
            // svsOther
            // 
            this.svsOther.AllowClear = true;
            this.svsOther.AttributeName = null;
            this.svsOther.Location = new System.Drawing.Point(142, 30);
            this.svsOther.ModifyMode = PasswordControl.BulkModifyTemplate.ModifyModes.None;
            this.svsOther.MultiLine = true;
            this.svsOther.Name = "svsOther";
            this.svsOther.Size = new System.Drawing.Size(288, 64);
            this.svsOther.TabIndex = 2;
            this.svsOther.Value = "";
            // 
            // lblPropertyName
            // 
            this.lblPropertyName.Location = new System.Drawing.Point(11, 30);
            this.lblPropertyName.Name = "lblPropertyName";
            this.lblPropertyName.Size = new System.Drawing.Size(125, 67);
            this.lblPropertyName.TabIndex = 0;
            this.lblPropertyName.Text = "My Attribute Name:";
            // 
            // grpBlnEditor
            // 
            this.grpBlnEditor.Controls.Add(this.pnlBln);
            this.grpBlnEditor.Controls.Add(this.chkBlnEnable);
            this.grpBlnEditor.Location = new System.Drawing.Point(9, 97);
            this.grpBlnEditor.Name = "grpBlnEditor";
            this.grpBlnEditor.Size = new System.Drawing.Size(436, 339);
            this.grpBlnEditor.TabIndex = 15;
            this.grpBlnEditor.TabStop = false;
            this.grpBlnEditor.Text = "Boolean Editor";
            this.grpBlnEditor.Visible = false;
            // 
            // pnlBln
            // 
            this.pnlBln.Controls.Add(this.lblBln);
            this.pnlBln.Controls.Add(this.optBlnNotSet);
            this.pnlBln.Controls.Add(this.optBlnFalse);
            this.pnlBln.Controls.Add(this.optBlnTrue);
            this.pnlBln.Enabled = false;
            this.pnlBln.Location = new System.Drawing.Point(35, 30);
            this.pnlBln.Name = "pnlBln";
            this.pnlBln.Size = new System.Drawing.Size(385, 113);
            this.pnlBln.TabIndex = 3;
            // 
            // lblBln
            // 
            this.lblBln.AutoSize = true;
            this.lblBln.Location = new System.Drawing.Point(0, 13);
            this.lblBln.Name = "lblBln";
            this.lblBln.Size = new System.Drawing.Size(80, 13);
            this.lblBln.TabIndex = 3;
            this.lblBln.Text = "Attribute Name:";
            // 
            // optBlnNotSet
            // 
            this.optBlnNotSet.AutoSize = true;
            this.optBlnNotSet.Checked = true;
            this.optBlnNotSet.Location = new System.Drawing.Point(3, 81);
            this.optBlnNotSet.Name = "optBlnNotSet";
            this.optBlnNotSet.Size = new System.Drawing.Size(61, 17);
            this.optBlnNotSet.TabIndex = 2;
            this.optBlnNotSet.TabStop = true;
            this.optBlnNotSet.Text = "Not Set";
            this.optBlnNotSet.UseVisualStyleBackColor = true;
            // 
            // optBlnFalse
            // 
            this.optBlnFalse.AutoSize = true;
            this.optBlnFalse.Location = new System.Drawing.Point(3, 58);
            this.optBlnFalse.Name = "optBlnFalse";
            this.optBlnFalse.Size = new System.Drawing.Size(50, 17);
            this.optBlnFalse.TabIndex = 1;
            this.optBlnFalse.Text = "False";
            this.optBlnFalse.UseVisualStyleBackColor = true;
            // 
            // optBlnTrue
            // 
            this.optBlnTrue.AutoSize = true;
            this.optBlnTrue.Location = new System.Drawing.Point(3, 35);
            this.optBlnTrue.Name = "optBlnTrue";
            this.optBlnTrue.Size = new System.Drawing.Size(47, 17);
            this.optBlnTrue.TabIndex = 0;
            this.optBlnTrue.Text = "True";
            this.optBlnTrue.UseVisualStyleBackColor = true;
            // 
            // chkBlnEnable
            // 
            this.chkBlnEnable.AutoSize = true;
            this.chkBlnEnable.Location = new System.Drawing.Point(14, 43);
            this.chkBlnEnable.Name = "chkBlnEnable";
            this.chkBlnEnable.Size = new System.Drawing.Size(15, 14);
            this.chkBlnEnable.TabIndex = 0;
            this.chkBlnEnable.UseVisualStyleBackColor = true;
            // 
            // ImageList1
            // 
            this.ImageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList1.ImageStream")));
            this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageList1.Images.SetKeyName(0, "photo_portrait.png");
            // 
            // bttnOK
            // 
            this.bttnOK.Location = new System.Drawing.Point(374, 536);
            this.bttnOK.Name = "bttnOK";
            this.bttnOK.Size = new System.Drawing.Size(75, 23);
            this.bttnOK.TabIndex = 2;
            this.bttnOK.Text = "OK";
            this.bttnOK.UseVisualStyleBackColor = true;
            // 
            // bttnCancel
            // 
            this.bttnCancel.Location = new System.Drawing.Point(23, 536);
            this.bttnCancel.Name = "bttnCancel";
            this.bttnCancel.Size = new System.Drawing.Size(75, 23);
            this.bttnCancel.TabIndex = 3;
            this.bttnCancel.Text = "Cancel";
            this.bttnCancel.UseVisualStyleBackColor = true;
            // 
            // BackgroundWorker2
            // 
            this.BackgroundWorker2.WorkerSupportsCancellation = true;
            // 
            // frmBulkModify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(469, 577);
            this.Controls.Add(this.bttnCancel);
            this.Controls.Add(this.bttnOK);
            this.Controls.Add(this.TabC);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmBulkModify";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "LorsaRix Bulk Modify";
            this.TabC.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
            this.tabAddress.ResumeLayout(false);
            this.tabAddress.PerformLayout();
            this.tabAccount.ResumeLayout(false);
            this.tabAccount.PerformLayout();
            this.grpAccountExpires.ResumeLayout(false);
            this.grpAccountExpires.PerformLayout();
            this.GroupBox1.ResumeLayout(false);
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.tabProfile.ResumeLayout(false);
            this.GroupBox3.ResumeLayout(false);
            this.GroupBox3.PerformLayout();
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox2.PerformLayout();
            this.tabTelephones.ResumeLayout(false);
            this.tabTelephones.PerformLayout();
            this.GroupBox4.ResumeLayout(false);
            this.GroupBox4.PerformLayout();
            this.tabOrganization.ResumeLayout(false);
            this.tabOrganization.PerformLayout();
            this.pnlManager.ResumeLayout(false);
            this.pnlManager.PerformLayout();
            this.tabLogonHours.ResumeLayout(false);
            this.tabLogonHours.PerformLayout();
            this.tabMemberOf.ResumeLayout(false);
            this.tabMemberOf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvGroups)).EndInit();
            this.grpAction.ResumeLayout(false);
            this.grpAction.PerformLayout();
            this.tabDialIn.ResumeLayout(false);
            this.tabDialIn.PerformLayout();
            this.GroupBox7.ResumeLayout(false);
            this.GroupBox7.PerformLayout();
            this.GroupBox6.ResumeLayout(false);
            this.GroupBox6.PerformLayout();
            this.GroupBox5.ResumeLayout(false);
            this.GroupBox5.PerformLayout();
            this.tabEnvironment.ResumeLayout(false);
            this.grpClientDevices.ResumeLayout(false);
            this.grpClientDevices.PerformLayout();
            this.grpStartingProgram.ResumeLayout(false);
            this.grpStartingProgram.PerformLayout();
            this.tabSessions.ResumeLayout(false);
            this.tabSessions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numIdleMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIdleHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIdleDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numActiveMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numActiveHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numActiveDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumEndMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEndHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEndDays)).EndInit();
            this.pnlAllowReconnection.ResumeLayout(false);
            this.pnlAllowReconnection.PerformLayout();
            this.pnlSessionLimitReached.ResumeLayout(false);
            this.pnlSessionLimitReached.PerformLayout();
            this.tabRemoteControl.ResumeLayout(false);
            this.tabRemoteControl.PerformLayout();
            this.pnlRemoteControl.ResumeLayout(false);
            this.pnlRemoteControl.PerformLayout();
            this.grpLevelOfControl.ResumeLayout(false);
            this.grpLevelOfControl.PerformLayout();
            this.tabTerminalServices.ResumeLayout(false);
            this.tabTerminalServices.PerformLayout();
            this.GroupBox11.ResumeLayout(false);
            this.GroupBox11.PerformLayout();
            this.GroupBox10.ResumeLayout(false);
            this.GroupBox10.PerformLayout();
            this.tabOther.ResumeLayout(false);
            this.tabOther.PerformLayout();
            this.grpDNEditor.ResumeLayout(false);
            this.grpMultivaluedEditor.ResumeLayout(false);
            this.grpMVDN.ResumeLayout(false);
            this.grpOctetStringEditor.ResumeLayout(false);
            this.grpSingleValuedString.ResumeLayout(false);
            this.grpBlnEditor.ResumeLayout(false);
            this.grpBlnEditor.PerformLayout();
            this.pnlBln.ResumeLayout(false);
            this.pnlBln.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
