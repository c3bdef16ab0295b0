/*
 * Shows records in a grid for one of two date ranges picked on the tabs: the base date alone, or
 * from one to eight days after it. On load the grid is set up and filtered. Each time the grid
 * reports it has loaded, both tab captions are rewritten with record counts. Changing tabs filters
 * the grid again. Callers must set baseDate and the two note flags before the form loads, because
 * both the filter and the counts read them.
 */
using System;
using System.Windows.Forms;

using CommonLib;

public sealed class DateRangeForm : Form
{
	public DateTime baseDate = DateTime.MinValue;
	/// <summary>
	/// Each flag appends its own suffix to the grid's FormatName and is also passed to the count
	/// query.
	/// </summary>
	public bool showFirstNote = true;
	public bool showSecondNote = true;
	private string formTitle = string.Empty;
	private bool loading = true;
	
	public DateRangeForm()
	{
		InitializeComponent();
	}
	
	private void DateRangeForm_Load(object sender, EventArgs e)
	{
		this.formTitle = Text;
		
		// The grid is initialized before ApplyFilter so that the refresh has a configured grid to
		// fill.
		this.recordGrid.InitializeGrid();
		this.ApplyFilter();
		
		this.loading = false;
		
		AfterLoad();
	}
	private void AfterLoad()
	{
		
	}
	
	private void CloseButton_Click(object sender, EventArgs e)
	{
		Close();
	}
	private void ApplyFilter()
	{
		DateTime startDate = this.baseDate;
		DateTime endDate = this.baseDate;
		
		// Any tab index above 0 picks the later range. For example, a base date of March 10 gives
		// March 11 to March 18.
		if (this.rangeTabs.SelectedIndex() > 0)
		{
			startDate = this.baseDate.AddDays(1);
			endDate = this.baseDate.AddDays(8);
		}
		
		// The range is written into FormatName as the start month and day, a separator, then the
		// end month and day.
		this.recordGrid.FormatName = StringTable.GetText(-399947936) + startDate.Month.ToString(StringTable.GetText(-399803724)) + startDate.Day.ToString(StringTable.GetText(-399803724)) + StringTable.GetText(-399947999) + endDate.Month.ToString(StringTable.GetText(-399803724)) + endDate.Day.ToString(StringTable.GetText(-399803724));
		
		if (this.showFirstNote) this.recordGrid.FormatName = this.recordGrid.FormatName + StringTable.GetText(-399948628);
		if (this.showSecondNote) this.recordGrid.FormatName = this.recordGrid.FormatName + StringTable.GetText(-399948661);
		
		this.recordGrid.RefreshData(-1);
	}
	
	private void Grid_Loaded(object sender, RecordGridView.GridStateEventArgs e)
	{
		UpdateTabCounts();
	}
	
	private void Tabs_SelectedIndexChanged(object sender, SmartTabsControls.TabsCtrl.SelectedIndexChangedEventArgs e)
	{
		ApplyFilter();
	}
	private void UpdateTabCounts()
	{
		// These ranges repeat the ones in ApplyFilter, so a change to one must be made in both.
		this.rangeTabs.TabItems().GetTab(0).SetText(StringTable.GetText(-399951347) + ReportData.ReadStoredCount(baseDate, baseDate, this.showFirstNote, this.showSecondNote).ToString() + StringTable.GetText(-399804914));
		this.rangeTabs.TabItems().GetTab(1).SetText(StringTable.GetText(-399951341) + ReportData.ReadStoredCount(baseDate.AddDays(1), baseDate.AddDays(8), this.showFirstNote, this.showSecondNote).ToString() + StringTable.GetText(-399804914));
	}
	
	private void ShowGridMenu(object sender, MouseEventArgs e)
	{
		WinForm.ShowMenuAtCursor(0, -49, this, this.gridContextMenu, e, this.PointToClient(Control.MousePosition).X, this.PointToClient(Control.MousePosition).Y);
	}
	private void ExportButton_Click(object sender, EventArgs e)
	{
		// The grid's data and schema are passed as XML, each with one fixed fragment removed.
		ReportData.ReportOptions.ShowReport(this.recordGrid.GetDataSetXml().Replace(StringTable.GetText(-399829096), string.Empty), this.recordGrid.GetSchemaXml().Replace(StringTable.GetText(-399829125), string.Empty));
	}
	
	protected override void Dispose(bool disposing)
	{
	  if (disposing)
	  {
	    if (this.components != null)
	    {
	      this.components.Dispose();
	    }
	  }
	  base.Dispose(disposing);
	}
	private void InitializeComponent()
	{
	  System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DateRangeForm));
	  components = new System.ComponentModel.Container();
	  bottomPanel = new System.Windows.Forms.Panel();
	  gridContextMenu = new System.Windows.Forms.ContextMenuStrip(components);
	  firstGridMenuItem = new System.Windows.Forms.ToolStripMenuItem();
	  secondGridMenuItem = new System.Windows.Forms.ToolStripMenuItem();
	  toolTip = new System.Windows.Forms.ToolTip(components);
	  spareContextMenu = new System.Windows.Forms.ContextMenuStrip(components);
	  firstSpareMenuItem = new System.Windows.Forms.ToolStripMenuItem();
	  secondSpareMenuItem = new System.Windows.Forms.ToolStripMenuItem();
	  recordGrid = new RecordGridView();
	  rangeTabs = new SmartTabsControls.TabsCtrl();
	  statusPanel = new FlashPanel();
	  exportButton = new GlowButton();
	  spacerPanel = new FlashPanel();
	  toolButton1 = new GlowButton();
	  toolButton2 = new GlowButton();
	  toolButton3 = new GlowButton();
	  closeButton = new GlowButton();
	  bottomPanel.SuspendLayout();
	  gridContextMenu.SuspendLayout();
	  spareContextMenu.SuspendLayout();
	  SuspendLayout();
	  bottomPanel.Controls.Add(statusPanel);
	  bottomPanel.Controls.Add(exportButton);
	  bottomPanel.Controls.Add(spacerPanel);
	  bottomPanel.Controls.Add(toolButton1);
	  bottomPanel.Controls.Add(toolButton2);
	  bottomPanel.Controls.Add(toolButton3);
	  bottomPanel.Controls.Add(closeButton);
	  bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
	  bottomPanel.Location = new System.Drawing.Point(0, 372);
	  bottomPanel.Name = StringTable.GetText(-399809854);
	  bottomPanel.Size = new System.Drawing.Size(728, 20);
	  bottomPanel.TabIndex = 18;
	  System.Windows.Forms.ToolStripItemCollection gridMenuItems = gridContextMenu.Items;
	  System.Windows.Forms.ToolStripItem[] gridMenuArray = new System.Windows.Forms.ToolStripItem[] { firstGridMenuItem, secondGridMenuItem };
	  gridMenuItems.AddRange(gridMenuArray);
	  gridContextMenu.Name = StringTable.GetText(-399805923);
	  gridContextMenu.Size = new System.Drawing.Size(103, 48);
	  firstGridMenuItem.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetText(-399825806));
	  firstGridMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
	  firstGridMenuItem.Name = StringTable.GetText(-399825839);
	  firstGridMenuItem.Size = new System.Drawing.Size(102, 22);
	  firstGridMenuItem.Text = StringTable.GetText(-399777931);
	  secondGridMenuItem.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetText(-399825753));
	  secondGridMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
	  secondGridMenuItem.Name = StringTable.GetText(-399825782);
	  secondGridMenuItem.Size = new System.Drawing.Size(102, 22);
	  secondGridMenuItem.Text = StringTable.GetText(-399777975);
	  System.Windows.Forms.ToolStripItemCollection spareMenuItems = spareContextMenu.Items;
	  System.Windows.Forms.ToolStripItem[] spareMenuArray = new System.Windows.Forms.ToolStripItem[] { firstSpareMenuItem, secondSpareMenuItem };
	  spareMenuItems.AddRange(spareMenuArray);
	  spareContextMenu.Name = StringTable.GetText(-399805923);
	  spareContextMenu.Size = new System.Drawing.Size(189, 48);
	  firstSpareMenuItem.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetText(-399896546));
	  firstSpareMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
	  firstSpareMenuItem.Name = StringTable.GetText(-399896080);
	  firstSpareMenuItem.Size = new System.Drawing.Size(188, 22);
	  firstSpareMenuItem.Text = StringTable.GetText(-399896148);
	  secondSpareMenuItem.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetText(-399896143));
	  secondSpareMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
	  secondSpareMenuItem.Name = StringTable.GetText(-399896213);
	  secondSpareMenuItem.Size = new System.Drawing.Size(188, 22);
	  secondSpareMenuItem.Text = StringTable.GetText(-399896249);
	  recordGrid.AllowAdd = true;
	  recordGrid.AllowDelete = true;
	  recordGrid.AllowEdit = true;
	  recordGrid.AllowRefresh = true;
	  recordGrid.AllowPrint = false;
	  recordGrid.AllowReset = true;
	  recordGrid.AllowPaste = false;
	  recordGrid.AllowExport = false;
	  recordGrid.AllowCopy = false;
	  recordGrid.SelectedId = -1;
	  recordGrid.SortColumn = StringTable.GetText(-399814215);
	  recordGrid.FilterText = string.Empty;
	  recordGrid.SortExpression = string.Empty;
	  recordGrid.PreviewImage = null;
	  recordGrid.Title = StringTable.GetText(-399943728);
	  recordGrid.TitleVisible = false;
	  recordGrid.ShowColumnHeaders = true;
	  recordGrid.AddButton = null;
	  recordGrid.DeleteButton = null;
	  recordGrid.EditButton = null;
	  recordGrid.SettingsButton = null;
	  recordGrid.ToolbarRefreshItem = null;
	  recordGrid.ToolbarDeleteItem = null;
	  recordGrid.ToolbarAddItem = null;
	  recordGrid.ToolbarEditItem = null;
	  recordGrid.Dock = System.Windows.Forms.DockStyle.Fill;
	  recordGrid.AutoRefresh = false;
	  recordGrid.SortOnLoad = false;
	  recordGrid.HeaderFont = new System.Drawing.Font(StringTable.GetText(-399803699), 8f);
	  recordGrid.ColumnHeaderFont = new System.Drawing.Font(StringTable.GetText(-399803699), 9f, System.Drawing.FontStyle.Bold);
	  recordGrid.ColumnHeaderHeight = 24;
	  recordGrid.SelectedCount = -1;
	  recordGrid.KeyField = null;
	  recordGrid.Location = new System.Drawing.Point(0, 0);
	  recordGrid.Name = StringTable.GetText(-399950904);
	  recordGrid.ShowRowCount = true;
	  recordGrid.ExtraFilter = null;
	  recordGrid.RowHeight = 20;
	  recordGrid.FilterValue = null;
	  recordGrid.OpensOnDoubleClick = false;
	  recordGrid.ContextMenuEnabled = false;
	  recordGrid.Size = new System.Drawing.Size(728, 354);
	  recordGrid.ColumnNames = null;
	  recordGrid.FormatName = null;
	  recordGrid.TabIndex = 250;
	  recordGrid.DisplayColumns = new string[] { StringTable.GetText(-399824619), StringTable.GetText(-399950894), StringTable.GetText(-399814215), StringTable.GetText(-399950913) };
	  recordGrid.TableName = null;
	  recordGrid.AddLoaded(new RecordGridView.LoadedHandler(Grid_Loaded));
	  rangeTabs.Dock = System.Windows.Forms.DockStyle.Bottom;
	  rangeTabs.ReservedSpace(0);
	  rangeTabs.Location = new System.Drawing.Point(0, 354);
	  rangeTabs.Name = StringTable.GetText(-399871822);
	  rangeTabs.SelectedBackColor(System.Drawing.Color.FromArgb(254, 166, 74));
	  rangeTabs.SelectedTextColor(System.Drawing.Color.Black);
	  rangeTabs.SelectedFont(new System.Drawing.Font(StringTable.GetText(-399803699), 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
	  rangeTabs.StripColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
	  rangeTabs.StripThickness(1);
	  rangeTabs.ShowSelectedBackground(true);
	  rangeTabs.Size = new System.Drawing.Size(728, 18);
	  rangeTabs.TabIndex = 251;
	  TabStyle todayTab = new TabStyle();
	  todayTab.SetKey(string.Empty);
	  todayTab.SetBackColor(System.Drawing.Color.LightSteelBlue);
	  todayTab.SetText(StringTable.GetText(-399950962));
	  todayTab.SetTextColor(System.Drawing.Color.Black);
	  todayTab.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
	  todayTab.SetImageIndex(0);
	  todayTab.SetVisible(true);
	  TabStyle nextWeekTab = new TabStyle();
	  nextWeekTab.SetKey(string.Empty);
	  nextWeekTab.SetBackColor(System.Drawing.Color.LightSteelBlue);
	  nextWeekTab.SetText(StringTable.GetText(-399950958));
	  nextWeekTab.SetTextColor(System.Drawing.Color.Black);
	  nextWeekTab.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
	  nextWeekTab.SetImageIndex(0);
	  nextWeekTab.SetVisible(true);
	  rangeTabs.TabItems().Add(todayTab);
	  rangeTabs.TabItems().Add(nextWeekTab);
	  rangeTabs.TabPosition(SmartTabsControls.TabsCtrl.TabPosition2.Left);
	  rangeTabs.TabShape(SmartTabsControls.TabsCtrl.TabShape2.Rounded);
	  rangeTabs.SelectedIndex(0);
	  rangeTabs.CornerRadius(2);
	  rangeTabs.FixedTabWidth(-1);
	  rangeTabs.TabStop = false;
	  rangeTabs.TabHeight(15);
	  rangeTabs.TextPadding(0);
	  rangeTabs.TextRenderingHint(System.Drawing.Text.TextRenderingHint.AntiAliasGridFit);
	  rangeTabs.TextTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
	  rangeTabs.ContentOffsetX(4);
	  rangeTabs.ContentOffsetY(1);
	  rangeTabs.AddSelectedIndexChanged(new SmartTabsControls.TabsCtrl.SelectedIndexChangedHandler(Tabs_SelectedIndexChanged));
	  statusPanel.SetButtonStyle(ButtonStyle.MiddleCenter);
	  statusPanel.BackColor = System.Drawing.Color.Transparent;
	  statusPanel.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
	  statusPanel.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
	  statusPanel.SetHoverBorderWidth(0);
	  statusPanel.SetTextPadding(5);
	  statusPanel.SetBorderColor(System.Drawing.Color.White);
	  statusPanel.SetHoverBorderColor(System.Drawing.Color.Silver);
	  statusPanel.SetBorderWidth(1);
	  statusPanel.SetBackBottomColor(System.Drawing.Color.Silver);
	  statusPanel.SetHoverTopColor(System.Drawing.Color.Gainsboro);
	  statusPanel.SetShowShadow(true);
	  statusPanel.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
	  statusPanel.SetContentPadding(0);
	  statusPanel.Dock = System.Windows.Forms.DockStyle.Fill;
	  statusPanel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	  statusPanel.SetNormalImage(null);
	  statusPanel.SetImageOffsetX(0);
	  statusPanel.SetHoverAnimating(false);
	  statusPanel.SetHoverAnimationInterval(700);
	  statusPanel.Location = new System.Drawing.Point(125, 0);
	  statusPanel.Margin = new System.Windows.Forms.Padding(0);
	  statusPanel.Name = StringTable.GetText(-399809617);
	  statusPanel.SetShadowMode(ImageLayout3.Horizontal);
	  statusPanel.Size = new System.Drawing.Size(517, 20);
	  statusPanel.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
	  statusPanel.SetIconAlignment(ButtonBorderStyle.None);
	  statusPanel.SetSecondaryText(string.Empty);
	  statusPanel.SetTextColor(System.Drawing.Color.Black);
	  statusPanel.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
	  statusPanel.TabIndex = 34;
	  statusPanel.Tag = StringTable.GetText(-399809906);
	  statusPanel.SetShadowOffset(0);
	  statusPanel.SetAnimating(false);
	  statusPanel.SetAnimationInterval(700);
	  statusPanel.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
	  statusPanel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
	  statusPanel.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
	  statusPanel.SetShadowBlur(0);
	  statusPanel.SetBackTopColor(System.Drawing.Color.WhiteSmoke);
	  statusPanel.SetBackMidColor(System.Drawing.Color.LightGray);
	  statusPanel.SetShowBorder(true);
	  exportButton.SetButtonStyle(ButtonStyle.MiddleCenter);
	  exportButton.BackColor = System.Drawing.Color.Transparent;
	  exportButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
	  exportButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
	  exportButton.SetHoverBorderWidth(0);
	  exportButton.SetTextPadding(0);
	  exportButton.SetBorderColor(System.Drawing.Color.White);
	  exportButton.SetHoverBorderColor(System.Drawing.Color.Silver);
	  exportButton.SetBorderWidth(1);
	  exportButton.SetGradientBottomColor(System.Drawing.Color.Silver);
	  exportButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
	  exportButton.SetAnimatePress(true);
	  exportButton.SetIsChecked(true);
	  exportButton.SetTooltipText(string.Empty);
	  exportButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
	  exportButton.SetCornerRadius(0);
	  exportButton.Cursor = System.Windows.Forms.Cursors.Hand;
	  exportButton.SetGlowMode(ButtonState.Pressed);
	  exportButton.SetHoverImage(null);
	  exportButton.Dock = System.Windows.Forms.DockStyle.Left;
	  exportButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	  exportButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
	  exportButton.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399822094)));
	  exportButton.SetImageOffsetX(0);
	  exportButton.SetPulsing(false);
	  exportButton.SetPulseInterval(700);
	  exportButton.Location = new System.Drawing.Point(95, 0);
	  exportButton.Margin = new System.Windows.Forms.Padding(0);
	  exportButton.Name = StringTable.GetText(-399822120);
	  exportButton.SetShadowMode(ImageLayout3.Horizontal);
	  exportButton.SetFocusState(ImageLayout2.GradientAndGlow);
	  exportButton.Size = new System.Drawing.Size(30, 20);
	  exportButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
	  exportButton.SetIconAlignment(ButtonBorderStyle.None);
	  exportButton.SetSecondaryText(string.Empty);
	  exportButton.SetTextColor(System.Drawing.Color.Black);
	  exportButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
	  exportButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
	  exportButton.SetGlowRadius(0);
	  exportButton.TabIndex = 39;
	  exportButton.TabStop = false;
	  exportButton.Tag = StringTable.GetText(-399809906);
	  exportButton.SetGlowSpacing(0);
	  exportButton.SetBlinking(false);
	  exportButton.SetBlinkInterval(700);
	  exportButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.Overlay);
	  exportButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
	  exportButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
	  exportButton.SetTextShadowOffset(0);
	  toolTip.SetToolTip(exportButton, StringTable.GetText(-399822168));
	  exportButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
	  exportButton.SetGradientMidColor(System.Drawing.Color.LightGray);
	  exportButton.SetAnimateHover(true);
	  exportButton.SetAlternateTooltipText(string.Empty);
	  exportButton.SetPressedImage(null);
	  exportButton.Click += new System.EventHandler(ExportButton_Click);
	  spacerPanel.SetButtonStyle(ButtonStyle.MiddleCenter);
	  spacerPanel.BackColor = System.Drawing.Color.Transparent;
	  spacerPanel.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
	  spacerPanel.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
	  spacerPanel.SetHoverBorderWidth(0);
	  spacerPanel.SetTextPadding(5);
	  spacerPanel.SetBorderColor(System.Drawing.Color.White);
	  spacerPanel.SetHoverBorderColor(System.Drawing.Color.Silver);
	  spacerPanel.SetBorderWidth(1);
	  spacerPanel.SetBackBottomColor(System.Drawing.Color.Silver);
	  spacerPanel.SetHoverTopColor(System.Drawing.Color.Gainsboro);
	  spacerPanel.SetShowShadow(true);
	  spacerPanel.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
	  spacerPanel.SetContentPadding(0);
	  spacerPanel.Dock = System.Windows.Forms.DockStyle.Left;
	  spacerPanel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	  spacerPanel.SetNormalImage(null);
	  spacerPanel.SetImageOffsetX(0);
	  spacerPanel.SetHoverAnimating(false);
	  spacerPanel.SetHoverAnimationInterval(700);
	  spacerPanel.Location = new System.Drawing.Point(90, 0);
	  spacerPanel.Margin = new System.Windows.Forms.Padding(0);
	  spacerPanel.Name = StringTable.GetText(-399871224);
	  spacerPanel.SetShadowMode(ImageLayout3.Horizontal);
	  spacerPanel.Size = new System.Drawing.Size(5, 20);
	  spacerPanel.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
	  spacerPanel.SetIconAlignment(ButtonBorderStyle.None);
	  spacerPanel.SetSecondaryText(string.Empty);
	  spacerPanel.SetTextColor(System.Drawing.Color.Black);
	  spacerPanel.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
	  spacerPanel.TabIndex = 40;
	  spacerPanel.Tag = StringTable.GetText(-399809906);
	  spacerPanel.SetShadowOffset(0);
	  spacerPanel.SetAnimating(false);
	  spacerPanel.SetAnimationInterval(700);
	  spacerPanel.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
	  spacerPanel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
	  spacerPanel.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
	  spacerPanel.SetShadowBlur(0);
	  spacerPanel.SetBackTopColor(System.Drawing.Color.WhiteSmoke);
	  spacerPanel.SetBackMidColor(System.Drawing.Color.LightGray);
	  spacerPanel.SetShowBorder(true);
	  spacerPanel.Visible = false;
	  toolButton1.SetButtonStyle(ButtonStyle.MiddleCenter);
	  toolButton1.BackColor = System.Drawing.Color.Transparent;
	  toolButton1.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
	  toolButton1.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
	  toolButton1.SetHoverBorderWidth(0);
	  toolButton1.SetTextPadding(5);
	  toolButton1.SetBorderColor(System.Drawing.Color.White);
	  toolButton1.SetHoverBorderColor(System.Drawing.Color.Silver);
	  toolButton1.SetBorderWidth(1);
	  toolButton1.SetGradientBottomColor(System.Drawing.Color.Silver);
	  toolButton1.SetHoverTopColor(System.Drawing.Color.Gainsboro);
	  toolButton1.SetAnimatePress(true);
	  toolButton1.SetIsChecked(true);
	  toolButton1.SetTooltipText(string.Empty);
	  toolButton1.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
	  toolButton1.SetCornerRadius(0);
	  toolButton1.Cursor = System.Windows.Forms.Cursors.Hand;
	  toolButton1.SetGlowMode(ButtonState.Pressed);
	  toolButton1.SetHoverImage(null);
	  toolButton1.Dock = System.Windows.Forms.DockStyle.Left;
	  toolButton1.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	  toolButton1.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
	  toolButton1.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399812024)));
	  toolButton1.SetImageOffsetX(0);
	  toolButton1.SetPulsing(false);
	  toolButton1.SetPulseInterval(700);
	  toolButton1.Location = new System.Drawing.Point(60, 0);
	  toolButton1.Margin = new System.Windows.Forms.Padding(0);
	  toolButton1.Name = StringTable.GetText(-399812015);
	  toolButton1.SetShadowMode(ImageLayout3.Horizontal);
	  toolButton1.SetFocusState(ImageLayout2.GradientAndGlow);
	  toolButton1.Size = new System.Drawing.Size(30, 20);
	  toolButton1.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
	  toolButton1.SetIconAlignment(ButtonBorderStyle.None);
	  toolButton1.SetSecondaryText(string.Empty);
	  toolButton1.SetTextColor(System.Drawing.Color.Black);
	  toolButton1.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
	  toolButton1.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
	  toolButton1.SetGlowRadius(0);
	  toolButton1.TabIndex = 38;
	  toolButton1.TabStop = false;
	  toolButton1.Tag = StringTable.GetText(-399809906);
	  toolButton1.SetGlowSpacing(0);
	  toolButton1.SetBlinking(false);
	  toolButton1.SetBlinkInterval(700);
	  toolButton1.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
	  toolButton1.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
	  toolButton1.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
	  toolButton1.SetTextShadowOffset(0);
	  toolTip.SetToolTip(toolButton1, StringTable.GetText(-399812064));
	  toolButton1.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
	  toolButton1.SetGradientMidColor(System.Drawing.Color.LightGray);
	  toolButton1.SetAnimateHover(true);
	  toolButton1.SetAlternateTooltipText(string.Empty);
	  toolButton1.SetPressedImage(null);
	  toolButton1.Visible = false;
	  toolButton2.SetButtonStyle(ButtonStyle.MiddleCenter);
	  toolButton2.BackColor = System.Drawing.Color.Transparent;
	  toolButton2.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
	  toolButton2.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
	  toolButton2.SetHoverBorderWidth(0);
	  toolButton2.SetTextPadding(5);
	  toolButton2.SetBorderColor(System.Drawing.Color.White);
	  toolButton2.SetHoverBorderColor(System.Drawing.Color.Silver);
	  toolButton2.SetBorderWidth(1);
	  toolButton2.SetGradientBottomColor(System.Drawing.Color.Silver);
	  toolButton2.SetHoverTopColor(System.Drawing.Color.Gainsboro);
	  toolButton2.SetAnimatePress(true);
	  toolButton2.SetIsChecked(true);
	  toolButton2.SetTooltipText(string.Empty);
	  toolButton2.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
	  toolButton2.SetCornerRadius(0);
	  toolButton2.Cursor = System.Windows.Forms.Cursors.Hand;
	  toolButton2.SetGlowMode(ButtonState.Pressed);
	  toolButton2.SetHoverImage(null);
	  toolButton2.Dock = System.Windows.Forms.DockStyle.Left;
	  toolButton2.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	  toolButton2.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
	  toolButton2.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399812048)));
	  toolButton2.SetImageOffsetX(0);
	  toolButton2.SetPulsing(false);
	  toolButton2.SetPulseInterval(700);
	  toolButton2.Location = new System.Drawing.Point(30, 0);
	  toolButton2.Margin = new System.Windows.Forms.Padding(0);
	  toolButton2.Name = StringTable.GetText(-399812065);
	  toolButton2.SetShadowMode(ImageLayout3.Horizontal);
	  toolButton2.SetFocusState(ImageLayout2.GradientAndGlow);
	  toolButton2.Size = new System.Drawing.Size(30, 20);
	  toolButton2.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
	  toolButton2.SetIconAlignment(ButtonBorderStyle.None);
	  toolButton2.SetSecondaryText(string.Empty);
	  toolButton2.SetTextColor(System.Drawing.Color.Black);
	  toolButton2.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
	  toolButton2.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
	  toolButton2.SetGlowRadius(0);
	  toolButton2.TabIndex = 37;
	  toolButton2.TabStop = false;
	  toolButton2.Tag = StringTable.GetText(-399809906);
	  toolButton2.SetGlowSpacing(0);
	  toolButton2.SetBlinking(false);
	  toolButton2.SetBlinkInterval(700);
	  toolButton2.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
	  toolButton2.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
	  toolButton2.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
	  toolButton2.SetTextShadowOffset(0);
	  toolTip.SetToolTip(toolButton2, StringTable.GetText(-399811604));
	  toolButton2.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
	  toolButton2.SetGradientMidColor(System.Drawing.Color.LightGray);
	  toolButton2.SetAnimateHover(true);
	  toolButton2.SetAlternateTooltipText(string.Empty);
	  toolButton2.SetPressedImage(null);
	  toolButton2.Visible = false;
	  toolButton3.SetButtonStyle(ButtonStyle.MiddleCenter);
	  toolButton3.BackColor = System.Drawing.Color.Transparent;
	  toolButton3.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
	  toolButton3.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
	  toolButton3.SetHoverBorderWidth(0);
	  toolButton3.SetTextPadding(5);
	  toolButton3.SetBorderColor(System.Drawing.Color.White);
	  toolButton3.SetHoverBorderColor(System.Drawing.Color.Silver);
	  toolButton3.SetBorderWidth(1);
	  toolButton3.SetGradientBottomColor(System.Drawing.Color.Silver);
	  toolButton3.SetHoverTopColor(System.Drawing.Color.Gainsboro);
	  toolButton3.SetAnimatePress(true);
	  toolButton3.SetIsChecked(true);
	  toolButton3.SetTooltipText(string.Empty);
	  toolButton3.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
	  toolButton3.SetCornerRadius(0);
	  toolButton3.Cursor = System.Windows.Forms.Cursors.Hand;
	  toolButton3.SetGlowMode(ButtonState.Pressed);
	  toolButton3.SetHoverImage(null);
	  toolButton3.Dock = System.Windows.Forms.DockStyle.Left;
	  toolButton3.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	  toolButton3.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
	  toolButton3.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399811587)));
	  toolButton3.SetImageOffsetX(0);
	  toolButton3.SetPulsing(false);
	  toolButton3.SetPulseInterval(700);
	  toolButton3.Location = new System.Drawing.Point(0, 0);
	  toolButton3.Margin = new System.Windows.Forms.Padding(0);
	  toolButton3.Name = StringTable.GetText(-399811639);
	  toolButton3.SetShadowMode(ImageLayout3.Horizontal);
	  toolButton3.SetFocusState(ImageLayout2.GradientAndGlow);
	  toolButton3.Size = new System.Drawing.Size(30, 20);
	  toolButton3.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
	  toolButton3.SetIconAlignment(ButtonBorderStyle.None);
	  toolButton3.SetSecondaryText(string.Empty);
	  toolButton3.SetTextColor(System.Drawing.Color.Black);
	  toolButton3.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
	  toolButton3.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
	  toolButton3.SetGlowRadius(0);
	  toolButton3.TabIndex = 36;
	  toolButton3.TabStop = false;
	  toolButton3.Tag = StringTable.GetText(-399809906);
	  toolButton3.SetGlowSpacing(0);
	  toolButton3.SetBlinking(false);
	  toolButton3.SetBlinkInterval(700);
	  toolButton3.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
	  toolButton3.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
	  toolButton3.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
	  toolButton3.SetTextShadowOffset(0);
	  toolTip.SetToolTip(toolButton3, StringTable.GetText(-399811617));
	  toolButton3.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
	  toolButton3.SetGradientMidColor(System.Drawing.Color.LightGray);
	  toolButton3.SetAnimateHover(true);
	  toolButton3.SetAlternateTooltipText(string.Empty);
	  toolButton3.SetPressedImage(null);
	  toolButton3.Visible = false;
	  closeButton.SetButtonStyle(ButtonStyle.MiddleCenter);
	  closeButton.BackColor = System.Drawing.Color.Transparent;
	  closeButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
	  closeButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
	  closeButton.SetHoverBorderWidth(0);
	  closeButton.SetTextPadding(5);
	  closeButton.SetBorderColor(System.Drawing.Color.White);
	  closeButton.SetHoverBorderColor(System.Drawing.Color.Silver);
	  closeButton.SetBorderWidth(1);
	  closeButton.SetGradientBottomColor(System.Drawing.Color.Silver);
	  closeButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
	  closeButton.SetAnimatePress(true);
	  closeButton.SetIsChecked(true);
	  closeButton.SetTooltipText(string.Empty);
	  closeButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
	  closeButton.SetCornerRadius(0);
	  closeButton.Cursor = System.Windows.Forms.Cursors.Hand;
	  closeButton.SetGlowMode(ButtonState.Pressed);
	  closeButton.SetHoverImage(null);
	  closeButton.Dock = System.Windows.Forms.DockStyle.Right;
	  closeButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	  closeButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
	  closeButton.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399809962)));
	  closeButton.SetImageOffsetX(2);
	  closeButton.SetPulsing(false);
	  closeButton.SetPulseInterval(700);
	  closeButton.Location = new System.Drawing.Point(642, 0);
	  closeButton.Margin = new System.Windows.Forms.Padding(0);
	  closeButton.Name = StringTable.GetText(-399809988);
	  closeButton.SetShadowMode(ImageLayout3.Horizontal);
	  closeButton.SetFocusState(ImageLayout2.GradientAndGlow);
	  closeButton.Size = new System.Drawing.Size(86, 20);
	  closeButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
	  closeButton.SetIconAlignment(ButtonBorderStyle.None);
	  closeButton.SetSecondaryText(string.Empty);
	  closeButton.SetTextColor(System.Drawing.Color.Black);
	  closeButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
	  closeButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
	  closeButton.SetGlowRadius(0);
	  closeButton.TabIndex = 35;
	  closeButton.TabStop = false;
	  closeButton.Tag = StringTable.GetText(-399809906);
	  closeButton.Text = StringTable.GetText(-399810036);
	  closeButton.SetGlowSpacing(0);
	  closeButton.SetBlinking(false);
	  closeButton.SetBlinkInterval(700);
	  closeButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
	  closeButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
	  closeButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
	  closeButton.SetTextShadowOffset(0);
	  closeButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
	  closeButton.SetGradientMidColor(System.Drawing.Color.LightGray);
	  closeButton.SetAnimateHover(true);
	  closeButton.SetAlternateTooltipText(string.Empty);
	  closeButton.SetPressedImage(null);
	  closeButton.Click += new System.EventHandler(CloseButton_Click);
	  AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
	  ClientSize = new System.Drawing.Size(728, 392);
	  Controls.Add(recordGrid);
	  Controls.Add(rangeTabs);
	  Controls.Add(bottomPanel);
	  MinimizeBox = false;
	  Name = StringTable.GetText(-399948077);
	  ShowIcon = false;
	  ShowInTaskbar = false;
	  StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
	  Text = StringTable.GetText(-399948083);
	  Load += new System.EventHandler(DateRangeForm_Load);
	  bottomPanel.ResumeLayout(false);
	  gridContextMenu.ResumeLayout(false);
	  spareContextMenu.ResumeLayout(false);
	  ResumeLayout(false);
	}

	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.Panel bottomPanel;
	private GlowButton closeButton;
	private GlowButton toolButton1;
	private GlowButton toolButton2;
	private GlowButton exportButton;
	private FlashPanel statusPanel;
	private System.Windows.Forms.ContextMenuStrip gridContextMenu;
	private System.Windows.Forms.ToolStripMenuItem firstGridMenuItem;
	private System.Windows.Forms.ToolStripMenuItem secondGridMenuItem;
	private FlashPanel spacerPanel;
	private System.Windows.Forms.ToolTip toolTip;
	private System.Windows.Forms.ContextMenuStrip spareContextMenu;
	private System.Windows.Forms.ToolStripMenuItem firstSpareMenuItem;
	private System.Windows.Forms.ToolStripMenuItem secondSpareMenuItem;
	private GlowButton toolButton3;
	private SmartTabsControls.TabsCtrl rangeTabs;
	private RecordGridView recordGrid;
}
