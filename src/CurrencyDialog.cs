using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

/// <summary>
/// Edits the currency settings that CurrencyDialogs.ApplyCurrencySelection reads for the open file
/// (AppConfig.PendingId): the currency symbol and the active flag. OK stores both.
/// </summary>
public sealed class CurrencyDialog : Form
{
	private Label symbolLabel;
	private TextBox symbolTextBox;
	private CheckBox activeCheckBox;
	private Button okButton;
	private Button cancelButton;

	public CurrencyDialog(int id)
	{
		InitializeComponent();
		symbolTextBox.Text = SettingsStore2.GetStringValue(AppConfig.PendingId, "devise", "devise", CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol);
		activeCheckBox.Checked = SettingsStore2.GetBoolValue(AppConfig.PendingId, "devise", "active", true);
	}

	private void OkButton_Click(object sender, EventArgs e)
	{
		SettingsStore2.SetStringValue(AppConfig.PendingId, "devise", "devise", symbolTextBox.Text);
		SettingsStore2.SetBoolValue(AppConfig.PendingId, "devise", "active", activeCheckBox.Checked);
		DialogResult = DialogResult.OK;
	}

	private void InitializeComponent()
	{
		symbolLabel = new Label();
		symbolTextBox = new TextBox();
		activeCheckBox = new CheckBox();
		okButton = new Button();
		cancelButton = new Button();
		SuspendLayout();
		symbolLabel.AutoSize = true;
		symbolLabel.Location = new Point(12, 15);
		symbolLabel.Text = "Symbol";
		symbolTextBox.Location = new Point(90, 12);
		symbolTextBox.Size = new Size(120, 20);
		activeCheckBox.AutoSize = true;
		activeCheckBox.Location = new Point(90, 42);
		activeCheckBox.Text = "Euro";
		okButton.Location = new Point(54, 76);
		okButton.Text = "OK";
		okButton.Click += new EventHandler(OkButton_Click);
		cancelButton.DialogResult = DialogResult.Cancel;
		cancelButton.Location = new Point(135, 76);
		cancelButton.Text = "Cancel";
		AcceptButton = okButton;
		CancelButton = cancelButton;
		ClientSize = new Size(224, 111);
		Controls.Add(symbolLabel);
		Controls.Add(symbolTextBox);
		Controls.Add(activeCheckBox);
		Controls.Add(okButton);
		Controls.Add(cancelButton);
		FormBorderStyle = FormBorderStyle.FixedDialog;
		MaximizeBox = false;
		MinimizeBox = false;
		StartPosition = FormStartPosition.CenterParent;
		Text = "Currency";
		ResumeLayout(false);
		PerformLayout();
	}
}
