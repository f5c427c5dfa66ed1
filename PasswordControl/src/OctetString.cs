/*
 * Lets a user enter one octet-string value as binary, decimal, octal or hexadecimal text, or as a
 * file path, and pick a modify action. currentEditAs records the format the text is written in.
 * When the format changes, getByteArray parses the text with the old format into _value, and the
 * text is rewritten in the new one. Values parses on demand, while Instructions carries the path
 * in path mode. The radio buttons enable or disable editing, and isMultiValued gates Append and
 * Remove.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;

namespace PasswordControl {
    public partial class OctetString : UserControl
    {
	/// <summary>
	/// Only path mode yields anything, as "PATH:" plus the typed path; every other format returns
	/// an empty string.
	/// </summary>
	public string Instructions {
	    get {
		if (cboEditAs.Text == "Path to file") {
		    return "PATH:" + txtFilePath.Text;
		}
		return "";
	    }
	}

	public ArrayList Values {
	    get {
		// The non-short-circuit | evaluates every test; None, Clear or empty text give an empty
		// list, and the same list object is reused on each call.
		if (optNone.Checked | optClear.Checked | txtValue.Text == "") {
		    _values.Clear();
		}
		else if (cboEditAs.Text == "Path to file") {
		    _values.Clear();
		}
		else {
		    // This parses with currentEditAs, so the bytes match the format the text was typed in,
		    // and any conversion exception reaches the caller. The list holds only this one value.
		    _values.Clear();
		    getByteArray();
		    _values.Add(_value);
		}
		return _values;
	    }
	    set {
		// Only a one-element list holding a byte[] is shown, as hex; any other count, zero
		// included, blanks the text.
		if (value.Count == 1) {
		    // Changing the combo first lets its handler set currentEditAs to hexadecimal, so the
		    // hex text written next is parsed as hex later.
		    cboEditAs.Text = "Hexadecimal";
		    byte[] bytes = (byte[])value[0];
		    txtValue.Text = Common.ConvertByteArrayToHexString(ref bytes);
		    value[0] = bytes;
		}
		else {
		    txtValue.Text = "";
		}
	    }
	}

	public bool isMultiValued {
	    get {
		return _isMultiValued;
	    }
	    // Append and Remove are usable only for multi-valued data.
	    set {
		_isMultiValued = value;
		optAppend.Enabled = value;
		optRemove.Enabled = value;
	    }
	}


	public BulkModifyTemplate.ModifyModes ModifyMode {
	    get {
		if (optNone.Checked) {
		    return BulkModifyTemplate.ModifyModes.None;
		}
		else if (optReplace.Checked) {
		    return BulkModifyTemplate.ModifyModes.Replace;
		}
		else if (optRemove.Checked) {
		    return BulkModifyTemplate.ModifyModes.Remove;
		}
		else if (optClear.Checked) {
		    return BulkModifyTemplate.ModifyModes.Clear;
		}
		else if (optAppend.Checked) {
		    return BulkModifyTemplate.ModifyModes.Append;
		}
		// Reached only when no radio button is checked.
		return BulkModifyTemplate.ModifyModes.Replace;
	    }
	    set {
		switch (value) {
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

	private bool _isMultiValued;
	/// <summary>
	/// Parsing always uses this rather than the combo text, which may already show the newly chosen
	/// format.
	/// </summary>
	private string currentEditAs;
	private long valueLong;
	/// <summary>
	/// The last parsed bytes, shared by getByteArray, the format switch and Values.
	/// </summary>
	private byte[] _value;
	private ArrayList _values;

	public OctetString()
	{
	    Load += OctetString_Load;

	    currentEditAs = "Binary";

	    _values = new ArrayList();

	    //This call is required by the Windows Form Designer.
	    InitializeComponent();
	}

	private void cboEditAs_SelectedIndexChanged(object sender, EventArgs e)
	{
	    if (cboEditAs.Text == "Path to file") {
		pnlPath.Visible = true;
		pnlTextBox.Visible = false;
	    }
	    else {
		pnlPath.Visible = false;
		pnlTextBox.Visible = true;
		// Converts only when there is text and the format really changed.
		if (txtValue.Text != "" & cboEditAs.Text != currentEditAs) {
		    try {
			getByteArray();
		    }
		    catch (Exception ex) {
			MessageBox.Show("An error occurred converting the input:\r\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			// Putting the combo back re-fires this handler, which then finds the format unchanged
			// and only shows the text panel.
			cboEditAs.Text = currentEditAs;
			return;
		    }
		    switch (cboEditAs.Text) {
			case "Binary":
			    txtValue.Text = Common.ConvertByteArrayToBinString(ref _value);
			    break;
			case "Decimal":
			    txtValue.Text = Common.ConvertByteArrayToDecString(ref _value);
			    break;
			case "Octal":
			    txtValue.Text = Common.ConvertByteArrayToOctString(ref _value);
			    break;
			case "Hexadecimal":
			    txtValue.Text = Common.ConvertByteArrayToHexString(ref _value);
			    break;
		    }
		}
		// Path mode skips this, so the text keeps its last real format when the user switches
		// back.
		currentEditAs = cboEditAs.Text;
	    }
	}

	private void getByteArray()
	{
	    // For an unmatched format, _value keeps its old bytes.
	    switch (currentEditAs) {
		case "Binary":
		    _value = Common.ConvertBinStringToByteArray(txtValue.Text);
		    break;
		case "Decimal":
		    _value = Common.ConvertDecStringToByteArray(txtValue.Text);
		    break;
		case "Octal":
		    _value = Common.ConvertOctStringToByteArray(txtValue.Text);
		    break;
		case "Hexadecimal":
		    _value = Common.ConvertHexStringToByteArray(txtValue.Text);
		    break;
	    }
	}
	private void OctetString_Load(object sender, EventArgs e)
	{
	    // The text is still empty here, so the handler does no conversion and only records
	    // hexadecimal as the current format.
	    cboEditAs.Text = "Hexadecimal";
	}

	private void opt_CheckedChanged(object sender, EventArgs e)
	{
	    // Editing stays enabled only for Append, Replace and Remove.
	    pnlEdit.Enabled = !(optNone.Checked | optClear.Checked);
	}

	private void bttnLoad_Click(object sender, EventArgs e)
	{
	    OpenFileDialog fileDialog = new OpenFileDialog();
	    fileDialog.Filter = "All Files|*.*";
	    fileDialog.ShowDialog();
	    // Cancelling the dialog leaves FileName empty, so nothing is loaded.
	    if (fileDialog.FileName != "") {
		FileInfo fi = new FileInfo(fileDialog.FileName);
		// The file is closed however the read ends.
		using (FileStream fs = fi.OpenRead()) {
		    long lenFile = fs.Length;
		    // The checked cast throws OverflowException for files longer than int.MaxValue bytes.
		    byte[] fileData = new byte[checked((int)lenFile)];
		    fs.Read(fileData, 0, checked((int)lenFile));
		    fs.Close();
		    cboEditAs.Text = "Hexadecimal";
		    txtValue.Text = Common.ConvertByteArrayToHexString(ref fileData);
		}
	    }
	}

	private void lnkUserShare_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
	    // Fills in a fixed sample path that contains an <attr> tag.
	    txtFilePath.Text = "\\\\server1\\photoshare\\<attr>sAMAccountName</attr>.jpg";
	}

    }
}
