/*
 * Static helpers that act on a WinForms DataGridView passed in on each call and keep no state of
 * their own. The row helpers read an integer key from a named column of the selected row, "ID" by
 * default. Others search the rows for a key and make the matching row current, falling back to the
 * first row. The column helpers set sort mode, header style, fonts and visibility;
 * ShowColumnsInOrder first hides every column through HideAllColumns, then reveals and orders only
 * the columns named in its spec array. The painting helpers take CellPainting event arguments:
 * each fills the cell background and, when the grid draws cell borders, redraws the right and
 * bottom grid lines itself.
 */
using System;
using System.Data;

using System.Drawing;
using System.Windows.Forms;



public sealed class DataGridHelper
{
    /// <summary>
    /// Reads a field of the item the grid's binding manager holds as current, found through the
    /// BindingContext under the grid's DataSource and DataMember. That item must be a DataRowView,
    /// as it is when the source is a DataTable or DataView, or the cast throws. The field is read
    /// from the underlying DataRow by column name, so a database null comes back as DBNull.Value.
    /// </summary>
    public static Object GetBoundCellValue(DataGridView DG, string Nom_Champs)
    {
        CurrencyManager cm1;
        DataRowView cRow;
        cm1 = (CurrencyManager)DG.BindingContext[DG.DataSource, DG.DataMember];
        cRow = (DataRowView)cm1.Current;
        return (cRow.Row[Nom_Champs]);
    }

    /// <summary>
    /// Shorthand for GetSelectedRowIdByColumn with the key column named "ID".
    /// </summary>
    public static int GetSelectedRowId(DataGridView grid)
    {
        return (DataGridHelper.GetSelectedRowIdByColumn(grid, "ID"));
    }


    /// <summary>
    /// Returns -1 when no row is selected or the key cell holds DBNull. Otherwise the cell of the
    /// first SelectedRows entry goes through Convert.ToInt32, so a null value yields 0 and a
    /// non-numeric value throws. A column name the grid lacks throws as well.
    /// </summary>
    public static int GetSelectedRowIdByColumn(DataGridView grid, string Cle_Primaire)
    {
        int RK = -1;

        if ((grid.SelectedRows.Count > 0) && (grid.SelectedRows[0].Cells[Cle_Primaire].Value != System.DBNull.Value))
        {
            RK = System.Convert.ToInt32(grid.SelectedRows[0].Cells[Cle_Primaire].Value);
        }
        return RK;
    }

    /// <summary>
    /// Shorthand for SelectRowByColumnValue with the key column named "ID".
    /// </summary>
    public static bool SelectRowByValue(DataGridView grid, int RK)
    {
        return (DataGridHelper.SelectRowByColumnValue(grid, "ID", RK));
    }

    /// <summary>
    /// Linear search for the first row whose key cell converts to RK. On a hit, that row's cell in
    /// the first scrolled-in column becomes current and true is returned; on a miss, the first row
    /// becomes current and false is returned. Every compared cell goes through Convert.ToInt32, so
    /// a DBNull key throws.
    /// </summary>
    public static bool SelectRowByColumnValue(DataGridView grid, string Cle_Primaire, int RK)
    {
        bool Trouve = false;
        int RIndex = -1;
        // The do-while stops either at a match or at the last row, Count - 1, without reading past
        // it. Example with keys 5, 7, 9: for RK 9, RIndex runs 0, 1, 2 and stops because 2 is not
        // below 2. For RK 4 it also stops at 2, so the value must be checked again below.
        do
        {
            RIndex = RIndex + 1;
        }
        while (RIndex < grid.Rows.Count - 1 && (System.Convert.ToInt32(grid.Rows[RIndex].Cells[Cle_Primaire].Value) != RK));
        // With no rows, RIndex is 0, the loop condition fails before any cell is read, and this
        // test (0 <= -1) skips the lookup.
        if (RIndex <= grid.Rows.Count - 1)
        {
            // Checked again because the loop also ends at the last row when nothing matched.
            if (System.Convert.ToInt32(grid.Rows[RIndex].Cells[Cle_Primaire].Value) == RK)
            {
                grid.CurrentCell = grid.Rows[RIndex].Cells[grid.FirstDisplayedScrollingColumnIndex];
                Trouve = true;
            }

        }
        // After a miss the first row is still made current; the return value stays false.
        if ((grid.Rows.Count > 0) && (!Trouve))
        {
            grid.CurrentCell = grid.Rows[0].Cells[grid.FirstDisplayedScrollingColumnIndex];
        }
        return Trouve;
    }
    /// <summary>
    /// Maps the grid's current SortOrder to the keywords used by SQL ORDER BY and DataView.Sort; an
    /// unsorted grid gives an empty string.
    /// </summary>
    public static string GetSortDirection(DataGridView grid)
    {

        if (grid.SortOrder == SortOrder.Ascending)
        {
            return "ASC";
        }
        else if (grid.SortOrder == SortOrder.Descending)
        {
            return "DESC";
        }
        else { return string.Empty; }

    }

    public static void EnableColumnSorting(DataGridView dg)
    {
        SetColumnSortMode(dg, true);
    }
    /// <summary>
    /// With Programmatic, clicking a header does not sort by itself, so code has to apply the sort.
    /// NotSortable turns sorting off for the column. Only the columns present now are changed;
    /// columns added later keep their own mode.
    /// </summary>
    public static void SetColumnSortMode(DataGridView dg, bool V_Trie)
    {
        foreach (DataGridViewColumn col in dg.Columns)
        {
            if (V_Trie)
            {
                col.SortMode = DataGridViewColumnSortMode.Programmatic;
            }
            else
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }
    }
    public static void SetHeaderAlignment(DataGridView grid, DataGridViewContentAlignment rt)
    {
        foreach (DataGridViewColumn col in grid.Columns)
        {
            col.HeaderCell.Style.Alignment = rt;
        }
    }

    public static void SetHeaderFont(DataGridView grid, Font fn)
    {
        foreach (DataGridViewColumn col in grid.Columns)
        {
            col.HeaderCell.Style.Font = fn;
        }
    }

    /// <summary>
    /// Makes every column visible, leaving display order and widths as they are.
    /// </summary>
    public static void ShowAllColumns(DataGridView grid)
    {
        foreach (DataGridViewColumn col in grid.Columns)
        {
            if (!col.Visible)
            {
                col.Visible = true;
            }
        }
    }

    /// <summary>
    /// Does nothing for a null grid or a grid with no columns. DisplayIndex values run from 0 to
    /// Count - 1, so the first loop finds the column shown leftmost and ncol holds its collection
    /// Index.
    /// </summary>
    public static void HideAllColumns(DataGridView grid)
    {
        if ((!(grid == null)) && (grid.Columns.Count > 0))
        {
            int ncol = 0;
            foreach (DataGridViewColumn col in grid.Columns)
            {
                if (col.DisplayIndex == 0)
                {
                    ncol = col.Index;
                    break;
                }
            }
            // Before hiding, the grid is scrolled to the column shown first, unless that column is
            // frozen or hidden.
            if (!grid.Columns[ncol].Frozen && grid.Columns[ncol].Visible)
            {
                grid.FirstDisplayedScrollingColumnIndex = ncol;
            }

            // Every column is hidden, frozen ones included; DisplayIndex and widths are kept.
            foreach (DataGridViewColumn col in grid.Columns)
            {
                col.Visible = false;
            }
        }

    }

    public static void SetColumnFont(DataGridView grid, Font fn)
    {
        ApplyColumnFontAndHeaderStyle(grid, fn, false);
    }
    /// <summary>
    /// Sets the cell font of every column. Only when BoldHeader is false does it also fix the
    /// header row at 24 pixels and give the headers a 9-point bold Tahoma font; true leaves the
    /// headers as they are. SetColumnFont always takes the false path.
    /// </summary>
    public static void ApplyColumnFontAndHeaderStyle(DataGridView grid, Font fn, bool BoldHeader)
    {
        foreach (DataGridViewColumn col in grid.Columns)
        {
            col.DefaultCellStyle.Font = fn;
        }
        if (!BoldHeader)
        {
            grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            grid.ColumnHeadersHeight = 24;
            grid.ColumnHeadersDefaultCellStyle.Font = new Font("Tahoma", 9, FontStyle.Bold);

        }
    }

    public static void SetHeaderFontAndHeight(DataGridView grid, Font fn, int Hauteur)
    {
        // DisableResizing is set before the height so the header row keeps the height given in
        // Hauteur and the user cannot drag it.
        grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        grid.ColumnHeadersHeight = Hauteur;
        grid.ColumnHeadersDefaultCellStyle.Font = fn;
    }

    /// <summary>
    /// Each visible column adds a LineFile entry made of its display position, a bar and its
    /// collection index, such as "0|3" for column 3 shown first. The list is sorted, and the value
    /// taken from its first entry becomes the result when StringHelper.IsInteger accepts it. With
    /// no visible columns, or a non-integer value, the result stays -1.
    /// </summary>
    public static int GetFirstVisibleColumnIndex(DataGridView grid)
    {
        int ret = -1;
        LineFile sort = new LineFile();
        int n;
        for (n = 0; n <= grid.Columns.Count - 1; n++)
        {
            if (grid.Columns[n].Visible)
            {
                sort.fis.Add(grid.Columns[n].DisplayIndex + "|" + n);
            }
        }
        if (sort.fis.Count > 0)
        {
            sort.Sort();
            string s = sort.GetValueAt(0);
            if (StringHelper.IsInteger(s))
            {
                ret = System.Convert.ToInt32(s);
            }
        }
        sort.Dispose();
        return ret;
    }

    /// <summary>
    /// Works like GetFirstVisibleColumnIndex, but the value comes from the last entry of the sorted
    /// list.
    /// </summary>
    public static int GetLastVisibleColumnIndex(DataGridView grid)
    {
        int ret = -1;
        LineFile sort = new LineFile();
        int n;
        for (n = 0; n <= grid.Columns.Count - 1; n++)
        {
            if (grid.Columns[n].Visible)
            {
                sort.fis.Add(grid.Columns[n].DisplayIndex + "|" + n);
            }
        }
        if (sort.fis.Count > 0)
        {
            sort.Sort();
            string s = sort.GetValueAt(sort.fis.Count - 1);
            if (StringHelper.IsInteger(s))
            {
                ret = System.Convert.ToInt32(s);
            }
        }
        sort.Dispose();
        return ret;
    }
    /// <summary>
    /// Shows only the columns named in AFichesCol, in array order, and hides all others. Each entry
    /// is a column name that may carry a header title in double quotes and a width after a colon.
    /// Names not found are skipped and use up no display position: with entries B, X, A and no
    /// column X, B gets DisplayIndex 0 and A gets 1.
    /// </summary>
    public static void ShowColumnsInOrder(DataGridView grid, string[] AFichesCol)
    {
        try
        {
            HideAllColumns(grid);
            int IndexCol = 0;
            if (grid.Columns.Count > 0)
            {
                foreach (string f in AFichesCol)
                {
                    string Fiche = f;
                    string newTitre = string.Empty;
                    // The text StringHelper.TextBetweenMarkers finds between the quote marks
                    // becomes the new header text. That text and its quotes are then cut from the
                    // entry, leaving only the name and width.
                    if (Fiche.IndexOf("\"") > -1)
                    {
                        newTitre = StringHelper.TextBetweenMarkers(Fiche, "\"");
                        Fiche = Fiche.Replace("\"" + newTitre + "\"", String.Empty);
                    }

                    string Col = Fiche;
                    int NewLargeur = -1;

                    if (Fiche.IndexOf(":") > -1)
                    {
                        // Colons become equals signs so StringHelper.FilterTextParser can split
                        // the entry. Its field name is the column, and its condition, converted
                        // with Convert.ToInt32, is the width in pixels. A width that does not
                        // convert throws and lands in the catch below.
                        Col = StringHelper.FilterTextParser.GetFieldName(Fiche.Replace(':', '='));
                        NewLargeur = System.Convert.ToInt32(StringHelper.FilterTextParser.GetCondition(Fiche.Replace(':', '=')));

                    }
                    if (grid.Columns.Contains(Col))
                    {
                        grid.Columns[Col].Visible = true;
                        grid.Columns[Col].DisplayIndex = IndexCol;
                        if (NewLargeur != -1)
                        { grid.Columns[Col].Width = NewLargeur; }
                        if (newTitre != String.Empty) { grid.Columns[Col].HeaderText = newTitre; }
                        IndexCol = IndexCol + 1;
                    }
                }
            }

        }
        catch (Exception Ex)
        {
            // Any exception is only reported in a message box; columns handled before it stay
            // shown and the rest stay hidden.
            MessageBox.Show(Ex.Message, "ERREUR", MessageBoxButtons.OK, MessageBoxIcon.Error);

        }
    }

    /// <summary>
    /// Redimensionne automatiquement une colonne en fonction de la taille restante d'un dg
    /// </summary>
    public static void FitColumnToWidth(DataGridView grid, string nomchamps)
    {
        // Nothing happens while the grid is not visible. The named column receives the display
        // width left over by all other visible columns. newlargeur starts at 1 and one pixel is
        // added back below, so the two cancel. With a display width of 500 and other columns of
        // 100 and 150, the sum is 251 and the width is 500 - 251 + 1 = 250; a FixedSingle border
        // takes off 2 more, giving 248.
        if (grid.Visible)
        {
            int newlargeur = 1;
            if (grid.Columns.Count > 0)
            {
                foreach (DataGridViewColumn col in grid.Columns)
                {
                    if (col.Name != nomchamps && col.Visible)
                    {
                        newlargeur = newlargeur + col.Width;
                    }
                }
                grid.Columns[nomchamps].Width = (grid.DisplayRectangle.Width - newlargeur) + 1;
                if (grid.BorderStyle == BorderStyle.FixedSingle) { grid.Columns[nomchamps].Width = grid.Columns[nomchamps].Width - 2; }
            }
        }
    }

    /// <summary>
    /// Fills the top half of the cell with a vertical gradient from TopColor to TopGradientColor,
    /// and the bottom half from BottomColor to BottomGradientColor. It neither paints the cell
    /// content nor sets e.Handled, so whether the grid paints over the result is left to the
    /// caller.
    /// </summary>
    public static void PaintSplitGradientCell(DataGridView grid, DataGridViewCellPaintingEventArgs e, Color TopColor, Color TopGradientColor, Color BottomColor, Color BottomGradientColor)
    {
        // With borders, both rectangles are one pixel narrower and the bottom one is one pixel
        // shorter, leaving the last pixel column and row for the grid lines. Example with borders
        // and an 80 by 20 cell: the top half is 79 by 10, and the bottom half starts 10 pixels
        // down and is 79 by 9. Without borders the width is CellBounds.Width + 1.
        Rectangle rectTop = new Rectangle(e.CellBounds.Left, e.CellBounds.Top, e.CellBounds.Width - ((grid.CellBorderStyle != DataGridViewCellBorderStyle.None) ? 1 : -1), e.CellBounds.Height / 2);
        Rectangle rectBottom = new Rectangle(e.CellBounds.Left, e.CellBounds.Top + (e.CellBounds.Height / 2), e.CellBounds.Width - ((grid.CellBorderStyle != DataGridViewCellBorderStyle.None) ? 1 : -1), (e.CellBounds.Height / 2) - ((grid.CellBorderStyle == DataGridViewCellBorderStyle.None) ? 0 : 1));

        e.Graphics.FillRectangle(new System.Drawing.Drawing2D.LinearGradientBrush(rectTop, TopColor, TopGradientColor, System.Drawing.Drawing2D.LinearGradientMode.Vertical), rectTop);
        e.Graphics.FillRectangle(new System.Drawing.Drawing2D.LinearGradientBrush(rectBottom, BottomColor, BottomGradientColor, System.Drawing.Drawing2D.LinearGradientMode.Vertical), rectBottom);
        // The right and bottom grid lines are drawn in GridColor on the cell's last pixel column
        // and row, which the fills left uncovered.
        if (grid.CellBorderStyle != DataGridViewCellBorderStyle.None)
        {
            e.Graphics.DrawLine(new Pen(grid.GridColor),
                    new Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top),
                    new Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top + e.CellBounds.Height));
            e.Graphics.DrawLine(new Pen(grid.GridColor),
                    new Point(e.CellBounds.Left, e.CellBounds.Top + e.CellBounds.Height - 1),
                    new Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top + e.CellBounds.Height - 1));
        }
    }



    /// <summary>
    /// Fills the cell either with a vertical gradient between two AdjustColorChannels variants (+30
    /// and -50) of a base colour, or with the base colour itself. The base is the cell back colour,
    /// switched to the selection back colour when Selection is true and the cell lies in the row of
    /// SelectedRows[0]. With aqua false every cell gets the gradient; with aqua true only that
    /// selected row does, so aqua true with Selection false draws solid fills only.
    /// </summary>
    public static void PaintSelectedCellBackground(DataGridView grid, DataGridViewCellPaintingEventArgs e, bool Selection, bool aqua)
    {
        Color bcol = e.CellStyle.BackColor;
        bool Select = false;
        if (grid.SelectedRows.Count > 0)
        {
            if (Selection)
            {
                if (e.RowIndex == grid.SelectedRows[0].Index)
                {
                    bcol = e.CellStyle.SelectionBackColor;
                    Select = true;
                }

            }
        }

        Rectangle Top = new Rectangle(e.CellBounds.Left, e.CellBounds.Top, e.CellBounds.Width - ((grid.CellBorderStyle != DataGridViewCellBorderStyle.None) ? 1 : -1), e.CellBounds.Height - ((grid.CellBorderStyle == DataGridViewCellBorderStyle.None) ? 0 : 1));

        // The brush spans one pixel above and one below the cell, while only the Top rectangle is
        // filled, so the fill shows the middle of a slightly longer gradient.
        Rectangle rectTop = new Rectangle(e.CellBounds.Left, e.CellBounds.Top - 1, e.CellBounds.Width - ((grid.CellBorderStyle != DataGridViewCellBorderStyle.None) ? 1 : -1), e.CellBounds.Height + 2);

        if ((aqua && Select) || (!aqua))
        {
            e.Graphics.FillRectangle(new System.Drawing.Drawing2D.LinearGradientBrush(rectTop, DrawingHelper.AdjustColorChannels(bcol, 30), DrawingHelper.AdjustColorChannels(bcol, -50), System.Drawing.Drawing2D.LinearGradientMode.Vertical), Top);
        }
        else
        {
            e.Graphics.FillRectangle(new SolidBrush(bcol), Top);
        }

        if (grid.CellBorderStyle != DataGridViewCellBorderStyle.None)
        {
            e.Graphics.DrawLine(new Pen(grid.GridColor),
                    new Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top),
                    new Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top + e.CellBounds.Height));
            e.Graphics.DrawLine(new Pen(grid.GridColor),
                    new Point(e.CellBounds.Left, e.CellBounds.Top + e.CellBounds.Height - 1),
                    new Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top + e.CellBounds.Height - 1));
        }
    }

    /// <summary>
    /// Solid variant: fills with the cell back colour, or with the selection back colour for cells
    /// in the row of SelectedRows[0] when Selection is true. With borders the fill is one pixel
    /// narrower and shorter, leaving the last pixel column and row for the grid lines.
    /// </summary>
    public static void PaintCellBackground(DataGridView grid, DataGridViewCellPaintingEventArgs e, bool Selection)
    {
        Color bcol = e.CellStyle.BackColor;

        if (grid.SelectedRows.Count > 0)
        {
            if (Selection)
            {
                if (e.RowIndex == grid.SelectedRows[0].Index)
                {
                    bcol = e.CellStyle.SelectionBackColor;
                }

            }
        }
        e.Graphics.FillRectangle(new SolidBrush(bcol), e.CellBounds.Left, e.CellBounds.Top, e.CellBounds.Width - ((grid.CellBorderStyle == DataGridViewCellBorderStyle.None) ? 0 : 1), e.CellBounds.Height - ((grid.CellBorderStyle == DataGridViewCellBorderStyle.None) ? 0 : 1));
        if (grid.CellBorderStyle != DataGridViewCellBorderStyle.None)
        {
            e.Graphics.DrawLine(new Pen(grid.GridColor),
                    new Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top),
                    new Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top + e.CellBounds.Height));
            e.Graphics.DrawLine(new Pen(grid.GridColor),
                    new Point(e.CellBounds.Left, e.CellBounds.Top + e.CellBounds.Height - 1),
                    new Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top + e.CellBounds.Height - 1));
        }
    }

    /// <summary>
    /// Fills with Selectblanc for every cell except those in the row of SelectedRows[0], which get
    /// autre. Unlike PaintCellBackground, there is no flag to turn the selection colour off.
    /// </summary>
    public static void PaintCellWithSelectionColor(DataGridView grid, DataGridViewCellPaintingEventArgs e, Color Selectblanc, Color autre)
    {
        Color bcol = Selectblanc;
        if (grid.SelectedRows.Count > 0 && e.RowIndex == grid.SelectedRows[0].Index) { bcol = autre; }

        e.Graphics.FillRectangle(new SolidBrush(bcol), e.CellBounds.Left, e.CellBounds.Top, e.CellBounds.Width - ((grid.CellBorderStyle == DataGridViewCellBorderStyle.None) ? 0 : 1), e.CellBounds.Height - ((grid.CellBorderStyle == DataGridViewCellBorderStyle.None) ? 0 : 1));
        if (grid.CellBorderStyle != DataGridViewCellBorderStyle.None)
        {
            e.Graphics.DrawLine(new Pen(grid.GridColor),
                    new Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top),
                    new Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top + e.CellBounds.Height));
            e.Graphics.DrawLine(new Pen(grid.GridColor),
                    new Point(e.CellBounds.Left, e.CellBounds.Top + e.CellBounds.Height - 1),
                    new Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top + e.CellBounds.Height - 1));
        }
    }

    /// <summary>
    /// Makes the cell under a right click current, as a left click would. A RowIndex of -1 means
    /// the column header or empty space and is ignored. A click on the row header, where
    /// ColumnIndex is -1, picks the row's first cell.
    /// </summary>
    public static void SelectCellOnRightClick(DataGridView grid, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Right)
        {

            DataGridView.HitTestInfo info = grid.HitTest(e.X, e.Y);
            if (info.RowIndex > -1)
            {
                if (info.ColumnIndex < 0)
                {
                    grid.CurrentCell = grid.Rows[info.RowIndex].Cells[0];
                }
                else
                    grid.CurrentCell = grid.Rows[info.RowIndex].Cells[info.ColumnIndex];
            }
        }
    }
}
