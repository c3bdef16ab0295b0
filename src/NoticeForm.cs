using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// A notice with its title and message. With ShowDetails the "don't show again" box is offered;
/// its state is stored under SettingKey where DialogHelper3.ShowNoticeDialog looks before showing
/// the notice again.
/// </summary>
public sealed class NoticeForm : Form
{
	public string Title = string.Empty;
	public string Message = string.Empty;
	public bool ShowDetails;
	public string SettingKey = string.Empty;
	private Label messageLabel = new Label();
	private CheckBox dontShowCheckBox = new CheckBox();

	public NoticeForm()
	{
		FormBorderStyle = FormBorderStyle.FixedDialog;
		MaximizeBox = false;
		MinimizeBox = false;
		ShowInTaskbar = false;
		StartPosition = FormStartPosition.CenterParent;
		ClientSize = new Size(400, 180);
		messageLabel.SetBounds(10, 10, 380, 110);
		dontShowCheckBox.SetBounds(10, 125, 380, 20);
		dontShowCheckBox.Text = StringTable.GetText(-399810672);
		Button okButton = new Button();
		okButton.Text = StringTable.GetText(-399804785);
		okButton.SetBounds(315, 150, 75, 23);
		okButton.Click += new EventHandler(OkButton_Click);
		Controls.AddRange(new Control[] { messageLabel, dontShowCheckBox, okButton });
		AcceptButton = okButton;
		Load += new EventHandler(NoticeForm_Load);
	}

	private void NoticeForm_Load(object sender, EventArgs e)
	{
		Text = Title;
		messageLabel.Text = Message;
		dontShowCheckBox.Visible = ShowDetails;
	}

	private void OkButton_Click(object sender, EventArgs e)
	{
		if (ShowDetails)
		{
			SettingsStore.WriteBool(AppConfig.Title + "\\TempService.service", SettingKey, dontShowCheckBox.Checked);
		}
		DialogResult = DialogResult.OK;
	}
}
