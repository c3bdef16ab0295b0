using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The note dialog of RecordGridControl3: a date (datePicker) and the note's text (noteTextBox), kept when the
/// dialog closes with OK.
/// </summary>
public sealed class NoteDialog : Form
{
    public DateTimePicker datePicker;
    public TextBox noteTextBox;
    private Button okButton;
    private Button cancelButton;

    public NoteDialog()
    {
        datePicker = new DateTimePicker();
        noteTextBox = new TextBox();
        okButton = new Button();
        cancelButton = new Button();
        SuspendLayout();
        datePicker.Format = DateTimePickerFormat.Short;
        datePicker.Location = new Point(12, 12);
        datePicker.Size = new Size(120, 20);
        noteTextBox.Multiline = true;
        noteTextBox.ScrollBars = ScrollBars.Vertical;
        noteTextBox.Location = new Point(12, 40);
        noteTextBox.Size = new Size(360, 150);
        noteTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        okButton.Text = "OK";
        okButton.DialogResult = DialogResult.OK;
        okButton.Location = new Point(216, 200);
        okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        cancelButton.Text = "Cancel";
        cancelButton.DialogResult = DialogResult.Cancel;
        cancelButton.Location = new Point(297, 200);
        cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        AcceptButton = okButton;
        CancelButton = cancelButton;
        ClientSize = new Size(384, 235);
        Controls.Add(datePicker);
        Controls.Add(noteTextBox);
        Controls.Add(okButton);
        Controls.Add(cancelButton);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        ResumeLayout(false);
    }
}
