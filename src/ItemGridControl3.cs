/*
 * Shows the rows of one database session in a read-only, full-row-select grid and draws several
 * composite columns by hand. LoadData runs once: it fills the session's statement list, opens it,
 * appends six extra columns to the first result table, binds the grid to that table and sets
 * headers, widths, sorting and column order. RefreshRows then rebuilds a WHERE filter from the
 * pending id, search text, filter field and order field, reopens the session, rewrites two columns
 * on every row, reselects a row by id and raises DataLoaded. When RowHeight is 50,
 * GridCellPainting draws icons and stacked text lines into five of the six appended columns. Add,
 * edit, delete, view and open actions come from the built-in context menu or from external
 * controls, and UpdateButtonStates keeps their enabled state in shared ControlState objects. Set
 * RowHeight, VisibleColumns, SortEnabled and the query fields before the first LoadData or
 * RefreshRows, because LoadData reads them once when it sets up the grid.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;
using static CommonLib.WinForm;
using CustomGrid;

public sealed partial class ItemGridControl3 : UserControl
{
    #region  插件
    /// <summary>
    /// Icons used by GridCellPainting. A null icon is skipped. The primary icon fills a square as
    /// tall as the cell at the left of the first drawn column; the others are drawn at 10x10 beside
    /// individual text lines.
    /// </summary>
    private Bitmap primaryIcon = null;
    private Bitmap secondaryIcon = null;
    private Bitmap tertiaryIcon = null;
    private Bitmap quaternaryIcon = null;
    private Bitmap quinaryIcon = null;
    private Bitmap senaryIcon = null;
    private Bitmap septenaryIcon = null;
    #endregion

    /// <summary>
    /// Mirrors whether grid.ContextMenuStrip points at the designer menu or is null; the setter
    /// below changes both together.
    /// </summary>
    private bool contextMenuEnabled = true;
    /// <summary>
    /// Read on each double click: when true, a double click runs EditClick.
    /// </summary>
    private bool doubleClickEnabled = true;
    /// <summary>
    /// Read on each double click: when true, the RowDoubleClicked event is raised. It is checked
    /// separately from doubleClickEnabled, so one double click can both edit and raise the event.
    /// </summary>
    private bool raiseRowAction = false;
    /// <summary>
    /// External controls that the owner can attach. Their Click runs the same handlers as the
    /// context menu, and UpdateButtonStates sets their Enabled value.
    /// </summary>
    private Control addButton = null;
    private Control editButton = null;
    private Control deleteButton = null;
    private ToolStripMenuItem viewMenuItem = null;
    private ToolStripMenuItem openMenuItem = null;

    /// <summary>
    /// Query inputs. LoadData and RefreshRows read them, together with TableName, whenever they
    /// build the session's statements, WHERE text and ORDER BY text.
    /// </summary>
    private string searchField = string.Empty;
    private string filterField = string.Empty;
    private string filterValue = string.Empty;
    private string orderField = string.Empty;
    private string tableName = string.Empty;

    /// <summary>
    /// Holds the statement list, the WHERE and ORDER BY text and the Results data set. The grid is
    /// bound to Results.Tables[0], so every rebuild of that table shows up in the grid.
    /// </summary>
    private DatabaseHelper.TableSession session = new DatabaseHelper.TableSession();
    /// <summary>
    /// Shared enable flags. UpdateButtonStates writes them, and ContextMenuOpening and EditClick
    /// read them. Only GetEnabled and SetEnabled are used here.
    /// </summary>
    private ControlState addState = new ControlState(true, true);
    private ControlState editState = new ControlState(true, true);
    private ControlState deleteState = new ControlState(true, true);
    private ControlState openState = new ControlState(true, true);
    private ControlState viewState = new ControlState(true, true);

    /// <summary>
    /// Column names used when VisibleColumns is empty. They are the same six names that LoadData
    /// appends to the result table. The field is static, so every instance shares this one array,
    /// and visibleColumns starts out pointing to this same array.
    /// </summary>
    private static string[] DefaultVisibleColumns = new string[] { StringTable.GetText(-399872012), StringTable.GetText(-399785569), StringTable.GetText(-399872059), StringTable.GetText(-399772208), StringTable.GetText(-399872039), StringTable.GetText(-399872086) };

    /// <summary>
    /// Backing delegates for the three events declared with explicit add and remove accessors at
    /// the end of the class.
    /// </summary>
    private SelectionChangedHandler selectionChanged;
    private DataLoadedHandler dataLoaded;
    private RowDoubleClickedHandler rowDoubleClicked;

    public ItemGridControl3()
    {
        // Runs first, so that grid, contextMenu and the menu items exist before any setter or
        // style call below touches them.
        InitializeComponent();
        // 双缓冲
        this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        // The style flags apply to the user control itself, not to the hosted grid, which paints
        // its own cells.
        this.SetStyle(ControlStyles.DoubleBuffer, true);
        this.SetStyle(ControlStyles.ResizeRedraw, true);
        this.SetStyle(ControlStyles.Selectable, true);
        this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        this.SetStyle(ControlStyles.UserPaint, true);

        // 支持 Tab
        this.TabStop = true;
    }

    #region  插件的属性

    /// <summary>
    /// Each setting is a getter and setter pair of overloaded methods. The icon setters only store
    /// the bitmap and do not repaint; the new icon shows on the next CellPainting pass.
    /// </summary>
    public Bitmap PrimaryIcon()
    {
        return primaryIcon;
    }

    public void PrimaryIcon(Bitmap value)
    {
        primaryIcon = value;
    }

    public Bitmap SecondaryIcon()
    {
        return secondaryIcon;
    }

    public void SecondaryIcon(Bitmap value)
    {
        secondaryIcon = value;
    }

    public Bitmap TertiaryIcon()
    {
        return tertiaryIcon;
    }

    public void TertiaryIcon(Bitmap value)
    {
        tertiaryIcon = value;
    }

    public Bitmap QuaternaryIcon()
    {
        return quaternaryIcon;
    }

    public void QuaternaryIcon(Bitmap value)
    {
        quaternaryIcon = value;
    }

    public Bitmap QuinaryIcon()
    {
        return quinaryIcon;
    }

    public void QuinaryIcon(Bitmap value)
    {
        quinaryIcon = value;
    }

    public Bitmap SenaryIcon()
    {
        return senaryIcon;
    }

    public void SenaryIcon(Bitmap value)
    {
        senaryIcon = value;
    }

    public Bitmap SeptenaryIcon()
    {
        return septenaryIcon;
    }

    public void SeptenaryIcon(Bitmap value)
    {
        septenaryIcon = value;
    }
    #endregion

    public bool ContextMenuEnabled()
    {
        return contextMenuEnabled;
    }

    /// <summary>
    /// Detaching the menu also stops ContextMenuOpening from running, because the strip is no
    /// longer shown. External buttons stay wired either way.
    /// </summary>
    public void ContextMenuEnabled(bool value)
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

    public bool DoubleClickEnabled()
    {
        return doubleClickEnabled;
    }

    public void DoubleClickEnabled(bool value)
    {
        // Stored only. GridDoubleClick reads it at the moment of each double click.
        doubleClickEnabled = value;
    }

    public bool RaiseRowAction()
    {
        return raiseRowAction;
    }

    public void RaiseRowAction(bool value)
    {
        raiseRowAction = value;
    }

    public Control AddButton()
    {
        return addButton;
    }

    /// <summary>
    /// Each call adds one more Click subscription and none is removed. Passing the same control
    /// twice makes one click run AddClick twice, and a control that is later replaced keeps its
    /// subscription. The same holds for the Edit, Delete, View and Open setters below.
    /// </summary>
    public void AddButton(Control value)
    {
        addButton = value;

        if (value != null)
        {
            AddButton().Click += new EventHandler(AddClick);
        }
    }

    public Control EditButton()
    {
        return editButton;
    }

    public void EditButton(Control value)
    {
        editButton = value;

        if (value != null)
        {
            EditButton().Click += new EventHandler(EditClick);
        }
    }

    public Control DeleteButton()
    {
        return deleteButton;
    }

    public void DeleteButton(Control value)
    {
        deleteButton = value;

        if (value != null)
        {
            DeleteButton().Click += new EventHandler(DeleteClick);
        }
    }

    public ToolStripMenuItem ViewMenuItem()
    {
        return viewMenuItem;
    }

    /// <summary>
    /// These external menu items are separate from the designer's viewToolStripItem and
    /// openToolStripItem. Both sets end up in ViewClick and OpenClick, but only these external
    /// items are enabled or disabled by UpdateButtonStates.
    /// </summary>
    public void ViewMenuItem(ToolStripMenuItem value)
    {
        viewMenuItem = value;

        if (value != null)
        {
            ViewMenuItem().Click += new EventHandler(ViewClick);
        }
    }

    public ToolStripMenuItem OpenMenuItem()
    {
        return openMenuItem;
    }

    public void OpenMenuItem(ToolStripMenuItem value)
    {
        openMenuItem = value;

        if (value != null)
        {
            OpenMenuItem().Click += new EventHandler(OpenClick);
        }
    }

    public string SearchText()
    {
        return this.searchText;
    }

    public void SearchText(string value)
    {
        // An empty string means RefreshRows adds no search condition.
        this.searchText = value;
    }
    string searchText = string.Empty;

    public string SearchField()
    {
        return searchField;
    }

    public void SearchField(string value)
    {
        // When not empty, LoadData rewrites the first statement before opening. When sorting is
        // disabled, RefreshRows also passes this field to ExtractValue to build the ORDER BY text.
        searchField = value;
    }

    public string FilterField()
    {
        return filterField;
    }

    public void FilterField(string value)
    {
        // Used together with FilterValue and TableName in
        // MarkupBuilder.BlankMarkerOne.ExtractCondition during RefreshRows.
        filterField = value;
    }

    public string FilterValue()
    {
        return filterValue;
    }

    public void FilterValue(string value)
    {
        filterValue = value;
    }

    public string OrderField()
    {
        return orderField;
    }

    public void OrderField(string value)
    {
        // RefreshRows turns this into a condition appended to the WHERE text, not into an ORDER BY
        // clause.
        orderField = value;
    }

    public string TableName()
    {
        return tableName;
    }

    public void TableName(string value)
    {
        // Passed as the first argument to every ExtractCondition and ExtractValue call in
        // RefreshRows.
        tableName = value;
    }

    public int SelectedRow()
    {
        // Returns the id that DataGridHelper.GetSelectedRowId reads from the selected row, the
        // same value the click handlers act on.
        return SelectedRowIndex();
    }

    public void SelectedRow(int value)
    {
    }

    ///<summary>
    /// 行高度
    ///</summary>
    public int RowHeight()
    {
        // The value 50 switches on the custom drawing in GridCellPainting and freezes the first
        // drawn column. It also changes one header text in LoadData and the text RefreshRows
        // builds for each row. Other values leave the grid painting itself. LoadData copies the
        // value into RowTemplate.Height only once.
        return rowHeight;
    }

    public void RowHeight(int value)
    {
        rowHeight = value;
    }
    int rowHeight = 50;

    /// <summary>
    /// Names the column that FitHighlightColumn stretches. An empty or unknown name is not found in
    /// the result table, so nothing is resized.
    /// </summary>
    public string HighlightColumn()
    {
        return highlightColumn;
    }

    public void HighlightColumn(string value)
    {
        highlightColumn = value;
    }
    string highlightColumn = string.Empty;

    public string[] VisibleColumns()
    {
        return visibleColumns;
    }

    public void VisibleColumns(string[] value)
    {
        // An empty array makes LoadData and GridVisibleChanged fall back to DefaultVisibleColumns.
        // The order of the names is the display order passed to ShowColumnsInOrder.
        visibleColumns = value;
    }
    string[] visibleColumns = DefaultVisibleColumns;

    ///<summary>
    /// 是否排序
    /// </summary>
    public bool SortEnabled()
    {
        return sortEnabled;
    }

    public void SortEnabled(bool value)
    {
        // When true, LoadData sorts the grid ascending on one column and RefreshRows leaves the
        // ORDER BY text unchanged. When false, column header sorting is turned off and RefreshRows
        // sets the ORDER BY text from SearchField.
        sortEnabled = value;
    }
    bool sortEnabled = true;

    public Font RegularFont()
    {
        return regularFont;
    }

    public void RegularFont(Font value)
    {
        regularFont = value;
    }
    Font regularFont = new Font(StringTable.GetText(-399803699), 8f, FontStyle.Regular);

    public int HeaderHeight()
    {
        return headerHeight;
    }

    public void HeaderHeight(int value)
    {
        headerHeight = value;
        // Header resizing is fixed before the height is assigned, so the grid keeps the given
        // height.
        grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        grid.ColumnHeadersHeight = value;
    }
    int headerHeight = 24;

    public Font HeaderFont()
    {
        return headerFont;
    }

    public void HeaderFont(Font value)
    {
        headerFont = value;
        // Writes into the grid's shared header style, so every column header that has no style of
        // its own changes at once.
        grid.ColumnHeadersDefaultCellStyle.Font = value;
    }
    Font headerFont = new Font(StringTable.GetText(-399803699), 9f, FontStyle.Bold);

    #region 事件

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
    }

    // 在 UserControl 大小发生改变时发生
    protected override void OnResize(EventArgs e)
    {
        // The base class runs first so the control has its new size before FitHighlightColumn
        // measures the grid against it.
        base.OnResize(e);
        FitHighlightColumn();
    }

    /// <summary>
    /// Add is always enabled. Edit follows whether the grid has any rows at all, not whether a row
    /// is selected. For example, after RefreshRows returns zero rows, edit is off and a double
    /// click does nothing. The result goes to the external controls only; the built-in menu reads
    /// the same states when it opens.
    /// </summary>
    private void UpdateButtonStates()
    {
        addState.SetEnabled(true);

        if (grid.Rows.Count > 0)
        {
            editState.SetEnabled(true);
        }
        else
        {
            editState.SetEnabled(false);
        }

        // Delete, open and view copy the edit state, so these four actions are always enabled or
        // disabled together.
        deleteState.SetEnabled(editState.GetEnabled());
        openState.SetEnabled(editState.GetEnabled());
        viewState.SetEnabled(editState.GetEnabled());

        if (AddButton() != null)
        {
            AddButton().Enabled = addState.GetEnabled();
        }

        if (EditButton() != null)
        {
            EditButton().Enabled = editState.GetEnabled();
        }

        if (DeleteButton() != null)
        {
            DeleteButton().Enabled = deleteState.GetEnabled();
        }

        if (ViewMenuItem() != null)
        {
            ViewMenuItem().Enabled = viewState.GetEnabled();
        }

        if (OpenMenuItem() != null)
        {
            OpenMenuItem().Enabled = openState.GetEnabled();
        }
    }

    /// <summary>
    /// Four guards apply in order: not in the designer, connected, a result table exists, and
    /// HighlightColumn names a column of that data table. The name is looked up in the table, not
    /// in the grid's columns.
    /// </summary>
    private void FitHighlightColumn()
    {
        if (!this.DesignMode)
        {
            if (DatabaseHelper.ConnectionHolder.IsConnected())
            {
                if (session.Results.Tables.Count > 0)
                {
                    if (session.Results.Tables[0].Columns.IndexOf(HighlightColumn()) != -1)
                    {
                        DataGridHelper.FitColumnToWidth(grid, HighlightColumn());
                    }
                }
            }
        }
    }

    private void GridCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
    {
        // Custom drawing only happens for 50-pixel rows on a visible grid. The header row has
        // RowIndex -1 and is never handled here.
        if (RowHeight() == 50 && grid.Visible)
        {
            // Stays -1 when the row's image id cell is DBNull, and that value is still passed to
            // GetImage.
            int imageId = -1;
            int top = 0;

            // 把插值模式设为HighQualityBicubic
            // 使在图像收缩或扩展期间计算出的像素值高质量
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            if (e.RowIndex >= 0)
            {
                // Paints the background of every data cell, using the selection color when the row
                // is selected. Cells in columns without a branch below keep Handled false, so the
                // grid then paints them in the normal way.
                e.PaintBackground(e.ClipBounds, true);
                if (e.RowIndex >= 0 && grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399807019)].Value != DBNull.Value)
                {
                    imageId = Convert.ToInt32(grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399807019)].Value);
                }

                Image image;
                string cityLine;

                if (grid.Columns[StringTable.GetText(-399872012)].Index == e.ColumnIndex && e.RowIndex >= 0)
                {
                    //表示是否应出于显示目的而处理这个单元格
                    e.Handled = false;

                    if (PrimaryIcon() != null)
                    {
                        e.Graphics.DrawImage(PrimaryIcon(), e.CellBounds.Left, e.CellBounds.Top, e.CellBounds.Height, e.CellBounds.Height);
                    }

                    // Looks up the image by the row's id. When the lookup gives null, a bundled
                    // resource image is used, so something is always drawn.
                    image = DatabaseHelper.SqlHelpers.GetImage(StringTable.GetText(-399784929), StringTable.GetText(-399823477), imageId);

                    if (image == null)
                    {
                        // 默认图标
                        image = ResourceLoader.LoadResourceImage(StringTable.GetText(-399872065));
                    }

                    e.Graphics.DrawImage(image, e.CellBounds.Left + 5, e.CellBounds.Top + 5, e.CellBounds.Height - 10, e.CellBounds.Height - 10);

                    // A DBNull cell draws nothing, and its line stays blank. The same check guards
                    // every text line below except the joined line in the next column.
                    if (grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399806817)].Value != DBNull.Value)
                    {
                        TextPainter.DrawText
                        (
                            e.Graphics,
                            grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399806817)].Value.ToString(),
                            new Font(StringTable.GetText(-399803699), 9, FontStyle.Bold),
                            Color.Black,
                            Color.FromArgb(20, 0, 0, 0),
                            1,
                            new Rectangle(e.CellBounds.Left + 50, e.CellBounds.Top + 5, e.CellBounds.Width - 50, 15),
                            ContentAlignment.TopLeft,
                            System.Drawing.Text.TextRenderingHint.ClearTypeGridFit,
                            StringTrimming.EllipsisCharacter
                        );
                    }

                    if (grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399870418)].Value != DBNull.Value)
                    {
                        TextPainter.DrawText
                        (
                            e.Graphics,
                            grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399870418)].Value.ToString(),
                            new Font(StringTable.GetText(-399803699), 8, FontStyle.Regular),
                            Color.Black,
                            Color.FromArgb(20, 0, 0, 0),
                            1,
                            new Rectangle(e.CellBounds.Left + 50, e.CellBounds.Top + 20, e.CellBounds.Width - 50, 15),
                            ContentAlignment.TopLeft,
                            System.Drawing.Text.TextRenderingHint.ClearTypeGridFit,
                            StringTrimming.EllipsisCharacter
                        );
                    }

                    if (grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399805287)].Value != DBNull.Value)
                    {
                        TextPainter.DrawText
                        (
                            e.Graphics,
                            grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399805287)].Value.ToString(),
                            new Font(StringTable.GetText(-399803699), 8, FontStyle.Regular),
                            Color.Black,
                            Color.FromArgb(20, 0, 0, 0),
                            1,
                            new Rectangle(e.CellBounds.Left + 50, e.CellBounds.Top + 33, e.CellBounds.Width - 50, 15),
                            ContentAlignment.TopLeft,
                            System.Drawing.Text.TextRenderingHint.ClearTypeGridFit,
                            StringTrimming.EllipsisCharacter
                        );
                    }

                    // Marking the cell handled stops the grid from painting the bound value over
                    // the custom drawing. Its background and borders are painted beforehand through
                    // PaintBackground.
                    e.Handled = true;
                }

                // Second drawn column. Three lines start at Top+5 and step down by 13 pixels, so
                // with a 50-pixel row they sit at Top+5, Top+18 and Top+31.
                if (grid.Columns[StringTable.GetText(-399785569)].Index == e.ColumnIndex && e.RowIndex >= 0)
                {
                    //表示是否应出于显示目的而处理这个单元格
                    e.Handled = false;

                    top = e.CellBounds.Top + 5;

                    if (grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399772646)].Value != DBNull.Value)
                    {
                        TextPainter.DrawText
                        (
                            e.Graphics,
                            grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399772646)].Value.ToString(),
                            new Font(StringTable.GetText(-399803699), 8, FontStyle.Regular),
                            Color.Black,
                            Color.FromArgb(20, 0, 0, 0),
                            1,
                            new Rectangle(e.CellBounds.Left + 5, top, e.CellBounds.Width - 5, 15),
                            ContentAlignment.TopLeft,
                            System.Drawing.Text.TextRenderingHint.ClearTypeGridFit,
                            StringTrimming.EllipsisCharacter
                        );
                    }

                    top = top + 13;

                    if (grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399772181)].Value != DBNull.Value)
                    {
                        TextPainter.DrawText
                        (
                            e.Graphics,
                            grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399772181)].Value.ToString(),
                            new Font(StringTable.GetText(-399803699), 8, FontStyle.Regular),
                            Color.Black,
                            Color.FromArgb(20, 0, 0, 0),
                            1,
                            new Rectangle(e.CellBounds.Left + 5, top, e.CellBounds.Width - 5, 15),
                            ContentAlignment.TopLeft,
                            System.Drawing.Text.TextRenderingHint.ClearTypeGridFit,
                            StringTrimming.EllipsisCharacter
                        );
                    }

                    top = top + 13;

                    // The third line is joined from three cells. The first is taken as it is, the
                    // second is added after a separator text, and the third is wrapped in two
                    // texts only when it is neither DBNull nor empty. This line is drawn even when
                    // all parts are missing.
                    cityLine = string.Empty;

                    if (grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399772168)].Value != DBNull.Value)
                    {
                        cityLine = grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399772168)].Value.ToString();
                    }

                    if (grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399772215)].Value != DBNull.Value)
                    {
                        cityLine = cityLine + StringTable.GetText(-399803011) + grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399772215)].Value.ToString();
                    }

                    if (grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399772222)].Value != DBNull.Value && grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399772222)].Value.ToString() != string.Empty)
                    {
                        cityLine = cityLine + StringTable.GetText(-399812819) + grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399772222)].Value.ToString() + StringTable.GetText(-399804914);
                    }

                    TextPainter.DrawText
                    (
                        e.Graphics,
                        cityLine.ToString().Trim(),
                        new Font(StringTable.GetText(-399803699), 8, FontStyle.Regular),
                        Color.Black,
                        Color.FromArgb(20, 0, 0, 0),
                        1,
                        new Rectangle(e.CellBounds.Left + 5, top, e.CellBounds.Width - 5, 15),
                        ContentAlignment.TopLeft,
                        System.Drawing.Text.TextRenderingHint.ClearTypeGridFit,
                        StringTrimming.EllipsisCharacter
                    );

                    e.Handled = true;
                }

                // Third drawn column. It has three rows, each with a 10x10 icon at Left+5, two
                // pixels below the line top, and text starting at Left+20, stepping down by 13
                // pixels.
                if (grid.Columns[StringTable.GetText(-399872059)].Index == e.ColumnIndex && e.RowIndex >= 0)
                {
                    //表示是否应出于显示目的而处理这个单元格
                    e.Handled = false;

                    top = e.CellBounds.Top + 5;

                    if (SecondaryIcon() != null)
                    {
                        e.Graphics.DrawImage(SecondaryIcon(), e.CellBounds.Left + 5, top + 2, 10, 10);
                    }

                    if (grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399872108)].Value != DBNull.Value)
                    {
                        TextPainter.DrawText
                        (
                            e.Graphics,
                            grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399872108)].Value.ToString(),
                            new Font(StringTable.GetText(-399803699), 9, FontStyle.Regular),
                            Color.Black,
                            Color.FromArgb(20, 0, 0, 0),
                            1,
                            new Rectangle(e.CellBounds.Left + 20, top, e.CellBounds.Width - 5, 15),
                            ContentAlignment.TopLeft,
                            System.Drawing.Text.TextRenderingHint.ClearTypeGridFit,
                            StringTrimming.EllipsisCharacter
                        );
                    }

                    top = top + 13;

                    if (TertiaryIcon() != null)
                    {
                        e.Graphics.DrawImage(TertiaryIcon(), e.CellBounds.Left + 5, top + 2, 10, 10);
                    }

                    if (grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399872149)].Value != DBNull.Value)
                    {
                        TextPainter.DrawText
                        (
                            e.Graphics,
                            grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399872149)].Value.ToString(),
                            new Font(StringTable.GetText(-399803699), 9, FontStyle.Regular),
                            Color.Black,
                            Color.FromArgb(20, 0, 0, 0),
                            1,
                            new Rectangle(e.CellBounds.Left + 20, top, e.CellBounds.Width - 5, 15),
                            ContentAlignment.TopLeft,
                            System.Drawing.Text.TextRenderingHint.ClearTypeGridFit,
                            StringTrimming.EllipsisCharacter
                        );
                    }

                    top = top + 13;

                    if (QuaternaryIcon() != null)
                    {
                        e.Graphics.DrawImage(QuaternaryIcon(), e.CellBounds.Left + 5, top + 2, 10, 10);
                    }

                    if (grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399872130)].Value != DBNull.Value)
                    {
                        TextPainter.DrawText
                        (
                            e.Graphics,
                            grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399872130)].Value.ToString(),
                            new Font(StringTable.GetText(-399803699), 9, FontStyle.Regular),
                            Color.Black,
                            Color.FromArgb(20, 0, 0, 0),
                            1,
                            new Rectangle(e.CellBounds.Left + 20, top, e.CellBounds.Width - 5, 15),
                            ContentAlignment.TopLeft,
                            System.Drawing.Text.TextRenderingHint.ClearTypeGridFit,
                            StringTrimming.EllipsisCharacter
                        );
                    }

                    e.Handled = true;
                }

                // Fourth drawn column, laid out like the third. QuinaryIcon is drawn beside the
                // first two lines and SenaryIcon beside the third.
                if (grid.Columns[StringTable.GetText(-399772208)].Index == e.ColumnIndex && e.RowIndex >= 0)
                {
                    //表示是否应出于显示目的而处理这个单元格
                    e.Handled = false;

                    top = e.CellBounds.Top + 5;

                    if (QuinaryIcon() != null)
                    {
                        e.Graphics.DrawImage(QuinaryIcon(), e.CellBounds.Left + 5, top + 2, 10, 10);
                    }

                    if (grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399872459)].Value != DBNull.Value)
                    {
                        TextPainter.DrawText
                        (
                            e.Graphics,
                            grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399872459)].Value.ToString(),
                            new Font(StringTable.GetText(-399803699), 8, FontStyle.Regular),
                            Color.Black,
                            Color.FromArgb(20, 0, 0, 0),
                            1,
                            new Rectangle(e.CellBounds.Left + 20, top, e.CellBounds.Width - 5, 15),
                            ContentAlignment.TopLeft,
                            System.Drawing.Text.TextRenderingHint.ClearTypeGridFit,
                            StringTrimming.EllipsisCharacter
                        );
                    }

                    top = top + 13;

                    if (QuinaryIcon() != null)
                    {
                        e.Graphics.DrawImage(QuinaryIcon(), e.CellBounds.Left + 5, top + 2, 10, 10);
                    }

                    if (grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399872144)].Value != DBNull.Value)
                    {
                        TextPainter.DrawText
                        (
                            e.Graphics,
                            grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399872144)].Value.ToString(),
                            new Font(StringTable.GetText(-399803699), 8, FontStyle.Regular),
                            Color.Black,
                            Color.FromArgb(20, 0, 0, 0),
                            1,
                            new Rectangle(e.CellBounds.Left + 20, top, e.CellBounds.Width - 5, 15),
                            ContentAlignment.TopLeft,
                            System.Drawing.Text.TextRenderingHint.ClearTypeGridFit,
                            StringTrimming.EllipsisCharacter
                        );
                    }

                    top = top + 13;

                    if (SenaryIcon() != null)
                    {
                        e.Graphics.DrawImage(SenaryIcon(), e.CellBounds.Left + 5, top + 2, 10, 10);
                    }

                    if (grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399872185)].Value != DBNull.Value)
                    {
                        TextPainter.DrawText
                        (
                            e.Graphics,
                            grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399872185)].Value.ToString(),
                            new Font(StringTable.GetText(-399803699), 8, FontStyle.Regular),
                            Color.Black,
                            Color.FromArgb(20, 0, 0, 0),
                            1,
                            new Rectangle(e.CellBounds.Left + 20, top, e.CellBounds.Width - 5, 15),
                            ContentAlignment.TopLeft,
                            System.Drawing.Text.TextRenderingHint.ClearTypeGridFit,
                            StringTrimming.EllipsisCharacter
                        );
                    }

                    e.Handled = true;
                }

                // The last name in DefaultVisibleColumns. The fifth name has no branch here, so
                // the grid paints it itself.
                if (grid.Columns[StringTable.GetText(-399872086)].Index == e.ColumnIndex && e.RowIndex >= 0)
                {
                    //表示是否应出于显示目的而处理这个单元格
                    e.Handled = false;

                    if (grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399823517)].Value != DBNull.Value)
                    {
                        // One block of text filling the cell with 5 pixels of margin on each side
                        // and 3 at the top and bottom. With a 50-pixel row the block is 44 pixels
                        // tall, and longer text ends in an ellipsis.
                        TextPainter.DrawText
                        (
                            e.Graphics,
                            grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399823517)].Value.ToString(),
                            new Font(StringTable.GetText(-399803699), 9, FontStyle.Regular),
                            Color.Black,
                            Color.FromArgb(20, 0, 0, 0),
                            1,
                            new Rectangle(e.CellBounds.Left + 5, e.CellBounds.Top + 3, e.CellBounds.Width - 10, e.CellBounds.Height - 6),
                            ContentAlignment.TopLeft,
                            System.Drawing.Text.TextRenderingHint.ClearTypeGridFit,
                            StringTrimming.EllipsisCharacter
                        );
                    }

                    e.Handled = true;
                }
            }
        }
    }

    /// <summary>
    /// Fires every time LoadData or RefreshRows hides and shows the grid, so the column order and
    /// the highlight width are applied again after each load. HasResults keeps this from running
    /// before the first successful open.
    /// </summary>
    private void GridVisibleChanged(object sender, EventArgs e)
    {
        if (!this.DesignMode && DatabaseHelper.ConnectionHolder.IsConnected() && session.HasResults())
        {
            if (VisibleColumns().Length > 0)
            {
                DataGridHelper.ShowColumnsInOrder(grid, VisibleColumns());
            }
            else
            {
                DataGridHelper.ShowColumnsInOrder(grid, DefaultVisibleColumns);
            }

            FitHighlightColumn();
        }
    }

    private void GridSelectionChanged(object sender, EventArgs e)
    {
        // The selected row's id is passed to subscribers before the button states change.
        RaiseSelectionChanged(new RowEventArgs(SelectedRowIndex()));
        UpdateButtonStates();
    }

    /// <summary>
    /// Editing runs before the event. If the edit dialog confirms and RefreshRows reselects a row,
    /// the event carries the id selected after that refresh.
    /// </summary>
    private void GridDoubleClick(object sender, EventArgs e)
    {
        if (DoubleClickEnabled())
        {
            EditClick(sender, e);
        }

        if (RaiseRowAction())
        {
            RaiseRowDoubleClicked(new RowEventArgs(SelectedRowIndex()));
        }
    }
    #endregion

    #region 方法
    public void LoadData()
    {
        // An empty statement list is the only way in. After a successful load the list stays
        // filled, so later calls do nothing. A failed open clears the list, so the next call tries
        // again.
        if (session.Statements.fis.Count == 0)
        {
            // The grid stays hidden while columns are added and styled, and is shown again only at
            // the end of a successful load.
            grid.Visible = false;
            // Four statements fill indexes 0 to 3. The fourth uses the same text that RefreshRows
            // falls back to as its ORDER BY clause.
            session.Statements.fis.Add(StringTable.GetText(-399888348));
            session.Statements.fis.Add(StringTable.GetText(-399888049));
            session.Statements.fis.Add(StringTable.GetText(-399888037));
            session.Statements.fis.Add(StringTable.GetText(-399888066));

            try
            {
                if (DatabaseHelper.SqlHelpers.IsNotEmpty(SearchField()))
                {
                    // Only the first statement is rewritten, and only when SearchField is not
                    // empty.
                    session.Statements.fis[0] = session.Statements.fis[0].Replace(StringTable.GetText(-399888099), StringTable.GetText(-399888112));
                }

                session.Open();
            }
            catch (Exception)
            {
                // A failed query shows a message and clears the statements, so a later call can
                // load again.
                MessageBox.Show(StringTable.GetText(-399874628));
                // Returning here skips the final Visible = true, so after a failed open the grid
                // stays hidden until a later load succeeds.
                session.Statements.fis.Clear();
                return;
            }

            // The six names from DefaultVisibleColumns are added after Open, so they exist in the
            // table before binding. They are empty columns whose content GridCellPainting draws.
            session.Results.Tables[0].Columns.Add(StringTable.GetText(-399872012), Type.GetType(StringTable.GetText(-399791353)));
            session.Results.Tables[0].Columns.Add(StringTable.GetText(-399785569), Type.GetType(StringTable.GetText(-399791353)));
            session.Results.Tables[0].Columns.Add(StringTable.GetText(-399872059), Type.GetType(StringTable.GetText(-399791353)));
            session.Results.Tables[0].Columns.Add(StringTable.GetText(-399772208), Type.GetType(StringTable.GetText(-399791353)));
            session.Results.Tables[0].Columns.Add(StringTable.GetText(-399872039), Type.GetType(StringTable.GetText(-399791353)));
            session.Results.Tables[0].Columns.Add(StringTable.GetText(-399872086), Type.GetType(StringTable.GetText(-399791353)));

            // Binding makes the grid generate one column per table column. Every
            // grid.Columns[name] lookup below needs that name in the query result, because a
            // missing name returns null and setting HeaderText on it throws.
            grid.DataSource = session.Results.Tables[0];

            DataGridHelper.ApplyColumnFontAndHeaderStyle(grid, new Font(StringTable.GetText(-399803699), 8, FontStyle.Regular), true);

            grid.Columns[StringTable.GetText(-399872012)].HeaderText = StringTable.GetText(-399872991);
            grid.Columns[StringTable.GetText(-399872012)].Width = 250;
            grid.Columns[StringTable.GetText(-399785569)].HeaderText = StringTable.GetText(-399813967);
            grid.Columns[StringTable.GetText(-399785569)].Width = 200;
            grid.Columns[StringTable.GetText(-399872059)].HeaderText = StringTable.GetText(-399872970);
            grid.Columns[StringTable.GetText(-399872059)].Width = 120;
            grid.Columns[StringTable.GetText(-399772208)].HeaderText = StringTable.GetText(-399872995);
            grid.Columns[StringTable.GetText(-399772208)].Width = 200;
            grid.Columns[StringTable.GetText(-399872039)].HeaderText = StringTable.GetText(-399886622);
            grid.Columns[StringTable.GetText(-399872039)].Width = 150;
            grid.Columns[StringTable.GetText(-399872086)].HeaderText = StringTable.GetText(-399823555);
            grid.Columns[StringTable.GetText(-399872086)].Width = 500;

            grid.Columns[StringTable.GetText(-399806817)].HeaderText = StringTable.GetText(-399806817);
            grid.Columns[StringTable.GetText(-399806817)].Width = 90;
            grid.Columns[StringTable.GetText(-399870418)].HeaderText = StringTable.GetText(-399872515);
            grid.Columns[StringTable.GetText(-399870418)].Width = 200;
            grid.Columns[StringTable.GetText(-399873622)].HeaderText = StringTable.GetText(-399813947);
            grid.Columns[StringTable.GetText(-399873622)].Width = 250;

            // With 50-pixel rows this column gets a different header text than in the plain grid,
            // matching the text RefreshRows builds for it.
            grid.Columns[StringTable.GetText(-399805287)].HeaderText = RowHeight() != 50 ? StringTable.GetText(-399872991) : StringTable.GetText(-399813926);
            grid.Columns[StringTable.GetText(-399805287)].Width = 250;
            grid.Columns[StringTable.GetText(-399772667)].HeaderText = StringTable.GetText(-399813972);
            grid.Columns[StringTable.GetText(-399772667)].Width = 250;

            grid.Columns[StringTable.GetText(-399772168)].HeaderText = StringTable.GetText(-399872601);
            grid.Columns[StringTable.GetText(-399772168)].Width = 90;
            grid.Columns[StringTable.GetText(-399772215)].HeaderText = StringTable.GetText(-399814022);
            grid.Columns[StringTable.GetText(-399772215)].Width = 150;
            grid.Columns[StringTable.GetText(-399772222)].HeaderText = StringTable.GetText(-399872578);
            grid.Columns[StringTable.GetText(-399772222)].Width = 150;

            grid.Columns[StringTable.GetText(-399872108)].HeaderText = StringTable.GetText(-399886646);
            grid.Columns[StringTable.GetText(-399872108)].Width = 200;
            grid.Columns[StringTable.GetText(-399872130)].HeaderText = StringTable.GetText(-399872130);
            grid.Columns[StringTable.GetText(-399872130)].Width = 200;
            grid.Columns[StringTable.GetText(-399872459)].HeaderText = StringTable.GetText(-399772208);
            grid.Columns[StringTable.GetText(-399872459)].Width = 200;

            grid.Columns[StringTable.GetText(-399823517)].HeaderText = StringTable.GetText(-399832555);
            grid.Columns[StringTable.GetText(-399823517)].Width = 500;

            grid.Columns[StringTable.GetText(-399817708)].HeaderText = StringTable.GetText(-399872674);
            grid.Columns[StringTable.GetText(-399817708)].Width = 100;

            // Sorting is applied to the bound table's view after binding. It orders the rows
            // already loaded and does not change the session's ORDER BY text.
            if (SortEnabled())
            {
                //指定排序依据的列和排序方向来对数据进行排序
                grid.Sort(grid.Columns[StringTable.GetText(-399870418)], ListSortDirection.Ascending);
            }
            else
            {
                DataGridHelper.SetColumnSortMode(grid, false);
            }

            //获取或设置此 DataGridView 中行的默认高度
            grid.RowTemplate.Height = RowHeight();

            // The same fallback that GridVisibleChanged uses: an empty VisibleColumns array falls
            // back to DefaultVisibleColumns.
            if (VisibleColumns().Length > 0)
            {
                DataGridHelper.ShowColumnsInOrder(grid, VisibleColumns());
            }
            else
            {
                DataGridHelper.ShowColumnsInOrder(grid, DefaultVisibleColumns);
            }

            // The first drawn column is frozen only when it is visible and rows are 50 pixels
            // high, so it stays in place during horizontal scrolling.
            if (grid.Columns[StringTable.GetText(-399872012)].Visible && RowHeight() == 50)
            {
                //获取或设置一个值，用以指示列是否固定在 DataGridView 控件中的可滚动列的左侧
                grid.Columns[StringTable.GetText(-399872012)].Frozen = true;
            }

            grid.ShowCellToolTips = false;

            grid.Visible = true;
        }
    }

    /// <summary>
    /// rowId is the id to select after reloading; DeleteClick passes -1. Without a result table,
    /// LoadData runs first. Button states and the highlight width are updated in every case, even
    /// in the designer or without a connection.
    /// </summary>
    public void RefreshRows(int rowId)
    {
        if (!this.DesignMode && DatabaseHelper.ConnectionHolder.IsConnected())
        {
            if (session.Results.Tables.Count == 0)
            {
                LoadData();
            }

            if (session.Results.Tables.Count > 0)
            {
                grid.Visible = false;
                // Every query is limited by AppConfig.PendingId. Each further condition is added
                // after it as text.
                string filter = StringTable.GetText(-399886630) + AppConfig.PendingId.ToString();
                string valueFilter, orderFilter, sortClause;
                int i;

                if (SearchText() != string.Empty)
                {
                    // Single quotes are doubled so that a quote in the search text does not close
                    // the quoted literal it is placed in. The text is used twice: once as typed
                    // and once in upper case.
                    string safeSearchText = SearchText().Replace("'", "''");
                    filter = filter + StringTable.GetText(-399886662) + safeSearchText + StringTable.GetText(-399886700) + safeSearchText.ToUpper() + StringTable.GetText(-399780312);
                }

                // FilterValue counts as empty when nothing is left after removing every copy of
                // one text from it. For example, a value made only of copies of that text adds no
                // condition.
                if (FilterValue() != null && FilterValue().Replace(StringTable.GetText(-399803011), string.Empty) != string.Empty)
                {
                    valueFilter = MarkupBuilder.BlankMarkerOne.ExtractCondition(TableName(), FilterField(), FilterValue());

                    // ExtractCondition returning empty means no condition, so nothing is appended.
                    if (valueFilter != string.Empty)
                    {
                        filter = filter + StringTable.GetText(-399875343) + valueFilter + StringTable.GetText(-399804914);
                    }
                }

                if (OrderField() != null)
                {
                    // The order field also yields a WHERE condition, wrapped the same way as the
                    // filter condition.
                    orderFilter = MarkupBuilder.BlankMarkerOne.ExtractValue(TableName(), OrderField(), false);

                    if (orderFilter != string.Empty)
                    {
                        filter = filter + StringTable.GetText(-399875343) + orderFilter + StringTable.GetText(-399804914);
                    }
                }

                session.SetWhere(filter);

                if (!SortEnabled())
                {
                    // Only when sorting is disabled is ORDER BY taken from SearchField. If that
                    // gives nothing, the fallback text is the same as the fourth statement in
                    // LoadData. When sorting is enabled, the ORDER BY text set earlier is kept.
                    sortClause = MarkupBuilder.BlankMarkerOne.ExtractValue(TableName(), SearchField(), string.Empty);

                    if (sortClause == string.Empty)
                    {
                        sortClause = StringTable.GetText(-399888066);
                    }

                    session.SetOrderBy(sortClause);
                }

                // This open is outside any try block, so an exception here reaches the caller,
                // such as a click handler.
                session.Open();

                // Each row's column is rebuilt from up to four cells through FormatText, and that
                // column's previous value is one of the inputs. With 50-pixel rows the second
                // argument is empty, because the first drawn column already shows that cell on its
                // own line.
                for (i = 0; i < session.Results.Tables[0].Rows.Count; i++)
                {
                    session.Results.Tables[0].Rows[i][StringTable.GetText(-399805287)] = DialogHelper.FormatText
                    (
                        string.Empty,
                        RowHeight() != 50 ? session.Results.Tables[0].Rows[i][StringTable.GetText(-399870418)].ToString() : string.Empty,
                        session.Results.Tables[0].Rows[i][StringTable.GetText(-399873622)].ToString(),
                        session.Results.Tables[0].Rows[i][StringTable.GetText(-399805287)].ToString(),
                        session.Results.Tables[0].Rows[i][StringTable.GetText(-399772667)].ToString()
                    );

                    // Replaces one text with another in the column that the last drawn column
                    // shows as a single block.
                    session.Results.Tables[0].Rows[i][StringTable.GetText(-399823517)] = session.Results.Tables[0].Rows[i][StringTable.GetText(-399823517)].ToString().Replace(StringTable.GetText(-399803696), StringTable.GetText(-399803011));
                }

                // Selects the row whose value matches rowId before the grid is shown again.
                DataGridHelper.SelectRowByValue(grid, rowId).ToString();
                grid.Visible = true;

                // Raised after the grid is visible, with the id of the row that is selected at
                // that point.
                RaiseDataLoaded(new RowEventArgs(SelectedRowIndex()));
            }
        }

        UpdateButtonStates();
        FitHighlightColumn();
    }

    public string GetSourceName()
    {
        // Returns the session's current WHERE text, which RefreshRows built through SetWhere.
        return session.GetWhereClause();
    }

    public string GetSourceUrl()
    {
        // Returns the session's current ORDER BY text.
        return session.GetOrderByClause();
    }

    public int GetRowCount()
    {
        return grid.RowCount;
    }

    public int SelectedRowIndex()
    {
        // Returns a row id, not a position, so this is the same value that edit, delete and open
        // act on.
        return DataGridHelper.GetSelectedRowId(grid);
    }
    #endregion

    #region  右键菜单
    // 右键菜单事件
    private void ContextMenuOpening(object sender, CancelEventArgs e)
    {
        // The menu items get their enabled state only here, when the menu opens, because
        // UpdateButtonStates updates only the external controls.
        addToolStripItem.Enabled = addState.GetEnabled();
        editToolStripItem.Enabled = editState.GetEnabled();
        deleteToolStripItem.Enabled = deleteState.GetEnabled();
        openToolStripItem.Enabled = openState.GetEnabled();
        viewToolStripItem.Enabled = viewState.GetEnabled();
    }

    private void AddClick(object sender, EventArgs e)
    {
        // Starts at -1. When PickValue returns true, the id it wrote back is the row that
        // RefreshRows selects.
        int rowId = -1;

        if (DialogHelper.PickValue(ref rowId))
        {
            RefreshRows(rowId);
        }
    }

    private void EditClick(object sender, EventArgs e)
    {
        // The edit state is checked here because double clicks bypass the buttons. On an empty
        // grid the edit state is off, so nothing opens.
        if (editState.GetEnabled())
        {
            // The selected row's id goes in by reference, and PickValue may change the id that
            // RefreshRows then selects.
            int rowId = DataGridHelper.GetSelectedRowId(grid);

            if (DialogHelper.PickValue(ref rowId))
            {
                RefreshRows(rowId);
            }
        }
    }

    private void DeleteClick(object sender, EventArgs e)
    {
        // Unlike EditClick, this handler does not check deleteState itself; the menu item's or
        // button's Enabled value is what blocks it.
        int rowId = DataGridHelper.GetSelectedRowId(grid);

        // An extra message text is put in front when DialogHelper.Rows.IsLocked reports the row as
        // locked.
        if (DialogHelper3.ConfirmWithSetting(StringTable.GetText(-399810415), (DialogHelper.Rows.IsLocked(rowId) ? StringTable.GetText(-399886736) : string.Empty) + StringTable.GetText(-399886846), StringTable.GetText(-399886390)))
        {
            DialogHelper.LogAndNotify(rowId);
            // After a confirmed action, the rows are reloaded with -1, so no particular row id is
            // asked for.
            RefreshRows(-1);
        }
    }

    private void OpenClick(object sender, EventArgs e)
    {
        // Passes the selected row's id, the same value returned by SelectedRowIndex.
        ViewTypes.NestedHost.ShowReport(DataGridHelper.GetSelectedRowId(grid));
    }

    private void ViewClick(object sender, EventArgs e)
    {
        // Passes the current WHERE and ORDER BY text, each with one given substring removed, so
        // the report gets the same filter and order as the grid.
        ViewTypes.NestedHost.ShowReport(session.GetWhereClause().Replace(StringTable.GetText(-399814150), string.Empty), session.GetOrderByClause().Replace(StringTable.GetText(-399814199), string.Empty));
    }
    #endregion

    #region  事件

    ///<summary>
    /// 当选中行改变时
    ///</summary>
    public event SelectionChangedHandler SelectionChanged
    {
        // Explicit accessors store handlers in the private delegate field that
        // RaiseSelectionChanged invokes.
        add { selectionChanged += value; }
        remove { selectionChanged -= value; }
    }

    protected void RaiseSelectionChanged(RowEventArgs e)
    {
        // With no subscribers the field is null and nothing happens. The same pattern is used for
        // DataLoaded and RowDoubleClicked.
        if (selectionChanged != null)
        {
            selectionChanged.Invoke(this, e);
        }
    }

    ///<summary>
    /// 数据加载完成时
    ///</summary>
    public event DataLoadedHandler DataLoaded
    {
        add { dataLoaded += value; }
        remove { dataLoaded -= value; }
    }

    protected void RaiseDataLoaded(RowEventArgs e)
    {
        if (dataLoaded != null)
        {
            dataLoaded.Invoke(this, e);
        }
    }

    ///<summary>
    /// 双击行时
    ///</summary>
    public event RowDoubleClickedHandler RowDoubleClicked
    {
        add { rowDoubleClicked += value; }
        remove { rowDoubleClicked -= value; }
    }

    protected void RaiseRowDoubleClicked(RowEventArgs e)
    {
        if (rowDoubleClicked != null)
        {
            rowDoubleClicked.Invoke(this, e);
        }
    }

    /// <summary>
    /// Carries the row id from SelectedRowIndex at the time of the event. All three events use it.
    /// </summary>
    public sealed class RowEventArgs : EventArgs
    {
        private int rowIndex;

        public RowEventArgs(int rowIndex)
        {
            this.rowIndex = rowIndex;
        }
    }

    /// <summary>
    /// The three delegates share one signature and differ only in which event uses them.
    /// </summary>
    public delegate void DataLoadedHandler(object sender, RowEventArgs e);

    public delegate void RowDoubleClickedHandler(object sender, RowEventArgs e);

    public delegate void SelectionChangedHandler(object sender, RowEventArgs e);
    #endregion
}
