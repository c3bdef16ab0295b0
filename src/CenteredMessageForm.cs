using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Borderless wait window that shows MessageText in its middle. The splash screen and the wait
/// screen show it modally on their own thread and place it over the owner themselves.
/// </summary>
public sealed class CenteredMessageForm : Form
{
	private Label messageLabel = new Label();

	public CenteredMessageForm()
	{
		FormBorderStyle = FormBorderStyle.FixedSingle;
		ControlBox = false;
		ShowInTaskbar = false;
		StartPosition = FormStartPosition.Manual;
		TopMost = true;
		ClientSize = new Size(300, 80);
		messageLabel.Dock = DockStyle.Fill;
		messageLabel.TextAlign = ContentAlignment.MiddleCenter;
		Controls.Add(messageLabel);
	}

	public string MessageText
	{
		get { return messageLabel.Text; }
		set { messageLabel.Text = value; }
	}
}
