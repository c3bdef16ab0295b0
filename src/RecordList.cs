using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

/// <summary>
/// List of the records of one store (a table of named records), one row per record, showing the
/// columns given to SetColumns; with ShowForeColor and ShowBackColor each row takes the text and
/// back colour stored with its record. Ids are the records' row ids; the default id stands for
/// no record. SelectRecord reloads the list, selects a record and raises RecordChanged; a click on
/// a row raises RecordSelected.
/// </summary>
public sealed class RecordList : UserControl
{
    public delegate void RecordChangedHandler(object sender, RecordEventArgs e);

    public delegate void RecordSelectedHandler(object sender, RecordEventArgs e);

    public sealed class RecordEventArgs : EventArgs
    {
        private readonly int id;

        public RecordEventArgs(int id)
        {
            this.id = id;
        }

        public int GetId()
        {
            return id;
        }
    }

    private readonly DataGridView grid = new DataGridView();
    private DataTable records;
    private string storeName = string.Empty;
    private string displayColumn = string.Empty;
    private string[] columns = new string[0];
    private bool showBackColor;
    private bool showForeColor;
    private bool allowSort = true;
    private int defaultId = -1;
    private Control editControl;
    private Control filterControl;
    private Control searchControl;
    private ToolStripMenuItem deleteMenuItem;
    private ToolStripMenuItem editMenuItem;
    private RecordChangedHandler recordChanged;
    private RecordSelectedHandler recordSelected;

    public RecordList()
    {
        grid.Dock = DockStyle.Fill;
        grid.AllowUserToAddRows = false;
        grid.AllowUserToDeleteRows = false;
        grid.AllowUserToResizeRows = false;
        grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        grid.BackgroundColor = Color.White;
        grid.BorderStyle = BorderStyle.None;
        grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        grid.MultiSelect = false;
        grid.ReadOnly = true;
        grid.RowHeadersVisible = false;
        grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        grid.CellMouseClick += OnGridCellMouseClick;
        grid.KeyUp += OnGridKeyUp;
        Controls.Add(grid);
    }

    public void SetStoreName(string value) { storeName = value; }
    public void SetDisplayColumn(string value) { displayColumn = value; }
    public void SetColumns(string[] value) { columns = value; }
    public void SetShowBackColor(bool value) { showBackColor = value; }
    public void SetShowForeColor(bool value) { showForeColor = value; }
    public void SetDefaultId(int value) { defaultId = value; }
    public void SetEditControl(Control value) { editControl = value; UpdateControls(); }
    public void SetFilterControl(Control value) { filterControl = value; }
    public void SetSearchControl(Control value) { searchControl = value; }
    public void SetDeleteMenuItem(ToolStripMenuItem value) { deleteMenuItem = value; UpdateControls(); }
    public void SetEditMenuItem(ToolStripMenuItem value) { editMenuItem = value; UpdateControls(); }
    public void SetMultiSelect(bool value) { grid.MultiSelect = value; }
    public void SetShowGridLines(bool value) { grid.CellBorderStyle = value ? DataGridViewCellBorderStyle.Single : DataGridViewCellBorderStyle.None; }
    public void SetRowFont(Font value) { grid.DefaultCellStyle.Font = value; }
    public void SetHeaderFont(Font value) { grid.ColumnHeadersDefaultCellStyle.Font = value; }
    public void SetHeaderHeight(int value) { grid.ColumnHeadersHeight = value; }
    public void SetRowHeight(int value) { grid.RowTemplate.Height = value; }
    public void SetAllowSort(bool value) { allowSort = value; }
    public void SetShowHeader(bool value) { grid.ColumnHeadersVisible = value; }

    /// <summary>
    /// Reads the records of the store; does nothing in the designer, while the shared connection
    /// is closed or when no store is set.
    /// </summary>
    public void LoadRecords()
    {
        if (DesignMode || storeName == string.Empty || !DatabaseHelper.ConnectionHolder.IsOpen())
        {
            return;
        }
        SQLiteDataAdapter adapter = new SQLiteDataAdapter("SELECT * FROM \"" + storeName.Replace("\"", "\"\"") + "\"", DatabaseHelper.ConnectionHolder.Connection);
        records = new DataTable();
        adapter.Fill(records);
        adapter.Dispose();
        grid.Columns.Clear();
        grid.DataSource = records;
        foreach (DataGridViewColumn column in grid.Columns)
        {
            column.Visible = Array.IndexOf(columns, column.Name) > -1 || (columns.Length == 0 && column.Name == displayColumn);
            column.SortMode = allowSort ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
        }
        foreach (DataGridViewRow row in grid.Rows)
        {
            PaintRow(row);
        }
        grid.ClearSelection();
        UpdateControls();
    }

    /// <summary>
    /// Reloads the list and selects the record with this id (none for the default id or an id not
    /// in the list); RecordChanged tells the id now selected.
    /// </summary>
    public void SelectRecord(int id)
    {
        RefreshRecord(id);
        if (recordChanged != null)
        {
            recordChanged(this, new RecordEventArgs(GetSelectedId()));
        }
    }

    /// <summary>
    /// Reloads the list, so a record saved meanwhile shows as stored, and selects the record with
    /// this id without raising an event.
    /// </summary>
    public void RefreshRecord(int id)
    {
        LoadRecords();
        grid.ClearSelection();
        foreach (DataGridViewRow row in grid.Rows)
        {
            if (RowId(row) == id)
            {
                row.Selected = true;
                int column = FirstVisibleColumn();
                if (column > -1)
                {
                    grid.CurrentCell = row.Cells[column];
                }
                break;
            }
        }
        UpdateControls();
    }

    public int GetSelectedId()
    {
        if (grid.SelectedRows.Count == 0)
        {
            return defaultId;
        }
        return RowId(grid.SelectedRows[0]);
    }

    /// <summary>
    /// The shown columns of every record as text: one line per record, the values separated by
    /// tabs, after a line of the column names.
    /// </summary>
    public string GetExportText()
    {
        StringBuilder text = new StringBuilder();
        StringBuilder line = new StringBuilder();
        foreach (DataGridViewColumn column in grid.Columns)
        {
            if (column.Visible)
            {
                line.Append(line.Length > 0 ? "\t" : string.Empty).Append(column.HeaderText);
            }
        }
        text.AppendLine(line.ToString());
        foreach (DataGridViewRow row in grid.Rows)
        {
            line.Length = 0;
            foreach (DataGridViewColumn column in grid.Columns)
            {
                if (column.Visible)
                {
                    line.Append(line.Length > 0 || column.Index != FirstVisibleColumn() ? "\t" : string.Empty).Append(Convert.ToString(row.Cells[column.Index].Value));
                }
            }
            text.AppendLine(line.ToString());
        }
        return text.ToString();
    }

    public void AddRecordChangedHandler(RecordChangedHandler handler) { recordChanged = (RecordChangedHandler)Delegate.Combine(recordChanged, handler); }
    public void RemoveRecordChangedHandler(RecordChangedHandler handler) { recordChanged = (RecordChangedHandler)Delegate.Remove(recordChanged, handler); }
    public void AddRecordSelectedHandler(RecordSelectedHandler handler) { recordSelected = (RecordSelectedHandler)Delegate.Combine(recordSelected, handler); }
    public void RemoveRecordSelectedHandler(RecordSelectedHandler handler) { recordSelected = (RecordSelectedHandler)Delegate.Remove(recordSelected, handler); }

    private void PaintRow(DataGridViewRow row)
    {
        DataRowView item = row.DataBoundItem as DataRowView;
        if (item == null)
        {
            return;
        }
        if (showForeColor && records.Columns.Contains(StringTable.GetText(-399832324)))
        {
            row.DefaultCellStyle.ForeColor = ColorHelper.FromText(item[StringTable.GetText(-399832324)].ToString());
        }
        if (showBackColor && records.Columns.Contains(StringTable.GetText(-399832372)))
        {
            row.DefaultCellStyle.BackColor = ColorHelper.FromText(item[StringTable.GetText(-399832372)].ToString());
        }
    }

    private int RowId(DataGridViewRow row)
    {
        DataRowView item = row.DataBoundItem as DataRowView;
        if (item == null || item[StringTable.GetText(-399807019)] == DBNull.Value)
        {
            return defaultId;
        }
        return Convert.ToInt32(item[StringTable.GetText(-399807019)]);
    }

    private int FirstVisibleColumn()
    {
        foreach (DataGridViewColumn column in grid.Columns)
        {
            if (column.Visible)
            {
                return column.Index;
            }
        }
        return -1;
    }

    private void UpdateControls()
    {
        bool hasSelection = grid.SelectedRows.Count > 0;
        if (editControl != null) editControl.Enabled = hasSelection;
        if (editMenuItem != null) editMenuItem.Enabled = hasSelection;
        if (deleteMenuItem != null) deleteMenuItem.Enabled = hasSelection;
    }

    private void OnGridCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
    {
        if (e.RowIndex > -1 && recordSelected != null)
        {
            UpdateControls();
            recordSelected(this, new RecordEventArgs(GetSelectedId()));
        }
    }

    private void OnGridKeyUp(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown || e.KeyCode == Keys.Home || e.KeyCode == Keys.End)
        {
            UpdateControls();
            if (recordChanged != null)
            {
                recordChanged(this, new RecordEventArgs(GetSelectedId()));
            }
        }
    }
}
