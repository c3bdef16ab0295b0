using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Caption label above a text box and a drop-down button. The text box holds the display text;
/// the button opens the record search list (DialogHelper.ShowSizedDialog) below the box, and the
/// row picked there becomes PageIndex. -1 means no record.
/// </summary>
public sealed class PageSelector : UserControl
{
	public delegate void ValueChangedHandler(object sender, EventArgs e);

	private Label captionLabel = new Label();
	private TextBox valueTextBox = new TextBox();
	private Button dropDownButton = new Button();
	private ValueChangedHandler valueChanged;
	private int pageIndex = -1;

	public PageSelector()
	{
		captionLabel.Dock = DockStyle.Top;
		captionLabel.Height = 15;
		dropDownButton.Dock = DockStyle.Right;
		dropDownButton.Width = 22;
		dropDownButton.Text = "...";
		dropDownButton.Click += new EventHandler(DropDownButton_Click);
		valueTextBox.Dock = DockStyle.Fill;
		valueTextBox.TextChanged += new EventHandler(ValueTextBox_TextChanged);
		Panel valuePanel = new Panel();
		valuePanel.Dock = DockStyle.Fill;
		valuePanel.Controls.Add(valueTextBox);
		valuePanel.Controls.Add(dropDownButton);
		Controls.Add(valuePanel);
		Controls.Add(captionLabel);
	}

	public int PageIndex()
	{
		return pageIndex;
	}

	public void PageIndex(int value)
	{
		pageIndex = value;
	}

	public string DisplayText()
	{
		return valueTextBox.Text;
	}

	public void DisplayText(string value)
	{
		valueTextBox.Text = value;
	}

	public void Caption(string value)
	{
		captionLabel.Text = value;
	}

	public void ShowCaption(bool value)
	{
		captionLabel.Visible = value;
	}

	public void AddValueChanged(ValueChangedHandler handler)
	{
		valueChanged += handler;
	}

	private void OnValueChanged(EventArgs e)
	{
		if (valueChanged != null)
		{
			valueChanged(this, e);
		}
	}

	private void ValueTextBox_TextChanged(object sender, EventArgs e)
	{
		OnValueChanged(e);
	}

	/// <summary>
	/// The list opens just below the text box; a cancelled list (-1) changes nothing.
	/// </summary>
	private void DropDownButton_Click(object sender, EventArgs e)
	{
		Point below = valueTextBox.PointToScreen(new Point(0, valueTextBox.Height));
		int picked = DialogHelper.ShowSizedDialog(sender, below.X, below.Y, 500, 300, pageIndex);
		if (picked != -1 && picked != pageIndex)
		{
			pageIndex = picked;
			OnValueChanged(e);
		}
	}
}
