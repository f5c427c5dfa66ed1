namespace PasswordControl
{
    public class frmProperties : System.Windows.Forms.Form
    {

        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProperties));
            this.bttnSave = new System.Windows.Forms.Button();
            this.bttnCancel = new System.Windows.Forms.Button();
            this.tabADUser = new System.Windows.Forms.TabControl();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.chkGeneralALL = new System.Windows.Forms.CheckBox();
            this.chkURL = new System.Windows.Forms.CheckBox();
            this.chkOtherTelephone = new System.Windows.Forms.CheckBox();
            this.chkWWWHomePage = new System.Windows.Forms.CheckBox();
            this.chkMail = new System.Windows.Forms.CheckBox();
            this.chkTelephoneNumber = new System.Windows.Forms.CheckBox();
            this.chkPhysicalDeliveryOfficeName = new System.Windows.Forms.CheckBox();
            this.chkDescription = new System.Windows.Forms.CheckBox();
            this.chkDisplayName = new System.Windows.Forms.CheckBox();
            this.chkSN = new System.Windows.Forms.CheckBox();
            this.chkInitials = new System.Windows.Forms.CheckBox();
            this.chkGivenName = new System.Windows.Forms.CheckBox();
            this.tabAddress = new System.Windows.Forms.TabPage();
            this.chkAllAddress = new System.Windows.Forms.CheckBox();
            this.chkco = new System.Windows.Forms.CheckBox();
            this.chkPostalCode = new System.Windows.Forms.CheckBox();
            this.chkst = new System.Windows.Forms.CheckBox();
            this.chkl = new System.Windows.Forms.CheckBox();
            this.chkPostOfficeBox = new System.Windows.Forms.CheckBox();
            this.chkStreetAddress = new System.Windows.Forms.CheckBox();
            this.tabAccount = new System.Windows.Forms.TabPage();
            this.chkUserWorkstations = new System.Windows.Forms.CheckBox();
            this.chkAllAccount = new System.Windows.Forms.CheckBox();
            this.chkSAMAccountName = new System.Windows.Forms.CheckBox();
            this.chkUserPrincipalName = new System.Windows.Forms.CheckBox();
            this.tabProfile = new System.Windows.Forms.TabPage();
            this.chkAllProfile = new System.Windows.Forms.CheckBox();
            this.chkHomeDrive = new System.Windows.Forms.CheckBox();
            this.chkHomeDirectory = new System.Windows.Forms.CheckBox();
            this.chkScriptPath = new System.Windows.Forms.CheckBox();
            this.chkProfilePath = new System.Windows.Forms.CheckBox();
            this.tabTelephones = new System.Windows.Forms.TabPage();
            this.chkAllTelephones = new System.Windows.Forms.CheckBox();
            this.chkInfo = new System.Windows.Forms.CheckBox();
            this.chkOtherIpPhone = new System.Windows.Forms.CheckBox();
            this.chkIPPhone = new System.Windows.Forms.CheckBox();
            this.chkOtherFacsimileTelephoneNumber = new System.Windows.Forms.CheckBox();
            this.chkfacsimileTelephoneNumber = new System.Windows.Forms.CheckBox();
            this.chkOtherMobile = new System.Windows.Forms.CheckBox();
            this.chkMobile = new System.Windows.Forms.CheckBox();
            this.chkOtherPager = new System.Windows.Forms.CheckBox();
            this.chkPager = new System.Windows.Forms.CheckBox();
            this.chkOtherHomePhone = new System.Windows.Forms.CheckBox();
            this.chkHomePhone = new System.Windows.Forms.CheckBox();
            this.tabOrganization = new System.Windows.Forms.TabPage();
            this.chkManager = new System.Windows.Forms.CheckBox();
            this.chkCompany = new System.Windows.Forms.CheckBox();
            this.chkDepartment = new System.Windows.Forms.CheckBox();
            this.chkTitle = new System.Windows.Forms.CheckBox();
            this.chkAllOrg = new System.Windows.Forms.CheckBox();
            this.tabAdvanced = new System.Windows.Forms.TabPage();
            this.lvProperties = new System.Windows.Forms.ListView();
            this.ldapname = new System.Windows.Forms.ColumnHeader();
            this.displayName = new System.Windows.Forms.ColumnHeader();
            this.bttnAddProperty = new System.Windows.Forms.Button();
            this.bttnRemoveProperty = new System.Windows.Forms.Button();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtDisplayName = new System.Windows.Forms.TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.tabADUser.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.tabAddress.SuspendLayout();
            this.tabAccount.SuspendLayout();
            this.tabProfile.SuspendLayout();
            this.tabTelephones.SuspendLayout();
            this.tabOrganization.SuspendLayout();
            this.tabAdvanced.SuspendLayout();
            this.SuspendLayout();
            // 
            // bttnSave
            // 
            this.bttnSave.Location = new System.Drawing.Point(371, 358);
            this.bttnSave.Name = "bttnSave";
            this.bttnSave.Size = new System.Drawing.Size(75, 23);
            this.bttnSave.TabIndex = 5;
            this.bttnSave.Text = "&Save";
            // 
            // bttnCancel
            // 
            this.bttnCancel.Location = new System.Drawing.Point(16, 358);
            this.bttnCancel.Name = "bttnCancel";
            this.bttnCancel.Size = new System.Drawing.Size(75, 23);
            this.bttnCancel.TabIndex = 6;
            this.bttnCancel.Text = "&Cancel";
            // 
            // tabADUser
            // 
            this.tabADUser.Controls.Add(this.tabGeneral);
            this.tabADUser.Controls.Add(this.tabAddress);
            this.tabADUser.Controls.Add(this.tabAccount);
            this.tabADUser.Controls.Add(this.tabProfile);
            this.tabADUser.Controls.Add(this.tabTelephones);
            this.tabADUser.Controls.Add(this.tabOrganization);
            this.tabADUser.Controls.Add(this.tabAdvanced);
            this.tabADUser.Location = new System.Drawing.Point(12, 12);
            this.tabADUser.Name = "tabADUser";
            this.tabADUser.SelectedIndex = 0;
            this.tabADUser.Size = new System.Drawing.Size(447, 340);
            this.tabADUser.TabIndex = 7;
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.chkGeneralALL);
            this.tabGeneral.Controls.Add(this.chkURL);
            this.tabGeneral.Controls.Add(this.chkOtherTelephone);
            this.tabGeneral.Controls.Add(this.chkWWWHomePage);
            this.tabGeneral.Controls.Add(this.chkMail);
            this.tabGeneral.Controls.Add(this.chkTelephoneNumber);
            this.tabGeneral.Controls.Add(this.chkPhysicalDeliveryOfficeName);
            this.tabGeneral.Controls.Add(this.chkDescription);
            this.tabGeneral.Controls.Add(this.chkDisplayName);
            this.tabGeneral.Controls.Add(this.chkSN);
            this.tabGeneral.Controls.Add(this.chkInitials);
            this.tabGeneral.Controls.Add(this.chkGivenName);
            this.tabGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabGeneral.Size = new System.Drawing.Size(439, 314);
            this.tabGeneral.TabIndex = 0;
            this.tabGeneral.Text = "General";
            this.tabGeneral.UseVisualStyleBackColor = true;
            // 
            // chkGeneralALL
            // 
            this.chkGeneralALL.AutoSize = true;
            this.chkGeneralALL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGeneralALL.Location = new System.Drawing.Point(15, 22);
            this.chkGeneralALL.Name = "chkGeneralALL";
            this.chkGeneralALL.Size = new System.Drawing.Size(48, 17);
            this.chkGeneralALL.TabIndex = 11;
            this.chkGeneralALL.Text = "ALL";
            this.chkGeneralALL.ThreeState = true;
            this.chkGeneralALL.UseVisualStyleBackColor = true;
            // 
            // chkURL
            // 
            this.chkURL.AutoSize = true;
            this.chkURL.Location = new System.Drawing.Point(15, 275);
            this.chkURL.Name = "chkURL";
            this.chkURL.Size = new System.Drawing.Size(126, 17);
            this.chkURL.TabIndex = 10;
            this.chkURL.Text = "Other Web Page (url)";
            this.chkURL.UseVisualStyleBackColor = true;
            // 
            // chkOtherTelephone
            // 
            this.chkOtherTelephone.AutoSize = true;
            this.chkOtherTelephone.Location = new System.Drawing.Point(15, 206);
            this.chkOtherTelephone.Name = "chkOtherTelephone";
            this.chkOtherTelephone.Size = new System.Drawing.Size(230, 17);
            this.chkOtherTelephone.TabIndex = 9;
            this.chkOtherTelephone.Text = "Other Telephone Number (otherTelephone)";
            this.chkOtherTelephone.UseVisualStyleBackColor = true;
            // 
            // chkWWWHomePage
            // 
            this.chkWWWHomePage.AutoSize = true;
            this.chkWWWHomePage.Location = new System.Drawing.Point(15, 252);
            this.chkWWWHomePage.Name = "chkWWWHomePage";
            this.chkWWWHomePage.Size = new System.Drawing.Size(169, 17);
            this.chkWWWHomePage.TabIndex = 8;
            this.chkWWWHomePage.Text = "Web Page (wWWHomePage)";
            this.chkWWWHomePage.UseVisualStyleBackColor = true;
            // 
            // chkMail
            // 
            this.chkMail.AutoSize = true;
            this.chkMail.Location = new System.Drawing.Point(15, 229);
            this.chkMail.Name = "chkMail";
            this.chkMail.Size = new System.Drawing.Size(81, 17);
            this.chkMail.TabIndex = 7;
            this.chkMail.Text = "E-mail (mail)";
            this.chkMail.UseVisualStyleBackColor = true;
            // 
            // chkTelephoneNumber
            // 
            this.chkTelephoneNumber.AutoSize = true;
            this.chkTelephoneNumber.Location = new System.Drawing.Point(15, 183);
            this.chkTelephoneNumber.Name = "chkTelephoneNumber";
            this.chkTelephoneNumber.Size = new System.Drawing.Size(210, 17);
            this.chkTelephoneNumber.TabIndex = 6;
            this.chkTelephoneNumber.Text = "Telephone Number (telephoneNumber)";
            this.chkTelephoneNumber.UseVisualStyleBackColor = true;
            // 
            // chkPhysicalDeliveryOfficeName
            // 
            this.chkPhysicalDeliveryOfficeName.AutoSize = true;
            this.chkPhysicalDeliveryOfficeName.Location = new System.Drawing.Point(15, 160);
            this.chkPhysicalDeliveryOfficeName.Name = "chkPhysicalDeliveryOfficeName";
            this.chkPhysicalDeliveryOfficeName.Size = new System.Drawing.Size(195, 17);
            this.chkPhysicalDeliveryOfficeName.TabIndex = 5;
            this.chkPhysicalDeliveryOfficeName.Text = "Office (physicalDeliveryOfficeName)";
            this.chkPhysicalDeliveryOfficeName.UseVisualStyleBackColor = true;
            // 
            // chkDescription
            // 
            this.chkDescription.AutoSize = true;
            this.chkDescription.Location = new System.Drawing.Point(15, 137);
            this.chkDescription.Name = "chkDescription";
            this.chkDescription.Size = new System.Drawing.Size(79, 17);
            this.chkDescription.TabIndex = 4;
            this.chkDescription.Text = "Description";
            this.chkDescription.UseVisualStyleBackColor = true;
            // 
            // chkDisplayName
            // 
            this.chkDisplayName.AutoSize = true;
            this.chkDisplayName.Location = new System.Drawing.Point(15, 114);
            this.chkDisplayName.Name = "chkDisplayName";
            this.chkDisplayName.Size = new System.Drawing.Size(160, 17);
            this.chkDisplayName.TabIndex = 3;
            this.chkDisplayName.Text = "Display Name (displayName)";
            this.chkDisplayName.UseVisualStyleBackColor = true;
            // 
            // chkSN
            // 
            this.chkSN.AutoSize = true;
            this.chkSN.Location = new System.Drawing.Point(15, 91);
            this.chkSN.Name = "chkSN";
            this.chkSN.Size = new System.Drawing.Size(97, 17);
            this.chkSN.TabIndex = 2;
            this.chkSN.Text = "Last Name (sn)";
            this.chkSN.UseVisualStyleBackColor = true;
            // 
            // chkInitials
            // 
            this.chkInitials.AutoSize = true;
            this.chkInitials.Location = new System.Drawing.Point(15, 68);
            this.chkInitials.Name = "chkInitials";
            this.chkInitials.Size = new System.Drawing.Size(55, 17);
            this.chkInitials.TabIndex = 1;
            this.chkInitials.Text = "Initials";
            this.chkInitials.UseVisualStyleBackColor = true;
            // 
            // chkGivenName
            // 
            this.chkGivenName.AutoSize = true;
            this.chkGivenName.Location = new System.Drawing.Point(15, 45);
            this.chkGivenName.Name = "chkGivenName";
            this.chkGivenName.Size = new System.Drawing.Size(139, 17);
            this.chkGivenName.TabIndex = 0;
            this.chkGivenName.Text = "First Name (givenName)";
            this.chkGivenName.UseVisualStyleBackColor = true;
            // 
            // tabAddress
            // 
            this.tabAddress.Controls.Add(this.chkAllAddress);
            this.tabAddress.Controls.Add(this.chkco);
            this.tabAddress.Controls.Add(this.chkPostalCode);
            this.tabAddress.Controls.Add(this.chkst);
            this.tabAddress.Controls.Add(this.chkl);
            this.tabAddress.Controls.Add(this.chkPostOfficeBox);
            this.tabAddress.Controls.Add(this.chkStreetAddress);
            this.tabAddress.Location = new System.Drawing.Point(4, 22);
            this.tabAddress.Name = "tabAddress";
            this.tabAddress.Padding = new System.Windows.Forms.Padding(3);
            this.tabAddress.Size = new System.Drawing.Size(439, 314);
            this.tabAddress.TabIndex = 2;
            this.tabAddress.Text = "Address";
            this.tabAddress.UseVisualStyleBackColor = true;
            // 
            // chkAllAddress
            // 
            this.chkAllAddress.AutoSize = true;
            this.chkAllAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAllAddress.Location = new System.Drawing.Point(15, 22);
            this.chkAllAddress.Name = "chkAllAddress";
            this.chkAllAddress.Size = new System.Drawing.Size(48, 17);
            this.chkAllAddress.TabIndex = 12;
            this.chkAllAddress.Text = "ALL";
            this.chkAllAddress.ThreeState = true;
            this.chkAllAddress.UseVisualStyleBackColor = true;
            // 
            // chkco
            // 
            this.chkco.AutoSize = true;
            this.chkco.Location = new System.Drawing.Point(15, 160);
            this.chkco.Name = "chkco";
            this.chkco.Size = new System.Drawing.Size(189, 17);
            this.chkco.TabIndex = 8;
            this.chkco.Text = "Country/region (co,c,countryCode)";
            this.chkco.UseVisualStyleBackColor = true;
            // 
            // chkPostalCode
            // 
            this.chkPostalCode.AutoSize = true;
            this.chkPostalCode.Location = new System.Drawing.Point(15, 137);
            this.chkPostalCode.Name = "chkPostalCode";
            this.chkPostalCode.Size = new System.Drawing.Size(103, 17);
            this.chkPostalCode.TabIndex = 7;
            this.chkPostalCode.Text = "Zip/Postal Code";
            this.chkPostalCode.UseVisualStyleBackColor = true;
            // 
            // chkst
            // 
            this.chkst.AutoSize = true;
            this.chkst.Location = new System.Drawing.Point(15, 114);
            this.chkst.Name = "chkst";
            this.chkst.Size = new System.Drawing.Size(114, 17);
            this.chkst.TabIndex = 6;
            this.chkst.Text = "State/province (st)";
            this.chkst.UseVisualStyleBackColor = true;
            // 
            // chkl
            // 
            this.chkl.AutoSize = true;
            this.chkl.Location = new System.Drawing.Point(15, 91);
            this.chkl.Name = "chkl";
            this.chkl.Size = new System.Drawing.Size(54, 17);
            this.chkl.TabIndex = 5;
            this.chkl.Text = "City (l)";
            this.chkl.UseVisualStyleBackColor = true;
            // 
            // chkPostOfficeBox
            // 
            this.chkPostOfficeBox.AutoSize = true;
            this.chkPostOfficeBox.Location = new System.Drawing.Point(15, 68);
            this.chkPostOfficeBox.Name = "chkPostOfficeBox";
            this.chkPostOfficeBox.Size = new System.Drawing.Size(68, 17);
            this.chkPostOfficeBox.TabIndex = 4;
            this.chkPostOfficeBox.Text = "P.O. Box";
            this.chkPostOfficeBox.UseVisualStyleBackColor = true;
            // 
            // chkStreetAddress
            // 
            this.chkStreetAddress.AutoSize = true;
            this.chkStreetAddress.Location = new System.Drawing.Point(15, 45);
            this.chkStreetAddress.Name = "chkStreetAddress";
            this.chkStreetAddress.Size = new System.Drawing.Size(127, 17);
            this.chkStreetAddress.TabIndex = 3;
            this.chkStreetAddress.Text = "Street (streetAddress)";
            this.chkStreetAddress.UseVisualStyleBackColor = true;
            // 
            // tabAccount
            // 
            this.tabAccount.Controls.Add(this.chkUserWorkstations);
            this.tabAccount.Controls.Add(this.chkAllAccount);
            this.tabAccount.Controls.Add(this.chkSAMAccountName);
            this.tabAccount.Controls.Add(this.chkUserPrincipalName);
            this.tabAccount.Location = new System.Drawing.Point(4, 22);
            this.tabAccount.Name = "tabAccount";
            this.tabAccount.Padding = new System.Windows.Forms.Padding(3);
            this.tabAccount.Size = new System.Drawing.Size(439, 314);
            this.tabAccount.TabIndex = 3;
            this.tabAccount.Text = "Account";
            this.tabAccount.UseVisualStyleBackColor = true;
            // 
            // chkUserWorkstations
            // 
            this.chkUserWorkstations.AutoSize = true;
            this.chkUserWorkstations.Location = new System.Drawing.Point(15, 91);
            this.chkUserWorkstations.Name = "chkUserWorkstations";
            this.chkUserWorkstations.Size = new System.Drawing.Size(177, 17);
            this.chkUserWorkstations.TabIndex = 14;
            this.chkUserWorkstations.Text = "Log On To... (userWorkstations)";
            this.chkUserWorkstations.UseVisualStyleBackColor = true;
            // 
            // chkAllAccount
            // 
            this.chkAllAccount.AutoSize = true;
            this.chkAllAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAllAccount.Location = new System.Drawing.Point(15, 22);
            this.chkAllAccount.Name = "chkAllAccount";
            this.chkAllAccount.Size = new System.Drawing.Size(48, 17);
            this.chkAllAccount.TabIndex = 13;
            this.chkAllAccount.Text = "ALL";
            this.chkAllAccount.ThreeState = true;
            this.chkAllAccount.UseVisualStyleBackColor = true;
            // 
            // chkSAMAccountName
            // 
            this.chkSAMAccountName.AutoSize = true;
            this.chkSAMAccountName.Location = new System.Drawing.Point(15, 68);
            this.chkSAMAccountName.Name = "chkSAMAccountName";
            this.chkSAMAccountName.Size = new System.Drawing.Size(303, 17);
            this.chkSAMAccountName.TabIndex = 5;
            this.chkSAMAccountName.Text = "User logon name - Pre Windows 2000 (sAMAccountName)";
            this.chkSAMAccountName.UseVisualStyleBackColor = true;
            // 
            // chkUserPrincipalName
            // 
            this.chkUserPrincipalName.AutoSize = true;
            this.chkUserPrincipalName.Location = new System.Drawing.Point(15, 45);
            this.chkUserPrincipalName.Name = "chkUserPrincipalName";
            this.chkUserPrincipalName.Size = new System.Drawing.Size(235, 17);
            this.chkUserPrincipalName.TabIndex = 4;
            this.chkUserPrincipalName.Text = "User logon name - UPN (userPrincipalName)";
            this.chkUserPrincipalName.UseVisualStyleBackColor = true;
            // 
            // tabProfile
            // 
            this.tabProfile.Controls.Add(this.chkAllProfile);
            this.tabProfile.Controls.Add(this.chkHomeDrive);
            this.tabProfile.Controls.Add(this.chkHomeDirectory);
            this.tabProfile.Controls.Add(this.chkScriptPath);
            this.tabProfile.Controls.Add(this.chkProfilePath);
            this.tabProfile.Location = new System.Drawing.Point(4, 22);
            this.tabProfile.Name = "tabProfile";
            this.tabProfile.Padding = new System.Windows.Forms.Padding(3);
            this.tabProfile.Size = new System.Drawing.Size(439, 314);
            this.tabProfile.TabIndex = 4;
            this.tabProfile.Text = "Profile";
            this.tabProfile.UseVisualStyleBackColor = true;
            // 
            // chkAllProfile
            // 
            this.chkAllProfile.AutoSize = true;
            this.chkAllProfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAllProfile.Location = new System.Drawing.Point(15, 22);
            this.chkAllProfile.Name = "chkAllProfile";
            this.chkAllProfile.Size = new System.Drawing.Size(48, 17);
            this.chkAllProfile.TabIndex = 14;
            this.chkAllProfile.Text = "ALL";
            this.chkAllProfile.ThreeState = true;
            this.chkAllProfile.UseVisualStyleBackColor = true;
            // 
            // chkHomeDrive
            // 
            this.chkHomeDrive.AutoSize = true;
            this.chkHomeDrive.Location = new System.Drawing.Point(15, 114);
            this.chkHomeDrive.Name = "chkHomeDrive";
            this.chkHomeDrive.Size = new System.Drawing.Size(142, 17);
            this.chkHomeDrive.TabIndex = 3;
            this.chkHomeDrive.Text = "Home Drive (homeDrive)";
            this.chkHomeDrive.UseVisualStyleBackColor = true;
            // 
            // chkHomeDirectory
            // 
            this.chkHomeDirectory.AutoSize = true;
            this.chkHomeDirectory.Location = new System.Drawing.Point(15, 91);
            this.chkHomeDirectory.Name = "chkHomeDirectory";
            this.chkHomeDirectory.Size = new System.Drawing.Size(163, 17);
            this.chkHomeDirectory.TabIndex = 2;
            this.chkHomeDirectory.Text = "Home Folder (homeDirectory)";
            this.chkHomeDirectory.UseVisualStyleBackColor = true;
            // 
            // chkScriptPath
            // 
            this.chkScriptPath.AutoSize = true;
            this.chkScriptPath.Location = new System.Drawing.Point(15, 68);
            this.chkScriptPath.Name = "chkScriptPath";
            this.chkScriptPath.Size = new System.Drawing.Size(142, 17);
            this.chkScriptPath.TabIndex = 1;
            this.chkScriptPath.Text = "Logon Script (scriptPath)";
            this.chkScriptPath.UseVisualStyleBackColor = true;
            // 
            // chkProfilePath
            // 
            this.chkProfilePath.AutoSize = true;
            this.chkProfilePath.Location = new System.Drawing.Point(15, 45);
            this.chkProfilePath.Name = "chkProfilePath";
            this.chkProfilePath.Size = new System.Drawing.Size(139, 17);
            this.chkProfilePath.TabIndex = 0;
            this.chkProfilePath.Text = "Profile Path (profilePath)";
            this.chkProfilePath.UseVisualStyleBackColor = true;
            // 
            // tabTelephones
            // 
            this.tabTelephones.Controls.Add(this.chkAllTelephones);
            this.tabTelephones.Controls.Add(this.chkInfo);
            this.tabTelephones.Controls.Add(this.chkOtherIpPhone);
            this.tabTelephones.Controls.Add(this.chkIPPhone);
            this.tabTelephones.Controls.Add(this.chkOtherFacsimileTelephoneNumber);
            this.tabTelephones.Controls.Add(this.chkfacsimileTelephoneNumber);
            this.tabTelephones.Controls.Add(this.chkOtherMobile);
            this.tabTelephones.Controls.Add(this.chkMobile);
            this.tabTelephones.Controls.Add(this.chkOtherPager);
            this.tabTelephones.Controls.Add(this.chkPager);
            this.tabTelephones.Controls.Add(this.chkOtherHomePhone);
            this.tabTelephones.Controls.Add(this.chkHomePhone);
            this.tabTelephones.Location = new System.Drawing.Point(4, 22);
            this.tabTelephones.Name = "tabTelephones";
            this.tabTelephones.Padding = new System.Windows.Forms.Padding(3);
            this.tabTelephones.Size = new System.Drawing.Size(439, 314);
            this.tabTelephones.TabIndex = 5;
            this.tabTelephones.Text = "Telephones";
            this.tabTelephones.UseVisualStyleBackColor = true;
            // 
            // chkAllTelephones
            // 
            this.chkAllTelephones.AutoSize = true;
            this.chkAllTelephones.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAllTelephones.Location = new System.Drawing.Point(15, 22);
            this.chkAllTelephones.Name = "chkAllTelephones";
            this.chkAllTelephones.Size = new System.Drawing.Size(48, 17);
            this.chkAllTelephones.TabIndex = 15;
            this.chkAllTelephones.Text = "ALL";
            this.chkAllTelephones.ThreeState = true;
            this.chkAllTelephones.UseVisualStyleBackColor = true;
            // 
            // chkInfo
            // 
            this.chkInfo.AutoSize = true;
            this.chkInfo.Location = new System.Drawing.Point(15, 160);
            this.chkInfo.Name = "chkInfo";
            this.chkInfo.Size = new System.Drawing.Size(80, 17);
            this.chkInfo.TabIndex = 11;
            this.chkInfo.Text = "Notes (info)";
            this.chkInfo.UseVisualStyleBackColor = true;
            // 
            // chkOtherIpPhone
            // 
            this.chkOtherIpPhone.AutoSize = true;
            this.chkOtherIpPhone.Location = new System.Drawing.Point(197, 137);
            this.chkOtherIpPhone.Name = "chkOtherIpPhone";
            this.chkOtherIpPhone.Size = new System.Drawing.Size(172, 17);
            this.chkOtherIpPhone.TabIndex = 10;
            this.chkOtherIpPhone.Text = "Other IP Phone (otherIpPhone)";
            this.chkOtherIpPhone.UseVisualStyleBackColor = true;
            // 
            // chkIPPhone
            // 
            this.chkIPPhone.AutoSize = true;
            this.chkIPPhone.Location = new System.Drawing.Point(15, 137);
            this.chkIPPhone.Name = "chkIPPhone";
            this.chkIPPhone.Size = new System.Drawing.Size(118, 17);
            this.chkIPPhone.TabIndex = 9;
            this.chkIPPhone.Text = "IP Phone (ipPhone)";
            this.chkIPPhone.UseVisualStyleBackColor = true;
            // 
            // chkOtherFacsimileTelephoneNumber
            // 
            this.chkOtherFacsimileTelephoneNumber.AutoSize = true;
            this.chkOtherFacsimileTelephoneNumber.Location = new System.Drawing.Point(197, 114);
            this.chkOtherFacsimileTelephoneNumber.Name = "chkOtherFacsimileTelephoneNumber";
            this.chkOtherFacsimileTelephoneNumber.Size = new System.Drawing.Size(236, 17);
            this.chkOtherFacsimileTelephoneNumber.TabIndex = 8;
            this.chkOtherFacsimileTelephoneNumber.Text = "Other Fax (otherFacsimileTelephoneNumber)";
            this.chkOtherFacsimileTelephoneNumber.UseVisualStyleBackColor = true;
            // 
            // chkfacsimileTelephoneNumber
            // 
            this.chkfacsimileTelephoneNumber.AutoSize = true;
            this.chkfacsimileTelephoneNumber.Location = new System.Drawing.Point(15, 114);
            this.chkfacsimileTelephoneNumber.Name = "chkfacsimileTelephoneNumber";
            this.chkfacsimileTelephoneNumber.Size = new System.Drawing.Size(180, 17);
            this.chkfacsimileTelephoneNumber.TabIndex = 7;
            this.chkfacsimileTelephoneNumber.Text = "Fax (facsimileTelephoneNumber)";
            this.chkfacsimileTelephoneNumber.UseVisualStyleBackColor = true;
            // 
            // chkOtherMobile
            // 
            this.chkOtherMobile.AutoSize = true;
            this.chkOtherMobile.Location = new System.Drawing.Point(197, 91);
            this.chkOtherMobile.Name = "chkOtherMobile";
            this.chkOtherMobile.Size = new System.Drawing.Size(150, 17);
            this.chkOtherMobile.TabIndex = 6;
            this.chkOtherMobile.Text = "Other Mobile (otherMobile)";
            this.chkOtherMobile.UseVisualStyleBackColor = true;
            // 
            // chkMobile
            // 
            this.chkMobile.AutoSize = true;
            this.chkMobile.Location = new System.Drawing.Point(15, 91);
            this.chkMobile.Name = "chkMobile";
            this.chkMobile.Size = new System.Drawing.Size(57, 17);
            this.chkMobile.TabIndex = 5;
            this.chkMobile.Text = "Mobile";
            this.chkMobile.UseVisualStyleBackColor = true;
            // 
            // chkOtherPager
            // 
            this.chkOtherPager.AutoSize = true;
            this.chkOtherPager.Location = new System.Drawing.Point(197, 68);
            this.chkOtherPager.Name = "chkOtherPager";
            this.chkOtherPager.Size = new System.Drawing.Size(144, 17);
            this.chkOtherPager.TabIndex = 4;
            this.chkOtherPager.Text = "Other Pager (otherPager)";
            this.chkOtherPager.UseVisualStyleBackColor = true;
            // 
            // chkPager
            // 
            this.chkPager.AutoSize = true;
            this.chkPager.Location = new System.Drawing.Point(15, 68);
            this.chkPager.Name = "chkPager";
            this.chkPager.Size = new System.Drawing.Size(54, 17);
            this.chkPager.TabIndex = 3;
            this.chkPager.Text = "Pager";
            this.chkPager.UseVisualStyleBackColor = true;
            // 
            // chkOtherHomePhone
            // 
            this.chkOtherHomePhone.AutoSize = true;
            this.chkOtherHomePhone.Location = new System.Drawing.Point(197, 45);
            this.chkOtherHomePhone.Name = "chkOtherHomePhone";
            this.chkOtherHomePhone.Size = new System.Drawing.Size(209, 17);
            this.chkOtherHomePhone.TabIndex = 2;
            this.chkOtherHomePhone.Text = "Other Home Phone (otherHomePhone)";
            this.chkOtherHomePhone.UseVisualStyleBackColor = true;
            // 
            // chkHomePhone
            // 
            this.chkHomePhone.AutoSize = true;
            this.chkHomePhone.Location = new System.Drawing.Point(15, 45);
            this.chkHomePhone.Name = "chkHomePhone";
            this.chkHomePhone.Size = new System.Drawing.Size(154, 17);
            this.chkHomePhone.TabIndex = 1;
            this.chkHomePhone.Text = "Home Phone (homePhone)";
            this.chkHomePhone.UseVisualStyleBackColor = true;
            // 
            // tabOrganization
            // 
            this.tabOrganization.Controls.Add(this.chkManager);
            this.tabOrganization.Controls.Add(this.chkCompany);
            this.tabOrganization.Controls.Add(this.chkDepartment);
            this.tabOrganization.Controls.Add(this.chkTitle);
            this.tabOrganization.Controls.Add(this.chkAllOrg);
            this.tabOrganization.Location = new System.Drawing.Point(4, 22);
            this.tabOrganization.Name = "tabOrganization";
            this.tabOrganization.Padding = new System.Windows.Forms.Padding(3);
            this.tabOrganization.Size = new System.Drawing.Size(439, 314);
            this.tabOrganization.TabIndex = 6;
            this.tabOrganization.Text = "Organization";
            this.tabOrganization.UseVisualStyleBackColor = true;
            // 
            // chkManager
            // 
            this.chkManager.AutoSize = true;
            this.chkManager.Location = new System.Drawing.Point(15, 114);
            this.chkManager.Name = "chkManager";
            this.chkManager.Size = new System.Drawing.Size(68, 17);
            this.chkManager.TabIndex = 3;
            this.chkManager.Text = "Manager";
            this.chkManager.UseVisualStyleBackColor = true;
            // 
            // chkCompany
            // 
            this.chkCompany.AutoSize = true;
            this.chkCompany.Location = new System.Drawing.Point(15, 91);
            this.chkCompany.Name = "chkCompany";
            this.chkCompany.Size = new System.Drawing.Size(70, 17);
            this.chkCompany.TabIndex = 2;
            this.chkCompany.Text = "Company";
            this.chkCompany.UseVisualStyleBackColor = true;
            // 
            // chkDepartment
            // 
            this.chkDepartment.AutoSize = true;
            this.chkDepartment.Location = new System.Drawing.Point(15, 68);
            this.chkDepartment.Name = "chkDepartment";
            this.chkDepartment.Size = new System.Drawing.Size(81, 17);
            this.chkDepartment.TabIndex = 1;
            this.chkDepartment.Text = "Department";
            this.chkDepartment.UseVisualStyleBackColor = true;
            // 
            // chkTitle
            // 
            this.chkTitle.AutoSize = true;
            this.chkTitle.Location = new System.Drawing.Point(15, 45);
            this.chkTitle.Name = "chkTitle";
            this.chkTitle.Size = new System.Drawing.Size(46, 17);
            this.chkTitle.TabIndex = 0;
            this.chkTitle.Text = "Title";
            this.chkTitle.UseVisualStyleBackColor = true;
            // 
            // chkAllOrg
            // 
            this.chkAllOrg.AutoSize = true;
            this.chkAllOrg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAllOrg.Location = new System.Drawing.Point(15, 22);
            this.chkAllOrg.Name = "chkAllOrg";
            this.chkAllOrg.Size = new System.Drawing.Size(48, 17);
            this.chkAllOrg.TabIndex = 16;
            this.chkAllOrg.Text = "ALL";
            this.chkAllOrg.ThreeState = true;
            this.chkAllOrg.UseVisualStyleBackColor = true;
            // 
            // tabAdvanced
            // 
            this.tabAdvanced.Controls.Add(this.lvProperties);
            this.tabAdvanced.Controls.Add(this.bttnAddProperty);
            this.tabAdvanced.Controls.Add(this.bttnRemoveProperty);
            this.tabAdvanced.Controls.Add(this.txtName);
            this.tabAdvanced.Controls.Add(this.txtDisplayName);
            this.tabAdvanced.Controls.Add(this.Label1);
            this.tabAdvanced.Controls.Add(this.Label2);
            this.tabAdvanced.Location = new System.Drawing.Point(4, 22);
            this.tabAdvanced.Name = "tabAdvanced";
            this.tabAdvanced.Padding = new System.Windows.Forms.Padding(3);
            this.tabAdvanced.Size = new System.Drawing.Size(439, 314);
            this.tabAdvanced.TabIndex = 1;
            this.tabAdvanced.Text = "Advanced";
            this.tabAdvanced.UseVisualStyleBackColor = true;
            // 
            // lvProperties
            // 
            this.lvProperties.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ldapname,
            this.displayName});
            this.lvProperties.FullRowSelect = true;
            this.lvProperties.Location = new System.Drawing.Point(6, 78);
            this.lvProperties.Name = "lvProperties";
            this.lvProperties.Size = new System.Drawing.Size(343, 216);
            this.lvProperties.TabIndex = 11;
            this.lvProperties.UseCompatibleStateImageBehavior = false;
            this.lvProperties.View = System.Windows.Forms.View.Details;
            // 
            // ldapname
            // 
            this.ldapname.Text = "name";
            this.ldapname.Width = 157;
            // 
            // displayName
            // 
            this.displayName.Text = "Display Name";
            this.displayName.Width = 157;
            // 
            // bttnAddProperty
            // 
            this.bttnAddProperty.Location = new System.Drawing.Point(355, 44);
            this.bttnAddProperty.Name = "bttnAddProperty";
            this.bttnAddProperty.Size = new System.Drawing.Size(75, 23);
            this.bttnAddProperty.TabIndex = 7;
            this.bttnAddProperty.Text = "Add";
            // 
            // bttnRemoveProperty
            // 
            this.bttnRemoveProperty.Location = new System.Drawing.Point(355, 78);
            this.bttnRemoveProperty.Name = "bttnRemoveProperty";
            this.bttnRemoveProperty.Size = new System.Drawing.Size(75, 23);
            this.bttnRemoveProperty.TabIndex = 9;
            this.bttnRemoveProperty.Text = "Remove";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(6, 46);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(162, 20);
            this.txtName.TabIndex = 5;
            // 
            // txtDisplayName
            // 
            this.txtDisplayName.Location = new System.Drawing.Point(174, 46);
            this.txtDisplayName.Name = "txtDisplayName";
            this.txtDisplayName.Size = new System.Drawing.Size(175, 20);
            this.txtDisplayName.TabIndex = 6;
            // 
            // Label1
            // 
            this.Label1.Location = new System.Drawing.Point(6, 31);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(100, 14);
            this.Label1.TabIndex = 8;
            this.Label1.Text = "Name";
            // 
            // Label2
            // 
            this.Label2.Location = new System.Drawing.Point(171, 31);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(100, 14);
            this.Label2.TabIndex = 10;
            this.Label2.Text = "Display Name";
            // 
            // frmProperties
            // 
            this.AcceptButton = this.bttnSave;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(463, 402);
            this.Controls.Add(this.tabADUser);
            this.Controls.Add(this.bttnCancel);
            this.Controls.Add(this.bttnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmProperties";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Properties To Load Settings";
            this.tabADUser.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabGeneral.PerformLayout();
            this.tabAddress.ResumeLayout(false);
            this.tabAddress.PerformLayout();
            this.tabAccount.ResumeLayout(false);
            this.tabAccount.PerformLayout();
            this.tabProfile.ResumeLayout(false);
            this.tabProfile.PerformLayout();
            this.tabTelephones.ResumeLayout(false);
            this.tabTelephones.PerformLayout();
            this.tabOrganization.ResumeLayout(false);
            this.tabOrganization.PerformLayout();
            this.tabAdvanced.ResumeLayout(false);
            this.tabAdvanced.PerformLayout();
            this.ResumeLayout(false);

        }
        internal virtual System.Windows.Forms.Button bttnSave
        {
            get { return this._bttnSave; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._bttnSave != null)
                {
                    this._bttnSave.Click -= this.bttnSave_Click;
                }
                this._bttnSave = value;
                if (this._bttnSave != null)
                {
                    this._bttnSave.Click += this.bttnSave_Click;
                }
            }
        }
        protected internal System.Collections.Specialized.NameValueCollection PropertiesToLoad;
        private System.Collections.Hashtable propertyItems;
        private bool _isUpdated;

        public bool IsUpdated
        {
            get { return this._isUpdated; }
        }

        public frmProperties()
        {
            this.Load += this.frmProperties_Load;
            propertyItems = new System.Collections.Hashtable();
            _isUpdated = false;
            this.chkGeneral_Disable = false;
            this.chkAddressDisable = false;

            this.chkAccountDisable = false;

            this.chkAllProfileDisable = false;
            this.chkAllTelephonesDisable = false;
            this.chkAllOrgDisable = false;
            InitializeComponent();
        }
        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        private void bttnAddProperty_Click(object sender, System.EventArgs e)
        {
            string name = this.txtName.Text;
            string displayName = this.txtDisplayName.Text;

            addItem(name, displayName);
        }
        private void removeItem(string name)
        {
            this.lvProperties.Items.Remove((System.Windows.Forms.ListViewItem)this.propertyItems[name.ToLower()]);
            this.propertyItems.Remove(name.ToLower());

            toggleCheck(name, false);
        }
        private void addItem(string name, string displayName)
        {
            if (string.IsNullOrEmpty(name))
            {
                System.Windows.Forms.MessageBox.Show("Please enter the name of the property you want to add", "Invalid Input", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
            else
            {
                if (string.IsNullOrEmpty(displayName))
                {
                    displayName = name;
                }
                if ((name.IndexOf(",") >= 0 | displayName.IndexOf(",") >= 0 | name.IndexOf(":") >= 0 | displayName.IndexOf(":") >= 0))
                {
                    System.Windows.Forms.MessageBox.Show("Invalid characters in input", "Invalid Input", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                }
                else
                {
                    try
                    {
                        if (this.propertyItems.ContainsKey(name.ToLower()))
                        {
                            this.lvProperties.Items.Remove((System.Windows.Forms.ListViewItem)this.propertyItems[name.ToLower()]);
                            this.propertyItems.Remove(name.ToLower());
                        }
                        this.propertyItems.Add(name.ToLower(), this.lvProperties.Items.Add(name));
                        ((System.Windows.Forms.ListViewItem)this.propertyItems[name.ToLower()]).SubItems.Add(displayName);

                        toggleCheck(name, true);

                        this.txtName.Text = "";
                        this.txtDisplayName.Text = "";
                    }
                    catch (System.ArgumentException)
                    {
                        System.Windows.Forms.MessageBox.Show("This item has already been added to the list", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }
            }
        }
        private void toggleCheck(string name, bool isChecked)
        {
            switch (name.ToLower())
            {
                case "givenname":
                    this.chkGivenName.Checked = isChecked;
                    break;
                case "initials":
                    this.chkInitials.Checked = isChecked;
                    break;
                case "sn":
                    this.chkSN.Checked = isChecked;
                    break;
                case "displayname":
                    this.chkDisplayName.Checked = isChecked;
                    break;
                case "description":
                    this.chkDescription.Checked = isChecked;
                    break;
                case "physicaldeliveryofficename":
                    this.chkPhysicalDeliveryOfficeName.Checked = isChecked;
                    break;
                case "telephonenumber":
                    this.chkTelephoneNumber.Checked = isChecked;
                    break;
                case "othertelephone":
                    this.chkOtherTelephone.Checked = isChecked;
                    break;
                case "mail":
                    this.chkMail.Checked = isChecked;
                    break;
                case "wwwhomepage":
                    this.chkWWWHomePage.Checked = isChecked;
                    break;
                case "url":
                    this.chkURL.Checked = isChecked;
                    break;
                case "streetaddress":
                    this.chkStreetAddress.Checked = isChecked;
                    break;
                case "postofficebox":
                    this.chkPostOfficeBox.Checked = isChecked;
                    break;
                case "l":
                    this.chkl.Checked = isChecked;
                    break;
                case "st":
                    this.chkst.Checked = isChecked;
                    break;
                case "postalcode":
                    this.chkPostalCode.Checked = isChecked;
                    break;
                case "co":
                    this.chkco.Checked = isChecked;
                    break;
                case "samaccountname":
                    this.chkSAMAccountName.Checked = isChecked;
                    break;
                case "userprincipalname":
                    this.chkUserPrincipalName.Checked = isChecked;
                    break;
                case "profilepath":
                    this.chkProfilePath.Checked = isChecked;
                    break;
                case "scriptpath":
                    this.chkScriptPath.Checked = isChecked;
                    break;
                case "homedirectory":
                    this.chkHomeDirectory.Checked = isChecked;
                    break;
                case "homedrive":
                    this.chkHomeDrive.Checked = isChecked;
                    break;
                case "homephone":
                    this.chkHomePhone.Checked = isChecked;
                    break;
                case "otherhomephone":
                    this.chkOtherHomePhone.Checked = isChecked;
                    break;
                case "pager":
                    this.chkPager.Checked = isChecked;
                    break;
                case "otherpager":
                    this.chkOtherPager.Checked = isChecked;
                    break;
                case "mobile":
                    this.chkMobile.Checked = isChecked;
                    break;
                case "othermobile":
                    this.chkOtherMobile.Checked = isChecked;
                    break;
                case "facsimiletelephonenumber":
                    this.chkfacsimileTelephoneNumber.Checked = isChecked;
                    break;
                case "otherfacsimiletelephonenumber":
                    this.chkOtherFacsimileTelephoneNumber.Checked = isChecked;
                    break;
                case "ipphone":
                    this.chkIPPhone.Checked = isChecked;
                    break;
                case "otheripphone":
                    this.chkOtherIpPhone.Checked = isChecked;
                    break;
                case "info":
                    this.chkInfo.Checked = isChecked;
                    break;
                case "title":
                    this.chkTitle.Checked = isChecked;
                    break;
                case "department":
                    this.chkDepartment.Checked = isChecked;
                    break;
                case "company":
                    this.chkCompany.Checked = isChecked;
                    break;
                case "manager":
                    this.chkManager.Checked = isChecked;
                    break;
                case "userworkstations":
                    this.chkUserWorkstations.Checked = isChecked;
                    break;
            }
        }
        private void bttnRemoveProperty_Click(object sender, System.EventArgs e)
        {
            foreach (System.Windows.Forms.ListViewItem item in this.lvProperties.SelectedItems)
            {
                this.propertyItems.Remove(item.Text.ToLower());

                toggleCheck(item.Text.ToLower(), false);

                this.lvProperties.Items.Remove(item);

            }

        }
        private void frmProperties_Load(object sender, System.EventArgs e)
        {
            ControlAppearance.SetControlStyle(this.Controls, PasswordControl.My.MyProject.Forms.frmPasswordControl.AppStyle);
            this.fillProperties();
        }
        private void fillProperties()
        {
            if (PropertiesToLoad==null)
                return;

            foreach (string key in this.PropertiesToLoad.Keys)
            {
                this.addItem(key, this.PropertiesToLoad[key]);
            }
        }
        private void bttnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        private void bttnSave_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.PropertiesToLoad = new System.Collections.Specialized.NameValueCollection();


                foreach (System.Windows.Forms.ListViewItem item in this.lvProperties.Items)
                {
                    this.PropertiesToLoad.Add(item.Text, item.SubItems[1].Text);
                }

                System.Xml.XmlDocument xmlCollHolder = new System.Xml.XmlDocument();
                xmlCollHolder.LoadXml(Common.NameValueCollectionToXML(PropertiesToLoad));
                My.MySettingsProperty.Settings.PropertiesToLoad = xmlCollHolder; 

                My.MySettingsProperty.Settings.Save();
                _isUpdated = true;
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(
                    "Unable to save the configuration: Please ensure that you have permissions to write to the application directory.\r\n" 
                    + ex.Message,"Error",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Error);
            }

            this.Close();
        }
        private string serializeProperties()
        {
            string ret = "";
            foreach (System.Collections.DictionaryEntry entry in this.PropertiesToLoad)
            {
                ret += (entry.Key + ":" + entry.Value + ",");
            }
            ret.TrimEnd(',');

            return ret;
        }

        #region controlEvents
        //general
        private void toggleItem(string name, string displayName, bool @checked)
        {
            if (@checked== true)
            {
                // A property already listed keeps its display name: addItem checks the box
                // itself, and a saved or typed name must not be replaced by the box's label.
                if (!this.propertyItems.ContainsKey(name.ToLower()))
                    addItem(name, displayName);
            }
            else
            {
                removeItem(name);
            }
        }

        private void chkGivenName_CheckedChanged(object sender, System.EventArgs e)
        {
            toggleItem("givenName", "First Name", this.chkGivenName.Checked);
            chkALL_GeneralUpd();
        }
        private void chkInitials_CheckedChanged(object sender, System.EventArgs e)
        {
            toggleItem("initials", "Initials", this.chkInitials.Checked);
            chkALL_GeneralUpd();
        }
        private void chkSN_CheckedChanged(object sender, System.EventArgs e)
        {
            toggleItem("sn", "Last Name", this.chkSN.Checked);
            chkALL_GeneralUpd();
        }
        private void chkDisplayName_CheckedChanged(object sender, System.EventArgs e)
        {
            toggleItem("displayName", "Display Name", this.chkDisplayName.Checked);
            chkALL_GeneralUpd();
        }
        private void chkDescription_CheckedChanged(object sender, System.EventArgs e)
        {
            toggleItem("description", "Description", this.chkDescription.Checked);
            chkALL_GeneralUpd();
        }
        private void chkPhysicalDeliveryOfficeName_CheckedChanged(object sender, System.EventArgs e)
        {
            toggleItem("physicalDeliveryOfficeName", "Office", this.chkPhysicalDeliveryOfficeName.Checked);
            chkALL_GeneralUpd();
        }
        private void chkTelephoneNumber_CheckedChanged(object sender, System.EventArgs e)
        {
            toggleItem("telephoneNumber", "Telephone", this.chkTelephoneNumber.Checked);
            chkALL_GeneralUpd();
        }
        private void chkOtherTelephone_CheckedChanged(object sender, System.EventArgs e)
        {
            toggleItem("otherTelephone", "Other Telephone", this.chkOtherTelephone.Checked);
            chkALL_GeneralUpd();
        }
        private void chkMail_CheckedChanged(object sender, System.EventArgs e)
        {
            toggleItem("mail", "E-Mail", this.chkMail.Checked);
            chkALL_GeneralUpd();
        }
        private void chkWWWHomePage_CheckedChanged(object sender, System.EventArgs e)
        {
            toggleItem("wWWHomePage", "Home Page", this.chkWWWHomePage.Checked);
            chkALL_GeneralUpd();
        }
        private void chkURL_CheckedChanged(object sender, System.EventArgs e)
        {
            toggleItem("url", "Other Home Page", this.chkURL.Checked);
            chkALL_GeneralUpd();
        }

        private bool chkGeneral_Disable;
        private void chkGeneralALL_CheckStateChanged(object sender, System.EventArgs e)
        {
            if(chkGeneral_Disable==false)
            {
                if (chkGeneralALL.CheckState == System.Windows.Forms.CheckState.Checked)// On checked, enable all
                {
                    toggleGeneralCheck(true);//Add all General
                }
                else if (chkGeneralALL.CheckState == System.Windows.Forms.CheckState.Indeterminate)
                {
                    chkGeneralALL.CheckState = System.Windows.Forms.CheckState.Unchecked;//on indeterminate set to off
                }
                else //on unchecked, disable all
                {
                    toggleGeneralCheck(false);
                }
            }
        }
        private void toggleGeneralCheck(bool value)
        {
            chkGivenName.Checked = value;
            chkInitials.Checked = value;
            chkSN.Checked = value;
            chkDisplayName.Checked = value;
            chkDescription.Checked = value;
            chkPhysicalDeliveryOfficeName.Checked = value;
            chkTelephoneNumber.Checked = value;
            chkOtherTelephone.Checked = value;
            chkMail.Checked = value;
            chkWWWHomePage.Checked = value;
            chkURL.Checked = value;
        }
        private void chkALL_GeneralUpd()
        {
            chkGeneral_Disable = true;
            if (chkGivenName.Checked == true & chkInitials.Checked == true & chkSN.Checked == true & chkDisplayName.Checked == true & chkDescription.Checked == true & chkPhysicalDeliveryOfficeName.Checked == true & chkTelephoneNumber.Checked == true & chkOtherTelephone.Checked == true & chkMail.Checked == true & chkWWWHomePage.Checked == true & chkURL.Checked == true)
            {
                this.chkGeneralALL.CheckState = System.Windows.Forms.CheckState.Checked;
            }
            else if (chkGivenName.Checked == false & chkInitials.Checked == false & chkSN.Checked == false & chkDisplayName.Checked == false & chkDescription.Checked == false & chkPhysicalDeliveryOfficeName.Checked == false & chkTelephoneNumber.Checked == false & chkOtherTelephone.Checked == false & chkMail.Checked == false & chkWWWHomePage.Checked == false & chkURL.Checked == false)
            {
                this.chkGeneralALL.CheckState = System.Windows.Forms.CheckState.Unchecked;
            }
            else
            {
                this.chkGeneralALL.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            }
            chkGeneral_Disable = false;
        }
        //Address
        private void chkStreetAddress_CheckedChanged(object sender, System.EventArgs e)
        {
            toggleItem("streetAddress", "streetAddress", this.chkStreetAddress.Checked);
            chkAll_AddressUpd();
        }

        private void chkPostOfficeBox_CheckedChanged(object sender, System.EventArgs e)
        {
            toggleItem("postOfficeBox", "P.O. Box", this.chkPostOfficeBox.Checked);
            chkAll_AddressUpd();
        }
        private void chkl_CheckedChanged(object sender, System.EventArgs e)
        {
            toggleItem("l", "City", this.chkl.Checked);
            chkAll_AddressUpd();
        }

        private void chkst_CheckedChanged(object sender, System.EventArgs e)
        {
            toggleItem("st", "State/province", this.chkst.Checked);
            chkAll_AddressUpd();
        }

        private void chkPostalCode_CheckedChanged(object sender, System.EventArgs e)
        {
            toggleItem("postalCode", "Zip/Postal Code", this.chkPostalCode.Checked);
            chkAll_AddressUpd();
        }
        private void chkco_CheckedChanged(object sender, System.EventArgs e)
        {
            toggleItem("co", "Country/region (co)", this.chkco.Checked);
            toggleItem("c", "Country/region (c)", this.chkco.Checked);
            toggleItem("countryCode", "Country/region (countryCode)", this.chkco.Checked);
            chkAll_AddressUpd();
        }
        private bool chkAddressDisable;
        private void chkAllAddress_CheckStateChanged(object sender, System.EventArgs e)
        {
            if(chkAddressDisable==false)
            {
                if (chkAllAddress.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    toggleAddressCheck(true);
                }
                else if (chkAllAddress.CheckState == System.Windows.Forms.CheckState.Indeterminate)
                {
                    chkAllAddress.CheckState = System.Windows.Forms.CheckState.Unchecked;
                }
                else
                {
                    toggleAddressCheck(false);
                }
            }
        }
        private void toggleAddressCheck(bool value)
        {
            chkStreetAddress.Checked = value;
            chkPostOfficeBox.Checked = value;
            chkl.Checked = value;
            chkst.Checked = value;
            chkPostalCode.Checked = value;
            chkco.Checked = value;
        }
        private void chkAll_AddressUpd()
        {
            chkAddressDisable = true;
            if (chkStreetAddress.Checked == true & chkPostOfficeBox.Checked == true & chkl.Checked == true & chkst.Checked == true & chkPostalCode.Checked == true & chkco.Checked == true)
            {
                this.chkAllAddress.CheckState = System.Windows.Forms.CheckState.Checked;
            }
            else if (chkStreetAddress.Checked == false & chkPostOfficeBox.Checked == false & chkl.Checked == false & chkst.Checked == false & chkPostalCode.Checked == false & chkco.Checked == false)
            {
                this.chkAllAddress.CheckState = System.Windows.Forms.CheckState.Unchecked;
            }
            else
            {
                this.chkAllAddress.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            }
            chkAddressDisable = false;
        }

        //Account
        private void chkUserWorkstations_CheckedChanged(object sender, System.EventArgs e)
        {
            toggleItem("userWorkstations", "Log On To...", this.chkUserWorkstations.Checked);
            chkAll_AccountUpd();
        }
        private void chkUserPrincipalName_CheckedChanged(object sender, System.EventArgs e)
        {
            toggleItem("userPrincipalName", "UPN", this.chkUserPrincipalName.Checked);
            chkAll_AccountUpd();
        }
        private void chkSAMAccountName_CheckedChanged(object sender, System.EventArgs e)
        {
            toggleItem("sAMAccountName", "Username", this.chkSAMAccountName.Checked);
            chkAll_AccountUpd();
        }
        private bool chkAccountDisable;
        private void chkAllAccount_CheckStateChanged(object sender, System.EventArgs e)
        {
            if(chkAccountDisable==false)
            {
                if (chkAllAccount.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    toggleAccountCheck(true);
                }
                else if (chkAllAccount.CheckState == System.Windows.Forms.CheckState.Indeterminate)
                {
                    chkAllAccount.CheckState = System.Windows.Forms.CheckState.Unchecked;
                }
                else
                {
                    toggleAccountCheck(false);
                }
            }
        }
        private void chkAll_AccountUpd()
        {
            chkAccountDisable = true;
            if (chkSAMAccountName.Checked == true & chkUserPrincipalName.Checked == true & chkUserWorkstations.Checked == true)
            {
                this.chkAllAccount.CheckState = System.Windows.Forms.CheckState.Checked;
            }
            else if (chkSAMAccountName.Checked == false & chkUserPrincipalName.Checked == false & chkUserWorkstations.Checked == false)
            {
                this.chkAllAccount.CheckState = System.Windows.Forms.CheckState.Unchecked;
            }
            else
            {
                this.chkAllAccount.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            }
            chkAccountDisable = false;
        }
        private void toggleAccountCheck(bool value)
        {
            chkSAMAccountName.Checked = value;
            chkUserPrincipalName.Checked = value;
            chkUserWorkstations.Checked = value;
        }

        //Profile
        private void chkProfilePath_CheckedChanged(object sender, System.EventArgs e)
        {
            toggleItem("profilePath", "Profile Path", this.chkProfilePath.Checked);
            chkAllProfile_Upd();
        }
        private void chkScriptPath_CheckedChanged(object sender, System.EventArgs e)
        {
            toggleItem("scriptPath", "Logon Script", this.chkScriptPath.Checked);
            chkAllProfile_Upd();
        }
        private void chkHomeDirectory_CheckedChanged(object sender, System.EventArgs e)
        {
            toggleItem("homeDirectory", "Home Folder", this.chkHomeDirectory.Checked);
            chkAllProfile_Upd();
        }
        private void chkHomeDrive_CheckedChanged(object sender, System.EventArgs e)
        {
            toggleItem("homeDrive", "Home Drive", this.chkHomeDrive.Checked);
            chkAllProfile_Upd();
        }

        private void toggleProfileCheck(bool value)
        {
            chkProfilePath.Checked = value;
            chkScriptPath.Checked = value;
            chkHomeDirectory.Checked = value;
            chkHomeDrive.Checked = value;
        }
        private bool chkAllProfileDisable;
        private void chkAllProfile_Upd()
        {
            chkAllProfileDisable = true;
            if (chkProfilePath.Checked == true & chkScriptPath.Checked == true & chkHomeDirectory.Checked == true & chkHomeDrive.Checked == true)
            {
                this.chkAllProfile.CheckState = System.Windows.Forms.CheckState.Checked;
            }
            else if (chkProfilePath.Checked == false & chkScriptPath.Checked == false & chkHomeDirectory.Checked == false & chkHomeDrive.Checked == false)
            {
                this.chkAllProfile.CheckState = System.Windows.Forms.CheckState.Unchecked;
            }
            else
            {
                this.chkAllProfile.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            }
            chkAllProfileDisable = false;
        }
        private void chkAllProfile_CheckStateChanged(object sender, System.EventArgs e)
        {
            if(chkAllProfileDisable==false)
            {
                if (chkAllProfile.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    toggleProfileCheck(true);
                }
                else if (chkAllProfile.CheckState == System.Windows.Forms.CheckState.Indeterminate)
                {
                    chkAllProfile.CheckState = System.Windows.Forms.CheckState.Unchecked;
                }
                else
                {
                    toggleProfileCheck(false);
                }
            }
        }

        //Telephones
        private void chkHomePhone_CheckedChanged(object sender, System.EventArgs e)
        {
            toggleItem("homePhone", "Home Phone", this.chkHomePhone.Checked);
            chkAllTelephones_Upd();
        }
        private void chkOtherHomePhone_CheckedChanged(object sender, System.EventArgs e)
        {
            toggleItem("otherHomePhone", "Other Home Phone", this.chkOtherHomePhone.Checked);
            chkAllTelephones_Upd();
        }
        private void chkPager_CheckedChanged(object sender, System.EventArgs e)
        {
            toggleItem("pager", "Pager", this.chkPager.Checked);
            chkAllTelephones_Upd();
        }
        private void chkOtherPager_CheckedChanged(object sender, System.EventArgs e)
        {
            toggleItem("otherPager", "Other Pager", this.chkOtherPager.Checked);
            chkAllTelephones_Upd();
        }
        private void chkMobile_CheckedChanged(object sender, System.EventArgs e)
        {
            toggleItem("mobile", "Mobile", this.chkMobile.Checked);
            chkAllTelephones_Upd();
        }
        private void chkOtherMobile_CheckedChanged(object sender, System.EventArgs e)
        {
            toggleItem("otherMobile", "Other Mobile", this.chkOtherMobile.Checked);
            chkAllTelephones_Upd();
        }
        private void chkfacsimileTelephoneNumber_CheckedChanged(object sender, System.EventArgs e)
        {
            toggleItem("facsimileTelephoneNumber", "Fax", this.chkfacsimileTelephoneNumber.Checked);
            chkAllTelephones_Upd();
        }
        private void chkOtherFacsimileTelephoneNumber_CheckedChanged(object sender, System.EventArgs e)
        {
            toggleItem("otherFacsimileTelephoneNumber", "Other Fax", this.chkOtherFacsimileTelephoneNumber.Checked);
            chkAllTelephones_Upd();
        }
        private void chkIPPhone_CheckedChanged(object sender, System.EventArgs e)
        {
            toggleItem("ipPhone", "IP Phone", this.chkIPPhone.Checked);
            chkAllTelephones_Upd();
        }
        private void chkOtherIpPhone_CheckedChanged(object sender, System.EventArgs e)
        {
            toggleItem("otherIpPhone", "Other IP Phone", this.chkOtherIpPhone.Checked);
            chkAllTelephones_Upd();
        }
        private void chkInfo_CheckedChanged(object sender, System.EventArgs e)
        {
            toggleItem("info", "Notes", this.chkInfo.Checked);
            chkAllTelephones_Upd();
        }

        private void toggleTelephonesCheck(bool value)
        {
            chkHomePhone.Checked = value;
            chkOtherHomePhone.Checked = value;

            chkPager.Checked = value;
            chkOtherPager.Checked = value;

            chkMobile.Checked = value;
            chkOtherMobile.Checked = value;

            chkfacsimileTelephoneNumber.Checked = value;
            chkOtherFacsimileTelephoneNumber.Checked = value;

            chkIPPhone.Checked = value;
            chkOtherIpPhone.Checked = value;

            chkInfo.Checked = value;

        }
        private bool chkAllTelephonesDisable;
        private void chkAllTelephones_Upd()
        {
            chkAllTelephonesDisable = true;
            if (chkHomePhone.Checked == true & chkOtherHomePhone.Checked == true & chkPager.Checked == true & chkOtherPager.Checked == true & chkMobile.Checked == true & chkOtherMobile.Checked == true & chkfacsimileTelephoneNumber.Checked == true & chkOtherFacsimileTelephoneNumber.Checked == true & chkIPPhone.Checked == true & chkOtherIpPhone.Checked == true & chkInfo.Checked == true)
            {
                this.chkAllTelephones.CheckState = System.Windows.Forms.CheckState.Checked;
            }
            else if (chkHomePhone.Checked == false & chkOtherHomePhone.Checked == false & chkPager.Checked == false & chkOtherPager.Checked == false & chkMobile.Checked == false & chkOtherMobile.Checked == false & chkfacsimileTelephoneNumber.Checked == false & chkOtherFacsimileTelephoneNumber.Checked == false & chkIPPhone.Checked == false & chkOtherIpPhone.Checked == false & chkInfo.Checked == false)
            {
                this.chkAllTelephones.CheckState = System.Windows.Forms.CheckState.Unchecked;
            }
            else
            {
                this.chkAllTelephones.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            }
            chkAllTelephonesDisable = false;
        }
        private void chkAllTelephones_CheckStateChanged(object sender, System.EventArgs e)
        {
            if(!chkAllTelephonesDisable)
            {
                if (chkAllTelephones.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    toggleTelephonesCheck(true);
                }
                else if (chkAllTelephones.CheckState == System.Windows.Forms.CheckState.Indeterminate)
                {
                    chkAllTelephones.CheckState = System.Windows.Forms.CheckState.Unchecked;
                }
                else
                {
                    toggleTelephonesCheck(false);
                }
            }
        }

        //org
        private void chkTitle_CheckedChanged(object sender, System.EventArgs e)
        {
            toggleItem("title", "Title", this.chkTitle.Checked);
            chkAllOrg_Upd();
        }
        private void chkDepartment_CheckedChanged(object sender, System.EventArgs e)
        {
            toggleItem("department", "Department", this.chkDepartment.Checked);
            chkAllOrg_Upd();
        }
        private void chkCompany_CheckedChanged(object sender, System.EventArgs e)
        {
            toggleItem("company", "Company", this.chkCompany.Checked);
            chkAllOrg_Upd();
        }
        private void chkManager_CheckedChanged(object sender, System.EventArgs e)
        {
            toggleItem("manager", "Manager", this.chkManager.Checked);
            chkAllOrg_Upd();
        }
        private bool chkAllOrgDisable;
        private void chkAllOrg_CheckStateChanged(object sender, System.EventArgs e)
        {
            if(!chkAllOrgDisable)
            {
                if (chkAllOrg.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    toggleOrgCheck(true);
                }
                else if (chkAllOrg.CheckState == System.Windows.Forms.CheckState.Indeterminate)
                {
                    chkAllOrg.CheckState = System.Windows.Forms.CheckState.Unchecked;
                }
                else
                {
                    toggleOrgCheck(false);
                }
            }
        }
        private void toggleOrgCheck(bool value)
        {

            chkTitle.Checked = value;
            chkDepartment.Checked = value;
            chkCompany.Checked = value;
            chkManager.Checked = value;

        }
        private void chkAllOrg_Upd()
        {
            chkAllOrgDisable = true;
            if (chkTitle.Checked == true & chkDepartment.Checked == true & chkCompany.Checked == true & chkManager.Checked == true)
            {
                this.chkAllOrg.CheckState = System.Windows.Forms.CheckState.Checked;
            }
            else if (chkTitle.Checked == false & chkDepartment.Checked == false & chkCompany.Checked == false & chkManager.Checked == false)
            {
                this.chkAllOrg.CheckState = System.Windows.Forms.CheckState.Unchecked;
            }
            else
            {
                this.chkAllOrg.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            }
            chkAllOrgDisable = false;
        }

        #endregion

        #region Controls

        internal virtual System.Windows.Forms.TabControl tabADUser
        {
            get { return this._tabADUser; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._tabADUser = value; }
        }
        internal virtual System.Windows.Forms.TabPage tabGeneral
        {
            get { return this._tabGeneral; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._tabGeneral = value; }
        }
        internal virtual System.Windows.Forms.TabPage tabAdvanced
        {
            get { return this._tabAdvanced; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._tabAdvanced = value; }
        }
        internal virtual System.Windows.Forms.CheckBox chkWWWHomePage
        {
            get { return this._chkWWWHomePage; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._chkWWWHomePage != null)
                {
                    this._chkWWWHomePage.CheckedChanged -= this.chkWWWHomePage_CheckedChanged;
                }
                this._chkWWWHomePage = value;
                if (this._chkWWWHomePage != null)
                {
                    this._chkWWWHomePage.CheckedChanged += this.chkWWWHomePage_CheckedChanged;
                }
            }
        }
        internal virtual System.Windows.Forms.CheckBox chkMail
        {
            get { return this._chkMail; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._chkMail != null)
                {
                    this._chkMail.CheckedChanged -= this.chkMail_CheckedChanged;
                }
                this._chkMail = value;
                if (this._chkMail != null)
                {
                    this._chkMail.CheckedChanged += this.chkMail_CheckedChanged;
                }
            }
        }
        internal virtual System.Windows.Forms.CheckBox chkTelephoneNumber
        {
            get { return this._chkTelephoneNumber; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._chkTelephoneNumber != null)
                {
                    this._chkTelephoneNumber.CheckedChanged -= this.chkTelephoneNumber_CheckedChanged;
                }
                this._chkTelephoneNumber = value;
                if (this._chkTelephoneNumber != null)
                {
                    this._chkTelephoneNumber.CheckedChanged += this.chkTelephoneNumber_CheckedChanged;
                }
            }
        }
        internal virtual System.Windows.Forms.CheckBox chkPhysicalDeliveryOfficeName
        {
            get { return this._chkPhysicalDeliveryOfficeName; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._chkPhysicalDeliveryOfficeName != null)
                {
                    this._chkPhysicalDeliveryOfficeName.CheckedChanged -= this.chkPhysicalDeliveryOfficeName_CheckedChanged;
                }
                this._chkPhysicalDeliveryOfficeName = value;
                if (this._chkPhysicalDeliveryOfficeName != null)
                {
                    this._chkPhysicalDeliveryOfficeName.CheckedChanged += this.chkPhysicalDeliveryOfficeName_CheckedChanged;
                }
            }
        }
        internal virtual System.Windows.Forms.CheckBox chkDescription
        {
            get { return this._chkDescription; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._chkDescription != null)
                {
                    this._chkDescription.CheckedChanged -= this.chkDescription_CheckedChanged;
                }
                this._chkDescription = value;
                if (this._chkDescription != null)
                {
                    this._chkDescription.CheckedChanged += this.chkDescription_CheckedChanged;
                }
            }
        }
        internal virtual System.Windows.Forms.CheckBox chkDisplayName
        {
            get { return this._chkDisplayName; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._chkDisplayName != null)
                {
                    this._chkDisplayName.CheckedChanged -= this.chkDisplayName_CheckedChanged;
                }
                this._chkDisplayName = value;
                if (this._chkDisplayName != null)
                {
                    this._chkDisplayName.CheckedChanged += this.chkDisplayName_CheckedChanged;
                }
            }
        }
        internal virtual System.Windows.Forms.CheckBox chkSN
        {
            get { return this._chkSN; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._chkSN != null)
                {
                    this._chkSN.CheckedChanged -= this.chkSN_CheckedChanged;
                }
                this._chkSN = value;
                if (this._chkSN != null)
                {
                    this._chkSN.CheckedChanged += this.chkSN_CheckedChanged;
                }
            }
        }
        internal virtual System.Windows.Forms.CheckBox chkInitials
        {
            get { return this._chkInitials; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._chkInitials != null)
                {
                    this._chkInitials.CheckedChanged -= this.chkInitials_CheckedChanged;
                }
                this._chkInitials = value;
                if (this._chkInitials != null)
                {
                    this._chkInitials.CheckedChanged += this.chkInitials_CheckedChanged;
                }
            }
        }
        internal virtual System.Windows.Forms.CheckBox chkGivenName
        {
            get { return this._chkGivenName; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._chkGivenName != null)
                {
                    this._chkGivenName.CheckedChanged -= this.chkGivenName_CheckedChanged;
                }
                this._chkGivenName = value;
                if (this._chkGivenName != null)
                {
                    this._chkGivenName.CheckedChanged += this.chkGivenName_CheckedChanged;
                }
            }
        }
        internal virtual System.Windows.Forms.CheckBox chkURL
        {
            get { return this._chkURL; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._chkURL != null)
                {
                    this._chkURL.CheckedChanged -= this.chkURL_CheckedChanged;
                }
                this._chkURL = value;
                if (this._chkURL != null)
                {
                    this._chkURL.CheckedChanged += this.chkURL_CheckedChanged;
                }
            }
        }
        internal virtual System.Windows.Forms.CheckBox chkOtherTelephone
        {
            get { return this._chkOtherTelephone; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._chkOtherTelephone != null)
                {
                    this._chkOtherTelephone.CheckedChanged -= this.chkOtherTelephone_CheckedChanged;
                }
                this._chkOtherTelephone = value;
                if (this._chkOtherTelephone != null)
                {
                    this._chkOtherTelephone.CheckedChanged += this.chkOtherTelephone_CheckedChanged;
                }
            }
        }
        internal virtual System.Windows.Forms.TabPage tabAddress
        {
            get { return this._tabAddress; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._tabAddress = value; }
        }
        internal virtual System.Windows.Forms.CheckBox chkl
        {
            get { return this._chkl; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._chkl != null)
                {
                    this._chkl.CheckedChanged -= this.chkl_CheckedChanged;
                }
                this._chkl = value;
                if (this._chkl != null)
                {
                    this._chkl.CheckedChanged += this.chkl_CheckedChanged;
                }
            }
        }
        internal virtual System.Windows.Forms.CheckBox chkPostOfficeBox
        {
            get { return this._chkPostOfficeBox; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._chkPostOfficeBox != null)
                {
                    this._chkPostOfficeBox.CheckedChanged -= this.chkPostOfficeBox_CheckedChanged;
                }
                this._chkPostOfficeBox = value;
                if (this._chkPostOfficeBox != null)
                {
                    this._chkPostOfficeBox.CheckedChanged += this.chkPostOfficeBox_CheckedChanged;
                }
            }
        }
        internal virtual System.Windows.Forms.CheckBox chkStreetAddress
        {
            get { return this._chkStreetAddress; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._chkStreetAddress != null)
                {
                    this._chkStreetAddress.CheckedChanged -= this.chkStreetAddress_CheckedChanged;
                }
                this._chkStreetAddress = value;
                if (this._chkStreetAddress != null)
                {
                    this._chkStreetAddress.CheckedChanged += this.chkStreetAddress_CheckedChanged;
                }
            }
        }
        internal virtual System.Windows.Forms.CheckBox chkco
        {
            get { return this._chkco; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._chkco != null)
                {
                    this._chkco.CheckedChanged -= this.chkco_CheckedChanged;
                }
                this._chkco = value;
                if (this._chkco != null)
                {
                    this._chkco.CheckedChanged += this.chkco_CheckedChanged;
                }
            }
        }
        internal virtual System.Windows.Forms.CheckBox chkPostalCode
        {
            get { return this._chkPostalCode; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._chkPostalCode != null)
                {
                    this._chkPostalCode.CheckedChanged -= this.chkPostalCode_CheckedChanged;
                }
                this._chkPostalCode = value;
                if (this._chkPostalCode != null)
                {
                    this._chkPostalCode.CheckedChanged += this.chkPostalCode_CheckedChanged;
                }
            }
        }
        internal virtual System.Windows.Forms.CheckBox chkst
        {
            get { return this._chkst; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._chkst != null)
                {
                    this._chkst.CheckedChanged -= this.chkst_CheckedChanged;
                }
                this._chkst = value;
                if (this._chkst != null)
                {
                    this._chkst.CheckedChanged += this.chkst_CheckedChanged;
                }
            }
        }
        internal virtual System.Windows.Forms.TabPage tabAccount
        {
            get { return this._tabAccount; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._tabAccount = value; }
        }
        internal virtual System.Windows.Forms.CheckBox chkSAMAccountName
        {
            get { return this._chkSAMAccountName; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._chkSAMAccountName != null)
                {
                    this._chkSAMAccountName.CheckedChanged -= this.chkSAMAccountName_CheckedChanged;
                }
                this._chkSAMAccountName = value;
                if (this._chkSAMAccountName != null)
                {
                    this._chkSAMAccountName.CheckedChanged += this.chkSAMAccountName_CheckedChanged;
                }
            }
        }
        internal virtual System.Windows.Forms.CheckBox chkUserPrincipalName
        {
            get { return this._chkUserPrincipalName; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._chkUserPrincipalName != null)
                {
                    this._chkUserPrincipalName.CheckedChanged -= this.chkUserPrincipalName_CheckedChanged;
                }
                this._chkUserPrincipalName = value;
                if (this._chkUserPrincipalName != null)
                {
                    this._chkUserPrincipalName.CheckedChanged += this.chkUserPrincipalName_CheckedChanged;
                }
            }
        }
        internal virtual System.Windows.Forms.TabPage tabProfile
        {
            get { return this._tabProfile; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._tabProfile = value; }
        }
        internal virtual System.Windows.Forms.CheckBox chkHomeDrive
        {
            get { return this._chkHomeDrive; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]

            set
            {
                if (this._chkHomeDrive != null)
                    this._chkHomeDrive.CheckedChanged -= this.chkHomeDrive_CheckedChanged;

                this._chkHomeDrive = value;

                if (this._chkHomeDrive != null)
                    this._chkHomeDrive.CheckedChanged += this.chkHomeDrive_CheckedChanged;
            }
        }
        internal virtual System.Windows.Forms.CheckBox chkHomeDirectory
        {
            get { return this._chkHomeDirectory; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._chkHomeDirectory != null)
                {
                    this._chkHomeDirectory.CheckedChanged -= this.chkHomeDirectory_CheckedChanged;
                }
                this._chkHomeDirectory = value;
                if (this._chkHomeDirectory != null)
                {
                    this._chkHomeDirectory.CheckedChanged += this.chkHomeDirectory_CheckedChanged;
                }
            }
        }
        internal virtual System.Windows.Forms.CheckBox chkScriptPath
        {
            get { return this._chkScriptPath; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._chkScriptPath != null)
                {
                    this._chkScriptPath.CheckedChanged -= this.chkScriptPath_CheckedChanged;
                }
                this._chkScriptPath = value;
                if (this._chkScriptPath != null)
                {
                    this._chkScriptPath.CheckedChanged += this.chkScriptPath_CheckedChanged;
                }
            }
        }
        internal virtual System.Windows.Forms.CheckBox chkProfilePath
        {
            get { return this._chkProfilePath; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._chkProfilePath != null)
                {
                    this._chkProfilePath.CheckedChanged -= this.chkProfilePath_CheckedChanged;
                }
                this._chkProfilePath = value;
                if (this._chkProfilePath != null)
                {
                    this._chkProfilePath.CheckedChanged += this.chkProfilePath_CheckedChanged;
                }
            }
        }
        internal virtual System.Windows.Forms.TabPage tabTelephones
        {
            get { return this._tabTelephones; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._tabTelephones = value; }
        }
        internal virtual System.Windows.Forms.CheckBox chkHomePhone
        {
            get { return this._chkHomePhone; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._chkHomePhone != null)
                {
                    this._chkHomePhone.CheckedChanged -= this.chkHomePhone_CheckedChanged;
                }
                this._chkHomePhone = value;
                if (this._chkHomePhone != null)
                {
                    this._chkHomePhone.CheckedChanged += this.chkHomePhone_CheckedChanged;
                }
            }
        }
        internal virtual System.Windows.Forms.CheckBox chkOtherPager
        {
            get { return this._chkOtherPager; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._chkOtherPager != null)
                {
                    this._chkOtherPager.CheckedChanged -= this.chkOtherPager_CheckedChanged;
                }
                this._chkOtherPager = value;
                if (this._chkOtherPager != null)
                {
                    this._chkOtherPager.CheckedChanged += this.chkOtherPager_CheckedChanged;
                }
            }
        }
        internal virtual System.Windows.Forms.CheckBox chkPager
        {
            get { return this._chkPager; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._chkPager != null)
                {
                    this._chkPager.CheckedChanged -= this.chkPager_CheckedChanged;
                }
                this._chkPager = value;
                if (this._chkPager != null)
                {
                    this._chkPager.CheckedChanged += this.chkPager_CheckedChanged;
                }
            }
        }
        internal virtual System.Windows.Forms.CheckBox chkOtherHomePhone
        {
            get { return this._chkOtherHomePhone; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._chkOtherHomePhone != null)
                {
                    this._chkOtherHomePhone.CheckedChanged -= this.chkOtherHomePhone_CheckedChanged;
                }
                this._chkOtherHomePhone = value;
                if (this._chkOtherHomePhone != null)
                {
                    this._chkOtherHomePhone.CheckedChanged += this.chkOtherHomePhone_CheckedChanged;
                }
            }
        }
        internal virtual System.Windows.Forms.CheckBox chkOtherIpPhone
        {
            get { return this._chkOtherIpPhone; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._chkOtherIpPhone != null)
                {
                    this._chkOtherIpPhone.CheckedChanged -= this.chkOtherIpPhone_CheckedChanged;
                }
                this._chkOtherIpPhone = value;
                if (this._chkOtherIpPhone != null)
                {
                    this._chkOtherIpPhone.CheckedChanged += this.chkOtherIpPhone_CheckedChanged;
                }
            }
        }
        internal virtual System.Windows.Forms.CheckBox chkIPPhone
        {
            get { return this._chkIPPhone; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._chkIPPhone != null)
                {
                    this._chkIPPhone.CheckedChanged -= this.chkIPPhone_CheckedChanged;
                }
                this._chkIPPhone = value;
                if (this._chkIPPhone != null)
                {
                    this._chkIPPhone.CheckedChanged += this.chkIPPhone_CheckedChanged;
                }
            }
        }
        internal virtual System.Windows.Forms.CheckBox chkOtherFacsimileTelephoneNumber
        {
            get { return this._chkOtherFacsimileTelephoneNumber; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._chkOtherFacsimileTelephoneNumber != null)
                {
                    this._chkOtherFacsimileTelephoneNumber.CheckedChanged -= this.chkOtherFacsimileTelephoneNumber_CheckedChanged;
                }
                this._chkOtherFacsimileTelephoneNumber = value;
                if (this._chkOtherFacsimileTelephoneNumber != null)
                {
                    this._chkOtherFacsimileTelephoneNumber.CheckedChanged += this.chkOtherFacsimileTelephoneNumber_CheckedChanged;
                }
            }
        }
        internal virtual System.Windows.Forms.CheckBox chkfacsimileTelephoneNumber
        {
            get { return this._chkfacsimileTelephoneNumber; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._chkfacsimileTelephoneNumber != null)
                {
                    this._chkfacsimileTelephoneNumber.CheckedChanged -= this.chkfacsimileTelephoneNumber_CheckedChanged;
                }
                this._chkfacsimileTelephoneNumber = value;
                if (this._chkfacsimileTelephoneNumber != null)
                {
                    this._chkfacsimileTelephoneNumber.CheckedChanged += this.chkfacsimileTelephoneNumber_CheckedChanged;
                }
            }
        }
        internal virtual System.Windows.Forms.CheckBox chkOtherMobile
        {
            get { return this._chkOtherMobile; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._chkOtherMobile != null)
                {
                    this._chkOtherMobile.CheckedChanged -= this.chkOtherMobile_CheckedChanged;
                }
                this._chkOtherMobile = value;
                if (this._chkOtherMobile != null)
                {
                    this._chkOtherMobile.CheckedChanged += this.chkOtherMobile_CheckedChanged;
                }
            }
        }
        internal virtual System.Windows.Forms.CheckBox chkMobile
        {
            get { return this._chkMobile; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._chkMobile != null)
                {
                    this._chkMobile.CheckedChanged -= this.chkMobile_CheckedChanged;
                }
                this._chkMobile = value;
                if (this._chkMobile != null)
                {
                    this._chkMobile.CheckedChanged += this.chkMobile_CheckedChanged;
                }
            }
        }
        internal virtual System.Windows.Forms.CheckBox chkInfo
        {
            get { return this._chkInfo; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._chkInfo != null)
                {
                    this._chkInfo.CheckedChanged -= this.chkInfo_CheckedChanged;
                }
                this._chkInfo = value;
                if (this._chkInfo != null)
                {
                    this._chkInfo.CheckedChanged += this.chkInfo_CheckedChanged;
                }
            }
        }
        internal virtual System.Windows.Forms.TabPage tabOrganization
        {
            get { return this._tabOrganization; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._tabOrganization = value; }
        }
        internal virtual System.Windows.Forms.CheckBox chkDepartment
        {
            get { return this._chkDepartment; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._chkDepartment != null)
                {
                    this._chkDepartment.CheckedChanged -= this.chkDepartment_CheckedChanged;
                }
                this._chkDepartment = value;
                if (this._chkDepartment != null)
                {
                    this._chkDepartment.CheckedChanged += this.chkDepartment_CheckedChanged;
                }
            }
        }
        internal virtual System.Windows.Forms.CheckBox chkTitle
        {
            get { return this._chkTitle; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._chkTitle != null)
                {
                    this._chkTitle.CheckedChanged -= this.chkTitle_CheckedChanged;
                }
                this._chkTitle = value;
                if (this._chkTitle != null)
                {
                    this._chkTitle.CheckedChanged += this.chkTitle_CheckedChanged;
                }
            }
        }
        internal virtual System.Windows.Forms.CheckBox chkManager
        {
            get { return this._chkManager; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._chkManager != null)
                {
                    this._chkManager.CheckedChanged -= this.chkManager_CheckedChanged;
                }
                this._chkManager = value;
                if (this._chkManager != null)
                {
                    this._chkManager.CheckedChanged += this.chkManager_CheckedChanged;
                }
            }
        }
        internal virtual System.Windows.Forms.CheckBox chkCompany
        {
            get { return this._chkCompany; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._chkCompany != null)
                {
                    this._chkCompany.CheckedChanged -= this.chkCompany_CheckedChanged;
                }
                this._chkCompany = value;
                if (this._chkCompany != null)
                {
                    this._chkCompany.CheckedChanged += this.chkCompany_CheckedChanged;
                }
            }
        }
        internal virtual System.Windows.Forms.ListView lvProperties
        {
            get { return this._lvProperties; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._lvProperties = value; }
        }
        internal virtual System.Windows.Forms.ColumnHeader ldapname
        {
            get { return this._ldapname; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._ldapname = value; }
        }
        internal virtual System.Windows.Forms.ColumnHeader displayName
        {
            get { return this._displayName; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._displayName = value; }
        }
        internal virtual System.Windows.Forms.Button bttnAddProperty
        {
            get { return this._bttnAddProperty; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._bttnAddProperty != null)
                {
                    this._bttnAddProperty.Click -= this.bttnAddProperty_Click;
                }
                this._bttnAddProperty = value;
                if (this._bttnAddProperty != null)
                {
                    this._bttnAddProperty.Click += this.bttnAddProperty_Click;
                }
            }
        }
        internal virtual System.Windows.Forms.Button bttnRemoveProperty
        {
            get { return this._bttnRemoveProperty; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._bttnRemoveProperty != null)
                {
                    this._bttnRemoveProperty.Click -= this.bttnRemoveProperty_Click;
                }
                this._bttnRemoveProperty = value;
                if (this._bttnRemoveProperty != null)
                {
                    this._bttnRemoveProperty.Click += this.bttnRemoveProperty_Click;
                }
            }
        }
        internal virtual System.Windows.Forms.TextBox txtName
        {
            get { return this._txtName; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._txtName = value; }
        }
        internal virtual System.Windows.Forms.TextBox txtDisplayName
        {
            get { return this._txtDisplayName; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._txtDisplayName = value; }
        }
        internal virtual System.Windows.Forms.Label Label1
        {
            get { return this._Label1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._Label1 = value; }
        }
        internal virtual System.Windows.Forms.Label Label2
        {
            get { return this._Label2; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._Label2 = value; }
        }
        internal virtual System.Windows.Forms.CheckBox chkGeneralALL
        {
            get { return this._chkGeneralALL; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._chkGeneralALL != null)
                {
                    this._chkGeneralALL.CheckStateChanged -= this.chkGeneralALL_CheckStateChanged;
                }
                this._chkGeneralALL = value;
                if (this._chkGeneralALL != null)
                {
                    this._chkGeneralALL.CheckStateChanged += this.chkGeneralALL_CheckStateChanged;
                }
            }
        }
        internal virtual System.Windows.Forms.CheckBox chkAllAddress
        {
            get { return this._chkAllAddress; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._chkAllAddress != null)
                {
                    this._chkAllAddress.CheckStateChanged -= this.chkAllAddress_CheckStateChanged;
                }
                this._chkAllAddress = value;
                if (this._chkAllAddress != null)
                {
                    this._chkAllAddress.CheckStateChanged += this.chkAllAddress_CheckStateChanged;
                }
            }
        }
        internal virtual System.Windows.Forms.CheckBox chkAllAccount
        {
            get { return this._chkAllAccount; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._chkAllAccount != null)
                {
                    this._chkAllAccount.CheckStateChanged -= this.chkAllAccount_CheckStateChanged;
                }
                this._chkAllAccount = value;
                if (this._chkAllAccount != null)
                {
                    this._chkAllAccount.CheckStateChanged += this.chkAllAccount_CheckStateChanged;
                }
            }
        }
        internal virtual System.Windows.Forms.CheckBox chkAllProfile
        {
            get { return this._chkAllProfile; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._chkAllProfile != null)
                {
                    this._chkAllProfile.CheckStateChanged -= this.chkAllProfile_CheckStateChanged;
                }
                this._chkAllProfile = value;
                if (this._chkAllProfile != null)
                {
                    this._chkAllProfile.CheckStateChanged += this.chkAllProfile_CheckStateChanged;
                }
            }
        }
        internal virtual System.Windows.Forms.CheckBox chkAllTelephones
        {
            get { return this._chkAllTelephones; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._chkAllTelephones != null)
                {
                    this._chkAllTelephones.CheckStateChanged -= this.chkAllTelephones_CheckStateChanged;
                }
                this._chkAllTelephones = value;
                if (this._chkAllTelephones != null)
                {
                    this._chkAllTelephones.CheckStateChanged += this.chkAllTelephones_CheckStateChanged;
                }
            }
        }
        internal virtual System.Windows.Forms.CheckBox chkAllOrg
        {
            get { return this._chkAllOrg; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._chkAllOrg != null)
                {
                    this._chkAllOrg.CheckStateChanged -= this.chkAllOrg_CheckStateChanged;
                }
                this._chkAllOrg = value;
                if (this._chkAllOrg != null)
                {
                    this._chkAllOrg.CheckStateChanged += this.chkAllOrg_CheckStateChanged;
                }
            }
        }

        internal virtual System.Windows.Forms.CheckBox chkUserWorkstations
        {
            get { return this._chkUserWorkstations; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._chkUserWorkstations != null)
                {
                    this._chkUserWorkstations.CheckedChanged -= this.chkUserWorkstations_CheckedChanged;
                }
                this._chkUserWorkstations = value;
                if (this._chkUserWorkstations != null)
                {
                    this._chkUserWorkstations.CheckedChanged += this.chkUserWorkstations_CheckedChanged;
                }
            }
        }
        internal virtual System.Windows.Forms.Button bttnCancel
        {
            get { return this._bttnCancel; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._bttnCancel != null)
                {
                    this._bttnCancel.Click -= this.bttnCancel_Click;
                }
                this._bttnCancel = value;
                if (this._bttnCancel != null)
                {
                    this._bttnCancel.Click += this.bttnCancel_Click;
                }
            }
        }
        private System.Windows.Forms.Button _bttnSave;
        private System.Windows.Forms.TabControl _tabADUser;

        private System.Windows.Forms.TabPage _tabGeneral;

        private System.Windows.Forms.TabPage _tabAdvanced;

        private System.Windows.Forms.CheckBox _chkWWWHomePage;
        private System.Windows.Forms.CheckBox _chkMail;
        private System.Windows.Forms.CheckBox _chkTelephoneNumber;
        private System.Windows.Forms.CheckBox _chkPhysicalDeliveryOfficeName;
        private System.Windows.Forms.CheckBox _chkDescription;
        private System.Windows.Forms.CheckBox _chkDisplayName;
        private System.Windows.Forms.CheckBox _chkSN;
        private System.Windows.Forms.CheckBox _chkInitials;
        private System.Windows.Forms.CheckBox _chkGivenName;
        private System.Windows.Forms.CheckBox _chkURL;
        private System.Windows.Forms.CheckBox _chkOtherTelephone;
        private System.Windows.Forms.TabPage _tabAddress;
        private System.Windows.Forms.CheckBox _chkl;
        private System.Windows.Forms.CheckBox _chkPostOfficeBox;
        private System.Windows.Forms.CheckBox _chkStreetAddress;
        private System.Windows.Forms.CheckBox _chkco;
        private System.Windows.Forms.CheckBox _chkPostalCode;
        private System.Windows.Forms.CheckBox _chkst;
        private System.Windows.Forms.TabPage _tabAccount;
        private System.Windows.Forms.CheckBox _chkSAMAccountName;
        private System.Windows.Forms.CheckBox _chkUserPrincipalName;

        private System.Windows.Forms.TabPage _tabProfile;
        private System.Windows.Forms.CheckBox _chkHomeDrive;
        private System.Windows.Forms.CheckBox _chkHomeDirectory;
        private System.Windows.Forms.CheckBox _chkScriptPath;
        private System.Windows.Forms.CheckBox _chkProfilePath;
        private System.Windows.Forms.TabPage _tabTelephones;
        private System.Windows.Forms.CheckBox _chkHomePhone;
        private System.Windows.Forms.CheckBox _chkOtherPager;
        private System.Windows.Forms.CheckBox _chkPager;
        private System.Windows.Forms.CheckBox _chkOtherHomePhone;
        private System.Windows.Forms.CheckBox _chkOtherIpPhone;
        private System.Windows.Forms.CheckBox _chkIPPhone;
        private System.Windows.Forms.CheckBox _chkOtherFacsimileTelephoneNumber;
        private System.Windows.Forms.CheckBox _chkfacsimileTelephoneNumber;
        private System.Windows.Forms.CheckBox _chkOtherMobile;
        private System.Windows.Forms.CheckBox _chkMobile;
        private System.Windows.Forms.CheckBox _chkInfo;
        private System.Windows.Forms.TabPage _tabOrganization;
        private System.Windows.Forms.CheckBox _chkDepartment;
        private System.Windows.Forms.CheckBox _chkTitle;
        private System.Windows.Forms.CheckBox _chkManager;
        private System.Windows.Forms.CheckBox _chkCompany;
        private System.Windows.Forms.ListView _lvProperties;
        private System.Windows.Forms.ColumnHeader _ldapname;
        private System.Windows.Forms.ColumnHeader _displayName;
        private System.Windows.Forms.Button _bttnAddProperty;
        private System.Windows.Forms.Button _bttnRemoveProperty;
        private System.Windows.Forms.TextBox _txtName;
        private System.Windows.Forms.TextBox _txtDisplayName;
        private System.Windows.Forms.Label _Label1;
        private System.Windows.Forms.Label _Label2;

        private System.Windows.Forms.CheckBox _chkGeneralALL;
        private System.Windows.Forms.CheckBox _chkAllAddress;
        private System.Windows.Forms.CheckBox _chkAllAccount;
        private System.Windows.Forms.CheckBox _chkAllProfile;
        private System.Windows.Forms.CheckBox _chkAllTelephones;
        private System.Windows.Forms.CheckBox _chkAllOrg;
        private System.Windows.Forms.CheckBox _chkUserWorkstations;
        private System.Windows.Forms.Button _bttnCancel;

        #endregion
    }
}
