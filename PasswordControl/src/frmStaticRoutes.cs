/*
 * Edits a table of static routes (destination, mask, metric) and a modify mode chosen from five
 * radio buttons, with changes kept only if the user confirms them. On first load it builds an
 * empty DataTable, binds it to the grid as the working copy, and stores a second copy as the saved
 * state. Add Route fills a row from a child dialog, and Delete Route removes the selected grid
 * rows. OK copies the working table and mode into the saved fields and sets a flag before closing.
 * Any other close restores the working table and radio buttons from the saved copies, so callers
 * read DTSavedStaticRoutes and StaticRoutesModifyMode after the dialog returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace PasswordControl
{
	[DesignerGenerated()]
	public class frmStaticRoutes : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		[AccessedThroughProperty("gvStaticRoutes")]
		private DataGridView _gvStaticRoutes;
		[AccessedThroughProperty("grpStaticRoutes")]
		private GroupBox _grpStaticRoutes;
		[AccessedThroughProperty("bttnDeleteRoute")]
		private Button _bttnDeleteRoute;
		[AccessedThroughProperty("bttnAddRoute")]
		private Button _bttnAddRoute;
		[AccessedThroughProperty("GroupBox5")]
		private GroupBox _GroupBox5;
		[AccessedThroughProperty("optClear")]
		private RadioButton _optClear;
		[AccessedThroughProperty("optNone")]
		private RadioButton _optNone;
		[AccessedThroughProperty("optRemove")]
		private RadioButton _optRemove;
		[AccessedThroughProperty("optReplace")]
		private RadioButton _optReplace;
		[AccessedThroughProperty("optAppend")]
		private RadioButton _optAppend;
		[AccessedThroughProperty("bttnOK")]
		private Button _bttnOK;
		[AccessedThroughProperty("bttnCancel")]
		private Button _bttnCancel;
		[AccessedThroughProperty("colDestination")]
		private DataGridViewTextBoxColumn _colDestination;
		[AccessedThroughProperty("colMask")]
		private DataGridViewTextBoxColumn _colMask;
		[AccessedThroughProperty("colMetric")]
		private DataGridViewTextBoxColumn _colMetric;

#region "Windows Form Designer generated code"
		/// <summary>
		/// Calling base.Dispose in the finally block means the form's own cleanup still runs if
		/// disposing the component container throws.
		/// </summary>
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			} finally {
				base.Dispose(disposing);
			}
		}
		#endregion
#region "Windows Form Designer generated code"
		/// <summary>
		/// The controls are created through the properties, not the fields, so the property setters
		/// attach the Click and CheckedChanged handlers here. Later settings use the backing fields
		/// that those assignments filled.
		/// </summary>
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmStaticRoutes));
			this.gvStaticRoutes = new DataGridView();
			this.colDestination = new DataGridViewTextBoxColumn();
			this.colMask = new DataGridViewTextBoxColumn();
			this.colMetric = new DataGridViewTextBoxColumn();
			this.grpStaticRoutes = new GroupBox();
			this.bttnDeleteRoute = new Button();
			this.bttnAddRoute = new Button();
			this.GroupBox5 = new GroupBox();
			this.optClear = new RadioButton();
			this.optNone = new RadioButton();
			this.optRemove = new RadioButton();
			this.optReplace = new RadioButton();
			this.optAppend = new RadioButton();
			this.bttnOK = new Button();
			this.bttnCancel = new Button();
			((System.ComponentModel.ISupportInitialize)(this._gvStaticRoutes)).BeginInit();
			this._grpStaticRoutes.SuspendLayout();
			this._GroupBox5.SuspendLayout();
			this.SuspendLayout();
			//
			//gvStaticRoutes
			//
			// Routes come only from Add Route; without the empty new-row line Mono's grid also shows
			// rows added to the bound table while it was empty.
			this._gvStaticRoutes.AllowUserToAddRows = false;
			this._gvStaticRoutes.BackgroundColor = Color.White;
			this._gvStaticRoutes.CellBorderStyle = DataGridViewCellBorderStyle.None;
			DataGridViewCellStyle _DataGridViewCellStyle1 = new DataGridViewCellStyle();
			_DataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
			_DataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			_DataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			_DataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			_DataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			_DataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			_DataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
			this._gvStaticRoutes.ColumnHeadersDefaultCellStyle = _DataGridViewCellStyle1;
			this._gvStaticRoutes.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this._gvStaticRoutes.Columns.AddRange(new DataGridViewColumn[] {
			this._colDestination,
			this._colMask,
			this._colMetric});
			DataGridViewCellStyle _DataGridViewCellStyle2 = new DataGridViewCellStyle();
			_DataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			_DataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			_DataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			_DataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			_DataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			_DataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			_DataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
			this._gvStaticRoutes.DefaultCellStyle = _DataGridViewCellStyle2;
			this._gvStaticRoutes.Location = new Point(6, 19);
			this._gvStaticRoutes.Name = "gvStaticRoutes";
			DataGridViewCellStyle _DataGridViewCellStyle3 = new DataGridViewCellStyle();
			_DataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			_DataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			_DataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			_DataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			_DataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			_DataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			_DataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
			this._gvStaticRoutes.RowHeadersDefaultCellStyle = _DataGridViewCellStyle3;
			this._gvStaticRoutes.RowHeadersVisible = false;
			this._gvStaticRoutes.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this._gvStaticRoutes.Size = new Size(388, 109);
			this._gvStaticRoutes.TabIndex = 0;
			//
			//colDestination
			//
			this._colDestination.DataPropertyName = "Destination";
			this._colDestination.HeaderText = "Destination";
			this._colDestination.Name = "colDestination";
			this._colDestination.ReadOnly = true;
			this._colDestination.Width = 150;
			//
			//colMask
			//
			this._colMask.DataPropertyName = "Mask";
			this._colMask.HeaderText = "Mask";
			this._colMask.Name = "colMask";
			this._colMask.ReadOnly = true;
			this._colMask.Width = 150;
			//
			//colMetric
			//
			this._colMetric.DataPropertyName = "Metric";
			this._colMetric.HeaderText = "Metric";
			this._colMetric.Name = "colMetric";
			this._colMetric.ReadOnly = true;
			this._colMetric.Width = 80;
			//
			//grpStaticRoutes
			//
			this._grpStaticRoutes.Controls.Add(this._bttnDeleteRoute);
			this._grpStaticRoutes.Controls.Add(this._bttnAddRoute);
			this._grpStaticRoutes.Controls.Add(this._gvStaticRoutes);
			this._grpStaticRoutes.Location = new Point(2, 0);
			this._grpStaticRoutes.Name = "grpStaticRoutes";
			this._grpStaticRoutes.Size = new Size(400, 188);
			this._grpStaticRoutes.TabIndex = 1;
			this._grpStaticRoutes.TabStop = false;
			//
			//bttnDeleteRoute
			//
			this._bttnDeleteRoute.Location = new Point(304, 149);
			this._bttnDeleteRoute.Name = "bttnDeleteRoute";
			this._bttnDeleteRoute.Size = new Size(90, 23);
			this._bttnDeleteRoute.TabIndex = 2;
			this._bttnDeleteRoute.Text = "Delete Route";
			this._bttnDeleteRoute.UseVisualStyleBackColor = true;
			//
			//bttnAddRoute
			//
			this._bttnAddRoute.Location = new Point(6, 149);
			this._bttnAddRoute.Name = "bttnAddRoute";
			this._bttnAddRoute.Size = new Size(90, 23);
			this._bttnAddRoute.TabIndex = 1;
			this._bttnAddRoute.Text = "Add Route";
			this._bttnAddRoute.UseVisualStyleBackColor = true;
			//
			//GroupBox5
			//
			this._GroupBox5.Controls.Add(this._optClear);
			this._GroupBox5.Controls.Add(this._optNone);
			this._GroupBox5.Controls.Add(this._optRemove);
			this._GroupBox5.Controls.Add(this._optReplace);
			this._GroupBox5.Controls.Add(this._optAppend);
			this._GroupBox5.Location = new Point(2, 194);
			this._GroupBox5.Name = "GroupBox5";
			this._GroupBox5.Size = new Size(400, 60);
			this._GroupBox5.TabIndex = 17;
			this._GroupBox5.TabStop = false;
			this._GroupBox5.Text = "Action";
			//
			//optClear
			//
			this._optClear.AutoSize = true;
			this._optClear.Location = new Point(334, 19);
			this._optClear.Name = "optClear";
			this._optClear.Size = new Size(49, 17);
			this._optClear.TabIndex = 7;
			this._optClear.TabStop = true;
			this._optClear.Text = "Clear";
			this._optClear.UseVisualStyleBackColor = true;
			//
			//optNone
			//
			this._optNone.AutoSize = true;
			this._optNone.Checked = true;
			this._optNone.Location = new Point(15, 19);
			this._optNone.Name = "optNone";
			this._optNone.Size = new Size(51, 17);
			this._optNone.TabIndex = 6;
			this._optNone.TabStop = true;
			this._optNone.Text = "None";
			this._optNone.UseVisualStyleBackColor = true;
			//
			//optRemove
			//
			this._optRemove.AutoSize = true;
			this._optRemove.Location = new Point(250, 19);
			this._optRemove.Name = "optRemove";
			this._optRemove.Size = new Size(65, 17);
			this._optRemove.TabIndex = 5;
			this._optRemove.Text = "Remove";
			this._optRemove.UseVisualStyleBackColor = true;
			//
			//optReplace
			//
			this._optReplace.AutoSize = true;
			this._optReplace.Location = new Point(166, 19);
			this._optReplace.Name = "optReplace";
			this._optReplace.Size = new Size(65, 17);
			this._optReplace.TabIndex = 3;
			this._optReplace.Text = "Replace";
			this._optReplace.UseVisualStyleBackColor = true;
			//
			//optAppend
			//
			this._optAppend.AutoSize = true;
			this._optAppend.Location = new Point(85, 19);
			this._optAppend.Name = "optAppend";
			this._optAppend.Size = new Size(62, 17);
			this._optAppend.TabIndex = 4;
			this._optAppend.Text = "Append";
			this._optAppend.UseVisualStyleBackColor = true;
			//
			//bttnOK
			//
			this._bttnOK.Location = new Point(306, 269);
			this._bttnOK.Name = "bttnOK";
			this._bttnOK.Size = new Size(90, 23);
			this._bttnOK.TabIndex = 18;
			this._bttnOK.Text = "OK";
			this._bttnOK.UseVisualStyleBackColor = true;
			//
			//bttnCancel
			//
			this._bttnCancel.Location = new Point(8, 269);
			this._bttnCancel.Name = "bttnCancel";
			this._bttnCancel.Size = new Size(90, 23);
			this._bttnCancel.TabIndex = 19;
			this._bttnCancel.Text = "Cancel";
			this._bttnCancel.UseVisualStyleBackColor = true;
			//
			//frmStaticRoutes
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(405, 305);
			this.Controls.Add(this._bttnCancel);
			this.Controls.Add(this._bttnOK);
			this.Controls.Add(this._GroupBox5);
			this.Controls.Add(this._grpStaticRoutes);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmStaticRoutes";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Static Routes";
			((System.ComponentModel.ISupportInitialize)(this._gvStaticRoutes)).EndInit();
			this._grpStaticRoutes.ResumeLayout(false);
			this._GroupBox5.ResumeLayout(false);
			this._GroupBox5.PerformLayout();
			this.ResumeLayout(false);
		}
		internal virtual DataGridView gvStaticRoutes {
			get { return _gvStaticRoutes; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _gvStaticRoutes = value; }
		}
		internal virtual GroupBox grpStaticRoutes {
			get { return _grpStaticRoutes; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _grpStaticRoutes = value; }
		}
		/// <summary>
		/// Unhooks the handler from the old button before storing the new one, then hooks it to the
		/// new one. Each button therefore has exactly one handler attached, and assigning null
		/// detaches it.
		/// </summary>
		internal virtual Button bttnDeleteRoute {
			get { return _bttnDeleteRoute; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_bttnDeleteRoute != null) {
					_bttnDeleteRoute.Click -= bttnDeleteRoute_Click;
				}
				_bttnDeleteRoute = value;
				if (_bttnDeleteRoute != null) {
					_bttnDeleteRoute.Click += bttnDeleteRoute_Click;
				}
			}
		}
		internal virtual Button bttnAddRoute {
			get { return _bttnAddRoute; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_bttnAddRoute != null) {
					_bttnAddRoute.Click -= bttnAddRoute_Click;
				}
				_bttnAddRoute = value;
				if (_bttnAddRoute != null) {
					_bttnAddRoute.Click += bttnAddRoute_Click;
				}
			}
		}
		internal virtual GroupBox GroupBox5 {
			get { return _GroupBox5; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _GroupBox5 = value; }
		}
		/// <summary>
		/// The five action radio buttons all share optActions_CheckedChanged, so any change of
		/// selection updates whether the routes group is enabled.
		/// </summary>
		internal virtual RadioButton optClear {
			get { return _optClear; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_optClear != null) {
					_optClear.CheckedChanged -= optActions_CheckedChanged;
				}
				_optClear = value;
				if (_optClear != null) {
					_optClear.CheckedChanged += optActions_CheckedChanged;
				}
			}
		}
		internal virtual RadioButton optNone {
			get { return _optNone; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_optNone != null) {
					_optNone.CheckedChanged -= optActions_CheckedChanged;
				}
				_optNone = value;
				if (_optNone != null) {
					_optNone.CheckedChanged += optActions_CheckedChanged;
				}
			}
		}
		internal virtual RadioButton optRemove {
			get { return _optRemove; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_optRemove != null) {
					_optRemove.CheckedChanged -= optActions_CheckedChanged;
				}
				_optRemove = value;
				if (_optRemove != null) {
					_optRemove.CheckedChanged += optActions_CheckedChanged;
				}
			}
		}
		internal virtual RadioButton optReplace {
			get { return _optReplace; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_optReplace != null) {
					_optReplace.CheckedChanged -= optActions_CheckedChanged;
				}
				_optReplace = value;
				if (_optReplace != null) {
					_optReplace.CheckedChanged += optActions_CheckedChanged;
				}
			}
		}
		internal virtual RadioButton optAppend {
			get { return _optAppend; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_optAppend != null) {
					_optAppend.CheckedChanged -= optActions_CheckedChanged;
				}
				_optAppend = value;
				if (_optAppend != null) {
					_optAppend.CheckedChanged += optActions_CheckedChanged;
				}
			}
		}
		internal virtual Button bttnOK {
			get { return _bttnOK; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_bttnOK != null) {
					_bttnOK.Click -= bttnOK_Click;
				}
				_bttnOK = value;
				if (_bttnOK != null) {
					_bttnOK.Click += bttnOK_Click;
				}
			}
		}
		internal virtual Button bttnCancel {
			get { return _bttnCancel; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_bttnCancel != null) {
					_bttnCancel.Click -= bttnCancel_Click;
				}
				_bttnCancel = value;
				if (_bttnCancel != null) {
					_bttnCancel.Click += bttnCancel_Click;
				}
			}
		}
		internal virtual DataGridViewTextBoxColumn colDestination {
			get { return _colDestination; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _colDestination = value; }
		}
		internal virtual DataGridViewTextBoxColumn colMask {
			get { return _colMask; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _colMask = value; }
		}
		internal virtual DataGridViewTextBoxColumn colMetric {
			get { return _colMetric; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _colMetric = value; }
		}
		#endregion
		/// <summary>
		/// Last committed routes. This stays null until Load builds the table, and is replaced by a
		/// fresh copy on every OK.
		/// </summary>
		public System.Data.DataTable DTSavedStaticRoutes;
		/// <summary>
		/// Working table bound to the grid. Add and Delete change it directly, and a close without
		/// OK rebuilds it from DTSavedStaticRoutes.
		/// </summary>
		private System.Data.DataTable dtStaticRoutes;

		/// <summary>
		/// Mode committed by the last OK. It starts as None, matching the designer's default
		/// checked button, and is restored on any close without OK.
		/// </summary>
		private BulkModifyTemplate.ModifyModes savedMode;
		/// <summary>
		/// Set only by OK and read in FormClosing to tell OK apart from Cancel or the title-bar
		/// close. FormClosing clears it again so the next opening starts unconfirmed.
		/// </summary>
		private bool okClicked;
		public BulkModifyTemplate.ModifyModes StaticRoutesModifyMode {
			// Checks the radio buttons in a fixed order. If none is checked, the getter falls back
			// to Replace rather than None.
			get {
				if (this.optNone.Checked)
					return BulkModifyTemplate.ModifyModes.None;
				if (this.optAppend.Checked)
					return BulkModifyTemplate.ModifyModes.Append;
				if (this.optReplace.Checked)
					return BulkModifyTemplate.ModifyModes.Replace;
				if (this.optRemove.Checked)
					return BulkModifyTemplate.ModifyModes.Remove;
				if (this.optClear.Checked)
					return BulkModifyTemplate.ModifyModes.Clear;
				return BulkModifyTemplate.ModifyModes.Replace;
			}
			set {
				// A value outside the five handled modes leaves the radio buttons unchanged.
				switch (value) {
					case BulkModifyTemplate.ModifyModes.None:
						this.optNone.Checked = true;
						break;
					case BulkModifyTemplate.ModifyModes.Append:
						this.optAppend.Checked = true;
						break;
					case BulkModifyTemplate.ModifyModes.Replace:
						this.optReplace.Checked = true;
						break;
					case BulkModifyTemplate.ModifyModes.Remove:
						this.optRemove.Checked = true;
						break;
					case BulkModifyTemplate.ModifyModes.Clear:
						this.optClear.Checked = true;
						break;
				}
			}
		}
		/// <summary>
		/// The Load and FormClosing handlers are attached before InitializeComponent runs. The
		/// saved state starts empty, so the first Load must create it.
		/// </summary>
		public frmStaticRoutes()
		{
			FormClosing += frmStaticRoutes_FormClosing;
			Load += frmStaticRoutes_Load;
			this.DTSavedStaticRoutes = null;
			this.savedMode = BulkModifyTemplate.ModifyModes.None;
			this.okClicked = false;
			InitializeComponent();
		}

		/// <summary>
		/// The column names must match the DataPropertyName of the grid columns, or the bound grid
		/// would not show these values. Metric is typed int, so each added row must carry a value
		/// that converts to an integer.
		/// </summary>
		private void buildDataTable()
		{
			this.dtStaticRoutes = new System.Data.DataTable();

			DataColumnCollection cols = this.dtStaticRoutes.Columns;
			cols.Add("Destination", typeof(string));
			cols.Add("Mask", typeof(string));
			cols.Add("Metric", typeof(int));

			cols = null;

			//  This is a pristine copy - save it.
			this.DTSavedStaticRoutes = this.dtStaticRoutes.Copy();

			// Binding comes after the copy, so the grid edits only the working table and never the
			// saved one.
			this.gvStaticRoutes.DataSource = this.dtStaticRoutes;
		}

		#region frmStaticRoutes Events
		private void frmStaticRoutes_FormClosing(System.Object sender, FormClosingEventArgs e)
		{
			//  They clicked the X at the top of the form.
			if (this.okClicked == false) {
				//  Restore the data to the way it was when 
				//  the user brought it up
				this.StaticRoutesModifyMode = this.savedMode;
				// A fresh copy is bound instead of DTSavedStaticRoutes itself, so edits made after
				// reopening cannot alter the saved state until OK is clicked again.
				this.dtStaticRoutes = this.DTSavedStaticRoutes.Copy();
				this.gvStaticRoutes.DataSource = this.dtStaticRoutes;

			} else {

				//  Reset the flag for the next time the window is opened
				this.okClicked = false;
			}
		}
		private void frmStaticRoutes_Load(System.Object sender, System.EventArgs e)
		{
			// The table is built only on the first Load. Reopening the same form instance keeps
			// the current table, which FormClosing has already reset to the saved copy.
			if (this.dtStaticRoutes == null) {
				this.buildDataTable();
			}
		}
		#endregion
		#region Options
		private void optActions_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			// While None is selected, the whole routes group is disabled, including the grid and
			// both route buttons.
			this.grpStaticRoutes.Enabled = !this.optNone.Checked;
		}
		#endregion
		#region Buttons

		private void bttnAddRoute_Click(System.Object sender, System.EventArgs e)
		{
			frmAddStaticRoute frm = new frmAddStaticRoute();
			frm.ShowDialog();
			// A row is added only when the child dialog returns a non-empty Destination. Otherwise
			// closing that dialog adds nothing.
			if (!string.IsNullOrEmpty(frm.Destination)) {
				DataRow row = this.dtStaticRoutes.NewRow();
				row["Destination"] = frm.Destination;
				row["Mask"] = frm.Mask;
				row["Metric"] = frm.Metric;

				this.dtStaticRoutes.Rows.Add(row);
			}
			// ShowDialog does not dispose the form when it closes, so the child dialog is disposed
			// here after its values have been read.
			frm.Dispose();
		}

		private void bttnDeleteRoute_Click(System.Object sender, System.EventArgs e)
		{
			// Removing a row from the bound grid also removes it from dtStaticRoutes. The deletion
			// stays reversible until OK commits it.
			foreach (DataGridViewRow row in this.gvStaticRoutes.SelectedRows) {
				this.gvStaticRoutes.Rows.Remove(row);
			}
		}
		private void bttnCancel_Click(System.Object sender, System.EventArgs e)
		{
			// Close raises FormClosing with okClicked still false, so Cancel takes the same
			// restore path as the title-bar close button.
			this.Close();
		}

		private void bttnOK_Click(System.Object sender, System.EventArgs e)
		{
			//  Save the static routes table, the Mode, and set the flag so that
			//  the "X is clicked - restore" code doesn't run...
			this.DTSavedStaticRoutes = this.dtStaticRoutes.Copy();
			// The mode is read from the radio buttons now, so a later reopen-and-cancel restores
			// this value.
			this.savedMode = this.StaticRoutesModifyMode;
			this.okClicked = true;
			this.Close();
		}
		#endregion
	}
}
