using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

/// <summary>
/// Drawing helpers shared by the owner-drawn controls: text with a drop shadow, filled and
/// outlined rectangles, and rectangles whose chosen corners are rounded.
/// </summary>
public static class TextPainter
{
	/// <summary>
	/// Draws the text in rect, first in shadowColor moved right and down by shadowOffset pixels
	/// (no shadow when the offset is 0), then in color.
	/// </summary>
	public static void DrawText(Graphics g, string text, Font font, Color color, Color shadowColor, int shadowOffset, Rectangle rect, ContentAlignment alignment, TextRenderingHint hint, StringTrimming trimming)
	{
		using (StringFormat format = TextPainter.CreateFormat(alignment, trimming))
		{
			TextPainter.DrawString(g, text, font, color, shadowColor, shadowOffset, rect, format, hint);
		}
	}

	public static void DrawText(Graphics g, string text, Font font, Color color, Color shadowColor, int shadowOffset, Rectangle rect, GfxLib.TTextAligment alignment, TextRenderingHint hint, StringTrimming trimming)
	{
		ContentAlignment contentAlignment = ContentAlignment.MiddleLeft;
		if (alignment == GfxLib.TTextAligment.Center)
		{
			contentAlignment = ContentAlignment.MiddleCenter;
		}
		else if (alignment == GfxLib.TTextAligment.Right)
		{
			contentAlignment = ContentAlignment.MiddleRight;
		}
		TextPainter.DrawText(g, text, font, color, shadowColor, shadowOffset, rect, contentAlignment, hint, trimming);
	}

	/// <summary>
	/// The alignment says where the point lies on the text: MiddleCenter centres the text on it,
	/// TopLeft starts the text there.
	/// </summary>
	public static void DrawText(Graphics g, string text, Font font, Color color, Color shadowColor, int shadowOffset, Point point, ContentAlignment alignment, TextRenderingHint hint, StringTrimming trimming)
	{
		if (string.IsNullOrEmpty(text))
		{
			return;
		}
		g.TextRenderingHint = hint;
		using (StringFormat format = TextPainter.CreateFormat(alignment, trimming))
		{
			if (shadowOffset != 0)
			{
				using (SolidBrush shadowBrush = new SolidBrush(shadowColor))
				{
					g.DrawString(text, font, shadowBrush, (float)(point.X + shadowOffset), (float)(point.Y + shadowOffset), format);
				}
			}
			using (SolidBrush brush = new SolidBrush(color))
			{
				g.DrawString(text, font, brush, (float)point.X, (float)point.Y, format);
			}
		}
	}

	/// <summary>
	/// Text at a point kept padding pixels away from the side it is aligned to (no shift when
	/// centred).
	/// </summary>
	public static void DrawText(Graphics g, string text, int padding, Font font, Color color, Color shadowColor, int shadowOffset, Point point, GfxLib.TTextAligment alignment, TextRenderingHint hint, StringTrimming trimming)
	{
		ContentAlignment contentAlignment = ContentAlignment.MiddleCenter;
		if (alignment == GfxLib.TTextAligment.Left)
		{
			contentAlignment = ContentAlignment.MiddleLeft;
			point.X += padding;
		}
		else if (alignment == GfxLib.TTextAligment.Right)
		{
			contentAlignment = ContentAlignment.MiddleRight;
			point.X -= padding;
		}
		TextPainter.DrawText(g, text, font, color, shadowColor, shadowOffset, point, contentAlignment, hint, trimming);
	}

	/// <summary>
	/// Fills rect with brush and outlines it in borderColor when borderWidth is above 0.
	/// </summary>
	public static void DrawRectangle(Graphics g, Rectangle rect, Brush brush, Color borderColor, int borderWidth)
	{
		g.FillRectangle(brush, rect);
		if (borderWidth > 0)
		{
			using (Pen pen = new Pen(borderColor, (float)borderWidth))
			{
				g.DrawRectangle(pen, rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
			}
		}
	}

	public static void DrawRectangle(Graphics g, Rectangle rect, Color fillColor, Color borderColor, int borderWidth)
	{
		using (SolidBrush brush = new SolidBrush(fillColor))
		{
			TextPainter.DrawRectangle(g, rect, brush, borderColor, borderWidth);
		}
	}

	public static void DrawRoundedRect(Graphics g, Rectangle rect, int radius, Pen pen, BorderFlags corners)
	{
		using (GraphicsPath path = TextPainter.CreateRoundedPath(new Rectangle(rect.X, rect.Y, rect.Width - 1, rect.Height - 1), radius, corners))
		{
			g.DrawPath(pen, path);
		}
	}

	public static void FillRoundedRect(Graphics g, Rectangle rect, int radius, Brush brush, BorderFlags corners)
	{
		using (GraphicsPath path = TextPainter.CreateRoundedPath(rect, radius, corners))
		{
			g.FillPath(brush, path);
		}
	}

	/// <summary>
	/// Outline of rect whose corners named in corners are arcs of the given radius; the others stay
	/// square. A radius of 0 or less gives the plain rectangle.
	/// </summary>
	public static GraphicsPath CreateRoundedPath(Rectangle rect, int radius, BorderFlags corners)
	{
		GraphicsPath path = new GraphicsPath();
		int diameter = Math.Min(radius * 2, Math.Min(rect.Width, rect.Height));
		if (diameter <= 0)
		{
			path.AddRectangle(rect);
			return path;
		}
		if ((corners & BorderFlags.TopLeft) != 0)
		{
			path.AddArc(rect.X, rect.Y, diameter, diameter, 180f, 90f);
		}
		else
		{
			path.AddLine(rect.X, rect.Y, rect.X, rect.Y);
		}
		if ((corners & BorderFlags.TopRight) != 0)
		{
			path.AddArc(rect.Right - diameter, rect.Y, diameter, diameter, 270f, 90f);
		}
		else
		{
			path.AddLine(rect.Right, rect.Y, rect.Right, rect.Y);
		}
		if ((corners & BorderFlags.BottomRight) != 0)
		{
			path.AddArc(rect.Right - diameter, rect.Bottom - diameter, diameter, diameter, 0f, 90f);
		}
		else
		{
			path.AddLine(rect.Right, rect.Bottom, rect.Right, rect.Bottom);
		}
		if ((corners & BorderFlags.BottomLeft) != 0)
		{
			path.AddArc(rect.X, rect.Bottom - diameter, diameter, diameter, 90f, 90f);
		}
		else
		{
			path.AddLine(rect.X, rect.Bottom, rect.X, rect.Bottom);
		}
		path.CloseFigure();
		return path;
	}

	private static void DrawString(Graphics g, string text, Font font, Color color, Color shadowColor, int shadowOffset, Rectangle rect, StringFormat format, TextRenderingHint hint)
	{
		if (string.IsNullOrEmpty(text))
		{
			return;
		}
		g.TextRenderingHint = hint;
		if (shadowOffset != 0)
		{
			using (SolidBrush shadowBrush = new SolidBrush(shadowColor))
			{
				g.DrawString(text, font, shadowBrush, new RectangleF((float)(rect.X + shadowOffset), (float)(rect.Y + shadowOffset), (float)rect.Width, (float)rect.Height), format);
			}
		}
		using (SolidBrush brush = new SolidBrush(color))
		{
			g.DrawString(text, font, brush, new RectangleF((float)rect.X, (float)rect.Y, (float)rect.Width, (float)rect.Height), format);
		}
	}

	private static StringFormat CreateFormat(ContentAlignment alignment, StringTrimming trimming)
	{
		StringFormat format = new StringFormat();
		format.Trimming = trimming;
		format.Alignment = StringAlignment.Near;
		format.LineAlignment = StringAlignment.Near;
		if ((alignment & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter)) != 0)
		{
			format.Alignment = StringAlignment.Center;
		}
		else if ((alignment & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0)
		{
			format.Alignment = StringAlignment.Far;
		}
		if ((alignment & (ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight)) != 0)
		{
			format.LineAlignment = StringAlignment.Center;
		}
		else if ((alignment & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0)
		{
			format.LineAlignment = StringAlignment.Far;
		}
		return format;
	}
}
