/*
 * Shows a fixed wait panel: a centred label fills the control above a marquee progress bar docked
 * along its bottom, and nothing here changes either one after construction.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace PasswordControl
{
    /// <summary>
    /// Covers the Other tab while the user class's attributes are read from the schema; the bulk
    /// modify window hides it when the list is loaded.
    /// </summary>
    [DesignerGenerated()]
    public class LoadAttributeWait : UserControl
    {
        private IContainer components;

        private Label _lblLoading;

        internal virtual Label lblLoading
        {
            get { return this._lblLoading; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this._lblLoading = value; }
        }

        private ProgressBar _ProgressBar1;

        internal virtual ProgressBar ProgressBar1
        {
            get { return this._ProgressBar1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this._ProgressBar1 = value; }
        }

        /// <summary>
        /// lblLoading is added first, so it sits at index 0 and is docked last, filling only the
        /// space that the bottom-docked bar leaves.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.lblLoading = new System.Windows.Forms.Label();
            this.ProgressBar1 = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // lblLoading
            // 
            this.lblLoading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLoading.Location = new System.Drawing.Point(0, 0);
            this.lblLoading.Name = "lblLoading";
            this.lblLoading.Size = new System.Drawing.Size(194, 49);
            this.lblLoading.TabIndex = 0;
            this.lblLoading.Text = "Loading the attribute list from the directory, please wait...";
            this.lblLoading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ProgressBar1
            // 
            this.ProgressBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ProgressBar1.Location = new System.Drawing.Point(0, 49);
            this.ProgressBar1.Name = "ProgressBar1";
            this.ProgressBar1.Size = new System.Drawing.Size(194, 14);
            this.ProgressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.ProgressBar1.TabIndex = 1;
            // 
            // LoadAttributeWait
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.lblLoading);
            this.Controls.Add(this.ProgressBar1);
            this.Name = "LoadAttributeWait";
            this.Size = new System.Drawing.Size(194, 63);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The marquee style animates by itself, so no code needs to update the bar while the load
        /// runs.
        /// </summary>
        public LoadAttributeWait()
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
    }
}
