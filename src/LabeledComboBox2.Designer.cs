using System;
using System.Drawing;
using System.Windows.Forms;

public sealed class LabeledComboBox2 : UserControl
{
	public sealed class ItemIndexEventArgs : EventArgs
	{
		private int index;

		public ItemIndexEventArgs(int index)
		{
			this.index = index;
		}
	}

	public delegate void SimpleEventHandler(object p0, EventArgs p1);

	public delegate void ItemIndexChangedHandler(object p0, ItemIndexEventArgs p1);

	public int InitialIndex = -1;

	private bool readOnly;

	private Font textFont = new Font(StringTable.GetText(-399803699), 8.25f);

	private bool tooltipEnabled = true;

	private bool flatStyle;

	private string captionText = string.Empty;

	private bool captionHidden;

	private int storedIndex;

	private ItemIndexChangedHandler itemIndexChanged;

	private SimpleEventHandler changed;

	private System.ComponentModel.IContainer components;

	private ToolTip toolTip;

	private Label captionLabel;

	private TextBox readOnlyTextBox;

	private ComboBox comboBox;

	private ComboBoxStyle dropDownStyle = ComboBoxStyle.DropDown;

	public bool GetReadOnly()
	{
		return readOnly;
	}

	public void SetReadOnly(bool value)
	{
		readOnly = value;
		if (value)
		{
			comboBox.Visible = false;
			readOnlyTextBox.Visible = true;
		}
		else
		{
			comboBox.Visible = true;
			readOnlyTextBox.Visible = false;
		}
	}

	public Font GetTextFont()
	{
		return textFont;
	}

	public void SetTextFont(Font value)
	{
		textFont = value;
		comboBox.Font = value;
		readOnlyTextBox.Font = value;
	}

	public ComboBoxStyle GetDropDownStyle()
	{
		return dropDownStyle;
	}

	public void SetDropDownStyle(ComboBoxStyle value)
	{
		dropDownStyle = value;
		comboBox.DropDownStyle = dropDownStyle;
	}

	public bool GetTooltipEnabled()
	{
		return tooltipEnabled;
	}

	public void SetTooltipEnabled(bool value)
	{
		tooltipEnabled = value;
		toolTip.Active = value;
	}

	public bool GetFlatStyle()
	{
		return flatStyle;
	}

	public void SetFlatStyle(bool value)
	{
		flatStyle = value;
		if (value)
		{
			comboBox.FlatStyle = FlatStyle.Flat;
		}
	}

	public string GetCaptionText()
	{
		return captionText;
	}

	public void SetCaptionText(string value)
	{
		captionText = value;
		captionLabel.Text = captionText;
	}

	public bool GetCaptionHidden()
	{
		return captionHidden;
	}

	public void SetCaptionHidden(bool value)
	{
		captionHidden = value;
		captionLabel.Visible = !value;
	}

	public int GetSelectedIndex()
	{
		return GetCurrentIndex();
	}

	public void SetSelectedIndex(int value)
	{
		SetDisplayedItem(value);
	}

	public int GetStoredIndex()
	{
		return storedIndex;
	}

	public void SetStoredIndex(int value)
	{
		storedIndex = value;
	}

	private void OnControlLoad(object sender, EventArgs e)
	{
		if (!base.DesignMode)
		{
			BadgeHelper.LogEntries.FillComboBox(comboBox);
		}
		OnLoaded();
	}

	public LabeledComboBox2()
	{
		InitializeComponent();
		SetStyle(ControlStyles.AllPaintingInWmPaint, value: true);
		SetStyle(ControlStyles.DoubleBuffer, value: true);
		SetStyle(ControlStyles.ResizeRedraw, value: true);
		SetStyle(ControlStyles.Selectable, value: true);
		SetStyle(ControlStyles.SupportsTransparentBackColor, value: true);
		SetStyle(ControlStyles.UserPaint, value: true);
		TabStop = true;
	}

	public void AddItemIndexChanged(ItemIndexChangedHandler value)
	{
		ItemIndexChangedHandler @as = itemIndexChanged;
		ItemIndexChangedHandler by;
		do
		{
			by = @as;
			ItemIndexChangedHandler @do = (ItemIndexChangedHandler)System.Delegate.Combine(by, value);
			@as = System.Threading.Interlocked.CompareExchange(ref itemIndexChanged, @do, by);
		}
		while (@as != by);
	}

	public void RemoveItemIndexChanged(ItemIndexChangedHandler value)
	{
		ItemIndexChangedHandler @as = itemIndexChanged;
		ItemIndexChangedHandler by;
		do
		{
			by = @as;
			ItemIndexChangedHandler @do = (ItemIndexChangedHandler)System.Delegate.Remove(by, value);
			@as = System.Threading.Interlocked.CompareExchange(ref itemIndexChanged, @do, by);
		}
		while (@as != by);
	}

	protected void RaiseItemIndexChanged(ItemIndexEventArgs e)
	{
		if (itemIndexChanged != null)
		{
			itemIndexChanged(this, e);
		}
	}

	public void AddChanged(SimpleEventHandler value)
	{
		SimpleEventHandler @as = changed;
		SimpleEventHandler by;
		do
		{
			by = @as;
			SimpleEventHandler @do = (SimpleEventHandler)System.Delegate.Combine(by, value);
			@as = System.Threading.Interlocked.CompareExchange(ref changed, @do, by);
		}
		while (@as != by);
	}

	public void RemoveChanged(SimpleEventHandler value)
	{
		SimpleEventHandler @as = changed;
		SimpleEventHandler by;
		do
		{
			by = @as;
			SimpleEventHandler @do = (SimpleEventHandler)System.Delegate.Remove(by, value);
			@as = System.Threading.Interlocked.CompareExchange(ref changed, @do, by);
		}
		while (@as != by);
	}

	protected void RaiseChanged(EventArgs e)
	{
		if (changed != null)
		{
			changed(this, e);
		}
	}

	public void FocusComboBox()
	{
		comboBox.Focus();
	}

	private void OnLoaded()
	{
	}

	public void SetDisplayedItem(int value)
	{
		if (!base.DesignMode)
		{
			comboBox.Text = BadgeHelper.LoadLabel(value);
		}
	}

	public int GetCurrentIndex()
	{
		int result = -1;
		if (!base.DesignMode)
		{
			result = BadgeHelper.LogEntries.GetSelectedCount(comboBox);
		}
		return result;
	}

	private void ComboBoxTextChanged(object sender, EventArgs e)
	{
		RaiseChanged(e);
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
		this.components = new System.ComponentModel.Container();
		this.toolTip = new System.Windows.Forms.ToolTip(this.components);
		this.captionLabel = new System.Windows.Forms.Label();
		this.readOnlyTextBox = new System.Windows.Forms.TextBox();
		this.comboBox = new System.Windows.Forms.ComboBox();
		this.SuspendLayout();
		this.captionLabel.BackColor = System.Drawing.Color.WhiteSmoke;
		this.captionLabel.Dock = System.Windows.Forms.DockStyle.Top;
		this.captionLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.captionLabel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.captionLabel.Location = new System.Drawing.Point(0, 0);
		this.captionLabel.Margin = new System.Windows.Forms.Padding(0);
		this.captionLabel.Name = StringTable.GetText(-399813738);
		this.captionLabel.Size = new System.Drawing.Size(326, 15);
		this.captionLabel.TabIndex = 145;
		this.captionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.readOnlyTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
		this.readOnlyTextBox.Dock = System.Windows.Forms.DockStyle.Top;
		this.readOnlyTextBox.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.readOnlyTextBox.ForeColor = System.Drawing.Color.Black;
		this.readOnlyTextBox.Location = new System.Drawing.Point(0, 37);
		this.readOnlyTextBox.Margin = new System.Windows.Forms.Padding(0);
		this.readOnlyTextBox.Name = StringTable.GetText(-399890340);
		this.readOnlyTextBox.ReadOnly = true;
		this.readOnlyTextBox.Size = new System.Drawing.Size(326, 20);
		this.readOnlyTextBox.TabIndex = 149;
		this.readOnlyTextBox.TabStop = false;
		this.readOnlyTextBox.Tag = StringTable.GetText(-399890386);
		this.comboBox.Dock = System.Windows.Forms.DockStyle.Top;
		this.comboBox.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.comboBox.FormattingEnabled = true;
		this.comboBox.Items.AddRange(new object[1] { StringTable.GetText(-399890369) });
		this.comboBox.Location = new System.Drawing.Point(0, 15);
		this.comboBox.Name = StringTable.GetText(-399814992);
		this.comboBox.Size = new System.Drawing.Size(326, 22);
		this.comboBox.TabIndex = 151;
		this.comboBox.TextChanged += new System.EventHandler(ComboBoxTextChanged);
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		base.Controls.Add(this.readOnlyTextBox);
		base.Controls.Add(this.comboBox);
		base.Controls.Add(this.captionLabel);
		base.Name = StringTable.GetText(-399890427);
		base.Size = new System.Drawing.Size(326, 116);
		base.Load += new System.EventHandler(OnControlLoad);
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
