/*
 * A WinForms user control that lists database rows in a DataGridView bound to a TableSession,
 * builds the row filter from its own settings, and drives record commands and report actions. Host
 * code sets options through paired getter and setter methods and can hand in outside buttons and
 * menu items, which get wired to the handlers here. It then calls RefreshRows, which loads the
 * column schema once through LoadGridColumns, composes the where text, runs the query and
 * reselects a row. After each refresh or selection change, UpdateCommandStates recomputes nine
 * ControlState objects, which the buttons, title-bar items and both context menus copy.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class RecordGridPanel : UserControl
{
	/// <summary>
	/// Column names used as the starting value of columnLayout and as the fallback in
	/// ApplyColumnLayout when the layout is empty. The first entry is also the column
	/// LoadGridColumns sorts by when SortOnLoad is set.
	/// </summary>
	private static string[] DefaultColumns = new string[] { StringTable.GetText(-399806817), StringTable.GetText(-399814215), StringTable.GetText(-399877549), StringTable.GetText(-399877178), StringTable.GetText(-399877158), StringTable.GetText(-399877202), StringTable.GetText(-399877185), StringTable.GetText(-399877233), StringTable.GetText(-399877299), StringTable.GetText(-399877280), StringTable.GetText(-399877600) };

	/// <summary>
	/// Holds the query clauses, schema and result DataSet behind the grid. Results.Tables[0] is the
	/// grid's DataSource once LoadGridColumns has run, and most methods check Tables.Count before
	/// touching it.
	/// </summary>
	private DatabaseHelper.TableSession tableSession = new DatabaseHelper.TableSession();
	/// <summary>
	/// One ControlState per command, read through GetEnabled and GetVisible. UpdateCommandStates
	/// writes them, and the external controls, title-bar items and context menu items copy them.
	/// </summary>
	private CommonLib.WinForm.ControlState addState = new CommonLib.WinForm.ControlState(true, true);
	private CommonLib.WinForm.ControlState editState = new CommonLib.WinForm.ControlState(true, true);
	private CommonLib.WinForm.ControlState deleteState = new CommonLib.WinForm.ControlState(true, true);
	private CommonLib.WinForm.ControlState exportState = new CommonLib.WinForm.ControlState(true, true);
	private CommonLib.WinForm.ControlState printState = new CommonLib.WinForm.ControlState(true, true);
	private CommonLib.WinForm.ControlState previewState = new CommonLib.WinForm.ControlState(true, true);
	private CommonLib.WinForm.ControlState refreshState = new CommonLib.WinForm.ControlState(true, true);
	private CommonLib.WinForm.ControlState copyState = new CommonLib.WinForm.ControlState(true, true);
	private CommonLib.WinForm.ControlState filterState = new CommonLib.WinForm.ControlState(true, true);

	private bool contextMenuEnabled = true;
	private bool allowEditing = true;
	private bool isBusy;
	/// <summary>
	/// External controls supplied by the host. Their setters attach this control's handlers, and
	/// UpdateCommandStates sets Enabled on each one that is not null.
	/// </summary>
	private Control newButton;
	private Control editButton;
	private Control deleteButton;
	private Control contextButton;
	private ToolStripMenuItem openMenuItem;
	private ToolStripMenuItem saveMenuItem;
	private ToolStripMenuItem removeMenuItem;
	private ToolStripMenuItem copyMenuItem;
	private ToolStripMenuItem pasteMenuItem;
	private ToolStripMenuItem printMenuItem;
	private bool canAdd = true;
	private bool canEdit = true;
	private bool canDelete = true;
	private bool canExport = true;
	private bool canPrint = true;
	private bool canPreview = true;
	private bool canRefresh = true;
	private bool canCopy = true;
	private bool canFilter = true;
	private string searchText = string.Empty;
	private string searchColumn = string.Empty;
	private bool tabsVisible;
	private string[] orderColumns;
	private string lookupTableName;
	private string lookupValue;
	private string extraFilter;
	private string customClause;
	private string connectionKey;
	/// <summary>
	/// -1 means not set for these four ids, and RefreshRows adds their filter parts only when they
	/// differ from -1, unless an override flag forces it.
	/// </summary>
	private int primaryId = -1;
	private int secondaryId = -1;
	private CodeTables.OwnershipKinds.OwnershipKind reportFilter;
	private int tertiaryId = -1;
	private int categoryId = -1;
	/// <summary>
	/// Applied to the grid's RowTemplate in LoadGridColumns. A value of 50 also turns on bicubic
	/// interpolation in Datos_Detalle_CellPainting.
	/// </summary>
	private int rowHeight = 20;
	private string lookupColumn = string.Empty;
	private string[] columnLayout = DefaultColumns;
	private bool sortOnLoad = true;
	private Font gridFont = new Font(StringTable.GetText(-399803699), 8f, FontStyle.Regular);
	private int headerHeight = 24;
	private Font headerFont = new Font(StringTable.GetText(-399803699), 9f, FontStyle.Bold);
	private string caption = StringTable.GetText(-399878205);
	private bool headerVisible;
	private bool footerVisible;
	private bool showFilterRows;
	private bool showAllRecords;
	private bool includeEmptyFilters;
	/// <summary>
	/// Handler lists filled by the public add and remove pairs below and invoked by the matching On
	/// methods.
	/// </summary>
	private RowActivatedHandler selectionChangedHandlers;
	private SelectionChangedHandler dataRefreshedHandlers;
	private DataRefreshedHandler rowActivatedHandlers;

	public RecordGridPanel()
	{
		InitializeComponent();
		// Double buffering with AllPaintingInWmPaint and UserPaint cuts flicker, and ResizeRedraw
		// repaints on every resize. Selectable together with TabStop lets the control take focus
		// by Tab.
		SetStyle(ControlStyles.AllPaintingInWmPaint, true);
		SetStyle(ControlStyles.DoubleBuffer, true);
		SetStyle(ControlStyles.ResizeRedraw, true);
		SetStyle(ControlStyles.Selectable, true);
		SetStyle(ControlStyles.SupportsTransparentBackColor, true);
		SetStyle(ControlStyles.UserPaint, true);
		TabStop = true;
	}

	public bool ContextMenuEnabled()
	{
		return contextMenuEnabled;
	}

	public void ContextMenuEnabled(bool value)
	{
		contextMenuEnabled = value;
		// Attaches the List0 context menu to the grid, or detaches it by passing null, so that
		// right-clicking does nothing while the menu is disabled.
		Datos_Detalle.ContextMenuStrip = contextMenuEnabled ? List0_Menu_Contextual : null;
	}

	public bool AllowEditing()
	{
		return allowEditing;
	}

	public void AllowEditing(bool value)
	{
		allowEditing = value;
	}

	public bool IsBusy()
	{
		return isBusy;
	}

	public void IsBusy(bool value)
	{
		isBusy = value;
	}

	public Control NewButton()
	{
		return newButton;
	}

	/// <summary>
	/// Stores the control and, when it is not null, subscribes NewRecord_Click to its Click event.
	/// The edit and delete setters below follow the same pattern with their own handlers.
	/// </summary>
	public void NewButton(Control value)
	{
		newButton = value;
		if (value != null)
			NewButton().Click += new EventHandler(NewRecord_Click);
	}

	public Control EditButton()
	{
		return editButton;
	}

	public void EditButton(Control value)
	{
		editButton = value;
		if (value != null)
			EditButton().Click += new EventHandler(EditRecord_Click);
	}

	public Control DeleteButton()
	{
		return deleteButton;
	}

	public void DeleteButton(Control value)
	{
		deleteButton = value;
		if (value != null)
			DeleteButton().Click += new EventHandler(DeleteRecord_Click);
	}

	public Control ContextButton()
	{
		return contextButton;
	}

	/// <summary>
	/// Uses MouseClick rather than Click because OptionsButton_MouseClick needs the MouseEventArgs
	/// to place the popup menu.
	/// </summary>
	public void ContextButton(Control value)
	{
		contextButton = value;
		if (value != null)
			ContextButton().MouseClick += new MouseEventHandler(OptionsButton_MouseClick);
	}

	public ToolStripMenuItem OpenMenuItem()
	{
		return openMenuItem;
	}

	/// <summary>
	/// The six menu-item setters wire report actions. Open, Save and Remove show the listing,
	/// detailed and summary reports, Copy and Paste show the report for the selected row, and Print
	/// shows the list.
	/// </summary>
	public void OpenMenuItem(ToolStripMenuItem value)
	{
		openMenuItem = value;
		if (value != null)
			OpenMenuItem().Click += new EventHandler(ReportListing_Click);
	}

	public ToolStripMenuItem SaveMenuItem()
	{
		return saveMenuItem;
	}

	public void SaveMenuItem(ToolStripMenuItem value)
	{
		saveMenuItem = value;
		if (value != null)
			SaveMenuItem().Click += new EventHandler(ReportDetailed_Click);
	}

	public ToolStripMenuItem RemoveMenuItem()
	{
		return removeMenuItem;
	}

	public void RemoveMenuItem(ToolStripMenuItem value)
	{
		removeMenuItem = value;
		if (value != null)
			RemoveMenuItem().Click += new EventHandler(ReportSummary_Click);
	}

	public ToolStripMenuItem CopyMenuItem()
	{
		return copyMenuItem;
	}

	public void CopyMenuItem(ToolStripMenuItem value)
	{
		copyMenuItem = value;
		if (value != null)
			CopyMenuItem().Click += new EventHandler(SelectedReport_Click);
	}

	public ToolStripMenuItem PasteMenuItem()
	{
		return pasteMenuItem;
	}

	public void PasteMenuItem(ToolStripMenuItem value)
	{
		pasteMenuItem = value;
		if (value != null)
			PasteMenuItem().Click += new EventHandler(SelectedReportAlt_Click);
	}

	public ToolStripMenuItem PrintMenuItem()
	{
		return printMenuItem;
	}

	public void PrintMenuItem(ToolStripMenuItem value)
	{
		printMenuItem = value;
		if (value != null)
			PrintMenuItem().Click += new EventHandler(ListReport_Click);
	}

	public bool CanAdd()
	{
		return canAdd;
	}

	public void CanAdd(bool value)
	{
		canAdd = value;
	}

	public bool CanEdit()
	{
		return canEdit;
	}

	public void CanEdit(bool value)
	{
		canEdit = value;
	}

	public bool CanDelete()
	{
		return canDelete;
	}

	public void CanDelete(bool value)
	{
		canDelete = value;
	}

	public bool CanExport()
	{
		return canExport;
	}

	public void CanExport(bool value)
	{
		canExport = value;
	}

	public bool CanPrint()
	{
		return canPrint;
	}

	public void CanPrint(bool value)
	{
		canPrint = value;
	}

	public bool CanPreview()
	{
		return canPreview;
	}

	public void CanPreview(bool value)
	{
		canPreview = value;
	}

	public bool CanRefresh()
	{
		return canRefresh;
	}

	public void CanRefresh(bool value)
	{
		canRefresh = value;
	}

	public bool CanCopy()
	{
		return canCopy;
	}

	public void CanCopy(bool value)
	{
		canCopy = value;
	}

	public bool CanFilter()
	{
		return canFilter;
	}

	public void CanFilter(bool value)
	{
		canFilter = value;
	}

	public string SearchText()
	{
		return searchText;
	}

	public void SearchText(string value)
	{
		searchText = value;
	}

	public string SearchColumn()
	{
		return searchColumn;
	}

	public void SearchColumn(string value)
	{
		searchColumn = value;
	}

	public bool TabsVisible()
	{
		return tabsVisible;
	}

	public void TabsVisible(bool value)
	{
		tabsVisible = value;
		// Tab1 is the tab strip whose selection change sets SearchText and refreshes the rows.
		Tab1.Visible = value;
	}

	public string[] OrderColumns()
	{
		return orderColumns;
	}

	public void OrderColumns(string[] value)
	{
		orderColumns = value;
	}

	public string LookupTableName()
	{
		return lookupTableName;
	}

	public void LookupTableName(string value)
	{
		lookupTableName = value;
	}

	public string LookupValue()
	{
		return lookupValue;
	}

	public void LookupValue(string value)
	{
		lookupValue = value;
	}

	public string ExtraFilter()
	{
		return extraFilter;
	}

	public void ExtraFilter(string value)
	{
		extraFilter = value;
	}

	public string CustomClause()
	{
		return customClause;
	}

	public void CustomClause(string value)
	{
		customClause = value;
	}

	public string ConnectionKey()
	{
		return connectionKey;
	}

	public void ConnectionKey(string value)
	{
		connectionKey = value;
	}

	public int PrimaryId()
	{
		return primaryId;
	}

	public void PrimaryId(int value)
	{
		primaryId = value;
	}

	public int SecondaryId()
	{
		return secondaryId;
	}

	public void SecondaryId(int value)
	{
		secondaryId = value;
	}

	public CodeTables.OwnershipKinds.OwnershipKind ReportFilter()
	{
		return reportFilter;
	}

	public void ReportFilter(CodeTables.OwnershipKinds.OwnershipKind value)
	{
		reportFilter = value;
	}

	public int TertiaryId()
	{
		return tertiaryId;
	}

	public void TertiaryId(int value)
	{
		tertiaryId = value;
	}

	public int CategoryId()
	{
		return categoryId;
	}

	public void CategoryId(int value)
	{
		categoryId = value;
	}

	public int SelectionCount()
	{
		// Returns the selected row id from DataGridHelper.GetSelectedRowId, not a count of
		// selected rows.
		return GetSelectedRowCount();
	}

	public void SelectionCount(int value)
	{
	}

	public int RowHeight()
	{
		return rowHeight;
	}

	/// <summary>
	/// Only stored. It reaches the grid through RowTemplate.Height the next time LoadGridColumns
	/// runs.
	/// </summary>
	public void RowHeight(int value)
	{
		rowHeight = value;
	}

	public string LookupColumn()
	{
		return lookupColumn;
	}

	public void LookupColumn(string value)
	{
		lookupColumn = value;
	}

	public string[] ColumnLayout()
	{
		return columnLayout;
	}

	public void ColumnLayout(string[] value)
	{
		columnLayout = value;
	}

	public bool SortOnLoad()
	{
		return sortOnLoad;
	}

	public void SortOnLoad(bool value)
	{
		sortOnLoad = value;
	}

	public Font GridFont()
	{
		return gridFont;
	}

	public void GridFont(Font value)
	{
		// Only stored. It is applied to the columns by
		// DataGridHelper.ApplyColumnFontAndHeaderStyle inside LoadGridColumns.
		gridFont = value;
	}

	public int HeaderHeight()
	{
		return headerHeight;
	}

	public void HeaderHeight(int value)
	{
		headerHeight = value;
		// The size mode is set first so that automatic sizing does not override the fixed height
		// assigned on the next line.
		Datos_Detalle.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
		Datos_Detalle.ColumnHeadersHeight = value;
	}

	public Font HeaderFont()
	{
		return headerFont;
	}

	public void HeaderFont(Font value)
	{
		headerFont = value;
		Datos_Detalle.ColumnHeadersDefaultCellStyle.Font = value;
	}

	public string Caption()
	{
		return caption;
	}

	public void Caption(string value)
	{
		caption = value;
		Barra_Titulo_0.Text = value;
	}

	public bool HeaderVisible()
	{
		return headerVisible;
	}

	public void HeaderVisible(bool value)
	{
		headerVisible = value;
		Barra_Titulo_0.Visible = value;
	}

	public bool FooterVisible()
	{
		return footerVisible;
	}

	public void FooterVisible(bool value)
	{
		footerVisible = value;
		Tab0.Visible = value;
	}

	public bool ShowFilterRows()
	{
		return showFilterRows;
	}

	public void ShowFilterRows(bool value)
	{
		showFilterRows = value;
	}

	public bool ShowAllRecords()
	{
		return showAllRecords;
	}

	public void ShowAllRecords(bool value)
	{
		showAllRecords = value;
	}

	public bool IncludeEmptyFilters()
	{
		return includeEmptyFilters;
	}

	public void IncludeEmptyFilters(bool value)
	{
		includeEmptyFilters = value;
	}

	protected override void OnResize(EventArgs e)
	{
		base.OnResize(e);
		// Refits the lookup column to the new width. AdjustLookupColumn does nothing until a table
		// holding that column is loaded.
		AdjustLookupColumn();
	}

	/// <summary>
	/// Recomputes which commands are enabled and visible, then pushes that onto the external
	/// controls and the title-bar items. Add is always enabled, and the other eight follow
	/// editState, which is enabled only while the grid has at least one row. With an empty result,
	/// everything except add is therefore disabled.
	/// </summary>
	private void UpdateCommandStates()
	{
		addState.SetEnabled(true);
		editState.SetEnabled(Datos_Detalle.Rows.Count > 0);
		deleteState.SetEnabled(editState.GetEnabled());
		exportState.SetEnabled(editState.GetEnabled());
		printState.SetEnabled(editState.GetEnabled());
		previewState.SetEnabled(editState.GetEnabled());
		refreshState.SetEnabled(editState.GetEnabled());
		copyState.SetEnabled(editState.GetEnabled());
		filterState.SetEnabled(editState.GetEnabled());

		if (NewButton() != null)
			NewButton().Enabled = addState.GetEnabled();
		if (EditButton() != null)
			EditButton().Enabled = editState.GetEnabled();
		if (DeleteButton() != null)
			DeleteButton().Enabled = deleteState.GetEnabled();
		if (OpenMenuItem() != null)
			OpenMenuItem().Enabled = exportState.GetEnabled();
		if (SaveMenuItem() != null)
			SaveMenuItem().Enabled = printState.GetEnabled();
		if (RemoveMenuItem() != null)
			RemoveMenuItem().Enabled = previewState.GetEnabled();
		if (CopyMenuItem() != null)
			CopyMenuItem().Enabled = refreshState.GetEnabled();
		if (PasteMenuItem() != null)
			PasteMenuItem().Enabled = copyState.GetEnabled();
		if (PrintMenuItem() != null)
			PrintMenuItem().Enabled = filterState.GetEnabled();

		// A false Can flag hides its command. This method only ever hides states and never makes
		// one visible again.
		if (!CanAdd())
			addState.SetVisible(false);
		if (!CanEdit())
			editState.SetVisible(false);
		if (!CanDelete())
			deleteState.SetVisible(false);
		if (!CanExport())
			exportState.SetVisible(false);
		if (!CanPrint())
			printState.SetVisible(false);
		if (!CanPreview())
			previewState.SetVisible(false);
		if (!CanRefresh())
			refreshState.SetVisible(false);
		if (!CanCopy())
			copyState.SetVisible(false);
		if (!CanFilter())
			filterState.SetVisible(false);

		// The three title-bar items mirror the add, edit and delete states in both enabled and
		// visible.
		Barra_Titulo_1_Tres.Enabled = addState.GetEnabled();
		Barra_Titulo_1_Tres.Visible = addState.GetVisible();
		Barra_Titulo_1_Cuatro.Enabled = editState.GetEnabled();
		Barra_Titulo_1_Cuatro.Visible = editState.GetVisible();
		Barra_Titulo_1_Dos.Enabled = deleteState.GetEnabled();
		Barra_Titulo_1_Dos.Visible = deleteState.GetVisible();
	}

	private void AdjustLookupColumn()
	{
		// All four conditions must hold. With the default empty LookupColumn, IndexOf returns -1,
		// so no column is fitted.
		if (!DesignMode && DatabaseHelper.ConnectionHolder.IsConnected() && tableSession.Results.Tables.Count > 0 && tableSession.Results.Tables[0].Columns.IndexOf(LookupColumn()) != -1)
			DataGridHelper.FitColumnToWidth(Datos_Detalle, LookupColumn());
	}

	private void ApplyColumnLayout()
	{
		// An empty layout array falls back to DefaultColumns, so the grid always gets some column
		// order.
		if (ColumnLayout().Length > 0)
			DataGridHelper.ShowColumnsInOrder(Datos_Detalle, ColumnLayout());
		else
			DataGridHelper.ShowColumnsInOrder(Datos_Detalle, DefaultColumns);
	}

	private void Datos_Detalle_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
	{
		// High-quality interpolation is used only for the 50-pixel row height and only while the
		// grid is visible.
		if (RowHeight() == 50 && Datos_Detalle.Visible)
			e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
	}

	private void Datos_Detalle_VisibleChanged(object sender, EventArgs e)
	{
		// Reapplies the column order and the lookup fit whenever the grid becomes visible again
		// with results loaded, since LoadGridColumns and RefreshRows toggle Visible.
		if (!DesignMode && DatabaseHelper.ConnectionHolder.IsConnected() && tableSession.HasResults())
		{
			ApplyColumnLayout();
			AdjustLookupColumn();
		}
	}

	private void Datos_Detalle_SelectionChanged(object sender, EventArgs e)
	{
		// The event argument carries the selected row id. Command states are refreshed after
		// listeners run.
		OnSelectionChanged(new RowCountEventArgs(GetSelectedRowCount()));
		UpdateCommandStates();
	}

	private void Datos_Detalle_DoubleClick(object sender, EventArgs e)
	{
		// When editing is allowed, a double click behaves like the edit command. Otherwise it
		// raises RowActivated, and only while IsBusy is true.
		if (AllowEditing())
		{
			EditRecord_Click(sender, e);
			return;
		}
		if (IsBusy())
			OnRowActivated(new RowCountEventArgs(GetSelectedRowCount()));
	}

	/// <summary>
	/// Looks up a bound column by the name from StringTable and sets its header and width. The name
	/// must exist among the bound columns, because Columns[name] returns null otherwise and setting
	/// HeaderText would throw.
	/// </summary>
	private DataGridViewColumn SetColumn(int nameId, int headerId, int width)
	{
		DataGridViewColumn column = Datos_Detalle.Columns[StringTable.GetText(nameId)];
		column.HeaderText = StringTable.GetText(headerId);
		column.Width = width;
		return column;
	}

	public void LoadGridColumns()
	{
		// Any existing clause means the schema is already built, so each session builds its
		// statement only once.
		if (tableSession.Statements.Clauses.Count != 0)
			return;

		// The grid is hidden while the data source and columns are reconfigured and is shown again
		// at the end.
		Datos_Detalle.Visible = false;
		// Four clauses are added before LoadSchema, which needs them to produce Results.Tables[0].
		// The last clause is also the default order-by that RefreshRows falls back on.
		tableSession.Statements.Clauses.Add(StringTable.GetText(-399878231) + ReservedContainer.ReservedGroup.ReservedLeaf.GetExpression() + StringTable.GetText(-399878743));
		tableSession.Statements.Clauses.Add(ReservedContainer.ReservedMarker.GetClause());
		tableSession.Statements.Clauses.Add(StringTable.GetText(-399874615));
		tableSession.Statements.Clauses.Add(StringTable.GetText(-399878785));
		tableSession.LoadSchema();
		// Adds a column that does not come from the query, with its type resolved at run time
		// through Type.GetType.
		tableSession.Results.Tables[0].Columns.Add(StringTable.GetText(-399871416), Type.GetType(StringTable.GetText(-399791353)));
		Datos_Detalle.DataSource = tableSession.Results.Tables[0];
		DataGridHelper.ApplyColumnFontAndHeaderStyle(Datos_Detalle, GridFont(), true);

		SetColumn(-399878848, -399878830, 100);
		SetColumn(-399806817, -399806817, 100);
		SetColumn(-399814215, -399880024, 150);
		SetColumn(-399877549, -399878879, 70).DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
		SetColumn(-399877178, -399879410, 150);
		SetColumn(-399877158, -399879333, 150);
		SetColumn(-399877202, -399878853, 150);
		SetColumn(-399877185, -399879322, 150);
		SetColumn(-399877233, -399879292, 150);
		// Tags on columns are read by GetSortExpression, which sends the tag instead of the plain
		// column name as the sort expression for reports.
		SetColumn(-399878907, -399878882, 100).Tag = StringTable.GetText(-399881499);
		SetColumn(-399881724, -399881704, 100).Tag = StringTable.GetText(-399881242);

		DataGridViewColumn amountColumn = SetColumn(-399881471, -399881453, 100);
		amountColumn.DefaultCellStyle.Format = AppConstants.ConstantsHolder.GetAmountFormat();
		amountColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
		// The amount column's tag is the same expression used in the first clause, with one fixed
		// text removed.
		amountColumn.Tag = ReservedContainer.ReservedGroup.ReservedLeaf.GetExpression().Replace(StringTable.GetText(-399882010), string.Empty);

		SetColumn(-399877299, -399882036, 100);
		SetColumn(-399877280, -399882017, 100).DefaultCellStyle.Format = StringTable.GetText(-399803441);

		DataGridViewColumn totalColumn = SetColumn(-399877600, -399877131, 100);
		totalColumn.DefaultCellStyle.Format = AppConstants.ConstantsHolder.GetAmountFormat();
		totalColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

		SetColumn(-399807095, -399807095, 1000);
		SetColumn(-399877217, -399879636, 1000);

		// With SortOnLoad set, the grid sorts itself by the first default column ascending.
		// Otherwise grid sorting is switched off, and RefreshRows sets an order-by on the query
		// instead.
		if (SortOnLoad())
			Datos_Detalle.Sort(Datos_Detalle.Columns[StringTable.GetText(-399806817)], ListSortDirection.Ascending);
		else
			DataGridHelper.SetColumnSortMode(Datos_Detalle, false);

		Datos_Detalle.RowTemplate.Height = RowHeight();
		ApplyColumnLayout();
		Datos_Detalle.ShowCellToolTips = false;
		Datos_Detalle.Visible = true;
	}

	/// <summary>
	/// Rebuilds the filter from the current settings, reruns the query and reselects the row whose
	/// id is rowId, where -1 is passed when no row needs to be kept. Command states and the lookup
	/// fit are updated even when not connected or in design mode.
	/// </summary>
	public void RefreshRows(int rowId)
	{
		if (!DesignMode && DatabaseHelper.ConnectionHolder.IsConnected())
		{
			// On the first call, LoadGridColumns builds the schema. The second check guards
			// against that load producing no table.
			if (tableSession.Results.Tables.Count == 0)
				LoadGridColumns();

			if (tableSession.Results.Tables.Count > 0)
			{
				Datos_Detalle.Visible = false;
				// Every filter starts from the pending id in AppConfig, and each later part is
				// appended to it.
				string where = StringTable.GetText(-399882066) + AppConfig.PendingId.ToString();

				// ShowFilterRows forces the first branch, so the later branches are reached only
				// when it is false. With PrimaryId 5, SecondaryId -1 and the flag off, the second
				// branch appends 5. With both ids -1 and the flag on, the first branch appends -1
				// and -1.
				if (PrimaryId() != -1 && SecondaryId() != -1 || ShowFilterRows())
					where = where + StringTable.GetText(-399882100) + PrimaryId().ToString() + StringTable.GetText(-399882136) + SecondaryId().ToString() + StringTable.GetText(-399804914);
				else if (PrimaryId() != -1 || ShowFilterRows())
					where = where + StringTable.GetText(-399882166) + PrimaryId().ToString();
				else if (SecondaryId() != -1 || ShowFilterRows())
					where = where + StringTable.GetText(-399882166) + SecondaryId().ToString();

				// The tertiary id is spliced in five times within one group. When it is -1,
				// ShowAllRecords appends a fixed part instead.
				if (TertiaryId() != -1)
				{
					string tertiary = TertiaryId().ToString();
					where = where + StringTable.GetText(-399882201) + tertiary + StringTable.GetText(-399882239) + tertiary + StringTable.GetText(-399881740) + tertiary + StringTable.GetText(-399881819) + tertiary + StringTable.GetText(-399881832) + tertiary + StringTable.GetText(-399804914);
				}
				else if (TertiaryId() == -1 && ShowAllRecords())
				{
					where += StringTable.GetText(-399881872);
				}

				// Built like the tertiary part, with the category id spliced four times.
				// IncludeEmptyFilters appends the same fixed part as ShowAllRecords when the id is
				// -1.
				if (CategoryId() != -1)
				{
					string category = CategoryId().ToString();
					where = where + StringTable.GetText(-399881894) + category + StringTable.GetText(-399881969) + category + StringTable.GetText(-399880480) + category + StringTable.GetText(-399880485) + category + StringTable.GetText(-399804914);
				}
				else if (CategoryId() == -1 && IncludeEmptyFilters())
				{
					where += StringTable.GetText(-399881872);
				}

				if (SearchText() != string.Empty)
				{
					// Single quotes are doubled before the text is spliced in. The search is added
					// twice against SearchColumn, once as typed and once in upper case.
					string search = SearchText().Replace("'", "''");
					where = where + StringTable.GetText(-399880521) + SearchColumn() + StringTable.GetText(-399880573) + search + StringTable.GetText(-399880560) + SearchColumn() + StringTable.GetText(-399880573) + search.ToUpper() + StringTable.GetText(-399780312);
				}

				// Runs only when LookupValue is not null and stays non-empty after one fixed text
				// is removed. An empty condition from ExtractCondition adds nothing.
				if (LookupValue() != null && LookupValue().Replace(StringTable.GetText(-399803011), string.Empty) != string.Empty)
				{
					string lookupFilter = MarkupBuilder.BlankMarkerOne.ExtractCondition(ConnectionKey(), LookupTableName(), LookupValue());
					if (lookupFilter != string.Empty)
						where = where + StringTable.GetText(-399875343) + lookupFilter + StringTable.GetText(-399804914);
				}

				if (ExtraFilter() != null)
				{
					// An empty result from ExtractValue is skipped. CustomClause, by contrast, is
					// appended exactly as given.
					string extra = MarkupBuilder.BlankMarkerOne.ExtractValue(ConnectionKey(), ExtraFilter(), false);
					if (extra != string.Empty)
						where = where + StringTable.GetText(-399875343) + extra + StringTable.GetText(-399804914);
				}

				if (CustomClause() != null && CustomClause() != string.Empty)
					where += CustomClause();

				tableSession.SetWhere(where);

				// Without grid sorting, the query orders by OrderColumns. An empty result falls
				// back to the same default order clause used in LoadGridColumns.
				if (!SortOnLoad())
				{
					string orderBy = DottedNameParser.Resources2.Markers.BuildOrderBy(OrderColumns());
					if (orderBy == string.Empty)
						orderBy = StringTable.GetText(-399878785);
					tableSession.SetOrderBy(orderBy);
				}

				tableSession.Execute();
				// Reselection happens after Execute so that the new rows are present.
				// DataRefreshed then reports the selected row id.
				DataGridHelper.SelectRowByValue(Datos_Detalle, rowId);
				Datos_Detalle.Visible = true;
				OnDataRefreshed(new RowCountEventArgs(GetSelectedRowCount()));
			}
		}
		UpdateCommandStates();
		AdjustLookupColumn();
	}

	public string GetPrimaryKeyText()
	{
		return tableSession.GetPrimaryKeyText();
	}

	public string GetExtraText()
	{
		return tableSession.GetExtraText();
	}

	public int GetRowCount()
	{
		return Datos_Detalle.RowCount;
	}

	public int GetSelectedRowCount()
	{
		// Returns the id of the selected row as given by DataGridHelper, despite the method's
		// name.
		return DataGridHelper.GetSelectedRowId(Datos_Detalle);
	}

	/// <summary>
	/// Sums the amount column over all loaded rows, not only those shown. It returns 0 when no
	/// table is loaded. A DBNull cell is skipped.
	/// </summary>
	public decimal GetTotalAmount()
	{
		decimal total = 0m;
		if (tableSession.Results.Tables.Count > 0)
		{
			foreach (DataRow row in tableSession.Results.Tables[0].Rows)
				if (!row.IsNull(StringTable.GetText(-399881471)))
					total += Convert.ToDecimal(row[StringTable.GetText(-399881471)]);
		}
		return total;
	}

	public string GetSortExpression()
	{
		string expression = string.Empty;
		// With grid sorting, the expression is built from the grid's sorted column, with its tag
		// used in place of the wrapped column name, followed by a fixed separator and the
		// direction. Without grid sorting, the session's order-by text is returned.
		if (SortOnLoad())
		{
			DataGridViewColumn sorted = Datos_Detalle.SortedColumn;
			if (sorted.Name != null && sorted.Name != string.Empty)
			{
				string column = StringTable.GetText(-399880578) + sorted.Name + StringTable.GetText(-399817672);
				if (sorted.Tag != null)
					column = sorted.Tag.ToString();
				expression = column + StringTable.GetText(-399803011) + DataGridHelper.GetSortDirection(Datos_Detalle);
			}
		}
		else
		{
			expression = tableSession.GetOrderBy(true);
		}
		return expression;
	}

	private void Tab1_SelectedIndexChanged(object sender, SmartTabsControls.TabsCtrl.SelectedIndexChangedEventArgs e)
	{
		// Sets the search text from the selected tab's key, leaves SearchColumn unchanged, and
		// refreshes with no row to reselect.
		SearchText(StringHelper.GetTabKey(Tab1.SelectedIndex()));
		RefreshRows(-1);
	}

	/// <summary>
	/// Copies the nine command states onto the nine items of the grid's context menu each time it
	/// opens, so the menu reflects the latest UpdateCommandStates. The separator is hidden when the
	/// first three items are all hidden and is never shown again here.
	/// </summary>
	private void List0_Menu_Contextual_Opening(object sender, CancelEventArgs e)
	{
		Menu_Contextual_Mostrar_Detalle.Enabled = addState.GetEnabled();
		Menu_Contextual_Ocultar_Detalle.Enabled = editState.GetEnabled();
		Menu_Contextual_Mostrar_Detalle_Todos.Enabled = deleteState.GetEnabled();
		Menu_Contextual_Copiar_Contenido.Enabled = exportState.GetEnabled();
		Menu_Contextual_Exportar_Excel.Enabled = printState.GetEnabled();
		Menu_Contextual_Exportar_Pdf.Enabled = previewState.GetEnabled();
		Menu_Contextual_Exportar_Word.Enabled = refreshState.GetEnabled();
		Menu_Contextual_Exportar_Codificar_Base64.Enabled = copyState.GetEnabled();
		Menu_Contextual_Reset.Enabled = filterState.GetEnabled();
		Menu_Contextual_Mostrar_Detalle.Visible = addState.GetVisible();
		Menu_Contextual_Ocultar_Detalle.Visible = editState.GetVisible();
		Menu_Contextual_Mostrar_Detalle_Todos.Visible = deleteState.GetVisible();
		Menu_Contextual_Copiar_Contenido.Visible = exportState.GetVisible();
		Menu_Contextual_Exportar_Excel.Visible = printState.GetVisible();
		Menu_Contextual_Exportar_Pdf.Visible = previewState.GetVisible();
		Menu_Contextual_Exportar_Word.Visible = refreshState.GetVisible();
		Menu_Contextual_Exportar_Codificar_Base64.Visible = copyState.GetVisible();
		Menu_Contextual_Reset.Visible = filterState.GetVisible();
		if (!addState.GetVisible() && !editState.GetVisible() && !deleteState.GetVisible())
			toolStripSeparator1.Visible = false;
	}

	private void NewRecord_Click(object sender, EventArgs e)
	{
		// When LicenseCheck allows running but the feature gate reports the feature unavailable,
		// the limits are shown, the primary panel opens, and no record is created.
		if (LicenseCheck.CanRun() && !FeatureGate.IsFeatureAvailable())
		{
			FeatureGate.ShowLimits();
			DialogLauncher.ShowPrimaryPanel();
			return;
		}
		// Starts from -1 and lets EditItemNumber fill in the id through ref. On success, the
		// refresh reselects that id.
		int rowId = -1;
		if (ReportMailer.EditItemNumber(ref rowId))
			RefreshRows(rowId);
	}

	private void EditRecord_Click(object sender, EventArgs e)
	{
		// Guarded by editState, which is enabled only while the grid has rows. Double-clicking
		// routes here as well.
		if (editState.GetEnabled())
		{
			int rowId = DataGridHelper.GetSelectedRowId(Datos_Detalle);
			if (ReportMailer.EditItemNumber(ref rowId))
				RefreshRows(rowId);
		}
	}

	private void DeleteRecord_Click(object sender, EventArgs e)
	{
		if (DialogHelper3.ConfirmWithSetting(StringTable.GetText(-399810415), StringTable.GetText(-399878063), StringTable.GetText(-399878144)))
		{
			// Acts on the selected row id only after the confirmation returns true, then refreshes
			// without reselecting a row.
			ReportMailer.SendItemLog(DataGridHelper.GetSelectedRowId(Datos_Detalle));
			RefreshRows(-1);
		}
	}

	private void MailRecord_Click(object sender, EventArgs e)
	{
		ReportMailer.MailReport(DataGridHelper.GetSelectedRowId(Datos_Detalle), FindForm());
	}

	private void ReportListing_Click(object sender, EventArgs e)
	{
		// The three report handlers differ only in ReportKind. Each passes the session's SQL from
		// GetSql(true) and the current sort expression.
		ViewTypes.ItemHolderThree.ShowReport(tableSession.GetSql(true), GetSortExpression(), ViewTypes.ItemHolderThree.ReportKind.Listing);
	}

	private void ReportDetailed_Click(object sender, EventArgs e)
	{
		ViewTypes.ItemHolderThree.ShowReport(tableSession.GetSql(true), GetSortExpression(), ViewTypes.ItemHolderThree.ReportKind.Detailed);
	}

	private void ReportSummary_Click(object sender, EventArgs e)
	{
		ViewTypes.ItemHolderThree.ShowReport(tableSession.GetSql(true), GetSortExpression(), ViewTypes.ItemHolderThree.ReportKind.Summary);
	}

	private void SelectedReport_Click(object sender, EventArgs e)
	{
		// Both selected-report handlers make the same call with the selected row id.
		ViewTypes.ItemHolderThree.ShowReport(GetSelectedRowCount());
	}

	private void SelectedReportAlt_Click(object sender, EventArgs e)
	{
		ViewTypes.ItemHolderThree.ShowReport(GetSelectedRowCount());
	}

	private void ListReport_Click(object sender, EventArgs e)
	{
		ViewTypes.NestedHost.InnerHost.DeepestHost.ShowList(tableSession.GetSql(true), GetSortExpression());
	}

	private void List1_Menu_Contextual_Opening(object sender, CancelEventArgs e)
	{
		// Maps five of the command states, from export through copy, onto the options menu that
		// OptionsButton_MouseClick opens.
		Menu_Contextual_Mostrar_Detalle_1.Enabled = exportState.GetEnabled();
		Menu_Contextual_Ocultar_Detalle_1.Enabled = printState.GetEnabled();
		Menu_Contextual_Mostrar_Detalle_Todos_1.Enabled = previewState.GetEnabled();
		Menu_Contextual_Copiar_Campo.Enabled = refreshState.GetEnabled();
		Menu_Contextual_Exportar_Excel_1.Enabled = copyState.GetEnabled();
		Menu_Contextual_Mostrar_Detalle_1.Visible = exportState.GetVisible();
		Menu_Contextual_Ocultar_Detalle_1.Visible = printState.GetVisible();
		Menu_Contextual_Mostrar_Detalle_Todos_1.Visible = previewState.GetVisible();
		Menu_Contextual_Copiar_Campo.Visible = refreshState.GetVisible();
		Menu_Contextual_Exportar_Excel_1.Visible = copyState.GetVisible();
	}

	private void OptionsButton_MouseClick(object sender, MouseEventArgs e)
	{
		Control button = (Control)sender;
		// Converts this control's location into form coordinates to anchor the menu, with the
		// vertical position offset by the title-bar item's height. The cursor position is taken
		// relative to this control.
		Point origin = FindForm().PointToClient(Parent.PointToScreen(Location));
		Point cursor = PointToClient(MousePosition);
		CommonLib.WinForm.ShowMenuAtCursor(-(button.Width - button.Width) + origin.X, origin.Y + Barra_Titulo_1_Cinco.Height, ParentForm, List1_Menu_Contextual, e, cursor.X, cursor.Y);
	}

	/// <summary>
	/// Each add method pairs with the remove method ending in 2. The matching On method invokes the
	/// list only when it is not null.
	/// </summary>
	public void SelectionChanged(RowActivatedHandler handler)
	{
		selectionChangedHandlers += handler;
	}

	public void SelectionChanged2(RowActivatedHandler handler)
	{
		selectionChangedHandlers -= handler;
	}

	protected void OnSelectionChanged(RowCountEventArgs e)
	{
		if (selectionChangedHandlers != null)
			selectionChangedHandlers(this, e);
	}

	public void DataRefreshed(SelectionChangedHandler handler)
	{
		dataRefreshedHandlers += handler;
	}

	public void DataRefreshed2(SelectionChangedHandler handler)
	{
		dataRefreshedHandlers -= handler;
	}

	protected void OnDataRefreshed(RowCountEventArgs e)
	{
		if (dataRefreshedHandlers != null)
			dataRefreshedHandlers(this, e);
	}

	public void RowActivated(DataRefreshedHandler handler)
	{
		rowActivatedHandlers += handler;
	}

	public void RowActivated2(DataRefreshedHandler handler)
	{
		rowActivatedHandlers -= handler;
	}

	protected void OnRowActivated(RowCountEventArgs e)
	{
		if (rowActivatedHandlers != null)
			rowActivatedHandlers(this, e);
	}

	/// <summary>
	/// Carries the value passed when an event is raised. Every raise shown here passes
	/// GetSelectedRowCount, which is the selected row id.
	/// </summary>
	public sealed class RowCountEventArgs : EventArgs
	{
		private int rowCount;

		public RowCountEventArgs(int rowCount)
		{
			this.rowCount = rowCount;
		}
	}

	public delegate void SelectionChangedHandler(object sender, RowCountEventArgs e);

	public delegate void DataRefreshedHandler(object sender, RowCountEventArgs e);

	public delegate void RowActivatedHandler(object sender, RowCountEventArgs e);
}
