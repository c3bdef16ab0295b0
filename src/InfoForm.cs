using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The program's info window: title with version, copyright and edition. Confirm is its OK handler:
/// it closes the window with OK and returns that result, which PrinterConfig.ShowPrinterSetup keeps
/// as DialogHelper3.DefaultCaption.
/// </summary>
public sealed class InfoForm : Form
{
	private Label infoLabel = new Label();

	public InfoForm()
	{
		FormBorderStyle = FormBorderStyle.FixedDialog;
		MaximizeBox = false;
		MinimizeBox = false;
		ShowInTaskbar = false;
		StartPosition = FormStartPosition.CenterParent;
		ClientSize = new Size(360, 140);
		Text = AppInfo.GetProductTitle(false);
		infoLabel.SetBounds(10, 10, 340, 90);
		infoLabel.Text = AppInfo.GetProductTitle() + Environment.NewLine + AppInfo.GetCopyrightText() + Environment.NewLine + AppInfo.GetEdition();
		Button okButton = new Button();
		okButton.Text = StringTable.GetText(-399804785);
		okButton.SetBounds(275, 108, 75, 23);
		okButton.Click += new EventHandler(OkButton_Click);
		Controls.AddRange(new Control[] { infoLabel, okButton });
		AcceptButton = okButton;
	}

	private void OkButton_Click(object sender, EventArgs e)
	{
		Confirm(sender, e);
	}

	public DialogResult Confirm(object sender, EventArgs e)
	{
		DialogResult = DialogResult.OK;
		return DialogResult;
	}
}
