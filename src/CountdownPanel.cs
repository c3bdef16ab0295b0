using System.ComponentModel;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;

/// <summary>
/// Holds one button docked to fill the panel, which shows the pending count. A timer refreshes the
/// count.
/// </summary>
public sealed class CountdownPanel : UserControl
{
	private IContainer components;

	private ToolTip toolTip;

	private ImageButton2 button;

	private Timer refreshTimer;

	private DateTime startTime = DateTime.Now;

	private bool hideWhenEmpty = true;

	private bool showCounter = true;

	private bool allowReset = true;

	/// <summary>
	/// These are public fields. Writing them directly leaves the timer as it was, while SetRunning
	/// and SetTimerInterval update both.
	/// </summary>
	public bool Running = true;

	public int Interval = 5000;

	public CountdownPanel()
	{
		this.InitializeComponent();
		base.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
		base.SetStyle(ControlStyles.DoubleBuffer, true);
		base.SetStyle(ControlStyles.ResizeRedraw, true);
		base.SetStyle(ControlStyles.Selectable, true);
		base.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
		base.SetStyle(ControlStyles.UserPaint, true);
		base.TabStop = true;
	}

	public Bitmap GetImage()
	{
		return button.dei();
	}

	public void SetImage(Bitmap value)
	{
		button.dei(value);
	}

	public Point GetHotspot()
	{
		return button.oun();
	}

	public void SetHotspot(Point value)
	{
		button.deh(value);
	}

	public int GetTopMargin()
	{
		return button.oup();
	}

	public void SetTopMargin(int value)
	{
		button.deh(value);
	}

	public int GetLeftMargin()
	{
		return button.oux();
	}

	public void SetLeftMargin(int value)
	{
		button.dei(value);
	}

	public int GetRightMargin()
	{
		return button.dej();
	}

	public void SetRightMargin(int value)
	{
		button.dej(value);
	}

	public Bitmap GetHoverImage()
	{
		return button.ovi();
	}

	public void SetHoverImage(Bitmap value)
	{
		button.dek(value);
	}

	public Point GetHoverOffset()
	{
		return button.ouz();
	}

	public void SetHoverOffset(Point value)
	{
		button.dei(value);
	}

	public int GetBottomMargin()
	{
		return button.dem();
	}

	public void SetBottomMargin(int value)
	{
		button.dem(value);
	}

	public int GetGlowRadius()
	{
		return button.den();
	}

	public void SetGlowRadius(int value)
	{
		button.den(value);
	}

	public int GetShadowDepth()
	{
		return button.deo();
	}

	public void SetShadowDepth(int value)
	{
		button.deo(value);
	}

	public Bitmap GetPressedImage()
	{
		return button.ovl();
	}

	public void SetPressedImage(Bitmap value)
	{
		button.del(value);
	}

	public Point GetPressedOffset()
	{
		return button.ovf();
	}

	public void SetPressedOffset(Point value)
	{
		button.dej(value);
	}

	public int GetHoverOpacity()
	{
		return button.deq();
	}

	public void SetHoverOpacity(int value)
	{
		button.deq(value);
	}

	public int GetPressedOpacity()
	{
		return button.der();
	}

	public void SetPressedOpacity(int value)
	{
		button.der(value);
	}

	public int GetDisabledOpacity()
	{
		return button.des();
	}

	public void SetDisabledOpacity(int value)
	{
		button.des(value);
	}

	public TextRenderingHint GetTextRendering()
	{
		return button.our();
	}

	public void SetTextRendering(TextRenderingHint value)
	{
		button.deh(value);
	}

	public StringTrimming GetTextTrimming()
	{
		return button.ous();
	}

	public void SetTextTrimming(StringTrimming value)
	{
		button.deh(value);
	}

	public ContentAlignment GetTextAlignment()
	{
		return button.ouu();
	}

	public void SetTextAlignment(ContentAlignment value)
	{
		button.deh(value);
	}

	public Rectangle GetTextBounds()
	{
		return button.ovb();
	}

	public void SetTextBounds(Rectangle value)
	{
		button.dei(value);
	}

	public Font GetTextFont()
	{
		return button.ouv();
	}

	public void SetTextFont(Font value)
	{
		button.deh(value);
	}

	public Color GetTextColor()
	{
		return button.ouw();
	}

	public void SetTextColor(Color value)
	{
		button.deh(value);
	}

	public Color GetBorderColor()
	{
		return button.ovc();
	}

	public void SetBorderColor(Color value)
	{
		button.dei(value);
	}

	public int GetBorderThickness()
	{
		return button.dew();
	}

	public void SetBorderThickness(int value)
	{
		button.dew(value);
	}

	public bool GetAutoSize()
	{
		return button.ovr();
	}

	public void SetAutoSize(bool value)
	{
		button.dep(value);
	}

	public int GetCornerRadius()
	{
		return button.dex();
	}

	public void SetCornerRadius(int value)
	{
		button.dex(value);
	}

	public bool GetTransparent()
	{
		return button.ovs();
	}

	public void SetTransparent(bool value)
	{
		button.deq(value);
	}

	public Color GetHoverColor()
	{
		return button.ovh();
	}

	public void SetHoverColor(Color value)
	{
		button.dej(value);
	}

	public Color GetPressedColor()
	{
		return button.ovk();
	}

	public void SetPressedColor(Color value)
	{
		button.dek(value);
	}

	public int GetFadeTime()
	{
		return button.dey();
	}

	public void SetFadeTime(int value)
	{
		button.dey(value);
	}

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

	protected override void OnLoad(EventArgs e)
	{
		base.OnLoad(e);
	}

	protected override void OnResize(EventArgs e)
	{
		base.OnResize(e);
	}

	public void RefreshCounter()
	{
		int count = 0;
		// The query runs only outside the designer, when pzd returns true and PendingId is above
		// -1. Otherwise the count stays 0.
		bool canQuery = !base.DesignMode && DatabaseHelper.ConnectionHolder.pzd() && AppConfig.PendingId > -1;
		if (canQuery)
		{
			count = ReportData.ReadStoredCount(this.GetStartTime(), this.GetStartTime(), this.GetShowCounter(), this.GetAllowReset());
		}
		// In the designer the button shows even with a count of 0, so the layout can be seen.
		bool hasItems = count > 0 || base.DesignMode;
		if (hasItems)
		{
			this.button.dem(true);
			this.button.Text = count.ToString();
			this.button.Visible = true;
			base.Enabled = true;
		}
		else
		{
			this.button.dem(false);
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
			// With no items the panel is disabled, so even a visible button cannot be clicked.
			base.Enabled = false;
		}
	}

	private void OnTimerTick(object sender, EventArgs e)
	{
		// The timer is stopped during the refresh so ticks do not pile up behind a slow query, and
		// it is started again afterwards.
		this.refreshTimer.Enabled = false;
		this.RefreshCounter();
		this.refreshTimer.Enabled = true;
	}

	private void OnButtonClick(object sender, EventArgs e)
	{
		ReportData.ShowEditDialog(this.GetStartTime(), true, false);
	}

	protected override void Dispose(bool disposing)
	{
		// components owns the tooltip and the timer. The button sits in Controls and is disposed
		// by the base class.
		bool disposeComponents = disposing && this.components != null;
		if (disposeComponents)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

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
		this.button.dev(-180);
		this.button.Dock = DockStyle.Fill;
		this.button.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.button.dei((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399962073)));
		this.button.dej(-20);
		this.button.deh(new Point(0, 0));
		this.button.dei(-200);
		this.button.deh(2);
		this.button.Location = new Point(0, 0);
		this.button.Name = StringTable.GetText(-399962057);
		this.button.dek((Bitmap)null);
		this.button.deo(0);
		this.button.dei(new Point(0, 0));
		this.button.den(-200);
		this.button.dem(2);
		this.button.del((Bitmap)null);
		this.button.des(0);
		this.button.dej(new Point(2, 2));
		this.button.der(-200);
		this.button.deq(1);
		this.button.dem((Bitmap)null);
		this.button.den(false);
		this.button.deu(700);
		this.button.deh(new Rectangle(35, 40, 16, 14));
		this.button.dem(true);
		this.button.Size = new Size(64, 75);
		this.button.deo(false);
		this.button.TabIndex = 151;
		this.button.TabStop = false;
		this.button.Text = StringTable.GetText(-399960766);
		this.button.deh(ContentAlignment.MiddleCenter);
		this.button.dep(false);
		this.button.dex(1000);
		this.button.deh(Color.White);
		this.button.deh(new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0));
		this.button.dei(new Rectangle(45, 57, 20, 14));
		this.button.deh(TextRenderingHint.ClearTypeGridFit);
		this.button.dei(Color.FromArgb(50, 0, 0, 0));
		this.button.dew(1);
		this.button.deq(true);
		this.button.dej(Color.Red);
		this.button.dek(Color.FromArgb(60, 0, 0, 0));
		this.button.dey(2);
		this.button.deh(StringTrimming.EllipsisCharacter);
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
