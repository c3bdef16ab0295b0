/*
 * Draws one month as a vertical list of day rows in a WinForms user control and reacts to the
 * pointer over those rows. RefreshData loads per-day notes, labels, counts and three sets of
 * marker flags for Month and Year into array fields, then OnPaint renders them through DrawDays
 * and DrawBackground. The mouse handlers share mousePosition, SelectedDate and HoverTicks with
 * painting and with the tooltipDelay timer. Moving the pointer records the hovered date and arms
 * the timer, and after enough ticks a DateWidgetForm pops up near the pointer. Double-click raises
 * DateSelected, and releasing over a row icon opens an edit dialog; all row geometry comes from
 * RowHeight.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommonLib;

/// <summary>
/// All appearance properties below are plain field setters that trigger no repaint, except
/// HeaderOffsetY, so changes show up on the next paint.
/// </summary>
public sealed class CalendarControl : System.Windows.Forms.UserControl
{
	
	/// <summary>
	/// Counts tooltipDelay ticks since the pointer last moved or entered. MouseMove, MouseEnter and
	/// MouseLeave reset it to 0, and the tick handler acts once it reaches 7.
	/// </summary>
	public int HoverTicks;
	private int hoverCount;
	private Bitmap selectedBadge;
	private bool showBadge;
	private bool uppercaseHeader;
	private bool showRowIcons;
	private Bitmap rowIcon;
	private int headerOffsetY;
	/// <summary>
	/// DrawBackground draws the left and right header images at their own size and repeats the tile
	/// between them, all at HeaderOffsetY.
	/// </summary>
	private Bitmap headerTile;
	private Bitmap headerLeftImage;
	private Bitmap headerRightImage;
	private Bitmap footerTile;
	private Bitmap footerLeftImage;
	private Bitmap footerRightImage;

	private System.ComponentModel.IContainer components;
	private ContextMenuStrip contextMenu;
	private ToolStripMenuItem menuItem1;
	private ToolStripMenuItem menuItem2;
	private ToolStripMenuItem menuItem3;
	private ToolStripSeparator menuSeparator;
	private ToolStripMenuItem menuItem5;
	private ToolStripMenuItem menuItem4;
	private ToolTip toolTip;
	private System.Windows.Forms.Timer timer;
	private System.Windows.Forms.Timer tooltipDelay;

	/// <summary>
	/// Day under the pointer, set by MouseMove. DateTime.MinValue means the pointer is over no day,
	/// and the tooltip tick handler shows nothing in that case.
	/// </summary>
	public DateTime SelectedDate = DateTime.MinValue;
	Color firstMarkerColor = Color.Red;
	Color secondMarkerColor = Color.Blue;
	Color thirdMarkerColor = Color.Green;
	string firstMarkerText = string.Empty;
	string secondMarkerText = string.Empty;
	string thirdMarkerText = string.Empty;
	/// <summary>
	/// One popup is created with the control and reused for every hover. It is not added to
	/// components, so Dispose frees it on its own.
	/// </summary>
	DateWidgetForm dayWidget = new DateWidgetForm();
	/// <summary>
	/// The per-day arrays are indexed by day - 1 and start empty, so a paint before RefreshData
	/// draws rows with no data. Every reader checks the day against Length before indexing.
	/// </summary>
	int[] dailyCounts = new int[] {};
	string[] notes = new string[] {};
	string[] dayLabels = new string[] {};
	string[] dayNotes = new string[] {};
	/// <summary>
	/// Holds one flag array per marker colour, each indexed by day - 1. DrawDays draws no marker
	/// bars unless the outer array has exactly 3 entries.
	/// </summary>
	bool[][] markerFlags = new bool[][] {};
	
	/// <summary>
	/// Last pointer position in client coordinates, stored by MouseMove. The hover highlight,
	/// double-click and tooltip popup all use this value instead of the event's own position.
	/// </summary>
	Point mousePosition = new Point(0, 0);
	Point badgeOffset = new Point(0, 0);
	Color headerStartColor = Color.GreenYellow;
	Color headerEndColor = Color.GreenYellow;
	Color secondaryColor = Color.White;
	int headerHeight = 40;
	Font headerFont = new Font("Tahoma", 8f, FontStyle.Bold);
	Color headerShadowColor = Color.FromArgb(40, 0, 0, 0);
	int headerShadowOffset = 1;
	System.Drawing.ContentAlignment headerAlignment = System.Drawing.ContentAlignment.MiddleCenter;
	Padding headerPadding = new Padding(0);
	System.Drawing.Text.TextRenderingHint headerTextHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
	int dayNumberMargin = 5;
	
	Color weekdayColor = Color.Black;
	Font weekdayFont = new Font("Tahoma", 8f, FontStyle.Bold);
	Color weekdayShadowColor = Color.FromArgb(40, 0, 0, 0);
	int weekdayShadowOffset = 1;
	System.Drawing.Text.TextRenderingHint weekdayTextHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
	
	Color todayColor = Color.Gold;
	Color outlineColor = Color.Black;
	Color outlineShadowColor = Color.FromArgb(40, 0, 0, 0);
	int outlineShadowOffset = 1;
	bool highlightHoveredDay = true;
	
	Color hoverColor = Color.SteelBlue;
	Color hoverTextColor = Color.Black;
	Color hoverShadowColor = Color.FromArgb(40, 0, 0, 0);
	int hoverShadowOffset = 1;
	int eventMarkerSpacing = 5;

	Color dayNumberTextColor = Color.Black;
	Font dayNumberFont = new Font("Tahoma", 8f, FontStyle.Bold);
	Color dayNumberShadowColor = Color.FromArgb(40, 0, 0, 0);
	int dayNumberShadowOffset = 1;
	System.Drawing.Text.TextRenderingHint dayNumberTextHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
	
	Color dayBackColor = Color.WhiteSmoke;
	Color saturdayBackColor = Color.Gainsboro;
	Color holidayBackColor = Color.Silver;
	Color gridLineColor = Color.Black;
	int noteMargin = 5;

	Color noteTextColor = Color.Black;
	Font noteFont = new Font("Tahoma", 8f, FontStyle.Bold);
	Color noteShadowColor = Color.FromArgb(40, 0, 0, 0);
	int noteShadowOffset = 1;
	System.Drawing.Text.TextRenderingHint noteTextHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
	/// <summary>
	/// 1-based month. DrawDays passes it to DateTime.DaysInMonth, which throws for values outside 1
	/// to 12, so painting fails for such a value.
	/// </summary>
	int month = 1;
	int year = DateTime.Now.Year;

	Color bigDayColor = Color.Black;
	Font bigDayFont = new Font("Tahoma", 8f, FontStyle.Bold);
	Color bigDayShadowColor = Color.FromArgb(40, 0, 0, 0);
	int bigDayShadowOffset = 1;
	System.Drawing.Text.TextRenderingHint bigDayTextHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
	
	Color moonDarkColor = Color.Black;
	Color moonLightColor = Color.White;

	Size moonSize = new Size(10, 10);
	System.Drawing.Drawing2D.CompositingQuality compositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
	System.Drawing.Drawing2D.SmoothingMode smoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
	
	public event DateSelectedHandler DateSelected;
	
	
	/// <summary>
	/// Carries the date for DateSelected. The value is fixed at construction and read back with
	/// GetSelectedDate.
	/// </summary>
	public sealed class DateSelectedEventArgs : System.EventArgs
	{
		private DateTime selectedDate;

		public DateSelectedEventArgs(DateTime value)
		{
			selectedDate = value;
		}

		public DateTime GetSelectedDate()
		{
			return selectedDate;
		}
	}

	public delegate void DateSelectedHandler(object sender, DateSelectedEventArgs e);

	/// <summary>
	/// Enables user painting with double buffering and repaint on resize, so OnPaint draws the
	/// whole control without flicker. Selectable together with TabStop lets the control take focus.
	/// </summary>
	public CalendarControl()
	{
		this.InitializeComponent();
		this.SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint | System.Windows.Forms.ControlStyles.DoubleBuffer | System.Windows.Forms.ControlStyles.ResizeRedraw | System.Windows.Forms.ControlStyles.Selectable | System.Windows.Forms.ControlStyles.SupportsTransparentBackColor | System.Windows.Forms.ControlStyles.UserPaint, true);
		this.TabStop = true;
	}

	public Bitmap SelectedBadge
	{
		get
		{
			return selectedBadge;
		}
		set
		{
			selectedBadge = value;
		}
	}

	public Point BadgeOffset
	{
		get
		{
			return badgeOffset;
		}
		set
		{
			badgeOffset = value;
		}
	}

	public bool ShowBadge
	{
		get
		{
			return showBadge;
		}
		set
		{
			showBadge = value;
		}
	}

	public Color HeaderStartColor
	{
		get
		{
			return headerStartColor;
		}
		set
		{
			headerStartColor = value;
		}
	}

	public Color HeaderEndColor
	{
		get
		{
			return headerEndColor;
		}
		set
		{
			headerEndColor = value;
		}
	}

	
	public Color SecondaryColor
	{
		get
		{
			return secondaryColor;
		}
		set
		{
			secondaryColor = value;
		}
	}

	public int HeaderHeight
	{
		get
		{
			return headerHeight;
		}
		set
		{
			headerHeight = value;
		}
	}

	public Font HeaderFont
	{
		get
		{
			return headerFont;
		}
		set
		{
			headerFont = value;
		}
	}

	public Color HeaderShadowColor
	{
		get
		{
			return headerShadowColor;
		}
		set
		{
			headerShadowColor = value;
		}
	}

	public int HeaderShadowOffset
	{
		get
		{
			return headerShadowOffset;
		}
		set
		{
			headerShadowOffset = value;
		}
	}

	public System.Drawing.ContentAlignment HeaderAlignment
	{
		get
		{
			return headerAlignment;
		}
		set
		{
			headerAlignment = value;
		}
	}

	public Padding HeaderPadding
	{
		get
		{
			return headerPadding;
		}
		set
		{
			headerPadding = value;
		}
	}

	public bool UppercaseHeader
	{
		get
		{
			return uppercaseHeader;
		}
		set
		{
			uppercaseHeader = value;
		}
	}

	public System.Drawing.Text.TextRenderingHint HeaderTextHint
	{
		get
		{
			return headerTextHint;
		}
		set
		{
			headerTextHint = value;
		}
	}

	public int DayNumberMargin
	{
		get
		{
			return dayNumberMargin;
		}
		set
		{
			dayNumberMargin = value;
		}
	}

	public Color WeekdayColor
	{
		get
		{
			return weekdayColor;
		}
		set
		{
			weekdayColor = value;
		}
	}

	public Font WeekdayFont
	{
		get
		{
			return weekdayFont;
		}
		set
		{
			weekdayFont = value;
		}
	}

	public Color WeekdayShadowColor
	{
		get
		{
			return weekdayShadowColor;
		}
		set
		{
			weekdayShadowColor = value;
		}
	}

	public int WeekdayShadowOffset
	{
		get
		{
			return weekdayShadowOffset;
		}
		set
		{
			weekdayShadowOffset = value;
		}
	}

	public System.Drawing.Text.TextRenderingHint WeekdayTextHint
	{
		get
		{
			return weekdayTextHint;
		}
		set
		{
			weekdayTextHint = value;
		}
	}

	public Color TodayColor
	{
		get
		{
			return todayColor;
		}
		set
		{
			todayColor = value;
		}
	}

	public Color OutlineColor
	{
		get
		{
			return outlineColor;
		}
		set
		{
			outlineColor = value;
		}
	}

	public Color OutlineShadowColor
	{
		get
		{
			return outlineShadowColor;
		}
		set
		{
			outlineShadowColor = value;
		}
	}

	public int OutlineShadowOffset
	{
		get
		{
			return outlineShadowOffset;
		}
		set
		{
			outlineShadowOffset = value;
		}
	}

	public bool HighlightHoveredDay
	{
		get
		{
			return highlightHoveredDay;
		}
		set
		{
			highlightHoveredDay = value;
		}
	}

	public Color HoverColor
	{
		get
		{
			return hoverColor;
		}
		set
		{
			hoverColor = value;
		}
	}

	public Color HoverTextColor
	{
		get
		{
			return hoverTextColor;
		}
		set
		{
			hoverTextColor = value;
		}
	}

	public Color HoverShadowColor
	{
		get
		{
			return hoverShadowColor;
		}
		set
		{
			hoverShadowColor = value;
		}
	}

	public int HoverShadowOffset
	{
		get
		{
			return hoverShadowOffset;
		}
		set
		{
			hoverShadowOffset = value;
		}
	}

	public int EventMarkerSpacing
	{
		get
		{
			return eventMarkerSpacing;
		}
		set
		{
			eventMarkerSpacing = value;
		}
	}

	public Color DayNumberTextColor
	{
		get
		{
			return dayNumberTextColor;
		}
		set
		{
			dayNumberTextColor = value;
		}
	}

	public Font DayNumberFont
	{
		get
		{
			return dayNumberFont;
		}
		set
		{
			dayNumberFont = value;
		}
	}

	public Color DayNumberShadowColor
	{
		get
		{
			return dayNumberShadowColor;
		}
		set
		{
			dayNumberShadowColor = value;
		}
	}

	public int DayNumberShadowOffset
	{
		get
		{
			return dayNumberShadowOffset;
		}
		set
		{
			dayNumberShadowOffset = value;
		}
	}

	public System.Drawing.Text.TextRenderingHint DayNumberTextHint
	{
		get
		{
			return dayNumberTextHint;
		}
		set
		{
			dayNumberTextHint = value;
		}
	}

	public Color DayBackColor
	{
		get
		{
			return dayBackColor;
		}
		set
		{
			dayBackColor = value;
		}
	}

	public Color SaturdayBackColor
	{
		get
		{
			return saturdayBackColor;
		}
		set
		{
			saturdayBackColor = value;
		}
	}

	public Color HolidayBackColor
	{
		get
		{
			return holidayBackColor;
		}
		set
		{
			holidayBackColor = value;
		}
	}

	public Color GridLineColor
	{
		get
		{
			return gridLineColor;
		}
		set
		{
			gridLineColor = value;
		}
	}

	public int NoteMargin
	{
		get
		{
			return noteMargin;
		}
		set
		{
			noteMargin = value;
		}
	}

	public Color NoteTextColor
	{
		get
		{
			return noteTextColor;
		}
		set
		{
			noteTextColor = value;
		}
	}

	public Font NoteFont
	{
		get
		{
			return noteFont;
		}
		set
		{
			noteFont = value;
		}
	}

	public Color NoteShadowColor
	{
		get
		{
			return noteShadowColor;
		}
		set
		{
			noteShadowColor = value;
		}
	}

	public int NoteShadowOffset
	{
		get
		{
			return noteShadowOffset;
		}
		set
		{
			noteShadowOffset = value;
		}
	}

	public System.Drawing.Text.TextRenderingHint NoteTextHint
	{
		get
		{
			return noteTextHint;
		}
		set
		{
			noteTextHint = value;
		}
	}

	/// <summary>
	/// Setting Month or Year alone loads nothing new; SetYearMonth or RefreshData must follow so
	/// the arrays match the displayed month.
	/// </summary>
	public int Month
	{
		get
		{
			return month;
		}
		set
		{
			month = value;
		}
	}

	public int Year
	{
		get
		{
			return year;
		}
		set
		{
			year = value;
		}
	}

	public Color BigDayColor
	{
		get
		{
			return bigDayColor;
		}
		set
		{
			bigDayColor = value;
		}
	}

	public Font BigDayFont
	{
		get
		{
			return bigDayFont;
		}
		set
		{
			bigDayFont = value;
		}
	}

	public Color BigDayShadowColor
	{
		get
		{
			return bigDayShadowColor;
		}
		set
		{
			bigDayShadowColor = value;
		}
	}

	public int BigDayShadowOffset
	{
		get
		{
			return bigDayShadowOffset;
		}
		set
		{
			bigDayShadowOffset = value;
		}
	}

	public System.Drawing.Text.TextRenderingHint BigDayTextHint
	{
		get
		{
			return bigDayTextHint;
		}
		set
		{
			bigDayTextHint = value;
		}
	}

	public Color MoonDarkColor
	{
		get
		{
			return moonDarkColor;
		}
		set
		{
			moonDarkColor = value;
		}
	}

	public Color MoonLightColor
	{
		get
		{
			return moonLightColor;
		}
		set
		{
			moonLightColor = value;
		}
	}

	public Size MoonSize
	{
		get
		{
			return moonSize;
		}
		set
		{
			moonSize = value;
		}
	}

	public bool ShowRowIcons
	{
		get
		{
			return showRowIcons;
		}
		set
		{
			showRowIcons = value;
		}
	}

	public Bitmap RowIcon
	{
		get
		{
			return rowIcon;
		}
		set
		{
			rowIcon = value;
		}
	}

	public int HeaderOffsetY
	{
		get
		{
			return headerOffsetY;
		}
		set
		{
			headerOffsetY = value;
			// Unlike the other setters, this one reloads data and repaints immediately outside the
			// designer.
			if (!DesignMode)
			{
				this.RefreshData();
			}
		}
	}

	public Bitmap HeaderTile
	{
		get
		{
			return headerTile;
		}
		set
		{
			headerTile = value;
		}
	}

	public Bitmap HeaderLeftImage
	{
		get
		{
			return headerLeftImage;
		}
		set
		{
			headerLeftImage = value;
		}
	}

	public Bitmap HeaderRightImage
	{
		get
		{
			return headerRightImage;
		}
		set
		{
			headerRightImage = value;
		}
	}

	public Bitmap FooterTile
	{
		get
		{
			return footerTile;
		}
		set
		{
			footerTile = value;
		}
	}

	public Bitmap FooterLeftImage
	{
		get
		{
			return footerLeftImage;
		}
		set
		{
			footerLeftImage = value;
		}
	}

	public Bitmap FooterRightImage
	{
		get
		{
			return footerRightImage;
		}
		set
		{
			footerRightImage = value;
		}
	}

	public System.Drawing.Drawing2D.CompositingQuality CompositingQuality
	{
		get
		{
			return compositingQuality;
		}
		set
		{
			compositingQuality = value;
		}
	}

	public System.Drawing.Drawing2D.SmoothingMode SmoothingMode
	{
		get
		{
			return smoothingMode;
		}
		set
		{
			smoothingMode = value;
		}
	}

	/// <summary>
	/// Rows are a fixed 1/31 of the space below the header, so every month uses the same row height
	/// and shorter months leave a gap at the bottom. Example: Height 112 with HeaderHeight 40 gives
	/// 72 / 31 = 2 pixels per row. Integer division truncates, and a control shorter than
	/// HeaderHeight yields zero or a negative value; the mouse handlers then take the pointer as over no day.
	/// </summary>
	public int RowHeight
	{
		get
		{
			return (this.Height - HeaderHeight) / 31;
		}
	}

	protected override void OnLoad(System.EventArgs e)
	{
		base.OnLoad(e);
	}

	/// <summary>
	/// Repainting after a resize comes from the ResizeRedraw style set in the constructor, not from
	/// this override.
	/// </summary>
	protected override void OnResize(System.EventArgs e)
	{
		base.OnResize(e);
	}

	private void CalendarControl_Enter(object sender, System.EventArgs e)
	{
	}

	private void CalendarControl_Leave(object sender, System.EventArgs e)
	{
	}
	
	/// <summary>
	/// Loads nothing in the designer or while the shared database connection is closed; in those
	/// cases the arrays keep their previous contents.
	/// </summary>
	public void RefreshData()
	{
		if (!DesignMode && DatabaseHelper.ConnectionHolder.IsOpen())
		{
			// dailyCounts is reloaded only while ShowRowIcons is on. Otherwise the earlier counts
			// stay, and painting and hit tests ignore them.
			if (ShowRowIcons)
			{
				dailyCounts = ReportData.LoadDailyCounts(Month);
			}
			notes = Calendar2.NoteQueries.GetDelimitedNotes(Month);
			dayLabels = Calendar2.HolidayCalendar.GetDayLabelsForMonth(Month);
			dayNotes = Calendar2.DayNotes.GetDayNotesForMonth(Month);
			// GetDayFlags is the only loader that takes Year; the others get Month alone.
			markerFlags = Calendar2.DataStore.SyncState.GetDayFlags(Month, Year);
			firstMarkerColor = Calendar2.DataStore.SyncState.GetColor(Calendar2.DataStore.ImportMode.First);
			firstMarkerText = Calendar2.DataStore.SyncState.GetTitle(Calendar2.DataStore.ImportMode.First) + " " + Calendar2.DataStore.SyncState.GetDetail(Calendar2.DataStore.ImportMode.First);
			secondMarkerColor = Calendar2.DataStore.SyncState.GetColor(Calendar2.DataStore.ImportMode.Second);
			secondMarkerText = Calendar2.DataStore.SyncState.GetTitle(Calendar2.DataStore.ImportMode.Second) + " " + Calendar2.DataStore.SyncState.GetDetail(Calendar2.DataStore.ImportMode.Second);
			thirdMarkerColor = Calendar2.DataStore.SyncState.GetColor(Calendar2.DataStore.ImportMode.Third);
			thirdMarkerText = Calendar2.DataStore.SyncState.GetTitle(Calendar2.DataStore.ImportMode.Third) + " " + Calendar2.DataStore.SyncState.GetDetail(Calendar2.DataStore.ImportMode.Third);
		}
		
		// Refresh repaints synchronously and runs even when loading was skipped, so the control
		// still redraws with the old arrays.
		this.Refresh();
	}

	/// <summary>
	/// Sets both values before reloading, so the data is fetched once for the new month.
	/// </summary>
	public void SetYearMonth(int year, int month)
	{
		Year = year;
		Month = month;
		RefreshData();
	}

	/// <summary>
	/// Called after DrawDays, so these images paint over the header and day rows. The header images
	/// sit at HeaderOffsetY and the footer images are aligned to the bottom edge.
	/// </summary>
	private void DrawBackground(Graphics g)
	{
		int lb = 0;
		int rb = this.Width;
		if (HeaderLeftImage != null)
		{
			g.DrawImage(HeaderLeftImage, new Rectangle(0, HeaderOffsetY, HeaderLeftImage.Width, HeaderLeftImage.Height));
			lb += HeaderLeftImage.Width;
		}
		if (HeaderRightImage != null)
		{
			g.DrawImage(HeaderRightImage, new Rectangle(rb - HeaderRightImage.Width, HeaderOffsetY, HeaderRightImage.Width, HeaderRightImage.Height));
			// The extra pixel stops the tile run one column left of the right image. Example:
			// Width 226 with a 10-pixel right image puts the image at x 216 and the last tile
			// position at 215.
			rb = rb - (HeaderRightImage.Width + 1);
		}

		if (HeaderTile != null)
		{
			// The tile is drawn at every pixel column from lb to rb, not once per tile width.
			// Wider tiles therefore overlap, and the last one extends up to its own width past rb.
			for (int i = lb, loopTo = rb; i <= loopTo; i++)
				g.DrawImage(HeaderTile, new Rectangle(i, HeaderOffsetY, HeaderTile.Width, HeaderTile.Height));
		}
		
		// The bounds are reset so the footer images get their own left-to-right run, each placed
		// using its own height.
		lb = 0;
		rb = this.Width;
		if (FooterLeftImage != null)
		{
			g.DrawImage(FooterLeftImage, new Rectangle(0, this.Height - FooterLeftImage.Height, FooterLeftImage.Width, FooterLeftImage.Height));
			lb += FooterLeftImage.Width;
		}
		if (FooterRightImage != null)
		{
			g.DrawImage(FooterRightImage, new Rectangle(rb - FooterRightImage.Width, this.Height - FooterRightImage.Height, FooterRightImage.Width, FooterRightImage.Height));
			rb = rb - (FooterRightImage.Width + 1);
		}

		if (FooterTile != null)
		{
			for (var W = lb; W <= rb; W++)
				g.DrawImage(FooterTile, new Rectangle(W, this.Height - FooterTile.Height, FooterTile.Width, FooterTile.Height));
		}
	}

	/// <summary>
	/// Paints in three passes over the days: row backgrounds and grid lines first, then week
	/// numbers and the badge, then the text, marker, icon and moon columns. Later passes draw on
	/// top of earlier ones.
	/// </summary>
	private void DrawDays(Graphics g)
	{
		g.CompositingQuality = CompositingQuality;
		g.SmoothingMode = SmoothingMode;
		g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
		Rectangle R5Img = new Rectangle(0, 0, 0, 0);

		// Horizontal gradient across the header band from HeaderStartColor to HeaderEndColor,
		// covering the full width and HeaderHeight.
		System.Drawing.Drawing2D.LinearGradientBrush brshHeader = new System.Drawing.Drawing2D.LinearGradientBrush(new Rectangle(0, 0, this.Width, HeaderHeight), HeaderStartColor, HeaderEndColor, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
		TextPainter.DrawRectangle(g, new Rectangle(0, 0, this.Width, HeaderHeight), brshHeader, HeaderStartColor, 1);

		string hd = DateUtil.GetMonthName(Month, 0);
		if (UppercaseHeader == true)
		{
			hd = hd.ToUpper();
		}
		// Padding left and top shift the text box, while right and bottom are each subtracted
		// twice from the size. Example: Padding(4) on a 226 by 40 header gives a box at (4, 4)
		// sized 218 by 32.
		TextPainter.DrawText(g, hd, HeaderFont, SecondaryColor, HeaderShadowColor, HeaderShadowOffset, new Rectangle((int)HeaderPadding.Left, (int)HeaderPadding.Top, this.Width - (int)HeaderPadding.Right * 2, HeaderHeight - (int)HeaderPadding.Bottom * 2), HeaderAlignment, HeaderTextHint, System.Drawing.StringTrimming.EllipsisCharacter);

		int monthDays = DateTime.DaysInMonth(Year, Month);
		int dayHeight = this.RowHeight;
		// Pass 1: one row per day, stacked below the header at RowHeight intervals.
		for (var d = 1; d <= monthDays; d++)
		{
			var rrDay = new Rectangle(0, dayHeight * (d - 1) + HeaderHeight, this.Width, dayHeight);
			var dtmp = new DateTime(Year, Month, d, 0, 0, 0, 0);
			int wd = DateUtil.DayNumberOf(dtmp);
			// Background Color
			Color colRowLinear = DayBackColor;
			// ToShortDateString compares calendar dates only, ignoring the time of day. Today's
			// row gets TodayColor only when no badge is shown, because the badge marks today
			// otherwise.
			if (dtmp.ToShortDateString() == DateTime.Now.ToShortDateString() && !(ShowBadge == true && SelectedBadge != null))
			{
				colRowLinear = TodayColor;
			}
			else
			{
				// A DayNumberOf value of 6 takes SaturdayBackColor and 7 takes HolidayBackColor.
				// Any other day takes HolidayBackColor when dayLabels has a non-empty entry for
				// it.
				if (wd == 6)
				{
					colRowLinear = SaturdayBackColor;
				}
				else if (wd == 7)
				{
					colRowLinear = HolidayBackColor;
				}
				else if (! (dayLabels.Length == 0) && d <= dayLabels.Length && dayLabels[d - 1] != string.Empty) //Est un jour férié
				{
					colRowLinear = HolidayBackColor;
				}
			}
			// Highlight the day under the mouse
			if (!DesignMode && HighlightHoveredDay == true)

			{
				// The highlight is applied only while the cursor's screen position lies strictly
				// inside the rectangle returned by GetControlBounds.
				Rectangle HeaderBounds = ControlGeometry.GetControlBounds(this, ParentForm);
				if (Control.MousePosition.X > HeaderBounds.X & Control.MousePosition.X < HeaderBounds.Right & Control.MousePosition.Y > HeaderBounds.Y & Control.MousePosition.Y < HeaderBounds.Bottom)
				{
					// Maps the stored client Y to a 1-based day. Example: HeaderHeight 40, rows 20
					// high, Y 85 gives 45 / 20 + 1 = 3.
					var highlatedDay = rrDay.Height > 0 ? (mousePosition.Y - HeaderHeight) / rrDay.Height + 1 : 0;
					if (d == highlatedDay)
					{
						colRowLinear = HoverColor;
					}
				}
			}
			// The fill starts one pixel below the row top, so the grid line drawn at the previous
			// row's bottom edge stays visible.
			TextPainter.DrawRectangle(g, new Rectangle(rrDay.Left, rrDay.Top + 1, rrDay.Width, rrDay.Height - 1), colRowLinear, colRowLinear, 1);

			// Badge
			if (ShowBadge == true && SelectedBadge != null)
			{
				if (dtmp.ToShortDateString() == DateTime.Now.ToShortDateString())
				{
					int rimgL = BadgeOffset.X;
					// Centres the badge vertically on the row, then adds BadgeOffset. Example: a
					// 30-pixel badge on a 20-pixel row at Top 100 gives 95; a 20-pixel badge on a
					// 30-pixel row gives 105.
					int rimgT = rrDay.Height < SelectedBadge.Height ? rrDay.Top - (SelectedBadge.Height - rrDay.Height) / 2 + BadgeOffset.Y : rrDay.Top + (rrDay.Height - SelectedBadge.Height) / 2 + BadgeOffset.Y;

					R5Img = new Rectangle(rimgL, rimgT, SelectedBadge.Width, SelectedBadge.Height);
				}
			}
			// Drawn at rrDay.Bottom, which is the next row's top. FromArgb(255, ...) forces the
			// line to be fully opaque whatever alpha GridLineColor has.
			g.DrawLine(new Pen(Color.FromArgb(255, GridLineColor)), new Point(0, rrDay.Bottom), new Point(this.Width, rrDay.Bottom));
		}


		// Rows use a fixed 1/31 share, so shorter months leave a strip below them. Example: Height
		// 660 and HeaderHeight 40 give 20-pixel rows, and February's 28 rows end at 600, leaving
		// 60 pixels to fill.
		int dayHeightTotalHeight = dayHeight * DateTime.DaysInMonth(Year, Month) + HeaderHeight;
		// Fill the remaining area below the days
		if (dayHeightTotalHeight < this.Height)
		{
			TextPainter.DrawRectangle(g, new Rectangle(0, dayHeightTotalHeight, this.Width, this.Height - dayHeightTotalHeight), DayBackColor, DayBackColor, 1);
		}


		for (var d = 1; d <= monthDays; d++)
		{
			var rrDay = new Rectangle(0, dayHeight * (d - 1) + HeaderHeight, this.Width, dayHeight);
			var dtmp = new DateTime(Year, Month, d, 0, 0, 0, 0);
			// A week number goes on a row whose DayNumberOf value is 1 when more than two days
			// follow it in the month, and on day 1 when its value is 3 or less. For example, in a
			// 30-day month a value-1 row on day 28 gets no number because 30 - 28 = 2. The font is
			// twice the row height in pixels and anchored at the row top, so the number spills
			// into the next row.
			int wd = DateUtil.DayNumberOf(dtmp);

			// Week number
			if ((wd == 1 && monthDays - d > 2) | (d == 1 && wd <= 3))
			{
				// The number is drawn with its plain digits, and the "20" sample text
				// sizes the right-aligned box, so the block sits left of the moon column, with 5
				// pixels of gap.
				TextPainter.DrawText(g, DateUtil.GetWeekOfYear(dtmp).ToString(), new Font(BigDayFont.FontFamily, (float)(rrDay.Height * 2), FontStyle.Bold, GraphicsUnit.Pixel), BigDayColor, BigDayShadowColor, BigDayShadowOffset, new Point(rrDay.Width - MoonSize.Width - 5 - DrawingHelper.MeasureTextWidth("20", new Font(BigDayFont.FontFamily, (float)(rrDay.Height * 2), FontStyle.Bold, GraphicsUnit.Pixel)), rrDay.Top), ContentAlignment.TopLeft, BigDayTextHint, System.Drawing.StringTrimming.EllipsisCharacter);
			}
		}

		// Draw badge if visible
		if (ShowBadge == true && SelectedBadge != null)
		{
			// Drawn after the week numbers and before the text. If the month does not contain
			// today, R5Img keeps its zero-size initial rectangle.
			g.DrawImage(SelectedBadge, R5Img);
		}

		// Pass 3: row content laid out left to right, with sx as the running x position.
		for (var d = 1; d <= monthDays; d++)
		{
			var rrDay = new Rectangle(0, dayHeight * (d - 1) + HeaderHeight, this.Width, dayHeight);
			var dtmp = new DateTime(Year, Month, d, 0, 0, 0, 0);
			int dayOfWeek = DateUtil.DayNumberOf(dtmp);
			int sx = DayNumberMargin;
			
			// Weekday column
			TextPainter.DrawText(g, DateUtil.GetWeekdayName(dayOfWeek, 3), WeekdayFont, WeekdayColor, WeekdayShadowColor, WeekdayShadowOffset, new Rectangle(rrDay.Left + sx, rrDay.Top, 30, rrDay.Height), ContentAlignment.MiddleLeft, WeekdayTextHint, System.Drawing.StringTrimming.EllipsisCharacter);
			// Advancing by the width of a fixed sample instead of the drawn name keeps the columns
			// aligned on every row.
			sx = sx + DrawingHelper.MeasureTextWidth("Mon\t", WeekdayFont);
			// Anti-aliasing is turned off while the 2-pixel marker bars are filled, then restored
			// to SmoothingMode afterwards.
			g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
			int gridX = sx + EventMarkerSpacing;
			int gridY = 2;
			// The three bars sit 3 pixels apart starting at gridX, each 2 pixels wide and the full
			// row height.
			if (markerFlags.Length == 3 && d <= markerFlags[0].Length && markerFlags[0][d - 1])
			{
				g.FillRectangle(new SolidBrush(firstMarkerColor), new Rectangle(gridX, rrDay.Top, gridY, rrDay.Height));
			}

			if (markerFlags.Length == 3 && d <= markerFlags[1].Length && markerFlags[1][d - 1])
			{
				g.FillRectangle(new SolidBrush(secondMarkerColor), new Rectangle(gridX + 3, rrDay.Top, gridY, rrDay.Height));
			}

			if (markerFlags.Length == 3 && d <= markerFlags[2].Length && markerFlags[2][d - 1])
			{
				g.FillRectangle(new SolidBrush(thirdMarkerColor), new Rectangle(gridX + 6, rrDay.Top, gridY, rrDay.Height));
			}

			g.SmoothingMode = SmoothingMode;
			// The day-number box starts at gridX, the same x as the first marker bar. The number
			// is right-aligned inside its 20-pixel box.
			sx = sx + EventMarkerSpacing;
			// Cell 0 - Day number
			TextPainter.DrawText(g, d.ToString(), DayNumberFont, DayNumberTextColor, DayNumberShadowColor, DayNumberShadowOffset, new Rectangle(rrDay.Left + sx, rrDay.Top + 1, 20, rrDay.Height), System.Drawing.ContentAlignment.MiddleRight, DayNumberTextHint, System.Drawing.StringTrimming.EllipsisCharacter);
			// The "20" sample sets the day column width whatever digits are actually drawn.
			sx = sx + DrawingHelper.MeasureTextWidth("20", DayNumberFont);
			// Cell 1 - Note
			string sDa = string.Empty;
			// Days beyond the notes array get an empty note.
			if (d <= notes.Length)
			{
				sDa = notes[d - 1];
			}
			// The measured text height centres the note box vertically within the row.
			int szL = DrawingHelper.MeasureTextHeight(sDa, NoteFont);
			sx = sx + NoteMargin;
			// The note box stops MoonSize.Width short of the right edge; longer text is trimmed
			// with an ellipsis.
			TextPainter.DrawText(g, sDa, NoteFont, NoteTextColor, NoteShadowColor, NoteShadowOffset, new Rectangle(sx, rrDay.Top + (rrDay.Height - szL) / 2, rrDay.Width - sx - MoonSize.Width, szL), System.Drawing.ContentAlignment.MiddleLeft, NoteTextHint, System.Drawing.StringTrimming.EllipsisCharacter);
			// Cell 2 - Row icon
			if (ShowRowIcons == true && RowIcon != null)
			{
				int wkn = 0;
				if (d <= dailyCounts.Length)
				{
					wkn = dailyCounts[d - 1];
				}
				// The icon appears only for days whose count is above 0. Its rectangle must match
				// the hit tests in MouseUp and MouseMove so clicks line up with the drawing.
				if (wkn > 0)
				{
					g.DrawImage(RowIcon, new Rectangle(rrDay.Width - MoonSize.Width - RowIcon.Width - 6, rrDay.Top + (rrDay.Height - RowIcon.Height) / 2, RowIcon.Width, RowIcon.Height));
				}
			}
			
			// Moon phase
			double p1 = Math.Truncate(Calendar2.MoonPhase.GetMoonPhase(dtmp) * 100) / 100;
			// p1 and p2 are the phase for this day and the next, truncated to two decimals.
			double p2 = Math.Truncate(Calendar2.MoonPhase.GetMoonPhase(dtmp.AddDays(1)) * 100) / 100;
			// The moon is drawn only on a day where the phase crosses 0.25, 0.50 or 0.75 before
			// the next day, or wraps from above 0.9 to below it. Example: p1 0.25 with p2 0.28
			// crosses 0.25.
			if (Math.Round(p1, 2) <= 0.25 && Math.Round(p2, 2) > 0.25 || Math.Round(p1, 2) <= 0.50 && Math.Round(p2, 2) > 0.50 || Math.Round(p1, 2) <= 0.75 && Math.Round(p2, 2) > 0.75 || Math.Round(p1, 2) > 0.9 && Math.Round(p1, 2) <= 1 && Math.Round(p2, 2) < 0.9)
			{
				// The phase is passed as a whole percentage, so p1 0.25 gives 25.
				Calendar2.MoonPhase.DrawMoonPhase(g, new Rectangle(rrDay.Width - MoonSize.Width - 3, rrDay.Top + (rrDay.Height - MoonSize.Height) / 2, MoonSize.Width, MoonSize.Height), Math.Ceiling(p1 * 100), MoonDarkColor, MoonLightColor);
			}

		}
	}

	/// <summary>
	/// The days are drawn before the header and footer images, so those images overlay the header
	/// band and the rows.
	/// </summary>
	protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
	{
		e.Graphics.CompositingQuality = CompositingQuality;
		e.Graphics.SmoothingMode = SmoothingMode;
		e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
		this.SuspendLayout();
		DrawDays(e.Graphics);
		DrawBackground(e.Graphics);
		this.ResumeLayout(true);
	}

	/// <summary>
	/// Matches the row rectangles DrawDays builds for 1-based day d.
	/// </summary>
	private Rectangle GetRowBounds(int d)
	{
		return new Rectangle(0, RowHeight * (d - 1) + HeaderHeight, this.Width, RowHeight);
	}

	/// <summary>
	/// Takes a 1-based day and returns 0 for 0, negative days or days past the array, so callers
	/// can pass an unchecked row number.
	/// </summary>
	private int GetDailyCount(int i)
	{
		int res = 0;
		if (i > 0 && i <= dailyCounts.Length)
		{
			res = dailyCounts[i - 1];
		}
		return res;
	}

	private void CalendarControl_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
	{
	}

	private void CalendarControl_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		// A button release cancels any pending popup delay.
		tooltipDelay.Enabled = false;
		// The row number is checked against the month's days, and GetDailyCount returns 0 for
		// rows outside the counts, which keeps the DateTime below from being built for a nonexistent day.
		var rn = RowHeight > 0 ? (e.Y - HeaderHeight) / RowHeight + 1 : 0;
		if (ShowRowIcons == true && RowIcon != null)
		{
			if (rn <= DateTime.DaysInMonth(Year, Month) && GetDailyCount(rn) > 0)
			{
				// Same rectangle as the one DrawDays uses for the icon, but spanning the full row
				// height.
				if (DrawingHelper.IsPointInRect(new Point(e.X, e.Y), new Rectangle(this.GetRowBounds(rn).Width - MoonSize.Width - RowIcon.Width - 6, this.GetRowBounds(rn).Top, RowIcon.Width, this.GetRowBounds(rn).Height)))
				{
					// Show log
					DateTime Day = new DateTime(Year, Month, rn, 0, 0, 0, 0);
					ReportData.ShowEditDialog(Day, true, false);
				}
			}
		}
	}

	/// <summary>
	/// Each move records the position, re-derives SelectedDate and restarts the hover delay from
	/// zero. The popup therefore appears only after the pointer has rested.
	/// </summary>
	private void CalendarControl_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		mousePosition = new Point(e.X, e.Y);
		int dayHeight = this.RowHeight;
		// A non-positive RowHeight maps to 0, which the range check below turns into
		// DateTime.MinValue.
		int selectedDayOfTheMonth = dayHeight > 0 ? (mousePosition.Y - HeaderHeight) / dayHeight + 1 : 0;
		if (selectedDayOfTheMonth >= 1 && selectedDayOfTheMonth <= DateTime.DaysInMonth(Year, Month))
		{
			SelectedDate = new DateTime(Year, Month, selectedDayOfTheMonth, 0, 0, 0, 0);
		}
		else
		{
			SelectedDate = DateTime.MinValue;
		}
		HoverTicks = 0;
		// The timer is not re-armed while the popup is visible, so moving over the rows does not
		// reopen it until it is hidden.
		if (!tooltipDelay.Enabled && !dayWidget.Visible)

		{
			hoverCount = hoverCount + 1;
			tooltipDelay.Enabled = true;
		}

		// Highlight
		if (HighlightHoveredDay == true)
		{
			Invalidate();
		}

		// show hand cursor over the row icon
		if (ShowRowIcons == true && RowIcon != null)
		{
			// GetDailyCount returns 0 for an out-of-range day, so no hand cursor appears outside
			// the rows.
			if (GetDailyCount(selectedDayOfTheMonth) > 0)
			{
				if (DrawingHelper.IsPointInRect(new Point(e.X, e.Y), new Rectangle(this.GetRowBounds(selectedDayOfTheMonth).Width - MoonSize.Width - RowIcon.Width - 6, this.GetRowBounds(selectedDayOfTheMonth).Top, RowIcon.Width, this.GetRowBounds(selectedDayOfTheMonth).Height)))
				{
					this.Cursor = Cursors.Hand;
					return;
				}
			}
			this.Cursor = Cursors.Default;
			return;
		}
		this.Cursor = Cursors.Default;
	}

	/// <summary>
	/// Arms the delay on entry so a pointer that never moves can still get a popup.
	/// </summary>
	private void CalendarControl_MouseEnter(object sender, System.EventArgs e)
	{
		HoverTicks = 0;
		tooltipDelay.Enabled = true;
		if (HighlightHoveredDay == true)
		{
			Invalidate();
		}
	}

	/// <summary>
	/// Invalidates whatever HighlightHoveredDay is set to, so any hover colour is cleared once the
	/// pointer leaves.
	/// </summary>
	private void CalendarControl_MouseLeave(object sender, System.EventArgs e)
	{
		HoverTicks = 0;
		tooltipDelay.Enabled = false;
		Invalidate();
	}

	/// <summary>
	/// Uses mousePosition from the last MouseMove rather than the click itself. DateSelected is
	/// raised only when the cursor is inside the control's bounds and over a real day.
	/// </summary>
	private void CalendarControl_DoubleClick(object sender, System.EventArgs e)
	{
		if (!DesignMode)
		{
			Rectangle hb = ControlGeometry.GetControlBounds(this, ParentForm);

			if (System.Windows.Forms.Control.MousePosition.X > hb.X & System.Windows.Forms.Control.MousePosition.X < hb.Right & System.Windows.Forms.Control.MousePosition.Y > hb.Y & System.Windows.Forms.Control.MousePosition.Y < hb.Bottom)
			{
				int dayHeight = this.RowHeight;
				int hlDay = dayHeight > 0 ? (mousePosition.Y - HeaderHeight) / dayHeight + 1 : 0;
				if (hlDay >= 1 && hlDay <= DateTime.DaysInMonth(Year, Month))
				{
					DateTime sdt = new DateTime(Year, Month, hlDay, 0, 0, 0, 0);
					OnDateSelected(new DateSelectedEventArgs(sdt));
				}
			}
		}
	}

	private void CalendarControl_Click(object sender, System.EventArgs e)
	{
	}

	/// <summary>
	/// InitializeComponent sets no Interval, so the Timer's default of 100 ms applies and 7 ticks
	/// is roughly 0.7 seconds.
	/// </summary>
	private void tooltipDelay_Tick(object sender, System.EventArgs e)
	{
		HoverTicks = HoverTicks + 1;
		if (tooltipDelay.Enabled && HoverTicks >= 7)
		{
			// The timer is stopped before showing the popup, so it shows once per rest until
			// MouseMove or MouseEnter re-arms it.
			tooltipDelay.Enabled = false;
			HoverTicks = 0;
			if (SelectedDate != DateTime.MinValue)
			{
				// Builds a screen position by adding the form's outer position, its border or
				// title-bar size, the control's offset within the form's client area, and the
				// stored pointer position.
				int left = ParentForm.Left + WinForm.GetSideBorderWidth(ParentForm) + FindForm().PointToClient(Parent.PointToScreen(Location)).X + mousePosition.X;
				int top = ParentForm.Top + WinForm.GetTitleBarHeight(ParentForm) + FindForm().PointToClient(Parent.PointToScreen(Location)).Y + mousePosition.Y;
				// The widget's size is passed along with the point so it can be placed within the
				// working area.
				dayWidget.Location = WinForm.ClampToWorkingArea(new Point(left, top), new Size(dayWidget.Width, dayWidget.Height));

				dayWidget.SetDate(SelectedDate);
				// The popup's badge follows ShowRowIcons.
				dayWidget.ShowBadge = ShowRowIcons;
				WindowHelper.ShowWithoutActivation(dayWidget);
			}
		}
	}

	/// <summary>
	/// Raises DateSelected only if a handler is attached.
	/// </summary>
	protected void OnDateSelected(DateSelectedEventArgs e)
	{
		if (DateSelected != null)
		{
			DateSelected(this, e);
		}
	}

	/// <summary>
	/// components holds the timers, tooltip and context menu; dayWidget is disposed separately
	/// because it was created outside it.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		dayWidget.Dispose();
		base.Dispose(disposing);
	}

	/// <summary>
	/// Creates the context menu with five items and a separator, the tooltip, and both timers in
	/// components. It also sets the control's default 226 by 112 size and transparent background
	/// and hooks up the mouse and focus handlers. Names, texts and image resource keys come from
	/// StringTable.GetText lookups.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalendarControl));
		this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
		this.menuItem1 = new System.Windows.Forms.ToolStripMenuItem();
		this.menuItem2 = new System.Windows.Forms.ToolStripMenuItem();
		this.menuItem3 = new System.Windows.Forms.ToolStripMenuItem();
		this.menuSeparator = new System.Windows.Forms.ToolStripSeparator();
		this.menuItem4 = new System.Windows.Forms.ToolStripMenuItem();
		this.menuItem5 = new System.Windows.Forms.ToolStripMenuItem();
		this.toolTip = new System.Windows.Forms.ToolTip(this.components);
		this.timer = new System.Windows.Forms.Timer(this.components);
		this.tooltipDelay = new System.Windows.Forms.Timer(this.components);
		this.contextMenu.SuspendLayout();
		this.SuspendLayout();
		// 
		// contextMenu
		// 
		this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menuItem1,
			this.menuItem2,
			this.menuItem3,
			this.menuSeparator,
			this.menuItem4,
			this.menuItem5});
		this.contextMenu.Name = StringTable.GetText(-399805923);
		this.contextMenu.Size = new System.Drawing.Size(165, 120);
		// 
		// menuItem1
		// 
		this.menuItem1.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetText(-399875432));
		this.menuItem1.ImageTransparentColor = System.Drawing.Color.Transparent;
		this.menuItem1.Name = StringTable.GetText(-399875481);
		this.menuItem1.Size = new System.Drawing.Size(164, 22);
		this.menuItem1.Text = StringTable.GetText(-399820084);
		// 
		// menuItem2
		// 
		this.menuItem2.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetText(-399875468));
		this.menuItem2.ImageTransparentColor = System.Drawing.Color.Transparent;
		this.menuItem2.Name = StringTable.GetText(-399875518);
		this.menuItem2.Size = new System.Drawing.Size(164, 22);
		this.menuItem2.Text = StringTable.GetText(-399808730);
		// 
		// menuItem3
		// 
		this.menuItem3.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetText(-399875502));
		this.menuItem3.ImageTransparentColor = System.Drawing.Color.Transparent;
		this.menuItem3.Name = StringTable.GetText(-399875526);
		this.menuItem3.Size = new System.Drawing.Size(164, 22);
		this.menuItem3.Text = StringTable.GetText(-399809310);
		// 
		// menuSeparator
		// 
		this.menuSeparator.Name = StringTable.GetText(-399811897);
		this.menuSeparator.Size = new System.Drawing.Size(161, 6);
		// 
		// menuItem4
		// 
		this.menuItem4.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetText(-399825753));
		this.menuItem4.ImageTransparentColor = System.Drawing.Color.Transparent;
		this.menuItem4.Name = StringTable.GetText(-399825782);
		this.menuItem4.Size = new System.Drawing.Size(164, 22);
		this.menuItem4.Text = StringTable.GetText(-399875580);
		// 
		// menuItem5
		// 
		this.menuItem5.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetText(-399825806));
		this.menuItem5.ImageTransparentColor = System.Drawing.Color.Transparent;
		this.menuItem5.Name = StringTable.GetText(-399825839);
		this.menuItem5.Size = new System.Drawing.Size(164, 22);
		this.menuItem5.Text = StringTable.GetText(-399875089);
		// 
		// tooltipDelay
		// 
		this.tooltipDelay.Tick += new System.EventHandler(this.tooltipDelay_Tick);
		// 
		// CalendarControl
		// 
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.BackColor = System.Drawing.Color.Transparent;
		this.Name = StringTable.GetText(-399957126);
		this.Size = new System.Drawing.Size(226, 112);
		this.DoubleClick += new System.EventHandler(this.CalendarControl_DoubleClick);
		this.MouseLeave += new System.EventHandler(this.CalendarControl_MouseLeave);
		this.Click += new System.EventHandler(this.CalendarControl_Click);
		this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CalendarControl_MouseMove);
		this.Leave += new System.EventHandler(this.CalendarControl_Leave);
		this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CalendarControl_MouseDown);
		this.Enter += new System.EventHandler(this.CalendarControl_Enter);
		this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CalendarControl_MouseUp);
		this.MouseEnter += new System.EventHandler(this.CalendarControl_MouseEnter);
		this.contextMenu.ResumeLayout(false);
		this.ResumeLayout(false);
	}
}
