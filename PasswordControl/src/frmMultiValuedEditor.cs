/*
 * A dialog that edits the values of one multi-valued string attribute through an embedded
 * MultiValuedString control and returns the edit as a BulkModifyTemplate. The caller sets
 * AttributeName, AttributePrompt and optionally Template to preload the control's mode,
 * instructions and values. It then shows the form and reads IsCancelled and Template. IsCancelled
 * starts true and is cleared only by an OK that passes validation. That OK builds a new template
 * from the control's state, or leaves Template null when the mode is None.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace PasswordControl
{
    [DesignerGenerated()]
    public class frmMultiValuedEditor : Form
    {
        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private IContainer components;
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMultiValuedEditor));
            bttnOK = new Button();
            bttnCancel = new Button();
            lblAttributePrompt = new Label();
            MultiValuedString1 = new MultiValuedString();
            SuspendLayout();
            // 
            // bttnOK
            // 
            bttnOK.Location = new System.Drawing.Point(333, 334);
            bttnOK.Name = "bttnOK";
            bttnOK.Size = new System.Drawing.Size(75, 23);
            bttnOK.TabIndex = 1;
            bttnOK.Text = "OK";
            bttnOK.UseVisualStyleBackColor = true;
            // 
            // bttnCancel
            // 
            bttnCancel.Location = new System.Drawing.Point(22, 334);
            bttnCancel.Name = "bttnCancel";
            bttnCancel.Size = new System.Drawing.Size(75, 23);
            bttnCancel.TabIndex = 2;
            bttnCancel.Text = "Cancel";
            bttnCancel.UseVisualStyleBackColor = true;
            // 
            // lblAttributePrompt
            // 
            lblAttributePrompt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            lblAttributePrompt.ForeColor = System.Drawing.Color.Black;
            lblAttributePrompt.Location = new System.Drawing.Point(19, 18);
            lblAttributePrompt.Name = "lblAttributePrompt";
            lblAttributePrompt.Size = new System.Drawing.Size(389, 23);
            lblAttributePrompt.TabIndex = 3;
            lblAttributePrompt.Text = "My Attribute";
            // 
            // MultiValuedString1
            // 
            MultiValuedString1.Instructions = "";
            MultiValuedString1.Location = new System.Drawing.Point(12, 48);
            MultiValuedString1.ModifyMode = BulkModifyTemplate.ModifyModes.None;
            MultiValuedString1.Name = "MultiValuedString1";
            MultiValuedString1.Size = new System.Drawing.Size(407, 270);
            MultiValuedString1.TabIndex = 0;
            MultiValuedString1.Values = (System.Collections.ArrayList)resources.GetObject("MultiValuedString1.Values");
            // 
            // frmMultiValuedEditor
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(434, 373);
            Controls.Add(lblAttributePrompt);
            Controls.Add(bttnCancel);
            Controls.Add(bttnOK);
            Controls.Add(MultiValuedString1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmMultiValuedEditor";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Multi-Valued String Editor";
            ResumeLayout(false);
        }

        [AccessedThroughProperty("MultiValuedString1")]
        private MultiValuedString _MultiValuedString1;

        internal virtual MultiValuedString MultiValuedString1
        {
            get
            {
                return _MultiValuedString1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _MultiValuedString1 = value;
            }
        }

        [AccessedThroughProperty("bttnOK")]
        private Button _bttnOK;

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

        [AccessedThroughProperty("bttnCancel")]
        private Button _bttnCancel;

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

        [AccessedThroughProperty("lblAttributePrompt")]
        private Label _lblAttributePrompt;

        internal virtual Label lblAttributePrompt
        {
            get
            {
                return _lblAttributePrompt;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblAttributePrompt = value;
            }
        }

        /// <summary>
        /// True from construction until OK succeeds, so closing through Cancel or the window's
        /// close box both report cancellation.
        /// </summary>
        private bool _isCancelled;
        public bool IsCancelled
        {
            get
            {
                return _isCancelled;
            }
        }

        public string AttributePrompt
        {
            get
            {
                return lblAttributePrompt.Text;
            }
            set
            {
                lblAttributePrompt.Text = value;
            }
        }

        private BulkModifyTemplate _template;
        public BulkModifyTemplate Template
        {
            get
            {
                return _template;
            }
            set
            {
                // A null template is skipped, leaving the control with the designer's defaults of
                // mode None and empty instructions. The setter only loads the control and does not
                // store the value, so Template reads null until OK builds one.
                if (value != null)
                {
                    MultiValuedString1.ModifyMode = value.ModifyMode;
                    MultiValuedString1.Instructions = value.Instructions;
                    MultiValuedString1.Values = value.NewValues;
                }
            }
        }

        private string _attributeName;
        public string AttributeName
        {
            get
            {
                return _attributeName;
            }
            set
            {
                _attributeName = value;
                // Also kept in _attributeName, because bttnOK_Click uses it to name the template
                // it creates.
                MultiValuedString1.AttributeName = value;
            }
        }

        public frmMultiValuedEditor()
        {
            // Starting cancelled means any way of closing other than a validated OK is reported as
            // a cancellation.
            _isCancelled = true;
            _template = null;
            InitializeComponent();
        }

        private void bttnCancel_Click(object sender, EventArgs e)
        {
            _isCancelled = true;
            Close();
        }

        private void bttnOK_Click(object sender, EventArgs e)
        {
            // Append, Remove and Replace each need at least one value. With an empty list, a
            // warning is shown and the method returns, so the form stays open and IsCancelled is
            // unchanged.
            switch (MultiValuedString1.ModifyMode)
            {
                case BulkModifyTemplate.ModifyModes.Append:
                case BulkModifyTemplate.ModifyModes.Remove:
                case BulkModifyTemplate.ModifyModes.Replace:
                    {
                        if (MultiValuedString1.Values.Count == 0)
                        {
                            MessageBox.Show("No values have been selected to Replace/Append/Remove", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }

                        break;
                    }
            }
            _isCancelled = false;
            // Mode None produces no template, so after OK the caller sees IsCancelled false with a
            // null Template.
            if (MultiValuedString1.ModifyMode == BulkModifyTemplate.ModifyModes.None)
            {
                _template = null;
            }
            else
            {
                // A new template is built from the control's current mode, tagged with the String
                // framework type, and then given the control's values and instructions.
                _template = new BulkModifyTemplate(_attributeName, BulkModifyTemplate.FrameworkTypes.String, MultiValuedString1.ModifyMode, true);
                _template.NewValues = MultiValuedString1.Values;
                _template.Instructions = MultiValuedString1.Instructions;
            }

            Close();
        }
    }
}
