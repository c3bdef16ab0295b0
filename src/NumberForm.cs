using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Asks for a whole number; Value2 holds it, and is read back after OK.
/// </summary>
public sealed class NumberForm : Form
{
	private NumericUpDown numberUpDown = new NumericUpDown();

	public NumberForm()
	{
		FormBorderStyle = FormBorderStyle.FixedDialog;
		MaximizeBox = false;
		MinimizeBox = false;
		ShowInTaskbar = false;
		StartPosition = FormStartPosition.CenterParent;
		ClientSize = new Size(220, 75);
		numberUpDown.Minimum = int.MinValue;
		numberUpDown.Maximum = int.MaxValue;
		numberUpDown.SetBounds(10, 10, 200, 20);
		Button okButton = new Button();
		okButton.Text = StringTable.GetText(-399804785);
		okButton.DialogResult = DialogResult.OK;
		okButton.SetBounds(54, 42, 75, 23);
		Button cancelButton = new Button();
		cancelButton.Text = StringTable.GetText(-399809984);
		cancelButton.DialogResult = DialogResult.Cancel;
		cancelButton.SetBounds(135, 42, 75, 23);
		Controls.AddRange(new Control[] { numberUpDown, okButton, cancelButton });
		AcceptButton = okButton;
		CancelButton = cancelButton;
	}

	public int Value2
	{
		get { return (int)numberUpDown.Value; }
		set { numberUpDown.Value = value; }
	}
}
