using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

/// <summary>
/// Shows the log of the records opened, which EnvironmentChecker.BuildDiagnosticsReport writes in
/// the logs folder (the Data menu of MainForm2).
/// </summary>
public sealed class LogViewerForm : Form
{
	private TextBox logTextBox = new TextBox();

	public LogViewerForm()
	{
		ShowInTaskbar = false;
		MinimizeBox = false;
		StartPosition = FormStartPosition.CenterParent;
		ClientSize = new Size(480, 360);
		Text = AppInfo.ProductName + ".log";
		logTextBox.Dock = DockStyle.Fill;
		logTextBox.Multiline = true;
		logTextBox.ReadOnly = true;
		logTextBox.ScrollBars = ScrollBars.Both;
		logTextBox.WordWrap = false;
		Button closeButton = new Button();
		closeButton.Text = StringTable.GetText(-399804785);
		closeButton.DialogResult = DialogResult.OK;
		closeButton.Dock = DockStyle.Bottom;
		Controls.AddRange(new Control[] { logTextBox, closeButton });
		AcceptButton = closeButton;
		CancelButton = closeButton;
		Load += new EventHandler(LogViewerForm_Load);
	}

	private void LogViewerForm_Load(object sender, EventArgs e)
	{
		string path = PathService.GetLogsFolder() + AppInfo.ProductName + ".log";
		if (File.Exists(path))
		{
			logTextBox.Text = File.ReadAllText(path);
		}
	}
}
