using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using CustomGrid;

/// <summary>
/// The currency mode the program runs in, and the cell, header and shadow painting of
/// ModDataGridView in its Normal and Note modes.
/// </summary>
public static class AppOptions
{
	public enum CurrencyMode
	{
		eurofranc,
		francheuro
	}

	/// <summary>
	/// Set from the stored currency setting by CurrencyDialogs.ApplyCurrencySelection.
	/// </summary>
	public static CurrencyMode Currency;

	/// <summary>
	/// Normal mode: the first selected row is filled with the grid's selection colour (as a
	/// vertical gradient from the selected-cell colour when shadow is on), odd rows with the
	/// alternate colour, the rest with the normal colour; a one-pixel line closes each cell at the
	/// right and bottom.
	/// </summary>
	public static void PaintCellBackground(DataGridViewCellPaintingEventArgs e, ModDataGridView grid, bool shadow)
	{
		bool selected = grid.SelectedRows.Count > 0 && e.RowIndex == grid.SelectedRows[0].Index;
		Rectangle rect = new Rectangle(e.CellBounds.Left, e.CellBounds.Top, e.CellBounds.Width, e.CellBounds.Height);
		if (selected && shadow)
		{
			using (LinearGradientBrush brush = new LinearGradientBrush(new Rectangle(rect.Left, rect.Top - 1, rect.Width, rect.Height + 2), grid.selectedCellColor, grid.selectionColor, LinearGradientMode.Vertical))
			{
				e.Graphics.FillRectangle(brush, rect);
			}
		}
		else
		{
			using (SolidBrush brush = new SolidBrush(selected ? grid.selectionColor : (e.RowIndex % 2 != 0 ? grid.alternateRowColor : grid.normalCellColor)))
			{
				e.Graphics.FillRectangle(brush, rect);
			}
		}
		DrawCellLines(e, selected ? grid.selectedCellBorderColor : grid.normalCellBorderColor);
	}

	/// <summary>
	/// Note mode: white lined-paper rows, the selected row in the selection colour.
	/// </summary>
	public static void PaintNoteCell(DataGridViewCellPaintingEventArgs e, ModDataGridView grid)
	{
		bool selected = grid.SelectedRows.Count > 0 && e.RowIndex == grid.SelectedRows[0].Index;
		using (SolidBrush brush = new SolidBrush(selected ? grid.selectionColor : grid.normalCellColor))
		{
			e.Graphics.FillRectangle(brush, e.CellBounds);
		}
		DrawCellLines(e, Color.LightSteelBlue);
	}

	/// <summary>
	/// Note mode header: a light vertical gradient closed by a grey line; the text is drawn after.
	/// </summary>
	public static void PaintNoteHeader(DataGridViewCellPaintingEventArgs e, ModDataGridView grid)
	{
		if (e.CellBounds.Width <= 0 || e.CellBounds.Height <= 0)
		{
			return;
		}
		using (LinearGradientBrush brush = new LinearGradientBrush(e.CellBounds, Color.White, grid.BackgroundColor, LinearGradientMode.Vertical))
		{
			e.Graphics.FillRectangle(brush, e.CellBounds);
		}
		DrawCellLines(e, Color.Silver);
	}

	/// <summary>
	/// Cell painting of RecordGridControl's name column: the background of the Normal mode.
	/// </summary>
	public static void PaintNormalCell(DataGridViewCellPaintingEventArgs e, ModDataGridView grid)
	{
		PaintCellBackground(e, grid, grid.GetShadowEnabled());
	}

	/// <summary>
	/// Draws the shadow of each visible side along the inside edge of the grid, inset by the
	/// shadow margin: the side's image stretched along it when set, otherwise a band as wide as
	/// the side's intensity fading from dark to clear.
	/// </summary>
	public static void PaintGridShadow(Graphics g, ModDataGridView grid)
	{
		if (!grid.GetShadowEnabled())
		{
			return;
		}
		ModDataGridView.ShadowProperties shadow = grid.GetShadowProperties();
		Padding margin = grid.GetShadowMargin();
		Rectangle area = new Rectangle(margin.Left, margin.Top, grid.ClientSize.Width - margin.Horizontal, grid.ClientSize.Height - margin.Vertical);
		if (shadow.GetLeftVisible())
		{
			int size = ShadowSize(shadow.GetLeftImage(), shadow.GetLeftIntensity(), true);
			DrawShadowBand(g, shadow.GetLeftImage(), new Rectangle(area.Left, area.Top, size, area.Height), LinearGradientMode.Horizontal, false);
		}
		if (shadow.GetTopVisible())
		{
			int size = ShadowSize(shadow.GetTopImage(), shadow.GetTopIntensity(), false);
			DrawShadowBand(g, shadow.GetTopImage(), new Rectangle(area.Left, area.Top, area.Width, size), LinearGradientMode.Vertical, false);
		}
		if (shadow.GetRightVisible())
		{
			int size = ShadowSize(shadow.GetRightImage(), shadow.GetRightIntensity(), true);
			DrawShadowBand(g, shadow.GetRightImage(), new Rectangle(area.Right - size, area.Top, size, area.Height), LinearGradientMode.Horizontal, true);
		}
		if (shadow.GetBottomVisible())
		{
			int size = ShadowSize(shadow.GetBottomImage(), shadow.GetBottomIntensity(), false);
			DrawShadowBand(g, shadow.GetBottomImage(), new Rectangle(area.Left, area.Bottom - size, area.Width, size), LinearGradientMode.Vertical, true);
		}
	}

	private static int ShadowSize(Bitmap image, int intensity, bool horizontal)
	{
		if (intensity > 0 || image == null)
		{
			return intensity;
		}
		return horizontal ? image.Width : image.Height;
	}

	private static void DrawShadowBand(Graphics g, Bitmap image, Rectangle rect, LinearGradientMode mode, bool darkAtEnd)
	{
		if (rect.Width <= 0 || rect.Height <= 0)
		{
			return;
		}
		if (image != null)
		{
			g.DrawImage(image, rect);
			return;
		}
		Color dark = Color.FromArgb(60, 0, 0, 0);
		using (LinearGradientBrush brush = new LinearGradientBrush(rect, darkAtEnd ? Color.Transparent : dark, darkAtEnd ? dark : Color.Transparent, mode))
		{
			g.FillRectangle(brush, rect);
		}
	}

	private static void DrawCellLines(DataGridViewCellPaintingEventArgs e, Color color)
	{
		using (Pen pen = new Pen(color))
		{
			e.Graphics.DrawLine(pen, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
			e.Graphics.DrawLine(pen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
		}
	}
}
