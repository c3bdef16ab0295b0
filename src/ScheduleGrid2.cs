/*
 * Renders one day as a WinForms control: the hours from StartHour to EndHour are spread evenly
 * down the control's height, and a narrow bar marks a selected span that starts at CursorTime and
 * lasts ReferenceTime. OnPaint draws, in layers, the background, an optional shaded band, the
 * selection bar, a hover preview, hour lines and labels, booked intervals read from XML into a
 * DataSet, a current-time line and bitmap frame pieces. Mouse wheel, click and drag move
 * CursorTime, clamp it so the bar still ends by EndHour, and raise TimeChanged. Every
 * time-to-pixel conversion goes through PixelsPerHour, so the hour range and height decide the
 * whole layout. Properties are getter and setter method pairs, and most setters repaint outside
 * design mode.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Drawing2D;
using System.IO;
using System.Xml;

/// <summary>
/// Owns all drawing state; the child components built in InitializeComponent are held by the
/// components container and released in Dispose.
/// </summary>
public sealed class ScheduleGrid2 : UserControl
{
    /// <summary>
    /// gridLeft and gridRight inset only the current-time line, while contentLeft and contentRight
    /// inset the selection bar, hour lines and bookings.
    /// </summary>
    int
        gridLeft,
        gridRight,
        contentLeft,
        contentRight,
        labelPaddingX,
        labelPaddingY,
        headerShadowOffset = 1;
    /// <summary>
    /// Optional frame images; when null, DrawFrame skips that cap or tile.
    /// </summary>
    Bitmap
        topTile,
        topLeftCap,
        topRightCap,
        bottomTile,
        bottomLeftCap,
        bottomRightCap;
    /// <summary>
    /// isMouseDown tracks a pressed button for dragging, and isMouseOver decides whether the hover
    /// preview bar is painted.
    /// </summary>
    bool
        isMouseDown,
        isMouseOver,
        showHourLines = true,
        showStartLine = true,
        showHeaders = true,
        showLabels = true,
        showHeaderShadow = true;
    /// <summary>
    /// Raw XML that LoadSchedule parses into scheduleData; setting it alone does not reload.
    /// </summary>
    string
        xmlData = string.Empty;
    DataSet
        scheduleData = new DataSet();
    Widgets.ColorStyle
        viewMode = Widgets.ColorStyle.Vertical;
    DateTime
        currentDate = DateTime.Now;
    Color
        barColor = Color.OrangeRed,
        shadeColor = Color.White,
        nowLineColor = Color.Red,
        hourLineColor = Color.Black,
        separatorColor = Color.Gainsboro,
        labelColor = Color.Black,
        labelShadowColor = Color.FromArgb(40, 0, 0, 0),
        headerColor = Color.Black,
        headerShadowColor = Color.FromArgb(40, 0, 0, 0);
    /// <summary>
    /// mouseLocation holds the pointer position from the latest MouseMove and is what the click and
    /// drag handlers read.
    /// </summary>
    Point
        anchorPoint = new Point(0, 0),
        mouseLocation = new Point(0, 0);
    int
        lineWidth = 1,
        labelShadowOffset = 1;
    /// <summary>
    /// referenceTime is the length of the selection bar and cursorTime its start, so by default a
    /// three-hour bar begins at 11:00.
    /// </summary>
    DateUtil.TimeOfDay
        referenceTime = new DateUtil.TimeOfDay(3, 0, 0),
        cursorTime = new DateUtil.TimeOfDay(11, 0, 0);
    /// <summary>
    /// Visible range 7 to 20 gives 13 hour rows; the shaded band covers 9 to 18 within it.
    /// </summary>
    int
        startHour = 7,
        endHour = 20,
        shadeStartHour = 9,
        shadeEndHour = 18;
    bool
        showShading = true,
        showNowLine = true;
    ContextMenuStrip
        contextMenu;
    ToolStripMenuItem
        firstMenuItem,
        secondMenuItem,
        thirdMenuItem,
        fourthMenuItem,
        fifthMenuItem;
    ToolStripSeparator
        menuSeparator;
    IContainer
        components;
    Font
        labelFont = new Font(StringTable.GetText(-399803699), 8F, FontStyle.Bold),
        headerFont = new Font(StringTable.GetText(-399803699), 8F, FontStyle.Bold);
    System.Drawing.Text.TextRenderingHint
        labelTextHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit,
        headerTextHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
    ToolTip
        toolTip;
    /// <summary>
    /// Ticks every second (set in InitializeComponent) so the current-time line keeps moving while
    /// today is shown.
    /// </summary>
    Timer
        refreshTimer;

    /// <summary>
    /// Carries the reference length and cursor start at the moment the selection moved.
    /// </summary>
    public sealed class TimeChangedEventArgs : EventArgs
    {
        DateUtil.TimeOfDay
            referenceTime,
            cursorTime;
        public TimeChangedEventArgs(DateUtil.TimeOfDay referenceTime, DateUtil.TimeOfDay cursorTime)
        {
            this.referenceTime = referenceTime;
            this.cursorTime = cursorTime;
        }
    }

    public delegate void TimeChangedHandler(object sender, TimeChangedEventArgs e);
    /// <summary>
    /// Multicast delegate managed through AddTimeChanged and RemoveTimeChanged and invoked by
    /// OnTimeChanged.
    /// </summary>
    TimeChangedHandler timeChanged;

    /// <summary>
    /// The style flags make painting double-buffered and owner-drawn, and Selectable with TabStop
    /// lets the control take focus, which it needs to receive mouse wheel messages.
    /// </summary>
    public ScheduleGrid2()
    {
        this.InitializeComponent();
        this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        this.SetStyle(ControlStyles.DoubleBuffer, true);
        this.SetStyle(ControlStyles.ResizeRedraw, true);
        this.SetStyle(ControlStyles.Selectable, true);
        this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        this.SetStyle(ControlStyles.UserPaint, true);
        this.TabStop = true;
        this.MouseWheel += new MouseEventHandler(this.HandleMouseWheel);
    }

    /// <summary>
    /// Maps onto Enabled; when false, OnPaint leaves out the bookings and the current-time line.
    /// </summary>
    public bool Interactive()
    {
        return this.Enabled;
    }

    /// <summary>
    /// Repaints even in design mode, unlike most setters.
    /// </summary>
    public void Interactive(bool value)
    {
        this.Enabled = value;
        this.Refresh();
    }

    public Widgets.ColorStyle ViewMode()
    {
        return this.viewMode;
    }

    public void ViewMode(Widgets.ColorStyle value)
    {
        this.viewMode = value;
        if (!this.DesignMode)
        {
            this.Refresh();
        }
    }

    public DateTime CurrentDate()
    {
        return this.currentDate;
    }

    public void CurrentDate(DateTime value)
    {
        this.currentDate = value;
        if (!this.DesignMode)
        {
            this.Refresh();
        }
    }

    public string XmlData()
    {
        return this.xmlData;
    }

    public void XmlData(string value)
    {
        this.xmlData = value;
    }

    public DateUtil.TimeOfDay ReferenceTime()
    {
        return this.referenceTime;
    }

    /// <summary>
    /// Does not repaint, so a caller changing the bar length must refresh afterwards; the new
    /// length also changes MaxTime and so the clamping range.
    /// </summary>
    public void ReferenceTime(DateUtil.TimeOfDay value)
    {
        this.referenceTime = value;
    }

    public DateUtil.TimeOfDay CursorTime()
    {
        return this.cursorTime;
    }

    /// <summary>
    /// Stores the start unclamped and without repainting or raising TimeChanged; the mouse handlers
    /// clamp before calling this.
    /// </summary>
    public void CursorTime(DateUtil.TimeOfDay value)
    {
        this.cursorTime = value;
    }

    public Color BarColor()
    {
        return this.barColor;
    }

    public void BarColor(Color value)
    {
        this.barColor = value;
        if (!this.DesignMode)
        {
            this.Refresh();
        }
    }

    public int StartHour()
    {
        return this.startHour;
    }

    /// <summary>
    /// StartHour and EndHour together set PixelsPerHour, so changing either rescales every row, bar
    /// and booking.
    /// </summary>
    public void StartHour(int value)
    {
        this.startHour = value;
        if (!this.DesignMode)
        {
            this.Refresh();
        }
    }

    public int EndHour()
    {
        return this.endHour;
    }

    public void EndHour(int value)
    {
        this.endHour = value;
        if (!this.DesignMode)
        {
            this.Refresh();
        }
    }

    public bool ShowShading()
    {
        return this.showShading;
    }

    /// <summary>
    /// The shading setters call RedrawView, which simply refreshes the control.
    /// </summary>
    public void ShowShading(bool value)
    {
        this.showShading = value;
        if (!this.DesignMode)
        {
            this.RedrawView();
        }
    }

    public Color ShadeColor()
    {
        return this.shadeColor;
    }

    public void ShadeColor(Color value)
    {
        this.shadeColor = value;
        if (!this.DesignMode)
        {
            this.RedrawView();
        }
    }

    public int ShadeStartHour()
    {
        return this.shadeStartHour;
    }

    public void ShadeStartHour(int value)
    {
        this.shadeStartHour = value;
        if (!this.DesignMode)
        {
            this.RedrawView();
        }
    }

    public int ShadeEndHour()
    {
        return this.shadeEndHour;
    }

    public void ShadeEndHour(int value)
    {
        this.shadeEndHour = value;
        if (!this.DesignMode)
        {
            this.RedrawView();
        }
    }

    public bool ShowNowLine()
    {
        return this.showNowLine;
    }

    public void ShowNowLine(bool value)
    {
        this.showNowLine = value;
        if (!this.DesignMode)
        {
            this.RedrawView();
        }
    }

    public Color NowLineColor()
    {
        return this.nowLineColor;
    }

    public void NowLineColor(Color value)
    {
        this.nowLineColor = value;
        if (!this.DesignMode)
        {
            this.Refresh();
        }
    }

    public int LineWidth()
    {
        return this.lineWidth;
    }

    public void LineWidth(int value)
    {
        this.lineWidth = value;
        if (!this.DesignMode)
        {
            this.Refresh();
        }
    }

    public int GridLeft()
    {
        return this.gridLeft;
    }

    /// <summary>
    /// GridLeft and GridRight only affect the horizontal extent of the current-time line and
    /// repaint even in design mode.
    /// </summary>
    public void GridLeft(int value)
    {
        this.gridLeft = value;
        this.Refresh();
    }

    public int GridRight()
    {
        return this.gridRight;
    }

    public void GridRight(int value)
    {
        this.gridRight = value;
        this.Refresh();
    }

    public bool ShowHourLines()
    {
        return this.showHourLines;
    }

    public void ShowHourLines(bool value)
    {
        this.showHourLines = value;
        if (!this.DesignMode)
        {
            this.RedrawView();
        }
    }

    public bool ShowStartLine()
    {
        return this.showStartLine;
    }

    public void ShowStartLine(bool value)
    {
        this.showStartLine = value;
        if (!this.DesignMode)
        {
            this.Refresh();
        }
    }

    public Color HourLineColor()
    {
        return this.hourLineColor;
    }

    public void HourLineColor(Color value)
    {
        this.hourLineColor = value;
        if (!this.DesignMode)
        {
            this.Refresh();
        }
    }

    public int ContentLeft()
    {
        return this.contentLeft;
    }

    /// <summary>
    /// ContentLeft is the x of the selection bar and the left end of hour lines; bookings start
    /// three pixels right of it.
    /// </summary>
    public void ContentLeft(int value)
    {
        this.contentLeft = value;
        if (!this.DesignMode)
        {
            this.Refresh();
        }
    }

    public int ContentRight()
    {
        return this.contentRight;
    }

    public void ContentRight(int value)
    {
        this.contentRight = value;
        if (!this.DesignMode)
        {
            this.Refresh();
        }
    }

    public bool ShowHeaders()
    {
        return this.showHeaders;
    }

    public void ShowHeaders(bool value)
    {
        this.showHeaders = value;
        if (!this.DesignMode)
        {
            this.RedrawView();
        }
    }

    public Color SeparatorColor()
    {
        return this.separatorColor;
    }

    public void SeparatorColor(Color value)
    {
        this.separatorColor = value;
        if (!this.DesignMode)
        {
            this.Refresh();
        }
    }

    public int LabelPaddingX()
    {
        return this.labelPaddingX;
    }

    public void LabelPaddingX(int value)
    {
        this.labelPaddingX = value;
        if (!this.DesignMode)
        {
            this.Refresh();
        }
    }

    public int LabelPaddingY()
    {
        return this.labelPaddingY;
    }

    public void LabelPaddingY(int value)
    {
        this.labelPaddingY = value;
        if (!this.DesignMode)
        {
            this.Refresh();
        }
    }

    public bool ShowLabels()
    {
        return this.showLabels;
    }

    public void ShowLabels(bool value)
    {
        this.showLabels = value;
        if (!this.DesignMode)
        {
            this.Refresh();
        }
    }

    public System.Drawing.Text.TextRenderingHint LabelTextHint()
    {
        return this.labelTextHint;
    }

    public void LabelTextHint(System.Drawing.Text.TextRenderingHint value)
    {
        this.labelTextHint = value;
        if (!this.DesignMode)
        {
            this.Refresh();
        }
    }

    public Font LabelFont()
    {
        return this.labelFont;
    }

    public void LabelFont(Font value)
    {
        this.labelFont = value;
        if (!this.DesignMode)
        {
            this.Refresh();
        }
    }

    public Color LabelColor()
    {
        return this.labelColor;
    }

    public void LabelColor(Color value)
    {
        this.labelColor = value;
        if (!this.DesignMode)
        {
            this.Refresh();
        }
    }

    public Color LabelShadowColor()
    {
        return this.labelShadowColor;
    }

    public void LabelShadowColor(Color value)
    {
        this.labelShadowColor = value;
        if (!this.DesignMode)
        {
            this.Refresh();
        }
    }

    public int LabelShadowOffset()
    {
        return this.labelShadowOffset;
    }

    public void LabelShadowOffset(int value)
    {
        this.labelShadowOffset = value;
        if (!this.DesignMode)
        {
            this.Refresh();
        }
    }

    public bool ShowHeaderShadow()
    {
        return this.showHeaderShadow;
    }

    public void ShowHeaderShadow(bool value)
    {
        this.showHeaderShadow = value;
        if (!this.DesignMode)
        {
            this.Refresh();
        }
    }

    public System.Drawing.Text.TextRenderingHint HeaderTextHint()
    {
        return this.headerTextHint;
    }

    public void HeaderTextHint(System.Drawing.Text.TextRenderingHint value)
    {
        this.headerTextHint = value;
        if (!this.DesignMode)
        {
            this.Refresh();
        }
    }

    public Font HeaderFont()
    {
        return this.headerFont;
    }

    public void HeaderFont(Font value)
    {
        this.headerFont = value;
        if (!this.DesignMode)
        {
            this.Refresh();
        }
    }

    public Color HeaderColor()
    {
        return this.headerColor;
    }

    public void HeaderColor(Color value)
    {
        this.headerColor = value;
        if (!this.DesignMode)
        {
            this.Refresh();
        }
    }

    public Color HeaderShadowColor()
    {
        return this.headerShadowColor;
    }

    public void HeaderShadowColor(Color value)
    {
        this.headerShadowColor = value;
        if (!this.DesignMode)
        {
            this.Refresh();
        }
    }

    public int HeaderShadowOffset()
    {
        return this.headerShadowOffset;
    }

    public void HeaderShadowOffset(int value)
    {
        this.headerShadowOffset = value;
        if (!this.DesignMode)
        {
            this.Refresh();
        }
    }

    public Bitmap TopTile()
    {
        return this.topTile;
    }

    /// <summary>
    /// Bitmap setters only store the image; nothing is drawn until the next paint.
    /// </summary>
    public void TopTile(Bitmap value)
    {
        this.topTile = value;
    }

    public Bitmap TopLeftCap()
    {
        return this.topLeftCap;
    }

    public void TopLeftCap(Bitmap value)
    {
        this.topLeftCap = value;
    }

    public Bitmap TopRightCap()
    {
        return this.topRightCap;
    }

    public void TopRightCap(Bitmap value)
    {
        this.topRightCap = value;
    }

    public Bitmap BottomTile()
    {
        return this.bottomTile;
    }

    public void BottomTile(Bitmap value)
    {
        this.bottomTile = value;
    }

    public Bitmap BottomLeftCap()
    {
        return this.bottomLeftCap;
    }

    public void BottomLeftCap(Bitmap value)
    {
        this.bottomLeftCap = value;
    }

    public Bitmap BottomRightCap()
    {
        return this.bottomRightCap;
    }

    public void BottomRightCap(Bitmap value)
    {
        this.bottomRightCap = value;
    }

    /// <summary>
    /// Truncated to whole pixels: a 151-pixel control showing 7 to 20 (13 hours) gets 151 / 13 =
    /// 11.6, so 11 pixels per hour, and the bottom 8 pixels hold no hour row. EndHour must exceed
    /// StartHour for a positive result.
    /// </summary>
    public int PixelsPerHour()
    {
        return (int)((float)this.Height / (float)(this.EndHour() - this.StartHour()));
    }

    /// <summary>
    /// Latest allowed bar start, so a bar of ReferenceTime length still ends at EndHour. With
    /// EndHour 20 and a 3:00 length the result is 17:00; with 2:30 the hour is 20 - 2 - 1 = 17 and
    /// the minute 60 - 30 = 30, giving 17:30.
    /// </summary>
    public DateUtil.TimeOfDay MaxTime()
    {
        return new DateUtil.TimeOfDay(this.ReferenceTime().Minutes == 0 ? this.EndHour() - this.ReferenceTime().Hours : this.EndHour() - this.ReferenceTime().Hours - 1, this.ReferenceTime().Minutes == 0 ? 0 : 60 - this.ReferenceTime().Minutes, 0);
    }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
    }

    protected override void OnResize(EventArgs e)
    {
        base.OnResize(e);
        // Forces a full repaint because PixelsPerHour depends on the height.
        this.Refresh();
    }

    /// <summary>
    /// Draws only when the shown date is today and the current hour lies in the visible range.
    /// </summary>
    void DrawNowLine(Graphics gph)
    {
        if (this.ShowNowLine())
        {
            if (this.CurrentDate().ToShortDateString() == DateTime.Now.ToShortDateString() && DateTime.Now.Hour >= this.StartHour() && DateTime.Now.Hour <= this.EndHour())
            {
                int
                    loc = this.TimeToY(new DateUtil.TimeOfDay(DateTime.Now.Hour, DateTime.Now.Minute));

                // A faint black line one LineWidth below and three pixels inset on each side acts
                // as a drop shadow for the coloured line drawn next.
                gph.DrawLine(new Pen(Color.FromArgb(50, 0, 0, 0), 1), new Point(this.GridLeft() + 3, loc + this.LineWidth()), new Point(this.Width - this.GridRight() - 3, loc + this.LineWidth()));
                gph.DrawLine(new Pen(this.NowLineColor(), this.LineWidth()), new Point(this.GridLeft(), loc), new Point(this.Width - this.GridRight(), loc));
            }
        }
    }

    /// <summary>
    /// Skips drawing in design mode, without a database connection, or before LoadSchedule has
    /// produced any table.
    /// </summary>
    void DrawBookings(Graphics gph)
    {
        if (!this.DesignMode && DatabaseHelper.ConnectionHolder.IsConnected() && this.scheduleData.Tables.Count > 0)
        {
            // A DateTime cannot hold hour 24, so an EndHour of 24 is expressed as 23:59 on the
            // same day.
            DateTime
                dayStart = new DateTime(this.CurrentDate().Year, this.CurrentDate().Month, this.CurrentDate().Day, this.StartHour(), 0, 0, 0),
                dayEnd = new DateTime(this.CurrentDate().Year, this.CurrentDate().Month, this.CurrentDate().Day, this.EndHour() == 24 ? 23 : this.EndHour(), this.EndHour() == 24 ? 59 : 0, 0, 0);
            // Both window bounds are formatted into the row filter, and the rows are sorted by the
            // same column later read as each row's start time.
            DataRow[]
                rows = this.scheduleData.Tables[StringTable.GetText(-399941218)].Select(StringTable.GetText(-399954931) + dayStart.ToString(StringTable.GetText(-399954919)) + StringTable.GetText(-399954461) + dayEnd.ToString(StringTable.GetText(-399954919)) + StringTable.GetText(-399954486) + dayStart.ToString(StringTable.GetText(-399954919)) + StringTable.GetText(-399954478) + dayEnd.ToString(StringTable.GetText(-399954919)) + StringTable.GetText(-399954501), StringTable.GetText(-399940448));

            foreach (DataRow it in rows)
            {
                // Only hour and minute are kept; the date parts of the row values do not affect
                // placement.
                DateUtil.TimeOfDay
                    start = new DateUtil.TimeOfDay(Convert.ToDateTime(it[StringTable.GetText(-399940448)]).Hour, Convert.ToDateTime(it[StringTable.GetText(-399940448)]).Minute),
                    end = new DateUtil.TimeOfDay(Convert.ToDateTime(it[StringTable.GetText(-399875119)]).Hour, Convert.ToDateTime(it[StringTable.GetText(-399875119)]).Minute);

                // Each booking spans the content area minus three pixels on each side; TimeToY
                // returns 0 for a start before StartHour, so such a booking is drawn from the top.
                gph.FillRectangle(new SolidBrush(Color.FromArgb(100, 100, 100, 130)), new Rectangle(this.ContentLeft() + 3, this.TimeToY(start), this.Width - (this.ContentLeft() + 6), this.TimeToHeight(DateUtil.TimeOfDay.Between(start, end))));
            }
        }
    }

    /// <summary>
    /// Corner caps are placed first and narrow the span the tile fills; the tile is then drawn at
    /// every pixel column from left to right, one pixel apart.
    /// </summary>
    void DrawFrame(Graphics gph)
    {
        int
            left = 0,
            right = this.Width;

        if (this.TopLeftCap() != null)
        {
            gph.DrawImage(this.TopLeftCap(), new Rectangle(0, 0, this.TopLeftCap().Width, this.TopLeftCap().Height));

            left += this.TopLeftCap().Width;
        }

        if (this.TopRightCap() != null)
        {
            gph.DrawImage(this.TopRightCap(), new Rectangle(right - this.TopRightCap().Width, 0, this.TopRightCap().Width, this.TopRightCap().Height));

            // The extra pixel keeps the last tile step from reaching the right cap's first column.
            right -= this.TopRightCap().Width + 1;
        }

        if (this.TopTile() != null)
            for (int i = left; i <= right; i++)
                gph.DrawImage(this.TopTile(), new Rectangle(i, 0, this.TopTile().Width, this.TopTile().Height));

        // The bottom edge recomputes its span independently of the top caps.
        left = 0;
        right = this.Width;

        if (this.BottomLeftCap() != null)
        {
            gph.DrawImage(this.BottomLeftCap(), new Rectangle(0, this.Height - this.BottomLeftCap().Height, this.BottomLeftCap().Width, this.BottomLeftCap().Height));

            left += this.BottomLeftCap().Width;
        }

        if (this.BottomRightCap() != null)
        {
            gph.DrawImage(this.BottomRightCap(), new Rectangle(right - this.BottomRightCap().Width, this.Height - this.BottomRightCap().Height, this.BottomRightCap().Width, this.BottomRightCap().Height));

            right -= this.BottomRightCap().Width + 1;
        }

        if (this.BottomTile() != null)
            for (int i = left; i <= right; i++)
                gph.DrawImage(this.BottomTile(), new Rectangle(i, this.Height - this.BottomTile().Height, this.BottomTile().Width, this.BottomTile().Height));
    }

    /// <summary>
    /// Layers are painted back to front, so later steps cover earlier ones and the frame ends on
    /// top. In any view mode other than Vertical only the background and shading are drawn.
    /// </summary>
    protected override void OnPaint(PaintEventArgs e)
    {
        e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
        e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
        e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
        this.SuspendLayout();

        e.Graphics.FillRectangle(new SolidBrush(this.BackColor), new Rectangle(0, 0, this.Width, this.Height));

        // Band y is (shadeStartHour - StartHour) * PixelsPerHour and height (shadeEndHour -
        // shadeStartHour) * PixelsPerHour; for 9 to 18 with start 7 and 11 pixels per hour that is
        // y 22, height 99.
        if (this.showShading)
            TextPainter.DrawRectangle(e.Graphics, new Rectangle(0, (this.shadeStartHour - this.StartHour()) * this.PixelsPerHour(), this.Width, (this.shadeEndHour - this.StartHour() - (this.shadeStartHour - this.StartHour())) * this.PixelsPerHour()), new SolidBrush(this.shadeColor), this.shadeColor, 1);

        if (this.ViewMode() == Widgets.ColorStyle.Vertical)
        {
            // Selection bar: three pixels wide at contentLeft, from CursorTime down by the
            // ReferenceTime length, outlined in the bar colour adjusted by -10.
            TextPainter.DrawRectangle(e.Graphics, new Rectangle(this.contentLeft, this.TimeToY(this.CursorTime()), 3, this.TimeToHeight(this.ReferenceTime())), new SolidBrush(this.barColor), DrawingHelper.AdjustColorChannels(this.barColor, -10), 1);

            // Hover preview at the right edge, centred on the pointer by subtracting half the bar
            // height, then held inside the allowed range by ClampY.
            if (this.isMouseOver)
                TextPainter.DrawRectangle(e.Graphics, new Rectangle(Width - 3, this.ClampY(this.mouseLocation.Y - (int)((float)this.TimeToHeight(this.ReferenceTime()) / 2)), 3, this.TimeToHeight(this.ReferenceTime())), new SolidBrush(this.barColor), DrawingHelper.AdjustColorChannels(this.barColor, -10), 1);

            // Label height is measured once from a sample text and used both to centre labels on
            // lines and to decide whether every hour fits.
            int
                y = 0,
                labelHeight = DrawingHelper.MeasureTextHeight(StringTable.GetText(-399803724), LabelFont());

            bool
                startEven = NumberChecks.IsEven(this.StartHour());

            // Rows run from StartHour to EndHour - 1, with y advanced by PixelsPerHour each time;
            // the closing EndHour line and label are drawn after the loop.
            for (int i = this.StartHour(); i < this.EndHour(); i++)
            {
                if (this.ShowHourLines())
                {
                    // The top line at y 0 is drawn only when ShowStartLine is set.
                    if (i > this.StartHour() || i == this.StartHour() && this.ShowStartLine())
                    {
                        e.Graphics.DrawLine(new Pen(this.HourLineColor()), new Point(this.contentLeft, y), new Point(this.Width - this.contentRight, y));
                    }
                }

                if (this.ShowLabels())
                {
                    // When labels are as tall as a row or taller, only hours with the same parity
                    // as StartHour are labelled, so every other hour is shown. The first label is
                    // moved down to y - 1 so it is not cut off at the top edge.
                    if (labelHeight < this.PixelsPerHour() || (startEven && NumberChecks.IsEven(i)) || (!startEven && !NumberChecks.IsEven(i)))
                        TextPainter.DrawText(e.Graphics, i.ToString(StringTable.GetText(-399803724)), LabelFont(), this.LabelColor(), this.LabelShadowColor(), this.LabelShadowOffset(), new Point(0, y - labelHeight / 2 + ((i == this.StartHour()) ? labelHeight / 2 - 1 : 0) - ((i == this.EndHour()) ? labelHeight / 2 - 2 : 0)), ContentAlignment.TopLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
                }

                y += this.PixelsPerHour();
            }

            // When the rows fill the height exactly, for example 13 rows of 11 pixels in a
            // 143-pixel control, y equals Height and the closing line would fall just outside the
            // control, so it moves up one pixel.
            if (y == this.Height)
                y--;

            if (this.ShowHourLines())
            {
                e.Graphics.DrawLine(new Pen(this.HourLineColor()), new Point(this.contentLeft, y), new Point(this.Width - this.contentRight, y));
            }

            if (this.ShowLabels())
            {
                // The end label sits fully above the closing line; for EndHour 24 a fixed text
                // replaces the number.
                if (labelHeight < this.PixelsPerHour() || (startEven && NumberChecks.IsEven(this.EndHour())) || (!startEven && !NumberChecks.IsEven(this.EndHour())))
                    TextPainter.DrawText(e.Graphics, this.EndHour() != 24 ? this.EndHour().ToString(StringTable.GetText(-399803724)) : StringTable.GetText(-399803724), LabelFont(), this.LabelColor(), this.LabelShadowColor(), this.LabelShadowOffset(), new Point(0, y - labelHeight), ContentAlignment.TopLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
            }

            // Bookings and the current-time line are drawn only at run time on an enabled control.
            if (!this.DesignMode && this.Interactive())
            {
                this.DrawBookings(e.Graphics);
                this.DrawNowLine(e.Graphics);
            }

            this.DrawFrame(e.Graphics);
        }

        this.ResumeLayout(true);
    }

    /// <summary>
    /// A Delta below 1 (wheel turned toward the user) moves the start 30 minutes later, otherwise
    /// 30 minutes earlier; the result is clamped between StartHour and MaxTime before storing.
    /// </summary>
    void HandleMouseWheel(object sender, MouseEventArgs e)
    {
        DateUtil.TimeOfDay time = new DateUtil.TimeOfDay(this.CursorTime());
        time.AddMinutes(30 * (e.Delta < 1 ? 1 : -1));

        this.CursorTime(this.ClampTime(time));
        this.Refresh();

        // Listeners receive new TimeOfDay instances built from the stored values, after the
        // repaint has already happened.
        this.OnTimeChanged(new TimeChangedEventArgs(new DateUtil.TimeOfDay(this.ReferenceTime()), new DateUtil.TimeOfDay(this.CursorTime())));
    }

    /// <summary>
    /// isMouseDown is set for any button, but only the left button moves the selection.
    /// </summary>
    void HandleMouseDown(object sender, MouseEventArgs e)
    {
        this.isMouseDown = true;

        if (e.Button == MouseButtons.Left)
        {
            // Uses the position stored by the last MouseMove and subtracts half the bar height so
            // the bar centres on the pointer before clamping.
            this.CursorTime(this.ClampTime(this.YToTime(this.mouseLocation.Y - (int)((float)this.TimeToHeight(this.ReferenceTime()) / 2))));
            this.OnTimeChanged(new TimeChangedEventArgs(new DateUtil.TimeOfDay(this.ReferenceTime()), new DateUtil.TimeOfDay(this.CursorTime())));
        }

        this.Refresh();
    }

    void HandleMouseUp(object sender, MouseEventArgs e)
    {
        this.isMouseDown = false;
    }

    void HandleMouseMove(object sender, MouseEventArgs e)
    {
        // Moves the selection from mouseLocation before it is updated below, so the value used is
        // the position from the preceding move event.
        if (this.isMouseDown && e.Button == MouseButtons.Left)
        {
            this.CursorTime(this.ClampTime(this.YToTime(this.mouseLocation.Y - (int)((float)this.TimeToHeight(this.ReferenceTime()) / 2))));
            this.OnTimeChanged(new TimeChangedEventArgs(new DateUtil.TimeOfDay(this.ReferenceTime()), new DateUtil.TimeOfDay(this.CursorTime())));
        }

        // The stored position also drives the hover preview drawn by the repaint that follows.
        this.mouseLocation = new Point(e.X, e.Y);
        this.Refresh();
    }

    void HandleMouseEnter(object sender, EventArgs e)
    {
        this.isMouseOver = true;
        // Taking focus on entry lets the wheel handler receive input without a prior click.
        this.Focus();
    }

    void HandleMouseLeave(object sender, EventArgs e)
    {
        this.isMouseOver = false;
        this.Refresh();
    }

    /// <summary>
    /// Converts a duration to pixels: hours times PixelsPerHour plus the minute fraction,
    /// truncated. With 11 pixels per hour, 1:30 gives 11 + 5 = 16. A zero result becomes 1 so a bar
    /// or booking stays visible.
    /// </summary>
    int TimeToHeight(DateUtil.TimeOfDay time)
    {
        int
            result = time.Hours * this.PixelsPerHour() + (int)((float)time.Minutes / 60 * PixelsPerHour());

        if (result == 0)
            result = 1;

        return result;
    }

    /// <summary>
    /// Converts a clock time to a y offset from StartHour; 9:30 with start 7 and 11 pixels per hour
    /// gives 22 + 5 = 27. Any time whose hour is before StartHour maps to 0.
    /// </summary>
    int TimeToY(DateUtil.TimeOfDay time)
    {
        int
            result = 0;

        if (time.Hours >= this.StartHour())
            result = (time.Hours - this.StartHour()) * this.PixelsPerHour() + (int)((float)time.Minutes / 60 * PixelsPerHour());

        return result;
    }

    /// <summary>
    /// Inverse of TimeToY: whole rows give the hour and the leftover pixels the minute. y 27 at 11
    /// pixels per hour gives 2 rows plus 5 pixels, so 27 minutes, then adding StartHour 7 gives
    /// 9:27.
    /// </summary>
    DateUtil.TimeOfDay YToTime(int y)
    {
        int
            hours = y / this.PixelsPerHour(),
            minutes = (int)((float)(y - hours * PixelsPerHour()) / this.PixelsPerHour() * 60);

        hours += this.StartHour();

        // Integer division truncates toward zero, so a negative y is stepped back an hour with the
        // negative minute taken from 60: y -5 first gives 7:-27, then 6:33.
        if (y < 0)
        {
            hours -= System.Math.Abs(y / this.PixelsPerHour()) + 1;
            minutes = 60 + minutes;
        }

        return new DateUtil.TimeOfDay(hours, minutes);
    }

    /// <summary>
    /// Keeps a pixel offset within the range a bar start may take: earlier than StartHour snaps to
    /// the top, later than MaxTime snaps to the y of MaxTime.
    /// </summary>
    int ClampY(int value)
    {
        int
            y = value;

        DateUtil.TimeOfDay
            time = this.YToTime(value);

        if (time.Hours < this.StartHour())
            y = this.TimeToY(new DateUtil.TimeOfDay(this.StartHour(), 0));
        else if (time.Hours > this.MaxTime().Hours || (time.Hours == this.MaxTime().Hours && time.Minutes > this.MaxTime().Minutes))
            y = this.TimeToY(new DateUtil.TimeOfDay(this.MaxTime()));

        return y;
    }

    /// <summary>
    /// Same limits as ClampY but on a time value; a time inside the range is returned unchanged.
    /// </summary>
    DateUtil.TimeOfDay ClampTime(DateUtil.TimeOfDay time)
    {
        DateUtil.TimeOfDay
            y = time;

        if (time.Hours < this.StartHour())
            y = new DateUtil.TimeOfDay(this.StartHour(), 0);
        else if (time.Hours > this.MaxTime().Hours || (time.Hours == this.MaxTime().Hours && time.Minutes > this.MaxTime().Minutes))
            y = new DateUtil.TimeOfDay(this.MaxTime());

        return y;
    }

    /// <summary>
    /// Existing tables are cleared first so a reload replaces the bookings rather than merging with
    /// them. XmlData must be set before this call.
    /// </summary>
    public void LoadSchedule()
    {
        this.scheduleData.Tables.Clear();
        XmlTextReader reader = new XmlTextReader(new StringReader(this.XmlData()));
        // With no resolver the reader does not fetch external entities or DTDs referenced by the
        // XML.
        reader.XmlResolver = null;
        this.scheduleData.ReadXml(reader);

        this.Refresh();
    }

    public void RedrawView()
    {
        this.Refresh();
    }

    public void SetCurrentDate(DateTime value)
    {
        this.CurrentDate(value);

        this.RedrawView();
    }

    /// <summary>
    /// Repaints only while today is shown, since only then can the current-time line move.
    /// </summary>
    void RefreshTimerTick(object sender, EventArgs e)
    {
        if (this.CurrentDate().ToShortDateString() == DateTime.Now.ToShortDateString())
        {
            this.Refresh();
        }
    }

    /// <summary>
    /// Adding and removing handlers lock on the control so the delegate combine and remove do not
    /// interleave.
    /// </summary>
    public void AddTimeChanged(TimeChangedHandler handler)
    {
        lock (this)
        {
            this.timeChanged += handler;
        }
    }

    public void RemoveTimeChanged(TimeChangedHandler handler)
    {
        lock (this)
        {
            this.timeChanged -= handler;
        }
    }

    /// <summary>
    /// Does nothing when no handler is registered.
    /// </summary>
    protected void OnTimeChanged(TimeChangedEventArgs e)
    {
        if (this.timeChanged != null)
        {
            this.timeChanged(this, e);
        }
    }

    protected override void Dispose(bool disposing)
    {
        // Disposing the container also releases the context menu, tooltip and timer created with
        // it.
        if (disposing && components != null) components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the context menu with five image items and a separator, the tooltip and the enabled
    /// one-second refresh timer, sets the default size and transparent background, and wires the
    /// mouse handlers other than the wheel, which the constructor attaches.
    /// </summary>
    void InitializeComponent()
    {
        this.components = new Container();

        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScheduleGrid2));
        this.contextMenu = new ContextMenuStrip(this.components);
        this.firstMenuItem = new ToolStripMenuItem();
        this.secondMenuItem = new ToolStripMenuItem();
        this.thirdMenuItem = new ToolStripMenuItem();
        this.menuSeparator = new ToolStripSeparator();
        this.fourthMenuItem = new ToolStripMenuItem();
        this.fifthMenuItem = new ToolStripMenuItem();
        this.toolTip = new ToolTip(this.components);
        this.refreshTimer = new Timer(this.components);
        this.contextMenu.SuspendLayout();
        this.SuspendLayout();

        this.contextMenu.Items.AddRange(new ToolStripItem[] {
            this.firstMenuItem,
            this.secondMenuItem,
            this.thirdMenuItem,
            this.menuSeparator,
            this.fourthMenuItem,
            this.fifthMenuItem});
        this.contextMenu.Name = StringTable.GetText(-399805923);
        this.contextMenu.Size = new System.Drawing.Size(165, 120);

        this.firstMenuItem.Image = (Image)resources.GetObject(StringTable.GetText(-399875432));
        this.firstMenuItem.ImageTransparentColor = Color.Transparent;
        this.firstMenuItem.Name = StringTable.GetText(-399875481);
        this.firstMenuItem.Size = new System.Drawing.Size(164, 22);
        this.firstMenuItem.Text = StringTable.GetText(-399820084);

        this.secondMenuItem.Image = (Image)resources.GetObject(StringTable.GetText(-399875468));
        this.secondMenuItem.ImageTransparentColor = Color.Transparent;
        this.secondMenuItem.Name = StringTable.GetText(-399875518);
        this.secondMenuItem.Size = new System.Drawing.Size(164, 22);
        this.secondMenuItem.Text = StringTable.GetText(-399808730);

        this.thirdMenuItem.Image = (Image)resources.GetObject(StringTable.GetText(-399875502));
        this.thirdMenuItem.ImageTransparentColor = Color.Transparent;
        this.thirdMenuItem.Name = StringTable.GetText(-399875526);
        this.thirdMenuItem.Size = new System.Drawing.Size(164, 22);
        this.thirdMenuItem.Text = StringTable.GetText(-399809310);

        this.menuSeparator.Name = StringTable.GetText(-399811897);
        this.menuSeparator.Size = new System.Drawing.Size(161, 6);

        this.fourthMenuItem.Image = (Image)resources.GetObject(StringTable.GetText(-399825753));
        this.fourthMenuItem.ImageTransparentColor = Color.Transparent;
        this.fourthMenuItem.Name = StringTable.GetText(-399825782);
        this.fourthMenuItem.Size = new System.Drawing.Size(164, 22);
        this.fourthMenuItem.Text = StringTable.GetText(-399875580);

        this.fifthMenuItem.Image = (Image)resources.GetObject(StringTable.GetText(-399825806));
        this.fifthMenuItem.ImageTransparentColor = Color.Transparent;
        this.fifthMenuItem.Name = StringTable.GetText(-399825839);
        this.fifthMenuItem.Size = new System.Drawing.Size(164, 22);
        this.fifthMenuItem.Text = StringTable.GetText(-399875089);

        this.refreshTimer.Enabled = true;
        this.refreshTimer.Interval = 1000;
        this.refreshTimer.Tick += new EventHandler(this.RefreshTimerTick);

        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.None;
        this.BackColor = Color.Transparent;
        this.Name = StringTable.GetText(-399952856);
        this.Size = new System.Drawing.Size(435, 151);

        this.MouseLeave += new EventHandler(this.HandleMouseLeave);
        this.MouseMove += new MouseEventHandler(this.HandleMouseMove);
        this.MouseDown += new MouseEventHandler(this.HandleMouseDown);
        this.MouseUp += new MouseEventHandler(this.HandleMouseUp);
        this.MouseEnter += new EventHandler(this.HandleMouseEnter);

        this.contextMenu.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
