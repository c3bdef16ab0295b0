/*
 * A vertical hour timeline for WinForms that paints hour rows starting at SelectedTime, each
 * HourHeight pixels tall, with an optional working-hours band, grid and half-hour lines, labels, a
 * current-time marker and images along the top and bottom edges. SelectedTime is the shared state
 * that mouse drag, the mouse wheel and the ScrollTo animation all change. After each such change
 * the control repaints and calls OnTimeChanged with the visible span and the new time. Appearance
 * lives in getter/setter method pairs, and most setters repaint at once outside design mode. A
 * one-second timer repaints so the current-time marker follows the clock, and ScrollTo disables
 * the control while AutoTimer steps toward a clamped target.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Threading;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.ComponentModel;
#pragma warning disable 1591

///<summary>
/// Временная шкала с возможностью навигации по времени <br></br>
/// /fat "Timeline"
///</summary>
public sealed partial class TimeScheduleControl : UserControl
{
	/// <summary>
	/// Set to true on mouse enter and false on mouse leave.
	/// </summary>
	bool IsSelected;
	/// <summary>
	/// Button held since the last MouseDown; MouseUp resets it to None. The wheel handler ignores
	/// input unless it is None, so a drag and wheel scrolling cannot mix.
	/// </summary>
	MouseButtons mouseButtons;

	#region Переменные для хранения значений

	///<summary>  Текущее время /fat Current time</summary>
	public DateUtil.TimeOfDay SelectedTime = new DateUtil.TimeOfDay(0, 0, 0);
	/// <summary>
	/// Copy of SelectedTime taken when the left button goes down. Drag offsets are applied to this
	/// anchor, not to the current SelectedTime, so a drag always measures from where it began.
	/// </summary>
	public DateUtil.TimeOfDay DragAnchorTime = new DateUtil.TimeOfDay(0, 0, 0);
	/// <summary>
	/// Pointer position at left-button down, copied from MouseCurLocation rather than from the
	/// event arguments.
	/// </summary>
	private Point MouseDownLocation = new Point(0, 0);
	/// <summary>
	/// Updated on every MouseMove; the mouse-down and mouse-up handlers read it.
	/// </summary>
	private Point MouseCurLocation = new Point(0, 0);
	/// <summary>
	/// Recorded on every mouse down from the latest move position.
	/// </summary>
	private Point PrevMouseDownLocation = new Point(0, 0);
	/// <summary>
	/// Recorded on every mouse up from the latest move position.
	/// </summary>
	private Point PrevMouseLastLocation = new Point(0, 0);

	//Сетка часов
	private int fStartHour = 7;
	/// <summary>
	/// Last hour of the scroll range; MaxTime and ScrollTo keep the bottom of the view from passing
	/// it.
	/// </summary>
	private int fEndHour = 20;
	/// <summary>
	/// Pixel height of one hour row. It is the divisor in VisibleHours, VisibleMinutes and the drag
	/// conversion, so it must be positive; the drag uses integer division by it.
	/// </summary>
	private int fHourHeight = 50;
	/// <summary>
	/// When on, hours in the half-open range [fRangeStartHour, fRangeEndHour) get their whole row
	/// filled with fRangeBandColor.
	/// </summary>
	private bool fShowRangeBand = true;
	private Color fRangeBandColor = Color.White;
	private int fRangeStartHour = 9;
	private int fRangeEndHour = 18;
	private bool fShowCurrentTime = true;
	private Color fCurrentTimeColor = Color.Red;
	private int fCurrentTimeThickness = 1;
	/// <summary>
	/// Left offset for the current-time line and the x position of its arrow marker.
	/// </summary>
	private int fLeftInset;
	/// <summary>
	/// Distance kept clear at the right end of the current-time line.
	/// </summary>
	private int fRightInset;
	/// <summary>
	/// When set, this image replaces the drawn arrow marker of the current-time line.
	/// </summary>
	private Bitmap fCursorImage;

	/// <summary>
	/// Hour lines run from fGridLeft pixels in from the left edge to fGridRight pixels in from the
	/// right edge.
	/// </summary>
	private bool fShowGridLines = true;
	private Color fGridColor = Color.Black;
	private int fGridLeft;
	private int fGridRight;
	/// <summary>
	/// Half-hour lines use the same left/right inset scheme with their own values.
	/// </summary>
	private bool fShowHalfHourLines = true;
	private Color fHalfHourColor = Color.Gainsboro;
	private int fHalfHourLeft;
	private int fHalfHourRight;

	/// <summary>
	/// Hour labels are drawn right-aligned at x = GridLeft() + 2.
	/// </summary>
	private bool fShowHourLabels = true;
	private TextRenderingHint fLabelRenderingHint = TextRenderingHint.ClearTypeGridFit;
	/// <summary>
	/// The font family name comes from the string table; the same source is used for the half-hour
	/// label font.
	/// </summary>
	private Font fLabelFont = new Font(StringTable.GetText(-399803699), 8, FontStyle.Bold);
	private Color fLabelColor = Color.Black;
	/// <summary>
	/// Translucent black (alpha 40) behind label text.
	/// </summary>
	private Color fLabelBackColor = Color.FromArgb(40, 0, 0, 0);
	private int fLabelPadding = 1;

	/// <summary>
	/// Half-hour labels share the half-hour line's left inset and sit at the middle of each row.
	/// </summary>
	private bool fShowHalfHourLabels = true;
	private TextRenderingHint fHalfHourLabelRenderingHint = TextRenderingHint.ClearTypeGridFit;
	private Font fHalfHourLabelFont = new Font(StringTable.GetText(-399803699), 8, FontStyle.Bold);
	private Color fHalfHourLabelColor = Color.Black;
	private Color fHalfHourLabelBackColor = Color.FromArgb(40, 0, 0, 0);
	private int fHalfHourLabelPadding = 1;
	/// <summary>
	/// Vertical offset of the top edge images from the control's top.
	/// </summary>
	private int fBandOffset;

	private bool fAllowWheelScroll = true;
	/// <summary>
	/// Top and bottom strips: a left and right corner image each, with the tile image repeated
	/// between them.
	/// </summary>
	private Bitmap fTopTileImage;
	private Bitmap fTopLeftImage;
	private Bitmap fTopRightImage;
	private Bitmap fBottomTileImage;
	private Bitmap fBottomLeftImage;
	private Bitmap fBottomRightImage;

	/// <summary>
	/// Destination of the ScrollTo animation; always clamped into the scroll range before use.
	/// </summary>
	private DateUtil.TimeOfDay AutoTarget = new DateUtil.TimeOfDay(8, 0, 0);
	/// <summary>
	/// Minutes moved per AutoTimer tick; ScrollTo sets it to 15 and it drops toward 1 near the
	/// target.
	/// </summary>
	private int AutoSpeed = 10;
	/// <summary>
	/// Chosen once per ScrollTo call from whether the target is earlier or later than SelectedTime.
	/// </summary>
	private ScrollDirection AutoTarDirect;
	#endregion

	///<summary> 
	/// Конструктор для создания временной шкалы <br></br>
	/// /fat "TimeScheduleControl(): creation of a TimeScheduleControl instance"
	///</summary>
	public TimeScheduleControl()
	{
		// Creates the timers and wires the mouse, focus and timer handlers before the paint styles
		// are set.
		InitializeComponent();

		// With UserPaint and AllPaintingInWmPaint all drawing happens in OnPaint, and double
		// buffering keeps per-move repaints during drags from flickering.
		this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
		this.SetStyle(ControlStyles.DoubleBuffer, true);
		this.SetStyle(ControlStyles.ResizeRedraw, true);
		// Selectable and TabStop let the control take focus, which the mouse-enter handler
		// requests.
		this.SetStyle(ControlStyles.Selectable, true);
		this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
		this.SetStyle(ControlStyles.UserPaint, true);

		this.TabStop = true;

		// The wheel event is not wired in InitializeComponent, so it is hooked here.
		this.MouseWheel += mouseWheel;
	}

	/// <summary> /fat "IsEnabled()"  </summary>
	public bool IsEnabled()
	{
		return this.Enabled;
	}
	/// <summary> /fat "SetEnabled()"  </summary>
	/// <param name="pEnabled">/copydoc Enabled</param>
	public void SetEnabled(bool pEnabled)
	{
		this.Enabled = pEnabled;
		// Refresh repaints at once, so the enabled state shows immediately.
		Refresh();
	}

	/// <summary> /fat "StartHour property"  </summary>
	public int StartHour()
	{
		return fStartHour;
	}
	public void SetStartHour(int value)
	{
		fStartHour = value;
		// Changing the start hour also moves the view to its first minute, so the top of the view
		// never sits before the new start.
		SelectedTime = new DateUtil.TimeOfDay(StartHour(), 0);
		if (!DesignMode)
			Redraw();
	}
	/// <summary> /fat "EndHour property"  </summary>
	public int EndHour()
	{
		return fEndHour;
	}
	public void SetEndHour(int value)
	{
		fEndHour = value;

		if (!DesignMode)
			Redraw();
	}
	/// <summary> /fat "HourHeight property"  </summary>
	public int HourHeight()
	{
		return fHourHeight;
	}
	public void SetHourHeight(int value)
	{
		fHourHeight = value;

		if (!DesignMode)
			Redraw();
	}
	/// <summary> /fat "ShowRangeBand property"  </summary>
	public bool ShowRangeBand()
	{
		return fShowRangeBand;
	}
	public void SetShowRangeBand(bool value)
	{
		fShowRangeBand = value;

		if (!DesignMode)
			Redraw();
	}
	/// <summary> /fat "RangeBandColor property"  </summary>
	public Color RangeBandColor()
	{
		return fRangeBandColor;
	}
	public void SetRangeBandColor(Color value)
	{
		fRangeBandColor = value;
		if (!DesignMode)
			Redraw();
	}
	/// <summary> /fat "RangeStartHour property"  </summary>
	public int RangeStartHour()
	{
		return fRangeStartHour;
	}
	public void SetRangeStartHour(int value)
	{
		fRangeStartHour = value;

		if (!DesignMode)
			Redraw();
	}
	/// <summary> /fat "RangeEndHour property"  </summary>
	public int RangeEndHour()
	{
		return fRangeEndHour;
	}
	public void SetRangeEndHour(int value)
	{
		fRangeEndHour = value;

		if (!DesignMode)
			Redraw();
	}
	/// <summary> /fat "ShowCurrentTime property"  </summary>
	public bool ShowCurrentTime()
	{
		return fShowCurrentTime;
	}
	public void SetShowCurrentTime(bool value)
	{
		fShowCurrentTime = value;

		if (!DesignMode)
			Redraw();
	}
	/// <summary> /fat "CurrentTimeColor property"  </summary>
	public Color CurrentTimeColor()
	{
		return fCurrentTimeColor;
	}
	public void SetCurrentTimeColor(Color value)
	{
		fCurrentTimeColor = value;

		if (!DesignMode)
			Redraw();
	}
	/// <summary> /fat "CurrentTimeThickness property"  </summary>
	public int CurrentTimeThickness()
	{
		return fCurrentTimeThickness;
	}
	public void SetCurrentTimeThickness(int value)
	{
		fCurrentTimeThickness = value;
		if (!DesignMode)
			Redraw();
	}
	/// <summary> /fat "LeftInset property"  </summary>
	public int LeftInset()
	{
		return fLeftInset;
	}
	public void SetLeftInset(int value)
	{
		fLeftInset = value;
		// Unlike most setters here, this repaints even in design mode.
		Redraw();
	}
	/// <summary> /fat "RightInset property"  </summary>
	public int RightInset()
	{
		return fRightInset;
	}
	public void SetRightInset(int value)
	{
		fRightInset = value;
		Redraw();
	}
	/// <summary> /fat "CursorImage property"  </summary>
	public Bitmap CursorImage()
	{
		return fCursorImage;
	}
	public void SetCursorImage(Bitmap value)
	{
		// No repaint here; the new image appears on the next paint, at the latest on the next
		// one-second timer tick.
		fCursorImage = value;
	}
	/// <summary> /fat "ShowGridLines property"  </summary>
	public bool ShowGridLines()
	{
		return fShowGridLines;
	}
	public void SetShowGridLines(bool value)
	{
		fShowGridLines = value;
		if (!DesignMode)
			Redraw();
	}
	/// <summary> /fat "GridColor property"  </summary>
	public Color GridColor()
	{
		return fGridColor;
	}
	public void SetGridColor(Color value)
	{
		fGridColor = value;
		if (!DesignMode)
			Redraw();
	}
	/// <summary> /fat "GridLeft property"  </summary>
	public int GridLeft()
	{
		return fGridLeft;
	}
	public void SetGridLeft(int value)
	{
		fGridLeft = value;
		if (!DesignMode)
			Redraw();
	}
	/// <summary> /fat "GridRight property"  </summary>
	public int GridRight()
	{
		return fGridRight;
	}
	public void SetGridRight(int value)
	{
		fGridRight = value;
		if (!DesignMode)
			Redraw();
	}
	/// <summary> /fat "ShowHalfHourLines property"  </summary>
	public bool ShowHalfHourLines()
	{
		return fShowHalfHourLines;
	}
	public void SetShowHalfHourLines(bool value)
	{
		fShowHalfHourLines = value;
		if (!DesignMode)
			Redraw();
	}
	/// <summary> /fat "HalfHourColor property"  </summary>
	public Color HalfHourColor()
	{
		return fHalfHourColor;
	}
	public void SetHalfHourColor(Color value)
	{
		fHalfHourColor = value;
		if (!DesignMode)
			Redraw();
	}
	/// <summary> /fat "HalfHourLeft property"  </summary>
	public int HalfHourLeft()
	{
		return fHalfHourLeft;
	}
	public void SetHalfHourLeft(int value)
	{
		fHalfHourLeft = value;
		if (!DesignMode)
			Redraw();
	}
	/// <summary> /fat "HalfHourRight property"  </summary>
	public int HalfHourRight()
	{
		return fHalfHourRight;
	}
	public void SetHalfHourRight(int value)
	{
		fHalfHourRight = value;
		if (!DesignMode)
			Redraw();
	}
	/// <summary> /fat "ShowHourLabels property"  </summary>
	public bool ShowHourLabels()
	{
		return fShowHourLabels;
	}
	public void SetShowHourLabels(bool value)
	{
		fShowHourLabels = value;
		if (!DesignMode)
			Redraw();
	}
	/// <summary> /fat "LabelRenderingHint property"  </summary>
	public TextRenderingHint LabelRenderingHint()
	{
		return fLabelRenderingHint;
	}
	public void SetLabelRenderingHint(TextRenderingHint value)
	{
		fLabelRenderingHint = value;
		if (!DesignMode)
			Redraw();
	}
	/// <summary> /fat "LabelFont property"  </summary>
	public Font LabelFont()
	{
		return fLabelFont;
	}
	public void SetLabelFont(Font value)
	{
		fLabelFont = value;
		if (!DesignMode)
			Redraw();
	}
	/// <summary> /fat "LabelColor property"  </summary>
	public Color LabelColor()
	{
		return fLabelColor;
	}
	public void SetLabelColor(Color value)
	{
		fLabelColor = value;
		if (!DesignMode)
			Redraw();
	}
	/// <summary> /fat "LabelBackColor property"  </summary>
	public Color LabelBackColor()
	{
		return fLabelBackColor;
	}
	public void SetLabelBackColor(Color value)
	{
		fLabelBackColor = value;
		if (!DesignMode)
			Redraw();
	}
	/// <summary> /fat "LabelPadding property"  </summary>
	public int LabelPadding()
	{
		return fLabelPadding;
	}
	public void SetLabelPadding(int value)
	{
		fLabelPadding = value;
		if (!DesignMode)
			Redraw();
	}
	/// <summary> /fat "ShowHalfHourLabels property"  </summary>
	public bool ShowHalfHourLabels()
	{
		return fShowHalfHourLabels;
	}
	public void SetShowHalfHourLabels(bool value)
	{
		fShowHalfHourLabels = value;
		if (!DesignMode)
			Redraw();
	}
	/// <summary> /fat "HalfHourLabelRenderingHint property"  </summary>
	public TextRenderingHint HalfHourLabelRenderingHint()
	{
		return fHalfHourLabelRenderingHint;
	}
	public void SetHalfHourLabelRenderingHint(TextRenderingHint value)
	{
		fHalfHourLabelRenderingHint = value;
		if (!DesignMode)
			Redraw();
	}
	/// <summary> /fat "HalfHourLabelFont property"  </summary>
	public Font HalfHourLabelFont()
	{
		return fHalfHourLabelFont;
	}
	public void SetHalfHourLabelFont(Font value)
	{
		fHalfHourLabelFont = value;
		if (!DesignMode)
			Redraw();
	}
	/// <summary> /fat "HalfHourLabelColor property"  </summary>
	public Color HalfHourLabelColor()
	{
		return fHalfHourLabelColor;
	}
	public void SetHalfHourLabelColor(Color value)
	{
		fHalfHourLabelColor = value;
		if (!DesignMode)
			Redraw();
	}
	/// <summary> /fat "HalfHourLabelBackColor property"  </summary>
	public Color HalfHourLabelBackColor()
	{
		return fHalfHourLabelBackColor;
	}
	public void SetHalfHourLabelBackColor(Color value)
	{
		fHalfHourLabelBackColor = value;
		if (!DesignMode)
			Redraw();
	}
	/// <summary> /fat "HalfHourLabelPadding property"  </summary>
	public int HalfHourLabelPadding()
	{
		return fHalfHourLabelPadding;
	}
	public void SetHalfHourLabelPadding(int value)
	{
		fHalfHourLabelPadding = value;
		if (!DesignMode)
			Redraw();
	}
	/// <summary> /fat "BandOffset property"  </summary>
	public int BandOffset()
	{
		return fBandOffset;
	}
	public void SetBandOffset(int value)
	{
		fBandOffset = value;
		if (!DesignMode)
			Redraw();
	}
	/// <summary> /fat "AllowWheelScroll property"  </summary>
	public bool AllowWheelScroll()
	{
		return fAllowWheelScroll;
	}
	public void SetAllowWheelScroll(bool value)
	{
		fAllowWheelScroll = value;
	}
	/// <summary> /fat "TopTileImage property"  </summary>
	public Bitmap TopTileImage()
	{
		return fTopTileImage;
	}
	public void SetTopTileImage(Bitmap value)
	{
		// Edge images never trigger a repaint themselves; they show on the next paint.
		fTopTileImage = value;
	}
	/// <summary> /fat "TopLeftImage property"  </summary>
	public Bitmap TopLeftImage()
	{
		return fTopLeftImage;
	}
	public void SetTopLeftImage(Bitmap value)
	{
		fTopLeftImage = value;
	}
	/// <summary> /fat "TopRightImage property"  </summary>
	public Bitmap TopRightImage()
	{
		return fTopRightImage;
	}
	public void SetTopRightImage(Bitmap value)
	{
		fTopRightImage = value;
	}
	/// <summary> /fat "BottomTileImage property"  </summary>
	public Bitmap BottomTileImage()
	{
		return fBottomTileImage;
	}
	public void SetBottomTileImage(Bitmap value)
	{
		fBottomTileImage = value;
	}
	/// <summary> /fat "BottomLeftImage property"  </summary>
	public Bitmap BottomLeftImage()
	{
		return fBottomLeftImage;
	}
	public void SetBottomLeftImage(Bitmap value)
	{
		fBottomLeftImage = value;
	}
	/// <summary> /fat "BottomRightImage property"  </summary>
	public Bitmap BottomRightImage()
	{
		return fBottomRightImage;
	}
	public void SetBottomRightImage(Bitmap value)
	{
		fBottomRightImage = value;
	}

	/// <summary>
	/// Whole hours that fit in the control's height, e.g. Height 151 and HourHeight 50 give 3.
	/// </summary>
	public int VisibleHours()
	{
		return (int)((Height) / (float)HourHeight());
	}
	public int VisibleMinutes()
	{
		// Leftover pixels after the whole hours, converted to minutes: (151 - 150) / 50 * 60 =
		// 1.2, truncated to 1.
		return (int)(((Height) - VisibleHours() * HourHeight()) / (float)HourHeight() * 60);
	}
	public DateUtil.TimeOfDay MaxTime()
	{
		// Latest SelectedTime that still ends the view at EndHour. With EndHour 20 and 3 h 1 min
		// visible this builds 16:59.
		return new DateUtil.TimeOfDay(EndHour() - VisibleHours() - 1, 60 - VisibleMinutes(), 0);
	}
	public DateUtil.TimeOfDay VisibleSpan()
	{
		// Length of time the view shows, e.g. 3:01 for the numbers above.
		return new DateUtil.TimeOfDay(VisibleHours(), VisibleMinutes());
	}
	/// <summary>
	/// Time at the bottom edge of the view, built on a new instance so SelectedTime itself is not
	/// advanced.
	/// </summary>
	public DateUtil.TimeOfDay MaxScrollTime()
	{
		DateUtil.TimeOfDay _Time = new DateUtil.TimeOfDay(SelectedTime);
		_Time.AddMinutes(VisibleHours() * 60 + VisibleMinutes());
		return new DateUtil.TimeOfDay(_Time);
	}

	#region Методы и события для действий программиста

	///<summary>
	/// /fat "OnLoad(): to initialize values when loading FORM"
	///</summary>
	protected override void OnLoad(EventArgs pEventArgs)
	{
		base.OnLoad(pEventArgs);
		// Any SelectedTime set before the control loads is reset to the first minute of StartHour
		// here.
		SelectedTime = new DateUtil.TimeOfDay(StartHour(), 0);
	}

	///<summary> 
	/// Метод при изменении размеров шкалы <br></br>
	/// /fat "OnResize(): to redraw TimeScheduleControl element if its sizes change"
	///</summary>
	protected override void OnResize(EventArgs pEventArgs)
	{
		base.OnResize(pEventArgs);
		// Visible hours and MaxTime depend on Height, so a resize must repaint.
		Redraw();
	}

	private void TimeScheduleControl_Enter(object pSender, EventArgs pEventArgs)
	{
	}

	private void TimeScheduleControl_Leave(object pSender, EventArgs pEventArgs)
	{
		// Repaints after focus leaves.
		Invalidate();
	}

	/// <summary>
	/// Fills a rounded rectangle (radius 10) with a radial gradient running from pInColor at
	/// pCenter, given relative to the rectangle, out to fully transparent black at the edge.
	/// </summary>
	private void DrawCircle(Graphics pGraphics, Rectangle pRectangle, System.Drawing.Point pCenter, Color pInColor, WrapMode pWrapMode)
	{
		using (GraphicsPath cirlePath = new GraphicsPath())
		{
			GraphicsPath gp = TextPainter.CreateRoundedPath(pRectangle, 10, BorderFlags.All);
			cirlePath.AddPath(gp, true);
			using (PathGradientBrush pgb = new PathGradientBrush(cirlePath))
			{
				pgb.CenterPoint = new PointF(pRectangle.Left + pCenter.X, pRectangle.Top + pCenter.Y);
				pgb.CenterColor = pInColor;
				pgb.SurroundColors = new Color[] { Color.FromArgb(0, Color.Black) };
				pgb.WrapMode = pWrapMode;
				pGraphics.FillPath(pgb, cirlePath);
			}
		}
	}

	/// <summary>
	/// Draws the clock-time line only when the current time lies inside the view. A translucent
	/// shadow line is drawn first, offset down by the thickness and 3 px to the right, then the
	/// coloured line, then a marker at its left end.
	/// </summary>
	private void DrawCurTimeIndicator(Graphics pGraphics)
	{
		if (ShowCurrentTime())
		{
			DateTime time = DateTime.Now;
			// First test: now must be at or after the top of the view.
			if (time.Hour > SelectedTime.Hours || (time.Hour == SelectedTime.Hours && time.Minute >= SelectedTime.Minutes))
			{
				time = DateTime.Now;
				// Second test compares against the hour at the bottom edge, taken from
				// MaxScrollTime().
				if (time.Hour < MaxScrollTime().Hours || (time.Hour == MaxScrollTime().Hours && time.Minute <= SelectedTime.Minutes))
				{
					// Pixel offset of the current time below the top, e.g. SelectedTime 9:00, now
					// 10:30 and HourHeight 50 give 75.
					int num2 = this.GetCenterRowVerticalPosition(new DateUtil.TimeOfDay(DateTime.Now.Hour, DateTime.Now.Minute));
					pGraphics.DrawLine(new Pen(Color.FromArgb(50, 0, 0, 0), 1), new Point(LeftInset() + 8, num2 + CurrentTimeThickness()), new Point(this.Width - RightInset(), num2 + CurrentTimeThickness()));
					pGraphics.DrawLine(new Pen(CurrentTimeColor(), CurrentTimeThickness()), new Point(LeftInset() + 5, num2), new Point(this.Width - RightInset(), num2));

					if (CursorImage() != null)
					{
						// The image is centred vertically on the line at x = 2.
						pGraphics.DrawImage(CursorImage(), new Rectangle(2, num2 - CursorImage().Height / 2, CursorImage().Width, CursorImage().Height));
					}
					else
					{
						GraphicsPath path = new GraphicsPath();
						path.Reset();
						path.Reset();
						// The default marker is a right-pointing triangle 8 px wide and 8 px tall
						// at x = RightInset(); this first pass draws its shadow 1 px down and
						// right.
						path.AddLine(new Point(RightInset() + 1, (num2 - 4) + 1), new Point((RightInset() + 8) + 1, num2 + 1));
						path.AddLine(new Point((RightInset() + 8) + 1, num2 + 1), new Point(RightInset() + 1, (num2 + 4) + 1));
						path.AddLine(new Point(RightInset() + 1, (num2 + 4) + 1), new Point(RightInset() + 1, (num2 - 4) + 1));
						pGraphics.FillPath(new SolidBrush(Color.FromArgb(50, 0, 0, 0)), path);
						pGraphics.DrawPath(new Pen(Color.FromArgb(50, 0, 0, 0), 1), path);
						path.Reset();
						// Second pass at the true position, filled with a colour derived from
						// CurrentTimeColor and outlined in it.
						path.AddLine(new Point(RightInset(), num2 - 4), new Point(RightInset() + 8, num2));
						path.AddLine(new Point(RightInset() + 8, num2), new Point(RightInset(), num2 + 4));
						path.AddLine(new Point(RightInset(), num2 + 4), new Point(RightInset(), num2 - 4));
						path.PathPoints[0].X = path.PathPoints[0].X - 1f;
						path.PathPoints[0].Y = path.PathPoints[0].Y - 10f;
						path.PathPoints[1].X = path.PathPoints[1].X - 1f;
						path.PathPoints[1].Y = path.PathPoints[1].Y - 1f;
						path.PathPoints[2].X = path.PathPoints[2].X - 1f;
						path.PathPoints[2].Y = path.PathPoints[2].Y - 1f;
						pGraphics.FillPath(new SolidBrush(DrawingHelper.AdjustColorChannels(CurrentTimeColor(), 20)), path);
						pGraphics.DrawPath(new Pen(CurrentTimeColor(), 1), path);
					}
				}
			}
		}
	}

	/// <summary>
	/// Walks the hour boundaries from the top down until they pass the bottom. num is the
	/// boundary's y and num2 its hour, so each pass paints one row: band, hour line, hour label,
	/// half-hour line and label.
	/// </summary>
	private void DrawTicks(Graphics pGraphics)
	{
		int num = 0;
		if (SelectedTime.Minutes != 0)
			num = -(int)((SelectedTime.Minutes / 60f) * HourHeight());
		int num2 = SelectedTime.Hours;
		while (num <= base.Height)
		{
			if (ShowRangeBand() && num2 >= RangeStartHour() && num2 < RangeEndHour())
			{
				TextPainter.DrawRectangle(pGraphics, new Rectangle(0, num, this.Width, HourHeight()), new SolidBrush(RangeBandColor()), RangeBandColor(), 1);
			}

			// No hour line at the top edge, at StartHour, at EndHour + 1 or at 24. A line exactly
			// at the bottom is raised 1 px so it stays inside the control.
			if (ShowGridLines() && num2 != (EndHour() + 1) && num2 != StartHour() && num2 != 24 && num != 0)
			{
				pGraphics.DrawLine(new Pen(GridColor()), new Point(GridLeft(), num - ((num == base.Height) ? 1 : 0)), new Point(this.Width - GridRight(), num - ((num == Height) ? 1 : 0)));
			}

			// Label height is measured at a 100 px wrap width and used only to nudge the label
			// vertically.
			int textH = DrawingHelper.MeasureWrappedTextHeight(num2.ToString(StringTable.GetText(-399803724)), LabelFont(), 100);
			int textY = num;

			// Labels that would be cut off at the top, and those for the start hour or the
			// selected hour, move down by half their height; the EndHour label moves up instead.
			if (((((textY - (textH / 2) < 0) || num2 == StartHour())) || (num2 == SelectedTime.Hours)))
			{
				textY = textY + (textH / 2) - 1;
			}
			if (num2 == EndHour())
			{
				textY = textY - (textH / 2) + 2;
			}
			// Hours from 24 on get no labels and no half-hour marks.
			if (num2 < 24)
			{
				if (ShowHourLabels())
				{
					TextPainter.DrawText(pGraphics, num2.ToString(StringTable.GetText(-399803724)),
						LabelFont(), LabelColor(), LabelBackColor(), LabelPadding(),
						new Point(GridLeft() + 2, textY),
						ContentAlignment.MiddleRight, LabelRenderingHint(), StringTrimming.EllipsisCharacter);
				}
				// Разметка в центре
				if (ShowHalfHourLines() && num + HourHeight() / 2 != 0)
				{
					pGraphics.DrawLine(new Pen(HalfHourColor()), new Point(HalfHourLeft(), num + HourHeight() / 2), new Point(this.Width - HalfHourRight(), num + HourHeight() / 2));
				}
				if (ShowHalfHourLabels())
				{
					TextPainter.DrawText(pGraphics, StringTable.GetText(-399952629),
						HalfHourLabelFont(), HalfHourLabelColor(), HalfHourLabelBackColor(), HalfHourLabelPadding(),
						new Point(HalfHourLeft(), num + HourHeight() / 2),
						ContentAlignment.MiddleRight, HalfHourLabelRenderingHint(), StringTrimming.EllipsisCharacter);
				}
			}
			num += HourHeight();
			num2++;
		}
	}

	/// <summary>
	/// Paints the top strip at BandOffset() and the bottom strip flush with the bottom edge. In
	/// each strip the corner images go first and shrink the span between them, then the tile image
	/// is drawn at every single x pixel across that span.
	/// </summary>
	private void DrawBackground(Graphics pGraphics)
	{
		int num = 0;
		int right = Width;
		if (TopLeftImage() != null)
		{
			pGraphics.DrawImage(TopLeftImage(), new Rectangle(0, BandOffset(), TopLeftImage().Width, TopLeftImage().Height));
			num += TopLeftImage().Width;
		}
		if (TopRightImage() != null)
		{
			pGraphics.DrawImage(TopRightImage(), new Rectangle(right - TopRightImage().Width, BandOffset(), TopRightImage().Width, TopRightImage().Height));
			// One extra pixel is taken off the tile span beside the right corner image.
			right -= TopRightImage().Width + 1;
		}
		if (TopTileImage() != null)
		{
			for (int idx = num; idx <= right; idx++)
			{
				pGraphics.DrawImage(TopTileImage(), new Rectangle(idx, BandOffset(), TopTileImage().Width, TopTileImage().Height));
			}
		}
		// Resets the span for the bottom strip.
		num = 0;
		right = Width;
		if (BottomLeftImage() != null)
		{
			pGraphics.DrawImage(BottomLeftImage(), new Rectangle(0, Height - BottomLeftImage().Height, BottomLeftImage().Width, BottomLeftImage().Height));
			num += BottomLeftImage().Width;
		}
		if (BottomRightImage() != null)
		{
			pGraphics.DrawImage(BottomRightImage(), new Rectangle(right - BottomRightImage().Width, Height - BottomRightImage().Height, BottomRightImage().Width, BottomRightImage().Height));
			right -= BottomRightImage().Width + 1;
		}
		if (BottomTileImage() != null)
		{
			for (int idx = num; idx <= right; idx++)
			{
				pGraphics.DrawImage(BottomTileImage(), new Rectangle(idx, Height - BottomTileImage().Height, BottomTileImage().Width, BottomTileImage().Height));
			}
		}
	}


	///<summary> /fat "OnPaint(): to make TimeScheduleControl element redraw itself"  </summary>
	protected override void OnPaint(PaintEventArgs pEventArgs)
	{
		// High-quality settings apply to every draw call below.
		pEventArgs.Graphics.CompositingQuality = CompositingQuality.HighQuality;
		pEventArgs.Graphics.SmoothingMode = SmoothingMode.HighQuality;
		pEventArgs.Graphics.TextRenderingHint = (TextRenderingHint.ClearTypeGridFit);
		pEventArgs.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

		SuspendLayout();
		// BackColor is Transparent by default, which SupportsTransparentBackColor allows.
		pEventArgs.Graphics.FillRectangle(new SolidBrush(BackColor), new Rectangle(0, 0, Width, Height));
		// Order matters: rows first, the clock line over them, and the edge images last so they
		// cover both.
		DrawTicks(pEventArgs.Graphics);
		DrawCurTimeIndicator(pEventArgs.Graphics);
		DrawBackground(pEventArgs.Graphics);
		ResumeLayout(true);
	}

	#region Методы для вычисления значений

	/// <summary>
	/// Signed pixel offset of pTime from the top of the view; negative when pTime is earlier than
	/// SelectedTime. The earlier time is always passed first to Between.
	/// </summary>
	private int GetCenterRowVerticalPosition(DateUtil.TimeOfDay pTime)
	{
		int result = 0;
		if ((pTime.Hours < SelectedTime.Hours) || ((pTime.Hours == SelectedTime.Hours) && (pTime.Minutes < SelectedTime.Minutes)))
			result = -GetVerticalPosition(DateUtil.TimeOfDay.Between(pTime, SelectedTime));
		else
			result = GetVerticalPosition(DateUtil.TimeOfDay.Between(SelectedTime, pTime));
		return result;
	}
	private int GetVerticalPosition(DateUtil.TimeOfDay pTime)
	{
		// Hours times row height plus the minute fraction, e.g. 1:30 with HourHeight 50 gives 50 +
		// 25 = 75.
		return (pTime.Hours * HourHeight()) + (int)((pTime.Minutes / (float)60f) * HourHeight());
	}

	/// <summary>
	/// Moves SelectedTime by pStep minutes, positive meaning later, and clamps it to StartHour:00
	/// at the low end and MaxTime at the high end. The result is then normalised into 0–59 minutes.
	/// </summary>
	private void DecTime(int pStep)
	{
		if (pStep > 0)
		{
			// Forward step within range, e.g. 9:45 + 30 leaves 9:75 for the carry step below to
			// fix.
			if ((SelectedTime.Hours * 60 + SelectedTime.Minutes + pStep) < (MaxTime().Hours * 60 + MaxTime().Minutes))
				SelectedTime.Minutes = SelectedTime.Minutes + pStep;
			else
			{
				// A step that would reach or pass MaxTime lands exactly on it.
				SelectedTime.Hours = MaxTime().Hours;
				SelectedTime.Minutes = MaxTime().Minutes;
			}
		}
		else if ((SelectedTime.Hours > StartHour()) || ((SelectedTime.Hours == StartHour()) && ((SelectedTime.Minutes + pStep) > 0)))
		{
			// Backward step allowed while above StartHour, or at StartHour if minutes stay
			// positive; otherwise the view snaps to StartHour:00.
			SelectedTime.Minutes = SelectedTime.Minutes + pStep;
		}
		else
		{
			SelectedTime.Hours = StartHour();
			SelectedTime.Minutes = 0;
		}
		// Carries one hour only, which covers the 30-minute wheel steps: 9:75 becomes 10:15.
		if (SelectedTime.Minutes > 59)
		{
			SelectedTime.Minutes = SelectedTime.Minutes - 60;
			SelectedTime.Hours++;
		}
		// Borrows an hour when minutes went negative. The minutes become 60 plus the negative
		// minutes. The hour is not reduced below StartHour.
		if (SelectedTime.Minutes < 0)
		{
			// E.g. 10:15 minus 30 gives 10:-15, which becomes 9:45.
			SelectedTime.Minutes = 60 + SelectedTime.Minutes;
			if (SelectedTime.Hours > StartHour())
				SelectedTime.Hours--;
		}
	}
	#endregion

	/// <summary> /fat "Redraw(): to redraw TimeScheduleControl element"  </summary>
	public void Redraw()
	{
		// Refresh invalidates and paints synchronously, so the new state is on screen before the
		// caller continues.
		Refresh();
	}

	private void updateTimer_Tick(object pSender, EventArgs pEventArgs)
	{
		// Fires every second so the current-time line follows the clock.
		Redraw();
	}
	#endregion

	#region Методы и события для действий пользователя

	/// <summary>
	/// Each wheel notch moves 30 minutes: a positive Delta (wheel away from the user) moves
	/// earlier. The handler does nothing when wheel scrolling is off or a mouse button is held.
	/// </summary>
	private void mouseWheel(object pSender, MouseEventArgs pEventArgs)
	{
		if (AllowWheelScroll() && (mouseButtons == MouseButtons.None))
		{
			DecTime(30 * (pEventArgs.Delta > 0 ? -1 : 1));
			Redraw();
			// Handlers receive new TimeOfDay instances, not SelectedTime itself.
			OnTimeChanged(new TimeChangedEventArgs(new DateUtil.TimeOfDay(VisibleSpan()), new DateUtil.TimeOfDay(SelectedTime)));
		}
	}

	/// <summary>
	/// A left press starts a drag by saving the anchor time and the pointer position last seen by
	/// MouseMove.
	/// </summary>
	private void TimeScheduleControl_MouseDown(object pSender, MouseEventArgs pEventArgs)
	{
		mouseButtons = pEventArgs.Button;
		PrevMouseDownLocation = MouseCurLocation;
		if ((pEventArgs.Button == MouseButtons.Left))
		{
			DragAnchorTime = new DateUtil.TimeOfDay(SelectedTime);
			MouseDownLocation = MouseCurLocation;
			Redraw();
		}
	}

	/// <summary>
	/// Ends any drag, so the wheel works again, and restores the cursor.
	/// </summary>
	private void TimeScheduleControl_MouseUp(object pSender, MouseEventArgs pEventArgs)
	{
		mouseButtons = MouseButtons.None;
		this.Cursor = Cursors.Default;
		PrevMouseLastLocation = MouseCurLocation;
	}

	/// <summary>
	/// While the left button is held, the vertical distance from the press point becomes a time
	/// offset on the anchor. Dragging down moves earlier, as if pulling the rows down; dragging up
	/// moves later. The handler repaints on every move.
	/// </summary>
	private void TimeScheduleControl_MouseMove(object pSender, MouseEventArgs pEventArgs)
	{
		MouseCurLocation = new Point(pEventArgs.X, pEventArgs.Y);
		if ((pEventArgs.Button == MouseButtons.Left))
		{
			int num = MouseCurLocation.Y - MouseDownLocation.Y;
			this.Cursor = Cursors.NoMoveVert;
			// Pixels to time: 75 px with HourHeight 50 gives 1 h and (75 - 50) / 50 * 60 = 30 min,
			// i.e. 90 minutes.
			DateUtil.TimeOfDay time = new DateUtil.TimeOfDay((Math.Abs(num) / HourHeight()), (int)(((Math.Abs(num) - (Math.Abs(num) / HourHeight() * HourHeight())) / (float)HourHeight()) * 60));
			int num2 = time.GetTotalMinutes() * ((num < 0) ? 1 : -1);
			DateUtil.TimeOfDay time2 = new DateUtil.TimeOfDay(DragAnchorTime);
			time2.AddMinutes(num2);
			// Out-of-range results are dropped, so SelectedTime keeps its last accepted value
			// until the pointer comes back into range.
			if (((time2.Hours >= StartHour()) && (time2.Hours < MaxTime().Hours)) || ((time2.Hours == MaxTime().Hours) && (time2.Minutes <= MaxTime().Minutes)))
			{
				SelectedTime = new DateUtil.TimeOfDay(time2);
			}
			// Notifies on every left-drag move, even when SelectedTime did not change.
			OnTimeChanged(new TimeChangedEventArgs(new DateUtil.TimeOfDay(VisibleSpan()), new DateUtil.TimeOfDay(SelectedTime)));
		}
		else
		{
			this.Cursor = Cursors.Default;
		}
		Refresh();
	}

	private void TimeScheduleControl_MouseEnter(object pSender, EventArgs pEventArgs)
	{
		IsSelected = true;
		// Taking focus on hover lets this control receive the mouse wheel.
		this.Focus();
	}

	private void TimeScheduleControl_MouseLeave(object pSender, EventArgs pEventArgs)
	{
		IsSelected = false;
		Redraw();
	}

	private void TimeScheduleControl_DoubleClick(object pSender, EventArgs pEventArgs)
	{
	}

	private void TimeScheduleControl_Click(object pSender, EventArgs pEventArgs)
	{
	}
	#endregion


	#region Методы и события для автонаведения
	/// <summary>
	/// Starts an animated scroll toward ptime. The target is clamped to StartHour:00 at the low end
	/// and to EndHour minus the visible span at the high end, e.g. 20 × 60 − 181 = 1019 minutes
	/// (16:59) for a 3:01 view.
	/// </summary>
	public void ScrollTo(DateUtil.TimeOfDay ptime)
	{
		if (ptime.Hours < StartHour()) {
			AutoTarget.Set(StartHour(), 0, 0);
		} else if (ptime.GetTotalMinutes() > (EndHour() * 60) - VisibleSpan().GetTotalMinutes()) {
			AutoTarget.SetTotalMinutes((EndHour() * 60) - VisibleSpan().GetTotalMinutes());
		} else {
			AutoTarget.Set(ptime);
		}

		//Определяем какой ход надо сделать - прямой или обратный
		if (SelectedTime.GetTotalMinutes() > AutoTarget.GetTotalMinutes()) {
			AutoTarDirect = ScrollDirection.Backward;
		} else {
			AutoTarDirect = ScrollDirection.Forward;
		}
		AutoSpeed = 15;
		// A disabled control gets no mouse input, so drags and the wheel cannot fight the
		// animation; the tick handler re-enables it on arrival.
		SetEnabled(false);
		AutoTimer.Enabled = true;
	}

	/// <summary>
	/// AutoTimer is set to a 1 ms interval, so this runs as fast as the message loop allows. For
	/// example, going forward from 8:00 to 12:00 it moves 15 minutes a tick until within two hours,
	/// then one minute less each tick, down to 1.
	/// </summary>
	private void AutoTimer_Tick(object pSender, EventArgs pEventArgs)
	{
		// 1. Двигаем к цели
		SelectedTime.AddMinutes(AutoSpeed * (AutoTarDirect == ScrollDirection.Backward ? -1 : 1));

		// 2. Проверяем, не проехали ли
		if (((AutoTarDirect == ScrollDirection.Backward) && (SelectedTime.GetTotalMinutes() < AutoTarget.GetTotalMinutes())) || ((AutoTarDirect == ScrollDirection.Forward) && (SelectedTime.GetTotalMinutes() > AutoTarget.GetTotalMinutes())))
			SelectedTime.SetTotalMinutes(AutoTarget.GetTotalMinutes());

		// 3. Отрисовываем состояние
		Refresh();

		// 4. Меняем скорость, если надо
		if ((Math.Abs(SelectedTime.GetTotalMinutes() - AutoTarget.GetTotalMinutes()) < 2 * 60) && (AutoSpeed > 1)) // Если осталось меньше 2 часов, то тормозим
			AutoSpeed--;

		// 5. Проверяем, не пора ли заканчивать
		if (SelectedTime.GetTotalMinutes() == AutoTarget.GetTotalMinutes()) {
			// Exact equality is reliable because an overshoot is snapped onto the target in step
			// 2.
			AutoTimer.Enabled = false;
			SetEnabled(true);
		}

		//Уведомление об изменении значений
		OnTimeChanged(new TimeChangedEventArgs(new DateUtil.TimeOfDay(VisibleSpan()), new DateUtil.TimeOfDay(SelectedTime)));
	}
	/// <summary>
	/// Combined subscriber list for time-change notifications; null when nobody is subscribed.
	/// </summary>
	private TimeChangedEventHandler fTimeChanged;

	///<summary> /fat "AddTimeChangedHandler(): subscription to time changes" </summary>
	public void AddTimeChangedHandler(TimeChangedEventHandler value)
	{
		TimeChangedEventHandler handler2;
		// Lock-free add: combine with a snapshot and publish it only if the field still holds that
		// snapshot. Otherwise CompareExchange returns the newer value and the loop retries with
		// it.
		TimeChangedEventHandler fTimeChanged = this.fTimeChanged;
		do
		{
			handler2 = fTimeChanged;
			TimeChangedEventHandler handler3 = (TimeChangedEventHandler)Delegate.Combine(handler2, value);
			fTimeChanged = Interlocked.CompareExchange<TimeChangedEventHandler>(ref this.fTimeChanged, handler3, handler2);
		} while (fTimeChanged != handler2);
	}

	///<summary> /fat "RemoveTimeChangedHandler(): unsubscription from time changes" </summary>
	public void RemoveTimeChangedHandler(TimeChangedEventHandler value)
	{
		TimeChangedEventHandler handler2;
		TimeChangedEventHandler fTimeChanged = this.fTimeChanged;
		do
		{
			handler2 = fTimeChanged;
			// Same compare-and-swap loop for removal; removing a handler that is not subscribed
			// leaves the list unchanged.
			TimeChangedEventHandler handler3 = (TimeChangedEventHandler)Delegate.Remove(handler2, value);
			fTimeChanged = Interlocked.CompareExchange<TimeChangedEventHandler>(ref this.fTimeChanged, handler3, handler2);
		} while (fTimeChanged != handler2);
	}

	///<summary> /fat "OnTimeChanged(): the method notifying time change handlers" </summary>
	protected void OnTimeChanged(TimeChangedEventArgs e)
	{
		// Skips the call when there are no subscribers. Handlers run synchronously on the calling
		// thread, which for every caller here is the UI thread.
		if (fTimeChanged != null)
		{
			fTimeChanged(this, e);
		}
	}
	#endregion

	///<summary> /fat "Dispose(): removing standard components of c#" </summary>
	///<param name="pDisposing">disposing</param>
	protected override void Dispose(bool pDisposing)
	{
		if (pDisposing) {
			if (components != null) {
				// The container owns the tooltip and both timers, so disposing it stops their
				// ticks.
				components.Dispose();
			}
		}
		base.Dispose(pDisposing);
	}

	#region Штатный код дизайнера от к#
	private IContainer components;
	private ToolTip toolTip;
	/// <summary>
	/// Repaint clock: enabled at creation with a 1000 ms interval.
	/// </summary>
	private System.Windows.Forms.Timer tmrUpdate;
	/// <summary>
	/// Animation clock for ScrollTo: created disabled and turned on and off only by ScrollTo and
	/// its tick handler.
	/// </summary>
	private System.Windows.Forms.Timer AutoTimer;

	/// <summary>
	/// Builds the components, configures both timers, sets a transparent background and the default
	/// size, and wires the mouse, focus and click handlers. It runs from the constructor before the
	/// paint styles are applied.
	/// </summary>
	private void InitializeComponent()
	{
		components = new Container();
		toolTip = new ToolTip(components);
		tmrUpdate = new System.Windows.Forms.Timer(components);
		AutoTimer = new System.Windows.Forms.Timer(components);
		SuspendLayout();

		tmrUpdate.Enabled = true;
		tmrUpdate.Interval = 1000;
		tmrUpdate.Tick += new EventHandler(updateTimer_Tick);
		AutoTimer.Interval = 1;
		AutoTimer.Tick += new EventHandler(AutoTimer_Tick);
		AutoScaleMode = AutoScaleMode.None;
		BackColor = Color.Transparent;
		Name = StringTable.GetText(-399954510);
		Size = new System.Drawing.Size(435, 151);
		DoubleClick += TimeScheduleControl_DoubleClick;
		MouseLeave += new EventHandler(TimeScheduleControl_MouseLeave);
		Click += TimeScheduleControl_Click;
		MouseMove += new MouseEventHandler(TimeScheduleControl_MouseMove);
		Leave += new EventHandler(TimeScheduleControl_Leave);
		MouseDown += new MouseEventHandler(TimeScheduleControl_MouseDown);
		Enter += new EventHandler(TimeScheduleControl_Enter);
		MouseUp += new MouseEventHandler(TimeScheduleControl_MouseUp);
		MouseEnter += new EventHandler(TimeScheduleControl_MouseEnter);
		ResumeLayout(false);
	}
	#endregion

	#region Переменные для хранения данных для передачи через обработчики событий

	///<summary>  Аргументы с интервалом времени /fat Arguments holding a range of time</summary>
	public sealed class TimeRangeEventArgs : EventArgs
	{
		private DateUtil.TimeOfDay fStartTime;
		private DateUtil.TimeOfDay fEndTime;

		/// <summary>
		/// Keeps the start and end times of a range for event handlers.
		/// </summary>
		public TimeRangeEventArgs(DateUtil.TimeOfDay startTime, DateUtil.TimeOfDay endTime)
		{
			this.fStartTime = startTime;
			this.fEndTime = endTime;
		}
	}

	///<summary>  Аргументы для события изменения значения времени на временной шкале /category Astronomic /fat Arguments for a change of a value on a timeline</summary>
	public sealed class TimeChangedEventArgs : EventArgs
	{
		private DateUtil.TimeOfDay fVisibleTime;
		private DateUtil.TimeOfDay fSelectedTime;
		/// <summary>
		/// /fat "Creates instance of an argument to be passed in the handling process when time is changed"
		/// </summary>
		///<param name="visibleTime">The instance containing value of visible range of hours and minutes</param>
		///<param name="selectedTime">The instance containing value of current time</param>
		public TimeChangedEventArgs(DateUtil.TimeOfDay visibleTime, DateUtil.TimeOfDay selectedTime)
		{
			// Stores the visible span and the selected time; every caller in this control passes
			// new instances.
			this.fVisibleTime = visibleTime;
			this.fSelectedTime = selectedTime;
		}
	}

	///<summary> /fat "TimeChangedEventHandler(): delegate for handling time changes" </summary>
	public delegate void TimeChangedEventHandler(object sender, TimeChangedEventArgs e);

	#endregion
}
