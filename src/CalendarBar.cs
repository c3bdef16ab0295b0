/*
 * A user control that shows six consecutive months of one year side by side, with months 1 to 6 on
 * page 1 and months 7 to 12 on page 2. Header buttons move by page or by year, or jump to the
 * current half-year. Other buttons open flag views, settings, a record editor or a workspace, and
 * each of these ends in RefreshView. RefreshView re-reads the sync colors and labels when a
 * database connection is up, points each calendar at its month, and updates the today button and
 * the navigation tooltips. A date picked on any calendar is passed on to subscribers of the
 * page-changed delegate.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Ctrls;
using static Ctrls.Properties;
using System.Drawing.Text;
using System.Collections.Generic;
using System.ComponentModel;
using static CommonLib.WinForm;

/// <summary>
/// Layout relies on docking: calendar1 to calendar5 dock left with a spacer after each, and
/// calendar6 fills what remains, so LayoutSlots sizes only the first five.
/// </summary>
public sealed class CalendarBar : UserControl
{
    /// <summary>
    /// Carries the date picked in a calendar to page-changed subscribers; the value is fixed at
    /// construction and read back through GetDate.
    /// </summary>
    public sealed class DateEventArgs : EventArgs
    {
        private DateTime date;

        public DateEventArgs(DateTime date)
        {
            this.date = date;
        }

        public DateTime GetDate()
        {
            return this.date;
        }
    }

    public delegate void PageChangedHandler(object sender, DateEventArgs e);

    private ToolStripMenuItem firstMenuItem;
    private ToolStripMenuItem secondMenuItem;
    private ToolStripMenuItem thirdMenuItem;
    private ToolStripMenuItem fourthMenuItem;
    private ToolStripMenuItem fifthMenuItem;
    private ToolStripMenuItem sixthMenuItem;
    private CommonLib.WinForm.ControlState firstState = new CommonLib.WinForm.ControlState(true, true);
    private CommonLib.WinForm.ControlState secondState = new CommonLib.WinForm.ControlState(true, true);
    private CommonLib.WinForm.ControlState thirdState = new CommonLib.WinForm.ControlState(true, true);
    private CommonLib.WinForm.ControlState fourthState = new CommonLib.WinForm.ControlState(true, true);
    private CommonLib.WinForm.ControlState fifthState = new CommonLib.WinForm.ControlState(true, true);
    private CommonLib.WinForm.ControlState sixthState = new CommonLib.WinForm.ControlState(true, true);
    /// <summary>
    /// Multicast delegate changed only through AddPageChanged and RemovePageChanged and invoked by
    /// RaisePageChanged; null means there are no subscribers.
    /// </summary>
    private CalendarBar.PageChangedHandler pageChanged;
    private System.ComponentModel.IContainer components;
    private ContextMenuStrip contextMenu;
    private ToolStripMenuItem menuItem1;
    private ToolStripMenuItem menuItem2;
    private ToolStripMenuItem menuItem3;
    private ToolStripSeparator menuSeparator;
    private ToolStripMenuItem menuItem5;
    private ToolStripMenuItem menuItem4;
    private Color firstColor = Color.Red;
    private Color secondColor = Color.Blue;
    private Color thirdColor = Color.Green;
    private string firstLabel = string.Empty;
    private string secondLabel = string.Empty;
    private string thirdLabel = string.Empty;
    private bool panelsVisible = true;
    /// <summary>
    /// Width of each spacer and height of the gap under the header, in pixels; the default 5
    /// matches the spacers and gap built in InitializeComponent.
    /// </summary>
    private int barHeight = 5;
    /// <summary>
    /// Half-year page: 1 shows months 1 to 6 and 2 shows months 7 to 12 of currentYear. The public
    /// setter clamps to this range, while the page buttons change the field directly and wrap.
    /// </summary>
    private int pageIndex = 1;
    /// <summary>
    /// Starts at the year of the local clock when the control is created.
    /// </summary>
    private int currentYear = DateTime.Now.Year;
    private bool showLabels = true;
    private ToolTip toolTip;
    private Timer timer;
    private CalendarControl calendar1;
    private SpacerPanel spacer1;
    private CalendarControl calendar2;
    private SpacerPanel spacer2;
    private CalendarControl calendar3;
    private SpacerPanel spacer3;
    private CalendarControl calendar6;
    private SpacerPanel spacer5;
    private CalendarControl calendar5;
    private SpacerPanel spacer4;
    private CalendarControl calendar4;
    private FlashPanel headerPanel;
    private Panel gapPanel;
    private ImageButton2 previousPageButton;
    private ImageButton2 nextPageButton;
    private GradientLabel pageLabel;
    private ImageButton2 todayButton;
    private GradientLabel yearLabel;
    private ImageButton2 nextYearButton;
    private ImageButton2 previousYearButton;
    private ImageButton2 newRecordButton;
    private ImageButton2 workspaceButton;
    private ImageButton2 firstFlagsButton;
    private ImageButton2 thirdFlagsButton;
    private ImageButton2 settingsButton;
    private ImageButton2 secondFlagsButton;

    /// <summary>
    /// These styles give double-buffered, user-drawn painting with a full repaint on resize, and
    /// let the control take focus and a transparent back color.
    /// </summary>
    public CalendarBar()
    {
        this.InitializeComponent();
        this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        this.SetStyle(ControlStyles.DoubleBuffer, true);
        this.SetStyle(ControlStyles.ResizeRedraw, true);
        this.SetStyle(ControlStyles.Selectable, true);
        this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        this.SetStyle(ControlStyles.UserPaint, true);
        this.TabStop = true;
    }

    public ToolStripMenuItem FirstMenuItem2()
    {
        return this.firstMenuItem;
    }

    /// <summary>
    /// Stores the item and subscribes OnFirstFlags to its Click event. Nothing unsubscribes, so
    /// passing the same item twice makes one click run the handler twice, and a replaced item keeps
    /// its subscription. Null stores null without subscribing. The five setters below follow the
    /// same pattern, each with its own handler.
    /// </summary>
    public void FirstMenuItem2(ToolStripMenuItem value)
    {
        this.firstMenuItem = value;
        if (value != null)
        {
            this.FirstMenuItem2().Click += new EventHandler(this.OnFirstFlags);
        }
    }

    public ToolStripMenuItem SecondMenuItem2()
    {
        return this.secondMenuItem;
    }

    public void SecondMenuItem2(ToolStripMenuItem value)
    {
        this.secondMenuItem = value;
        if (value != null)
        {
            this.SecondMenuItem2().Click += new EventHandler(this.OnSecondFlags);
        }
    }

    public ToolStripMenuItem ThirdMenuItem2()
    {
        return this.thirdMenuItem;
    }

    public void ThirdMenuItem2(ToolStripMenuItem value)
    {
        this.thirdMenuItem = value;
        if (value != null)
        {
            this.ThirdMenuItem2().Click += new EventHandler(this.OnThirdFlags);
        }
    }

    public ToolStripMenuItem FourthMenuItem2()
    {
        return this.fourthMenuItem;
    }

    public void FourthMenuItem2(ToolStripMenuItem value)
    {
        this.fourthMenuItem = value;
        if (value != null)
        {
            this.FourthMenuItem2().Click += new EventHandler(this.OnSettings);
        }
    }

    public ToolStripMenuItem FifthMenuItem2()
    {
        return this.fifthMenuItem;
    }

    public void FifthMenuItem2(ToolStripMenuItem value)
    {
        this.fifthMenuItem = value;
        if (value != null)
        {
            this.FifthMenuItem2().Click += new EventHandler(this.OnNewRecord);
        }
    }

    public ToolStripMenuItem SixthMenuItem2()
    {
        return this.sixthMenuItem;
    }

    public void SixthMenuItem2(ToolStripMenuItem value)
    {
        this.sixthMenuItem = value;
        if (value != null)
        {
            this.SixthMenuItem2().Click += new EventHandler(this.OnWorkspace);
        }
    }

    public bool PanelsVisible()
    {
        return this.panelsVisible;
    }

    /// <summary>
    /// Shows or hides the workspace button and the row icons of all six calendars together.
    /// </summary>
    public void PanelsVisible(bool value)
    {
        this.panelsVisible = value;
        this.workspaceButton.Visible = value;
        this.calendar1.ShowRowIcons = value;
        this.calendar2.ShowRowIcons = value;
        this.calendar3.ShowRowIcons = value;
        this.calendar4.ShowRowIcons = value;
        this.calendar5.ShowRowIcons = value;
        this.calendar6.ShowRowIcons = value;
    }

    public int BarHeight()
    {
        return this.barHeight;
    }

    /// <summary>
    /// The spacers and gap take the new size first, and then LayoutSlots recomputes calendar widths
    /// from it. Six calendars need only five spacers between them.
    /// </summary>
    public void BarHeight(int value)
    {
        this.barHeight = value;
        this.gapPanel.Height = value;
        this.spacer1.Width = value;
        this.spacer2.Width = value;
        this.spacer3.Width = value;
        this.spacer4.Width = value;
        this.spacer5.Width = value;
        this.LayoutSlots();
    }

    public int PageIndex()
    {
        return this.pageIndex;
    }

    /// <summary>
    /// Values below 1 become 1 and values above 2 become 2, so 0 gives page 1 and 7 gives page 2;
    /// the label and calendars then follow.
    /// </summary>
    public void PageIndex(int value)
    {
        if (value < 1)
        {
            this.pageIndex = 1;
        }
        else if (value > 2)
        {
            this.pageIndex = 2;
        }
        else
        {
            this.pageIndex = value;
        }
        this.UpdatePageLabel();
        this.RefreshView();
    }

    public int CurrentYear()
    {
        return this.currentYear;
    }

    /// <summary>
    /// Any int is accepted; the year label and all six calendars are updated at once.
    /// </summary>
    public void CurrentYear(int value)
    {
        this.currentYear = value;
        this.UpdateYearLabel();
        this.RefreshView();
    }

    public bool ShowLabels()
    {
        return this.showLabels;
    }

    /// <summary>
    /// Toggles HighlightHoveredDay on all six calendars; nothing else in this class reads
    /// showLabels.
    /// </summary>
    public void ShowLabels(bool value)
    {
        this.showLabels = value;
        this.calendar1.HighlightHoveredDay = value;
        this.calendar2.HighlightHoveredDay = value;
        this.calendar3.HighlightHoveredDay = value;
        this.calendar4.HighlightHoveredDay = value;
        this.calendar5.HighlightHoveredDay = value;
        this.calendar6.HighlightHoveredDay = value;
    }

    /// <summary>
    /// Fills the calendars once the control loads, so the Month and Year values set in
    /// InitializeComponent are replaced by currentYear and pageIndex.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        this.RefreshView();
    }

    /// <summary>
    /// The today button is disabled only when the shown year and page already match the current
    /// year and DateUtil.GetHalfYear of the current date. Each tooltip names the year its page
    /// button leads to. On page 1, previous points to year - 1 and next to the same year. On page
    /// 2, previous points to the same year and next to year + 1, each with its page-specific
    /// prefix.
    /// </summary>
    private void UpdateNavigation()
    {
        if (DateTime.Now.Year == this.CurrentYear() && DateUtil.GetHalfYear(DateTime.Now) == this.PageIndex())
        {
            this.todayButton.Enabled = false;
        }
        else
        {
            this.todayButton.Enabled = true;
        }
        if (this.PageIndex() == 1)
        {
            this.toolTip.SetToolTip(this.previousPageButton, StringTable.GetText(-399951031) + (this.CurrentYear() - 1).ToString());
            this.toolTip.SetToolTip(this.nextPageButton, StringTable.GetText(-399951031) + this.CurrentYear().ToString());
            return;
        }
        this.toolTip.SetToolTip(this.previousPageButton, StringTable.GetText(-399951023) + this.CurrentYear().ToString());
        this.toolTip.SetToolTip(this.nextPageButton, StringTable.GetText(-399951023) + (this.CurrentYear() + 1).ToString());
    }

    protected override void OnResize(EventArgs e)
    {
        base.OnResize(e);
        this.LayoutSlots();
    }

    /// <summary>
    /// Divides the width left after five spacers over six slots using integer division, and sizes
    /// calendar1 to calendar5 from the result; calendar6 fills the rest. For example, a Width of
    /// 1000 with BarHeight 5 gives (1000 - 25) / 6 = 162, so five calendars use 810, the spacers
    /// use 25, and calendar6 gets 165.
    /// </summary>
    protected void LayoutSlots()
    {
        int num = (this.Width - this.BarHeight() * 5) / 6;
        this.calendar1.Width = num;
        this.calendar2.Width = num;
        this.calendar3.Width = num;
        this.calendar4.Width = num;
        this.calendar5.Width = num;
    }

    /// <summary>
    /// This block is skipped in the designer and when there is no database connection; the cached
    /// colors and labels then keep their last values. Each label joins a title, a fixed separator
    /// text and a detail for one import mode.
    /// </summary>
    public void RefreshView()
    {
        if (!this.DesignMode && DatabaseHelper.ConnectionHolder.IsConnected())
        {
            this.firstColor = Calendar2.DataStore.SyncState.GetColor(Calendar2.DataStore.ImportMode.First);
            this.firstLabel = Calendar2.DataStore.SyncState.GetTitle(Calendar2.DataStore.ImportMode.First) + StringTable.GetText(-399803696) + Calendar2.DataStore.SyncState.GetDetail(Calendar2.DataStore.ImportMode.First);
            this.secondColor = Calendar2.DataStore.SyncState.GetColor(Calendar2.DataStore.ImportMode.Second);
            this.secondLabel = Calendar2.DataStore.SyncState.GetTitle(Calendar2.DataStore.ImportMode.Second) + StringTable.GetText(-399803696) + Calendar2.DataStore.SyncState.GetDetail(Calendar2.DataStore.ImportMode.Second);
            this.thirdColor = Calendar2.DataStore.SyncState.GetColor(Calendar2.DataStore.ImportMode.Third);
            this.thirdLabel = Calendar2.DataStore.SyncState.GetTitle(Calendar2.DataStore.ImportMode.Third) + StringTable.GetText(-399803696) + Calendar2.DataStore.SyncState.GetDetail(Calendar2.DataStore.ImportMode.Third);
        }
        // Month offset: page 1 gives 0, so months 1 to 6, and page 2 gives 6, so months 7 to 12.
        int num = (this.PageIndex() - 1) * 6;
        this.calendar1.SetYearMonth(this.CurrentYear(), 1 + num);
        this.calendar2.SetYearMonth(this.CurrentYear(), 2 + num);
        this.calendar3.SetYearMonth(this.CurrentYear(), 3 + num);
        this.calendar4.SetYearMonth(this.CurrentYear(), 4 + num);
        this.calendar5.SetYearMonth(this.CurrentYear(), 5 + num);
        this.calendar6.SetYearMonth(this.CurrentYear(), 6 + num);
        // Runs last so the today button and tooltips see the final year and page.
        this.UpdateNavigation();
    }

    /// <summary>
    /// The date argument is ignored; any date change simply redraws the current page.
    /// </summary>
    public void HandleDateChange(DateTime value)
    {
        this.RefreshView();
    }

    /// <summary>
    /// Page values other than 1 and 2 leave the label text unchanged.
    /// </summary>
    private void UpdatePageLabel()
    {
        switch (this.PageIndex())
        {
            case 1:
                this.pageLabel.Text = StringTable.GetText(-399944598);
                return;
            case 2:
                this.pageLabel.Text = StringTable.GetText(-399944589);
                return;
            default:
                return;
        }
    }

    /// <summary>
    /// Works on the field rather than the clamping setter, so it can step below page 1 and wrap:
    /// page 1 of 2024 becomes page 2 of 2023. The CurrentYear setter already refreshes with the new
    /// page, and the calls after it redraw the same state and rewrite the page label.
    /// </summary>
    private void OnPreviousPage(object sender, EventArgs e)
    {
        this.pageIndex--;
        if (this.pageIndex < 1)
        {
            this.pageIndex = 2;
            this.CurrentYear(this.CurrentYear() - 1);
            this.UpdateYearLabel();
        }
        this.RefreshView();
        this.UpdatePageLabel();
    }

    /// <summary>
    /// Mirrors OnPreviousPage: page 2 of 2024 wraps to page 1 of 2025.
    /// </summary>
    private void OnNextPage(object sender, EventArgs e)
    {
        this.pageIndex++;
        if (this.pageIndex > 2)
        {
            this.pageIndex = 1;
            this.CurrentYear(this.CurrentYear() + 1);
            this.UpdateYearLabel();
        }
        this.RefreshView();
        this.UpdatePageLabel();
    }

    private void UpdateYearLabel()
    {
        this.yearLabel.Text = this.CurrentYear().ToString();
    }

    /// <summary>
    /// The setter refreshes the calendars and the year label itself; the page stays the same, so
    /// the same half of the previous year is shown.
    /// </summary>
    private void OnPreviousYear(object sender, EventArgs e)
    {
        this.CurrentYear(this.CurrentYear() - 1);
        this.RefreshView();
        this.UpdateYearLabel();
    }

    private void OnNextYear(object sender, EventArgs e)
    {
        this.CurrentYear(this.CurrentYear() + 1);
        this.RefreshView();
        this.UpdateYearLabel();
    }

    /// <summary>
    /// Each flags handler calls Calendar2.Flags.OpenView with its own texts and switches, then
    /// calls RefreshView so the colors, labels and months are read again.
    /// </summary>
    private void OnFirstFlags(object sender, EventArgs e)
    {
        Calendar2.Flags.OpenView(StringTable.GetText(-399951048), StringTable.GetText(-399945323), false, true, false, true);
        this.RefreshView();
    }

    private void OnSecondFlags(object sender, EventArgs e)
    {
        Calendar2.Flags.OpenView(StringTable.GetText(-399951079), StringTable.GetText(-399941867), true, true, true, true);
        this.RefreshView();
    }

    private void OnThirdFlags(object sender, EventArgs e)
    {
        Calendar2.Flags.OpenView(StringTable.GetText(-399951628), StringTable.GetText(-399945178), true, true, true, true);
        this.RefreshView();
    }

    private void OnSettings(object sender, EventArgs e)
    {
        Calendar2.DataStore.ShowSettingsDialog();
        this.RefreshView();
    }

    /// <summary>
    /// Refreshes only when the edit dialog returns true; a false result leaves the view as it was.
    /// </summary>
    private void OnNewRecord(object sender, EventArgs e)
    {
        if (Dialogs.RecordEditDialog.EditRecord(StringTable.GetText(-399951653), StringTable.GetText(-399941218), StringTable.GetText(-399877513), Markers.Marker.RecordScope.Personal, StringTable.GetText(-399951684), StringTable.GetText(-399951814), StringTable.GetText(-399951387), StringTable.GetText(-399951410), true, true))
        {
            this.RefreshView();
        }
    }

    private void OnWorkspace(object sender, EventArgs e)
    {
        Commands.Workspace.Open();
        this.RefreshView();
    }

    /// <summary>
    /// The year is set before the page so that the clamping page setter refreshes with the right
    /// year; both labels are rewritten afterwards.
    /// </summary>
    private void OnToday(object sender, EventArgs e)
    {
        this.CurrentYear(DateTime.Now.Year);
        this.PageIndex(DateUtil.GetHalfYear(DateTime.Now));
        this.RefreshView();
        this.UpdateYearLabel();
        this.UpdatePageLabel();
    }

    /// <summary>
    /// Forwards the date chosen in any of the six calendars, each of which InitializeComponent
    /// wires to this handler.
    /// </summary>
    private void OnDateSelected(object sender, CalendarControl.DateSelectedEventArgs e)
    {
        this.RaisePageChanged(new CalendarBar.DateEventArgs(e.GetSelectedDate()));
    }

    /// <summary>
    /// Lock-free add: combines the handler with a snapshot of the field and stores the result only
    /// if the field still holds that snapshot. If another thread changed the field meanwhile,
    /// CompareExchange returns the newer value and the loop retries with it.
    /// </summary>
    public void AddPageChanged(CalendarBar.PageChangedHandler handler)
    {
        CalendarBar.PageChangedHandler current = this.pageChanged;
        while (true)
        {
            CalendarBar.PageChangedHandler expected = current;
            CalendarBar.PageChangedHandler combined = (CalendarBar.PageChangedHandler)Delegate.Combine(expected, handler);
            current = System.Threading.Interlocked.CompareExchange<CalendarBar.PageChangedHandler>(ref this.pageChanged, combined, expected);
            if (current == expected)
            {
                break;
            }
        }
    }

    /// <summary>
    /// Same compare-and-swap loop using Delegate.Remove; removing a handler that is not subscribed
    /// leaves the list unchanged.
    /// </summary>
    public void RemovePageChanged(CalendarBar.PageChangedHandler handler)
    {
        CalendarBar.PageChangedHandler current = this.pageChanged;
        while (true)
        {
            CalendarBar.PageChangedHandler expected = current;
            CalendarBar.PageChangedHandler removed = (CalendarBar.PageChangedHandler)Delegate.Remove(expected, handler);
            current = System.Threading.Interlocked.CompareExchange<CalendarBar.PageChangedHandler>(ref this.pageChanged, removed, expected);
            if (current == expected)
            {
                break;
            }
        }
    }

    /// <summary>
    /// Calls subscribers synchronously on the calling thread, with this control as the sender.
    /// </summary>
    protected void RaisePageChanged(CalendarBar.DateEventArgs e)
    {
        if (this.pageChanged != null)
        {
            this.pageChanged(this, e);
        }
    }

    /// <summary>
    /// The components container owns the context menu, tooltip and timer created with it, so
    /// disposing it frees them before the base control is disposed.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the header buttons, the context menu and the six calendars, and wires their handlers.
    /// WinForms docks controls in reverse order of addition. So headerPanel, added last, takes the
    /// top and gapPanel sits under it. calendar1 and the spacers then dock left in order. calendar6
    /// was added first with Fill, so it takes the remaining space.
    /// </summary>
    private void InitializeComponent()
    {
		this.components = new global::System.ComponentModel.Container();
		global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(CalendarBar));
		this.contextMenu = new global::System.Windows.Forms.ContextMenuStrip(this.components);
		this.menuItem1 = new global::System.Windows.Forms.ToolStripMenuItem();
		this.menuItem2 = new global::System.Windows.Forms.ToolStripMenuItem();
		this.menuItem3 = new global::System.Windows.Forms.ToolStripMenuItem();
		this.menuSeparator = new global::System.Windows.Forms.ToolStripSeparator();
		this.menuItem4 = new global::System.Windows.Forms.ToolStripMenuItem();
		this.menuItem5 = new global::System.Windows.Forms.ToolStripMenuItem();
		this.toolTip = new global::System.Windows.Forms.ToolTip(this.components);
		this.newRecordButton = new global::ImageButton2();
		this.workspaceButton = new global::ImageButton2();
		this.firstFlagsButton = new global::ImageButton2();
		this.thirdFlagsButton = new global::ImageButton2();
		this.settingsButton = new global::ImageButton2();
		this.secondFlagsButton = new global::ImageButton2();
		this.previousYearButton = new global::ImageButton2();
		this.nextYearButton = new global::ImageButton2();
		this.todayButton = new global::ImageButton2();
		this.timer = new global::System.Windows.Forms.Timer(this.components);
		this.gapPanel = new global::System.Windows.Forms.Panel();
		this.calendar6 = new global::CalendarControl();
		this.spacer5 = new global::SpacerPanel();
		this.calendar5 = new global::CalendarControl();
		this.spacer4 = new global::SpacerPanel();
		this.calendar4 = new global::CalendarControl();
		this.spacer3 = new global::SpacerPanel();
		this.calendar3 = new global::CalendarControl();
		this.spacer2 = new global::SpacerPanel();
		this.calendar2 = new global::CalendarControl();
		this.spacer1 = new global::SpacerPanel();
		this.calendar1 = new global::CalendarControl();
		this.headerPanel = new global::FlashPanel();
		this.yearLabel = new global::GradientLabel();
		this.previousPageButton = new global::ImageButton2();
		this.nextPageButton = new global::ImageButton2();
		this.pageLabel = new global::GradientLabel();
		this.contextMenu.SuspendLayout();
		this.headerPanel.SuspendLayout();
		base.SuspendLayout();
		ToolStripItemCollection items = this.contextMenu.Items;
		ToolStripItem[] value = new ToolStripItem[]
		{
			this.menuItem1,
			this.menuItem2,
			this.menuItem3,
			this.menuSeparator,
			this.menuItem4,
			this.menuItem5
		};
		items.AddRange(value);
		this.contextMenu.Name = StringTable.GetText(-399805923);
		this.contextMenu.Size = new global::System.Drawing.Size(165, 120);
		this.menuItem1.Image = (global::System.Drawing.Image)resources.GetObject(StringTable.GetText(-399875432));
		this.menuItem1.ImageTransparentColor = global::System.Drawing.Color.Transparent;
		this.menuItem1.Name = StringTable.GetText(-399875481);
		this.menuItem1.Size = new global::System.Drawing.Size(164, 22);
		this.menuItem1.Text = StringTable.GetText(-399820084);
		this.menuItem2.Image = (global::System.Drawing.Image)resources.GetObject(StringTable.GetText(-399875468));
		this.menuItem2.ImageTransparentColor = global::System.Drawing.Color.Transparent;
		this.menuItem2.Name = StringTable.GetText(-399875518);
		this.menuItem2.Size = new global::System.Drawing.Size(164, 22);
		this.menuItem2.Text = StringTable.GetText(-399808730);
		this.menuItem3.Image = (global::System.Drawing.Image)resources.GetObject(StringTable.GetText(-399875502));
		this.menuItem3.ImageTransparentColor = global::System.Drawing.Color.Transparent;
		this.menuItem3.Name = StringTable.GetText(-399875526);
		this.menuItem3.Size = new global::System.Drawing.Size(164, 22);
		this.menuItem3.Text = StringTable.GetText(-399809310);
		this.menuSeparator.Name = StringTable.GetText(-399811897);
		this.menuSeparator.Size = new global::System.Drawing.Size(161, 6);
		this.menuItem4.Image = (global::System.Drawing.Image)resources.GetObject(StringTable.GetText(-399825753));
		this.menuItem4.ImageTransparentColor = global::System.Drawing.Color.Transparent;
		this.menuItem4.Name = StringTable.GetText(-399825782);
		this.menuItem4.Size = new global::System.Drawing.Size(164, 22);
		this.menuItem4.Text = StringTable.GetText(-399875580);
		this.menuItem5.Image = (global::System.Drawing.Image)resources.GetObject(StringTable.GetText(-399825806));
		this.menuItem5.ImageTransparentColor = global::System.Drawing.Color.Transparent;
		this.menuItem5.Name = StringTable.GetText(-399825839);
		this.menuItem5.Size = new global::System.Drawing.Size(164, 22);
		this.menuItem5.Text = StringTable.GetText(-399875089);
		this.newRecordButton.BackColor = global::System.Drawing.Color.Transparent;
		this.newRecordButton.Cursor = global::System.Windows.Forms.Cursors.Hand;
		this.newRecordButton.SetDisabledBrightness(-100);
		this.newRecordButton.Dock = global::System.Windows.Forms.DockStyle.Right;
		this.newRecordButton.Font = new global::System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
		this.newRecordButton.SetNormalImage((global::System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399951453)));
		this.newRecordButton.SetNormalBrightness(-10);
		this.newRecordButton.SetNormalImageOffset(new global::System.Drawing.Point(0, 3));
		this.newRecordButton.SetNormalShadowBrightness(0);
		this.newRecordButton.SetNormalShadowDepth(0);
		this.newRecordButton.Location = new global::System.Drawing.Point(810, 0);
		this.newRecordButton.Name = StringTable.GetText(-399951482);
		this.newRecordButton.SetHoverImage((global::System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399951505)));
		this.newRecordButton.SetHoverBrightness(10);
		this.newRecordButton.SetHoverImageOffset(new global::System.Drawing.Point(-1, 2));
		this.newRecordButton.SetHoverShadowBrightness(0);
		this.newRecordButton.SetHoverShadowDepth(0);
		this.newRecordButton.SetPressedImage((global::System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399951538)));
		this.newRecordButton.SetPressedBrightness(0);
		this.newRecordButton.SetPressedImageOffset(new global::System.Drawing.Point(1, 4));
		this.newRecordButton.SetPressedShadowBrightness(0);
		this.newRecordButton.SetPressedShadowDepth(0);
		this.newRecordButton.SetOverlayImage(null);
		this.newRecordButton.SetOverlayBlink(false);
		this.newRecordButton.SetOverlayBlinkInterval(700);
		this.newRecordButton.SetOverlayBounds(new global::System.Drawing.Rectangle(26, 3, 48, 48));
		this.newRecordButton.SetShowText(true);
		this.newRecordButton.Size = new global::System.Drawing.Size(30, 32);
		this.newRecordButton.SetStretchImage(false);
		this.newRecordButton.TabIndex = 256;
		this.newRecordButton.TabStop = false;
		this.newRecordButton.SetTextAlign(global::System.Drawing.ContentAlignment.MiddleCenter);
		this.newRecordButton.SetTextBlink(false);
		this.newRecordButton.SetTextBlinkInterval(700);
		this.newRecordButton.SetTextColor(global::System.Drawing.Color.Black);
		this.newRecordButton.SetTextFont(new global::System.Drawing.Font(StringTable.GetText(-399803699), 8f, global::System.Drawing.FontStyle.Bold));
		this.newRecordButton.SetTextBounds(new global::System.Drawing.Rectangle(0, 0, 10, 10));
		this.newRecordButton.SetTextRenderingHint(global::System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.newRecordButton.SetTextShadowColor(global::System.Drawing.Color.FromArgb(40, 0, 0, 0));
		this.newRecordButton.SetTextShadowOffset(1);
		this.newRecordButton.SetTextShadowEnabled(true);
		this.newRecordButton.SetBadgeColor(global::System.Drawing.Color.Red);
		this.newRecordButton.SetBadgeShadowColor(global::System.Drawing.Color.FromArgb(40, 0, 0, 0));
		this.newRecordButton.SetBadgeShadowOffset(1);
		this.newRecordButton.SetTextTrimming(global::System.Drawing.StringTrimming.EllipsisCharacter);
		this.toolTip.SetToolTip(this.newRecordButton, StringTable.GetText(-399810096));
		this.newRecordButton.Visible = false;
		this.newRecordButton.Click += new global::System.EventHandler(this.OnNewRecord);
		this.workspaceButton.BackColor = global::System.Drawing.Color.Transparent;
		this.workspaceButton.Cursor = global::System.Windows.Forms.Cursors.Hand;
		this.workspaceButton.SetDisabledBrightness(-100);
		this.workspaceButton.Dock = global::System.Windows.Forms.DockStyle.Right;
		this.workspaceButton.Font = new global::System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
		this.workspaceButton.SetNormalImage((global::System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399951576)));
		this.workspaceButton.SetNormalBrightness(-10);
		this.workspaceButton.SetNormalImageOffset(new global::System.Drawing.Point(0, 3));
		this.workspaceButton.SetNormalShadowBrightness(0);
		this.workspaceButton.SetNormalShadowDepth(0);
		this.workspaceButton.Location = new global::System.Drawing.Point(840, 0);
		this.workspaceButton.Name = StringTable.GetText(-399951608);
		this.workspaceButton.SetHoverImage((global::System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399951598)));
		this.workspaceButton.SetHoverBrightness(10);
		this.workspaceButton.SetHoverImageOffset(new global::System.Drawing.Point(-1, 2));
		this.workspaceButton.SetHoverShadowBrightness(0);
		this.workspaceButton.SetHoverShadowDepth(0);
		this.workspaceButton.SetPressedImage((global::System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399950130)));
		this.workspaceButton.SetPressedBrightness(0);
		this.workspaceButton.SetPressedImageOffset(new global::System.Drawing.Point(1, 4));
		this.workspaceButton.SetPressedShadowBrightness(0);
		this.workspaceButton.SetPressedShadowDepth(0);
		this.workspaceButton.SetOverlayImage(null);
		this.workspaceButton.SetOverlayBlink(false);
		this.workspaceButton.SetOverlayBlinkInterval(700);
		this.workspaceButton.SetOverlayBounds(new global::System.Drawing.Rectangle(26, 3, 48, 48));
		this.workspaceButton.SetShowText(true);
		this.workspaceButton.Size = new global::System.Drawing.Size(30, 32);
		this.workspaceButton.SetStretchImage(false);
		this.workspaceButton.TabIndex = 255;
		this.workspaceButton.TabStop = false;
		this.workspaceButton.SetTextAlign(global::System.Drawing.ContentAlignment.MiddleCenter);
		this.workspaceButton.SetTextBlink(false);
		this.workspaceButton.SetTextBlinkInterval(700);
		this.workspaceButton.SetTextColor(global::System.Drawing.Color.Black);
		this.workspaceButton.SetTextFont(new global::System.Drawing.Font(StringTable.GetText(-399803699), 8f, global::System.Drawing.FontStyle.Bold));
		this.workspaceButton.SetTextBounds(new global::System.Drawing.Rectangle(0, 0, 10, 10));
		this.workspaceButton.SetTextRenderingHint(global::System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.workspaceButton.SetTextShadowColor(global::System.Drawing.Color.FromArgb(40, 0, 0, 0));
		this.workspaceButton.SetTextShadowOffset(1);
		this.workspaceButton.SetTextShadowEnabled(true);
		this.workspaceButton.SetBadgeColor(global::System.Drawing.Color.Red);
		this.workspaceButton.SetBadgeShadowColor(global::System.Drawing.Color.FromArgb(40, 0, 0, 0));
		this.workspaceButton.SetBadgeShadowOffset(1);
		this.workspaceButton.SetTextTrimming(global::System.Drawing.StringTrimming.EllipsisCharacter);
		this.toolTip.SetToolTip(this.workspaceButton, StringTable.GetText(-399950171));
		this.workspaceButton.Click += new global::System.EventHandler(this.OnWorkspace);
		this.firstFlagsButton.BackColor = global::System.Drawing.Color.Transparent;
		this.firstFlagsButton.Cursor = global::System.Windows.Forms.Cursors.Hand;
		this.firstFlagsButton.SetDisabledBrightness(-100);
		this.firstFlagsButton.Dock = global::System.Windows.Forms.DockStyle.Right;
		this.firstFlagsButton.Font = new global::System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
		this.firstFlagsButton.SetNormalImage((global::System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399950159)));
		this.firstFlagsButton.SetNormalBrightness(-10);
		this.firstFlagsButton.SetNormalImageOffset(new global::System.Drawing.Point(0, 3));
		this.firstFlagsButton.SetNormalShadowBrightness(0);
		this.firstFlagsButton.SetNormalShadowDepth(0);
		this.firstFlagsButton.Location = new global::System.Drawing.Point(870, 0);
		this.firstFlagsButton.Name = StringTable.GetText(-399950186);
		this.firstFlagsButton.SetHoverImage((global::System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399950215)));
		this.firstFlagsButton.SetHoverBrightness(10);
		this.firstFlagsButton.SetHoverImageOffset(new global::System.Drawing.Point(-1, 2));
		this.firstFlagsButton.SetHoverShadowBrightness(0);
		this.firstFlagsButton.SetHoverShadowDepth(0);
		this.firstFlagsButton.SetPressedImage((global::System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399950246)));
		this.firstFlagsButton.SetPressedBrightness(0);
		this.firstFlagsButton.SetPressedImageOffset(new global::System.Drawing.Point(1, 4));
		this.firstFlagsButton.SetPressedShadowBrightness(0);
		this.firstFlagsButton.SetPressedShadowDepth(0);
		this.firstFlagsButton.SetOverlayImage(null);
		this.firstFlagsButton.SetOverlayBlink(false);
		this.firstFlagsButton.SetOverlayBlinkInterval(700);
		this.firstFlagsButton.SetOverlayBounds(new global::System.Drawing.Rectangle(26, 3, 48, 48));
		this.firstFlagsButton.SetShowText(true);
		this.firstFlagsButton.Size = new global::System.Drawing.Size(30, 32);
		this.firstFlagsButton.SetStretchImage(false);
		this.firstFlagsButton.TabIndex = 254;
		this.firstFlagsButton.TabStop = false;
		this.firstFlagsButton.SetTextAlign(global::System.Drawing.ContentAlignment.MiddleCenter);
		this.firstFlagsButton.SetTextBlink(false);
		this.firstFlagsButton.SetTextBlinkInterval(700);
		this.firstFlagsButton.SetTextColor(global::System.Drawing.Color.Black);
		this.firstFlagsButton.SetTextFont(new global::System.Drawing.Font(StringTable.GetText(-399803699), 8f, global::System.Drawing.FontStyle.Bold));
		this.firstFlagsButton.SetTextBounds(new global::System.Drawing.Rectangle(0, 0, 10, 10));
		this.firstFlagsButton.SetTextRenderingHint(global::System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.firstFlagsButton.SetTextShadowColor(global::System.Drawing.Color.FromArgb(40, 0, 0, 0));
		this.firstFlagsButton.SetTextShadowOffset(1);
		this.firstFlagsButton.SetTextShadowEnabled(true);
		this.firstFlagsButton.SetBadgeColor(global::System.Drawing.Color.Red);
		this.firstFlagsButton.SetBadgeShadowColor(global::System.Drawing.Color.FromArgb(40, 0, 0, 0));
		this.firstFlagsButton.SetBadgeShadowOffset(1);
		this.firstFlagsButton.SetTextTrimming(global::System.Drawing.StringTrimming.EllipsisCharacter);
		this.toolTip.SetToolTip(this.firstFlagsButton, StringTable.GetText(-399950282));
		this.firstFlagsButton.Click += new global::System.EventHandler(this.OnFirstFlags);
		this.thirdFlagsButton.BackColor = global::System.Drawing.Color.Transparent;
		this.thirdFlagsButton.Cursor = global::System.Windows.Forms.Cursors.Hand;
		this.thirdFlagsButton.SetDisabledBrightness(-100);
		this.thirdFlagsButton.Dock = global::System.Windows.Forms.DockStyle.Right;
		this.thirdFlagsButton.Font = new global::System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
		this.thirdFlagsButton.SetNormalImage((global::System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399950307)));
		this.thirdFlagsButton.SetNormalBrightness(-10);
		this.thirdFlagsButton.SetNormalImageOffset(new global::System.Drawing.Point(0, 3));
		this.thirdFlagsButton.SetNormalShadowBrightness(0);
		this.thirdFlagsButton.SetNormalShadowDepth(0);
		this.thirdFlagsButton.Location = new global::System.Drawing.Point(900, 0);
		this.thirdFlagsButton.Name = StringTable.GetText(-399949826);
		this.thirdFlagsButton.SetHoverImage((global::System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399949859)));
		this.thirdFlagsButton.SetHoverBrightness(10);
		this.thirdFlagsButton.SetHoverImageOffset(new global::System.Drawing.Point(-1, 2));
		this.thirdFlagsButton.SetHoverShadowBrightness(0);
		this.thirdFlagsButton.SetHoverShadowDepth(0);
		this.thirdFlagsButton.SetPressedImage((global::System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399949894)));
		this.thirdFlagsButton.SetPressedBrightness(0);
		this.thirdFlagsButton.SetPressedImageOffset(new global::System.Drawing.Point(1, 4));
		this.thirdFlagsButton.SetPressedShadowBrightness(0);
		this.thirdFlagsButton.SetPressedShadowDepth(0);
		this.thirdFlagsButton.SetOverlayImage(null);
		this.thirdFlagsButton.SetOverlayBlink(false);
		this.thirdFlagsButton.SetOverlayBlinkInterval(700);
		this.thirdFlagsButton.SetOverlayBounds(new global::System.Drawing.Rectangle(26, 3, 48, 48));
		this.thirdFlagsButton.SetShowText(true);
		this.thirdFlagsButton.Size = new global::System.Drawing.Size(30, 32);
		this.thirdFlagsButton.SetStretchImage(false);
		this.thirdFlagsButton.TabIndex = 253;
		this.thirdFlagsButton.TabStop = false;
		this.thirdFlagsButton.SetTextAlign(global::System.Drawing.ContentAlignment.MiddleCenter);
		this.thirdFlagsButton.SetTextBlink(false);
		this.thirdFlagsButton.SetTextBlinkInterval(700);
		this.thirdFlagsButton.SetTextColor(global::System.Drawing.Color.Black);
		this.thirdFlagsButton.SetTextFont(new global::System.Drawing.Font(StringTable.GetText(-399803699), 8f, global::System.Drawing.FontStyle.Bold));
		this.thirdFlagsButton.SetTextBounds(new global::System.Drawing.Rectangle(0, 0, 10, 10));
		this.thirdFlagsButton.SetTextRenderingHint(global::System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.thirdFlagsButton.SetTextShadowColor(global::System.Drawing.Color.FromArgb(40, 0, 0, 0));
		this.thirdFlagsButton.SetTextShadowOffset(1);
		this.thirdFlagsButton.SetTextShadowEnabled(true);
		this.thirdFlagsButton.SetBadgeColor(global::System.Drawing.Color.Red);
		this.thirdFlagsButton.SetBadgeShadowColor(global::System.Drawing.Color.FromArgb(40, 0, 0, 0));
		this.thirdFlagsButton.SetBadgeShadowOffset(1);
		this.thirdFlagsButton.SetTextTrimming(global::System.Drawing.StringTrimming.EllipsisCharacter);
		this.toolTip.SetToolTip(this.thirdFlagsButton, StringTable.GetText(-399949934));
		this.thirdFlagsButton.Click += new global::System.EventHandler(this.OnThirdFlags);
		this.settingsButton.BackColor = global::System.Drawing.Color.Transparent;
		this.settingsButton.Cursor = global::System.Windows.Forms.Cursors.Hand;
		this.settingsButton.SetDisabledBrightness(-100);
		this.settingsButton.Dock = global::System.Windows.Forms.DockStyle.Right;
		this.settingsButton.Font = new global::System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
		this.settingsButton.SetNormalImage((global::System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399949953)));
		this.settingsButton.SetNormalBrightness(-10);
		this.settingsButton.SetNormalImageOffset(new global::System.Drawing.Point(0, 3));
		this.settingsButton.SetNormalShadowBrightness(0);
		this.settingsButton.SetNormalShadowDepth(0);
		this.settingsButton.Location = new global::System.Drawing.Point(930, 0);
		this.settingsButton.Name = StringTable.GetText(-399949993);
		this.settingsButton.SetHoverImage((global::System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399950031)));
		this.settingsButton.SetHoverBrightness(10);
		this.settingsButton.SetHoverImageOffset(new global::System.Drawing.Point(-1, 2));
		this.settingsButton.SetHoverShadowBrightness(0);
		this.settingsButton.SetHoverShadowDepth(0);
		this.settingsButton.SetPressedImage((global::System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399950619)));
		this.settingsButton.SetPressedBrightness(0);
		this.settingsButton.SetPressedImageOffset(new global::System.Drawing.Point(1, 4));
		this.settingsButton.SetPressedShadowBrightness(0);
		this.settingsButton.SetPressedShadowDepth(0);
		this.settingsButton.SetOverlayImage(null);
		this.settingsButton.SetOverlayBlink(false);
		this.settingsButton.SetOverlayBlinkInterval(700);
		this.settingsButton.SetOverlayBounds(new global::System.Drawing.Rectangle(26, 3, 48, 48));
		this.settingsButton.SetShowText(true);
		this.settingsButton.Size = new global::System.Drawing.Size(30, 32);
		this.settingsButton.SetStretchImage(false);
		this.settingsButton.TabIndex = 252;
		this.settingsButton.TabStop = false;
		this.settingsButton.SetTextAlign(global::System.Drawing.ContentAlignment.MiddleCenter);
		this.settingsButton.SetTextBlink(false);
		this.settingsButton.SetTextBlinkInterval(700);
		this.settingsButton.SetTextColor(global::System.Drawing.Color.Black);
		this.settingsButton.SetTextFont(new global::System.Drawing.Font(StringTable.GetText(-399803699), 8f, global::System.Drawing.FontStyle.Bold));
		this.settingsButton.SetTextBounds(new global::System.Drawing.Rectangle(0, 0, 10, 10));
		this.settingsButton.SetTextRenderingHint(global::System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.settingsButton.SetTextShadowColor(global::System.Drawing.Color.FromArgb(40, 0, 0, 0));
		this.settingsButton.SetTextShadowOffset(1);
		this.settingsButton.SetTextShadowEnabled(true);
		this.settingsButton.SetBadgeColor(global::System.Drawing.Color.Red);
		this.settingsButton.SetBadgeShadowColor(global::System.Drawing.Color.FromArgb(40, 0, 0, 0));
		this.settingsButton.SetBadgeShadowOffset(1);
		this.settingsButton.SetTextTrimming(global::System.Drawing.StringTrimming.EllipsisCharacter);
		this.toolTip.SetToolTip(this.settingsButton, StringTable.GetText(-399950632));
		this.settingsButton.Click += new global::System.EventHandler(this.OnSettings);
		this.secondFlagsButton.BackColor = global::System.Drawing.Color.Transparent;
		this.secondFlagsButton.Cursor = global::System.Windows.Forms.Cursors.Hand;
		this.secondFlagsButton.SetDisabledBrightness(-100);
		this.secondFlagsButton.Dock = global::System.Windows.Forms.DockStyle.Right;
		this.secondFlagsButton.Font = new global::System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
		this.secondFlagsButton.SetNormalImage((global::System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399950685)));
		this.secondFlagsButton.SetNormalBrightness(-10);
		this.secondFlagsButton.SetNormalImageOffset(new global::System.Drawing.Point(0, 3));
		this.secondFlagsButton.SetNormalShadowBrightness(0);
		this.secondFlagsButton.SetNormalShadowDepth(0);
		this.secondFlagsButton.Location = new global::System.Drawing.Point(960, 0);
		this.secondFlagsButton.Name = StringTable.GetText(-399950719);
		this.secondFlagsButton.SetHoverImage((global::System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399950743)));
		this.secondFlagsButton.SetHoverBrightness(10);
		this.secondFlagsButton.SetHoverImageOffset(new global::System.Drawing.Point(-1, 2));
		this.secondFlagsButton.SetHoverShadowBrightness(0);
		this.secondFlagsButton.SetHoverShadowDepth(0);
		this.secondFlagsButton.SetPressedImage((global::System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399950773)));
		this.secondFlagsButton.SetPressedBrightness(0);
		this.secondFlagsButton.SetPressedImageOffset(new global::System.Drawing.Point(1, 4));
		this.secondFlagsButton.SetPressedShadowBrightness(0);
		this.secondFlagsButton.SetPressedShadowDepth(0);
		this.secondFlagsButton.SetOverlayImage(null);
		this.secondFlagsButton.SetOverlayBlink(false);
		this.secondFlagsButton.SetOverlayBlinkInterval(700);
		this.secondFlagsButton.SetOverlayBounds(new global::System.Drawing.Rectangle(26, 3, 48, 48));
		this.secondFlagsButton.SetShowText(true);
		this.secondFlagsButton.Size = new global::System.Drawing.Size(30, 32);
		this.secondFlagsButton.SetStretchImage(false);
		this.secondFlagsButton.TabIndex = 251;
		this.secondFlagsButton.TabStop = false;
		this.secondFlagsButton.SetTextAlign(global::System.Drawing.ContentAlignment.MiddleCenter);
		this.secondFlagsButton.SetTextBlink(false);
		this.secondFlagsButton.SetTextBlinkInterval(700);
		this.secondFlagsButton.SetTextColor(global::System.Drawing.Color.Black);
		this.secondFlagsButton.SetTextFont(new global::System.Drawing.Font(StringTable.GetText(-399803699), 8f, global::System.Drawing.FontStyle.Bold));
		this.secondFlagsButton.SetTextBounds(new global::System.Drawing.Rectangle(0, 0, 10, 10));
		this.secondFlagsButton.SetTextRenderingHint(global::System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.secondFlagsButton.SetTextShadowColor(global::System.Drawing.Color.FromArgb(40, 0, 0, 0));
		this.secondFlagsButton.SetTextShadowOffset(1);
		this.secondFlagsButton.SetTextShadowEnabled(true);
		this.secondFlagsButton.SetBadgeColor(global::System.Drawing.Color.Red);
		this.secondFlagsButton.SetBadgeShadowColor(global::System.Drawing.Color.FromArgb(40, 0, 0, 0));
		this.secondFlagsButton.SetBadgeShadowOffset(1);
		this.secondFlagsButton.SetTextTrimming(global::System.Drawing.StringTrimming.EllipsisCharacter);
		this.toolTip.SetToolTip(this.secondFlagsButton, StringTable.GetText(-399950812));
		this.secondFlagsButton.Click += new global::System.EventHandler(this.OnSecondFlags);
		this.previousYearButton.BackColor = global::System.Drawing.Color.Transparent;
		this.previousYearButton.Cursor = global::System.Windows.Forms.Cursors.Hand;
		this.previousYearButton.SetDisabledBrightness(-100);
		this.previousYearButton.Font = new global::System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
		this.previousYearButton.SetNormalImage((global::System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399950800)));
		this.previousYearButton.SetNormalBrightness(-50);
		this.previousYearButton.SetNormalImageOffset(new global::System.Drawing.Point(0, 0));
		this.previousYearButton.SetNormalShadowBrightness(0);
		this.previousYearButton.SetNormalShadowDepth(0);
		this.previousYearButton.Location = new global::System.Drawing.Point(270, 18);
		this.previousYearButton.Name = StringTable.GetText(-399950821);
		this.previousYearButton.SetHoverImage(null);
		this.previousYearButton.SetHoverBrightness(0);
		this.previousYearButton.SetHoverImageOffset(new global::System.Drawing.Point(0, 0));
		this.previousYearButton.SetHoverShadowBrightness(0);
		this.previousYearButton.SetHoverShadowDepth(0);
		this.previousYearButton.SetPressedImage(null);
		this.previousYearButton.SetPressedBrightness(0);
		this.previousYearButton.SetPressedImageOffset(new global::System.Drawing.Point(0, 1));
		this.previousYearButton.SetPressedShadowBrightness(0);
		this.previousYearButton.SetPressedShadowDepth(0);
		this.previousYearButton.SetOverlayImage(null);
		this.previousYearButton.SetOverlayBlink(false);
		this.previousYearButton.SetOverlayBlinkInterval(700);
		this.previousYearButton.SetOverlayBounds(new global::System.Drawing.Rectangle(26, 3, 48, 48));
		this.previousYearButton.SetShowText(true);
		this.previousYearButton.Size = new global::System.Drawing.Size(8, 6);
		this.previousYearButton.SetStretchImage(false);
		this.previousYearButton.TabIndex = 250;
		this.previousYearButton.TabStop = false;
		this.previousYearButton.SetTextAlign(global::System.Drawing.ContentAlignment.MiddleLeft);
		this.previousYearButton.SetTextBlink(false);
		this.previousYearButton.SetTextBlinkInterval(700);
		this.previousYearButton.SetTextColor(global::System.Drawing.Color.Black);
		this.previousYearButton.SetTextFont(new global::System.Drawing.Font(StringTable.GetText(-399803699), 8f, global::System.Drawing.FontStyle.Bold));
		this.previousYearButton.SetTextBounds(new global::System.Drawing.Rectangle(0, 0, 10, 10));
		this.previousYearButton.SetTextRenderingHint(global::System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.previousYearButton.SetTextShadowColor(global::System.Drawing.Color.FromArgb(40, 0, 0, 0));
		this.previousYearButton.SetTextShadowOffset(1);
		this.previousYearButton.SetTextShadowEnabled(true);
		this.previousYearButton.SetBadgeColor(global::System.Drawing.Color.Red);
		this.previousYearButton.SetBadgeShadowColor(global::System.Drawing.Color.FromArgb(40, 0, 0, 0));
		this.previousYearButton.SetBadgeShadowOffset(1);
		this.previousYearButton.SetTextTrimming(global::System.Drawing.StringTrimming.EllipsisCharacter);
		this.toolTip.SetToolTip(this.previousYearButton, StringTable.GetText(-399950364));
		this.previousYearButton.Click += new global::System.EventHandler(this.OnPreviousYear);
		this.nextYearButton.BackColor = global::System.Drawing.Color.Transparent;
		this.nextYearButton.Cursor = global::System.Windows.Forms.Cursors.Hand;
		this.nextYearButton.SetDisabledBrightness(-100);
		this.nextYearButton.Font = new global::System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
		this.nextYearButton.SetNormalImage((global::System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399950349)));
		this.nextYearButton.SetNormalBrightness(-50);
		this.nextYearButton.SetNormalImageOffset(new global::System.Drawing.Point(0, 1));
		this.nextYearButton.SetNormalShadowBrightness(0);
		this.nextYearButton.SetNormalShadowDepth(0);
		this.nextYearButton.Location = new global::System.Drawing.Point(269, 8);
		this.nextYearButton.Name = StringTable.GetText(-399950374);
		this.nextYearButton.SetHoverImage(null);
		this.nextYearButton.SetHoverBrightness(0);
		this.nextYearButton.SetHoverImageOffset(new global::System.Drawing.Point(0, 1));
		this.nextYearButton.SetHoverShadowBrightness(0);
		this.nextYearButton.SetHoverShadowDepth(0);
		this.nextYearButton.SetPressedImage(null);
		this.nextYearButton.SetPressedBrightness(0);
		this.nextYearButton.SetPressedImageOffset(new global::System.Drawing.Point(0, 0));
		this.nextYearButton.SetPressedShadowBrightness(0);
		this.nextYearButton.SetPressedShadowDepth(0);
		this.nextYearButton.SetOverlayImage(null);
		this.nextYearButton.SetOverlayBlink(false);
		this.nextYearButton.SetOverlayBlinkInterval(700);
		this.nextYearButton.SetOverlayBounds(new global::System.Drawing.Rectangle(26, 3, 48, 48));
		this.nextYearButton.SetShowText(true);
		this.nextYearButton.Size = new global::System.Drawing.Size(8, 6);
		this.nextYearButton.SetStretchImage(false);
		this.nextYearButton.TabIndex = 249;
		this.nextYearButton.TabStop = false;
		this.nextYearButton.SetTextAlign(global::System.Drawing.ContentAlignment.MiddleLeft);
		this.nextYearButton.SetTextBlink(false);
		this.nextYearButton.SetTextBlinkInterval(700);
		this.nextYearButton.SetTextColor(global::System.Drawing.Color.Black);
		this.nextYearButton.SetTextFont(new global::System.Drawing.Font(StringTable.GetText(-399803699), 8f, global::System.Drawing.FontStyle.Bold));
		this.nextYearButton.SetTextBounds(new global::System.Drawing.Rectangle(0, 0, 10, 10));
		this.nextYearButton.SetTextRenderingHint(global::System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.nextYearButton.SetTextShadowColor(global::System.Drawing.Color.FromArgb(40, 0, 0, 0));
		this.nextYearButton.SetTextShadowOffset(1);
		this.nextYearButton.SetTextShadowEnabled(true);
		this.nextYearButton.SetBadgeColor(global::System.Drawing.Color.Red);
		this.nextYearButton.SetBadgeShadowColor(global::System.Drawing.Color.FromArgb(40, 0, 0, 0));
		this.nextYearButton.SetBadgeShadowOffset(1);
		this.nextYearButton.SetTextTrimming(global::System.Drawing.StringTrimming.EllipsisCharacter);
		this.toolTip.SetToolTip(this.nextYearButton, StringTable.GetText(-399950425));
		this.nextYearButton.Click += new global::System.EventHandler(this.OnNextYear);
		this.todayButton.BackColor = global::System.Drawing.Color.Transparent;
		this.todayButton.Cursor = global::System.Windows.Forms.Cursors.Hand;
		this.todayButton.SetDisabledBrightness(-100);
		this.todayButton.Font = new global::System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
		this.todayButton.SetNormalImage((global::System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399944205)));
		this.todayButton.SetNormalBrightness(-10);
		this.todayButton.SetNormalImageOffset(new global::System.Drawing.Point(3, 3));
		this.todayButton.SetNormalShadowBrightness(0);
		this.todayButton.SetNormalShadowDepth(0);
		this.todayButton.Location = new global::System.Drawing.Point(406, 0);
		this.todayButton.Name = StringTable.GetText(-399944231);
		this.todayButton.SetHoverImage(null);
		this.todayButton.SetHoverBrightness(10);
		this.todayButton.SetHoverImageOffset(new global::System.Drawing.Point(2, 2));
		this.todayButton.SetHoverShadowBrightness(0);
		this.todayButton.SetHoverShadowDepth(0);
		this.todayButton.SetPressedImage(null);
		this.todayButton.SetPressedBrightness(0);
		this.todayButton.SetPressedImageOffset(new global::System.Drawing.Point(4, 4));
		this.todayButton.SetPressedShadowBrightness(0);
		this.todayButton.SetPressedShadowDepth(0);
		this.todayButton.SetOverlayImage(null);
		this.todayButton.SetOverlayBlink(false);
		this.todayButton.SetOverlayBlinkInterval(700);
		this.todayButton.SetOverlayBounds(new global::System.Drawing.Rectangle(26, 3, 48, 48));
		this.todayButton.SetShowText(true);
		this.todayButton.Size = new global::System.Drawing.Size(30, 32);
		this.todayButton.SetStretchImage(false);
		this.todayButton.TabIndex = 247;
		this.todayButton.TabStop = false;
		this.todayButton.SetTextAlign(global::System.Drawing.ContentAlignment.MiddleCenter);
		this.todayButton.SetTextBlink(false);
		this.todayButton.SetTextBlinkInterval(700);
		this.todayButton.SetTextColor(global::System.Drawing.Color.Black);
		this.todayButton.SetTextFont(new global::System.Drawing.Font(StringTable.GetText(-399803699), 8f, global::System.Drawing.FontStyle.Bold));
		this.todayButton.SetTextBounds(new global::System.Drawing.Rectangle(0, 0, 10, 10));
		this.todayButton.SetTextRenderingHint(global::System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.todayButton.SetTextShadowColor(global::System.Drawing.Color.FromArgb(40, 0, 0, 0));
		this.todayButton.SetTextShadowOffset(1);
		this.todayButton.SetTextShadowEnabled(true);
		this.todayButton.SetBadgeColor(global::System.Drawing.Color.Red);
		this.todayButton.SetBadgeShadowColor(global::System.Drawing.Color.FromArgb(40, 0, 0, 0));
		this.todayButton.SetBadgeShadowOffset(1);
		this.todayButton.SetTextTrimming(global::System.Drawing.StringTrimming.EllipsisCharacter);
		this.toolTip.SetToolTip(this.todayButton, StringTable.GetText(-399944279));
		this.todayButton.Click += new global::System.EventHandler(this.OnToday);
		this.gapPanel.Dock = global::System.Windows.Forms.DockStyle.Top;
		this.gapPanel.Location = new global::System.Drawing.Point(0, 32);
		this.gapPanel.Name = StringTable.GetText(-399950452);
		this.gapPanel.Size = new global::System.Drawing.Size(1000, 5);
		this.gapPanel.TabIndex = 75;
		this.calendar6.RowIcon = (global::System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399950461));
		this.calendar6.ShowRowIcons = false;
		this.calendar6.BackColor = global::System.Drawing.Color.White;
		this.calendar6.CompositingQuality = global::System.Drawing.Drawing2D.CompositingQuality.HighQuality;
		this.calendar6.DayBackColor = global::System.Drawing.Color.FromArgb(50, 238, 130, 238);
		this.calendar6.DayNumberMargin = 3;
		this.calendar6.EventMarkerSpacing = 0;
		this.calendar6.DayNumberTextColor = global::System.Drawing.Color.Black;
		this.calendar6.DayNumberFont = new global::System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
		this.calendar6.DayNumberTextHint = global::System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		this.calendar6.DayNumberShadowColor = global::System.Drawing.Color.FromArgb(40, 0, 0, 0);
		this.calendar6.DayNumberShadowOffset = 1;
		this.calendar6.GridLineColor = global::System.Drawing.Color.Violet;
		this.calendar6.WeekdayColor = global::System.Drawing.Color.Black;
		this.calendar6.WeekdayFont = new global::System.Drawing.Font(StringTable.GetText(-399803699), 8f, global::System.Drawing.FontStyle.Bold);
		this.calendar6.WeekdayTextHint = global::System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		this.calendar6.WeekdayShadowColor = global::System.Drawing.Color.FromArgb(40, 0, 0, 0);
		this.calendar6.WeekdayShadowOffset = 1;
		this.calendar6.Dock = global::System.Windows.Forms.DockStyle.Fill;
		this.calendar6.Location = new global::System.Drawing.Point(775, 37);
		this.calendar6.Month = 6;
		this.calendar6.HeaderStartColor = global::System.Drawing.Color.FromArgb(50, 238, 130, 238);
		this.calendar6.HeaderEndColor = global::System.Drawing.Color.Violet;
		this.calendar6.HeaderHeight = 30;
		this.calendar6.HeaderAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;
		this.calendar6.SecondaryColor = global::System.Drawing.Color.FromArgb(254, 255, 255, 255);
		this.calendar6.HeaderFont = new global::System.Drawing.Font(StringTable.GetText(-399803699), 20.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
		this.calendar6.HeaderPadding = new global::System.Windows.Forms.Padding(0, 2, 0, 0);
		this.calendar6.HeaderTextHint = global::System.Drawing.Text.TextRenderingHint.AntiAlias;
		this.calendar6.HeaderShadowColor = global::System.Drawing.Color.FromArgb(40, 0, 0, 0);
		this.calendar6.HeaderShadowOffset = 2;
		this.calendar6.UppercaseHeader = false;
		this.calendar6.MoonDarkColor = global::System.Drawing.Color.FromArgb(150, 238, 130, 238);
		this.calendar6.MoonLightColor = global::System.Drawing.Color.White;
		this.calendar6.MoonSize = new global::System.Drawing.Size(10, 10);
		this.calendar6.HoverColor = global::System.Drawing.Color.LightSteelBlue;
		this.calendar6.HoverTextColor = global::System.Drawing.Color.Black;
		this.calendar6.HoverShadowColor = global::System.Drawing.Color.FromArgb(40, 0, 0, 0);
		this.calendar6.HoverShadowOffset = 1;
		this.calendar6.HighlightHoveredDay = true;
		this.calendar6.Name = StringTable.GetText(-399950475);
		this.calendar6.NoteMargin = 10;
		this.calendar6.NoteTextColor = global::System.Drawing.Color.FromArgb(150, 0, 0, 0);
		this.calendar6.NoteFont = new global::System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, global::System.Drawing.FontStyle.Italic, global::System.Drawing.GraphicsUnit.Point, 0);
		this.calendar6.NoteTextHint = global::System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		this.calendar6.NoteShadowColor = global::System.Drawing.Color.FromArgb(20, 0, 0, 0);
		this.calendar6.NoteShadowOffset = 1;
		this.calendar6.SaturdayBackColor = global::System.Drawing.Color.FromArgb(60, 238, 130, 238);
		this.calendar6.FooterTile = (global::System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399950500));
		this.calendar6.FooterLeftImage = null;
		this.calendar6.FooterRightImage = (global::System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399950543));
		this.calendar6.HeaderTile = (global::System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399953183));
		this.calendar6.HeaderLeftImage = null;
		this.calendar6.HeaderRightImage = (global::System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399953191));
		this.calendar6.Size = new global::System.Drawing.Size(225, 530);
		this.calendar6.SmoothingMode = global::System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
		this.calendar6.HolidayBackColor = global::System.Drawing.Color.FromArgb(80, 238, 130, 238);
		this.calendar6.TabIndex = 73;
		this.calendar6.TodayColor = global::System.Drawing.Color.Gold;
		this.calendar6.SelectedBadge = (global::System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399953268));
		this.calendar6.BadgeOffset = new global::System.Drawing.Point(27, -1);
		this.calendar6.ShowBadge = true;
		this.calendar6.OutlineColor = global::System.Drawing.Color.Black;
		this.calendar6.OutlineShadowColor = global::System.Drawing.Color.FromArgb(40, 0, 0, 0);
		this.calendar6.OutlineShadowOffset = 1;
		this.calendar6.HeaderOffsetY = 0;
		this.calendar6.BigDayColor = global::System.Drawing.Color.FromArgb(80, 238, 130, 238);
		this.calendar6.BigDayFont = new global::System.Drawing.Font(StringTable.GetText(-399803699), 36f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
		this.calendar6.BigDayTextHint = global::System.Drawing.Text.TextRenderingHint.AntiAlias;
		this.calendar6.BigDayShadowColor = global::System.Drawing.Color.FromArgb(40, 0, 0, 0);
		this.calendar6.BigDayShadowOffset = 0;
		this.calendar6.Year = 2013;
		this.calendar6.DateSelected += new global::CalendarControl.DateSelectedHandler(this.OnDateSelected);
		this.spacer5.BackColor = global::System.Drawing.Color.Transparent;
		this.spacer5.Dock = global::System.Windows.Forms.DockStyle.Left;
		this.spacer5.Font = new global::System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
		this.spacer5.Location = new global::System.Drawing.Point(770, 37);
		this.spacer5.Name = StringTable.GetText(-399953304);
		this.spacer5.Size = new global::System.Drawing.Size(5, 530);
		this.spacer5.TabIndex = 72;
		this.spacer5.TabStop = false;
		this.calendar5.RowIcon = (global::System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399953281));
		this.calendar5.ShowRowIcons = false;
		this.calendar5.BackColor = global::System.Drawing.Color.White;
		this.calendar5.CompositingQuality = global::System.Drawing.Drawing2D.CompositingQuality.HighQuality;
		this.calendar5.DayBackColor = global::System.Drawing.Color.FromArgb(20, 255, 140, 0);
		this.calendar5.DayNumberMargin = 3;
		this.calendar5.EventMarkerSpacing = 0;
		this.calendar5.DayNumberTextColor = global::System.Drawing.Color.Black;
		this.calendar5.DayNumberFont = new global::System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
		this.calendar5.DayNumberTextHint = global::System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		this.calendar5.DayNumberShadowColor = global::System.Drawing.Color.FromArgb(40, 0, 0, 0);
		this.calendar5.DayNumberShadowOffset = 1;
		this.calendar5.GridLineColor = global::System.Drawing.Color.Orange;
		this.calendar5.WeekdayColor = global::System.Drawing.Color.Black;
		this.calendar5.WeekdayFont = new global::System.Drawing.Font(StringTable.GetText(-399803699), 8f, global::System.Drawing.FontStyle.Bold);
		this.calendar5.WeekdayTextHint = global::System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		this.calendar5.WeekdayShadowColor = global::System.Drawing.Color.FromArgb(40, 0, 0, 0);
		this.calendar5.WeekdayShadowOffset = 1;
		this.calendar5.Dock = global::System.Windows.Forms.DockStyle.Left;
		this.calendar5.Location = new global::System.Drawing.Point(620, 37);
		this.calendar5.Month = 5;
		this.calendar5.HeaderStartColor = global::System.Drawing.Color.FromArgb(20, 255, 140, 0);
		this.calendar5.HeaderEndColor = global::System.Drawing.Color.Orange;
		this.calendar5.HeaderHeight = 30;
		this.calendar5.HeaderAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;
		this.calendar5.SecondaryColor = global::System.Drawing.Color.FromArgb(254, 255, 255, 255);
		this.calendar5.HeaderFont = new global::System.Drawing.Font(StringTable.GetText(-399803699), 20.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
		this.calendar5.HeaderPadding = new global::System.Windows.Forms.Padding(0, 2, 0, 0);
		this.calendar5.HeaderTextHint = global::System.Drawing.Text.TextRenderingHint.AntiAlias;
		this.calendar5.HeaderShadowColor = global::System.Drawing.Color.FromArgb(40, 0, 0, 0);
		this.calendar5.HeaderShadowOffset = 2;
		this.calendar5.UppercaseHeader = false;
		this.calendar5.MoonDarkColor = global::System.Drawing.Color.FromArgb(150, 255, 140, 0);
		this.calendar5.MoonLightColor = global::System.Drawing.Color.White;
		this.calendar5.MoonSize = new global::System.Drawing.Size(10, 10);
		this.calendar5.HoverColor = global::System.Drawing.Color.LightSteelBlue;
		this.calendar5.HoverTextColor = global::System.Drawing.Color.Black;
		this.calendar5.HoverShadowColor = global::System.Drawing.Color.FromArgb(40, 0, 0, 0);
		this.calendar5.HoverShadowOffset = 1;
		this.calendar5.HighlightHoveredDay = true;
		this.calendar5.Name = StringTable.GetText(-399953327);
		this.calendar5.NoteMargin = 10;
		this.calendar5.NoteTextColor = global::System.Drawing.Color.FromArgb(150, 0, 0, 0);
		this.calendar5.NoteFont = new global::System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, global::System.Drawing.FontStyle.Italic, global::System.Drawing.GraphicsUnit.Point, 0);
		this.calendar5.NoteTextHint = global::System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		this.calendar5.NoteShadowColor = global::System.Drawing.Color.FromArgb(20, 0, 0, 0);
		this.calendar5.NoteShadowOffset = 1;
		this.calendar5.SaturdayBackColor = global::System.Drawing.Color.FromArgb(30, 255, 140, 0);
		this.calendar5.FooterTile = (global::System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399953352));
		this.calendar5.FooterLeftImage = null;
		this.calendar5.FooterRightImage = null;
		this.calendar5.HeaderTile = (global::System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399952915));
		this.calendar5.HeaderLeftImage = null;
		this.calendar5.HeaderRightImage = null;
		this.calendar5.Size = new global::System.Drawing.Size(150, 530);
		this.calendar5.SmoothingMode = global::System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
		this.calendar5.HolidayBackColor = global::System.Drawing.Color.FromArgb(50, 255, 140, 0);
		this.calendar5.TabIndex = 71;
		this.calendar5.TodayColor = global::System.Drawing.Color.Gold;
		this.calendar5.SelectedBadge = (global::System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399952955));
		this.calendar5.BadgeOffset = new global::System.Drawing.Point(27, -1);
		this.calendar5.ShowBadge = true;
		this.calendar5.OutlineColor = global::System.Drawing.Color.Black;
		this.calendar5.OutlineShadowColor = global::System.Drawing.Color.FromArgb(40, 0, 0, 0);
		this.calendar5.OutlineShadowOffset = 1;
		this.calendar5.HeaderOffsetY = 0;
		this.calendar5.BigDayColor = global::System.Drawing.Color.FromArgb(80, 255, 140, 0);
		this.calendar5.BigDayFont = new global::System.Drawing.Font(StringTable.GetText(-399803699), 36f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
		this.calendar5.BigDayTextHint = global::System.Drawing.Text.TextRenderingHint.AntiAlias;
		this.calendar5.BigDayShadowColor = global::System.Drawing.Color.FromArgb(40, 0, 0, 0);
		this.calendar5.BigDayShadowOffset = 0;
		this.calendar5.Year = 2013;
		this.calendar5.DateSelected += new global::CalendarControl.DateSelectedHandler(this.OnDateSelected);
		this.spacer4.BackColor = global::System.Drawing.Color.Transparent;
		this.spacer4.Dock = global::System.Windows.Forms.DockStyle.Left;
		this.spacer4.Font = new global::System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
		this.spacer4.Location = new global::System.Drawing.Point(615, 37);
		this.spacer4.Name = StringTable.GetText(-399952991);
		this.spacer4.Size = new global::System.Drawing.Size(5, 530);
		this.spacer4.TabIndex = 70;
		this.spacer4.TabStop = false;
		this.calendar4.RowIcon = (global::System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399952972));
		this.calendar4.ShowRowIcons = false;
		this.calendar4.BackColor = global::System.Drawing.Color.White;
		this.calendar4.CompositingQuality = global::System.Drawing.Drawing2D.CompositingQuality.HighQuality;
		this.calendar4.DayBackColor = global::System.Drawing.Color.FromArgb(50, 200, 255, 120);
		this.calendar4.DayNumberMargin = 3;
		this.calendar4.EventMarkerSpacing = 0;
		this.calendar4.DayNumberTextColor = global::System.Drawing.Color.Black;
		this.calendar4.DayNumberFont = new global::System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
		this.calendar4.DayNumberTextHint = global::System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		this.calendar4.DayNumberShadowColor = global::System.Drawing.Color.FromArgb(40, 0, 0, 0);
		this.calendar4.DayNumberShadowOffset = 1;
		this.calendar4.GridLineColor = global::System.Drawing.Color.YellowGreen;
		this.calendar4.WeekdayColor = global::System.Drawing.Color.Black;
		this.calendar4.WeekdayFont = new global::System.Drawing.Font(StringTable.GetText(-399803699), 8f, global::System.Drawing.FontStyle.Bold);
		this.calendar4.WeekdayTextHint = global::System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		this.calendar4.WeekdayShadowColor = global::System.Drawing.Color.FromArgb(40, 0, 0, 0);
		this.calendar4.WeekdayShadowOffset = 1;
		this.calendar4.Dock = global::System.Windows.Forms.DockStyle.Left;
		this.calendar4.Location = new global::System.Drawing.Point(465, 37);
		this.calendar4.Month = 4;
		this.calendar4.HeaderStartColor = global::System.Drawing.Color.FromArgb(50, 200, 255, 120);
		this.calendar4.HeaderEndColor = global::System.Drawing.Color.FromArgb(254, 154, 205, 50);
		this.calendar4.HeaderHeight = 30;
		this.calendar4.HeaderAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;
		this.calendar4.SecondaryColor = global::System.Drawing.Color.FromArgb(254, 255, 255, 255);
		this.calendar4.HeaderFont = new global::System.Drawing.Font(StringTable.GetText(-399803699), 20.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
		this.calendar4.HeaderPadding = new global::System.Windows.Forms.Padding(0, 2, 0, 0);
		this.calendar4.HeaderTextHint = global::System.Drawing.Text.TextRenderingHint.AntiAlias;
		this.calendar4.HeaderShadowColor = global::System.Drawing.Color.FromArgb(40, 0, 0, 0);
		this.calendar4.HeaderShadowOffset = 2;
		this.calendar4.UppercaseHeader = false;
		this.calendar4.MoonDarkColor = global::System.Drawing.Color.FromArgb(150, 154, 205, 50);
		this.calendar4.MoonLightColor = global::System.Drawing.Color.White;
		this.calendar4.MoonSize = new global::System.Drawing.Size(10, 10);
		this.calendar4.HoverColor = global::System.Drawing.Color.LightSteelBlue;
		this.calendar4.HoverTextColor = global::System.Drawing.Color.Black;
		this.calendar4.HoverShadowColor = global::System.Drawing.Color.FromArgb(40, 0, 0, 0);
		this.calendar4.HoverShadowOffset = 1;
		this.calendar4.HighlightHoveredDay = true;
		this.calendar4.Name = StringTable.GetText(-399953042);
		this.calendar4.NoteMargin = 10;
		this.calendar4.NoteTextColor = global::System.Drawing.Color.FromArgb(150, 0, 0, 0);
		this.calendar4.NoteFont = new global::System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, global::System.Drawing.FontStyle.Italic, global::System.Drawing.GraphicsUnit.Point, 0);
		this.calendar4.NoteTextHint = global::System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		this.calendar4.NoteShadowColor = global::System.Drawing.Color.FromArgb(20, 0, 0, 0);
		this.calendar4.NoteShadowOffset = 1;
		this.calendar4.SaturdayBackColor = global::System.Drawing.Color.FromArgb(80, 200, 255, 120);
		this.calendar4.FooterTile = (global::System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399953039));
		this.calendar4.FooterLeftImage = null;
		this.calendar4.FooterRightImage = null;
		this.calendar4.HeaderTile = (global::System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399953110));
		this.calendar4.HeaderLeftImage = null;
		this.calendar4.HeaderRightImage = null;
		this.calendar4.Size = new global::System.Drawing.Size(150, 530);
		this.calendar4.SmoothingMode = global::System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
		this.calendar4.HolidayBackColor = global::System.Drawing.Color.FromArgb(100, 200, 255, 120);
		this.calendar4.TabIndex = 69;
		this.calendar4.TodayColor = global::System.Drawing.Color.Gold;
		this.calendar4.SelectedBadge = (global::System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399953150));
		this.calendar4.BadgeOffset = new global::System.Drawing.Point(27, -1);
		this.calendar4.ShowBadge = true;
		this.calendar4.OutlineColor = global::System.Drawing.Color.Black;
		this.calendar4.OutlineShadowColor = global::System.Drawing.Color.FromArgb(40, 0, 0, 0);
		this.calendar4.OutlineShadowOffset = 1;
		this.calendar4.HeaderOffsetY = 0;
		this.calendar4.BigDayColor = global::System.Drawing.Color.FromArgb(100, 154, 205, 50);
		this.calendar4.BigDayFont = new global::System.Drawing.Font(StringTable.GetText(-399803699), 36f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
		this.calendar4.BigDayTextHint = global::System.Drawing.Text.TextRenderingHint.AntiAlias;
		this.calendar4.BigDayShadowColor = global::System.Drawing.Color.FromArgb(40, 0, 0, 0);
		this.calendar4.BigDayShadowOffset = 0;
		this.calendar4.Year = 2013;
		this.calendar4.DateSelected += new global::CalendarControl.DateSelectedHandler(this.OnDateSelected);
		this.spacer3.BackColor = global::System.Drawing.Color.Transparent;
		this.spacer3.Dock = global::System.Windows.Forms.DockStyle.Left;
		this.spacer3.Font = new global::System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
		this.spacer3.Location = new global::System.Drawing.Point(460, 37);
		this.spacer3.Name = StringTable.GetText(-399953666);
		this.spacer3.Size = new global::System.Drawing.Size(5, 530);
		this.spacer3.TabIndex = 68;
		this.spacer3.TabStop = false;
		this.calendar3.RowIcon = (global::System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399953715));
		this.calendar3.ShowRowIcons = false;
		this.calendar3.BackColor = global::System.Drawing.Color.White;
		this.calendar3.CompositingQuality = global::System.Drawing.Drawing2D.CompositingQuality.HighQuality;
		this.calendar3.DayBackColor = global::System.Drawing.Color.FromArgb(50, 238, 130, 238);
		this.calendar3.DayNumberMargin = 3;
		this.calendar3.EventMarkerSpacing = 0;
		this.calendar3.DayNumberTextColor = global::System.Drawing.Color.Black;
		this.calendar3.DayNumberFont = new global::System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
		this.calendar3.DayNumberTextHint = global::System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		this.calendar3.DayNumberShadowColor = global::System.Drawing.Color.FromArgb(40, 0, 0, 0);
		this.calendar3.DayNumberShadowOffset = 1;
		this.calendar3.GridLineColor = global::System.Drawing.Color.Violet;
		this.calendar3.WeekdayColor = global::System.Drawing.Color.Black;
		this.calendar3.WeekdayFont = new global::System.Drawing.Font(StringTable.GetText(-399803699), 8f, global::System.Drawing.FontStyle.Bold);
		this.calendar3.WeekdayTextHint = global::System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		this.calendar3.WeekdayShadowColor = global::System.Drawing.Color.FromArgb(40, 0, 0, 0);
		this.calendar3.WeekdayShadowOffset = 1;
		this.calendar3.Dock = global::System.Windows.Forms.DockStyle.Left;
		this.calendar3.Location = new global::System.Drawing.Point(310, 37);
		this.calendar3.Month = 3;
		this.calendar3.HeaderStartColor = global::System.Drawing.Color.FromArgb(50, 238, 130, 238);
		this.calendar3.HeaderEndColor = global::System.Drawing.Color.Violet;
		this.calendar3.HeaderHeight = 30;
		this.calendar3.HeaderAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;
		this.calendar3.SecondaryColor = global::System.Drawing.Color.FromArgb(254, 255, 255, 255);
		this.calendar3.HeaderFont = new global::System.Drawing.Font(StringTable.GetText(-399803699), 20.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
		this.calendar3.HeaderPadding = new global::System.Windows.Forms.Padding(0, 2, 0, 0);
		this.calendar3.HeaderTextHint = global::System.Drawing.Text.TextRenderingHint.AntiAlias;
		this.calendar3.HeaderShadowColor = global::System.Drawing.Color.FromArgb(40, 0, 0, 0);
		this.calendar3.HeaderShadowOffset = 2;
		this.calendar3.UppercaseHeader = false;
		this.calendar3.MoonDarkColor = global::System.Drawing.Color.FromArgb(150, 238, 130, 238);
		this.calendar3.MoonLightColor = global::System.Drawing.Color.White;
		this.calendar3.MoonSize = new global::System.Drawing.Size(10, 10);
		this.calendar3.HoverColor = global::System.Drawing.Color.LightSteelBlue;
		this.calendar3.HoverTextColor = global::System.Drawing.Color.Black;
		this.calendar3.HoverShadowColor = global::System.Drawing.Color.FromArgb(40, 0, 0, 0);
		this.calendar3.HoverShadowOffset = 1;
		this.calendar3.HighlightHoveredDay = true;
		this.calendar3.Name = StringTable.GetText(-399953753);
		this.calendar3.NoteMargin = 10;
		this.calendar3.NoteTextColor = global::System.Drawing.Color.FromArgb(150, 0, 0, 0);
		this.calendar3.NoteFont = new global::System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, global::System.Drawing.FontStyle.Italic, global::System.Drawing.GraphicsUnit.Point, 0);
		this.calendar3.NoteTextHint = global::System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		this.calendar3.NoteShadowColor = global::System.Drawing.Color.FromArgb(20, 0, 0, 0);
		this.calendar3.NoteShadowOffset = 1;
		this.calendar3.SaturdayBackColor = global::System.Drawing.Color.FromArgb(60, 238, 130, 238);
		this.calendar3.FooterTile = (global::System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399953778));
		this.calendar3.FooterLeftImage = null;
		this.calendar3.FooterRightImage = null;
		this.calendar3.HeaderTile = (global::System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399953821));
		this.calendar3.HeaderLeftImage = null;
		this.calendar3.HeaderRightImage = null;
		this.calendar3.Size = new global::System.Drawing.Size(150, 530);
		this.calendar3.SmoothingMode = global::System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
		this.calendar3.HolidayBackColor = global::System.Drawing.Color.FromArgb(80, 238, 130, 238);
		this.calendar3.TabIndex = 67;
		this.calendar3.TodayColor = global::System.Drawing.Color.Gold;
		this.calendar3.SelectedBadge = (global::System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399953829));
		this.calendar3.BadgeOffset = new global::System.Drawing.Point(27, -1);
		this.calendar3.ShowBadge = true;
		this.calendar3.OutlineColor = global::System.Drawing.Color.Black;
		this.calendar3.OutlineShadowColor = global::System.Drawing.Color.FromArgb(40, 0, 0, 0);
		this.calendar3.OutlineShadowOffset = 1;
		this.calendar3.HeaderOffsetY = 0;
		this.calendar3.BigDayColor = global::System.Drawing.Color.FromArgb(80, 238, 130, 238);
		this.calendar3.BigDayFont = new global::System.Drawing.Font(StringTable.GetText(-399803699), 36f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
		this.calendar3.BigDayTextHint = global::System.Drawing.Text.TextRenderingHint.AntiAlias;
		this.calendar3.BigDayShadowColor = global::System.Drawing.Color.FromArgb(40, 0, 0, 0);
		this.calendar3.BigDayShadowOffset = 0;
		this.calendar3.Year = 2013;
		this.calendar3.DateSelected += new global::CalendarControl.DateSelectedHandler(this.OnDateSelected);
		this.spacer2.BackColor = global::System.Drawing.Color.Transparent;
		this.spacer2.Dock = global::System.Windows.Forms.DockStyle.Left;
		this.spacer2.Font = new global::System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
		this.spacer2.Location = new global::System.Drawing.Point(305, 37);
		this.spacer2.Name = StringTable.GetText(-399953865);
		this.spacer2.Size = new global::System.Drawing.Size(5, 530);
		this.spacer2.TabIndex = 66;
		this.spacer2.TabStop = false;
		this.calendar2.RowIcon = (global::System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399953910));
		this.calendar2.ShowRowIcons = false;
		this.calendar2.BackColor = global::System.Drawing.Color.White;
		this.calendar2.CompositingQuality = global::System.Drawing.Drawing2D.CompositingQuality.HighQuality;
		this.calendar2.DayBackColor = global::System.Drawing.Color.FromArgb(20, 255, 140, 0);
		this.calendar2.DayNumberMargin = 3;
		this.calendar2.EventMarkerSpacing = 0;
		this.calendar2.DayNumberTextColor = global::System.Drawing.Color.Black;
		this.calendar2.DayNumberFont = new global::System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
		this.calendar2.DayNumberTextHint = global::System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		this.calendar2.DayNumberShadowColor = global::System.Drawing.Color.FromArgb(40, 0, 0, 0);
		this.calendar2.DayNumberShadowOffset = 1;
		this.calendar2.GridLineColor = global::System.Drawing.Color.Orange;
		this.calendar2.WeekdayColor = global::System.Drawing.Color.Black;
		this.calendar2.WeekdayFont = new global::System.Drawing.Font(StringTable.GetText(-399803699), 8f, global::System.Drawing.FontStyle.Bold);
		this.calendar2.WeekdayTextHint = global::System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		this.calendar2.WeekdayShadowColor = global::System.Drawing.Color.FromArgb(40, 0, 0, 0);
		this.calendar2.WeekdayShadowOffset = 1;
		this.calendar2.Dock = global::System.Windows.Forms.DockStyle.Left;
		this.calendar2.Location = new global::System.Drawing.Point(155, 37);
		this.calendar2.Month = 2;
		this.calendar2.HeaderStartColor = global::System.Drawing.Color.FromArgb(20, 255, 140, 0);
		this.calendar2.HeaderEndColor = global::System.Drawing.Color.Orange;
		this.calendar2.HeaderHeight = 30;
		this.calendar2.HeaderAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;
		this.calendar2.SecondaryColor = global::System.Drawing.Color.FromArgb(254, 255, 255, 255);
		this.calendar2.HeaderFont = new global::System.Drawing.Font(StringTable.GetText(-399803699), 20.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
		this.calendar2.HeaderPadding = new global::System.Windows.Forms.Padding(0, 2, 0, 0);
		this.calendar2.HeaderTextHint = global::System.Drawing.Text.TextRenderingHint.AntiAlias;
		this.calendar2.HeaderShadowColor = global::System.Drawing.Color.FromArgb(40, 0, 0, 0);
		this.calendar2.HeaderShadowOffset = 2;
		this.calendar2.UppercaseHeader = false;
		this.calendar2.MoonDarkColor = global::System.Drawing.Color.FromArgb(150, 255, 140, 0);
		this.calendar2.MoonLightColor = global::System.Drawing.Color.White;
		this.calendar2.MoonSize = new global::System.Drawing.Size(10, 10);
		this.calendar2.HoverColor = global::System.Drawing.Color.LightSteelBlue;
		this.calendar2.HoverTextColor = global::System.Drawing.Color.Black;
		this.calendar2.HoverShadowColor = global::System.Drawing.Color.FromArgb(40, 0, 0, 0);
		this.calendar2.HoverShadowOffset = 1;
		this.calendar2.HighlightHoveredDay = true;
		this.calendar2.Name = StringTable.GetText(-399953412);
		this.calendar2.NoteMargin = 10;
		this.calendar2.NoteTextColor = global::System.Drawing.Color.FromArgb(150, 0, 0, 0);
		this.calendar2.NoteFont = new global::System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, global::System.Drawing.FontStyle.Italic, global::System.Drawing.GraphicsUnit.Point, 0);
		this.calendar2.NoteTextHint = global::System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		this.calendar2.NoteShadowColor = global::System.Drawing.Color.FromArgb(20, 0, 0, 0);
		this.calendar2.NoteShadowOffset = 1;
		this.calendar2.SaturdayBackColor = global::System.Drawing.Color.FromArgb(30, 255, 140, 0);
		this.calendar2.FooterTile = (global::System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399953465));
		this.calendar2.FooterLeftImage = null;
		this.calendar2.FooterRightImage = null;
		this.calendar2.HeaderTile = (global::System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399953480));
		this.calendar2.HeaderLeftImage = null;
		this.calendar2.HeaderRightImage = null;
		this.calendar2.Size = new global::System.Drawing.Size(150, 530);
		this.calendar2.SmoothingMode = global::System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
		this.calendar2.HolidayBackColor = global::System.Drawing.Color.FromArgb(50, 255, 140, 0);
		this.calendar2.TabIndex = 65;
		this.calendar2.TodayColor = global::System.Drawing.Color.Gold;
		this.calendar2.SelectedBadge = (global::System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399953520));
		this.calendar2.BadgeOffset = new global::System.Drawing.Point(27, -1);
		this.calendar2.ShowBadge = true;
		this.calendar2.OutlineColor = global::System.Drawing.Color.Black;
		this.calendar2.OutlineShadowColor = global::System.Drawing.Color.FromArgb(40, 0, 0, 0);
		this.calendar2.OutlineShadowOffset = 1;
		this.calendar2.HeaderOffsetY = 0;
		this.calendar2.BigDayColor = global::System.Drawing.Color.FromArgb(80, 255, 140, 0);
		this.calendar2.BigDayFont = new global::System.Drawing.Font(StringTable.GetText(-399803699), 36f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
		this.calendar2.BigDayTextHint = global::System.Drawing.Text.TextRenderingHint.AntiAlias;
		this.calendar2.BigDayShadowColor = global::System.Drawing.Color.FromArgb(40, 0, 0, 0);
		this.calendar2.BigDayShadowOffset = 0;
		this.calendar2.Year = 2013;
		this.calendar2.DateSelected += new global::CalendarControl.DateSelectedHandler(this.OnDateSelected);
		this.spacer1.BackColor = global::System.Drawing.Color.Transparent;
		this.spacer1.Dock = global::System.Windows.Forms.DockStyle.Left;
		this.spacer1.Font = new global::System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
		this.spacer1.Location = new global::System.Drawing.Point(150, 37);
		this.spacer1.Name = StringTable.GetText(-399953588);
		this.spacer1.Size = new global::System.Drawing.Size(5, 530);
		this.spacer1.TabIndex = 64;
		this.spacer1.TabStop = false;
		this.calendar1.RowIcon = (global::System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399953597));
		this.calendar1.ShowRowIcons = false;
		this.calendar1.BackColor = global::System.Drawing.Color.White;
		this.calendar1.CompositingQuality = global::System.Drawing.Drawing2D.CompositingQuality.HighQuality;
		this.calendar1.DayBackColor = global::System.Drawing.Color.FromArgb(50, 200, 255, 120);
		this.calendar1.DayNumberMargin = 3;
		this.calendar1.EventMarkerSpacing = 0;
		this.calendar1.DayNumberTextColor = global::System.Drawing.Color.Black;
		this.calendar1.DayNumberFont = new global::System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
		this.calendar1.DayNumberTextHint = global::System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		this.calendar1.DayNumberShadowColor = global::System.Drawing.Color.FromArgb(40, 0, 0, 0);
		this.calendar1.DayNumberShadowOffset = 1;
		this.calendar1.GridLineColor = global::System.Drawing.Color.YellowGreen;
		this.calendar1.WeekdayColor = global::System.Drawing.Color.Black;
		this.calendar1.WeekdayFont = new global::System.Drawing.Font(StringTable.GetText(-399803699), 8f, global::System.Drawing.FontStyle.Bold);
		this.calendar1.WeekdayTextHint = global::System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		this.calendar1.WeekdayShadowColor = global::System.Drawing.Color.FromArgb(40, 0, 0, 0);
		this.calendar1.WeekdayShadowOffset = 1;
		this.calendar1.Dock = global::System.Windows.Forms.DockStyle.Left;
		this.calendar1.Location = new global::System.Drawing.Point(0, 37);
		this.calendar1.Month = 1;
		this.calendar1.HeaderStartColor = global::System.Drawing.Color.FromArgb(50, 200, 255, 120);
		this.calendar1.HeaderEndColor = global::System.Drawing.Color.FromArgb(254, 154, 205, 50);
		this.calendar1.HeaderHeight = 30;
		this.calendar1.HeaderAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;
		this.calendar1.SecondaryColor = global::System.Drawing.Color.FromArgb(254, 255, 255, 255);
		this.calendar1.HeaderFont = new global::System.Drawing.Font(StringTable.GetText(-399803699), 20.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
		this.calendar1.HeaderPadding = new global::System.Windows.Forms.Padding(0, 2, 0, 0);
		this.calendar1.HeaderTextHint = global::System.Drawing.Text.TextRenderingHint.AntiAlias;
		this.calendar1.HeaderShadowColor = global::System.Drawing.Color.FromArgb(40, 0, 0, 0);
		this.calendar1.HeaderShadowOffset = 2;
		this.calendar1.UppercaseHeader = false;
		this.calendar1.MoonDarkColor = global::System.Drawing.Color.FromArgb(150, 154, 205, 50);
		this.calendar1.MoonLightColor = global::System.Drawing.Color.White;
		this.calendar1.MoonSize = new global::System.Drawing.Size(10, 10);
		this.calendar1.HoverColor = global::System.Drawing.Color.LightSteelBlue;
		this.calendar1.HoverTextColor = global::System.Drawing.Color.Black;
		this.calendar1.HoverShadowColor = global::System.Drawing.Color.FromArgb(40, 0, 0, 0);
		this.calendar1.HoverShadowOffset = 1;
		this.calendar1.HighlightHoveredDay = true;
		this.calendar1.Name = StringTable.GetText(-399953611);
		this.calendar1.NoteMargin = 10;
		this.calendar1.NoteTextColor = global::System.Drawing.Color.FromArgb(150, 0, 0, 0);
		this.calendar1.NoteFont = new global::System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, global::System.Drawing.FontStyle.Italic, global::System.Drawing.GraphicsUnit.Point, 0);
		this.calendar1.NoteTextHint = global::System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		this.calendar1.NoteShadowColor = global::System.Drawing.Color.FromArgb(20, 0, 0, 0);
		this.calendar1.NoteShadowOffset = 1;
		this.calendar1.SaturdayBackColor = global::System.Drawing.Color.FromArgb(80, 200, 255, 120);
		this.calendar1.FooterTile = (global::System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399953636));
		this.calendar1.FooterLeftImage = (global::System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399952143));
		this.calendar1.FooterRightImage = null;
		this.calendar1.HeaderTile = (global::System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399952218));
		this.calendar1.HeaderLeftImage = (global::System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399952226));
		this.calendar1.HeaderRightImage = null;
		this.calendar1.Size = new global::System.Drawing.Size(150, 530);
		this.calendar1.SmoothingMode = global::System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
		this.calendar1.HolidayBackColor = global::System.Drawing.Color.FromArgb(100, 200, 255, 120);
		this.calendar1.TabIndex = 63;
		this.calendar1.TodayColor = global::System.Drawing.Color.Gold;
		this.calendar1.SelectedBadge = (global::System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399952270));
		this.calendar1.BadgeOffset = new global::System.Drawing.Point(27, -1);
		this.calendar1.ShowBadge = true;
		this.calendar1.OutlineColor = global::System.Drawing.Color.Black;
		this.calendar1.OutlineShadowColor = global::System.Drawing.Color.FromArgb(40, 0, 0, 0);
		this.calendar1.OutlineShadowOffset = 1;
		this.calendar1.HeaderOffsetY = 0;
		this.calendar1.BigDayColor = global::System.Drawing.Color.FromArgb(100, 154, 205, 50);
		this.calendar1.BigDayFont = new global::System.Drawing.Font(StringTable.GetText(-399803699), 36f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
		this.calendar1.BigDayTextHint = global::System.Drawing.Text.TextRenderingHint.AntiAlias;
		this.calendar1.BigDayShadowColor = global::System.Drawing.Color.FromArgb(40, 0, 0, 0);
		this.calendar1.BigDayShadowOffset = 0;
		this.calendar1.Year = 2013;
		this.calendar1.DateSelected += new global::CalendarControl.DateSelectedHandler(this.OnDateSelected);
		this.headerPanel.SetButtonStyle(global::ButtonStyle.MiddleCenter);
		this.headerPanel.BackColor = global::System.Drawing.Color.Transparent;
		this.headerPanel.SetHighlightColor(global::System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.headerPanel.SetHoverHighlightColor(global::System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.headerPanel.SetHoverBorderWidth(0);
		this.headerPanel.SetTextPadding(5);
		this.headerPanel.SetBorderColor(global::System.Drawing.Color.White);
		this.headerPanel.SetHoverBorderColor(global::System.Drawing.Color.Silver);
		this.headerPanel.SetBorderWidth(1);
		this.headerPanel.SetBackBottomColor(global::System.Drawing.Color.Silver);
		this.headerPanel.SetHoverTopColor(global::System.Drawing.Color.Gainsboro);
		this.headerPanel.SetShowShadow(true);
		this.headerPanel.SetCompositingQuality(global::System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.headerPanel.Controls.Add(this.newRecordButton);
		this.headerPanel.Controls.Add(this.workspaceButton);
		this.headerPanel.Controls.Add(this.firstFlagsButton);
		this.headerPanel.Controls.Add(this.thirdFlagsButton);
		this.headerPanel.Controls.Add(this.settingsButton);
		this.headerPanel.Controls.Add(this.secondFlagsButton);
		this.headerPanel.Controls.Add(this.previousYearButton);
		this.headerPanel.Controls.Add(this.nextYearButton);
		this.headerPanel.Controls.Add(this.yearLabel);
		this.headerPanel.Controls.Add(this.todayButton);
		this.headerPanel.Controls.Add(this.previousPageButton);
		this.headerPanel.Controls.Add(this.nextPageButton);
		this.headerPanel.Controls.Add(this.pageLabel);
		this.headerPanel.SetContentPadding(0);
		this.headerPanel.Dock = global::System.Windows.Forms.DockStyle.Top;
		this.headerPanel.Font = new global::System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, global::System.Drawing.FontStyle.Bold);
		this.headerPanel.ForeColor = global::System.Drawing.Color.Red;
		this.headerPanel.SetNormalImage(null);
		this.headerPanel.SetImageOffsetX(0);
		this.headerPanel.SetHoverAnimating(false);
		this.headerPanel.SetHoverAnimationInterval(700);
		this.headerPanel.Location = new global::System.Drawing.Point(0, 0);
		this.headerPanel.Margin = new global::System.Windows.Forms.Padding(0);
		this.headerPanel.Name = StringTable.GetText(-399819956);
		this.headerPanel.SetShadowMode(global::ImageLayout3.Horizontal);
		this.headerPanel.Padding = new global::System.Windows.Forms.Padding(5, 0, 10, 0);
		this.headerPanel.Size = new global::System.Drawing.Size(1000, 32);
		this.headerPanel.SetSmoothingMode(global::System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.headerPanel.SetIconAlignment(global::ButtonBorderStyle.None);
		this.headerPanel.SetSecondaryText(string.Empty);
		this.headerPanel.SetTextColor(global::System.Drawing.Color.Black);
		this.headerPanel.SetTextFont(new global::System.Drawing.Font(StringTable.GetText(-399803699), 10f));
		this.headerPanel.TabIndex = 74;
		this.headerPanel.Tag = StringTable.GetText(-399809906);
		this.headerPanel.SetShadowOffset(0);
		this.headerPanel.SetAnimating(false);
		this.headerPanel.SetAnimationInterval(700);
		this.headerPanel.SetTextImageLayout(global::System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.headerPanel.SetTextRenderingHint(global::System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.headerPanel.SetShadowColor(global::System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.headerPanel.SetShadowBlur(0);
		this.headerPanel.SetBackTopColor(global::System.Drawing.Color.WhiteSmoke);
		this.headerPanel.SetBackMidColor(global::System.Drawing.Color.LightGray);
		this.headerPanel.SetShowBorder(true);
		this.yearLabel.BackColor = global::System.Drawing.Color.Transparent;
		this.yearLabel.SetBorderColor(global::System.Drawing.Color.DarkGray);
		this.yearLabel.SetBorderWidth(1);
		this.yearLabel.Font = new global::System.Drawing.Font(StringTable.GetText(-399803699), 14.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
		this.yearLabel.ForeColor = global::System.Drawing.Color.SteelBlue;
		this.yearLabel.GetGradientBackground().SetColor1(global::System.Drawing.Color.Blue);
		this.yearLabel.GetGradientBackground().SetColor2(global::System.Drawing.Color.White);
		this.yearLabel.GetGradientBackground().SetEnabled(false);
		this.yearLabel.GetGradientBackground().SetGradientMode(global::Ctrls.Properties.GradientBackground.Mode.Horizontal);
		this.yearLabel.SetToggled(false);
		this.yearLabel.SetMouseoverFont(new global::System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0));
		this.yearLabel.SetMouseoverForeColor(global::System.Drawing.Color.Gold);
		this.yearLabel.Location = new global::System.Drawing.Point(218, 2);
		this.yearLabel.Margin = new global::System.Windows.Forms.Padding(0);
		this.yearLabel.Name = StringTable.GetText(-399952338);
		this.yearLabel.SetBorderBottom(false);
		this.yearLabel.SetBorderLeft(false);
		this.yearLabel.SetBorderRight(false);
		this.yearLabel.SetBorderTop(false);
		this.yearLabel.Size = new global::System.Drawing.Size(59, 29);
		this.yearLabel.TabIndex = 248;
		this.yearLabel.Text = StringTable.GetText(-399952321);
		this.yearLabel.SetTextAlign(global::System.Drawing.ContentAlignment.MiddleLeft);
		this.yearLabel.SetHideText(false);
		this.yearLabel.SetTransitionAngle(700);
		this.yearLabel.SetTextRenderingHint(global::System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.yearLabel.SetShadowColor(global::System.Drawing.Color.FromArgb(20, 0, 0, 0));
		this.yearLabel.SetShadowDepth(2);
		this.yearLabel.SetTrimming(global::System.Drawing.StringTrimming.EllipsisCharacter);
		this.previousPageButton.BackColor = global::System.Drawing.Color.Transparent;
		this.previousPageButton.Cursor = global::System.Windows.Forms.Cursors.Hand;
		this.previousPageButton.SetDisabledBrightness(-100);
		this.previousPageButton.Font = new global::System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
		this.previousPageButton.SetNormalImage((global::System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399944261)));
		this.previousPageButton.SetNormalBrightness(0);
		this.previousPageButton.SetNormalImageOffset(new global::System.Drawing.Point(1, 1));
		this.previousPageButton.SetNormalShadowBrightness(0);
		this.previousPageButton.SetNormalShadowDepth(0);
		this.previousPageButton.Location = new global::System.Drawing.Point(10, -1);
		this.previousPageButton.Name = StringTable.GetText(-399944290);
		this.previousPageButton.SetHoverImage(null);
		this.previousPageButton.SetHoverBrightness(0);
		this.previousPageButton.SetHoverImageOffset(new global::System.Drawing.Point(0, 0));
		this.previousPageButton.SetHoverShadowBrightness(0);
		this.previousPageButton.SetHoverShadowDepth(0);
		this.previousPageButton.SetPressedImage(null);
		this.previousPageButton.SetPressedBrightness(0);
		this.previousPageButton.SetPressedImageOffset(new global::System.Drawing.Point(2, 2));
		this.previousPageButton.SetPressedShadowBrightness(0);
		this.previousPageButton.SetPressedShadowDepth(0);
		this.previousPageButton.SetOverlayImage(null);
		this.previousPageButton.SetOverlayBlink(false);
		this.previousPageButton.SetOverlayBlinkInterval(700);
		this.previousPageButton.SetOverlayBounds(new global::System.Drawing.Rectangle(26, 3, 48, 48));
		this.previousPageButton.SetShowText(true);
		this.previousPageButton.Size = new global::System.Drawing.Size(34, 34);
		this.previousPageButton.SetStretchImage(false);
		this.previousPageButton.TabIndex = 55;
		this.previousPageButton.TabStop = false;
		this.previousPageButton.SetTextAlign(global::System.Drawing.ContentAlignment.MiddleLeft);
		this.previousPageButton.SetTextBlink(false);
		this.previousPageButton.SetTextBlinkInterval(700);
		this.previousPageButton.SetTextColor(global::System.Drawing.Color.Black);
		this.previousPageButton.SetTextFont(new global::System.Drawing.Font(StringTable.GetText(-399803699), 8f, global::System.Drawing.FontStyle.Bold));
		this.previousPageButton.SetTextBounds(new global::System.Drawing.Rectangle(0, 0, 10, 10));
		this.previousPageButton.SetTextRenderingHint(global::System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.previousPageButton.SetTextShadowColor(global::System.Drawing.Color.FromArgb(40, 0, 0, 0));
		this.previousPageButton.SetTextShadowOffset(1);
		this.previousPageButton.SetTextShadowEnabled(true);
		this.previousPageButton.SetBadgeColor(global::System.Drawing.Color.Red);
		this.previousPageButton.SetBadgeShadowColor(global::System.Drawing.Color.FromArgb(40, 0, 0, 0));
		this.previousPageButton.SetBadgeShadowOffset(1);
		this.previousPageButton.SetTextTrimming(global::System.Drawing.StringTrimming.EllipsisCharacter);
		this.previousPageButton.Click += new global::System.EventHandler(this.OnPreviousPage);
		this.nextPageButton.BackColor = global::System.Drawing.Color.Transparent;
		this.nextPageButton.Cursor = global::System.Windows.Forms.Cursors.Hand;
		this.nextPageButton.SetDisabledBrightness(-100);
		this.nextPageButton.Font = new global::System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
		this.nextPageButton.SetNormalImage((global::System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399944416)));
		this.nextPageButton.SetNormalBrightness(0);
		this.nextPageButton.SetNormalImageOffset(new global::System.Drawing.Point(1, 1));
		this.nextPageButton.SetNormalShadowBrightness(0);
		this.nextPageButton.SetNormalShadowDepth(0);
		this.nextPageButton.Location = new global::System.Drawing.Point(286, -1);
		this.nextPageButton.Name = StringTable.GetText(-399944441);
		this.nextPageButton.SetHoverImage(null);
		this.nextPageButton.SetHoverBrightness(0);
		this.nextPageButton.SetHoverImageOffset(new global::System.Drawing.Point(0, 0));
		this.nextPageButton.SetHoverShadowBrightness(0);
		this.nextPageButton.SetHoverShadowDepth(0);
		this.nextPageButton.SetPressedImage(null);
		this.nextPageButton.SetPressedBrightness(0);
		this.nextPageButton.SetPressedImageOffset(new global::System.Drawing.Point(2, 2));
		this.nextPageButton.SetPressedShadowBrightness(0);
		this.nextPageButton.SetPressedShadowDepth(0);
		this.nextPageButton.SetOverlayImage(null);
		this.nextPageButton.SetOverlayBlink(false);
		this.nextPageButton.SetOverlayBlinkInterval(700);
		this.nextPageButton.SetOverlayBounds(new global::System.Drawing.Rectangle(26, 3, 48, 48));
		this.nextPageButton.SetShowText(true);
		this.nextPageButton.Size = new global::System.Drawing.Size(34, 34);
		this.nextPageButton.SetStretchImage(false);
		this.nextPageButton.TabIndex = 54;
		this.nextPageButton.TabStop = false;
		this.nextPageButton.SetTextAlign(global::System.Drawing.ContentAlignment.MiddleLeft);
		this.nextPageButton.SetTextBlink(false);
		this.nextPageButton.SetTextBlinkInterval(700);
		this.nextPageButton.SetTextColor(global::System.Drawing.Color.Black);
		this.nextPageButton.SetTextFont(new global::System.Drawing.Font(StringTable.GetText(-399803699), 8f, global::System.Drawing.FontStyle.Bold));
		this.nextPageButton.SetTextBounds(new global::System.Drawing.Rectangle(0, 0, 10, 10));
		this.nextPageButton.SetTextRenderingHint(global::System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.nextPageButton.SetTextShadowColor(global::System.Drawing.Color.FromArgb(40, 0, 0, 0));
		this.nextPageButton.SetTextShadowOffset(1);
		this.nextPageButton.SetTextShadowEnabled(true);
		this.nextPageButton.SetBadgeColor(global::System.Drawing.Color.Red);
		this.nextPageButton.SetBadgeShadowColor(global::System.Drawing.Color.FromArgb(40, 0, 0, 0));
		this.nextPageButton.SetBadgeShadowOffset(1);
		this.nextPageButton.SetTextTrimming(global::System.Drawing.StringTrimming.EllipsisCharacter);
		this.nextPageButton.Click += new global::System.EventHandler(this.OnNextPage);
		this.pageLabel.BackColor = global::System.Drawing.Color.Transparent;
		this.pageLabel.SetBorderColor(global::System.Drawing.Color.DarkGray);
		this.pageLabel.SetBorderWidth(1);
		this.pageLabel.Font = new global::System.Drawing.Font(StringTable.GetText(-399803699), 14.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
		this.pageLabel.ForeColor = global::System.Drawing.Color.Black;
		this.pageLabel.GetGradientBackground().SetColor1(global::System.Drawing.Color.Blue);
		this.pageLabel.GetGradientBackground().SetColor2(global::System.Drawing.Color.White);
		this.pageLabel.GetGradientBackground().SetEnabled(false);
		this.pageLabel.GetGradientBackground().SetGradientMode(global::Ctrls.Properties.GradientBackground.Mode.Horizontal);
		this.pageLabel.SetToggled(false);
		this.pageLabel.SetMouseoverFont(new global::System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0));
		this.pageLabel.SetMouseoverForeColor(global::System.Drawing.Color.Gold);
		this.pageLabel.Location = new global::System.Drawing.Point(32, 1);
		this.pageLabel.Margin = new global::System.Windows.Forms.Padding(0);
		this.pageLabel.Name = StringTable.GetText(-399947073);
		this.pageLabel.SetBorderBottom(false);
		this.pageLabel.SetBorderLeft(false);
		this.pageLabel.SetBorderRight(false);
		this.pageLabel.SetBorderTop(false);
		this.pageLabel.Size = new global::System.Drawing.Size(185, 29);
		this.pageLabel.TabIndex = 53;
		this.pageLabel.Text = StringTable.GetText(-399947128);
		this.pageLabel.SetTextAlign(global::System.Drawing.ContentAlignment.MiddleRight);
		this.pageLabel.SetHideText(false);
		this.pageLabel.SetTransitionAngle(700);
		this.pageLabel.SetTextRenderingHint(global::System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.pageLabel.SetShadowColor(global::System.Drawing.Color.FromArgb(20, 0, 0, 0));
		this.pageLabel.SetShadowDepth(2);
		this.pageLabel.SetTrimming(global::System.Drawing.StringTrimming.EllipsisCharacter);
		base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
		this.BackColor = global::System.Drawing.Color.Transparent;
		base.Controls.Add(this.calendar6);
		base.Controls.Add(this.spacer5);
		base.Controls.Add(this.calendar5);
		base.Controls.Add(this.spacer4);
		base.Controls.Add(this.calendar4);
		base.Controls.Add(this.spacer3);
		base.Controls.Add(this.calendar3);
		base.Controls.Add(this.spacer2);
		base.Controls.Add(this.calendar2);
		base.Controls.Add(this.spacer1);
		base.Controls.Add(this.calendar1);
		base.Controls.Add(this.gapPanel);
		base.Controls.Add(this.headerPanel);
		this.Name = StringTable.GetText(-399947119);
		base.Size = new global::System.Drawing.Size(1000, 567);
		this.contextMenu.ResumeLayout(false);
		this.headerPanel.ResumeLayout(false);
		base.ResumeLayout(false);
    }
}
