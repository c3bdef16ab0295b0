/*
 * Builds a composite schedule control from four child controls: a ScheduleGrid filling the body, a
 * ScheduleGrid2 sidebar docked to the right, and two DateClockControl bars docked to the top. Most
 * public getter/setter method pairs forward directly to the grid or the sidebar, while the
 * visibility and width setters also cache their value in a local field. Grid notifications take
 * one of three paths: they resync the sidebar's time window, they reload the sidebar's data, or
 * they are re-raised as this control's own events with fresh EventArgs. Sidebar time changes flow
 * back into the grid. InitializeComponent must run before any other member, because every other
 * method dereferences the child controls it creates.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

public sealed class ScheduleView : UserControl
{
	/// <summary>
	/// Carries the row index taken from the grid's row-selected notification to SlotSelected
	/// subscribers.
	/// </summary>
	public sealed class SlotEventArgs : EventArgs
	{
		private int slot;

		public SlotEventArgs(int value)
		{
			this.slot = value;
		}
	}

	/// <summary>
	/// Carries the date reported by the date clock's date-selected notification to DateSelected
	/// subscribers.
	/// </summary>
	public sealed class DateEventArgs : EventArgs
	{
		public DateTime Date;

		public DateEventArgs(DateTime value)
		{
			this.Date = value;
		}
	}

	/// <summary>
	/// Each event has its own delegate type, even where signatures match, so a handler must be
	/// wrapped in the exact type that the matching add/remove pair expects.
	/// </summary>
	public delegate void DeactivatedHandler(object sender, EventArgs args);

	public delegate void ActivatedHandler(object sender, EventArgs args);

	public delegate void DateSelectedHandler(object sender, ScheduleView.DateEventArgs args);

	public delegate void ChangedHandler(object sender, EventArgs args);

	public delegate void SlotSelectedHandler(object sender, ScheduleView.SlotEventArgs args);

	public delegate void ScrolledHandler(object sender, EventArgs args);

	public delegate void ClosedHandler(object sender, EventArgs args);

	public delegate void RefreshedHandler(object sender, EventArgs args);

	public delegate void ClickedHandler(object sender, EventArgs args);

	public delegate void OpenedHandler(object sender, EventArgs args);

	/// <summary>
	/// Unlike the other show flags, this one starts false. It only caches the value last passed to
	/// ShowDateBar(bool), and RefreshLayout reads it to decide whether the date clock gets its
	/// sub-controls updated.
	/// </summary>
	private bool showDateBar;

	/// <summary>
	/// Backing multicast delegates for the public events. Each is null until a handler is added and
	/// becomes null again when the last one is removed.
	/// </summary>
	private ScheduleView.ChangedHandler changed;

	private ScheduleView.SlotSelectedHandler slotSelected;

	private ScheduleView.ScrolledHandler scrolled;

	private ScheduleView.ClickedHandler clicked;

	private ScheduleView.RefreshedHandler refreshed;

	private ScheduleView.OpenedHandler opened;

	private ScheduleView.ClosedHandler closed;

	private ScheduleView.ActivatedHandler activated;

	private ScheduleView.DeactivatedHandler deactivated;

	private ScheduleView.DateSelectedHandler dateSelected;

	/// <summary>
	/// Captured once at construction; it changes only through Date(DateTime), which SetDate calls.
	/// </summary>
	private DateTime date = DateTime.Now;

	/// <summary>
	/// Cached flags returned by the getters below. Each setter also pushes its value into the
	/// sidebar or a bar, so the cache and the child agree only when changes go through these
	/// setters.
	/// </summary>
	private bool showSideBar = true;

	private bool showMarkers = true;

	private bool showLabels = true;

	private bool showDates = true;

	private bool showTicks = true;

	/// <summary>
	/// Defaults to 20, the same width the sidebar is given in InitializeComponent.
	/// </summary>
	private int sliderWidth = 20;

	private bool showHeaderBar = true;

	private IContainer components;

	private ContextMenuStrip contextMenu;

	private ToolStripMenuItem menuItem1;

	private ToolStripMenuItem menuItem2;

	private ToolStripMenuItem menuItem3;

	private ToolStripSeparator menuSeparator;

	private ToolStripMenuItem menuItem5;

	private ToolStripMenuItem menuItem4;

	private ToolTip toolTip;

	private System.Windows.Forms.Timer timer;

	private ScheduleGrid2 sideBar;

	private ScheduleGrid grid;

	private DateClockControl dateClock;

	private ImageList imageList;

	private DateClockControl headerBar;

	/// <summary>
	/// InitializeComponent runs first so the child controls exist. The styles turn on
	/// double-buffered user painting, and the Selectable style plus TabStop let the control take
	/// keyboard focus.
	/// </summary>
	public ScheduleView()
	{
		this.InitializeComponent();
		base.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint, true);
		base.TabStop = true;
	}

	public DateTime Date()
	{
		return this.date;
	}

	/// <summary>
	/// Pushes the new date into both bars, the grid and the sidebar. It does no layout or
	/// scrolling; SetDate adds those.
	/// </summary>
	public void Date(DateTime value)
	{
		this.date = value;
		this.headerBar.SetDateAndRefresh(value);
		this.grid.SetSelectedDate(value);
		this.sideBar.CurrentDate(value);
		this.dateClock.SetDateAndRefresh(value);
		this.grid.SetSelectedDate(value);
		this.sideBar.CurrentDate(value);
	}

	public int StartHour()
	{
		return this.grid.GetStartHour();
	}

	/// <summary>
	/// Sets the same start hour on the grid and the sidebar so their hour ranges line up. The
	/// getter reads only the grid's value.
	/// </summary>
	public void StartHour(int value)
	{
		this.grid.SetStartHour(value);
		this.sideBar.StartHour(value);
	}

	public int EndHour()
	{
		return this.grid.GetEndHour();
	}

	/// <summary>
	/// Same pairing as StartHour: the grid and the sidebar both receive the end hour.
	/// </summary>
	public void EndHour(int value)
	{
		this.grid.SetEndHour(value);
		this.sideBar.EndHour(value);
	}

	/// <summary>
	/// Forwards to the grid's hour height, which InitializeComponent sets to 50.
	/// </summary>
	public int SlotMinutes()
	{
		return this.grid.GetHourHeight();
	}

	public void SlotMinutes(int value)
	{
		this.grid.SetHourHeight(value);
	}

	public Color LineColor()
	{
		return this.grid.GetGridLineColor();
	}

	public void LineColor(Color value)
	{
		this.grid.SetGridLineColor(value);
	}

	/// <summary>
	/// This pair and the ones through Radius forward one-to-one to a single grid property each,
	/// with no range checks here.
	/// </summary>
	public int MarkerSize()
	{
		return this.grid.GetLabelLeft();
	}

	public void MarkerSize(int value)
	{
		this.grid.SetLabelLeft(value);
	}

	public int Offset()
	{
		return this.grid.GetLabelRight();
	}

	public void Offset(int value)
	{
		this.grid.SetLabelRight(value);
	}

	public bool ShowGrid()
	{
		return this.grid.GetShowHourText();
	}

	public void ShowGrid(bool value)
	{
		this.grid.SetShowHourText(value);
	}

	public System.Drawing.Text.TextRenderingHint TextQuality()
	{
		return this.grid.GetHeaderTextHint();
	}

	public void TextQuality(System.Drawing.Text.TextRenderingHint value)
	{
		this.grid.SetHeaderTextHint(value);
	}

	public Font HeaderFont()
	{
		return this.grid.GetHeaderFont();
	}

	public void HeaderFont(Font value)
	{
		this.grid.SetHeaderFont(value);
	}

	public Color SelectionColor()
	{
		return this.grid.GetHeaderTextColor();
	}

	public void SelectionColor(Color value)
	{
		this.grid.SetHeaderTextColor(value);
	}

	public Color HighlightColor()
	{
		return this.grid.GetHeaderShadowColor();
	}

	public void HighlightColor(Color value)
	{
		this.grid.SetHeaderShadowColor(value);
	}

	public int Padding()
	{
		return this.grid.GetHeaderShadowOffset();
	}

	public void Padding(int value)
	{
		this.grid.SetHeaderShadowOffset(value);
	}

	public Color BorderColor()
	{
		return this.grid.GetSeparatorColor();
	}

	public void BorderColor(Color value)
	{
		this.grid.SetSeparatorColor(value);
	}

	public int ItemSpacing()
	{
		return this.grid.GetSeparatorStart();
	}

	public void ItemSpacing(int value)
	{
		this.grid.SetSeparatorStart(value);
	}

	public int Margin()
	{
		return this.grid.GetSeparatorEnd();
	}

	public void Margin(int value)
	{
		this.grid.SetSeparatorEnd(value);
	}

	public bool ShowTimes()
	{
		return this.grid.GetShowMinuteText();
	}

	public void ShowTimes(bool value)
	{
		this.grid.SetShowMinuteText(value);
	}

	public System.Drawing.Text.TextRenderingHint LabelQuality()
	{
		return this.grid.GetMinuteTextHint();
	}

	public void LabelQuality(System.Drawing.Text.TextRenderingHint value)
	{
		this.grid.SetMinuteTextHint(value);
	}

	public Font LabelFont()
	{
		return this.grid.GetMinuteFont();
	}

	public void LabelFont(Font value)
	{
		this.grid.SetMinuteFont(value);
	}

	public Color TimeColor()
	{
		return this.grid.GetMinuteTextColor();
	}

	public void TimeColor(Color value)
	{
		this.grid.SetMinuteTextColor(value);
	}

	public Color AccentColor()
	{
		return this.grid.GetMinuteShadowColor();
	}

	public void AccentColor(Color value)
	{
		this.grid.SetMinuteShadowColor(value);
	}

	public int Radius()
	{
		return this.grid.GetMinuteShadowOffset();
	}

	public void Radius(int value)
	{
		this.grid.SetMinuteShadowOffset(value);
	}

	public bool ShowSideBar()
	{
		return this.showSideBar;
	}

	/// <summary>
	/// Because the sidebar is docked right and the grid is docked to fill, hiding the sidebar lets
	/// the grid widen into the freed space.
	/// </summary>
	public void ShowSideBar(bool value)
	{
		this.showSideBar = value;
		this.sideBar.Visible = value;
	}

	public bool ShowMarkers()
	{
		return this.showMarkers;
	}

	/// <summary>
	/// ShowMarkers drives the sidebar's shading, and the designer shades hours 9 to 18.
	/// </summary>
	public void ShowMarkers(bool value)
	{
		this.showMarkers = value;
		this.sideBar.ShowShading(value);
	}

	public bool ShowLabels()
	{
		return this.showLabels;
	}

	/// <summary>
	/// ShowLabels drives the sidebar's now-line rather than its labels.
	/// </summary>
	public void ShowLabels(bool value)
	{
		this.showLabels = value;
		this.sideBar.ShowNowLine(value);
	}

	public bool ShowDates()
	{
		return this.showDates;
	}

	/// <summary>
	/// ShowDates drives the sidebar's hour lines.
	/// </summary>
	public void ShowDates(bool value)
	{
		this.showDates = value;
		this.sideBar.ShowHourLines(value);
	}

	public bool ShowTicks()
	{
		return this.showTicks;
	}

	/// <summary>
	/// ShowTicks drives the sidebar's headers.
	/// </summary>
	public void ShowTicks(bool value)
	{
		this.showTicks = value;
		this.sideBar.ShowHeaders(value);
	}

	public int SliderWidth()
	{
		return this.sliderWidth;
	}

	/// <summary>
	/// Since the sidebar is docked right, its Width is kept on layout and the grid takes the
	/// remainder.
	/// </summary>
	public void SliderWidth(int value)
	{
		this.sliderWidth = value;
		this.sideBar.Width = value;
	}

	public bool ShowHeaderBar()
	{
		return this.showHeaderBar;
	}

	public void ShowHeaderBar(bool value)
	{
		this.showHeaderBar = value;
		this.headerBar.Visible = value;
	}

	public bool ShowDateBar()
	{
		return this.showDateBar;
	}

	public void ShowDateBar(bool value)
	{
		this.showDateBar = value;
		this.dateClock.Visible = value;
	}

	/// <summary>
	/// Syncs the sidebar once the control is loaded and the grid has a real size to report its
	/// visible span from.
	/// </summary>
	protected override void OnLoad(EventArgs e)
	{
		base.OnLoad(e);
		this.SyncSideBar();
	}

	/// <summary>
	/// The base call runs first so Width is current. The header bar's pieces are then repositioned
	/// for the new width, and the sidebar is resynced because a height change alters the grid's
	/// visible time span.
	/// </summary>
	protected override void OnResize(EventArgs e)
	{
		base.OnResize(e);
		this.LayoutHeaderBar();
		this.SyncSideBar();
	}

	/// <summary>
	/// Lays out the header, updates sub-controls only of the bars whose cached show flag is true,
	/// then saves the grid's items and reloads the sidebar from the grid.
	/// </summary>
	public void RefreshLayout()
	{
		this.LayoutHeaderBar();
		if (this.ShowHeaderBar())
		{
			this.headerBar.UpdateSubControls();
		}
		if (this.ShowDateBar())
		{
			this.dateClock.UpdateSubControls();
		}
		this.SaveAndReload();
	}

	/// <summary>
	/// Hides the day-of-year label on both bars and then compares dates by their default ToString
	/// text. Values that differ only in milliseconds, such as 10:00:00.100 and 10:00:00.900, count
	/// as equal, so Date(value) is skipped. The layout refresh always runs, but scrolling happens
	/// only when scroll is true and the date actually changed.
	/// </summary>
	public void SetDate(DateTime value, bool scroll)
	{
		bool dateChanged = false;
		this.headerBar.SetShowDayOfYearLabel(false);
		this.dateClock.SetShowDayOfYearLabel(false);
		if (this.Date().ToString() != value.ToString())
		{
			this.Date(value);
			dateChanged = true;
		}
		this.RefreshLayout();
		if (scroll)
		{
			if (dateChanged)
			{
				this.UpdateSchedule();
			}
		}
	}

	/// <summary>
	/// Looks up each theme color by key and applies it to the grid. The sidebar colors are then
	/// copied from the grid's getters, so the two controls share one palette. After that, option
	/// defaults are applied, both controls are refreshed, and UpdateSchedule re-scrolls the grid.
	/// </summary>
	public void ApplyTheme()
	{
		this.grid.BackColor = Calendar2.OptionDefaults.ViewPresets.PresetGroup.GetThemeColor(StringTable.GetText(-399952336));
		this.grid.SetBackgroundColor(Calendar2.OptionDefaults.ViewPresets.PresetGroup.GetThemeColor(StringTable.GetText(-399952378)));
		this.grid.SetGridLineColor(Calendar2.OptionDefaults.ViewPresets.PresetGroup.GetThemeColor(StringTable.GetText(-399952361)));
		this.grid.SetHeaderTextColor(Calendar2.OptionDefaults.ViewPresets.PresetGroup.GetThemeColor(StringTable.GetText(-399951901)));
		this.grid.SetSeparatorColor(Calendar2.OptionDefaults.ViewPresets.PresetGroup.GetThemeColor(StringTable.GetText(-399951921)));
		this.grid.SetMinuteTextColor(Calendar2.OptionDefaults.ViewPresets.PresetGroup.GetThemeColor(StringTable.GetText(-399951913)));
		this.grid.SetCurrentLineColor(Calendar2.OptionDefaults.ViewPresets.PresetGroup.GetThemeColor(StringTable.GetText(-399951937)));
		// These reads depend on the grid setters above having already run; moving them earlier
		// would copy the previous colors.
		this.sideBar.BackColor = this.grid.BackColor;
		this.sideBar.ShadeColor(this.grid.GetBackgroundColor());
		this.sideBar.HourLineColor(this.grid.GetGridLineColor());
		this.sideBar.LabelColor(this.grid.GetHeaderTextColor());
		this.sideBar.SeparatorColor(this.grid.GetSeparatorColor());
		this.sideBar.HeaderColor(this.grid.GetMinuteTextColor());
		this.sideBar.NowLineColor(this.grid.GetCurrentLineColor());
		this.headerBar.SetTimeLabelForeColor(Calendar2.OptionDefaults.ViewPresets.PresetGroup.GetThemeColor(StringTable.GetText(-399951989)));
		this.headerBar.SetPreviousDayLabelForeColor(Calendar2.OptionDefaults.ViewPresets.PresetGroup.GetThemeColor(StringTable.GetText(-399951978)));
		this.headerBar.SetPreviousDayLabelForeColor(Calendar2.OptionDefaults.ViewPresets.PresetGroup.GetThemeColor(StringTable.GetText(-399952031)));
		this.dateClock.SetTimeLabelForeColor(Calendar2.OptionDefaults.ViewPresets.PresetGroup.GetThemeColor(StringTable.GetText(-399952015)));
		this.dateClock.SetDateLabelForeColor(Calendar2.OptionDefaults.ViewPresets.PresetGroup.GetThemeColor(StringTable.GetText(-399952033)));
		this.dateClock.SetWeekdayLabelForeColor(Calendar2.OptionDefaults.ViewPresets.PresetGroup.GetThemeColor(StringTable.GetText(-399952088)));
		this.dateClock.SetPreviousDayLabelForeColor(Calendar2.OptionDefaults.ViewPresets.PresetGroup.GetThemeColor(StringTable.GetText(-399951978)));
		this.dateClock.SetPreviousDayLabelForeColor(Calendar2.OptionDefaults.ViewPresets.PresetGroup.GetThemeColor(StringTable.GetText(-399952031)));
		// These calls come after all color assignments and before the refreshes and the final
		// scroll.
		Calendar2.OptionDefaults.ApplyViewOptions(this.sideBar);
		this.sideBar.Refresh();
		Calendar2.OptionDefaults.ApplyPrintOptions(this.grid);
		this.grid.Refresh();
		this.UpdateSchedule();
	}

	/// <summary>
	/// Positions the header bar's parts from the current control width. At a width of 424, the time
	/// label spans 0 to 424, the previous-day label starts at x=3 and the next-day label at x=212
	/// (each 212 wide), and the refresh, previous, next and marker buttons sit at x=408, 388, 368
	/// and 350. The day-of-year label's x is the time label's left edge plus its measured text
	/// width minus 7, so it sits just after the time text.
	/// </summary>
	private void LayoutHeaderBar()
	{
		this.headerBar.SetTimeLabelBounds(new Rectangle(0, 0, base.Width, 25));
		this.headerBar.SetDayOfYearLabelBounds(new Rectangle(this.headerBar.GetTimeLabelBounds().Left + this.headerBar.MeasureTimeLabel() - 7, 4, 30, 15));
		this.headerBar.SetPreviousDayLabelBounds(new Rectangle(3, 16, base.Width / 2, 15));
		this.headerBar.SetNextDayLabelBounds(new Rectangle(base.Width / 2, 16, base.Width / 2, 15));
		this.headerBar.SetRefreshButtonBounds(new Rectangle(base.Width - 16, 3, 14, 14));
		this.headerBar.SetPreviousButtonBounds(new Rectangle(base.Width - 36, 2, 16, 16));
		this.headerBar.SetNextButtonBounds(new Rectangle(base.Width - 56, 2, 16, 16));
		this.headerBar.SetMarkerButtonBounds(new Rectangle(base.Width - 74, 4, 12, 12));
	}

	/// <summary>
	/// Copies the grid's visible time span and current time into the sidebar and redraws it. It is
	/// called on load, on resize and whenever the grid reports a view change.
	/// </summary>
	public void SyncSideBar()
	{
		this.sideBar.ReferenceTime(this.grid.GetVisibleTimeSpan());
		this.sideBar.CursorTime(this.grid.currentTime);
		this.sideBar.RedrawView();
	}

	private void OnGridViewChanged(object sender, ScheduleGrid.ViewChangedEventArgs args)
	{
		this.SyncSideBar();
	}

	/// <summary>
	/// This is the reverse direction: the sidebar's cursor time becomes the grid's current time,
	/// and the grid is redrawn.
	/// </summary>
	private void OnSideBarTimeChanged(object sender, ScheduleGrid2.TimeChangedEventArgs args)
	{
		this.grid.currentTime = this.sideBar.CursorTime();
		this.grid.Redraw();
	}

	/// <summary>
	/// Hands the grid's title text to the sidebar as its XmlData, then has the sidebar load its
	/// schedule from it.
	/// </summary>
	private void ReloadSideBar()
	{
		this.sideBar.XmlData(this.grid.GetTitleText());
		this.sideBar.LoadSchedule();
	}

	/// <summary>
	/// Chooses the time the grid scrolls to. It starts at the start hour. If hour labels are shown,
	/// the header height is used as the hour instead; with the designer's value of 9 that gives
	/// 9:00. If the grid has items, the first item's start wins. If the selected day is today and
	/// the current hour lies within start..end inclusive, the target becomes now minus half the
	/// visible span, applied when the target hour is at least the start hour. For example, with a 7
	/// to 20 range, a time of 14:30 and a 240-minute span, the grid scrolls to 12:30.
	/// </summary>
	public void UpdateSchedule()
	{
		DateUtil.TimeOfDay target = new DateUtil.TimeOfDay(this.grid.GetStartHour(), 0, 0);
		if (this.grid.GetShowHourLabels())
		{
			target.Set(this.grid.GetHeaderHeight(), 0, 0);
		}
		if (this.grid.GetItemCount() > 0)
		{
			target.Set(this.grid.GetFirstItemStart());
		}
		// Compares short date strings, so any time on the same calendar day matches.
		if (this.grid.GetSelectedDate().ToShortDateString() == DateTime.Now.ToShortDateString())
		{
			DateTime startCheck = DateTime.Now;
			if (startCheck.Hour >= this.grid.GetStartHour())
			{
				DateTime endCheck = DateTime.Now;
				// The check is on whole hours, so 20:59 still passes an end hour of 20.
				if (endCheck.Hour <= this.grid.GetEndHour())
				{
					DateTime now = DateTime.Now;
					DateUtil.TimeOfDay centered = new DateUtil.TimeOfDay(now.Hour, DateTime.Now.Minute, 0);
					centered.AddMinutes(this.grid.GetVisibleTimeSpan().GetTotalMinutes() / 2 * -1);
					if (target.Hours >= this.grid.GetStartHour())
					{
						target.Set(centered);
					}
				}
			}
		}
		this.grid.ScrollToTime(target);
	}

	/// <summary>
	/// The control's date is reapplied to the grid before SaveItems, so items are saved against the
	/// date this control holds.
	/// </summary>
	private void SaveGrid()
	{
		DateTime current = this.Date();
		this.grid.SetSelectedDate(current);
		this.grid.SaveItems();
	}

	/// <summary>
	/// The forwarders re-raise grid notifications under this control's event names with new
	/// EventArgs and this control as sender, so the grid's original arguments are dropped. The
	/// grid's item-edited notification becomes Changed.
	/// </summary>
	private void ForwardChanged(object sender, EventArgs args)
	{
		EventArgs forwarded = new EventArgs();
		this.RaiseChanged(forwarded);
	}

	/// <summary>
	/// Only the row index survives into SlotEventArgs; everything else in the grid's arguments is
	/// dropped.
	/// </summary>
	private void ForwardSlotSelected(object sender, ScheduleGrid.RowSelectedEventArgs args)
	{
		ScheduleView.SlotEventArgs forwarded = new ScheduleView.SlotEventArgs(args.GetRowIndex());
		this.RaiseSlotSelected(forwarded);
	}

	/// <summary>
	/// The data-changed, selection-changed and redraw-requested notifications all lead to the same
	/// sidebar reload.
	/// </summary>
	private void OnGridDataChanged(object sender, EventArgs args)
	{
		this.ReloadSideBar();
	}

	private void OnGridSelectionChanged(object sender, EventArgs args)
	{
		this.ReloadSideBar();
	}

	private void OnGridRedrawRequested(object sender, EventArgs args)
	{
		this.ReloadSideBar();
	}

	/// <summary>
	/// The grid's selection-moved notification is re-raised as Scrolled.
	/// </summary>
	private void ForwardScrolled(object sender, EventArgs args)
	{
		EventArgs forwarded = new EventArgs();
		this.RaiseScrolled(forwarded);
	}

	/// <summary>
	/// The grid's booking-requested notification is re-raised as Clicked.
	/// </summary>
	private void ForwardClicked(object sender, EventArgs args)
	{
		EventArgs forwarded = new EventArgs();
		this.RaiseClicked(forwarded);
	}

	/// <summary>
	/// The grid's report-requested notification is re-raised as Refreshed.
	/// </summary>
	private void ForwardRefreshed(object sender, EventArgs args)
	{
		EventArgs forwarded = new EventArgs();
		this.RaiseRefreshed(forwarded);
	}

	/// <summary>
	/// The grid's export-requested notification is re-raised as Opened.
	/// </summary>
	private void ForwardOpened(object sender, EventArgs args)
	{
		EventArgs forwarded = new EventArgs();
		this.RaiseOpened(forwarded);
	}

	/// <summary>
	/// The grid's print-requested notification is re-raised as Closed.
	/// </summary>
	private void ForwardClosed(object sender, EventArgs args)
	{
		EventArgs forwarded = new EventArgs();
		this.RaiseClosed(forwarded);
	}

	/// <summary>
	/// The grid's booking-created notification is re-raised as Activated.
	/// </summary>
	private void ForwardActivated(object sender, EventArgs args)
	{
		EventArgs forwarded = new EventArgs();
		this.RaiseActivated(forwarded);
	}

	/// <summary>
	/// Two sources feed this forwarder, the grid's settings-changed notification and the date
	/// clock's click, and both end up as Deactivated.
	/// </summary>
	private void ForwardDeactivated(object sender, EventArgs args)
	{
		EventArgs forwarded = new EventArgs();
		this.RaiseDeactivated(forwarded);
	}

	/// <summary>
	/// Rebuilds the date from its tick count, so the forwarded DateTime has Kind Unspecified
	/// whatever Kind the original had.
	/// </summary>
	private void ForwardDateSelected(object sender, DateClockControl.DateSelectedEventArgs args)
	{
		ScheduleView.DateEventArgs forwarded = new ScheduleView.DateEventArgs(new DateTime(args.Date.Ticks));
		this.RaiseDateSelected(forwarded);
	}

	/// <summary>
	/// The save must come first, because the sidebar reloads from the grid's state.
	/// </summary>
	private void SaveAndReload()
	{
		this.SaveGrid();
		this.ReloadSideBar();
	}

	/// <summary>
	/// The value is passed to the grid's SelectItem.
	/// </summary>
	public void SetRowHeight(int value)
	{
		this.grid.SelectItem(value);
	}

	public void ResetGrid()
	{
		this.grid.ClearSelection();
	}

	/// <summary>
	/// Adds a handler without locking. It reads the field, builds the combined delegate, and swaps
	/// it in only if the field still holds the value that was read; if another thread changed it
	/// meanwhile, the loop retries with the newer value. Every add/remove pair below follows this
	/// pattern.
	/// </summary>
	public void Changed(ScheduleView.ChangedHandler value)
	{
		ScheduleView.ChangedHandler current = this.changed;
		ScheduleView.ChangedHandler previous;
		do
		{
			previous = current;
			ScheduleView.ChangedHandler combined = (ScheduleView.ChangedHandler)Delegate.Combine(previous, value);
			current = Interlocked.CompareExchange<ScheduleView.ChangedHandler>(ref this.changed, combined, previous);
		}
		while ((object) current != (object) previous);
	}

	/// <summary>
	/// This is the removal half of the pair. Delegate.Remove takes out the last matching
	/// registration, and removing a handler that is not registered leaves the field unchanged.
	/// </summary>
	public void Changed2(ScheduleView.ChangedHandler value)
	{
		ScheduleView.ChangedHandler current = this.changed;
		ScheduleView.ChangedHandler previous;
		do
		{
			previous = current;
			ScheduleView.ChangedHandler combined = (ScheduleView.ChangedHandler)Delegate.Remove(previous, value);
			current = Interlocked.CompareExchange<ScheduleView.ChangedHandler>(ref this.changed, combined, previous);
		}
		while ((object) current != (object) previous);
	}

	/// <summary>
	/// Invokes every subscribed handler in order with this control as sender; it does nothing when
	/// there are no subscribers.
	/// </summary>
	protected void RaiseChanged(EventArgs e)
	{
		if (this.changed != null)
		{
			this.changed(this, e);
		}
	}

	public void SlotSelected(ScheduleView.SlotSelectedHandler value)
	{
		ScheduleView.SlotSelectedHandler current = this.slotSelected;
		ScheduleView.SlotSelectedHandler previous;
		do
		{
			previous = current;
			ScheduleView.SlotSelectedHandler combined = (ScheduleView.SlotSelectedHandler)Delegate.Combine(previous, value);
			current = Interlocked.CompareExchange<ScheduleView.SlotSelectedHandler>(ref this.slotSelected, combined, previous);
		}
		while ((object) current != (object) previous);
	}

	public void SlotSelected2(ScheduleView.SlotSelectedHandler value)
	{
		ScheduleView.SlotSelectedHandler current = this.slotSelected;
		ScheduleView.SlotSelectedHandler previous;
		do
		{
			previous = current;
			ScheduleView.SlotSelectedHandler combined = (ScheduleView.SlotSelectedHandler)Delegate.Remove(previous, value);
			current = Interlocked.CompareExchange<ScheduleView.SlotSelectedHandler>(ref this.slotSelected, combined, previous);
		}
		while ((object) current != (object) previous);
	}

	/// <summary>
	/// Raised from ForwardSlotSelected whenever the grid reports a selected row.
	/// </summary>
	protected void RaiseSlotSelected(ScheduleView.SlotEventArgs e)
	{
		if (this.slotSelected != null)
		{
			this.slotSelected(this, e);
		}
	}

	public void Scrolled(ScheduleView.ScrolledHandler value)
	{
		ScheduleView.ScrolledHandler current = this.scrolled;
		ScheduleView.ScrolledHandler previous;
		do
		{
			previous = current;
			ScheduleView.ScrolledHandler combined = (ScheduleView.ScrolledHandler)Delegate.Combine(previous, value);
			current = Interlocked.CompareExchange<ScheduleView.ScrolledHandler>(ref this.scrolled, combined, previous);
		}
		while ((object) current != (object) previous);
	}

	public void Scrolled2(ScheduleView.ScrolledHandler value)
	{
		ScheduleView.ScrolledHandler current = this.scrolled;
		ScheduleView.ScrolledHandler previous;
		do
		{
			previous = current;
			ScheduleView.ScrolledHandler combined = (ScheduleView.ScrolledHandler)Delegate.Remove(previous, value);
			current = Interlocked.CompareExchange<ScheduleView.ScrolledHandler>(ref this.scrolled, combined, previous);
		}
		while ((object) current != (object) previous);
	}

	protected void RaiseScrolled(EventArgs e)
	{
		if (this.scrolled != null)
		{
			this.scrolled(this, e);
		}
	}

	public void Clicked(ScheduleView.ClickedHandler value)
	{
		ScheduleView.ClickedHandler current = this.clicked;
		ScheduleView.ClickedHandler previous;
		do
		{
			previous = current;
			ScheduleView.ClickedHandler combined = (ScheduleView.ClickedHandler)Delegate.Combine(previous, value);
			current = Interlocked.CompareExchange<ScheduleView.ClickedHandler>(ref this.clicked, combined, previous);
		}
		while ((object) current != (object) previous);
	}

	public void Clicked2(ScheduleView.ClickedHandler value)
	{
		ScheduleView.ClickedHandler current = this.clicked;
		ScheduleView.ClickedHandler previous;
		do
		{
			previous = current;
			ScheduleView.ClickedHandler combined = (ScheduleView.ClickedHandler)Delegate.Remove(previous, value);
			current = Interlocked.CompareExchange<ScheduleView.ClickedHandler>(ref this.clicked, combined, previous);
		}
		while ((object) current != (object) previous);
	}

	protected void RaiseClicked(EventArgs e)
	{
		if (this.clicked != null)
		{
			this.clicked(this, e);
		}
	}

	public void Refreshed(ScheduleView.RefreshedHandler value)
	{
		ScheduleView.RefreshedHandler current = this.refreshed;
		ScheduleView.RefreshedHandler previous;
		do
		{
			previous = current;
			ScheduleView.RefreshedHandler combined = (ScheduleView.RefreshedHandler)Delegate.Combine(previous, value);
			current = Interlocked.CompareExchange<ScheduleView.RefreshedHandler>(ref this.refreshed, combined, previous);
		}
		while ((object) current != (object) previous);
	}

	public void Refreshed2(ScheduleView.RefreshedHandler value)
	{
		ScheduleView.RefreshedHandler current = this.refreshed;
		ScheduleView.RefreshedHandler previous;
		do
		{
			previous = current;
			ScheduleView.RefreshedHandler combined = (ScheduleView.RefreshedHandler)Delegate.Remove(previous, value);
			current = Interlocked.CompareExchange<ScheduleView.RefreshedHandler>(ref this.refreshed, combined, previous);
		}
		while ((object) current != (object) previous);
	}

	protected void RaiseRefreshed(EventArgs e)
	{
		if (this.refreshed != null)
		{
			this.refreshed(this, e);
		}
	}

	public void Opened(ScheduleView.OpenedHandler value)
	{
		ScheduleView.OpenedHandler current = this.opened;
		ScheduleView.OpenedHandler previous;
		do
		{
			previous = current;
			ScheduleView.OpenedHandler combined = (ScheduleView.OpenedHandler)Delegate.Combine(previous, value);
			current = Interlocked.CompareExchange<ScheduleView.OpenedHandler>(ref this.opened, combined, previous);
		}
		while ((object) current != (object) previous);
	}

	public void Opened2(ScheduleView.OpenedHandler value)
	{
		ScheduleView.OpenedHandler current = this.opened;
		ScheduleView.OpenedHandler previous;
		do
		{
			previous = current;
			ScheduleView.OpenedHandler combined = (ScheduleView.OpenedHandler)Delegate.Remove(previous, value);
			current = Interlocked.CompareExchange<ScheduleView.OpenedHandler>(ref this.opened, combined, previous);
		}
		while ((object) current != (object) previous);
	}

	protected void RaiseOpened(EventArgs e)
	{
		if (this.opened != null)
		{
			this.opened(this, e);
		}
	}

	public void Closed(ScheduleView.ClosedHandler value)
	{
		ScheduleView.ClosedHandler current = this.closed;
		ScheduleView.ClosedHandler previous;
		do
		{
			previous = current;
			ScheduleView.ClosedHandler combined = (ScheduleView.ClosedHandler)Delegate.Combine(previous, value);
			current = Interlocked.CompareExchange<ScheduleView.ClosedHandler>(ref this.closed, combined, previous);
		}
		while ((object) current != (object) previous);
	}

	public void Closed2(ScheduleView.ClosedHandler value)
	{
		ScheduleView.ClosedHandler current = this.closed;
		ScheduleView.ClosedHandler previous;
		do
		{
			previous = current;
			ScheduleView.ClosedHandler combined = (ScheduleView.ClosedHandler)Delegate.Remove(previous, value);
			current = Interlocked.CompareExchange<ScheduleView.ClosedHandler>(ref this.closed, combined, previous);
		}
		while ((object) current != (object) previous);
	}

	protected void RaiseClosed(EventArgs e)
	{
		if (this.closed != null)
		{
			this.closed(this, e);
		}
	}

	public void Activated(ScheduleView.ActivatedHandler value)
	{
		ScheduleView.ActivatedHandler current = this.activated;
		ScheduleView.ActivatedHandler previous;
		do
		{
			previous = current;
			ScheduleView.ActivatedHandler combined = (ScheduleView.ActivatedHandler)Delegate.Combine(previous, value);
			current = Interlocked.CompareExchange<ScheduleView.ActivatedHandler>(ref this.activated, combined, previous);
		}
		while ((object) current != (object) previous);
	}

	public void Activated2(ScheduleView.ActivatedHandler value)
	{
		ScheduleView.ActivatedHandler current = this.activated;
		ScheduleView.ActivatedHandler previous;
		do
		{
			previous = current;
			ScheduleView.ActivatedHandler combined = (ScheduleView.ActivatedHandler)Delegate.Remove(previous, value);
			current = Interlocked.CompareExchange<ScheduleView.ActivatedHandler>(ref this.activated, combined, previous);
		}
		while ((object) current != (object) previous);
	}

	protected void RaiseActivated(EventArgs e)
	{
		if (this.activated != null)
		{
			this.activated(this, e);
		}
	}

	public void Deactivated(ScheduleView.DeactivatedHandler value)
	{
		ScheduleView.DeactivatedHandler current = this.deactivated;
		ScheduleView.DeactivatedHandler previous;
		do
		{
			previous = current;
			ScheduleView.DeactivatedHandler combined = (ScheduleView.DeactivatedHandler)Delegate.Combine(previous, value);
			current = Interlocked.CompareExchange<ScheduleView.DeactivatedHandler>(ref this.deactivated, combined, previous);
		}
		while ((object) current != (object) previous);
	}

	public void Deactivated2(ScheduleView.DeactivatedHandler value)
	{
		ScheduleView.DeactivatedHandler current = this.deactivated;
		ScheduleView.DeactivatedHandler previous;
		do
		{
			previous = current;
			ScheduleView.DeactivatedHandler combined = (ScheduleView.DeactivatedHandler)Delegate.Remove(previous, value);
			current = Interlocked.CompareExchange<ScheduleView.DeactivatedHandler>(ref this.deactivated, combined, previous);
		}
		while ((object) current != (object) previous);
	}

	protected void RaiseDeactivated(EventArgs e)
	{
		if (this.deactivated != null)
		{
			this.deactivated(this, e);
		}
	}

	public void DateSelected(ScheduleView.DateSelectedHandler value)
	{
		ScheduleView.DateSelectedHandler current = this.dateSelected;
		ScheduleView.DateSelectedHandler previous;
		do
		{
			previous = current;
			ScheduleView.DateSelectedHandler combined = (ScheduleView.DateSelectedHandler)Delegate.Combine(previous, value);
			current = Interlocked.CompareExchange<ScheduleView.DateSelectedHandler>(ref this.dateSelected, combined, previous);
		}
		while ((object) current != (object) previous);
	}

	public void DateSelected2(ScheduleView.DateSelectedHandler value)
	{
		ScheduleView.DateSelectedHandler current = this.dateSelected;
		ScheduleView.DateSelectedHandler previous;
		do
		{
			previous = current;
			ScheduleView.DateSelectedHandler combined = (ScheduleView.DateSelectedHandler)Delegate.Remove(previous, value);
			current = Interlocked.CompareExchange<ScheduleView.DateSelectedHandler>(ref this.dateSelected, combined, previous);
		}
		while ((object) current != (object) previous);
	}

	/// <summary>
	/// Raised from ForwardDateSelected with a copy of the date clock's selected date.
	/// </summary>
	protected void RaiseDateSelected(ScheduleView.DateEventArgs e)
	{
		if (this.dateSelected != null)
		{
			this.dateSelected(this, e);
		}
	}

	/// <summary>
	/// The components container owns the context menu, tooltip, timer and image list. The child
	/// controls in Controls are disposed by base.Dispose.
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
	/// Creates and configures all child controls, wires the grid, sidebar and date clock
	/// notifications to the handlers above, and adds the children to Controls. Order matters for
	/// docking: WinForms lays out docked controls starting from the last one added. The header bar
	/// therefore takes the top edge first, the date clock sits beneath it, the sidebar takes the
	/// right edge, and the grid fills what is left.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new Container();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(ScheduleView));
		this.contextMenu = new ContextMenuStrip(this.components);
		this.menuItem1 = new ToolStripMenuItem();
		this.menuItem2 = new ToolStripMenuItem();
		this.menuItem3 = new ToolStripMenuItem();
		this.menuSeparator = new ToolStripSeparator();
		this.menuItem4 = new ToolStripMenuItem();
		this.menuItem5 = new ToolStripMenuItem();
		this.toolTip = new ToolTip(this.components);
		this.timer = new System.Windows.Forms.Timer(this.components);
		this.imageList = new ImageList(this.components);
		this.grid = new ScheduleGrid();
		this.sideBar = new ScheduleGrid2();
		this.dateClock = new DateClockControl();
		this.headerBar = new DateClockControl();
		this.contextMenu.SuspendLayout();
		base.SuspendLayout();
		this.contextMenu.Items.AddRange(new ToolStripItem[]
		{
			this.menuItem1,
			this.menuItem2,
			this.menuItem3,
			this.menuSeparator,
			this.menuItem4,
			this.menuItem5
		});
		this.contextMenu.Name = StringTable.GetText(-399805923);
		this.contextMenu.Size = new Size(165, 120);
		this.menuItem1.Image = (Image)resources.GetObject(StringTable.GetText(-399875432));
		this.menuItem1.ImageTransparentColor = Color.Transparent;
		this.menuItem1.Name = StringTable.GetText(-399875481);
		this.menuItem1.Size = new Size(164, 22);
		this.menuItem1.Text = StringTable.GetText(-399820084);
		this.menuItem2.Image = (Image)resources.GetObject(StringTable.GetText(-399875468));
		this.menuItem2.ImageTransparentColor = Color.Transparent;
		this.menuItem2.Name = StringTable.GetText(-399875518);
		this.menuItem2.Size = new Size(164, 22);
		this.menuItem2.Text = StringTable.GetText(-399808730);
		this.menuItem3.Image = (Image)resources.GetObject(StringTable.GetText(-399875502));
		this.menuItem3.ImageTransparentColor = Color.Transparent;
		this.menuItem3.Name = StringTable.GetText(-399875526);
		this.menuItem3.Size = new Size(164, 22);
		this.menuItem3.Text = StringTable.GetText(-399809310);
		this.menuSeparator.Name = StringTable.GetText(-399811897);
		this.menuSeparator.Size = new Size(161, 6);
		this.menuItem4.Image = (Image)resources.GetObject(StringTable.GetText(-399825753));
		this.menuItem4.ImageTransparentColor = Color.Transparent;
		this.menuItem4.Name = StringTable.GetText(-399825782);
		this.menuItem4.Size = new Size(164, 22);
		this.menuItem4.Text = StringTable.GetText(-399875580);
		this.menuItem5.Image = (Image)resources.GetObject(StringTable.GetText(-399825806));
		this.menuItem5.ImageTransparentColor = Color.Transparent;
		this.menuItem5.Name = StringTable.GetText(-399825839);
		this.menuItem5.Size = new Size(164, 22);
		this.menuItem5.Text = StringTable.GetText(-399875089);
		this.imageList.ColorDepth = ColorDepth.Depth32Bit;
		this.imageList.ImageSize = new Size(12, 12);
		this.imageList.TransparentColor = Color.Transparent;
		this.grid.SetFirstIcon((Bitmap)resources.GetObject(StringTable.GetText(-399952077)));
		this.grid.SetShowContextItems(true);
		this.grid.BackColor = Color.WhiteSmoke;
		this.grid.SetShowItemText(true);
		this.grid.SetCompactMode(false);
		this.grid.SetCurrentLineColor(Color.FromArgb(254, 255, 0, 0));
		this.grid.SetGridLeft(20);
		this.grid.SetGridRight(0);
		this.grid.SetCurrentLineWidth(1);
		this.grid.SetSelectedDate(new DateTime(2012, 12, 9, 18, 10, 27, 69));
		this.grid.Dock = DockStyle.Fill;
		this.grid.SetItemTextFont(new Font(StringTable.GetText(-399803699), 8f));
		this.grid.SetItemHeaderHeight(25);
		this.grid.SetItemPadding(5);
		this.grid.SetItemTitleFont(new Font(StringTable.GetText(-399803699), 8f, FontStyle.Bold));
		this.grid.SetStartHour(7);
		this.grid.SetSeparatorColor(Color.Gainsboro);
		this.grid.SetSeparatorStart(20);
		this.grid.SetSeparatorEnd(0);
		this.grid.SetMinuteTextColor(Color.LightGray);
		this.grid.SetMinuteFont(new Font(StringTable.GetText(-399803699), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0));
		this.grid.SetMinuteTextHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.grid.SetMinuteShadowColor(Color.FromArgb(0, 0, 0, 0));
		this.grid.SetMinuteShadowOffset(0);
		this.grid.SetGridLineColor(Color.Silver);
		this.grid.SetLabelLeft(20);
		this.grid.SetLabelRight(0);
		this.grid.SetHourHeight(50);
		this.grid.SetHeaderTextColor(Color.DimGray);
		this.grid.SetHeaderFont(new Font(StringTable.GetText(-399803699), 12f, FontStyle.Bold, GraphicsUnit.Point, 0));
		this.grid.SetHeaderTextHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.grid.SetHeaderShadowColor(Color.FromArgb(0, 0, 0, 0));
		this.grid.SetHeaderShadowOffset(0);
		this.grid.SetEndHour(20);
		this.grid.Location = new Point(0, 150);
		this.grid.SetThirdIcon((Bitmap)resources.GetObject(StringTable.GetText(-399952663)));
		this.grid.SetMinimumDuration(45);
		this.grid.Name = StringTable.GetText(-399952698);
		this.grid.SetSecondIcon((Bitmap)resources.GetObject(StringTable.GetText(-399952725)));
		this.grid.SetBottomRepeatImage(null);
		this.grid.SetBottomStartImage(null);
		this.grid.SetBottomEndImage(null);
		this.grid.SetTopRepeatImage((Bitmap)resources.GetObject(StringTable.GetText(-399952768)));
		this.grid.SetTopStartImage((Bitmap)resources.GetObject(StringTable.GetText(-399952774)));
		this.grid.SetTopEndImage(null);
		this.grid.SetShowMinuteText(true);
		this.grid.SetShowHourText(true);
		this.grid.Size = new Size(404, 236);
		this.grid.TabIndex = 53;
		this.grid.SetImageTopOffset(0);
		this.grid.SetBackgroundColor(Color.White);
		this.grid.SetHeaderHeight(9);
		this.grid.SetRowOffset(18);
		this.grid.SetShowHourLabels(true);
		this.grid.SetTitleText(string.Empty);
		this.grid.AddViewChanged(new ScheduleGrid.ViewChangedHandler(this.OnGridViewChanged));
		this.grid.AddDataChanged(new ScheduleGrid.DataChangedHandler(this.OnGridDataChanged));
		this.grid.AddRedrawRequested(new ScheduleGrid.RedrawRequestedHandler(this.OnGridRedrawRequested));
		this.grid.AddSelectionChanged(new ScheduleGrid.SelectionChangedHandler(this.OnGridSelectionChanged));
		this.grid.AddItemEdited(new ScheduleGrid.ItemEditedHandler(this.ForwardChanged));
		this.grid.AddRowSelected(new ScheduleGrid.RowSelectedHandler(this.ForwardSlotSelected));
		this.grid.AddSelectionMoved(new ScheduleGrid.SelectionMovedHandler(this.ForwardScrolled));
		this.grid.AddBookingRequested(new ScheduleGrid.BookingRequestedHandler(this.ForwardClicked));
		this.grid.AddReportRequested(new ScheduleGrid.ReportRequestedHandler(this.ForwardRefreshed));
		this.grid.AddExportRequested(new ScheduleGrid.ExportRequestedHandler(this.ForwardOpened));
		this.grid.AddPrintRequested(new ScheduleGrid.PrintRequestedHandler(this.ForwardClosed));
		this.grid.AddBookingCreated(new ScheduleGrid.BookingCreatedHandler(this.ForwardActivated));
		this.grid.AddSettingsChanged(new ScheduleGrid.SettingsChangedHandler(this.ForwardDeactivated));
		this.sideBar.BackColor = Color.WhiteSmoke;
		this.sideBar.NowLineColor(Color.Red);
		this.sideBar.GridLeft(0);
		this.sideBar.GridRight(0);
		this.sideBar.ShowNowLine(true);
		this.sideBar.LineWidth(1);
		this.sideBar.CurrentDate(new DateTime(2012, 12, 11, 15, 53, 23, 677));
		this.sideBar.Dock = DockStyle.Right;
		this.sideBar.StartHour(7);
		this.sideBar.ShowStartLine(false);
		this.sideBar.SeparatorColor(Color.Gainsboro);
		this.sideBar.LabelPaddingX(50);
		this.sideBar.LabelPaddingY(0);
		this.sideBar.ShowHeaders(true);
		this.sideBar.HeaderColor(Color.Black);
		this.sideBar.HeaderFont(new Font(StringTable.GetText(-399803699), 9f, FontStyle.Bold, GraphicsUnit.Point, 0));
		this.sideBar.HeaderTextHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.sideBar.HeaderShadowColor(Color.FromArgb(40, 0, 0, 0));
		this.sideBar.HeaderShadowOffset(1);
		this.sideBar.HourLineColor(Color.Gainsboro);
		this.sideBar.ContentLeft(0);
		this.sideBar.ContentRight(0);
		this.sideBar.ShowHourLines(true);
		this.sideBar.LabelColor(Color.Black);
		this.sideBar.LabelFont(new Font(StringTable.GetText(-399803699), 6f, FontStyle.Regular, GraphicsUnit.Point, 0));
		this.sideBar.LabelTextHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.sideBar.LabelShadowColor(Color.FromArgb(40, 0, 0, 0));
		this.sideBar.LabelShadowOffset(0);
		this.sideBar.EndHour(20);
		this.sideBar.Location = new Point(404, 150);
		this.sideBar.Name = StringTable.GetText(-399952856);
		this.sideBar.ViewMode(Widgets.ColorStyle.Vertical);
		this.sideBar.BottomTile(null);
		this.sideBar.BottomLeftCap(null);
		this.sideBar.BottomRightCap(null);
		this.sideBar.TopTile((Bitmap)resources.GetObject(StringTable.GetText(-399952881)));
		this.sideBar.TopLeftCap(null);
		this.sideBar.TopRightCap((Bitmap)resources.GetObject(StringTable.GetText(-399952413)));
		this.sideBar.ShowHeaderShadow(false);
		this.sideBar.ShowLabels(false);
		this.sideBar.Size = new Size(20, 236);
		this.sideBar.TabIndex = 54;
		this.sideBar.BarColor(Color.Gold);
		this.sideBar.ShadeColor(Color.White);
		this.sideBar.ShadeStartHour(9);
		this.sideBar.ShadeEndHour(18);
		this.sideBar.ShowShading(true);
		this.sideBar.XmlData(string.Empty);
		this.sideBar.AddTimeChanged(new ScheduleGrid2.TimeChangedHandler(this.OnSideBarTimeChanged));
		this.dateClock.SetNextButtonBounds(new Rectangle(25, 75, 16, 16));
		this.dateClock.BackColor = Color.White;
		this.dateClock.SetDisplayStyle(DateClockBackground.DisplayStyle.Gradient);
		this.dateClock.SetBottomBorderColor(Color.DarkGray);
		this.dateClock.SetShowBottomBorder(true);
		this.dateClock.SetBottomBorderWidth(1);
		this.dateClock.SetHighlightColorOne(Color.FromArgb(100, 255, 255, 255));
		this.dateClock.SetHighlightColorTwo(Color.FromArgb(100, 255, 255, 255));
		this.dateClock.SetGradientInsetY(0);
		this.dateClock.SetLeftBorderColor(Color.Gray);
		this.dateClock.SetShowLeftBorder(false);
		this.dateClock.SetLeftBorderWidth(1);
		this.dateClock.SetOutlineColorOne(Color.White);
		this.dateClock.SetOutlineColorTwo(Color.White);
		this.dateClock.SetGradientInsetX(0);
		this.dateClock.SetRightBorderColor(Color.Gray);
		this.dateClock.SetShowRightBorder(false);
		this.dateClock.SetRightBorderWidth(1);
		this.dateClock.SetTopBorderColor(Color.Gray);
		this.dateClock.SetShowTopBorder(false);
		this.dateClock.SetTopBorderWidth(1);
		this.dateClock.SetGradientColorThree(Color.White);
		this.dateClock.SetGradientColorFour(Color.White);
		this.dateClock.SetShowGradientBottomEdge(false);
		this.dateClock.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.dateClock.SetCornerRadius(5);
		this.dateClock.Cursor = Cursors.Default;
		this.dateClock.SetCurrentTime(new DateTime(2014, 10, 15, 0, 0, 0, 0));
		this.dateClock.SetDateFormat(StringTable.GetText(-399947226));
		this.dateClock.SetDateLabelAlignment(ContentAlignment.TopLeft);
		this.dateClock.SetDateLabelForeColor(Color.Gray);
		this.dateClock.SetDateLabelFont(new Font(StringTable.GetText(-399803699), 21f, FontStyle.Regular, GraphicsUnit.Point, 0));
		this.dateClock.SetDateLabelBounds(new Rectangle(83, 17, 200, 30));
		this.dateClock.SetDateLabelTextRendering(System.Drawing.Text.TextRenderingHint.AntiAliasGridFit);
		this.dateClock.SetDateLabelShadowColor(Color.FromArgb(80, 0, 0, 0));
		this.dateClock.SetDateLabelShadowOffset(0);
		this.dateClock.SetWeekdayFormat(StringTable.GetText(-399947178));
		this.dateClock.SetWeekdayLabelAlignment(ContentAlignment.TopLeft);
		this.dateClock.SetWeekdayLabelForeColor(Color.Gray);
		this.dateClock.SetWeekdayLabelFont(new Font(StringTable.GetText(-399803699), 12.75f, FontStyle.Bold, GraphicsUnit.Point, 0));
		this.dateClock.SetWeekdayLabelBounds(new Rectangle(85, 50, 250, 40));
		this.dateClock.SetWeekdayLabelTextRendering(System.Drawing.Text.TextRenderingHint.AntiAliasGridFit);
		this.dateClock.SetWeekdayLabelShadowColor(Color.FromArgb(40, 0, 0, 0));
		this.dateClock.SetWeekdayLabelShadowOffset(0);
		this.dateClock.SetMonthFormat(StringTable.GetText(-399952430));
		this.dateClock.SetMonthLabelAlignment(ContentAlignment.MiddleLeft);
		this.dateClock.SetMonthLabelForeColor(Color.Gray);
		this.dateClock.SetMonthLabelFont(new Font(StringTable.GetText(-399803699), 12f));
		this.dateClock.SetMonthLabelBounds(new Rectangle(90, 43, 150, 20));
		this.dateClock.SetMonthLabelTextRendering(System.Drawing.Text.TextRenderingHint.AntiAliasGridFit);
		this.dateClock.SetMonthLabelShadowColor(Color.FromArgb(40, 0, 0, 0));
		this.dateClock.SetMonthLabelShadowOffset(1);
		this.dateClock.SetTimeFormat(StringTable.GetText(-399952473));
		this.dateClock.SetTimeLabelAlignment(ContentAlignment.TopLeft);
		this.dateClock.SetTimeLabelForeColor(Color.Gray);
		this.dateClock.SetTimeLabelFont(new Font(StringTable.GetText(-399803699), 54.75f, FontStyle.Regular, GraphicsUnit.Point, 0));
		this.dateClock.SetTimeLabelBounds(new Rectangle(-10, 3, 200, 70));
		this.dateClock.SetTimeLabelTextRendering(System.Drawing.Text.TextRenderingHint.AntiAliasGridFit);
		this.dateClock.SetTimeLabelShadowColor(Color.FromArgb(40, 0, 0, 0));
		this.dateClock.SetTimeLabelShadowOffset(0);
		this.dateClock.SetDayOfYearLabelAlignment(ContentAlignment.MiddleLeft);
		this.dateClock.SetDayOfYearLabelForeColor(Color.DarkGray);
		this.dateClock.SetDayOfYearLabelFont(new Font(StringTable.GetText(-399803699), 8f, FontStyle.Bold));
		this.dateClock.SetDayOfYearLabelBounds(new Rectangle(250, 9, 30, 9));
		this.dateClock.SetDayOfYearLabelTextRendering(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.dateClock.SetDayOfYearLabelShadowColor(Color.FromArgb(40, 0, 0, 0));
		this.dateClock.SetDayOfYearLabelShadowOffset(0);
		this.dateClock.Dock = DockStyle.Top;
		this.dateClock.SetRefreshButtonStyle(Widgets.ColorStyle.Vertical);
		this.dateClock.SetRefreshButtonBounds(new Rectangle(65, 75, 16, 16));
		this.dateClock.SetFrameColor(Color.FromArgb(255, 255, 255));
		this.dateClock.Location = new Point(0, 32);
		this.dateClock.SetMarkerButtonColor(Color.FromArgb(200, 255, 204, 0));
		this.dateClock.SetMarkerButtonBounds(new Rectangle(5, 75, 16, 16));
		this.dateClock.SetMarkerButtonSymbolColor(Color.White);
		this.dateClock.Name = StringTable.GetText(-399952450);
		this.dateClock.SetPreviousButtonBounds(new Rectangle(45, 75, 16, 16));
		this.dateClock.SetShowNextButton(true);
		this.dateClock.SetShowTimeLabel(true);
		this.dateClock.SetShowDateLabel(true);
		this.dateClock.SetShowWeekdayLabel(true);
		this.dateClock.SetShowMonthLabel(false);
		this.dateClock.SetShowDayOfYearLabel(false);
		this.dateClock.SetShowRefreshButton(true);
		this.dateClock.SetShowDateButton(true);
		this.dateClock.SetShowMarkerButton(true);
		this.dateClock.SetShowPreviousButton(true);
		this.dateClock.SetShowPreviousDayLabel(true);
		this.dateClock.SetShowNextDayLabel(true);
		this.dateClock.Size = new Size(424, 118);
		this.dateClock.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.dateClock.TabIndex = 52;
		this.dateClock.SetPreviousDayLabelAlignment(ContentAlignment.MiddleLeft);
		this.dateClock.SetPreviousDayLabelForeColor(Color.SteelBlue);
		this.dateClock.SetPreviousDayLabelFont(new Font(StringTable.GetText(-399806614), 8.25f, FontStyle.Italic, GraphicsUnit.Point, 0));
		this.dateClock.SetPreviousDayLabelBounds(new Rectangle(5, 100, 100, 15));
		this.dateClock.SetPreviousDayLabelTextRendering(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.dateClock.SetPreviousDayLabelShadowColor(Color.FromArgb(20, 0, 0, 0));
		this.dateClock.SetPreviousDayLabelShadowOffset(1);
		this.dateClock.SetNextDayLabelAlignment(ContentAlignment.MiddleRight);
		this.dateClock.SetNextDayLabelForeColor(Color.Gray);
		this.dateClock.SetNextDayLabelFont(new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0));
		this.dateClock.SetNextDayLabelBounds(new Rectangle(190, 100, 100, 15));
		this.dateClock.SetNextDayLabelTextRendering(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.dateClock.SetNextDayLabelShadowColor(Color.FromArgb(20, 0, 0, 0));
		this.dateClock.SetNextDayLabelShadowOffset(1);
		this.dateClock.SetBackgroundImage((Bitmap)resources.GetObject(StringTable.GetText(-399952512)));
		this.dateClock.SetBackgroundImageLocation(new Point(100, 70));
		this.dateClock.SetShowImage(true);
		this.dateClock.SetGradientColorOne(Color.White);
		this.dateClock.SetGradientColorTwo(Color.White);
		this.dateClock.SetShowGradientTopEdge(false);
		this.dateClock.AddClickHandler(new DateClockControl.ClickEventHandler(this.ForwardDeactivated));
		this.dateClock.AddDateSelectedHandler(new DateClockControl.DateSelectedEventHandler(this.ForwardDateSelected));
		this.headerBar.SetNextButtonBounds(new Rectangle(300, 3, 16, 16));
		this.headerBar.BackColor = Color.White;
		this.headerBar.SetDisplayStyle(DateClockBackground.DisplayStyle.Gradient);
		this.headerBar.SetBottomBorderColor(Color.DarkGray);
		this.headerBar.SetShowBottomBorder(true);
		this.headerBar.SetBottomBorderWidth(1);
		this.headerBar.SetHighlightColorOne(Color.FromArgb(100, 255, 255, 255));
		this.headerBar.SetHighlightColorTwo(Color.FromArgb(100, 255, 255, 255));
		this.headerBar.SetGradientInsetY(0);
		this.headerBar.SetLeftBorderColor(Color.Gray);
		this.headerBar.SetShowLeftBorder(false);
		this.headerBar.SetLeftBorderWidth(1);
		this.headerBar.SetOutlineColorOne(Color.White);
		this.headerBar.SetOutlineColorTwo(Color.White);
		this.headerBar.SetGradientInsetX(0);
		this.headerBar.SetRightBorderColor(Color.Gray);
		this.headerBar.SetShowRightBorder(false);
		this.headerBar.SetRightBorderWidth(1);
		this.headerBar.SetTopBorderColor(Color.Gray);
		this.headerBar.SetShowTopBorder(false);
		this.headerBar.SetTopBorderWidth(1);
		this.headerBar.SetGradientColorThree(Color.White);
		this.headerBar.SetGradientColorFour(Color.White);
		this.headerBar.SetShowGradientBottomEdge(false);
		this.headerBar.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.headerBar.SetCornerRadius(5);
		this.headerBar.Cursor = Cursors.Default;
		this.headerBar.SetCurrentTime(new DateTime(2012, 12, 20, 0, 0, 0, 0));
		this.headerBar.SetDateFormat(StringTable.GetText(-399945494));
		this.headerBar.SetDateLabelAlignment(ContentAlignment.MiddleLeft);
		this.headerBar.SetDateLabelForeColor(Color.Black);
		this.headerBar.SetDateLabelFont(new Font(StringTable.GetText(-399803699), 8f, FontStyle.Bold));
		this.headerBar.SetDateLabelBounds(new Rectangle(0, 0, 100, 20));
		this.headerBar.SetDateLabelTextRendering(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.headerBar.SetDateLabelShadowColor(Color.FromArgb(40, 0, 0, 0));
		this.headerBar.SetDateLabelShadowOffset(1);
		this.headerBar.SetWeekdayFormat(StringTable.GetText(-399945494));
		this.headerBar.SetWeekdayLabelAlignment(ContentAlignment.MiddleLeft);
		this.headerBar.SetWeekdayLabelForeColor(Color.Black);
		this.headerBar.SetWeekdayLabelFont(new Font(StringTable.GetText(-399803699), 8f, FontStyle.Bold));
		this.headerBar.SetWeekdayLabelBounds(new Rectangle(0, 0, 100, 20));
		this.headerBar.SetWeekdayLabelTextRendering(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.headerBar.SetWeekdayLabelShadowColor(Color.FromArgb(40, 0, 0, 0));
		this.headerBar.SetWeekdayLabelShadowOffset(1);
		this.headerBar.SetMonthFormat(StringTable.GetText(-399945494));
		this.headerBar.SetMonthLabelAlignment(ContentAlignment.MiddleLeft);
		this.headerBar.SetMonthLabelForeColor(Color.Black);
		this.headerBar.SetMonthLabelFont(new Font(StringTable.GetText(-399803699), 8f, FontStyle.Bold));
		this.headerBar.SetMonthLabelBounds(new Rectangle(0, 0, 100, 20));
		this.headerBar.SetMonthLabelTextRendering(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.headerBar.SetMonthLabelShadowColor(Color.FromArgb(40, 0, 0, 0));
		this.headerBar.SetMonthLabelShadowOffset(1);
		this.headerBar.SetTimeFormat(StringTable.GetText(-399945494));
		this.headerBar.SetTimeLabelAlignment(ContentAlignment.TopLeft);
		this.headerBar.SetTimeLabelForeColor(Color.Black);
		this.headerBar.SetTimeLabelFont(new Font(StringTable.GetText(-399803699), 12f, FontStyle.Bold, GraphicsUnit.Point, 0));
		this.headerBar.SetTimeLabelBounds(new Rectangle(0, 0, 340, 20));
		this.headerBar.SetTimeLabelTextRendering(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.headerBar.SetTimeLabelShadowColor(Color.FromArgb(30, 0, 0, 0));
		this.headerBar.SetTimeLabelShadowOffset(1);
		this.headerBar.SetDayOfYearLabelAlignment(ContentAlignment.TopLeft);
		this.headerBar.SetDayOfYearLabelForeColor(Color.DarkGray);
		this.headerBar.SetDayOfYearLabelFont(new Font(StringTable.GetText(-399803699), 8f, FontStyle.Bold));
		this.headerBar.SetDayOfYearLabelBounds(new Rectangle(250, 9, 30, 9));
		this.headerBar.SetDayOfYearLabelTextRendering(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.headerBar.SetDayOfYearLabelShadowColor(Color.FromArgb(40, 0, 0, 0));
		this.headerBar.SetDayOfYearLabelShadowOffset(0);
		this.headerBar.Dock = DockStyle.Top;
		this.headerBar.SetRefreshButtonStyle(Widgets.ColorStyle.Vertical);
		this.headerBar.SetRefreshButtonBounds(new Rectangle(340, 3, 16, 16));
		this.headerBar.SetFrameColor(Color.FromArgb(255, 255, 255));
		this.headerBar.Location = new Point(0, 0);
		this.headerBar.SetMarkerButtonColor(Color.Gold);
		this.headerBar.SetMarkerButtonBounds(new Rectangle(280, 3, 14, 14));
		this.headerBar.SetMarkerButtonSymbolColor(Color.White);
		this.headerBar.Name = StringTable.GetText(-399952513);
		this.headerBar.SetPreviousButtonBounds(new Rectangle(320, 3, 16, 16));
		this.headerBar.SetShowNextButton(true);
		this.headerBar.SetShowTimeLabel(true);
		this.headerBar.SetShowDateLabel(false);
		this.headerBar.SetShowWeekdayLabel(false);
		this.headerBar.SetShowMonthLabel(false);
		this.headerBar.SetShowDayOfYearLabel(true);
		this.headerBar.SetShowRefreshButton(true);
		this.headerBar.SetShowDateButton(false);
		this.headerBar.SetShowMarkerButton(true);
		this.headerBar.SetShowPreviousButton(true);
		this.headerBar.SetShowPreviousDayLabel(true);
		this.headerBar.SetShowNextDayLabel(true);
		this.headerBar.Size = new Size(424, 32);
		this.headerBar.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.headerBar.TabIndex = 56;
		this.headerBar.SetPreviousDayLabelAlignment(ContentAlignment.MiddleLeft);
		this.headerBar.SetPreviousDayLabelForeColor(Color.SteelBlue);
		this.headerBar.SetPreviousDayLabelFont(new Font(StringTable.GetText(-399806614), 8.25f, FontStyle.Italic, GraphicsUnit.Point, 0));
		this.headerBar.SetPreviousDayLabelBounds(new Rectangle(5, 16, 150, 15));
		this.headerBar.SetPreviousDayLabelTextRendering(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.headerBar.SetPreviousDayLabelShadowColor(Color.FromArgb(20, 0, 0, 0));
		this.headerBar.SetPreviousDayLabelShadowOffset(1);
		this.headerBar.SetNextDayLabelAlignment(ContentAlignment.MiddleRight);
		this.headerBar.SetNextDayLabelForeColor(Color.Gray);
		this.headerBar.SetNextDayLabelFont(new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0));
		this.headerBar.SetNextDayLabelBounds(new Rectangle(190, 16, 150, 15));
		this.headerBar.SetNextDayLabelTextRendering(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.headerBar.SetNextDayLabelShadowColor(Color.FromArgb(20, 0, 0, 0));
		this.headerBar.SetNextDayLabelShadowOffset(1);
		this.headerBar.SetBackgroundImage((Bitmap)resources.GetObject(StringTable.GetText(-399952575)));
		this.headerBar.SetBackgroundImageLocation(new Point(230, 0));
		this.headerBar.SetShowImage(true);
		this.headerBar.SetGradientColorOne(Color.White);
		this.headerBar.SetGradientColorTwo(Color.White);
		this.headerBar.SetShowGradientTopEdge(false);
		base.AutoScaleMode = AutoScaleMode.None;
		base.BackColor = Color.Transparent;
		base.Controls.Add(this.grid);
		base.Controls.Add(this.sideBar);
		base.Controls.Add(this.dateClock);
		base.Controls.Add(this.headerBar);
		base.Name = StringTable.GetText(-399952580);
		base.Size = new Size(424, 386);
		this.contextMenu.ResumeLayout(false);
		base.ResumeLayout(false);
	}
}
