/*
 * Renders one day as a scrollable column of hour rows, draws schedule items as rounded boxes, and
 * lets the user scroll, drag, resize and create items with the mouse. Items are loaded from a
 * database session into a ScheduleItemList kept in start-time order, and LayoutItems gives each
 * item a 1-based column, a column count and a span so that overlapping items sit side by side. The
 * field currentTime is the time shown at the top edge, and every pixel/time conversion (TimeToY,
 * YToTime, DurationToHeight) is relative to it and to the hour height. The mouse handlers set
 * dragMode and the drag fields that OnPaint and the timers read. Edits go through SaveItems, which
 * re-runs the session and calls LoadItems before repainting, and the host learns of changes
 * through paired Add/Remove methods and the matching Raise methods.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using CommonLib;

/// <summary>the agenda (calendar) component</summary>
[Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(System.ComponentModel.Design.IDesigner))]
public sealed partial class ScheduleGrid : UserControl
{
	/// <summary>
	/// Event data for a selected row. Every caller in this class passes an item id (the newly
	/// created or edited entry's id), not a list position.
	/// </summary>
	public sealed class RowSelectedEventArgs : EventArgs
	{
		int rowIndex;

		public RowSelectedEventArgs(int index)
		{
			rowIndex = index;
		}

		public int GetRowIndex()
		{
			return rowIndex;
		}
	}

	/// <summary>
	/// Event data sent after the visible window moves. Every caller in this class passes
	/// GetVisibleTimeSpan() as the first argument and a copy of currentTime, the time at the top
	/// edge, as the second.
	/// </summary>
	public sealed class ViewChangedEventArgs : EventArgs
	{
		DateUtil.TimeOfDay visibleStart;
		DateUtil.TimeOfDay currentTime;

		public ViewChangedEventArgs(DateUtil.TimeOfDay start, DateUtil.TimeOfDay current)
		{
			visibleStart = start;
			currentTime = current;
		}

		public DateUtil.TimeOfDay GetVisibleStart()
		{
			return visibleStart;
		}

		public DateUtil.TimeOfDay GetCurrentTime()
		{
			return currentTime;
		}
	}

	/// <summary>
	/// One drawn entry. columnIndex is 1-based, columnCount is how many side-by-side columns its
	/// overlap group needs, and columnWidth is how many columns it spans; LayoutItems fills all
	/// three. LoadItems puts the record's saved end in displayStartTime and the end lengthened to
	/// the minimum duration in endTime, and the drag code keeps that split.
	/// </summary>
	public sealed class ScheduleItem
	{
		/// <summary>
		/// An id of -1 marks the placeholder that GetItemById returns when nothing matches. A
		/// linkedId of -1 means no linked entry, which DrawItem, OnEditItemClick and
		/// OnDeleteItemClick all test for.
		/// </summary>
		public int id;
		public int linkedId;
		public int columnCount;
		public int columnIndex;
		public int columnWidth;
		public string titleText;
		public string subtitleText;
		public DateUtil.TimeOfDay startTime;
		public DateUtil.TimeOfDay displayStartTime;
		public DateUtil.TimeOfDay endTime;
		public Color backColor;
		public Color textColor;
		public int categoryId;
		public bool showFirstIcon;
		public bool showSecondIcon;
		public bool isLocked;

		public ScheduleItem(int id, int linkedId, int columnCount, int columnIndex, int columnWidth, string titleText, string subtitleText, DateUtil.TimeOfDay startTime,
			DateUtil.TimeOfDay displayStartTime, DateUtil.TimeOfDay endTime, Color backColor, Color textColor, int categoryId, bool showFirstIcon, bool showSecondIcon,
			bool isLocked)
		{
			this.id = id;
			this.linkedId = linkedId;
			this.columnCount = columnCount;
			this.columnIndex = columnIndex;
			this.columnWidth = columnWidth;
			this.titleText = titleText;
			this.subtitleText = subtitleText;
			this.startTime = startTime;
			this.displayStartTime = displayStartTime;
			this.endTime = endTime;
			this.backColor = backColor;
			this.textColor = textColor;
			this.categoryId = categoryId;
			this.showFirstIcon = showFirstIcon;
			this.showSecondIcon = showSecondIcon;
			this.isLocked = isLocked;
		}
	}

	/// <summary>
	/// Item list that the layout code assumes is ordered by startTime. LoadItems adds rows sorted
	/// by their start column, and MoveItemStart reinserts a moved item to keep that order.
	/// </summary>
	public sealed class ScheduleItemList : List<ScheduleItem>
	{
		/// <summary>
		/// Position of the selected item, or -1. GetItemById and MoveItemStart set it as a side
		/// effect, a press on empty grid clears it, and the drag code in OnControlMouseMove reads
		/// it.
		/// </summary>
		public int selectedIndex = -1;

		public ScheduleItemList() : base()
		{
		}

		public void AddScheduleItem(int id, int linkedId, string title, string subtitle, DateUtil.TimeOfDay start, DateUtil.TimeOfDay displayStart, DateUtil.TimeOfDay end,
			Color backColor, Color textColor, int categoryId, bool showFirstIcon, bool showSecondIcon,
			bool isLocked)
		{
			// The layout fields start at 1, so an item drawn before LayoutItems runs fills one
			// full-width column.
			Add(new ScheduleItem(id, linkedId, 1, 1, 1, title, subtitle, start, displayStart, end, backColor, textColor, categoryId, showFirstIcon, showSecondIcon, isLocked));
		}

		/// <summary>
		/// Counts the columns needed by the items that touch the window [from, to). The
		/// TimePointList holds each column's end time; an item reuses the first column that has
		/// ended by its start, otherwise it opens a new one. Example with items 8–10, 9–11 and
		/// 10–12 and window 8–12: the first sets column 0 to end at 10; the second starts at 9,
		/// before 10, so it adds a column ending at 11; the third starts at 10 and reuses column 0.
		/// Result 2.
		/// </summary>
		public int CountColumns(DateUtil.TimeOfDay from, DateUtil.TimeOfDay to)
		{
			TimePointList columns = new TimePointList();
			// Column 0 is seeded at 0:00, so the first item that reaches FindColumnIndex always
			// finds a free column.
			columns.Add(new DateUtil.TimeOfDay(0));
			// An item counts if its start lies in [from, to), its end lies in (from, to], or it
			// starts before and ends after the window. An item that only touches an edge is left
			// out.
			for (int i = 0; i < Count; i++)
				if (base[i].startTime.GetTotalMinutes() >= from.GetTotalMinutes() && base[i].startTime.GetTotalMinutes() < to.GetTotalMinutes() ||
					base[i].endTime.GetTotalMinutes() > from.GetTotalMinutes() && base[i].endTime.GetTotalMinutes() <= to.GetTotalMinutes() ||
					base[i].startTime.GetTotalMinutes() < from.GetTotalMinutes() && base[i].endTime.GetTotalMinutes() > to.GetTotalMinutes())
					if (i == 0)
					{
						// i == 0 refers to the list position, so the first list item writes column
						// 0 directly only when it matches the window.
						columns[0].Set(base[i].endTime);
					} else
					{
						// No free column means every existing column is still busy at this start,
						// so a new one is opened that ends with this item.
						int column = columns.FindColumnIndex(base[i].startTime);
						if (column != -1)
						{
							columns[column].Set(base[i].endTime);
						} else
						{
							columns.Add(new DateUtil.TimeOfDay(base[i].endTime));
						}
					}

			return columns.Count;
		}

		/// <summary>
		/// Raises each item's columnCount to the largest count among the items overlapping it,
		/// using the same three-way overlap test as CountColumns; comparing an item with itself
		/// changes nothing. One pass in index order can miss a count that is raised later in the
		/// same pass, which is why LayoutItems calls this twice.
		/// </summary>
		public void ComputeOverlaps()
		{
			for (int i = 0; i < Count; i++)
			for (int j = 0; j < Count; j++)
				if (base[j].startTime.GetTotalMinutes() >= base[i].startTime.GetTotalMinutes() && base[j].startTime.GetTotalMinutes() < base[i].endTime.GetTotalMinutes() ||
					base[j].endTime.GetTotalMinutes() > base[i].startTime.GetTotalMinutes() && base[j].endTime.GetTotalMinutes() <= base[i].endTime.GetTotalMinutes() ||
					base[j].startTime.GetTotalMinutes() < base[i].startTime.GetTotalMinutes() && base[j].endTime.GetTotalMinutes() > base[i].endTime.GetTotalMinutes())
					if (base[j].columnCount > base[i].columnCount)
					{
						base[i].columnCount = base[j].columnCount;
					}
		}

		/// <summary>
		/// Linear search by id that also stores the match's position in selectedIndex, so any
		/// lookup changes the selection used by the drag code. When nothing matches it returns a
		/// fresh placeholder with id -1 and leaves selectedIndex unchanged; it never returns null.
		/// </summary>
		public ScheduleItem GetItemById(int id)
		{
			ScheduleItem found = new ScheduleItem(-1, -1, -1, -1, -1, string.Empty, string.Empty, new DateUtil.TimeOfDay(0), new DateUtil.TimeOfDay(0), new DateUtil.TimeOfDay(0), Color.White, Color.White, 0, false, false, false);
			for (int i = 0; i < Count; i++)
				if (base[i].id == id)
				{
					found = base[i];
					selectedIndex = i;
					break;
				}

			return found;
		}

		/// <summary>
		/// The same search without touching selectedIndex. It returns -1 when the id is absent, so
		/// callers check before indexing.
		/// </summary>
		public int IndexOfItemId(int id)
		{
			int found = -1;
			for (int i = 0; i < Count; i++)
				if (base[i].id == id)
				{
					found = i;
					break;
				}

			return found;
		}

		/// <summary>
		/// Returns null when nothing is selected, unlike GetItemById.
		/// </summary>
		public ScheduleItem GetSelectedItem()
		{
			if (selectedIndex != -1)
			{
				return base[selectedIndex];
			}

			return null;
		}

		/// <summary>
		/// Sets the item's start, then moves it so the list stays in start order. target is the
		/// first other item starting at or after the new start. Example with starts 8:00, 9:00,
		/// 10:00, moving index 0 to 9:30: target is 2, a copy is inserted at 2, index 0 is removed,
		/// the list becomes 9:00, 9:30, 10:00, and the selection becomes 1.
		/// </summary>
		public void MoveItemStart(int index, DateUtil.TimeOfDay start)
		{
			bool wasSelected = false;
			if (selectedIndex == index)
			{
				wasSelected = true;
			}

			// The start is written before the search so that the copy made below carries the new
			// time.
			base[index].startTime.Set(start);
			int target = -1;
			for (int i = 0; i < Count; i++)
				if (i != index && base[i].startTime.GetTotalMinutes() >= start.GetTotalMinutes())
				{
					target = i;
					break;
				}

			// Reinsertion is skipped only when target is exactly index + 1. Example: moving the
			// 9:00 item to 9:15 when the next item starts at 10:00.
			if (target - 1 != index || target < index)
			{
				if (target == -1)
				{
					// The copy resets columnCount, columnIndex and columnWidth to 1 until the next
					// LayoutItems.
					Add(new ScheduleItem(base[index].id, base[index].linkedId, 1, 1, 1, base[index].titleText, base[index].subtitleText, base[index].startTime, base[index].displayStartTime, base[index].endTime, base[index].backColor, base[index].textColor, base[index].categoryId,
						base[index].showFirstIcon, base[index].showSecondIcon, base[index].isLocked));
					// Appending leaves the original at its old index, so removing index afterwards
					// removes the right entry.
					RemoveAt(index);
					if (wasSelected)
					{
						selectedIndex = Count - 1;
					}
				} else
				{
					Insert(target, new ScheduleItem(base[index].id, base[index].linkedId, 1, 1, 1, base[index].titleText, base[index].subtitleText, base[index].startTime, base[index].displayStartTime, base[index].endTime, base[index].backColor, base[index].textColor,
						base[index].categoryId, base[index].showFirstIcon, base[index].showSecondIcon, base[index].isLocked));
					// An insert before the original shifts it one place right, hence index + 1
					// when target < index.
					RemoveAt(target < index ? index + 1 : index);
					if (wasSelected)
					{
						// Once the original is removed, an insertion point to its right has
						// shifted down by one.
						selectedIndex = target > index ? target - 1 : target;
					}
				}
			}
		}

		/// <summary>
		/// Assigns the layout fields in three steps: greedy column placement in list order with a
		/// 1-based columnIndex, then columnCount propagation through overlaps, then span widths.
		/// Placement reuses the first column whose end time is at or before the item's start, so it
		/// depends on the list being in start order. GetItemBounds turns these fields into pixels.
		/// </summary>
		public void LayoutItems()
		{
			int column = 1;
			TimePointList columns = new TimePointList();
			columns.Add(new DateUtil.TimeOfDay(0));
			for (int i = 0; i < Count; i++)
			{
				// columnCount begins as the number of columns needed within this item's own time
				// span.
				base[i].columnCount = CountColumns(base[i].startTime, base[i].endTime);
				if (i == 0)
				{
					columns[0].Set(base[i].endTime);
					column = 1;
				} else
				{
					int found = columns.FindColumnIndex(base[i].startTime);
					if (found != -1)
					{
						columns[found].Set(base[i].endTime);
						// FindColumnIndex is 0-based while columnIndex is 1-based, hence the + 1.
						column = found + 1;
					} else
					{
						columns.Add(new DateUtil.TimeOfDay(base[i].endTime));
						column = columns.Count;
					}
				}

				base[i].columnIndex = column;
			}

			// Two passes carry raised counts further along chains of overlapping items; see
			// ComputeOverlaps.
			ComputeOverlaps();
			ComputeOverlaps();
			// Width search: an item spans up to the nearest column held by an overlapping item to
			// its right. Example with columnCount 3: an item in column 1 that overlaps one in
			// column 3 gets width 2; with nothing to its right it gets 3 - 1 + 1 = 3 and fills to
			// the right edge.
			for (int i = 0; i < Count; i++)
			{
				// -1 means no width has been found yet. The test below accepts the first candidate
				// and afterwards only smaller gaps.
				base[i].columnWidth = -1;
				bool blocked = false;
				for (int j = 0; j < Count; j++)
					if (base[j].startTime.GetTotalMinutes() >= base[i].startTime.GetTotalMinutes() && base[j].startTime.GetTotalMinutes() < base[i].endTime.GetTotalMinutes() ||
						base[j].endTime.GetTotalMinutes() > base[i].startTime.GetTotalMinutes() && base[j].endTime.GetTotalMinutes() <= base[i].endTime.GetTotalMinutes() ||
						base[j].startTime.GetTotalMinutes() < base[i].startTime.GetTotalMinutes() && base[j].endTime.GetTotalMinutes() > base[i].endTime.GetTotalMinutes())
						if (base[j].id != base[i].id && !blocked && base[j].columnIndex > base[i].columnIndex)
							if (base[j].columnIndex - base[i].columnIndex < base[i].columnWidth || base[i].columnWidth == -1)
							{
								base[i].columnWidth = base[j].columnIndex - base[i].columnIndex;
							}

				if (base[i].columnWidth == -1 && base[i].columnCount != base[i].columnIndex)
				{
					base[i].columnWidth = base[i].columnCount - base[i].columnIndex + 1;
				}

				// An item in the last column with nothing beyond it lands here and keeps a single
				// column.
				if (base[i].columnWidth == -1)
				{
					base[i].columnWidth = 1;
				}
			}
		}

		/// <summary>
		/// Reads index 0, which is the earliest start because the list is kept in start order. An
		/// empty list yields 0:00.
		/// </summary>
		public DateUtil.TimeOfDay GetFirstStart()
		{
			if (Count > 0)
			{
				return new DateUtil.TimeOfDay(base[0].startTime);
			}

			return new DateUtil.TimeOfDay(0, 0, 0);
		}
	}

	/// <summary>
	/// End times of the columns used by the greedy column placement.
	/// </summary>
	public sealed class TimePointList : List<DateUtil.TimeOfDay>
	{
		public TimePointList() : base()
		{
		}

		/// <summary>
		/// Returns the first column whose end time is at or before time, that is, a column that is
		/// free at that moment, or -1 if every column is still busy. Example with ends [10:00,
		/// 11:00] and time 10:30: column 0.
		/// </summary>
		public int FindColumnIndex(DateUtil.TimeOfDay time)
		{
			int found = -1;
			for (int i = 0; i < Count; i++)
				if (time.GetTotalMinutes() >= base[i].GetTotalMinutes())
				{
					found = i;
					break;
				}

			return found;
		}
	}

	/// <summary>
	/// Each notification has its own delegate type, stored in a private field below and handled by
	/// its own Add, Remove and Raise trio.
	/// </summary>
	public delegate void DataChangedHandler(object sender, EventArgs e);
	public delegate void SelectionChangedHandler(object sender, EventArgs e);
	public delegate void RedrawRequestedHandler(object sender, EventArgs e);
	public delegate void BookingCreatedHandler(object sender, EventArgs e);
	public delegate void SettingsChangedHandler(object sender, EventArgs e);
	public delegate void RowSelectedHandler(object sender, RowSelectedEventArgs e);
	public delegate void ItemEditedHandler(object sender, EventArgs e);
	public delegate void ViewChangedHandler(object sender, ViewChangedEventArgs e);
	public delegate void SelectionMovedHandler(object sender, EventArgs e);
	public delegate void PrintRequestedHandler(object sender, EventArgs e);
	public delegate void ReportRequestedHandler(object sender, EventArgs e);
	public delegate void ExportRequestedHandler(object sender, EventArgs e);
	public delegate void BookingRequestedHandler(object sender, EventArgs e);

	/// <summary>
	/// Output flags filled by NotificationHelper.EditEntry through ref arguments. After a
	/// successful edit they decide whether ItemEdited fires and whether the selection is cleared.
	/// </summary>
	bool recordChanged;
	bool recordRemoved;
	bool itemMoved;
	bool rangeSelecting;
	bool mouseInside;
	bool mouseDownPending;
	/// <summary>
	/// Current mouse gesture. MoveUp, MoveDown and MoveAll drag the selected item's start, its end
	/// or both. Delete is set by the hold timer and marks a range selection, which OnPaint shades
	/// and OnControlMouseUp turns into a new entry.
	/// </summary>
	DragMode dragMode = DragMode.None;
	/// <summary>
	/// Button held since the last press, or None. The mouse marker and the hover popup act only
	/// when no button is pressed.
	/// </summary>
	MouseButtons pressedButton = MouseButtons.None;
	NotificationPopup notificationPopup = new NotificationPopup();
	/// <summary>
	/// Time at the top edge of the control. Every pixel/time conversion is relative to it, and
	/// scrolling changes only this value.
	/// </summary>
	public DateUtil.TimeOfDay currentTime = new DateUtil.TimeOfDay(0, 0, 0);
	/// <summary>
	/// dragStartTime and dragStartPoint hold the view time and mouse position at the press. Drag
	/// scrolling and item dragging measure an absolute offset from the press instead of adding up
	/// per-move steps.
	/// </summary>
	public DateUtil.TimeOfDay dragStartTime = new DateUtil.TimeOfDay(0, 0, 0);
	/// <summary>
	/// Id of the selected item, or -1. Hit testing sets it on every press, and SelectItem sets it
	/// directly.
	/// </summary>
	public int selectedItemId = -1;
	public int hoveredItemId = -1;
	/// <summary>
	/// Bounds found by the last hit tests. MouseDown picks the drag mode from hoveredItemRect,
	/// which the previous mouse move computed.
	/// </summary>
	public Rectangle selectedItemRect = new Rectangle(0, 0, 0, 0);
	public Rectangle hoveredItemRect = new Rectangle(0, 0, 0, 0);
	/// <summary>
	/// Item times captured at the press; the drag handlers add the mouse delta to these originals.
	/// </summary>
	public DateUtil.TimeOfDay dragOriginStart = new DateUtil.TimeOfDay(0, 0, 0);
	public DateUtil.TimeOfDay dragOriginEnd = new DateUtil.TimeOfDay(0, 0, 0);
	public DateUtil.TimeOfDay dragOriginDisplay = new DateUtil.TimeOfDay(0, 0, 0);
	/// <summary>
	/// Start and end of the range selection, put in order when the button is released.
	/// </summary>
	public DateUtil.TimeOfDay dragSelectStart = new DateUtil.TimeOfDay(0, 0, 0);
	public DateUtil.TimeOfDay dragSelectEnd = new DateUtil.TimeOfDay(0, 0, 0);
	/// <summary>
	/// Database session. The first SaveItems call builds its statement list, and LoadItems reads
	/// its result table.
	/// </summary>
	DatabaseHelper.TableSession session = new DatabaseHelper.TableSession();
	/// <summary>
	/// Set when the context menu closes, so the next mouse move (caused by the click that closed
	/// it) is ignored once.
	/// </summary>
	bool menuClosing;
	/// <summary>
	/// True while a left-button drag scrolls the view instead of moving an item.
	/// </summary>
	bool scrolling;
	/// <summary>
	/// Tick counter of the hover timer. Mouse moves, presses, clicks and menu actions reset it, so
	/// the popup needs ten ticks without movement.
	/// </summary>
	public int clickCount = 0;
	/// <summary>
	/// Tick counter of the hold timer; six ticks with the left button down start a range selection.
	/// </summary>
	public int holdTicks = 0;
	Bitmap firstIcon;
	Bitmap secondIcon;
	Bitmap thirdIcon;
	DateTime mouseDownTime = DateTime.Now;
	Point dragStartPoint = new Point(0, 0);
	Point mousePoint = new Point(0, 0);
	Point pressPoint = new Point(0, 0);
	Point releasePoint = new Point(0, 0);
	/// <summary>
	/// Items for the selected date, rebuilt by LoadItems.
	/// </summary>
	ScheduleItemList items = new ScheduleItemList();
	DateTime selectedDate = DateTime.Now;
	string titleText = string.Empty;
	/// <summary>
	/// Scroll range: the view never scrolls above startHour:00, and GetMaxScrollTime derives the
	/// latest top time from endHour.
	/// </summary>
	int startHour = 7;
	int endHour = 20;
	bool showHourLabels = true;
	Color backgroundColor = Color.White;
	/// <summary>
	/// DrawGrid compares hour numbers against headerHeight and rowOffset. With the defaults it
	/// shades the rows for hours 9 through 17.
	/// </summary>
	int headerHeight = 9;
	int rowOffset = 18;
	int hourHeight = 50;
	Color currentLineColor = Color.Red;
	int currentLineWidth = 1;
	int gridLeft;
	int gridRight;
	bool compactMode;
	Color gridLineColor = Color.Black;
	Color separatorColor = Color.Gainsboro;
	int labelLeft;
	int labelRight;
	int separatorStart;
	int separatorEnd;
	bool showHourText = true;
	TextRenderingHint headerTextHint = TextRenderingHint.ClearTypeGridFit;
	Font headerFont = new Font(StringTable.GetText(-399803699), 8f, FontStyle.Bold);
	Color headerTextColor = Color.Black;
	Color headerShadowColor = Color.FromArgb(40, 0, 0, 0);
	int headerShadowOffset = 1;
	bool showMinuteText = true;
	TextRenderingHint minuteTextHint = TextRenderingHint.ClearTypeGridFit;
	Font minuteFont = new Font(StringTable.GetText(-399803699), 8f, FontStyle.Bold);
	Color minuteTextColor = Color.Black;
	Color minuteShadowColor = Color.FromArgb(40, 0, 0, 0);
	int minuteShadowOffset = 1;
	/// <summary>
	/// In minutes. LoadItems lengthens shorter items to this length, and the resize drags refuse to
	/// go below it.
	/// </summary>
	int minimumDuration = 45;
	/// <summary>
	/// Left margin in pixels before the first item column. It is also subtracted from the width
	/// shared by the columns, together with itemPadding.
	/// </summary>
	int itemHeaderHeight = 25;
	int itemPadding = 5;
	Font itemTitleFont = new Font(StringTable.GetText(-399803699), 8f, FontStyle.Bold);
	Font itemTextFont = new Font(StringTable.GetText(-399803699), 8f, FontStyle.Regular);
	bool showItemText = true;
	int imageTopOffset;
	Bitmap topRepeatImage;
	Bitmap topStartImage;
	Bitmap topEndImage;
	Bitmap bottomRepeatImage;
	Bitmap bottomStartImage;
	Bitmap bottomEndImage;
	bool showContextItems = true;
	ViewChangedHandler viewChanged;
	DataChangedHandler dataChanged;
	RedrawRequestedHandler redrawRequested;
	SelectionChangedHandler selectionChanged;
	ItemEditedHandler itemEdited;
	RowSelectedHandler rowSelected;
	SelectionMovedHandler selectionMoved;
	BookingRequestedHandler bookingRequested;
	ReportRequestedHandler reportRequested;
	ExportRequestedHandler exportRequested;
	PrintRequestedHandler printRequested;
	BookingCreatedHandler bookingCreated;
	SettingsChangedHandler settingsChanged;
	IContainer components;
	ContextMenuStrip contextMenu;
	ToolStripMenuItem newItemMenuItem;
	ToolStripMenuItem editItemMenuItem;
	ToolStripMenuItem deleteItemMenuItem;
	ToolStripSeparator extraSeparator;
	ToolStripMenuItem hiddenMenuItem2;
	ToolStripMenuItem hiddenMenuItem1;
	ToolTip toolTip;
	Timer clockTimer;
	ImageList imageList;
	Timer hoverTimer;
	/// <summary>
	/// Animated scroll state: the clamped destination, the current step in minutes per tick, and
	/// the direction of travel.
	/// </summary>
	DateUtil.TimeOfDay scrollTarget = new DateUtil.TimeOfDay(8, 0, 0);
	int scrollStep = 10;
	ScrollDirection scrollDirection;
	ToolStripSeparator menuSeparator;
	ToolStripMenuItem moreMenuItem;
	ToolStripMenuItem addRecordMenuItem;
	ToolStripMenuItem workspaceMenuItem;
	ToolStripMenuItem bookingMenuItem;
	ToolStripMenuItem exportMenuItem;
	ToolStripMenuItem printMenuItem;
	ToolStripMenuItem reportMenuItem;
	Button hiddenButton;
	Timer scrollTimer;
	Timer holdTimer;

	/// <summary>initializes a new ScheduleGrid</summary>
	public
	ScheduleGrid()
	{
		// Double buffering with user painting avoids flicker, since OnPaint redraws everything.
		// Selectable and TabStop let the control take focus, so arrow keys reach OnControlKeyDown.
		InitializeComponent();
		SetStyle(ControlStyles.AllPaintingInWmPaint, true);
		SetStyle(ControlStyles.DoubleBuffer, true);
		SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
		SetStyle(ControlStyles.ResizeRedraw, true);
		SetStyle(ControlStyles.Selectable, true);
		SetStyle(ControlStyles.SupportsTransparentBackColor, false);
		SetStyle(ControlStyles.UserPaint, true);
		TabStop = true;
		// The wheel handler is attached here; InitializeComponent does not attach it.
		MouseWheel += new MouseEventHandler(OnControlMouseWheel);
	}

	public bool GetEnabled()
	{
		return Enabled;
	}

	/// <summary>
	/// Refresh repaints at once. While the control is disabled, OnPaint draws only the grid and
	/// border images; ScrollToTime relies on this during its animation.
	/// </summary>
	public void SetEnabled(bool value)
	{
		Enabled = value;
		Refresh();
	}

	public Bitmap GetFirstIcon()
	{
		return firstIcon;
	}

	public void SetFirstIcon(Bitmap value)
	{
		firstIcon = value;
	}

	public Bitmap GetSecondIcon()
	{
		return secondIcon;
	}

	public void SetSecondIcon(Bitmap value)
	{
		secondIcon = value;
	}

	public Bitmap GetThirdIcon()
	{
		return thirdIcon;
	}

	public void SetThirdIcon(Bitmap value)
	{
		thirdIcon = value;
	}

	public DateTime GetSelectedDate()
	{
		return selectedDate;
	}

	/// <summary>
	/// Most setters store the value and repaint only outside design mode. The icon, border image
	/// and item font setters do not repaint, so their change shows on the next paint.
	/// </summary>
	public void SetSelectedDate(DateTime value)
	{
		selectedDate = value;
		if (!DesignMode)
		{
			Redraw();
		}
	}

	public string GetTitleText()
	{
		return titleText;
	}

	public void SetTitleText(string value)
	{
		titleText = value;
	}

	public int GetStartHour()
	{
		return startHour;
	}

	/// <summary>
	/// Also moves the view to the top of the new start hour.
	/// </summary>
	public void SetStartHour(int value)
	{
		startHour = value;
		currentTime = new DateUtil.TimeOfDay(GetStartHour(), 0);
		if (!DesignMode)
		{
			Redraw();
		}
	}

	public int GetEndHour()
	{
		return endHour;
	}

	public void SetEndHour(int value)
	{
		endHour = value;
		if (!DesignMode)
		{
			Redraw();
		}
	}

	public bool GetShowHourLabels()
	{
		return showHourLabels;
	}

	public void SetShowHourLabels(bool value)
	{
		showHourLabels = value;
		if (!DesignMode)
		{
			Redraw();
		}
	}

	public Color GetBackgroundColor()
	{
		return backgroundColor;
	}

	public void SetBackgroundColor(Color value)
	{
		backgroundColor = value;
		if (!DesignMode)
		{
			Redraw();
		}
	}

	public int GetHeaderHeight()
	{
		return headerHeight;
	}

	public void SetHeaderHeight(int value)
	{
		headerHeight = value;
		if (!DesignMode)
		{
			Redraw();
		}
	}

	public int GetRowOffset()
	{
		return rowOffset;
	}

	public void SetRowOffset(int value)
	{
		rowOffset = value;
		if (!DesignMode)
		{
			Redraw();
		}
	}

	public int GetHourHeight()
	{
		return hourHeight;
	}

	public void SetHourHeight(int value)
	{
		hourHeight = value;
		if (!DesignMode)
		{
			Redraw();
		}
	}

	public Color GetCurrentLineColor()
	{
		return currentLineColor;
	}

	public void SetCurrentLineColor(Color value)
	{
		currentLineColor = value;
		if (!DesignMode)
		{
			Redraw();
		}
	}

	public int GetCurrentLineWidth()
	{
		return currentLineWidth;
	}

	public void SetCurrentLineWidth(int value)
	{
		currentLineWidth = value;
		if (!DesignMode)
		{
			Redraw();
		}
	}

	public int GetGridLeft()
	{
		return gridLeft;
	}

	/// <summary>
	/// Unlike most setters, this one repaints even in design mode.
	/// </summary>
	public void SetGridLeft(int value)
	{
		gridLeft = value;
		Redraw();
	}

	public int GetGridRight()
	{
		return gridRight;
	}

	public void SetGridRight(int value)
	{
		gridRight = value;
		Redraw();
	}

	public bool GetCompactMode()
	{
		return compactMode;
	}

	public void SetCompactMode(bool value)
	{
		compactMode = value;
		if (!DesignMode)
		{
			Redraw();
		}
	}

	public Color GetGridLineColor()
	{
		return gridLineColor;
	}

	public void SetGridLineColor(Color value)
	{
		gridLineColor = value;
		if (!DesignMode)
		{
			Redraw();
		}
	}

	public int GetLabelLeft()
	{
		return labelLeft;
	}

	public void SetLabelLeft(int value)
	{
		labelLeft = value;
		if (!DesignMode)
		{
			Redraw();
		}
	}

	public int GetLabelRight()
	{
		return labelRight;
	}

	public void SetLabelRight(int value)
	{
		labelRight = value;
		if (!DesignMode)
		{
			Redraw();
		}
	}

	public Color GetSeparatorColor()
	{
		return separatorColor;
	}

	public void SetSeparatorColor(Color value)
	{
		separatorColor = value;
		if (!DesignMode)
		{
			Redraw();
		}
	}

	public int GetSeparatorStart()
	{
		return separatorStart;
	}

	public void SetSeparatorStart(int value)
	{
		separatorStart = value;
		if (!DesignMode)
		{
			Redraw();
		}
	}

	public int GetSeparatorEnd()
	{
		return separatorEnd;
	}

	public void SetSeparatorEnd(int value)
	{
		separatorEnd = value;
		if (!DesignMode)
		{
			Redraw();
		}
	}

	public bool GetShowHourText()
	{
		return showHourText;
	}

	public void SetShowHourText(bool value)
	{
		showHourText = value;
		if (!DesignMode)
		{
			Redraw();
		}
	}

	public TextRenderingHint GetHeaderTextHint()
	{
		return headerTextHint;
	}

	public void SetHeaderTextHint(TextRenderingHint value)
	{
		headerTextHint = value;
		if (!DesignMode)
		{
			Redraw();
		}
	}

	public Font GetHeaderFont()
	{
		return headerFont;
	}

	public void SetHeaderFont(Font value)
	{
		headerFont = value;
		if (!DesignMode)
		{
			Redraw();
		}
	}

	public Color GetHeaderTextColor()
	{
		return headerTextColor;
	}

	public void SetHeaderTextColor(Color value)
	{
		headerTextColor = value;
		if (!DesignMode)
		{
			Redraw();
		}
	}

	public Color GetHeaderShadowColor()
	{
		return headerShadowColor;
	}

	public void SetHeaderShadowColor(Color value)
	{
		headerShadowColor = value;
		if (!DesignMode)
		{
			Redraw();
		}
	}

	public int GetHeaderShadowOffset()
	{
		return headerShadowOffset;
	}

	public void SetHeaderShadowOffset(int value)
	{
		headerShadowOffset = value;
		if (!DesignMode)
		{
			Redraw();
		}
	}

	public bool GetShowMinuteText()
	{
		return showMinuteText;
	}

	public void SetShowMinuteText(bool value)
	{
		showMinuteText = value;
		if (!DesignMode)
		{
			Redraw();
		}
	}

	public TextRenderingHint GetMinuteTextHint()
	{
		return minuteTextHint;
	}

	public void SetMinuteTextHint(TextRenderingHint value)
	{
		minuteTextHint = value;
		if (!DesignMode)
		{
			Redraw();
		}
	}

	public Font GetMinuteFont()
	{
		return minuteFont;
	}

	public void SetMinuteFont(Font value)
	{
		minuteFont = value;
		if (!DesignMode)
		{
			Redraw();
		}
	}

	public Color GetMinuteTextColor()
	{
		return minuteTextColor;
	}

	public void SetMinuteTextColor(Color value)
	{
		minuteTextColor = value;
		if (!DesignMode)
		{
			Redraw();
		}
	}

	public Color GetMinuteShadowColor()
	{
		return minuteShadowColor;
	}

	public void SetMinuteShadowColor(Color value)
	{
		minuteShadowColor = value;
		if (!DesignMode)
		{
			Redraw();
		}
	}

	public int GetMinuteShadowOffset()
	{
		return minuteShadowOffset;
	}

	public void SetMinuteShadowOffset(int value)
	{
		minuteShadowOffset = value;
		if (!DesignMode)
		{
			Redraw();
		}
	}

	public int GetMinimumDuration()
	{
		return minimumDuration;
	}

	public void SetMinimumDuration(int value)
	{
		minimumDuration = value;
		if (!DesignMode)
		{
			Redraw();
		}
	}

	public int GetItemHeaderHeight()
	{
		return itemHeaderHeight;
	}

	public void SetItemHeaderHeight(int value)
	{
		itemHeaderHeight = value;
		if (!DesignMode)
		{
			Redraw();
		}
	}

	public int GetItemPadding()
	{
		return itemPadding;
	}

	public void SetItemPadding(int value)
	{
		itemPadding = value;
		if (!DesignMode)
		{
			Redraw();
		}
	}

	public Font GetItemTitleFont()
	{
		return itemTitleFont;
	}

	public void SetItemTitleFont(Font value)
	{
		itemTitleFont = value;
	}

	public Font GetItemTextFont()
	{
		return itemTextFont;
	}

	public void SetItemTextFont(Font value)
	{
		itemTextFont = value;
	}

	public bool GetShowItemText()
	{
		return showItemText;
	}

	public void SetShowItemText(bool value)
	{
		showItemText = value;
	}

	public int GetImageTopOffset()
	{
		return imageTopOffset;
	}

	public void SetImageTopOffset(int value)
	{
		imageTopOffset = value;
		if (!DesignMode)
		{
			Redraw();
		}
	}

	public Bitmap GetTopRepeatImage()
	{
		return topRepeatImage;
	}

	public void SetTopRepeatImage(Bitmap value)
	{
		topRepeatImage = value;
	}

	public Bitmap GetTopStartImage()
	{
		return topStartImage;
	}

	public void SetTopStartImage(Bitmap value)
	{
		topStartImage = value;
	}

	public Bitmap GetTopEndImage()
	{
		return topEndImage;
	}

	public void SetTopEndImage(Bitmap value)
	{
		topEndImage = value;
	}

	public Bitmap GetBottomRepeatImage()
	{
		return bottomRepeatImage;
	}

	public void SetBottomRepeatImage(Bitmap value)
	{
		bottomRepeatImage = value;
	}

	public Bitmap GetBottomStartImage()
	{
		return bottomStartImage;
	}

	public void SetBottomStartImage(Bitmap value)
	{
		bottomStartImage = value;
	}

	public Bitmap GetBottomEndImage()
	{
		return bottomEndImage;
	}

	public void SetBottomEndImage(Bitmap value)
	{
		bottomEndImage = value;
	}

	public bool GetShowContextItems()
	{
		return showContextItems;
	}

	public void SetShowContextItems(bool value)
	{
		showContextItems = value;
	}

	/// <summary>
	/// Whole hours that fit in the height, truncated. Example: Height 151 with hour height 50 gives
	/// 3.
	/// </summary>
	public int GetVisibleHours()
	{
		return (int)((float)Height / (float)GetHourHeight());
	}

	/// <summary>
	/// Minutes for the leftover pixels. Example: (151 - 150) / 50 * 60 = 1.2, truncated to 1.
	/// </summary>
	public int GetVisibleMinutes()
	{
		return (int)((float)(Height - GetVisibleHours() * GetHourHeight()) / (float)GetHourHeight() * 60f);
	}

	/// <summary>
	/// Time at the bottom edge: currentTime plus the visible hours and minutes, e.g. 8:00 + 3:01 =
	/// 11:01. The returned object is separate from currentTime.
	/// </summary>
	public DateUtil.TimeOfDay GetVisibleEndTime()
	{
		DateUtil.TimeOfDay end = new DateUtil.TimeOfDay(currentTime);
		end.AddMinutes(GetVisibleHours() * 60 + GetVisibleMinutes());
		return new DateUtil.TimeOfDay(end);
	}

	public int GetItemCount()
	{
		return items.Count;
	}

	public DateUtil.TimeOfDay GetFirstItemStart()
	{
		return items.GetFirstStart();
	}

	/// <summary>
	/// Latest allowed top time, chosen so the bottom edge reaches endHour. Example: endHour 20 with
	/// 3 h 1 min visible gives hours 20 - 3 - 1 = 16 and minutes 60 - 1 = 59, so 16:59; and 16:59 +
	/// 3:01 = 20:00.
	/// </summary>
	public DateUtil.TimeOfDay GetMaxScrollTime()
	{
		return new DateUtil.TimeOfDay(GetEndHour() - GetVisibleHours() - 1, 60 - GetVisibleMinutes(), 0);
	}

	public DateUtil.TimeOfDay GetVisibleTimeSpan()
	{
		return new DateUtil.TimeOfDay(GetVisibleHours(), GetVisibleMinutes());
	}

	protected override void OnLoad(EventArgs e)
	{
		base.OnLoad(e);
		// Starts the view at the top of the start hour.
		currentTime = new DateUtil.TimeOfDay(GetStartHour(), 0);
	}

	protected override void OnResize(EventArgs e)
	{
		base.OnResize(e);
		// The visible hours and the scroll limit depend on Height, so a resize repaints.
		Redraw();
	}

	/// <summary>
	/// Hover popup timing runs while the control is active. Leaving stops it and repaints, which
	/// clears the mouse marker.
	/// </summary>
	void OnControlEnter(object sender, EventArgs e)
	{
		hoverTimer.Enabled = true;
	}

	void OnControlLeave(object sender, EventArgs e)
	{
		hoverTimer.Enabled = false;
		Invalidate();
	}

	/// <summary>
	/// Draws the "now" line only when the clock time lies within [currentTime, visible end],
	/// compared by hour and minute. A translucent line one line-width lower acts as a shadow. The
	/// colored line is then drawn with smoothing off so it stays crisp, and smoothing is switched
	/// back on for later drawing.
	/// </summary>
	void DrawCurrentTimeLine(Graphics g)
	{
		if ((DateTime.Now.Hour > currentTime.Hours || (DateTime.Now.Hour == currentTime.Hours && DateTime.Now.Minute >= currentTime.Minutes))
			&& (DateTime.Now.Hour < GetVisibleEndTime().Hours || (DateTime.Now.Hour == GetVisibleEndTime().Hours && DateTime.Now.Minute <= GetVisibleEndTime().Minutes)))
		{
			int y = TimeToY(new DateUtil.TimeOfDay(DateTime.Now.Hour, DateTime.Now.Minute));
			g.DrawLine(new Pen(Color.FromArgb(50, 0, 0, 0), 1f), new Point(GetGridLeft() + 3, y + GetCurrentLineWidth()), new Point(Width - GetGridRight() - 3, y + GetCurrentLineWidth()));
			g.SmoothingMode = SmoothingMode.None;
			g.DrawLine(new Pen(GetCurrentLineColor(), GetCurrentLineWidth()), new Point(GetGridLeft(), y), new Point(Width - GetGridRight(), y));
			g.SmoothingMode = SmoothingMode.HighQuality;
		}
	}

	/// <summary>
	/// Two offset 3-pixel dots, darker then lighter, make one raised grip dot.
	/// </summary>
	void DrawGripDot(Graphics g, Point location, Color color)
	{
		g.FillEllipse(new SolidBrush(DrawingHelper.AdjustColorChannels(color, -20)), new Rectangle(location.X - 1, location.Y - 1, 3, 3));
		g.FillEllipse(new SolidBrush(DrawingHelper.AdjustColorChannels(color, 20)), new Rectangle(location.X, location.Y, 3, 3));
	}

	/// <summary>
	/// A dark line with a faint line one pixel below, used as a horizontal guide.
	/// </summary>
	void DrawShadowLine(Graphics g, Point from, Point to)
	{
		g.DrawLine(new Pen(Color.FromArgb(75, Color.Black)), new Point(from.X, from.Y), new Point(to.X, to.Y));
		g.DrawLine(new Pen(Color.FromArgb(10, Color.Black)), new Point(from.X, from.Y + 1), new Point(to.X, to.Y + 1));
	}

	/// <summary>
	/// Draws a guide line and a time label at the mouse Y. This happens only when
	/// Control.MousePosition, which is in screen coordinates, falls strictly inside the rectangle
	/// from ControlGeometry.GetControlBounds.
	/// </summary>
	void DrawMouseTimeMarker(Graphics g)
	{
		if (!DesignMode)
		{
			Rectangle bounds = ControlGeometry.GetControlBounds(this, ParentForm);
			if (Control.MousePosition.X > bounds.X && Control.MousePosition.X < bounds.Right && Control.MousePosition.Y > bounds.Y && Control.MousePosition.Y < bounds.Bottom)
			{
				DrawShadowLine(g, new Point(GetLabelLeft(), mousePoint.Y), new Point(Width, mousePoint.Y));
				int labelHeight = 12;
				int top = mousePoint.Y - labelHeight / 2;
				// Keeps the 12-pixel label inside the control at the top and bottom edges.
				if (top < 0)
				{
					top = 0;
				} else if (top + labelHeight > Height)
				{
					top = Height - labelHeight;
				}

				Rectangle label = new Rectangle(Width - 30, top, 30, labelHeight);
				DrawTimeLabel(g, label, new Font(StringTable.GetText(-399803699), 8f, FontStyle.Bold), Color.Black, Color.White, mousePoint.Y, BorderFlags.Top);
			}
		}
	}

	/// <summary>
	/// Turns the layout fields into pixels. Example: Width 435, padding 5 and item header 25 leave
	/// 405; with columnCount 3 each column is 135, so columnIndex 2 starts at 25 + 135 = 160 and
	/// columnWidth 2 gives 270. The top comes from TimeToY of startTime, and the height from the
	/// start-to-end duration. gap is 0, so the columns touch.
	/// </summary>
	Rectangle GetItemBounds(int index)
	{
		int gap = 0;
		int available = Width - GetItemPadding() - GetItemHeaderHeight() - (items[index].columnCount - 1) * gap;
		int width = available / items[index].columnCount;
		int offset = (width + gap) * (items[index].columnIndex - 1);
		return new Rectangle(GetItemHeaderHeight() + offset, TimeToY(items[index].startTime), width * items[index].columnWidth + gap * (items[index].columnWidth - 1), DurationToHeight(DateUtil.TimeOfDay.Between(items[index].startTime, items[index].endTime)));
	}

	void DrawItem(Graphics g, int index)
	{
		Rectangle bounds = GetItemBounds(index);
		// Boxes with no width or height, such as zero-length items, are skipped.
		if (bounds.Width > 0 & bounds.Height > 0)
		{
			int radius = 3;
			// Two offset translucent outlines draw a drop shadow before the gradient fill.
			TextPainter.DrawRoundedRect(g, new Rectangle(bounds.Left + 2, bounds.Top + 2, bounds.Width, bounds.Height), radius, new Pen(Color.FromArgb(30, Color.Black)), BorderFlags.Left);
			TextPainter.DrawRoundedRect(g, new Rectangle(bounds.Left + 1, bounds.Top + 1, bounds.Width, bounds.Height), radius, new Pen(Color.FromArgb(80, Color.Black)), BorderFlags.Left);
			TextPainter.FillRoundedRect(g, bounds, radius, new LinearGradientBrush(bounds, Color.FromArgb(255, DrawingHelper.AdjustColorChannels(items[index].backColor, 30)), Color.FromArgb(255, DrawingHelper.AdjustColorChannels(items[index].backColor, -1)), LinearGradientMode.Vertical),
				BorderFlags.Left);
			Color borderColor = DrawingHelper.AdjustColorChannels(items[index].backColor, -10);
			int borderWidth = 1;
			// The selected item shows a thicker steel-blue border.
			if (items[index].id == selectedItemId)
			{
				borderColor = Color.SteelBlue;
				borderWidth = 2;
			}

			TextPainter.DrawRoundedRect(g, bounds, radius, new Pen(Color.FromArgb(255, borderColor), borderWidth), BorderFlags.Left);
			// A positive category id adds a 3-pixel stripe along the bottom in that level's color.
			if (items[index].categoryId > 0)
			{
				Color levelColor = Calendar2.PriorityFormatter.GetLevelColor((Calendar2.PriorityFormatter.PriorityLevel)items[index].categoryId);
				TextPainter.FillRoundedRect(g, new Rectangle(bounds.Left, bounds.Top + bounds.Height - 3, bounds.Width, 3), radius, new SolidBrush(levelColor), BorderFlags.None);
				TextPainter.DrawRoundedRect(g, new Rectangle(bounds.Left, bounds.Top + bounds.Height - 3, bounds.Width, 3), radius, new Pen(levelColor), BorderFlags.None);
			}

			// Icons fill the slots from the first one on. Only two icons advance slot, so at most
			// the first two slots are used.
			Point[] iconSlots =
			{
				new Point(bounds.Left + 1, bounds.Top + 15),
				new Point(bounds.Left + 9, bounds.Top + 15),
				new Point(bounds.Left + 1, bounds.Top + 25),
				new Point(bounds.Left + 9, bounds.Top + 25)
			};
			int slot = 0;
			if (GetFirstIcon() != null && items[index].showFirstIcon)
			{
				g.DrawImage(GetFirstIcon(), new Rectangle(iconSlots[slot].X, iconSlots[slot].Y, GetFirstIcon().Width, GetFirstIcon().Height));
				slot++;
			}

			if (GetSecondIcon() != null)
			{
				// The second icon is also drawn for items that have a linked entry.
				if (items[index].showSecondIcon || items[index].linkedId != -1)
				{
					g.DrawImage(GetSecondIcon(), new Rectangle(iconSlots[slot].X, iconSlots[slot].Y, GetSecondIcon().Width, GetSecondIcon().Height));
					slot++;
				}
			}

			if (items[index].isLocked)
			{
				if (items[index].isLocked && GetThirdIcon() != null)
				{
					g.DrawImage(GetThirdIcon(), new Rectangle(bounds.Left + 3, bounds.Top + 1, GetThirdIcon().Width, GetThirdIcon().Height));
				}
			} else
			{
				int left = bounds.Left;
				int top = bounds.Top;
				// Unlocked items get a triangle of ten grip dots in the top-left corner (4, 3, 2
				// and 1 per column). A press in the 10×10 area at that corner starts a MoveAll
				// drag.
				for (int column = 1; column <= 4; column++)
					for (int row = 1; row <= 4; row++)
						if (column == 1 || column == 2 && row < 4 || column == 3 && row < 3 || column == 4 && row < 2)
						{
							DrawGripDot(g, new Point(left + column * 3, top + row * 3), items[index].backColor);
						}
			}

			// Text starts 16 pixels in, clear of the icon and grip column.
			int textWidth = bounds.Width - 16;
			int textHeight = bounds.Height - 5;
			int titleHeight = DrawingHelper.MeasureWrappedTextHeight(items[index].titleText, GetItemTitleFont(), textWidth);
			int subtitleHeight = DrawingHelper.MeasureWrappedTextHeight(items[index].subtitleText, GetItemTextFont(), textWidth);
			if (items[index].titleText == string.Empty)
			{
				titleHeight = 0;
			}

			// A title taller than the box takes all the room and the subtitle is dropped.
			// Otherwise the subtitle gets all the remaining height rather than its measured
			// height.
			if (titleHeight > textHeight)
			{
				subtitleHeight = 0;
				titleHeight = textHeight;
			} else
			{
				subtitleHeight = textHeight - titleHeight;
			}

			if (titleHeight > 0)
			{
				TextPainter.DrawText(g, items[index].titleText, GetItemTitleFont(), items[index].textColor, Color.FromArgb(30, 0, 0, 0), 1, new Rectangle(bounds.Left + 16, bounds.Top + 2, textWidth, titleHeight), ContentAlignment.TopLeft,
					TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
			}

			if (subtitleHeight > 0)
			{
				TextPainter.DrawText(g, items[index].subtitleText, GetItemTextFont(), items[index].textColor, Color.FromArgb(30, 0, 0, 0), 1, new Rectangle(bounds.Left + 16, bounds.Top + 2 + titleHeight, textWidth, subtitleHeight),
					ContentAlignment.TopLeft, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
			}
		}
	}

	/// <summary>
	/// Draws each item that overlaps the visible window: its start lies within it, its end lies
	/// within it, or it spans the whole window.
	/// </summary>
	void DrawItems(Graphics g)
	{
		if (items.Count > 0)
		{
			for (int i = 0; i < items.Count; i++)
				if (items[i].startTime.GetTotalMinutes() >= currentTime.GetTotalMinutes() && items[i].startTime.GetTotalMinutes() <= GetVisibleEndTime().GetTotalMinutes() || (items[i].endTime.GetTotalMinutes() >= currentTime.GetTotalMinutes() && items[i].endTime.GetTotalMinutes() <= GetVisibleEndTime().GetTotalMinutes()
						|| (items[i].startTime.GetTotalMinutes() < currentTime.GetTotalMinutes() && items[i].endTime.GetTotalMinutes() > GetVisibleEndTime().GetTotalMinutes())))
				{
					DrawItem(g, i);
				}

			// During a left-button item drag, guide lines and time labels mark the selected item's
			// current top and bottom.
			if (selectedItemId != -1 && pressedButton == MouseButtons.Left && dragMode != DragMode.None && dragMode != DragMode.Delete)
			{
				Rectangle bounds = GetItemBounds(items.IndexOfItemId(selectedItemId));
				DrawShadowLine(g, new Point(0, bounds.Top), new Point(Width, bounds.Top));
				DrawShadowLine(g, new Point(0, bounds.Bottom), new Point(Width, bounds.Bottom));
				DrawTimeLabel(g, new Rectangle(GetGridLeft() + 5, bounds.Top, 30, 15), new Font(StringTable.GetText(-399803699), 8f, FontStyle.Bold), Color.Red, Color.White, bounds.Top, BorderFlags.All);
				DrawTimeLabel(g, new Rectangle(Width - 30, bounds.Bottom - 15, 30, 15), new Font(StringTable.GetText(-399803699), 8f, FontStyle.Bold), Color.Red, Color.White, bounds.Bottom, BorderFlags.Left);
			}
		}
	}

	/// <summary>
	/// Draws one row per hour, from the hour at the top edge until past the bottom. The first row
	/// starts above the edge by the minutes into the hour: at 8:30 with hour height 50, y starts at
	/// -25.
	/// </summary>
	void DrawGrid(Graphics g)
	{
		int y = 0;
		if (currentTime.Minutes != 0)
		{
			y = -(int)(currentTime.Minutes / 60f * GetHourHeight());
		}

		int hour = currentTime.Hours;
		while (y <= Height)
		{
			// Shades the rows for hours in [headerHeight, rowOffset).
			if (GetShowHourLabels() && hour >= GetHeaderHeight() && hour < GetRowOffset())
			{
				TextPainter.DrawRectangle(g, new Rectangle(0, y, Width, GetHourHeight()), new SolidBrush(GetBackgroundColor()), GetBackgroundColor(), 1);
			}

			// No line is drawn at y 0, at the start hour, at hour 24 or at endHour + 1. A line
			// exactly at the bottom edge moves one pixel up so it stays visible.
			if (hour != GetEndHour() + 1 && hour != GetStartHour() && hour != 24 && y != 0)
			{
				g.DrawLine(new Pen(GetGridLineColor()), new Point(GetLabelLeft(), y - (y == Height ? 1 : 0)), new Point(Width - GetLabelRight(), y - (y == Height ? 1 : 0)));
			}

			int textHeight = DrawingHelper.MeasureWrappedTextHeight(hour.ToString(StringTable.GetText(-399803724)), GetHeaderFont(), 100);
			int textY = y;
			// A label that would be cut off at the top, or that belongs to the start hour or the
			// top row, moves down by half its height. The end hour label moves up.
			if (textY - textHeight / 2 < 0 || hour == GetStartHour() || hour == currentTime.Hours)
			{
				textY = textY + textHeight / 2 - 1;
			}

			if (hour == GetEndHour())
			{
				textY = textY - textHeight / 2 + 2;
			}

			if (hour < 24)
			{
				if (GetShowHourText())
				{
					TextPainter.DrawText(g, hour.ToString(StringTable.GetText(-399803724)), GetHeaderFont(), GetHeaderTextColor(), GetHeaderShadowColor(), GetHeaderShadowOffset(), new Point(GetLabelLeft() + 2, textY), ContentAlignment.MiddleRight,
						TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
				}

				// A half-hour separator line and the minute text sit at mid-row.
				if (y + GetHourHeight() / 2 != 0)
				{
					g.DrawLine(new Pen(GetSeparatorColor()), new Point(GetSeparatorStart(), y + GetHourHeight() / 2), new Point(Width - GetSeparatorEnd(), y + GetHourHeight() / 2));
				}

				if (GetShowMinuteText())
				{
					TextPainter.DrawText(g, StringTable.GetText(-399952629), GetMinuteFont(), GetMinuteTextColor(), GetMinuteShadowColor(), GetMinuteShadowOffset(), new Point(GetSeparatorStart(), y + GetHourHeight() / 2), ContentAlignment.MiddleRight,
						TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
				}
			}

			y += GetHourHeight();
			hour++;
		}
	}

	/// <summary>
	/// The label text is the time at pixel y, so it follows the current scroll position.
	/// </summary>
	void DrawTimeLabel(Graphics g, Rectangle bounds, Font font, Color backColor, Color textColor, int y, BorderFlags flags)
	{
		TextPainter.FillRoundedRect(g, bounds, 2, new SolidBrush(backColor), flags);
		TextPainter.DrawRoundedRect(g, bounds, 2, new Pen(backColor), flags);
		TextPainter.DrawText(g, YToTime(y).ToString(), font, textColor, Color.FromArgb(0, 0, 0, 0), 0, new Rectangle(bounds.Left - 5, bounds.Top, bounds.Width + 10, bounds.Height), ContentAlignment.MiddleCenter,
			TextRenderingHint.ClearTypeGridFit, StringTrimming.None);
	}

	/// <summary>
	/// Shades the range between the press Y and the current mouse Y, with the smaller Y on top, and
	/// puts time labels at both ends.
	/// </summary>
	void DrawRangeSelection(Graphics g)
	{
		int top = pressPoint.Y;
		int height = Math.Abs(mousePoint.Y - pressPoint.Y);
		if (pressPoint.Y > mousePoint.Y)
		{
			top = mousePoint.Y;
		}

		Rectangle range = new Rectangle(GetGridLeft() + 5, top, Width - (GetGridLeft() + 5), height);
		DrawShadowLine(g, new Point(0, range.Top), new Point(Width, range.Top));
		DrawShadowLine(g, new Point(0, range.Bottom), new Point(Width, range.Bottom));
		DrawTimeLabel(g, new Rectangle(range.Left, range.Top, 30, 15), new Font(StringTable.GetText(-399803699), 8f, FontStyle.Bold), Color.Red, Color.White, top, BorderFlags.All);
		DrawTimeLabel(g, new Rectangle(range.Left + range.Width - 30, range.Top + range.Height - 15, 30, 15), new Font(StringTable.GetText(-399803699), 8f, FontStyle.Bold), Color.Red, Color.White, top + height, BorderFlags.Left);
		TextPainter.FillRoundedRect(g, range, 0, new SolidBrush(Color.FromArgb(80, Color.Black)), BorderFlags.None);
		TextPainter.DrawRoundedRect(g, range, 0, new Pen(Color.FromArgb(80, Color.Black)), BorderFlags.None);
	}

	/// <summary>
	/// Draws optional top and bottom border strips: a start image at the left, an end image at the
	/// right, and the repeat image drawn at every pixel column between them.
	/// </summary>
	void DrawBorderImages(Graphics g)
	{
		int left = 0;
		int right = Width;
		if (GetTopStartImage() != null)
		{
			g.DrawImage(GetTopStartImage(), new Rectangle(0, GetImageTopOffset(), GetTopStartImage().Width, GetTopStartImage().Height));
			left += GetTopStartImage().Width;
		}

		if (GetTopEndImage() != null)
		{
			g.DrawImage(GetTopEndImage(), new Rectangle(right - GetTopEndImage().Width, GetImageTopOffset(), GetTopEndImage().Width, GetTopEndImage().Height));
			right -= GetTopEndImage().Width + 1;
		}

		if (GetTopRepeatImage() != null)
		{
			for (int x = left; x <= right; x++)
			{
				g.DrawImage(GetTopRepeatImage(), new Rectangle(x, GetImageTopOffset(), GetTopRepeatImage().Width, GetTopRepeatImage().Height));
			}
		}

		left = 0;
		right = Width;
		if (GetBottomStartImage() != null)
		{
			g.DrawImage(GetBottomStartImage(), new Rectangle(0, Height - GetBottomStartImage().Height, GetBottomStartImage().Width, GetBottomStartImage().Height));
			left += GetBottomStartImage().Width;
		}

		if (GetBottomEndImage() != null)
		{
			g.DrawImage(GetBottomEndImage(), new Rectangle(right - GetBottomEndImage().Width, Height - GetBottomEndImage().Height, GetBottomEndImage().Width, GetBottomEndImage().Height));
			right -= GetBottomEndImage().Width + 1;
		}

		if (GetBottomRepeatImage() != null)
		{
			for (int x = left; x <= right; x++)
			{
				g.DrawImage(GetBottomRepeatImage(), new Rectangle(x, Height - GetBottomRepeatImage().Height, GetBottomRepeatImage().Width, GetBottomRepeatImage().Height));
			}
		}
	}

	/// <summary>
	/// Paints back to front: the grid, then the items, the now line, the mouse marker and the range
	/// selection, then the border images. Items and overlays are skipped in design mode or while
	/// the control is disabled, so only the grid shows during a ScrollToTime animation.
	/// </summary>
	protected override void OnPaint(PaintEventArgs e)
	{
		e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
		e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
		e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
		e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
		SuspendLayout();
		DrawGrid(e.Graphics);
		if (!DesignMode && GetEnabled())
		{
			DrawItems(e.Graphics);
			DateTime date = GetSelectedDate();
			// Compares the date text, so only the calendar day matters. Compact mode shows the
			// line on any date.
			if (date.ToShortDateString() == DateTime.Now.ToShortDateString() || GetCompactMode())
			{
				DrawCurrentTimeLine(e.Graphics);
			}

			// The mouse marker needs no pressed button and a live database connection.
			if (pressedButton == MouseButtons.None && !DesignMode && DatabaseHelper.ConnectionHolder.IsConnected())
			{
				DrawMouseTimeMarker(e.Graphics);
			}

			if (dragMode == DragMode.Delete)
			{
				DrawRangeSelection(e.Graphics);
			}
		}

		DrawBorderImages(e.Graphics);
		ResumeLayout(true);
	}

	/// <summary>
	/// Wheel scrolling works only when GetShowItemText() is true and no button is held. Each notch
	/// moves 30 minutes; wheel up moves toward earlier times.
	/// </summary>
	void OnControlMouseWheel(object sender, MouseEventArgs e)
	{
		if (GetShowItemText())
		{
			clickCount = 0;
			if (pressedButton == MouseButtons.None)
			{
				ScrollBy(30 * (e.Delta > 0 ? -1 : 1));
				Redraw();
				RaiseViewChanged(new ViewChangedEventArgs(new DateUtil.TimeOfDay(GetVisibleTimeSpan()), new DateUtil.TimeOfDay(currentTime)));
			}
		}
	}

	/// <summary>
	/// Records the press for every button. Right-clicks also hit-test and select, so context-menu
	/// commands act on the item under the cursor.
	/// </summary>
	void OnControlMouseDown(object sender, MouseEventArgs e)
	{
		mouseDownPending = true;
		mouseDownTime = DateTime.Now;
		int previousId = selectedItemId;
		pressedButton = e.Button;
		clickCount = 0;
		pressPoint = mousePoint;
		// Every press replaces the selection, with -1 on empty space.
		selectedItemId = HitTestItem(e.X, e.Y, ref selectedItemRect);
		if (e.Button == MouseButtons.Left)
		{
			dragStartTime = new DateUtil.TimeOfDay(currentTime);
			dragStartPoint = mousePoint;
			if (selectedItemId > -1)
			{
				itemMoved = false;
				// GetItemById here also sets items.selectedIndex, which OnControlMouseMove needs
				// in order to drag.
				dragOriginStart = new DateUtil.TimeOfDay(items.GetItemById(selectedItemId).startTime);
				dragOriginDisplay = new DateUtil.TimeOfDay(items.GetItemById(selectedItemId).displayStartTime);
				dragOriginEnd = new DateUtil.TimeOfDay(items.GetItemById(selectedItemId).endTime);
				// The drag mode depends on where the press falls in the hovered box. The top
				// 2-pixel band resizes the start, the bottom band resizes the end, and the
				// top-left 10×10 corner moves the whole item. Anywhere else dragMode stays None.
				if (DrawingHelper.IsPointInRect(new Point(e.X, e.Y), new Rectangle(hoveredItemRect.Left, hoveredItemRect.Top, hoveredItemRect.Width, 2)))
				{
					dragMode = DragMode.MoveUp;
				} else if (DrawingHelper.IsPointInRect(new Point(e.X, e.Y), new Rectangle(hoveredItemRect.Left, hoveredItemRect.Top + hoveredItemRect.Height - 2, hoveredItemRect.Width, 2)))
				{
					dragMode = DragMode.MoveDown;
				} else if (DrawingHelper.IsPointInRect(new Point(e.X, e.Y), new Rectangle(hoveredItemRect.Left, hoveredItemRect.Top, 10, 10)))
				{
					dragMode = DragMode.MoveAll;
				}

				// SelectionMoved fires only when the press picked a different item.
				if (previousId != selectedItemId)
				{
					RaiseSelectionMoved(new EventArgs());
				}
			} else
			{
				// A press left of the grid area starts drag scrolling.
				if (e.X < GetGridLeft())
				{
					scrolling = true;
				}

				items.selectedIndex = -1;
			}

			// With no drag mode, holding still starts the hold timer, which may begin a range
			// selection.
			if (dragMode == DragMode.None)
			{
				holdTicks = 0;
				holdTimer.Enabled = true;
			}

			Redraw();
		}
	}

	/// <summary>
	/// Ends any gesture. A range selection opens the entry editor for the selected span, an item
	/// drag writes the new times back, and otherwise dragMode is simply reset.
	/// </summary>
	void OnControlMouseUp(object sender, MouseEventArgs e)
	{
		pressedButton = MouseButtons.None;
		Cursor = Cursors.Default;
		scrolling = false;
		holdTimer.Enabled = false;
		releasePoint = mousePoint;
		clickCount = 0;
		if (dragMode == DragMode.Delete && rangeSelecting)
		{
			hoverTimer.Enabled = false;
			clickCount = 0;
			int newId = -1;
			// Puts the range in order so the start is the upper Y, whichever way the user dragged.
			if (mousePoint.Y >= pressPoint.Y)
			{
				dragSelectStart = YToTime(pressPoint.Y);
				dragSelectEnd = YToTime(mousePoint.Y);
			} else
			{
				dragSelectStart = YToTime(mousePoint.Y);
				dragSelectEnd = YToTime(pressPoint.Y);
			}

			// Before the editor opens, two gate checks can show a limits message or a restart
			// prompt instead.
			if (LicenseCheck.CanRun() && !FeatureGate.IsLimitReached(0))
			{
				FeatureGate.ShowLimitsMessage(0);
				DialogLauncher.ShowPrimaryPanel();
			} else if (!AppInfo.IsRegistered() && AppConfig.DebugEnabled && NumberChecks.NumericFormatHelper.IsOverLimit())
			{
				RestartPrompt.ShowRestartPrompt();
			} else if (Calendar2.NotificationHelper.EditEntry(ref newId, GetSelectedDate(), dragSelectStart, dragSelectEnd, ref recordChanged, ref recordRemoved))
			{
				// On success the new id is selected, and SaveItems reloads from the database
				// before the notifications fire.
				selectedItemId = newId;
				SaveItems();
				RaiseDataChanged(new EventArgs());
				if (recordChanged)
				{
					RaiseItemEdited(new EventArgs());
				}

				if (recordRemoved)
				{
					selectedItemId = -1;
					RaiseRowSelected(new RowSelectedEventArgs(newId));
				}
			}

			// The range gesture ends here, so the item-drag branch below is not reached.
			dragMode = DragMode.None;
			rangeSelecting = false;
			return;
		}

		if (dragMode != DragMode.None && itemMoved)
		{
			if (itemMoved)
			{
				// displayStartTime carries the saved end time, so the start and that value are
				// written back as the entry's times.
				AddItem(items.GetSelectedItem().id, items.GetSelectedItem().startTime, items.GetSelectedItem().displayStartTime, items.GetSelectedItem().titleText);
				SaveItems();
				// A positive stored value for the item shows a yes/no question built around that
				// value. Yes runs two statements built from string-table pieces, the new start and
				// end hours and minutes, and the item id.
				int storedValue = Calendar2.ReminderStore.GetStoredValue(items.GetSelectedItem().id);
				if (storedValue > 0)
				{
					if (MessageBox.Show(StringTable.GetText(-399952638) + storedValue + StringTable.GetText(-399955204) + storedValue + StringTable.GetText(-399955282),
						StringTable.GetText(-399807172), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						DatabaseHelper.QueryRunner.Execute(StringTable.GetText(-399955314) + items.GetSelectedItem().startTime.Hours.ToString(StringTable.GetText(-399803724)) + StringTable.GetText(-399777923) +
								items.GetSelectedItem().startTime.Minutes.ToString(StringTable.GetText(-399803724)) + StringTable.GetText(-399955432) + items.GetSelectedItem().displayStartTime.Hours.ToString(StringTable.GetText(-399803724)) + StringTable.GetText(-399777923) +
								items.GetSelectedItem().displayStartTime.Minutes.ToString(StringTable.GetText(-399803724)) + StringTable.GetText(-399955069) + items.GetSelectedItem().id);
						DatabaseHelper.QueryRunner.Execute(StringTable.GetText(-399955123) + Calendar2.LayoutConstants.GetReminderValue(items.GetSelectedItem().id) + StringTable.GetText(-399955145) + items.GetSelectedItem().id);
						RaiseItemEdited(new EventArgs());
					}
				}
			}

			dragMode = DragMode.None;
			itemMoved = false;
			// The host is told to redraw after a completed item move.
			RaiseRedrawRequested(new EventArgs());
		}

		dragMode = DragMode.None;
	}

	/// <summary>
	/// Tracks the mouse and performs drags. Every move stops the hold timer, so a range selection
	/// needs the pointer held still, and every move resets the hover counter. With the left button
	/// down it either drags the selected item or scrolls the view; otherwise it only sets the
	/// cursor over the resize and move zones. It is skipped once after the context menu closes.
	/// </summary>
	void OnControlMouseMove(object sender, MouseEventArgs e)
	{
		if (!menuClosing)
		{
			holdTimer.Enabled = false;
			mousePoint = new Point(e.X, e.Y);
			clickCount = 0;
			if (!hoverTimer.Enabled)
			{
				hoverTimer.Enabled = true;
			}

			hoveredItemId = HitTestItem(e.X, e.Y, ref hoveredItemRect);
			if (e.Button == MouseButtons.Left)
			{
				// A left drag that began with no drag mode and no range selection becomes view
				// scrolling.
				if (dragMode == DragMode.None && !rangeSelecting)
				{
					scrolling = true;
				}

				if (items.selectedIndex != -1 && !items[items.selectedIndex].isLocked && !scrolling)
				{
					if (dragMode != DragMode.None && dragMode != DragMode.Delete)
					{
						// Minutes between the press Y and the current Y; with hour height 50, 25
						// pixels is 30 minutes. The delta is applied to the captured originals, so
						// repeated moves don't add up.
						int delta = YToTime(mousePoint.Y).GetTotalMinutes() - YToTime(dragStartPoint.Y).GetTotalMinutes();
						if (dragMode == DragMode.MoveAll || dragMode == DragMode.MoveUp)
						{
							// MoveUp is refused if the remaining length would fall below the
							// minimum. MoveAll is never limited.
							if (dragMode == DragMode.MoveAll || dragMode != DragMode.MoveAll && dragOriginEnd.GetTotalMinutes() - (dragOriginStart.GetTotalMinutes() + delta) >= GetMinimumDuration())
							{
								items.MoveItemStart(items.selectedIndex, new DateUtil.TimeOfDay(dragOriginStart.GetTotalMinutes() + delta));
								itemMoved = true;
							}
						}

						if (dragMode == DragMode.MoveAll || dragMode == DragMode.MoveDown)
						{
							if (dragMode == DragMode.MoveAll || dragMode != DragMode.MoveAll && dragOriginEnd.GetTotalMinutes() + delta - dragOriginStart.GetTotalMinutes() >= GetMinimumDuration())
							{
								// Shifting displayStartTime along with the end keeps the saved end
								// time in step with the drawn end.
								items[items.selectedIndex].endTime.SetTotalMinutes(dragOriginEnd.GetTotalMinutes() + delta);
								items[items.selectedIndex].displayStartTime.SetTotalMinutes(dragOriginDisplay.GetTotalMinutes() + delta);
								itemMoved = true;
							}
						}

						if (itemMoved)
						{
							// Layout is redone after every move, so the overlapping columns follow
							// the dragged item.
							items.LayoutItems();
						}
					}
				} else
				{
					if (scrolling)
					{
						Cursor = Cursors.NoMoveVert;
						// Converts the pixel offset to hours and minutes and inverts it, so
						// dragging down shows earlier times. Example with hour height 50: an
						// offset of 75 gives 1:30, so the top moves to 90 minutes before the view
						// time at the press. The new top is accepted only between startHour and
						// GetMaxScrollTime.
						int offset = mousePoint.Y - dragStartPoint.Y;
						DateUtil.TimeOfDay span = new DateUtil.TimeOfDay((Math.Abs(offset) / GetHourHeight()), (int)((float)(Math.Abs(offset) - Math.Abs(offset) / GetHourHeight() * GetHourHeight()) / (float)GetHourHeight() * 60f));
						int minutes = span.GetTotalMinutes() * (offset < 0 ? 1 : -1);
						DateUtil.TimeOfDay target = new DateUtil.TimeOfDay(dragStartTime);
						target.AddMinutes(minutes);
						if (target.Hours >= GetStartHour() && target.Hours < GetMaxScrollTime().Hours || (target.Hours == GetMaxScrollTime().Hours && target.Minutes <= GetMaxScrollTime().Minutes))
						{
							currentTime = new DateUtil.TimeOfDay(target);
						}
					}

					RaiseViewChanged(new ViewChangedEventArgs(new DateUtil.TimeOfDay(GetVisibleTimeSpan()), new DateUtil.TimeOfDay(currentTime)));
				}
			} else if (DrawingHelper.IsPointInRect(new Point(e.X, e.Y), hoveredItemRect))
			{
				// The cursor hints use the same zones as MouseDown; locked items get none.
				if (hoveredItemId != -1 && !items[items.IndexOfItemId(hoveredItemId)].isLocked)
				{
					if (DrawingHelper.IsPointInRect(new Point(e.X, e.Y), new Rectangle(hoveredItemRect.Left, hoveredItemRect.Top, hoveredItemRect.Width, 2)))
					{
						Cursor = Cursors.HSplit;
					} else if (DrawingHelper.IsPointInRect(new Point(e.X, e.Y), new Rectangle(hoveredItemRect.Left, hoveredItemRect.Top + hoveredItemRect.Height - 2, hoveredItemRect.Width, 2)))
					{
						Cursor = Cursors.HSplit;
					} else if (DrawingHelper.IsPointInRect(new Point(e.X, e.Y), new Rectangle(hoveredItemRect.Left, hoveredItemRect.Top, 10, 10)))
					{
						Cursor = Cursors.SizeAll;
					} else
					{
						Cursor = Cursors.Default;
					}
				}
			} else
			{
				Cursor = Cursors.Default;
			}

			Refresh();
		}

		// Cleared on every move, so the skip after a menu close lasts for one event.
		menuClosing = false;
		mouseDownPending = false;
	}

	void OnControlMouseEnter(object sender, EventArgs e)
	{
		mouseInside = true;
		// Taking focus on hover lets the wheel and arrow keys reach this control without a click.
		Focus();
	}

	void OnControlMouseLeave(object sender, EventArgs e)
	{
		mouseInside = false;
		Redraw();
	}

	/// <summary>
	/// A double-click on a selected item opens its editor.
	/// </summary>
	void OnControlDoubleClick(object sender, EventArgs e)
	{
		holdTimer.Enabled = false;
		clickCount = 0;
		if (selectedItemId != -1)
		{
			OnEditItemClick(sender, e);
		}
	}

	void OnControlClick(object sender, EventArgs e)
	{
		clickCount = 0;
	}

	/// <summary>
	/// Up and Down normally move focus between controls; claiming them sends them to
	/// OnControlKeyDown.
	/// </summary>
	protected override bool IsInputKey(Keys keyData)
	{
		if (keyData == Keys.Up || keyData == Keys.Down)
		{
			return true;
		}

		return base.IsInputKey(keyData);
	}

	void OnControlKeyDown(object sender, KeyEventArgs e)
	{
		switch (e.KeyCode)
		{
			case Keys.Up:
				// Each arrow key scrolls 10 minutes and tells the host the view moved.
				ScrollBy(-10);
				Redraw();
				RaiseViewChanged(new ViewChangedEventArgs(new DateUtil.TimeOfDay(GetVisibleTimeSpan()), new DateUtil.TimeOfDay(currentTime)));
				e.SuppressKeyPress = true;
				break;

			case Keys.Down:
				ScrollBy(10);
				Redraw();
				RaiseViewChanged(new ViewChangedEventArgs(new DateUtil.TimeOfDay(GetVisibleTimeSpan()), new DateUtil.TimeOfDay(currentTime)));
				e.SuppressKeyPress = true;
				break;
		}
	}

	/// <summary>
	/// Scrolls by the given minutes within limits: forward no further than GetMaxScrollTime,
	/// backward no earlier than startHour:00. The checks below then bring the minute field back
	/// into the 0–59 range.
	/// </summary>
	void ScrollBy(int minutes)
	{
		if (minutes > 0)
		{
			if (currentTime.Hours < GetMaxScrollTime().Hours || (currentTime.Hours == GetMaxScrollTime().Hours && currentTime.Minutes + minutes < GetMaxScrollTime().Minutes))
			{
				currentTime.Minutes = currentTime.Minutes + minutes;
			} else
			{
				currentTime.Hours = GetMaxScrollTime().Hours;
				currentTime.Minutes = GetMaxScrollTime().Minutes;
			}
		} else if (currentTime.Hours > GetStartHour() || (currentTime.Hours == GetStartHour() && currentTime.Minutes + minutes > 0))
		{
			currentTime.Minutes = currentTime.Minutes + minutes;
		} else
		{
			currentTime.Hours = GetStartHour();
			currentTime.Minutes = 0;
		}

		if (currentTime.Minutes > 59)
		{
			currentTime.Minutes = 0;
			currentTime.Hours++;
		}

		if (currentTime.Minutes < 0)
		{
			currentTime.Minutes = 60 + minutes;
			if (currentTime.Hours > GetStartHour())
			{
				currentTime.Hours--;
			}
		}
	}

	public void Redraw()
	{
		Refresh();
	}

	public void SetDate(DateTime value)
	{
		SetSelectedDate(value);
		Redraw();
	}

	/// <summary>
	/// Starts an animated scroll to the entry's start and selects it. ViewChanged fires now with
	/// the current position and again on each animation tick.
	/// </summary>
	public void SelectItem(int id)
	{
		ScrollToTime(Calendar2.NotificationHelper.GetEntryStart(id));
		selectedItemId = id;
		Redraw();
		RaiseViewChanged(new ViewChangedEventArgs(new DateUtil.TimeOfDay(GetVisibleTimeSpan()), new DateUtil.TimeOfDay(currentTime)));
	}

	public void ClearSelection()
	{
		selectedItemId = -1;
		Redraw();
	}

	/// <summary>
	/// Pixel offset of a time from the top edge. Example with currentTime 8:00 and hour height 50:
	/// 9:30 gives 75 and 7:30 gives -25. The arguments to Between are ordered with the earlier time
	/// first.
	/// </summary>
	int TimeToY(DateUtil.TimeOfDay time)
	{
		int y = 0;
		if (time.Hours < currentTime.Hours || (time.Hours == currentTime.Hours && time.Minutes < currentTime.Minutes))
		{
			y = -DurationToHeight(DateUtil.TimeOfDay.Between(time, currentTime));
		} else
		{
			y = DurationToHeight(DateUtil.TimeOfDay.Between(currentTime, time));
		}

		return y;
	}

	/// <summary>
	/// Example: 1:30 at hour height 50 gives 50 + 25 = 75. Partial pixels from the minutes are
	/// truncated.
	/// </summary>
	int DurationToHeight(DateUtil.TimeOfDay duration)
	{
		return duration.Hours * GetHourHeight() + (int)((duration.Minutes / 60f) * GetHourHeight());
	}

	/// <summary>
	/// Inverse of TimeToY. Example: y 75 with hour height 50 gives 1 hour plus 25/50 of 60 = 30
	/// minutes, so 8:00 becomes 9:30.
	/// </summary>
	DateUtil.TimeOfDay YToTime(int y)
	{
		DateUtil.TimeOfDay time = new DateUtil.TimeOfDay(currentTime);
		int hours = y / GetHourHeight();
		int minutes = (int)((float)(y - hours * GetHourHeight()) / (float)GetHourHeight() * 60f);
		time.AddMinutes(hours * 60 + minutes);
		return time;
	}

	/// <summary>
	/// Returns the id of the item whose box contains the point, or -1, and fills bounds. The time
	/// filter skips items whose time range misses the point. If boxes overlap, the last match in
	/// list order wins, because the loop doesn't stop early.
	/// </summary>
	int HitTestItem(int x, int y, ref Rectangle bounds)
	{
		int found = -1;
		bounds = new Rectangle(0, 0, 0, 0);
		DateUtil.TimeOfDay time = YToTime(y);
		if (items.Count > 0)
		{
			for (int i = 0; i < items.Count; i++)
			{
				if (time.GetTotalMinutes() >= items[i].startTime.GetTotalMinutes() && time.GetTotalMinutes() < items[i].endTime.GetTotalMinutes())
				{
					Rectangle itemBounds = GetItemBounds(i);
					if (DrawingHelper.IsPointInRect(new Point(x, y), itemBounds))
					{
						found = items[i].id;
						bounds = itemBounds;
					}
				}
			}
		}

		return found;
	}

	/// <summary>
	/// True only when the start lies strictly inside the visible window. Used to decide whether to
	/// scroll after an edit.
	/// </summary>
	bool IsItemVisible(int index)
	{
		bool visible = false;
		if (items[index].startTime.GetTotalMinutes() > currentTime.GetTotalMinutes() && items[index].startTime.GetTotalMinutes() < GetVisibleEndTime().GetTotalMinutes())
		{
			visible = true;
		}

		return visible;
	}

	/// <summary>
	/// Writes pending changes and reloads. The first call builds the session's statement list, one
	/// statement tied to AppConfig.PendingId and the selected date, and runs it; later calls run
	/// that date statement again and reload. The boolean returned by the final Execute enables or
	/// disables the control, and LoadItems then rebuilds the items.
	/// </summary>
	public void SaveItems()
	{
		if (session.Statements.Parts.Count == 0)
		{
			session.Statements.Parts.Add(StringTable.GetText(-399955170));
			session.Statements.Parts.Add(StringTable.GetText(-399946669));
			session.Statements.Parts.Add(StringTable.GetText(-399940482) + AppConfig.PendingId + StringTable.GetText(-399780281) + DottedNameParser.Resources2.Categories.FormatDate(StringTable.GetText(-399940514), StringTable.GetText(-399813939), GetSelectedDate()));
			session.Statements.Parts.Add(StringTable.GetText(-399955944));
			if (AppInfo.Edition == LicenseType.Shareware)
			{
				try
				{
					if (DatabaseHelper.SqlHelpers.IsValidValue(GetHourHeight().ToString()))
					{
						session.Statements.Parts[0] = session.Statements.Parts[0].Replace(StringTable.GetText(-399945609), StringTable.GetText(-399955468));
					}

					session.Execute();
				} catch (Exception)
				{
					MessageBox.Show(StringTable.GetText(-399874628));
				}
			}

			session.Execute();
		} else
		{
			session.Execute(StringTable.GetText(-399940482) + AppConfig.PendingId + StringTable.GetText(-399780281) + DottedNameParser.Resources2.Categories.FormatDate(StringTable.GetText(-399940514), StringTable.GetText(-399813939), GetSelectedDate()));
			session.Reload();
		}

		SetEnabled(session.Execute(StringTable.GetText(-399941218), StringTable.GetText(-399941218), XmlWriteMode.WriteSchema));
		LoadItems();
		Invalidate();
	}

	/// <summary>
	/// Saves the new times through NotificationHelper for the selected date.
	/// </summary>
	public void AddItem(int id, DateUtil.TimeOfDay start, DateUtil.TimeOfDay end, string title)
	{
		Calendar2.NotificationHelper.UpdateEntryTime(id, GetSelectedDate(), start, end, title);
	}

	/// <summary>
	/// Rebuilds the items from the session result. The list is left empty in design mode, with no
	/// connection, or with no table. Rows are read sorted by the same column the start time comes
	/// from, and the layout needs that order.
	/// </summary>
	public void LoadItems()
	{
		items.Clear();
		if (!DesignMode && DatabaseHelper.ConnectionHolder.IsConnected() && session.Results.Tables.Count > 0)
		{
			foreach (DataRow row in session.Results.Tables[0].Select(string.Empty, StringTable.GetText(-399940448)))
			{
				int id = Convert.ToInt32(row[StringTable.GetText(-399807019)]);
				int linkedId = Convert.ToInt32(row[StringTable.GetText(-399944786)]);
				string title = row[StringTable.GetText(-399814215)].ToString();
				string subtitle = row[StringTable.GetText(-399823517)].ToString();
				DateTime startDate = Convert.ToDateTime(row[StringTable.GetText(-399940448)]);
				DateUtil.TimeOfDay start = new DateUtil.TimeOfDay(startDate.Hour, Convert.ToDateTime(row[StringTable.GetText(-399940448)]).Minute);
				DateTime endDate = Convert.ToDateTime(row[StringTable.GetText(-399875119)]);
				DateUtil.TimeOfDay end = new DateUtil.TimeOfDay(endDate.Hour, Convert.ToDateTime(row[StringTable.GetText(-399875119)]).Minute);
				DateUtil.TimeOfDay displayEnd = new DateUtil.TimeOfDay(end);
				// Short entries are lengthened for drawing. Example: a 15-minute entry at 9:00
				// with minimum 45 gets an end of 9:45.
				if (displayEnd.GetTotalMinutes() - start.GetTotalMinutes() < GetMinimumDuration())
				{
					displayEnd.SetTotalMinutes(start.GetTotalMinutes() + GetMinimumDuration());
				}

				// Missing colors fall back to Gainsboro and black; a missing category and flags
				// fall back to 0 and false.
				Color backColor = Color.Gainsboro;
				if (row[StringTable.GetText(-399890329)] != DBNull.Value)
				{
					backColor = ColorHelper.FromText(row[StringTable.GetText(-399890329)].ToString());
				}

				Color textColor = Color.Black;
				if (row[StringTable.GetText(-399832324)] != DBNull.Value)
				{
					textColor = ColorHelper.FromText(row[StringTable.GetText(-399832324)].ToString());
				}

				int categoryId = 0;
				if (row[StringTable.GetText(-399936654)] != DBNull.Value && row[StringTable.GetText(-399936654)] != null)
				{
					categoryId = Convert.ToInt32(row[StringTable.GetText(-399936654)]);
				}

				bool showFirstIcon = false;
				if (row[StringTable.GetText(-399955514)] != DBNull.Value && row[StringTable.GetText(-399955514)] != null)
				{
					showFirstIcon = Convert.ToBoolean(row[StringTable.GetText(-399955514)]);
				}

				bool showSecondIcon = false;
				if (row[StringTable.GetText(-399944766)] != DBNull.Value && row[StringTable.GetText(-399944766)] != null)
				{
					showSecondIcon = Convert.ToBoolean(row[StringTable.GetText(-399944766)]);
				}

				bool isLocked = false;
				if (row[StringTable.GetText(-399832343)] != DBNull.Value && row[StringTable.GetText(-399832343)] != null)
				{
					isLocked = Convert.ToBoolean(row[StringTable.GetText(-399832343)]);
				}

				// This argument order puts the saved end in displayStartTime and the lengthened
				// end in endTime.
				items.AddScheduleItem(id, linkedId, title, subtitle, start, end, displayEnd, backColor, textColor, categoryId, showFirstIcon, showSecondIcon, isLocked);
			}

			// Layout runs once, after all rows are added.
			items.LayoutItems();
		}
	}

	/// <summary>
	/// Edit and Delete are enabled only when the pointer is over an item. Those commands act on
	/// selectedItemId, which the right-button press set.
	/// </summary>
	void OnMenuOpening(object sender, CancelEventArgs e)
	{
		hoverTimer.Enabled = false;
		clickCount = 0;
		if (hoveredItemId != -1)
		{
			editItemMenuItem.Enabled = true;
			deleteItemMenuItem.Enabled = true;
		} else
		{
			editItemMenuItem.Enabled = false;
			deleteItemMenuItem.Enabled = false;
		}

		// The workspace command is shown only when context items are allowed.
		workspaceMenuItem.Visible = GetShowContextItems();
	}

	void OnMenuClosing(object sender, ToolStripDropDownClosingEventArgs e)
	{
		menuClosing = true;
	}

	void OnMenuClosed(object sender, ToolStripDropDownClosedEventArgs e)
	{
	}

	/// <summary>
	/// Passes the same gate checks as range creation, then opens the editor for a new entry on the
	/// selected date. On success the new item is selected and the data reloaded. If the entry was
	/// not removed and its start lies outside the window, the view scrolls to it.
	/// </summary>
	void OnNewItemClick(object sender, EventArgs e)
	{
		if (LicenseCheck.CanRun() && !FeatureGate.IsLimitReached(0))
		{
			FeatureGate.ShowLimitsMessage(0);
			DialogLauncher.ShowPrimaryPanel();
		} else if (!AppInfo.IsRegistered() && AppConfig.DebugEnabled && NumberChecks.NumericFormatHelper.IsOverLimit())
		{
			RestartPrompt.ShowRestartPrompt();
		} else
		{
			hoverTimer.Enabled = false;
			clickCount = 0;
			int newId = -1;
			if (Calendar2.NotificationHelper.EditEntry(ref newId, GetSelectedDate(), ref recordChanged, ref recordRemoved))
			{
				selectedItemId = newId;
				SaveItems();
				Invalidate();
				if (recordChanged)
				{
					RaiseItemEdited(new EventArgs());
				}

				if (recordRemoved)
				{
					selectedItemId = -1;
					RaiseRowSelected(new RowSelectedEventArgs(newId));
				} else
				{
					int index = items.IndexOfItemId(newId);
					if (index != -1 && !IsItemVisible(index))
					{
						ScrollToTime(items[index].startTime);
					}
				}

				RaiseDataChanged(new EventArgs());
			}
		}
	}

	/// <summary>
	/// For a linked item, a choice dialog picks which entry to edit: 2 edits the linked one, -1
	/// cancels, and any other choice edits the selected one.
	/// </summary>
	void OnEditItemClick(object sender, EventArgs e)
	{
		if (!AppInfo.IsRegistered() && AppConfig.DebugEnabled && NumberChecks.NumericFormatHelper.IsOverLimit())
		{
			RestartPrompt.ShowRestartPrompt();
		} else
		{
			hoverTimer.Enabled = false;
			clickCount = 0;
			int itemId = selectedItemId;
			if (items.GetItemById(selectedItemId).linkedId != -1)
			{
				int choice = DialogHelper3.ShowChoiceDialog(StringTable.GetText(-399955501), StringTable.GetText(-399955531), new[] { StringTable.GetText(-399955656), StringTable.GetText(-399955689) });
				if (choice == 2)
				{
					itemId = items.GetItemById(selectedItemId).linkedId;
				} else if (choice == -1)
				{
					itemId = -1;
				}
			}

			if (itemId != -1 && Calendar2.NotificationHelper.EditEntry(ref itemId, ref recordChanged, ref recordRemoved))
			{
				SaveItems();
				Invalidate();
				RaiseRedrawRequested(new EventArgs());
				if (recordChanged)
				{
					RaiseItemEdited(new EventArgs());
				}

				if (recordRemoved)
				{
					selectedItemId = -1;
					RaiseRowSelected(new RowSelectedEventArgs(itemId));
				} else
				{
					int index = items.IndexOfItemId(itemId);
					if (index != -1 && !IsItemVisible(index))
					{
						ScrollToTime(items[index].startTime);
					}
				}
			}
		}
	}

	/// <summary>
	/// After the first confirmation, an item with the second-icon flag or a link asks about the
	/// related entry. Yes deletes that entry and its stored value; for a flagged item this is the
	/// item itself. Unless that dialog is cancelled, the selected entry is deleted and the data
	/// reloaded. SelectionChanged fires even when the first question is answered No.
	/// </summary>
	void OnDeleteItemClick(object sender, EventArgs e)
	{
		if (!AppInfo.IsRegistered() && AppConfig.DebugEnabled && NumberChecks.NumericFormatHelper.IsOverLimit())
		{
			RestartPrompt.ShowRestartPrompt();
		} else
		{
			hoverTimer.Enabled = false;
			clickCount = 0;
			if (MessageBox.Show(StringTable.GetText(-399954185), StringTable.GetText(-399807172), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				DialogResult answer = DialogResult.None;
				int linkedId = items.GetItemById(selectedItemId).linkedId;
				if (items.GetItemById(selectedItemId).showSecondIcon || linkedId != -1)
				{
					answer = DialogHelper3.ShowConfirmationResult(StringTable.GetText(-399810415), StringTable.GetText(-399954244), true, true);
					if (answer == DialogResult.Yes)
					{
						if (items.GetItemById(selectedItemId).showSecondIcon)
						{
							linkedId = selectedItemId;
						}

						Calendar2.ReminderStore.ClearStoredValue(linkedId);
						Calendar2.NotificationHelper.DeleteEntry(linkedId);
						RaiseItemEdited(new EventArgs());
					}
				}

				if (answer != DialogResult.Cancel)
				{
					Calendar2.NotificationHelper.DeleteEntry(selectedItemId);
					selectedItemId = -1;
					SaveItems();
					Invalidate();
				}
			}

			RaiseSelectionChanged(new EventArgs());
		}
	}

	/// <summary>
	/// Each of these menu commands opens another view or dialog, then notifies the host.
	/// </summary>
	void OnBookingMenuClick(object sender, EventArgs e)
	{
		Calendar2.Flags.OpenView(StringTable.GetText(-399951048), StringTable.GetText(-399945323), false, true, false, true);
		RaiseBookingRequested(new EventArgs());
	}

	void OnReportMenuClick(object sender, EventArgs e)
	{
		Calendar2.Flags.OpenView(StringTable.GetText(-399951079), StringTable.GetText(-399941867), true, true, true, true);
		RaiseReportRequested(new EventArgs());
	}

	void OnExportMenuClick(object sender, EventArgs e)
	{
		Calendar2.Flags.OpenView(StringTable.GetText(-399951628), StringTable.GetText(-399945178), true, true, true, true);
		RaiseExportRequested(new EventArgs());
	}

	void OnPrintMenuClick(object sender, EventArgs e)
	{
		Calendar2.DataStore.ShowSettingsDialog();
		RaisePrintRequested(new EventArgs());
	}

	/// <summary>
	/// BookingCreated fires only if the record dialog reports success.
	/// </summary>
	void OnAddRecordClick(object sender, EventArgs e)
	{
		if (Dialogs.RecordEditDialog.EditRecord(StringTable.GetText(-399951653), StringTable.GetText(-399941218), StringTable.GetText(-399877513), Markers.Marker.RecordScope.No, StringTable.GetText(-399951684), StringTable.GetText(-399951814),
			StringTable.GetText(-399951387), StringTable.GetText(-399951410), true, true))
		{
			RaiseBookingCreated(new EventArgs());
		}
	}

	void OnWorkspaceClick(object sender, EventArgs e)
	{
		Commands.Workspace.Open();
		RaiseSettingsChanged(new EventArgs());
	}

	/// <summary>
	/// Runs every second (interval 1000) so the now line moves. It repaints only when the line can
	/// be shown.
	/// </summary>
	void OnClockTick(object sender, EventArgs e)
	{
		DateTime date = GetSelectedDate();
		if (date.ToShortDateString() == DateTime.Now.ToShortDateString() || GetCompactMode())
		{
			Redraw();
		}
	}

	/// <summary>
	/// The hover timer keeps the default Windows Forms interval of 100 ms, since none is set. Ten
	/// ticks is about one second without movement over an item, with the default cursor and no
	/// button down. The popup is placed at the mouse in screen coordinates, built from the form
	/// position, border width, title bar height and control offset, then clamped to the working
	/// area and shown without taking focus.
	/// </summary>
	void OnHoverTimerTick(object sender, EventArgs e)
	{
		clickCount++;
		if (clickCount == 10 && hoveredItemId != -1 && Cursor == Cursors.Default && pressedButton == MouseButtons.None)
		{
			hoverTimer.Enabled = false;
			clickCount = 0;
			int x = ParentForm.Left + CommonLib.WinForm.GetSideBorderWidth(ParentForm) + FindForm().PointToClient(Parent.PointToScreen(Location)).X + mousePoint.X;
			int y = ParentForm.Top + CommonLib.WinForm.GetTitleBarHeight(ParentForm) + FindForm().PointToClient(Parent.PointToScreen(Location)).Y + mousePoint.Y;
			notificationPopup.Location = CommonLib.WinForm.ClampToWorkingArea(new Point(x, y), new Size(notificationPopup.Width, notificationPopup.Height));
			notificationPopup.ShowItem(hoveredItemId);
			WindowHelper.ShowWithoutActivation(notificationPopup);
		}
	}

	/// <summary>
	/// Also uses the default interval. Six ticks with the left button still down, about 600 ms,
	/// enter range selection; any mouse move stops this timer first.
	/// </summary>
	void OnHoldTimerTick(object sender, EventArgs e)
	{
		holdTicks++;
		if (holdTicks == 6 && pressedButton == MouseButtons.Left)
		{
			holdTimer.Enabled = false;
			dragMode = DragMode.Delete;
			rangeSelecting = true;
			Refresh();
		}
	}

	/// <summary>
	/// Clamps the destination to [startHour:00, endHour minus the visible span], picks a direction,
	/// and starts the 1 ms timer with 15-minute steps. The control is disabled meanwhile, so it
	/// takes no input and paints only the grid.
	/// </summary>
	public void ScrollToTime(DateUtil.TimeOfDay time)
	{
		if (time.Hours < GetStartHour())
		{
			scrollTarget.Set(GetStartHour(), 0, 0);
		} else if (time.GetTotalMinutes() > GetEndHour() * 60 - GetVisibleTimeSpan().GetTotalMinutes())
		{
			scrollTarget.SetTotalMinutes(GetEndHour() * 60 - GetVisibleTimeSpan().GetTotalMinutes());
		} else
		{
			scrollTarget.Set(time);
		}

		if (currentTime.GetTotalMinutes() > scrollTarget.GetTotalMinutes())
		{
			scrollDirection = ScrollDirection.Up;
		} else
		{
			scrollDirection = ScrollDirection.Down;
		}

		scrollStep = 15;
		SetEnabled(false);
		scrollTimer.Enabled = true;
	}

	/// <summary>
	/// Each tick moves by scrollStep and snaps to the target if it overshoots. Within 120 minutes
	/// of the target the step shrinks by one per tick, down to 1, which eases the stop. Example
	/// from 8:00 toward 14:00: the steps stay 15 up to 12:15, then become 14, 13 and so on.
	/// Reaching the target stops the timer and re-enables the control.
	/// </summary>
	void OnScrollTimerTick(object sender, EventArgs e)
	{
		currentTime.AddMinutes(scrollStep * (scrollDirection == ScrollDirection.Up ? -1 : 1));
		if (scrollDirection == ScrollDirection.Up && currentTime.GetTotalMinutes() < scrollTarget.GetTotalMinutes() || (scrollDirection == ScrollDirection.Down && currentTime.GetTotalMinutes() > scrollTarget.GetTotalMinutes()))
		{
			currentTime.SetTotalMinutes(scrollTarget.GetTotalMinutes());
		}

		Refresh();
		if (Math.Abs(currentTime.GetTotalMinutes() - scrollTarget.GetTotalMinutes()) < 120 && scrollStep > 1)
		{
			scrollStep--;
		}

		if (currentTime.GetTotalMinutes() == scrollTarget.GetTotalMinutes())
		{
			scrollTimer.Enabled = false;
			SetEnabled(true);
		}

		RaiseViewChanged(new ViewChangedEventArgs(new DateUtil.TimeOfDay(GetVisibleTimeSpan()), new DateUtil.TimeOfDay(currentTime)));
	}

	/// <summary>
	/// Lock-free add: combines the handler with the value read, publishes the result only if the
	/// field still holds that value, and otherwise retries with the newer value. Every Add and
	/// Remove pair below uses the same pattern.
	/// </summary>
	public void AddViewChanged(ViewChangedHandler handler)
	{
		ViewChangedHandler current = viewChanged;
		ViewChangedHandler previous;
		do
		{
			previous = current;
			ViewChangedHandler combined = (ViewChangedHandler)Delegate.Combine(previous, handler);
			current = System.Threading.Interlocked.CompareExchange(ref viewChanged, combined, previous);
		} while (current != previous);
	}

	public void RemoveViewChanged(ViewChangedHandler handler)
	{
		ViewChangedHandler current = viewChanged;
		ViewChangedHandler previous;
		do
		{
			previous = current;
			ViewChangedHandler combined = (ViewChangedHandler)Delegate.Remove(previous, handler);
			current = System.Threading.Interlocked.CompareExchange(ref viewChanged, combined, previous);
		} while (current != previous);
	}

	/// <summary>
	/// Each Raise method invokes the handler list when there is at least one subscriber.
	/// </summary>
	protected void RaiseViewChanged(ViewChangedEventArgs e)
	{
		if (viewChanged != null)
		{
			viewChanged(this, e);
		}
	}

	public void AddDataChanged(DataChangedHandler handler)
	{
		DataChangedHandler current = dataChanged;
		DataChangedHandler previous;
		do
		{
			previous = current;
			DataChangedHandler combined = (DataChangedHandler)Delegate.Combine(previous, handler);
			current = System.Threading.Interlocked.CompareExchange(ref dataChanged, combined, previous);
		} while (current != previous);
	}

	public void RemoveDataChanged(DataChangedHandler handler)
	{
		DataChangedHandler current = dataChanged;
		DataChangedHandler previous;
		do
		{
			previous = current;
			DataChangedHandler combined = (DataChangedHandler)Delegate.Remove(previous, handler);
			current = System.Threading.Interlocked.CompareExchange(ref dataChanged, combined, previous);
		} while (current != previous);
	}

	protected void RaiseDataChanged(EventArgs e)
	{
		if (dataChanged != null)
		{
			dataChanged(this, e);
		}
	}

	public void AddRedrawRequested(RedrawRequestedHandler handler)
	{
		RedrawRequestedHandler current = redrawRequested;
		RedrawRequestedHandler previous;
		do
		{
			previous = current;
			RedrawRequestedHandler combined = (RedrawRequestedHandler)Delegate.Combine(previous, handler);
			current = System.Threading.Interlocked.CompareExchange(ref redrawRequested, combined, previous);
		} while (current != previous);
	}

	public void RemoveRedrawRequested(RedrawRequestedHandler handler)
	{
		RedrawRequestedHandler current = redrawRequested;
		RedrawRequestedHandler previous;
		do
		{
			previous = current;
			RedrawRequestedHandler combined = (RedrawRequestedHandler)Delegate.Remove(previous, handler);
			current = System.Threading.Interlocked.CompareExchange(ref redrawRequested, combined, previous);
		} while (current != previous);
	}

	protected void RaiseRedrawRequested(EventArgs e)
	{
		if (redrawRequested != null)
		{
			redrawRequested(this, e);
		}
	}

	public void AddSelectionChanged(SelectionChangedHandler handler)
	{
		SelectionChangedHandler current = selectionChanged;
		SelectionChangedHandler previous;
		do
		{
			previous = current;
			SelectionChangedHandler combined = (SelectionChangedHandler)Delegate.Combine(previous, handler);
			current = System.Threading.Interlocked.CompareExchange(ref selectionChanged, combined, previous);
		} while (current != previous);
	}

	public void RemoveSelectionChanged(SelectionChangedHandler handler)
	{
		SelectionChangedHandler current = selectionChanged;
		SelectionChangedHandler previous;
		do
		{
			previous = current;
			SelectionChangedHandler combined = (SelectionChangedHandler)Delegate.Remove(previous, handler);
			current = System.Threading.Interlocked.CompareExchange(ref selectionChanged, combined, previous);
		} while (current != previous);
	}

	protected void RaiseSelectionChanged(EventArgs e)
	{
		if (selectionChanged != null)
		{
			selectionChanged(this, e);
		}
	}

	public void AddItemEdited(ItemEditedHandler handler)
	{
		ItemEditedHandler current = itemEdited;
		ItemEditedHandler previous;
		do
		{
			previous = current;
			ItemEditedHandler combined = (ItemEditedHandler)Delegate.Combine(previous, handler);
			current = System.Threading.Interlocked.CompareExchange(ref itemEdited, combined, previous);
		} while (current != previous);
	}

	public void RemoveItemEdited(ItemEditedHandler handler)
	{
		ItemEditedHandler current = itemEdited;
		ItemEditedHandler previous;
		do
		{
			previous = current;
			ItemEditedHandler combined = (ItemEditedHandler)Delegate.Remove(previous, handler);
			current = System.Threading.Interlocked.CompareExchange(ref itemEdited, combined, previous);
		} while (current != previous);
	}

	protected void RaiseItemEdited(EventArgs e)
	{
		if (itemEdited != null)
		{
			itemEdited(this, e);
		}
	}

	public void AddRowSelected(RowSelectedHandler handler)
	{
		RowSelectedHandler current = rowSelected;
		RowSelectedHandler previous;
		do
		{
			previous = current;
			RowSelectedHandler combined = (RowSelectedHandler)Delegate.Combine(previous, handler);
			current = System.Threading.Interlocked.CompareExchange(ref rowSelected, combined, previous);
		} while (current != previous);
	}

	public void RemoveRowSelected(RowSelectedHandler handler)
	{
		RowSelectedHandler current = rowSelected;
		RowSelectedHandler previous;
		do
		{
			previous = current;
			RowSelectedHandler combined = (RowSelectedHandler)Delegate.Remove(previous, handler);
			current = System.Threading.Interlocked.CompareExchange(ref rowSelected, combined, previous);
		} while (current != previous);
	}

	protected void RaiseRowSelected(RowSelectedEventArgs e)
	{
		if (rowSelected != null)
		{
			rowSelected(this, e);
		}
	}

	public void AddSelectionMoved(SelectionMovedHandler handler)
	{
		SelectionMovedHandler current = selectionMoved;
		SelectionMovedHandler previous;
		do
		{
			previous = current;
			SelectionMovedHandler combined = (SelectionMovedHandler)Delegate.Combine(previous, handler);
			current = System.Threading.Interlocked.CompareExchange(ref selectionMoved, combined, previous);
		} while (current != previous);
	}

	public void RemoveSelectionMoved(SelectionMovedHandler handler)
	{
		SelectionMovedHandler current = selectionMoved;
		SelectionMovedHandler previous;
		do
		{
			previous = current;
			SelectionMovedHandler combined = (SelectionMovedHandler)Delegate.Remove(previous, handler);
			current = System.Threading.Interlocked.CompareExchange(ref selectionMoved, combined, previous);
		} while (current != previous);
	}

	protected void RaiseSelectionMoved(EventArgs e)
	{
		if (selectionMoved != null)
		{
			selectionMoved(this, e);
		}
	}

	public void AddBookingRequested(BookingRequestedHandler handler)
	{
		BookingRequestedHandler current = bookingRequested;
		BookingRequestedHandler previous;
		do
		{
			previous = current;
			BookingRequestedHandler combined = (BookingRequestedHandler)Delegate.Combine(previous, handler);
			current = System.Threading.Interlocked.CompareExchange(ref bookingRequested, combined, previous);
		} while (current != previous);
	}

	public void RemoveBookingRequested(BookingRequestedHandler handler)
	{
		BookingRequestedHandler current = bookingRequested;
		BookingRequestedHandler previous;
		do
		{
			previous = current;
			BookingRequestedHandler combined = (BookingRequestedHandler)Delegate.Remove(previous, handler);
			current = System.Threading.Interlocked.CompareExchange(ref bookingRequested, combined, previous);
		} while (current != previous);
	}

	protected void RaiseBookingRequested(EventArgs e)
	{
		if (bookingRequested != null)
		{
			bookingRequested(this, e);
		}
	}

	public void AddReportRequested(ReportRequestedHandler handler)
	{
		ReportRequestedHandler current = reportRequested;
		ReportRequestedHandler previous;
		do
		{
			previous = current;
			ReportRequestedHandler combined = (ReportRequestedHandler)Delegate.Combine(previous, handler);
			current = System.Threading.Interlocked.CompareExchange(ref reportRequested, combined, previous);
		} while (current != previous);
	}

	public void RemoveReportRequested(ReportRequestedHandler handler)
	{
		ReportRequestedHandler current = reportRequested;
		ReportRequestedHandler previous;
		do
		{
			previous = current;
			ReportRequestedHandler combined = (ReportRequestedHandler)Delegate.Remove(previous, handler);
			current = System.Threading.Interlocked.CompareExchange(ref reportRequested, combined, previous);
		} while (current != previous);
	}

	protected void RaiseReportRequested(EventArgs e)
	{
		if (reportRequested != null)
		{
			reportRequested(this, e);
		}
	}

	public void AddExportRequested(ExportRequestedHandler handler)
	{
		ExportRequestedHandler current = exportRequested;
		ExportRequestedHandler previous;
		do
		{
			previous = current;
			ExportRequestedHandler combined = (ExportRequestedHandler)Delegate.Combine(previous, handler);
			current = System.Threading.Interlocked.CompareExchange(ref exportRequested, combined, previous);
		} while (current != previous);
	}

	public void RemoveExportRequested(ExportRequestedHandler handler)
	{
		ExportRequestedHandler current = exportRequested;
		ExportRequestedHandler previous;
		do
		{
			previous = current;
			ExportRequestedHandler combined = (ExportRequestedHandler)Delegate.Remove(previous, handler);
			current = System.Threading.Interlocked.CompareExchange(ref exportRequested, combined, previous);
		} while (current != previous);
	}

	protected void RaiseExportRequested(EventArgs e)
	{
		if (exportRequested != null)
		{
			exportRequested(this, e);
		}
	}

	public void AddPrintRequested(PrintRequestedHandler handler)
	{
		PrintRequestedHandler current = printRequested;
		PrintRequestedHandler previous;
		do
		{
			previous = current;
			PrintRequestedHandler combined = (PrintRequestedHandler)Delegate.Combine(previous, handler);
			current = System.Threading.Interlocked.CompareExchange(ref printRequested, combined, previous);
		} while (current != previous);
	}

	public void RemovePrintRequested(PrintRequestedHandler handler)
	{
		PrintRequestedHandler current = printRequested;
		PrintRequestedHandler previous;
		do
		{
			previous = current;
			PrintRequestedHandler combined = (PrintRequestedHandler)Delegate.Remove(previous, handler);
			current = System.Threading.Interlocked.CompareExchange(ref printRequested, combined, previous);
		} while (current != previous);
	}

	protected void RaisePrintRequested(EventArgs e)
	{
		if (printRequested != null)
		{
			printRequested(this, e);
		}
	}

	public void AddBookingCreated(BookingCreatedHandler handler)
	{
		BookingCreatedHandler current = bookingCreated;
		BookingCreatedHandler previous;
		do
		{
			previous = current;
			BookingCreatedHandler combined = (BookingCreatedHandler)Delegate.Combine(previous, handler);
			current = System.Threading.Interlocked.CompareExchange(ref bookingCreated, combined, previous);
		} while (current != previous);
	}

	public void RemoveBookingCreated(BookingCreatedHandler handler)
	{
		BookingCreatedHandler current = bookingCreated;
		BookingCreatedHandler previous;
		do
		{
			previous = current;
			BookingCreatedHandler combined = (BookingCreatedHandler)Delegate.Remove(previous, handler);
			current = System.Threading.Interlocked.CompareExchange(ref bookingCreated, combined, previous);
		} while (current != previous);
	}

	protected void RaiseBookingCreated(EventArgs e)
	{
		if (bookingCreated != null)
		{
			bookingCreated(this, e);
		}
	}

	public void AddSettingsChanged(SettingsChangedHandler handler)
	{
		SettingsChangedHandler current = settingsChanged;
		SettingsChangedHandler previous;
		do
		{
			previous = current;
			SettingsChangedHandler combined = (SettingsChangedHandler)Delegate.Combine(previous, handler);
			current = System.Threading.Interlocked.CompareExchange(ref settingsChanged, combined, previous);
		} while (current != previous);
	}

	public void RemoveSettingsChanged(SettingsChangedHandler handler)
	{
		SettingsChangedHandler current = settingsChanged;
		SettingsChangedHandler previous;
		do
		{
			previous = current;
			SettingsChangedHandler combined = (SettingsChangedHandler)Delegate.Remove(previous, handler);
			current = System.Threading.Interlocked.CompareExchange(ref settingsChanged, combined, previous);
		} while (current != previous);
	}

	protected void RaiseSettingsChanged(EventArgs e)
	{
		if (settingsChanged != null)
		{
			settingsChanged(this, e);
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}

		// The popup is created by this control outside components, so it is disposed separately.
		notificationPopup.Dispose();
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the context menu (new, edit, delete, a submenu of six commands and two hidden items),
	/// the timers, a hidden button and the event wiring. Only the clock timer starts enabled; the
	/// hover, hold and scroll timers are started by the gestures that need them.
	/// </summary>
	void InitializeComponent()
	{
		components = new Container();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(ScheduleGrid));
		contextMenu = new ContextMenuStrip(components);
		newItemMenuItem = new ToolStripMenuItem();
		editItemMenuItem = new ToolStripMenuItem();
		deleteItemMenuItem = new ToolStripMenuItem();
		menuSeparator = new ToolStripSeparator();
		moreMenuItem = new ToolStripMenuItem();
		addRecordMenuItem = new ToolStripMenuItem();
		workspaceMenuItem = new ToolStripMenuItem();
		bookingMenuItem = new ToolStripMenuItem();
		exportMenuItem = new ToolStripMenuItem();
		printMenuItem = new ToolStripMenuItem();
		reportMenuItem = new ToolStripMenuItem();
		extraSeparator = new ToolStripSeparator();
		hiddenMenuItem1 = new ToolStripMenuItem();
		hiddenMenuItem2 = new ToolStripMenuItem();
		toolTip = new ToolTip(components);
		clockTimer = new Timer(components);
		imageList = new ImageList(components);
		hoverTimer = new Timer(components);
		hiddenButton = new Button();
		scrollTimer = new Timer(components);
		holdTimer = new Timer(components);
		contextMenu.SuspendLayout();
		SuspendLayout();
		contextMenu.Items.AddRange(new ToolStripItem[]
			{ newItemMenuItem, editItemMenuItem, deleteItemMenuItem, menuSeparator, moreMenuItem, extraSeparator, hiddenMenuItem1, hiddenMenuItem2 });
		contextMenu.Name = StringTable.GetText(-399805923);
		contextMenu.Size = new Size(165, 170);
		contextMenu.Closed += new ToolStripDropDownClosedEventHandler(OnMenuClosed);
		contextMenu.Opening += new CancelEventHandler(OnMenuOpening);
		contextMenu.Closing += new ToolStripDropDownClosingEventHandler(OnMenuClosing);
		newItemMenuItem.Image = (Image)resources.GetObject(StringTable.GetText(-399875432));
		newItemMenuItem.ImageTransparentColor = Color.Transparent;
		newItemMenuItem.Name = StringTable.GetText(-399875481);
		newItemMenuItem.Size = new Size(164, 22);
		newItemMenuItem.Text = StringTable.GetText(-399820084);
		newItemMenuItem.Click += new EventHandler(OnNewItemClick);
		editItemMenuItem.Image = (Image)resources.GetObject(StringTable.GetText(-399875468));
		editItemMenuItem.ImageTransparentColor = Color.Transparent;
		editItemMenuItem.Name = StringTable.GetText(-399875518);
		editItemMenuItem.Size = new Size(164, 22);
		editItemMenuItem.Text = StringTable.GetText(-399808730);
		editItemMenuItem.Click += new EventHandler(OnEditItemClick);
		deleteItemMenuItem.Image = (Image)resources.GetObject(StringTable.GetText(-399875502));
		deleteItemMenuItem.ImageTransparentColor = Color.Transparent;
		deleteItemMenuItem.Name = StringTable.GetText(-399875526);
		deleteItemMenuItem.Size = new Size(164, 22);
		deleteItemMenuItem.Text = StringTable.GetText(-399809310);
		deleteItemMenuItem.Click += new EventHandler(OnDeleteItemClick);
		menuSeparator.Name = StringTable.GetText(-399830087);
		menuSeparator.Size = new Size(161, 6);
		moreMenuItem.DropDownItems.AddRange(new ToolStripItem[]
			{ addRecordMenuItem, workspaceMenuItem, bookingMenuItem, exportMenuItem, printMenuItem, reportMenuItem });
		moreMenuItem.Image = (Image)resources.GetObject(StringTable.GetText(-399954363));
		moreMenuItem.Name = StringTable.GetText(-399841028);
		moreMenuItem.Size = new Size(164, 22);
		moreMenuItem.Text = StringTable.GetText(-399954391);
		addRecordMenuItem.Image = (Image)resources.GetObject(StringTable.GetText(-399839588));
		addRecordMenuItem.Name = StringTable.GetText(-399839621);
		addRecordMenuItem.Size = new Size(183, 22);
		addRecordMenuItem.Tag = StringTable.GetText(-399806336);
		addRecordMenuItem.Text = StringTable.GetText(-399954374);
		addRecordMenuItem.Click += new EventHandler(OnAddRecordClick);
		workspaceMenuItem.Image = (Image)resources.GetObject(StringTable.GetText(-399954428));
		workspaceMenuItem.Name = StringTable.GetText(-399953924);
		workspaceMenuItem.Size = new Size(183, 22);
		workspaceMenuItem.Tag = StringTable.GetText(-399806336);
		workspaceMenuItem.Text = StringTable.GetText(-399953954);
		workspaceMenuItem.Click += new EventHandler(OnWorkspaceClick);
		bookingMenuItem.Image = (Image)resources.GetObject(StringTable.GetText(-399954011));
		bookingMenuItem.Name = StringTable.GetText(-399954046);
		bookingMenuItem.Size = new Size(183, 22);
		bookingMenuItem.Tag = StringTable.GetText(-399806336);
		bookingMenuItem.Text = StringTable.GetText(-399954051);
		bookingMenuItem.Click += new EventHandler(OnBookingMenuClick);
		exportMenuItem.Image = (Image)resources.GetObject(StringTable.GetText(-399954101));
		exportMenuItem.Name = StringTable.GetText(-399954116);
		exportMenuItem.Size = new Size(183, 22);
		exportMenuItem.Tag = StringTable.GetText(-399806336);
		exportMenuItem.Text = StringTable.GetText(-399954149);
		exportMenuItem.Click += new EventHandler(OnExportMenuClick);
		printMenuItem.Image = (Image)resources.GetObject(StringTable.GetText(-399954713));
		printMenuItem.Name = StringTable.GetText(-399954729);
		printMenuItem.Size = new Size(183, 22);
		printMenuItem.Tag = StringTable.GetText(-399806336);
		printMenuItem.Text = StringTable.GetText(-399954807);
		printMenuItem.Click += new EventHandler(OnPrintMenuClick);
		reportMenuItem.Image = (Image)resources.GetObject(StringTable.GetText(-399954797));
		reportMenuItem.Name = StringTable.GetText(-399954871);
		reportMenuItem.Size = new Size(183, 22);
		reportMenuItem.Tag = StringTable.GetText(-399806336);
		reportMenuItem.Text = StringTable.GetText(-399954903);
		reportMenuItem.Click += new EventHandler(OnReportMenuClick);
		extraSeparator.Name = StringTable.GetText(-399811897);
		extraSeparator.Size = new Size(161, 6);
		extraSeparator.Visible = false;
		hiddenMenuItem1.Image = (Image)resources.GetObject(StringTable.GetText(-399825753));
		hiddenMenuItem1.ImageTransparentColor = Color.Transparent;
		hiddenMenuItem1.Name = StringTable.GetText(-399825782);
		hiddenMenuItem1.Size = new Size(164, 22);
		hiddenMenuItem1.Text = StringTable.GetText(-399875580);
		hiddenMenuItem1.Visible = false;
		hiddenMenuItem2.Image = (Image)resources.GetObject(StringTable.GetText(-399825806));
		hiddenMenuItem2.ImageTransparentColor = Color.Transparent;
		hiddenMenuItem2.Name = StringTable.GetText(-399825839);
		hiddenMenuItem2.Size = new Size(164, 22);
		hiddenMenuItem2.Text = StringTable.GetText(-399875089);
		hiddenMenuItem2.Visible = false;
		clockTimer.Enabled = true;
		clockTimer.Interval = 1000;
		clockTimer.Tick += new EventHandler(OnClockTick);
		imageList.ColorDepth = ColorDepth.Depth8Bit;
		imageList.ImageSize = new Size(16, 16);
		imageList.TransparentColor = Color.Transparent;
		hoverTimer.Tick += new EventHandler(OnHoverTimerTick);
		hiddenButton.Location = new Point(0, 0);
		hiddenButton.Name = StringTable.GetText(-399806254);
		hiddenButton.Size = new Size(19, 10);
		hiddenButton.TabIndex = 1;
		hiddenButton.UseVisualStyleBackColor = true;
		hiddenButton.Visible = false;
		scrollTimer.Interval = 1;
		scrollTimer.Tick += new EventHandler(OnScrollTimerTick);
		holdTimer.Tick += new EventHandler(OnHoldTimerTick);
		AutoScaleMode = AutoScaleMode.None;
		BackColor = Color.Transparent;
		ContextMenuStrip = contextMenu;
		Controls.Add(hiddenButton);
		Name = StringTable.GetText(-399952698);
		Size = new Size(435, 151);
		DoubleClick += new EventHandler(OnControlDoubleClick);
		MouseLeave += new EventHandler(OnControlMouseLeave);
		Click += new EventHandler(OnControlClick);
		MouseMove += new MouseEventHandler(OnControlMouseMove);
		Leave += new EventHandler(OnControlLeave);
		MouseDown += new MouseEventHandler(OnControlMouseDown);
		Enter += new EventHandler(OnControlEnter);
		MouseUp += new MouseEventHandler(OnControlMouseUp);
		MouseEnter += new EventHandler(OnControlMouseEnter);
		KeyDown += new KeyEventHandler(OnControlKeyDown);
		contextMenu.ResumeLayout(false);
		ResumeLayout(false);
	}
}
