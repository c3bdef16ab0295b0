using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Turns a grid cell alignment into the matching ContentAlignment for TextPainter.
/// </summary>
public static class AlignmentConverter
{
	public static ContentAlignment ToContentAlignment(DataGridViewContentAlignment alignment)
	{
		switch (alignment)
		{
		case DataGridViewContentAlignment.TopLeft:
			return ContentAlignment.TopLeft;
		case DataGridViewContentAlignment.TopCenter:
			return ContentAlignment.TopCenter;
		case DataGridViewContentAlignment.TopRight:
			return ContentAlignment.TopRight;
		case DataGridViewContentAlignment.MiddleCenter:
			return ContentAlignment.MiddleCenter;
		case DataGridViewContentAlignment.MiddleRight:
			return ContentAlignment.MiddleRight;
		case DataGridViewContentAlignment.BottomLeft:
			return ContentAlignment.BottomLeft;
		case DataGridViewContentAlignment.BottomCenter:
			return ContentAlignment.BottomCenter;
		case DataGridViewContentAlignment.BottomRight:
			return ContentAlignment.BottomRight;
		default:
			return ContentAlignment.MiddleLeft;
		}
	}
}
