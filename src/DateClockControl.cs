/*
 * A Windows Forms user control that shows one held date and time, `currentTime`, through child
 * widgets laid over a background it paints itself. The children are text labels for time, date,
 * weekday, month and day of year, previous and next day panels, four small date buttons and a
 * calendar. Each Set method stores its value in a field, then either pushes it to the matching
 * child or calls Refresh when only OnPaint reads it. `SetCurrentTime` rewrites the label texts
 * through `UpdateLabels`, while the small date widgets follow the date only when
 * `UpdateSubControls` runs. `SetDateAndRefresh` does both, in that order. Next-button clicks and
 * calendar date picks are re-raised as this control's own events.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using static Ctrls.Properties;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

/// <summary>
/// Sealed user control. Every child field it touches is null until `InitializeComponent` has run,
/// so any setter that reaches a child depends on the constructor having finished.
/// </summary>
public sealed class DateClockControl : UserControl
{
    #region " - Local Attributes - "

    /// <summary>
    /// Drawn at its own pixel size only when `showImage` is true and the held date is today.
    /// </summary>
    private Bitmap backgroundImage;
    private bool showImage;
    /// <summary>
    /// Mirrors the calendar's visibility. It starts false, matching the hidden calendar built in
    /// `InitializeComponent`.
    /// </summary>
    private bool showDateButton;
    /// <summary>
    /// The date, weekday and month flags start false, like their labels, which
    /// `InitializeComponent` builds hidden.
    /// </summary>
    private bool showDateLabel;
    private bool showWeekdayLabel;
    private bool showMonthLabel;
    /// <summary>
    /// The four border flags start false, so OnPaint draws no border lines until one is switched
    /// on.
    /// </summary>
    private bool showLeftBorder;
    private bool showRightBorder;
    private bool showTopBorder;
    private bool showBottomBorder;
    /// <summary>
    /// Backing multicast delegate for the click event. It is null while nothing is subscribed and
    /// is changed only by the compare-exchange loops below.
    /// </summary>
    private ClickEventHandler clickHandler;
    private DateSelectedEventHandler dateSelectedHandler;
    /// <summary>
    /// Owns the context menu, the tooltip and the timer created with it. `Dispose` releases them
    /// through this container.
    /// </summary>
    private IContainer components;
    private ContextMenuStrip contextMenu;
    private ToolStripMenuItem firstMenuItem;
    private ToolStripMenuItem secondMenuItem;
    private ToolStripMenuItem thirdMenuItem;
    private ToolStripSeparator menuSeparator;
    private ToolStripMenuItem fifthMenuItem;
    private ToolStripMenuItem fourthMenuItem;
    private ToolTip toolTip;
    private System.Windows.Forms.Timer timer;
    private GradientLabel timeLabel;
    private GradientLabel dayOfYearLabel;
    private LabelPanel previousDayLabel;
    private LabelPanel nextDayLabel;
    private DateBadge previousButton;
    private TrafficLight refreshButton;
    private DayTile markerButton;
    private ClickableImage nextButton;
    /// <summary>
    /// A one-pixel dim gray strip docked to the bottom edge and created hidden.
    /// </summary>
    private Panel bottomLinePanel;
    private GradientLabel dateLabel;
    private GradientLabel weekdayLabel;
    /// <summary>
    /// Docked to the right edge and hidden until `SetShowDateButton(true)`. Its date-selected event
    /// is forwarded through `OnCalendarDateSelected`.
    /// </summary>
    private CalendarControl2 calendar;
    private GradientLabel monthLabel;
    /// <summary>
    /// The single date the whole control shows. It is captured once at construction, and only
    /// `SetCurrentTime` changes it afterwards, so it does not advance by itself.
    /// </summary>
    private DateTime currentTime = DateTime.Now;
    /// <summary>
    /// Top-left point where the background image is drawn, in control coordinates.
    /// </summary>
    private Point backgroundImageLocation = new Point(0, 0);
    /// <summary>
    /// OnPaint fills a background only for Gradient and Framed. Any other value, including this
    /// Plain default, gets no fill from OnPaint.
    /// </summary>
    private DateClockBackground.DisplayStyle displayStyle = DateClockBackground.DisplayStyle.Plain;
    /// <summary>
    /// The time label settings below are mirror copies. The getters return these fields, not the
    /// child's live state. Until a setter runs, the child keeps the values `InitializeComponent`
    /// gave it, which can differ (for example 15.75 pt there against 8 pt bold here).
    /// </summary>
    private bool showTimeLabel = true;
    private Rectangle timeLabelBounds = new Rectangle(0, 0, 100, 20);
    private TextRenderingHint timeLabelTextRendering = TextRenderingHint.ClearTypeGridFit;
    private ContentAlignment timeLabelAlignment = ContentAlignment.MiddleLeft;
    /// <summary>
    /// Font family comes from the string table. The size is 8 points, bold.
    /// </summary>
    private Font timeLabelFont = new Font(StringTable.GetText(-399803699), 8f, FontStyle.Bold);
    private Color timeLabelForeColor = Color.Black;
    private Color timeLabelShadowColor = Color.FromArgb(40, 0, 0, 0);
    private int timeLabelShadowOffset = 1;
    /// <summary>
    /// Format string passed to `DateTime.ToString` in `UpdateLabels`. The date, weekday and month
    /// formats start from the same string-table entry.
    /// </summary>
    private string timeFormat = StringTable.GetText(-399945494);
    private Rectangle dateLabelBounds = new Rectangle(0, 0, 100, 20);
    private TextRenderingHint dateLabelTextRendering = TextRenderingHint.ClearTypeGridFit;
    private ContentAlignment dateLabelAlignment = ContentAlignment.MiddleLeft;
    private Font dateLabelFont = new Font(StringTable.GetText(-399803699), 8f, FontStyle.Bold);
    private Color dateLabelForeColor = Color.Black;
    private Color dateLabelShadowColor = Color.FromArgb(40, 0, 0, 0);
    private int dateLabelShadowOffset = 1;
    private string dateFormat = StringTable.GetText(-399945494);
    private Rectangle weekdayLabelBounds = new Rectangle(0, 0, 100, 20);
    private TextRenderingHint weekdayLabelTextRendering = TextRenderingHint.ClearTypeGridFit;
    private ContentAlignment weekdayLabelAlignment = ContentAlignment.MiddleLeft;
    private Font weekdayLabelFont = new Font(StringTable.GetText(-399803699), 8f, FontStyle.Bold);
    private Color weekdayLabelForeColor = Color.Black;
    private Color weekdayLabelShadowColor = Color.FromArgb(40, 0, 0, 0);
    private int weekdayLabelShadowOffset = 1;
    private string weekdayFormat = StringTable.GetText(-399945494);
    private Rectangle monthLabelBounds = new Rectangle(0, 0, 100, 20);
    private TextRenderingHint monthLabelTextRendering = TextRenderingHint.ClearTypeGridFit;
    private ContentAlignment monthLabelAlignment = ContentAlignment.MiddleLeft;
    private Font monthLabelFont = new Font(StringTable.GetText(-399803699), 8f, FontStyle.Bold);
    private Color monthLabelForeColor = Color.Black;
    private Color monthLabelShadowColor = Color.FromArgb(40, 0, 0, 0);
    private int monthLabelShadowOffset = 1;
    private string monthFormat = StringTable.GetText(-399945494);
    private bool showDayOfYearLabel = true;
    /// <summary>
    /// The day-of-year, previous-day and next-day defaults share this 15x15 box at x 100.
    /// </summary>
    private Rectangle dayOfYearLabelBounds = new Rectangle(100, 0, 15, 15);
    private TextRenderingHint dayOfYearLabelTextRendering = TextRenderingHint.ClearTypeGridFit;
    private ContentAlignment dayOfYearLabelAlignment = ContentAlignment.MiddleLeft;
    private Font dayOfYearLabelFont = new Font(StringTable.GetText(-399803699), 8f, FontStyle.Bold);
    private Color dayOfYearLabelForeColor = Color.Black;
    private Color dayOfYearLabelShadowColor = Color.FromArgb(40, 0, 0, 0);
    private int dayOfYearLabelShadowOffset = 1;
    private bool showPreviousDayLabel = true;
    private Rectangle previousDayLabelBounds = new Rectangle(100, 0, 15, 15);
    private TextRenderingHint previousDayLabelTextRendering = TextRenderingHint.ClearTypeGridFit;
    private ContentAlignment previousDayLabelAlignment = ContentAlignment.MiddleLeft;
    private Font previousDayLabelFont = new Font(StringTable.GetText(-399803699), 8f, FontStyle.Bold);
    private Color previousDayLabelForeColor = Color.Black;
    private Color previousDayLabelShadowColor = Color.FromArgb(40, 0, 0, 0);
    private int previousDayLabelShadowOffset = 1;
    private bool showNextDayLabel = true;
    private Rectangle nextDayLabelBounds = new Rectangle(100, 0, 15, 15);
    private TextRenderingHint nextDayLabelTextRendering = TextRenderingHint.ClearTypeGridFit;
    private ContentAlignment nextDayLabelAlignment = ContentAlignment.MiddleLeft;
    private Font nextDayLabelFont = new Font(StringTable.GetText(-399803699), 8f, FontStyle.Bold);
    private Color nextDayLabelForeColor = Color.Black;
    private Color nextDayLabelShadowColor = Color.FromArgb(40, 0, 0, 0);
    private int nextDayLabelShadowOffset = 1;
    /// <summary>
    /// The four button settings below also mirror their children. Their default bounds are not
    /// applied to the children until the matching setter runs.
    /// </summary>
    private bool showMarkerButton = true;
    private Rectangle markerButtonBounds = new Rectangle(300, 3, 16, 16);
    /// <summary>
    /// Sent to the marker widget as its `MonthBackColor`.
    /// </summary>
    private Color markerButtonColor = Color.Gold;
    /// <summary>
    /// Sent to the marker widget as its `RowColor`.
    /// </summary>
    private Color markerButtonSymbolColor = Color.White;
    private bool showNextButton = true;
    private Rectangle nextButtonBounds = new Rectangle(321, 3, 16, 16);
    private bool showPreviousButton = true;
    private Rectangle previousButtonBounds = new Rectangle(343, 3, 16, 16);
    private bool showRefreshButton = true;
    private Rectangle refreshButtonBounds = new Rectangle(376, 3, 16, 16);
    /// <summary>
    /// Passed to the refresh widget through `SetOrientation`.
    /// </summary>
    private Widgets.ColorStyle refreshButtonStyle = Widgets.ColorStyle.Horizontal;
    /// <summary>
    /// Each border has a color and a pen width. OnPaint reads them on every paint, which is why
    /// their setters call Refresh.
    /// </summary>
    private Color leftBorderColor = Color.Gray;
    private int leftBorderWidth = 1;
    private Color rightBorderColor = Color.Gray;
    private int rightBorderWidth = 1;
    private Color topBorderColor = Color.Gray;
    private int topBorderWidth = 1;
    private Color bottomBorderColor = Color.Gray;
    private int bottomBorderWidth = 1;
    /// <summary>
    /// Gradient style paints One at the top fading to Four at the bottom. Framed style fills the
    /// left half from One to Two and the right half from Three to Four, each horizontally.
    /// </summary>
    private Color gradientColorOne = Color.FromArgb(255, 253, 220);
    private Color gradientColorTwo = Color.FromArgb(255, 231, 154);
    private Color gradientColorThree = Color.FromArgb(255, 215, 99);
    private Color gradientColorFour = Color.FromArgb(255, 234, 166);
    /// <summary>
    /// Framed style uses the two highlight colors as the vertical gradient of the inner border.
    /// </summary>
    private Color highlightColorOne = Color.FromArgb(100, 255, 255, 255);
    private Color highlightColorTwo = Color.FromArgb(100, 255, 255, 255);
    /// <summary>
    /// Framed style uses the two outline colors for the outer border: as a gradient when rounded,
    /// or as two flat line colors when the radius is zero.
    /// </summary>
    private Color outlineColorOne = Color.FromArgb(221, 207, 155);
    private Color outlineColorTwo = Color.FromArgb(215, 214, 190);
    private Color frameColor = Color.FromArgb(255, 255, 255);
    /// <summary>
    /// Framed style uses X as the outer border width and Y as the inner border width. Zero skips
    /// that border.
    /// </summary>
    private int gradientInsetX = 1;
    private int gradientInsetY = 1;
    private CompositingQuality compositingQuality = CompositingQuality.HighQuality;
    private SmoothingMode smoothingMode = SmoothingMode.AntiAlias;
    /// <summary>
    /// The two edge flags choose which `BorderFlags` the framed halves and borders get.
    /// </summary>
    private bool showGradientTopEdge = true;
    private bool showGradientBottomEdge = true;
    /// <summary>
    /// Corner radius for the framed rounded shapes. At zero, the outer border becomes two straight
    /// polylines instead.
    /// </summary>
    private int cornerRadius = 5;

    #endregion

    #region " - Constructor - "

    /// <summary>
    /// Builds the children first, then turns on user painting. With `AllPaintingInWmPaint`,
    /// `DoubleBuffer` and `UserPaint`, OnPaint draws into an off-screen buffer. `ResizeRedraw`
    /// repaints everything on resize, which OnPaint needs because every background and border is
    /// computed from Width and Height.
    /// </summary>
    public DateClockControl()
    {
        InitializeComponent();
        //--
        SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        SetStyle(ControlStyles.DoubleBuffer, true);
        SetStyle(ControlStyles.ResizeRedraw, true);
        // `Selectable` together with `TabStop` lets the control take focus through the Tab key.
        SetStyle(ControlStyles.Selectable, true);
        SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        SetStyle(ControlStyles.UserPaint, true);
        //--
        TabStop = true;
    }

    #endregion

    #region " - Temas - "

    public bool GetControlEnabled()
    {
        return this.Enabled;
    }

    /// <summary>
    /// Refresh repaints at once rather than waiting for the next invalidation.
    /// </summary>
    public void SetControlEnabled(bool value)
    {
        this.Enabled = value;
        this.Refresh();
    }

    #endregion

    #region " - Properties - "

    public DateTime GetCurrentTime()
    {
        return currentTime;
    }

    /// <summary>
    /// Updates only the label texts and the calendar. The small date widgets and the today-only
    /// background image change only after `UpdateSubControls`; `SetDateAndRefresh` runs both steps.
    /// </summary>
    public void SetCurrentTime(DateTime value)
    {
        currentTime = value;
        UpdateLabels();
    }
    //-------------------------------
    public Bitmap GetBackgroundImage()
    {
        return backgroundImage;
    }

    /// <summary>
    /// No repaint is triggered here, so a new image appears on the next paint. The location and
    /// show-image setters behave the same way.
    /// </summary>
    public void SetBackgroundImage(Bitmap value)
    {
        backgroundImage = value;
    }
    //-------------------------------
    public Point GetBackgroundImageLocation()
    {
        return backgroundImageLocation;
    }

    public void SetBackgroundImageLocation(Point value)
    {
        backgroundImageLocation = value;
    }
    //-------------------------------
    public bool GetShowImage()
    {
        return showImage;
    }

    public void SetShowImage(bool value)
    {
        showImage = value;
    }
    //-------------------------------
    public bool GetShowDateButton()
    {
        return showDateButton;
    }

    /// <summary>
    /// The calendar is docked right, so showing it takes its full-height strip at the right edge.
    /// </summary>
    public void SetShowDateButton(bool value)
    {
        showDateButton = value;
        calendar.Visible = value;
    }
    //-------------------------------
    public DateClockBackground.DisplayStyle GetDisplayStyle()
    {
        return displayStyle;
    }

    /// <summary>
    /// Outside the designer, this also pushes the date to every sub-widget and repaints. In design
    /// mode the field changes with no repaint, so the new style shows on the next paint.
    /// </summary>
    public void SetDisplayStyle(DateClockBackground.DisplayStyle value)
    {
        displayStyle = value;
        if (!this.DesignMode)
        {
            UpdateSubControls();
        }
    }
    //-------------------------------
    public bool GetShowTimeLabel()
    {
        return showTimeLabel;
    }

    /// <summary>
    /// Each visibility setter keeps its flag and the child's `Visible` in step. Nothing here
    /// re-lays out the remaining children.
    /// </summary>
    public void SetShowTimeLabel(bool value)
    {
        showTimeLabel = value;
        timeLabel.Visible = value;
    }
    //-------------------------------
    public Rectangle GetTimeLabelBounds()
    {
        return timeLabelBounds;
    }

    /// <summary>
    /// Splits the rectangle into the child's Location and Size. For example, (10, 5, 120, 20) puts
    /// the label at (10, 5), 120 wide and 20 high. Every bounds setter below does the same.
    /// </summary>
    public void SetTimeLabelBounds(Rectangle value)
    {
        timeLabelBounds = value;
        timeLabel.Location = new Point(value.X, value.Y);
        timeLabel.Size = new Size(value.Width, value.Height);
    }
    //-------------------------------
    public TextRenderingHint GetTimeLabelTextRendering()
    {
        return timeLabelTextRendering;
    }

    public void SetTimeLabelTextRendering(TextRenderingHint value)
    {
        timeLabelTextRendering = value;
        // Rendering hint, alignment and shadow go to the label through its own setter methods;
        // font and fore color go through the standard Control properties.
        timeLabel.SetTextRenderingHint(value);
    }
    //-------------------------------
    public ContentAlignment GetTimeLabelAlignment()
    {
        return timeLabelAlignment;
    }

    public void SetTimeLabelAlignment(ContentAlignment value)
    {
        timeLabelAlignment = value;
        timeLabel.SetTextAlign(value);
    }
    //-------------------------------
    public Font GetTimeLabelFont()
    {
        return timeLabelFont;
    }

    public void SetTimeLabelFont(Font value)
    {
        timeLabelFont = value;
        timeLabel.Font = value;
    }
    //-------------------------------
    public Color GetTimeLabelForeColor()
    {
        return timeLabelForeColor;
    }

    public void SetTimeLabelForeColor(Color value)
    {
        timeLabelForeColor = value;
        timeLabel.ForeColor = value;
    }
    //-------------------------------
    public Color GetTimeLabelShadowColor()
    {
        return timeLabelShadowColor;
    }

    public void SetTimeLabelShadowColor(Color value)
    {
        timeLabelShadowColor = value;
        timeLabel.SetShadowColor(value);
    }
    //-------------------------------
    public int GetTimeLabelShadowOffset()
    {
        return timeLabelShadowOffset;
    }

    public void SetTimeLabelShadowOffset(int value)
    {
        timeLabelShadowOffset = value;
        timeLabel.SetShadowDepth(value);
    }
    //-------------------------------
    public string GetTimeFormat()
    {
        return timeFormat;
    }

    /// <summary>
    /// Rewrites all the labels, not just the time. A format `DateTime.ToString` rejects throws a
    /// `FormatException` from `UpdateLabels` after the field is already stored. A null or empty
    /// format falls back to the general "G" pattern.
    /// </summary>
    public void SetTimeFormat(string value)
    {
        timeFormat = value;
        UpdateLabels();
    }
    //-------------------------------
    public bool GetShowDateLabel()
    {
        return showDateLabel;
    }

    public void SetShowDateLabel(bool value)
    {
        showDateLabel = value;
        dateLabel.Visible = value;
    }
    //-------------------------------
    public Rectangle GetDateLabelBounds()
    {
        return dateLabelBounds;
    }

    public void SetDateLabelBounds(Rectangle value)
    {
        dateLabelBounds = value;
        dateLabel.Location = new Point(value.X, value.Y);
        dateLabel.Size = new Size(value.Width, value.Height);
    }
    //-------------------------------
    public TextRenderingHint GetDateLabelTextRendering()
    {
        return dateLabelTextRendering;
    }

    public void SetDateLabelTextRendering(TextRenderingHint value)
    {
        dateLabelTextRendering = value;
        dateLabel.SetTextRenderingHint(value);
    }
    //-------------------------------
    public ContentAlignment GetDateLabelAlignment()
    {
        return dateLabelAlignment;
    }

    public void SetDateLabelAlignment(ContentAlignment value)
    {
        dateLabelAlignment = value;
        dateLabel.SetTextAlign(value);
    }
    //-------------------------------
    public Font GetDateLabelFont()
    {
        return dateLabelFont;
    }

    public void SetDateLabelFont(Font value)
    {
        dateLabelFont = value;
        dateLabel.Font = value;
    }
    //-------------------------------
    public Color GetDateLabelForeColor()
    {
        return dateLabelForeColor;
    }

    public void SetDateLabelForeColor(Color value)
    {
        dateLabelForeColor = value;
        dateLabel.ForeColor = value;
    }
    //-------------------------------
    public Color GetDateLabelShadowColor()
    {
        return dateLabelShadowColor;
    }

    public void SetDateLabelShadowColor(Color value)
    {
        dateLabelShadowColor = value;
        dateLabel.SetShadowColor(value);
    }
    //-------------------------------
    public int GetDateLabelShadowOffset()
    {
        return dateLabelShadowOffset;
    }

    public void SetDateLabelShadowOffset(int value)
    {
        dateLabelShadowOffset = value;
        dateLabel.SetShadowDepth(value);
    }
    //-------------------------------
    public string GetDateFormat()
    {
        return dateFormat;
    }

    /// <summary>
    /// The date format takes effect through the same full `UpdateLabels` pass as the time format.
    /// </summary>
    public void SetDateFormat(string value)
    {
        dateFormat = value;
        UpdateLabels();
    }
    //-------------------------------
    public bool GetShowWeekdayLabel()
    {
        return showWeekdayLabel;
    }

    public void SetShowWeekdayLabel(bool value)
    {
        showWeekdayLabel = value;
        weekdayLabel.Visible = value;
    }
    //-------------------------------
    public Rectangle GetWeekdayLabelBounds()
    {
        return weekdayLabelBounds;
    }

    public void SetWeekdayLabelBounds(Rectangle value)
    {
        weekdayLabelBounds = value;
        weekdayLabel.Location = new Point(value.X, value.Y);
        weekdayLabel.Size = new Size(value.Width, value.Height);
    }
    //-------------------------------
    public TextRenderingHint GetWeekdayLabelTextRendering()
    {
        return weekdayLabelTextRendering;
    }

    public void SetWeekdayLabelTextRendering(TextRenderingHint value)
    {
        weekdayLabelTextRendering = value;
        weekdayLabel.SetTextRenderingHint(value);
    }
    //-------------------------------
    public ContentAlignment GetWeekdayLabelAlignment()
    {
        return weekdayLabelAlignment;
    }

    public void SetWeekdayLabelAlignment(ContentAlignment value)
    {
        weekdayLabelAlignment = value;
        weekdayLabel.SetTextAlign(value);
    }
    //-------------------------------
    public Font GetWeekdayLabelFont()
    {
        return weekdayLabelFont;
    }

    public void SetWeekdayLabelFont(Font value)
    {
        weekdayLabelFont = value;
        weekdayLabel.Font = value;
    }
    //-------------------------------
    public Color GetWeekdayLabelForeColor()
    {
        return weekdayLabelForeColor;
    }

    public void SetWeekdayLabelForeColor(Color value)
    {
        weekdayLabelForeColor = value;
        weekdayLabel.ForeColor = value;
    }
    //-------------------------------
    public Color GetWeekdayLabelShadowColor()
    {
        return weekdayLabelShadowColor;
    }

    public void SetWeekdayLabelShadowColor(Color value)
    {
        weekdayLabelShadowColor = value;
        weekdayLabel.SetShadowColor(value);
    }
    //-------------------------------
    public int GetWeekdayLabelShadowOffset()
    {
        return weekdayLabelShadowOffset;
    }

    public void SetWeekdayLabelShadowOffset(int value)
    {
        weekdayLabelShadowOffset = value;
        weekdayLabel.SetShadowDepth(value);
    }
    //-------------------------------
    public string GetWeekdayFormat()
    {
        return weekdayFormat;
    }

    /// <summary>
    /// The weekday format is applied in the same full relabel pass.
    /// </summary>
    public void SetWeekdayFormat(string value)
    {
        weekdayFormat = value;
        UpdateLabels();
    }
    //-------------------------------
    public bool GetShowMonthLabel()
    {
        return showMonthLabel;
    }

    public void SetShowMonthLabel(bool value)
    {
        showMonthLabel = value;
        monthLabel.Visible = value;
    }
    //-------------------------------
    public Rectangle GetMonthLabelBounds()
    {
        return monthLabelBounds;
    }

    public void SetMonthLabelBounds(Rectangle value)
    {
        monthLabelBounds = value;
        monthLabel.Location = new Point(value.X, value.Y);
        monthLabel.Size = new Size(value.Width, value.Height);
    }
    //-------------------------------
    public TextRenderingHint GetMonthLabelTextRendering()
    {
        return monthLabelTextRendering;
    }

    public void SetMonthLabelTextRendering(TextRenderingHint value)
    {
        monthLabelTextRendering = value;
        monthLabel.SetTextRenderingHint(value);
    }
    //-------------------------------
    public ContentAlignment GetMonthLabelAlignment()
    {
        return monthLabelAlignment;
    }

    public void SetMonthLabelAlignment(ContentAlignment value)
    {
        monthLabelAlignment = value;
        monthLabel.SetTextAlign(value);
    }
    //-------------------------------
    public Font GetMonthLabelFont()
    {
        return monthLabelFont;
    }

    public void SetMonthLabelFont(Font value)
    {
        monthLabelFont = value;
        monthLabel.Font = value;
    }
    //-------------------------------
    public Color GetMonthLabelForeColor()
    {
        return monthLabelForeColor;
    }

    public void SetMonthLabelForeColor(Color value)
    {
        monthLabelForeColor = value;
        monthLabel.ForeColor = value;
    }
    //-------------------------------
    public Color GetMonthLabelShadowColor()
    {
        return monthLabelShadowColor;
    }

    public void SetMonthLabelShadowColor(Color value)
    {
        monthLabelShadowColor = value;
        monthLabel.SetShadowColor(value);
    }
    //-------------------------------
    public int GetMonthLabelShadowOffset()
    {
        return monthLabelShadowOffset;
    }

    public void SetMonthLabelShadowOffset(int value)
    {
        monthLabelShadowOffset = value;
        monthLabel.SetShadowDepth(value);
    }
    //-------------------------------
    public string GetMonthFormat()
    {
        return monthFormat;
    }

    /// <summary>
    /// The month format is applied in the same full relabel pass.
    /// </summary>
    public void SetMonthFormat(string value)
    {
        monthFormat = value;
        UpdateLabels();
    }
    //-------------------------------
    public bool GetShowDayOfYearLabel()
    {
        return showDayOfYearLabel;
    }

    /// <summary>
    /// The day-of-year text needs no format string. `UpdateLabels` writes the bare number.
    /// </summary>
    public void SetShowDayOfYearLabel(bool value)
    {
        showDayOfYearLabel = value;
        dayOfYearLabel.Visible = value;
    }
    //-------------------------------
    public Rectangle GetDayOfYearLabelBounds()
    {
        return dayOfYearLabelBounds;
    }

    public void SetDayOfYearLabelBounds(Rectangle value)
    {
        dayOfYearLabelBounds = value;
        dayOfYearLabel.Location = new Point(value.X, value.Y);
        dayOfYearLabel.Size = new Size(value.Width, value.Height);
    }
    //-------------------------------
    public TextRenderingHint GetDayOfYearLabelTextRendering()
    {
        return dayOfYearLabelTextRendering;
    }

    public void SetDayOfYearLabelTextRendering(TextRenderingHint value)
    {
        dayOfYearLabelTextRendering = value;
        dayOfYearLabel.SetTextRenderingHint(value);
    }
    //-------------------------------
    public ContentAlignment GetDayOfYearLabelAlignment()
    {
        return dayOfYearLabelAlignment;
    }

    public void SetDayOfYearLabelAlignment(ContentAlignment value)
    {
        dayOfYearLabelAlignment = value;
        dayOfYearLabel.SetTextAlign(value);
    }
    //-------------------------------
    public Font GetDayOfYearLabelFont()
    {
        return dayOfYearLabelFont;
    }

    public void SetDayOfYearLabelFont(Font value)
    {
        dayOfYearLabelFont = value;
        dayOfYearLabel.Font = value;
    }
    //-------------------------------
    public Color GetDayOfYearLabelForeColor()
    {
        return dayOfYearLabelForeColor;
    }

    public void SetDayOfYearLabelForeColor(Color value)
    {
        dayOfYearLabelForeColor = value;
        dayOfYearLabel.ForeColor = value;
    }
    //-------------------------------
    public Color GetDayOfYearLabelShadowColor()
    {
        return dayOfYearLabelShadowColor;
    }

    public void SetDayOfYearLabelShadowColor(Color value)
    {
        dayOfYearLabelShadowColor = value;
        dayOfYearLabel.SetShadowColor(value);
    }
    //-------------------------------
    public int GetDayOfYearLabelShadowOffset()
    {
        return dayOfYearLabelShadowOffset;
    }

    public void SetDayOfYearLabelShadowOffset(int value)
    {
        dayOfYearLabelShadowOffset = value;
        dayOfYearLabel.SetShadowDepth(value);
    }
    //-------------------------------
    public bool GetShowPreviousDayLabel()
    {
        return showPreviousDayLabel;
    }

    /// <summary>
    /// The previous-day panel gets its date only from `UpdateSubControls`, not from `UpdateLabels`.
    /// </summary>
    public void SetShowPreviousDayLabel(bool value)
    {
        showPreviousDayLabel = value;
        previousDayLabel.Visible = value;
    }
    //-------------------------------
    public Rectangle GetPreviousDayLabelBounds()
    {
        return previousDayLabelBounds;
    }

    public void SetPreviousDayLabelBounds(Rectangle value)
    {
        previousDayLabelBounds = value;
        previousDayLabel.Location = new Point(value.X, value.Y);
        previousDayLabel.Size = new Size(value.Width, value.Height);
    }
    //-------------------------------
    public TextRenderingHint GetPreviousDayLabelTextRendering()
    {
        return previousDayLabelTextRendering;
    }

    public void SetPreviousDayLabelTextRendering(TextRenderingHint value)
    {
        previousDayLabelTextRendering = value;
        previousDayLabel.SetTextRenderingHint(value);
    }
    //-------------------------------
    public ContentAlignment GetPreviousDayLabelAlignment()
    {
        return previousDayLabelAlignment;
    }

    public void SetPreviousDayLabelAlignment(ContentAlignment value)
    {
        previousDayLabelAlignment = value;
        previousDayLabel.SetTextAlign(value);
    }
    //-------------------------------
    public Font GetPreviousDayLabelFont()
    {
        return previousDayLabelFont;
    }

    public void SetPreviousDayLabelFont(Font value)
    {
        previousDayLabelFont = value;
        previousDayLabel.Font = value;
    }
    //-------------------------------
    public Color GetPreviousDayLabelForeColor()
    {
        return previousDayLabelForeColor;
    }

    public void SetPreviousDayLabelForeColor(Color value)
    {
        previousDayLabelForeColor = value;
        previousDayLabel.ForeColor = value;
    }
    //-------------------------------
    public Color GetPreviousDayLabelShadowColor()
    {
        return previousDayLabelShadowColor;
    }

    public void SetPreviousDayLabelShadowColor(Color value)
    {
        previousDayLabelShadowColor = value;
        previousDayLabel.SetShadowColor(value);
    }
    //-------------------------------
    public int GetPreviousDayLabelShadowOffset()
    {
        return previousDayLabelShadowOffset;
    }

    public void SetPreviousDayLabelShadowOffset(int value)
    {
        previousDayLabelShadowOffset = value;
        previousDayLabel.SetShadowDepth(value);
    }
    //-------------------------------
    public bool GetShowNextDayLabel()
    {
        return showNextDayLabel;
    }

    /// <summary>
    /// The next-day panel, like the previous-day one, follows the date only through
    /// `UpdateSubControls`.
    /// </summary>
    public void SetShowNextDayLabel(bool value)
    {
        showNextDayLabel = value;
        nextDayLabel.Visible = value;
    }
    //-------------------------------
    public Rectangle GetNextDayLabelBounds()
    {
        return nextDayLabelBounds;
    }

    public void SetNextDayLabelBounds(Rectangle value)
    {
        nextDayLabelBounds = value;
        nextDayLabel.Location = new Point(value.X, value.Y);
        nextDayLabel.Size = new Size(value.Width, value.Height);
    }
    //-------------------------------
    public TextRenderingHint GetNextDayLabelTextRendering()
    {
        return nextDayLabelTextRendering;
    }

    public void SetNextDayLabelTextRendering(TextRenderingHint value)
    {
        nextDayLabelTextRendering = value;
        nextDayLabel.SetTextRenderingHint(value);
    }
    //-------------------------------
    public ContentAlignment GetNextDayLabelAlignment()
    {
        return nextDayLabelAlignment;
    }

    public void SetNextDayLabelAlignment(ContentAlignment value)
    {
        nextDayLabelAlignment = value;
        nextDayLabel.SetTextAlign(value);
    }
    //-------------------------------
    public Font GetNextDayLabelFont()
    {
        return nextDayLabelFont;
    }

    public void SetNextDayLabelFont(Font value)
    {
        nextDayLabelFont = value;
        nextDayLabel.Font = value;
    }
    //-------------------------------
    public Color GetNextDayLabelForeColor()
    {
        return nextDayLabelForeColor;
    }

    public void SetNextDayLabelForeColor(Color value)
    {
        nextDayLabelForeColor = value;
        nextDayLabel.ForeColor = value;
    }
    //-------------------------------
    public Color GetNextDayLabelShadowColor()
    {
        return nextDayLabelShadowColor;
    }

    public void SetNextDayLabelShadowColor(Color value)
    {
        nextDayLabelShadowColor = value;
        nextDayLabel.SetShadowColor(value);
    }
    //-------------------------------
    public int GetNextDayLabelShadowOffset()
    {
        return nextDayLabelShadowOffset;
    }

    public void SetNextDayLabelShadowOffset(int value)
    {
        nextDayLabelShadowOffset = value;
        nextDayLabel.SetShadowDepth(value);
    }
    //-------------------------------
    public bool GetShowMarkerButton()
    {
        return showMarkerButton;
    }

    public void SetShowMarkerButton(bool value)
    {
        showMarkerButton = value;
        markerButton.Visible = value;
    }
    //-------------------------------
    public Rectangle GetMarkerButtonBounds()
    {
        return markerButtonBounds;
    }

    /// <summary>
    /// Moves and resizes the marker widget in the same way as the label bounds setters.
    /// </summary>
    public void SetMarkerButtonBounds(Rectangle value)
    {
        markerButtonBounds = value;
        markerButton.Location = new Point(value.X, value.Y);
        markerButton.Size = new Size(value.Width, value.Height);
    }
    //-------------------------------
    public Color GetMarkerButtonColor()
    {
        return markerButtonColor;
    }

    public void SetMarkerButtonColor(Color value)
    {
        markerButtonColor = value;
        // The marker's fill color is stored on the child's `MonthBackColor` property.
        markerButton.MonthBackColor = value;
    }
    //-------------------------------
    public Color GetMarkerButtonSymbolColor()
    {
        return markerButtonSymbolColor;
    }

    public void SetMarkerButtonSymbolColor(Color value)
    {
        markerButtonSymbolColor = value;
        // The symbol color is stored on the child's `RowColor` property.
        markerButton.RowColor = value;
    }
    //-------------------------------
    public bool GetShowNextButton()
    {
        return showNextButton;
    }

    public void SetShowNextButton(bool value)
    {
        showNextButton = value;
        nextButton.Visible = value;
    }
    //-------------------------------
    public Rectangle GetNextButtonBounds()
    {
        return nextButtonBounds;
    }

    public void SetNextButtonBounds(Rectangle value)
    {
        nextButtonBounds = value;
        nextButton.Location = new Point(value.X, value.Y);
        nextButton.Size = new Size(value.Width, value.Height);
    }
    //-------------------------------
    public bool GetShowPreviousButton()
    {
        return showPreviousButton;
    }

    public void SetShowPreviousButton(bool value)
    {
        showPreviousButton = value;
        previousButton.Visible = value;
    }
    //-------------------------------
    public Rectangle GetPreviousButtonBounds()
    {
        return previousButtonBounds;
    }

    public void SetPreviousButtonBounds(Rectangle value)
    {
        previousButtonBounds = value;
        previousButton.Location = new Point(value.X, value.Y);
        previousButton.Size = new Size(value.Width, value.Height);
    }
    //-------------------------------
    public bool GetShowRefreshButton()
    {
        return showRefreshButton;
    }

    public void SetShowRefreshButton(bool value)
    {
        showRefreshButton = value;
        // Hides or shows the refresh widget without resetting its state. `UpdateSubControls` does
        // the reset.
        refreshButton.Visible = value;
    }
    //-------------------------------
    public Rectangle GetRefreshButtonBounds()
    {
        return refreshButtonBounds;
    }

    public void SetRefreshButtonBounds(Rectangle value)
    {
        refreshButtonBounds = value;
        refreshButton.Location = new Point(value.X, value.Y);
        refreshButton.Size = new Size(value.Width, value.Height);
    }
    //-------------------------------
    public Widgets.ColorStyle GetRefreshButtonStyle()
    {
        return refreshButtonStyle;
    }

    public void SetRefreshButtonStyle(Widgets.ColorStyle value)
    {
        refreshButtonStyle = value;
        refreshButton.SetOrientation(value);
    }
    //-------------------------------
    public bool GetShowLeftBorder()
    {
        return showLeftBorder;
    }

    public void SetShowLeftBorder(bool value)
    {
        showLeftBorder = value;
        // Refresh is needed because borders exist only in OnPaint. Every border, gradient,
        // outline, inset, quality, edge and radius setter below repaints for the same reason.
        this.Refresh();
    }
    //-------------------------------
    public Color GetLeftBorderColor()
    {
        return leftBorderColor;
    }

    public void SetLeftBorderColor(Color value)
    {
        leftBorderColor = value;
        this.Refresh();
    }
    //-------------------------------
    public int GetLeftBorderWidth()
    {
        return leftBorderWidth;
    }

    public void SetLeftBorderWidth(int value)
    {
        // Used as the Pen width for the left line, drawn along x = 0.
        leftBorderWidth = value;
        this.Refresh();
    }
    //-------------------------------
    public bool GetShowRightBorder()
    {
        return showRightBorder;
    }

    public void SetShowRightBorder(bool value)
    {
        showRightBorder = value;
        this.Refresh();
    }
    //-------------------------------
    public Color GetRightBorderColor()
    {
        return rightBorderColor;
    }

    public void SetRightBorderColor(Color value)
    {
        rightBorderColor = value;
        this.Refresh();
    }
    //-------------------------------
    public int GetRightBorderWidth()
    {
        return rightBorderWidth;
    }

    public void SetRightBorderWidth(int value)
    {
        rightBorderWidth = value;
        this.Refresh();
    }
    //-------------------------------
    public bool GetShowTopBorder()
    {
        return showTopBorder;
    }

    public void SetShowTopBorder(bool value)
    {
        showTopBorder = value;
        this.Refresh();
    }
    //-------------------------------
    public Color GetTopBorderColor()
    {
        return topBorderColor;
    }

    public void SetTopBorderColor(Color value)
    {
        topBorderColor = value;
        this.Refresh();
    }
    //-------------------------------
    public int GetTopBorderWidth()
    {
        return topBorderWidth;
    }

    public void SetTopBorderWidth(int value)
    {
        topBorderWidth = value;
        this.Refresh();
    }
    //-------------------------------
    public bool GetShowBottomBorder()
    {
        return showBottomBorder;
    }

    public void SetShowBottomBorder(bool value)
    {
        showBottomBorder = value;
        this.Refresh();
    }
    //-------------------------------
    public Color GetBottomBorderColor()
    {
        return bottomBorderColor;
    }

    public void SetBottomBorderColor(Color value)
    {
        bottomBorderColor = value;
        this.Refresh();
    }
    //-------------------------------
    public int GetBottomBorderWidth()
    {
        return bottomBorderWidth;
    }

    public void SetBottomBorderWidth(int value)
    {
        bottomBorderWidth = value;
        this.Refresh();
    }
    //-------------------------------
    public Color GetGradientColorOne()
    {
        return gradientColorOne;
    }

    public void SetGradientColorOne(Color value)
    {
        gradientColorOne = value;
        // Feeds both the Gradient style (top color) and the Framed style (left-half start).
        this.Refresh();
    }
    //-------------------------------
    public Color GetGradientColorTwo()
    {
        return gradientColorTwo;
    }

    public void SetGradientColorTwo(Color value)
    {
        gradientColorTwo = value;
        this.Refresh();
    }
    //-------------------------------
    public Color GetGradientColorThree()
    {
        return gradientColorThree;
    }

    public void SetGradientColorThree(Color value)
    {
        gradientColorThree = value;
        this.Refresh();
    }
    //-------------------------------
    public Color GetGradientColorFour()
    {
        return gradientColorFour;
    }

    public void SetGradientColorFour(Color value)
    {
        gradientColorFour = value;
        // Feeds both the Gradient style (bottom color) and the Framed style (right-half end).
        this.Refresh();
    }
    //-------------------------------
    public Color GetHighlightColorOne()
    {
        return highlightColorOne;
    }

    public void SetHighlightColorOne(Color value)
    {
        highlightColorOne = value;
        this.Refresh();
    }
    //-------------------------------
    public Color GetHighlightColorTwo()
    {
        return highlightColorTwo;
    }

    public void SetHighlightColorTwo(Color value)
    {
        highlightColorTwo = value;
        this.Refresh();
    }
    //-------------------------------
    public Color GetOutlineColorOne()
    {
        return outlineColorOne;
    }

    public void SetOutlineColorOne(Color value)
    {
        outlineColorOne = value;
        this.Refresh();
    }
    //-------------------------------
    public Color GetOutlineColorTwo()
    {
        return outlineColorTwo;
    }

    public void SetOutlineColorTwo(Color value)
    {
        outlineColorTwo = value;
        this.Refresh();
    }
    //-------------------------------
    public Color GetFrameColor()
    {
        return frameColor;
    }

    public void SetFrameColor(Color value)
    {
        frameColor = value;
        this.Refresh();
    }
    //-------------------------------
    public int GetGradientInsetX()
    {
        return gradientInsetX;
    }

    public void SetGradientInsetX(int value)
    {
        // Changing the outer width also moves the inner border, which is inset by this many pixels
        // on each side.
        gradientInsetX = value;
        this.Refresh();
    }
    //-------------------------------
    public int GetGradientInsetY()
    {
        return gradientInsetY;
    }

    public void SetGradientInsetY(int value)
    {
        gradientInsetY = value;
        this.Refresh();
    }
    //-------------------------------
    public CompositingQuality GetCompositingQuality()
    {
        return compositingQuality;
    }

    public void SetCompositingQuality(CompositingQuality value)
    {
        compositingQuality = value;
        this.Refresh();
    }
    //-------------------------------
    public SmoothingMode GetSmoothingMode()
    {
        return smoothingMode;
    }

    public void SetSmoothingMode(SmoothingMode value)
    {
        smoothingMode = value;
        this.Refresh();
    }
    //-------------------------------
    public bool GetShowGradientTopEdge()
    {
        return showGradientTopEdge;
    }

    public void SetShowGradientTopEdge(bool value)
    {
        showGradientTopEdge = value;
        this.Refresh();
    }
    //-------------------------------
    public bool GetShowGradientBottomEdge()
    {
        return showGradientBottomEdge;
    }

    public void SetShowGradientBottomEdge(bool value)
    {
        showGradientBottomEdge = value;
        this.Refresh();
    }
    //-------------------------------
    public int GetCornerRadius()
    {
        return cornerRadius;
    }

    public void SetCornerRadius(int value)
    {
        // A radius of zero switches the framed outer border from a rounded gradient pen to two
        // one-pixel polylines.
        cornerRadius = value;
        this.Refresh();
    }

    #endregion

    #region " - Local events - "

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
    }

    /// <summary>
    /// The repaint after a resize comes from the `ResizeRedraw` style, so this override only defers
    /// to the base class.
    /// </summary>
    protected override void OnResize(EventArgs e)
    {
        base.OnResize(e);
    }

    #endregion

    #region " - Local Functions- "

    /// <summary>
    /// Formats the held time with each label's own format and passes the result through
    /// `StringHelper.CapitalizeWord`. Day of year is written as a plain number from 1 to 366. The
    /// calendar is then moved to the same date. The previous/next panels and the small buttons are
    /// left alone.
    /// </summary>
    public void UpdateLabels()
    {
        timeLabel.Text = StringHelper.CapitalizeWord(GetCurrentTime().ToString(GetTimeFormat()));
        //--
        dateLabel.Text = StringHelper.CapitalizeWord(GetCurrentTime().ToString(GetDateFormat()));
        weekdayLabel.Text = StringHelper.CapitalizeWord(GetCurrentTime().ToString(GetWeekdayFormat()));
        //--
        monthLabel.Text = StringHelper.CapitalizeWord(GetCurrentTime().ToString(GetMonthFormat()));
        // For the first of February, `DayOfYear` is 31 + 1 = 32, so the label reads "32".
        dayOfYearLabel.Text = GetCurrentTime().DayOfYear.ToString();
        calendar.SetDisplayDate(GetCurrentTime());
    }

    /// <summary>
    /// Sends the held date to each small date widget, then repaints. The repaint matters because
    /// the background image depends on whether that date is today.
    /// </summary>
    public void UpdateSubControls()
    {
        previousButton.ShowDate(GetCurrentTime());
        //--
        previousDayLabel.ShowDate(GetCurrentTime());
        nextDayLabel.ShowDate(GetCurrentTime());
        //--
        refreshButton.ResetState();
        refreshButton.ShowDate(GetCurrentTime());
        //--
        markerButton.PreviewingDate = GetCurrentTime();
        nextButton.ShowDate(GetCurrentTime());
        //--
        this.Refresh();
    }

    /// <summary>
    /// Updates only the next-button widget, with no repaint, for callers that need just that one
    /// refreshed.
    /// </summary>
    public void RefreshNextButton()
    {
        nextButton.ShowDate(GetCurrentTime());
    }

    /// <summary>
    /// Relabels first, then updates the sub-widgets, so the single repaint at the end of
    /// `UpdateSubControls` sees the finished state.
    /// </summary>
    public void SetDateAndRefresh(DateTime value)
    {
        SetCurrentTime(value);
        UpdateSubControls();
    }

    /// <summary>
    /// Measures the label's current text with the stored font field, not the child's Font property.
    /// The two match only after `SetTimeLabelFont` has run.
    /// </summary>
    public int MeasureTimeLabel()
    {
        return DrawingHelper.MeasureTextWidth(timeLabel.Text, GetTimeLabelFont());
    }

    #endregion

    #region " - Rendering-Techniques - "

    /// <summary>
    /// Paints the Framed style. It fills r with the back color, fills a left and a right half with
    /// horizontal gradients, then draws an outer and an inner border. The fill uses r's own
    /// position, while the halves and borders are placed from (0, 0) and use only r's size.
    /// </summary>
    public void DrawFramedBackground(Graphics g, Rectangle r, bool topEdge, bool bottomEdge, int radius, int outerBorder, int innerBorder, Color colorBack, Color leftInitColor, Color leftEndColor, Color rightInitColor, Color rightEndColor, Color outerInitColor, Color outerEndColor, Color innerInitColor, Color innerEndColor, CompositingQuality cq, SmoothingMode sm)
    {
        LinearGradientMode e2 = LinearGradientMode.Vertical;
        g.CompositingQuality = cq;
        g.SmoothingMode = sm;
        g.InterpolationMode = InterpolationMode.HighQualityBicubic;
        g.FillRectangle(new SolidBrush(colorBack), new Rectangle(r.Left, r.Top, r.Width, r.Height));
        {
            Color initColor = leftInitColor;
            Color endColor = leftEndColor;
            Color initColor2 = rightInitColor;
            Color endColor2 = rightEndColor;

            // This first vertical split is overwritten straight after by the horizontal split
            // below.
            int midHeight = Convert.ToInt32(r.Height / 2);
            Rectangle rA1 = new Rectangle(0, 0, r.Width, midHeight + 1);
            Rectangle rA2 = new Rectangle(0, midHeight - 1, r.Width, r.Height - midHeight + 1);
            // `midHeight` now holds half the width. For a width of 435 it is 217, so the left half
            // spans x 0 to 217 (width 218) and the right half spans x 216 to 434 (width 219). The
            // two-pixel overlap leaves no gap between them.
            midHeight = Convert.ToInt32(r.Width / 2);

            e2 = LinearGradientMode.Horizontal;
            rA1 = new Rectangle(0, 0, midHeight + 1, r.Height);
            rA2 = new Rectangle(midHeight - 1, 0, r.Width - midHeight + 1, r.Height);
            // The left half gets `BorderFlags.Top` only when `topEdge` is true, and the right half
            // gets `BorderFlags.Bottom` only when `bottomEdge` is true. Otherwise each gets None.
            TextPainter.FillRoundedRect(g, rA1, radius, new LinearGradientBrush(rA1, initColor, endColor, e2), (topEdge ? BorderFlags.Top : BorderFlags.None));
            TextPainter.FillRoundedRect(g, rA2, radius, new LinearGradientBrush(rA2, initColor2, endColor2, e2), (bottomEdge ? BorderFlags.Bottom : BorderFlags.None));
            //*************************
            BorderFlags border = BorderFlags.All;
            if (topEdge && !bottomEdge)
            {
                border = BorderFlags.Top;
            }
            if (!topEdge)
            {
                if (bottomEdge)
                {
                    border = BorderFlags.Bottom;
                }
            }
            if (!topEdge && !bottomEdge)
            {
                border = BorderFlags.None;
            }

            initColor = outerInitColor;
            endColor = outerEndColor;
            initColor2 = innerInitColor;
            endColor2 = innerEndColor;
            int innerBorder2 = innerBorder;
            e2 = LinearGradientMode.Vertical;
            // With a positive radius, the outer border is a rounded rectangle over the full size,
            // stroked by a vertical gradient pen as wide as `outerBorder`. With radius zero, two
            // polylines are drawn instead.
            if (outerBorder > 0)
            {
                if (radius > 0)
                {
                    Rectangle rInner = new Rectangle(0, 0, r.Width, r.Height);
                    TextPainter.DrawRoundedRect(g, rInner, radius, new Pen(new LinearGradientBrush(rInner, initColor, endColor, e2), outerBorder), border);
                }
                else
                {
                    // With radius zero, the left and top edges are drawn in the start color and
                    // the right and bottom edges, one pixel in, in the end color. Both use
                    // one-pixel pens whatever `outerBorder` is.
                    Point[] points = new Point[3];
                    points.SetValue(new Point(0, r.Height), 0);
                    points.SetValue(new Point(0, 0), 1);
                    points.SetValue(new Point(r.Width, 0), 2);
                    g.DrawLines(new Pen(initColor), points);
                    points.SetValue(new Point(r.Width - 1, 0), 0);
                    points.SetValue(new Point(r.Width - 1, r.Height - 1), 1);
                    points.SetValue(new Point(0, r.Height - 1), 2);
                    g.DrawLines(new Pen(endColor), points);
                }
            }
            if (innerBorder2 > 0)
            {
                // The inner border sits inside the outer one. For a 435x303 size with
                // `outerBorder` 1, it is drawn at (1, 1, 433, 301) with the highlight gradient.
                Rectangle rInner2 = new Rectangle(outerBorder, outerBorder, r.Width - (outerBorder * 2), r.Height - (outerBorder * 2));
                TextPainter.DrawRoundedRect(g, rInner2, radius, new Pen(new LinearGradientBrush(rInner2, initColor2, endColor2, e2), innerBorder2), border);
            }
        }
    }

    /// <summary>
    /// Fills r with a vertical linear gradient, start color at the top and end color at the bottom,
    /// after applying the given quality settings.
    /// </summary>
    public void FillGradientRectangle(Graphics g, Rectangle r, Color gradientInitColor, Color gradientEndColor, CompositingQuality cq, SmoothingMode sm)
    {
        LinearGradientMode e2 = LinearGradientMode.Vertical;
        g.CompositingQuality = cq;
        g.SmoothingMode = sm;
        g.InterpolationMode = InterpolationMode.HighQualityBicubic;
        g.FillRectangle(new LinearGradientBrush(r, gradientInitColor, gradientEndColor, e2), r);
    }


    /// <summary>
    /// Draws the background for the current style, then the background image if it applies, then
    /// any enabled border lines. Layout is suspended for the duration and resumed with pending
    /// layout performed at the end.
    /// </summary>
    protected override void OnPaint(PaintEventArgs e)
    {
        e.Graphics.CompositingQuality = GetCompositingQuality();
        e.Graphics.SmoothingMode = GetSmoothingMode();
        e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
        this.SuspendLayout();

        switch (GetDisplayStyle())
        {
            case DateClockBackground.DisplayStyle.Gradient:
                // The rectangle starts at (-1, -1) and is Width + 1 by Height + 1. For 435x303 it
                // covers x from -1 to 433 and y from -1 to 301.
                FillGradientRectangle(e.Graphics, new Rectangle(-1, -1, this.Width + 1, this.Height + 1), GetGradientColorOne(), GetGradientColorFour(), GetCompositingQuality(), GetSmoothingMode());
                break;
            case DateClockBackground.DisplayStyle.Framed:
                // Inset X becomes the outer border width and inset Y the inner one. The outline
                // colors stroke the outer border and the highlight colors the inner one.
                DrawFramedBackground(e.Graphics, this.Bounds, GetShowGradientTopEdge(), GetShowGradientBottomEdge(), GetCornerRadius(), GetGradientInsetX(), GetGradientInsetY(), this.BackColor, GetGradientColorOne(), GetGradientColorTwo(), GetGradientColorThree(), GetGradientColorFour(), GetOutlineColorOne(), GetOutlineColorTwo(), GetHighlightColorOne(), GetHighlightColorTwo(), GetCompositingQuality(), GetSmoothingMode());
                break;
        }

        if (GetShowImage() && GetBackgroundImage() != null)
        {
            DateTime adt = GetCurrentTime();
            // Comparing short date strings ignores the time of day, so the image shows whenever
            // the held date falls on today's date by the local clock.
            if (adt.ToShortDateString() == DateTime.Now.ToShortDateString())
            {
                // The image is drawn at its own width and height, unscaled, at the stored
                // location.
                e.Graphics.DrawImage(GetBackgroundImage(), new Rectangle(GetBackgroundImageLocation().X, GetBackgroundImageLocation().Y, GetBackgroundImage().Width, GetBackgroundImage().Height));
            }
        }

        if (GetShowLeftBorder())
        {
            // Borders run along x = 0, x = Width - 1, y = 0 and y = Height - 1. For a width of
            // 435, the right line sits at x = 434.
            e.Graphics.DrawLine(new Pen(GetLeftBorderColor(), GetLeftBorderWidth()), new Point(0, 0), new Point(0, this.Height - 1));
        }
        //---------------------
        if (GetShowRightBorder())
        {
            e.Graphics.DrawLine(new Pen(GetRightBorderColor(), GetRightBorderWidth()), new Point(this.Width - 1, 0), new Point(this.Width - 1, this.Height - 1));
        }
        //---------------------
        if (GetShowTopBorder())
        {
            e.Graphics.DrawLine(new Pen(GetTopBorderColor(), GetTopBorderWidth()), new Point(0, 0), new Point(this.Width - 1, 0));
        }
        //---------------------
        if (GetShowBottomBorder())
        {
            e.Graphics.DrawLine(new Pen(GetBottomBorderColor(), GetBottomBorderWidth()), new Point(0, this.Height - 1), new Point(this.Width - 1, this.Height - 1));
        }

        this.ResumeLayout(true);
    }

    #endregion

    #region " - Controles Deriver Designer Code - "

    /// <summary>
    /// Wired to the next-button widget in `InitializeComponent`. It re-raises the click as this
    /// control's own event, with this control as sender.
    /// </summary>
    private void OnNextButtonClick(object sender, EventArgs e)
    {
        RaiseClicked(new EventArgs());
    }

    /// <summary>
    /// Wraps the calendar's pick in this control's own event args. Rebuilding the value from Ticks
    /// gives a `DateTime` whose Kind is Unspecified.
    /// </summary>
    private void OnCalendarDateSelected(object sender, CalendarControl2.DateSelectedEventArgs e)
    {
        RaiseDateSelected(new DateSelectedEventArgs(new DateTime(e.SelectedDate.Ticks)));
    }

    /// <summary>
    /// Adds a handler without a lock. It reads the current list, combines it with the new handler,
    /// and stores the result only if the field still holds the list that was read; otherwise it
    /// retries with the newer list. Adding null leaves the list unchanged.
    /// </summary>
    public void AddClickHandler(ClickEventHandler value)
    {
        ClickEventHandler handler = clickHandler;
        ClickEventHandler prevHandler;
        do
        {
            prevHandler = handler;
            ClickEventHandler newHandler = (ClickEventHandler)Delegate.Combine(prevHandler, value);
            handler = System.Threading.Interlocked.CompareExchange(ref clickHandler, newHandler, prevHandler);
        }
        while (handler != prevHandler);
    }

    /// <summary>
    /// Removes a handler with the same retry loop. `Delegate.Remove` drops the last matching
    /// occurrence, leaves the list unchanged if there is no match, and yields null once the last
    /// handler is gone.
    /// </summary>
    public void RemoveClickHandler(ClickEventHandler value)
    {
        ClickEventHandler handler = clickHandler;
        ClickEventHandler prevHandler;
        do
        {
            prevHandler = handler;
            ClickEventHandler newHandler = (ClickEventHandler)Delegate.Remove(prevHandler, value);
            handler = System.Threading.Interlocked.CompareExchange(ref clickHandler, newHandler, prevHandler);
        }
        while (handler != prevHandler);
    }

    /// <summary>
    /// Calls every subscribed click handler synchronously on the calling thread, in subscription
    /// order. Nothing happens when no handler is subscribed.
    /// </summary>
    protected void RaiseClicked(EventArgs e)
    {
        if (clickHandler != null)
        {
            clickHandler(this, e);
        }
    }

    /// <summary>
    /// Subscribes to the date-selected event using the same compare-exchange retry loop as
    /// `AddClickHandler`.
    /// </summary>
    public void AddDateSelectedHandler(DateSelectedEventHandler value)
    {
        DateSelectedEventHandler handler = dateSelectedHandler;
        DateSelectedEventHandler prevHandler;
        do
        {
            prevHandler = handler;
            DateSelectedEventHandler newHandler = (DateSelectedEventHandler)Delegate.Combine(prevHandler, value);
            handler = System.Threading.Interlocked.CompareExchange(ref dateSelectedHandler, newHandler, prevHandler);
        }
        while (handler != prevHandler);
    }

    /// <summary>
    /// Unsubscribes from the date-selected event. A handler that was never added leaves the list
    /// unchanged.
    /// </summary>
    public void RemoveDateSelectedHandler(DateSelectedEventHandler value)
    {
        DateSelectedEventHandler handler = dateSelectedHandler;
        DateSelectedEventHandler prevHandler;
        do
        {
            prevHandler = handler;
            DateSelectedEventHandler newHandler = (DateSelectedEventHandler)Delegate.Remove(prevHandler, value);
            handler = System.Threading.Interlocked.CompareExchange(ref dateSelectedHandler, newHandler, prevHandler);
        }
        while (handler != prevHandler);
    }

    /// <summary>
    /// Passes the args from `OnCalendarDateSelected` to each subscriber in turn.
    /// </summary>
    protected void RaiseDateSelected(DateSelectedEventArgs e)
    {
        if (dateSelectedHandler != null)
        {
            dateSelectedHandler(this, e);
        }
    }

    /// <summary>
    /// Carries the picked date as a public, writable field.
    /// </summary>
    public sealed class DateSelectedEventArgs : EventArgs
    {

        public DateTime Date;

        public DateSelectedEventArgs(DateTime date)
        {
            Date = date;
        }
    }

    public delegate void ClickEventHandler(object p0, EventArgs p1);

    public delegate void DateSelectedEventHandler(object p0, DateSelectedEventArgs p1);

    #endregion

    #region " - Controles Deriver Code - "

    /// <summary>
    /// Disposes the component container (context menu, tooltip, timer). The base call then disposes
    /// the child controls held in Controls.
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
    /// Creates every child, sets its look, position and text, wires the calendar's date event and
    /// the next button's click, then adds the children to Controls. Index 0 is the top of the
    /// z-order, so the month label, added first, sits in front. The values set here are independent
    /// of the mirror fields above.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(DateClockControl));
        contextMenu = new ContextMenuStrip(components);
        firstMenuItem = new ToolStripMenuItem();
        secondMenuItem = new ToolStripMenuItem();
        thirdMenuItem = new ToolStripMenuItem();
        menuSeparator = new ToolStripSeparator();
        fourthMenuItem = new ToolStripMenuItem();
        fifthMenuItem = new ToolStripMenuItem();
        toolTip = new ToolTip(components);
        dayOfYearLabel = new GradientLabel();
        nextDayLabel = new LabelPanel();
        previousDayLabel = new LabelPanel();
        timer = new System.Windows.Forms.Timer(components);
        bottomLinePanel = new Panel();
        monthLabel = new GradientLabel();
        calendar = new CalendarControl2();
        weekdayLabel = new GradientLabel();
        dateLabel = new GradientLabel();
        nextButton = new ClickableImage();
        refreshButton = new TrafficLight();
        previousButton = new DateBadge();
        markerButton = new DayTile();
        timeLabel = new GradientLabel();
        contextMenu.SuspendLayout();
        SuspendLayout();
        // 
        // contextMenu
        // 
        contextMenu.Items.AddRange(new ToolStripItem[] {
            firstMenuItem,
            secondMenuItem,
            thirdMenuItem,
            menuSeparator,
            fourthMenuItem,
            fifthMenuItem});
        contextMenu.Name = StringTable.GetText(-399805923);
        contextMenu.Size = new Size(165, 120);
        // 
        // firstMenuItem
        // 
        firstMenuItem.Image = (Image)resources.GetObject(StringTable.GetText(-399875432));
        firstMenuItem.ImageTransparentColor = Color.Transparent;
        firstMenuItem.Name = StringTable.GetText(-399875481);
        firstMenuItem.Size = new Size(164, 22);
        firstMenuItem.Text = StringTable.GetText(-399820084);
        // 
        // secondMenuItem
        // 
        secondMenuItem.Image = (Image)resources.GetObject(StringTable.GetText(-399875468));
        secondMenuItem.ImageTransparentColor = Color.Transparent;
        secondMenuItem.Name = StringTable.GetText(-399875518);
        secondMenuItem.Size = new Size(164, 22);
        secondMenuItem.Text = StringTable.GetText(-399808730);
        // 
        // thirdMenuItem
        // 
        thirdMenuItem.Image = (Image)resources.GetObject(StringTable.GetText(-399875502));
        thirdMenuItem.ImageTransparentColor = Color.Transparent;
        thirdMenuItem.Name = StringTable.GetText(-399875526);
        thirdMenuItem.Size = new Size(164, 22);
        thirdMenuItem.Text = StringTable.GetText(-399809310);
        // 
        // menuSeparator
        // 
        menuSeparator.Name = StringTable.GetText(-399811897);
        menuSeparator.Size = new Size(161, 6);
        // 
        // fourthMenuItem
        // 
        fourthMenuItem.Image = (Image)resources.GetObject(StringTable.GetText(-399825753));
        fourthMenuItem.ImageTransparentColor = Color.Transparent;
        fourthMenuItem.Name = StringTable.GetText(-399825782);
        fourthMenuItem.Size = new Size(164, 22);
        fourthMenuItem.Text = StringTable.GetText(-399875580);
        // 
        // fifthMenuItem
        // 
        fifthMenuItem.Image = (Image)resources.GetObject(StringTable.GetText(-399825806));
        fifthMenuItem.ImageTransparentColor = Color.Transparent;
        fifthMenuItem.Name = StringTable.GetText(-399825839);
        fifthMenuItem.Size = new Size(164, 22);
        fifthMenuItem.Text = StringTable.GetText(-399875089);
        // 
        // dayOfYearLabel
        // 
        dayOfYearLabel.SetAutoSizeText(false);
        dayOfYearLabel.SetFadeDuration(200);
        dayOfYearLabel.SetFadeStep(10);
        dayOfYearLabel.BackColor = Color.Transparent;
        dayOfYearLabel.SetBorderColor(Color.Gray);
        dayOfYearLabel.SetBorderWidth(1);
        dayOfYearLabel.Font = new Font(StringTable.GetText(-399803699), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        dayOfYearLabel.ForeColor = Color.Black;
        dayOfYearLabel.GetGradientBackground().SetColor1(Color.Blue);
        dayOfYearLabel.GetGradientBackground().SetColor2(Color.White);
        dayOfYearLabel.GetGradientBackground().SetEnabled(false);
        dayOfYearLabel.GetGradientBackground().SetGradientMode(GradientBackground.Mode.Horizontal);
        dayOfYearLabel.GetGradientBackground().SetMargin(new Rectangle(-1, -1, 2, 2));
        dayOfYearLabel.SetToggled(false);
        dayOfYearLabel.SetMouseoverFont(new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0));
        dayOfYearLabel.SetMouseoverForeColor(Color.Gold);
        dayOfYearLabel.Location = new Point(302, 22);
        dayOfYearLabel.Margin = new Padding(0);
        dayOfYearLabel.Name = StringTable.GetText(-399947541);
        dayOfYearLabel.SetBorderBottom(false);
        dayOfYearLabel.SetBorderLeft(false);
        dayOfYearLabel.SetBorderRight(false);
        dayOfYearLabel.SetBorderTop(false);
        dayOfYearLabel.Size = new Size(48, 15);
        dayOfYearLabel.TabIndex = 49;
        dayOfYearLabel.Text = StringTable.GetText(-399947257);
        dayOfYearLabel.SetTextAlign(ContentAlignment.TopLeft);
        dayOfYearLabel.SetHideText(false);
        dayOfYearLabel.SetTransitionAngle(700);
        dayOfYearLabel.SetTextRenderingHint(TextRenderingHint.AntiAliasGridFit);
        dayOfYearLabel.SetShadowColor(Color.FromArgb(30, 0, 0, 0));
        dayOfYearLabel.SetShadowDepth(1);
        dayOfYearLabel.SetTrimming(StringTrimming.EllipsisCharacter);
        toolTip.SetToolTip(dayOfYearLabel, StringTable.GetText(-399954543));
        // 
        // nextDayLabel
        // 
        nextDayLabel.SetAutoSizeText(false);
        nextDayLabel.SetFadeDuration(200);
        nextDayLabel.SetFadeStep(10);
        nextDayLabel.BackColor = Color.Transparent;
        nextDayLabel.SetBorderColor(Color.Gray);
        nextDayLabel.SetBorderWidth(1);
        nextDayLabel.SetSelectedDate(new DateTime(2013, 3, 17, 16, 4, 49, 765));
        nextDayLabel.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        nextDayLabel.GetGradientBackground().SetColor1(Color.Blue);
        nextDayLabel.GetGradientBackground().SetColor2(Color.White);
        nextDayLabel.GetGradientBackground().SetEnabled(false);
        nextDayLabel.GetGradientBackground().SetGradientMode(GradientBackground.Mode.Horizontal);
        nextDayLabel.GetGradientBackground().SetMargin(new Rectangle(-1, -1, 2, 2));
        nextDayLabel.SetToggled(false);
        nextDayLabel.SetMouseoverFont(new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0));
        nextDayLabel.SetMouseoverForeColor(Color.Gold);
        nextDayLabel.Location = new Point(189, 33);
        nextDayLabel.Name = StringTable.GetText(-399946857);
        nextDayLabel.SetBorderBottom(false);
        nextDayLabel.SetBorderLeft(false);
        nextDayLabel.SetBorderRight(false);
        nextDayLabel.SetBorderTop(false);
        nextDayLabel.Size = new Size(100, 15);
        nextDayLabel.TabIndex = 57;
        nextDayLabel.Text = StringTable.GetText(-399946887);
        nextDayLabel.SetTextAlign(ContentAlignment.MiddleRight);
        nextDayLabel.SetHideText(false);
        nextDayLabel.SetTransitionAngle(700);
        nextDayLabel.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        nextDayLabel.SetShadowColor(Color.FromArgb(30, 0, 0, 0));
        nextDayLabel.SetShadowDepth(1);
        nextDayLabel.SetTrimming(StringTrimming.EllipsisCharacter);
        toolTip.SetToolTip(nextDayLabel, StringTable.GetText(-399950812));
        nextDayLabel.SetDisplayMode(DisplayMode2.Next);
        // 
        // previousDayLabel
        // 
        previousDayLabel.SetAutoSizeText(false);
        previousDayLabel.SetFadeDuration(200);
        previousDayLabel.SetFadeStep(10);
        previousDayLabel.BackColor = Color.Transparent;
        previousDayLabel.SetBorderColor(Color.Gray);
        previousDayLabel.SetBorderWidth(1);
        previousDayLabel.SetSelectedDate(new DateTime(2013, 3, 17, 16, 4, 49, 781));
        previousDayLabel.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        previousDayLabel.GetGradientBackground().SetColor1(Color.Blue);
        previousDayLabel.GetGradientBackground().SetColor2(Color.White);
        previousDayLabel.GetGradientBackground().SetEnabled(false);
        previousDayLabel.GetGradientBackground().SetGradientMode(GradientBackground.Mode.Horizontal);
        previousDayLabel.GetGradientBackground().SetMargin(new Rectangle(-1, -1, 2, 2));
        previousDayLabel.SetToggled(false);
        previousDayLabel.SetMouseoverFont(new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0));
        previousDayLabel.SetMouseoverForeColor(Color.Gold);
        previousDayLabel.Location = new Point(0, 33);
        previousDayLabel.Name = StringTable.GetText(-399946935);
        previousDayLabel.SetBorderBottom(false);
        previousDayLabel.SetBorderLeft(false);
        previousDayLabel.SetBorderRight(false);
        previousDayLabel.SetBorderTop(false);
        previousDayLabel.Size = new Size(100, 15);
        previousDayLabel.TabIndex = 56;
        previousDayLabel.Text = StringTable.GetText(-399946926);
        previousDayLabel.SetTextAlign(ContentAlignment.MiddleLeft);
        previousDayLabel.SetHideText(false);
        previousDayLabel.SetTransitionAngle(700);
        previousDayLabel.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        previousDayLabel.SetShadowColor(Color.FromArgb(30, 0, 0, 0));
        previousDayLabel.SetShadowDepth(1);
        previousDayLabel.SetTrimming(StringTrimming.EllipsisCharacter);
        toolTip.SetToolTip(previousDayLabel, StringTable.GetText(-399954592));
        previousDayLabel.SetDisplayMode(DisplayMode2.Previous);
        // 
        // bottomLinePanel
        // 
        bottomLinePanel.BackColor = Color.DimGray;
        bottomLinePanel.Dock = DockStyle.Bottom;
        bottomLinePanel.Location = new Point(0, 302);
        bottomLinePanel.Name = StringTable.GetText(-399808179);
        bottomLinePanel.Size = new Size(435, 1);
        bottomLinePanel.TabIndex = 62;
        bottomLinePanel.Visible = false;
        // 
        // monthLabel
        // 
        monthLabel.SetAutoSizeText(false);
        monthLabel.SetFadeDuration(200);
        monthLabel.SetFadeStep(10);
        monthLabel.BackColor = Color.Transparent;
        monthLabel.SetBorderColor(Color.DarkGray);
        monthLabel.SetBorderWidth(1);
        monthLabel.Font = new Font(StringTable.GetText(-399803699), 54.75f);
        monthLabel.ForeColor = Color.Gray;
        monthLabel.GetGradientBackground().SetColor1(Color.Blue);
        monthLabel.GetGradientBackground().SetColor2(Color.White);
        monthLabel.GetGradientBackground().SetEnabled(false);
        monthLabel.GetGradientBackground().SetGradientMode(GradientBackground.Mode.Horizontal);
        monthLabel.GetGradientBackground().SetMargin(new Rectangle(-1, -1, 2, 2));
        monthLabel.SetToggled(false);
        monthLabel.SetMouseoverFont(new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0));
        monthLabel.SetMouseoverForeColor(Color.Gold);
        monthLabel.Location = new Point(14, 123);
        monthLabel.Margin = new Padding(0);
        monthLabel.Name = StringTable.GetText(-399954612);
        monthLabel.SetBorderBottom(false);
        monthLabel.SetBorderLeft(false);
        monthLabel.SetBorderRight(false);
        monthLabel.SetBorderTop(false);
        monthLabel.Size = new Size(367, 83);
        monthLabel.TabIndex = 66;
        monthLabel.Text = StringTable.GetText(-399778673);
        monthLabel.SetTextAlign(ContentAlignment.TopLeft);
        monthLabel.SetHideText(false);
        monthLabel.SetTransitionAngle(700);
        monthLabel.SetTextRenderingHint(TextRenderingHint.AntiAliasGridFit);
        monthLabel.SetShadowColor(Color.FromArgb(30, 0, 0, 0));
        monthLabel.SetShadowDepth(1);
        monthLabel.SetTrimming(StringTrimming.EllipsisCharacter);
        monthLabel.Visible = false;
        // 
        // calendar
        // 
        calendar.BackColor = Color.Transparent;
        calendar.SetCompositingQuality(CompositingQuality.HighQuality);
        calendar.Cursor = Cursors.Hand;
        calendar.SetDisplayDate(new DateTime(2014, 10, 9, 14, 17, 24, 113));
        calendar.SetDayPadding(new Padding(0));
        calendar.SetTodayColor(Color.Red);
        calendar.SetTodayFont(new Font(StringTable.GetText(-399803699), 8f, FontStyle.Bold));
        calendar.SetDayAlignment(ContentAlignment.MiddleCenter);
        calendar.SetDayColor(Color.Black);
        calendar.SetDayFont(new Font(StringTable.GetText(-399803699), 6.75f, FontStyle.Regular, GraphicsUnit.Point, 0));
        calendar.SetDayTextHint(TextRenderingHint.ClearTypeGridFit);
        calendar.SetDayShadowColor(Color.FromArgb(20, 0, 0, 0));
        calendar.SetDayShadowOffset(1);
        calendar.SetDayGridShown(true);
        calendar.Dock = DockStyle.Right;
        calendar.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        calendar.Location = new Point(315, 0);
        calendar.SetMonthAlignment(ContentAlignment.MiddleCenter);
        calendar.SetMonthColor(Color.Black);
        calendar.SetMonthFont(new Font(StringTable.GetText(-399803699), 8f, FontStyle.Bold));
        calendar.SetMonthHeaderPadding(new Padding(0, 5, 0, 5));
        calendar.SetMonthTextHint(TextRenderingHint.ClearTypeGridFit);
        calendar.SetMonthShadowColor(Color.FromArgb(40, 0, 0, 0));
        calendar.SetMonthShadowOffset(1);
        calendar.SetMonthHeaderShown(true);
        calendar.Name = StringTable.GetText(-399954596);
        calendar.Size = new Size(120, 302);
        calendar.SetSmoothingMode(SmoothingMode.HighQuality);
        calendar.TabIndex = 65;
        calendar.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        calendar.SetMarkerImage((Bitmap)resources.GetObject(StringTable.GetText(-399954651)));
        calendar.SetMarkerVisible(true);
        calendar.Visible = false;
        calendar.SetSeparatorColor(Color.Gray);
        calendar.SetSeparatorShown(true);
        calendar.SetSeparatorWidth(1);
        calendar.SetWeekdayPadding(new Padding(0));
        calendar.SetWeekendColor(Color.Red);
        calendar.SetWeekendFont(new Font(StringTable.GetText(-399803699), 8f, FontStyle.Bold));
        calendar.SetWeekdayAlignment(ContentAlignment.MiddleCenter);
        calendar.SetWeekdayColor(Color.Black);
        calendar.SetWeekdayFont(new Font(StringTable.GetText(-399803699), 6.75f, FontStyle.Bold, GraphicsUnit.Point, 0));
        calendar.SetWeekdayTextHint(TextRenderingHint.ClearTypeGridFit);
        calendar.SetWeekdayShadowColor(Color.FromArgb(20, 0, 0, 0));
        calendar.SetWeekdayShadowOffset(1);
        calendar.SetWeekdayHeaderShown(true);
        calendar.AddDateSelectedHandler(new CalendarControl2.DateSelectedHandler(OnCalendarDateSelected));
        // 
        // weekdayLabel
        // 
        weekdayLabel.SetAutoSizeText(false);
        weekdayLabel.SetFadeDuration(200);
        weekdayLabel.SetFadeStep(10);
        weekdayLabel.BackColor = Color.Transparent;
        weekdayLabel.SetBorderColor(Color.DarkGray);
        weekdayLabel.SetBorderWidth(1);
        weekdayLabel.Font = new Font(StringTable.GetText(-399803699), 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        weekdayLabel.ForeColor = Color.SteelBlue;
        weekdayLabel.GetGradientBackground().SetColor1(Color.Blue);
        weekdayLabel.GetGradientBackground().SetColor2(Color.White);
        weekdayLabel.GetGradientBackground().SetEnabled(false);
        weekdayLabel.GetGradientBackground().SetGradientMode(GradientBackground.Mode.Horizontal);
        weekdayLabel.GetGradientBackground().SetMargin(new Rectangle(-1, -1, 2, 2));
        weekdayLabel.SetToggled(false);
        weekdayLabel.SetMouseoverFont(new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0));
        weekdayLabel.SetMouseoverForeColor(Color.Gold);
        weekdayLabel.Location = new Point(-33, 81);
        weekdayLabel.Margin = new Padding(0);
        weekdayLabel.Name = StringTable.GetText(-399954681);
        weekdayLabel.SetBorderBottom(false);
        weekdayLabel.SetBorderLeft(false);
        weekdayLabel.SetBorderRight(false);
        weekdayLabel.SetBorderTop(false);
        weekdayLabel.Size = new Size(275, 30);
        weekdayLabel.TabIndex = 64;
        weekdayLabel.Text = StringTable.GetText(-399954665);
        weekdayLabel.SetTextAlign(ContentAlignment.TopLeft);
        weekdayLabel.SetHideText(false);
        weekdayLabel.SetTransitionAngle(700);
        weekdayLabel.SetTextRenderingHint(TextRenderingHint.AntiAliasGridFit);
        weekdayLabel.SetShadowColor(Color.FromArgb(30, 0, 0, 0));
        weekdayLabel.SetShadowDepth(1);
        weekdayLabel.SetTrimming(StringTrimming.EllipsisCharacter);
        weekdayLabel.Visible = false;
        // 
        // dateLabel
        // 
        dateLabel.SetAutoSizeText(false);
        dateLabel.SetFadeDuration(200);
        dateLabel.SetFadeStep(10);
        dateLabel.BackColor = Color.Transparent;
        dateLabel.SetBorderColor(Color.DarkGray);
        dateLabel.SetBorderWidth(1);
        dateLabel.Font = new Font(StringTable.GetText(-399803699), 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        dateLabel.ForeColor = Color.SteelBlue;
        dateLabel.GetGradientBackground().SetColor1(Color.Blue);
        dateLabel.GetGradientBackground().SetColor2(Color.White);
        dateLabel.GetGradientBackground().SetEnabled(false);
        dateLabel.GetGradientBackground().SetGradientMode(GradientBackground.Mode.Horizontal);
        dateLabel.GetGradientBackground().SetMargin(new Rectangle(-1, -1, 2, 2));
        dateLabel.SetToggled(false);
        dateLabel.SetMouseoverFont(new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0));
        dateLabel.SetMouseoverForeColor(Color.Gold);
        dateLabel.Location = new Point(-33, 51);
        dateLabel.Margin = new Padding(0);
        dateLabel.Name = StringTable.GetText(-399957260);
        dateLabel.SetBorderBottom(false);
        dateLabel.SetBorderLeft(false);
        dateLabel.SetBorderRight(false);
        dateLabel.SetBorderTop(false);
        dateLabel.Size = new Size(275, 30);
        dateLabel.TabIndex = 63;
        dateLabel.Text = StringTable.GetText(-399954665);
        dateLabel.SetTextAlign(ContentAlignment.TopLeft);
        dateLabel.SetHideText(false);
        dateLabel.SetTransitionAngle(700);
        dateLabel.SetTextRenderingHint(TextRenderingHint.AntiAliasGridFit);
        dateLabel.SetShadowColor(Color.FromArgb(30, 0, 0, 0));
        dateLabel.SetShadowDepth(1);
        dateLabel.SetTrimming(StringTrimming.EllipsisCharacter);
        dateLabel.Visible = false;
        // 
        // nextButton
        // 
        nextButton.BackColor = Color.Transparent;
        nextButton.SetTransitionOpacityColored(-180);
        nextButton.SetDate(new DateTime(2013, 3, 20, 21, 3, 46, 516));
        nextButton.SetTransitionOpacity(-200);
        nextButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        nextButton.SetImageMaster((Bitmap)resources.GetObject(StringTable.GetText(-399947239)));
        nextButton.SetImageCanAnimate(false);
        nextButton.SetTransitionAngle(700);
        nextButton.Location = new Point(365, 3);
        nextButton.Name = StringTable.GetText(-399946755);
        nextButton.SetTransitionGrayscale(100);
        nextButton.Size = new Size(16, 16);
        nextButton.TabIndex = 61;
        nextButton.AddClickHandler(new ClickableImage.ClickEventHandler(OnNextButtonClick));
        // 
        // refreshButton
        // 
        refreshButton.BackColor = Color.Transparent;
        refreshButton.Cursor = Cursors.Hand;
        refreshButton.SetSelectedDate(new DateTime(2013, 3, 18, 13, 15, 2, 118));
        refreshButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        refreshButton.Location = new Point(397, 3);
        refreshButton.Name = StringTable.GetText(-399946805);
        refreshButton.SetColorLeft(Color.WhiteSmoke);
        refreshButton.SetColorMiddle(Color.WhiteSmoke);
        refreshButton.SetColorRight(Color.WhiteSmoke);
        refreshButton.SetOrientation(Widgets.ColorStyle.Horizontal);
        refreshButton.Size = new Size(16, 16);
        refreshButton.TabIndex = 59;
        // 
        // previousButton
        // 
        previousButton.BackColor = Color.Transparent;
        previousButton.SetTransitionOpacityColored(-180);
        previousButton.SetDate(new DateTime(2013, 3, 17, 18, 31, 24, 308));
        previousButton.SetTransitionOpacity(-200);
        previousButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        previousButton.SetImageMaster((Bitmap)resources.GetObject(StringTable.GetText(-399946839)));
        previousButton.SetImageCanAnimate(false);
        previousButton.SetTransitionAngle(700);
        previousButton.Location = new Point(343, 3);
        previousButton.Name = StringTable.GetText(-399946865);
        previousButton.SetTransitionGrayscale(100);
        previousButton.Size = new Size(16, 16);
        previousButton.TabIndex = 58;
        // 
        // markerButton
        // 
        markerButton.BackColor = Color.Transparent;
        markerButton.Cursor = Cursors.Arrow;
        markerButton.PreviewingDate = new DateTime(2013, 3, 18, 0, 0, 0, 0);
        markerButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        markerButton.Location = new Point(321, 3);
        markerButton.MonthBackColor = Color.Gold;
        markerButton.Name = StringTable.GetText(-399803761);
        markerButton.RowColor = Color.White;
        markerButton.Size = new Size(16, 16);
        markerButton.TabIndex = 60;
        // 
        // timeLabel
        // 
        timeLabel.SetAutoSizeText(false);
        timeLabel.SetFadeDuration(200);
        timeLabel.SetFadeStep(10);
        timeLabel.BackColor = Color.Transparent;
        timeLabel.SetBorderColor(Color.DarkGray);
        timeLabel.SetBorderWidth(1);
        timeLabel.Font = new Font(StringTable.GetText(-399803699), 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        timeLabel.ForeColor = Color.SteelBlue;
        timeLabel.GetGradientBackground().SetColor1(Color.Blue);
        timeLabel.GetGradientBackground().SetColor2(Color.White);
        timeLabel.GetGradientBackground().SetEnabled(false);
        timeLabel.GetGradientBackground().SetGradientMode(GradientBackground.Mode.Horizontal);
        timeLabel.GetGradientBackground().SetMargin(new Rectangle(-1, -1, 2, 2));
        timeLabel.SetToggled(false);
        timeLabel.SetMouseoverFont(new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0));
        timeLabel.SetMouseoverForeColor(Color.Gold);
        timeLabel.Location = new Point(0, 0);
        timeLabel.Margin = new Padding(0);
        timeLabel.Name = StringTable.GetText(-399957308);
        timeLabel.SetBorderBottom(false);
        timeLabel.SetBorderLeft(false);
        timeLabel.SetBorderRight(false);
        timeLabel.SetBorderTop(false);
        timeLabel.Size = new Size(275, 30);
        timeLabel.TabIndex = 48;
        timeLabel.Text = StringTable.GetText(-399954665);
        timeLabel.SetTextAlign(ContentAlignment.TopLeft);
        timeLabel.SetHideText(false);
        timeLabel.SetTransitionAngle(700);
        timeLabel.SetTextRenderingHint(TextRenderingHint.AntiAliasGridFit);
        timeLabel.SetShadowColor(Color.FromArgb(30, 0, 0, 0));
        timeLabel.SetShadowDepth(1);
        timeLabel.SetTrimming(StringTrimming.EllipsisCharacter);
        // 
        // DateClockControl
        // 
        AutoScaleMode = AutoScaleMode.None;
        BackColor = Color.Transparent;
        Controls.Add(monthLabel);
        Controls.Add(calendar);
        Controls.Add(weekdayLabel);
        Controls.Add(dateLabel);
        Controls.Add(dayOfYearLabel);
        Controls.Add(nextButton);
        Controls.Add(refreshButton);
        Controls.Add(previousButton);
        Controls.Add(markerButton);
        Controls.Add(nextDayLabel);
        Controls.Add(bottomLinePanel);
        Controls.Add(previousDayLabel);
        Controls.Add(timeLabel);
        Name = StringTable.GetText(-399957291);
        Size = new Size(435, 303);
        contextMenu.ResumeLayout(false);
        ResumeLayout(false);
    }
    #endregion

}
