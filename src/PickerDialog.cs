using System;
using System.Windows.Forms;

using FastReport;

sealed partial class PickerDialog: Form
{
    private bool isNewRecord;
    public int SelectedIndex = -1;

    public PickerDialog()
    {
        InitializeComponent();
    }

    private void PickerDialog_Load(object sender, EventArgs e)
    {
        // The data file must exist before NewRecord or ShowRecordById touch it.
        recordEditor.CreateDataFile();

        // -1 means no record was chosen; a new record is started and its id replaces -1, so
        // callers read the new id from SelectedIndex after the dialog closes.
        if (SelectedIndex == -1)
        {
            this.isNewRecord = true;
            recordEditor.NewRecord();
            SelectedIndex = recordEditor.GetSelectedId();
        }
        else
        {
            recordEditor.ShowRecordById(SelectedIndex);
        }

        this.UpdateOkButton();
    }

    private void PickerDialog_Activated(object sender, EventArgs e)
    {
    }

    private void PickerDialog_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (DialogResult != System.Windows.Forms.DialogResult.OK)
        {
            if (this.isNewRecord)
            {
            }
            else
            {
            }
        }
    }

    private void cancelButton_Click(object sender, EventArgs e)
    {
        // Setting DialogResult on a modal form closes it without saving.
        DialogResult = System.Windows.Forms.DialogResult.Cancel;
    }

    private void okButton_Click(object sender, EventArgs e)
    {
        Control button = (Control)sender;
        // Focusing the clicked button first moves focus off the editor's inputs, so a value still
        // being typed is validated and committed before SaveRecord reads it.
        button.Focus();

        recordEditor.SaveRecord();

        DialogResult = System.Windows.Forms.DialogResult.OK;
    }

    /// <summary>
    /// OK stays disabled while the key field is empty, so a record without a key is never saved.
    /// </summary>
    private void UpdateOkButton()
    {
        if (recordEditor.HasKeyText())
        {
            okButton.Enabled = true;
        }
        else
        {
            okButton.Enabled = false;
        }
    }

    private void OnValueChanged(object sender, EventArgs e)
    {
        this.UpdateOkButton();
    }

    private void recordEditor_Changed(object sender, RecordEditorControl.RecordEventArgs e)
    {
        this.UpdateOkButton();
    }
}
