/*
 * Week-view calendar control that shows seven day columns, each a DateClockControl header named
 * "jourcabwe1" to "jourcabwe7" above a ScheduleGrid named "jourwe1" to "jourwe7", next to a
 * planner, a mini calendar and a status indicator. Public get/set method pairs hold layout sizes,
 * colours and visibility flags; the sizing setters relayout at once, while most others only store
 * a value that ApplyStyles later pushes into every grid, header and the planner. ShowWeek is the
 * navigation entry point: it aligns a date to its week, hands one date to each column, rebuilds
 * the title text and raises a schedule-changed event when the week number changes. Injected menu
 * items and buttons are wired to click handlers that open other views or dialogs and then call
 * RefreshEvents. Columns are reached by name through a recursive Controls.Find followed by [0] and
 * a cast, so a missing or differently typed control named that way throws.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

public sealed partial class ScheduleView2 : UserControl
{
    /// <summary>
    /// Turns on double buffering and user painting, asks for a repaint on every resize, and keeps
    /// the control out of focus and tab order so clicks land on the child controls.
    /// </summary>
    public ScheduleView2()
    {
        InitializeComponent();
        this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        this.SetStyle(ControlStyles.DoubleBuffer, true);
        this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        this.SetStyle(ControlStyles.ResizeRedraw, true);
        this.SetStyle(ControlStyles.Selectable, false);
        this.SetStyle(ControlStyles.SupportsTransparentBackColor, false);
        this.SetStyle(ControlStyles.UserPaint, true);
        this.TabStop = false;
    }


    /// <summary>
    /// Each menu and button slot below is a field with a getter and a setter method; the setter
    /// stores the item and, when it is not null, subscribes one click handler to it.
    /// </summary>
    private ToolStripMenuItem dayViewMenu;
    public ToolStripMenuItem DayViewMenu()
    {
        return dayViewMenu;
    }
    /// <summary>
    /// The previous item is not unsubscribed, and setting the same item again adds a second
    /// subscription, so its click then runs OnDayViewClick twice.
    /// </summary>
    public void DayViewMenu(ToolStripMenuItem value)
    {
        dayViewMenu = value;
        if (value != null) {
            DayViewMenu().Click += OnDayViewClick;
        }
    }




    private ToolStripMenuItem WeekViewMenu;
    public ToolStripMenuItem WeekViewMenu2()
    {
        return WeekViewMenu;
    }
    /// <summary>
    /// This setter wires the item to OnExportClick, which opens the configuration view, whatever
    /// the field's name says.
    /// </summary>
    public void WeekViewMenu2(ToolStripMenuItem value)
    {
        WeekViewMenu = value;
        if (value != null) {
            WeekViewMenu2().Click += OnExportClick;
        }
    }




    private ToolStripMenuItem MonthViewMenu;
    public ToolStripMenuItem MonthViewMenu2()
    {
        return MonthViewMenu;
    }
    /// <summary>
    /// This setter wires the item to OnSettingsClick.
    /// </summary>
    public void MonthViewMenu2(ToolStripMenuItem value)
    {
        MonthViewMenu = value;
        if (value != null) {
            MonthViewMenu2().Click += OnSettingsClick;
        }
    }




    private ToolStripMenuItem ExportMenu;
    public ToolStripMenuItem ExportMenu2()
    {
        return ExportMenu;
    }

    /// <summary>
    /// This setter wires the item to OnAboutClick, which shows the data-store settings dialog.
    /// </summary>
    public void ExportMenu2(ToolStripMenuItem value)
    {
        ExportMenu = value;
        if (value != null) {
            ExportMenu2().Click += OnAboutClick;
        }
    }




    private ToolStripMenuItem PrintMenu;
    public ToolStripMenuItem PrintMenu2()
    {
        return PrintMenu;
    }

    /// <summary>
    /// This setter wires the item to OnSyncClick, which opens the record edit dialog.
    /// </summary>
    public void PrintMenu2(ToolStripMenuItem value)
    {
        PrintMenu = value;
        if (value != null) {
            PrintMenu2().Click += OnSyncClick;
        }
    }




    private ToolStripMenuItem SettingsMenu;
    public ToolStripMenuItem SettingsMenu2()
    {
        return SettingsMenu;
    }

    /// <summary>
    /// This setter wires the item to OnRefreshClick, which opens the workspace.
    /// </summary>
    public void SettingsMenu2(ToolStripMenuItem value)
    {
        SettingsMenu = value;
        if (value != null) {
            SettingsMenu2().Click += OnRefreshClick;
        }
    }




    private ToolStripMenuItem AboutMenu;
    public ToolStripMenuItem AboutMenu2()
    {
        return AboutMenu;
    }

    /// <summary>
    /// This setter wires the item to OnPrintClick, which exports the weekly report.
    /// </summary>
    public void AboutMenu2(ToolStripMenuItem value)
    {
        AboutMenu = value;
        if (value != null) {
            AboutMenu2().Click += OnPrintClick;
        }
    }





    /// <summary>
    /// Each button setter attaches the same handler as the menu setter with the matching name, so a
    /// menu item and its button trigger the same action.
    /// </summary>
    private Control DayViewButton;
    public Control DayViewButton2()
    {
        return DayViewButton;
    }
    public void DayViewButton2(Control value)
    {
        DayViewButton = value;
        if (value != null) {
            DayViewButton2().Click += OnDayViewClick;
        }
    }




    private Control WeekViewButton;
    public Control WeekViewButton2()
    {
        return WeekViewButton;
    }
    public void WeekViewButton2(Control value)
    {
        WeekViewButton = value;
        if (value != null) {
            WeekViewButton2().Click += OnExportClick;
        }
    }




    private Control MonthViewButton;
    public Control MonthViewButton2()
    {
        return MonthViewButton;
    }
    public void MonthViewButton2(Control value)
    {
        MonthViewButton = value;
        if (value != null) {
            MonthViewButton2().Click += OnSettingsClick;
        }
    }




    private Control ExportButton;
    public Control ExportButton2()
    {
        return ExportButton;
    }

    public void ExportButton2(Control value)
    {
        ExportButton = value;
        if (value != null) {
            ExportButton2().Click += OnAboutClick;
        }
    }




    private Control PrintButton;
    public Control PrintButton2()
    {
        return PrintButton;
    }

    public void PrintButton2(Control value)
    {
        PrintButton = value;
        if (value != null) {
            PrintButton2().Click += OnSyncClick;
        }
    }




    private Control SettingsButton;
    public Control SettingsButton2()
    {
        return SettingsButton;
    }

    public void SettingsButton2(Control value)
    {
        SettingsButton = value;
        if (value != null) {
            SettingsButton2().Click += OnRefreshClick;
        }
    }




    private Control AboutButton;
    public Control AboutButton2()
    {
        return AboutButton;
    }

    public void AboutButton2(Control value)
    {
        AboutButton = value;
        if (value != null) {
            AboutButton2().Click += OnPrintClick;
        }
    }




    private Control PreviousWeekButton;
    public Control PreviousWeekButton2()
    {
        return PreviousWeekButton;
    }

    /// <summary>
    /// Steps the view back seven days through OnPreviousWeekClick.
    /// </summary>
    public void PreviousWeekButton2(Control value)
    {
        PreviousWeekButton = value;
        if (value != null) {
            PreviousWeekButton2().Click += OnPreviousWeekClick;
        }
    }




    private Control NextWeekButton;
    public Control NextWeekButton2()
    {
        return NextWeekButton;
    }

    /// <summary>
    /// Steps the view forward seven days through OnNextWeekClick.
    /// </summary>
    public void NextWeekButton2(Control value)
    {
        NextWeekButton = value;
        if (value != null) {
            NextWeekButton2().Click += OnNextWeekClick;
        }
    }





    /// <summary>
    /// Changed only through HeaderVisible, which also shows or hides headerToggleCell.
    /// </summary>
    private bool headerVisible;



    /// <summary>
    /// Written only by ShowWeek and compared there to decide whether the week really changed.
    /// </summary>
    private int weekNumber;






    private CommonLib.WinForm.ControlState HeaderState = new CommonLib.WinForm.ControlState(true, true);
    private CommonLib.WinForm.ControlState TitleState = new CommonLib.WinForm.ControlState(true, true);
    private CommonLib.WinForm.ControlState WeekendState = new CommonLib.WinForm.ControlState(true, true);
    private CommonLib.WinForm.ControlState GridState = new CommonLib.WinForm.ControlState(true, true);
    private CommonLib.WinForm.ControlState EventState = new CommonLib.WinForm.ControlState(true, true);
    private CommonLib.WinForm.ControlState SlotState = new CommonLib.WinForm.ControlState(true, true);
    private CommonLib.WinForm.ControlState PanelState = new CommonLib.WinForm.ControlState(true, true);
    private CommonLib.WinForm.ControlState ButtonState = new CommonLib.WinForm.ControlState(true, true);
    private CommonLib.WinForm.ControlState MenuState = new CommonLib.WinForm.ControlState(true, true);





    EventHandler selectionChangedHandler;
    private ScheduleChangedHandler scheduleChangedHandler;

    EventHandler selectionChangedHandler2;
    EventHandler refreshHandler;                                //events

    /// <summary>
    /// Starts at the current date and time; ShowWeek replaces it with the date it navigates to.
    /// </summary>
    private DateTime selectedDate = DateTime.Now;
    /// <summary>
    /// Handed to SetStartHour on every grid and on the planner by ApplyStyles, and loaded from the
    /// options' start hour.
    /// </summary>
    private int headerHeight = 7;
    /// <summary>
    /// Handed to SetEndHour on every grid and on the planner, and loaded from the options' end
    /// hour.
    /// </summary>
    private int timeRowHeight = 20;

    /// <summary>
    /// Handed to SetShowHourLabels on every grid.
    /// </summary>
    private bool showSlotGrid = true;

    /// <summary>
    /// When true, ApplyStyles turns hour labels off on the sixth grid.
    /// </summary>
    private bool showSaturday = true;

    /// <summary>
    /// When true, ApplyStyles turns hour labels off on the seventh grid.
    /// </summary>
    private bool showSunday = true;
    /// <summary>
    /// Handed to SetHeaderHeight on every grid.
    /// </summary>
    private int labelFontSize = 8;
    /// <summary>
    /// Handed to SetRowOffset on every grid.
    /// </summary>
    private int slotHeight = 18;
    /// <summary>
    /// Handed to SetHourHeight on every grid and on the planner.
    /// </summary>
    private int eventPadding = 50;


    /// <summary>
    /// Width of each of the six gaps between the seven columns in LayoutDayColumns, also applied as
    /// the width of the twelve header labels.
    /// </summary>
    private int columnSpacing = 5;


    Color headerBackColor = Color.White;

    /// <summary>
    /// Also the width of HeaderBar; LayoutDayColumns subtracts it before dividing the remaining
    /// width among the columns.
    /// </summary>
    private int eventLabelWidth = 5;


    private Color eventLabelColor = Color.White;



    /// <summary>
    /// Becomes each grid's BackColor in ApplyStyles.
    /// </summary>
    private Color dayPanelColor = Color.White;


    /// <summary>
    /// Passed to each grid's SetBackgroundColor.
    /// </summary>
    private Color todayColor = Color.White;


    /// <summary>
    /// First gradient colour of every day header.
    /// </summary>
    private Color weekendColor = Color.White;


    /// <summary>
    /// Second gradient colour of every day header.
    /// </summary>
    private Color gridColor = Color.White;


    /// <summary>
    /// Start colour of the status indicator gradient.
    /// </summary>
    private Color separatorColor = Color.White;


    /// <summary>
    /// End colour of the status indicator gradient.
    /// </summary>
    private Color highlightColor = Color.White;

    /// <summary>
    /// The mini calendar and its toggle are shown only while both this flag and showMiniButtons are
    /// true.
    /// </summary>
    private bool showSlotMarkers = true;
    private bool showMiniButtons = true;
    private string dateRangeText = string.Empty;
    /// <summary>
    /// Floor for a column's width in LayoutDayColumns, and the width of the block LayoutHeaderRow
    /// centres in the template header.
    /// </summary>
    private int minColumnWidth = 140;

    public bool MiniPanelVisible()
    {
        return miniPanel.Visible;
    }
    /// <summary>
    /// Recomputes column widths, because the panel's visibility can change the control's layout.
    /// </summary>
    public void MiniPanelVisible(bool value)
    {
        miniPanel.Visible = value;
        LayoutDayColumns();
    }

    public DateTime SelectedDate()
    {
        return selectedDate;
    }
    /// <summary>
    /// Stores the date only; call ShowWeek to move the columns to that date's week.
    /// </summary>
    public void SelectedDate(DateTime value)
    {
        selectedDate = value;
    }

    public int HeaderHeight()
    {
        return headerHeight;
    }
    /// <summary>
    /// This and the other setters that only store a value take effect on the grids the next time
    /// ApplyStyles runs.
    /// </summary>
    public void HeaderHeight(int value)
    {
        headerHeight = value;
    }

    public int TimeRowHeight()
    {
        return timeRowHeight;
    }
    public void TimeRowHeight(int value)
    {
        timeRowHeight = value;
    }

    public bool ShowSlotGrid()
    {
        return showSlotGrid;
    }
    public void ShowSlotGrid(bool value)
    {
        showSlotGrid = value;
    }

    public bool ShowSaturday()
    {
        return showSaturday;
    }
    public void ShowSaturday(bool value)
    {
        showSaturday = value;
    }

    public bool ShowSunday()
    {
        return showSunday;
    }
    public void ShowSunday(bool value)
    {
        showSunday = value;
    }

    public int LabelFontSize()
    {
        return labelFontSize;
    }
    public void LabelFontSize(int value)
    {
        labelFontSize = value;
    }

    public int SlotHeight()
    {
        return slotHeight;
    }
    public void SlotHeight(int value)
    {
        slotHeight = value;
    }

    public int EventPadding()
    {
        return eventPadding;
    }
    public void EventPadding(int value)
    {
        eventPadding = value;
    }

    public int ColumnSpacing()
    {
        return columnSpacing;
    }
    /// <summary>
    /// Applies the spacing to all twelve header labels, then relays the columns because the spacing
    /// enters the width formula.
    /// </summary>
    public void ColumnSpacing(int value)
    {
        columnSpacing = value;
        HeaderLabel12.Width = value;
        HeaderLabel11.Width = value;
        HeaderLabel10.Width = value;
        HeaderLabel9.Width = value;
        HeaderLabel8.Width = value;
        HeaderLabel7.Width = value;
        HeaderLabel1.Width = value;
        HeaderLabel6.Width = value;
        HeaderLabel5.Width = value;
        HeaderLabel4.Width = value;
        HeaderLabel3.Width = value;
        HeaderLabel2.Width = value;
        LayoutDayColumns();
    }

    public Color HeaderBackColor()
    {
        return headerBackColor;
    }
    /// <summary>
    /// Repaints all twelve header labels with the colour; no relayout is needed as sizes do not
    /// change.
    /// </summary>
    public void HeaderBackColor(Color value)
    {
        headerBackColor = value;
        HeaderLabel12.BackColor = value;
        HeaderLabel11.BackColor = value;
        HeaderLabel10.BackColor = value;
        HeaderLabel9.BackColor = value;
        HeaderLabel8.BackColor = value;
        HeaderLabel7.BackColor = value;
        HeaderLabel1.BackColor = value;
        HeaderLabel6.BackColor = value;
        HeaderLabel5.BackColor = value;
        HeaderLabel4.BackColor = value;
        HeaderLabel3.BackColor = value;
        HeaderLabel2.BackColor = value;
    }

    public int EventLabelWidth()
    {
        return eventLabelWidth;
    }
    /// <summary>
    /// Resizes HeaderBar to match, then relays the columns because this width is taken from the
    /// space they share.
    /// </summary>
    public void EventLabelWidth(int value)
    {
        eventLabelWidth = value;
        HeaderBar.Width = value;
        LayoutDayColumns();
    }

    public Color EventLabelColor()
    {
        return eventLabelColor;
    }
    /// <summary>
    /// Recolours HeaderBar straight away instead of waiting for ApplyStyles.
    /// </summary>
    public void EventLabelColor(Color value)
    {
        eventLabelColor = value;
        HeaderBar.BackColor = value;
    }

    public Color DayPanelColor()
    {
        return dayPanelColor;
    }
    public void DayPanelColor(Color value)
    {
        dayPanelColor = value;
    }

    public Color TodayColor()
    {
        return todayColor;
    }
    public void TodayColor(Color value)
    {
        todayColor = value;
    }

    public Color WeekendColor()
    {
        return weekendColor;
    }
    public void WeekendColor(Color value)
    {
        weekendColor = value;
    }

    public Color GridColor()
    {
        return gridColor;
    }
    public void GridColor(Color value)
    {
        gridColor = value;
    }

    public Color SeparatorColor()
    {
        return separatorColor;
    }
    public void SeparatorColor(Color value)
    {
        separatorColor = value;
    }

    public Color HighlightColor()
    {
        return highlightColor;
    }
    public void HighlightColor(Color value)
    {
        highlightColor = value;
    }

    public bool ShowSlotMarkers()
    {
        return showSlotMarkers;
    }
    /// <summary>
    /// The mini calendar, its toggle and each grid's context items need both this flag and
    /// ShowMiniButtons, while each header's next button follows this flag alone.
    /// </summary>
    public void ShowSlotMarkers(bool value)
    {
        showSlotMarkers = value;
        if (value && ShowMiniButtons()) {
            miniCalendar.Visible = true;
            miniCalendarToggle.Visible = true;
        } else {
            miniCalendar.Visible = false;
            miniCalendarToggle.Visible = false;
        }
        // Days 1 to 7 are updated; a missing control named "jourcabwe" or "jourwe" with that
        // number makes the [0] index throw.
        for (int ii = 1; ii <= 7; ii++) {
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetShowNextButton(value);
            if (value && ShowMiniButtons()) {
                ((ScheduleGrid)(this.Controls.Find("jourwe" + ii, true)[0])).SetShowContextItems(true);
            } else {
                ((ScheduleGrid)(this.Controls.Find("jourwe" + ii, true)[0])).SetShowContextItems(false);
            }
        }
        // The next button's slot in the header row exists only while markers are shown, so the row
        // is laid out again.
        LayoutHeaderRow();
    }

    public bool ShowMiniButtons()
    {
        return showMiniButtons;
    }
    /// <summary>
    /// Applies the shared visibility rule to the mini calendar only; the grids' context items and
    /// the header row are updated only when ShowSlotMarkers is set.
    /// </summary>
    public void ShowMiniButtons(bool value)
    {
        showMiniButtons = value;
        if (value && ShowSlotMarkers()) {
            miniCalendar.Visible = true;
            miniCalendarToggle.Visible = true;
            return;
        }
        miniCalendar.Visible = false;
        miniCalendarToggle.Visible = false;
    }

    public bool HeaderVisible()
    {
        return headerVisible;
    }
    /// <summary>
    /// Keeps the flag and headerToggleCell's visibility in step.
    /// </summary>
    public void HeaderVisible(bool value)
    {
        headerVisible = value;
        headerToggleCell.Visible = value;
    }

    /// <summary>
    /// Read-only here; ShowWeek rebuilds it each time it runs.
    /// </summary>
    public string DateRangeText()
    {
        return dateRangeText;
    }

    /// <summary>
    /// Read-only here; holds the week number last computed by ShowWeek, zero before the first call.
    /// </summary>
    public int WeekNumber()
    {
        return weekNumber;
    }

    public int MinColumnWidth()
    {
        return minColumnWidth;
    }
    /// <summary>
    /// Stores the floor only; it applies on the next LayoutDayColumns, for example at the next
    /// resize.
    /// </summary>
    public void MinColumnWidth(int value)
    {
        minColumnWidth = value;
    }

    /// <summary>
    /// Starts the mini calendar and the item auto-refresh from the current time, then loads
    /// options, applies styles and sizes the columns, in that order.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        miniCalendar.SetStartTime(DateTime.Now);
        miniCalendar.SetRunning(true);
        items.LastRefresh(DateTime.Now);
        items.AutoRefresh(true);
        // LoadCalendarData applies styles only when a database connection exists; the ApplyStyles
        // call after it makes sure the field defaults still reach the grids otherwise.
        LoadCalendarData();
        ApplyStyles();
        LayoutDayColumns();
    }
    /// <summary>
    /// Every resize recomputes column widths, which in turn repositions the header row.
    /// </summary>
    protected override void OnResize(EventArgs e)
    {
        base.OnResize(e);
        LayoutDayColumns();
    }

    /// <summary>
    /// Divides the width left after six gaps, HeaderBar and the planner by seven with integer
    /// division. Example: width 1200, spacing 5, label width 5, planner 100 gives (1200 - 30 - 5 -
    /// 100) / 7 = 152.
    /// </summary>
    protected void LayoutDayColumns()
    {
        int mm = (this.Width - ColumnSpacing() * 6 - EventLabelWidth() - planner.Width) / 7;
        // Below the floor, columns stay at MinColumnWidth and calendarPanel grows past the
        // control. Example: width 900 with the values above gives 109, so columns become 140 and
        // the panel 140 * 7 + 30 + 5 + 100 = 1115.
        if ((mm < MinColumnWidth())) {
            mm = MinColumnWidth();
            calendarPanel.Width = mm * 7 + ColumnSpacing() * 6 + EventLabelWidth() + planner.Width;
        } else {
            calendarPanel.Width = this.Width - 1;
        }
        // Only columns 1 to 6 get the computed width here; the seventh header and grid keep their
        // current width.
        for (int ii = 1; ii <= 6; ii++) {
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).Width = mm;
            ((ScheduleGrid)(this.Controls.Find("jourwe" + ii, true)[0])).Width = mm;
        }

        // Header item positions depend on the template header's new width, so they are placed
        // after the columns are sized.
        LayoutHeaderRow();
    }

    /// <summary>
    /// Positions the labels and buttons of the template header SlotPanelTop, then copies every
    /// label and button setting from it to the headers of days 2 to 7.
    /// </summary>
    protected void LayoutHeaderRow()
    {
        // Centres a block of MinColumnWidth inside the template. Example: template width 152 and
        // floor 140 give xpos = 6; a template narrower than the floor gives a negative offset.
        int xpos = (SlotPanelTop.Width - MinColumnWidth()) / 2;
        SlotPanelTop.SetTimeLabelBounds(new Rectangle(xpos + 70, 0, 70, 50));
        SlotPanelTop.SetDateLabelBounds(new Rectangle(xpos, 10, 85, 20));
        SlotPanelTop.SetWeekdayLabelBounds(new Rectangle(xpos, 30, 80, 15));
        SlotPanelTop.SetDayOfYearLabelBounds(new Rectangle(xpos + 100, 85, 30, 12));
        SlotPanelTop.SetPreviousDayLabelBounds(new Rectangle(xpos, 50, 130, 15));
        SlotPanelTop.SetNextDayLabelBounds(new Rectangle(xpos + 5, 65, 150, 15));


        // Small buttons sit on one row at y = 85, 20 pixels apart. With markers on: marker +5,
        // next +25, previous +45, refresh +65; with markers off the next slot is skipped and
        // previous and refresh shift to +25 and +45.
        int xdecal = 0;
        xdecal += 5;
        SlotPanelTop.SetMarkerButtonBounds(new Rectangle(xpos + xdecal, 85, 13, 13));
        if (ShowSlotMarkers()) {
            xdecal += 20;
            SlotPanelTop.SetNextButtonBounds(new Rectangle(xpos + xdecal, 85, 14, 14));
        }
        xdecal += 20;
        SlotPanelTop.SetPreviousButtonBounds(new Rectangle(xpos + xdecal, 85, 14, 14));
        xdecal += 20;
        SlotPanelTop.SetRefreshButtonBounds(new Rectangle(xpos + xdecal, 85, 14, 14));

        SlotPanelTop.SetBackgroundImageLocation(new Point(xpos + 20, 5));

        // Copies visibility, bounds, text rendering, alignment, font, colours, shadow and format
        // for each label, plus each button's visibility and bounds and the background image
        // location, so days 2 to 7 look like the template. The first day's header is not touched
        // by this loop.
        for (int ii = 2; ii <= 7; ii++) {
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetShowTimeLabel(SlotPanelTop.GetShowTimeLabel());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetTimeLabelBounds(SlotPanelTop.GetTimeLabelBounds());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetTimeLabelTextRendering(SlotPanelTop.GetTimeLabelTextRendering());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetTimeLabelAlignment(SlotPanelTop.GetTimeLabelAlignment());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetTimeLabelFont(SlotPanelTop.GetTimeLabelFont());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetTimeLabelForeColor(SlotPanelTop.GetTimeLabelForeColor());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetTimeLabelShadowColor(SlotPanelTop.GetTimeLabelShadowColor());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetTimeLabelShadowOffset(SlotPanelTop.GetTimeLabelShadowOffset());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetTimeFormat(SlotPanelTop.GetTimeFormat());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetShowDateLabel(SlotPanelTop.GetShowDateLabel());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetDateLabelBounds(SlotPanelTop.GetDateLabelBounds());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetDateLabelTextRendering(SlotPanelTop.GetDateLabelTextRendering());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetDateLabelAlignment(SlotPanelTop.GetDateLabelAlignment());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetDateLabelFont(SlotPanelTop.GetDateLabelFont());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetDateLabelForeColor(SlotPanelTop.GetDateLabelForeColor());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetDateLabelShadowColor(SlotPanelTop.GetDateLabelShadowColor());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetDateLabelShadowOffset(SlotPanelTop.GetDateLabelShadowOffset());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetDateFormat(SlotPanelTop.GetDateFormat());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetShowWeekdayLabel(SlotPanelTop.GetShowWeekdayLabel());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetWeekdayLabelBounds(SlotPanelTop.GetWeekdayLabelBounds());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetWeekdayLabelTextRendering(SlotPanelTop.GetWeekdayLabelTextRendering());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetWeekdayLabelAlignment(SlotPanelTop.GetWeekdayLabelAlignment());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetWeekdayLabelFont(SlotPanelTop.GetWeekdayLabelFont());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetWeekdayLabelForeColor(SlotPanelTop.GetWeekdayLabelForeColor());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetWeekdayLabelShadowColor(SlotPanelTop.GetWeekdayLabelShadowColor());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetWeekdayLabelShadowOffset(SlotPanelTop.GetWeekdayLabelShadowOffset());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetWeekdayFormat(SlotPanelTop.GetWeekdayFormat());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetShowDayOfYearLabel(SlotPanelTop.GetShowDayOfYearLabel());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetDayOfYearLabelBounds(SlotPanelTop.GetDayOfYearLabelBounds());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetDayOfYearLabelTextRendering(SlotPanelTop.GetDayOfYearLabelTextRendering());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetDayOfYearLabelAlignment(SlotPanelTop.GetDayOfYearLabelAlignment());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetDayOfYearLabelFont(SlotPanelTop.GetDayOfYearLabelFont());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetDayOfYearLabelForeColor(SlotPanelTop.GetDayOfYearLabelForeColor());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetDayOfYearLabelShadowColor(SlotPanelTop.GetDayOfYearLabelShadowColor());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetDayOfYearLabelShadowOffset(SlotPanelTop.GetDayOfYearLabelShadowOffset());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetShowPreviousDayLabel(SlotPanelTop.GetShowPreviousDayLabel());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetPreviousDayLabelBounds(SlotPanelTop.GetPreviousDayLabelBounds());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetPreviousDayLabelTextRendering(SlotPanelTop.GetPreviousDayLabelTextRendering());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetPreviousDayLabelAlignment(SlotPanelTop.GetPreviousDayLabelAlignment());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetPreviousDayLabelFont(SlotPanelTop.GetPreviousDayLabelFont());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetPreviousDayLabelForeColor(SlotPanelTop.GetPreviousDayLabelForeColor());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetPreviousDayLabelShadowColor(SlotPanelTop.GetPreviousDayLabelShadowColor());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetPreviousDayLabelShadowOffset(SlotPanelTop.GetPreviousDayLabelShadowOffset());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetShowNextDayLabel(SlotPanelTop.GetShowNextDayLabel());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetNextDayLabelBounds(SlotPanelTop.GetNextDayLabelBounds());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetNextDayLabelTextRendering(SlotPanelTop.GetNextDayLabelTextRendering());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetNextDayLabelAlignment(SlotPanelTop.GetNextDayLabelAlignment());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetNextDayLabelFont(SlotPanelTop.GetNextDayLabelFont());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetNextDayLabelForeColor(SlotPanelTop.GetNextDayLabelForeColor());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetNextDayLabelShadowColor(SlotPanelTop.GetNextDayLabelShadowColor());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetNextDayLabelShadowOffset(SlotPanelTop.GetNextDayLabelShadowOffset());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetShowMarkerButton(SlotPanelTop.GetShowMarkerButton());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetMarkerButtonBounds(SlotPanelTop.GetMarkerButtonBounds());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetShowNextButton(SlotPanelTop.GetShowNextButton());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetNextButtonBounds(SlotPanelTop.GetNextButtonBounds());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetShowPreviousButton(SlotPanelTop.GetShowPreviousButton());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetPreviousButtonBounds(SlotPanelTop.GetPreviousButtonBounds());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetShowRefreshButton(SlotPanelTop.GetShowRefreshButton());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetRefreshButtonBounds(SlotPanelTop.GetRefreshButtonBounds());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetBackgroundImageLocation(SlotPanelTop.GetBackgroundImageLocation());
        }
    }




    /// <summary>
    /// Pushes the stored hours, sizes, flags and colours into all seven grids and headers, repaints
    /// each, then styles the status indicator and the planner.
    /// </summary>
    public void ApplyStyles()
    {
        // Each grid gets every setting and then Refresh, so a grid repaints with its final values
        // within the same pass.
        for (int ii = 1; ii <= 7; ii++) {
            ((ScheduleGrid)(this.Controls.Find("jourwe" + ii, true)[0])).SetStartHour(HeaderHeight());
            ((ScheduleGrid)(this.Controls.Find("jourwe" + ii, true)[0])).SetEndHour(TimeRowHeight());
            ((ScheduleGrid)(this.Controls.Find("jourwe" + ii, true)[0])).SetHeaderHeight(LabelFontSize());
            ((ScheduleGrid)(this.Controls.Find("jourwe" + ii, true)[0])).SetRowOffset(SlotHeight());
            ((ScheduleGrid)(this.Controls.Find("jourwe" + ii, true)[0])).SetHourHeight(EventPadding());
            ((ScheduleGrid)(this.Controls.Find("jourwe" + ii, true)[0])).BackColor = DayPanelColor();
            ((ScheduleGrid)(this.Controls.Find("jourwe" + ii, true)[0])).SetBackgroundColor(TodayColor());
            ((ScheduleGrid)(this.Controls.Find("jourwe" + ii, true)[0])).SetShowHourLabels(ShowSlotGrid());
            // When Saturday or Sunday is shown, its grid (the sixth or seventh) gets no working-hour
            // fill. This runs after the general SetShowHourLabels so it is not overwritten within
            // this pass.
            if (ii == 6 && ShowSaturday()) {
                ((ScheduleGrid)(this.Controls.Find("jourwe6", true)[0])).SetShowHourLabels(false);
            }
            if (ii == 7 && ShowSunday()) {
                ((ScheduleGrid)(this.Controls.Find("jourwe7", true)[0])).SetShowHourLabels(false);
            }

            ((ScheduleGrid)(this.Controls.Find("jourwe" + ii, true)[0])).Refresh();
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetGradientColorOne(WeekendColor());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).SetGradientColorTwo(GridColor());
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).Refresh();
        }
        // The status indicator gradient runs from SeparatorColor to HighlightColor.
        statusIndicator.SetGradientStartColor(SeparatorColor());
        statusIndicator.SetGradientEndColor(HighlightColor());

        // The planner receives only the hour range and the hour height, not the colours or row
        // settings the grids receive.
        planner.SetStartHour(HeaderHeight());
        planner.SetEndHour(TimeRowHeight());
        planner.SetHourHeight(EventPadding());
        planner.Refresh();
    }



    public void OnSelectedDateChanged(DateTime value)
    {
    }

    /// <summary>
    /// Steps back exactly seven days; ShowWeek then aligns the date to its week, so the column
    /// dates move by one whole week.
    /// </summary>
    private void OnPreviousWeekClick(object sender, EventArgs e)
    {
        ShowWeek(SelectedDate().AddDays(-7.0));
    }

    private void OnNextWeekClick(object sender, EventArgs e)
    {
        ShowWeek(SelectedDate().AddDays(7.0));
    }

    /// <summary>
    /// Passes the marker flag to the date picker; DateTime.MinValue means no date was chosen, and
    /// the view then stays where it is.
    /// </summary>
    private void OnTodayClick(object sender, EventArgs e)
    {
        DateTime byy = Commands.DatePicker.PickDate(ShowSlotMarkers());
        if (byy != DateTime.MinValue) {
            ShowWeek(byy);
        }
    }

    /// <summary>
    /// When this check passes, the limits message and the primary panel are shown and the handler
    /// returns without navigating.
    /// </summary>
    private void OnPickDateClick(object sender, EventArgs e)
    {
        if (LicenseCheck.CanRun() && !FeatureGate.IsLimitReached(0)) {
            FeatureGate.ShowLimitsMessage(0);
            DialogLauncher.ShowPrimaryPanel();
            return;
        }

        // The reminder lookup fills byy through ref; ShowDay runs only when the lookup reports a
        // match, so the -1 start value is never passed on.
        int byy = -1;
        if (Calendar2.NotificationHelper.FindNextReminder(ref byy, DateTime.Now)) {
            ShowDay(byy);
        }
    }

    /// <summary>
    /// Exports the weekly report for the date currently selected in DayPanel1.
    /// </summary>
    private void OnPrintClick(object sender, EventArgs e)
    {
        Calendar2.ReportExporter.ExportWeeklyReport(DayPanel1.GetSelectedDate());
    }

    /// <summary>
    /// Opens the named view with the given flags, then reloads the headers and grids so edits made
    /// there show up.
    /// </summary>
    private void OnDayViewClick(object sender, EventArgs e)
    {
        Calendar2.Flags.OpenView("Agenda", "Agenda_Affichage_Mois", false, true, false, true);
        RefreshEvents();
    }

    /// <summary>
    /// Opens the configuration view, then reloads the columns.
    /// </summary>
    private void OnExportClick(object sender, EventArgs e)
    {
        Calendar2.Flags.OpenView("Agenda", "Agenda_Configuration", true, true, true, true);
        RefreshEvents();
    }

    /// <summary>
    /// Opens the settings view, then reloads the columns.
    /// </summary>
    private void OnSettingsClick(object sender, EventArgs e)
    {
        Calendar2.Flags.OpenView("Agenda", "Agenda_Paramétrage", true, true, true, true);
        RefreshEvents();
    }

    /// <summary>
    /// Shows the data-store settings dialog, then reloads the columns.
    /// </summary>
    private void OnAboutClick(object sender, EventArgs e)
    {
        Calendar2.DataStore.ShowSettingsDialog();
        RefreshEvents();
    }

    /// <summary>
    /// Opens the information record dialog; the columns are reloaded only when the dialog returns
    /// true.
    /// </summary>
    private void OnSyncClick(object sender, EventArgs e)
    {
        if (Dialogs.RecordEditDialog.EditRecord("Informations : ", "Afin de retrouver l'ensemble des opérations réalisée sur la Plateforme ZaltaRen", "https://portal.example/Account/LogOn", Markers.Marker.RecordScope.Information, "Accès Web : ", "Site Web : https://portal.example", StringTable.GetText(-399951387), StringTable.GetText(-399951410), true, true)) {
            RefreshEvents();
        }
    }

    /// <summary>
    /// Opens the workspace, then reloads the columns.
    /// </summary>
    private void OnRefreshClick(object sender, EventArgs e)
    {
        Commands.Workspace.Open();
        RefreshEvents();
    }

    /// <summary>
    /// Loads the hours, font size, grid, weekend flags, two colours and slot height from the stored
    /// options and applies them. In the designer or without a database connection nothing is loaded
    /// and the field values stay as they are.
    /// </summary>
    private void LoadCalendarData()
    {
        if (!this.DesignMode && DatabaseHelper.ConnectionHolder.IsConnected()) {
            HeaderHeight(Calendar2.OptionDefaults.ColorOptions.ColorSettings.TextColors.GetStartHour());
            TimeRowHeight(Calendar2.OptionDefaults.ColorOptions.ColorSettings.BorderColors.GetEndHour());
            LabelFontSize(Calendar2.OptionDefaults.ColorOptions.ColorSettings.BackgroundColors.GetFontSize());
            ShowSlotGrid(Calendar2.OptionDefaults.ColorOptions.ColorSettings.GridSettings.GetShowGridLines());
            ShowSaturday(Calendar2.OptionDefaults.ColorOptions.ColorSettings.HeaderColors.GetShowSaturday());
            ShowSunday(Calendar2.OptionDefaults.ColorOptions.ColorSettings.FooterColors.GetShowSunday());
            TodayColor(Calendar2.OptionDefaults.ColorOptions.ColorSettings.AccentColorSettings.GetAccentColor());
            DayPanelColor(Calendar2.OptionDefaults.ColorOptions.ColorSettings.HighlightColors.GetDayColor());
            SlotHeight(Calendar2.OptionDefaults.ColorOptions.ColorSettings.AccentColors.GetSlotHeight());
            ApplyStyles();
        }
    }

    /// <summary>
    /// Reloads preferences and reapplies them; the extra ApplyStyles also repaints the current
    /// values when no connection let LoadCalendarData skip.
    /// </summary>
    private void OnResumeRefresh(object sender, EventArgs e)
    {
        Commands.Preferences.Reload();
        LoadCalendarData();
        ApplyStyles();
    }



    /// <summary>
    /// Navigates to the week of the date that Translate returns for value, clears every grid's
    /// selection, then selects item value in the grid that shows SelectedDate. ShowWeek has just
    /// given the week to the grids, so the day is found whenever DayNumberOf returns 1 to 7.
    /// </summary>
    public void SetWeekOffset(int value)
    {
        ShowWeek(Calendar2.NotificationHelper.Translate(value));
        ClearDaySelections();
        ((ScheduleGrid)(this.Controls.Find(FindDayPanelName(SelectedDate()), true)[0])).SelectItem(value);
    }

    /// <summary>
    /// Stores the date, computes the week number, and gives each column one day of the week,
    /// starting at nd. Must run before any code that looks up a column by date.
    /// </summary>
    public void ShowWeek(DateTime value)
    {
        SelectedDate(value);
        // Uses the current culture's calendar with weeks starting Monday, where week 1 is the
        // first week holding at least four days of the new year.
        int ii = System.Globalization.CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(SelectedDate(), System.Globalization.CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);


        // jj is how many days SelectedDate lies after the week's first column. Example: a
        // DayNumberOf result of 3 puts nd two days before SelectedDate and nf four days after it.
        int jj = DateUtil.DayNumberOf(SelectedDate()) - 1;

        DateTime nd;
        DateTime nf;

        nd = SelectedDate().AddDays(-jj);
        nf = nd.AddDays(6);
        int ii_jour;
        // Each grid gets its day, nd plus column number minus one, and then SaveItems.
        for (ii_jour = 1; ii_jour <= 7; ii_jour++) {
            ((ScheduleGrid)(this.Controls.Find("jourwe" + ii_jour, true)[0])).SetSelectedDate(nd.AddDays(ii_jour - 1));
            ((ScheduleGrid)(this.Controls.Find("jourwe" + ii_jour, true)[0])).SaveItems();
        }

        int ii_semaine;
        // Headers get the same dates so their labels match the grid below.
        for (ii_semaine = 1; ii_semaine <= 7; ii_semaine++) {
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii_semaine, true)[0])).SetDateAndRefresh(nd.AddDays(ii_semaine - 1));
        }
        // Builds the title text from the week number and both ends of the week. In "dd/MM/yyyy"
        // the slash is the culture's date separator, and a string-table suffix is appended.
        dateRangeText = "Semaine : " + ii + " Du " + nd.ToString("dd/MM/yyyy") + " au " + nf.ToString("dd/MM/yyyy") + StringTable.GetText(-399804914);
        titleBar.Text = dateRangeText;
        // Only the week number is compared, so moving within a week, or to the same week number in
        // another year, raises no schedule-changed event.
        if (WeekNumber() != ii) {
            weekNumber = ii;
            UpdateSelectedTime();
            OnScheduleChanged(new EventArgs());
        }
    }

    /// <summary>
    /// Compares short date strings, so the time of day is ignored. If several grids match, the last
    /// one wins; with no match the result is an empty string.
    /// </summary>
    private string FindDayPanelName(DateTime date)
    {
        string ass = string.Empty;
        for (int iii = 1; iii <= 7; iii++) {
            if (((ScheduleGrid)(this.Controls.Find("jourwe" + iii, true)[0])).GetSelectedDate().ToShortDateString() == date.ToShortDateString()) {
                ass = "jourwe" + iii;
            }
        }
        return ass;
    }

    /// <summary>
    /// Clears the selection in all seven grids so that only the next selection remains.
    /// </summary>
    private void ClearDaySelections()
    {
        for (int ii = 1; ii <= 7; ii++) {
            ((ScheduleGrid)(this.Controls.Find("jourwe" + ii, true)[0])).ClearSelection();
        }
    }
    /// <summary>
    /// For each day, the header updates its sub-controls and the grid calls SaveItems; every
    /// handler that opens a view or dialog calls this afterwards.
    /// </summary>
    public void RefreshEvents()
    {
        for (int ii = 1; ii <= 7; ii++) {
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).UpdateSubControls();
            ((ScheduleGrid)(this.Controls.Find("jourwe" + ii, true)[0])).SaveItems();
        }
    }
    /// <summary>
    /// Refreshes only the next button on each of the seven headers, leaving grids and other header
    /// parts untouched.
    /// </summary>
    public void RefreshEventLabels()
    {
        for (int ii = 1; ii <= 7; ii++) {
            ((DateClockControl)(this.Controls.Find("jourcabwe" + ii, true)[0])).RefreshNextButton();
        }
    }
}
