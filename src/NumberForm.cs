using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Names a file of the program (a row of ImportService's table list). Value2 is the file's id:
/// the file's name is shown for editing, and on OK it is stored; with -1 a new file is created
/// first and Value2 becomes its id.
/// </summary>
public sealed class NumberForm : Form
{
	public int Value2 = -1;
	private TextBox nameTextBox = new TextBox();

	public NumberForm()
	{
		FormBorderStyle = FormBorderStyle.FixedDialog;
		MaximizeBox = false;
		MinimizeBox = false;
		ShowInTaskbar = false;
		StartPosition = FormStartPosition.CenterParent;
		ClientSize = new Size(320, 75);
		nameTextBox.SetBounds(10, 10, 300, 20);
		Button okButton = new Button();
		okButton.Text = StringTable.GetText(-399804785);
		okButton.SetBounds(154, 42, 75, 23);
		okButton.Click += new EventHandler(OkButton_Click);
		Button cancelButton = new Button();
		cancelButton.Text = StringTable.GetText(-399809984);
		cancelButton.DialogResult = DialogResult.Cancel;
		cancelButton.SetBounds(235, 42, 75, 23);
		Controls.AddRange(new Control[] { nameTextBox, okButton, cancelButton });
		AcceptButton = okButton;
		CancelButton = cancelButton;
		Load += new EventHandler(NumberForm_Load);
	}

	private void NumberForm_Load(object sender, EventArgs e)
	{
		if (Value2 != -1)
		{
			nameTextBox.Text = ImportService.GetSettingText(Value2);
		}
	}

	private void OkButton_Click(object sender, EventArgs e)
	{
		if (Value2 == -1)
		{
			Value2 = ImportService.CreateDefaultRecord();
		}
		DatabaseHelper.SqlHelpers.dbValue("app_sqlite_tables", StringTable.GetText(-399814215), Value2, nameTextBox.Text);
		DialogResult = DialogResult.OK;
	}
}
