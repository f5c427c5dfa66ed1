/*
 * Shows an About dialog whose designer code lays out labels, links, logos and buttons, while the
 * wiring properties attach each click, tick, checkbox and worker handler as InitializeComponent
 * assigns the controls. On Load, the dialog copies the startup-check setting into its checkbox,
 * applies the main form's style, shows the product version and starts a background worker.
 * Meanwhile a half-second timer adds dots to the latest-version label. When the worker completes,
 * the timer stops and the version label gets an OK suffix in green. Link and image clicks open the
 * site or a mail link built by OpenEmail, and each checkbox change is written straight back to
 * user settings.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using Microsoft.VisualBasic;


namespace PasswordControl
{
    /// <summary>
    /// About dialog. It shows the installed version, starts a background check whose completion
    /// stops the "Checking for updates" dots, and saves the startup-check checkbox to user settings
    /// as soon as it changes.
    /// </summary>
    public class frmAbout: Form
    {
        string latestVersion;

        #region " Windows Form Designer generated code "

        //Required by the Windows Form Designer

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label _lblProduct;

        /// <summary>
        /// Every control has a private backing field and an internal virtual property. For plain
        /// labels and picture boxes the setter only stores the value, while controls that raise
        /// events use setters that also move their handler subscriptions, as LinkLabel1 does.
        /// </summary>
        internal virtual System.Windows.Forms.Label lblProduct
        {
            get { return _lblProduct; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _lblProduct = value; }
        }

        private System.Windows.Forms.Label _lblVersionLabel;

        internal virtual System.Windows.Forms.Label lblVersionLabel
        {
            get { return _lblVersionLabel; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _lblVersionLabel = value; }
        }
        private System.Windows.Forms.Label _lblCreatedByLabel;

        internal virtual System.Windows.Forms.Label lblCreatedByLabel
        {
            get { return _lblCreatedByLabel; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _lblCreatedByLabel = value; }
        }
        private System.Windows.Forms.LinkLabel _LinkLabel1;

        internal virtual System.Windows.Forms.LinkLabel LinkLabel1
        {
            get { return _LinkLabel1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Each wiring setter unhooks the handler from the old control before hooking the
                // new one. Swapping the control therefore never leaves a handler attached twice or
                // on a discarded control. Synchronized makes the setter lock on this form
                // instance.
                if (_LinkLabel1 != null)
                {
                    _LinkLabel1.LinkClicked -= LinkLabel1_LinkClicked;
                }
                _LinkLabel1 = value;
                if (_LinkLabel1 != null)
                {
                    _LinkLabel1.LinkClicked += LinkLabel1_LinkClicked;
                }
            }
        }
        private System.Windows.Forms.Label _Label1;

        internal virtual System.Windows.Forms.Label Label1
        {
            get { return _Label1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label1 = value; }
        }
        private System.Windows.Forms.Button _bttnOK;

        /// <summary>
        /// Assigning this property in InitializeComponent is what subscribes bttnOK_Click.
        /// Replacing the button later through the property moves the Click subscription with it,
        /// whereas writing _bttnOK directly would leave the handler behind.
        /// </summary>
        internal virtual System.Windows.Forms.Button bttnOK
        {
            get { return _bttnOK; }
            [MethodImpl(MethodImplOptions.Synchronized)]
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
        private System.Windows.Forms.Label _Label3;

        internal virtual System.Windows.Forms.Label Label3
        {
            get { return _Label3; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label3 = value; }
        }
        private System.Windows.Forms.LinkLabel _LinkLabel2;

        internal virtual System.Windows.Forms.LinkLabel LinkLabel2
        {
            get { return _LinkLabel2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_LinkLabel2 != null)
                {
                    _LinkLabel2.LinkClicked -= LinkLabel2_LinkClicked;
                }
                _LinkLabel2 = value;
                if (_LinkLabel2 != null)
                {
                    _LinkLabel2.LinkClicked += LinkLabel2_LinkClicked;
                }
            }
        }
        private System.Windows.Forms.Button _bttnSign;

        internal virtual System.Windows.Forms.Button bttnSign
        {
            get { return _bttnSign; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_bttnSign != null)
                {
                    _bttnSign.Click -= bttnSign_Click;
                }
                _bttnSign = value;
                if (_bttnSign != null)
                {
                    _bttnSign.Click += bttnSign_Click;
                }
            }
        }
        private System.Windows.Forms.Label _lblLatestVersionLabel;
    
        internal virtual System.Windows.Forms.Label lblLatestVersionLabel
        {
            get { return _lblLatestVersionLabel; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _lblLatestVersionLabel = value; }
        }
        private System.Windows.Forms.Timer _Timer1;

        /// <summary>
        /// The timer is created in the components container and enabled inside InitializeComponent,
        /// so it is already running when the constructor returns, before Load starts the worker.
        /// </summary>
        internal virtual System.Windows.Forms.Timer Timer1
        {
            get { return _Timer1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Timer1 != null)
                {
                    _Timer1.Tick -= Timer1_Tick;
                }
                _Timer1 = value;
                if (_Timer1 != null)
                {
                    _Timer1.Tick += Timer1_Tick;
                }
            }
        }
        private System.Windows.Forms.Label _lblLatestVersion;
    
        internal virtual System.Windows.Forms.Label lblLatestVersion
        {
            get { return _lblLatestVersion; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _lblLatestVersion = value; }
        }
        private System.Windows.Forms.Label _lblVersion;
    
        internal virtual System.Windows.Forms.Label lblVersion
        {
            get { return _lblVersion; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _lblVersion = value; }
        }
        private System.Windows.Forms.Label _Label4;
    
        internal virtual System.Windows.Forms.Label Label4
        {
            get { return _Label4; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label4 = value; }
        }
        private System.ComponentModel.BackgroundWorker _BackgroundWorker1;

        /// <summary>
        /// Both worker events are moved together, so a replacement worker gets DoWork and
        /// RunWorkerCompleted on the same instance and the old one keeps neither.
        /// </summary>
        internal virtual System.ComponentModel.BackgroundWorker BackgroundWorker1
        {
            get { return _BackgroundWorker1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_BackgroundWorker1 != null)
                {
                    _BackgroundWorker1.RunWorkerCompleted -= BackgroundWorker1_RunWorkerCompleted;
                    _BackgroundWorker1.DoWork -= BackgroundWorker1_DoWork;
                }
                _BackgroundWorker1 = value;
                if (_BackgroundWorker1 != null)
                {
                    _BackgroundWorker1.RunWorkerCompleted += BackgroundWorker1_RunWorkerCompleted;
                    _BackgroundWorker1.DoWork += BackgroundWorker1_DoWork;
                }
            }
        }

        private Label _lblVersionDiffers;

        internal virtual Label lblVersionDiffers
        {
            get { return _lblVersionDiffers; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _lblVersionDiffers = value; }
        }
        private PictureBox _picDonate;

        /// <summary>
        /// The picture box takes clicks like a button, and the designer gives it a hand cursor.
        /// This setter keeps picDonate_Click attached to whichever picture box is current.
        /// </summary>
        internal virtual PictureBox picDonate
        {
            get { return _picDonate; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_picDonate != null)
                {
                    _picDonate.Click -= picDonate_Click;
                }
                _picDonate = value;
                if (_picDonate != null)
                {
                    _picDonate.Click += picDonate_Click;
                }
            }
        }
        private PictureBox _PictureBox1;

        internal virtual PictureBox PictureBox1
        {
            get { return _PictureBox1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _PictureBox1 = value; }
        }
        private PictureBox _PictureBox2;

        internal virtual PictureBox PictureBox2
        {
            get { return _PictureBox2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _PictureBox2 = value; }
        }
        private CheckBox _chkCheckForNewVersionsOnStartup;

        /// <summary>
        /// The CheckedChanged subscription made here is already live when Load assigns Checked,
        /// which is why that assignment reaches the settings handler.
        /// </summary>
        internal virtual CheckBox chkCheckForNewVersionsOnStartup
        {
            get { return _chkCheckForNewVersionsOnStartup; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_chkCheckForNewVersionsOnStartup != null)
                {
                    _chkCheckForNewVersionsOnStartup.CheckedChanged -= chkCheckForNewVersionsOnStartup_CheckedChanged;
                }
                _chkCheckForNewVersionsOnStartup = value;
                if (_chkCheckForNewVersionsOnStartup != null)
                {
                    _chkCheckForNewVersionsOnStartup.CheckedChanged += chkCheckForNewVersionsOnStartup_CheckedChanged;
                }
            }
        }
        private Label _Label5;

        internal virtual Label Label5
        {
            get { return _Label5; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label5 = value; }
        }
        private Label _lblUserEmail;

        internal virtual Label lblUserEmail
        {
            get { return _lblUserEmail; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _lblUserEmail = value; }
        }
        private Label _Label2;

        internal virtual Label Label2
        {
            get { return _Label2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label2 = value; }
        }

        /// <summary>
        /// The components container owns Timer1, so disposing it also stops and releases the timer.
        /// The base call must always run so the form's own handle and child controls are released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false the call comes from the finalizer, where managed components
            // must not be touched, so only the base class runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAbout));
            this.lblProduct = new System.Windows.Forms.Label();
            this.lblVersionLabel = new System.Windows.Forms.Label();
            this.lblCreatedByLabel = new System.Windows.Forms.Label();
            this.LinkLabel1 = new System.Windows.Forms.LinkLabel();
            this.Label1 = new System.Windows.Forms.Label();
            this.bttnOK = new System.Windows.Forms.Button();
            this.Label3 = new System.Windows.Forms.Label();
            this.LinkLabel2 = new System.Windows.Forms.LinkLabel();
            this.bttnSign = new System.Windows.Forms.Button();
            this.Label2 = new System.Windows.Forms.Label();
            this.lblLatestVersionLabel = new System.Windows.Forms.Label();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.lblLatestVersion = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.BackgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.lblVersionDiffers = new System.Windows.Forms.Label();
            this.PictureBox2 = new System.Windows.Forms.PictureBox();
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            this.picDonate = new System.Windows.Forms.PictureBox();
            this.chkCheckForNewVersionsOnStartup = new System.Windows.Forms.CheckBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.lblUserEmail = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDonate)).BeginInit();
            this.SuspendLayout();
            //
            // lblProduct
            //
            this.lblProduct.AutoSize = true;
            this.lblProduct.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lblProduct.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblProduct.Location = new System.Drawing.Point(109, 7);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(217, 25);
            this.lblProduct.TabIndex = 0;
            this.lblProduct.Text = "Password Control";
            //
            // lblVersionLabel
            //
            this.lblVersionLabel.Location = new System.Drawing.Point(76, 43);
            this.lblVersionLabel.Name = "lblVersionLabel";
            this.lblVersionLabel.Size = new System.Drawing.Size(66, 20);
            this.lblVersionLabel.TabIndex = 1;
            this.lblVersionLabel.Text = "Version:";
            //
            // lblCreatedByLabel
            //
            this.lblCreatedByLabel.Location = new System.Drawing.Point(76, 86);
            this.lblCreatedByLabel.Name = "lblCreatedByLabel";
            this.lblCreatedByLabel.Size = new System.Drawing.Size(81, 20);
            this.lblCreatedByLabel.TabIndex = 2;
            this.lblCreatedByLabel.Text = "Created By: ";
            //
            // LinkLabel1
            //
            this.LinkLabel1.Location = new System.Drawing.Point(163, 107);
            this.LinkLabel1.Name = "LinkLabel1";
            this.LinkLabel1.Size = new System.Drawing.Size(112, 20);
            this.LinkLabel1.TabIndex = 3;
            this.LinkLabel1.TabStop = true;
            this.LinkLabel1.Text = "www.vendor.example";
            //
            // Label1
            //
            this.Label1.Location = new System.Drawing.Point(76, 107);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(48, 20);
            this.Label1.TabIndex = 4;
            this.Label1.Text = "Website:";
            //
            // bttnOK
            //
            this.bttnOK.Location = new System.Drawing.Point(295, 276);
            this.bttnOK.Name = "bttnOK";
            this.bttnOK.Size = new System.Drawing.Size(73, 44);
            this.bttnOK.TabIndex = 5;
            this.bttnOK.Text = "OK";
            //
            // Label3
            //
            this.Label3.Location = new System.Drawing.Point(76, 128);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(64, 20);
            this.Label3.TabIndex = 7;
            this.Label3.Text = "Email:";
            //
            // LinkLabel2
            //
            this.LinkLabel2.Location = new System.Drawing.Point(163, 128);
            this.LinkLabel2.Name = "LinkLabel2";
            this.LinkLabel2.Size = new System.Drawing.Size(200, 20);
            this.LinkLabel2.TabIndex = 8;
            this.LinkLabel2.TabStop = true;
            this.LinkLabel2.Text = "support@vendor.example";
            //
            // bttnSign
            //
            this.bttnSign.Location = new System.Drawing.Point(79, 276);
            this.bttnSign.Name = "bttnSign";
            this.bttnSign.Size = new System.Drawing.Size(73, 44);
            this.bttnSign.TabIndex = 9;
            this.bttnSign.Text = "Sign Guestbook";
            //
            // Label2
            //
            this.Label2.BackColor = System.Drawing.SystemColors.Control;
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Location = new System.Drawing.Point(79, 202);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(289, 63);
            this.Label2.TabIndex = 6;
            this.Label2.Text = resources.GetString("Label2.Text");
            //
            // lblLatestVersionLabel
            //
            this.lblLatestVersionLabel.Location = new System.Drawing.Point(76, 65);
            this.lblLatestVersionLabel.Name = "lblLatestVersionLabel";
            this.lblLatestVersionLabel.Size = new System.Drawing.Size(81, 20);
            this.lblLatestVersionLabel.TabIndex = 12;
            this.lblLatestVersionLabel.Text = "Latest Version:";
            //
            // Timer1
            //
            this.Timer1.Enabled = true;
            this.Timer1.Interval = 500;
            //
            // lblLatestVersion
            //
            this.lblLatestVersion.ForeColor = System.Drawing.Color.Blue;
            this.lblLatestVersion.Location = new System.Drawing.Point(163, 65);
            this.lblLatestVersion.Name = "lblLatestVersion";
            this.lblLatestVersion.Size = new System.Drawing.Size(199, 20);
            this.lblLatestVersion.TabIndex = 13;
            this.lblLatestVersion.Text = "Checking for updates";
            //
            // lblVersion
            //
            this.lblVersion.ForeColor = System.Drawing.Color.Maroon;
            this.lblVersion.Location = new System.Drawing.Point(163, 43);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(199, 20);
            this.lblVersion.TabIndex = 14;
            //
            // Label4
            //
            this.Label4.Location = new System.Drawing.Point(163, 86);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(199, 20);
            this.Label4.TabIndex = 15;
            this.Label4.Text = "Sam Porter";
            //
            // lblVersionDiffers
            //
            this.lblVersionDiffers.ForeColor = System.Drawing.Color.Red;
            this.lblVersionDiffers.Location = new System.Drawing.Point(76, 331);
            this.lblVersionDiffers.Name = "lblVersionDiffers";
            this.lblVersionDiffers.Size = new System.Drawing.Size(272, 28);
            this.lblVersionDiffers.TabIndex = 16;
            this.lblVersionDiffers.Text = "Your version of Password Control appears to be out of date.  Please check the website for updates.";
            this.lblVersionDiffers.Visible = false;
            //
            // PictureBox2
            //
            this.PictureBox2.BackColor = System.Drawing.Color.White;
            this.PictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PictureBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.PictureBox2.Image = PasswordControl.My.Resources.Resources.lorsarix_smalllogo2;
            this.PictureBox2.Location = new System.Drawing.Point(0, 0);
            this.PictureBox2.Name = "PictureBox2";
            this.PictureBox2.Size = new System.Drawing.Size(70, 325);
            this.PictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PictureBox2.TabIndex = 19;
            this.PictureBox2.TabStop = false;
            //
            // PictureBox1
            //
            this.PictureBox1.Image = PasswordControl.My.Resources.Resources.keys1;
            this.PictureBox1.Location = new System.Drawing.Point(79, 7);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new System.Drawing.Size(24, 24);
            this.PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PictureBox1.TabIndex = 18;
            this.PictureBox1.TabStop = false;
            //
            // picDonate
            //
            this.picDonate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDonate.Image = PasswordControl.My.Resources.Resources.donate;
            this.picDonate.Location = new System.Drawing.Point(186, 276);
            this.picDonate.Name = "picDonate";
            this.picDonate.Size = new System.Drawing.Size(73, 44);
            this.picDonate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picDonate.TabIndex = 17;
            this.picDonate.TabStop = false;
            //
            // chkCheckForNewVersionsOnStartup
            //
            this.chkCheckForNewVersionsOnStartup.AutoSize = true;
            this.chkCheckForNewVersionsOnStartup.Location = new System.Drawing.Point(79, 175);
            this.chkCheckForNewVersionsOnStartup.Name = "chkCheckForNewVersionsOnStartup";
            this.chkCheckForNewVersionsOnStartup.Size = new System.Drawing.Size(187, 17);
            this.chkCheckForNewVersionsOnStartup.TabIndex = 20;
            this.chkCheckForNewVersionsOnStartup.Text = "Check for new versions on startup";
            this.chkCheckForNewVersionsOnStartup.UseVisualStyleBackColor = true;
            //
            // Label5
            //
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(76, 149);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(80, 13);
            this.Label5.TabIndex = 21;
            this.Label5.Text = "Registered To: ";
            //
            // lblUserEmail
            //
            this.lblUserEmail.AutoSize = true;
            this.lblUserEmail.Location = new System.Drawing.Point(163, 149);
            this.lblUserEmail.Name = "lblUserEmail";
            this.lblUserEmail.Size = new System.Drawing.Size(0, 13);
            this.lblUserEmail.TabIndex = 22;
            //
            // frmAbout
            //
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(375, 325);
            this.Controls.Add(this.lblUserEmail);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.chkCheckForNewVersionsOnStartup);
            this.Controls.Add(this.PictureBox2);
            this.Controls.Add(this.PictureBox1);
            this.Controls.Add(this.picDonate);
            this.Controls.Add(this.lblVersionDiffers);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblLatestVersion);
            this.Controls.Add(this.lblLatestVersionLabel);
            this.Controls.Add(this.bttnSign);
            this.Controls.Add(this.LinkLabel2);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.bttnOK);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.LinkLabel1);
            this.Controls.Add(this.lblCreatedByLabel);
            this.Controls.Add(this.lblVersionLabel);
            this.Controls.Add(this.lblProduct);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About";
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDonate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private void LinkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // The style applied here comes from the saved Style setting, whereas Load takes it
            // from the main form's AppStyle.
            ControlAppearance.SetControlStyle(this.Controls, PasswordControl.My.MySettingsProperty.Settings.Style);
            // The restyle runs before the page opens, so the dialog's style is refreshed on each
            // click of this link, not only once at Load.
            Common.OpenWebPage("http://www.vendor.example");
        }

        private void LinkLabel2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // The boolean result is ignored, so a missing mail handler fails silently.
            OpenEmail("support@vendor.example");
        }

        /// <summary>
        /// Builds a mailto link from the address, an optional subject and an optional body, hands
        /// it to Process.Start, and returns true unless starting it threw.
        /// </summary>
        public bool OpenEmail(string EmailAddress, string Subject = "", string Body = "")
        {
            // Starts as success and only the catch below can change it, so true means the start
            // call did not throw, not that a message was composed or sent.
            bool lWorked = true;
            string mailtoLink = EmailAddress;
            // Strings.Left returns the whole string when it is shorter than 7 characters, so short
            // addresses are safe here. The match is case-insensitive, so "MAILTO:x" is not
            // prefixed a second time.
            if (Strings.Left(mailtoLink, 7).ToLower() != "mailto:")
            {
                // A bare "a@b" becomes "mailto:a@b" here, while an address that already carries
                // the prefix is passed on unchanged.
                mailtoLink = "mailto:" + mailtoLink;
            }
            // Only an exact empty string skips the subject. A null Subject differs from "" and so
            // still appends an empty "?subject=" part.
            if (Subject != "")
            {
                mailtoLink += "?subject=" + Subject;
            }
            if (Body != "")
            {
                // The body joins with "?" only when no subject came first, otherwise with "&". For
                // example, "a@b" with subject "Hi" and body "X" becomes
                // "mailto:a@b?subject=Hi&body=X". Subject and body are appended exactly as passed.
                mailtoLink += Interaction.IIf(Subject == "", "?", "&") + "body=" + Body;
            }
            try
            {
                // Starting a mailto: string hands it to the shell's default mail handler. Any
                // exception, such as having no handler registered, is turned into a false return
                // rather than thrown.
                Process.Start(mailtoLink);
            }
            catch (Exception)
            {
                lWorked = false;
            }
            return lWorked;
        }

        public frmAbout()
        {
            // Load is hooked before InitializeComponent, so the handler is in place before the
            // form can be shown.
            this.Load += frmAbout_Load;
            this.latestVersion = "";
            // InitializeComponent assigns each control through its property, so every Click,
            // LinkClicked, Tick, CheckedChanged and worker handler is subscribed during this call.
            InitializeComponent();
        }

        private void frmAbout_Load(object sender, EventArgs e)
        {
            // Assigning Checked raises CheckedChanged when the value differs from the designer
            // default. That handler then saves settings, so opening the dialog can write the
            // settings file once.
            chkCheckForNewVersionsOnStartup.Checked = PasswordControl.My.MySettingsProperty.Settings.CheckForNewVersionOnStartup;
            // The style is applied after the checkbox is set, so it covers every control that is
            // already in place.
            ControlAppearance.SetControlStyle(this.Controls, PasswordControl.My.MyProject.Forms.frmPasswordControl.AppStyle);
            // The running assembly's product version is shown. The completion handler later
            // appends to this text, so it must be set before the worker starts.
            lblVersion.Text = Application.ProductVersion;
            // RunWorkerAsync throws if the worker is already busy. Load runs once per form
            // instance, so this is its only start.
            BackgroundWorker1.RunWorkerAsync();
            // The registration label is coloured red, but its text keeps the designer value, which
            // is empty, so the label shows nothing while that stays so.
            lblUserEmail.ForeColor = System.Drawing.Color.Red;
        }

        private void bttnOK_Click(object sender, System.EventArgs e)
        {
            // Close disposes the form when it was shown modelessly. When it was shown with
            // ShowDialog it is only hidden, and the caller owns disposal.
            Close();
        }

        /// <summary>
        /// Opens the same address as picDonate_Click through the shared helper, so both the
        /// guestbook button and the donate image lead to one page.
        /// </summary>
        private void bttnSign_Click(object sender, System.EventArgs e)
        {
            Common.OpenWebPage("http://www.vendor.example/");
        }

        private void Timer1_Tick(object sender, System.EventArgs e)
        {
            // Timer1 is enabled in the designer with a 500 ms interval, so a dot is added every
            // half second until the worker completes. After 2 seconds, for example, the label
            // reads "Checking for updates....".
            lblLatestVersion.Text += ".";
        }

        /// <summary>
        /// The handler does nothing, so the worker finishes almost at once with no result and no
        /// error, and RunWorkerCompleted follows on the UI thread.
        /// </summary>
        private void BackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        /// <summary>
        /// The worker was started on the UI thread, so this handler runs on the UI thread and may
        /// touch controls directly.
        /// </summary>
        private void BackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Stopping the timer first freezes the dots at their current count.
            Timer1.Enabled = false;
            // The suffix is appended to the product version set in Load, giving the version text,
            // two spaces and OK. The label then turns from its designer colour, maroon, to green.
            lblVersion.Text += "  OK";
            lblVersion.ForeColor = System.Drawing.Color.Green;
        }

        /// <summary>
        /// Uses the same helper and the same address, with a trailing slash, as bttnSign_Click, so
        /// the image acts as a second link to that page.
        /// </summary>
        private void picDonate_Click(object sender, EventArgs e)
        {
            Common.OpenWebPage("http://www.vendor.example/");
        }

        private void chkCheckForNewVersionsOnStartup_CheckedChanged(object sender, EventArgs e)
        {
            // The setting follows the checkbox on every change, including the change made during
            // Load.
            PasswordControl.My.MySettingsProperty.Settings.CheckForNewVersionOnStartup = chkCheckForNewVersionsOnStartup.Checked;
            // Save writes the settings immediately, so the choice persists even if the application
            // is later closed abnormally.
            PasswordControl.My.MySettingsProperty.Settings.Save();
        }
    }
}
