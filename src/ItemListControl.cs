/*
 * Shows database rows in a custom DataGridView, draws several columns as stacked text and icons
 * when the row height is 50, and routes new, edit, delete, print and list actions through dialogs
 * and reports. LoadColumns opens the shared table session once, adds six display columns, binds
 * table 0 to the grid and sets headers, widths, sort and column order. RefreshItems builds a where
 * clause from the search, kind and filter settings, reopens the session, rewrites two columns on
 * every row, reselects a row by id and raises DataRefreshed. Selection changes and refreshes
 * recompute five ControlState flags, which then enable the linked buttons and the context menu
 * items. Set the filter, sort and table settings before calling RefreshItems, which calls
 * LoadColumns itself when no table exists yet.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Data.SQLite;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using CustomGrid;

/// <summary>
/// User control that wraps a single grid, whose data comes from a single TableSession. Settings are
/// exposed as getter and setter method pairs rather than properties, so the designer does not see
/// them.
/// </summary>
public sealed class ItemListControl : UserControl
{
    #region Variables d'instances
    
    /// <summary>
    /// Optional icons drawn by GridCellPainting. Each one is checked for null before it is drawn,
    /// so leaving any of them unset only skips that icon. A setter stores the reference and does
    /// not repaint, so a change shows at the next cell paint.
    /// </summary>
    private Bitmap titleIcon;
    private Bitmap playIcon;
    private Bitmap pauseIcon;
    private Bitmap stopIcon;
    private Bitmap readIcon;
    private Bitmap unreadIcon;
    private Bitmap lockIcon;
    
    #endregion
    
    #region Constructeur
    /// <summary>
    /// The control styles are set after InitializeComponent has already created and docked the
    /// grid.
    /// </summary>
    public ItemListControl()
    {
        InitializeComponent();
        // With UserPaint and AllPaintingInWmPaint, the control paints itself in WM_PAINT only, and
        // DoubleBuffer draws off-screen first so a resize does not flicker.
        this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        this.SetStyle(ControlStyles.DoubleBuffer, true);
        this.SetStyle(ControlStyles.ResizeRedraw, true);
        // Selectable together with TabStop lets the control take focus with the Tab key.
        this.SetStyle(ControlStyles.Selectable, true);
        this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        this.SetStyle(ControlStyles.UserPaint, true);
        this.TabStop = true;
    }
    #endregion
    
    #region Propriétés
    public Bitmap TitleIcon2()
    {
        return titleIcon;
    }
    public void TitleIcon2(Bitmap value)
    {
        titleIcon = value;
    }
    public Bitmap PlayIcon2()
    {
        return playIcon;
    }
    public void PlayIcon2(Bitmap value)
    {
        playIcon = value;
    }
    public Bitmap PauseIcon2()
    {
        return pauseIcon;
    }
    public void PauseIcon2(Bitmap value)
    {
        pauseIcon = value;
    }
    public Bitmap StopIcon2()
    {
        return stopIcon;
    }
    public void StopIcon2(Bitmap value)
    {
        stopIcon = value;
    }
    public Bitmap ReadIcon2()
    {
        return readIcon;
    }
    public void ReadIcon2(Bitmap value)
    {
        readIcon = value;
    }
    public Bitmap UnreadIcon2()
    {
        return unreadIcon;
    }
    public void UnreadIcon2(Bitmap value)
    {
        unreadIcon = value;
    }
    public Bitmap LockIcon2()
    {
        return lockIcon;
    }
    public void LockIcon2(Bitmap value)
    {
        lockIcon = value;
    }
    /// <summary>
    /// Menu contextuel
    /// </summary>
    public bool ShowContextMenu()
    {
        return showContextMenu;
    }
    /// <summary>
    /// Swaps the grid's ContextMenuStrip between the designer's menu and none. The true default
    /// matches InitializeComponent, which attaches the menu at start.
    /// </summary>
    public void ShowContextMenu(bool value)
    {
        showContextMenu = value;
        if (showContextMenu) { grid.ContextMenuStrip = contextMenu; }
        else { grid.ContextMenuStrip = null; }
    }
    private bool showContextMenu = true;
    /// <summary>
    /// When true, a double-click on the grid runs EditItemClick.
    /// </summary>
    public bool DoubleClickSelects()
    {
        return doubleClickSelects;
    }
    public void DoubleClickSelects(bool value)
    {
        doubleClickSelects = value;
    }
    private bool doubleClickSelects = true;
    /// <summary>
    /// When true, a double-click raises DoubleClicked. The field has no initializer, so the default
    /// is false.
    /// </summary>
    public bool NotifyRowChanged()
    {
        return notifyRowChanged;
    }
    public void NotifyRowChanged(bool value)
    {
        notifyRowChanged = value;
    }
    private bool notifyRowChanged;
    /// <summary>
    /// Controle associé au bouton Nouvelle commande
    /// </summary>
    public Control OpenButton()
    {
        return openButton;
    }
    /// <summary>
    /// Hooks NewItemClick to the given control's Click. Passing null only clears the field, and
    /// UpdateControlStates then skips this control.
    /// </summary>
    public void OpenButton(Control value)
    {
        openButton = value;
        if (value != null)
        {
            OpenButton().Click += new EventHandler(NewItemClick);
        }
    }
    private Control openButton;
    /// <summary>
    /// Controle associé au bouton Modifier la commande
    /// </summary>
    public Control ShowButton()
    {
        return showButton;
    }
    /// <summary>
    /// Hooks EditItemClick, so the linked control behaves like the Edit menu item and is enabled
    /// from editState.
    /// </summary>
    public void ShowButton(Control value)
    {
        showButton = value;
        if (value != null)
        {
            ShowButton().Click += new EventHandler(EditItemClick);
        }
    }
    private Control showButton;
    /// <summary>
    /// Controle associé au bouton Supprimer la commande
    /// </summary>
    public Control RemoveButton()
    {
        return removeButton;
    }
    /// <summary>
    /// Hooks DeleteItemClick; the control is enabled from deleteState, which follows editState.
    /// </summary>
    public void RemoveButton(Control value)
    {
        removeButton = value;
        if (value != null)
        {
            RemoveButton().Click += new EventHandler(DeleteItemClick);
        }
    }
    private Control removeButton;
    /// <summary>
    /// Controle associé au bouton Liste détaillée
    /// </summary>
    public ToolStripMenuItem ExportMenuItem()
    {
        return exportMenuItem;
    }
    /// <summary>
    /// Hooks DetailedListClick; the item's Enabled is later set from detailState.
    /// </summary>
    public void ExportMenuItem(ToolStripMenuItem value)
    {
        exportMenuItem = value;
        if (value != null)
        {
            ExportMenuItem().Click += new EventHandler(DetailedListClick);
        }
    }
    private ToolStripMenuItem exportMenuItem;
    /// <summary>
    /// Controle associé au bouton "Imprimer la liste"
    /// </summary>
    public ToolStripMenuItem PrintMenuItem()
    {
        return printMenuItem;
    }
    /// <summary>
    /// Hooks PrintListClick; the item's Enabled is later set from printState.
    /// </summary>
    public void PrintMenuItem(ToolStripMenuItem value)
    {
        printMenuItem = value;
        if (value != null)
        {
            PrintMenuItem().Click += new EventHandler(PrintListClick);
        }
    }
    private ToolStripMenuItem printMenuItem;
    /// <summary>
    /// Adds a search clause only when it differs from string.Empty; RefreshItems inserts it twice,
    /// once as given and once upper-cased.
    /// </summary>
    public string SearchText()
    {
        return searchText;
    }
    public void SearchText(string value)
    {
        searchText = value;
    }
    private string searchText = string.Empty;
    /// <summary>
    /// Critère tri
    /// </summary>
    public string SortKey()
    {
        return sortKey;
    }
    public void SortKey(string value)
    {
        sortKey = value;
    }
    private string sortKey;
    /// <summary>
    /// FilterField and FilterValue go together with TableName to ExtractCondition. The filter is
    /// skipped when FilterValue is null or becomes empty after one fixed substring is removed.
    /// </summary>
    public string FilterField()
    {
        return filterField;
    }
    public void FilterField(string value)
    {
        filterField = value;
    }
    private string filterField;
    public string FilterValue()
    {
        return filterValue;
    }
    public void FilterValue(string value)
    {
        filterValue = value;
    }
    private string filterValue;
    /// <summary>
    /// Any non-null value is sent through ExtractValue with TableName, and it is appended only if
    /// that returns a non-empty string.
    /// </summary>
    public string ExtraFilter()
    {
        return extraFilter;
    }
    public void ExtraFilter(string value)
    {
        extraFilter = value;
    }
    private string extraFilter;
    /// <summary>
    /// Passed as the first argument to every MarkupBuilder call in RefreshItems.
    /// </summary>
    public string TableName()
    {
        return tableName;
    }
    public void TableName(string value)
    {
        tableName = value;
    }
    private string tableName;
    /// <summary>
    /// Responsabilité commande client/fournisseur
    /// </summary>
    public CodeTables.ServiceKinds.ServiceKind SourceKind()
    {
        return sourceKind;
    }
    public void SourceKind(CodeTables.ServiceKinds.ServiceKind value)
    {
        sourceKind = value;
    }
    private CodeTables.ServiceKinds.ServiceKind sourceKind = CodeTables.ServiceKinds.ServiceKind.Supplier;
    /// <summary>
    /// Object de la commande sélectionnée
    /// </summary>
    public int SelectedIndex()
    {
        return SelectedRowIndex();
    }
    public void SelectedIndex(int value)
    {
      
    }
    /// <summary>
    /// Hauteur des lignes de la liste
    /// </summary>
    public int RowHeight()
    {
        return rowHeight;
    }
    public void RowHeight(int value)
    {
        rowHeight = value;
    }
    private int rowHeight = 50;
    /// <summary>
    /// Names a result column that AdjustGrid stretches to fill the width. It has an effect only
    /// when table 0 has a column with that name.
    /// </summary>
    public string HighlightText()
    {
        return highlightText;
    }
    public void HighlightText(string value)
    {
        highlightText = value;
    }
    private string highlightText = string.Empty;
    /// <summary>
    /// Ordonner les colonnes
    /// </summary>
    public string[] ColumnOrder()
    {
        return columnOrder;
    }
    public void ColumnOrder(string[] value)
    {
        columnOrder = value;
    }
    private string[] columnOrder = defaultColumnOrder;
    /// <summary>
    /// Mode de tri par défaut
    /// </summary>
    public bool SortOnLoad()
    {
        return sortOnLoad;
    }
    public void SortOnLoad(bool value)
    {
        sortOnLoad = value;
    }
    private bool sortOnLoad = true;
    /// <summary>
    /// Police d'écriture des lignes de commandes
    /// </summary>
    public Font BodyFont()
    {
        return bodyFont;
    }
    public void BodyFont(Font value)
    {
        bodyFont = value;
    }
    private Font bodyFont = new Font(StringTable.GetText(-399803699), 8F, FontStyle.Regular);
    /// <summary>
    /// Hauteur de la ligne d'entête
    /// </summary>
    public int HeaderHeight()
    {
        return headerHeight;
    }
    /// <summary>
    /// Turns off AutoSize first, because the grid sizes its headers itself under AutoSize, which
    /// InitializeComponent sets, and ignores ColumnHeadersHeight. The default of 24 reaches the
    /// grid only when this setter is called.
    /// </summary>
    public void HeaderHeight(int value)
    {
        headerHeight = value;
        grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        grid.ColumnHeadersHeight = value;
    }
    private int headerHeight = 24;
    /// <summary>
    /// Police d'écriture des entêtes des lignes de commandes
    /// </summary>
    public Font HeaderFont()
    {
        return headerFont;
    }
    /// <summary>
    /// Pushes the font into the header cell style. The default field value is never applied to the
    /// grid unless this setter runs.
    /// </summary>
    public void HeaderFont(Font value)
    {
        headerFont = value;
        grid.ColumnHeadersDefaultCellStyle.Font = value;
    }
    private Font headerFont = new Font(StringTable.GetText(-399803699), 9F, FontStyle.Bold);
    #endregion
    
    #region Evenements
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
    }
    /// <summary>
    /// Re-stretches the HighlightText column to the new width after every resize.
    /// </summary>
    protected override void OnResize(EventArgs e)
    {
        base.OnResize(e);
        AdjustGrid();
    }
    #endregion
    
    #region Méthodes
    /// <summary>
    /// Verifier les contrôles
    /// </summary>
    private void UpdateControlStates()
    {
        newState.SetEnabled(true);
        if (grid.Rows.Count > 0) { editState.SetEnabled(true); } else { editState.SetEnabled(false); }
        deleteState.SetEnabled(editState.GetEnabled());
        printState.SetEnabled(editState.GetEnabled());
        detailState.SetEnabled(editState.GetEnabled());
        if (OpenButton() != null) { OpenButton().Enabled = newState.GetEnabled(); }
        if (ShowButton() != null) { ShowButton().Enabled = editState.GetEnabled(); }
        if (RemoveButton() != null) { RemoveButton().Enabled = deleteState.GetEnabled(); }
        if (ExportMenuItem() != null) { ExportMenuItem().Enabled = detailState.GetEnabled(); }
        if (PrintMenuItem() != null) { PrintMenuItem().Enabled = printState.GetEnabled(); }
    }
    /// <summary>
    /// Shared flags: UpdateControlStates writes them, and ContextMenuOpening and EditItemClick read
    /// them. All five start enabled until the first update.
    /// </summary>
    private CommonLib.WinForm.ControlState newState = new CommonLib.WinForm.ControlState(true, true);
    private CommonLib.WinForm.ControlState editState = new CommonLib.WinForm.ControlState(true, true);
    private CommonLib.WinForm.ControlState deleteState = new CommonLib.WinForm.ControlState(true, true);
    private CommonLib.WinForm.ControlState printState = new CommonLib.WinForm.ControlState(true, true);
    private CommonLib.WinForm.ControlState detailState = new CommonLib.WinForm.ControlState(true, true);
    /// <summary>
    /// Mettre en forme la grille
    /// </summary>
    private void AdjustGrid()
    {
        if (!DesignMode)
        {
            if (DatabaseHelper.ConnectionHolder.IsConnected())
            {
                if (tableSession.Results.Tables.Count > 0)
                {
                    if (tableSession.Results.Tables[0].Columns.IndexOf(HighlightText()) != -1)
                    {
                        DataGridHelper.FitColumnToWidth(grid, HighlightText());
                    }
                }
            }
        }
    }
    #endregion
    
    #region Controle
    /// <summary>
    /// Custom painting runs only when RowHeight is 50 and the grid is visible. Header cells, which
    /// have row index -1, and all other columns keep the default painting. Each handled column
    /// draws its content from hidden data columns of the same row.
    /// </summary>
    private void GridCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
    {
        if (RowHeight() == 50)
        {
            if (grid.Visible)
            {
                e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                // Vertical cursor for the stacked lines. In each column it starts 5 px below the
                // cell top and moves down 13 px per line.
                int top = 0;
                
                if (e.RowIndex >= 0)
                {
                    // Stays -1 when the row's owner cell holds DBNull; that value is still passed
                    // to GetImage.
                    int ownerId = -1;
                    if (e.RowIndex >= 0)
                    {
                        if (grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399807019)].Value != DBNull.Value)
                        {
                            ownerId = Convert.ToInt32(grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399807019)].Value);
                        }
                    }
                    // Colonne : Identité
                    if (grid.Columns[StringTable.GetText(-399872012)].Index == e.ColumnIndex && e.RowIndex >= 0)
                    {
                        // The background is painted first with selection colours (the second
                        // argument is true). Setting Handled to true at the end stops the grid
                        // from drawing its default content on top.
                        e.Handled = false;
                        e.PaintBackground(e.ClipBounds, true);
                        // The title icon is stretched to a square as tall as the cell.
                        if (TitleIcon2() != null) { e.Graphics.DrawImage(TitleIcon2(), e.CellBounds.Left, e.CellBounds.Top, e.CellBounds.Height, e.CellBounds.Height); }

                        // The picture is queried for each paint of this cell, with a resource
                        // image used when none is returned. At height 50 it is drawn 40×40 at
                        // Left+5, Top+5.
                        Image image = DatabaseHelper.SqlHelpers.GetImage(StringTable.GetText(-399784917), StringTable.GetText(-399823477), ownerId);
                        if (image == null) { image = ResourceLoader.LoadResourceImage(StringTable.GetText(-399872065)); }
                        e.Graphics.DrawImage(image, e.CellBounds.Left + 5, e.CellBounds.Top + 5, e.CellBounds.Height - 10, e.CellBounds.Height - 10);

                        // Three text lines start 50 px in from the left, to clear the picture, at
                        // offsets 5, 20 and 33, each 15 px high. Overflow is cut with an ellipsis.
                        if (grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399806817)].Value != DBNull.Value) { TextPainter.DrawText(e.Graphics, grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399806817)].Value.ToString(), new Font(StringTable.GetText(-399803699), 9F, FontStyle.Bold), Color.Black, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(e.CellBounds.Left + 50, e.CellBounds.Top + 5, e.CellBounds.Width - 50, 15), ContentAlignment.TopLeft, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter); }
                        if (grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399870418)].Value != DBNull.Value) { TextPainter.DrawText(e.Graphics, grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399870418)].Value.ToString(), new Font(StringTable.GetText(-399803699), 8F, FontStyle.Regular), Color.Black, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(e.CellBounds.Left + 50, e.CellBounds.Top + 20, e.CellBounds.Width - 50, 15), ContentAlignment.TopLeft, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter); }
                        if (grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399805287)].Value != DBNull.Value) { TextPainter.DrawText(e.Graphics, grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399805287)].Value.ToString(), new Font(StringTable.GetText(-399803699), 8F, FontStyle.Regular), Color.Black, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(e.CellBounds.Left + 50, e.CellBounds.Top + 33, e.CellBounds.Width - 50, 15), ContentAlignment.TopLeft, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter); }

                        e.Handled = true;
                    }
                    // Colonne : Commande
                    if (grid.Columns[StringTable.GetText(-399785569)].Index == e.ColumnIndex && e.RowIndex >= 0)
                    {
                        e.Handled = false;
                        e.PaintBackground(e.ClipBounds, true);
                        // The lines land at Top+5, Top+18 and Top+31, so the last 15 px line ends
                        // at 46 and fits inside 50.
                        Rectangle bounds = e.CellBounds; top = bounds.Top + 5;

                        if (grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399772646)].Value != DBNull.Value) { TextPainter.DrawText(e.Graphics, grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399772646)].Value.ToString(), new Font(StringTable.GetText(-399803699), 8F, FontStyle.Regular), Color.Black, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(e.CellBounds.Left + 5, top, e.CellBounds.Width - 5, 15), ContentAlignment.TopLeft, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter); }
                        top += 13; if (grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399772181)].Value != DBNull.Value) { TextPainter.DrawText(e.Graphics, grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399772181)].Value.ToString(), new Font(StringTable.GetText(-399803699), 8F, FontStyle.Regular), Color.Black, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(e.CellBounds.Left + 5, top, e.CellBounds.Width - 5, 15), ContentAlignment.TopLeft, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter); }
                        // The third line is built from up to three fields: the first field, then a
                        // separator and the second field, then the third field wrapped in two
                        // fixed strings, added only when it is non-empty.
                        top += 13; string text = string.Empty;
                        if (grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399772168)].Value != DBNull.Value) { text = grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399772168)].Value.ToString(); }
                        if (grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399772215)].Value != DBNull.Value) { text = text + StringTable.GetText(-399803011) + grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399772215)].Value.ToString(); }
                        if (grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399772222)].Value != DBNull.Value && grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399772222)].Value.ToString() != string.Empty) { text = text + StringTable.GetText(-399812819) + grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399772222)].Value.ToString() + StringTable.GetText(-399804914); }
                        // Drawn even when every piece is missing. Trim strips the surrounding
                        // whitespace left when leading pieces are absent.
                        TextPainter.DrawText(e.Graphics, text.ToString().Trim(), new Font(StringTable.GetText(-399803699), 8F, FontStyle.Regular), Color.Black, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(e.CellBounds.Left + 5, top, e.CellBounds.Width - 5, 15), ContentAlignment.TopLeft, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);

                        e.Handled = true;
                    }
                    // Colonne : Liv
                    if (grid.Columns[StringTable.GetText(-399872059)].Index == e.ColumnIndex && e.RowIndex >= 0)
                    {
                        e.Handled = false;
                        e.PaintBackground(e.ClipBounds, true);
                        Rectangle bounds = e.CellBounds; top = bounds.Top + 5;

                        // Each line has a 10×10 icon at Left+5 that sits 2 px below the text top,
                        // and its text starts at Left+20.
                        if (PlayIcon2() != null) { e.Graphics.DrawImage(PlayIcon2(), e.CellBounds.Left + 5, top + 2, 10, 10); }
                        if (grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399872108)].Value != DBNull.Value) { TextPainter.DrawText(e.Graphics, grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399872108)].Value.ToString(), new Font(StringTable.GetText(-399803699), 9F, FontStyle.Regular), Color.Black, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(e.CellBounds.Left + 20, top, e.CellBounds.Width - 5, 15), ContentAlignment.TopLeft, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter); }
                        top += 13; 
                        if (PauseIcon2() != null) { e.Graphics.DrawImage(PauseIcon2(), e.CellBounds.Left + 5, top + 2, 10, 10); }
                        if (grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399872149)].Value != DBNull.Value) { TextPainter.DrawText(e.Graphics, grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399872149)].Value.ToString(), new Font(StringTable.GetText(-399803699), 9F, FontStyle.Regular), Color.Black, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(e.CellBounds.Left + 20, top, e.CellBounds.Width - 5, 15), ContentAlignment.TopLeft, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter); }
                        top += 13; 
                        if (StopIcon2() != null) { e.Graphics.DrawImage(StopIcon2(), e.CellBounds.Left + 5, top + 2, 10, 10); }
                        if (grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399872130)].Value != DBNull.Value) { TextPainter.DrawText(e.Graphics, grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399872130)].Value.ToString(), new Font(StringTable.GetText(-399803699), 9F, FontStyle.Regular), Color.Black, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(e.CellBounds.Left + 20, top, e.CellBounds.Width - 5, 15), ContentAlignment.TopLeft, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter); }

                        e.Handled = true;
                    }
                    // Colonne : Contact
                    if (grid.Columns[StringTable.GetText(-399772208)].Index == e.ColumnIndex && e.RowIndex >= 0)
                    {
                        e.Handled = false;
                        e.PaintBackground(e.ClipBounds, true);
                        Rectangle bounds = e.CellBounds; top = bounds.Top + 5;

                        // Same layout as the previous column: the first two lines use ReadIcon and
                        // the third uses UnreadIcon.
                        if (ReadIcon2() != null) { e.Graphics.DrawImage(ReadIcon2(), e.CellBounds.Left + 5, top + 2, 10, 10); }
                        if (grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399872459)].Value != DBNull.Value) { TextPainter.DrawText(e.Graphics, grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399872459)].Value.ToString(), new Font(StringTable.GetText(-399803699), 8F, FontStyle.Regular), Color.Black, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(e.CellBounds.Left + 20, top, e.CellBounds.Width - 5, 15), ContentAlignment.TopLeft, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter); }
                        top += 13; 
                        if (ReadIcon2() != null) { e.Graphics.DrawImage(ReadIcon2(), e.CellBounds.Left + 5, top + 2, 10, 10); }
                        if (grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399872144)].Value != DBNull.Value) { TextPainter.DrawText(e.Graphics, grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399872144)].Value.ToString(), new Font(StringTable.GetText(-399803699), 8F, FontStyle.Regular), Color.Black, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(e.CellBounds.Left + 20, top, e.CellBounds.Width - 5, 15), ContentAlignment.TopLeft, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter); }
                        top += 13; 
                        if (UnreadIcon2() != null) { e.Graphics.DrawImage(UnreadIcon2(), e.CellBounds.Left + 5, top + 2, 10, 10); }
                        if (grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399872185)].Value != DBNull.Value) { TextPainter.DrawText(e.Graphics, grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399872185)].Value.ToString(), new Font(StringTable.GetText(-399803699), 8F, FontStyle.Regular), Color.Black, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(e.CellBounds.Left + 20, top, e.CellBounds.Width - 5, 15), ContentAlignment.TopLeft, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter); }

                        e.Handled = true;
                    }
                    // Colonne : Observation
                    if (grid.Columns[StringTable.GetText(-399872086)].Index == e.ColumnIndex && e.RowIndex >= 0)
                    {
                        e.Handled = false;
                        e.PaintBackground(e.ClipBounds, true);

                        // A single text block fills the cell, with a 5 px left inset, a 3 px top
                        // inset, and 10 px and 6 px taken off the width and height.
                        if (grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399823517)].Value != DBNull.Value) { TextPainter.DrawText(e.Graphics, grid.Rows[e.RowIndex].Cells[StringTable.GetText(-399823517)].Value.ToString(), new Font(StringTable.GetText(-399803699), 9F, FontStyle.Regular), Color.Black, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(e.CellBounds.Left + 5, e.CellBounds.Top + 3, e.CellBounds.Width - 10, e.CellBounds.Height - 6), ContentAlignment.TopLeft, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter); }

                        e.Handled = true;
                    }
                }
            }

        }
    }
    /// <summary>
    /// LoadColumns and RefreshItems both set Visible to false and then true, so this handler
    /// reapplies the column order and width after every load. The HasResults check skips it before
    /// the first open.
    /// </summary>
    private void GridVisibleChanged(object sender, EventArgs e)
    {
        if (!DesignMode)
        {
            if (DatabaseHelper.ConnectionHolder.IsConnected())
            {
                if (tableSession.HasResults())
                {
                    if (ColumnOrder().Length > 0) { DataGridHelper.ShowColumnsInOrder(grid, ColumnOrder()); } else { DataGridHelper.ShowColumnsInOrder(grid, defaultColumnOrder); }
                    AdjustGrid();
                }
            }
        }
    }
    /// <summary>
    /// The event is raised before the enabled flags are recomputed, so handlers that read the
    /// linked buttons still see the old states.
    /// </summary>
    private void GridSelectionChanged(object sender, EventArgs e)
    {
        OnSelectionChanged(new SelectionEventArgs(SelectedRowIndex()));
        UpdateControlStates();
    }
    /// <summary>
    /// Both actions can run. The edit runs first and may refresh and reselect, so DoubleClicked
    /// reports the selection as it is after that refresh.
    /// </summary>
    private void GridDoubleClick(object sender, EventArgs e)
    {
        if (DoubleClickSelects()) { EditItemClick(sender, e); }
        if (NotifyRowChanged()) { OnDoubleClicked(new SelectionEventArgs(SelectedRowIndex())); }
    }
    #endregion
    
    #region Entêtes des colonnes de la grille
    /// <summary>
    /// Créer les entêtes des colonnes de la grille
    /// </summary>
    public void LoadColumns()
    {
        if (tableSession.Statements.fis.Count == 0)
        {
            grid.Visible = false;
            tableSession.Statements.fis.Add(StringTable.GetText(-399872171));
            tableSession.Statements.fis.Add(StringTable.GetText(-399873210));
            tableSession.Statements.fis.Add(StringTable.GetText(-399873235));
            tableSession.Statements.fis.Add(StringTable.GetText(-399872957));

            // The six display columns can only be added after Open, because Open creates table 0.
            tableSession.Open();

            // Nothing here writes into these six columns; GridCellPainting draws their content
            // from other columns of the row.
            tableSession.Results.Tables[0].Columns.Add(StringTable.GetText(-399872012), Type.GetType(StringTable.GetText(-399791353)));
            tableSession.Results.Tables[0].Columns.Add(StringTable.GetText(-399785569), Type.GetType(StringTable.GetText(-399791353)));
            tableSession.Results.Tables[0].Columns.Add(StringTable.GetText(-399872059), Type.GetType(StringTable.GetText(-399791353)));
            tableSession.Results.Tables[0].Columns.Add(StringTable.GetText(-399772208), Type.GetType(StringTable.GetText(-399791353)));
            tableSession.Results.Tables[0].Columns.Add(StringTable.GetText(-399872039), Type.GetType(StringTable.GetText(-399791353)));
            tableSession.Results.Tables[0].Columns.Add(StringTable.GetText(-399872086), Type.GetType(StringTable.GetText(-399791353)));

            // Binding creates a grid column for each table column. Every grid.Columns lookup by
            // name below therefore needs that name among the results or the added columns, or it
            // throws.
            grid.DataSource = tableSession.Results.Tables[0];

            DataGridHelper.ApplyColumnFontAndHeaderStyle(grid, BodyFont(), true);
            grid.Columns[StringTable.GetText(-399872012)].HeaderText = StringTable.GetText(-399872991);
            grid.Columns[StringTable.GetText(-399872012)].Width = 250;
            grid.Columns[StringTable.GetText(-399785569)].HeaderText = StringTable.GetText(-399813967);
            grid.Columns[StringTable.GetText(-399785569)].Width = 200;
            grid.Columns[StringTable.GetText(-399872059)].HeaderText = StringTable.GetText(-399872970);
            grid.Columns[StringTable.GetText(-399872059)].Width = 120;
            grid.Columns[StringTable.GetText(-399772208)].HeaderText = StringTable.GetText(-399872995);
            grid.Columns[StringTable.GetText(-399772208)].Width = 200;
            grid.Columns[StringTable.GetText(-399872039)].HeaderText = StringTable.GetText(-399872531);
            grid.Columns[StringTable.GetText(-399872039)].Width = 150;
            grid.Columns[StringTable.GetText(-399872086)].HeaderText = StringTable.GetText(-399823555);
            grid.Columns[StringTable.GetText(-399872086)].Width = 500;

            // Header text and width for the underlying data columns, most of which also feed the
            // painted cells.
            grid.Columns[StringTable.GetText(-399806817)].HeaderText = StringTable.GetText(-399806817);
            grid.Columns[StringTable.GetText(-399806817)].Width = 80;
            grid.Columns[StringTable.GetText(-399870418)].HeaderText = StringTable.GetText(-399872515);
            grid.Columns[StringTable.GetText(-399870418)].Width = 200;
            grid.Columns[StringTable.GetText(-399772646)].HeaderText = StringTable.GetText(-399872569);
            grid.Columns[StringTable.GetText(-399772646)].Width = 150;
            grid.Columns[StringTable.GetText(-399772181)].HeaderText = StringTable.GetText(-399872553);
            grid.Columns[StringTable.GetText(-399772181)].Width = 150;
            grid.Columns[StringTable.GetText(-399772168)].HeaderText = StringTable.GetText(-399872601);
            grid.Columns[StringTable.GetText(-399772168)].Width = 90;
            grid.Columns[StringTable.GetText(-399772215)].HeaderText = StringTable.GetText(-399814022);
            grid.Columns[StringTable.GetText(-399772215)].Width = 150;
            grid.Columns[StringTable.GetText(-399772222)].HeaderText = StringTable.GetText(-399872578);
            grid.Columns[StringTable.GetText(-399772222)].Width = 150;
            // This header depends on the row height mode, matching the RowHeight test in
            // RefreshItems that decides what is formatted into this column.
            grid.Columns[StringTable.GetText(-399805287)].HeaderText = RowHeight() != 50 ? StringTable.GetText(-399872991) : StringTable.GetText(-399813926);
            grid.Columns[StringTable.GetText(-399805287)].Width = 150;
            grid.Columns[StringTable.GetText(-399872589)].HeaderText = StringTable.GetText(-399872633);
            grid.Columns[StringTable.GetText(-399872589)].Width = 150;
            grid.Columns[StringTable.GetText(-399872620)].HeaderText = StringTable.GetText(-399872658);
            grid.Columns[StringTable.GetText(-399872620)].Width = 150;
            grid.Columns[StringTable.GetText(-399872641)].HeaderText = StringTable.GetText(-399872641);
            grid.Columns[StringTable.GetText(-399872641)].Width = 150;
            grid.Columns[StringTable.GetText(-399872655)].HeaderText = StringTable.GetText(-399872693);
            grid.Columns[StringTable.GetText(-399872655)].Width = 150;
            grid.Columns[StringTable.GetText(-399823517)].HeaderText = StringTable.GetText(-399832555);
            grid.Columns[StringTable.GetText(-399823517)].Width = 1000;
            grid.Columns[StringTable.GetText(-399817708)].HeaderText = StringTable.GetText(-399872674);
            grid.Columns[StringTable.GetText(-399817708)].Width = 100;

            // Either sorts once in the grid on one column, or switches column sorting off so the
            // order comes from the query instead.
            if (SortOnLoad()) { grid.Sort(grid.Columns[StringTable.GetText(-399870418)], ListSortDirection.Ascending); } else { DataGridHelper.SetColumnSortMode(grid, false); }
            grid.RowTemplate.Height = RowHeight();
            
            // The order is applied before freezing, because Frozen fixes a column and every column
            // displayed to its left.
            if (ColumnOrder().Length > 0) { DataGridHelper.ShowColumnsInOrder(grid, ColumnOrder()); } else { DataGridHelper.ShowColumnsInOrder(grid, defaultColumnOrder); }

            // Freezes the identity column for horizontal scrolling only in the 50 px mode and only
            // if the chosen order left it visible.
            if (grid.Columns[StringTable.GetText(-399872012)].Visible) { if (RowHeight() == 50) { grid.Columns[StringTable.GetText(-399872012)].Frozen = true; } }
            
            grid.ShowCellToolTips = false;

            // Making the grid visible raises GridVisibleChanged, which applies the order again and
            // calls AdjustGrid.
            grid.Visible = true;
        }
    }
    /// <summary>
    /// The six added columns in display order. It is static, so it already exists when the instance
    /// field columnOrder is set to this same array.
    /// </summary>
    private static string[] defaultColumnOrder = new string[] { StringTable.GetText(-399872012), StringTable.GetText(-399785569), StringTable.GetText(-399872059), StringTable.GetText(-399772208), StringTable.GetText(-399872039), StringTable.GetText(-399872086) };
    #endregion
    
    #region Colonnes de la grille
    /// <summary>
    /// Charger les commandes
    /// </summary>
    public void RefreshItems(int value)
    {
        if (!DesignMode)
        {
            if (DatabaseHelper.ConnectionHolder.IsConnected())
            {
                // The first call builds the columns and opens the session, so the check that
                // follows is true from then on.
                if (tableSession.Results.Tables.Count == 0) { LoadColumns(); }
                if (tableSession.Results.Tables.Count > 0)
                {
                    grid.Visible = false;
                    // The query is rebuilt from a fixed start and AppConfig.PendingId on each
                    // call, so clauses from the previous refresh never pile up.
                    string query = StringTable.GetText(-399873589) + AppConfig.PendingId.ToString();

                    if (SourceKind() != 0) { query += StringTable.GetText(-399873029) + Convert.ToInt32(SourceKind()); }
                    // Doubling each single quote keeps the search text inside the SQL string
                    // literal it is placed in.
                    if (SearchText() != string.Empty) {  query += StringTable.GetText(-399872725) + SearchText().Replace("'", "''") + StringTable.GetText(-399872739) + SearchText().ToUpper().Replace("'", "''") + StringTable.GetText(-399780312); }
                    if (FilterValue() != null && FilterValue().Replace(StringTable.GetText(-399803011), string.Empty) != string.Empty)
                    {
                        // An empty condition adds nothing. Otherwise it is wrapped between two
                        // fixed strings and appended.
                        string filter = MarkupBuilder.BlankMarkerOne.ExtractCondition(TableName(), FilterField(), FilterValue());
                        if (filter != string.Empty) { query += StringTable.GetText(-399875343) + filter + StringTable.GetText(-399804914); }
                    }
                    if (ExtraFilter() != null)
                    {
                        string extra = MarkupBuilder.BlankMarkerOne.ExtractValue(TableName(), ExtraFilter(), false);
                        if (extra != string.Empty) { query += StringTable.GetText(-399875343) + extra + StringTable.GetText(-399804914); }
                    }
                    
                    // The where clause is replaced before Open, and GetSourcePath and
                    // DetailedListClick later read it back.
                    tableSession.SetWhere(query);
                    if (!SortOnLoad())
                    {
                        string order = MarkupBuilder.BlankMarkerOne.ExtractValue(TableName(), SortKey(), string.Empty);
                        if (order == string.Empty) { order = StringTable.GetText(-399872957); }
                        tableSession.SetOrderBy(order);
                    }
                    tableSession.Open();

                    // For each loaded row, one column is overwritten with FormatText applied to
                    // four of the row's values, which include that column's own old value. In 50
                    // px mode the second argument is empty. A second column has one fixed
                    // substring replaced.
                    for (int index = 0; index < tableSession.Results.Tables[0].Rows.Count; index++)
                    {
                        tableSession.Results.Tables[0].Rows[index][StringTable.GetText(-399805287)] = DialogHelper5.FormatText(string.Empty, RowHeight() != 50 ? tableSession.Results.Tables[0].Rows[index][StringTable.GetText(-399870418)].ToString() : string.Empty, tableSession.Results.Tables[0].Rows[index][StringTable.GetText(-399873622)].ToString(), tableSession.Results.Tables[0].Rows[index][StringTable.GetText(-399805287)].ToString(), tableSession.Results.Tables[0].Rows[index][StringTable.GetText(-399772667)].ToString());
                        tableSession.Results.Tables[0].Rows[index][StringTable.GetText(-399823517)] = tableSession.Results.Tables[0].Rows[index][StringTable.GetText(-399823517)].ToString().Replace(StringTable.GetText(-399803696), StringTable.GetText(-399803011));
                    }

                    // Reselects the row whose value matches the id passed in, before the grid is
                    // shown again.
                    DataGridHelper.SelectRowByValue(grid, value).ToString();
                    grid.Visible = true;
                    // DataRefreshed carries the id of the row selected after reloading.
                    OnDataRefreshed(new SelectionEventArgs(SelectedRowIndex()));
                }
            }
        }
        UpdateControlStates();
        AdjustGrid();
    }
    /// <summary>
    /// Returns the where clause last set by RefreshItems.
    /// </summary>
    public string GetSourcePath()
    {
        return tableSession.GetWhereClause();
    }
    /// <summary>
    /// Returns the session's order-by clause, which is set only when SortOnLoad is false.
    /// </summary>
    public string GetTargetPath()
    {
        return tableSession.GetOrderByClause();
    }
    /// <summary>
    /// Renvoyer le nombre total de lignes
    /// </summary>
    public int RowCount()
    {
        return grid.RowCount;
    }
    /// <summary>
    /// Renvoyer identifiant de la ligne sélectionnée
    /// </summary>
    public int SelectedRowIndex()
    {
        return DataGridHelper.GetSelectedRowId(grid);
    }
    #endregion
    
    #region Menu contextuel
    /// <summary>
    /// Copies the shared flags onto the menu items each time the menu opens, so the items match the
    /// linked buttons.
    /// </summary>
    private void ContextMenuOpening(object sender, CancelEventArgs e)
    {
        newMenuItem.Enabled = newState.GetEnabled();
        editMenuItem.Enabled = editState.GetEnabled();
        deleteMenuItem.Enabled = deleteState.GetEnabled();
        printListMenuItem.Enabled = printState.GetEnabled();
        detailedListMenuItem.Enabled = detailState.GetEnabled();
    }
    /// <summary>
    /// The dialog receives -1 by reference. If it returns true, the list reloads and selects the id
    /// the dialog wrote back.
    /// </summary>
    private void NewItemClick(object sender, EventArgs e)
    {
        int id = -1;
        if (DialogHelper5.TryEditValue(ref id, SourceKind())) { RefreshItems(id); }
    }
    /// <summary>
    /// The editState check blocks a double-click or a linked button on an empty grid. The selected
    /// id is passed by reference, and the list reloads on success.
    /// </summary>
    private void EditItemClick(object sender, EventArgs e)
    {
        if (editState.GetEnabled())
        {
            int id = DataGridHelper.GetSelectedRowId(grid);
            if (DialogHelper5.TryEditValue(ref id, SourceKind())) { RefreshItems(id); }
        }
    }
    /// <summary>
    /// Deletes only after confirmation. It then reloads with -1 as the value to reselect.
    /// </summary>
    private void DeleteItemClick(object sender, EventArgs e)
    {
        if (DialogHelper3.ConfirmWithSetting(StringTable.GetText(-399810415), StringTable.GetText(-399875388), StringTable.GetText(-399875443))) { DialogHelper5.ProcessItem(DataGridHelper.GetSelectedRowId(grid)); RefreshItems(-1); }
    }
    /// <summary>
    /// Opens a report for the selected row id and the current SourceKind.
    /// </summary>
    private void PrintListClick(object sender, EventArgs e)
    {
        ViewTypes.ItemHolderOne.ShowReport(DataGridHelper.GetSelectedRowId(grid), SourceKind());
    }
    /// <summary>
    /// Opens a report from the current where and order-by clauses, with a fixed prefix string
    /// removed from each, so the report uses the same rows and order as the grid.
    /// </summary>
    private void DetailedListClick(object sender, EventArgs e)
    {
        ViewTypes.ItemHolderOne.ShowReport(SourceKind(), tableSession.GetWhereClause().Replace(StringTable.GetText(-399814150), string.Empty), tableSession.GetOrderByClause().Replace(StringTable.GetText(-399814199), string.Empty));
    }
    #endregion 
    
    #region Evènements
    /// <summary>
    /// Sélection d'une commande
    /// </summary>
    public void AddSelectionChanged(SelectionChangedHandler value)
    {
        SelectionChangedHandler newEventHandler;
        SelectionChangedHandler eventHandler = this.selectionChanged;
        do
        {
            newEventHandler = eventHandler;
            SelectionChangedHandler value2 = (SelectionChangedHandler)System.Delegate.Combine(newEventHandler, value);
            eventHandler = System.Threading.Interlocked.CompareExchange(ref this.selectionChanged, value2, newEventHandler);
        } while ((object)eventHandler != newEventHandler);
    }
    /// <summary>
    /// Same retry loop as the add method, using Delegate.Remove. Removing a handler that is not
    /// present leaves the list unchanged, and removing the last one sets the field to null.
    /// </summary>
    public void RemoveSelectionChanged(SelectionChangedHandler value)
    {
        SelectionChangedHandler newEventHandler;
        SelectionChangedHandler eventHandler = this.selectionChanged;
        do
        {
            newEventHandler = eventHandler;
            SelectionChangedHandler value2 = (SelectionChangedHandler)System.Delegate.Remove(newEventHandler, value);
            eventHandler = System.Threading.Interlocked.CompareExchange(ref this.selectionChanged, value2, newEventHandler);
        } while ((object)eventHandler != newEventHandler);
    }
    private SelectionChangedHandler selectionChanged;
    /// <summary>
    /// Copying the field to a local first means a concurrent removal between the null check and the
    /// call cannot turn the call into a null invoke.
    /// </summary>
    protected void OnSelectionChanged(SelectionEventArgs e)
    {
        SelectionChangedHandler eventHandler = this.selectionChanged;
        if (eventHandler != null) { eventHandler(this, e); }
    }
    /// <summary>
    /// La liste a été rechargée
    /// </summary>
    public void AddDataRefreshed(DataRefreshedHandler value)
    {
        DataRefreshedHandler newEventHandler;
        DataRefreshedHandler eventHandler = this.dataRefreshed;
        do
        {
            newEventHandler = eventHandler;
            DataRefreshedHandler value2 = (DataRefreshedHandler)System.Delegate.Combine(newEventHandler, value);
            eventHandler = System.Threading.Interlocked.CompareExchange(ref this.dataRefreshed, value2, newEventHandler);
        } while ((object)eventHandler != newEventHandler);
    }
    /// <summary>
    /// Unsubscribe from DataRefreshed, with the same compare-exchange retry.
    /// </summary>
    public void RemoveDataRefreshed(DataRefreshedHandler value)
    {
        DataRefreshedHandler newEventHandler;
        DataRefreshedHandler eventHandler = this.dataRefreshed;
        do
        {
            newEventHandler = eventHandler;
            DataRefreshedHandler value2 = (DataRefreshedHandler)System.Delegate.Remove(newEventHandler, value);
            eventHandler = System.Threading.Interlocked.CompareExchange(ref this.dataRefreshed, value2, newEventHandler);
        } while ((object)eventHandler != newEventHandler);
    }
    private DataRefreshedHandler dataRefreshed;
    /// <summary>
    /// Same copy-then-invoke pattern as OnSelectionChanged.
    /// </summary>
    protected void OnDataRefreshed(SelectionEventArgs e)
    {
        DataRefreshedHandler eventHandler = this.dataRefreshed;
        if (eventHandler != null) { eventHandler(this, e); }
    }
    /// <summary>
    /// Double-clic sur une ligne
    /// </summary>
    public void AddDoubleClicked(DoubleClickedHandler value)
    {
        DoubleClickedHandler newEventHandler;
        DoubleClickedHandler eventHandler = this.doubleClicked;
        do
        {
            newEventHandler = eventHandler;
            DoubleClickedHandler value2 = (DoubleClickedHandler)System.Delegate.Combine(newEventHandler, value);
            eventHandler = System.Threading.Interlocked.CompareExchange(ref this.doubleClicked, value2, newEventHandler);
        } while ((object)eventHandler != newEventHandler);
    }
    /// <summary>
    /// Unsubscribe from DoubleClicked, with the same retry loop.
    /// </summary>
    public void RemoveDoubleClicked(DoubleClickedHandler value)
    {
        DoubleClickedHandler newEventHandler;
        DoubleClickedHandler eventHandler = this.doubleClicked;
        do
        {
            newEventHandler = eventHandler;
            DoubleClickedHandler value2 = (DoubleClickedHandler)System.Delegate.Remove(newEventHandler, value);
            eventHandler = System.Threading.Interlocked.CompareExchange(ref this.doubleClicked, value2, newEventHandler);
        } while ((object)eventHandler != newEventHandler);
    }
    private DoubleClickedHandler doubleClicked;
    /// <summary>
    /// Same copy-then-invoke pattern as OnSelectionChanged.
    /// </summary>
    protected void OnDoubleClicked(SelectionEventArgs e)
    {
        DoubleClickedHandler eventHandler = this.doubleClicked;
        if (eventHandler != null) { eventHandler(this, e); }
    }
    #endregion
    
    #region Dispose
    /// <summary>
    /// The components container holds the context menu and the tooltip. The grid is a child
    /// control, so base.Dispose disposes it.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #endregion
    
    #region Code généré par le Concepteur de composants
    /// <summary>
    /// Designer variable used to keep track of non-visual components.
    /// </summary>
    private System.ComponentModel.IContainer components;
    
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.Windows.Forms.DataGridViewCellStyle alternatingRowStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemListControl));
        this.grid = new CustomGrid.ModDataGridView();
        this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.newMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.editMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.deleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.menuSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.detailedListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.printListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
        this.contextMenu.SuspendLayout();
        this.SuspendLayout();
        // 
        // grid
        // 
        this.grid.AllowUserToAddRows = false;
        this.grid.AllowUserToDeleteRows = false;
        this.grid.AllowUserToResizeColumns = false;
        this.grid.AllowUserToResizeRows = false;
        alternatingRowStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(235)))), ((int)(((byte)(243)))));
        alternatingRowStyle.SelectionBackColor = System.Drawing.Color.LightSkyBlue;
        alternatingRowStyle.SelectionForeColor = System.Drawing.Color.White;
        this.grid.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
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
        this.grid.Location = new System.Drawing.Point(0, 0);
        this.grid.MultiSelect = false;
        this.grid.Name = "li" + "i" + "sto";
        this.grid.ReadOnly = true;
        this.grid.RowHeadersVisible = false;
        this.grid.RowHeadersWidth = 20;
        this.grid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.grid.SetShadowEnabled(true);
        this.grid.Size = new System.Drawing.Size(851, 284);
        this.grid.TabIndex = 23;
        this.grid.DoubleClick += new System.EventHandler(this.GridDoubleClick);
        this.grid.CellPainting += new DataGridViewCellPaintingEventHandler(this.GridCellPainting);
        this.grid.SelectionChanged += new System.EventHandler(this.GridSelectionChanged);
        this.grid.VisibleChanged += new System.EventHandler(this.GridVisibleChanged);
        // 
        // contextMenu
        // 
        this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newMenuItem,
            this.editMenuItem,
            this.deleteMenuItem,
            this.menuSeparator,
            this.detailedListMenuItem,
            this.printListMenuItem});
        this.contextMenu.Name = "con" + "te" + "xtMenuS" + "trip" + "1";
        this.contextMenu.Size = new System.Drawing.Size(165, 142);
        this.contextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuOpening);
        // 
        // newMenuItem
        // 
        this.newMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ad" + "d.Im" + "age")));
        this.newMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.newMenuItem.Name = "Noux" + "e";
        this.newMenuItem.Size = new System.Drawing.Size(164, 22);
        this.newMenuItem.Text = "Nouvelle commande d'achat";
        this.newMenuItem.Click += new System.EventHandler(this.NewItemClick);
        // 
        // editMenuItem
        // 
        this.editMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("mo" + "difie" + "r.Image")));
        this.editMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.editMenuItem.Name = "Moo" + "difier";
        this.editMenuItem.Size = new System.Drawing.Size(164, 22);
        this.editMenuItem.Text = "Modifier la commande";
        this.editMenuItem.Click += new System.EventHandler(this.EditItemClick);
        // 
        // deleteMenuItem
        // 
        this.deleteMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("su" + "pprim" + "er.Ima" + "ge")));
        this.deleteMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.deleteMenuItem.Name = "Soop" + "priir";
        this.deleteMenuItem.Size = new System.Drawing.Size(164, 22);
        this.deleteMenuItem.Text = "Supprimer la commande";
        this.deleteMenuItem.Click += new System.EventHandler(this.DeleteItemClick);
        // 
        // menuSeparator
        // 
        this.menuSeparator.Name = "toolStripM" + "en" + "uIt" + "em1";
        this.menuSeparator.Size = new System.Drawing.Size(161, 6);
        // 
        // detailedListMenuItem
        // 
        this.detailedListMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("lis" + "te" + ".Imag" + "e")));
        this.detailedListMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.detailedListMenuItem.Name = "Xwii" + "sto";
        this.detailedListMenuItem.Size = new System.Drawing.Size(164, 22);
        this.detailedListMenuItem.Text = "Liste détaillée";
        this.detailedListMenuItem.Click += new System.EventHandler(this.DetailedListClick);
        // 
        // printListMenuItem
        // 
        this.printListMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("im" + "prime" + "r.Ima" + "ge")));
        this.printListMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.printListMenuItem.Name = "Iwin" + "prii";
        this.printListMenuItem.Size = new System.Drawing.Size(164, 22);
        this.printListMenuItem.Text = "Imprimer la liste";
        this.printListMenuItem.Click += new System.EventHandler(this.PrintListClick);
        // 
        // ItemListControl
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.Controls.Add(this.grid);
        this.Name = "ucCommandeList";
        this.Size = new System.Drawing.Size(851, 284);
        ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
        this.contextMenu.ResumeLayout(false);
        this.ResumeLayout(false);

    }
    #endregion
    
    #region Delegate et classe d'évènements
    /// <summary>
    /// Carries the selected row id passed by the On methods.
    /// </summary>
    public sealed class SelectionEventArgs : System.EventArgs
    {
        private int rowIndex;
        public SelectionEventArgs(int rowIndex) { this.rowIndex = rowIndex; }
    }
    /// <summary>
    /// The three handler types share one signature, so SelectionEventArgs is used for all three
    /// events.
    /// </summary>
    public delegate void DataRefreshedHandler(object sender, SelectionEventArgs e);
    public delegate void DoubleClickedHandler(object sender, SelectionEventArgs e);
    public delegate void SelectionChangedHandler(object sender, SelectionEventArgs e);
    #endregion

    #region Classe
    /// <summary>
    /// One session per control. Its table 0 is the grid's DataSource, and its where and order-by
    /// clauses are shared by RefreshItems, the report handler and the two path accessors.
    /// </summary>
    private DatabaseHelper.TableSession tableSession = new DatabaseHelper.TableSession();
    private System.Windows.Forms.ToolTip toolTip;
    /// <summary>
    /// Created in InitializeComponent with full-row, single selection and read-only cells.
    /// </summary>
    private CustomGrid.ModDataGridView grid;
    private System.Windows.Forms.ContextMenuStrip contextMenu;

    private ToolStripMenuItem newMenuItem;
    private ToolStripMenuItem editMenuItem;
    private ToolStripMenuItem deleteMenuItem;
    private ToolStripSeparator menuSeparator;
    private ToolStripMenuItem printListMenuItem;
    private ToolStripMenuItem detailedListMenuItem;
    #endregion Classe
}
