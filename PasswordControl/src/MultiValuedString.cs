/*
 * A Windows Forms user control that edits a list of string values for one directory attribute and
 * lets the user choose how those values should be applied: none, append, replace, remove or clear.
 * Text typed into the box reaches the list only after passing checks for emptiness and duplicates,
 * a length limit looked up once from the Active Directory schema, and an optional regular
 * expression. The radio buttons decide which editing controls are enabled and raise ActionChanged.
 * getValues hands the list back only for modes that use values. Every public property reads child
 * controls, so InitializeComponent, which the constructor runs, must finish first.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace PasswordControl
{
    [DesignerGenerated()]
    public class MultiValuedString : UserControl
    {
        /// <summary>
        /// Same shape as EventHandler; ActionChanged passes through the sender and arguments of the
        /// radio button that changed.
        /// </summary>
        public delegate void ActionChangedEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Disposed in Dispose only when it is non-null.
        /// </summary>
        private IContainer components;

        private Panel _pnlMVString;

        internal virtual Panel pnlMVString
        {
            get { return this._pnlMVString; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this._pnlMVString = value; }
        }

        private ListBox _lbMultiValuedString;

        internal virtual ListBox lbMultiValuedString
        {
            get { return this._lbMultiValuedString; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this._lbMultiValuedString = value; }
        }

        private TextBox _txtValue;

        internal virtual TextBox txtValue
        {
            get { return this._txtValue; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this._txtValue = value; }
        }

        private Button _bttnRemove;

        internal virtual Button bttnRemove
        {
            get { return this._bttnRemove; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The old button's Click is unhooked before the new one is hooked, so reassigning
                // the property never leaves bttnAdd_Click or bttnRemove_Click attached twice or
                // attached to a discarded button; the other wired controls below follow the same
                // pattern.
                if (this._bttnRemove != null)
                {
                    this._bttnRemove.Click -= new EventHandler(bttnRemove_Click);
                }
                this._bttnRemove = value;
                if (this._bttnRemove != null)
                {
                    this._bttnRemove.Click += new EventHandler(bttnRemove_Click);
                }
            }
        }

        private Button _bttnAdd;

        internal virtual Button bttnAdd
        {
            get { return this._bttnAdd; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (this._bttnAdd != null)
                {
                    this._bttnAdd.Click -= new EventHandler(bttnAdd_Click);
                }
                this._bttnAdd = value;
                if (this._bttnAdd != null)
                {
                    this._bttnAdd.Click += new EventHandler(bttnAdd_Click);
                }
            }
        }

        private GroupBox _GroupBox5;

        internal virtual GroupBox GroupBox5
        {
            get { return this._GroupBox5; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this._GroupBox5 = value; }
        }

        private RadioButton _optNone;

        internal virtual RadioButton optNone
        {
            get { return this._optNone; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (this._optNone != null)
                {
                    this._optNone.CheckedChanged -= new EventHandler(opt_CheckedChanged);
                }
                this._optNone = value;
                if (this._optNone != null)
                {
                    this._optNone.CheckedChanged += new EventHandler(opt_CheckedChanged);
                }
            }
        }

        private RadioButton _optRemove;

        internal virtual RadioButton optRemove
        {
            get { return this._optRemove; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (this._optRemove != null)
                {
                    this._optRemove.CheckedChanged -= new EventHandler(opt_CheckedChanged);
                }
                this._optRemove = value;
                if (this._optRemove != null)
                {
                    this._optRemove.CheckedChanged += new EventHandler(opt_CheckedChanged);
                }
            }
        }

        private RadioButton _optReplace;

        internal virtual RadioButton optReplace
        {
            get { return this._optReplace; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (this._optReplace != null)
                {
                    this._optReplace.CheckedChanged -= new EventHandler(opt_CheckedChanged);
                }
                this._optReplace = value;
                if (this._optReplace != null)
                {
                    this._optReplace.CheckedChanged += new EventHandler(opt_CheckedChanged);
                }
            }
        }

        private RadioButton _optAppend;

        internal virtual RadioButton optAppend
        {
            get { return this._optAppend; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (this._optAppend != null)
                {
                    this._optAppend.CheckedChanged -= new EventHandler(opt_CheckedChanged);
                }
                this._optAppend = value;
                if (this._optAppend != null)
                {
                    this._optAppend.CheckedChanged += new EventHandler(opt_CheckedChanged);
                }
            }
        }

        /// <summary>
        /// optClear has no handler of its own; selecting it unchecks whichever sibling was checked,
        /// and that sibling's CheckedChanged runs opt_CheckedChanged.
        /// </summary>
        private RadioButton _optClear;

        internal virtual RadioButton optClear
        {
            get { return this._optClear; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this._optClear = value; }
        }

        /// <summary>
        /// Starts hidden and disabled; opt_CheckedChanged enables it only while Append is checked,
        /// and Instructions exposes its Checked state.
        /// </summary>
        private CheckBox _chkDuplicates;

        internal virtual CheckBox chkDuplicates
        {
            get { return this._chkDuplicates; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this._chkDuplicates = value; }
        }

        /// <summary>
        /// Controls are assigned through the wiring properties, so their handlers are already
        /// attached when optNone.Checked is set to true; that fires opt_CheckedChanged during
        /// construction, which is what first disables the value panel.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.pnlMVString = new System.Windows.Forms.Panel();
            this.lbMultiValuedString = new System.Windows.Forms.ListBox();
            this.txtValue = new System.Windows.Forms.TextBox();
            this.bttnRemove = new System.Windows.Forms.Button();
            this.bttnAdd = new System.Windows.Forms.Button();
            this.GroupBox5 = new System.Windows.Forms.GroupBox();
            this.optClear = new System.Windows.Forms.RadioButton();
            this.optNone = new System.Windows.Forms.RadioButton();
            this.optRemove = new System.Windows.Forms.RadioButton();
            this.optReplace = new System.Windows.Forms.RadioButton();
            this.optAppend = new System.Windows.Forms.RadioButton();
            this.chkDuplicates = new System.Windows.Forms.CheckBox();
            this.pnlMVString.SuspendLayout();
            this.GroupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMVString
            // 
            this.pnlMVString.Controls.Add(this.lbMultiValuedString);
            this.pnlMVString.Controls.Add(this.txtValue);
            this.pnlMVString.Controls.Add(this.bttnRemove);
            this.pnlMVString.Controls.Add(this.bttnAdd);
            this.pnlMVString.Location = new System.Drawing.Point(3, 3);
            this.pnlMVString.Name = "pnlMVString";
            this.pnlMVString.Size = new System.Drawing.Size(398, 167);
            this.pnlMVString.TabIndex = 18;
            // 
            // lbMultiValuedString
            // 
            this.lbMultiValuedString.FormattingEnabled = true;
            this.lbMultiValuedString.Location = new System.Drawing.Point(4, 29);
            this.lbMultiValuedString.Name = "lbMultiValuedString";
            this.lbMultiValuedString.Size = new System.Drawing.Size(316, 134);
            this.lbMultiValuedString.TabIndex = 9;
            // 
            // txtValue
            // 
            this.txtValue.Location = new System.Drawing.Point(4, 3);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(316, 20);
            this.txtValue.TabIndex = 10;
            // 
            // bttnRemove
            // 
            this.bttnRemove.Location = new System.Drawing.Point(322, 27);
            this.bttnRemove.Name = "bttnRemove";
            this.bttnRemove.Size = new System.Drawing.Size(75, 23);
            this.bttnRemove.TabIndex = 13;
            this.bttnRemove.Text = "Remove";
            this.bttnRemove.UseVisualStyleBackColor = true;
            // 
            // bttnAdd
            // 
            this.bttnAdd.Location = new System.Drawing.Point(322, 0);
            this.bttnAdd.Name = "bttnAdd";
            this.bttnAdd.Size = new System.Drawing.Size(75, 23);
            this.bttnAdd.TabIndex = 12;
            this.bttnAdd.Text = "Add";
            this.bttnAdd.UseVisualStyleBackColor = true;
            // 
            // GroupBox5
            // 
            this.GroupBox5.Controls.Add(this.optClear);
            this.GroupBox5.Controls.Add(this.optNone);
            this.GroupBox5.Controls.Add(this.optRemove);
            this.GroupBox5.Controls.Add(this.optReplace);
            this.GroupBox5.Controls.Add(this.optAppend);
            this.GroupBox5.Location = new System.Drawing.Point(1, 176);
            this.GroupBox5.Name = "GroupBox5";
            this.GroupBox5.Size = new System.Drawing.Size(400, 60);
            this.GroupBox5.TabIndex = 16;
            this.GroupBox5.TabStop = false;
            this.GroupBox5.Text = "Action";
            // 
            // optClear
            // 
            this.optClear.AutoSize = true;
            this.optClear.Location = new System.Drawing.Point(334, 19);
            this.optClear.Name = "optClear";
            this.optClear.Size = new System.Drawing.Size(49, 17);
            this.optClear.TabIndex = 7;
            this.optClear.TabStop = true;
            this.optClear.Text = "Clear";
            this.optClear.UseVisualStyleBackColor = true;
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
            // optRemove
            // 
            this.optRemove.AutoSize = true;
            this.optRemove.Location = new System.Drawing.Point(250, 19);
            this.optRemove.Name = "optRemove";
            this.optRemove.Size = new System.Drawing.Size(65, 17);
            this.optRemove.TabIndex = 5;
            this.optRemove.Text = "Remove";
            this.optRemove.UseVisualStyleBackColor = true;
            // 
            // optReplace
            // 
            this.optReplace.AutoSize = true;
            this.optReplace.Location = new System.Drawing.Point(166, 19);
            this.optReplace.Name = "optReplace";
            this.optReplace.Size = new System.Drawing.Size(65, 17);
            this.optReplace.TabIndex = 3;
            this.optReplace.Text = "Replace";
            this.optReplace.UseVisualStyleBackColor = true;
            // 
            // optAppend
            // 
            this.optAppend.AutoSize = true;
            this.optAppend.Location = new System.Drawing.Point(85, 19);
            this.optAppend.Name = "optAppend";
            this.optAppend.Size = new System.Drawing.Size(62, 17);
            this.optAppend.TabIndex = 4;
            this.optAppend.Text = "Append";
            this.optAppend.UseVisualStyleBackColor = true;
            // 
            // chkDuplicates
            // 
            this.chkDuplicates.AutoSize = true;
            this.chkDuplicates.Enabled = false;
            this.chkDuplicates.Location = new System.Drawing.Point(7, 242);
            this.chkDuplicates.Name = "chkDuplicates";
            this.chkDuplicates.Size = new System.Drawing.Size(281, 17);
            this.chkDuplicates.TabIndex = 8;
            this.chkDuplicates.Text = "Allow Duplicates (Append item even if it already exists)";
            this.chkDuplicates.UseVisualStyleBackColor = true;
            this.chkDuplicates.Visible = false;
            // 
            // MultiValuedString
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.chkDuplicates);
            this.Controls.Add(this.pnlMVString);
            this.Controls.Add(this.GroupBox5);
            this.Name = "MultiValuedString";
            this.Size = new System.Drawing.Size(407, 270);
            this.pnlMVString.ResumeLayout(false);
            this.pnlMVString.PerformLayout();
            this.GroupBox5.ResumeLayout(false);
            this.GroupBox5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// An empty pattern skips the check in bttnAdd_Click; otherwise Regex.IsMatch must succeed,
        /// and it matches anywhere in the text unless the pattern is anchored.
        /// </summary>
        public string RegExValidation = "";
        /// <summary>
        /// Shown as the message body when the pattern does not match.
        /// </summary>
        public string RegExValidationFailureNotice = "";

        public MultiValuedString()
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
        /// 0 means not yet looked up, -1 means no length check, and a positive value is the limit;
        /// getMaxLen sets it on the first Add.
        /// </summary>
        private int maxLen = 0;
        public string AttributeName
        {
            get { return _attributeName; }
            set { _attributeName = value; }
        }
        /// <summary>
        /// Reading goes through getValues, so it is empty in None or Clear mode; writing appends
        /// each element as a string to the existing items without clearing them, and a null list
        /// throws in the foreach.
        /// </summary>
        public ArrayList Values
        {
            get
            {
                return getValues();
            }
            set
            {
                foreach (object o in value)
                {
                    lbMultiValuedString.Items.Add(Conversions.ToString(o));
                }
            }
        }
        /// <summary>
        /// Maps the duplicates checkbox to the token "AllowDuplicates"; the setter compares
        /// case-sensitively, and any other value, including empty, unchecks the box.
        /// </summary>
        public string Instructions
        {
            get
            {
                if (chkDuplicates.Checked)
                {
                    return "AllowDuplicates";
                }
                else
                {
                    return "";
                }
            }
            set
            {
                if (Operators.CompareString(value, "AllowDuplicates", false) == 0)
                {
                    chkDuplicates.Checked = true;
                }
                else
                {
                    chkDuplicates.Checked = false;
                }
            }
        }
        /// <summary>
        /// The getter tests None, Replace, Remove, Clear and Append in that order and returns
        /// Replace when none is checked; the setter leaves the selection unchanged for values
        /// outside these five, and checking a button through it raises ActionChanged like a click
        /// does.
        /// </summary>
        public BulkModifyTemplate.ModifyModes ModifyMode
        {
            get
            {
                if (optNone.Checked)
                {
                    return BulkModifyTemplate.ModifyModes.None;
                }
                else if (optReplace.Checked)
                {
                    return BulkModifyTemplate.ModifyModes.Replace;
                }
                else if (optRemove.Checked)
                {
                    return BulkModifyTemplate.ModifyModes.Remove;
                }
                else if (optClear.Checked)
                {
                    return BulkModifyTemplate.ModifyModes.Clear;
                }
                else if (optAppend.Checked)
                {
                    return BulkModifyTemplate.ModifyModes.Append;
                }
                else
                {
                    return BulkModifyTemplate.ModifyModes.Replace;
                }
            }
            set
            {
                switch (value)
                {
                    case BulkModifyTemplate.ModifyModes.Append:
                        optAppend.Checked = true;
                        break;
                    case BulkModifyTemplate.ModifyModes.Clear:
                        optClear.Checked = true;
                        break;
                    case BulkModifyTemplate.ModifyModes.None:
                        optNone.Checked = true;
                        break;
                    case BulkModifyTemplate.ModifyModes.Remove:
                        optRemove.Checked = true;
                        break;
                    case BulkModifyTemplate.ModifyModes.Replace:
                        optReplace.Checked = true;
                        break;
                }
            }
        }
        /// <summary>
        /// sAMAccountName gets 20 without a schema query; any other attribute is looked up in the
        /// current forest's schema. Integer syntaxes and attributes without an upper range get -1,
        /// and any failure, such as no reachable domain or an unknown attribute, also gives -1, so
        /// the lookup is not retried.
        /// </summary>
        private void getMaxLen()
        {
            try
            {
                if (Operators.CompareString(AttributeName, "sAMAccountName", false) == 0)
                {
                    maxLen = 20;
                    return;
                }

                System.DirectoryServices.ActiveDirectory.DirectoryContext forest = new System.DirectoryServices.ActiveDirectory.DirectoryContext(System.DirectoryServices.ActiveDirectory.DirectoryContextType.Forest);

                System.DirectoryServices.ActiveDirectory.ActiveDirectorySchema thisSchema;
                thisSchema = System.DirectoryServices.ActiveDirectory.ActiveDirectorySchema.GetSchema(forest);
                System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty thisProperty = thisSchema.FindProperty(_attributeName);

                if ((Conversions.ToBoolean((thisProperty.Syntax == System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.Int) | (thisProperty.Syntax == System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.Int64))))
                {
                    maxLen = -1;
                }
                else if (thisProperty.RangeUpper.HasValue)
                {
                    // For example, a RangeUpper of 64 makes a 70-character entry prompt for
                    // confirmation; a RangeUpper of 0 leaves maxLen at 0, so the lookup repeats on
                    // every Add and no length check applies.
                    maxLen = thisProperty.RangeUpper.Value;
                }
                else
                {
                    maxLen = -1;
                }
            }
            catch (Exception ex)
            {
                maxLen = -1;
            }
        }

        /// <summary>
        /// Builds a new list of strings on every call; None and Clear return an empty list, so
        /// callers get no values for modes that ignore them.
        /// </summary>
        public ArrayList getValues()
        {
            ArrayList retVal = new ArrayList();
            if (!Conversions.ToBoolean((optNone.Checked | optClear.Checked)))
            {
                foreach (object o in lbMultiValuedString.Items)
                {
                    retVal.Add(Conversions.ToString(o));
                }
            }

            return retVal;
        }

        public event ActionChangedEventHandler ActionChanged;

        /// <summary>
        /// Runs for each wired button whose Checked state flips, so one user selection can raise
        /// ActionChanged twice, once with each button as sender.
        /// </summary>
        private void opt_CheckedChanged(object sender, EventArgs e)
        {
            // The value editor is usable only for Append, Replace and Remove.
            pnlMVString.Enabled = !(Conversions.ToBoolean(optNone.Checked | optClear.Checked));
            chkDuplicates.Enabled = optAppend.Checked;
            if (!optAppend.Checked)
            {
                // Leaving Append clears the duplicates flag, so Instructions returns an empty
                // string for every other mode.
                chkDuplicates.Checked = false;
            }
            if (ActionChanged != null) { ActionChanged(RuntimeHelpers.GetObjectValue(sender), e); }
        }

        private void bttnAdd_Click(object sender, EventArgs e)
        {
            // Empty text does nothing. An exact, case-sensitive match already in the list asks for
            // confirmation, and answering No abandons the add while leaving the text in the box.
            if ((Operators.CompareString(txtValue.Text, "", false) == 0) ||
                (lbMultiValuedString.Items.Contains(txtValue.Text) &&
                 (MessageBox.Show("The has already been added to the list.  Are you sure you want to add a duplicate value?", "Confirm Duplicate", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No))) { }
            else
            {
                // The schema lookup is deferred to the first Add, which needs AttributeName to be
                // set by then.
                if (this.maxLen == 0)
                {
                    getMaxLen();
                }
                // The prompt appears only when maxLen is positive and exceeded; for example, with
                // maxLen 20 a 25-character value asks, and No stops the add, while Yes continues
                // to the pattern check.
                if (!(Conversions.ToBoolean(((txtValue.Text.Length > maxLen) & (maxLen > 0)) && (MessageBox.Show("The value entered is longer than the maximum length of " + Conversions.ToString(maxLen) + " specified for this attribute.  Areyou sure you want to add this value?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No))))
                {
                    // A failed pattern shows the notice and keeps the text for editing; success
                    // adds it and empties the box for the next entry.
                    if ((Operators.CompareString(this.RegExValidation, "", false) != 0) && (!System.Text.RegularExpressions.Regex.IsMatch(txtValue.Text, this.RegExValidation)))
                    {
                        MessageBox.Show(this.RegExValidationFailureNotice, "Validation Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        lbMultiValuedString.Items.Add(txtValue.Text);
                        txtValue.Text = "";
                    }
                }
            }
        }

        private void bttnRemove_Click(object sender, EventArgs e)
        {
            // Items.Remove drops the first item equal to the selection, so with duplicate values
            // an earlier identical row may be removed instead of the highlighted one.
            lbMultiValuedString.Items.Remove(RuntimeHelpers.GetObjectValue(lbMultiValuedString.SelectedItem));
        }
    }
}
