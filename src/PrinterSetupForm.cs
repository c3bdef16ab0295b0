using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

/// <summary>
/// Chooses the printer, paper size, paper source and orientation of PrinterConfig.DefaultPrinter.
/// OK applies the choice.
/// </summary>
public sealed class PrinterSetupForm : Form
{
	private ComboBox printerComboBox;
	private ComboBox paperSizeComboBox;
	private ComboBox paperSourceComboBox;
	private CheckBox landscapeCheckBox;
	private Button okButton;
	private Button cancelButton;

	public PrinterSetupForm()
	{
		InitializeComponent();
		foreach (string printer in PrinterSettings.InstalledPrinters)
		{
			printerComboBox.Items.Add(printer);
		}
		printerComboBox.Text = PrinterConfig.DefaultPrinter.PrinterName;
		LoadPaperLists(PrinterConfig.DefaultPrinter);
		landscapeCheckBox.Checked = PrinterConfig.DefaultPrinter.DefaultPageSettings.Landscape;
	}

	/// <summary>
	/// Fills the paper lists from the given printer and selects its current paper.
	/// </summary>
	private void LoadPaperLists(PrinterSettings printer)
	{
		paperSizeComboBox.Items.Clear();
		foreach (PaperSize size in printer.PaperSizes)
		{
			paperSizeComboBox.Items.Add(size.PaperName);
		}
		paperSizeComboBox.Text = printer.DefaultPageSettings.PaperSize.PaperName;
		paperSourceComboBox.Items.Clear();
		foreach (PaperSource source in printer.PaperSources)
		{
			paperSourceComboBox.Items.Add(source.SourceName);
		}
		paperSourceComboBox.Text = printer.DefaultPageSettings.PaperSource.SourceName;
	}

	private void PrinterComboBox_SelectedIndexChanged(object sender, EventArgs e)
	{
		PrinterSettings printer = new PrinterSettings();
		printer.PrinterName = printerComboBox.Text;
		LoadPaperLists(printer);
	}

	private void OkButton_Click(object sender, EventArgs e)
	{
		PrinterSettings printer = PrinterConfig.DefaultPrinter;
		printer.PrinterName = printerComboBox.Text;
		printer.DefaultPageSettings.PaperSize = PrinterConfig.FindPaperSize(printer, paperSizeComboBox.Text);
		printer.DefaultPageSettings.PaperSource = PrinterConfig.FindPaperSource(printer, paperSourceComboBox.Text);
		printer.DefaultPageSettings.Landscape = landscapeCheckBox.Checked;
		DialogResult = DialogResult.OK;
	}

	private void InitializeComponent()
	{
		printerComboBox = new ComboBox();
		paperSizeComboBox = new ComboBox();
		paperSourceComboBox = new ComboBox();
		landscapeCheckBox = new CheckBox();
		okButton = new Button();
		cancelButton = new Button();
		SuspendLayout();
		printerComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		printerComboBox.Location = new Point(12, 12);
		printerComboBox.Size = new Size(260, 21);
		printerComboBox.SelectedIndexChanged += new EventHandler(PrinterComboBox_SelectedIndexChanged);
		paperSizeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		paperSizeComboBox.Location = new Point(12, 42);
		paperSizeComboBox.Size = new Size(260, 21);
		paperSourceComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		paperSourceComboBox.Location = new Point(12, 72);
		paperSourceComboBox.Size = new Size(260, 21);
		landscapeCheckBox.AutoSize = true;
		landscapeCheckBox.Location = new Point(12, 104);
		landscapeCheckBox.Text = "Landscape";
		okButton.Location = new Point(116, 134);
		okButton.Text = "OK";
		okButton.Click += new EventHandler(OkButton_Click);
		cancelButton.DialogResult = DialogResult.Cancel;
		cancelButton.Location = new Point(197, 134);
		cancelButton.Text = "Cancel";
		AcceptButton = okButton;
		CancelButton = cancelButton;
		ClientSize = new Size(284, 169);
		Controls.Add(printerComboBox);
		Controls.Add(paperSizeComboBox);
		Controls.Add(paperSourceComboBox);
		Controls.Add(landscapeCheckBox);
		Controls.Add(okButton);
		Controls.Add(cancelButton);
		FormBorderStyle = FormBorderStyle.FixedDialog;
		MaximizeBox = false;
		MinimizeBox = false;
		StartPosition = FormStartPosition.CenterParent;
		Text = "Printer";
		ResumeLayout(false);
		PerformLayout();
	}
}
