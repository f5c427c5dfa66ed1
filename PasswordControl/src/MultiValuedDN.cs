/*
 * A user control that collects a list of distinguished names and the action (None, Append,
 * Replace, Remove or Clear) to apply with them. Text typed into txtDN can be checked with Check
 * Name: a BackgroundWorker runs LookupDN, stores the result in the shared field _dn, and
 * RunWorkerCompleted reads it back on the UI thread to show the verified or failed label. While
 * the check runs, Timer1 animates the wait label and the value panel stays disabled. Checked text
 * is then added to lbDN, which Values and getValues hand back, but only for the modes that carry
 * values. DNSDomainName should be set before a check so the account-name fallback has a domain.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace PasswordControl
{
   /// <summary>
   /// The four status labels sit on top of each other below the Action group, so setLabel shows at
   /// most one of them at a time.
   /// </summary>
   [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
   public class MultiValuedDN : System.Windows.Forms.UserControl
   {

      #region Form Controls

      //UserControl overrides dispose to clean up the components list.
      [System.Diagnostics.DebuggerNonUserCode()]
      protected override void Dispose(bool disposing)
      {
         // The finally block makes sure the base control is disposed even if disposing the
         // components container throws.
         try
         {
            // Only the components container is disposed here. Timer1 is registered in it, while
            // the child controls are disposed by the base class through Controls.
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

      //NOTE: The following procedure is required by the Windows Form Designer
      //It can be modified using the Windows Form Designer.  
      //Do not modify it using the code editor.
      [System.Diagnostics.DebuggerStepThrough()]
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         this.GroupBox5 = new System.Windows.Forms.GroupBox();
         this.optClear = new System.Windows.Forms.RadioButton();
         this.optNone = new System.Windows.Forms.RadioButton();
         this.optRemove = new System.Windows.Forms.RadioButton();
         this.optReplace = new System.Windows.Forms.RadioButton();
         this.optAppend = new System.Windows.Forms.RadioButton();
         this.pnlMVString = new System.Windows.Forms.Panel();
         this.bttnCheckDN = new System.Windows.Forms.Button();
         this.lbDN = new System.Windows.Forms.ListBox();
         this.txtDN = new System.Windows.Forms.TextBox();
         this.bttnRemove = new System.Windows.Forms.Button();
         this.bttnAdd = new System.Windows.Forms.Button();
         this.BackgroundWorker1 = new System.ComponentModel.BackgroundWorker();
         this.Timer1 = new System.Windows.Forms.Timer(this.components);
         this.lblDNError = new System.Windows.Forms.Label();
         this.lblDNOK = new System.Windows.Forms.Label();
         this.lblUnverified = new System.Windows.Forms.Label();
         this.lblPleaseWait = new System.Windows.Forms.Label();
         this.GroupBox5.SuspendLayout();
         this.pnlMVString.SuspendLayout();
         this.SuspendLayout();
         // 
         // GroupBox5
         // 
         this.GroupBox5.Controls.Add(this.optClear);
         this.GroupBox5.Controls.Add(this.optNone);
         this.GroupBox5.Controls.Add(this.optRemove);
         this.GroupBox5.Controls.Add(this.optReplace);
         this.GroupBox5.Controls.Add(this.optAppend);
         this.GroupBox5.Location = new System.Drawing.Point(4, 176);
         this.GroupBox5.Name = "GroupBox5";
         this.GroupBox5.Size = new System.Drawing.Size(400, 60);
         this.GroupBox5.TabIndex = 20;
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
         // pnlMVString
         // 
         this.pnlMVString.Controls.Add(this.bttnCheckDN);
         this.pnlMVString.Controls.Add(this.lbDN);
         this.pnlMVString.Controls.Add(this.txtDN);
         this.pnlMVString.Controls.Add(this.bttnRemove);
         this.pnlMVString.Controls.Add(this.bttnAdd);
         this.pnlMVString.Enabled = false;
         this.pnlMVString.Location = new System.Drawing.Point(3, 3);
         this.pnlMVString.Name = "pnlMVString";
         this.pnlMVString.Size = new System.Drawing.Size(398, 167);
         this.pnlMVString.TabIndex = 21;
         // 
         // bttnCheckDN
         // 
         this.bttnCheckDN.Location = new System.Drawing.Point(301, 3);
         this.bttnCheckDN.Name = "bttnCheckDN";
         this.bttnCheckDN.Size = new System.Drawing.Size(94, 23);
         this.bttnCheckDN.TabIndex = 14;
         this.bttnCheckDN.Text = "Check Name";
         this.bttnCheckDN.UseVisualStyleBackColor = true;
         // 
         // lbDN
         // 
         this.lbDN.FormattingEnabled = true;
         this.lbDN.Location = new System.Drawing.Point(4, 29);
         this.lbDN.Name = "lbDN";
         this.lbDN.Size = new System.Drawing.Size(293, 134);
         this.lbDN.TabIndex = 9;
         // 
         // txtDN
         // 
         this.txtDN.Location = new System.Drawing.Point(4, 3);
         this.txtDN.Name = "txtDN";
         this.txtDN.Size = new System.Drawing.Size(293, 20);
         this.txtDN.TabIndex = 10;
         // 
         // bttnRemove
         // 
         this.bttnRemove.Location = new System.Drawing.Point(301, 61);
         this.bttnRemove.Name = "bttnRemove";
         this.bttnRemove.Size = new System.Drawing.Size(94, 23);
         this.bttnRemove.TabIndex = 13;
         this.bttnRemove.Text = "Remove";
         this.bttnRemove.UseVisualStyleBackColor = true;
         // 
         // bttnAdd
         // 
         this.bttnAdd.Location = new System.Drawing.Point(301, 32);
         this.bttnAdd.Name = "bttnAdd";
         this.bttnAdd.Size = new System.Drawing.Size(94, 23);
         this.bttnAdd.TabIndex = 12;
         this.bttnAdd.Text = "Add";
         this.bttnAdd.UseVisualStyleBackColor = true;
         // 
         // BackgroundWorker1
         // 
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
         this.lblDNError.Location = new System.Drawing.Point(4, 239);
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
         this.lblDNOK.Location = new System.Drawing.Point(4, 239);
         this.lblDNOK.Name = "lblDNOK";
         this.lblDNOK.Size = new System.Drawing.Size(72, 13);
         this.lblDNOK.TabIndex = 46;
         this.lblDNOK.Text = "DN Verified";
         this.lblDNOK.Visible = false;
         // 
         // lblUnverified
         // 
         this.lblUnverified.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblUnverified.ForeColor = System.Drawing.Color.Maroon;
         this.lblUnverified.Location = new System.Drawing.Point(7, 239);
         this.lblUnverified.Name = "lblUnverified";
         this.lblUnverified.Size = new System.Drawing.Size(182, 18);
         this.lblUnverified.TabIndex = 49;
         this.lblUnverified.Text = "DN Unverified ";
         this.lblUnverified.Visible = false;
         // 
         // lblPleaseWait
         // 
         this.lblPleaseWait.AutoSize = true;
         this.lblPleaseWait.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblPleaseWait.Location = new System.Drawing.Point(4, 239);
         this.lblPleaseWait.Name = "lblPleaseWait";
         this.lblPleaseWait.Size = new System.Drawing.Size(61, 13);
         this.lblPleaseWait.TabIndex = 48;
         this.lblPleaseWait.Text = "Please wait";
         this.lblPleaseWait.Visible = false;
         // 
         // MultiValuedDN
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
         this.Controls.Add(this.lblDNError);
         this.Controls.Add(this.lblDNOK);
         this.Controls.Add(this.lblUnverified);
         this.Controls.Add(this.lblPleaseWait);
         this.Controls.Add(this.pnlMVString);
         this.Controls.Add(this.GroupBox5);
         this.Name = "MultiValuedDN";
         this.Size = new System.Drawing.Size(407, 270);
         this.GroupBox5.ResumeLayout(false);
         this.GroupBox5.PerformLayout();
         this.pnlMVString.ResumeLayout(false);
         this.pnlMVString.PerformLayout();
         this.ResumeLayout(false);
         this.PerformLayout();

      }

      internal virtual System.Windows.Forms.GroupBox GroupBox5
      {
         get
         {
            return this._GroupBox5;
         }
         [System.Diagnostics.DebuggerStepThrough, MethodImpl(MethodImplOptions.Synchronized)]
         set
         {
            this._GroupBox5 = value;
         }
      }
      private System.Windows.Forms.GroupBox _GroupBox5;

      internal virtual System.Windows.Forms.RadioButton optClear
      {
         get
         {
            return this._optClear;
         }
         [System.Diagnostics.DebuggerStepThrough, MethodImpl(MethodImplOptions.Synchronized)]
         set
         {
            this._optClear = value;
         }
      }
      private System.Windows.Forms.RadioButton _optClear;

      internal virtual System.Windows.Forms.RadioButton optNone
      {
         get
         {
            return this._optNone;
         }
         [System.Diagnostics.DebuggerStepThrough, MethodImpl(MethodImplOptions.Synchronized)]
         set
         {
            // The setter unhooks the handler from the old button before hooking the new one, so
            // replacing the control never leaves a handler on both or fires it twice. The other
            // wired properties below follow the same pattern.
            if (this._optNone != null)
            {
               this._optNone.CheckedChanged -= opt_CheckedChanged;
            }

            this._optNone = value;
            if (this._optNone != null)
            {
               this._optNone.CheckedChanged += opt_CheckedChanged;
            }
         }
      }
      private System.Windows.Forms.RadioButton _optNone;

      internal virtual System.Windows.Forms.RadioButton optRemove
      {
         get
         {
            return this._optRemove;
         }
         [System.Diagnostics.DebuggerStepThrough, MethodImpl(MethodImplOptions.Synchronized)]
         set
         {
            if (this._optRemove != null)
            {
               this._optRemove.CheckedChanged -= opt_CheckedChanged;
            }

            this._optRemove = value;
            if (this._optRemove != null)
            {
               this._optRemove.CheckedChanged += opt_CheckedChanged;
            }
         }
      }
      private System.Windows.Forms.RadioButton _optRemove;

      internal virtual System.Windows.Forms.RadioButton optReplace
      {
         get
         {
            return this._optReplace;
         }
         [System.Diagnostics.DebuggerStepThrough, MethodImpl(MethodImplOptions.Synchronized)]
         set
         {
            if (this._optReplace != null)
            {
               this._optReplace.CheckedChanged -= opt_CheckedChanged;
            }

            this._optReplace = value;
            if (this._optReplace != null)
            {
               this._optReplace.CheckedChanged += opt_CheckedChanged;
            }
         }
      }
      private System.Windows.Forms.RadioButton _optReplace;

      internal virtual System.Windows.Forms.RadioButton optAppend
      {
         get
         {
            return this._optAppend;
         }
         [System.Diagnostics.DebuggerStepThrough, MethodImpl(MethodImplOptions.Synchronized)]
         set
         {
            if (this._optAppend != null)
            {
               this._optAppend.CheckedChanged -= opt_CheckedChanged;
            }

            this._optAppend = value;
            if (this._optAppend != null)
            {
               this._optAppend.CheckedChanged += opt_CheckedChanged;
            }
         }
      }
      private System.Windows.Forms.RadioButton _optAppend;

      internal virtual System.Windows.Forms.Panel pnlMVString
      {
         get
         {
            return this._pnlMVString;
         }
         [System.Diagnostics.DebuggerStepThrough, MethodImpl(MethodImplOptions.Synchronized)]
         set
         {
            this._pnlMVString = value;
         }
      }
      private System.Windows.Forms.Panel _pnlMVString;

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

      internal virtual System.Windows.Forms.ListBox lbDN
      {
         get
         {
            return this._lbDN;
         }
         [System.Diagnostics.DebuggerStepThrough, MethodImpl(MethodImplOptions.Synchronized)]
         set
         {
            this._lbDN = value;
         }
      }
      private System.Windows.Forms.ListBox _lbDN;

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

      internal virtual System.Windows.Forms.Button bttnRemove
      {
         get
         {
            return this._bttnRemove;
         }
         [System.Diagnostics.DebuggerStepThrough, MethodImpl(MethodImplOptions.Synchronized)]
         set
         {
            if (this._bttnRemove != null)
            {
               this._bttnRemove.Click -= bttnRemove_Click;
            }

            this._bttnRemove = value;
            if (this._bttnRemove != null)
            {
               this._bttnRemove.Click += bttnRemove_Click;
            }
         }
      }
      private System.Windows.Forms.Button _bttnRemove;

      internal virtual System.Windows.Forms.Button bttnAdd
      {
         get
         {
            return this._bttnAdd;
         }
         [System.Diagnostics.DebuggerStepThrough, MethodImpl(MethodImplOptions.Synchronized)]
         set
         {
            if (this._bttnAdd != null)
            {
               this._bttnAdd.Click -= bttnAdd_Click;
            }

            this._bttnAdd = value;
            if (this._bttnAdd != null)
            {
               this._bttnAdd.Click += bttnAdd_Click;
            }
         }
      }
      private System.Windows.Forms.Button _bttnAdd;

      internal virtual System.ComponentModel.BackgroundWorker BackgroundWorker1
      {
         get
         {
            return this._BackgroundWorker1;
         }
         [System.Diagnostics.DebuggerStepThrough, MethodImpl(MethodImplOptions.Synchronized)]
         set
         {
            // Both worker events move together with the instance. DoWork produces _dn and
            // RunWorkerCompleted consumes it, so a worker with only one of them hooked would break
            // the check.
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
      /// The result of the last name check, written by DoWork on the worker thread and read by
      /// RunWorkerCompleted. An empty string means the check failed.
      /// </summary>
      private string _dn;

      /// <summary>
      /// The domain passed to LookupDN, which uses it only in the account-name fallback after the
      /// path lookup fails.
      /// </summary>
      private string _dnsDomainName;
      /// <summary>
      /// A plain stored value. The constructor sets it to an empty string, so it is never null
      /// unless a caller assigns null.
      /// </summary>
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

      private string _attributeName;

      #endregion

      #region Properties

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

      /// <summary>
      /// Reads the selection in a fixed order: None, Replace, Remove, Clear, Append. The first
      /// checked button wins.
      /// </summary>
      public BulkModifyTemplate.ModifyModes ModifyMode
      {
         get
         {
            if (this.optNone.Checked)
            {
               return BulkModifyTemplate.ModifyModes.None;
            }
            else if (this.optReplace.Checked)
            {
               return BulkModifyTemplate.ModifyModes.Replace;
            }
            else if (this.optRemove.Checked)
            {
               return BulkModifyTemplate.ModifyModes.Remove;
            }
            else if (this.optClear.Checked)
            {
               return BulkModifyTemplate.ModifyModes.Clear;
            }
            else if (this.optAppend.Checked)
            {
               return BulkModifyTemplate.ModifyModes.Append;
            }
            else
            {
               // Reached only when no button is checked. In that case the mode reads as Replace
               // even though the UI shows no selection.
               return BulkModifyTemplate.ModifyModes.Replace;
            }
         }

         set
         {
            // A value not named in the cases leaves the current selection unchanged. Checking one
            // button unchecks its siblings in GroupBox5, and the resulting CheckedChanged updates
            // the panel state.
            switch (value)
            {
               case BulkModifyTemplate.ModifyModes.Append:
                  {
                     this.optAppend.Checked = true;
                     break;
                  }

               case BulkModifyTemplate.ModifyModes.Clear:
                  {
                     this.optClear.Checked = true;
                     break;
                  }

               case BulkModifyTemplate.ModifyModes.None:
                  {
                     this.optNone.Checked = true;
                     break;
                  }

               case BulkModifyTemplate.ModifyModes.Remove:
                  {
                     this.optRemove.Checked = true;
                     break;
                  }

               case BulkModifyTemplate.ModifyModes.Replace:
                  {
                     this.optReplace.Checked = true;
                     break;
                  }
            }
         }
      }

      public System.Collections.ArrayList Values
      {
         get
         {
            return this.getValues();
         }

         set
         {
            // Appends to the items already in lbDN rather than replacing them, so callers wanting
            // a fresh list must start from an empty control. Each element is stored as its string
            // form, which is the same form getValues returns.
            var e = value.GetEnumerator();
            while (e.MoveNext())
            {
               this.lbDN.Items.Add(Microsoft.VisualBasic.CompilerServices.Conversions.ToString(e.Current));
            }
         }
      }

      #endregion

      #region Constructors
      public MultiValuedDN() : base()
      {
         this._attributeName = "";
         // Required by the Windows Form Designer
         this.InitializeComponent();
      }
      #endregion

      #region Methods
      public System.Collections.ArrayList getValues()
      {
         var r = new System.Collections.ArrayList();
         // For None or Clear the result is empty even when lbDN holds entries. The entries stay in
         // the list, so switching back to Append, Replace or Remove returns them again.
         if ((this.optNone.Checked | this.optClear.Checked) == false)
         {
            var e = this.lbDN.Items.GetEnumerator();
            while (e.MoveNext())
            {
               // Builds a new list on each call, so changes to the returned ArrayList do not
               // affect lbDN.
               r.Add(Microsoft.VisualBasic.CompilerServices.Conversions.ToString(e.Current));
            }

            return r;
         }
         else
            return r;
      }

      #endregion

      #region Event Handlers
      private void bttnCheckDN_Click(object sender, System.EventArgs e)
      {
         // run dn check
         if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(this.txtDN.Text, "", false) == 0)
         {
            MessageBox.Show("Please enter a distinguished name to verify", "Input Required", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
         }
         else
         {
            // display the please wait label and disable the input panel
            this.setLabel(this.lblPleaseWait);
            // Starts the dot animation on lblPleaseWait. RunWorkerCompleted stops it and resets
            // the text. Because the panel holding the Check Name button is disabled next, the
            // button cannot be pressed again while the worker is busy.
            this.Timer1.Enabled = true;
            // Disabled so the entry and list cannot change while the worker reads txtDN.
            // RunWorkerCompleted re-enables it on both success and failure, for the modes that
            // carry values.
            this.pnlMVString.Enabled = false;
            // call the bgworker to verify the dn                        
            this.BackgroundWorker1.RunWorkerAsync();
         }
      }

      private void setLabel(System.Windows.Forms.Label label)
      {
         // A null argument hides all four labels, which is how an empty text box shows no status.
         if (label is null)
         {
            this.lblUnverified.Visible = false;
            this.lblDNOK.Visible = false;
            this.lblDNError.Visible = false;
            this.lblPleaseWait.Visible = false;
         }
         else if (label.Visible == false)
         {
            this.lblUnverified.Visible = false;
            this.lblDNOK.Visible = false;
            this.lblDNError.Visible = false;
            this.lblPleaseWait.Visible = false;
            // If the requested label is already visible, nothing changes. Otherwise every label is
            // hidden first, so exactly one is left showing.
            label.Visible = true;
         }
      }

      private void txtDN_TextChanged(object sender, System.EventArgs e)
      {
         // Any edit to the text drops a previous Verified or Failed result and marks the entry
         // Unverified. As a result, lblDNOK being visible always means the current text is the one
         // that was checked.
         if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(this.txtDN.Text, "", false) == 0)
         {
            this.setLabel(null);
         }
         else
         {
            this.setLabel(this.lblUnverified);
         }
      }


      private void Timer1_Tick(object sender, System.EventArgs e)
      {
         // "Please wait" is 11 characters, so a dot is added on each 400 ms tick until the text
         // reaches 20 characters (9 dots). The next tick resets it, giving a cycle of 10 ticks,
         // about 4 seconds.
         if (this.lblPleaseWait.Text.Length < 20)
         {
            this.lblPleaseWait.Text += ".";
         }
         else
         {
            this.lblPleaseWait.Text = "Please wait";
         }
      }
 
      /// <summary>
      /// The result goes through the _dn field rather than e.Result. Only one check can run at a
      /// time, so the field is not overwritten before RunWorkerCompleted reads it.
      /// </summary>
      private void BackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
      {
         // this background task does a name check on the distinguished name
         this._dn = LookupDN(this.txtDN.Text, this._dnsDomainName);
      }

      /// <summary>
      /// The name check of the Check Name workers here and in DistinguishedName: the distinguished
      /// name the typed text stands for, as a path or else as an account name, or "" when neither
      /// is found.
      /// </summary>
      internal static string LookupDN(string text, string dnsDomainName)
      {
         // The account lookup reuses this variable, so it holds whichever entry produced the
         // result.
         System.DirectoryServices.DirectoryEntry user = default;
         // Empty before the lookup so that any failure path ends with an empty dn.
         // RunWorkerCompleted treats an empty _dn as a failed check.
         string dn = "";
         try
         {
            try
            {
               // The text is first treated as an LDAP path. Any exception from binding or reading
               // distinguishedName falls through to the account-name lookup below.
               user = new System.DirectoryServices.DirectoryEntry("LDAP://" + text);
               // On success this replaces the typed path with the distinguishedName value stored
               // on the entry.
               dn = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(user.Properties["distinguishedName"].Value);
            }
            catch (Exception ex)
            {
                                // dn lookup fails, attempt a samaccount lookup
               user = Common.FindUser(text, dnsDomainName, true);
               // The account lookup may return null. In that case dn stays empty and the check is
               // reported as failed.
               if (user != null)
                  dn = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(user.Properties["distinguishedName"].Value);
            }
         }
         catch (Exception ex)
         {
            // This catches failures from the account lookup itself or from reading its result, so
            // the method returns an empty string instead of throwing into the worker.
            dn = "";
         }
         // Example: text that binds as a path returns that entry's distinguishedName. Text that
         // fails as a path but matches an account returns that account's distinguishedName. Text
         // that matches neither returns an empty string.
         return dn;
      }

      private void BackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
      {
         // Stopping the timer before resetting the text leaves the wait label at its plain wording
         // for the next check.
         this.Timer1.Enabled = false;
         this.lblPleaseWait.Text = "Please wait";
         // name check completed, update the entered text to the found dn
         if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(this._dn, "", false) == 0)
         {
            // An empty result shows the failure label and leaves the typed text as it was, so the
            // user can correct it.
            this.setLabel(this.lblDNError);
         }
         else
         {
            // The text is written before lblDNOK is shown. Writing txtDN fires TextChanged, which
            // switches to lblUnverified, and showing lblDNOK afterwards overrides that. Reversing
            // the two steps would leave a successful check showing Unverified.
            if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(this.txtDN.Text, this._dn, false) != 0)
            {
               this.txtDN.Text = this._dn;
            }

            this.setLabel(this.lblDNOK);
         }

         // Calling opt_CheckedChanged here depends on BackgroundWorker1.IsBusy already being false
         // while this handler runs. Otherwise the panel would stay disabled.
         this.txtDN.Enabled = true;
         // The panel is re-enabled only for the modes that carry values.
         this.opt_CheckedChanged(null, EventArgs.Empty);
      }

      private void bttnAdd_Click(object sender, System.EventArgs e)
      {
         bool add = false;
         // Empty text adds nothing and shows no prompt.
         if (this.txtDN.Text != "")
         {
            // A new value skips the duplicate prompt because of the short-circuit. A duplicate is
            // added only if the user answers anything other than No.
            if ((!this.lbDN.Items.Contains(this.txtDN.Text)) ||
                           (MessageBox.Show("The has already been added to the list.  Are you sure you want to add a duplicate value?", "Confirm Duplicate", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.No))
            {
               // Was the DN checked
               add = this.lblDNOK.Visible ||
                     (MessageBox.Show("The Distinguished Name entered has not been verified. Are you sure you want to add this value?\r\n\r\nIt’s recommended to use the 'Check Name' feature before adding the distinguished name to the list.", "DN not verified", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.No);
            }
         }

         // add stays false if the text is empty or the user declines either prompt.
         if (add)
         {
            this.lbDN.Items.Add(this.txtDN.Text);
            // Clearing the box fires TextChanged with empty text, which hides every status label
            // before the next entry.
            this.txtDN.Text = "";
         }
      }

      private void bttnRemove_Click(object sender, System.EventArgs e)
      {
         // Removes the item whose value equals the current selection.
         this.lbDN.Items.Remove(this.lbDN.SelectedItem);
      }

      /// <summary>
      /// optClear is not hooked to this handler, yet selecting it unchecks whichever button was on
      /// before. That button's CheckedChanged then runs this handler with Clear already checked.
      /// RunWorkerCompleted also calls it directly, with a null sender, to recompute the panel
      /// state.
      /// </summary>
      private void opt_CheckedChanged(object sender, System.EventArgs e)
      {
         // The value panel is editable only for Append, Replace and Remove, matching the modes for
         // which getValues returns the list entries. It stays disabled while a name check runs.
         this.pnlMVString.Enabled = !(this.optNone.Checked | this.optClear.Checked) & !this.BackgroundWorker1.IsBusy;
      }
      #endregion
   }
}
