/*
 * Works out a modify mode for one attribute from a text box and a Clear check box, and raises
 * ModeChanged whenever that mode changes. User edits reach the mode through txtValue_TextChanged
 * and chkClear_CheckedChanged. Code sets go through Value and ModifyMode, which raise
 * blnSystemChange around their own control updates so those handlers stand aside. _modifyMode is
 * only ever assigned in setMode, which is the one place the event is raised. When the text box
 * passes validation on leaving focus, ValidationOK is checked and a failure shows a warning.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace PasswordControl
{
    /// <summary>
    /// A user control for editing the value of one single-valued attribute. Typed text means
    /// Replace, an empty box means None, and the Clear box (shown when AllowClear) clears the
    /// attribute.
    /// </summary>
    [DesignerGenerated()]
    public class SingleValuedString : UserControl
    {
        public delegate void ModeChangedEventHandler(object sender, EventArgs e);

        private IContainer components;

        private TextBox _txtValue;

        /// <summary>
        /// The setter moves the TextChanged and Validated handlers from the old box to the new one,
        /// so swapping the box (as InitializeComponent does) leaves no handler on a discarded
        /// control.
        /// </summary>
        internal virtual TextBox txtValue
        {
            get { return this._txtValue; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (this._txtValue != null)
                {
                    this._txtValue.TextChanged -= new EventHandler(txtValue_TextChanged);
                    this._txtValue.Validated -= new EventHandler(txtValue_Validated);
                }
                this._txtValue = value;
                if (this._txtValue != null)
                {
                    this._txtValue.TextChanged += new EventHandler(txtValue_TextChanged);
                    this._txtValue.Validated += new EventHandler(txtValue_Validated);
                }
            }
        }

        private Panel _pnlClear;

        internal virtual Panel pnlClear
        {
            get { return this._pnlClear; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this._pnlClear = value; }
        }

        private CheckBox _chkClear;

        /// <summary>
        /// Same pattern as txtValue: CheckedChanged follows whichever check box is assigned here.
        /// </summary>
        internal virtual CheckBox chkClear
        {
            get { return this._chkClear; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (this._chkClear != null)
                {
                    this._chkClear.CheckedChanged -= new EventHandler(chkClear_CheckedChanged);
                }
                this._chkClear = value;
                if (this._chkClear != null)
                {
                    this._chkClear.CheckedChanged += new EventHandler(chkClear_CheckedChanged);
                }
            }
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.txtValue = new System.Windows.Forms.TextBox();
            this.pnlClear = new System.Windows.Forms.Panel();
            this.chkClear = new System.Windows.Forms.CheckBox();
            this.pnlClear.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtValue
            // 
            this.txtValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtValue.Location = new System.Drawing.Point(0, 0);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(292, 20);
            this.txtValue.TabIndex = 0;
            // 
            // pnlClear
            // 
            this.pnlClear.Controls.Add(this.chkClear);
            this.pnlClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlClear.Location = new System.Drawing.Point(292, 0);
            this.pnlClear.Name = "pnlClear";
            this.pnlClear.Size = new System.Drawing.Size(50, 20);
            this.pnlClear.TabIndex = 1;
            // 
            // chkClear
            // 
            this.chkClear.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkClear.Location = new System.Drawing.Point(0, 0);
            this.chkClear.Name = "chkClear";
            this.chkClear.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.chkClear.Size = new System.Drawing.Size(50, 20);
            this.chkClear.TabIndex = 0;
            this.chkClear.Text = "Clear";
            this.chkClear.UseVisualStyleBackColor = true;
            // 
            // SingleValuedString
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.pnlClear);
            this.Name = "SingleValuedString";
            this.Size = new System.Drawing.Size(342, 20);
            this.pnlClear.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// A pattern that IsMatch tests against the value. An empty string disables the check.
        /// </summary>
        public string RegExValidation = "";
        /// <summary>
        /// Shown as the message box text when ValidationOK is false after the box is validated; if
        /// it is left empty the warning still appears, just with no message.
        /// </summary>
        public string RegExValidationFailureNotice = "";

        public SingleValuedString()
        {
            this.InitializeComponent();
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null) components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private string _attributeName;
        /// <summary>
        /// Starts true, which matches pnlClear being visible by default.
        /// </summary>
        private bool _allowClear = true;
        /// <summary>
        /// Starts at None, which matches the empty text box; after that it changes only through
        /// setMode.
        /// </summary>
        private BulkModifyTemplate.ModifyModes _modifyMode = BulkModifyTemplate.ModifyModes.None;
        /// <summary>
        /// Set while the mode itself moves the controls, so their handlers do not pick a mode
        /// from the text again.
        /// </summary>
        private bool blnSystemChange = false;

        public string AttributeName
        {
            get { return _attributeName; }
            set { _attributeName = value; }
        }

        public string Value
        {
            // Returns the box text whatever the mode, so in Clear mode it can still hold an old
            // entry sitting in the disabled box.
            get { return txtValue.Text; }
            // A non-empty value means Replace and an empty one None; a mode set afterwards wins.
            set
            {
                // The text is written with the flag raised, so txtValue_TextChanged does not set
                // the mode here. The mode is then set once through ModifyMode. Example: with Clear
                // ticked, Value = "abc" fills the box, and ModifyMode = Replace unticks Clear,
                // re-enables the box and raises ModeChanged once.
                blnSystemChange = true;
                txtValue.Text = value;
                blnSystemChange = false;
                // Operators.CompareString treats null as an empty string, so assigning null also
                // gives None.
                if (Operators.CompareString(value, "", false) == 0)
                {
                    ModifyMode = BulkModifyTemplate.ModifyModes.None;
                }
                else
                {
                    ModifyMode = BulkModifyTemplate.ModifyModes.Replace;
                }
            }
        }

        public bool MultiLine
        {
            get { return txtValue.Multiline; }
            set
            {
                // When true, Enter inserts a new line instead of pressing the form's accept
                // button, and a vertical scroll bar is added.
                txtValue.Multiline = value;
                txtValue.AcceptsReturn = value;
                txtValue.ScrollBars = value ? ScrollBars.Vertical : ScrollBars.None;
            }
        }

        public bool AllowClear
        {
            get { return _allowClear; }
            set
            {
                _allowClear = value;
                pnlClear.Visible = value;
                // Hiding the panel alone would leave a Clear mode that nobody can untick, so the
                // mode drops to None; that also unticks the box and re-enables the text, which
                // keeps any text it holds.
                if (!value && _modifyMode == BulkModifyTemplate.ModifyModes.Clear)
                {
                    ModifyMode = BulkModifyTemplate.ModifyModes.None;
                }
            }
        }

        public BulkModifyTemplate.ModifyModes ModifyMode
        {
            get { return _modifyMode; }
            set
            {
                // A single value can only be left alone, replaced or (when allowed) cleared; any
                // other value leaves the current mode unchanged.
                switch (value)
                {
                    case BulkModifyTemplate.ModifyModes.None:
                    case BulkModifyTemplate.ModifyModes.Replace:
                        break;
                    case BulkModifyTemplate.ModifyModes.Clear:
                        if (!_allowClear)
                        {
                            return;
                        }
                        break;
                    default:
                        return;
                }
                // Check box and enabled state change under the flag, so chkClear_CheckedChanged
                // does not work out the mode from the text again. The text is never consulted
                // here, so setting Replace on an empty box stays Replace. Example: setting Clear
                // while AllowClear is false returned above with no control change and no event.
                blnSystemChange = true;
                chkClear.Checked = (value == BulkModifyTemplate.ModifyModes.Clear);
                txtValue.Enabled = !chkClear.Checked;
                blnSystemChange = false;
                setMode(value);
            }
        }

        /// <summary>
        /// False only when a pattern is set, the mode is Replace and the value does not match it.
        /// </summary>
        public bool ValidationOK
        {
            get
            {
                // Patterns are only tested in Replace mode, so None and Clear pass whatever the
                // box holds. Regex.IsMatch succeeds on a match anywhere in the text, so a pattern
                // needs ^ and $ to constrain the whole value.
                if ((Operators.CompareString(this.RegExValidation, "", false) == 0) || (_modifyMode != BulkModifyTemplate.ModifyModes.Replace))
                {
                    return true;
                }
                return System.Text.RegularExpressions.Regex.IsMatch(txtValue.Text, this.RegExValidation);
            }
        }

        /// <summary>
        /// Raised only from setMode, after _modifyMode already holds the new value, so handlers
        /// reading ModifyMode see the new mode.
        /// </summary>
        public event ModeChangedEventHandler ModeChanged;

        private void setMode(BulkModifyTemplate.ModifyModes mode)
        {
            // Comparing first means an unchanged mode raises no event, even when callers set the
            // same mode repeatedly.
            if (_modifyMode != mode)
            {
                _modifyMode = mode;
                if (ModeChanged != null) { ModeChanged(this, EventArgs.Empty); }
            }
        }

        private void txtValue_TextChanged(object sender, EventArgs e)
        {
            if (!blnSystemChange)
            {
                // Typing the first character moves None to Replace; deleting the last one moves
                // back to None.
                setMode((Operators.CompareString(txtValue.Text, "", false) == 0) ? BulkModifyTemplate.ModifyModes.None : BulkModifyTemplate.ModifyModes.Replace);
            }
        }

        private void chkClear_CheckedChanged(object sender, EventArgs e)
        {
            if (!blnSystemChange)
            {
                txtValue.Enabled = !chkClear.Checked;
                if (chkClear.Checked)
                {
                    setMode(BulkModifyTemplate.ModifyModes.Clear);
                }
                else
                {
                    // Unticking goes back to the mode the text implies: "abc" gives Replace, and
                    // an empty box gives None.
                    setMode((Operators.CompareString(txtValue.Text, "", false) == 0) ? BulkModifyTemplate.ModifyModes.None : BulkModifyTemplate.ModifyModes.Replace);
                }
            }
        }

        private void txtValue_Validated(object sender, EventArgs e)
        {
            // Only warns: the text stays in the box so the user can correct it.
            if (!ValidationOK)
            {
                MessageBox.Show(this.RegExValidationFailureNotice, "Validation Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
}
