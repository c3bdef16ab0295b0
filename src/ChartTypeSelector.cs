/*
 * A strip of three toggle buttons (bar, line and pie) that picks one chart kind and raises
 * ChartTypeChanged when the user clicks one. A click goes to its handler, which calls SetChartType
 * to update the buttons' checked and auto-check states and then fires the event to every handler
 * added through AddChartTypeChangedHandler. The chartType field and the three visibility flags
 * hold the state that the getters return. Resizing keeps each button square to the control's
 * height.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class ChartTypeSelector : UserControl
{
	public delegate void ChartTypeChangedHandler(object sender, EventArgs e);

	private ChartModels.ChartKind chartType;

	private bool barVisible;

	private bool lineVisible;

	private bool pieVisible;

	private ChartTypeChangedHandler chartTypeChanged;

	private IContainer components;

	private ContextMenuStrip contextMenu;

	private ToolStripMenuItem menuItem1;

	private ToolStripMenuItem menuItem2;

	private ToolStripMenuItem menuItem3;

	private ToolStripSeparator menuSeparator;

	private ToolStripMenuItem menuItem5;

	private ToolStripMenuItem menuItem4;

	private ToolTip toolTip;

	private ChartButton barButton;

	private ChartButton pieButton;

	private ChartButton lineButton;

	/// <summary>
	/// These styles turn on double-buffered user painting with a transparent back colour. The
	/// designer code checks all three buttons and this constructor only sets the field to Bar, so
	/// the buttons match the selected kind only once SetChartType has run.
	/// </summary>
	public ChartTypeSelector()
	{
		InitializeComponent();
		SetStyle(ControlStyles.AllPaintingInWmPaint, true);
		SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
		SetStyle(ControlStyles.DoubleBuffer, true);
		SetStyle(ControlStyles.ResizeRedraw, true);
		SetStyle(ControlStyles.Selectable, true);
		SetStyle(ControlStyles.SupportsTransparentBackColor, true);
		SetStyle(ControlStyles.UserPaint, true);
		TabStop = true;
		chartType = ChartModels.ChartKind.Bar;
		barVisible = true;
		lineVisible = true;
		pieVisible = true;
	}

	public ChartModels.ChartKind GetChartType()
	{
		return chartType;
	}

	/// <summary>
	/// The selected button is checked and its auto-check is turned off, so clicking it again cannot
	/// uncheck it; the other two are unchecked and can still toggle. This method does not raise
	/// ChartTypeChanged, only the click handlers do. A value outside the three cases is stored but
	/// leaves the buttons unchanged.
	/// </summary>
	public void SetChartType(ChartModels.ChartKind value)
	{
		chartType = value;
		switch (value)
		{
		case ChartModels.ChartKind.Bar:
			barButton.SetChecked(true);
			lineButton.SetChecked(false);
			pieButton.SetChecked(false);
			barButton.SetAutoCheck(false);
			lineButton.SetAutoCheck(true);
			pieButton.SetAutoCheck(true);
			break;
		case ChartModels.ChartKind.Line:
			barButton.SetChecked(false);
			lineButton.SetChecked(true);
			pieButton.SetChecked(false);
			barButton.SetAutoCheck(true);
			lineButton.SetAutoCheck(false);
			pieButton.SetAutoCheck(true);
			break;
		case ChartModels.ChartKind.Pie:
			barButton.SetChecked(false);
			lineButton.SetChecked(false);
			pieButton.SetChecked(true);
			barButton.SetAutoCheck(true);
			lineButton.SetAutoCheck(true);
			pieButton.SetAutoCheck(false);
			break;
		}
	}

	public bool GetBarVisible()
	{
		return barVisible;
	}

	/// <summary>
	/// The flag is kept apart from the button's Visible property, because Control.Visible reads
	/// false while the parent is hidden, whereas GetBarVisible returns what was set.
	/// </summary>
	public void SetBarVisible(bool value)
	{
		barVisible = value;
		barButton.Visible = value;
	}

	public bool GetLineVisible()
	{
		return lineVisible;
	}

	public void SetLineVisible(bool value)
	{
		lineVisible = value;
		lineButton.Visible = value;
	}

	public bool GetPieVisible()
	{
		return pieVisible;
	}

	public void SetPieVisible(bool value)
	{
		pieVisible = value;
		pieButton.Visible = value;
	}

	protected override void OnLoad(EventArgs e)
	{
		base.OnLoad(e);
	}

	protected override void OnResize(EventArgs e)
	{
		base.OnResize(e);
		ResizeButtons();
	}

	/// <summary>
	/// Each button's width is set to the control's height so it stays square: at the designer
	/// height of 32 each button is 32 by 32.
	/// </summary>
	private void ResizeButtons()
	{
		barButton.Width = base.Height;
		lineButton.Width = base.Height;
		pieButton.Width = base.Height;
	}

	/// <summary>
	/// The state is set first so that handlers reading GetChartType already see the new kind.
	/// </summary>
	private void OnBarButtonClick(object sender, EventArgs args)
	{
		SetChartType(ChartModels.ChartKind.Bar);
		OnChartTypeChanged(new EventArgs());
	}

	private void OnLineButtonClick(object sender, EventArgs args)
	{
		SetChartType(ChartModels.ChartKind.Line);
		OnChartTypeChanged(new EventArgs());
	}

	private void OnPieButtonClick(object sender, EventArgs args)
	{
		SetChartType(ChartModels.ChartKind.Pie);
		OnChartTypeChanged(new EventArgs());
	}

	/// <summary>
	/// The handler is added without a lock: the combined delegate is stored only if the field still
	/// holds the value it was built from, and otherwise the loop rebuilds it from the newer value
	/// and tries again.
	/// </summary>
	public void AddChartTypeChangedHandler(ChartTypeChangedHandler handler)
	{
		ChartTypeChangedHandler current = chartTypeChanged;
		ChartTypeChangedHandler previous;
		do
		{
			previous = current;
			ChartTypeChangedHandler combined = (ChartTypeChangedHandler)Delegate.Combine(previous, handler);
			current = System.Threading.Interlocked.CompareExchange(ref chartTypeChanged, combined, previous);
		}
		while ((object)current != previous);
	}

	/// <summary>
	/// This uses the same compare-and-retry loop as the add method, so a removal is not lost when
	/// another thread changes the handler list at the same moment.
	/// </summary>
	public void RemoveChartTypeChangedHandler(ChartTypeChangedHandler handler)
	{
		ChartTypeChangedHandler current = chartTypeChanged;
		ChartTypeChangedHandler previous;
		do
		{
			previous = current;
			ChartTypeChangedHandler removed = (ChartTypeChangedHandler)Delegate.Remove(previous, handler);
			current = System.Threading.Interlocked.CompareExchange(ref chartTypeChanged, removed, previous);
		}
		while ((object)current != previous);
	}

	protected void OnChartTypeChanged(EventArgs e)
	{
		if (chartTypeChanged != null)
		{
			chartTypeChanged(this, e);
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

	/// <summary>
	/// Each button is placed at x = 0, 32 or 64 and docked left, and it gets its own image, hover
	/// image, image shift and tooltip. Only the buttons' Click events are wired here.
	/// </summary>
	private void InitializeComponent()
	{
		components = new Container();
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(ChartTypeSelector));
		contextMenu = new ContextMenuStrip(components);
		menuItem1 = new ToolStripMenuItem();
		menuItem2 = new ToolStripMenuItem();
		menuItem3 = new ToolStripMenuItem();
		menuSeparator = new ToolStripSeparator();
		menuItem4 = new ToolStripMenuItem();
		menuItem5 = new ToolStripMenuItem();
		toolTip = new ToolTip(components);
		pieButton = new ChartButton();
		lineButton = new ChartButton();
		barButton = new ChartButton();
		contextMenu.SuspendLayout();
		SuspendLayout();
		ContextMenuStrip contextMenuStrip = contextMenu;
		ToolStripItem[] toolStripItems = new ToolStripItem[6]
		{
			menuItem1,
			menuItem2,
			menuItem3,
			menuSeparator,
			menuItem4,
			menuItem5
		};
		contextMenuStrip.Items.AddRange(toolStripItems);
		contextMenu.Name = StringTable.GetText(-399805923);
		contextMenu.Size = new Size(165, 120);
		menuItem1.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399875432));
		menuItem1.ImageTransparentColor = Color.Transparent;
		menuItem1.Name = StringTable.GetText(-399875481);
		menuItem1.Size = new Size(164, 22);
		menuItem1.Text = StringTable.GetText(-399820084);
		menuItem2.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399875468));
		menuItem2.ImageTransparentColor = Color.Transparent;
		menuItem2.Name = StringTable.GetText(-399875518);
		menuItem2.Size = new Size(164, 22);
		menuItem2.Text = StringTable.GetText(-399808730);
		menuItem3.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399875502));
		menuItem3.ImageTransparentColor = Color.Transparent;
		menuItem3.Name = StringTable.GetText(-399875526);
		menuItem3.Size = new Size(164, 22);
		menuItem3.Text = StringTable.GetText(-399809310);
		menuSeparator.Name = StringTable.GetText(-399811897);
		menuSeparator.Size = new Size(161, 6);
		menuItem4.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399825753));
		menuItem4.ImageTransparentColor = Color.Transparent;
		menuItem4.Name = StringTable.GetText(-399825782);
		menuItem4.Size = new Size(164, 22);
		menuItem4.Text = StringTable.GetText(-399875580);
		menuItem5.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399825806));
		menuItem5.ImageTransparentColor = Color.Transparent;
		menuItem5.Name = StringTable.GetText(-399825839);
		menuItem5.Size = new Size(164, 22);
		menuItem5.Text = StringTable.GetText(-399875089);
		pieButton.BackColor = Color.Transparent;
		pieButton.SetChecked(true);
		pieButton.SetDescription("");
		pieButton.Cursor = Cursors.Hand;
		pieButton.SetHoverImage((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399865869)));
		pieButton.Dock = DockStyle.Left;
		pieButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		pieButton.SetImageShift(-120);
		pieButton.SetImage((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399865939)));
		pieButton.SetImageLocation(new Point(0, 0));
		pieButton.Location = new Point(64, 0);
		pieButton.Name = StringTable.GetText(-399865930);
		pieButton.Size = new Size(32, 32);
		pieButton.SetToggle(true);
		pieButton.TabIndex = 47;
		toolTip.SetToolTip(pieButton, StringTable.GetText(-399865955));
		pieButton.SetCaption("");
		pieButton.SetCheckedImage((Bitmap)null);
		pieButton.Click += OnPieButtonClick;
		lineButton.BackColor = Color.Transparent;
		lineButton.SetChecked(true);
		lineButton.SetDescription("");
		lineButton.Cursor = Cursors.Hand;
		lineButton.SetHoverImage((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399866003)));
		lineButton.Dock = DockStyle.Left;
		lineButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		lineButton.SetImageShift(-90);
		lineButton.SetImage((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399866034)));
		lineButton.SetImageLocation(new Point(0, 0));
		lineButton.Location = new Point(32, 0);
		lineButton.Name = StringTable.GetText(-399866030);
		lineButton.Size = new Size(32, 32);
		lineButton.SetToggle(true);
		lineButton.TabIndex = 48;
		toolTip.SetToolTip(lineButton, StringTable.GetText(-399866056));
		lineButton.SetCaption("");
		lineButton.SetCheckedImage((Bitmap)null);
		lineButton.Click += OnLineButtonClick;
		barButton.BackColor = Color.Transparent;
		barButton.SetChecked(true);
		barButton.SetDescription("");
		barButton.Cursor = Cursors.Hand;
		barButton.SetHoverImage((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399866100)));
		barButton.Dock = DockStyle.Left;
		barButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		barButton.SetImageShift(-150);
		barButton.SetImage((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399866642)));
		barButton.SetImageLocation(new Point(0, 0));
		barButton.Location = new Point(0, 0);
		barButton.Name = StringTable.GetText(-399866637);
		barButton.Size = new Size(32, 32);
		barButton.SetToggle(true);
		barButton.TabIndex = 46;
		toolTip.SetToolTip(barButton, StringTable.GetText(-399866658));
		barButton.SetCaption("");
		barButton.SetCheckedImage((Bitmap)null);
		barButton.Click += OnBarButtonClick;
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.None;
		BackColor = Color.Transparent;
		base.Controls.Add(pieButton);
		base.Controls.Add(lineButton);
		base.Controls.Add(barButton);
		base.Name = StringTable.GetText(-399820606);
		base.Size = new Size(682, 32);
		contextMenu.ResumeLayout(false);
		ResumeLayout(false);
	}
}
