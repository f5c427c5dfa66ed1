/*
 * Settings are read into the controls when the form loads, and OK writes them back only after the
 * log folder is found to exist; otherwise an error is shown and the form stays open. Cancel closes
 * the form without writing anything. The folder button only fills the path box, and nothing is
 * checked until OK.
 */
using PasswordControl.My;
using System;
using System.Windows.Forms;

namespace PasswordControl
{
    public partial class frmBulkConfig
    {
        public frmBulkConfig()
        {
            // Load fires only once the form is shown, so the handler can run before
            // InitializeComponent has been called.
            Load += frmBulkConfig_Load;
            InitializeComponent();
        }

        private void bttnOpen_Click(object sender, EventArgs e)
        {
            var fbd = new FolderBrowserDialog();
            try
            {
                // Any failure to resolve My Documents is ignored, and the dialog opens at its
                // default folder.
                fbd.SelectedPath = MyProject.Computer.FileSystem.SpecialDirectories.MyDocuments;
            }
            catch (Exception ex)
            {
            }
            // A cancelled dialog or an empty selection leaves the typed path as it was.
            if (fbd.ShowDialog() == DialogResult.OK && fbd.SelectedPath != "")
                txtPath.Text = fbd.SelectedPath;
        }

        private void bttnOK_Click(object sender, EventArgs e)
        {
            string strLogsPath = "";
            try
            {
                // The %mydocuments% token matches in any case (the rest of the path keeps its case,
                // which matters where paths are case-sensitive); the expanded path is used only for
                // the existence check.
                strLogsPath = Microsoft.VisualBasic.Strings.Replace(txtPath.Text, "%mydocuments%", MyProject.Computer.FileSystem.SpecialDirectories.MyDocuments, 1, -1, Microsoft.VisualBasic.CompareMethod.Text);
            }
            catch (Exception ex)
            {
                // If the replace fails, the raw text is checked as it stands.
                strLogsPath = txtPath.Text;
            }
            bool folderExists = System.IO.Directory.Exists(strLogsPath);
            if (folderExists == true)
            {
                // The text as typed is stored, with any %mydocuments% token still in it, not the
                // expanded path.
                MySettingsProperty.Settings.BulkModifyLogsPath = txtPath.Text;
                MySettingsProperty.Settings.DisplayResultsAfterAccountControl = chkAutoShowAccountControl.Checked;
                MySettingsProperty.Settings.DisplayResultsAfterBulkModify = chkAutoShowBulkModify.Checked;
                MySettingsProperty.Settings.BulkModifyAutoRefresh = chkAutoRefresh.Checked;
                // MaxLength is 1, so this is a single character or empty.
                MySettingsProperty.Settings.MultiValuedAttributeSeparator = txtMVSep.Text;
                MySettingsProperty.Settings.Save();
                Close();
            }
            else
            {
                MessageBox.Show("Error verifying the selected folder.  Please check that the folder exists.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bttnCancel_Click(object sender, EventArgs e)
        {
            // Nothing is written to settings.
            Close();
        }

        private void frmBulkConfig_Load(object sender, EventArgs e)
        {
            txtPath.Text = MySettingsProperty.Settings.BulkModifyLogsPath;
            chkAutoShowAccountControl.Checked = MySettingsProperty.Settings.DisplayResultsAfterAccountControl;
            chkAutoShowBulkModify.Checked = MySettingsProperty.Settings.DisplayResultsAfterBulkModify;
            chkAutoRefresh.Checked = MySettingsProperty.Settings.BulkModifyAutoRefresh;
            txtMVSep.Text = MySettingsProperty.Settings.MultiValuedAttributeSeparator;
        }
    }
}
