using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Caption label above a drop-down of the weekday names (DateUtil.DateFormats). The selected value
/// is the weekday number, counted from FirstValue; 0 means the blank item.
/// </summary>
public sealed class ChoiceComboBox : UserControl
{
	public delegate void ValueChangedHandler(object sender, EventArgs e);

	public enum ListMode
	{
		Standard
	}

	public enum SortMode
	{
		Ascending
	}

	private Label captionLabel = new Label();
	private ComboBox combo = new ComboBox();
	private ToolTip toolTip = new ToolTip();
	private ValueChangedHandler valueChanged;
	private bool hasBlankItem = true;
	private int firstValue = 1;
	private int selectedValue;
	private ListMode listMode = ListMode.Standard;
	private SortMode sortMode = SortMode.Ascending;

	public ChoiceComboBox()
	{
		captionLabel.Dock = DockStyle.Top;
		captionLabel.Height = 15;
		combo.Dock = DockStyle.Top;
		combo.SelectedIndexChanged += new EventHandler(Combo_SelectedIndexChanged);
		Controls.Add(combo);
		Controls.Add(captionLabel);
	}

	protected override void OnLoad(EventArgs e)
	{
		base.OnLoad(e);
		FillItems();
	}

	/// <summary>
	/// The blank item first when enabled, then the seven weekday names in ascending order.
	/// </summary>
	private void FillItems()
	{
		combo.Items.Clear();
		if (hasBlankItem)
		{
			combo.Items.Add(string.Empty);
		}
		for (int i = 0; i < 7; i++)
		{
			combo.Items.Add(DateUtil.DateFormats.Translate(firstValue + i));
		}
		SetSelectedValue(selectedValue);
	}

	public int GetSelectedValue()
	{
		return selectedValue;
	}

	/// <summary>
	/// Selects the item of the value; before the list is filled only the value is kept.
	/// </summary>
	public void SetSelectedValue(int value)
	{
		selectedValue = value;
		int index = value == 0 && hasBlankItem ? 0 : value - firstValue + (hasBlankItem ? 1 : 0);
		if (index >= 0 && index < combo.Items.Count)
		{
			combo.SelectedIndex = index;
		}
	}

	private void Combo_SelectedIndexChanged(object sender, EventArgs e)
	{
		int index = combo.SelectedIndex - (hasBlankItem ? 1 : 0);
		selectedValue = index < 0 ? 0 : index + firstValue;
		if (valueChanged != null)
		{
			valueChanged(this, e);
		}
	}

	public void AddValueChanged(ValueChangedHandler handler) { valueChanged += handler; }
	public void SetListMode(ListMode mode) { listMode = mode; }
	public void SetSortMode(SortMode mode) { sortMode = mode; }
	public void SetHasBlankItem(bool value) { hasBlankItem = value; }
	public void SetFirstValue(int value) { firstValue = value; }
	public void SetComboDrawMode(DrawMode value) { combo.DrawMode = value; }
	public void SetComboDropDownStyle(ComboBoxStyle value) { combo.DropDownStyle = value; }
	public void SetComboFlatStyle(FlatStyle value) { combo.FlatStyle = value; }
	public void SetComboFont(Font value) { combo.Font = value; }
	public void SetComboItemHeight(int value) { combo.ItemHeight = value; }
	public void SetComboReadOnly(bool value) { combo.Enabled = !value; }
	public void SetMaxVisibleItems(int value) { combo.MaxDropDownItems = value; }
	public void SetDisplayMember(string value) { combo.DisplayMember = value; }
	public void SetValueMember(string value) { combo.ValueMember = value; }
	public void SetInitialText(string value) { combo.Text = value; }
	public void SetLabelText(string value) { captionLabel.Text = value; }
	public void SetCaptionFont(Font value) { captionLabel.Font = value; }
	public void SetShowCaption(bool value) { captionLabel.Visible = value; }
	public void SetToolTipText(string value) { toolTip.SetToolTip(combo, value); }
}
