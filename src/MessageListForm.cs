using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Shows a report text, or a list of lines with the line at Mass selected (-1 selects none), under
/// the caption Title.
/// </summary>
public sealed class MessageListForm : Form
{
	public string Report = string.Empty;
	public string Title = string.Empty;
	public StringCollection StringCollection = new StringCollection();
	public int Mass = -1;
	private TextBox reportBox = new TextBox();
	private ListBox lineList = new ListBox();

	public MessageListForm()
	{
		FormBorderStyle = FormBorderStyle.SizableToolWindow;
		ShowInTaskbar = false;
		StartPosition = FormStartPosition.CenterParent;
		ClientSize = new Size(420, 300);
		reportBox.Dock = DockStyle.Fill;
		reportBox.Multiline = true;
		reportBox.ReadOnly = true;
		reportBox.ScrollBars = ScrollBars.Both;
		lineList.Dock = DockStyle.Fill;
		lineList.IntegralHeight = false;
		Button closeButton = new Button();
		closeButton.Text = StringTable.GetText(-399804785);
		closeButton.DialogResult = DialogResult.OK;
		closeButton.Dock = DockStyle.Bottom;
		Controls.AddRange(new Control[] { reportBox, lineList, closeButton });
		AcceptButton = closeButton;
		CancelButton = closeButton;
		Load += new EventHandler(MessageListForm_Load);
	}

	/// <summary>
	/// With a report the text box is shown; otherwise the list of lines.
	/// </summary>
	private void MessageListForm_Load(object sender, EventArgs e)
	{
		Text = Title;
		reportBox.Text = Report;
		reportBox.Visible = Report != string.Empty;
		lineList.Visible = !reportBox.Visible;
		foreach (string line in StringCollection)
		{
			lineList.Items.Add(line);
		}
		if (Mass >= 0 && Mass < lineList.Items.Count)
		{
			lineList.SelectedIndex = Mass;
		}
	}
}
