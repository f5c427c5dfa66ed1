namespace AlleZa {
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    
    
    public partial class LogonHours {
        
        public LogonHours() {
            base.Load += new EventHandler(this.LogonHours_Load);
            base.EnabledChanged += new EventHandler(this.LogonHours_EnabledChanged);
            this.allowedColor = Color.Blue;
            this.deniedColor = Color.White;
            this.disabledAllowedColor = Color.Gray;
            this.disabledDeniedColor = Color.Gainsboro;
            this.InitializeComponent();
        }
        
        // The mask as the logonHours attribute holds it: 21 bytes, one bit per hour, in UTC.
        public byte[] LogonHoursMask {
            get {
                return getLogonHours();
            }
            set {
                setLogonHours(value);
            }
        }
        
        // Overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing) {
            try {
                if (disposing && components != null) {
                    components.Dispose();
                }
            }
            finally {
                base.Dispose(disposing);
            }
        }
        
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent() {
            this.bttnAll = new System.Windows.Forms.Button();
            this.bttnSunday = new System.Windows.Forms.Button();
            this.bttnMonday = new System.Windows.Forms.Button();
            this.bttnTuesday = new System.Windows.Forms.Button();
            this.bttnWednesday = new System.Windows.Forms.Button();
            this.bttnThursday = new System.Windows.Forms.Button();
            this.bttnFriday = new System.Windows.Forms.Button();
            this.bttnSaturday = new System.Windows.Forms.Button();
            this.bttnHr1 = new System.Windows.Forms.Button();
            this.bttnHr2 = new System.Windows.Forms.Button();
            this.bttnHr3 = new System.Windows.Forms.Button();
            this.bttnHr4 = new System.Windows.Forms.Button();
            this.bttnHr5 = new System.Windows.Forms.Button();
            this.bttnHr6 = new System.Windows.Forms.Button();
            this.bttnHr7 = new System.Windows.Forms.Button();
            this.bttnHr8 = new System.Windows.Forms.Button();
            this.bttnHr9 = new System.Windows.Forms.Button();
            this.bttnHr10 = new System.Windows.Forms.Button();
            this.bttnHr11 = new System.Windows.Forms.Button();
            this.bttnHr12 = new System.Windows.Forms.Button();
            this.bttnHr13 = new System.Windows.Forms.Button();
            this.bttnHr14 = new System.Windows.Forms.Button();
            this.bttnHr15 = new System.Windows.Forms.Button();
            this.bttnHr16 = new System.Windows.Forms.Button();
            this.bttnHr17 = new System.Windows.Forms.Button();
            this.bttnHr18 = new System.Windows.Forms.Button();
            this.bttnHr19 = new System.Windows.Forms.Button();
            this.bttnHr20 = new System.Windows.Forms.Button();
            this.bttnHr21 = new System.Windows.Forms.Button();
            this.bttnHr22 = new System.Windows.Forms.Button();
            this.bttnHr23 = new System.Windows.Forms.Button();
            this.bttnHr24 = new System.Windows.Forms.Button();
            this._pnlLH1 = new System.Windows.Forms.Panel();
            this._pnlLH2 = new System.Windows.Forms.Panel();
            this._pnlLH3 = new System.Windows.Forms.Panel();
            this._pnlLH4 = new System.Windows.Forms.Panel();
            this._pnlLH5 = new System.Windows.Forms.Panel();
            this._pnlLH6 = new System.Windows.Forms.Panel();
            this._pnlLH7 = new System.Windows.Forms.Panel();
            this._pnlLH8 = new System.Windows.Forms.Panel();
            this._pnlLH9 = new System.Windows.Forms.Panel();
            this._pnlLH10 = new System.Windows.Forms.Panel();
            this._pnlLH11 = new System.Windows.Forms.Panel();
            this._pnlLH12 = new System.Windows.Forms.Panel();
            this._pnlLH13 = new System.Windows.Forms.Panel();
            this._pnlLH14 = new System.Windows.Forms.Panel();
            this._pnlLH15 = new System.Windows.Forms.Panel();
            this._pnlLH16 = new System.Windows.Forms.Panel();
            this._pnlLH17 = new System.Windows.Forms.Panel();
            this._pnlLH18 = new System.Windows.Forms.Panel();
            this._pnlLH19 = new System.Windows.Forms.Panel();
            this._pnlLH20 = new System.Windows.Forms.Panel();
            this._pnlLH21 = new System.Windows.Forms.Panel();
            this._pnlLH22 = new System.Windows.Forms.Panel();
            this._pnlLH23 = new System.Windows.Forms.Panel();
            this._pnlLH24 = new System.Windows.Forms.Panel();
            this._pnlLH25 = new System.Windows.Forms.Panel();
            this._pnlLH26 = new System.Windows.Forms.Panel();
            this._pnlLH27 = new System.Windows.Forms.Panel();
            this._pnlLH28 = new System.Windows.Forms.Panel();
            this._pnlLH29 = new System.Windows.Forms.Panel();
            this._pnlLH30 = new System.Windows.Forms.Panel();
            this._pnlLH31 = new System.Windows.Forms.Panel();
            this._pnlLH32 = new System.Windows.Forms.Panel();
            this._pnlLH33 = new System.Windows.Forms.Panel();
            this._pnlLH34 = new System.Windows.Forms.Panel();
            this._pnlLH35 = new System.Windows.Forms.Panel();
            this._pnlLH36 = new System.Windows.Forms.Panel();
            this._pnlLH37 = new System.Windows.Forms.Panel();
            this._pnlLH38 = new System.Windows.Forms.Panel();
            this._pnlLH39 = new System.Windows.Forms.Panel();
            this._pnlLH40 = new System.Windows.Forms.Panel();
            this._pnlLH41 = new System.Windows.Forms.Panel();
            this._pnlLH42 = new System.Windows.Forms.Panel();
            this._pnlLH43 = new System.Windows.Forms.Panel();
            this._pnlLH44 = new System.Windows.Forms.Panel();
            this._pnlLH45 = new System.Windows.Forms.Panel();
            this._pnlLH46 = new System.Windows.Forms.Panel();
            this._pnlLH47 = new System.Windows.Forms.Panel();
            this._pnlLH48 = new System.Windows.Forms.Panel();
            this._pnlLH49 = new System.Windows.Forms.Panel();
            this._pnlLH50 = new System.Windows.Forms.Panel();
            this._pnlLH51 = new System.Windows.Forms.Panel();
            this._pnlLH52 = new System.Windows.Forms.Panel();
            this._pnlLH53 = new System.Windows.Forms.Panel();
            this._pnlLH54 = new System.Windows.Forms.Panel();
            this._pnlLH55 = new System.Windows.Forms.Panel();
            this._pnlLH56 = new System.Windows.Forms.Panel();
            this._pnlLH57 = new System.Windows.Forms.Panel();
            this._pnlLH58 = new System.Windows.Forms.Panel();
            this._pnlLH59 = new System.Windows.Forms.Panel();
            this._pnlLH60 = new System.Windows.Forms.Panel();
            this._pnlLH61 = new System.Windows.Forms.Panel();
            this._pnlLH62 = new System.Windows.Forms.Panel();
            this._pnlLH63 = new System.Windows.Forms.Panel();
            this._pnlLH64 = new System.Windows.Forms.Panel();
            this._pnlLH65 = new System.Windows.Forms.Panel();
            this._pnlLH66 = new System.Windows.Forms.Panel();
            this._pnlLH67 = new System.Windows.Forms.Panel();
            this._pnlLH68 = new System.Windows.Forms.Panel();
            this._pnlLH69 = new System.Windows.Forms.Panel();
            this._pnlLH70 = new System.Windows.Forms.Panel();
            this._pnlLH71 = new System.Windows.Forms.Panel();
            this._pnlLH72 = new System.Windows.Forms.Panel();
            this._pnlLH73 = new System.Windows.Forms.Panel();
            this._pnlLH74 = new System.Windows.Forms.Panel();
            this._pnlLH75 = new System.Windows.Forms.Panel();
            this._pnlLH76 = new System.Windows.Forms.Panel();
            this._pnlLH77 = new System.Windows.Forms.Panel();
            this._pnlLH78 = new System.Windows.Forms.Panel();
            this._pnlLH79 = new System.Windows.Forms.Panel();
            this._pnlLH80 = new System.Windows.Forms.Panel();
            this._pnlLH81 = new System.Windows.Forms.Panel();
            this._pnlLH82 = new System.Windows.Forms.Panel();
            this._pnlLH83 = new System.Windows.Forms.Panel();
            this._pnlLH84 = new System.Windows.Forms.Panel();
            this._pnlLH85 = new System.Windows.Forms.Panel();
            this._pnlLH86 = new System.Windows.Forms.Panel();
            this._pnlLH87 = new System.Windows.Forms.Panel();
            this._pnlLH88 = new System.Windows.Forms.Panel();
            this._pnlLH89 = new System.Windows.Forms.Panel();
            this._pnlLH90 = new System.Windows.Forms.Panel();
            this._pnlLH91 = new System.Windows.Forms.Panel();
            this._pnlLH92 = new System.Windows.Forms.Panel();
            this._pnlLH93 = new System.Windows.Forms.Panel();
            this._pnlLH94 = new System.Windows.Forms.Panel();
            this._pnlLH95 = new System.Windows.Forms.Panel();
            this._pnlLH96 = new System.Windows.Forms.Panel();
            this._pnlLH97 = new System.Windows.Forms.Panel();
            this._pnlLH98 = new System.Windows.Forms.Panel();
            this._pnlLH99 = new System.Windows.Forms.Panel();
            this._pnlLH100 = new System.Windows.Forms.Panel();
            this._pnlLH101 = new System.Windows.Forms.Panel();
            this._pnlLH102 = new System.Windows.Forms.Panel();
            this._pnlLH103 = new System.Windows.Forms.Panel();
            this._pnlLH104 = new System.Windows.Forms.Panel();
            this._pnlLH105 = new System.Windows.Forms.Panel();
            this._pnlLH106 = new System.Windows.Forms.Panel();
            this._pnlLH107 = new System.Windows.Forms.Panel();
            this._pnlLH108 = new System.Windows.Forms.Panel();
            this._pnlLH109 = new System.Windows.Forms.Panel();
            this._pnlLH110 = new System.Windows.Forms.Panel();
            this._pnlLH111 = new System.Windows.Forms.Panel();
            this._pnlLH112 = new System.Windows.Forms.Panel();
            this._pnlLH113 = new System.Windows.Forms.Panel();
            this._pnlLH114 = new System.Windows.Forms.Panel();
            this._pnlLH115 = new System.Windows.Forms.Panel();
            this._pnlLH116 = new System.Windows.Forms.Panel();
            this._pnlLH117 = new System.Windows.Forms.Panel();
            this._pnlLH118 = new System.Windows.Forms.Panel();
            this._pnlLH119 = new System.Windows.Forms.Panel();
            this._pnlLH120 = new System.Windows.Forms.Panel();
            this._pnlLH121 = new System.Windows.Forms.Panel();
            this._pnlLH122 = new System.Windows.Forms.Panel();
            this._pnlLH123 = new System.Windows.Forms.Panel();
            this._pnlLH124 = new System.Windows.Forms.Panel();
            this._pnlLH125 = new System.Windows.Forms.Panel();
            this._pnlLH126 = new System.Windows.Forms.Panel();
            this._pnlLH127 = new System.Windows.Forms.Panel();
            this._pnlLH128 = new System.Windows.Forms.Panel();
            this._pnlLH129 = new System.Windows.Forms.Panel();
            this._pnlLH130 = new System.Windows.Forms.Panel();
            this._pnlLH131 = new System.Windows.Forms.Panel();
            this._pnlLH132 = new System.Windows.Forms.Panel();
            this._pnlLH133 = new System.Windows.Forms.Panel();
            this._pnlLH134 = new System.Windows.Forms.Panel();
            this._pnlLH135 = new System.Windows.Forms.Panel();
            this._pnlLH136 = new System.Windows.Forms.Panel();
            this._pnlLH137 = new System.Windows.Forms.Panel();
            this._pnlLH138 = new System.Windows.Forms.Panel();
            this._pnlLH139 = new System.Windows.Forms.Panel();
            this._pnlLH140 = new System.Windows.Forms.Panel();
            this._pnlLH141 = new System.Windows.Forms.Panel();
            this._pnlLH142 = new System.Windows.Forms.Panel();
            this._pnlLH143 = new System.Windows.Forms.Panel();
            this._pnlLH144 = new System.Windows.Forms.Panel();
            this._pnlLH145 = new System.Windows.Forms.Panel();
            this._pnlLH146 = new System.Windows.Forms.Panel();
            this._pnlLH147 = new System.Windows.Forms.Panel();
            this._pnlLH148 = new System.Windows.Forms.Panel();
            this._pnlLH149 = new System.Windows.Forms.Panel();
            this._pnlLH150 = new System.Windows.Forms.Panel();
            this._pnlLH151 = new System.Windows.Forms.Panel();
            this._pnlLH152 = new System.Windows.Forms.Panel();
            this._pnlLH153 = new System.Windows.Forms.Panel();
            this._pnlLH154 = new System.Windows.Forms.Panel();
            this._pnlLH155 = new System.Windows.Forms.Panel();
            this._pnlLH156 = new System.Windows.Forms.Panel();
            this._pnlLH157 = new System.Windows.Forms.Panel();
            this._pnlLH158 = new System.Windows.Forms.Panel();
            this._pnlLH159 = new System.Windows.Forms.Panel();
            this._pnlLH160 = new System.Windows.Forms.Panel();
            this._pnlLH161 = new System.Windows.Forms.Panel();
            this._pnlLH162 = new System.Windows.Forms.Panel();
            this._pnlLH163 = new System.Windows.Forms.Panel();
            this._pnlLH164 = new System.Windows.Forms.Panel();
            this._pnlLH165 = new System.Windows.Forms.Panel();
            this._pnlLH166 = new System.Windows.Forms.Panel();
            this._pnlLH167 = new System.Windows.Forms.Panel();
            this._pnlLH168 = new System.Windows.Forms.Panel();
            this._Label1 = new System.Windows.Forms.Label();
            this._Label2 = new System.Windows.Forms.Label();
            this._Label3 = new System.Windows.Forms.Label();
            this._Label4 = new System.Windows.Forms.Label();
            this._Label5 = new System.Windows.Forms.Label();
            this._Label6 = new System.Windows.Forms.Label();
            this._Label7 = new System.Windows.Forms.Label();
            this._Label8 = new System.Windows.Forms.Label();
            this._Label9 = new System.Windows.Forms.Label();
            this._Label10 = new System.Windows.Forms.Label();
            this._Label11 = new System.Windows.Forms.Label();
            this._Label12 = new System.Windows.Forms.Label();
            this._Label13 = new System.Windows.Forms.Label();
            this._Label14 = new System.Windows.Forms.Label();
            this._Label15 = new System.Windows.Forms.Label();
            this._Label16 = new System.Windows.Forms.Label();
            this._Label17 = new System.Windows.Forms.Label();
            this._Label18 = new System.Windows.Forms.Label();
            this._Label19 = new System.Windows.Forms.Label();
            this._Label20 = new System.Windows.Forms.Label();
            this._Label21 = new System.Windows.Forms.Label();
            this._Label22 = new System.Windows.Forms.Label();
            this._Label23 = new System.Windows.Forms.Label();
            this._Label24 = new System.Windows.Forms.Label();
            this._Label25 = new System.Windows.Forms.Label();
            this._Label26 = new System.Windows.Forms.Label();
            this._picMoon1 = new System.Windows.Forms.PictureBox();
            this._picSun = new System.Windows.Forms.PictureBox();
            this._picMoon2 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this._picMoon1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._picSun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._picMoon2)).BeginInit();
            this.SuspendLayout();
            // 
            // picMoon1
            // 
            this._picMoon1.Image = global::AlleZa.My.Resources.Resources.moon;
            this._picMoon1.Location = new System.Drawing.Point(80, 3);
            this._picMoon1.Name = "picMoon1";
            this._picMoon1.Size = new System.Drawing.Size(16, 16);
            this._picMoon1.TabIndex = 200;
            this._picMoon1.TabStop = false;
            // 
            // picSun
            // 
            this._picSun.Image = global::AlleZa.My.Resources.Resources.sun;
            this._picSun.Location = new System.Drawing.Point(247, 3);
            this._picSun.Name = "picSun";
            this._picSun.Size = new System.Drawing.Size(16, 16);
            this._picSun.TabIndex = 201;
            this._picSun.TabStop = false;
            // 
            // picMoon2
            // 
            this._picMoon2.Image = global::AlleZa.My.Resources.Resources.moon;
            this._picMoon2.Location = new System.Drawing.Point(400, 3);
            this._picMoon2.Name = "picMoon2";
            this._picMoon2.Size = new System.Drawing.Size(16, 16);
            this._picMoon2.TabIndex = 202;
            this._picMoon2.TabStop = false;
            // 
            // Label25
            // 
            this._Label25.AutoSize = true;
            this._Label25.Location = new System.Drawing.Point(150, 5);
            this._Label25.Name = "Label25";
            this._Label25.Size = new System.Drawing.Size(23, 13);
            this._Label25.TabIndex = 203;
            this._Label25.Text = "AM";
            // 
            // Label26
            // 
            this._Label26.AutoSize = true;
            this._Label26.Location = new System.Drawing.Point(318, 5);
            this._Label26.Name = "Label26";
            this._Label26.Size = new System.Drawing.Size(23, 13);
            this._Label26.TabIndex = 204;
            this._Label26.Text = "PM";
            // 
            // Label1 .. Label24: the hour over each column, 12 1 2 .. 11 12 1 .. 11
            // 
            System.Windows.Forms.Label[] hourLabels = new System.Windows.Forms.Label[] {
                this._Label1, this._Label2, this._Label3, this._Label4, this._Label5, this._Label6, this._Label7, this._Label8,
                this._Label9, this._Label10, this._Label11, this._Label12, this._Label13, this._Label14, this._Label15, this._Label16,
                this._Label17, this._Label18, this._Label19, this._Label20, this._Label21, this._Label22, this._Label23, this._Label24};
            for (int hr = 0; hr <= 23; hr++) {
                hourLabels[hr].Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
                hourLabels[hr].Location = new System.Drawing.Point(80 + 14 * hr, 21);
                hourLabels[hr].Name = "Label" + (hr + 1);
                hourLabels[hr].Size = new System.Drawing.Size(14, 14);
                hourLabels[hr].TabIndex = 205 + hr;
                hourLabels[hr].Text = ((hr + 11) % 12 + 1).ToString();
                hourLabels[hr].TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            }
            // 
            // bttnAll
            // 
            this.bttnAll.Location = new System.Drawing.Point(3, 36);
            this.bttnAll.Name = "bttnAll";
            this.bttnAll.Size = new System.Drawing.Size(74, 21);
            this.bttnAll.TabIndex = 0;
            this.bttnAll.Text = "All";
            this.bttnAll.UseVisualStyleBackColor = true;
            // 
            // bttnHr1 .. bttnHr24: one hour on every day
            // 
            System.Windows.Forms.Button[] hourButtons = new System.Windows.Forms.Button[] {
                this.bttnHr1, this.bttnHr2, this.bttnHr3, this.bttnHr4, this.bttnHr5, this.bttnHr6,
                this.bttnHr7, this.bttnHr8, this.bttnHr9, this.bttnHr10, this.bttnHr11, this.bttnHr12,
                this.bttnHr13, this.bttnHr14, this.bttnHr15, this.bttnHr16, this.bttnHr17, this.bttnHr18,
                this.bttnHr19, this.bttnHr20, this.bttnHr21, this.bttnHr22, this.bttnHr23, this.bttnHr24};
            for (int hr = 0; hr <= 23; hr++) {
                hourButtons[hr].Location = new System.Drawing.Point(80 + 14 * hr, 36);
                hourButtons[hr].Name = "bttnHr" + (hr + 1);
                hourButtons[hr].Size = new System.Drawing.Size(14, 21);
                hourButtons[hr].TabIndex = 1 + hr;
                hourButtons[hr].UseVisualStyleBackColor = true;
            }
            // 
            // bttnSunday
            // 
            this.bttnSunday.Location = new System.Drawing.Point(3, 58);
            this.bttnSunday.Name = "bttnSunday";
            this.bttnSunday.Size = new System.Drawing.Size(74, 26);
            this.bttnSunday.TabIndex = 25;
            this.bttnSunday.Text = "Sunday";
            this.bttnSunday.UseVisualStyleBackColor = true;
            // 
            // bttnMonday
            // 
            this.bttnMonday.Location = new System.Drawing.Point(3, 84);
            this.bttnMonday.Name = "bttnMonday";
            this.bttnMonday.Size = new System.Drawing.Size(74, 26);
            this.bttnMonday.TabIndex = 26;
            this.bttnMonday.Text = "Monday";
            this.bttnMonday.UseVisualStyleBackColor = true;
            // 
            // bttnTuesday
            // 
            this.bttnTuesday.Location = new System.Drawing.Point(3, 110);
            this.bttnTuesday.Name = "bttnTuesday";
            this.bttnTuesday.Size = new System.Drawing.Size(74, 26);
            this.bttnTuesday.TabIndex = 27;
            this.bttnTuesday.Text = "Tuesday";
            this.bttnTuesday.UseVisualStyleBackColor = true;
            // 
            // bttnWednesday
            // 
            this.bttnWednesday.Location = new System.Drawing.Point(3, 136);
            this.bttnWednesday.Name = "bttnWednesday";
            this.bttnWednesday.Size = new System.Drawing.Size(74, 26);
            this.bttnWednesday.TabIndex = 28;
            this.bttnWednesday.Text = "Wednesday";
            this.bttnWednesday.UseVisualStyleBackColor = true;
            // 
            // bttnThursday
            // 
            this.bttnThursday.Location = new System.Drawing.Point(3, 162);
            this.bttnThursday.Name = "bttnThursday";
            this.bttnThursday.Size = new System.Drawing.Size(74, 26);
            this.bttnThursday.TabIndex = 29;
            this.bttnThursday.Text = "Thursday";
            this.bttnThursday.UseVisualStyleBackColor = true;
            // 
            // bttnFriday
            // 
            this.bttnFriday.Location = new System.Drawing.Point(3, 188);
            this.bttnFriday.Name = "bttnFriday";
            this.bttnFriday.Size = new System.Drawing.Size(74, 26);
            this.bttnFriday.TabIndex = 30;
            this.bttnFriday.Text = "Friday";
            this.bttnFriday.UseVisualStyleBackColor = true;
            // 
            // bttnSaturday
            // 
            this.bttnSaturday.Location = new System.Drawing.Point(3, 214);
            this.bttnSaturday.Name = "bttnSaturday";
            this.bttnSaturday.Size = new System.Drawing.Size(74, 26);
            this.bttnSaturday.TabIndex = 31;
            this.bttnSaturday.Text = "Saturday";
            this.bttnSaturday.UseVisualStyleBackColor = true;
            // 
            // pnlLH1 .. pnlLH168: panel number = day x 24 + hour + 1, Sunday first
            // 
            System.Windows.Forms.Panel[] hourPanels = new System.Windows.Forms.Panel[] {
                this._pnlLH1, this._pnlLH2, this._pnlLH3, this._pnlLH4, this._pnlLH5, this._pnlLH6, this._pnlLH7, this._pnlLH8,
                this._pnlLH9, this._pnlLH10, this._pnlLH11, this._pnlLH12, this._pnlLH13, this._pnlLH14, this._pnlLH15, this._pnlLH16,
                this._pnlLH17, this._pnlLH18, this._pnlLH19, this._pnlLH20, this._pnlLH21, this._pnlLH22, this._pnlLH23, this._pnlLH24,
                this._pnlLH25, this._pnlLH26, this._pnlLH27, this._pnlLH28, this._pnlLH29, this._pnlLH30, this._pnlLH31, this._pnlLH32,
                this._pnlLH33, this._pnlLH34, this._pnlLH35, this._pnlLH36, this._pnlLH37, this._pnlLH38, this._pnlLH39, this._pnlLH40,
                this._pnlLH41, this._pnlLH42, this._pnlLH43, this._pnlLH44, this._pnlLH45, this._pnlLH46, this._pnlLH47, this._pnlLH48,
                this._pnlLH49, this._pnlLH50, this._pnlLH51, this._pnlLH52, this._pnlLH53, this._pnlLH54, this._pnlLH55, this._pnlLH56,
                this._pnlLH57, this._pnlLH58, this._pnlLH59, this._pnlLH60, this._pnlLH61, this._pnlLH62, this._pnlLH63, this._pnlLH64,
                this._pnlLH65, this._pnlLH66, this._pnlLH67, this._pnlLH68, this._pnlLH69, this._pnlLH70, this._pnlLH71, this._pnlLH72,
                this._pnlLH73, this._pnlLH74, this._pnlLH75, this._pnlLH76, this._pnlLH77, this._pnlLH78, this._pnlLH79, this._pnlLH80,
                this._pnlLH81, this._pnlLH82, this._pnlLH83, this._pnlLH84, this._pnlLH85, this._pnlLH86, this._pnlLH87, this._pnlLH88,
                this._pnlLH89, this._pnlLH90, this._pnlLH91, this._pnlLH92, this._pnlLH93, this._pnlLH94, this._pnlLH95, this._pnlLH96,
                this._pnlLH97, this._pnlLH98, this._pnlLH99, this._pnlLH100, this._pnlLH101, this._pnlLH102, this._pnlLH103, this._pnlLH104,
                this._pnlLH105, this._pnlLH106, this._pnlLH107, this._pnlLH108, this._pnlLH109, this._pnlLH110, this._pnlLH111, this._pnlLH112,
                this._pnlLH113, this._pnlLH114, this._pnlLH115, this._pnlLH116, this._pnlLH117, this._pnlLH118, this._pnlLH119, this._pnlLH120,
                this._pnlLH121, this._pnlLH122, this._pnlLH123, this._pnlLH124, this._pnlLH125, this._pnlLH126, this._pnlLH127, this._pnlLH128,
                this._pnlLH129, this._pnlLH130, this._pnlLH131, this._pnlLH132, this._pnlLH133, this._pnlLH134, this._pnlLH135, this._pnlLH136,
                this._pnlLH137, this._pnlLH138, this._pnlLH139, this._pnlLH140, this._pnlLH141, this._pnlLH142, this._pnlLH143, this._pnlLH144,
                this._pnlLH145, this._pnlLH146, this._pnlLH147, this._pnlLH148, this._pnlLH149, this._pnlLH150, this._pnlLH151, this._pnlLH152,
                this._pnlLH153, this._pnlLH154, this._pnlLH155, this._pnlLH156, this._pnlLH157, this._pnlLH158, this._pnlLH159, this._pnlLH160,
                this._pnlLH161, this._pnlLH162, this._pnlLH163, this._pnlLH164, this._pnlLH165, this._pnlLH166, this._pnlLH167, this._pnlLH168};
            for (int indx = 0; indx <= 167; indx++) {
                hourPanels[indx].BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                hourPanels[indx].Location = new System.Drawing.Point(80 + 14 * (indx % 24), 58 + 26 * (indx / 24));
                hourPanels[indx].Name = "pnlLH" + (indx + 1);
                hourPanels[indx].Size = new System.Drawing.Size(15, 27);
                hourPanels[indx].TabIndex = 32 + indx;
            }
            // 
            // LogonHours
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.AddRange(hourPanels);
            this.Controls.AddRange(hourButtons);
            this.Controls.AddRange(hourLabels);
            this.Controls.Add(this.bttnSunday);
            this.Controls.Add(this.bttnMonday);
            this.Controls.Add(this.bttnTuesday);
            this.Controls.Add(this.bttnWednesday);
            this.Controls.Add(this.bttnThursday);
            this.Controls.Add(this.bttnFriday);
            this.Controls.Add(this.bttnSaturday);
            this.Controls.Add(this.bttnAll);
            this.Controls.Add(this._Label25);
            this.Controls.Add(this._Label26);
            this.Controls.Add(this._picMoon1);
            this.Controls.Add(this._picSun);
            this.Controls.Add(this._picMoon2);
            this.Name = "LogonHours";
            this.Size = new System.Drawing.Size(427, 255);
            ((System.ComponentModel.ISupportInitialize)(this._picMoon1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._picSun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._picMoon2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
        internal virtual System.Windows.Forms.Button bttnAll {
            get {
                return _bttnAll;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_bttnAll != null) {
                    _bttnAll.Click -= bttnAll_Click;
                }
                _bttnAll = value;
                if (_bttnAll != null) {
                    _bttnAll.Click += bttnAll_Click;
                }
            }
        }
        
        internal virtual System.Windows.Forms.Button bttnSunday {
            get {
                return _bttnSunday;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_bttnSunday != null) {
                    _bttnSunday.Click -= bttnSunday_Click;
                }
                _bttnSunday = value;
                if (_bttnSunday != null) {
                    _bttnSunday.Click += bttnSunday_Click;
                }
            }
        }
        
        internal virtual System.Windows.Forms.Button bttnMonday {
            get {
                return _bttnMonday;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_bttnMonday != null) {
                    _bttnMonday.Click -= bttnMonday_Click;
                }
                _bttnMonday = value;
                if (_bttnMonday != null) {
                    _bttnMonday.Click += bttnMonday_Click;
                }
            }
        }
        
        internal virtual System.Windows.Forms.Button bttnTuesday {
            get {
                return _bttnTuesday;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_bttnTuesday != null) {
                    _bttnTuesday.Click -= bttnTuesday_Click;
                }
                _bttnTuesday = value;
                if (_bttnTuesday != null) {
                    _bttnTuesday.Click += bttnTuesday_Click;
                }
            }
        }
        
        internal virtual System.Windows.Forms.Button bttnWednesday {
            get {
                return _bttnWednesday;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_bttnWednesday != null) {
                    _bttnWednesday.Click -= bttnWednesday_Click;
                }
                _bttnWednesday = value;
                if (_bttnWednesday != null) {
                    _bttnWednesday.Click += bttnWednesday_Click;
                }
            }
        }
        
        internal virtual System.Windows.Forms.Button bttnThursday {
            get {
                return _bttnThursday;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_bttnThursday != null) {
                    _bttnThursday.Click -= bttnThursday_Click;
                }
                _bttnThursday = value;
                if (_bttnThursday != null) {
                    _bttnThursday.Click += bttnThursday_Click;
                }
            }
        }
        
        internal virtual System.Windows.Forms.Button bttnFriday {
            get {
                return _bttnFriday;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_bttnFriday != null) {
                    _bttnFriday.Click -= bttnFriday_Click;
                }
                _bttnFriday = value;
                if (_bttnFriday != null) {
                    _bttnFriday.Click += bttnFriday_Click;
                }
            }
        }
        
        internal virtual System.Windows.Forms.Button bttnSaturday {
            get {
                return _bttnSaturday;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_bttnSaturday != null) {
                    _bttnSaturday.Click -= bttnSaturday_Click;
                }
                _bttnSaturday = value;
                if (_bttnSaturday != null) {
                    _bttnSaturday.Click += bttnSaturday_Click;
                }
            }
        }
        
        internal virtual System.Windows.Forms.Button bttnHr1 {
            get {
                return _bttnHr1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_bttnHr1 != null) {
                    _bttnHr1.Click -= bttnHr_Click;
                }
                _bttnHr1 = value;
                if (_bttnHr1 != null) {
                    _bttnHr1.Click += bttnHr_Click;
                }
            }
        }
        
        internal virtual System.Windows.Forms.Button bttnHr2 {
            get {
                return _bttnHr2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_bttnHr2 != null) {
                    _bttnHr2.Click -= bttnHr_Click;
                }
                _bttnHr2 = value;
                if (_bttnHr2 != null) {
                    _bttnHr2.Click += bttnHr_Click;
                }
            }
        }
        
        internal virtual System.Windows.Forms.Button bttnHr3 {
            get {
                return _bttnHr3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_bttnHr3 != null) {
                    _bttnHr3.Click -= bttnHr_Click;
                }
                _bttnHr3 = value;
                if (_bttnHr3 != null) {
                    _bttnHr3.Click += bttnHr_Click;
                }
            }
        }
        
        internal virtual System.Windows.Forms.Button bttnHr4 {
            get {
                return _bttnHr4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_bttnHr4 != null) {
                    _bttnHr4.Click -= bttnHr_Click;
                }
                _bttnHr4 = value;
                if (_bttnHr4 != null) {
                    _bttnHr4.Click += bttnHr_Click;
                }
            }
        }
        
        internal virtual System.Windows.Forms.Button bttnHr5 {
            get {
                return _bttnHr5;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_bttnHr5 != null) {
                    _bttnHr5.Click -= bttnHr_Click;
                }
                _bttnHr5 = value;
                if (_bttnHr5 != null) {
                    _bttnHr5.Click += bttnHr_Click;
                }
            }
        }
        
        internal virtual System.Windows.Forms.Button bttnHr6 {
            get {
                return _bttnHr6;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_bttnHr6 != null) {
                    _bttnHr6.Click -= bttnHr_Click;
                }
                _bttnHr6 = value;
                if (_bttnHr6 != null) {
                    _bttnHr6.Click += bttnHr_Click;
                }
            }
        }
        
        internal virtual System.Windows.Forms.Button bttnHr7 {
            get {
                return _bttnHr7;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_bttnHr7 != null) {
                    _bttnHr7.Click -= bttnHr_Click;
                }
                _bttnHr7 = value;
                if (_bttnHr7 != null) {
                    _bttnHr7.Click += bttnHr_Click;
                }
            }
        }
        
        internal virtual System.Windows.Forms.Button bttnHr8 {
            get {
                return _bttnHr8;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_bttnHr8 != null) {
                    _bttnHr8.Click -= bttnHr_Click;
                }
                _bttnHr8 = value;
                if (_bttnHr8 != null) {
                    _bttnHr8.Click += bttnHr_Click;
                }
            }
        }
        
        internal virtual System.Windows.Forms.Button bttnHr9 {
            get {
                return _bttnHr9;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_bttnHr9 != null) {
                    _bttnHr9.Click -= bttnHr_Click;
                }
                _bttnHr9 = value;
                if (_bttnHr9 != null) {
                    _bttnHr9.Click += bttnHr_Click;
                }
            }
        }
        
        internal virtual System.Windows.Forms.Button bttnHr10 {
            get {
                return _bttnHr10;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_bttnHr10 != null) {
                    _bttnHr10.Click -= bttnHr_Click;
                }
                _bttnHr10 = value;
                if (_bttnHr10 != null) {
                    _bttnHr10.Click += bttnHr_Click;
                }
            }
        }
        
        internal virtual System.Windows.Forms.Button bttnHr11 {
            get {
                return _bttnHr11;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_bttnHr11 != null) {
                    _bttnHr11.Click -= bttnHr_Click;
                }
                _bttnHr11 = value;
                if (_bttnHr11 != null) {
                    _bttnHr11.Click += bttnHr_Click;
                }
            }
        }
        
        internal virtual System.Windows.Forms.Button bttnHr12 {
            get {
                return _bttnHr12;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_bttnHr12 != null) {
                    _bttnHr12.Click -= bttnHr_Click;
                }
                _bttnHr12 = value;
                if (_bttnHr12 != null) {
                    _bttnHr12.Click += bttnHr_Click;
                }
            }
        }
        
        internal virtual System.Windows.Forms.Button bttnHr13 {
            get {
                return _bttnHr13;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_bttnHr13 != null) {
                    _bttnHr13.Click -= bttnHr_Click;
                }
                _bttnHr13 = value;
                if (_bttnHr13 != null) {
                    _bttnHr13.Click += bttnHr_Click;
                }
            }
        }
        
        internal virtual System.Windows.Forms.Button bttnHr14 {
            get {
                return _bttnHr14;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_bttnHr14 != null) {
                    _bttnHr14.Click -= bttnHr_Click;
                }
                _bttnHr14 = value;
                if (_bttnHr14 != null) {
                    _bttnHr14.Click += bttnHr_Click;
                }
            }
        }
        
        internal virtual System.Windows.Forms.Button bttnHr15 {
            get {
                return _bttnHr15;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_bttnHr15 != null) {
                    _bttnHr15.Click -= bttnHr_Click;
                }
                _bttnHr15 = value;
                if (_bttnHr15 != null) {
                    _bttnHr15.Click += bttnHr_Click;
                }
            }
        }
        
        internal virtual System.Windows.Forms.Button bttnHr16 {
            get {
                return _bttnHr16;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_bttnHr16 != null) {
                    _bttnHr16.Click -= bttnHr_Click;
                }
                _bttnHr16 = value;
                if (_bttnHr16 != null) {
                    _bttnHr16.Click += bttnHr_Click;
                }
            }
        }
        
        internal virtual System.Windows.Forms.Button bttnHr17 {
            get {
                return _bttnHr17;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_bttnHr17 != null) {
                    _bttnHr17.Click -= bttnHr_Click;
                }
                _bttnHr17 = value;
                if (_bttnHr17 != null) {
                    _bttnHr17.Click += bttnHr_Click;
                }
            }
        }
        
        internal virtual System.Windows.Forms.Button bttnHr18 {
            get {
                return _bttnHr18;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_bttnHr18 != null) {
                    _bttnHr18.Click -= bttnHr_Click;
                }
                _bttnHr18 = value;
                if (_bttnHr18 != null) {
                    _bttnHr18.Click += bttnHr_Click;
                }
            }
        }
        
        internal virtual System.Windows.Forms.Button bttnHr19 {
            get {
                return _bttnHr19;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_bttnHr19 != null) {
                    _bttnHr19.Click -= bttnHr_Click;
                }
                _bttnHr19 = value;
                if (_bttnHr19 != null) {
                    _bttnHr19.Click += bttnHr_Click;
                }
            }
        }
        
        internal virtual System.Windows.Forms.Button bttnHr20 {
            get {
                return _bttnHr20;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_bttnHr20 != null) {
                    _bttnHr20.Click -= bttnHr_Click;
                }
                _bttnHr20 = value;
                if (_bttnHr20 != null) {
                    _bttnHr20.Click += bttnHr_Click;
                }
            }
        }
        
        internal virtual System.Windows.Forms.Button bttnHr21 {
            get {
                return _bttnHr21;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_bttnHr21 != null) {
                    _bttnHr21.Click -= bttnHr_Click;
                }
                _bttnHr21 = value;
                if (_bttnHr21 != null) {
                    _bttnHr21.Click += bttnHr_Click;
                }
            }
        }
        
        internal virtual System.Windows.Forms.Button bttnHr22 {
            get {
                return _bttnHr22;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_bttnHr22 != null) {
                    _bttnHr22.Click -= bttnHr_Click;
                }
                _bttnHr22 = value;
                if (_bttnHr22 != null) {
                    _bttnHr22.Click += bttnHr_Click;
                }
            }
        }
        
        internal virtual System.Windows.Forms.Button bttnHr23 {
            get {
                return _bttnHr23;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_bttnHr23 != null) {
                    _bttnHr23.Click -= bttnHr_Click;
                }
                _bttnHr23 = value;
                if (_bttnHr23 != null) {
                    _bttnHr23.Click += bttnHr_Click;
                }
            }
        }
        
        internal virtual System.Windows.Forms.Button bttnHr24 {
            get {
                return _bttnHr24;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_bttnHr24 != null) {
                    _bttnHr24.Click -= bttnHr_Click;
                }
                _bttnHr24 = value;
                if (_bttnHr24 != null) {
                    _bttnHr24.Click += bttnHr_Click;
                }
            }
        }
    }
}
