/*
 * Paints a month calendar as a custom-drawn WinForms control and reports the day the user clicks;
 * the file also holds colour helpers, plain data holders and static start-up settings. OnPaint
 * stacks an optional month header, a weekday-name row, a separator line and a day grid from top to
 * bottom. It sizes every cell from the measured "0" of the today font. OnMouseMove uses the same
 * header heights, through GetGridBounds, to turn the cursor into a day number in m_Hit. OnPaint
 * outlines that day, and OnMouseUp sends it to DateSelected handlers. ColorResolver maps a
 * LabelMode to a colour through ColorMath, and AppConfig.ConfigGroup reads and writes values under
 * the Title section through SettingsStore.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Drawing;
using System.Windows.Forms;


#region calendar

/// <summary>
/// All drawing is done in OnPaint with double buffering. The state is the display date, the hovered
/// day and the style fields, which are read through Get/Set method pairs instead of properties.
/// </summary>
public sealed class CalendarControl2 : System.Windows.Forms.UserControl
{



    public CalendarControl2()
    {
        InitializeComponent();
    }

    /// <summary>
    /// The styles make the control paint itself in one double-buffered pass, repaint on resize and
    /// take no keyboard focus. AutoScaleMode.None means the fonts and the 100x100 size are not
    /// rescaled for DPI.
    /// </summary>
    private void InitializeComponent()
    {
        this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        this.SetStyle(ControlStyles.DoubleBuffer, true);
        this.SetStyle(ControlStyles.ResizeRedraw, true);
        this.SetStyle(ControlStyles.Selectable, false);
        this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        this.SetStyle(ControlStyles.UserPaint, true);
        this.SuspendLayout();
        // 
        // CalendarControl2
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.Transparent;
        this.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Name = "ucl23";
        this.Size = new System.Drawing.Size(100, 100);
        this.ResumeLayout(false);

    }
    #region co

    public System.DateTime GetDisplayDate()
    {
        return m_CurrentDate;
    }

    /// <summary>
    /// Nothing is invalidated here, so a new date shows only after the next repaint, for example
    /// one the caller requests with Invalidate.
    /// </summary>
    public void SetDisplayDate(System.DateTime value)
    {
        m_CurrentDate = value;
    }

    public Bitmap GetMarkerImage()
    {
        return m_MarkerImage;
    }

    public void SetMarkerImage(Bitmap value)
    {
        m_MarkerImage = value;
    }

    public bool IsMarkerVisible()
    {
        return m_MarkerVisible;
    }

    public void SetMarkerVisible(bool value)
    {
        m_MarkerVisible = value;
    }

    public bool IsMonthHeaderShown()
    {
        return m_MonthHeaderShown;
    }

    /// <summary>
    /// Like every style setter below, this repaints on its own only in the designer. At run time a
    /// change waits for the next paint or for an Invalidate call by the caller.
    /// </summary>
    public void SetMonthHeaderShown(bool value)
    {
        m_MonthHeaderShown = value;
        if (this.DesignMode) Invalidate();
    }

    public System.Windows.Forms.Padding GetMonthHeaderPadding()
    {
        return m_MonthHeaderPadding;
    }

    public void SetMonthHeaderPadding(System.Windows.Forms.Padding value)
    {
        m_MonthHeaderPadding = value;
        if (this.DesignMode) Invalidate();
    }

    public System.Drawing.Text.TextRenderingHint GetMonthTextHint()
    {
        return m_MonthTextHint;
    }

    public void SetMonthTextHint(System.Drawing.Text.TextRenderingHint value)
    {
        m_MonthTextHint = value;
        if (this.DesignMode) Invalidate();
    }

    public System.Drawing.ContentAlignment GetMonthAlignment()
    {
        return m_MonthAlignment;
    }

    public void SetMonthAlignment(System.Drawing.ContentAlignment value)
    {
        m_MonthAlignment = value;
        if (this.DesignMode) Invalidate();
    }

    public System.Drawing.Font GetMonthFont()
    {
        return m_MonthFont;
    }

    public void SetMonthFont(System.Drawing.Font value)
    {
        m_MonthFont = value;
        if (this.DesignMode) Invalidate();
    }

    public System.Drawing.Color GetMonthColor()
    {
        return m_MonthColor;
    }

    public void SetMonthColor(System.Drawing.Color value)
    {
        m_MonthColor = value;
        if (this.DesignMode) Invalidate();
    }

    public System.Drawing.Color GetMonthShadowColor()
    {
        return m_MonthShadowColor;
    }

    public void SetMonthShadowColor(System.Drawing.Color value)
    {
        m_MonthShadowColor = value;
        if (this.DesignMode) Invalidate();
    }

    public int GetMonthShadowOffset()
    {
        return m_MonthShadowOffset;
    }

    public void SetMonthShadowOffset(int value)
    {
        m_MonthShadowOffset = value;
        if (this.DesignMode) Invalidate();
    }

    public bool IsWeekdayHeaderShown()
    {
        return m_WeekdayHeaderShown;
    }

    public void SetWeekdayHeaderShown(bool value)
    {
        m_WeekdayHeaderShown = value;
        if (this.DesignMode) Invalidate();
    }

    public System.Windows.Forms.Padding GetWeekdayPadding()
    {
        return m_WeekdayPadding;
    }

    public void SetWeekdayPadding(System.Windows.Forms.Padding value)
    {
        m_WeekdayPadding = value;
        if (this.DesignMode) Invalidate();
    }

    public System.Drawing.Text.TextRenderingHint GetWeekdayTextHint()
    {
        return m_WeekdayTextHint;
    }

    public void SetWeekdayTextHint(System.Drawing.Text.TextRenderingHint value)
    {
        m_WeekdayTextHint = value;
        if (this.DesignMode) Invalidate();
    }

    public System.Drawing.ContentAlignment GetWeekdayAlignment()
    {
        return m_WeekdayAlignment;
    }

    public void SetWeekdayAlignment(System.Drawing.ContentAlignment value)
    {
        m_WeekdayAlignment = value;
        if (this.DesignMode) Invalidate();
    }

    public System.Drawing.Font GetWeekdayFont()
    {
        return m_WeekdayFont;
    }

    public void SetWeekdayFont(System.Drawing.Font value)
    {
        m_WeekdayFont = value;
        if (this.DesignMode) Invalidate();
    }

    public System.Drawing.Color GetWeekdayColor()
    {
        return m_WeekdayColor;
    }

    public void SetWeekdayColor(System.Drawing.Color value)
    {
        m_WeekdayColor = value;
        if (this.DesignMode) Invalidate();
    }

    public System.Drawing.Color GetWeekdayShadowColor()
    {
        return m_WeekdayShadowColor;
    }

    public void SetWeekdayShadowColor(System.Drawing.Color value)
    {
        m_WeekdayShadowColor = value;
        if (this.DesignMode) Invalidate();
    }

    public int GetWeekdayShadowOffset()
    {
        return m_WeekdayShadowOffset;
    }

    public void SetWeekdayShadowOffset(int value)
    {
        m_WeekdayShadowOffset = value;
        if (this.DesignMode) Invalidate();
    }

    public bool IsSeparatorShown()
    {
        return m_SeparatorShown;
    }

    public void SetSeparatorShown(bool value)
    {
        m_SeparatorShown = value;
        if (this.DesignMode) Invalidate();
    }

    public System.Drawing.Color GetSeparatorColor()
    {
        return m_SeparatorColor;
    }

    public void SetSeparatorColor(System.Drawing.Color value)
    {
        m_SeparatorColor = value;
        if (this.DesignMode) Invalidate();
    }

    public int GetSeparatorWidth()
    {
        return m_SeparatorWidth;
    }

    public void SetSeparatorWidth(int value)
    {
        m_SeparatorWidth = value;
        if (this.DesignMode) Invalidate();
    }

    public System.Drawing.Font GetWeekendFont()
    {
        return m_WeekendFont;
    }

    public void SetWeekendFont(System.Drawing.Font value)
    {
        m_WeekendFont = value;
        if (this.DesignMode) Invalidate();
    }

    public System.Drawing.Color GetWeekendColor()
    {
        return m_WeekendColor;
    }

    public void SetWeekendColor(System.Drawing.Color value)
    {
        m_WeekendColor = value;
        if (this.DesignMode) Invalidate();
    }

    public bool IsDayGridShown()
    {
        return m_DayGridShown;
    }

    public void SetDayGridShown(bool value)
    {
        m_DayGridShown = value;
        if (this.DesignMode) Invalidate();
    }

    public System.Windows.Forms.Padding GetDayPadding()
    {
        return m_DayPadding;
    }

    public void SetDayPadding(System.Windows.Forms.Padding value)
    {
        m_DayPadding = value;
        if (this.DesignMode) Invalidate();
    }

    public System.Drawing.Text.TextRenderingHint GetDayTextHint()
    {
        return m_DayTextHint;
    }

    public void SetDayTextHint(System.Drawing.Text.TextRenderingHint value)
    {
        m_DayTextHint = value;
        if (this.DesignMode) Invalidate();
    }

    public System.Drawing.ContentAlignment GetDayAlignment()
    {
        return m_DayAlignment;
    }

    public void SetDayAlignment(System.Drawing.ContentAlignment value)
    {
        m_DayAlignment = value;
        if (this.DesignMode) Invalidate();
    }

    public System.Drawing.Font GetDayFont()
    {
        return m_DayFont;
    }

    public void SetDayFont(System.Drawing.Font value)
    {
        m_DayFont = value;
        if (this.DesignMode) Invalidate();
    }

    public System.Drawing.Color GetDayColor()
    {
        return m_DayColor;
    }

    public void SetDayColor(System.Drawing.Color value)
    {
        m_DayColor = value;
        if (this.DesignMode) Invalidate();
    }

    public System.Drawing.Color GetDayShadowColor()
    {
        return m_DayShadowColor;
    }

    public void SetDayShadowColor(System.Drawing.Color value)
    {
        m_DayShadowColor = value;
        if (this.DesignMode) Invalidate();
    }

    public int GetDayShadowOffset()
    {
        return m_DayShadowOffset;
    }

    public void SetDayShadowOffset(int value)
    {
        m_DayShadowOffset = value;
        if (this.DesignMode) Invalidate();
    }

    public System.Drawing.Font GetTodayFont()
    {
        return m_TodayFont;
    }

    public void SetTodayFont(System.Drawing.Font value)
    {
        m_TodayFont = value;
        if (this.DesignMode) Invalidate();
    }

    public System.Drawing.Color GetTodayColor()
    {
        return m_TodayColor;
    }

    public void SetTodayColor(System.Drawing.Color value)
    {
        m_TodayColor = value;
        if (this.DesignMode) Invalidate();
    }

    public CompositingQuality GetCompositingQuality()
    {
        return m_CompositingQuality;
    }

    public void SetCompositingQuality(CompositingQuality value)
    {
        m_CompositingQuality = value;
        if (DesignMode) Invalidate();
    }

    public SmoothingMode GetSmoothingMode()
    {
        return m_SmoothingMode;
    }

    public void SetSmoothingMode(SmoothingMode value)
    {
        m_SmoothingMode = value;
        if (DesignMode) Invalidate();
    }

    public System.Drawing.Text.TextRenderingHint GetTextRenderingHint()
    {
        return m_TextRenderingHint;
    }

    public void SetTextRenderingHint(System.Drawing.Text.TextRenderingHint value)
    {
        m_TextRenderingHint = value;
        if (this.DesignMode) Invalidate();
    }

    /// <summary>
    /// Each cell is the width and height of a measured "0" in the today font plus 2 pixels. If "0"
    /// measures 7x13, the cell is 9x15. OnPaint and the hit test both depend on this size.
    /// </summary>
    public Size GetDayCellSize()
    {
        return new Size(DrawingHelper.MeasureTextWidth("0", GetTodayFont()) + 2, DrawingHelper.MeasureTextHeight("0", GetTodayFont()) + 2);
    }

    public Size GetMonthHeaderSize()
    {
        DateTime displayDate = GetDisplayDate();
        // The month name of the display date is measured in the month font. Its height is the band
        // the header takes above the grid.
        return new Size(DrawingHelper.MeasureTextWidth(DateUtil.GetMonthName(displayDate.Month, -1), GetMonthFont()),
            DrawingHelper.MeasureTextHeight(DateUtil.GetMonthName(GetDisplayDate().Month, -1), GetMonthFont()));
    }

    /// <summary>
    /// Width is seven cells. Height adds each visible band: the month header with its padding, one
    /// cell-high weekday row with its padding, and five cell rows with the day padding. With 9x15
    /// cells, zero padding and a 14-pixel header, this gives 63x104.
    /// </summary>
    public Size GetGridSize()
    {
        Size cellSize = GetDayCellSize();

        int calWidth = cellSize.Width * 7; // 7 days per week
        int calHeight = 0;

        if (IsMonthHeaderShown())
            calHeight += GetMonthHeaderPadding().Top + GetMonthHeaderSize().Height + GetMonthHeaderPadding().Bottom;
        if (IsWeekdayHeaderShown())
            calHeight += GetWeekdayPadding().Top + GetDayCellSize().Height + GetWeekdayPadding().Bottom;
        // 5 week rows in the calendar plus margins
        if (IsDayGridShown())
            calHeight += GetDayPadding().Top + GetDayCellSize().Height * 5 + GetDayPadding().Bottom;

        return new Size(calWidth, calHeight);
    }

    /// <summary>
    /// The top edge is the sum of the heights of the visible headers, so it must stay in step with
    /// the order OnPaint uses. Its area is the day cells: it starts after the top and left day
    /// padding and covers six week rows, so every day of the month can be hit.
    /// </summary>
    public Rectangle GetGridBounds()
    {
        // The left edge starts at zero, and only the day padding is added to it below.
        int locX = 0;
        int locY = 0;

        if (IsMonthHeaderShown())
            locY += GetMonthHeaderPadding().Top + GetMonthHeaderSize().Height + GetMonthHeaderPadding().Bottom;
        if (IsWeekdayHeaderShown())
            locY += GetWeekdayPadding().Top + GetDayCellSize().Height + GetWeekdayPadding().Bottom;

        // return a rect that bounds the
        // location and size of the calendar
        return new Rectangle(locX + GetDayPadding().Left, locY + GetDayPadding().Top, GetGridSize().Width, GetDayCellSize().Height * 6);
    }

    /// <summary>
    /// Returns DateUtil.DayNumberOf for the first of the display month. The code treats it as a
    /// 1-based column: OnPaint subtracts one to place day 1 and wraps after column 7.
    /// </summary>
    public int GetFirstDayOffset()
    {
        DateTime monthStartDay = Convert.ToDateTime(GetDisplayDate());
        return DateUtil.DayNumberOf(new DateTime(monthStartDay.Year, Convert.ToDateTime(GetDisplayDate()).Month, 1, 0, 0, 0, 0));
    }

    #endregion co

    #region editor

    /// <summary>
    /// Draws from top to bottom while moving locY down. The heights it adds must match
    /// GetGridBounds, or the mouse hit test lands on the wrong day.
    /// </summary>
    protected override void OnPaint(PaintEventArgs e)
    {
        // Change interpolation mode to provide
        // highest quality
        e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;


        // Change rendering quality
        e.Graphics.CompositingQuality = GetCompositingQuality();
        // Turn on anti-aliasing mode
        e.Graphics.SmoothingMode = GetSmoothingMode();
        // Set text rendering quality
        e.Graphics.TextRenderingHint = GetTextRenderingHint();
        // suspend system layout to improve performance
        // and avoid jumping (flickering) on screen
        this.SuspendLayout();
        int locX = 0;
        int locY = 0;


        // draw the month name
        // calculate the y-coordinate location 
        // for the month
        if (IsMonthHeaderShown())
        {
            // The top padding is added before drawing, and the header height plus the bottom
            // padding are added after it. This keeps the same sum that GetGridBounds uses.
            locY += GetMonthHeaderPadding().Top;
            TextPainter.DrawText(e.Graphics,
                DateUtil.GetMonthName(GetDisplayDate().Month, -1),
                // the text font to use
                GetMonthFont(),
                // the text color
                GetMonthColor(),
                // glow color to use
                GetMonthShadowColor(),
                // glow blur amount
                GetMonthShadowOffset(),
                // control/button ractangle
                new Rectangle(0, locY, GetGridSize().Width, GetMonthHeaderSize().Height),
                // text container/label alignment
                GetMonthAlignment(),
                // hinting
                GetMonthTextHint(),
                StringTrimming.None);

            // adavance the location
            // at the y-plane
            locY += GetMonthHeaderSize().Height + GetMonthHeaderPadding().Bottom;
        }

        // draw day names row
        // draw it only if it is visible (hence rendered)
        if (IsWeekdayHeaderShown())
        {
            // The weekday row starts at its own left padding, which is separate from the day
            // padding used by the grid below.
            locX = GetWeekdayPadding().Left;
            locY += GetWeekdayPadding().Top;
            // loop 7 time (1 week)
            for (int i = 1; i <= 7; i++)
            {
                // draw a mini text for the specified
                // day name using styles specified
                TextPainter.DrawText(e.Graphics,
                    DateUtil.GetWeekdayName(i, 1),
                    // the text font to use
                    (i == 7) ? GetWeekendFont() : GetWeekdayFont(),
                    // the text color
                    (i == 7) ? GetWeekendColor() : GetWeekdayColor(),
                    // glow color to use
                    GetWeekdayShadowColor(),
                    // glow blur amount
                    GetWeekdayShadowOffset(),
                    // control/button ractangle
                    new Rectangle(locX, locY, GetDayCellSize().Width, GetDayCellSize().Height),
                    // text container/label alignment
                    GetWeekdayAlignment(),
                    // hinting
                    GetWeekdayTextHint(),
                    StringTrimming.None);
                // go the width of a cell
                locX += GetDayCellSize().Width;
            }

            // adavance the location
            // at the y-plane
            locY += GetDayCellSize().Height + GetWeekdayPadding().Bottom;
        }
        // draw divider line
        if (IsSeparatorShown())
        {
            // The line is drawn at the current y less the weekday bottom padding, so it sits just
            // under the weekday cells. It adds no height, so the grid does not move when it is
            // turned on or off.
            e.Graphics.DrawLine(new Pen(GetSeparatorColor(), (float)GetSeparatorWidth()),
                 0, locY - GetWeekdayPadding().Bottom, GetGridSize().Width, locY - GetWeekdayPadding().Bottom);
        }

        // Days are laid out left to right. The column counter starts at the first-day offset and
        // wraps to a new row after column 7.
        if (IsDayGridShown())
        {
            // calculate the column of the first
            // day of the month
            int currDayofMonth = GetFirstDayOffset();

            // calculate the location of the day name
            locX = (currDayofMonth - 1) * GetDayCellSize().Width + GetDayPadding().Left;
            // calculate the y-coordinate location 
            // for the day numbers
            locY += GetDayPadding().Top;

            // One pass per day of the display month, so 28 to 31 cells are drawn, starting in the
            // first day's column.
            for (int i = 1; i <= DateTime.DaysInMonth(GetDisplayDate().Year, GetDisplayDate().Month); i++)
            {
                // draw a mini text for the specified
                // day number using styles specified
                if (GetDisplayDate().Year == DateTime.Now.Year
                    && GetDisplayDate().Month == DateTime.Now.Month
                    && DateTime.Now.Day == i
                    && IsMarkerVisible()
                    && GetMarkerImage() != null)
                {
                    // The image is drawn at its own pixel size from the cell's top-left corner,
                    // not scaled to the cell.
                    e.Graphics.DrawImage(GetMarkerImage(), new Rectangle(locX, locY, GetMarkerImage().Width, GetMarkerImage().Height));
                }

                // Cells in the seventh column take the today font and colour, the same way the
                // weekday header styles its seventh name. The text box is one pixel larger than
                // the cell on each axis.
                TextPainter.DrawText(e.Graphics,
                    // text value
                    i.ToString(),
                    // the text font to use
                    (currDayofMonth == 7) ? GetTodayFont() : GetDayFont(),
                    // the text color
                    (currDayofMonth == 7) ? GetTodayColor() : GetDayColor(),
                    // glow color to use
                    GetDayShadowColor(),
                    // glow blur amount
                    GetDayShadowOffset(),
                    // control/button ractangle
                    new Rectangle(locX, locY, GetDayCellSize().Width + 1, GetDayCellSize().Height + 1),
                    // text container/label alignment
                    GetDayAlignment(),
                    // hinting
                    GetDayTextHint(),
                    StringTrimming.None);

                // The day of the display date gets a light rounded outline.
                if (i == GetDisplayDate().Day)
                {

                    TextPainter.DrawRoundedRect(e.Graphics, new Rectangle(locX, locY, GetDayCellSize().Width, GetDayCellSize().Height), 3, new Pen(Color.FromArgb(245, 245, 245), 1), BorderFlags.All);


                }

                // The hovered day gets a gray outline. It is drawn after the display-date outline,
                // so gray wins when both fall on one cell.
                if (i == m_Hit)
                {

                    TextPainter.DrawRoundedRect(e.Graphics, new Rectangle(locX, locY, GetDayCellSize().Width, GetDayCellSize().Height), 3, new Pen(Color.Gray, 1), BorderFlags.All);


                }

                // Moves one column right. When the counter passes 7, it resets to 1 and y drops
                // one row. With offset 6, day 1 is in column 6, day 2 in column 7, and day 3
                // starts the next row at the left padding.
                currDayofMonth++;

                //// go the width of a cell
                locX += GetDayCellSize().Width;

                // if we reach the end of the week
                // go one week down on the
                // y-plane as well as to starting of the day names
                if (currDayofMonth > 7)
                {
                    currDayofMonth = 1;
                    locX = GetDayPadding().Left;
                    locY += GetDayCellSize().Height;
                }


            }
        }
        // resume system layout
        this.ResumeLayout(true);
    }

    /// <summary>
    /// Requests a repaint before the base handler runs its resize handling.
    /// </summary>
    protected override void OnResize(EventArgs e)
    {
        // force repaint on Resize
        Invalidate();
        base.OnResize(e);
    }

    #endregion editor

    #region event
    // Sets the currently selected cell.
    protected override void OnMouseMove(MouseEventArgs e)
    {
        // The hover is cleared first, so a move outside the grid, or onto a blank cell, leaves no
        // day selected.
        m_Hit = -1;
        if (DrawingHelper.IsPointInRect(new Point(e.X, e.Y), GetGridBounds()))
        {
            // The row is (Y - top) / cell height and the column is (X - left) / cell width, both
            // truncated. The day is row*7 + column + 1 - (offset - 1). With 9x15 cells and offset
            // 3, a point 20 px right and 16 px down gives row 1 and column 2, so 7 + 2 + 1 - 2 =
            // 8.
            m_Hit = (int)((float)(e.Y - GetGridBounds().Y) / (float)GetDayCellSize().Height) * 7 +
                    (int)(((float)(e.X - GetGridBounds().X) / (float)GetDayCellSize().Width)) +
                    1 - (GetFirstDayOffset() - 1);

            // Blank cells before day 1 or after the last day compute to a number below 1 or above
            // the month length, so they map to no day.
            if (m_Hit < 1 || m_Hit > DateTime.DaysInMonth(GetDisplayDate().Year, GetDisplayDate().Month))
            {
                m_Hit = -1;
            }
        }
        // Repaints on every move, so the gray hover outline follows the cursor.
        Invalidate();
    }

    // flicker fix...somewhat
    protected override void OnMouseDown(MouseEventArgs e)
    {
        Invalidate();
    }
    protected override void OnMouseUp(MouseEventArgs e)
    {
        Invalidate();
        // The event fires only when the last mouse move set m_Hit to a valid day of the month, so
        // the date built below has a day in range.
        if (m_Hit != -1)
        {
            // The selected date is the display year and month with the hovered day, at midnight.
            RaiseDateSelected(new DateSelectedEventArgs(new
                 DateTime(
                Convert.ToDateTime(GetDisplayDate()).Year,
                Convert.ToDateTime(GetDisplayDate()).Month,
                m_Hit, 0, 0, 0, 0)));
        }
    }
    protected override void OnMouseEnter(EventArgs e)
    {
        Invalidate();
    }

    // Resets the cell.
    protected override void OnMouseLeave(EventArgs e)
    {
        // Clears the hover so no outline stays after the cursor leaves.
        m_Hit = -1;
        Invalidate();
    }

    public void AddDateSelectedHandler(DateSelectedHandler handler)
    {
        // Delegate.Combine appends the handler to the invocation list. Adding the same handler
        // twice makes it run twice.
        m_DateSelected = (DateSelectedHandler)Delegate.Combine(m_DateSelected, handler);
    }

    public void RemoveDateSelectedHandler(DateSelectedHandler handler)
    {
        // Delegate.Remove takes out the last matching entry, and the field goes back to null once
        // the list is empty.
        m_DateSelected = (DateSelectedHandler)Delegate.Remove(m_DateSelected, handler);
    }

    protected void RaiseDateSelected(DateSelectedEventArgs e)
    {
        // The null check covers the case where no handler was ever added, or where all of them
        // have been removed.
        if (m_DateSelected != null)
        {
            m_DateSelected(this, e);
        }
    }

    /// <summary>
    /// Carries the chosen date to handlers, with the time always at midnight.
    /// </summary>
    public sealed class DateSelectedEventArgs : EventArgs
    {
        public DateTime SelectedDate;
        public DateSelectedEventArgs(DateTime selectedDate)
        {
            SelectedDate = selectedDate;
        }
    }
    public delegate void DateSelectedHandler(object sender, DateSelectedEventArgs e);
    #region
    /// <summary>
    /// The combined list of DateSelected handlers, kept by AddDateSelectedHandler and
    /// RemoveDateSelectedHandler.
    /// </summary>
    private DateSelectedHandler m_DateSelected;
    private Bitmap m_MarkerImage;
    private bool m_MarkerVisible;

    /// <summary>
    /// Each visible band here adds height in GetGridSize, GetGridBounds and OnPaint. Turning one
    /// off changes where the grid starts.
    /// </summary>
    private bool m_MonthHeaderShown = true;
    private System.Windows.Forms.Padding m_MonthHeaderPadding = new Padding(0, 0, 0, 0);
    private System.Drawing.Text.TextRenderingHint m_MonthTextHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
    private System.Drawing.ContentAlignment m_MonthAlignment = System.Drawing.ContentAlignment.MiddleCenter;
    private Font m_MonthFont = new Font("Arial", 8, FontStyle.Bold);
    private Color m_MonthColor = Color.Black;
    /// <summary>
    /// The shadow colours use alpha 40 on black, so TextPainter gets a faint dark tone.
    /// </summary>
    private Color m_MonthShadowColor = Color.FromArgb(40, 0, 0, 0);
    private int m_MonthShadowOffset = 1;

    private bool m_WeekdayHeaderShown = true;
    private System.Windows.Forms.Padding m_WeekdayPadding = new Padding(0, 0, 0, 0);
    private System.Drawing.Text.TextRenderingHint m_WeekdayTextHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
    private System.Drawing.ContentAlignment m_WeekdayAlignment = System.Drawing.ContentAlignment.MiddleCenter;
    private Font m_WeekdayFont = new Font("Arial", 8, FontStyle.Bold);
    private Color m_WeekdayColor = Color.Black;
    private Color m_WeekdayShadowColor = Color.FromArgb(40, 0, 0, 0);
    private int m_WeekdayShadowOffset = 1;

    private bool m_SeparatorShown = true;
    private Color m_SeparatorColor = Color.Gray;
    private int m_SeparatorWidth = 1;
    private Font m_WeekendFont = new Font("Arial", 8, FontStyle.Bold);
    private Color m_WeekendColor = Color.Black;

    private bool m_DayGridShown = true;
    private System.Windows.Forms.Padding m_DayPadding = new Padding(0, 0, 0, 0);
    private System.Drawing.Text.TextRenderingHint m_DayTextHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
    private System.Drawing.ContentAlignment m_DayAlignment = System.Drawing.ContentAlignment.MiddleCenter;
    private Font m_DayFont = new Font("Arial", 8, FontStyle.Bold);
    private Color m_DayColor = Color.Black;
    private Color m_DayShadowColor = Color.FromArgb(40, 0, 0, 0);
    private int m_DayShadowOffset = 1;
    /// <summary>
    /// The today font sets the cell size through GetDayCellSize, so a larger font here enlarges
    /// every cell and the whole grid.
    /// </summary>
    private Font m_TodayFont = new Font("Arial", 8, FontStyle.Bold);
    private Color m_TodayColor = Color.Black;

    ToolTip ToolsTP1 = new ToolTip();
    private CompositingQuality m_CompositingQuality = CompositingQuality.HighQuality;
    private SmoothingMode m_SmoothingMode = SmoothingMode.HighQuality;
    private System.Drawing.Text.TextRenderingHint m_TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

    #region m_Hit
    // The index of the currently selected day cell.
    private int m_Hit = -1;

    // The current date to display
    private DateTime m_CurrentDate = DateTime.Now;

    #endregion m_Hit
    #endregion

    #endregion event
}


#endregion calendar
public struct ColorMath
{
    public static readonly float MildFactor = 0.3f;
    public static readonly float StrongFactor = 0.5f;

    /// <summary>
    /// A negative factor scales each channel by (1 + factor), which darkens toward black. A
    /// positive factor moves each channel toward 255 by that fraction. Alpha is kept. With -0.3, R
    /// 200 becomes 140. With 0.3, R 100 becomes 146 after truncation.
    /// </summary>
    public static Color AdjustBrightness(Color c, float correctionFactor)
    {
        // A zero factor returns the colour unchanged and skips the float round trip.
        if (correctionFactor == 0)
        {
            return c;
        }

        float red = c.R;
        float green = c.G;
        float blue = c.B;

        if (correctionFactor < 0)
        {
            correctionFactor = 1 + correctionFactor;
            red *= correctionFactor;
            green *= correctionFactor;
            blue *= correctionFactor;
        }
        else
        {
            red = (255 - red) * correctionFactor + red;
            green = (255 - green) * correctionFactor + green;
            blue = (255 - blue) * correctionFactor + blue;
        }

        // Casting truncates. Factors from -1 to 1 keep every channel within 0 to 255; beyond that
        // range, Color.FromArgb throws ArgumentException.
        return Color.FromArgb(c.A, (int)red, (int)green, (int)blue);
    }
}

public struct ColorResolver
{
    private static readonly float BrightnessThreshold = 0.4f;


    /// <summary>
    /// Disabled and ExtraChrome are first turned into one of the four border modes, using the base
    /// colour's brightness, and then handled by the switch. Any mode not matched in the switch
    /// leaves the factor at 0 and returns the base colour unchanged.
    /// </summary>
    public static Color ResolveColor(LabelMode style, Color baseColor)
    {
        // After this step, Disabled and ExtraChrome never reach the switch as themselves.
        if (style == LabelMode.Disabled || style == LabelMode.ExtraChrome)
        {
            style = AdaptForBackgroundDarkness(baseColor, style);
        }

        float correctionFactor = 0.0f;

        switch (style)
        {
            case LabelMode.Custom:
                return baseColor;

            case LabelMode.None:
                return Color.Transparent;

            case LabelMode.SystemDefault:
                return SystemColors.WindowText;

            case LabelMode.Contrast:
                return GetContrastingColor(baseColor);

            case LabelMode.BrightBackLightBorder:
                correctionFactor = -ColorMath.MildFactor;
                break;

            case LabelMode.BrightBackDarkBorder:
                correctionFactor = -ColorMath.StrongFactor;
                break;

            case LabelMode.DarkBackLightBorder:
                correctionFactor = ColorMath.MildFactor;
                break;

            case LabelMode.DarkBackDarkBorder:
                correctionFactor = ColorMath.StrongFactor;
                break;
        }

        // For example, gray (128,128,128) has brightness about 0.5, above the 0.4 threshold.
        // Disabled becomes BrightBackLightBorder, factor -0.3, so each channel becomes 89.
        return ColorMath.AdjustBrightness(baseColor, correctionFactor);
    }

    /// <summary>
    /// Colours brighter than the threshold pick the BrightBack modes, which darken. Others pick the
    /// DarkBack modes, which lighten. Disabled maps to the milder LightBorder variant, and the
    /// other mode maps to the stronger DarkBorder variant.
    /// </summary>
    private static LabelMode AdaptForBackgroundDarkness(Color baseColor, LabelMode style)
    {
        if (baseColor.GetBrightness() > ColorResolver.BrightnessThreshold)
        {
            if (style == LabelMode.Disabled)
            {
                return LabelMode.BrightBackLightBorder;
            }
            else
            {
                return LabelMode.BrightBackDarkBorder;
            }
        }
        else
        {
            if (style == LabelMode.Disabled)
            {
                return LabelMode.DarkBackLightBorder;
            }
            else
            {
                return LabelMode.DarkBackDarkBorder;
            }
        }
    }

    /// <summary>
    /// Uses HSL brightness from 0 to 1. Exactly 0.4 is not above the threshold, so it gets white.
    /// </summary>
    private static Color GetContrastingColor(Color baseColor)
    {
        if (baseColor.GetBrightness() > ColorResolver.BrightnessThreshold)
        {
            return Color.Black;
        }
        return Color.White;
    }
}
/// <summary>
/// Holds only nested data types. The empty public constructor is the only instance member.
/// </summary>
public sealed class DataModels
{
    public DataModels() { }

    public sealed class ColorLabel
    {
        public string Caption;
        public Color Tint;

        public ColorLabel(string caption, Color tint)
        {
            this.Caption = caption;
            this.Tint = tint;
        }
    }
    public sealed class ColorLabelList : List<ColorLabel> { }

    public struct ValueItem
    {
        public decimal Amount;
        public Color Highlight;
        public float Weight;
        public string Label;
        public string Tooltip;

        /// <summary>
        /// The parameters map by position: detachment goes to Weight, and sv goes to Tooltip.
        /// </summary>
        public ValueItem(decimal value, Color color, float detachment, string label, string sv)
        {
            this.Amount = value;
            this.Highlight = color;
            this.Weight = detachment;
            this.Label = label;
            this.Tooltip = sv;
        }

        /// <summary>
        /// Anything that formats the item as text shows only its label.
        /// </summary>
        public override string ToString()
        {
            return this.Label;
        }
    }

    public sealed class PointList : List<DataPoint2>
    {
        /// <summary>
        /// Builds a DataPoint2 from the three values and appends it, so the order of calls is the
        /// order of the points.
        /// </summary>
        public void AddVal(double xValue, double yValue, string xLabel)
        {
            this.Add(new DataPoint2(xValue, yValue, xLabel));
        }
    }
    public sealed class DataPoint2
    {
        public double X;
        public double Y;
        public string Label;

        public DataPoint2(double xValue, double yValue, string xLabel)
        {
            this.X = xValue;
            this.Y = yValue;
            this.Label = xLabel;
        }
    }

    public sealed class Series2
    {
        public string Name;
        public PointList Points;
        public Color LineColor;

        /// <summary>
        /// The given PointList object is stored as it is, so later changes to that list show up in
        /// the series.
        /// </summary>
        public Series2(string label, PointList points, Color color)
        {
            this.Name = label;
            this.Points = points;
            this.LineColor = color;
        }
    }

    public sealed class SeriesList : List<Series2> { }

    // hold a category and a value
    public sealed class NamedValue
    {
        public double Value;
        public string Caption;

        public NamedValue(double value, string s)
        {
            this.Value = value;
            this.Caption = s;
        }
    }
}

/// <summary>
/// The static fields are shared by the whole program, and the empty constructor adds no instance
/// state.
/// </summary>
public sealed class AppConfig
{
    public AppConfig() { }

    public static bool DebugEnabled = false;
    public static int Counter = 0;
    public static int Limit = 5;
    public static int PendingId = -1;
    public static int ActiveId = -1;

    /// <summary>
    /// The default kind used at start-up is Application. ReadLaunchMode below falls back to Root
    /// instead when nothing is stored.
    /// </summary>
    public static PathService.FolderKind DefaultLaunchMode = PathService.FolderKind.Application;
    public static string Prefix = string.Empty;
    /// <summary>
    /// Computed once, when the class is first used, from a string-table entry followed by
    /// AppInfo.dataFolder. Every ConfigGroup read and write uses it as the section, so a different
    /// data folder means a different set of stored values.
    /// </summary>
    public static string Title = string.Concat(StringTable.GetText(-399803888), AppInfo.dataFolder);
    /// <summary>
    /// The stored start-up configuration: the data folder kind, the custom folder and whether the
    /// activation code has already been checked.
    /// </summary>
    public sealed class ConfigGroup
    {
        public ConfigGroup() { }

        private const string LaunchModeKey = "LaunchMode";
        private const string FolderKey = "Folder";
        private const string CheckedKey = "CodeChecked";

        public static PathService.FolderKind ReadLaunchMode()
        {
            // The stored value is read as an int with Root as the fallback, then cast back to the
            // enum. An int that matches no FolderKind member is still returned as it is.
            return (PathService.FolderKind)SettingsStore.ReadValue(Title, LaunchModeKey, (int)PathService.FolderKind.Root);
        }

        public static string ReadFolder()
        {
            // Returns the stored folder, with an empty string as the fallback when none has been
            // written.
            return SettingsStore.ReadValue(Title, FolderKey, string.Empty);
        }

        public static void UpdateConnection(PathService.FolderKind mode)
        {
            // Stores the folder kind as its int value under the same key that ReadLaunchMode
            // reads.
            SettingsStore.WriteInt(Title, LaunchModeKey, (int)mode);
        }

        public static void UpdateConnection(string folder)
        {
            // Stores the folder under the key that ReadFolder reads; this overload and the int
            // overload write different keys.
            SettingsStore.WriteString(Title, FolderKey, folder);
        }

        public static bool oou()
        {
            // Reads the checked flag, with false as the fallback, so nothing stored counts as not
            // checked.
            return SettingsStore.ReadValue(Title, CheckedKey, false);
        }

        public static void ccs(bool value)
        {
            // Writes the flag that oou reads back.
            SettingsStore.WriteBool(Title, CheckedKey, value);
        }

        /// <summary>
        /// A check that is no longer pending counts as done.
        /// </summary>
        public static void SetCheckPending(bool value)
        {
            // The stored value is the inverse of the argument. SetCheckPending(true) writes false,
            // so oou then returns false.
            ccs(!value);
        }
    }
}
