using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Lets the user write a message to the product's makers; OK sends it with the system details
/// through SystemInfoReporter.
/// </summary>
public sealed class FeedbackForm : Form
{
    private IContainer components;
    private TextBox messageTextBox;
    private Button okButton;
    private Button cancelButton;

    public FeedbackForm()
    {
        InitializeComponent();
    }

    private void okButton_Click(object sender, EventArgs e)
    {
        SystemInfoReporter.BuildSystemInfo(this.messageTextBox.Text);
        this.DialogResult = DialogResult.OK;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        messageTextBox = new TextBox();
        okButton = new Button();
        cancelButton = new Button();
        SuspendLayout();
        messageTextBox.Multiline = true;
        messageTextBox.Location = new Point(12, 12);
        messageTextBox.Size = new Size(400, 200);
        messageTextBox.TabIndex = 0;
        okButton.Location = new Point(256, 222);
        okButton.Size = new Size(75, 23);
        okButton.TabIndex = 1;
        okButton.Text = "OK";
        okButton.Click += new EventHandler(okButton_Click);
        cancelButton.DialogResult = DialogResult.Cancel;
        cancelButton.Location = new Point(337, 222);
        cancelButton.Size = new Size(75, 23);
        cancelButton.TabIndex = 2;
        cancelButton.Text = "Cancel";
        AcceptButton = okButton;
        CancelButton = cancelButton;
        ClientSize = new Size(424, 257);
        Controls.Add(messageTextBox);
        Controls.Add(okButton);
        Controls.Add(cancelButton);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = AppInfo.ProductName;
        ResumeLayout(false);
        PerformLayout();
    }
}
