/*
 * Shows a DataTable of found accounts in a read-only, single-select grid and returns the chosen
 * account's name through SelectedUserName. OK, Enter or a double-click on a data row copies the
 * UserName cell of the current row and closes the form. Cancel or Escape closes it through the
 * button's DialogResult and leaves the name empty. The table must have columns named Img, UserName
 * and _ADsPath, because the handlers look them up by name.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace PasswordControl
{
	/// <summary>
	/// Lists the accounts that Find matched (state image, user name, path and the PropertiesToLoad
	/// columns). SelectedUserName holds the chosen account, or "" when closed without a choice.
	/// </summary>
	public partial class frmFoundUsers : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		public string SelectedUserName = "";

		public frmFoundUsers(DataTable users, string searchText) : base()
		{
			InitializeComponent();
			this.Text = "Found Users: " + searchText;
			dgvUsers.DataSource = users;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.dgvUsers = new DataGridView();
			this.bttnOK = new Button();
			this.bttnCancel = new Button();
			((System.ComponentModel.ISupportInitialize)this.dgvUsers).BeginInit();
			this.SuspendLayout();
			//
			//dgvUsers
			//
			this.dgvUsers.AllowUserToAddRows = false;
			this.dgvUsers.AllowUserToDeleteRows = false;
			this.dgvUsers.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.dgvUsers.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
			this.dgvUsers.Location = new System.Drawing.Point(8, 8);
			this.dgvUsers.MultiSelect = false;
			this.dgvUsers.Name = "dgvUsers";
			this.dgvUsers.ReadOnly = true;
			this.dgvUsers.RowHeadersVisible = false;
			this.dgvUsers.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dgvUsers.Size = new System.Drawing.Size(576, 264);
			this.dgvUsers.TabIndex = 0;
			//
			//bttnOK
			//
			this.bttnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.bttnOK.Location = new System.Drawing.Point(428, 280);
			this.bttnOK.Name = "bttnOK";
			this.bttnOK.Size = new System.Drawing.Size(75, 23);
			this.bttnOK.TabIndex = 1;
			this.bttnOK.Text = "OK";
			//
			//bttnCancel
			//
			this.bttnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.bttnCancel.DialogResult = DialogResult.Cancel;
			this.bttnCancel.Location = new System.Drawing.Point(509, 280);
			this.bttnCancel.Name = "bttnCancel";
			this.bttnCancel.Size = new System.Drawing.Size(75, 23);
			this.bttnCancel.TabIndex = 2;
			this.bttnCancel.Text = "Cancel";
			//
			//frmFoundUsers
			//
			this.AcceptButton = this.bttnOK;
			this.CancelButton = this.bttnCancel;
			this.ClientSize = new System.Drawing.Size(592, 311);
			this.Controls.Add(this.dgvUsers);
			this.Controls.Add(this.bttnOK);
			this.Controls.Add(this.bttnCancel);
			this.MinimizeBox = false;
			this.Name = "frmFoundUsers";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			((System.ComponentModel.ISupportInitialize)this.dgvUsers).EndInit();
			this.ResumeLayout(false);
		}

		private DataGridView _dgvUsers;
		private Button _bttnOK;
		private Button _bttnCancel;

		/// <summary>
		/// Moving the CellDoubleClick and DataBindingComplete handlers from the old grid to the new
		/// one means InitializeComponent's assignment is what wires them.
		/// </summary>
		internal virtual DataGridView dgvUsers
		{
			get { return _dgvUsers; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_dgvUsers != null) {
					_dgvUsers.CellDoubleClick -= dgvUsers_CellDoubleClick;
					_dgvUsers.DataBindingComplete -= dgvUsers_DataBindingComplete;
				}
				_dgvUsers = value;
				if (_dgvUsers != null) {
					_dgvUsers.CellDoubleClick += dgvUsers_CellDoubleClick;
					_dgvUsers.DataBindingComplete += dgvUsers_DataBindingComplete;
				}
			}
		}

		internal virtual Button bttnOK
		{
			get { return _bttnOK; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_bttnOK != null)
					_bttnOK.Click -= bttnOK_Click;
				_bttnOK = value;
				if (_bttnOK != null)
					_bttnOK.Click += bttnOK_Click;
			}
		}

		/// <summary>
		/// No handler is attached; a modal dialog closes through this button's DialogResult.
		/// </summary>
		internal virtual Button bttnCancel
		{
			get { return _bttnCancel; }
			set { _bttnCancel = value; }
		}

		private void dgvUsers_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			// The ADsPath column is kept for the caller's use only.
			dgvUsers.Columns["_ADsPath"].Visible = false;
			dgvUsers.Columns["Img"].HeaderText = "";
		}

		private void dgvUsers_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// The header row has RowIndex -1, so a double-click on a column header picks nothing.
			if (e.RowIndex >= 0)
				bttnOK_Click(sender, e);
		}

		private void bttnOK_Click(object sender, EventArgs e)
		{
			// With an empty table there is no current row, so OK closes with SelectedUserName
			// still "".
			if (dgvUsers.CurrentRow != null)
				SelectedUserName = dgvUsers.CurrentRow.Cells["UserName"].Value.ToString();
			this.Close();
		}
	}
}
