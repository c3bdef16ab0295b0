/*
 * Shows day/month/name entries from a database table session in a grid, with a bottom row of tabs
 * acting as a month filter and add, update, delete and export actions reachable from a context
 * menu or from controls supplied by the host. BuildColumns opens the session once and lays out the
 * columns; ReloadGrid then sets the where and order clauses and the month parameter, reopens the
 * session, fills the computed dtEnd column, reselects a row and refreshes the action states. The
 * action handlers change data through Calendar2.Flags, call ReloadGrid, then raise one of the row
 * events. UpdateToolbarState writes the four ControlState fields and ContextMenuOpening copies
 * them onto the menu items, so the menu reflects the state left by the last reload. Event handlers
 * live in delegate fields updated by compare-and-swap loops.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

public sealed class RecordGridControl2 : UserControl
{
    #region Objects
    private System.ComponentModel.IContainer components;
    private ContextMenuStrip contextMenu;
    private ToolStripMenuItem menuAdd;
    private ToolStripMenuItem menuUpdate;
    private ToolStripMenuItem menuDelete;
    private ToolStripSeparator menuSeparator;
    private ToolStripMenuItem menuExport;
    private ToolStripSeparator separator1;
    private ToolStripSeparator separator2;
    private ToolStripSeparator separator3;
    private ToolTip toolTip;
    private Button importButton;
    private ListBox importList;
    private CustomGrid.ModDataGridView grid;
    private SmartTabsControls.TabsCtrl tabs;

    /// <summary>
    /// Shared by BuildColumns, ReloadGrid, SaveChanges and the clause getters; while Results holds
    /// no table, the columns have not been built yet.
    /// </summary>
    private DatabaseHelper.TableSession session = new DatabaseHelper.TableSession();
    private System.Windows.Forms.Control editControl;
    private System.Windows.Forms.Control updateControl;
    private System.Windows.Forms.Control deleteControl;
    private System.Windows.Forms.Control exportControl;
    /// <summary>
    /// These four states are written only by UpdateToolbarState and read by ContextMenuOpening; the
    /// shown code only ever sets visibility to false, so once hidden an action stays hidden even if
    /// its Can flag is set back to true.
    /// </summary>
    private CommonLib.WinForm.ControlState editState = new CommonLib.WinForm.ControlState(true, true);
    private CommonLib.WinForm.ControlState updateState = new CommonLib.WinForm.ControlState(true, true);
    private CommonLib.WinForm.ControlState deleteState = new CommonLib.WinForm.ControlState(true, true);
    private CommonLib.WinForm.ControlState exportState = new CommonLib.WinForm.ControlState(true, true);
    #endregion

    #region Variables
    private bool contextMenuEnabled = true;
    private bool allowEditing = true;
    private bool canEdit = true;
    private bool canUpdate = true;
    private bool canDelete = true;
    private int filterId = -1;
    private string recordKey = string.Empty;
    private string exportKey = string.Empty;
    /// <summary>
    /// FitKeyColumn stretches this column only when the loaded table actually contains it.
    /// </summary>
    private string keyColumnName = ("dtName");
    private static string[] defaultColumnNames = { ("jourCent"), ("dtName") };
    /// <summary>
    /// Starts as the same array object as the static defaults; ReloadGrid replaces it with a new
    /// array on every call rather than writing into it.
    /// </summary>
    private string[] visibleColumnNames = defaultColumnNames;
    private bool showRowHeaders = true;
    private bool showColumnHeaders = true;
    private System.Drawing.Font gridFont = new System.Drawing.Font(("Segoe UI"), 8, System.Drawing.FontStyle.Regular);
    private int headerHeight = 24;
    private System.Drawing.Font headerFont = new System.Drawing.Font(("Segoe UI"), 9, System.Drawing.FontStyle.Bold);
    #endregion

    #region Constructors
    public RecordGridControl2()
    {
        InitializeComponent();
        this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        this.SetStyle(ControlStyles.DoubleBuffer, true);
        this.SetStyle(ControlStyles.ResizeRedraw, true);
        this.SetStyle(ControlStyles.Selectable, true);
        this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        this.SetStyle(ControlStyles.UserPaint, true);
        this.TabStop = true;
    }
    #endregion

    #region Properties
    /// <summary>
    /// Turning this back on reattaches the same designer-built menu instead of creating a new one.
    /// </summary>
    public bool ContextMenuEnabled
    {
        get { return contextMenuEnabled; }
        set
        {
            contextMenuEnabled = value;
            if (contextMenuEnabled)
            {
                grid.ContextMenuStrip = contextMenu;
            }
            else
            {
                grid.ContextMenuStrip = null;
            }
        }
    }

    public bool AllowEditing
    {
        get { return allowEditing; }
        set { allowEditing = value; }
    }

    /// <summary>
    /// Each assignment adds another Click subscription and removes none from an earlier control, so
    /// assigning the same control twice makes one click run AddItemClick twice.
    /// </summary>
    public Control EditControl
    {
        get { return editControl; }
        set
        {
            editControl = value;
            if (value != null)
            {
                EditControl.Click += new EventHandler(AddItemClick);
            }
        }
    }

    public Control UpdateControl
    {
        get { return updateControl; }
        set
        {
            updateControl = value;
            if (value != null)
            {
                UpdateControl.Click += new EventHandler(UpdateItemClick);
            }
        }
    }

    public Control DeleteControl
    {
        get { return deleteControl; }
        set
        {
            deleteControl = value;
            if (value != null)
            {
                DeleteControl.Click += new EventHandler(DeleteItemClick);
            }
        }
    }

    /// <summary>
    /// Subscribes to MouseClick rather than Click, so only mouse clicks on the host control start
    /// an export.
    /// </summary>
    public Control ExportControl
    {
        get { return exportControl; }
        set
        {
            exportControl = value;
            if (value != null)
            {
                ExportControl.MouseClick += new MouseEventHandler(ExportItemClick);
            }
        }
    }

    public bool CanEdit
    {
        get { return canEdit; }
        set { canEdit = value; }
    }

    public bool CanUpdate
    {
        get { return canUpdate; }
        set { canUpdate = value; }
    }

    public bool CanDelete
    {
        get { return canDelete; }
        set { canDelete = value; }
    }

    /// <summary>
    /// The getter returns the selected row's id from DataGridHelper, not a row position.
    /// </summary>
    public int SelectedRowIndex
    {
        get { return GetSelectedIndex(); }
        set
        {
        }
    }

    public int FilterId
    {
        get { return filterId; }
        set { filterId = value; }
    }

    public string RecordKey
    {
        get { return recordKey; }
        set { recordKey = value; }
    }

    public string ExportKey
    {
        get { return exportKey; }
        set { exportKey = value; }
    }

    public string KeyColumnName
    {
        get { return keyColumnName; }
        set { keyColumnName = value; }
    }

    public string[] VisibleColumnNames
    {
        get { return visibleColumnNames; }
        set { visibleColumnNames = value; }
    }

    /// <summary>
    /// Only stored here; unlike ShowColumnHeaders, nothing in the shown code pushes this value to
    /// the grid.
    /// </summary>
    public bool ShowRowHeaders
    {
        get { return showRowHeaders; }
        set { showRowHeaders = value; }
    }

    public bool ShowColumnHeaders
    {
        get { return showColumnHeaders; }
        set
        {
            showColumnHeaders = value;
            grid.ColumnHeadersVisible = value;
        }
    }

    /// <summary>
    /// Stored here and applied to the columns only when BuildColumns runs, so changing it later
    /// leaves an already built grid unchanged.
    /// </summary>
    public System.Drawing.Font GridFont
    {
        get { return gridFont; }
        set { gridFont = value; }
    }

    /// <summary>
    /// The size mode is switched to DisableResizing first because InitializeComponent leaves it on
    /// AutoSize, and in that mode the grid ignores an assigned ColumnHeadersHeight.
    /// </summary>
    public int HeaderHeight
    {
        get { return headerHeight; }
        set
        {
            headerHeight = value;
            grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            grid.ColumnHeadersHeight = value;
        }
    }

    public System.Drawing.Font HeaderFont
    {
        get { return headerFont; }
        set
        {
            headerFont = value;
            grid.ColumnHeadersDefaultCellStyle.Font = value;
        }
    }
    #endregion

    #region Methods
    /// <summary>
    /// The designer creates the grid read-only; lifting that here still leaves every column that
    /// BuildColumns marks read-only locked.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        grid.ReadOnly = false;
    }

    protected override void OnResize(EventArgs e)
    {
        base.OnResize(e);
        FitKeyColumn();
    }

    /// <summary>
    /// Derives action states from the row count. For example, with 0 rows Add stays enabled while
    /// Update, Delete and Export are disabled; with 1 or more rows all four are enabled. The states
    /// are then copied onto whichever host controls are set.
    /// </summary>
    private void UpdateToolbarState()
    {
        editState.SetEnabled(true);
        if (grid.Rows.Count > 0)
        {
            updateState.SetEnabled(true);
        }
        else
        {
            updateState.SetEnabled(false);
        }
        deleteState.SetEnabled(updateState.GetEnabled());
        exportState.SetEnabled(updateState.GetEnabled());

        if (!CanEdit) { editState.SetVisible(false); }
        if (!CanUpdate) { updateState.SetVisible(false); }
        if (!CanDelete) { deleteState.SetVisible(false); }

        if (EditControl != null)
        {
            EditControl.Enabled = editState.GetEnabled();
            EditControl.Visible = editState.GetVisible();
        }
        if (UpdateControl != null)
        {
            UpdateControl.Enabled = updateState.GetEnabled();
            UpdateControl.Visible = updateState.GetVisible();
        }
        if (DeleteControl != null)
        {
            DeleteControl.Enabled = deleteState.GetEnabled();
            DeleteControl.Visible = deleteState.GetVisible();
        }
        if (ExportControl != null)
        {
            ExportControl.Enabled = exportState.GetEnabled();
            ExportControl.Visible = exportState.GetVisible();
        }
    }

    /// <summary>
    /// Skipped in design mode, without a connection, and before BuildColumns has loaded a table, so
    /// early resize events do no database work.
    /// </summary>
    private void FitKeyColumn()
    {
        if (!this.DesignMode && DatabaseHelper.ConnectionHolder.IsConnected())
        {
            if (session.Results.Tables.Count > 0)
            {
                if (session.Results.Tables[0].Columns.IndexOf(KeyColumnName) != -1)
                {
                    DataGridHelper.FitColumnToWidth(grid, KeyColumnName);
                }
            }
        }
    }

    private void GridCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
    {
    }

    private void GridVisibleChanged(object sender, EventArgs e)
    {
    }

    private void GridSelectionChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Goes through UpdateItemClick, which checks its own enabled state, so a double-click on an
    /// empty grid does nothing.
    /// </summary>
    private void GridDoubleClick(object sender, EventArgs e)
    {
        if (AllowEditing)
        {
            UpdateItemClick(sender, e);
        }
    }

    #region DataGridView.DndList
    /// <summary>
    /// Runs its body only while the statement list is empty, so calling it again after the first
    /// build has no effect. The grid is hidden while the statements are queued and the session is
    /// opened.
    /// </summary>
    public void BuildColumns()
    {
        if (session.Statements.fis.Count == 0)
        {
            grid.Visible = false;
            session.Statements.fis.Add(("ORDER BY {0}"));
            session.Statements.fis.Add(StringTable.GetText(-399817691) + RecordKey + StringTable.GetText(-399817672));
            session.Statements.fis.Add(StringTable.GetText(-399939827) + AppConfig.PendingId.ToString());
            session.Statements.fis.Add(("TABLEDISPLAYORDERED"));
            session.Open();
            // dtEnd is added to the loaded table before binding so the grid generates a column for
            // it; ReloadGrid later fills it. The result must already contain jourCent and dtName,
            // because the column indexers below expect them.
            session.Results.Tables[0].Columns.Add(("dtEnd"), Type.GetType(("System.String")));
            grid.DataSource = session.Results.Tables[0];
            DataGridHelper.ApplyColumnFontAndHeaderStyle(grid, GridFont, true);
            grid.Columns[("dtEnd")].HeaderText = ("dtEnd");
            grid.Columns[("dtEnd")].Width = 50;
            grid.Columns[("dtEnd")].DefaultCellStyle.Font = new System.Drawing.Font(("Segoe UI"), 10, FontStyle.Bold);
            grid.Columns[("dtEnd")].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            grid.Columns[("dtEnd")].ReadOnly = true;
            grid.Columns[("jourCent")].HeaderText = StringTable.GetText(-399964063);
            grid.Columns[("jourCent")].Width = 50;
            grid.Columns[("jourCent")].DefaultCellStyle.Font = new System.Drawing.Font(("Segoe UI"), 10, FontStyle.Bold);
            grid.Columns[("jourCent")].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            grid.Columns[("jourCent")].ReadOnly = true;
            grid.Columns[("dtName")].HeaderText = StringTable.GetText(-399809661);
            grid.Columns[("dtName")].Width = 100;
            grid.Columns[("dtName")].ReadOnly = true;
            DataGridHelper.SetColumnSortMode(grid, false);
            // An empty VisibleColumnNames array falls back to the static default order of jourCent
            // then dtName.
            if (VisibleColumnNames.Length > 0)
            {
                DataGridHelper.ShowColumnsInOrder(grid, VisibleColumnNames);
            }
            else
            {
                DataGridHelper.ShowColumnsInOrder(grid, defaultColumnNames);
            }
            grid.ShowCellToolTips = false;
            grid.Visible = true;
        }
    }
    #endregion

    #region DataGridView Counter Read
    public void ReloadGrid(int selectedId)
    {
        if (!this.DesignMode && DatabaseHelper.ConnectionHolder.IsConnected())
        {
            if (session.Results.Tables.Count == 0)
            {
                BuildColumns();
            }
            if (session.Results.Tables.Count > 0)
            {
                grid.Visible = false;
                string filter = StringTable.GetText(-399939827) + AppConfig.PendingId.ToString();
                // Parameters are cleared on every call so @month is never added twice across
                // reloads, and a cleared filter leaves no stale parameter behind.
                session.Adapter.SelectCommand.Parameters.Clear();
                if (FilterId > 0)
                {
                    filter = filter + (" AND jourShortName = @month");
                    session.Adapter.SelectCommand.Parameters.AddWithValue("@month", FilterId);
                }
                session.SetWhere(filter);
                string order = ("TABLEDISPLAYORDERED");
                session.SetOrderBy(order);

                if (FilterId > 0)
                {
                    VisibleColumnNames = new string[] { ("jourCent"), ("dtName") };
                }
                else
                {
                    VisibleColumnNames = new string[] { ("dtEnd"), ("dtName") };
                }
                DataGridHelper.ShowColumnsInOrder(grid, VisibleColumnNames);
                session.Open();
                // Fills dtEnd with two-digit day and month on two lines. For example, jourCent 5
                // and jourShortName 3 give "05\n03"; both values must be convertible to integers.
                for (int i = 0; i < session.Results.Tables[0].Rows.Count; i++)
                {
                    session.Results.Tables[0].Rows[i]["dtEnd"] = Convert.ToInt32(session.Results.Tables[0].Rows[i]["jourCent"]).ToString(("00")) + "\n" + Convert.ToInt32(session.Results.Tables[0].Rows[i]["jourShortName"]).ToString(("00"));
                }
                DataGridHelper.SelectRowByValue(grid, selectedId).ToString();
                grid.Visible = true;
                // Fired on every successful reload with the id of the row selected after the
                // requery, not only when a row was added.
                RaiseRowAdded(new RowEventArgs(GetSelectedIndex()));
            }
        }
        UpdateToolbarState();
        FitKeyColumn();
    }

    /// <summary>
    /// Passes RecordKey as both name arguments, with the schema included in the XML.
    /// </summary>
    public string GetSchemaXml()
    {
        return session.GetXml(RecordKey, RecordKey, System.Data.XmlWriteMode.WriteSchema);
    }
    #endregion

    #region DataGridView.DndItem Properties Read
    public string GetFilterText()
    {
        return session.GetWhereClause();
    }

    public string GetSortText()
    {
        return session.GetOrderByClause();
    }

    public int GetRowCount()
    {
        return grid.RowCount;
    }

    public int GetSelectedIndex()
    {
        return DataGridHelper.GetSelectedRowId(grid);
    }
    #endregion

    #region DataGridView.DndItem Update
    /// <summary>
    /// Pushes the session's DataSet through the adapter before ending the pending edits and saving
    /// the session; grid.SelectedRows[0] requires a selected row.
    /// </summary>
    public void SaveChanges()
    {
        session.Adapter.Update(session.Results);
        this.BindingContext[0].EndCurrentEdit();

        grid.EndEdit();
        grid.SelectedRows[0].DataGridView.EndEdit();
        session.Save();
    }
    #endregion

    #region Click ControlToolBarCustom DGV Context Menu
    /// <summary>
    /// Copies the states from the last UpdateToolbarState call; before any reload, the initial
    /// ControlState values apply.
    /// </summary>
    private void ContextMenuOpening(object sender, System.ComponentModel.CancelEventArgs e)
    {
        menuAdd.Enabled = editState.GetEnabled();
        menuUpdate.Enabled = updateState.GetEnabled();
        menuDelete.Enabled = deleteState.GetEnabled();
        menuExport.Enabled = exportState.GetEnabled();
        menuAdd.Visible = editState.GetVisible();
        menuUpdate.Visible = updateState.GetVisible();
        menuDelete.Visible = deleteState.GetVisible();
        menuExport.Visible = exportState.GetVisible();
    }

    /// <summary>
    /// The dialog fills day, month and name by reference and returns true only when confirmed. If a
    /// month filter is active and the new entry falls in another month, the tab is switched first.
    /// For example, FilterId 4 and month 7 selects tab 7 so the new row is visible after the
    /// reload; with no filter (0 or -1) no switch happens.
    /// </summary>
    private void AddItemClick(object sender, EventArgs e)
    {
        int id = -1;
        int day = -1;
        int month = -1;
        string name = string.Empty;
        if (Calendar2.Flags.ShowEntryDialog(ref day, ref month, ref name, RecordKey))
        {
            id = Calendar2.Flags.AddEntry(RecordKey, day, month, name);
            if (FilterId > 0 && FilterId != month)
            {
                SetFilter(month);
            }
            ReloadGrid(id);
            this.RaiseRowChanged(new RowEventArgs(id));
        }
    }

    /// <summary>
    /// Guarded by updateState, which is disabled when the grid has no rows. The month is read from
    /// jourShortName even when that column is not among the visible ones.
    /// </summary>
    private void UpdateItemClick(object sender, EventArgs e)
    {
        if (updateState.GetEnabled())
        {
            int id = DataGridHelper.GetSelectedRowId(grid);
            int day = Convert.ToInt32(grid.SelectedRows[0].Cells[("jourCent")].Value);
            int month = Convert.ToInt32(grid.SelectedRows[0].Cells[("jourShortName")].Value);
            string name = grid.SelectedRows[0].Cells[("dtName")].Value.ToString();
            if (Calendar2.Flags.ShowEntryDialog(ref day, ref month, ref name, RecordKey))
            {
                Calendar2.Flags.SaveEntry(RecordKey, day, month, name);
                ReloadGrid(id);
                this.RaiseRowUpdated(new RowEventArgs(id));
            }
        }
    }

    /// <summary>
    /// Has no state check of its own; with an empty grid it is only kept from running because the
    /// menu item and DeleteControl are disabled.
    /// </summary>
    private void DeleteItemClick(object sender, EventArgs e)
    {
        if (DialogHelper3.ConfirmYes(("Delete Row Selected ?"), ("Database Engine Warning")))
        {
            Calendar2.Flags.DeleteEntry(DataGridHelper.GetSelectedRowId(grid), RecordKey);
            ReloadGrid(-1);
            // Reports SelectedRowIndex after the reload, which is the row now selected, not the id
            // that was deleted.
            this.RaiseRowDeleted(new RowEventArgs(SelectedRowIndex));
        }
    }

    /// <summary>
    /// Removes a fixed leading text from the session's where and order clauses before handing them,
    /// with both keys, to the report exporter.
    /// </summary>
    private void ExportItemClick(object sender, EventArgs e)
    {
        Calendar2.ReportExporter.ExportDetailedReport(GetFilterText().Replace(StringTable.GetText(-399829096), string.Empty), GetSortText().Replace(StringTable.GetText(-399829125), string.Empty), RecordKey, ExportKey);
    }
    #endregion

    #region SmartTabsControls
    private void TabsSelectedIndexChanged(object sender, SmartTabsControls.TabsCtrl.SelectedIndexChangedEventArgs e)
    {
        FilterId = tabs.SelectedIndex();
        ReloadGrid(-1);
    }

    /// <summary>
    /// Selects the matching tab along with the filter so the tab strip and the query stay in step.
    /// </summary>
    private void SetFilter(int Pmy)
    {
        FilterId = Pmy;
        tabs.SelectedIndex(Pmy);
    }
    #endregion
    #endregion

    #region Evenements et lamda expression de la classe gestionnaire
    /// <summary>
    /// Carries the row id given to the Raise methods.
    /// </summary>
    public sealed class RowEventArgs : EventArgs
    {
        private int selectedCode;
        public RowEventArgs(int PmySelectedCode)
        {
            selectedCode = PmySelectedCode;
        }
    }

    public delegate void RowChangedHandler(object sender, RowEventArgs e);
    public delegate void RowDeletedHandler(object sender, RowEventArgs e);
    public delegate void RowUpdatedHandler(object sender, RowEventArgs e);
    public delegate void RowAddedHandler(object sender, RowEventArgs e);
    public delegate void RowSelectedHandler(object sender, RowEventArgs e);
    public delegate void LoadedHandler(object sender, RowEventArgs e);

    private LoadedHandler loaded;
    private RowAddedHandler rowAdded;
    private RowSelectedHandler rowSelected;
    private RowChangedHandler rowChanged;
    private RowUpdatedHandler rowUpdated;
    private RowDeletedHandler rowDeleted;

    /// <summary>
    /// Lock-free subscription: reads the field, combines the handler, and publishes the result only
    /// if the field still holds the value read; otherwise it retries with the newer value. Every
    /// Add and Remove pair below uses the same loop.
    /// </summary>
    public void AddLoaded(LoadedHandler MyEvent)
    {
        LoadedHandler current = loaded;
        LoadedHandler original;
        do
        {
            original = current;
            LoadedHandler combined = (LoadedHandler)Delegate.Combine(original, MyEvent);
            current = System.Threading.Interlocked.CompareExchange(ref loaded, combined, original);
        }
        while (current != original);
    }

    /// <summary>
    /// Delegate.Remove returns the list unchanged when the handler is not subscribed, so removing
    /// an unknown handler is harmless.
    /// </summary>
    public void RemoveLoaded(LoadedHandler MyEvent)
    {
        LoadedHandler current = loaded;
        LoadedHandler original;
        do
        {
            original = current;
            LoadedHandler combined = (LoadedHandler)Delegate.Remove(original, MyEvent);
            current = System.Threading.Interlocked.CompareExchange(ref loaded, combined, original);
        }
        while (current != original);
    }

    /// <summary>
    /// Raises nothing when no handler is subscribed; every Raise method below follows this pattern.
    /// </summary>
    private void RaiseLoaded(RowEventArgs e)
    {
        if (loaded != null) loaded(this, e);
    }

    public void AddRowAdded(RowAddedHandler MyEvent)
    {
        RowAddedHandler current = rowAdded;
        RowAddedHandler original;
        do
        {
            original = current;
            RowAddedHandler combined = (RowAddedHandler)Delegate.Combine(original, MyEvent);
            current = System.Threading.Interlocked.CompareExchange(ref rowAdded, combined, original);
        }
        while (current != original);
    }

    public void RemoveRowAdded(RowAddedHandler MyEvent)
    {
        RowAddedHandler current = rowAdded;
        RowAddedHandler original;
        do
        {
            original = current;
            RowAddedHandler combined = (RowAddedHandler)Delegate.Remove(original, MyEvent);
            current = System.Threading.Interlocked.CompareExchange(ref rowAdded, combined, original);
        }
        while (current != original);
    }

    private void RaiseRowAdded(RowEventArgs e)
    {
        if (rowAdded != null) rowAdded(this, e);
    }

    public void AddRowSelected(RowSelectedHandler MyEvent)
    {
        RowSelectedHandler current = rowSelected;
        RowSelectedHandler original;
        do
        {
            original = current;
            RowSelectedHandler combined = (RowSelectedHandler)Delegate.Combine(original, MyEvent);
            current = System.Threading.Interlocked.CompareExchange(ref rowSelected, combined, original);
        }
        while (current != original);
    }

    public void RemoveRowSelected(RowSelectedHandler MyEvent)
    {
        RowSelectedHandler current = rowSelected;
        RowSelectedHandler original;
        do
        {
            original = current;
            RowSelectedHandler combined = (RowSelectedHandler)Delegate.Remove(original, MyEvent);
            current = System.Threading.Interlocked.CompareExchange(ref rowSelected, combined, original);
        }
        while (current != original);
    }

    private void RaiseRowSelected(RowEventArgs e)
    {
        if (rowSelected != null) rowSelected(this, e);
    }

    public void AddRowChanged(RowChangedHandler MyEvent)
    {
        RowChangedHandler current = rowChanged;
        RowChangedHandler original;
        do
        {
            original = current;
            RowChangedHandler combined = (RowChangedHandler)Delegate.Combine(original, MyEvent);
            current = System.Threading.Interlocked.CompareExchange(ref rowChanged, combined, original);
        }
        while (current != original);
    }

    public void RemoveRowChanged(RowChangedHandler MyEvent)
    {
        RowChangedHandler current = rowChanged;
        RowChangedHandler original;
        do
        {
            original = current;
            RowChangedHandler combined = (RowChangedHandler)Delegate.Remove(original, MyEvent);
            current = System.Threading.Interlocked.CompareExchange(ref rowChanged, combined, original);
        }
        while (current != original);
    }

    private void RaiseRowChanged(RowEventArgs e)
    {
        if (rowChanged != null) rowChanged(this, e);
    }

    public void AddRowUpdated(RowUpdatedHandler MyEvent)
    {
        RowUpdatedHandler current = rowUpdated;
        RowUpdatedHandler original;
        do
        {
            original = current;
            RowUpdatedHandler combined = (RowUpdatedHandler)Delegate.Combine(original, MyEvent);
            current = System.Threading.Interlocked.CompareExchange(ref rowUpdated, combined, original);
        }
        while (current != original);
    }

    public void RemoveRowUpdated(RowUpdatedHandler MyEvent)
    {
        RowUpdatedHandler current = rowUpdated;
        RowUpdatedHandler original;
        do
        {
            original = current;
            RowUpdatedHandler combined = (RowUpdatedHandler)Delegate.Remove(original, MyEvent);
            current = System.Threading.Interlocked.CompareExchange(ref rowUpdated, combined, original);
        }
        while (current != original);
    }

    private void RaiseRowUpdated(RowEventArgs e)
    {
        if (rowUpdated != null) rowUpdated(this, e);
    }

    public void AddRowDeleted(RowDeletedHandler MyEvent)
    {
        RowDeletedHandler current = rowDeleted;
        RowDeletedHandler original;
        do
        {
            original = current;
            RowDeletedHandler combined = (RowDeletedHandler)Delegate.Combine(original, MyEvent);
            current = System.Threading.Interlocked.CompareExchange(ref rowDeleted, combined, original);
        }
        while (current != original);
    }

    public void RemoveRowDeleted(RowDeletedHandler MyEvent)
    {
        RowDeletedHandler current = rowDeleted;
        RowDeletedHandler original;
        do
        {
            original = current;
            RowDeletedHandler combined = (RowDeletedHandler)Delegate.Remove(original, MyEvent);
            current = System.Threading.Interlocked.CompareExchange(ref rowDeleted, combined, original);
        }
        while (current != original);
    }

    private void RaiseRowDeleted(RowEventArgs e)
    {
        if (rowDeleted != null) rowDeleted(this, e);
    }
    #endregion

    /// <summary>
    /// Each line must hold "day/month", a tab, then the name, because the Split results are indexed
    /// without checks. A line is saved only if both parts are integers and the date exists in the
    /// year 2000, a leap year. For example, "29/2" is accepted and "31/4" is rejected. Every line
    /// is echoed to importList whether saved or not.
    /// </summary>
    private void ImportClick(object sender, EventArgs e)
    {
        string[] lines = System.IO.File.ReadAllLines(DialogHelper3.ShowOpenPictureDialog(string.Empty),
            System.Text.Encoding.UTF8);
        foreach (string line in lines)
        {
            string dayText = line.Split('\t')[0].Split('/')[0];
            string monthText = line.Split('\t')[0].Split('/')[1];
            string name = line.Split('\t')[1];
            if (StringHelper.IsInteger(dayText) && StringHelper.IsInteger(monthText))
            {
                int day = Convert.ToInt32(dayText);
                int month = Convert.ToInt32(monthText);
                // Year 2000 is used only to bound the day, and because it is a leap year, February
                // allows 29 days.
                if (month >= 1 && month <= 12 && day >= 1 && day <= DateTime.DaysInMonth(2000, month))
                {
                    Calendar2.Flags.SaveEntry(RecordKey, day, month, name);
                }
            }
            importList.Items.Add((dayText) + ("/") + (monthText) + ("\t") + (name));
        }
    }

    /// <summary>
    /// Disposes the designer container, which owns the context menu and tooltip, before the base
    /// control disposes its child controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds a visible, bold tab style with an empty key and image index 0; only the text, colours
    /// and font size vary between tabs.
    /// </summary>
    private static TabStyle CreateTabStyle(string text, Color backColor, Color foreColor, float fontSize)
    {
        TabStyle style = new TabStyle();
        style.SetKey(string.Empty);
        style.SetBackColor(backColor);
        style.SetText(text);
        style.SetTextColor(foreColor);
        style.SetFont(new System.Drawing.Font(("Segoe UI"), fontSize, FontStyle.Bold, GraphicsUnit.Point, 0));
        style.SetImageIndex(0);
        style.SetVisible(true);
        return style;
    }

    /// <summary>
    /// Creates the context menu, the hidden import button and list, a read-only single-selection
    /// full-row grid with no user row adding or deleting, and thirteen bottom tabs with the first
    /// one selected. It also wires every handler used above; layout is suspended throughout and
    /// resumed at the end.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordGridControl2));
        DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
        this.contextMenu = new ContextMenuStrip(this.components);
        this.menuAdd = new ToolStripMenuItem();
        this.menuUpdate = new ToolStripMenuItem();
        this.menuDelete = new ToolStripMenuItem();
        this.menuSeparator = new ToolStripSeparator();
        this.menuExport = new ToolStripMenuItem();
        this.separator1 = new ToolStripSeparator();
        this.toolTip = new ToolTip(this.components);
        this.separator2 = new ToolStripSeparator();
        this.separator3 = new ToolStripSeparator();
        this.importButton = new Button();
        this.importList = new ListBox();
        this.grid = new CustomGrid.ModDataGridView();
        this.tabs = new SmartTabsControls.TabsCtrl();
        this.contextMenu.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.grid).BeginInit();
        this.SuspendLayout();

        this.contextMenu.Items.AddRange(new ToolStripItem[] { this.menuAdd, this.menuUpdate, this.menuDelete, this.menuSeparator, this.menuExport });
        this.contextMenu.Name = StringTable.GetText(-399805923);
        this.contextMenu.Size = new Size(130, 98);
        this.contextMenu.Opening += new System.ComponentModel.CancelEventHandler(ContextMenuOpening);

        this.menuAdd.Image = (Image)resources.GetObject(StringTable.GetText(-399875432));
        this.menuAdd.ImageTransparentColor = Color.Transparent;
        this.menuAdd.Name = StringTable.GetText(-399875481);
        this.menuAdd.Size = new Size(129, 22);
        this.menuAdd.Text = StringTable.GetText(-399820084);
        this.menuAdd.Click += new EventHandler(AddItemClick);

        this.menuUpdate.Image = (Image)resources.GetObject(StringTable.GetText(-399875468));
        this.menuUpdate.ImageTransparentColor = Color.Transparent;
        this.menuUpdate.Name = StringTable.GetText(-399875518);
        this.menuUpdate.Size = new Size(129, 22);
        this.menuUpdate.Text = StringTable.GetText(-399808730);
        this.menuUpdate.Visible = false;
        this.menuUpdate.Click += new EventHandler(UpdateItemClick);

        this.menuDelete.Image = (Image)resources.GetObject(StringTable.GetText(-399875502));
        this.menuDelete.ImageTransparentColor = Color.Transparent;
        this.menuDelete.Name = StringTable.GetText(-399875526);
        this.menuDelete.Size = new Size(129, 22);
        this.menuDelete.Text = StringTable.GetText(-399809310);
        this.menuDelete.Click += new EventHandler(DeleteItemClick);

        this.menuSeparator.Name = StringTable.GetText(-399830867);
        this.menuSeparator.Size = new Size(126, 6);

        this.menuExport.Image = (Image)resources.GetObject(StringTable.GetText(-399882901));
        this.menuExport.ImageTransparentColor = Color.Transparent;
        this.menuExport.Name = StringTable.GetText(-399882896);
        this.menuExport.Size = new Size(129, 22);
        this.menuExport.Text = StringTable.GetText(-399805483);
        this.menuExport.Click += new EventHandler(ExportItemClick);

        this.separator1.Name = StringTable.GetText(-399880695);
        this.separator1.Size = new Size(208, 6);
        this.separator2.Name = StringTable.GetText(-399830087);
        this.separator2.Size = new Size(208, 6);
        this.separator3.Name = StringTable.GetText(-399830426);
        this.separator3.Size = new Size(208, 6);

        this.importButton.Location = new Point(13, 149);
        this.importButton.Name = StringTable.GetText(-399806254);
        this.importButton.Size = new Size(75, 23);
        this.importButton.TabIndex = 52;
        this.importButton.Text = StringTable.GetText(-399806254);
        this.importButton.UseVisualStyleBackColor = true;
        this.importButton.Visible = false;
        this.importButton.Click += new EventHandler(ImportClick);

        this.importList.Dock = DockStyle.Right;
        this.importList.FormattingEnabled = true;
        this.importList.Location = new Point(651, 0);
        this.importList.Name = StringTable.GetText(-399887774);
        this.importList.Size = new Size(200, 264);
        this.importList.TabIndex = 53;
        this.importList.Visible = false;

        this.grid.AllowUserToAddRows = false;
        this.grid.AllowUserToDeleteRows = false;
        this.grid.AllowUserToResizeColumns = false;
        this.grid.AllowUserToResizeRows = false;
        alternatingStyle.BackColor = Color.FromArgb(226, 235, 243);
        alternatingStyle.SelectionBackColor = Color.LightSkyBlue;
        alternatingStyle.SelectionForeColor = Color.White;
        this.grid.AlternatingRowsDefaultCellStyle = alternatingStyle;
        this.grid.BackgroundColor = Color.White;
        this.grid.BorderStyle = BorderStyle.None;
        this.grid.CausesValidation = false;
        this.grid.CellBorderStyle = DataGridViewCellBorderStyle.None;
        this.grid.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
        this.grid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
        this.grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.grid.ContextMenuStrip = this.contextMenu;
        this.grid.Dock = DockStyle.Fill;
        this.grid.GridColor = Color.WhiteSmoke;
        this.grid.Location = new Point(0, 0);
        this.grid.MultiSelect = false;
        this.grid.Name = StringTable.GetText(-399809806);
        this.grid.ReadOnly = true;
        this.grid.RowHeadersVisible = false;
        this.grid.RowHeadersWidth = 20;
        this.grid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        this.grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.grid.SetShadowEnabled(true);
        this.grid.Size = new Size(851, 266);
        this.grid.TabIndex = 23;
        this.grid.DoubleClick += new EventHandler(GridDoubleClick);
        this.grid.CellPainting += new DataGridViewCellPaintingEventHandler(GridCellPainting);
        this.grid.SelectionChanged += new EventHandler(GridSelectionChanged);
        this.grid.VisibleChanged += new EventHandler(GridVisibleChanged);

        this.tabs.Dock = DockStyle.Bottom;
        this.tabs.ReservedSpace(0);
        this.tabs.Location = new Point(0, 266);
        this.tabs.Name = StringTable.GetText(-399964127);
        this.tabs.SelectedBackColor(Color.FromArgb(254, 166, 74));
        this.tabs.SelectedTextColor(Color.Black);
        this.tabs.SelectedFont(new System.Drawing.Font(("Segoe UI"), 12f, FontStyle.Bold, GraphicsUnit.Point, 0));
        this.tabs.StripColor(Color.FromArgb(50, 0, 0, 0));
        this.tabs.StripThickness(1);
        this.tabs.ShowSelectedBackground(true);
        this.tabs.Size = new Size(851, 18);
        this.tabs.TabIndex = 54;
        this.tabs.TabItems().Add(CreateTabStyle(StringTable.GetText(-399964148), Color.SteelBlue, Color.White, 9.75f));
        this.tabs.TabItems().Add(CreateTabStyle(StringTable.GetText(-399964160), Color.LightSteelBlue, Color.Black, 11.25f));
        this.tabs.TabItems().Add(CreateTabStyle(StringTable.GetText(-399964134), Color.LightSteelBlue, Color.Black, 11.25f));
        this.tabs.TabItems().Add(CreateTabStyle(StringTable.GetText(-399963668), Color.LightSteelBlue, Color.Black, 11.25f));
        this.tabs.TabItems().Add(CreateTabStyle(StringTable.GetText(-399963674), Color.LightSteelBlue, Color.Black, 11.25f));
        this.tabs.TabItems().Add(CreateTabStyle(StringTable.GetText(-399780630), Color.LightSteelBlue, Color.Black, 11.25f));
        this.tabs.TabItems().Add(CreateTabStyle(StringTable.GetText(-399963656), Color.LightSteelBlue, Color.Black, 11.25f));
        this.tabs.TabItems().Add(CreateTabStyle(StringTable.GetText(-399963662), Color.LightSteelBlue, Color.Black, 11.25f));
        this.tabs.TabItems().Add(CreateTabStyle(StringTable.GetText(-399963705), Color.LightSteelBlue, Color.Black, 11.25f));
        this.tabs.TabItems().Add(CreateTabStyle(StringTable.GetText(-399963687), Color.LightSteelBlue, Color.Black, 11.25f));
        this.tabs.TabItems().Add(CreateTabStyle(StringTable.GetText(-399963693), Color.LightSteelBlue, Color.Black, 11.25f));
        this.tabs.TabItems().Add(CreateTabStyle(StringTable.GetText(-399963739), Color.LightSteelBlue, Color.Black, 11.25f));
        this.tabs.TabItems().Add(CreateTabStyle(StringTable.GetText(-399963713), Color.LightSteelBlue, Color.Black, 11.25f));
        this.tabs.TabPosition(SmartTabsControls.TabsCtrl.TabPosition2.Bottom);
        this.tabs.TabShape(SmartTabsControls.TabsCtrl.TabShape2.Rounded);
        this.tabs.SelectedIndex(0);
        this.tabs.CornerRadius(2);
        this.tabs.FixedTabWidth(-1);
        this.tabs.TabStop = false;
        this.tabs.TabHeight(15);
        this.tabs.TextPadding(0);
        this.tabs.TextRenderingHint(System.Drawing.Text.TextRenderingHint.AntiAliasGridFit);
        this.tabs.TextTrimming(StringTrimming.EllipsisCharacter);
        this.tabs.ContentOffsetX(4);
        this.tabs.ContentOffsetY(1);
        this.tabs.AddSelectedIndexChanged(new SmartTabsControls.TabsCtrl.SelectedIndexChangedHandler(TabsSelectedIndexChanged));

        this.AutoScaleMode = AutoScaleMode.None;
        this.Controls.Add(this.importList);
        this.Controls.Add(this.importButton);
        this.Controls.Add(this.grid);
        this.Controls.Add(this.tabs);
        this.Name = StringTable.GetText(-399963727);
        this.Size = new Size(851, 284);
        this.contextMenu.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)this.grid).EndInit();
        this.ResumeLayout(false);
    }
}
