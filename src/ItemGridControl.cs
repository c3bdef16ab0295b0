using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;
using static CommonLib.WinForm;
using CustomGrid;

/// <summary>
/// List panel that loads rows through a TableSession, shows them in a read-only, single-selection
/// grid and reports selection changes, loads and activations to the host through three handler
/// lists.
/// </summary>
public sealed class ItemGridControl : UserControl
{
    /// <summary>
    /// Carries one int, always built from GetSelectedRowKey by the callers in this class, so the
    /// value is the selected row key, not a row count.
    /// </summary>
    public sealed class RowCountEventArgs : EventArgs
    {
        private int rowCount;

        public RowCountEventArgs(int rowCount)
        {
            this.rowCount = rowCount;
        }
    }

    private bool notifyOnVisibleChange;

    private Control addButton;

    private Control editButton;

    private Control deleteButton;

    private ToolStripMenuItem firstExtraMenuItem;

    private ToolStripMenuItem secondExtraMenuItem;

    private ItemGridControl.SelectionChangedHandler selectionChanged;

    private ItemGridControl.DataLoadedHandler dataLoaded;

    private ItemGridControl.ItemActivatedHandler itemActivated;

    private IContainer components;

    private ContextMenuStrip gridContextMenu;

    private ToolStripMenuItem addMenuItem;

    private ToolStripMenuItem editMenuItem;

    private ToolStripMenuItem deleteMenuItem;

    private ToolStripSeparator menuSeparator;

    private ToolStripMenuItem secondExtraContextMenuItem;

    private ToolStripMenuItem firstExtraContextMenuItem;

    private ToolTip toolTip;

    private ModDataGridView grid;

    private FlashPanel buttonPanel;

    private ImageButton2 deleteImageButton;

    private ImageButton2 editImageButton;

    private ImageButton2 addImageButton;

    private DatabaseHelper.TableSession session = new DatabaseHelper.TableSession();

    private ControlState addState = new ControlState(true, true);

    private ControlState editState = new ControlState(true, true);

    private ControlState deleteState = new ControlState(true, true);

    private ControlState secondExtraState = new ControlState(true, true);

    private ControlState firstExtraState = new ControlState(true, true);

    private bool contextMenuEnabled = true;

    private bool reloadOnVisibleChange = true;

    private string filterText = string.Empty;

    private string[] sortColumns;

    private string[] groupColumns;

    private string titleText;

    private string[] hiddenColumns;

    /// <summary>
    /// -1 until the host sets it. It is sent as the parent id to the dialog and as part of the
    /// reload query.
    /// </summary>
    private int selectedIndex = -1;

    private int rowHeight = 20;

    /// <summary>
    /// Same column as the second default visible column, and the text column that RefreshData
    /// rewrites.
    /// </summary>
    private string keyColumnName = StringTable.GetText(-399823131);

    private static string[] defaultVisibleColumns = new string[]
    {
        StringTable.GetText(-399824619),
        StringTable.GetText(-399823131)
    };

    /// <summary>
    /// Shares the static array reference; VisibleColumns(value) replaces the reference and never
    /// copies the array.
    /// </summary>
    private string[] visibleColumns = ItemGridControl.defaultVisibleColumns;

    private bool sortOnLoad = true;

    private Font cellFont = new Font(StringTable.GetText(-399803699), 8f, FontStyle.Regular);

    private int headerHeight = 24;

    private Font headerFont = new Font(StringTable.GetText(-399803699), 9f, FontStyle.Bold);

    public bool ContextMenuEnabled()
    {
        return this.contextMenuEnabled;
    }

    /// <summary>
    /// Detaching the strip from the grid is what turns off the right-click menu; the field alone
    /// changes nothing.
    /// </summary>
    public void ContextMenuEnabled(bool value)
    {
        this.contextMenuEnabled = value;
        if (this.contextMenuEnabled)
        {
            this.grid.ContextMenuStrip = this.gridContextMenu;
            return;
        }
        this.grid.ContextMenuStrip = null;
    }

    public bool ReloadOnVisibleChange()
    {
        return this.reloadOnVisibleChange;
    }

    public void ReloadOnVisibleChange(bool value)
    {
        this.reloadOnVisibleChange = value;
    }

    public bool NotifyOnVisibleChange()
    {
        return this.notifyOnVisibleChange;
    }

    public void NotifyOnVisibleChange(bool value)
    {
        this.notifyOnVisibleChange = value;
    }

    public Control AddButton()
    {
        return this.addButton;
    }

    /// <summary>
    /// Each call adds another Click handler to the given control. Nothing detaches the handler from
    /// a control set earlier.
    /// </summary>
    public void AddButton(Control value)
    {
        this.addButton = value;
        if (value != null)
        {
            this.AddButton().Click += new EventHandler(this.AddItem_Click);
        }
    }

    public Control EditButton()
    {
        return this.editButton;
    }

    public void EditButton(Control value)
    {
        this.editButton = value;
        if (value != null)
        {
            this.EditButton().Click += new EventHandler(this.EditItem_Click);
        }
    }

    public Control DeleteButton()
    {
        return this.deleteButton;
    }

    public void DeleteButton(Control value)
    {
        this.deleteButton = value;
        if (value != null)
        {
            this.DeleteButton().Click += new EventHandler(this.DeleteItem_Click);
        }
    }

    public ToolStripMenuItem FirstExtraMenuItem()
    {
        return this.firstExtraMenuItem;
    }

    public void FirstExtraMenuItem(ToolStripMenuItem value)
    {
        this.firstExtraMenuItem = value;
        if (value != null)
        {
            this.FirstExtraMenuItem().Click += new EventHandler(this.FirstExtraItem_Click);
        }
    }

    public ToolStripMenuItem SecondExtraMenuItem()
    {
        return this.secondExtraMenuItem;
    }

    public void SecondExtraMenuItem(ToolStripMenuItem value)
    {
        this.secondExtraMenuItem = value;
        if (value != null)
        {
            this.SecondExtraMenuItem().Click += new EventHandler(this.SecondExtraItem_Click);
        }
    }

    public string FilterText()
    {
        return this.filterText;
    }

    public void FilterText(string value)
    {
        this.filterText = value;
    }

    public string[] SortColumns()
    {
        return this.sortColumns;
    }

    public void SortColumns(string[] value)
    {
        this.sortColumns = value;
    }

    public string[] GroupColumns()
    {
        return this.groupColumns;
    }

    public void GroupColumns(string[] value)
    {
        this.groupColumns = value;
    }

    public string TitleText()
    {
        return this.titleText;
    }

    public void TitleText(string value)
    {
        this.titleText = value;
    }

    public string[] HiddenColumns()
    {
        return this.hiddenColumns;
    }

    public void HiddenColumns(string[] value)
    {
        this.hiddenColumns = value;
    }

    public int SelectedKey()
    {
        return this.GetSelectedRowKey();
    }

    public void SelectedKey(int value)
    {
    }

    public int SelectedIndex()
    {
        return this.selectedIndex;
    }

    public void SelectedIndex(int value)
    {
        this.selectedIndex = value;
    }

    public int RowHeight()
    {
        return this.rowHeight;
    }

    public void RowHeight(int value)
    {
        this.rowHeight = value;
    }

    public string KeyColumnName()
    {
        return this.keyColumnName;
    }

    public void KeyColumnName(string value)
    {
        this.keyColumnName = value;
    }

    public string[] VisibleColumns()
    {
        return this.visibleColumns;
    }

    public void VisibleColumns(string[] value)
    {
        this.visibleColumns = value;
    }

    public bool SortOnLoad()
    {
        return this.sortOnLoad;
    }

    public void SortOnLoad(bool value)
    {
        this.sortOnLoad = value;
    }

    public Font CellFont()
    {
        return this.cellFont;
    }

    public void CellFont(Font value)
    {
        this.cellFont = value;
    }

    public int HeaderHeight()
    {
        return this.headerHeight;
    }

    /// <summary>
    /// Resizing is disabled first so the grid keeps this exact header height and does not auto-size
    /// it.
    /// </summary>
    public void HeaderHeight(int value)
    {
        this.headerHeight = value;
        this.grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        this.grid.ColumnHeadersHeight = value;
    }

    public Font HeaderFont()
    {
        return this.headerFont;
    }

    public void HeaderFont(Font value)
    {
        this.headerFont = value;
        this.grid.ColumnHeadersDefaultCellStyle.Font = value;
    }

    /// <summary>
    /// Double buffering with user and all-in-WM_PAINT painting avoids flicker while the grid is
    /// hidden and shown during reloads.
    /// </summary>
    public ItemGridControl()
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

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
    }

    protected override void OnResize(EventArgs e)
    {
        base.OnResize(e);
        this.FitKeyColumn();
    }

    /// <summary>
    /// Add is always enabled; edit, delete and both extra actions are enabled only while the grid
    /// has at least one row. Host-supplied controls may be null and are skipped, but the built-in
    /// image buttons are always set.
    /// </summary>
    private void UpdateButtonStates()
    {
        this.addState.SetEnabled(true);
        if (this.grid.Rows.Count > 0)
        {
            this.editState.SetEnabled(true);
        }
        else
        {
            this.editState.SetEnabled(false);
        }
        // Delete and the extras copy the edit state, so the edit state must be set above before
        // these lines read it.
        this.deleteState.SetEnabled(this.editState.GetEnabled());
        this.secondExtraState.SetEnabled(this.editState.GetEnabled());
        this.firstExtraState.SetEnabled(this.editState.GetEnabled());
        if (this.AddButton() != null)
        {
            this.AddButton().Enabled = this.addState.GetEnabled();
        }
        if (this.EditButton() != null)
        {
            this.EditButton().Enabled = this.editState.GetEnabled();
        }
        if (this.DeleteButton() != null)
        {
            this.DeleteButton().Enabled = this.deleteState.GetEnabled();
        }
        if (this.FirstExtraMenuItem() != null)
        {
            this.FirstExtraMenuItem().Enabled = this.firstExtraState.GetEnabled();
        }
        if (this.SecondExtraMenuItem() != null)
        {
            this.SecondExtraMenuItem().Enabled = this.secondExtraState.GetEnabled();
        }
        this.addImageButton.Enabled = this.addState.GetEnabled();
        this.editImageButton.Enabled = this.editState.GetEnabled();
        this.deleteImageButton.Enabled = this.deleteState.GetEnabled();
    }

    /// <summary>
    /// OnResize can run before any data is loaded, so this does nothing in design mode, without a
    /// connection, before the first result table exists, or when the key column is not in that
    /// table.
    /// </summary>
    private void FitKeyColumn()
    {
        if (!base.DesignMode && DatabaseHelper.ConnectionHolder.IsConnected() && this.session.Results.Tables.Count > 0 && this.session.Results.Tables[0].Columns.IndexOf(this.KeyColumnName()) != -1)
        {
            DataGridHelper.FitColumnToWidth(this.grid, this.KeyColumnName());
        }
    }

    private void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
    {
        if (this.RowHeight() == 50 && this.grid.Visible)
        {
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            if (e.RowIndex >= 0 && e.RowIndex >= 0 && this.grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399807019)].Value != DBNull.Value)
            {
                Convert.ToInt32(this.grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399807019)].Value);
            }
        }
    }

    /// <summary>
    /// RefreshData and InitializeGrid hide the grid and show it again, so this runs after every
    /// reload and reapplies column order and key column width to the new data. An empty
    /// VisibleColumns array falls back to the defaults.
    /// </summary>
    private void Grid_VisibleChanged(object sender, EventArgs e)
    {
        if (!base.DesignMode && DatabaseHelper.ConnectionHolder.IsConnected() && this.session.HasResults())
        {
            if (this.VisibleColumns().Length > 0)
            {
                DataGridHelper.ShowColumnsInOrder(this.grid, this.VisibleColumns());
            }
            else
            {
                DataGridHelper.ShowColumnsInOrder(this.grid, ItemGridControl.defaultVisibleColumns);
            }
            this.FitKeyColumn();
        }
    }

    private void Grid_SelectionChanged(object sender, EventArgs e)
    {
        this.RaiseSelectionChanged(new ItemGridControl.RowCountEventArgs(this.GetSelectedRowKey()));
        this.UpdateButtonStates();
    }

    /// <summary>
    /// The two flags are independent: with both set, the edit dialog runs first and ItemActivated
    /// is raised afterwards with the key selected at that point.
    /// </summary>
    private void Grid_DoubleClick(object sender, EventArgs e)
    {
        if (this.ReloadOnVisibleChange())
        {
            this.EditItem_Click(sender, e);
        }
        if (this.NotifyOnVisibleChange())
        {
            this.RaiseItemActivated(new ItemGridControl.RowCountEventArgs(this.GetSelectedRowKey()));
        }
    }

    /// <summary>
    /// Runs only while the statement list is empty, so the query setup and column styling happen
    /// once per control. The grid stays hidden during setup and is shown again at the end.
    /// </summary>
    public void InitializeGrid()
    {
        if (this.session.Statements.fis.Count == 0)
        {
            this.grid.Visible = false;
            this.session.Statements.fis.Add(StringTable.GetText(-399824439));
            this.session.Statements.fis.Add(StringTable.GetText(-399824547));
            this.session.Statements.fis.Add(StringTable.GetText(-399860070));
            this.session.Statements.fis.Add(StringTable.GetText(-399860105));
            this.session.Open();
            // The column lookups below need this data source bound first; they expect both named
            // columns in the first result table.
            this.grid.DataSource = this.session.Results.Tables[0];
            DataGridHelper.ApplyColumnFontAndHeaderStyle(this.grid, this.CellFont(), true);
            this.grid.Columns[StringTable.GetText(-399824619)].HeaderText = StringTable.GetText(-399822880);
            this.grid.Columns[StringTable.GetText(-399824619)].DefaultCellStyle.Format = StringTable.GetText(-399803441);
            this.grid.Columns[StringTable.GetText(-399824619)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
            this.grid.Columns[StringTable.GetText(-399824619)].DefaultCellStyle.Font = new Font(StringTable.GetText(-399803699), 12f, FontStyle.Bold);
            this.grid.Columns[StringTable.GetText(-399824619)].Width = 100;
            this.grid.Columns[StringTable.GetText(-399823131)].HeaderText = StringTable.GetText(-399807095);
            this.grid.Columns[StringTable.GetText(-399823131)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
            this.grid.Columns[StringTable.GetText(-399823131)].Width = 1000;
            // Either sort by the number column now, or turn off column sorting so the order comes
            // from the sort text RefreshData sends with the query.
            if (this.SortOnLoad())
            {
                this.grid.Sort(this.grid.Columns[StringTable.GetText(-399824619)], System.ComponentModel.ListSortDirection.Ascending);
            }
            else
            {
                DataGridHelper.SetColumnSortMode(this.grid, false);
            }
            // RowTemplate only affects rows created after this line, so it must come before data
            // is loaded into the grid.
            this.grid.RowTemplate.Height = this.RowHeight();
            if (this.VisibleColumns().Length > 0)
            {
                DataGridHelper.ShowColumnsInOrder(this.grid, this.VisibleColumns());
            }
            else
            {
                DataGridHelper.ShowColumnsInOrder(this.grid, ItemGridControl.defaultVisibleColumns);
            }
            this.grid.ShowCellToolTips = false;
            this.grid.Visible = true;
        }
    }

    /// <summary>
    /// Reloads the current category and then selects the row whose key equals selectKey. Pass -1
    /// when no row should be chosen on purpose. The first call sets up the grid. Button states and
    /// key column width are updated even when there is no connection.
    /// </summary>
    public void RefreshData(int selectKey)
    {
        if (!base.DesignMode && DatabaseHelper.ConnectionHolder.IsConnected())
        {
            if (this.session.Results.Tables.Count == 0)
            {
                this.InitializeGrid();
            }
            if (this.session.Results.Tables.Count > 0)
            {
                // Hiding and showing the grid around the reload raises VisibleChanged, which
                // reapplies the column layout.
                this.grid.Visible = false;
                // The query is built from AppConfig.PendingId and SelectedIndex, so both must be
                // set before calling.
                string query = StringTable.GetText(-399860144) + AppConfig.PendingId.ToString() + StringTable.GetText(-399860210) + this.SelectedIndex().ToString();
                this.session.SetWhere(query);
                if (!this.SortOnLoad())
                {
                    // An empty sort text from SortColumns is replaced by a default ordering, so
                    // the query always has a sort clause here.
                    string sortText = DottedNameParser.Resources2.Markers.BuildOrderBy(this.SortColumns());
                    if (sortText == string.Empty)
                    {
                        sortText = StringTable.GetText(-399859734);
                    }
                    this.session.SetOrderBy(sortText);
                }
                this.session.Open();
                // Rewrites the text column of every loaded row in place. This runs before the row
                // lookup below, so selection uses the rewritten data.
                for (int i = 0; i < this.session.Results.Tables[0].Rows.Count; i++)
                {
                    this.session.Results.Tables[0].Rows[i][StringTable.GetText(-399823131)] = this.session.Results.Tables[0].Rows[i][StringTable.GetText(-399823131)].ToString().Replace(StringTable.GetText(-399803696), StringTable.GetText(-399803011));
                }
                // Only the side effect of selecting the row is used; the returned value is
                // discarded.
                DataGridHelper.SelectRowByValue(this.grid, selectKey).ToString();
                this.grid.Visible = true;
                // Raised after the grid is visible again, so handlers see the reloaded rows and
                // the current selection.
                this.RaiseDataLoaded(new ItemGridControl.RowCountEventArgs(this.GetSelectedRowKey()));
            }
        }
        this.UpdateButtonStates();
        this.FitKeyColumn();
    }

    public string GetQueryText()
    {
        return this.session.GetWhereClause();
    }

    public string GetSortText()
    {
        return this.session.GetOrderByClause();
    }

    public int GetRowCount()
    {
        return this.grid.RowCount;
    }

    /// <summary>
    /// This key is used as the record id by the edit and delete actions.
    /// </summary>
    public int GetSelectedRowKey()
    {
        return DataGridHelper.GetSelectedRowId(this.grid);
    }

    /// <summary>
    /// Opens the record dialog modally. recordId is updated only when the user confirms with OK,
    /// and the method then returns true. In every other case recordId is left as passed in.
    /// </summary>
    public bool ShowEditDialog(ref int recordId, int parentId)
    {
        bool accepted = false;
        RecordEditDialog dialog = new RecordEditDialog();
        dialog.recordId = recordId;
        dialog.parentId = parentId;
        if (dialog.ShowDialog() == DialogResult.OK)
        {
            recordId = dialog.recordId;
            accepted = true;
        }
        dialog.Dispose();
        return accepted;
    }

    /// <summary>
    /// The menu has no state of its own; it copies the current states each time it opens, so it
    /// always matches the row count.
    /// </summary>
    private void ContextMenu_Opening(object sender, CancelEventArgs e)
    {
        this.addMenuItem.Enabled = this.addState.GetEnabled();
        this.editMenuItem.Enabled = this.editState.GetEnabled();
        this.deleteMenuItem.Enabled = this.deleteState.GetEnabled();
        this.secondExtraContextMenuItem.Enabled = this.secondExtraState.GetEnabled();
        this.firstExtraContextMenuItem.Enabled = this.firstExtraState.GetEnabled();
    }

    /// <summary>
    /// -1 asks the dialog for a new record; SelectedIndex is passed as the parent id. After OK the
    /// grid reloads and selects the record the dialog returns.
    /// </summary>
    private void AddItem_Click(object sender, EventArgs e)
    {
        int recordId = -1;
        if (this.ShowEditDialog(ref recordId, this.SelectedIndex()))
        {
            this.RefreshData(recordId);
        }
    }

    private void EditItem_Click(object sender, EventArgs e)
    {
        // Needed because a double-click calls this directly, even when the grid has no rows.
        if (this.editState.GetEnabled())
        {
            int recordId = DataGridHelper.GetSelectedRowId(this.grid);
            if (this.ShowEditDialog(ref recordId, this.SelectedIndex()))
            {
                this.RefreshData(recordId);
            }
        }
    }

    /// <summary>
    /// Runs only after the user answers Yes. Deletes the record with the selected key, then reloads
    /// with -1 so no particular row is reselected.
    /// </summary>
    private void DeleteItem_Click(object sender, EventArgs e)
    {
        if (MessageBox.Show(StringTable.GetText(-399859748), StringTable.GetText(-399807172), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            DatabaseHelper.QueryRunner.DeleteById(StringTable.GetText(-399824388), DataGridHelper.GetSelectedRowId(this.grid));
            this.RefreshData(-1);
        }
    }

    private void SecondExtraItem_Click(object sender, EventArgs e)
    {
    }

    private void FirstExtraItem_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Retries the swap until no other thread has changed the handler list between the read and the
    /// CompareExchange, so concurrent adds are not lost.
    /// </summary>
    public void AddSelectionChangedHandler(ItemGridControl.SelectionChangedHandler handler)
    {
        ItemGridControl.SelectionChangedHandler current = this.selectionChanged;
        ItemGridControl.SelectionChangedHandler previous;
        do
        {
            previous = current;
            ItemGridControl.SelectionChangedHandler combined = (ItemGridControl.SelectionChangedHandler)Delegate.Combine(previous, handler);
            current = Interlocked.CompareExchange<ItemGridControl.SelectionChangedHandler>(ref this.selectionChanged, combined, previous);
        }
        while (current != previous);
    }

    /// <summary>
    /// Same retry loop as the add method. Removing a handler that was never added leaves the list
    /// unchanged.
    /// </summary>
    public void RemoveSelectionChangedHandler(ItemGridControl.SelectionChangedHandler handler)
    {
        ItemGridControl.SelectionChangedHandler current = this.selectionChanged;
        ItemGridControl.SelectionChangedHandler previous;
        do
        {
            previous = current;
            ItemGridControl.SelectionChangedHandler remaining = (ItemGridControl.SelectionChangedHandler)Delegate.Remove(previous, handler);
            current = Interlocked.CompareExchange<ItemGridControl.SelectionChangedHandler>(ref this.selectionChanged, remaining, previous);
        }
        while (current != previous);
    }

    /// <summary>
    /// The null check skips raising the event when no handler is registered.
    /// </summary>
    protected void RaiseSelectionChanged(ItemGridControl.RowCountEventArgs e)
    {
        if (this.selectionChanged != null)
        {
            this.selectionChanged(this, e);
        }
    }

    public void AddDataLoadedHandler(ItemGridControl.DataLoadedHandler handler)
    {
        ItemGridControl.DataLoadedHandler current = this.dataLoaded;
        ItemGridControl.DataLoadedHandler previous;
        do
        {
            previous = current;
            ItemGridControl.DataLoadedHandler combined = (ItemGridControl.DataLoadedHandler)Delegate.Combine(previous, handler);
            current = Interlocked.CompareExchange<ItemGridControl.DataLoadedHandler>(ref this.dataLoaded, combined, previous);
        }
        while (current != previous);
    }

    public void RemoveDataLoadedHandler(ItemGridControl.DataLoadedHandler handler)
    {
        ItemGridControl.DataLoadedHandler current = this.dataLoaded;
        ItemGridControl.DataLoadedHandler previous;
        do
        {
            previous = current;
            ItemGridControl.DataLoadedHandler remaining = (ItemGridControl.DataLoadedHandler)Delegate.Remove(previous, handler);
            current = Interlocked.CompareExchange<ItemGridControl.DataLoadedHandler>(ref this.dataLoaded, remaining, previous);
        }
        while (current != previous);
    }

    protected void RaiseDataLoaded(ItemGridControl.RowCountEventArgs e)
    {
        if (this.dataLoaded != null)
        {
            this.dataLoaded(this, e);
        }
    }

    public void AddItemActivatedHandler(ItemGridControl.ItemActivatedHandler handler)
    {
        ItemGridControl.ItemActivatedHandler current = this.itemActivated;
        ItemGridControl.ItemActivatedHandler previous;
        do
        {
            previous = current;
            ItemGridControl.ItemActivatedHandler combined = (ItemGridControl.ItemActivatedHandler)Delegate.Combine(previous, handler);
            current = Interlocked.CompareExchange<ItemGridControl.ItemActivatedHandler>(ref this.itemActivated, combined, previous);
        }
        while (current != previous);
    }

    public void RemoveItemActivatedHandler(ItemGridControl.ItemActivatedHandler handler)
    {
        ItemGridControl.ItemActivatedHandler current = this.itemActivated;
        ItemGridControl.ItemActivatedHandler previous;
        do
        {
            previous = current;
            ItemGridControl.ItemActivatedHandler remaining = (ItemGridControl.ItemActivatedHandler)Delegate.Remove(previous, handler);
            current = Interlocked.CompareExchange<ItemGridControl.ItemActivatedHandler>(ref this.itemActivated, remaining, previous);
        }
        while (current != previous);
    }

    protected void RaiseItemActivated(ItemGridControl.RowCountEventArgs e)
    {
        if (this.itemActivated != null)
        {
            this.itemActivated(this, e);
        }
    }

    /// <summary>
    /// components owns the context menu and the tooltip, so disposing it releases both.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ItemGridControl));
        DataGridViewCellStyle alternatingRowStyle = new DataGridViewCellStyle();
        this.gridContextMenu = new ContextMenuStrip(this.components);
        this.addMenuItem = new ToolStripMenuItem();
        this.editMenuItem = new ToolStripMenuItem();
        this.deleteMenuItem = new ToolStripMenuItem();
        this.menuSeparator = new ToolStripSeparator();
        this.firstExtraContextMenuItem = new ToolStripMenuItem();
        this.secondExtraContextMenuItem = new ToolStripMenuItem();
        this.toolTip = new ToolTip(this.components);
        this.grid = new ModDataGridView();
        this.buttonPanel = new FlashPanel();
        this.deleteImageButton = new ImageButton2();
        this.editImageButton = new ImageButton2();
        this.addImageButton = new ImageButton2();
        this.gridContextMenu.SuspendLayout();
        ((ISupportInitialize)this.grid).BeginInit();
        this.buttonPanel.SuspendLayout();
        base.SuspendLayout();
        ToolStripItemCollection menuItems = this.gridContextMenu.Items;
        ToolStripItem[] items = new ToolStripItem[]
        {
            this.addMenuItem,
            this.editMenuItem,
            this.deleteMenuItem,
            this.menuSeparator,
            this.firstExtraContextMenuItem,
            this.secondExtraContextMenuItem
        };
        menuItems.AddRange(items);
        this.gridContextMenu.Name = StringTable.GetText(-399805923);
        this.gridContextMenu.Size = new Size(165, 120);
        this.gridContextMenu.Opening += new CancelEventHandler(this.ContextMenu_Opening);
        this.addMenuItem.Image = (Image)resources.GetObject(StringTable.GetText(-399875432));
        this.addMenuItem.ImageTransparentColor = Color.Transparent;
        this.addMenuItem.Name = StringTable.GetText(-399875481);
        this.addMenuItem.Size = new Size(164, 22);
        this.addMenuItem.Text = StringTable.GetText(-399820084);
        this.addMenuItem.Click += new EventHandler(this.AddItem_Click);
        this.editMenuItem.Image = (Image)resources.GetObject(StringTable.GetText(-399875468));
        this.editMenuItem.ImageTransparentColor = Color.Transparent;
        this.editMenuItem.Name = StringTable.GetText(-399875518);
        this.editMenuItem.Size = new Size(164, 22);
        this.editMenuItem.Text = StringTable.GetText(-399808730);
        this.editMenuItem.Click += new EventHandler(this.EditItem_Click);
        this.deleteMenuItem.Image = (Image)resources.GetObject(StringTable.GetText(-399875502));
        this.deleteMenuItem.ImageTransparentColor = Color.Transparent;
        this.deleteMenuItem.Name = StringTable.GetText(-399875526);
        this.deleteMenuItem.Size = new Size(164, 22);
        this.deleteMenuItem.Text = StringTable.GetText(-399809310);
        this.deleteMenuItem.Click += new EventHandler(this.DeleteItem_Click);
        this.menuSeparator.Name = StringTable.GetText(-399811897);
        this.menuSeparator.Size = new Size(161, 6);
        this.menuSeparator.Visible = false;
        this.firstExtraContextMenuItem.Image = (Image)resources.GetObject(StringTable.GetText(-399825753));
        this.firstExtraContextMenuItem.ImageTransparentColor = Color.Transparent;
        this.firstExtraContextMenuItem.Name = StringTable.GetText(-399825782);
        this.firstExtraContextMenuItem.Size = new Size(164, 22);
        this.firstExtraContextMenuItem.Text = StringTable.GetText(-399875580);
        this.firstExtraContextMenuItem.Visible = false;
        this.firstExtraContextMenuItem.Click += new EventHandler(this.FirstExtraItem_Click);
        this.secondExtraContextMenuItem.Image = (Image)resources.GetObject(StringTable.GetText(-399825806));
        this.secondExtraContextMenuItem.ImageTransparentColor = Color.Transparent;
        this.secondExtraContextMenuItem.Name = StringTable.GetText(-399825839);
        this.secondExtraContextMenuItem.Size = new Size(164, 22);
        this.secondExtraContextMenuItem.Text = StringTable.GetText(-399875089);
        this.secondExtraContextMenuItem.Visible = false;
        this.secondExtraContextMenuItem.Click += new EventHandler(this.SecondExtraItem_Click);
        this.grid.AllowUserToAddRows = false;
        this.grid.AllowUserToDeleteRows = false;
        this.grid.AllowUserToResizeColumns = false;
        this.grid.AllowUserToResizeRows = false;
        alternatingRowStyle.BackColor = Color.FromArgb(226, 235, 243);
        alternatingRowStyle.SelectionBackColor = Color.LightSkyBlue;
        alternatingRowStyle.SelectionForeColor = Color.White;
        this.grid.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
        this.grid.SetPaintMode(ModDataGridView.GridLayoutMode.Normal);
        this.grid.BackgroundColor = Color.FromArgb(240, 240, 240);
        this.grid.BorderStyle = BorderStyle.None;
        this.grid.CausesValidation = false;
        this.grid.CellBorderStyle = DataGridViewCellBorderStyle.None;
        this.grid.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
        this.grid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
        this.grid.ColumnHeadersHeight = 30;
        this.grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        this.grid.ContextMenuStrip = this.gridContextMenu;
        this.grid.Dock = DockStyle.Fill;
        this.grid.EnableHeadersVisualStyles = false;
        this.grid.GridColor = Color.WhiteSmoke;
        this.grid.Location = new Point(0, 0);
        this.grid.MultiSelect = false;
        this.grid.Name = StringTable.GetText(-399809806);
        this.grid.ReadOnly = true;
        this.grid.RowHeadersVisible = false;
        this.grid.RowHeadersWidth = 20;
        this.grid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        this.grid.RowTemplate.Height = 30;
        this.grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.grid.GetShadowProperties().SetRightImage(null);
        this.grid.GetShadowProperties().SetRightIntensity(0);
        this.grid.GetShadowProperties().SetRightTopImage(null);
        this.grid.GetShadowProperties().SetRightBottomImage(null);
        this.grid.GetShadowProperties().SetRightVisible(true);
        this.grid.GetShadowProperties().SetLeftBottomImage(null);
        this.grid.GetShadowProperties().SetLeftImage(null);
        this.grid.GetShadowProperties().SetLeftIntensity(0);
        this.grid.GetShadowProperties().SetLeftTopImage(null);
        this.grid.GetShadowProperties().SetLeftVisible(false);
        this.grid.GetShadowProperties().SetTopRightImage(null);
        this.grid.GetShadowProperties().SetTopImage(null);
        this.grid.GetShadowProperties().SetTopIntensity(0);
        this.grid.GetShadowProperties().SetTopLeftImage(null);
        this.grid.GetShadowProperties().SetTopVisible(false);
        this.grid.GetShadowProperties().SetBottomImage(null);
        this.grid.GetShadowProperties().SetBottomIntensity(0);
        this.grid.GetShadowProperties().SetBottomLeftImage(null);
        this.grid.GetShadowProperties().SetBottomRightImage(null);
        this.grid.GetShadowProperties().SetBottomVisible(false);
        this.grid.SetShadowMargin(new Padding(0));
        this.grid.SetShadowEnabled(true);
        this.grid.Size = new Size(851, 263);
        this.grid.TabIndex = 23;
        this.grid.CellPainting += new DataGridViewCellPaintingEventHandler(this.Grid_CellPainting);
        this.grid.SelectionChanged += new EventHandler(this.Grid_SelectionChanged);
        this.grid.VisibleChanged += new EventHandler(this.Grid_VisibleChanged);
        this.grid.DoubleClick += new EventHandler(this.Grid_DoubleClick);
        this.buttonPanel.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.buttonPanel.SetPanelState(FlashPanel.PanelState.Dessin);
        this.buttonPanel.BackColor = Color.FromArgb(230, 230, 230);
        this.buttonPanel.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        this.buttonPanel.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        this.buttonPanel.SetHoverBorderWidth(0);
        this.buttonPanel.SetTextPadding(5);
        this.buttonPanel.SetBorderColor(Color.White);
        this.buttonPanel.SetHoverBorderColor(Color.Silver);
        this.buttonPanel.SetBorderWidth(1);
        this.buttonPanel.SetBackBottomColor(Color.Silver);
        this.buttonPanel.SetHoverTopColor(Color.Gainsboro);
        this.buttonPanel.SetShowShadow(true);
        this.buttonPanel.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.buttonPanel.Controls.Add(this.deleteImageButton);
        this.buttonPanel.Controls.Add(this.editImageButton);
        this.buttonPanel.Controls.Add(this.addImageButton);
        this.buttonPanel.SetContentPadding(0);
        this.buttonPanel.Dock = DockStyle.Bottom;
        this.buttonPanel.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.buttonPanel.SetNormalImage(null);
        this.buttonPanel.SetImageOffsetX(0);
        this.buttonPanel.SetHoverAnimating(false);
        this.buttonPanel.SetHoverAnimationInterval(700);
        this.buttonPanel.Location = new Point(0, 263);
        this.buttonPanel.Margin = new Padding(0);
        this.buttonPanel.Name = StringTable.GetText(-399859827);
        this.buttonPanel.SetShadowMode(ImageLayout3.Horizontal);
        this.buttonPanel.Padding = new Padding(10, 0, 0, 0);
        this.buttonPanel.Size = new Size(851, 21);
        this.buttonPanel.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.buttonPanel.SetIconAlignment(ButtonBorderStyle.None);
        this.buttonPanel.SetSecondaryText(string.Empty);
        this.buttonPanel.SetTextColor(Color.Black);
        this.buttonPanel.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
        this.buttonPanel.TabIndex = 182;
        this.buttonPanel.Tag = StringTable.GetText(-399809906);
        this.buttonPanel.SetShadowOffset(0);
        this.buttonPanel.SetAnimating(false);
        this.buttonPanel.SetAnimationInterval(700);
        this.buttonPanel.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        this.buttonPanel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.buttonPanel.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.buttonPanel.SetShadowBlur(0);
        this.buttonPanel.SetBackTopColor(Color.WhiteSmoke);
        this.buttonPanel.SetBackMidColor(Color.LightGray);
        this.buttonPanel.SetShowBorder(true);
        this.deleteImageButton.BackColor = Color.Transparent;
        this.deleteImageButton.SetBackgroundImage(null);
        this.deleteImageButton.SetChecked(false);
        this.deleteImageButton.SetCheckedImage((Bitmap)null);
        this.deleteImageButton.Cursor = Cursors.Hand;
        this.deleteImageButton.SetDisabledBrightness(-100);
        this.deleteImageButton.Dock = DockStyle.Left;
        this.deleteImageButton.SetDrawFocusRectangle(false);
        this.deleteImageButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.deleteImageButton.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399812024)));
        this.deleteImageButton.SetNormalBrightness(-20);
        this.deleteImageButton.SetHoverFade(false);
        this.deleteImageButton.SetHoverFadeDuration(700);
        this.deleteImageButton.SetNormalGrayscale(false);
        this.deleteImageButton.SetNormalGrayscaleBrightness(-80);
        this.deleteImageButton.SetNormalImageOffset(new Point(1, 3));
        this.deleteImageButton.SetNormalShadowBrightness(-150);
        this.deleteImageButton.SetNormalShadowDepth(1);
        this.deleteImageButton.SetNormalImageSize(new Size(-1, -1));
        this.deleteImageButton.Location = new Point(60, 0);
        this.deleteImageButton.Margin = new Padding(0);
        this.deleteImageButton.Name = StringTable.GetText(-399812015);
        this.deleteImageButton.SetHoverImage(null);
        this.deleteImageButton.SetHoverBrightness(0);
        this.deleteImageButton.SetHoverGrayscale(false);
        this.deleteImageButton.SetHoverGrayscaleBrightness(-80);
        this.deleteImageButton.SetHoverImageOffset(new Point(0, 2));
        this.deleteImageButton.SetHoverShadowBrightness(-150);
        this.deleteImageButton.SetHoverShadowDepth(1);
        this.deleteImageButton.SetHoverImageSize(new Size(-1, -1));
        this.deleteImageButton.SetPressedImage(null);
        this.deleteImageButton.SetPressedBrightness(0);
        this.deleteImageButton.SetPressedGrayscale(false);
        this.deleteImageButton.SetPressedGrayscaleBrightness(-80);
        this.deleteImageButton.SetPressedImageOffset(new Point(1, 3));
        this.deleteImageButton.SetPressedShadowBrightness(-150);
        this.deleteImageButton.SetPressedShadowDepth(0);
        this.deleteImageButton.SetPressedImageSize(new Size(-1, -1));
        this.deleteImageButton.SetOverlayImage(null);
        this.deleteImageButton.SetOverlayBlink(false);
        this.deleteImageButton.SetOverlayBlinkInterval(700);
        this.deleteImageButton.SetOverlayBounds(new Rectangle(26, 3, 48, 48));
        this.deleteImageButton.SetShowText(true);
        this.deleteImageButton.Size = new Size(25, 21);
        this.deleteImageButton.SetStretchImage(false);
        this.deleteImageButton.TabIndex = 198;
        this.deleteImageButton.TabStop = false;
        this.deleteImageButton.SetTextAlign(ContentAlignment.MiddleLeft);
        this.deleteImageButton.SetTextBlink(false);
        this.deleteImageButton.SetTextBlinkInterval(700);
        this.deleteImageButton.SetTextColor(Color.Black);
        this.deleteImageButton.SetTextFont(new Font(StringTable.GetText(-399803699), 8f, FontStyle.Bold));
        this.deleteImageButton.SetTextBounds(new Rectangle(0, 0, 10, 10));
        this.deleteImageButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.deleteImageButton.SetTextShadowColor(Color.FromArgb(40, 0, 0, 0));
        this.deleteImageButton.SetTextShadowOffset(1);
        this.deleteImageButton.SetTextShadowEnabled(true);
        this.deleteImageButton.SetBadgeColor(Color.Red);
        this.deleteImageButton.SetBadgeShadowColor(Color.FromArgb(40, 0, 0, 0));
        this.deleteImageButton.SetBadgeShadowOffset(1);
        this.deleteImageButton.SetTextTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        this.toolTip.SetToolTip(this.deleteImageButton, StringTable.GetText(-399812064));
        this.deleteImageButton.Click += new EventHandler(this.DeleteItem_Click);
        this.editImageButton.BackColor = Color.Transparent;
        this.editImageButton.SetBackgroundImage(null);
        this.editImageButton.SetChecked(false);
        this.editImageButton.SetCheckedImage((Bitmap)null);
        this.editImageButton.Cursor = Cursors.Hand;
        this.editImageButton.SetDisabledBrightness(-100);
        this.editImageButton.Dock = DockStyle.Left;
        this.editImageButton.SetDrawFocusRectangle(false);
        this.editImageButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.editImageButton.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399812048)));
        this.editImageButton.SetNormalBrightness(-20);
        this.editImageButton.SetHoverFade(false);
        this.editImageButton.SetHoverFadeDuration(700);
        this.editImageButton.SetNormalGrayscale(false);
        this.editImageButton.SetNormalGrayscaleBrightness(-80);
        this.editImageButton.SetNormalImageOffset(new Point(1, 3));
        this.editImageButton.SetNormalShadowBrightness(-150);
        this.editImageButton.SetNormalShadowDepth(1);
        this.editImageButton.SetNormalImageSize(new Size(-1, -1));
        this.editImageButton.Location = new Point(35, 0);
        this.editImageButton.Margin = new Padding(0);
        this.editImageButton.Name = StringTable.GetText(-399812065);
        this.editImageButton.SetHoverImage(null);
        this.editImageButton.SetHoverBrightness(0);
        this.editImageButton.SetHoverGrayscale(false);
        this.editImageButton.SetHoverGrayscaleBrightness(-80);
        this.editImageButton.SetHoverImageOffset(new Point(0, 2));
        this.editImageButton.SetHoverShadowBrightness(-150);
        this.editImageButton.SetHoverShadowDepth(1);
        this.editImageButton.SetHoverImageSize(new Size(-1, -1));
        this.editImageButton.SetPressedImage(null);
        this.editImageButton.SetPressedBrightness(0);
        this.editImageButton.SetPressedGrayscale(false);
        this.editImageButton.SetPressedGrayscaleBrightness(-80);
        this.editImageButton.SetPressedImageOffset(new Point(1, 3));
        this.editImageButton.SetPressedShadowBrightness(-150);
        this.editImageButton.SetPressedShadowDepth(0);
        this.editImageButton.SetPressedImageSize(new Size(-1, -1));
        this.editImageButton.SetOverlayImage(null);
        this.editImageButton.SetOverlayBlink(false);
        this.editImageButton.SetOverlayBlinkInterval(700);
        this.editImageButton.SetOverlayBounds(new Rectangle(26, 3, 48, 48));
        this.editImageButton.SetShowText(true);
        this.editImageButton.Size = new Size(25, 21);
        this.editImageButton.SetStretchImage(false);
        this.editImageButton.TabIndex = 199;
        this.editImageButton.TabStop = false;
        this.editImageButton.SetTextAlign(ContentAlignment.MiddleLeft);
        this.editImageButton.SetTextBlink(false);
        this.editImageButton.SetTextBlinkInterval(700);
        this.editImageButton.SetTextColor(Color.Black);
        this.editImageButton.SetTextFont(new Font(StringTable.GetText(-399803699), 8f, FontStyle.Bold));
        this.editImageButton.SetTextBounds(new Rectangle(0, 0, 10, 10));
        this.editImageButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.editImageButton.SetTextShadowColor(Color.FromArgb(40, 0, 0, 0));
        this.editImageButton.SetTextShadowOffset(1);
        this.editImageButton.SetTextShadowEnabled(true);
        this.editImageButton.SetBadgeColor(Color.Red);
        this.editImageButton.SetBadgeShadowColor(Color.FromArgb(40, 0, 0, 0));
        this.editImageButton.SetBadgeShadowOffset(1);
        this.editImageButton.SetTextTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        this.toolTip.SetToolTip(this.editImageButton, StringTable.GetText(-399811604));
        this.editImageButton.Click += new EventHandler(this.EditItem_Click);
        this.addImageButton.BackColor = Color.Transparent;
        this.addImageButton.SetBackgroundImage(null);
        this.addImageButton.SetChecked(false);
        this.addImageButton.SetCheckedImage((Bitmap)null);
        this.addImageButton.Cursor = Cursors.Hand;
        this.addImageButton.SetDisabledBrightness(-100);
        this.addImageButton.Dock = DockStyle.Left;
        this.addImageButton.SetDrawFocusRectangle(false);
        this.addImageButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.addImageButton.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399811587)));
        this.addImageButton.SetNormalBrightness(-20);
        this.addImageButton.SetHoverFade(false);
        this.addImageButton.SetHoverFadeDuration(700);
        this.addImageButton.SetNormalGrayscale(false);
        this.addImageButton.SetNormalGrayscaleBrightness(-80);
        this.addImageButton.SetNormalImageOffset(new Point(1, 3));
        this.addImageButton.SetNormalShadowBrightness(-150);
        this.addImageButton.SetNormalShadowDepth(1);
        this.addImageButton.SetNormalImageSize(new Size(-1, -1));
        this.addImageButton.Location = new Point(10, 0);
        this.addImageButton.Margin = new Padding(0);
        this.addImageButton.Name = StringTable.GetText(-399811639);
        this.addImageButton.SetHoverImage(null);
        this.addImageButton.SetHoverBrightness(0);
        this.addImageButton.SetHoverGrayscale(false);
        this.addImageButton.SetHoverGrayscaleBrightness(-80);
        this.addImageButton.SetHoverImageOffset(new Point(0, 2));
        this.addImageButton.SetHoverShadowBrightness(-150);
        this.addImageButton.SetHoverShadowDepth(1);
        this.addImageButton.SetHoverImageSize(new Size(-1, -1));
        this.addImageButton.SetPressedImage(null);
        this.addImageButton.SetPressedBrightness(0);
        this.addImageButton.SetPressedGrayscale(false);
        this.addImageButton.SetPressedGrayscaleBrightness(-80);
        this.addImageButton.SetPressedImageOffset(new Point(1, 3));
        this.addImageButton.SetPressedShadowBrightness(-150);
        this.addImageButton.SetPressedShadowDepth(0);
        this.addImageButton.SetPressedImageSize(new Size(-1, -1));
        this.addImageButton.SetOverlayImage(null);
        this.addImageButton.SetOverlayBlink(false);
        this.addImageButton.SetOverlayBlinkInterval(700);
        this.addImageButton.SetOverlayBounds(new Rectangle(26, 3, 48, 48));
        this.addImageButton.SetShowText(true);
        this.addImageButton.Size = new Size(25, 21);
        this.addImageButton.SetStretchImage(false);
        this.addImageButton.TabIndex = 200;
        this.addImageButton.TabStop = false;
        this.addImageButton.SetTextAlign(ContentAlignment.MiddleLeft);
        this.addImageButton.SetTextBlink(false);
        this.addImageButton.SetTextBlinkInterval(700);
        this.addImageButton.SetTextColor(Color.Black);
        this.addImageButton.SetTextFont(new Font(StringTable.GetText(-399803699), 8f, FontStyle.Bold));
        this.addImageButton.SetTextBounds(new Rectangle(0, 0, 10, 10));
        this.addImageButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.addImageButton.SetTextShadowColor(Color.FromArgb(40, 0, 0, 0));
        this.addImageButton.SetTextShadowOffset(1);
        this.addImageButton.SetTextShadowEnabled(true);
        this.addImageButton.SetBadgeColor(Color.Red);
        this.addImageButton.SetBadgeShadowColor(Color.FromArgb(40, 0, 0, 0));
        this.addImageButton.SetBadgeShadowOffset(1);
        this.addImageButton.SetTextTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        this.toolTip.SetToolTip(this.addImageButton, StringTable.GetText(-399811617));
        this.addImageButton.Click += new EventHandler(this.AddItem_Click);
        this.AutoScaleMode = AutoScaleMode.None;
        this.Controls.Add(this.grid);
        this.Controls.Add(this.buttonPanel);
        this.Name = StringTable.GetText(-399878406);
        this.Size = new Size(851, 284);
        this.gridContextMenu.ResumeLayout(false);
        ((ISupportInitialize)this.grid).EndInit();
        this.buttonPanel.ResumeLayout(false);
        base.ResumeLayout(false);
    }

    public delegate void DataLoadedHandler(object sender, ItemGridControl.RowCountEventArgs e);

    public delegate void ItemActivatedHandler(object sender, ItemGridControl.RowCountEventArgs e);

    public delegate void SelectionChangedHandler(object sender, ItemGridControl.RowCountEventArgs e);
}
