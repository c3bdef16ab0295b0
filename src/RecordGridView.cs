/*
 * Shows database records in a read-only, single-select grid below a header bar of tool buttons,
 * and keeps those buttons and two context menus enabled or hidden to match the grid contents. A
 * host sets the table, filter and column properties and then calls RefreshData. The first call
 * runs InitializeGrid, which opens the shared session once and binds its first table to the grid.
 * Later calls rebuild the where clause and reopen that session. Loads, selection changes and
 * double clicks raise events carrying the selected row's id and a second value read from that row,
 * and each load or selection change runs UpdateControlStates so the buttons follow row
 * availability.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

/// <summary>
/// Record list control with a header bar, tool buttons and context menus
/// </summary>
public sealed class RecordGridView : UserControl
{
	#region " Variables "
	private System.Drawing.Bitmap previewImage = null;

	private bool opensOnDoubleClick = false;

	private Control addButton = null;

	private Control editButton = null;

	private Control deleteButton = null;

	private Control settingsButton = null;

	private ToolStripMenuItem toolbarAddItem = null;

	private ToolStripMenuItem toolbarEditItem = null;

	private ToolStripMenuItem toolbarDeleteItem = null;

	private ToolStripMenuItem toolbarRefreshItem = null;

	/// <summary>
	/// One session shared by InitializeGrid, RefreshData, ApplyColumnLayout and the clause getters;
	/// while its statement list is empty, the grid counts as not yet built.
	/// </summary>
	private DatabaseHelper.TableSession session = new DatabaseHelper.TableSession();

	/// <summary>
	/// The seven states all start as (true, true). UpdateControlStates writes them, and both menu
	/// Opening handlers read them to set their items.
	/// </summary>
	private CommonLib.WinForm.ControlState newState = new CommonLib.WinForm.ControlState(true, true);

	private CommonLib.WinForm.ControlState editState = new CommonLib.WinForm.ControlState(true, true);

	private CommonLib.WinForm.ControlState deleteState = new CommonLib.WinForm.ControlState(true, true);

	private CommonLib.WinForm.ControlState openState = new CommonLib.WinForm.ControlState(true, true);

	private CommonLib.WinForm.ControlState closeState = new CommonLib.WinForm.ControlState(true, true);

	private CommonLib.WinForm.ControlState reportState = new CommonLib.WinForm.ControlState(true, true);

	private CommonLib.WinForm.ControlState calcState = new CommonLib.WinForm.ControlState(true, true);

	private bool contextMenuEnabled = true;

	private bool autoRefresh = true;

	private bool allowAdd = true;

	private bool allowEdit = true;

	private bool allowDelete = true;

	private bool allowExport = true;

	private bool allowCopy = true;

	private bool allowPaste = true;

	private bool allowPrint = true;

	private bool allowRefresh = true;

	private bool allowReset = true;

	private string filterText = String.Empty;

	private string sortExpression = String.Empty;

	private string[] columnNames = null;

	private string keyField;

	private string filterValue;

	private string extraFilter;

	private string formatName;

	private string tableName;

	/// <summary>
	/// -1 means RefreshData adds no id clause to the query; any other value narrows the load to
	/// that id.
	/// </summary>
	private int selectedId = -1;

	private int rowHeight = 20;

	private string sortColumn = String.Empty;

	/// <summary>
	/// Static, so one array is shared by every instance; it is the fallback column order whenever
	/// DisplayColumns is empty.
	/// </summary>
	private static string[] defaultColumns = new string[] { StringTable.GetText(-399824619), StringTable.GetText(-399814215) };

	/// <summary>
	/// Starts as a reference to the same static array, so changing an element through
	/// DisplayColumns before assigning a new array also changes defaultColumns for every instance.
	/// </summary>
	private string[] displayColumns = defaultColumns;

	private bool sortOnLoad = true;

	private bool showColumnHeaders = true;

	/// <summary>
	/// Only InitializeGrid reads this, and it runs once per session, so a HeaderFont set later does
	/// not restyle the grid.
	/// </summary>
	private Font headerFont = new Font(StringTable.GetText(-399803699), (float)8, FontStyle.Regular);

	private int columnHeaderHeight = 24;

	private Font columnHeaderFont = new Font(StringTable.GetText(-399803699), (float)9, FontStyle.Bold);

	private string title = StringTable.GetText(-399943728);

	private bool titleVisible = false;

	private bool showRowCount = false;

	private System.ComponentModel.IContainer components;

	private System.Windows.Forms.ContextMenuStrip contextMenu;

	private System.Windows.Forms.ToolStripMenuItem newItem;

	private System.Windows.Forms.ToolStripMenuItem editItem;

	private System.Windows.Forms.ToolStripMenuItem deleteItem;

	private System.Windows.Forms.ToolStripSeparator menuSeparator;

	private System.Windows.Forms.ToolStripMenuItem calcItem;

	private System.Windows.Forms.ToolTip toolTip;

	private CustomGrid.ModDataGridView grid;

	private System.Windows.Forms.ToolStripMenuItem openItem;

	private System.Windows.Forms.ToolStripMenuItem closeItem;

	private System.Windows.Forms.ToolStripMenuItem reportItem;

	private FlashPanel headerPanel;

	private GlowButton extraButton;

	private DividerControl divider;

	private GlowButton deleteToolButton;

	private GlowButton editToolButton;

	private GlowButton newToolButton;

	private GlowButton menuButton;

	private System.Windows.Forms.ContextMenuStrip listMenu;

	private System.Windows.Forms.ToolStripMenuItem listOpenItem;

	private System.Windows.Forms.ToolStripMenuItem listCloseItem;

	private System.Windows.Forms.ToolStripMenuItem listReportItem;

	private System.Windows.Forms.ToolStripSeparator listSeparator;

	private System.Windows.Forms.ToolStripMenuItem listCalcItem;

	private System.Windows.Forms.ToolStripSeparator spareSeparator;

	private System.Windows.Forms.ToolStripMenuItem customItem;

	private System.Windows.Forms.ToolStripSeparator itemsSeparator;
	#endregion

	#region " Events "
	public event RefreshedHandler Refreshed;

	public event LoadedHandler Loaded;

	public event RowActivatedHandler RowActivated;

	public event ContentChangedHandler ContentChanged;

	public event ExportedHandler Exported;

	public event ResetHandler Reset;
	#endregion

	/// <summary>
	/// Constructor
	/// </summary>
	public RecordGridView()
	{
		// Must come first: the style calls here and every later property setter that touches grid
		// or headerPanel depend on the child controls it creates.
		InitializeComponent();

		this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);

		// Double buffering with all painting done in WM_PAINT keeps the control from flickering
		// when ResizeRedraw repaints it on every resize.
		this.SetStyle(ControlStyles.DoubleBuffer | ControlStyles.ResizeRedraw, true);

		// Selectable together with TabStop lets the control itself take keyboard focus.
		this.SetStyle(ControlStyles.Selectable, true);

		this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);

		this.TabStop = true;
	}

	#region " Properties "
	public System.Drawing.Bitmap PreviewImage
	{
		get { return previewImage; }

		set { previewImage = value; }
	}

	public bool ContextMenuEnabled
	{
		set
		{
			contextMenuEnabled = value;

			// The menu stays built either way; only its attachment to the grid changes, so
			// enabling it again restores the same items and Opening handler.
			if (contextMenuEnabled)
			{
				grid.ContextMenuStrip = contextMenu;
			}
			else
			{
				grid.ContextMenuStrip = null;
			}
		}

		get
		{
			return contextMenuEnabled;
		}
	}

	public bool AutoRefresh
	{
		set { autoRefresh = value; }

		get { return autoRefresh; }
	}

	public bool OpensOnDoubleClick
	{
		get
		{
			return opensOnDoubleClick;
		}

		set
		{
			opensOnDoubleClick = value;
		}
	}

	public Control AddButton
	{
		get
		{
			return addButton;
		}

		set
		{
			addButton = value;
			// Each assignment adds another Click handler and leaves any handler on a previously
			// assigned control in place, so assigning the same control twice makes one click run
			// OnNew twice.
			if (value != null)
			{
				AddButton.Click += OnNew;
			}
		}
	}

	public Control EditButton
	{
		get
		{
			return editButton;
		}

		set
		{
			editButton = value;
			if (value != null)
			{
				EditButton.Click += OnEdit;
			}
		}
	}

	public Control DeleteButton
	{
		get
		{
			return deleteButton;
		}

		set
		{
			deleteButton = value;
			if (value != null)
			{
				DeleteButton.Click += OnDelete;
			}
		}
	}

	public Control SettingsButton
	{
		get
		{
			return settingsButton;
		}

		set
		{
			settingsButton = value;
			if (value != null)
			{
				// Hooks MouseClick rather than Click because OnList_MouseClick needs the
				// MouseEventArgs to place the list menu.
				SettingsButton.MouseClick += OnList_MouseClick;
			}
		}
	}

	public ToolStripMenuItem ToolbarAddItem
	{
		get
		{
			return toolbarAddItem;
		}

		set
		{
			toolbarAddItem = value;

			if (value != null)
			{
				// The host's toolbar items route to the list-menu actions: add to OnOpen, edit to
				// OnClose, delete to OnReport and refresh to OnCalc. UpdateControlStates enables
				// them from the matching open, close, report and calc states.
				ToolbarAddItem.Click += OnOpen;
			}
		}
	}

	public ToolStripMenuItem ToolbarEditItem
	{
		get
		{
			return toolbarEditItem;
		}

		set
		{
			toolbarEditItem = value;

			if (value != null)
			{
				ToolbarEditItem.Click += OnClose;
			}
		}
	}

	public ToolStripMenuItem ToolbarDeleteItem
	{
		get
		{
			return toolbarDeleteItem;
		}

		set
		{
			toolbarDeleteItem = value;

			if (value != null)
			{
				ToolbarDeleteItem.Click += OnReport;
			}
		}
	}

	public ToolStripMenuItem ToolbarRefreshItem
	{
		get
		{
			return toolbarRefreshItem;
		}

		set
		{
			toolbarRefreshItem = value;

			if (value != null)
			{
				ToolbarRefreshItem.Click += OnCalc;
			}
		}
	}

	public bool AllowAdd
	{
		get
		{
			return allowAdd;
		}

		set
		{
			allowAdd = value;
		}
	}

	public bool AllowEdit
	{
		get
		{
			return allowEdit;
		}

		set
		{
			allowEdit = value;
		}
	}

	public bool AllowDelete
	{
		get
		{
			return allowDelete;
		}

		set
		{
			allowDelete = value;
		}
	}

	public bool AllowExport
	{
		get
		{
			return allowExport;
		}

		set
		{
			allowExport = value;
		}
	}

	public bool AllowCopy
	{
		get
		{
			return allowCopy;
		}

		set
		{
			allowCopy = value;
		}
	}

	public bool AllowPaste
	{
		get
		{
			return allowPaste;
		}

		set
		{
			allowPaste = value;
		}
	}

	public bool AllowPrint
	{
		get
		{
			return allowPrint;
		}

		set
		{
			allowPrint = value;
		}
	}

	public bool AllowRefresh
	{
		get
		{
			return allowRefresh;
		}

		set
		{
			allowRefresh = value;
		}
	}

	public bool AllowReset
	{
		get
		{
			return allowReset;
		}

		set
		{
			allowReset = value;
		}
	}

	public string FilterText
	{
		get
		{
			return filterText;
		}

		set
		{
			filterText = value;
		}
	}

	public string SortExpression
	{
		get
		{
			return sortExpression;
		}

		set
		{
			sortExpression = value;
		}
	}

	public string[] ColumnNames
	{
		get
		{
			return columnNames;
		}

		set
		{
			columnNames = value;
		}
	}

	public string KeyField
	{
		get
		{
			return keyField;
		}

		set
		{
			keyField = value;
		}
	}

	public string FilterValue
	{
		get
		{
			return filterValue;
		}

		set
		{
			filterValue = value;
		}
	}

	public string ExtraFilter
	{
		get
		{
			return extraFilter;
		}

		set
		{
			extraFilter = value;
		}
	}

	public string FormatName
	{
		get
		{
			return formatName;
		}

		set
		{
			formatName = value;
		}
	}

	public string TableName
	{
		get
		{
			return tableName;
		}

		set
		{
			tableName = value;
		}
	}

	public int SelectedId
	{
		get
		{
			return selectedId;
		}

		set
		{
			selectedId = value;
		}
	}

	public int SelectedCount
	{
		get
		{
			// Returns the id that DataGridHelper.GetSelectedRowId reads from the selected row;
			// SaveRowEdits builds its where clause from it. The setter discards its value.
			return GetSelectedCount();
		}

		set
		{
		}
	}

	public int RowHeight
	{
		get
		{
			return rowHeight;
		}

		set
		{
			rowHeight = value;
		}
	}

	public String SortColumn
	{
		get
		{
			return sortColumn;
		}

		set
		{
			sortColumn = value;
		}
	}

	public string[] DisplayColumns
	{
		get
		{
			return displayColumns;
		}

		set
		{
			displayColumns = value;
		}
	}

	public bool SortOnLoad
	{
		get
		{
			return sortOnLoad;
		}

		set
		{
			sortOnLoad = value;
		}
	}

	public bool ShowColumnHeaders
	{
		get
		{
			return showColumnHeaders;
		}

		set
		{
			showColumnHeaders = value;

			// effective 
			grid.ColumnHeadersVisible = value;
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

	public int ColumnHeaderHeight
	{
		get
		{
			return columnHeaderHeight;
		}

		set
		{
			columnHeaderHeight = value;

			// effective 
			grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			// The size mode is switched to DisableResizing first. In the AutoSize mode that
			// InitializeComponent sets, the grid sizes its own headers, so the assigned height
			// would not hold.
			grid.ColumnHeadersHeight = value;
		}
	}

	public Font ColumnHeaderFont
	{
		get
		{
			return columnHeaderFont;
		}

		set
		{
			columnHeaderFont = value;

			// effective 
			grid.ColumnHeadersDefaultCellStyle.Font = value;
		}
	}

	public string Title
	{
		get
		{
			return title;
		}

		set
		{
			title = value;

			// effective 
			headerPanel.Text = value;
		}
	}

	public bool TitleVisible
	{
		get
		{
			return titleVisible;
		}

		set
		{
			titleVisible = value;

			// effective
			headerPanel.Visible = value;
		}
	}

	public bool ShowRowCount
	{
		get
		{
			return showRowCount;
		}

		set
		{
			showRowCount = value;
		}
	}
	#endregion

	protected override void OnLoad(EventArgs e)
	{
		base.OnLoad(e);
	}

	protected override void OnResize(EventArgs e)
	{
		base.OnResize(e);

		// The sort column is refitted on every resize; ApplyColumnLayout does nothing until loaded
		// data contains that column.
		ApplyColumnLayout();
	}

	/// <summary>
	/// Updates the enabled and visible state of the buttons and menu items
	/// </summary>
	void UpdateControlStates()
	{
		newState.SetEnabled(true); // new

		// Edit is enabled only while the grid has rows, and delete, open, close, report and calc
		// copy that value. With zero rows, only new stays enabled.
		if (grid.Rows.Count > 0) // Data exist  
		{
			editState.SetEnabled(true);
		}
		else
		{
			editState.SetEnabled(false);
		}

		deleteState.SetEnabled(editState.GetEnabled()); // delete
		openState.SetEnabled(editState.GetEnabled()); // open
		closeState.SetEnabled(editState.GetEnabled()); // close 
		reportState.SetEnabled(editState.GetEnabled()); // report
		calcState.SetEnabled(editState.GetEnabled()); // calc

		//EFFECTIVE
		if (AddButton != null)
		{
			AddButton.Enabled = newState.GetEnabled();
		}

		if (EditButton != null)
		{
			EditButton.Enabled = editState.GetEnabled();
		}

		if (DeleteButton != null)
		{
			DeleteButton.Enabled = deleteState.GetEnabled();
		}

		// Host toolbar items take their enabled state from the open, close, report and calc
		// states, matching the handlers their setters attached.
		if (ToolbarAddItem != null)
		{
			ToolbarAddItem.Enabled = openState.GetEnabled();
		}

		if (ToolbarEditItem != null)
		{
			ToolbarEditItem.Enabled = closeState.GetEnabled();
		}

		if (ToolbarDeleteItem != null)
		{
			ToolbarDeleteItem.Enabled = reportState.GetEnabled();
		}

		if (ToolbarRefreshItem != null)
		{
			ToolbarRefreshItem.Enabled = calcState.GetEnabled();
		}

		// Visibility is only ever switched off here, and nothing in this class sets it back. Once
		// a flag is false during any update, its button or item stays hidden even if the flag
		// later returns to true. AllowExport, AllowCopy, AllowPaste and AllowPrint hide open,
		// close, report and calc respectively.
		if (!AllowAdd)
		{
			newState.SetVisible(false);
		}

		if (!AllowEdit)
		{
			editState.SetVisible(false);
		}

		if (!AllowDelete)
		{
			deleteState.SetVisible(false);
		}

		if (!AllowExport)
		{
			openState.SetVisible(false);
		}

		if (!AllowCopy)
		{
			closeState.SetVisible(false);
		}

		if (!AllowPaste)
		{
			reportState.SetVisible(false);
		}

		if (!AllowPrint)
		{
			calcState.SetVisible(false);
		}

		// top buttons
		newToolButton.Enabled = newState.GetEnabled();
		// Only the three header buttons are refreshed here; the context menu items pick up the
		// states when their menu opens.
		newToolButton.Visible = newState.GetVisible();

		editToolButton.Enabled = editState.GetEnabled();
		editToolButton.Visible = editState.GetVisible();

		deleteToolButton.Enabled = deleteState.GetEnabled();
		deleteToolButton.Visible = deleteState.GetVisible();
	}

	/// <summary>
	/// Fits the sort column to the grid width
	/// </summary>
	void ApplyColumnLayout()
	{
		// Nothing is touched while designing or disconnected. IndexOf returns -1 for a name
		// missing from the first result table, so a SortColumn that is not among the loaded
		// columns skips the fit.
		if ((!DesignMode) && DatabaseHelper.ConnectionHolder.IsConnected() && session.Results.Tables.Count > 0 && session.Results.Tables[0].Columns.IndexOf(SortColumn) != -1)
		{
			DataGridHelper.FitColumnToWidth(grid, SortColumn);
		}
	}

	private void grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
	{
		// High-quality rendering settings apply only when rows are taller than the default 20 and
		// the grid is shown.
		if (RowHeight > 20 && grid.Visible)
		{
			e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
			e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

			if (e.RowIndex >= 0)
			{
				if (e.RowIndex >= 0 && grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399807019)].Value != DBNull.Value)
				{
					Convert.ToInt32(grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399807019)].Value);
				}

				// Cells in one named column are marked handled, which tells the grid to skip its
				// own painting for them; other columns paint normally.
				if (grid.Columns[StringTable.GetText(-399872012)].Index == e.ColumnIndex && e.RowIndex >= 0)
				{
					e.Handled = false;
					e.Handled = true;
				}
			}
		}
	}

	/// <summary>
	///  Execute when the control has just became visible 
	/// </summary>
	/// <param name="sender">DataGridView</param>
	/// <param name="e">Events</param>
	private void grid_VisibleChanged(object sender, EventArgs e)
	{
		// This runs whenever grid visibility flips, including the hide and show that
		// InitializeGrid and RefreshData perform around loads. Once results exist, column order
		// and the sort-column fit are therefore reapplied after each load.
		if (!DesignMode && DatabaseHelper.ConnectionHolder.IsConnected() && session.HasResults())
		{
			//To Order the control rows 
			if (DisplayColumns.Length > 0)
			{
				// An empty DisplayColumns falls back to the static defaultColumns.
				DataGridHelper.ShowColumnsInOrder(grid, DisplayColumns);
			}
			else
			{
				DataGridHelper.ShowColumnsInOrder(grid, defaultColumns);
			}

			//self setting
			ApplyColumnLayout();
		}
	}

	/// <summary>
	///  Execute when the selection has changed
	/// </summary>
	/// <param name="sender">sender</param>
	/// <param name="e">Events</param>
	private void grid_SelectionChanged(object sender, EventArgs e)
	{
		// Listeners receive the new selected id before the buttons are updated.
		OnRefreshed(new GridStateEventArgs(GetSelectedCount(), GetColumnIndex()));

		UpdateControlStates();
	}

	/// <summary>
	/// Row double click
	/// </summary>
	/// <param name="sender">sender</param>
	/// <param name="e">Events</param>
	private void grid_DoubleClick(object sender, EventArgs e)
	{
		// AutoRefresh takes precedence: when it is true, a double click goes to OnEdit and
		// OpensOnDoubleClick is never consulted. RowActivated is raised only when AutoRefresh is
		// false and OpensOnDoubleClick is true.
		if (AutoRefresh)
		{
			OnEdit(sender, e);
			return;
		}

		if (OpensOnDoubleClick)
		{
			OnRowActivated(new GridStateEventArgs(GetSelectedCount(), GetColumnIndex()));
		}
	}

	/// <summary>
	/// Builds the empty table and the grid columns
	/// </summary>
	public void InitializeGrid()
	{
		// control
		if (session.Statements.fis.Count == 0)
		{
			// This runs only while the statement list is empty, and the adds below fill it, so any
			// later call does nothing. The grid is hidden during the rebuild and shown at the end,
			// which fires grid_VisibleChanged.
			grid.Visible = false;

			session.Statements.fis.Add(StringTable.GetText(-399960776));
			session.Statements.fis.Add(StringTable.GetText(-399963600));
			session.Statements.fis.Add(StringTable.GetText(-399963250));
			session.Statements.fis.Add(StringTable.GetText(-399963294));

			// Opening with the four statement entries gives the first table its columns. The added
			// column is appended after them, so it is the last column, and RefreshData fills it
			// row by row.
			session.Open();

			session.Results.Tables[0].Columns.Add(StringTable.GetText(-399943715), Type.GetType(StringTable.GetText(-399791353)));

			//effective 
			grid.DataSource = session.Results.Tables[0];

			DataGridHelper.ApplyColumnFontAndHeaderStyle(grid, HeaderFont, true);

			grid.Columns[StringTable.GetText(-399824619)].HeaderText = StringTable.GetText(-399822880);
			grid.Columns[StringTable.GetText(-399824619)].DefaultCellStyle.Format = StringTable.GetText(-399803441);

			grid.Columns[StringTable.GetText(-399824619)].DefaultCellStyle.Font = new System.Drawing.Font(StringTable.GetText(-399803699), (float)10, System.Drawing.FontStyle.Bold);
			grid.Columns[StringTable.GetText(-399824619)].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			grid.Columns[StringTable.GetText(-399824619)].HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			grid.Columns[StringTable.GetText(-399824619)].Width = 90;

			grid.Columns[StringTable.GetText(-399950894)].HeaderText = StringTable.GetText(-399963305);

			grid.Columns[StringTable.GetText(-399950894)].Width = 90;
			grid.Columns[StringTable.GetText(-399950894)].DefaultCellStyle.Font = new System.Drawing.Font(StringTable.GetText(-399803699), (float)10, System.Drawing.FontStyle.Bold);
			grid.Columns[StringTable.GetText(-399950894)].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			grid.Columns[StringTable.GetText(-399950894)].HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

			grid.Columns[StringTable.GetText(-399814215)].HeaderText = StringTable.GetText(-399809661);

			grid.Columns[StringTable.GetText(-399814215)].Width = 100;
			grid.Columns[StringTable.GetText(-399814215)].HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

			grid.Columns[StringTable.GetText(-399943715)].HeaderText = StringTable.GetText(-399963350);
			grid.Columns[StringTable.GetText(-399943715)].Width = 100;
			grid.Columns[StringTable.GetText(-399943715)].HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

			if (SortOnLoad)
			{
				// With SortOnLoad the grid sorts itself on one column. Otherwise
				// DataGridHelper.SetColumnSortMode is called with false, and RefreshData gives the
				// session an order clause instead.
				grid.Sort(grid.Columns[StringTable.GetText(-399824619)], ListSortDirection.Ascending);
			}
			else
			{
				DataGridHelper.SetColumnSortMode(grid, false);
			}

			// The template height applies to rows the grid creates from this point on.
			grid.RowTemplate.Height = RowHeight;

			//To Order the control rows 
			if (DisplayColumns.Length > 0)
			{
				DataGridHelper.ShowColumnsInOrder(grid, DisplayColumns);
			}
			else
			{
				DataGridHelper.ShowColumnsInOrder(grid, defaultColumns);
			}

			grid.ShowCellToolTips = false;

			grid.Visible = true;
		}
	}

	/// <summary>
	/// Loads the rows of the current category, filtered by the control's settings
	/// </summary>
	/// <param name="selectedValue">Value of the row to select after loading</param>
	public void RefreshData(int selectedValue)
	{
		// controls and ini
		if (!DesignMode && DatabaseHelper.ConnectionHolder.IsConnected())
		{
			// step 1) if not set
			if (session.Results.Tables.Count == 0)
			{
				// The first load builds the table and columns. InitializeGrid opens the session,
				// so Tables.Count is above zero by step 2.
				InitializeGrid();
			}

			// step 2) 
			if (session.Results.Tables.Count > 0)
			{
				// The grid is hidden during the reload; showing it at the end fires
				// grid_VisibleChanged, which reapplies column order and layout.
				grid.Visible = false;

				// The query is built by plain concatenation in a fixed order: the base text with
				// AppConfig.PendingId, then the id clause, the filter clause, the extra clause,
				// the row-count text and FormatName. For example, SelectedId 42 appends the id
				// text followed by 42, while -1 adds nothing.
				string query = StringTable.GetText(-399963333) + AppConfig.PendingId.ToString();

				if (SelectedId != -1)
				{
					query = query + StringTable.GetText(-399963919) + SelectedId.ToString();
				}

				string filterClause;
				// A FilterValue that is null, or empty once a fixed text is removed, adds no
				// clause. An empty result from ExtractCondition is skipped too, so the wrapping
				// text never surrounds nothing.
				if (FilterValue != null && FilterValue.Replace(StringTable.GetText(-399803011), string.Empty) != string.Empty)
				{
					filterClause = MarkupBuilder.BlankMarkerOne.ExtractCondition(TableName, KeyField, FilterValue);

					if (filterClause != String.Empty)
					{
						query = query + StringTable.GetText(-399875343) + filterClause + StringTable.GetText(-399804914);
					}
				}

				string extraClause;
				// Unlike FilterValue, an empty ExtraFilter string is still passed to ExtractValue;
				// only null skips it.
				if (ExtraFilter != null)
				{
					extraClause = MarkupBuilder.BlankMarkerOne.ExtractValue(TableName, ExtraFilter, false);

					if (extraClause != String.Empty)
					{
						query = query + StringTable.GetText(-399875343) + extraClause + StringTable.GetText(-399804914);
					}
				}

				if (ShowRowCount)
				{
					query += StringTable.GetText(-399948570);
				}

				if (FormatName != null && FormatName != String.Empty)
				{
					// FormatName is appended as it is, with no separator.
					query += FormatName;
				}

				session.SetWhere(query);

				// The session gets an order clause only when grid sorting is off. An empty result
				// from BuildOrderBy falls back to a fixed clause.
				if (!SortOnLoad)
				{
					string orderClause = DottedNameParser.Resources2.Markers.BuildOrderBy(ColumnNames);

					if (orderClause == String.Empty)
					{
						orderClause = StringTable.GetText(-399963294);
					}

					session.SetOrderBy(orderClause);
				}

				// Reopening refills the same first table the grid is bound to.
				session.Open();

				// Fills the column InitializeGrid appended by joining four fields of each row;
				// ToString turns a DBNull field into an empty string.
				for (int i = 0; i < session.Results.Tables[0].Rows.Count; i++)
				{
					session.Results.Tables[0].Rows[i][StringTable.GetText(-399943715)] = StringHelper.Formatter.JoinNameParts(string.Empty, session.Results.Tables[0].Rows[i][StringTable.GetText(-399870418)].ToString(), session.Results.Tables[0].Rows[i][StringTable.GetText(-399873622)].ToString(), session.Results.Tables[0].Rows[i][StringTable.GetText(-399805287)].ToString(), session.Results.Tables[0].Rows[i][StringTable.GetText(-399772667)].ToString());
				}

				// Selects the row matching selectedValue before the grid is shown, so Loaded below
				// reports that row's id.
				DataGridHelper.SelectRowByValue(grid, selectedValue).ToString();

				grid.Visible = true;

				OnLoaded(new GridStateEventArgs(GetSelectedCount(), GetColumnIndex()));
			}
		}

		// These run even in design mode or without a connection, so the buttons always reflect the
		// current row count; ApplyColumnLayout applies its own guards.
		UpdateControlStates();
		ApplyColumnLayout();
	}

	public void SaveRowEdits()
	{
		// A separate session reloads one record, so the main session's results are not replaced.
		DatabaseHelper.TableSession rowSession = new DatabaseHelper.TableSession();

		// With the main session's statement list, the result has the bound table's columns in the
		// same order, except the column InitializeGrid appended last. Copying by index up to this
		// table's column count therefore lines up and leaves that appended column untouched.
		rowSession.Statements.fis = session.Statements.fis;
		// SelectedCount yields the selected row's id, so the where clause targets the record shown
		// in the selected row.
		rowSession.SetWhere(StringTable.GetText(-399963992) + SelectedCount.ToString());

		rowSession.Open();

		// This needs a selected grid row and at least one result row, because Rows[0] and
		// SelectedRows[0] are indexed directly.
		for (int i = 0; i < rowSession.Results.Tables[0].Columns.Count; i++)
		{
			((System.Data.DataRowView)grid.SelectedRows[0].DataBoundItem).Row[i] = rowSession.Results.Tables[0].Rows[0][i];
		}

		// Closed and disposed here because this session exists only for this call.
		rowSession.Close();

		rowSession.Dispose();

		grid.Refresh();
	}

	public void DeleteSelectedRow()
	{
		// The index and DataRow are captured first because SelectedRows no longer holds the row
		// once it is removed.
		int i = grid.SelectedRows[0].Index;
		System.Data.DataRow row = ((System.Data.DataRowView)grid.SelectedRows[0].DataBoundItem).Row;

		grid.Rows.RemoveAt(i);

		// Removing a bound grid row can already mark its DataRow deleted or detach it, so Delete
		// is called only when the row is neither.
		if (row.RowState != System.Data.DataRowState.Deleted && row.RowState != System.Data.DataRowState.Detached)
		{
			row.Delete();
		}

		grid.Refresh();
	}

	public string GetDataSetXml()
	{
		// Returns the where clause that RefreshData last gave the session.
		return session.GetWhereClause();
	}

	public string GetSchemaXml()
	{
		// Returns the session's order clause, which RefreshData sets only when SortOnLoad is
		// false.
		return session.GetOrderByClause();
	}

	public int GetRowCount()
	{
		return grid.RowCount;
	}

	public int GetSelectedCount()
	{
		// Returns the id that DataGridHelper reads from the selected row; the event args carry it
		// as the record id.
		return DataGridHelper.GetSelectedRowId(grid);
	}

	public int GetColumnIndex()
	{
		// Reads one named column of the selected row; the event args carry it as the type id.
		return DataGridHelper.GetSelectedRowIdByColumn(grid, StringTable.GetText(-399944074));
	}

	public void AddLoaded(LoadedHandler handler)
	{
		Loaded += handler;
	}

	public void RemoveLoaded(LoadedHandler handler)
	{
		Loaded -= handler;
	}

	public void AddRefreshed(RefreshedHandler handler)
	{
		Refreshed += handler;
	}

	public void RemoveRefreshed(RefreshedHandler handler)
	{
		Refreshed -= handler;
	}

	protected void OnRefreshed(GridStateEventArgs e)
	{
		// Each raiser checks for subscribers first, because invoking an event with none attached
		// would throw a NullReferenceException.
		if (Refreshed != null)
		{
			Refreshed(this, e);
		}
	}

	protected void OnLoaded(GridStateEventArgs e)
	{
		if (Loaded != null)
		{
			Loaded(this, e);
		}
	}

	protected void OnRowActivated(GridStateEventArgs e)
	{
		if (RowActivated != null)
		{
			RowActivated(this, e);
		}
	}

	protected void OnContentChanged(GridStateEventArgs e)
	{
		if (ContentChanged != null)
		{
			ContentChanged(this, e);
		}
	}

	protected void OnExported(GridStateEventArgs e)
	{
		if (Exported != null)
		{
			Exported(this, e);
		}
	}

	protected void OnReset(GridStateEventArgs e)
	{
		if (Reset != null)
		{
			Reset(this, e);
		}
	}

	/// <summary>
	/// Releases the components
	/// </summary>
	/// <param name="disposing">Whether managed resources are released</param>
	protected override void Dispose(bool disposing)
	{
		// components owns the tool tip and both context menus, so disposing it releases them along
		// with the control.
		if (disposing && (components != null))
		{
			this.components.Dispose();
		}

		base.Dispose(disposing);
	}

	private void OnContextMenu_Opening(object sender, CancelEventArgs e)
	{
		// Menu items hold no state until their menu opens; at that moment this copies in all seven
		// states.
		newItem.Enabled = newState.GetEnabled();
		editItem.Enabled = editState.GetEnabled();
		deleteItem.Enabled = deleteState.GetEnabled();

		openItem.Enabled = openState.GetEnabled();
		closeItem.Enabled = closeState.GetEnabled();
		reportItem.Enabled = reportState.GetEnabled();
		calcItem.Enabled = calcState.GetEnabled();

		newItem.Visible = newState.GetVisible();
		editItem.Visible = editState.GetVisible();
		deleteItem.Visible = deleteState.GetVisible();

		openItem.Visible = openState.GetVisible();
		closeItem.Visible = closeState.GetVisible();
		reportItem.Visible = reportState.GetVisible();
		calcItem.Visible = calcState.GetVisible();

		// The separator is hidden when new, edit and delete are all hidden. Nothing here shows it
		// again, which matches those states never becoming visible again.
		if (!newState.GetVisible() && !editState.GetVisible() && !deleteState.GetVisible())
		{
			menuSeparator.Visible = false;
		}
	}

	private void OnNew(object sender, EventArgs e)
	{
	}

	private void OnEdit(object sender, EventArgs e)
	{
	}

	private void OnDelete(object sender, EventArgs e)
	{
	}

	private void OnCustom(object sender, EventArgs e)
	{
	}

	private void OnOpen(object sender, EventArgs e)
	{
	}

	private void OnClose(object sender, EventArgs e)
	{
	}

	private void OnReport(object sender, EventArgs e)
	{
	}

	private void OnCalc(object sender, EventArgs e)
	{
	}

	private void OnContextMenu_List_Opening(object sender, CancelEventArgs e)
	{
		// Does the same copy for the list menu, which holds only the open, close, report and calc
		// entries.
		listOpenItem.Enabled = openState.GetEnabled();
		listCloseItem.Enabled = closeState.GetEnabled();
		listReportItem.Enabled = reportState.GetEnabled();
		listCalcItem.Enabled = calcState.GetEnabled();

		listOpenItem.Visible = openState.GetVisible();
		listCloseItem.Visible = closeState.GetVisible();
		listReportItem.Visible = reportState.GetVisible();
		listCalcItem.Visible = calcState.GetVisible();
	}

	private void OnList_MouseClick(object sender, MouseEventArgs e)
	{
		// The first term cancels to zero, so x is this control's left edge converted from parent
		// to form client coordinates. y adds menuButton's height, so the list menu opens just
		// below the header bar. The cursor position relative to this control is passed as well.
		CommonLib.WinForm.ShowMenuAtCursor(-(((Control)sender).Width - ((Control)sender).Width) + this.FindForm().PointToClient(this.Parent.PointToScreen(this.Location)).X, this.FindForm().PointToClient(this.Parent.PointToScreen(this.Location)).Y + menuButton.Height, this.ParentForm, listMenu, e, this.PointToClient(Control.MousePosition).X, this.PointToClient(Control.MousePosition).Y);
	}

	/// <summary>
	/// GUI initializing 
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordGridView));
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
		this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
		this.newItem = new System.Windows.Forms.ToolStripMenuItem();
		this.editItem = new System.Windows.Forms.ToolStripMenuItem();
		this.deleteItem = new System.Windows.Forms.ToolStripMenuItem();
		this.customItem = new System.Windows.Forms.ToolStripMenuItem();
		this.itemsSeparator = new System.Windows.Forms.ToolStripSeparator();
		this.openItem = new System.Windows.Forms.ToolStripMenuItem();
		this.closeItem = new System.Windows.Forms.ToolStripMenuItem();
		this.reportItem = new System.Windows.Forms.ToolStripMenuItem();
		this.calcItem = new System.Windows.Forms.ToolStripMenuItem();
		this.menuSeparator = new System.Windows.Forms.ToolStripSeparator();
		this.toolTip = new System.Windows.Forms.ToolTip(this.components);
		this.extraButton = new GlowButton();
		this.deleteToolButton = new GlowButton();
		this.editToolButton = new GlowButton();
		this.newToolButton = new GlowButton();
		this.menuButton = new GlowButton();
		this.listMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
		this.listOpenItem = new System.Windows.Forms.ToolStripMenuItem();
		this.listCloseItem = new System.Windows.Forms.ToolStripMenuItem();
		this.listReportItem = new System.Windows.Forms.ToolStripMenuItem();
		this.listCalcItem = new System.Windows.Forms.ToolStripMenuItem();
		this.listSeparator = new System.Windows.Forms.ToolStripSeparator();
		this.grid = new CustomGrid.ModDataGridView();
		this.headerPanel = new FlashPanel();
		this.divider = new DividerControl();
		this.spareSeparator = new System.Windows.Forms.ToolStripSeparator();
		this.contextMenu.SuspendLayout();
		this.listMenu.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
		this.headerPanel.SuspendLayout();
		this.SuspendLayout();
		// 
		// contextMenu
		// 
		this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.newItem,
			this.editItem,
			this.deleteItem,
			this.customItem,
			this.itemsSeparator,
			this.openItem,
			this.closeItem,
			this.reportItem,
			this.calcItem});
		this.contextMenu.Name = StringTable.GetText(-399805923);
		this.contextMenu.Size = new System.Drawing.Size(169, 186);
		this.contextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.OnContextMenu_Opening);
		// 
		// newItem
		// 
		this.newItem.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399875432))));
		this.newItem.ImageTransparentColor = System.Drawing.Color.Transparent;
		this.newItem.Name = StringTable.GetText(-399875481);
		this.newItem.Size = new System.Drawing.Size(168, 22);
		this.newItem.Text = StringTable.GetText(-399820084);
		this.newItem.Click += new System.EventHandler(this.OnNew);
		// 
		// editItem
		// 
		this.editItem.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399875468))));
		this.editItem.ImageTransparentColor = System.Drawing.Color.Transparent;
		this.editItem.Name = StringTable.GetText(-399875518);
		this.editItem.Size = new System.Drawing.Size(168, 22);
		this.editItem.Text = StringTable.GetText(-399808730);
		this.editItem.Visible = false;
		this.editItem.Click += new System.EventHandler(this.OnEdit);
		// 
		// deleteItem
		// 
		this.deleteItem.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399875502))));
		this.deleteItem.ImageTransparentColor = System.Drawing.Color.Transparent;
		this.deleteItem.Name = StringTable.GetText(-399875526);
		this.deleteItem.Size = new System.Drawing.Size(168, 22);
		this.deleteItem.Text = StringTable.GetText(-399809310);
		this.deleteItem.Click += new System.EventHandler(this.OnDelete);
		// 
		// customItem
		// 
		this.customItem.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399880625))));
		this.customItem.Name = StringTable.GetText(-399880620);
		this.customItem.Size = new System.Drawing.Size(168, 22);
		this.customItem.Text = StringTable.GetText(-399880665);
		this.customItem.Visible = false;
		this.customItem.Click += new System.EventHandler(this.OnCustom);
		// 
		// itemsSeparator
		// 
		this.itemsSeparator.Name = StringTable.GetText(-399830867);
		this.itemsSeparator.Size = new System.Drawing.Size(165, 6);
		// 
		// openItem
		// 
		this.openItem.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399880674))));
		this.openItem.ImageTransparentColor = System.Drawing.Color.Transparent;
		this.openItem.Name = StringTable.GetText(-399880197);
		this.openItem.Size = new System.Drawing.Size(168, 22);
		this.openItem.Text = StringTable.GetText(-399880226);
		this.openItem.Click += new System.EventHandler(this.OnOpen);
		// 
		// closeItem
		// 
		this.closeItem.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399880277))));
		this.closeItem.ImageTransparentColor = System.Drawing.Color.Transparent;
		this.closeItem.Name = StringTable.GetText(-399880313);
		this.closeItem.Size = new System.Drawing.Size(168, 22);
		this.closeItem.Text = StringTable.GetText(-399880347);
		this.closeItem.Click += new System.EventHandler(this.OnClose);
		// 
		// reportItem
		// 
		this.reportItem.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399880335))));
		this.reportItem.ImageTransparentColor = System.Drawing.Color.Transparent;
		this.reportItem.Name = StringTable.GetText(-399880365);
		this.reportItem.Size = new System.Drawing.Size(168, 22);
		this.reportItem.Text = StringTable.GetText(-399880393);
		this.reportItem.Click += new System.EventHandler(this.OnReport);
		// 
		// calcItem
		// 
		this.calcItem.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399825806))));
		this.calcItem.ImageTransparentColor = System.Drawing.Color.Transparent;
		this.calcItem.Name = StringTable.GetText(-399825839);
		this.calcItem.Size = new System.Drawing.Size(168, 22);
		this.calcItem.Text = StringTable.GetText(-399777931);
		this.calcItem.Click += new System.EventHandler(this.OnCalc);
		// 
		// menuSeparator
		// 
		this.menuSeparator.Name = StringTable.GetText(-399880695);
		this.menuSeparator.Size = new System.Drawing.Size(208, 6);
		// 
		// extraButton
		// 
		this.extraButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.extraButton.BackColor = System.Drawing.Color.Transparent;
		this.extraButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.extraButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.extraButton.SetHoverBorderWidth(0);
		this.extraButton.SetTextPadding(5);
		this.extraButton.SetBorderColor(System.Drawing.Color.White);
		this.extraButton.SetHoverBorderColor(System.Drawing.Color.Silver);
		this.extraButton.SetBorderWidth(1);
		this.extraButton.SetGradientBottomColor(System.Drawing.Color.Silver);
		this.extraButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this.extraButton.SetAnimatePress(true);
		this.extraButton.SetIsChecked(true);
		this.extraButton.SetTooltipText(string.Empty);
		this.extraButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.extraButton.SetCornerRadius(3);
		this.extraButton.Cursor = System.Windows.Forms.Cursors.Hand;
		this.extraButton.SetGlowMode(ButtonState.Pressed);
		this.extraButton.SetHoverImage(null);
		this.extraButton.Dock = System.Windows.Forms.DockStyle.Left;
		this.extraButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.extraButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
		this.extraButton.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399881176)));
		this.extraButton.SetImageOffsetX(0);
		this.extraButton.SetPulsing(false);
		this.extraButton.SetPulseInterval(200);
		this.extraButton.Location = new System.Drawing.Point(95, 0);
		this.extraButton.Margin = new System.Windows.Forms.Padding(0);
		this.extraButton.Name = StringTable.GetText(-399881162);
		this.extraButton.SetShadowMode(ImageLayout3.Horizontal);
		this.extraButton.SetFocusState(ImageLayout2.GradientAndGlow);
		this.extraButton.Size = new System.Drawing.Size(30, 20);
		this.extraButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.extraButton.SetIconAlignment(ButtonBorderStyle.None);
		this.extraButton.SetSecondaryText(string.Empty);
		this.extraButton.SetTextColor(System.Drawing.Color.Black);
		this.extraButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
		this.extraButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.extraButton.SetGlowRadius(0);
		this.extraButton.TabIndex = 50;
		this.extraButton.TabStop = false;
		this.extraButton.Tag = StringTable.GetText(-399809906);
		this.extraButton.SetGlowSpacing(0);
		this.extraButton.SetBlinking(false);
		this.extraButton.SetBlinkInterval(700);
		this.extraButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.extraButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.extraButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.extraButton.SetTextShadowOffset(0);
		this.toolTip.SetToolTip(this.extraButton, StringTable.GetText(-399881210));
		this.extraButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
		this.extraButton.SetGradientMidColor(System.Drawing.Color.LightGray);
		this.extraButton.SetAnimateHover(true);
		this.extraButton.SetAlternateTooltipText(string.Empty);
		this.extraButton.SetPressedImage(null);
		this.extraButton.Visible = false;
		// 
		// deleteToolButton
		// 
		this.deleteToolButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.deleteToolButton.BackColor = System.Drawing.Color.Transparent;
		this.deleteToolButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.deleteToolButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.deleteToolButton.SetHoverBorderWidth(0);
		this.deleteToolButton.SetTextPadding(5);
		this.deleteToolButton.SetBorderColor(System.Drawing.Color.White);
		this.deleteToolButton.SetHoverBorderColor(System.Drawing.Color.Silver);
		this.deleteToolButton.SetBorderWidth(1);
		this.deleteToolButton.SetGradientBottomColor(System.Drawing.Color.Silver);
		this.deleteToolButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this.deleteToolButton.SetAnimatePress(true);
		this.deleteToolButton.SetIsChecked(true);
		this.deleteToolButton.SetTooltipText(string.Empty);
		this.deleteToolButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.deleteToolButton.SetCornerRadius(3);
		this.deleteToolButton.Cursor = System.Windows.Forms.Cursors.Hand;
		this.deleteToolButton.SetGlowMode(ButtonState.Pressed);
		this.deleteToolButton.SetHoverImage(null);
		this.deleteToolButton.Dock = System.Windows.Forms.DockStyle.Left;
		this.deleteToolButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.deleteToolButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
		this.deleteToolButton.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399812024)));
		this.deleteToolButton.SetImageOffsetX(0);
		this.deleteToolButton.SetPulsing(false);
		this.deleteToolButton.SetPulseInterval(200);
		this.deleteToolButton.Location = new System.Drawing.Point(60, 0);
		this.deleteToolButton.Margin = new System.Windows.Forms.Padding(0);
		this.deleteToolButton.Name = StringTable.GetText(-399812015);
		this.deleteToolButton.SetShadowMode(ImageLayout3.Horizontal);
		this.deleteToolButton.SetFocusState(ImageLayout2.GradientAndGlow);
		this.deleteToolButton.Size = new System.Drawing.Size(30, 20);
		this.deleteToolButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.deleteToolButton.SetIconAlignment(ButtonBorderStyle.None);
		this.deleteToolButton.SetSecondaryText(string.Empty);
		this.deleteToolButton.SetTextColor(System.Drawing.Color.Black);
		this.deleteToolButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
		this.deleteToolButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.deleteToolButton.SetGlowRadius(0);
		this.deleteToolButton.TabIndex = 53;
		this.deleteToolButton.TabStop = false;
		this.deleteToolButton.Tag = StringTable.GetText(-399809906);
		this.deleteToolButton.SetGlowSpacing(0);
		this.deleteToolButton.SetBlinking(false);
		this.deleteToolButton.SetBlinkInterval(700);
		this.deleteToolButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.deleteToolButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.deleteToolButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.deleteToolButton.SetTextShadowOffset(0);
		this.toolTip.SetToolTip(this.deleteToolButton, StringTable.GetText(-399880722));
		this.deleteToolButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
		this.deleteToolButton.SetGradientMidColor(System.Drawing.Color.LightGray);
		this.deleteToolButton.SetAnimateHover(true);
		this.deleteToolButton.SetAlternateTooltipText(string.Empty);
		this.deleteToolButton.SetPressedImage(null);
		this.deleteToolButton.Click += new System.EventHandler(this.OnDelete);
		// 
		// editToolButton
		// 
		this.editToolButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.editToolButton.BackColor = System.Drawing.Color.Transparent;
		this.editToolButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.editToolButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.editToolButton.SetHoverBorderWidth(0);
		this.editToolButton.SetTextPadding(5);
		this.editToolButton.SetBorderColor(System.Drawing.Color.White);
		this.editToolButton.SetHoverBorderColor(System.Drawing.Color.Silver);
		this.editToolButton.SetBorderWidth(1);
		this.editToolButton.SetGradientBottomColor(System.Drawing.Color.Silver);
		this.editToolButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this.editToolButton.SetAnimatePress(true);
		this.editToolButton.SetIsChecked(true);
		this.editToolButton.SetTooltipText(string.Empty);
		this.editToolButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.editToolButton.SetCornerRadius(3);
		this.editToolButton.Cursor = System.Windows.Forms.Cursors.Hand;
		this.editToolButton.SetGlowMode(ButtonState.Pressed);
		this.editToolButton.SetHoverImage(null);
		this.editToolButton.Dock = System.Windows.Forms.DockStyle.Left;
		this.editToolButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.editToolButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
		this.editToolButton.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399812048)));
		this.editToolButton.SetImageOffsetX(0);
		this.editToolButton.SetPulsing(false);
		this.editToolButton.SetPulseInterval(200);
		this.editToolButton.Location = new System.Drawing.Point(30, 0);
		this.editToolButton.Margin = new System.Windows.Forms.Padding(0);
		this.editToolButton.Name = StringTable.GetText(-399812065);
		this.editToolButton.SetShadowMode(ImageLayout3.Horizontal);
		this.editToolButton.SetFocusState(ImageLayout2.GradientAndGlow);
		this.editToolButton.Size = new System.Drawing.Size(30, 20);
		this.editToolButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.editToolButton.SetIconAlignment(ButtonBorderStyle.None);
		this.editToolButton.SetSecondaryText(string.Empty);
		this.editToolButton.SetTextColor(System.Drawing.Color.Black);
		this.editToolButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
		this.editToolButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.editToolButton.SetGlowRadius(0);
		this.editToolButton.TabIndex = 47;
		this.editToolButton.TabStop = false;
		this.editToolButton.Tag = StringTable.GetText(-399809906);
		this.editToolButton.SetGlowSpacing(0);
		this.editToolButton.SetBlinking(false);
		this.editToolButton.SetBlinkInterval(700);
		this.editToolButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.editToolButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.editToolButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.editToolButton.SetTextShadowOffset(0);
		this.toolTip.SetToolTip(this.editToolButton, StringTable.GetText(-399880714));
		this.editToolButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
		this.editToolButton.SetGradientMidColor(System.Drawing.Color.LightGray);
		this.editToolButton.SetAnimateHover(true);
		this.editToolButton.SetAlternateTooltipText(string.Empty);
		this.editToolButton.SetPressedImage(null);
		this.editToolButton.Click += new System.EventHandler(this.OnEdit);
		// 
		// newToolButton
		// 
		this.newToolButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.newToolButton.BackColor = System.Drawing.Color.Transparent;
		this.newToolButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.newToolButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.newToolButton.SetHoverBorderWidth(0);
		this.newToolButton.SetTextPadding(5);
		this.newToolButton.SetBorderColor(System.Drawing.Color.White);
		this.newToolButton.SetHoverBorderColor(System.Drawing.Color.Silver);
		this.newToolButton.SetBorderWidth(1);
		this.newToolButton.SetGradientBottomColor(System.Drawing.Color.Silver);
		this.newToolButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this.newToolButton.SetAnimatePress(true);
		this.newToolButton.SetIsChecked(true);
		this.newToolButton.SetTooltipText(string.Empty);
		this.newToolButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.newToolButton.SetCornerRadius(3);
		this.newToolButton.Cursor = System.Windows.Forms.Cursors.Hand;
		this.newToolButton.SetGlowMode(ButtonState.Pressed);
		this.newToolButton.SetHoverImage(null);
		this.newToolButton.Dock = System.Windows.Forms.DockStyle.Left;
		this.newToolButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.newToolButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
		this.newToolButton.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399811587)));
		this.newToolButton.SetImageOffsetX(0);
		this.newToolButton.SetPulsing(false);
		this.newToolButton.SetPulseInterval(200);
		this.newToolButton.Location = new System.Drawing.Point(0, 0);
		this.newToolButton.Margin = new System.Windows.Forms.Padding(0);
		this.newToolButton.Name = StringTable.GetText(-399811639);
		this.newToolButton.SetShadowMode(ImageLayout3.Horizontal);
		this.newToolButton.SetFocusState(ImageLayout2.GradientAndGlow);
		this.newToolButton.Size = new System.Drawing.Size(30, 20);
		this.newToolButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.newToolButton.SetIconAlignment(ButtonBorderStyle.None);
		this.newToolButton.SetSecondaryText(string.Empty);
		this.newToolButton.SetTextColor(System.Drawing.Color.Black);
		this.newToolButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
		this.newToolButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.newToolButton.SetGlowRadius(0);
		this.newToolButton.TabIndex = 52;
		this.newToolButton.TabStop = false;
		this.newToolButton.Tag = StringTable.GetText(-399809906);
		this.newToolButton.SetGlowSpacing(0);
		this.newToolButton.SetBlinking(false);
		this.newToolButton.SetBlinkInterval(700);
		this.newToolButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.newToolButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.newToolButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.newToolButton.SetTextShadowOffset(0);
		this.toolTip.SetToolTip(this.newToolButton, StringTable.GetText(-399880737));
		this.newToolButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
		this.newToolButton.SetGradientMidColor(System.Drawing.Color.LightGray);
		this.newToolButton.SetAnimateHover(true);
		this.newToolButton.SetAlternateTooltipText(string.Empty);
		this.newToolButton.SetPressedImage(null);
		this.newToolButton.Click += new System.EventHandler(this.OnNew);
		// 
		// menuButton
		// 
		this.menuButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.menuButton.BackColor = System.Drawing.Color.Transparent;
		this.menuButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.menuButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.menuButton.SetHoverBorderWidth(0);
		this.menuButton.SetTextPadding(5);
		this.menuButton.SetBorderColor(System.Drawing.Color.White);
		this.menuButton.SetHoverBorderColor(System.Drawing.Color.Silver);
		this.menuButton.SetBorderWidth(1);
		this.menuButton.SetGradientBottomColor(System.Drawing.Color.Silver);
		this.menuButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this.menuButton.SetAnimatePress(true);
		this.menuButton.SetIsChecked(true);
		this.menuButton.SetTooltipText(string.Empty);
		this.menuButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.menuButton.SetCornerRadius(3);
		this.menuButton.Cursor = System.Windows.Forms.Cursors.Hand;
		this.menuButton.SetGlowMode(ButtonState.Pressed);
		this.menuButton.SetHoverImage(null);
		this.menuButton.Dock = System.Windows.Forms.DockStyle.Right;
		this.menuButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.menuButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
		this.menuButton.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399880795)));
		this.menuButton.SetImageOffsetX(2);
		this.menuButton.SetPulsing(false);
		this.menuButton.SetPulseInterval(200);
		this.menuButton.Location = new System.Drawing.Point(821, 0);
		this.menuButton.Margin = new System.Windows.Forms.Padding(0);
		this.menuButton.Name = StringTable.GetText(-399880782);
		this.menuButton.SetShadowMode(ImageLayout3.Horizontal);
		this.menuButton.SetFocusState(ImageLayout2.GradientAndGlow);
		this.menuButton.Size = new System.Drawing.Size(30, 20);
		this.menuButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.menuButton.SetIconAlignment(ButtonBorderStyle.None);
		this.menuButton.SetSecondaryText(string.Empty);
		this.menuButton.SetTextColor(System.Drawing.Color.Black);
		this.menuButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
		this.menuButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.menuButton.SetGlowRadius(0);
		this.menuButton.TabIndex = 49;
		this.menuButton.TabStop = false;
		this.menuButton.Tag = StringTable.GetText(-399809906);
		this.menuButton.SetGlowSpacing(0);
		this.menuButton.SetBlinking(false);
		this.menuButton.SetBlinkInterval(700);
		this.menuButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.menuButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.menuButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.menuButton.SetTextShadowOffset(0);
		this.toolTip.SetToolTip(this.menuButton, StringTable.GetText(-399822168));
		this.menuButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
		this.menuButton.SetGradientMidColor(System.Drawing.Color.LightGray);
		this.menuButton.SetAnimateHover(true);
		this.menuButton.SetAlternateTooltipText(string.Empty);
		this.menuButton.SetPressedImage(null);
		this.menuButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OnList_MouseClick);
		// 
		// listMenu
		// 
		this.listMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.listOpenItem,
			this.listCloseItem,
			this.listReportItem,
			this.listCalcItem});
		this.listMenu.Name = StringTable.GetText(-399805923);
		this.listMenu.Size = new System.Drawing.Size(152, 92);
		this.listMenu.Opening += new System.ComponentModel.CancelEventHandler(this.OnContextMenu_List_Opening);
		// 
		// listOpenItem
		// 
		this.listOpenItem.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399880803))));
		this.listOpenItem.ImageTransparentColor = System.Drawing.Color.Transparent;
		this.listOpenItem.Name = StringTable.GetText(-399880838);
		this.listOpenItem.Size = new System.Drawing.Size(151, 22);
		this.listOpenItem.Text = StringTable.GetText(-399880226);
		this.listOpenItem.Click += new System.EventHandler(this.OnOpen);
		// 
		// listCloseItem
		// 
		this.listCloseItem.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399880875))));
		this.listCloseItem.ImageTransparentColor = System.Drawing.Color.Transparent;
		this.listCloseItem.Name = StringTable.GetText(-399880947);
		this.listCloseItem.Size = new System.Drawing.Size(151, 22);
		this.listCloseItem.Text = StringTable.GetText(-399880347);
		this.listCloseItem.Click += new System.EventHandler(this.OnClose);
		// 
		// listReportItem
		// 
		this.listReportItem.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399883537))));
		this.listReportItem.ImageTransparentColor = System.Drawing.Color.Transparent;
		this.listReportItem.Name = StringTable.GetText(-399883579);
		this.listReportItem.Size = new System.Drawing.Size(151, 22);
		this.listReportItem.Text = StringTable.GetText(-399880393);
		this.listReportItem.Click += new System.EventHandler(this.OnReport);
		// 
		// listCalcItem
		// 
		this.listCalcItem.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399883611))));
		this.listCalcItem.ImageTransparentColor = System.Drawing.Color.Transparent;
		this.listCalcItem.Name = StringTable.GetText(-399883644);
		this.listCalcItem.Size = new System.Drawing.Size(151, 22);
		this.listCalcItem.Text = StringTable.GetText(-399777931);
		this.listCalcItem.Click += new System.EventHandler(this.OnCalc);
		// 
		// listSeparator
		// 
		this.listSeparator.Name = StringTable.GetText(-399830087);
		this.listSeparator.Size = new System.Drawing.Size(208, 6);
		// 
		// grid
		// 
		this.grid.AllowUserToAddRows = false;
		this.grid.AllowUserToDeleteRows = false;
		this.grid.AllowUserToResizeColumns = false;
		this.grid.AllowUserToResizeRows = false;
		dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(235)))), ((int)(((byte)(243)))));
		dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightSkyBlue;
		dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
		this.grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
		this.grid.BackgroundColor = System.Drawing.Color.White;
		this.grid.BorderStyle = System.Windows.Forms.BorderStyle.None;
		this.grid.CausesValidation = false;
		this.grid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
		this.grid.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
		this.grid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
		this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.grid.ContextMenuStrip = this.contextMenu;
		this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
		this.grid.GridColor = System.Drawing.Color.WhiteSmoke;
		this.grid.Location = new System.Drawing.Point(0, 20);
		this.grid.MultiSelect = false;
		this.grid.Name = StringTable.GetText(-399809806);
		this.grid.ReadOnly = true;
		this.grid.RowHeadersVisible = false;
		this.grid.RowHeadersWidth = 20;
		this.grid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
		this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		this.grid.SetShadowEnabled(true);
		this.grid.Size = new System.Drawing.Size(851, 264);
		this.grid.TabIndex = 23;
		this.grid.DoubleClick += new System.EventHandler(this.grid_DoubleClick);
		this.grid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grid_CellPainting);
		this.grid.SelectionChanged += new System.EventHandler(this.grid_SelectionChanged);
		this.grid.VisibleChanged += new System.EventHandler(this.grid_VisibleChanged);
		// 
		// headerPanel
		// 
		this.headerPanel.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.headerPanel.BackColor = System.Drawing.Color.Transparent;
		this.headerPanel.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.headerPanel.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.headerPanel.SetHoverBorderWidth(0);
		this.headerPanel.SetTextPadding(5);
		this.headerPanel.SetBorderColor(System.Drawing.Color.White);
		this.headerPanel.SetHoverBorderColor(System.Drawing.Color.Silver);
		this.headerPanel.SetBorderWidth(0);
		this.headerPanel.SetBackBottomColor(System.Drawing.Color.Silver);
		this.headerPanel.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this.headerPanel.SetShowShadow(true);
		this.headerPanel.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.headerPanel.Controls.Add(this.extraButton);
		this.headerPanel.Controls.Add(this.divider);
		this.headerPanel.Controls.Add(this.deleteToolButton);
		this.headerPanel.Controls.Add(this.editToolButton);
		this.headerPanel.Controls.Add(this.newToolButton);
		this.headerPanel.Controls.Add(this.menuButton);
		this.headerPanel.SetContentPadding(0);
		this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
		this.headerPanel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.headerPanel.SetNormalImage(null);
		this.headerPanel.SetImageOffsetX(0);
		this.headerPanel.SetHoverAnimating(false);
		this.headerPanel.SetHoverAnimationInterval(700);
		this.headerPanel.Location = new System.Drawing.Point(0, 0);
		this.headerPanel.Margin = new System.Windows.Forms.Padding(0);
		this.headerPanel.Name = StringTable.GetText(-399883383);
		this.headerPanel.SetShadowMode(ImageLayout3.Horizontal);
		this.headerPanel.Size = new System.Drawing.Size(851, 20);
		this.headerPanel.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.headerPanel.SetIconAlignment(ButtonBorderStyle.None);
		this.headerPanel.SetSecondaryText(string.Empty);
		this.headerPanel.SetTextColor(System.Drawing.Color.Black);
		this.headerPanel.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		this.headerPanel.TabIndex = 48;
		this.headerPanel.Tag = StringTable.GetText(-399809906);
		this.headerPanel.Text = StringTable.GetText(-399943728);
		this.headerPanel.SetShadowOffset(0);
		this.headerPanel.SetAnimating(false);
		this.headerPanel.SetAnimationInterval(700);
		this.headerPanel.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.headerPanel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.headerPanel.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.headerPanel.SetShadowBlur(0);
		this.headerPanel.SetBackTopColor(System.Drawing.Color.WhiteSmoke);
		this.headerPanel.SetBackMidColor(System.Drawing.Color.LightGray);
		this.headerPanel.SetShowBorder(true);
		// 
		// divider
		// 
		this.divider.BackColor = System.Drawing.Color.Transparent;
		this.divider.SetEndOffset(1);
		this.divider.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.divider.SetHighlightColor(System.Drawing.Color.FromArgb(50, 255, 255, 255));
		this.divider.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.divider.Dock = System.Windows.Forms.DockStyle.Left;
		this.divider.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.divider.Location = new System.Drawing.Point(90, 0);
		this.divider.Name = StringTable.GetText(-399826607);
		this.divider.SetOrientation(ImageLayout3.Vertical);
		this.divider.Size = new System.Drawing.Size(5, 20);
		this.divider.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.divider.TabIndex = 48;
		this.divider.TabStop = false;
		this.divider.SetStartOffset(1);
		this.divider.Visible = false;
		// 
		// spareSeparator
		// 
		this.spareSeparator.Name = StringTable.GetText(-399830426);
		this.spareSeparator.Size = new System.Drawing.Size(208, 6);
		// 
		// RecordGridView
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.Controls.Add(this.grid);
		this.Controls.Add(this.headerPanel);
		this.Name = StringTable.GetText(-399950904);
		this.Size = new System.Drawing.Size(851, 284);
		this.contextMenu.ResumeLayout(false);
		this.listMenu.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
		this.headerPanel.ResumeLayout(false);
		this.ResumeLayout(false);
	}

	/// <summary>
	/// A snapshot passed with every grid event: the selected row's id and a second value from that
	/// row, both read when the event is raised.
	/// </summary>
	public sealed class GridStateEventArgs : EventArgs
	{
		private int selectedCount;

		private int columnIndex;

		public GridStateEventArgs(int selectedCount, int columnIndex)
		{
			this.selectedCount = selectedCount;
			this.columnIndex = columnIndex;
		}

		/// <summary>
		/// The id of the selected row (-1 when none).
		/// </summary>
		public int GetRecordId()
		{
			// Returns the first constructor argument, which every raise in this control fills from
			// GetSelectedCount.
			return selectedCount;
		}

		/// <summary>
		/// The type id read from the selected row.
		/// </summary>
		public int GetTypeId()
		{
			// Returns the second constructor argument, filled from GetColumnIndex.
			return columnIndex;
		}
	}

	/// <summary>
	/// All six event delegates share this signature, so one handler method can subscribe to any of
	/// them.
	/// </summary>
	public delegate void ContentChangedHandler(object sender, RecordGridView.GridStateEventArgs e);

	public delegate void ResetHandler(object sender, RecordGridView.GridStateEventArgs e);

	public delegate void ExportedHandler(object sender, RecordGridView.GridStateEventArgs e);

	public delegate void LoadedHandler(object sender, RecordGridView.GridStateEventArgs e);

	public delegate void RowActivatedHandler(object sender, RecordGridView.GridStateEventArgs e);

	public delegate void RefreshedHandler(object sender, RecordGridView.GridStateEventArgs e);
}
