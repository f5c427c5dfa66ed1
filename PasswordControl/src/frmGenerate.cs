/*
 * Lets the user edit the stored password-generation options and save them to the application
 * settings. The constructor hooks Load and builds the controls. Load copies each setting into its
 * control and then checks one of three mode radio buttons. Their shared CheckedChanged handler
 * shows either the length-and-character-set panel or the mask panel, and the two panels lie on top
 * of each other. OK writes every control back into the settings, saves them and closes, while
 * Cancel only closes. Control fields are reached through properties whose setters attach the event
 * handlers, so the assignments in InitializeComponent are what wire the buttons and radio buttons.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace PasswordControl
{
    /// <summary>
    /// Dialog that edits the password-generation settings. It maps three modes (standard, mask,
    /// pass phrase) onto the stored UseMask flag plus the mask text.
    /// </summary>
    [DesignerGenerated()]
    public class frmGenerate : Form
    {

        /// <summary>
        /// Container for non-control components owned by the form; Dispose frees it only when it is
        /// non-null.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Each control lives in a private field reached through the property named in the
        /// attribute. Code below always assigns and reads the property, never the field, so any
        /// event hooking in a setter runs on assignment.
        /// </summary>
        [AccessedThroughProperty("chkUppercase")]
        private CheckBox _chkUppercase;

        [AccessedThroughProperty("chkLowercase")]
        private CheckBox _chkLowercase;

        [AccessedThroughProperty("chkDigits")]
        private CheckBox _chkDigits;

        [AccessedThroughProperty("chkSymbols")]
        private CheckBox _chkSymbols;

        [AccessedThroughProperty("updPwdLen")]
        private NumericUpDown _updPwdLen;

        [AccessedThroughProperty("Label1")]
        private Label _Label1;

        [AccessedThroughProperty("txtMask")]
        private TextBox _txtMask;

        [AccessedThroughProperty("Label2")]
        private Label _Label2;

        [AccessedThroughProperty("pnlStandard")]
        private Panel _pnlStandard;

        [AccessedThroughProperty("Label3")]
        private Label _Label3;

        [AccessedThroughProperty("Label4")]
        private Label _Label4;

        [AccessedThroughProperty("Label5")]
        private Label _Label5;

        [AccessedThroughProperty("Label6")]
        private Label _Label6;

        [AccessedThroughProperty("Label7")]
        private Label _Label7;

        [AccessedThroughProperty("pnlMask")]
        private Panel _pnlMask;

        [AccessedThroughProperty("optMask")]
        private RadioButton _optMask;

        [AccessedThroughProperty("optStandard")]
        private RadioButton _optStandard;

        [AccessedThroughProperty("bttnOK")]
        private Button _bttnOK;

        [AccessedThroughProperty("bttnCancel")]
        private Button _bttnCancel;

        [AccessedThroughProperty("Label8")]
        private Label _Label8;

        [AccessedThroughProperty("optPassPhrase")]
        private RadioButton _optPassPhrase;

        internal virtual CheckBox chkUppercase
        {
            get
            {
                return _chkUppercase;
            }
            // Synchronized makes this instance setter take a lock on the form itself, so two
            // threads cannot assign the control at once; the getter takes no lock.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _chkUppercase = value;
            }
        }

        internal virtual CheckBox chkLowercase
        {
            get
            {
                return _chkLowercase;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _chkLowercase = value;
            }
        }

        internal virtual CheckBox chkDigits
        {
            get
            {
                return _chkDigits;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _chkDigits = value;
            }
        }

        internal virtual CheckBox chkSymbols
        {
            get
            {
                return _chkSymbols;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _chkSymbols = value;
            }
        }

        /// <summary>
        /// No Minimum or Maximum is set for this control, so it accepts 0 to 100, and its Value is
        /// a decimal that Load and OK convert to and from the stored length.
        /// </summary>
        internal virtual NumericUpDown updPwdLen
        {
            get
            {
                return _updPwdLen;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _updPwdLen = value;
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

        /// <summary>
        /// Holds the mask saved on OK in every mode; under Pass Phrase its text is forced to "%w
        /// %w" by optMode_CheckedChanged.
        /// </summary>
        internal virtual TextBox txtMask
        {
            get
            {
                return _txtMask;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtMask = value;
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

        /// <summary>
        /// Holds the length and character-set options; it and pnlMask share location (1,1) and size
        /// 267x147, so visibility alone decides which one is seen.
        /// </summary>
        internal virtual Panel pnlStandard
        {
            get
            {
                return _pnlStandard;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _pnlStandard = value;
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

        internal virtual Panel pnlMask
        {
            get
            {
                return _pnlMask;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _pnlMask = value;
            }
        }

        internal virtual RadioButton optMask
        {
            get
            {
                return _optMask;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Unhooks the old control before hooking the new one, so reassignment leaves
                // exactly one subscription. InitializeComponent relies on this to wire the
                // handler.
                if (_optMask != null)
                {
                    _optMask.CheckedChanged -= optMode_CheckedChanged;
                }

                _optMask = value;
                if (_optMask != null)
                {
                    _optMask.CheckedChanged += optMode_CheckedChanged;
                }
            }
        }

        /// <summary>
        /// Same unhook-then-hook setter as optMask, routed to the same handler.
        /// </summary>
        internal virtual RadioButton optStandard
        {
            get
            {
                return _optStandard;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_optStandard != null)
                {
                    _optStandard.CheckedChanged -= optMode_CheckedChanged;
                }

                _optStandard = value;
                if (_optStandard != null)
                {
                    _optStandard.CheckedChanged += optMode_CheckedChanged;
                }
            }
        }

        /// <summary>
        /// Assignment hooks bttnOK_Click, the only path in this form that writes and saves
        /// settings.
        /// </summary>
        internal virtual Button bttnOK
        {
            get
            {
                return _bttnOK;
            }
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

        internal virtual Button bttnCancel
        {
            get
            {
                return _bttnCancel;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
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

        /// <summary>
        /// Third radio button on the same handler; it has no panel of its own and reuses pnlMask
        /// with a fixed mask.
        /// </summary>
        internal virtual RadioButton optPassPhrase
        {
            get
            {
                return _optPassPhrase;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_optPassPhrase != null)
                {
                    _optPassPhrase.CheckedChanged -= optMode_CheckedChanged;
                }

                _optPassPhrase = value;
                if (_optPassPhrase != null)
                {
                    _optPassPhrase.CheckedChanged += optMode_CheckedChanged;
                }
            }
        }

        public frmGenerate() : base()
        {
            // Load runs only when the form is shown, after InitializeComponent has built every
            // control it reads.
            this.Load += frmGenerate_Load;
            this.InitializeComponent();
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The null check skips disposal when nothing was ever created; the container is
            // disposed only on the disposing path, not from a finalizer.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            // Runs on both paths, so the base form always releases its own resources, including
            // the child controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control first and configures them afterwards. So when optStandard.Checked
        /// = true raises optMode_CheckedChanged partway through, each control the handler reads
        /// already exists, and that call shows pnlStandard and hides pnlMask. The three radio
        /// buttons are all direct children of the form, which makes them one exclusive group; the
        /// panels hold only labels, inputs and check boxes. BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout bracket the setup so that layout runs once at the end.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmGenerate));
            this.chkUppercase = new CheckBox();
            this.chkLowercase = new CheckBox();
            this.chkDigits = new CheckBox();
            this.chkSymbols = new CheckBox();
            this.updPwdLen = new NumericUpDown();
            this.Label1 = new Label();
            this.txtMask = new TextBox();
            this.Label2 = new Label();
            this.pnlStandard = new Panel();
            this.Label3 = new Label();
            this.Label4 = new Label();
            this.Label5 = new Label();
            this.Label6 = new Label();
            this.Label7 = new Label();
            this.pnlMask = new Panel();
            this.Label8 = new Label();
            this.optMask = new RadioButton();
            this.optStandard = new RadioButton();
            this.bttnOK = new Button();
            this.bttnCancel = new Button();
            this.optPassPhrase = new RadioButton();
            ((System.ComponentModel.ISupportInitialize)this.updPwdLen).BeginInit();
            this.pnlStandard.SuspendLayout();
            this.pnlMask.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkUppercase
            // 
            this.chkUppercase.CheckAlign = ContentAlignment.MiddleRight;
            this.chkUppercase.Location = new Point(3, 33);
            this.chkUppercase.Name = "chkUppercase";
            this.chkUppercase.Size = new Size(145, 24);
            this.chkUppercase.TabIndex = 0;
            this.chkUppercase.Text = "UPPERCASE";
            this.chkUppercase.UseVisualStyleBackColor = true;
            // 
            // chkLowercase
            // 
            this.chkLowercase.CheckAlign = ContentAlignment.MiddleRight;
            this.chkLowercase.Location = new Point(3, 110);
            this.chkLowercase.Name = "chkLowercase";
            this.chkLowercase.Size = new Size(145, 19);
            this.chkLowercase.TabIndex = 1;
            this.chkLowercase.Text = "lowercase";
            this.chkLowercase.UseVisualStyleBackColor = true;
            // 
            // chkDigits
            // 
            this.chkDigits.CheckAlign = ContentAlignment.MiddleRight;
            this.chkDigits.Location = new Point(3, 63);
            this.chkDigits.Name = "chkDigits";
            this.chkDigits.Size = new Size(145, 17);
            this.chkDigits.TabIndex = 2;
            this.chkDigits.Text = "Digits";
            this.chkDigits.UseVisualStyleBackColor = true;
            // 
            // chkSymbols
            // 
            this.chkSymbols.CheckAlign = ContentAlignment.MiddleRight;
            this.chkSymbols.Location = new Point(3, 86);
            this.chkSymbols.Name = "chkSymbols";
            this.chkSymbols.Size = new Size(145, 18);
            this.chkSymbols.TabIndex = 3;
            this.chkSymbols.Text = "Symbols";
            this.chkSymbols.UseVisualStyleBackColor = true;
            // 
            // updPwdLen
            // 
            this.updPwdLen.Location = new Point(134, 7);
            this.updPwdLen.Name = "updPwdLen";
            this.updPwdLen.Size = new Size(57, 20);
            this.updPwdLen.TabIndex = 4;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new Point(3, 9);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(89, 13);
            this.Label1.TabIndex = 5;
            this.Label1.Text = "Password Length";
            // 
            // txtMask
            // 
            this.txtMask.Location = new Point(6, 26);
            this.txtMask.Name = "txtMask";
            this.txtMask.Size = new Size(253, 20);
            this.txtMask.TabIndex = 6;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new Point(3, 10);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(33, 13);
            this.Label2.TabIndex = 8;
            this.Label2.Text = "Mask";
            // 
            // pnlStandard
            // 
            this.pnlStandard.Controls.Add(this.Label1);
            this.pnlStandard.Controls.Add(this.chkUppercase);
            this.pnlStandard.Controls.Add(this.chkLowercase);
            this.pnlStandard.Controls.Add(this.chkDigits);
            this.pnlStandard.Controls.Add(this.chkSymbols);
            this.pnlStandard.Controls.Add(this.updPwdLen);
            this.pnlStandard.Location = new Point(1, 1);
            this.pnlStandard.Name = "pnlStandard";
            this.pnlStandard.Size = new Size(267, 147);
            this.pnlStandard.TabIndex = 9;
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new Point(154, 94);
            this.Label3.Name = "Label3";
            this.Label3.Size = new Size(52, 13);
            this.Label3.TabIndex = 10;
            this.Label3.Text = "%d = digit";
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Location = new Point(1, 75);
            this.Label4.Name = "Label4";
            this.Label4.Size = new Size(98, 13);
            this.Label4.TabIndex = 11;
            this.Label4.Text = "%u = UPPERCASE";
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Location = new Point(1, 94);
            this.Label5.Name = "Label5";
            this.Label5.Size = new Size(77, 13);
            this.Label5.TabIndex = 12;
            this.Label5.Text = "%l = lowercase";
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Location = new Point(154, 75);
            this.Label6.Name = "Label6";
            this.Label6.Size = new Size(64, 13);
            this.Label6.TabIndex = 13;
            this.Label6.Text = "%s = symbol";
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Location = new Point(3, 56);
            this.Label7.Name = "Label7";
            this.Label7.Size = new Size(127, 13);
            this.Label7.TabIndex = 14;
            this.Label7.Text = "%username% = username";
            // 
            // pnlMask
            // 
            this.pnlMask.Controls.Add(this.txtMask);
            this.pnlMask.Controls.Add(this.Label8);
            this.pnlMask.Controls.Add(this.Label7);
            this.pnlMask.Controls.Add(this.Label6);
            this.pnlMask.Controls.Add(this.Label3);
            this.pnlMask.Controls.Add(this.Label5);
            this.pnlMask.Controls.Add(this.Label4);
            this.pnlMask.Controls.Add(this.Label2);
            this.pnlMask.Location = new Point(1, 1);
            this.pnlMask.Name = "pnlMask";
            this.pnlMask.Size = new Size(267, 147);
            this.pnlMask.TabIndex = 15;
            this.pnlMask.Visible = false;
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.Location = new Point(154, 56);
            this.Label8.Name = "Label8";
            this.Label8.Size = new Size(58, 13);
            this.Label8.TabIndex = 15;
            this.Label8.Text = "%w = word";
            // 
            // optMask
            // 
            this.optMask.AutoSize = true;
            this.optMask.Location = new Point(96, 154);
            this.optMask.Name = "optMask";
            this.optMask.Size = new Size(73, 17);
            this.optMask.TabIndex = 16;
            this.optMask.Text = "Use Mask";
            this.optMask.UseVisualStyleBackColor = true;
            // 
            // optStandard
            // 
            this.optStandard.AutoSize = true;
            this.optStandard.Checked = true;
            this.optStandard.Location = new Point(4, 154);
            this.optStandard.Name = "optStandard";
            this.optStandard.Size = new Size(68, 17);
            this.optStandard.TabIndex = 17;
            this.optStandard.TabStop = true;
            this.optStandard.Text = "Standard";
            this.optStandard.UseVisualStyleBackColor = true;
            // 
            // bttnOK
            // 
            this.bttnOK.Location = new Point(193, 204);
            this.bttnOK.Name = "bttnOK";
            this.bttnOK.Size = new Size(75, 23);
            this.bttnOK.TabIndex = 18;
            this.bttnOK.Text = "OK";
            this.bttnOK.UseVisualStyleBackColor = true;
            // 
            // bttnCancel
            // 
            this.bttnCancel.Location = new Point(4, 204);
            this.bttnCancel.Name = "bttnCancel";
            this.bttnCancel.Size = new Size(75, 23);
            this.bttnCancel.TabIndex = 19;
            this.bttnCancel.Text = "Cancel";
            this.bttnCancel.UseVisualStyleBackColor = true;
            // 
            // optPassPhrase
            // 
            this.optPassPhrase.AutoSize = true;
            this.optPassPhrase.Location = new Point(184, 154);
            this.optPassPhrase.Name = "optPassPhrase";
            this.optPassPhrase.Size = new Size(84, 17);
            this.optPassPhrase.TabIndex = 20;
            this.optPassPhrase.TabStop = true;
            this.optPassPhrase.Text = "Pass Phrase";
            this.optPassPhrase.UseVisualStyleBackColor = true;
            // 
            // frmGenerate
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(272, 239);
            this.Controls.Add(this.optPassPhrase);
            this.Controls.Add(this.bttnCancel);
            this.Controls.Add(this.bttnOK);
            this.Controls.Add(this.optStandard);
            this.Controls.Add(this.optMask);
            this.Controls.Add(this.pnlStandard);
            this.Controls.Add(this.pnlMask);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGenerate";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "PWD Gen Options";
            ((System.ComponentModel.ISupportInitialize)this.updPwdLen).EndInit();
            this.pnlStandard.ResumeLayout(false);
            this.pnlStandard.PerformLayout();
            this.pnlMask.ResumeLayout(false);
            this.pnlMask.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void bttnCancel_Click(object sender, EventArgs e)
        {
            // Closes without writing anything, so the saved settings stay as they were.
            Close();
        }

        /// <summary>
        /// Writes into the shared default settings instance, so other code reading Settings sees
        /// the new values at once, even before Save persists them.
        /// </summary>
        private void bttnOK_Click(object sender, EventArgs e)
        {
            // Every field is saved whatever the mode, so the hidden mode's options are kept for
            // next time.
            My.MySettingsProperty.Settings.GeneratePasswordMask = txtMask.Text;
            My.MySettingsProperty.Settings.GeneratePasswordIncludeUpperCase = chkUppercase.Checked;
            // The control limits the value to 0..100, so it always fits in a short.
            My.MySettingsProperty.Settings.GeneratePasswordLength = Convert.ToInt16(updPwdLen.Value);
            My.MySettingsProperty.Settings.GeneratePasswordIncludeLowerCase = chkLowercase.Checked;
            My.MySettingsProperty.Settings.GeneratePasswordIncludeDigit = chkDigits.Checked;
            My.MySettingsProperty.Settings.GeneratePasswordIncludeSymbols = chkSymbols.Checked;
            // Mask and pass phrase are stored the same way, with UseMask true. The two are told
            // apart on load only by the mask text, so pass phrase survives a save and reload only
            // while the mask stays exactly "%w %w".
            My.MySettingsProperty.Settings.GeneratePasswordUseMask = optMask.Checked | optPassPhrase.Checked;
            // Without Save, the new values last only until the application exits.
            My.MySettingsProperty.Settings.Save();
            // Close comes after Save, so if Save throws, the dialog stays open.
            Close();
        }

        /// <summary>
        /// Runs when the form is first shown. Stored values replace the designer defaults, and the
        /// mode is chosen last so that the panel follows both the stored flag and the mask.
        /// </summary>
        private void frmGenerate_Load(object sender, EventArgs e)
        {
            // Takes its style from the main form's AppStyle, so this dialog matches it.
            ControlAppearance.SetControlStyle(this.Controls, My.MyProject.Forms.frmPasswordControl.AppStyle);


            // The mask is loaded before the mode is chosen below. Checking Pass Phrase then
            // rewrites it with the same "%w %w", leaving it unchanged.
            txtMask.Text = My.MySettingsProperty.Settings.GeneratePasswordMask;
            // NumericUpDown keeps its default range of 0 to 100 here, because no Minimum or
            // Maximum is set. A stored length outside that range makes this assignment throw, and
            // the form fails to load.
            updPwdLen.Value = new decimal(My.MySettingsProperty.Settings.GeneratePasswordLength);

            // The four flags are restored independently; Load accepts all four being false.
            chkUppercase.Checked = My.MySettingsProperty.Settings.GeneratePasswordIncludeUpperCase;
            chkLowercase.Checked = My.MySettingsProperty.Settings.GeneratePasswordIncludeLowerCase;
            chkDigits.Checked = My.MySettingsProperty.Settings.GeneratePasswordIncludeDigit;
            chkSymbols.Checked = My.MySettingsProperty.Settings.GeneratePasswordIncludeSymbols;

            // Setting Checked raises the shared handler, which sets which panel is visible for the
            // chosen mode.
            if (My.MySettingsProperty.Settings.GeneratePasswordUseMask == true)
            {
                // The final false makes this a case-sensitive (binary) comparison. Any mask equal
                // to "%w %w", even one typed under Use Mask, reopens with Pass Phrase selected.
                if (Operators.CompareString(My.MySettingsProperty.Settings.GeneratePasswordMask, "%w %w", false) == 0)
                {
                    // Checking this also unchecks optStandard, raising the handler for both
                    // buttons; it shows pnlMask and rewrites txtMask.
                    optPassPhrase.Checked = true;
                }
                else
                {
                    // Shows pnlMask and leaves the loaded mask text as stored.
                    optMask.Checked = true;
                }
            }
            else
            {
                // optStandard is already checked by InitializeComponent, so this assignment raises
                // no CheckedChanged, and the panels keep the visibility set there.
                optStandard.Checked = true;
            }

        }

        /// <summary>
        /// Also reached from InitializeComponent and Load whenever Checked is set in code, not only
        /// from user clicks.
        /// </summary>
        private void optMode_CheckedChanged(object sender, EventArgs e)
        {
            // One handler serves all three radio buttons. A switch raises it for both the button
            // losing and the button gaining the check, so it always recomputes every panel from
            // the current states. Both panels share the same location and size, so only one should
            // be visible at a time.
            pnlMask.Visible = optMask.Checked | optPassPhrase.Checked;
            // Example: with Use Mask checked, pnlMask becomes visible and pnlStandard hidden; with
            // Standard checked, the reverse.
            pnlStandard.Visible = optStandard.Checked;
            if (optPassPhrase.Checked)
            {
                // Choosing Pass Phrase overwrites whatever mask was typed. Switching back to Use
                // Mask keeps "%w %w" rather than the earlier text.
                txtMask.Text = "%w %w";
            }
        }

    }

}
