using System;
using System.Drawing;
using System.Windows.Forms;

#pragma warning disable CA1416
/// <summary>
/// Helpers for painting cells of a DataGridView.
/// </summary>
public sealed class CellPainter{

    /// <summary>
    /// This function highlights the given row in any data grid
    /// </summary>
    /// <param name="e"></param>
    /// <param name="RowIndex"></param>
    /// <param name="BackColor"></param>
    /// <param name="SelectedBackcolor"></param>
    /// <param name="SelectedBorderColor"></param>
    /// <param name="BorderWidth"></param>
    /// <returns></returns>
    public static bool PaintHighlightedCell(DataGridViewCellPaintingEventArgs e, int RowIndex,
                                         System.Drawing.Color BackColor,
                                         System.Drawing.Color SelectedBackcolor,
                                         System.Drawing.Color SelectedBorderColor,
                                         int BorderWidth) {
        //----------------------------------------------------------
        //check to see if this is the selected row
        bool isSelected = false;
        // Both start in the normal colours and switch to the selected colours only when the
        // painted row matches RowIndex.
        SolidBrush displayModeBrush = new SolidBrush(BackColor);
        Pen displayModePen = new Pen(BackColor);
        if (e.RowIndex == RowIndex) {
            displayModeBrush.Color = SelectedBackcolor;
            displayModePen.Color = SelectedBorderColor;
            isSelected = true;
        }
        // Draw the background of the custom cell.

        e.Graphics.FillRectangle(new SolidBrush(BackColor),
            e.CellBounds.Left, e.CellBounds.Top,
            e.CellBounds.Width, e.CellBounds.Height);
        // The inner fill is inset by BorderWidth on every side, so a cell 40 wide with BorderWidth
        // 3 gets a fill 34 wide starting 3 pixels in. A BorderWidth over half the cell size gives
        // a negative width.
        e.Graphics.FillRectangle(displayModeBrush,
            e.CellBounds.Left + BorderWidth, e.CellBounds.Top + BorderWidth,
            e.CellBounds.Width - (2 * BorderWidth), e.CellBounds.Height - (2 * BorderWidth));
        // The outline uses the same inset rectangle as the fill, so the border colour shows only
        // on the highlighted row; on other rows it matches the back colour.
        e.Graphics.DrawRectangle(displayModePen,
            e.CellBounds.Left + BorderWidth, e.CellBounds.Top + BorderWidth,
            e.CellBounds.Width - (2 * BorderWidth), e.CellBounds.Height - (2 * BorderWidth));
        // The brush and pen made above are disposed here, but the brush passed straight to the
        // first FillRectangle is not.
        displayModeBrush.Dispose();
        displayModePen.Dispose();
        //----------------------------------------------------------
        return isSelected;

    }//--------------------------------------------------------------

    /// <summary>
    /// This function highlights the current row in any data grid
    /// </summary>
    /// <param name="e"></param>
    /// <param name="grid"></param>
    /// <param name="BackColor"></param>
    /// <param name="SelectedBackcolor"></param>
    /// <param name="SelectedBorderColor"></param>
    /// <param name="BorderWidth"></param>
    /// <returns></returns>
    public static bool PaintCurrentRowCell(DataGridViewCellPaintingEventArgs e, DataGridView grid,
                                         System.Drawing.Color BackColor,
                                         System.Drawing.Color SelectedBackcolor,
                                         System.Drawing.Color SelectedBorderColor,
                                         int BorderWidth) {
        //----------------------------------------------------------
        //check to see if this is the selected row
        bool isSelected = false;
        SolidBrush displayModeBrush = new SolidBrush(BackColor);
        Pen displayModePen = new Pen(BackColor);
        // CurrentRow may be null, e.g. when the grid is empty; then no row is highlighted.
        if (grid.CurrentRow != null && e.RowIndex == grid.CurrentRow.Index) {
            displayModeBrush.Color = SelectedBackcolor;
            displayModePen.Color = SelectedBorderColor;
            isSelected = true;
        }
        // Draw the background of the custom cell.
        Rectangle cellRectangle = new Rectangle(grid.DisplayRectangle.Left, e.CellBounds.Top, grid.DisplayRectangle.Width - 1, e.CellBounds.Height);

        // The rectangle spans the grid's whole display width rather than this cell's bounds, so
        // every cell of the current row paints the full row band. Width is one less so the right
        // edge of the outline stays inside the display area.
        e.Graphics.FillRectangle(new SolidBrush(BackColor),
        cellRectangle.Left, cellRectangle.Top, cellRectangle.Width, cellRectangle.Height);
        e.Graphics.FillRectangle(displayModeBrush,
            cellRectangle.Left + BorderWidth, cellRectangle.Top + BorderWidth,
            cellRectangle.Width - (2 * BorderWidth), cellRectangle.Height - (2 * BorderWidth));
        e.Graphics.DrawRectangle(displayModePen,
            cellRectangle.Left + BorderWidth, cellRectangle.Top + BorderWidth,
            cellRectangle.Width - (2 * BorderWidth), cellRectangle.Height - (2 * BorderWidth));
        displayModeBrush.Dispose();
        displayModePen.Dispose();
        //----------------------------------------------------------
        return isSelected;
    }//--------------------------------------------------------------

    /// <summary>
    /// For the DataGridView
    /// </summary>
    /// <param name="e"></param>
    /// <param name="grid"></param>
    /// <param name="mainColor"></param>
    /// <param name="alternateColor"></param>
    /// <param name="selectedColor"></param>
    public static void PaintAlternateRow(DataGridViewCellPaintingEventArgs e, DataGridView grid,
                                         System.Drawing.Color mainColor,
                                         System.Drawing.Color alternateColor,
                                         System.Drawing.Color selectedColor) {
        //----------------------------------------------------------
        Color displayColor = mainColor;
        // Even row indexes take the alternate colour and odd ones the main colour, so row 0 is
        // always the alternate.
        if ((e.RowIndex % 2) == 0) {//alternating colors
            displayColor = alternateColor;
        }
        // The current row overrides the alternating colour; this is tested last so selection wins.
        if (grid.CurrentRow != null && e.RowIndex == grid.CurrentRow.Index) {//highlight
            displayColor = selectedColor;
        }
        // Draw the background of the custom cell.
        Rectangle cellRectangle;
        Rectangle displayRectangle = e.CellBounds;
        cellRectangle = new Rectangle(displayRectangle.Left, e.CellBounds.Top, e.CellBounds.Width, e.CellBounds.Height);
        // The brush and pen made on these two lines are never disposed.
        e.Graphics.FillRectangle(new SolidBrush(displayColor), cellRectangle);
        e.Graphics.DrawRectangle(new Pen(displayColor), cellRectangle);
    }//--------------------------------------------------------------

    /// <summary>
    /// This one is for text
    /// </summary>
    /// <param name="e"></param>
    /// <param name="text"></param>
    /// <param name="font"></param>
    /// <param name="textColor"></param>
    /// <param name="xShift"></param>
    /// <param name="yShift"></param>
    public static void PaintCellText(DataGridViewCellPaintingEventArgs e, string text, Font font, Color textColor,
        int xShift, int yShift) {
        // The height is measured with the font as given, while drawing uses the DPI-scaled font,
        // so the two may differ.
        SizeF fontSize = e.Graphics.MeasureString(text, font);
        // The layout box starts at xShift and yShift relative to the cell's top-left corner.
        // It is 5 pixels wider than the cell width minus xShift.
        e.Graphics.DrawString(text, PrinterFontScaler.ScaleFontToDpi(e.Graphics, font), new SolidBrush(textColor), new RectangleF(e.CellBounds.X + xShift, e.CellBounds.Y + yShift, e.CellBounds.Width - xShift + 5, fontSize.Height));
    }//--------------------------------------------------------------

    /// <summary>
    /// Draws an image with a shadow and a border inside a grid cell
    /// </summary>
    /// <param name="e"></param>
    /// <param name="img"></param>
    /// <param name="cellLeftMargin"></param>
    /// <param name="cellTopMargin"></param>
    /// <param name="imageBorderThickness"></param>
    /// <param name="gradientColor"></param>
    public static void PaintImageFrame(DataGridViewCellPaintingEventArgs e, Image img,
        int cellLeftMargin, int cellTopMargin, int imageBorderThickness, Color gradientColor) {
        //----------------------------------------------------------
        //Painting Image Cells

        int width = 3;
        // The shadow is a tiled gray background with a 3 by 3 tile.
        Size gradSize = new Size(width, width);
        Color gradColor = Color.Gray;
        int shadowYShift = 3;
        int shadowXShift = 3;

        //----------------------------------------------------------
        // Draw the image
        int imageLeftWithMargin = cellLeftMargin + shadowYShift;
        int imageTopWithMargin = cellTopMargin + shadowXShift;

        // Border thickness is added on both sides, plus 1 for the outline. A 100 pixel image with
        // thickness 2 gives an outline width of 105.
        int imageBorderWidth = img.Width + (imageBorderThickness * 2) + 1;//Make outline around image
        int imageBorderHeight = img.Height + (imageBorderThickness * 2) + 1;//Make outline around image

        // The shadow is drawn first so the frame and image paint over it. It is 2 pixels larger
        // than the frame in each direction.
        e.Graphics.DrawImage(ImagePainter.CreateTiledBackground(gradColor, gradSize, imageBorderWidth + 2, imageBorderHeight + 2), cellLeftMargin + 1, cellTopMargin + 1);
        e.Graphics.DrawRectangle(new Pen(gradientColor, 1), imageLeftWithMargin, imageTopWithMargin, imageBorderWidth, imageBorderHeight);
        // A white inner line sits 1 pixel inside the coloured outline.
        e.Graphics.DrawRectangle(new Pen(Color.White, 1), imageLeftWithMargin + 1, imageTopWithMargin + 1, imageBorderWidth - 2, imageBorderHeight - 2);
        // The image is placed inside the outline, past the border thickness.
        e.Graphics.DrawImage(img, imageLeftWithMargin + imageBorderThickness + 1, imageTopWithMargin + imageBorderThickness + 1);
    }//--------------------------------------------------------------


    //--------------------------------------------------------------
}
#pragma warning restore
