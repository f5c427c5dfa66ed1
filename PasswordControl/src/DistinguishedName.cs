/*
 * Lets the user give one distinguished-name value and the way it is to be applied, keeping that
 * choice in _modifyMode, which the text box, the Clear box and the ModifyMode setter each write.
 * The setter raises blnSystemChange around its own change of the check box, so the check box
 * handler does not overwrite the mode being set. Check Name disables the inputs, starts Timer1 to
 * animate the wait label and runs MultiValuedDN.LookupDN on BackgroundWorker1. The completion
 * handler re-enables the inputs, writes back the name found and shows one of four status labels
 * that share a single spot.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace PasswordControl
{
   /// <summary>
   /// User control for editing one single-valued distinguished-name attribute. A typed name means
   /// Replace, an empty box None, and the Clear box clears the attribute; Check Name looks the
   /// typed entry up in the background, as MultiValuedDN does.
   /// </summary>
   [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
   public class DistinguishedName : System.Windows.Forms.UserControl
   {

      #region Form Controls

      //UserControl overrides dispose to clean up the components list.
      [System.Diagnostics.DebuggerNonUserCode()]
      protected override void Dispose(bool disposing)
      {
         // components holds Timer1, because InitializeComponent creates it with this.components,
         // so disposing the container also disposes the timer; the child controls are disposed by
         // base.Dispose through the Controls collection.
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


      //Required by the Windows Form Designer
      private System.ComponentModel.IContainer components;

      [System.Diagnostics.DebuggerStepThrough()]
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         this.txtDN = new System.Windows.Forms.TextBox();
         this.bttnCheckDN = new System.Windows.Forms.Button();
         this.chkClear = new System.Windows.Forms.CheckBox();
         this.BackgroundWorker1 = new System.ComponentModel.BackgroundWorker();
         this.Timer1 = new System.Windows.Forms.Timer(this.components);
         this.lblDNError = new System.Windows.Forms.Label();
         this.lblDNOK = new System.Windows.Forms.Label();
         this.lblUnverified = new System.Windows.Forms.Label();
         this.lblPleaseWait = new System.Windows.Forms.Label();
         this.SuspendLayout();
         // 
         // txtDN
         // 
         this.txtDN.Location = new System.Drawing.Point(0, 1);
         this.txtDN.Name = "txtDN";
         this.txtDN.Size = new System.Drawing.Size(223, 20);
         this.txtDN.TabIndex = 0;
         // 
         // bttnCheckDN
         // 
         this.bttnCheckDN.Location = new System.Drawing.Point(228, 0);
         this.bttnCheckDN.Name = "bttnCheckDN";
         this.bttnCheckDN.Size = new System.Drawing.Size(75, 23);
         this.bttnCheckDN.TabIndex = 1;
         this.bttnCheckDN.Text = "Check Name";
         this.bttnCheckDN.UseVisualStyleBackColor = true;
         // 
         // chkClear
         // 
         this.chkClear.AutoSize = true;
         this.chkClear.Location = new System.Drawing.Point(228, 29);
         this.chkClear.Name = "chkClear";
         this.chkClear.Size = new System.Drawing.Size(50, 17);
         this.chkClear.TabIndex = 2;
         this.chkClear.Text = "Clear";
         this.chkClear.UseVisualStyleBackColor = true;
         // 
         // Timer1
         // 
         this.Timer1.Interval = 400;
         // 
         // lblDNError
         // 
         this.lblDNError.AutoSize = true;
         this.lblDNError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblDNError.ForeColor = System.Drawing.Color.Red;
         this.lblDNError.Location = new System.Drawing.Point(0, 30);
         this.lblDNError.Name = "lblDNError";
         this.lblDNError.Size = new System.Drawing.Size(131, 13);
         this.lblDNError.TabIndex = 47;
         this.lblDNError.Text = "DN Verification Failed";
         this.lblDNError.Visible = false;
         // 
         // lblDNOK
         // 
         this.lblDNOK.AutoSize = true;
         this.lblDNOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblDNOK.ForeColor = System.Drawing.Color.DarkGreen;
         this.lblDNOK.Location = new System.Drawing.Point(0, 30);
         this.lblDNOK.Name = "lblDNOK";
         this.lblDNOK.Size = new System.Drawing.Size(72, 13);
         this.lblDNOK.TabIndex = 46;
         this.lblDNOK.Text = "DN Verified";
         this.lblDNOK.Visible = false;
         // 
         // lblUnverified
         // 
         this.lblUnverified.AutoSize = true;
         this.lblUnverified.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblUnverified.ForeColor = System.Drawing.Color.Maroon;
         this.lblUnverified.Location = new System.Drawing.Point(0, 30);
         this.lblUnverified.Name = "lblUnverified";
         this.lblUnverified.Size = new System.Drawing.Size(85, 13);
         this.lblUnverified.TabIndex = 49;
         this.lblUnverified.Text = "DN Unverified";
         this.lblUnverified.Visible = false;
         // 
         // lblPleaseWait
         // 
         this.lblPleaseWait.AutoSize = true;
         this.lblPleaseWait.Location = new System.Drawing.Point(0, 30);
         this.lblPleaseWait.Name = "lblPleaseWait";
         this.lblPleaseWait.Size = new System.Drawing.Size(61, 13);
         this.lblPleaseWait.TabIndex = 48;
         this.lblPleaseWait.Text = "Please wait";
         this.lblPleaseWait.Visible = false;
         // 
         // DistinguishedName
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
         this.Controls.Add(this.lblDNError);
         this.Controls.Add(this.lblDNOK);
         this.Controls.Add(this.lblUnverified);
         this.Controls.Add(this.lblPleaseWait);
         this.Controls.Add(this.chkClear);
         this.Controls.Add(this.bttnCheckDN);
         this.Controls.Add(this.txtDN);
         this.Name = "DistinguishedName";
         this.Size = new System.Drawing.Size(303, 52);
         this.ResumeLayout(false);
         this.PerformLayout();

      }

      /// <summary>
      /// Assigning a text box moves the TextChanged handler from the old box to the new one, so the
      /// assignment in InitializeComponent is what wires txtDN_TextChanged; bttnCheckDN, chkClear,
      /// BackgroundWorker1 and Timer1 below follow the same pattern.
      /// </summary>
      internal virtual System.Windows.Forms.TextBox txtDN
      {
         get
         {
            return this._txtDN;
         }
         [System.Diagnostics.DebuggerStepThrough, MethodImpl(MethodImplOptions.Synchronized)]
         set
         {
            if (this._txtDN != null)
            {
               this._txtDN.TextChanged -= txtDN_TextChanged;
            }

            this._txtDN = value;
            if (this._txtDN != null)
            {
               this._txtDN.TextChanged += txtDN_TextChanged;
            }
         }
      }
      private System.Windows.Forms.TextBox _txtDN;

      internal virtual System.Windows.Forms.Button bttnCheckDN
      {
         get
         {
            return this._bttnCheckDN;
         }
         [System.Diagnostics.DebuggerStepThrough, MethodImpl(MethodImplOptions.Synchronized)]
         set
         {
            if (this._bttnCheckDN != null)
            {
               this._bttnCheckDN.Click -= bttnCheckDN_Click;
            }

            this._bttnCheckDN = value;
            if (this._bttnCheckDN != null)
            {
               this._bttnCheckDN.Click += bttnCheckDN_Click;
            }
         }
      }
      private System.Windows.Forms.Button _bttnCheckDN;

      internal virtual System.Windows.Forms.CheckBox chkClear
      {
         get
         {
            return this._chkClear;
         }
         [System.Diagnostics.DebuggerStepThrough, MethodImpl(MethodImplOptions.Synchronized)]
         set
         {
            if (this._chkClear != null)
            {
               this._chkClear.CheckedChanged -= chkClear_CheckedChanged;
            }

            this._chkClear = value;
            if (this._chkClear != null)
            {
               this._chkClear.CheckedChanged += chkClear_CheckedChanged;
            }
         }
      }
      private System.Windows.Forms.CheckBox _chkClear;

      /// <summary>
      /// Both worker events are hooked here: DoWork runs the lookup off the UI thread and
      /// RunWorkerCompleted applies its result.
      /// </summary>
      internal virtual System.ComponentModel.BackgroundWorker BackgroundWorker1
      {
         get
         {
            return this._BackgroundWorker1;
         }
         [System.Diagnostics.DebuggerStepThrough, MethodImpl(MethodImplOptions.Synchronized)]
         set
         {
            if (this._BackgroundWorker1 != null)
            {
               this._BackgroundWorker1.RunWorkerCompleted -= BackgroundWorker1_RunWorkerCompleted;
               this._BackgroundWorker1.DoWork -= BackgroundWorker1_DoWork;
            }

            this._BackgroundWorker1 = value;
            if (this._BackgroundWorker1 != null)
            {
               this._BackgroundWorker1.RunWorkerCompleted += BackgroundWorker1_RunWorkerCompleted;
               this._BackgroundWorker1.DoWork += BackgroundWorker1_DoWork;
            }
         }
      }
      private System.ComponentModel.BackgroundWorker _BackgroundWorker1;

      internal virtual System.Windows.Forms.Timer Timer1
      {
         get
         {
            return this._Timer1;
         }
         [System.Diagnostics.DebuggerStepThrough, MethodImpl(MethodImplOptions.Synchronized)]
         set
         {
            if (this._Timer1 != null)
            {
               this._Timer1.Tick -= Timer1_Tick;
            }

            this._Timer1 = value;
            if (this._Timer1 != null)
            {
               this._Timer1.Tick += Timer1_Tick;
            }
         }
      }
      private System.Windows.Forms.Timer _Timer1;

      internal virtual System.Windows.Forms.Label lblDNError
      {
         get
         {
            return this._lblDNError;
         }
         [System.Diagnostics.DebuggerStepThrough, MethodImpl(MethodImplOptions.Synchronized)]
         set
         {
            this._lblDNError = value;
         }
      }
      private System.Windows.Forms.Label _lblDNError;

      internal virtual System.Windows.Forms.Label lblDNOK
      {
         get
         {
            return this._lblDNOK;
         }
         [System.Diagnostics.DebuggerStepThrough, MethodImpl(MethodImplOptions.Synchronized)]
         set
         {
            this._lblDNOK = value;
         }
      }
      private System.Windows.Forms.Label _lblDNOK;

      internal virtual System.Windows.Forms.Label lblUnverified
      {
         get
         {
            return this._lblUnverified;
         }
         [System.Diagnostics.DebuggerStepThrough, MethodImpl(MethodImplOptions.Synchronized)]
         set
         {
            this._lblUnverified = value;
         }
      }
      private System.Windows.Forms.Label _lblUnverified;

      internal virtual System.Windows.Forms.Label lblPleaseWait
      {
         get
         {
            return this._lblPleaseWait;
         }
         [System.Diagnostics.DebuggerStepThrough, MethodImpl(MethodImplOptions.Synchronized)]
         set
         {
            this._lblPleaseWait = value;
         }
      }
      private System.Windows.Forms.Label _lblPleaseWait;
      #endregion


      #region Variables

      /// <summary>
      /// Name returned by the lookup; DoWork writes it on the worker thread and RunWorkerCompleted
      /// reads it, which happens only after DoWork has finished.
      /// </summary>
      private string _dn;

      private string _dnsDomainName;

      private string _attributeName;

      /// <summary>
      /// Starts as None to match the empty text box the control opens with.
      /// </summary>
      private BulkModifyTemplate.ModifyModes _modifyMode = BulkModifyTemplate.ModifyModes.None;

      /// <summary>
      /// Set while the mode itself moves the controls, so their handlers do not pick a mode from
      /// the text again.
      /// </summary>
      private bool blnSystemChange = false;

      #endregion

      #region Properties

      public string AttributeName
      {
         get
         {
            return this._attributeName;
         }

         set
         {
            this._attributeName = value;
         }
      }

      public string DNSDomainName
      {
         get
         {
            return this._dnsDomainName;
         }

         set
         {
            this._dnsDomainName = value;
         }
      }

      public string Value
      {
         get
         {
            return this.txtDN.Text;
         }

         set
         {
            // The text's TextChanged picks the mode: Replace for a name, None for an empty box.
            this.txtDN.Text = value;
         }
      }

      public BulkModifyTemplate.ModifyModes ModifyMode
      {
         get
         {
            return this._modifyMode;
         }

         set
         {
            // Only None, Replace and Clear apply to a single value; anything else is ignored.
            if (value == BulkModifyTemplate.ModifyModes.None || value == BulkModifyTemplate.ModifyModes.Replace || value == BulkModifyTemplate.ModifyModes.Clear)
            {
               // Setting Checked raises CheckedChanged at once, so the flag must be raised before
               // that line and lowered after it; without it the handler would work out a mode from
               // the text and the check box instead of keeping the one being set.
               this.blnSystemChange = true;
               this.chkClear.Checked = (value == BulkModifyTemplate.ModifyModes.Clear);
               this.txtDN.Enabled = !this.chkClear.Checked;
               this.bttnCheckDN.Enabled = !this.chkClear.Checked;
               this.blnSystemChange = false;
               this._modifyMode = value;
            }
         }
      }

      #endregion

      #region Constructors
      public DistinguishedName() : base()
      {
         // The Layout handler is attached before InitializeComponent, so the PerformLayout at its
         // end already fits the controls to the control's width.
         this.Layout += DistinguishedName_Layout;
         this._attributeName = "";
         // Required by the Windows Form Designer
         this.InitializeComponent();
      }
      #endregion

      #region Event Handlers
      /// <summary>
      /// The name box takes the width the Check Name button leaves; the button and the Clear box
      /// keep to the right edge.
      /// </summary>
      private void DistinguishedName_Layout(object sender, System.Windows.Forms.LayoutEventArgs e)
      {
         // Example: at the designed width of 303 with a 75-wide button, the button and the Clear
         // box move to left 228 and the text box gets width 223, the same values
         // InitializeComponent sets.
         this.bttnCheckDN.Left = this.Width - this.bttnCheckDN.Width;
         this.chkClear.Left = this.bttnCheckDN.Left;
         this.txtDN.Width = this.bttnCheckDN.Left - 5;
      }

      private void bttnCheckDN_Click(object sender, System.EventArgs e)
      {
         // run dn check
         if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(this.txtDN.Text, "", false) == 0)
         {
            MessageBox.Show("Please enter a distinguished name to verify", "Input Required", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
         }
         else
         {
            // display the please wait label and keep the entry fixed while the worker reads it
            this.setLabel(this.lblPleaseWait);
            // Timer1 ticks every 400 ms and grows the wait label until RunWorkerCompleted stops
            // it.
            this.Timer1.Enabled = true;
            this.txtDN.Enabled = false;
            // Disabling the button keeps a second click from calling RunWorkerAsync while the
            // worker is still busy, and disabling the Clear box keeps the mode from changing
            // during the check.
            this.bttnCheckDN.Enabled = false;
            this.chkClear.Enabled = false;
            // call the bgworker to verify the dn
            this.BackgroundWorker1.RunWorkerAsync();
         }
      }

      /// <summary>
      /// The four status labels all sit at (0, 30), so showing one hides the others; passing null
      /// leaves all four hidden.
      /// </summary>
      private void setLabel(System.Windows.Forms.Label label)
      {
         this.lblUnverified.Visible = false;
         this.lblDNOK.Visible = false;
         this.lblDNError.Visible = false;
         this.lblPleaseWait.Visible = false;
         if (label != null)
         {
            label.Visible = true;
         }
      }

      /// <summary>
      /// This handler is not guarded by blnSystemChange because the ModifyMode setter never changes
      /// the text; the Value setter and the completion handler reach it through their Text
      /// assignments.
      /// </summary>
      private void txtDN_TextChanged(object sender, System.EventArgs e)
      {
         // Empty text shows no status and changes nothing; any other edit means Replace and marks
         // the entry unverified until it is checked again.
         if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(this.txtDN.Text, "", false) == 0)
         {
            this.setLabel(null);
            this._modifyMode = BulkModifyTemplate.ModifyModes.None;
         }
         else
         {
            this.setLabel(this.lblUnverified);
            this._modifyMode = BulkModifyTemplate.ModifyModes.Replace;
         }
      }

      private void chkClear_CheckedChanged(object sender, System.EventArgs e)
      {
         if (!this.blnSystemChange)
         {
            // While Clear is checked the text box and button stay disabled, so no name can be
            // typed or checked for an attribute that is being cleared.
            this.txtDN.Enabled = !this.chkClear.Checked;
            this.bttnCheckDN.Enabled = !this.chkClear.Checked;
            if (this.chkClear.Checked)
            {
               this._modifyMode = BulkModifyTemplate.ModifyModes.Clear;
            }
            else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(this.txtDN.Text, "", false) == 0)
            {
               this._modifyMode = BulkModifyTemplate.ModifyModes.None;
            }
            else
            {
               this._modifyMode = BulkModifyTemplate.ModifyModes.Replace;
            }
         }
      }

      private void Timer1_Tick(object sender, System.EventArgs e)
      {
         // "Please wait" is 11 characters, so each tick adds a dot until the text reaches 20
         // characters after nine ticks; the tenth tick resets it, a cycle of about four seconds at
         // 400 ms.
         if (this.lblPleaseWait.Text.Length < 20)
         {
            this.lblPleaseWait.Text += ".";
         }
         else
         {
            this.lblPleaseWait.Text = "Please wait";
         }
      }

      private void BackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
      {
         // this background task does a name check on the distinguished name; an empty _dn at the
         // end means the check failed.
         this._dn = MultiValuedDN.LookupDN(this.txtDN.Text, this._dnsDomainName);
      }

      private void BackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
      {
         // Stopping the timer and resetting the label text first means the next check starts its
         // animation from "Please wait" again.
         this.Timer1.Enabled = false;
         this.lblPleaseWait.Text = "Please wait";
         // The inputs come back enabled whatever the outcome, so after a failed lookup the user
         // can edit the name and check again.
         this.txtDN.Enabled = true;
         this.bttnCheckDN.Enabled = true;
         this.chkClear.Enabled = true;
         // name check completed, update the entered text to the found dn
         if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(this._dn, "", false) == 0)
         {
            // A failed lookup leaves the typed text and the mode it set unchanged.
            this.setLabel(this.lblDNError);
         }
         else
         {
            // Assigning raises TextChanged, which shows Unverified; the verified label follows.
            if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(this.txtDN.Text, this._dn, false) != 0)
            {
               // This write goes through txtDN_TextChanged, which also sets the mode to Replace
               // because the found name is not empty.
               this.txtDN.Text = this._dn;
            }

            this.setLabel(this.lblDNOK);
         }
      }
      #endregion
   }
}
