/*
 * Shows a fixed-size dialog listing a domain's password and account-lockout policy, read over
 * LDAP. The constructor stores the domain name and builds the controls, and the Load handler does
 * the work. It applies the main form's style, sets the title and binds to the directory entry for
 * that domain. It then fills the right-hand value labels from six domain attributes. Tick-count
 * attributes pass through Int8ToSec and are scaled to days or minutes, plain integer attributes
 * get a unit suffix, and a failed read shows "Not Defined". The OK button, also the accept button,
 * closes the form.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.DirectoryServices;
namespace PasswordControl
{
	/// <summary>
	/// The left column pairs an icon with a caption label that carries a tooltip. The right column
	/// holds the value labels at x=312, which stay empty until Load fills them.
	/// </summary>
	public class frmDomainPolicy : Form
	{
		/// <summary>
		/// Owns ToolTip1, because the tooltip is constructed with this container; Dispose releases
		/// it through this field.
		/// </summary>
		private IContainer components;

		/// <summary>
		/// AccessedThroughProperty ties each backing field to the property of the same name.
		/// InitializeComponent assigns through those properties, so any logic in a setter runs
		/// during construction.
		/// </summary>
		[AccessedThroughProperty("Panel2")]
		private Panel _Panel2;

		[AccessedThroughProperty("PictureBox1")]
		private PictureBox _PictureBox1;

		[AccessedThroughProperty("Label1")]
		private Label _Label1;

		[AccessedThroughProperty("Label2")]
		private Label _Label2;

		[AccessedThroughProperty("Label3")]
		private Label _Label3;

		[AccessedThroughProperty("Label4")]
		private Label _Label4;

		[AccessedThroughProperty("PictureBox2")]
		private PictureBox _PictureBox2;

		[AccessedThroughProperty("Label5")]
		private Label _Label5;

		[AccessedThroughProperty("PictureBox3")]
		private PictureBox _PictureBox3;

		[AccessedThroughProperty("Label6")]
		private Label _Label6;

		[AccessedThroughProperty("PictureBox4")]
		private PictureBox _PictureBox4;

		[AccessedThroughProperty("Label7")]
		private Label _Label7;

		[AccessedThroughProperty("PictureBox5")]
		private PictureBox _PictureBox5;

		[AccessedThroughProperty("Label8")]
		private Label _Label8;

		[AccessedThroughProperty("PictureBox6")]
		private PictureBox _PictureBox6;

		/// <summary>
		/// Value labels have no design-time text and are written only in frmDomainPolicy_Load.
		/// </summary>
		[AccessedThroughProperty("lblEnforcePasswordHistory")]
		private Label _lblEnforcePasswordHistory;

		[AccessedThroughProperty("lblMaximumPasswordAge")]
		private Label _lblMaximumPasswordAge;

		[AccessedThroughProperty("lblMinimumPasswordLength")]
		private Label _lblMinimumPasswordLength;

		[AccessedThroughProperty("lblDuration")]
		private Label _lblDuration;

		[AccessedThroughProperty("lblThreshold")]
		private Label _lblThreshold;

		[AccessedThroughProperty("Label9")]
		private Label _Label9;

		[AccessedThroughProperty("PictureBox7")]
		private PictureBox _PictureBox7;

		[AccessedThroughProperty("lblObservationWindow")]
		private Label _lblObservationWindow;

		[AccessedThroughProperty("lblMinimumPasswordAge")]
		private Label _lblMinimumPasswordAge;

		[AccessedThroughProperty("ToolTip1")]
		private ToolTip _ToolTip1;

		[AccessedThroughProperty("bttnOK")]
		private Button _bttnOK;

		/// <summary>
		/// Public and writable at any time, but only its value at the moment Load fires reaches the
		/// title and the LDAP path.
		/// </summary>
		public string Domain;

		/// <summary>
		/// Each setter is Synchronized, so it locks on the form instance while assigning. Apart
		/// from bttnOK, the properties only pass the value through.
		/// </summary>
		internal virtual Panel Panel2
		{
			get
			{
				return _Panel2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Panel2 = value;
			}
		}

		internal virtual PictureBox PictureBox1
		{
			get
			{
				return _PictureBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_PictureBox1 = value;
			}
		}

		internal virtual Label Label1
		{
			get
			{
				return _Label1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label1 = value;
			}
		}

		internal virtual Label Label2
		{
			get
			{
				return _Label2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label2 = value;
			}
		}

		internal virtual Label Label3
		{
			get
			{
				return _Label3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label3 = value;
			}
		}

		internal virtual Label Label4
		{
			get
			{
				return _Label4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label4 = value;
			}
		}

		internal virtual PictureBox PictureBox2
		{
			get
			{
				return _PictureBox2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_PictureBox2 = value;
			}
		}

		internal virtual Label Label5
		{
			get
			{
				return _Label5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label5 = value;
			}
		}

		internal virtual PictureBox PictureBox3
		{
			get
			{
				return _PictureBox3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_PictureBox3 = value;
			}
		}

		internal virtual Label Label6
		{
			get
			{
				return _Label6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label6 = value;
			}
		}

		internal virtual PictureBox PictureBox4
		{
			get
			{
				return _PictureBox4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_PictureBox4 = value;
			}
		}

		internal virtual Label Label7
		{
			get
			{
				return _Label7;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label7 = value;
			}
		}

		internal virtual PictureBox PictureBox5
		{
			get
			{
				return _PictureBox5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_PictureBox5 = value;
			}
		}

		internal virtual Label Label8
		{
			get
			{
				return _Label8;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label8 = value;
			}
		}

		internal virtual PictureBox PictureBox6
		{
			get
			{
				return _PictureBox6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_PictureBox6 = value;
			}
		}

		internal virtual Label lblEnforcePasswordHistory
		{
			get
			{
				return _lblEnforcePasswordHistory;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblEnforcePasswordHistory = value;
			}
		}

		internal virtual Label lblMaximumPasswordAge
		{
			get
			{
				return _lblMaximumPasswordAge;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblMaximumPasswordAge = value;
			}
		}

		internal virtual Label lblMinimumPasswordLength
		{
			get
			{
				return _lblMinimumPasswordLength;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblMinimumPasswordLength = value;
			}
		}

		internal virtual Label lblDuration
		{
			get
			{
				return _lblDuration;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblDuration = value;
			}
		}

		internal virtual Label lblThreshold
		{
			get
			{
				return _lblThreshold;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblThreshold = value;
			}
		}

		internal virtual Label Label9
		{
			get
			{
				return _Label9;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label9 = value;
			}
		}

		internal virtual PictureBox PictureBox7
		{
			get
			{
				return _PictureBox7;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_PictureBox7 = value;
			}
		}

		internal virtual Label lblObservationWindow
		{
			get
			{
				return _lblObservationWindow;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblObservationWindow = value;
			}
		}

		internal virtual Label lblMinimumPasswordAge
		{
			get
			{
				return _lblMinimumPasswordAge;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblMinimumPasswordAge = value;
			}
		}

		internal virtual ToolTip ToolTip1
		{
			get
			{
				return _ToolTip1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ToolTip1 = value;
			}
		}

		internal virtual Button bttnOK
		{
			get
			{
				return _bttnOK;
			}
			// The setter moves the Click handler from the old button to the new one, so
			// reassigning bttnOK never leaves a stale or doubled subscription.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// The first assignment, made in InitializeComponent, finds no previous button, so
				// there is nothing to unhook.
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
		/// Load is wired before InitializeComponent so the handler is attached before any designer
		/// code runs. Domain must be set before Load fires, because the title and the LDAP path
		/// both use it.
		/// </summary>
		public frmDomainPolicy(string domainName)
		{
			Load += frmDomainPolicy_Load;
			Domain = domainName;
			// Assigning bttnOK inside InitializeComponent goes through its property setter, which
			// is where the Click handler gets attached.
			InitializeComponent();
		}

		/// <summary>
		/// Disposing components also disposes ToolTip1, which was created inside that container.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is created at the start of InitializeComponent; the null check covers a
			// form disposed before that ran.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout with layout suspended until all children are added to Panel2, which
		/// fills the 464x301 client area. The rows are 26 pixels apart starting at y=29: a 16x16
		/// icon at x=8, a 280-wide caption at x=32 and a 144-wide value label at x=312. Setting
		/// AcceptButton to bttnOK makes Enter press OK.
		/// </summary>
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PasswordControl.frmDomainPolicy));
			this.Panel2 = new System.Windows.Forms.Panel();
			this.bttnOK = new System.Windows.Forms.Button();
			this.lblObservationWindow = new System.Windows.Forms.Label();
			this.Label9 = new System.Windows.Forms.Label();
			this.PictureBox7 = new System.Windows.Forms.PictureBox();
			this.lblThreshold = new System.Windows.Forms.Label();
			this.lblDuration = new System.Windows.Forms.Label();
			this.lblMinimumPasswordLength = new System.Windows.Forms.Label();
			this.lblMinimumPasswordAge = new System.Windows.Forms.Label();
			this.lblMaximumPasswordAge = new System.Windows.Forms.Label();
			this.lblEnforcePasswordHistory = new System.Windows.Forms.Label();
			this.Label8 = new System.Windows.Forms.Label();
			this.PictureBox6 = new System.Windows.Forms.PictureBox();
			this.Label7 = new System.Windows.Forms.Label();
			this.PictureBox5 = new System.Windows.Forms.PictureBox();
			this.Label6 = new System.Windows.Forms.Label();
			this.PictureBox4 = new System.Windows.Forms.PictureBox();
			this.Label5 = new System.Windows.Forms.Label();
			this.PictureBox3 = new System.Windows.Forms.PictureBox();
			this.Label4 = new System.Windows.Forms.Label();
			this.PictureBox2 = new System.Windows.Forms.PictureBox();
			this.Label3 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.PictureBox1 = new System.Windows.Forms.PictureBox();
			this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.Panel2.SuspendLayout();
			this.SuspendLayout();
			this.Panel2.BackColor = System.Drawing.Color.White;
			this.Panel2.Controls.Add(this.bttnOK);
			this.Panel2.Controls.Add(this.lblObservationWindow);
			this.Panel2.Controls.Add(this.Label9);
			this.Panel2.Controls.Add(this.PictureBox7);
			this.Panel2.Controls.Add(this.lblThreshold);
			this.Panel2.Controls.Add(this.lblDuration);
			this.Panel2.Controls.Add(this.lblMinimumPasswordLength);
			this.Panel2.Controls.Add(this.lblMinimumPasswordAge);
			this.Panel2.Controls.Add(this.lblMaximumPasswordAge);
			this.Panel2.Controls.Add(this.lblEnforcePasswordHistory);
			this.Panel2.Controls.Add(this.Label8);
			this.Panel2.Controls.Add(this.PictureBox6);
			this.Panel2.Controls.Add(this.Label7);
			this.Panel2.Controls.Add(this.PictureBox5);
			this.Panel2.Controls.Add(this.Label6);
			this.Panel2.Controls.Add(this.PictureBox4);
			this.Panel2.Controls.Add(this.Label5);
			this.Panel2.Controls.Add(this.PictureBox3);
			this.Panel2.Controls.Add(this.Label4);
			this.Panel2.Controls.Add(this.PictureBox2);
			this.Panel2.Controls.Add(this.Label3);
			this.Panel2.Controls.Add(this.Label2);
			this.Panel2.Controls.Add(this.Label1);
			this.Panel2.Controls.Add(this.PictureBox1);
            this.Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel2.Location = new System.Drawing.Point(0, 0);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(464, 301);
            this.Panel2.TabIndex = 0;
            this.bttnOK.BackColor = System.Drawing.SystemColors.Control;
            this.bttnOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.bttnOK.Location = new System.Drawing.Point(368, 256);
            this.bttnOK.Name = "bttnOK";
            this.bttnOK.TabIndex = 23;
            this.bttnOK.Text = "OK";
            this.lblObservationWindow.Location = new System.Drawing.Point(312, 185);
            this.lblObservationWindow.Name = "lblObservationWindow";
            this.lblObservationWindow.Size = new System.Drawing.Size(144, 23);
            this.lblObservationWindow.TabIndex = 22;
            this.Label9.Location = new System.Drawing.Point(32, 185);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(280, 23);
            this.Label9.TabIndex = 21;
            this.Label9.Text = "Reset account lockout counter after";
            this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ToolTip1.SetToolTip(this.Label9, "The amount of time the system remembers the bad logon attempts.");
			this.PictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("PictureBox7.Image")));
            this.PictureBox7.Location = new System.Drawing.Point(8, 188);
            this.PictureBox7.Name = "PictureBox7";
            this.PictureBox7.Size = new System.Drawing.Size(16, 16);
            this.PictureBox7.TabIndex = 20;
            this.PictureBox7.TabStop = false;
            this.lblThreshold.Location = new System.Drawing.Point(312, 159);
            this.lblThreshold.Name = "lblThreshold";
            this.lblThreshold.Size = new System.Drawing.Size(144, 23);
            this.lblThreshold.TabIndex = 19;
            this.lblDuration.Location = new System.Drawing.Point(312, 133);
            this.lblDuration.Name = "lblDuration";
            this.lblDuration.Size = new System.Drawing.Size(144, 23);
            this.lblDuration.TabIndex = 18;
            this.lblMinimumPasswordLength.Location = new System.Drawing.Point(312, 107);
            this.lblMinimumPasswordLength.Name = "lblMinimumPasswordLength";
            this.lblMinimumPasswordLength.Size = new System.Drawing.Size(144, 23);
            this.lblMinimumPasswordLength.TabIndex = 17;
            this.lblMinimumPasswordAge.Location = new System.Drawing.Point(312, 81);
            this.lblMinimumPasswordAge.Name = "lblMinimumPasswordAge";
            this.lblMinimumPasswordAge.Size = new System.Drawing.Size(144, 23);
            this.lblMinimumPasswordAge.TabIndex = 16;
            this.lblMaximumPasswordAge.Location = new System.Drawing.Point(312, 55);
            this.lblMaximumPasswordAge.Name = "lblMaximumPasswordAge";
            this.lblMaximumPasswordAge.Size = new System.Drawing.Size(144, 23);
            this.lblMaximumPasswordAge.TabIndex = 15;
            this.lblEnforcePasswordHistory.Location = new System.Drawing.Point(312, 29);
            this.lblEnforcePasswordHistory.Name = "lblEnforcePasswordHistory";
            this.lblEnforcePasswordHistory.Size = new System.Drawing.Size(144, 23);
            this.lblEnforcePasswordHistory.TabIndex = 14;
            this.Label8.Location = new System.Drawing.Point(32, 159);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(280, 23);
            this.Label8.TabIndex = 13;
            this.Label8.Text = "Account Lockout Threshold";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ToolTip1.SetToolTip(this.Label8, "The number of bad logons a user is allowed before their account is locked out");
			this.PictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("PictureBox6.Image")));
            this.PictureBox6.Location = new System.Drawing.Point(8, 162);
            this.PictureBox6.Name = "PictureBox6";
            this.PictureBox6.Size = new System.Drawing.Size(16, 16);
            this.PictureBox6.TabIndex = 12;
            this.PictureBox6.TabStop = false;
            this.Label7.Location = new System.Drawing.Point(32, 133);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(280, 23);
            this.Label7.TabIndex = 11;
            this.Label7.Text = "Account Lockout Duration";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ToolTip1.SetToolTip(this.Label7, "The length of time a user will be locked out after a defined number of bad logons" +
					".");
			this.PictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("PictureBox5.Image")));
            this.PictureBox5.Location = new System.Drawing.Point(8, 136);
            this.PictureBox5.Name = "PictureBox5";
            this.PictureBox5.Size = new System.Drawing.Size(16, 16);
            this.PictureBox5.TabIndex = 10;
            this.PictureBox5.TabStop = false;
            this.Label6.Location = new System.Drawing.Point(32, 107);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(280, 23);
            this.Label6.TabIndex = 9;
            this.Label6.Text = "Minimum Password Length";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ToolTip1.SetToolTip(this.Label6, "The minimum number of characters a user must use when they change their password");
			this.PictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("PictureBox4.Image")));
            this.PictureBox4.Location = new System.Drawing.Point(8, 110);
            this.PictureBox4.Name = "PictureBox4";
            this.PictureBox4.Size = new System.Drawing.Size(16, 16);
            this.PictureBox4.TabIndex = 8;
            this.PictureBox4.TabStop = false;
            this.Label5.Location = new System.Drawing.Point(32, 81);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(280, 23);
            this.Label5.TabIndex = 7;
            this.Label5.Text = "Minimum Password Age";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ToolTip1.SetToolTip(this.Label5, "The number of days a user must keep their password after they change it.  This se" +
					"tting stops users repeatedly changing their password to circumvent the password" +
					" history policy.");
			this.PictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("PictureBox3.Image")));
            this.PictureBox3.Location = new System.Drawing.Point(8, 84);
            this.PictureBox3.Name = "PictureBox3";
            this.PictureBox3.Size = new System.Drawing.Size(16, 16);
            this.PictureBox3.TabIndex = 6;
            this.PictureBox3.TabStop = false;
            this.Label4.Location = new System.Drawing.Point(32, 55);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(280, 23);
            this.Label4.TabIndex = 5;
            this.Label4.Text = "Maximum Password Age";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ToolTip1.SetToolTip(this.Label4, "The number of days a user is allowed to keep the same password for");
			this.PictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("PictureBox2.Image")));
            this.PictureBox2.Location = new System.Drawing.Point(8, 58);
            this.PictureBox2.Name = "PictureBox2";
            this.PictureBox2.Size = new System.Drawing.Size(16, 16);
            this.PictureBox2.TabIndex = 4;
            this.PictureBox2.TabStop = false;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(312, 8);
            this.Label3.Name = "Label3";
            this.Label3.TabIndex = 3;
            this.Label3.Text = "Policy Setting";
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new System.Drawing.Point(8, 8);
            this.Label2.Name = "Label2";
            this.Label2.TabIndex = 2;
            this.Label2.Text = "Policy";
            this.Label1.Location = new System.Drawing.Point(32, 29);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(280, 23);
            this.Label1.TabIndex = 1;
            this.Label1.Text = "Enforce Password History";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ToolTip1.SetToolTip(this.Label1, "The number of passwords remembered by the system to prevent users from reusing ol" +
					"d passwords");
			this.PictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("PictureBox1.Image")));
            this.PictureBox1.Location = new System.Drawing.Point(8, 32);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new System.Drawing.Size(16, 16);
            this.PictureBox1.TabIndex = 0;
            this.PictureBox1.TabStop = false;
            this.ToolTip1.AutoPopDelay = 5000;
            this.ToolTip1.InitialDelay = 500;
            this.ToolTip1.ReshowDelay = 0;
            this.ToolTip1.ShowAlways = true;
            this.AcceptButton = this.bttnOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(464, 301);
            this.Controls.Add(this.Panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDomainPolicy";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Domain Policy";
            this.Panel2.ResumeLayout(false);
            this.ResumeLayout(false);
		}

		/// <summary>
		/// Runs on the UI thread before the form is first shown, so the dialog appears only after
		/// all six directory reads have finished or failed.
		/// </summary>
		private void frmDomainPolicy_Load(object sender, EventArgs e)
		{
			// The style comes from the main form's AppStyle, so that form instance must be
			// reachable through My.MyProject.Forms when this dialog loads.
			ControlAppearance.SetControlStyle(
				Controls,
				My.MyProject.Forms.frmPasswordControl.AppStyle);
			// The title uses the same Domain string as the LDAP path, so what the user sees names
			// the domain actually queried.
			Text = "Domain Policy for " + Domain;
			// The path is built from the Domain name alone, so the bind uses the current user's
			// credentials. A bad domain name surfaces as an exception on the first Properties
			// access, which every row catches as "Not Defined". The entry is not disposed here.
			DirectoryEntry domainEntry = new DirectoryEntry("LDAP://" + Domain);
            try
            {
                // Each setting is read in its own try block, so one missing or unreadable
                // attribute shows "Not Defined" only for that row and the others still load.
                object maxPwdAgeSeconds = Int8ToSec(RuntimeHelpers.GetObjectValue(domainEntry.Properties["maxPwdAge"].Value));
                // Dividing seconds by 86400 gives days. Conversions.ToInteger rounds (banker's
                // rounding) rather than truncating, so 1.5 days shows as 2. A maxPwdAge meaning
                // "never expires" converts to a huge number of days or fails the integer
                // conversion and shows "Not Defined".
                int maxPwdAge = Conversions.ToInteger(Operators.DivideObject(maxPwdAgeSeconds, 86400));
                // Example: an Int8ToSec result of 3628800 seconds divided by 86400 is 42, shown as
                // "42 days". A zero tick count shows "0 days".
                lblMaximumPasswordAge.Text = Conversions.ToString(maxPwdAge) + " days";
            }
            catch (Exception)
            {
                // This catch also receives a failed bind, since the bind happens on the first
                // Properties access. In that case every later row fails the same way.
                lblMaximumPasswordAge.Text = "Not Defined";
            }
            try
            {
                // Same path as the maximum age. Example: one day stored as -864000000000 ticks
                // gives 86400 seconds, which shows as "1 days".
                object minPwdAgeSeconds = Int8ToSec(RuntimeHelpers.GetObjectValue(domainEntry.Properties["minPwdAge"].Value));
                int minPwdAge = Conversions.ToInteger(Operators.DivideObject(minPwdAgeSeconds, 86400));
                lblMinimumPasswordAge.Text = Conversions.ToString(minPwdAge) + " days";
            }
            catch (Exception)
            {
                lblMinimumPasswordAge.Text = "Not Defined";
            }
            try
            {
                // minPwdLength, lockoutThreshold and pwdHistoryLength are plain integers, not
                // Integer8, so they skip Int8ToSec and are concatenated as-is. A missing attribute
                // yields a null Value, and ConcatenateObject treats null as an empty string, so
                // the row shows just the unit text rather than "Not Defined".
                lblMinimumPasswordLength.Text = Conversions.ToString(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(domainEntry.Properties["minPwdLength"].Value), " characters"));
            } 
            catch (Exception)
            { 

                // Reached only when the Properties access itself throws, such as a failed bind,
                // not when the attribute is merely absent.
                lblMinimumPasswordLength.Text = "Not Defined";
            }
            try
            {
                object lockoutDurationSeconds = Int8ToSec(RuntimeHelpers.GetObjectValue(domainEntry.Properties["lockoutDuration"].Value));
                // Lockout duration and observation window are shown in minutes, so seconds are
                // divided by 60. Example: 1800 seconds shows as 30 minutes.
                int lockoutDuration = Conversions.ToInteger(Operators.DivideObject(lockoutDurationSeconds, 60));
                // The label holds the integer-converted minutes, so a duration that is not a whole
                // number of minutes is rounded.
                lblDuration.Text = Conversions.ToString(lockoutDuration) + " minutes";
            }
            catch (Exception)
            {
                lblDuration.Text = "Not Defined";
            }
            try
            {
                // A value of 0 is shown literally as "0 invalid logon attempts"; the code gives
                // zero no special wording.
                lblThreshold.Text = Conversions.ToString(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(domainEntry.Properties["lockoutThreshold"].Value), " invalid logon attempts"));
            }
            catch (Exception)
            {
                lblThreshold.Text = "Not Defined";
            }
            try
            {
                object observationWindowSeconds = Int8ToSec(RuntimeHelpers.GetObjectValue(domainEntry.Properties["lockoutObservationWindow"].Value));
                // Same divisor of 60 as the lockout duration. Example: 900 seconds shows as "15
                // minutes".
                int lockoutObservationWindow = Conversions.ToInteger(Operators.DivideObject(observationWindowSeconds, 60));
                lblObservationWindow.Text = Conversions.ToString(lockoutObservationWindow) + " minutes";
            }
            catch (Exception)
            {
                lblObservationWindow.Text = "Not Defined";
            }
            try
            {
                // Like the other plain integer rows, the raw attribute value is placed in front of
                // the unit text without conversion.
                lblEnforcePasswordHistory.Text = Conversions.ToString(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(domainEntry.Properties["pwdHistoryLength"].Value), " Passwords remembered"));
            }
            catch (Exception)
            {
                lblEnforcePasswordHistory.Text = "Not Defined";
            }
        }

		/// <summary>
		/// Converts an AD Integer8 (COM large integer with HighPart/LowPart) holding a negative
		/// count of 100-nanosecond ticks into positive seconds. Calls are late-bound, so an object
		/// without HighPart/LowPart throws, which each caller turns into "Not Defined".
		/// </summary>
		public object Int8ToSec(object objInt8)
		{
			// HighPart and LowPart are read by name at run time rather than through a typed
			// interface, so the argument may be any object exposing those members. A value without
			// them throws here.
			object highPart = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(objInt8, null, "HighPart", new object[0], null, null, null));
			object lowPart = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(objInt8, null, "LowPart", new object[0], null, null, null));
			// LowPart comes back as a signed 32-bit value, so a negative LowPart means its top bit
			// was set. Adding one to HighPart balances the 2^32 that the signed reading subtracts.
			// Example: HighPart -1, LowPart -1 gives (0 * 4294967296) + -1 = -1 instead of the
			// wrong -4294967297.
			if (Operators.ConditionalCompareObjectLess(lowPart, 0, false))
			{
				// Worked example for 1800 seconds, stored as -18000000000 ticks: HighPart -5 and
				// signed LowPart -820130816. LowPart is negative, so HighPart becomes -4, and -4 *
				// 4294967296 + -820130816 gives back -18000000000.
				highPart = Operators.AddObject(highPart, 1);
			}
			// Multiplying by a double keeps the product in floating point, so a HighPart near the
			// Int32 limits cannot overflow before the division.
			object ticks = Operators.AddObject(Operators.MultiplyObject(highPart, 4294967296.0), lowPart);
			// Duration attributes are stored as negative tick counts. Negating makes the result
			// positive, and dividing by 10,000,000 ticks per second yields seconds. Example:
			// -36288000000000 ticks becomes 3628800 seconds, which is 42 days.
			object positiveTicks = Operators.NegateObject(RuntimeHelpers.GetObjectValue(ticks));
			// Returns boxed seconds, which can be fractional. The callers divide this value again
			// by 86400 or 60 and convert the result to an integer.
			return Operators.DivideObject(RuntimeHelpers.GetObjectValue(positiveTicks), 10000000);
		}

		/// <summary>
		/// Wired through the bttnOK property setter. Because bttnOK is the AcceptButton, pressing
		/// Enter also raises this Click and closes the form.
		/// </summary>
		private void bttnOK_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
