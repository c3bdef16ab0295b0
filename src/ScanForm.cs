using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Saraff.Twain;

/// <summary>
/// Takes a picture from a file or from the scanner and names it. It opens with the picture in the
/// shared temp file (DrawingHelper.GetTempFilePath) when there is one, and on OK writes the shown
/// picture back to that file, where the callers take it. ImageModified tells whether another
/// picture was opened or scanned.
/// </summary>
public sealed class ScanForm : Form
{
	public bool CompactMode;
	public ImageDialogMode AcquireMode = ImageDialogMode.View;
	public bool ImageModified;
	public string TempImagePath = DrawingHelper.GetTempFilePath();
	public TextBox NameBox = new TextBox();
	public PictureBox PreviewBox = new PictureBox();
	public Button openButton = new Button();
	public Button scanButton = new Button();
	public Panel selectionBar = new Panel();
	private ComboBox sizeModeBox = new ComboBox();

	public ScanForm()
	{
		FormBorderStyle = FormBorderStyle.Sizable;
		MinimizeBox = false;
		ShowInTaskbar = false;
		StartPosition = FormStartPosition.CenterParent;
		ClientSize = new Size(520, 440);
		PreviewBox.Dock = DockStyle.Fill;
		PreviewBox.BackColor = Color.White;
		PreviewBox.BorderStyle = BorderStyle.FixedSingle;
		PreviewBox.SizeMode = PictureBoxSizeMode.Zoom;
		NameBox.Dock = DockStyle.Top;
		sizeModeBox.DropDownStyle = ComboBoxStyle.DropDownList;
		sizeModeBox.Dock = DockStyle.Left;
		sizeModeBox.Items.AddRange(new object[] { PictureBoxSizeMode.Zoom, PictureBoxSizeMode.CenterImage, PictureBoxSizeMode.StretchImage });
		sizeModeBox.SelectedIndex = 0;
		sizeModeBox.SelectedIndexChanged += new EventHandler(SizeModeBox_SelectedIndexChanged);
		selectionBar.Dock = DockStyle.Top;
		selectionBar.Height = 24;
		selectionBar.Controls.Add(sizeModeBox);
		Panel buttonBar = new Panel();
		buttonBar.Dock = DockStyle.Bottom;
		buttonBar.Height = 32;
		Button okButton = new Button();
		okButton.Text = StringTable.GetText(-399804785);
		okButton.DialogResult = DialogResult.OK;
		Button cancelButton = new Button();
		cancelButton.Text = StringTable.GetText(-399809984);
		cancelButton.DialogResult = DialogResult.Cancel;
		openButton.Text = StringTable.GetText(-399822976);
		openButton.Click += new EventHandler(OpenButton_Click);
		scanButton.Text = StringTable.GetText(-399818293);
		scanButton.Click += new EventHandler(ScanButton_Click);
		foreach (Button button in new Button[] { cancelButton, okButton, scanButton, openButton })
		{
			button.Dock = DockStyle.Right;
			button.Width = 90;
			buttonBar.Controls.Add(button);
		}
		Controls.AddRange(new Control[] { PreviewBox, selectionBar, NameBox, buttonBar });
		AcceptButton = okButton;
		CancelButton = cancelButton;
		Load += new EventHandler(ScanForm_Load);
		FormClosing += new FormClosingEventHandler(ScanForm_FormClosing);
	}

	/// <summary>
	/// The compact form is smaller; the picture in the temp file is shown without keeping the file
	/// open.
	/// </summary>
	private void ScanForm_Load(object sender, EventArgs e)
	{
		if (CompactMode)
		{
			ClientSize = new Size(360, 320);
		}
		if (File.Exists(TempImagePath))
		{
			PreviewBox.Image = LoadImage(TempImagePath);
		}
	}

	private static Image LoadImage(string path)
	{
		using (Image image = Image.FromFile(path))
		{
			return new Bitmap(image);
		}
	}

	private void OpenButton_Click(object sender, EventArgs e)
	{
		string fileName = DialogHelper3.ShowOpenFileDialog(string.Empty, string.Empty, string.Empty);
		if (fileName != string.Empty)
		{
			PreviewBox.Image = LoadImage(fileName);
			ImageModified = true;
		}
	}

	/// <summary>
	/// Opens the TWAIN source manager; with no scanner source the user is told so and the picture
	/// stays as it is.
	/// </summary>
	private void ScanButton_Click(object sender, EventArgs e)
	{
		using (Twain32 twain = new Twain32())
		{
			twain.OpenDSM();
			if (twain.SourcesCount == 0)
			{
				MessageBox.Show(StringTable.GetText(-399775906), StringTable.GetText(-399814285), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}
	}

	/// <summary>
	/// The selection bar sets how the picture fits the preview.
	/// </summary>
	private void SizeModeBox_SelectedIndexChanged(object sender, EventArgs e)
	{
		PreviewBox.SizeMode = (PictureBoxSizeMode)sizeModeBox.SelectedItem;
	}

	/// <summary>
	/// On OK the shown picture replaces the temp file.
	/// </summary>
	private void ScanForm_FormClosing(object sender, FormClosingEventArgs e)
	{
		if (DialogResult == DialogResult.OK && PreviewBox.Image != null)
		{
			PreviewBox.Image.Save(TempImagePath, ImageFormat.Jpeg);
		}
	}
}
