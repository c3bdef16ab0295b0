/*
 * A composite color chooser: a caption label along the top, a color combo box filling the rest,
 * and a button on the right with a spacer panel before it. The selected-color accessors pass
 * straight through to the combo box. The button opens a color dialog that starts on the current
 * color, and writes the result back through the same setter only when the dialog returns OK. When
 * the combo box reports a selection change, the control raises its own color-changed notification
 * to every handler registered through the add and remove methods.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class ColorPickerControl : UserControl
{
	public delegate void ColorChangedHandler(object sender, EventArgs e);

	public sealed class ColorChangedEventArgs : EventArgs
	{
		private Color color;

		public ColorChangedEventArgs(Color color)
		{
			this.color = color;
		}
	}

	/// <summary>
	/// Multicast handler list. It is null while no handler is registered, which OnColorChanged
	/// checks before invoking it.
	/// </summary>
	private ColorChangedHandler colorChanged;

	private string caption = StringTable.GetText(-399859053);

	private IContainer components;

	private Button chooseButton;

	private ColorComboBox colorComboBox;

	private Panel spacerPanel;

	private ColorDialog colorDialog;

	private Label captionLabel;

	private ToolTip toolTip;

	public ColorPickerControl()
	{
		InitializeComponent();
		DoubleBuffered = true;
		// Turns on user painting with double buffering and transparent back color support, and
		// marks the control as a container for its children.
		SetStyle(ControlStyles.ContainerControl | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, value: true);
		TabStop = true;
	}

	public string GetCaption()
	{
		return caption;
	}

	public void SetCaption(string value)
	{
		// The field and the label text are set together so GetCaption returns the text that is
		// shown.
		caption = value;
		captionLabel.Text = value;
	}

	public bool IsCaptionVisible()
	{
		return captionLabel.Visible;
	}

	public void SetCaptionVisible(bool value)
	{
		captionLabel.Visible = value;
	}

	public Color GetSelectedColor()
	{
		return colorComboBox.GetSelectedColor();
	}

	public void SetSelectedColor(Color value)
	{
		colorComboBox.SetSelectedColor(value);
	}

	public bool IsDropListEnabled()
	{
		return colorComboBox.IsDropListEnabled();
	}

	public void SetDropListEnabled(bool value)
	{
		colorComboBox.SetDropListEnabled(value);
	}

	public int GetPanelWidth()
	{
		return spacerPanel.Width;
	}

	/// <summary>
	/// Because the panel and the button are both docked right, widening the panel takes width from
	/// the combo box, which is docked Fill and gets whatever remains.
	/// </summary>
	public void SetPanelWidth(int value)
	{
		spacerPanel.Width = value;
	}

	public string GetButtonText()
	{
		return chooseButton.Text;
	}

	public void SetButtonText(string value)
	{
		chooseButton.Text = value;
	}

	public Image GetButtonImage()
	{
		return chooseButton.Image;
	}

	public void SetButtonImage(Image value)
	{
		chooseButton.Image = value;
	}

	public int GetButtonWidth()
	{
		return chooseButton.Width;
	}

	public void SetButtonWidth(int value)
	{
		chooseButton.Width = value;
	}

	protected override void OnLoad(EventArgs e)
	{
		base.OnLoad(e);
	}

	protected override void OnResize(EventArgs e)
	{
		base.OnResize(e);
		AdjustLayout();
	}

	private void AdjustLayout()
	{
	}

	private void ChooseButton_Click(object sender, EventArgs e)
	{
		// The dialog opens on the current color, and cancelling leaves the selection unchanged.
		colorDialog.Color = GetSelectedColor();
		if (colorDialog.ShowDialog() == DialogResult.OK)
		{
			SetSelectedColor(colorDialog.Color);
		}
	}

	private void ColorComboBox_SelectionChanged(object sender, EventArgs e)
	{
		OnColorChanged(new EventArgs());
	}

	/// <summary>
	/// Lock-free add: Delegate.Combine builds a new list from a snapshot, and CompareExchange
	/// stores it only if the field still holds that snapshot; otherwise the loop retries with the
	/// value another thread stored.
	/// </summary>
	public void AddColorChangedHandler(ColorChangedHandler handler)
	{
		ColorChangedHandler previous = colorChanged;
		ColorChangedHandler current;
		do
		{
			current = previous;
			ColorChangedHandler value = (ColorChangedHandler)System.Delegate.Combine(current, handler);
			previous = System.Threading.Interlocked.CompareExchange(ref colorChanged, value, current);
		}
		while ((object)previous != current);
	}

	/// <summary>
	/// Same loop with Delegate.Remove; removing a handler that is not registered leaves the list as
	/// it was.
	/// </summary>
	public void RemoveColorChangedHandler(ColorChangedHandler handler)
	{
		ColorChangedHandler previous = colorChanged;
		ColorChangedHandler current;
		do
		{
			current = previous;
			ColorChangedHandler value = (ColorChangedHandler)System.Delegate.Remove(current, handler);
			previous = System.Threading.Interlocked.CompareExchange(ref colorChanged, value, current);
		}
		while ((object)previous != current);
	}

	protected void OnColorChanged(EventArgs e)
	{
		if (colorChanged != null)
		{
			colorChanged(this, e);
		}
	}

	/// <summary>
	/// Disposing the components container also releases the tooltip, which was created inside it.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Docked children are laid out from the last added backwards, so the caption takes the top
	/// strip first, then the button and the spacer claim the right edge, and the Fill combo box
	/// gets the remainder: 0 to 161 wide, beside the spacer at 161 and the button at 171.
	/// </summary>
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		chooseButton = new System.Windows.Forms.Button();
		spacerPanel = new System.Windows.Forms.Panel();
		colorDialog = new System.Windows.Forms.ColorDialog();
		captionLabel = new System.Windows.Forms.Label();
		toolTip = new System.Windows.Forms.ToolTip(components);
		colorComboBox = new ColorComboBox();
		SuspendLayout();
		chooseButton.Dock = System.Windows.Forms.DockStyle.Right;
		chooseButton.Location = new System.Drawing.Point(171, 15);
		chooseButton.Margin = new System.Windows.Forms.Padding(0);
		chooseButton.Name = StringTable.GetText(-399859103);
		chooseButton.Size = new System.Drawing.Size(90, 22);
		chooseButton.TabIndex = 4;
		chooseButton.Text = StringTable.GetText(-399832899);
		toolTip.SetToolTip(chooseButton, StringTable.GetText(-399859121));
		chooseButton.UseVisualStyleBackColor = true;
		chooseButton.Click += ChooseButton_Click;
		spacerPanel.Dock = System.Windows.Forms.DockStyle.Right;
		spacerPanel.Location = new System.Drawing.Point(161, 15);
		spacerPanel.Name = StringTable.GetText(-399859156);
		spacerPanel.Size = new System.Drawing.Size(10, 22);
		spacerPanel.TabIndex = 6;
		colorDialog.FullOpen = true;
		captionLabel.BackColor = System.Drawing.Color.Transparent;
		captionLabel.Dock = System.Windows.Forms.DockStyle.Top;
		captionLabel.Location = new System.Drawing.Point(0, 0);
		captionLabel.Margin = new System.Windows.Forms.Padding(0);
		captionLabel.Name = StringTable.GetText(-399813738);
		captionLabel.Size = new System.Drawing.Size(261, 15);
		captionLabel.TabIndex = 7;
		captionLabel.Text = StringTable.GetText(-399816550);
		colorComboBox.SetBorderColor(System.Drawing.Color.Black);
		colorComboBox.SetDropListEnabled(true);
		colorComboBox.SetSelectedColor(System.Drawing.Color.Black);
		colorComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
		colorComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
		colorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		colorComboBox.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		colorComboBox.FormattingEnabled = true;
		colorComboBox.Location = new System.Drawing.Point(0, 15);
		colorComboBox.Name = StringTable.GetText(-399859065);
		colorComboBox.Size = new System.Drawing.Size(161, 21);
		colorComboBox.TabIndex = 5;
		colorComboBox.AddSelectionChangedHandler(new ColorComboBox.SelectionChangedHandler(ColorComboBox_SelectionChanged));
		base.Controls.Add(colorComboBox);
		base.Controls.Add(spacerPanel);
		base.Controls.Add(chooseButton);
		base.Controls.Add(captionLabel);
		Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		Name = StringTable.GetText(-399859149);
		Size = new System.Drawing.Size(261, 37);
		ResumeLayout(false);
	}
}
