using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The note dialog of RecordGridControl3: a date (gzt) and the note's text (gzs), kept when the
/// dialog closes with OK.
/// </summary>
public sealed class wc : Form
{
    public DateTimePicker gzt;
    public TextBox gzs;
    private Button okButton;
    private Button cancelButton;

    public wc()
    {
        gzt = new DateTimePicker();
        gzs = new TextBox();
        okButton = new Button();
        cancelButton = new Button();
        SuspendLayout();
        gzt.Format = DateTimePickerFormat.Short;
        gzt.Location = new Point(12, 12);
        gzt.Size = new Size(120, 20);
        gzs.Multiline = true;
        gzs.ScrollBars = ScrollBars.Vertical;
        gzs.Location = new Point(12, 40);
        gzs.Size = new Size(360, 150);
        gzs.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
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
        Controls.Add(gzt);
        Controls.Add(gzs);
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
