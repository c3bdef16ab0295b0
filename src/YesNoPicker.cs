/*
 * A WinForms user control for picking a YesNoConverter.Item answer. The answer is picked from a
 * drop-down (cmbKind) or shown in a read-only text box (txtKind), with an optional caption label
 * above. Getter/setter method pairs forward settings to the child controls. SelectedAnswer(value)
 * turns the enum value into a combo index, and the combo's TextChanged handler turns the index
 * back and notifies the ValueChanged subscribers. FillItems rebuilds the list whenever the None
 * entry is switched on or off.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class YesNoPicker : UserControl
{
	public YesNoPicker()
	{
		// Must run before FillItems, because cmbKind is only created inside InitializeComponent.
		InitializeComponent();
		SetStyle(ControlStyles.AllPaintingInWmPaint, true);
		SetStyle(ControlStyles.DoubleBuffer, true);
		SetStyle(ControlStyles.ResizeRedraw, true);
		SetStyle(ControlStyles.Selectable, true);
		SetStyle(ControlStyles.SupportsTransparentBackColor, true);
		SetStyle(ControlStyles.UserPaint, true);
		TabStop = true;
		FillItems();
	}

	public bool TextMode()
	{
		return textMode;
	}

	public void TextMode(bool value)
	{
		textMode = value;
		// Only one of the two children is visible at a time. Both stay filled, since
		// SelectedAnswer keeps txtKind's text in step with the combo.
		if (textMode)
		{
			cmbKind.Visible = false;
			txtKind.Visible = true;
		}
		else
		{
			cmbKind.Visible = true;
			txtKind.Visible = false;
		}
	}

	public bool HasNoneItem()
	{
		return hasNoneItem;
	}

	public void HasNoneItem(bool value)
	{
		hasNoneItem = value;
		// Clearing the list also drops the combo's current selection, while the selectedAnswer
		// field keeps its old value until something selects again.
		FillItems();
	}

	public string Caption()
	{
		return lblTitle.Text;
	}

	public void Caption(string value)
	{
		lblTitle.Text = value;
	}

	public bool ShowCaption()
	{
		return showCaption;
	}

	public void ShowCaption(bool value)
	{
		showCaption = value;
		lblTitle.Visible = showCaption;
	}

	public string SelectedText()
	{
		return YesNoConverter.ToText(SelectedAnswer());
	}

	public void SelectedText(string value)
	{
		SelectedAnswer(YesNoConverter.ParseAnswer(value));
	}

	public Font TextFont()
	{
		return textFont;
	}

	public void TextFont(Font value)
	{
		textFont = value;
		cmbKind.Font = value;
		txtKind.Font = value;
	}

	public FlatStyle ComboFlatStyle()
	{
		return comboFlatStyle;
	}

	public void ComboFlatStyle(FlatStyle value)
	{
		comboFlatStyle = value;
		cmbKind.FlatStyle = value;
	}

	public DrawMode ItemDrawMode()
	{
		return cmbKind.DrawMode;
	}

	public void ItemDrawMode(DrawMode value)
	{
		cmbKind.DrawMode = value;
	}

	public int OptionItemHeight()
	{
		return cmbKind.ItemHeight;
	}

	public void OptionItemHeight(int value)
	{
		cmbKind.ItemHeight = value;
	}

	public DrawStyle2 DrawStyle()
	{
		// Reading the style is what applies it: each read while OwnerDrawn sets fixed owner
		// drawing and a 14-pixel item height. The setter below only stores the value.
		if (drawStyle == DrawStyle2.OwnerDrawn)
		{
			ItemDrawMode(DrawMode.OwnerDrawFixed);
			OptionItemHeight(14);
		}
		return drawStyle;
	}

	public void DrawStyle(DrawStyle2 value)
	{
		drawStyle = value;
	}

	public YesNoConverter.Item SelectedAnswer()
	{
		return selectedAnswer;
	}

	public void SelectedAnswer(YesNoConverter.Item value)
	{
		selectedAnswer = value;
		// The None entry, when listed, sits at index 0, so a value v maps to index v. Without it,
		// the list starts at value 1 and v maps to index v - 1; for example, value 2 lands on
		// index 1.
		cmbKind.SelectedIndex = Convert.ToInt32(selectedAnswer) - (hasNoneItem ? 0 : 1);
		// Copies the combo's label so text mode shows the same answer.
		txtKind.Text = cmbKind.Text;
	}

	public bool IsYes()
	{
		if (SelectedAnswer() == YesNoConverter.Item.Yes)
		{
			return true;
		}
		return false;
	}

	public void IsYes(bool value)
	{
		if (value)
		{
			SelectedAnswer(YesNoConverter.Item.Yes);
		}
		else
		{
			SelectedAnswer(YesNoConverter.Item.No);
		}
	}

	private void CmbKind_KeyPress(object sender, KeyPressEventArgs args)
	{
		// Swallows every key press so typing cannot change the combo's text.
		args.Handled = true;
	}

	private void CmbKind_TextChanged(object sender, EventArgs args)
	{
		if (cmbKind.SelectedItem != null)
		{
			// Reverses the offset used in SelectedAnswer. A text change with no selected item
			// leaves the stored answer untouched but still raises the event.
			selectedAnswer = (YesNoConverter.Item)(cmbKind.SelectedIndex + (hasNoneItem ? 0 : 1));
		}
		RaiseValueChanged(args);
	}

	private void FillItems()
	{
		cmbKind.Items.Clear();
		if (hasNoneItem)
		{
			cmbKind.Items.Add(YesNoConverter.ToText(YesNoConverter.Item.None));
		}
		// Starts at 1 because the entry for None is added separately above. Each remaining enum
		// value gets one item, in ascending numeric order.
		for (int i = 1; i < Enum.GetValues(typeof(YesNoConverter.Item)).Length; i++)
		{
			cmbKind.Items.Add(YesNoConverter.ToText((YesNoConverter.Item)i));
		}
	}

	public void AddValueChanged(ValueChangedHandler value)
	{
		// Lock-free add: the combined delegate is written only if the field still holds the value
		// it was built from. Otherwise the loop rebuilds it from the newer value.
		ValueChangedHandler current = valueChanged;
		ValueChangedHandler previous;
		do
		{
			previous = current;
			ValueChangedHandler combined = (ValueChangedHandler)Delegate.Combine(previous, value);
			current = System.Threading.Interlocked.CompareExchange(ref valueChanged, combined, previous);
		}
		while (current != previous);
	}

	public void RemoveValueChanged(ValueChangedHandler value)
	{
		// Same compare-and-retry loop as AddValueChanged, using Delegate.Remove instead.
		ValueChangedHandler current = valueChanged;
		ValueChangedHandler previous;
		do
		{
			previous = current;
			ValueChangedHandler remaining = (ValueChangedHandler)Delegate.Remove(previous, value);
			current = System.Threading.Interlocked.CompareExchange(ref valueChanged, remaining, previous);
		}
		while (current != previous);
	}

	protected void RaiseValueChanged(EventArgs e)
	{
		if (valueChanged != null)
		{
			valueChanged(this, e);
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		lblTitle = new Label();
		cmbKind = new MiscCtrl.ModComboBox();
		txtKind = new TextBox();
		SuspendLayout();
		lblTitle.Dock = DockStyle.Top;
		lblTitle.FlatStyle = FlatStyle.System;
		lblTitle.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		lblTitle.Location = new Point(0, 0);
		lblTitle.Margin = new Padding(0);
		lblTitle.Name = "lblTitle";
		lblTitle.Size = new Size(145, 15);
		lblTitle.TabIndex = 144;
		lblTitle.Text = "Zyx";
		lblTitle.TextAlign = ContentAlignment.MiddleLeft;
		cmbKind.Dock = DockStyle.Top;
		cmbKind.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		cmbKind.FormattingEnabled = true;
		cmbKind.Location = new Point(0, 15);
		cmbKind.Margin = new Padding(0);
		cmbKind.Name = "cmbKind";
		cmbKind.Size = new Size(145, 22);
		cmbKind.TabIndex = 146;
		cmbKind.Tag = string.Empty;
		cmbKind.KeyPress += CmbKind_KeyPress;
		cmbKind.TextChanged += CmbKind_TextChanged;
		txtKind.BackColor = Color.WhiteSmoke;
		txtKind.Dock = DockStyle.Top;
		txtKind.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		txtKind.ForeColor = Color.Black;
		txtKind.Location = new Point(0, 37);
		txtKind.Margin = new Padding(0);
		txtKind.Name = "txtKind";
		txtKind.ReadOnly = true;
		txtKind.Size = new Size(145, 20);
		txtKind.TabIndex = 148;
		txtKind.TabStop = false;
		txtKind.Tag = "!";
		AutoScaleDimensions = new SizeF(6f, 13f);
		AutoScaleMode = AutoScaleMode.None;
		Controls.Add(txtKind);
		Controls.Add(cmbKind);
		Controls.Add(lblTitle);
		Name = "jp";
		Size = new Size(145, 98);
		ResumeLayout(false);
		PerformLayout();
	}

	private bool textMode;

	private bool hasNoneItem;

	private DrawStyle2 drawStyle;

	private YesNoConverter.Item selectedAnswer;

	private ValueChangedHandler valueChanged;

	private IContainer components;

	private Label lblTitle;

	private MiscCtrl.ModComboBox cmbKind;

	private TextBox txtKind;

	/// <summary>
	/// Starts true to match the label, which is visible by default.
	/// </summary>
	private bool showCaption = true;

	/// <summary>
	/// Only pushed to the children when the TextFont setter runs. Until then they keep the fonts
	/// set in InitializeComponent.
	/// </summary>
	private Font textFont = new Font("Segoe UI", 8.25f);

	private FlatStyle comboFlatStyle = FlatStyle.Standard;

	public delegate void ValueChangedHandler(object p0, EventArgs p1);

	/// <summary>
	/// Standard leaves the combo's drawing as set; OwnerDrawn switches it to owner drawing.
	/// </summary>
	public enum DrawStyle2
	{
		Standard,
		OwnerDrawn
	}
}
