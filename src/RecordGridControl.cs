/*
 * Shows agenda and address records in one read-only grid bound to a one-table DataSet, and lets
 * the host act on the selected row through a context menu, optional external controls and a set of
 * events. InitializeGrid builds the table's columns once, and ReloadRecords clears the rows and
 * refills them from two database tables, using the reference date in each query, then raises
 * DataRefreshed. Selection changes raise SelectionChanged and recompute the ControlState flags,
 * which UpdateControlStates copies to the external controls and ContextMenu_Opening copies to the
 * menu items. Each row carries its record id in col_item and its kind in col_tipo, and
 * FindSelectedIndex and GetSelectedKind read these back for every action and event.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;
using static CommonLib.WinForm;

public sealed partial class RecordGridControl : UserControl
{
    /// <summary>
    /// Drawn at the left of each txt_nombre cell whose row kind is Agenda. When it is null, no icon
    /// is drawn, but the kind label and name text are still painted.
    /// </summary>
    private Bitmap agendaIcon;
    /// <summary>
    /// Drawn for rows of kind Address, the same way as agendaIcon is drawn for Agenda rows.
    /// </summary>
    private Bitmap addressIcon;
    /// <summary>
    /// Starts true to match the designer, which attaches contextMenu to the grid.
    /// SetContextMenuEnabled keeps this flag and grid.ContextMenuStrip in step.
    /// </summary>
    private bool contextMenuEnabled = true;
    /// <summary>
    /// Starts true, so Grid_DoubleClick returns at once until the host calls
    /// SetDoubleClickIgnored(false).
    /// </summary>
    private bool doubleClickIgnored = true;
    /// <summary>
    /// Starts false. A double click raises OpenRequested only when this is true and
    /// doubleClickIgnored is false.
    /// </summary>
    private bool openAllowed;
    /// <summary>
    /// Holds the single table "d" built by InitializeGrid. Tables.Count == 0 is the test every
    /// method uses to decide that the columns do not exist yet.
    /// </summary>
    private DataSet dataSet = new DataSet("ds");
    /// <summary>
    /// These flags are recomputed by UpdateControlStates and read by ContextMenu_Opening. The same
    /// four objects feed both the menu items and the external controls.
    /// </summary>
    private ControlState newItemState = new ControlState(true, true);
    private ControlState deleteItemState = new ControlState(true, true);
    private ControlState editItemState = new ControlState(true, true);

    /// <summary>
    /// Optional controls supplied by the host. Each setter routes the control's click to one of the
    /// menu handlers.
    /// </summary>
    private Control openButton;
    private Control deleteButton;
    private Control archiveButton;
    private Control printControl;
    private ToolStripMenuItem printMenuItem;

    private ControlState printItemState = new ControlState(true, true);

    private string primaryLabel = string.Empty;
    private string secondaryLabel = string.Empty;
    private string[] columnFilters;
    private string sortField;
    private string filterText;
    private string titleText;
    private string subtitleText;
    private string footerText;
    private int lastRowIndex = -1;
    /// <summary>
    /// Captured when the control is created. Both queries in ReloadRecords and both DeleteDay calls
    /// in EditItem_Click use it.
    /// </summary>
    private DateTime referenceDate = DateTime.Now;
    private int pageSize = 20;
    /// <summary>
    /// Until this names a column of the bound table, FitHighlightColumn does nothing.
    /// </summary>
    private string highlightColumn = string.Empty;

    /// <summary>
    /// Fallback column order for Grid_VisibleChanged when defaultColumns is empty. All three names
    /// are columns created by InitializeGrid.
    /// </summary>
    private static string[] DefaultColumnNames =
    {
          "txt_nombre",
          "txt_fechalimite",
          "txt_realizada"
    };

    /// <summary>
    /// Starts as the same array instance as DefaultColumnNames, so writing into its elements also
    /// changes the static fallback. Assigning a new array through SetDefaultColumns does not.
    /// </summary>
    private string[] defaultColumns = DefaultColumnNames;
    private bool autoSize = true;
    private bool columnHeadersVisible = true;
    /// <summary>
    /// InitializeGrid reads it once for the column fonts, while Grid_CellPainting reads it on every
    /// paint. So a later SetBodyFont changes only the painted name text.
    /// </summary>
    private Font bodyFont = new Font("Segoe UI", 8f, FontStyle.Regular);
    private int headerHeight = 24;
    private Font headerFont = new Font("Segoe UI", 9f, FontStyle.Bold);

    public RecordGridControl()
    {
        // Creates the grid and menu from the designer code. The styles below apply to this user
        // control, not to the embedded grid.
        InitializeComponent();
        SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        SetStyle(ControlStyles.DoubleBuffer, true);
        SetStyle(ControlStyles.ResizeRedraw, true);
        SetStyle(ControlStyles.Selectable, true);
        SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        SetStyle(ControlStyles.UserPaint, true);
        // Together with ControlStyles.Selectable, this lets the control receive focus through the
        // Tab key.
        TabStop = true;
    }

    /// <summary>
    /// Carries a record id taken from col_item and a kind taken from col_tipo. Callers build it
    /// from FindSelectedIndex and GetSelectedKind, so the id is the record's database id, not a row
    /// position.
    /// </summary>
    public sealed class RecordEventArgs : EventArgs
    {
        public int recordId;
        public PlannerData.SectionTypes.SectionKind recordKind;

        public RecordEventArgs(int id, PlannerData.SectionTypes.SectionKind kind)
        {
            recordId = id;
            recordKind = kind;
        }
    }

    /// <summary>
    /// All five event delegates share this signature. Each has its own backing field and its own
    /// Add/Remove/On methods further down.
    /// </summary>
    public delegate void DataRefreshedHandler(object p0, RecordEventArgs p1);

    public delegate void RecordModifiedHandler(object p0, RecordEventArgs p1);

    public delegate void OpenRequestedHandler(object p0, RecordEventArgs p1);

    public delegate void SelectionChangedHandler(object p0, RecordEventArgs p1);

    public delegate void DeleteRequestedHandler(object p0, RecordEventArgs p1);

    public Bitmap GetAgendaIcon()
    {
        return agendaIcon;
    }
    public void SetAgendaIcon(Bitmap value)
    {
        agendaIcon = value;
    }
    public Bitmap GetAddressIcon()
    {
        return addressIcon;
    }
    public void SetAddressIcon(Bitmap value)
    {
        addressIcon = value;
    }
    public bool IsContextMenuEnabled()
    {
        return contextMenuEnabled;
    }
    /// <summary>
    /// Detaching the strip stops it from opening on right-click. The menu items and the external
    /// controls still call the same handlers.
    /// </summary>
    public void SetContextMenuEnabled(bool value)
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
    public bool IsDoubleClickIgnored()
    {
        return doubleClickIgnored;
    }
    public void SetDoubleClickIgnored(bool value)
    {
        doubleClickIgnored = value;
    }
    public bool IsOpenAllowed()
    {
        return openAllowed;
    }
    public void SetOpenAllowed(bool value)
    {
        openAllowed = value;
    }
    public Control GetOpenButton()
    {
        return openButton;
    }
    /// <summary>
    /// Each call adds one more Click handler, so setting the same control twice makes a single
    /// click run NewItem_Click twice. Replacing the control leaves the old handler attached to the
    /// previous control.
    /// </summary>
    public void SetOpenButton(Control value)
    {
        openButton = value;
        if (value != null)
        {
            GetOpenButton().Click += (sender, args) =>
            {
                // NewItem_Click ignores its sender and args, so passing null is enough.
                NewItem_Click(null, null);
            };
        }
    }
    public Control GetDeleteButton()
    {
        return deleteButton;
    }
    public void SetDeleteButton(Control value)
    {
        // The Delete control routes to DeleteItem_Click, which asks for confirmation before
        // deleting the selected record.
        deleteButton = value;
        if (value != null)
        {
            GetDeleteButton().Click += (sender, args) =>
            {
                DeleteItem_Click(null, null);
            };
        }
    }
    public Control GetArchiveButton()
    {
        return archiveButton;
    }
    public void SetArchiveButton(Control value)
    {
        // This control routes to EditItem_Click, which, after confirmation, calls DeleteDay for
        // the reference date on the store that matches the selected kind.
        archiveButton = value;
        if (value != null)
        {
            GetArchiveButton().Click += (sender, args) =>
            {
                EditItem_Click(null, null);
            };
        }
    }
    public Control GetPrintControl()
    {
        return printControl;
    }
    public void SetPrintControl(Control value)
    {
        // This control hooks MouseClick rather than Click, so it reacts only to mouse clicks.
        // UpdateControlStates does not change its Enabled state.
        printControl = value;
        if (value != null)
        {
            GetPrintControl().MouseClick += (sender, args) =>
            {
                PrintItem_Click(null, null);
            };
        }
    }
    public ToolStripMenuItem GetPrintMenuItem()
    {
        return printMenuItem;
    }
    public void SetPrintMenuItem(ToolStripMenuItem value)
    {
        // Unlike printControl, UpdateControlStates keeps this item's Enabled value in step with
        // printItemState.
        printMenuItem = value;
        if (value != null)
        {
            GetPrintMenuItem().Click += (sender, args) =>
            {
                PrintItem_Click(null, null);
            };
        }
    }
    public string GetPrimaryLabel()
    {
        return primaryLabel;
    }
    public void SetPrimaryLabel(string value)
    {
        primaryLabel = value;
    }
    public string GetSecondaryLabel()
    {
        return secondaryLabel;
    }
    public void SetSecondaryLabel(string value)
    {
        secondaryLabel = value;
    }
    public string[] GetColumnFilters()
    {
        return columnFilters;
    }
    public void SetColumnFilters(string[] value)
    {
        columnFilters = value;
    }
    public string GetSortField()
    {
        return sortField;
    }
    public void SetSortField(string value)
    {
        sortField = value;
    }
    public string GetFilterText()
    {
        return filterText;
    }
    public void SetFilterText(string value)
    {
        filterText = value;
    }
    public string GetTitleText()
    {
        return titleText;
    }
    public void SetTitleText(string value)
    {
        titleText = value;
    }
    public string GetSubtitleText()
    {
        return subtitleText;
    }
    public void SetSubtitleText(string value)
    {
        subtitleText = value;
    }
    public string GetFooterText()
    {
        return footerText;
    }
    public void SetFooterText(string value)
    {
        footerText = value;
    }
    public int GetLastRowIndex()
    {
        return lastRowIndex;
    }
    public void SetLastRowIndex(int value)
    {
        lastRowIndex = value;
    }
    /// <summary>
    /// Returns the col_item id of the selected row, or whatever DataGridHelper gives for no
    /// selection, which the handlers compare with -1. It does not return a grid row index.
    /// </summary>
    public int GetSelectedIndex()
    {
        return FindSelectedIndex();
    }
    public void SetSelectedIndex(int value)
    {
    }
    public DateTime GetReferenceDate()
    {
        return referenceDate;
    }
    public void SetReferenceDate(DateTime value)
    {
        referenceDate = value;
    }
    public int GetPageSize()
    {
        return pageSize;
    }
    public void SetPageSize(int value)
    {
        pageSize = value;
    }
    public string GetHighlightColumn()
    {
        return highlightColumn;
    }
    public void SetHighlightColumn(string value)
    {
        highlightColumn = value;
    }

    public string[] GetDefaultColumns()
    {
        return defaultColumns;
    }
    public void SetDefaultColumns(string[] value)
    {
        defaultColumns = value;
    }
    public bool GetAutoSize()
    {
        return autoSize;
    }
    public void SetAutoSize(bool value)
    {
        autoSize = value;
    }
    public bool GetColumnHeadersVisible()
    {
        return columnHeadersVisible;
    }
    public void SetColumnHeadersVisible(bool value)
    {
        columnHeadersVisible = value;
        // Writes to the grid at once, so the grid and the stored flag always match after this
        // call.
        grid.ColumnHeadersVisible = value;
    }
    public Font GetBodyFont()
    {
        return bodyFont;
    }
    public void SetBodyFont(Font value)
    {
        bodyFont = value;
    }
    public int GetHeaderHeight()
    {
        return headerHeight;
    }
    public void SetHeaderHeight(int value)
    {
        headerHeight = value;
        // The designer sets AutoSize, and in that mode the DataGridView ignores an assigned
        // ColumnHeadersHeight. So the mode must be switched before the height is set.
        grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing; //Es obligatorio
        grid.ColumnHeadersHeight = value;
    }
    public Font GetHeaderFont()
    {
        return headerFont;
    }
    public void SetHeaderFont(Font value)
    {
        headerFont = value;
        // Sets the grid-wide header style. A column whose HeaderCell.Style sets its own font keeps
        // that font.
        grid.ColumnHeadersDefaultCellStyle.Font = value;
    }
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
    }

    protected override void OnResize (EventArgs e)
    {
        base.OnResize(e);
        // Refits the highlight column on each resize, so it keeps filling the width the control
        // now has.
        FitHighlightColumn();
    }

    /* Private Events */
    /*Comprueba el estado de los controles*/
    private void UpdateControlStates()
    {
        // With rows present, new, delete and edit follow whether a row is selected, and print is
        // enabled. With no rows, only print is switched off, so the other three keep their last
        // values. For example, after the last row is deleted and reloaded, print goes false while
        // delete stays true if it was true before.
        if (grid.Rows.Count > 0)
        {
            if (grid.SelectedRows.Count > 0)
            {
                newItemState.SetEnabled(true);
                deleteItemState.SetEnabled(true);
                editItemState.SetEnabled(true);
            }
            else
            {
                newItemState.SetEnabled(false);
                deleteItemState.SetEnabled(false);
                editItemState.SetEnabled(false);
            }
            printItemState.SetEnabled(true);
        }
        else
        {
            printItemState.SetEnabled(false);
        }
        // Only non-null external controls are updated. Each takes the Enabled value of the flag
        // for the handler its click invokes.
        if (GetOpenButton() != null)
        {
            GetOpenButton().Enabled = newItemState.GetEnabled();
        }
        if (GetDeleteButton() != null)
        {
            GetDeleteButton().Enabled = deleteItemState.GetEnabled();
        }
        if (GetArchiveButton() != null)
        {
            GetArchiveButton().Enabled = editItemState.GetEnabled();
        }
        if (GetPrintMenuItem() != null)
        {
            GetPrintMenuItem().Enabled = printItemState.GetEnabled();
        }
    }

    private void FitHighlightColumn()
    {
        // In the designer, DesignMode is true and the database check below is skipped.
        if (DesignMode == false)
        {
            // Three conditions must all hold before fitting: there is a connection, the table
            // exists, and the configured column is one of its columns. Otherwise the grid's widths
            // are left as they are.
            if (DatabaseHelper.ConnectionHolder.IsConnected() && dataSet.Tables.Count > 0 && dataSet.Tables[0].Columns.IndexOf(GetHighlightColumn()) != -1)
            {
                DataGridHelper.FitColumnToWidth(grid, GetHighlightColumn());
            }
        }
    }

    private void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
    {
        // Only the txt_nombre cells of data rows are painted here. Every other cell leaves
        // e.Handled false and is painted by the grid. The quality settings below apply to the
        // shared Graphics for every cell, headers included.
        if (grid.Visible)
        {
            e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            // RowIndex is -1 for the column header row, which is never custom painted.
            if (e.RowIndex >= 0)
            {
                if (e.RowIndex >= 0)
                {
                    if (grid.Rows[e.RowIndex].Cells["col_item"].Value != DBNull.Value)
                    {
                        int num = Convert.ToInt32(grid.Rows[e.RowIndex].Cells["col_item"].Value);
                    }
                }
                // The name cell is drawn in layers: a background from AppOptions.PaintNormalCell,
                // then the kind icon, the small kind label, and the bold record text.
                if (grid.Columns["txt_nombre"].Index == e.ColumnIndex && e.RowIndex >= 0)
                {
                    e.Handled = false;
                    AppOptions.PaintNormalCell(e, (CustomGrid.ModDataGridView)sender);
                    //Tipo de Objeto
                    PlannerData.SectionTypes.SectionKind kind = PlannerData.SectionTypes.SectionKind.None;
                    // When col_tipo is null or DBNull, the kind stays None. The switch has no None
                    // case, so no icon is drawn, and GetKindName(None) supplies the label.
                    if (grid.Rows[e.RowIndex].Cells["col_tipo"].Value != null && grid.Rows[e.RowIndex].Cells["col_tipo"].Value != DBNull.Value)
                    {
                        kind = (PlannerData.SectionTypes.SectionKind)Convert.ToInt32(grid.Rows[e.RowIndex].Cells["col_tipo"].Value);
                    }
                    switch (kind)
                    {
                        case PlannerData.SectionTypes.SectionKind.Agenda:
                            if(GetAgendaIcon() != null)
                            {
                                // Both icons are placed 5 px from the left and 2 px from the top
                                // of the cell. The name text starts 35 px in, so an icon wider
                                // than about 30 px overlaps it.
                                e.Graphics.DrawImage(GetAgendaIcon(), new Point(e.CellBounds.Left + 5, e.CellBounds.Top + 2));
                            }
                            break;
                        case PlannerData.SectionTypes.SectionKind.Address:
                            if (GetAddressIcon() != null)
                            {
                                e.Graphics.DrawImage(GetAddressIcon(), new Point(e.CellBounds.Left + 5, e.CellBounds.Top + 2));
                            }
                            break;
                    }

                    // The kind label sits in a 40x15 box whose top is 14 px above the cell's
                    // bottom edge. With the 42 px row height set in InitializeGrid, the box starts
                    // at Top + 28 and ends 1 px below the cell.
                    TextPainter.DrawText(e.Graphics, PlannerData.SectionTypes.GetKindName(kind), new Font("Segoe UI", 6, FontStyle.Regular), Color.Black, Color.FromArgb(60, 0, 0, 0), 1, new Rectangle(e.CellBounds.Left, e.CellBounds.Top + (e.CellBounds.Height - 14), 40, 15), ContentAlignment.MiddleCenter, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisWord);

                    string text = string.Empty;
                    if (grid.Rows[e.RowIndex].Cells["txt_nombre"].Value != null && grid.Rows[e.RowIndex].Cells["txt_nombre"].Value != DBNull.Value)
                    {
                        text = grid.Rows[e.RowIndex].Cells["txt_nombre"].Value.ToString();
                    }
                    // The text box starts 35 px right and 5 px down and is Width - 35 wide. For
                    // the 130 px txt_nombre column, that gives 95 px before EllipsisWord trimming
                    // applies.
                    TextPainter.DrawText(e.Graphics, text, new Font(GetBodyFont().Name, GetBodyFont().Size, FontStyle.Bold), Color.Black, Color.FromArgb(60, 0, 0, 0), 1, new Rectangle(e.CellBounds.Left + 35, e.CellBounds.Top + 5, e.CellBounds.Width - 35, e.CellBounds.Height), ContentAlignment.MiddleCenter, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisWord);

                    // Marking the cell handled stops the grid from painting its default content
                    // over the custom drawing.
                    e.Handled = true;
                }
            }
        }
    }

    private void Grid_VisibleChanged(object sender, EventArgs e)
    {
        // ReloadRecords and InitializeGrid hide and then show the grid, so this runs on each
        // reload. It reapplies the column order and refits the highlight column, but only while
        // connected and outside the designer.
        if (DesignMode == false && DatabaseHelper.ConnectionHolder.IsConnected())
        {
            // A non-empty defaultColumns wins. An empty array falls back to DefaultColumnNames.
            if (GetDefaultColumns().Length > 0)
            {
                DataGridHelper.ShowColumnsInOrder(grid, GetDefaultColumns());
            }
            else
            {
                DataGridHelper.ShowColumnsInOrder(grid, DefaultColumnNames);
            }
            FitHighlightColumn();
        }
    }

    private void Grid_SelectionChanged(object sender, EventArgs e)
    {
        // The event is raised before UpdateControlStates runs. So handlers that read control
        // states during the event still see the values from the previous selection.
        OnSelectionChanged(new RecordEventArgs(FindSelectedIndex(), GetSelectedKind()));
        UpdateControlStates();
    }

    private void Grid_DoubleClick(object sender, EventArgs e)
    {
        // The ignore flag is checked first, so it overrides openAllowed.
        if (IsDoubleClickIgnored())
        {
            return;
        }
        if (IsOpenAllowed())
        {
            OnOpenRequested(new RecordEventArgs(FindSelectedIndex(), GetSelectedKind()));
        }
    }

    public void InitializeGrid()
    {
        // Runs only while the DataSet has no table, so later calls do nothing. Visible is switched
        // off and back on, which also fires Grid_VisibleChanged.
        if (dataSet.Tables.Count == 0)
        {
            grid.Visible = false;
            dataSet.Tables.Add(new DataTable("d"));
            // The order of these six columns is a rule for the whole class. ReloadRecords adds
            // rows as positional object arrays, so index 0 to 5 must stay col_item, col_tipo,
            // Nombre, txt_nombre, txt_fechalimite, txt_realizada.
            dataSet.Tables[0].Columns.Add("col_item", Type.GetType("System.Int32"));
            dataSet.Tables[0].Columns.Add("col_tipo", Type.GetType("System.Int32"));
            // Despite its name, this column holds the record's DateTime. It is also the sort key
            // used below.
            dataSet.Tables[0].Columns.Add("Nombre", Type.GetType("System.DateTime"));
            dataSet.Tables[0].Columns.Add("txt_nombre", Type.GetType("System.String"));
            dataSet.Tables[0].Columns.Add("txt_fechalimite", Type.GetType("System.String"));
            dataSet.Tables[0].Columns.Add("txt_realizada", Type.GetType("System.String"));

            // Binding creates one grid column per DataTable column, named after it. This is what
            // makes the grid.Columns["..."] lookups below and in Grid_CellPainting work.
            grid.DataSource = dataSet.Tables["d"];

            DataGridHelper.ApplyColumnFontAndHeaderStyle(grid, GetBodyFont(), true);
            grid.Columns["Nombre"].HeaderText = "Nombre";
            grid.Columns["Nombre"].DefaultCellStyle.Format = "dd/MMM/yyyy hh:mm";
            grid.Columns["Nombre"].DefaultCellStyle.Font = new Font("Segoe UI", 10f, FontStyle.Bold);
            grid.Columns["Nombre"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            grid.Columns["Nombre"].Width = 100;
            grid.Columns["txt_nombre"].HeaderText = "Nombre";
            grid.Columns["txt_nombre"].DefaultCellStyle.Font = new Font("Segoe UI", 10f, FontStyle.Bold);
            grid.Columns["txt_nombre"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            grid.Columns["txt_nombre"].Width = 130;
            grid.Columns["txt_fechalimite"].HeaderText = "Hora";
            grid.Columns["txt_fechalimite"].Width = 100;
            grid.Columns["txt_realizada"].HeaderText = "Tiempo";
            grid.Columns["txt_realizada"].Width = 100;
            grid.Columns["txt_realizada"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            grid.Columns["txt_realizada"].DefaultCellStyle.Font = new Font("Segoe UI", 8f, FontStyle.Bold);
            grid.Columns["txt_realizada"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // The sort is applied to the bound view. Rows added later by ReloadRecords are
            // therefore shown in ascending date order, with agenda and address rows mixed
            // together.
            grid.Sort(grid.Columns["Nombre"], ListSortDirection.Ascending);
            grid.ShowCellToolTips = false;
            // A 42 px row height leaves room for the icon at the top and the kind label at the
            // bottom of the name cell.
            grid.RowTemplate.Height = 42;
            grid.Visible = true;
        }
    }

    public void ReloadRecords()
    {
        // UpdateControlStates and FitHighlightColumn at the end run even in the designer or when
        // disconnected, because they sit outside these checks.
        if (DesignMode == false)
        {
            if (DatabaseHelper.ConnectionHolder.IsConnected())
            {
                // The grid is built on the first successful reload, so callers do not have to call
                // InitializeGrid first.
                if (dataSet.Tables.Count == 0)
                {
                    InitializeGrid();
                }
                if (dataSet.Tables.Count > 0)
                {
                    // Clearing rows removes only data; the column setup and sort stay. Showing the
                    // grid again at the end triggers Grid_VisibleChanged.
                    grid.Visible = false;
                    dataSet.Tables["d"].Rows.Clear();
                    //Query Calendar Activity
                    if (DatabaseHelper.DbQueries.TableNameExists("people_caldevent") == true)
                    {
                        // Each source table is read only if it exists, so a missing table simply
                        // adds no rows. The statement parts are built from the current
                        // AppConfig.PendingId and the reference date.
                        DatabaseHelper.TableSession db = new DatabaseHelper.TableSession();
                        db.Statements.fis.Add("txt_logdate1");
                        db.Statements.fis.Add("txt_logdate2");
                        db.Statements.fis.Add("id_user=" + AppConfig.PendingId.ToString() + " and "
                            + DottedNameParser.Resources2.Categories.FormatDate("txt_logdate1", "%Y-%m-%d", GetReferenceDate()));
                        db.Statements.fis.Add("txt_time1");
                        db.Open();
                        // The loop body reads the current record before any test, so the IsEmpty
                        // check guards the first pass. Reading stops when IsLoaded becomes true
                        // after MoveNext.
                        if (!db.IsEmpty())
                        {
                            do
                            {
                                DateTime dateTime = Convert.ToDateTime(db.GetValue("txt_logdate1"));
                                string text = "Fecha: " + dateTime.ToShortDateString() + " - " + dateTime.ToShortTimeString();
                                string text2 = db.GetValue("txt_fechalimite").ToString();
                                string caption = PlannerData.Journal.Ledger.Archive.FormatTimeLeft(dateTime, DateTime.Now);
                                DataRowCollection rows = dataSet.Tables["d"].Rows;
                                // Positions follow the columns made in InitializeGrid. txt_nombre
                                // gets the "Fecha: " date-and-time text, Nombre gets the raw
                                // DateTime used for sorting, and txt_realizada gets the caption.
                                // The Agenda kind goes into col_tipo, where GetSelectedKind and
                                // the painter read it as an integer.
                                object[] array = new object[6];
                                array[0] = Convert.ToInt32(db.GetValue("col_item"));
                                array[1] = PlannerData.SectionTypes.SectionKind.Agenda;
                                array[2] = dateTime;
                                array[3] = text;
                                array[4] = text2;
                                array[5] = caption;
                                rows.Add(array);
                                db.MoveNext();
                            }
                            while (!db.IsLoaded);
                        }
                        db.Close();
                        db.Dispose();
                    }
                    //Query People Address
                    if (DatabaseHelper.DbQueries.TableNameExists("people_addr") == true)
                    {
                        // This repeats the agenda read for the address table. These rows are
                        // tagged Address, and their txt_nombre text holds only the short date.
                        DatabaseHelper.TableSession db2 = new DatabaseHelper.TableSession();
                        db2.Statements.fis.Add("txt_date");
                        db2.Statements.fis.Add("txt_date");
                        db2.Statements.fis.Add("id_user=" + AppConfig.PendingId.ToString() + " and " + DottedNameParser.Resources2.Categories.FormatDate("txt_date", "%Y-%m-%d", GetReferenceDate()));
                        db2.Statements.fis.Add("txt_time");
                        db2.Open();
                        if (!db2.IsEmpty())
                        {
                            do
                            {
                                DateTime dateTime2 = Convert.ToDateTime(db2.GetValue("txt_date"));
                                string text3 = "Fecha: " + dateTime2.ToShortDateString();
                                string text4 = db2.GetValue("txt_fechalimite").ToString();
                                // The caption is computed against
                                // DateUtil.TruncateTime(DateTime.Now), where the agenda loop uses
                                // DateTime.Now directly.
                                string caption2 = PlannerData.Reports.Summary.Export2.FormatDaysLeft(dateTime2, DateUtil.TruncateTime(DateTime.Now));
                                DataRowCollection rows2 = dataSet.Tables["d"].Rows;
                                object[] array2 = new object[6];
                                array2[0] = Convert.ToInt32(db2.GetValue("col_item"));
                                array2[1] = PlannerData.SectionTypes.SectionKind.Address;
                                array2[2] = dateTime2;
                                array2[3] = text3;
                                array2[4] = text4;
                                array2[5] = caption2;
                                rows2.Add(array2);
                                db2.MoveNext();
                            }
                            while (!db2.IsLoaded);
                        }
                        db2.Close();
                        db2.Dispose();
                    }
                    grid.Visible = true;
                    // After the refill, the selected id and kind come from whichever row is
                    // selected now. That may differ from the row selected before the reload.
                    OnDataRefreshed(new RecordEventArgs(FindSelectedIndex(), GetSelectedKind()));
                }
            }
        }
        UpdateControlStates();
        FitHighlightColumn();
    }
    public int GetRowCount()
    {
        // The designer disables AllowUserToAddRows, so this counts only data rows, with no extra
        // new-row placeholder.
        return grid.RowCount;
    }
    /*Devuelve la posición del puntero*/
    public int FindSelectedIndex()
    {
        // Looks the id up through the col_item column of the selected row. The action handlers
        // treat -1 as "nothing selected".
        return DataGridHelper.GetSelectedRowIdByColumn(grid, "col_item");
    }
    public PlannerData.SectionTypes.SectionKind GetSelectedKind()
    {
        PlannerData.SectionTypes.SectionKind result = PlannerData.SectionTypes.SectionKind.None;
        // The designer sets MultiSelect false with full-row selection, so SelectedRows[0] is the
        // only selected row. Each row added by ReloadRecords has col_tipo filled.
        if (grid.SelectedRows.Count > 0)
        {
            result = (PlannerData.SectionTypes.SectionKind)Convert.ToInt32(grid.SelectedRows[0].Cells["col_tipo"].Value);
        }
        return result;
    }

    private void ContextMenu_Opening(object sender, CancelEventArgs e)
    {
        // Flags are read each time the menu opens, so changes made since the last opening take
        // effect here. The designer's Visible = false on deleteItemMenu is replaced by
        // deleteItemState.GetVisible() on each opening.
        newItemMenu.Enabled = newItemState.GetEnabled();
        deleteItemMenu.Enabled = deleteItemState.GetEnabled();
        editItemMenu.Enabled = editItemState.GetEnabled();
        printItemMenu.Enabled = printItemState.GetEnabled();
        newItemMenu.Visible = newItemState.GetVisible();
        deleteItemMenu.Visible = deleteItemState.GetVisible();
        editItemMenu.Visible = editItemState.GetVisible();
        printItemMenu.Visible = printItemState.GetVisible();
    }

    //---- Events Controls 
    private void NewItem_Click(object sender, EventArgs e)
    {
        // Used by the "Nueva Asistencia" menu item and by the open button. It raises OpenRequested
        // for the selected record and does nothing when no row is selected.
        int num = FindSelectedIndex();
        if (num != -1)
        {
            OnOpenRequested(new RecordEventArgs(num, GetSelectedKind()));
        }
    }

    private void DeleteItem_Click(object sender, EventArgs e)
    {
        int num = FindSelectedIndex();
        if (num != -1)
        {
            // Nothing is deleted, reloaded or raised unless the user answers Yes.
            if (MessageBox.Show("¿Desea eliminar este elemento?", "Invperso", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                PlannerData.SectionTypes.SectionKind deletedKind = GetSelectedKind();
                // A kind with no case here, such as None, deletes nothing, but the grid is still
                // reloaded and DeleteRequested is still raised with that kind.
                switch (deletedKind)
                {
                    case PlannerData.SectionTypes.SectionKind.Agenda:
                        PlannerData.Journal.DeleteItem(num);
                        break;
                    case PlannerData.SectionTypes.SectionKind.Address:
                        PlannerData.Reports.DeleteItem(num);
                        break;
                }
                // Reloads before notifying. The kind passed is the one read before the reload,
                // from the deleted row.
                ReloadRecords();
                OnDeleteRequested(new RecordEventArgs(num, deletedKind));
            }
        }
    }

    private void EditItem_Click(object sender, EventArgs e)
    {
        // On confirmation, DeleteDay runs for the whole reference date on the store matching the
        // selected row's kind. With no selection the kind is None and nothing is deleted, yet
        // Changed is still raised. The grid is not reloaded here.
        if (DialogHelper3.ConfirmYes(" ", ""))
        {
            switch (GetSelectedKind())
            {
                case PlannerData.SectionTypes.SectionKind.Agenda:
                    PlannerData.Journal.DeleteDay(GetReferenceDate());
                    break;
                case PlannerData.SectionTypes.SectionKind.Address:
                    PlannerData.Reports.DeleteDay(GetReferenceDate());
                    break;
            }

            OnChanged(new EventArgs());
        }
    }

    private void PrintItem_Click(object sender, EventArgs e)
    {
        // The HTML is built from dataSet.Tables[0] in insertion order, not in the grid's sorted
        // order. Each record adds two cell rows plus an empty one. With no rows, the result is
        // just the opening and closing table tags.
        string text = "<table>\r\n";
        for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
        {
            string arg = text;
            text = arg + "    " + "<tr><td>" + dataSet.Tables[0].Rows[i]["txt_nombre"].ToString() + "</td>"
                + "<td>" + PlannerData.SectionTypes.GetKindName((PlannerData.SectionTypes.SectionKind)Convert.ToInt32(dataSet.Tables[0].Rows[i]["col_tipo"])) + "</td></tr>\r\n" +
                "    " + "<tr><td>" + dataSet.Tables[0].Rows[i]["txt_fechalimite"].ToString() + "</td>" +
                "<td>" + dataSet.Tables[0].Rows[i]["txt_realizada"].ToString() + "</td></tr>" +
                "    <tr></tr>\r\n    \r\n    \r\n";
        }
        text += "</table>";
        // The finished markup is handed to the report exporter as one string.
        Calendar2.ReportExporter.ExportSimpleReport(text);
    }

    /// <summary>
    /// Raised only by EditItem_Click through OnChanged.
    /// </summary>
    private EventHandler changed;

    public void AddChanged(EventHandler value)
    {
        // Adds the handler without locking. It combines with the value just read and stores the
        // result only if the field still holds that value. If another thread changed the field
        // meanwhile, CompareExchange returns the newer value and the loop combines again. Every
        // Add and Remove method below follows this same loop.
        EventHandler eventHandler = changed;
        EventHandler eventHandler2;
        do
        {
            eventHandler2 = eventHandler;	// Initial Value
            EventHandler combined = (EventHandler)Delegate.Combine(eventHandler2, value);
            eventHandler = Interlocked.CompareExchange<EventHandler>(ref changed, combined, eventHandler2);
        }
        while ((object)eventHandler != eventHandler2);  // New Value
    }

    public void RemoveChanged(EventHandler value)
    {
        // Delegate.Remove drops the last occurrence of value from the invocation list. Removing a
        // handler that is not present returns the same list, so the loop ends after one exchange
        // with nothing changed.
        EventHandler eventHandler = changed;
        EventHandler eventHandler2;
        do
        {
            eventHandler2 = eventHandler;   // Initial Value
            EventHandler removed = (EventHandler)Delegate.Remove(eventHandler2, value);
            eventHandler = Interlocked.CompareExchange<EventHandler>(ref changed, removed, eventHandler2);
        }
        while ((object)eventHandler != eventHandler2);  // New Value
    }

    protected void OnChanged(EventArgs e)
    {
        // Copying to a local first means a concurrent Remove cannot set the field to null between
        // the check and the call.
        EventHandler eventHandler = changed;
        if (eventHandler != null)
        {
            eventHandler(this, e);
        }
    }
    /*Eventos Generados*/
    private SelectionChangedHandler selectionChanged;

    /// <summary>
    /// Handlers added here receive the RecordEventArgs built in Grid_SelectionChanged, after each
    /// selection change in the grid.
    /// </summary>
    public void AddSelectionChanged(SelectionChangedHandler value)
    {
        SelectionChangedHandler eventHandler = (selectionChanged);
        SelectionChangedHandler eventHandler2;
        do
        {
            eventHandler2 = eventHandler;	// Initial Value
            SelectionChangedHandler combined = (SelectionChangedHandler)Delegate.Combine(eventHandler2, value);
            eventHandler = Interlocked.CompareExchange<SelectionChangedHandler>(ref selectionChanged, combined, eventHandler2);
        }
        while ((object)eventHandler != eventHandler2);  // New Value
    }

    public void RemoveSelectionChanged(SelectionChangedHandler value)
    {
        SelectionChangedHandler eventHandler = (selectionChanged);
        SelectionChangedHandler eventHandler2;
        do
        {
            eventHandler2 = eventHandler;   // Initial Value
            SelectionChangedHandler removed = (SelectionChangedHandler)Delegate.Remove(eventHandler2, value);
            eventHandler = Interlocked.CompareExchange<SelectionChangedHandler>(ref selectionChanged, removed, eventHandler2);
        }
        while ((object)eventHandler != eventHandler2);  // New Value
    }

    protected void OnSelectionChanged(RecordEventArgs e)
    {
        SelectionChangedHandler eventHandler = selectionChanged;
        if (eventHandler != null)
        {
            eventHandler(this, e);
        }
    }

    /// <summary>
    /// Raised at the end of a reload that ran while connected.
    /// </summary>
    private DataRefreshedHandler dataRefreshed;

    /// <summary>
    /// Same compare-exchange loop as AddChanged, applied to dataRefreshed.
    /// </summary>
    public void AddDataRefreshed(DataRefreshedHandler value)
    {
        DataRefreshedHandler eventHandler = (dataRefreshed);
        DataRefreshedHandler eventHandler2;
        do
        {
            eventHandler2 = eventHandler;	// Initial Value
            DataRefreshedHandler combined = (DataRefreshedHandler)Delegate.Combine(eventHandler2, value);
            eventHandler = Interlocked.CompareExchange<DataRefreshedHandler>(ref dataRefreshed, combined, eventHandler2);
        }
        while ((object)eventHandler != eventHandler2);  // New Value
    }

    public void RemoveDataRefreshed(DataRefreshedHandler value)
    {
        DataRefreshedHandler eventHandler = (dataRefreshed);
        DataRefreshedHandler eventHandler2;
        do
        {
            eventHandler2 = eventHandler;   // Initial Value
            DataRefreshedHandler removed = (DataRefreshedHandler)Delegate.Remove(eventHandler2, value);
            eventHandler = Interlocked.CompareExchange<DataRefreshedHandler>(ref dataRefreshed, removed, eventHandler2);
        }
        while ((object)eventHandler != eventHandler2);  // New Value
    }

    protected void OnDataRefreshed(RecordEventArgs e)
    {
        DataRefreshedHandler eventHandler = dataRefreshed;
        if (eventHandler != null)
        {
            eventHandler(this, e);
        }
    }

    private RecordModifiedHandler recordModified;

    public void AddRecordModified(RecordModifiedHandler value)
    {
        RecordModifiedHandler eventHandler = (recordModified);
        RecordModifiedHandler eventHandler2;
        do
        {
            eventHandler2 = eventHandler;	// Initial Value
            RecordModifiedHandler combined = (RecordModifiedHandler)Delegate.Combine(eventHandler2, value);
            eventHandler = Interlocked.CompareExchange<RecordModifiedHandler>(ref recordModified, combined, eventHandler2);
        }
        while ((object)eventHandler != eventHandler2);  // New Value
    }

    public void RemoveRecordModified(RecordModifiedHandler value)
    {
        RecordModifiedHandler eventHandler = (recordModified);
        RecordModifiedHandler eventHandler2;
        do
        {
            eventHandler2 = eventHandler;   // Initial Value
            RecordModifiedHandler removed = (RecordModifiedHandler)Delegate.Remove(eventHandler2, value);
            eventHandler = Interlocked.CompareExchange<RecordModifiedHandler>(ref recordModified, removed, eventHandler2);
        }
        while ((object)eventHandler != eventHandler2);  // New Value
    }

    protected void OnRecordModified(RecordEventArgs e)
    {
        RecordModifiedHandler eventHandler = recordModified;
        if (eventHandler != null)
        {
            eventHandler(this, e);
        }
    }

    /// <summary>
    /// Raised by NewItem_Click, which serves both the menu item and the open button, and by a
    /// double click when it is allowed.
    /// </summary>
    private OpenRequestedHandler openRequested;

    /// <summary>
    /// Same compare-exchange loop as AddChanged, applied to openRequested.
    /// </summary>
    public void AddOpenRequested(OpenRequestedHandler value)
    {
        OpenRequestedHandler eventHandler = (openRequested);
        OpenRequestedHandler eventHandler2;
        do
        {
            eventHandler2 = eventHandler;	// Initial Value
            OpenRequestedHandler combined = (OpenRequestedHandler)Delegate.Combine(eventHandler2, value);
            eventHandler = Interlocked.CompareExchange<OpenRequestedHandler>(ref openRequested, combined, eventHandler2);
        }
        while ((object)eventHandler != eventHandler2);  // New Value
    }

    public void RemoveOpenRequested(OpenRequestedHandler value)
    {
        OpenRequestedHandler eventHandler = (openRequested);
        OpenRequestedHandler eventHandler2;
        do
        {
            eventHandler2 = eventHandler;   // Initial Value
            OpenRequestedHandler removed = (OpenRequestedHandler)Delegate.Remove(eventHandler2, value);
            eventHandler = Interlocked.CompareExchange<OpenRequestedHandler>(ref openRequested, removed, eventHandler2);
        }
        while ((object)eventHandler != eventHandler2);  // New Value
    }

    protected void OnOpenRequested(RecordEventArgs e)
    {
        OpenRequestedHandler eventHandler = openRequested;
        if (eventHandler != null)
        {
            eventHandler(this, e);
        }
    }

    /// <summary>
    /// Raised by DeleteItem_Click after the reload, so handlers already see the refreshed grid. The
    /// arguments hold the id and kind of the deleted row.
    /// </summary>
    private DeleteRequestedHandler deleteRequested;

    public void AddDeleteRequested(DeleteRequestedHandler value)
    {
        DeleteRequestedHandler eventHandler = (deleteRequested);
        DeleteRequestedHandler eventHandler2;
        do
        {
            eventHandler2 = eventHandler;	// Initial Value
            DeleteRequestedHandler combined = (DeleteRequestedHandler)Delegate.Combine(eventHandler2, value);
            eventHandler = Interlocked.CompareExchange<DeleteRequestedHandler>(ref deleteRequested, combined, eventHandler2);
        }
        while ((object)eventHandler != eventHandler2);  // New Value
    }

    public void RemoveDeleteRequested(DeleteRequestedHandler value)
    {
        DeleteRequestedHandler eventHandler = (deleteRequested);
        DeleteRequestedHandler eventHandler2;
        do
        {
            eventHandler2 = eventHandler;   // Initial Value
            DeleteRequestedHandler removed = (DeleteRequestedHandler)Delegate.Remove(eventHandler2, value);
            eventHandler = Interlocked.CompareExchange<DeleteRequestedHandler>(ref deleteRequested, removed, eventHandler2);
        }
        while ((object)eventHandler != eventHandler2);  // New Value
    }

    protected void OnDeleteRequested(RecordEventArgs e)
    {
        // The arguments passed in were captured before the reload, so they describe the deleted
        // record, not the row selected now.
        DeleteRequestedHandler eventHandler = deleteRequested;
        if (eventHandler != null)
        {
            eventHandler(this, e);
        }
    }
}
