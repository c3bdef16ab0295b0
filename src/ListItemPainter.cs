using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

/// <summary>
/// Paints the tile behind an item of ImageTileListView: the selected tile (the first selected
/// item) and the hot tile in their own gradients, any other tile in the list's back colour.
/// </summary>
public static class ListItemPainter
{
	public static void DrawTileBackground(DrawListViewItemEventArgs e, ImageTileListView list)
	{
		Rectangle rect = new Rectangle(e.Bounds.Left + 1, e.Bounds.Top + 1, e.Bounds.Width - 3, e.Bounds.Height - 3);
		using (SolidBrush back = new SolidBrush(list.BackColor))
		{
			e.Graphics.FillRectangle(back, e.Bounds);
		}
		if (e.Item == null || rect.Width <= 0 || rect.Height <= 0)
		{
			return;
		}
		Color fill;
		if (list.SelectedItems.Count > 0 && e.ItemIndex == list.SelectedItems[0].Index)
		{
			fill = list.SelectedTileColor;
		}
		else if ((e.State & ListViewItemStates.Hot) != 0)
		{
			fill = list.HoverTileColor;
		}
		else
		{
			return;
		}
		using (LinearGradientBrush brush = new LinearGradientBrush(rect, list.LightTileColor, fill, LinearGradientMode.Vertical))
		{
			e.Graphics.FillRectangle(brush, rect);
		}
		using (Pen pen = new Pen(DrawingHelper.AdjustColorChannels(fill, -30)))
		{
			e.Graphics.DrawRectangle(pen, rect);
		}
	}
}
