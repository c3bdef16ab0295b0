/*
 * Shows a count as the text of an image button, refreshes that count from ReportData on a timer,
 * and opens ReportData's edit dialog when the button is clicked. The panel keeps only the start
 * time, the three display flags, Running and Interval. The start time, the show-counter flag and
 * the allow-reset flag are passed to every count query, and the start time is also passed to the
 * dialog. Running and Interval are copied into the timer in OnLoad, and their setters update the
 * timer directly.
 */
using System.ComponentModel;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;

public sealed class CountdownPanel : UserControl
{
	private IContainer components;

	private ToolTip toolTip;

	private ImageButton2 button;

	private Timer refreshTimer;

	/// <summary>
	/// Defaults to the moment the panel is constructed. RefreshCounter passes it as both date
	/// arguments of the count query.
	/// </summary>
	private DateTime startTime = DateTime.Now;

	/// <summary>
	/// When true, a zero count hides the button. When false, the button stays visible but the panel
	/// is disabled.
	/// </summary>
	private bool hideWhenEmpty = true;

	private bool showCounter = true;

	private bool allowReset = true;

	/// <summary>
	/// These are public fields. Writing them directly after the panel has loaded leaves the timer as
	/// it was, while SetRunning and SetTimerInterval update both; OnLoad applies both.
	/// </summary>
	public bool Running = true;

	public int Interval = 5000;

	public CountdownPanel()
	{
		this.InitializeComponent();
		// InitializeComponent runs first, so the child button and timer exist before these styles
		// are applied. Double buffering, together with painting everything in the paint message,
		// keeps redraws from flickering.
		base.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
		base.SetStyle(ControlStyles.DoubleBuffer, true);
		base.SetStyle(ControlStyles.ResizeRedraw, true);
		base.SetStyle(ControlStyles.Selectable, true);
		base.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
		base.SetStyle(ControlStyles.UserPaint, true);
		// The panel takes tab focus itself, because InitializeComponent sets TabStop to false on
		// the inner button.
		base.TabStop = true;
	}

	/// <summary>
	/// From here through SetFadeTime, each Get/Set pair forwards to exactly the inner button method
	/// it calls and caches nothing. The effect of a pair is therefore that button setting, whatever
	/// the pair is named.
	/// </summary>
	public Bitmap GetImage()
	{
		return button.GetNormalImage();
	}

	public void SetImage(Bitmap value)
	{
		button.SetNormalImage(value);
	}

	public Point GetHotspot()
	{
		return button.GetNormalImageOffset();
	}

	public void SetHotspot(Point value)
	{
		button.SetNormalImageOffset(value);
	}

	public int GetTopMargin()
	{
		return button.GetNormalShadowDepth();
	}

	public void SetTopMargin(int value)
	{
		button.SetNormalShadowDepth(value);
	}

	public int GetLeftMargin()
	{
		return button.GetNormalShadowBrightness();
	}

	public void SetLeftMargin(int value)
	{
		button.SetNormalShadowBrightness(value);
	}

	public int GetRightMargin()
	{
		return button.GetNormalBrightness();
	}

	public void SetRightMargin(int value)
	{
		button.SetNormalBrightness(value);
	}

	public Bitmap GetHoverImage()
	{
		return button.GetHoverImage();
	}

	public void SetHoverImage(Bitmap value)
	{
		button.SetHoverImage(value);
	}

	public Point GetHoverOffset()
	{
		return button.GetHoverImageOffset();
	}

	public void SetHoverOffset(Point value)
	{
		button.SetHoverImageOffset(value);
	}

	public int GetBottomMargin()
	{
		return button.GetHoverShadowDepth();
	}

	public void SetBottomMargin(int value)
	{
		button.SetHoverShadowDepth(value);
	}

	public int GetGlowRadius()
	{
		return button.GetHoverShadowBrightness();
	}

	public void SetGlowRadius(int value)
	{
		button.SetHoverShadowBrightness(value);
	}

	public int GetShadowDepth()
	{
		return button.GetHoverBrightness();
	}

	public void SetShadowDepth(int value)
	{
		button.SetHoverBrightness(value);
	}

	public Bitmap GetPressedImage()
	{
		return button.GetPressedImage();
	}

	public void SetPressedImage(Bitmap value)
	{
		button.SetPressedImage(value);
	}

	public Point GetPressedOffset()
	{
		return button.GetPressedImageOffset();
	}

	public void SetPressedOffset(Point value)
	{
		button.SetPressedImageOffset(value);
	}

	public int GetHoverOpacity()
	{
		return button.GetPressedShadowDepth();
	}

	public void SetHoverOpacity(int value)
	{
		button.SetPressedShadowDepth(value);
	}

	public int GetPressedOpacity()
	{
		return button.GetPressedShadowBrightness();
	}

	public void SetPressedOpacity(int value)
	{
		button.SetPressedShadowBrightness(value);
	}

	public int GetDisabledOpacity()
	{
		return button.GetPressedBrightness();
	}

	public void SetDisabledOpacity(int value)
	{
		button.SetPressedBrightness(value);
	}

	public TextRenderingHint GetTextRendering()
	{
		return button.GetTextRenderingHint();
	}

	public void SetTextRendering(TextRenderingHint value)
	{
		button.SetTextRenderingHint(value);
	}

	public StringTrimming GetTextTrimming()
	{
		return button.GetTextTrimming();
	}

	public void SetTextTrimming(StringTrimming value)
	{
		button.SetTextTrimming(value);
	}

	public ContentAlignment GetTextAlignment()
	{
		return button.GetTextAlign();
	}

	public void SetTextAlignment(ContentAlignment value)
	{
		button.SetTextAlign(value);
	}

	public Rectangle GetTextBounds()
	{
		return button.GetTextBounds();
	}

	public void SetTextBounds(Rectangle value)
	{
		button.SetTextBounds(value);
	}

	public Font GetTextFont()
	{
		return button.GetTextFont();
	}

	public void SetTextFont(Font value)
	{
		button.SetTextFont(value);
	}

	public Color GetTextColor()
	{
		return button.GetTextColor();
	}

	public void SetTextColor(Color value)
	{
		button.SetTextColor(value);
	}

	public Color GetBorderColor()
	{
		return button.GetTextShadowColor();
	}

	public void SetBorderColor(Color value)
	{
		button.SetTextShadowColor(value);
	}

	public int GetBorderThickness()
	{
		return button.GetTextShadowOffset();
	}

	public void SetBorderThickness(int value)
	{
		button.SetTextShadowOffset(value);
	}

	public bool GetAutoSize()
	{
		return button.IsTextBlink();
	}

	public void SetAutoSize(bool value)
	{
		button.SetTextBlink(value);
	}

	public int GetCornerRadius()
	{
		return button.GetTextBlinkInterval();
	}

	public void SetCornerRadius(int value)
	{
		button.SetTextBlinkInterval(value);
	}

	public bool GetTransparent()
	{
		return button.IsTextShadowEnabled();
	}

	public void SetTransparent(bool value)
	{
		button.SetTextShadowEnabled(value);
	}

	public Color GetHoverColor()
	{
		return button.GetBadgeColor();
	}

	public void SetHoverColor(Color value)
	{
		button.SetBadgeColor(value);
	}

	public Color GetPressedColor()
	{
		return button.GetBadgeShadowColor();
	}

	public void SetPressedColor(Color value)
	{
		button.SetBadgeShadowColor(value);
	}

	public int GetFadeTime()
	{
		return button.GetBadgeShadowOffset();
	}

	public void SetFadeTime(int value)
	{
		button.SetBadgeShadowOffset(value);
	}

	/// <summary>
	/// From here on, the values are held by the panel rather than by the button.
	/// </summary>
	public DateTime GetStartTime()
	{
		return startTime;
	}

	public void SetStartTime(DateTime value)
	{
		startTime = value;
	}

	public bool GetHideWhenEmpty()
	{
		return hideWhenEmpty;
	}

	public void SetHideWhenEmpty(bool value)
	{
		hideWhenEmpty = value;
	}

	public bool GetShowCounter()
	{
		return showCounter;
	}

	public void SetShowCounter(bool value)
	{
		showCounter = value;
	}

	public bool GetAllowReset()
	{
		return allowReset;
	}

	public void SetAllowReset(bool value)
	{
		allowReset = value;
	}

	public bool GetRunning()
	{
		return Running;
	}

	/// <summary>
	/// Changing Running through this method starts or stops the timer at once. Assigning the field
	/// directly only takes effect at the next OnLoad.
	/// </summary>
	public void SetRunning(bool value)
	{
		this.Running = value;
		this.refreshTimer.Enabled = value;
	}

	public int GetTimerInterval()
	{
		return this.Interval;
	}

	public void SetTimerInterval(int value)
	{
		this.Interval = value;
		this.refreshTimer.Interval = value;
	}

	/// <summary>
	/// InitializeComponent fixes the timer at 5000 ms and never starts it. This is where values
	/// assigned to Interval and Running before loading reach the timer.
	/// </summary>
	protected override void OnLoad(EventArgs e)
	{
		base.OnLoad(e);
		this.refreshTimer.Interval = this.Interval;
		this.refreshTimer.Enabled = this.Running;
	}

	protected override void OnResize(EventArgs e)
	{
		base.OnResize(e);
	}

	/// <summary>
	/// Sets the button's text, visibility and the panel's enabled state from the number ReportData
	/// returns.
	/// </summary>
	public void RefreshCounter()
	{
		int count = 0;
		// The query runs only outside the designer, when IsConnected returns true and PendingId is above
		// -1. Otherwise the count stays 0.
		bool canQuery = !base.DesignMode && DatabaseHelper.ConnectionHolder.IsConnected() && AppConfig.PendingId > -1;
		// If there is no connection or PendingId is -1, the query is skipped and the panel behaves
		// as though the count were zero.
		if (canQuery)
		{
			count = ReportData.ReadStoredCount(this.GetStartTime(), this.GetStartTime(), this.GetShowCounter(), this.GetAllowReset());
		}
		// In the designer the count branch is always taken, so the panel shows a 0 and stays
		// enabled instead of disappearing.
		bool hasItems = count > 0 || base.DesignMode;
		if (hasItems)
		{
			this.button.SetShowText(true);
			this.button.Text = count.ToString();
			this.button.Visible = true;
			base.Enabled = true;
		}
		else
		{
			// Turning off the text and clearing it leaves no stale number visible when
			// hideWhenEmpty is false.
			this.button.SetShowText(false);
			this.button.Text = string.Empty;
			bool hide = this.GetHideWhenEmpty();
			if (hide)
			{
				this.button.Visible = false;
			}
			else
			{
				this.button.Visible = true;
			}
			// A disabled panel keeps the button from raising Click, so the dialog opens only while
			// there is something to count.
			base.Enabled = false;
		}
	}

	private void OnTimerTick(object sender, EventArgs e)
	{
		// The timer is stopped during the query so that a slow database read cannot overlap with
		// the next tick. It is started again afterwards, with the same interval.
		this.refreshTimer.Enabled = false;
		this.RefreshCounter();
		this.refreshTimer.Enabled = true;
	}

	private void OnButtonClick(object sender, EventArgs e)
	{
		// Opens the edit dialog for the panel's start time.
		ReportData.ShowEditDialog(this.GetStartTime(), true, false);
	}

	protected override void Dispose(bool disposing)
	{
		// The components container owns the tooltip and the timer. The button is a child control
		// and is disposed by the base class.
		bool disposeComponents = disposing && this.components != null;
		if (disposeComponents)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the filled, docked button and its state images, the tooltip and the 5000 ms timer,
	/// which is not enabled here. It also wires the click and tick handlers.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new Container();
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(CountdownPanel));
		this.toolTip = new ToolTip(this.components);
		this.button = new ImageButton2();
		this.refreshTimer = new Timer(this.components);
		base.SuspendLayout();
		this.button.BackColor = Color.Transparent;
		this.button.Cursor = Cursors.Hand;
		this.button.SetDisabledBrightness(-180);
		this.button.Dock = DockStyle.Fill;
		this.button.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.button.SetNormalImage((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399962073)));
		this.button.SetNormalBrightness(-20);
		this.button.SetNormalImageOffset(new Point(0, 0));
		this.button.SetNormalShadowBrightness(-200);
		this.button.SetNormalShadowDepth(2);
		this.button.Location = new Point(0, 0);
		this.button.Name = StringTable.GetText(-399962057);
		this.button.SetHoverImage((Bitmap)null);
		this.button.SetHoverBrightness(0);
		this.button.SetHoverImageOffset(new Point(0, 0));
		this.button.SetHoverShadowBrightness(-200);
		this.button.SetHoverShadowDepth(2);
		this.button.SetPressedImage((Bitmap)null);
		this.button.SetPressedBrightness(0);
		this.button.SetPressedImageOffset(new Point(2, 2));
		this.button.SetPressedShadowBrightness(-200);
		this.button.SetPressedShadowDepth(1);
		this.button.SetOverlayImage((Bitmap)null);
		this.button.SetOverlayBlink(false);
		this.button.SetOverlayBlinkInterval(700);
		this.button.SetOverlayBounds(new Rectangle(35, 40, 16, 14));
		this.button.SetShowText(true);
		this.button.Size = new Size(64, 75);
		this.button.SetStretchImage(false);
		this.button.TabIndex = 151;
		this.button.TabStop = false;
		this.button.Text = StringTable.GetText(-399960766);
		this.button.SetTextAlign(ContentAlignment.MiddleCenter);
		this.button.SetTextBlink(false);
		this.button.SetTextBlinkInterval(1000);
		this.button.SetTextColor(Color.White);
		this.button.SetTextFont(new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0));
		this.button.SetTextBounds(new Rectangle(45, 57, 20, 14));
		this.button.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
		this.button.SetTextShadowColor(Color.FromArgb(50, 0, 0, 0));
		this.button.SetTextShadowOffset(1);
		this.button.SetTextShadowEnabled(true);
		this.button.SetBadgeColor(Color.Red);
		this.button.SetBadgeShadowColor(Color.FromArgb(60, 0, 0, 0));
		this.button.SetBadgeShadowOffset(2);
		this.button.SetTextTrimming(StringTrimming.EllipsisCharacter);
		this.toolTip.SetToolTip(this.button, StringTable.GetText(-399960747));
		this.button.Click += this.OnButtonClick;
		this.refreshTimer.Interval = 5000;
		this.refreshTimer.Tick += this.OnTimerTick;
		base.AutoScaleMode = AutoScaleMode.None;
		this.BackColor = Color.Transparent;
		base.Controls.Add(this.button);
		this.Name = StringTable.GetText(-399961256);
		this.Size = new Size(64, 75);
		base.ResumeLayout(false);
	}
}
