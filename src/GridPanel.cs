/*
 * A WinForms user control around a read-only grid that selects one full row at a time, filled from
 * a TableSession. Callers set options through paired getter/setter methods or the Set* wrappers,
 * then call RefreshRows. The first RefreshRows call runs BuildColumns to open the session and lay
 * out the columns once. Every call rebuilds a query from the filters, reloads, fills computed
 * columns and reselects a row. Selection, refresh and double-click activation are reported through
 * three delegate events. Each refresh or selection recomputes enabled flags, which external
 * buttons and the context menu both read.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static CommonLib.WinForm;

public sealed class GridPanel : UserControl
{
    public delegate void DataRefreshedHandler(object pmySender, SelectedRowEventArgs pmyArgs);
    public delegate void RowActivatedHandler(object pmySender, SelectedRowEventArgs pmyArgs);
    public delegate void SelectionChangedHandler(object pmySender, SelectedRowEventArgs pmyArgs);

    #region Var, Constant Set
    #region Columns

    /// <summary>
    /// Default display order, used whenever ColumnOrder is empty; mvColsToMove starts out pointing
    /// at this same array.
    /// </summary>
    private static string[] mDefaultColsToMove = new string[] {
        StringTable.GetText(-399806817),
        StringTable.GetText(-399875082),
        StringTable.GetText(-399875135),
        StringTable.GetText(-399875119),
        StringTable.GetText(-399875161),
        StringTable.GetText(-399871416),
        StringTable.GetText(-399823517)
    };

    #endregion

    #region Controls

    private IContainer components;
    private ContextMenuStrip mGridMenu;
    private ToolStripMenuItem mmBrowseRowMenu;
    private ToolStripMenuItem mmEditRowMenu;
    private ToolStripMenuItem mmDeleteRowMenu;
    private ToolStripSeparator mmSeparator;
    private ToolStripMenuItem mmRelatedAdd;
    private ToolStripMenuItem mmRelatedRemove;
    private ToolTip mToolTip;
    private CustomGrid.ModDataGridView mGrid;

    #endregion

    #region Var

    /// <summary>
    /// After BuildColumns, Results.Tables[0] of this session is the grid's DataSource, so rows
    /// written to it by RefreshRows show up in the grid directly.
    /// </summary>
    private DatabaseHelper.TableSession myData = new DatabaseHelper.TableSession();
    /// <summary>
    /// Backs ActivateOnDoubleClick; when true, a double-click raises RowActivated.
    /// </summary>
    private bool mvReloadGrid = false;
    /// <summary>
    /// Enabled flags that UpdateControlStates recomputes and that mGridMenu_Opening reads, so the
    /// context menu and the external controls stay in step.
    /// </summary>
    private ControlState newState = new ControlState(true, true);
    private ControlState editState = new ControlState(true, true);
    private ControlState deleteState = new ControlState(true, true);
    private ControlState copyState = new ControlState(true, true);
    private ControlState exportState = new ControlState(true, true);
    /// <summary>
    /// Backs AllowSelection; when true, a double-click runs the edit action.
    /// </summary>
    private bool mvRelatedMenuBuild = true;
    /// <summary>
    /// Backs ContextMenuEnabled; it starts true to match InitializeComponent, which attaches
    /// mGridMenu to the grid.
    /// </summary>
    private bool mvIsFixRelatedMenuItems = true;
    /// <summary>
    /// External controls set through NewButton, EditButton and DeleteButton; their Click runs the
    /// matching action, and UpdateControlStates sets their Enabled.
    /// </summary>
    private Control mvBrowseRowControl;

    private Control mvEditRowControl;

    private Control mvDeleteRowControl;

    /// <summary>
    /// Set through ExportMenuItem; its Click opens the table and title view in
    /// myRemoveRelatedMenuItem.
    /// </summary>
    private ToolStripMenuItem mvRelatedAddMenuItem;

    /// <summary>
    /// Set through CopyMenuItem; its Click opens the selected-row view in myAddRelatedMenuItem.
    /// </summary>
    private ToolStripMenuItem mvRelatedRemoveMenuItem;

    /// <summary>
    /// Backs FilterValue; RefreshRows adds a text condition only when this is not empty.
    /// </summary>
    private string mvRelatedKeyName = string.Empty;

    /// <summary>
    /// Backs TitleColumn, the markup key RefreshRows uses to look up the order-by when SortOnLoad
    /// is false.
    /// </summary>
    private string mvRelatedAddTitle;

    private string mvRelatedRemoveTitle;

    /// <summary>
    /// Backs SourceColumn, the third argument of the condition lookup in RefreshRows; when null,
    /// that condition is skipped.
    /// </summary>
    private string mvOrderColumn;

    /// <summary>
    /// Backs KeyColumn; when not null, RefreshRows looks up a second extra condition with it.
    /// </summary>
    private string mvChkTypDefinition;

    /// <summary>
    /// Backs TableName, the first argument to every MarkupBuilder lookup in RefreshRows.
    /// </summary>
    private string mvChkTyp;

    /// <summary>
    /// Delegate chains behind the three events, changed only through the compare-exchange loops
    /// further down.
    /// </summary>
    private SelectionChangedHandler mvRowClickDelegates;

    private RowActivatedHandler mvRowDblClickDelegates;

    private DataRefreshedHandler mvGridReloadDelegates;
    /// <summary>
    /// Passed to DialogService and ItemHolderTwo. RefreshRows adds a query condition for it only
    /// when its numeric value is not 0.
    /// </summary>
    private CodeTables.WarrantyKinds.WarrantyKind mvQueryKeyType = CodeTables.WarrantyKinds.WarrantyKind.Guarantee;
    /// <summary>
    /// Read when BuildColumns sets the row template height.
    /// </summary>
    private int mvRowHeight = 20;

    /// <summary>
    /// Backs SortKey, the column FitSortKeyColumn stretches, and only when the loaded table has a
    /// column by that name.
    /// </summary>
    private string mvFilter = string.Empty;

    private string[] mvColsToMove = mDefaultColsToMove;

    /// <summary>
    /// Backs SortOnLoad. True sorts ascending on one column after BuildColumns; false turns off
    /// column sorting and lets RefreshRows set an order from the markup.
    /// </summary>
    private bool mvQueryAsNewTab = true;
    
    /// <summary>
    /// Applied to the columns only inside BuildColumns, so setting CellFont after the first load
    /// only stores it.
    /// </summary>
    private Font mvFont = new Font(StringTable.GetText(-399803699), 8.0F, FontStyle.Regular);

    private int mvHeaderHeight = 24;

    private Font mvHeaderFont = new Font(StringTable.GetText(-399803699), 9.0F, FontStyle.Bold);
    #endregion
    #endregion

    #region Method
    /// <summary>
    /// Double buffering, together with painting in WM_PAINT, removes a separate background erase;
    /// Selectable and TabStop let the control take focus by tab.
    /// </summary>
    public GridPanel()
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

    /// <summary>
    /// These pairs stand in for properties. Most setters only store the value, but the ones that
    /// touch mGrid or attach Click handlers act at once.
    /// </summary>
    public bool ContextMenuEnabled()
    {
        return mvIsFixRelatedMenuItems;
    }

    /// <summary>
    /// Detaching only clears the grid's ContextMenuStrip; mGridMenu itself is kept, so passing true
    /// again restores it.
    /// </summary>
    public void ContextMenuEnabled(bool value)
    {
        mvIsFixRelatedMenuItems = value;

        if (mvIsFixRelatedMenuItems)
        {
            mGrid.ContextMenuStrip = mGridMenu;
        }
        else
        {
            mGrid.ContextMenuStrip = null;
        }
    }

    public bool AllowSelection()
    {
        return mvRelatedMenuBuild;
    }

    public void AllowSelection(bool value)
    {
        mvRelatedMenuBuild = value;
    }

    public bool ActivateOnDoubleClick()
    {
        return mvReloadGrid;
    }

    public void ActivateOnDoubleClick(bool value)
    {
        mvReloadGrid = value;
    }

    public Control NewButton()
    {
        return mvBrowseRowControl;
    }

    /// <summary>
    /// Each call adds a Click handler to the given control and removes none from an earlier one, so
    /// passing the same control twice makes one click run the action twice.
    /// </summary>
    public void NewButton(Control value)
    {
        mvBrowseRowControl = value;
        if (value != null)
        {
            NewButton().Click += new EventHandler(mmBrowseRowControl_Click);
        }
    }

    public Control EditButton()
    {
        return mvEditRowControl;
    }

    public void EditButton(Control value)
    {
        mvEditRowControl = value;
        if (value != null)
        {
            EditButton().Click += new EventHandler(myEditRow);
        }
    }

    public Control DeleteButton()
    {
        return mvDeleteRowControl;
    }

    public void DeleteButton(Control value)
    {
        mvDeleteRowControl = value;
        if (value != null)
        {
            DeleteButton().Click += new EventHandler(myDeleteRow);
        }
    }

    public ToolStripMenuItem ExportMenuItem()
    {
        return mvRelatedAddMenuItem;
    }

    /// <summary>
    /// Clicking this item runs the same handler as the context menu's mmRelatedRemove entry.
    /// </summary>
    public void ExportMenuItem(ToolStripMenuItem value)
    {
        mvRelatedAddMenuItem = value;
        if (value != null)
        {
            ExportMenuItem().Click += new EventHandler(myRemoveRelatedMenuItem);
        }
    }

    public ToolStripMenuItem CopyMenuItem()
    {
        return mvRelatedRemoveMenuItem;
    }

    /// <summary>
    /// Clicking this item runs the same handler as the context menu's mmRelatedAdd entry.
    /// </summary>
    public void CopyMenuItem(ToolStripMenuItem value)
    {
        mvRelatedRemoveMenuItem = value;
        if (value != null)
        {
            CopyMenuItem().Click += new EventHandler(myAddRelatedMenuItem);
        }
    }

    public string FilterValue()
    {
        return mvRelatedKeyName;
    }

    public void FilterValue(string value)
    {
        mvRelatedKeyName = value;
    }

    public string TitleColumn()
    {
        return mvRelatedAddTitle;
    }

    public void TitleColumn(string value)
    {
        mvRelatedAddTitle = value;
    }

    public string FilterColumn()
    {
        return mvRelatedRemoveTitle;
    }

    public void FilterColumn(string value)
    {
        mvRelatedRemoveTitle = value;
    }

    public string SourceColumn()
    {
        return mvOrderColumn;
    }

    public void SourceColumn(string value)
    {
        mvOrderColumn = value;
    }

    public string KeyColumn()
    {
        return mvChkTypDefinition;
    }

    public void KeyColumn(string value)
    {
        mvChkTypDefinition = value;
    }

    public string TableName()
    {
        return mvChkTyp;
    }

    public void TableName(string value)
    {
        mvChkTyp = value;
    }

    public CodeTables.WarrantyKinds.WarrantyKind CacheGuarantee()
    {
        return mvQueryKeyType;
    }

    public void CacheGuarantee(CodeTables.WarrantyKinds.WarrantyKind value)
    {
        mvQueryKeyType = value;
    }

    public int SelectedRowIndex()
    {
        return GetSelectedRowIndex();
    }

    public void SelectedRowIndex(int value)
    {
    }

    public int RowHeight()
    {
        return mvRowHeight;
    }

    public void RowHeight(int value)
    {
        mvRowHeight = value;
    }

    public string SortKey()
    {
        return mvFilter;
    }

    public void SortKey(string value)
    {
        mvFilter = value;
    }

    public string[] ColumnOrder()
    {
        return mvColsToMove;
    }

    public void ColumnOrder(string[] value)
    {
        mvColsToMove = value;
    }

    public bool SortOnLoad()
    {
        return mvQueryAsNewTab;
    }

    public void SortOnLoad(bool value)
    {
        mvQueryAsNewTab = value;
    }

    public Font CellFont()
    {
        return mvFont;
    }

    public void CellFont(Font value)
    {
        mvFont = value;
    }

    public int HeaderHeight()
    {
        return mvHeaderHeight;
    }

    /// <summary>
    /// InitializeComponent sets header sizing to AutoSize, under which the grid picks the header
    /// height itself, so resizing is turned off before the height is set.
    /// </summary>
    public void HeaderHeight(int value)
    {
        mvHeaderHeight = value;
        mGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        mGrid.ColumnHeadersHeight = value;
    }

    public Font HeaderFont()
    {
        return mvHeaderFont;
    }

    /// <summary>
    /// Unlike CellFont, this takes effect at once through the grid's default header style.
    /// </summary>
    public void HeaderFont(Font value)
    {

        mvHeaderFont = value;
        mGrid.ColumnHeadersDefaultCellStyle.Font = value;
    }

    // The setters LookupForm's designer and handlers call, under the names it gives them.
    public void SetKind(CodeTables.WarrantyKinds.WarrantyKind value)
    {
        CacheGuarantee(value);
    }

    /// <summary>
    /// Stores FilterValue, the text that RefreshRows matches.
    /// </summary>
    public void SetLetterFilter(string value)
    {
        FilterValue(value);
    }

    /// <summary>
    /// Stores TitleColumn, the order-by lookup key, not a sort direction.
    /// </summary>
    public void SetSortOrder(string value)
    {
        TitleColumn(value);
    }

    /// <summary>
    /// Stores FilterColumn, the second argument of the condition lookup.
    /// </summary>
    public void SetKeywordColumns(string value)
    {
        FilterColumn(value);
    }

    /// <summary>
    /// Stores SourceColumn, which RefreshRows passes to the condition lookup.
    /// </summary>
    public void SetSearchText(string value)
    {
        SourceColumn(value);
    }

    /// <summary>
    /// Stores KeyColumn, which adds a second markup condition to the query.
    /// </summary>
    public void SetQuery(string value)
    {
        KeyColumn(value);
    }

    public void SetPrimaryButton(Control value)
    {
        NewButton(value);
    }

    public void SetSecondaryButton(Control value)
    {
        EditButton(value);
    }

    public void SetTertiaryButton(Control value)
    {
        DeleteButton(value);
    }

    public void SetPrimaryMenuItem(ToolStripMenuItem value)
    {
        ExportMenuItem(value);
    }

    public void SetSecondaryMenuItem(ToolStripMenuItem value)
    {
        CopyMenuItem(value);
    }

    /// <summary>
    /// Stores SortOnLoad; header visibility is not changed here.
    /// </summary>
    public void SetShowHeaders(bool value)
    {
        SortOnLoad(value);
    }

    public void SetRowFont(Font value)
    {
        CellFont(value);
    }

    public void SetHeaderFont(Font value)
    {
        HeaderFont(value);
    }

    public void SetHeaderHeight(int value)
    {
        HeaderHeight(value);
    }

    public void SetHighlightRow(int value)
    {
        SelectedRowIndex(value);
    }

    public void SetRowHeight(int value)
    {
        RowHeight(value);
    }

    /// <summary>
    /// Stores ColumnOrder, the display order of the columns; an empty array falls back to the
    /// default order.
    /// </summary>
    public void SetColumnHeaders(string[] value)
    {
        ColumnOrder(value);
    }
    #endregion

    #region Event Get Set Override

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
    }

    /// <summary>
    /// Refits the sort-key column on every resize so it keeps filling the new width.
    /// </summary>
    protected override void OnResize(EventArgs e)
    {
        base.OnResize(e);
        FitSortKeyColumn();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #endregion

    #region Event Get Set Method

    /// <summary>
    /// New is always enabled, and Edit needs at least one grid row. Delete, copy and export copy
    /// Edit's flag, so an empty result leaves only New enabled. Null external controls are skipped;
    /// context menu items get the same flags when the menu opens.
    /// </summary>
    private void UpdateControlStates()
    {
        newState.SetEnabled(true);

        if (mGrid.Rows.Count > 0)
        {
            editState.SetEnabled(true);
        }
        else
        {
            editState.SetEnabled(false);
        }
        deleteState.SetEnabled(editState.GetEnabled());
        copyState.SetEnabled(editState.GetEnabled());
        exportState.SetEnabled(editState.GetEnabled());

        if (NewButton() != null)
        {
            NewButton().Enabled = newState.GetEnabled();
        }
        if (EditButton() != null)
        {
            EditButton().Enabled = editState.GetEnabled();
        }
        if (DeleteButton() != null)
        {
            DeleteButton().Enabled = deleteState.GetEnabled();
        }
        if (ExportMenuItem() != null)
        {
            ExportMenuItem().Enabled = exportState.GetEnabled();
        }
        if (CopyMenuItem() != null)
        {
            CopyMenuItem().Enabled = copyState.GetEnabled();
        }
    }

    /// <summary>
    /// Does nothing in the designer, without a connection, before the session has a table, or when
    /// SortKey names no column of that table.
    /// </summary>
    private void FitSortKeyColumn()
    {
        if (!DesignMode && DatabaseHelper.ConnectionHolder.IsConnected() && myData.Results.Tables.Count > 0 && myData.Results.Tables[0].Columns.IndexOf(SortKey()) != -1)
        {
            DataGridHelper.FitColumnToWidth(mGrid, SortKey());
        }

    }

    private void mGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
    {
        if (RowHeight() == 50 && mGrid.Visible)
        {
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            if (
                e.RowIndex >= 0 &&
                e.RowIndex >= 0 &&
                mGrid.Rows[e.RowIndex].Cells[StringTable.GetText(-399807019)].Value != DBNull.Value)
            {
                Convert.ToInt32(mGrid.Rows[e.RowIndex].Cells[StringTable.GetText(-399807019)].Value);
            }
        }
    }

    /// <summary>
    /// Runs on every Visible change, including the hide/show pairs in BuildColumns and RefreshRows,
    /// so column order and the sort-key width are applied again after each load. HasData keeps it
    /// from running against a session that has not been opened.
    /// </summary>
    private void mGrid_VisibleChanged(object sender, EventArgs e)
    {
        if (!DesignMode && DatabaseHelper.ConnectionHolder.IsConnected() && myData.HasData())
        {
            if (ColumnOrder().Length > 0)
            {
                DataGridHelper.ShowColumnsInOrder(mGrid, ColumnOrder());
            }
            else
            {
                DataGridHelper.ShowColumnsInOrder(mGrid, mDefaultColsToMove);
            }

            FitSortKeyColumn();
        }
    }

    /// <summary>
    /// Subscribers are notified before the enabled flags are recomputed, so during the event the
    /// flags still reflect the previous selection.
    /// </summary>
    private void mGrid_SelectionChanged(object sender, EventArgs e)
    {
        RaiseSelectionChanged(new SelectedRowEventArgs(GetSelectedRowIndex()));
        UpdateControlStates();
    }

    /// <summary>
    /// Both flags may be true. The edit dialog then runs first, possibly refreshing the rows, and
    /// RowActivated carries the selection as it stands afterwards.
    /// </summary>
    private void mGrid_DoubleClick(object sender, EventArgs e)
    {
        if (AllowSelection() == true)
        {
            myEditRow(sender, e);
        }
        if (ActivateOnDoubleClick() == true)
        {
            RaiseRowActivated(new SelectedRowEventArgs(GetSelectedRowIndex()));
        };
    }
    #endregion

    #region Event Method
    /// <summary>
    /// Runs once: the four fields added below make the guard false on any later call. The grid is
    /// hidden while the session is opened, a computed column is added, the grid is bound and every
    /// column is formatted. Columns are found by name, so each one must exist in the opened table,
    /// or the indexer yields null and setting its properties throws.
    /// </summary>
    public void BuildColumns()
    {
        if (myData.Statements.Fields.Count == 0)
        {
            mGrid.Visible = false;

            myData.Statements.Fields.Add(StringTable.GetText(-399875142));
            myData.Statements.Fields.Add(StringTable.GetText(-399875911));
            myData.Statements.Fields.Add(StringTable.GetText(-399876027));
            myData.Statements.Fields.Add(StringTable.GetText(-399876054));

            myData.Open();
            // Extra column not returned by the query; RefreshRows fills it for every row from five
            // source columns.
            myData.Results.Tables[0].Columns.Add(StringTable.GetText(-399871416), Type.GetType(StringTable.GetText(-399791353)));

            mGrid.DataSource = myData.Results.Tables[0];

            DataGridHelper.ApplyColumnFontAndHeaderStyle(mGrid, CellFont(), true);

            mGrid.Columns[StringTable.GetText(-399806817)].HeaderText = StringTable.GetText(-399806817);
            mGrid.Columns[StringTable.GetText(-399806817)].Width = 100;

            mGrid.Columns[StringTable.GetText(-399875082)].HeaderText = StringTable.GetText(-399876085);
            mGrid.Columns[StringTable.GetText(-399875082)].Width = 150;

            mGrid.Columns[StringTable.GetText(-399876073)].HeaderText = StringTable.GetText(-399875615);
            mGrid.Columns[StringTable.GetText(-399876073)].Width = 150;

            mGrid.Columns[StringTable.GetText(-399875135)].HeaderText = StringTable.GetText(-399875599);
            mGrid.Columns[StringTable.GetText(-399875135)].DefaultCellStyle.Format = StringTable.GetText(-399803441);
            mGrid.Columns[StringTable.GetText(-399875135)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            mGrid.Columns[StringTable.GetText(-399875135)].Width = 100;

            mGrid.Columns[StringTable.GetText(-399875119)].HeaderText = StringTable.GetText(-399875643);
            mGrid.Columns[StringTable.GetText(-399875119)].DefaultCellStyle.Format = StringTable.GetText(-399803441);
            mGrid.Columns[StringTable.GetText(-399875119)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            mGrid.Columns[StringTable.GetText(-399875119)].Width = 100;

            mGrid.Columns[StringTable.GetText(-399875161)].HeaderText = StringTable.GetText(-399875617);
            mGrid.Columns[StringTable.GetText(-399875161)].DefaultCellStyle.Format = AppConstants.ConstantsHolder.GetAmountFormat();
            mGrid.Columns[StringTable.GetText(-399875161)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            mGrid.Columns[StringTable.GetText(-399875161)].Width = 100;

            mGrid.Columns[StringTable.GetText(-399871416)].HeaderText = StringTable.GetText(-399813981);
            mGrid.Columns[StringTable.GetText(-399871416)].Width = 250;

            mGrid.Columns[StringTable.GetText(-399823517)].HeaderText = StringTable.GetText(-399832555);
            mGrid.Columns[StringTable.GetText(-399823517)].Width = 1000;

            // True sorts ascending on one column now. False turns off user sorting, leaving the
            // order to RefreshRows.
            if (SortOnLoad() == true)
            {
                mGrid.Sort(mGrid.Columns[StringTable.GetText(-399875082)], ListSortDirection.Ascending);
            }
            else
            {
                DataGridHelper.SetColumnSortMode(mGrid, false);

            }

            // The template height applies to rows the grid creates from here on, such as those
            // from later refreshes.
            mGrid.RowTemplate.Height = RowHeight();
            if (ColumnOrder().Length > 0)
            {
                DataGridHelper.ShowColumnsInOrder(mGrid, ColumnOrder());
            }
            else
            {
                DataGridHelper.ShowColumnsInOrder(mGrid, mDefaultColsToMove);
            }

            mGrid.ShowCellToolTips = false;
            mGrid.Visible = true;
        }
    }

    /// <summary>
    /// prequestedrow is the value to reselect after loading: the dialog's id after new or edit, -1
    /// after delete. When not connected, or in the designer, nothing is loaded, but the enabled
    /// flags and sort-key width are still updated at the end.
    /// </summary>
    public void RefreshRows(int prequestedrow)
    {
        if (!this.DesignMode && DatabaseHelper.ConnectionHolder.IsConnected() == true)
        {
            // The first call builds the columns and opens the session; if that leaves no table,
            // the load is skipped.
            if (myData.Results.Tables.Count == 0)
            {
                BuildColumns();
            }

            if (myData.Results.Tables.Count > 0)
            {
                mGrid.Visible = false;

                // The query starts from a fixed text plus the pending id, and every optional
                // condition below is appended to it as text.
                string selQry = StringTable.GetText(-399875671) + AppConfig.PendingId.ToString();
                if (Convert.ToInt32(CacheGuarantee()) != 0)
                {
                    selQry += StringTable.GetText(-399875701) + Convert.ToInt32(CacheGuarantee());
                }
                if (FilterValue() != string.Empty)
                {
                    // Single quotes are doubled before the filter goes into the literal, so O'Neil
                    // becomes O''Neil. It is matched once as typed and once in upper case.
                    string filter = FilterValue().Replace("'", "''");
                    selQry += StringTable.GetText(-399875743) + filter + StringTable.GetText(-399875750) + filter.ToUpper() + StringTable.GetText(-399780312);
                }
                // The markup condition is built only when SourceColumn still has text after a
                // marker string is removed. An empty result from either lookup adds nothing.
                if (SourceColumn() != null && SourceColumn().Replace(StringTable.GetText(-399803011), string.Empty) != string.Empty)
                {
                    string TopicTyp = MarkupBuilder.BlankMarkerOne.ExtractCondition(
                        TableName(),
                        FilterColumn(),
                        SourceColumn());
                    if (TopicTyp != string.Empty)
                    {
                        selQry += StringTable.GetText(-399875343) + TopicTyp + StringTable.GetText(-399804914);
                    }
                }
                if (KeyColumn() != null)
                {
                    string mFiledVal = MarkupBuilder.BlankMarkerOne.ExtractValue(
                         TableName(),
                         KeyColumn(),
                         false);
                    if (mFiledVal != string.Empty)
                    {
                        selQry += StringTable.GetText(-399875343) + mFiledVal + StringTable.GetText(-399804914);
                    }

                }

                myData.Open(selQry);

                // With SortOnLoad false, the order comes from the markup. If the lookup is empty,
                // it falls back to the last of the four fields added in BuildColumns.
                if (SortOnLoad() == false)
                {
                    string mVal = MarkupBuilder.BlankMarkerOne.ExtractValue(
                        TableName(),
                        TitleColumn(),
                        string.Empty);
                    if (mVal == string.Empty)
                    {
                        mVal = StringTable.GetText(-399876054);
                    }

                    myData.SetOrderBy(mVal);
                }


                myData.Refresh();


                // Rows are changed in place in the bound table. The computed column gets formatted
                // text from five columns, and one marker text in the last display column is
                // swapped for another.
                for (int i = 0; i < myData.Results.Tables[0].Rows.Count; i++)
                {
                    myData.Results.Tables[0].Rows[i][StringTable.GetText(-399871416)] = DialogHelper5.FormatText(
                        myData.Results.Tables[0].Rows[i][StringTable.GetText(-399870353)].ToString(),
                        myData.Results.Tables[0].Rows[i][StringTable.GetText(-399870343)].ToString(),
                        myData.Results.Tables[0].Rows[i][StringTable.GetText(-399870400)].ToString(),
                        myData.Results.Tables[0].Rows[i][StringTable.GetText(-399870418)].ToString(),
                        myData.Results.Tables[0].Rows[i][StringTable.GetText(-399870408)].ToString()
                        );

                    myData.Results.Tables[0].Rows[i][StringTable.GetText(-399823517)] = myData.Results.Tables[0].Rows[i][StringTable.GetText(-399823517)].ToString().Replace(StringTable.GetText(-399803696), StringTable.GetText(-399803011));
                }

                // Reselects the row matching prequestedrow before the grid is shown again, so the
                // Refreshed event reports that restored selection.
                DataGridHelper.SelectRowByValue(mGrid, prequestedrow).ToString();

                mGrid.Visible = true;

                RaiseRefreshed(new SelectedRowEventArgs(GetSelectedRowIndex()));

            }
        }
        // Reached on every call, connected or not, so controls reflect the current row count.
        UpdateControlStates();
        FitSortKeyColumn();
    }

    public string GetTableName()
    {
        return myData.GetTableName();
    }

    public string GetTitle()
    {
        return myData.GetTitle();
    }

    public int GetRowCount()
    {
        return mGrid.RowCount;
    }

    /// <summary>
    /// Returns what DataGridHelper.GetSelectedRowId gives for the current selection. This is the
    /// same value the edit and delete actions pass to DialogService and the event arguments carry.
    /// </summary>
    public int GetSelectedRowIndex()
    {
        return DataGridHelper.GetSelectedRowId(mGrid);
    }

    /// <summary>
    /// Uses the flags from the last UpdateControlStates call rather than recomputing them.
    /// mmRelatedAdd follows copyState and mmRelatedRemove follows exportState.
    /// </summary>
    private void mGridMenu_Opening(object sender, CancelEventArgs e)
    {
        mmBrowseRowMenu.Enabled = newState.GetEnabled();
        mmEditRowMenu.Enabled = editState.GetEnabled();
        mmDeleteRowMenu.Enabled = deleteState.GetEnabled();

        mmRelatedAdd.Enabled = copyState.GetEnabled();
        mmRelatedRemove.Enabled = exportState.GetEnabled();

    }

    /// <summary>
    /// Starts from -1 so the dialog supplies the id. Rows are reloaded, and that id selected, only
    /// when the dialog returns true.
    /// </summary>
    private void mmBrowseRowControl_Click(object sender, EventArgs e)
    {
        int i=-1;
        if (DialogService.EditValue(ref i, CacheGuarantee()))
        {
            RefreshRows(i);
        }
    }

    /// <summary>
    /// Guarded by editState because a double-click calls this directly, even with no rows.
    /// </summary>
    private void myEditRow(object sender, EventArgs e)
    {
        if (editState.GetEnabled())
        {
            int currentSel = DataGridHelper.GetSelectedRowId(mGrid);

            if (DialogService.EditValue(ref currentSel, CacheGuarantee()))
            {
                RefreshRows(currentSel);
            }
        }
    }

    /// <summary>
    /// After confirmation, the selected id goes to ActivateItem. The reload passes -1, so no
    /// particular row is requested.
    /// </summary>
    private void myDeleteRow(object sender, EventArgs e)
    {
        if (DialogHelper3.ConfirmWithSetting(StringTable.GetText(-399810415), StringTable.GetText(-399875831), StringTable.GetText(-399874315)))
        {
            DialogService.ActivateItem(DataGridHelper.GetSelectedRowId(mGrid));
            RefreshRows(-1);
        }
    }

    /// <summary>
    /// Opens the related view for the selected row's id and the current kind.
    /// </summary>
    private void myAddRelatedMenuItem(object sender, EventArgs e)
    {
        ViewTypes.ItemHolderTwo.Show(DataGridHelper.GetSelectedRowId(mGrid), CacheGuarantee());
    }

    /// <summary>
    /// Opens the related view for the kind, plus the session's table name and title, each with one
    /// fixed text removed.
    /// </summary>
    private void myRemoveRelatedMenuItem(object sender, EventArgs e)
    {

        ViewTypes.ItemHolderTwo.Show(CacheGuarantee(), myData.GetTableName().Replace(StringTable.GetText(-399814150), string.Empty), myData.GetTitle().Replace(StringTable.GetText(-399814199), string.Empty));
    }

    /// <summary>
    /// Adds a handler without a lock. The chain is read, a new combined chain is built and swapped
    /// in only if the field still holds what was read; otherwise the loop retries with the newer
    /// value.
    /// </summary>
    public void SelectionChanged(SelectionChangedHandler value)
    {
        SelectionChangedHandler val = mvRowClickDelegates;
        SelectionChangedHandler origVal;

        do
        {
            origVal = val;
            SelectionChangedHandler newDo = (SelectionChangedHandler)Delegate.Combine(origVal, value);
            val = System.Threading.Interlocked.CompareExchange(ref mvRowClickDelegates, newDo, origVal);
        } while (val != origVal);
    }

    /// <summary>
    /// Same retry loop as the add, using Delegate.Remove; removing a handler that is not subscribed
    /// leaves the chain unchanged.
    /// </summary>
    public void RemoveSelectionChanged(SelectionChangedHandler value)
    {
        SelectionChangedHandler val = mvRowClickDelegates;
        SelectionChangedHandler origVal;

        do
        {
            origVal = val;
            SelectionChangedHandler newDo = (SelectionChangedHandler)Delegate.Remove(origVal, value);
            val = System.Threading.Interlocked.CompareExchange(ref mvRowClickDelegates, newDo, origVal);
        } while (val != origVal);
    }

    /// <summary>
    /// Does nothing when there are no subscribers; handlers run on the calling thread in the order
    /// they were added.
    /// </summary>
    protected void RaiseSelectionChanged(SelectedRowEventArgs e)
    {
        if (mvRowClickDelegates != null)
        {
            mvRowClickDelegates(this, e);
        }
    }

    public void RowActivated(RowActivatedHandler value)
    {
        RowActivatedHandler val = mvRowDblClickDelegates;
        RowActivatedHandler origVal;

        do
        {
            origVal = val;
            RowActivatedHandler newDo = (RowActivatedHandler)Delegate.Combine(origVal, value);
            val = System.Threading.Interlocked.CompareExchange(ref mvRowDblClickDelegates, newDo, origVal);
        } while (val != origVal);
    }

    public void RemoveRowActivated(RowActivatedHandler value)
    {
        RowActivatedHandler val = mvRowDblClickDelegates;
        RowActivatedHandler origVal;

        do
        {
            origVal = val;
            RowActivatedHandler newDo = (RowActivatedHandler)Delegate.Remove(origVal, value);
            val = System.Threading.Interlocked.CompareExchange(ref mvRowDblClickDelegates, newDo, origVal);
        } while (val != origVal);
    }

    protected void RaiseRowActivated(SelectedRowEventArgs e)
    {
        if (mvRowDblClickDelegates != null)
        {
            mvRowDblClickDelegates(this, e);
        }
    }

    public void DataRefreshed(DataRefreshedHandler value)
    {
        DataRefreshedHandler val = mvGridReloadDelegates;
        DataRefreshedHandler origVal;

        do
        {
            origVal = val;
            DataRefreshedHandler newDo = (DataRefreshedHandler)Delegate.Combine(origVal, value);
            val = System.Threading.Interlocked.CompareExchange(ref mvGridReloadDelegates, newDo, origVal);
        } while (val != origVal);
    }

    public void RemoveDataRefreshed(DataRefreshedHandler value)
    {
        DataRefreshedHandler val = mvGridReloadDelegates;
        DataRefreshedHandler origVal;

        do
        {
            origVal = val;
            DataRefreshedHandler newDo = (DataRefreshedHandler)Delegate.Remove(origVal, value);
            val = System.Threading.Interlocked.CompareExchange(ref mvGridReloadDelegates, newDo, origVal);
        } while (val != origVal);
    }

    protected void RaiseRefreshed(SelectedRowEventArgs e)
    {
        if (mvGridReloadDelegates != null)
        {
            mvGridReloadDelegates(this, e);
        }
    }
    #endregion

    #region Component Designer

    /// <summary>
    /// The grid fills the control and is read-only with single full-row selection. Users cannot
    /// add, delete or resize rows or columns, and clipboard copy is off. The context menu and four
    /// grid events are wired here. BeginInit/EndInit and SuspendLayout/ResumeLayout batch these
    /// settings into one layout pass.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(GridPanel));
        this.mGrid = new CustomGrid.ModDataGridView();
        this.mGridMenu = new ContextMenuStrip(this.components);
        this.mmBrowseRowMenu = new ToolStripMenuItem();
        this.mmEditRowMenu = new ToolStripMenuItem();
        this.mmDeleteRowMenu = new ToolStripMenuItem();
        this.mmSeparator = new ToolStripSeparator();
        this.mmRelatedRemove = new ToolStripMenuItem();
        this.mmRelatedAdd = new ToolStripMenuItem();
        this.mToolTip = new ToolTip(this.components);
        ((ISupportInitialize)this.mGrid).BeginInit();
        this.mGridMenu.SuspendLayout();
        this.SuspendLayout();

        this.mGrid.AllowUserToAddRows = false;
        this.mGrid.AllowUserToDeleteRows = false;
        this.mGrid.AllowUserToResizeColumns = false;
        this.mGrid.AllowUserToResizeRows = false;
        alternatingStyle.BackColor = Color.FromArgb(226, 235, 243);
        alternatingStyle.SelectionBackColor = Color.LightSkyBlue;
        alternatingStyle.SelectionForeColor = Color.White;
        this.mGrid.AlternatingRowsDefaultCellStyle = alternatingStyle;
        this.mGrid.BackgroundColor = Color.White;
        this.mGrid.BorderStyle = BorderStyle.None;
        this.mGrid.CausesValidation = false;
        this.mGrid.CellBorderStyle = DataGridViewCellBorderStyle.None;
        this.mGrid.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
        this.mGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
        this.mGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.mGrid.ContextMenuStrip = this.mGridMenu;
        this.mGrid.Dock = DockStyle.Fill;
        this.mGrid.GridColor = Color.WhiteSmoke;
        this.mGrid.Location = new Point(0, 0);
        this.mGrid.MultiSelect = false;
        this.mGrid.Name = StringTable.GetText(-399809806);
        this.mGrid.ReadOnly = true;
        this.mGrid.RowHeadersVisible = false;
        this.mGrid.RowHeadersWidth = 20;
        this.mGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        this.mGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.mGrid.SetShadowEnabled(true);
        this.mGrid.Size = new Size(851, 284);
        this.mGrid.TabIndex = 23;
        this.mGrid.DoubleClick += new EventHandler(this.mGrid_DoubleClick);
        this.mGrid.CellPainting += new DataGridViewCellPaintingEventHandler(this.mGrid_CellPainting);
        this.mGrid.SelectionChanged += new EventHandler(this.mGrid_SelectionChanged);
        this.mGrid.VisibleChanged += new EventHandler(this.mGrid_VisibleChanged);

        this.mGridMenu.Items.AddRange(new ToolStripItem[] {
            this.mmBrowseRowMenu,
            this.mmEditRowMenu,
            this.mmDeleteRowMenu,
            this.mmSeparator,
            this.mmRelatedRemove,
            this.mmRelatedAdd});
        this.mGridMenu.Name = StringTable.GetText(-399805923);
        this.mGridMenu.Size = new Size(165, 142);
        this.mGridMenu.Opening += new CancelEventHandler(this.mGridMenu_Opening);

        this.mmBrowseRowMenu.Image = (Image)resources.GetObject(StringTable.GetText(-399875432));
        this.mmBrowseRowMenu.ImageTransparentColor = Color.Transparent;
        this.mmBrowseRowMenu.Name = StringTable.GetText(-399875481);
        this.mmBrowseRowMenu.Size = new Size(164, 22);
        this.mmBrowseRowMenu.Text = StringTable.GetText(-399820084);
        this.mmBrowseRowMenu.Click += new EventHandler(this.mmBrowseRowControl_Click);

        this.mmEditRowMenu.Image = (Image)resources.GetObject(StringTable.GetText(-399875468));
        this.mmEditRowMenu.ImageTransparentColor = Color.Transparent;
        this.mmEditRowMenu.Name = StringTable.GetText(-399875518);
        this.mmEditRowMenu.Size = new Size(164, 22);
        this.mmEditRowMenu.Text = StringTable.GetText(-399808730);
        this.mmEditRowMenu.Click += new EventHandler(this.myEditRow);

        this.mmDeleteRowMenu.Image = (Image)resources.GetObject(StringTable.GetText(-399875502));
        this.mmDeleteRowMenu.ImageTransparentColor = Color.Transparent;
        this.mmDeleteRowMenu.Name = StringTable.GetText(-399875526);
        this.mmDeleteRowMenu.Size = new Size(164, 22);
        this.mmDeleteRowMenu.Text = StringTable.GetText(-399809310);
        this.mmDeleteRowMenu.Click += new EventHandler(this.myDeleteRow);

        this.mmSeparator.Name = StringTable.GetText(-399811897);
        this.mmSeparator.Size = new Size(161, 6);

        this.mmRelatedRemove.Image = (Image)resources.GetObject(StringTable.GetText(-399825753));
        this.mmRelatedRemove.ImageTransparentColor = Color.Transparent;
        this.mmRelatedRemove.Name = StringTable.GetText(-399825782);
        this.mmRelatedRemove.Size = new Size(164, 22);
        this.mmRelatedRemove.Text = StringTable.GetText(-399875580);
        this.mmRelatedRemove.Click += new EventHandler(this.myRemoveRelatedMenuItem);

        this.mmRelatedAdd.Image = (Image)resources.GetObject(StringTable.GetText(-399825806));
        this.mmRelatedAdd.ImageTransparentColor = Color.Transparent;
        this.mmRelatedAdd.Name = StringTable.GetText(-399825839);
        this.mmRelatedAdd.Size = new Size(164, 22);
        this.mmRelatedAdd.Text = StringTable.GetText(-399875089);
        this.mmRelatedAdd.Click += new EventHandler(this.myAddRelatedMenuItem);

        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.None;
        this.Controls.Add(this.mGrid);
        this.Name = StringTable.GetText(-399871613);
        this.Size = new Size(851, 284);
        ((ISupportInitialize)this.mGrid).EndInit();
        this.mGridMenu.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    #endregion

    #region Sub-Class
    /// <summary>
    /// Carries the value GetSelectedRowIndex returned at the moment the event was raised.
    /// </summary>
    public sealed class SelectedRowEventArgs : EventArgs
    {
        int mvCurrentRowIndex;

        public SelectedRowEventArgs(int rowindex)
        {
            mvCurrentRowIndex = rowindex;
        }
    }
    #endregion
}
