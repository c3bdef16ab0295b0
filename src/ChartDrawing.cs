using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ChartCtrl;
using GfxLib;

public sealed class ChartDrawing
{
    public ChartDrawing()
    {
    }

    /// <summary>
    /// Draws the legend and the title of a chart inside size less offset. Every length is
    /// multiplied by scale, so the same call serves the screen (1) and larger images (3).
    /// </summary>
    public sealed class ElementRenderer
    {
        public ElementRenderer()
        {
        }

        /// <summary>
        /// Draws one line per item (a colour square and its caption) at the legend's position and
        /// returns the size it took in legendSize. Top and Bottom put the items side by side.
        /// </summary>
        public static void Render(Graphics g, Size size, Padding offset, DataModels.ColorLabelList items, LegendProperties legend, ref Size legendSize, int scale)
        {
            using (Font font = ScaleFont(legend.GetFont(), scale))
            {
                Padding margin = FormatHelper.ScalePadding(legend.GetMargin(), scale);
                int lineHeight = font.Height + 2 * scale;
                int swatch = font.Height - 2 * scale;
                int textWidth = legend.GetItemWidth() * scale;
                int itemWidth = swatch + 4 * scale + textWidth;
                bool across = legend.GetPosition() == TPosition.Top || legend.GetPosition() == TPosition.Bottom;
                legendSize = across ? new Size(margin.Horizontal + itemWidth * items.Count, margin.Vertical + lineHeight) : new Size(margin.Horizontal + itemWidth, margin.Vertical + lineHeight * items.Count);

                Point origin;
                switch (legend.GetPosition())
                {
                    case TPosition.Left:
                        origin = new Point(offset.Left, offset.Top + (size.Height - offset.Vertical - legendSize.Height) / 2);
                        break;
                    case TPosition.Top:
                        origin = new Point((size.Width - legendSize.Width) / 2, offset.Top);
                        break;
                    case TPosition.Bottom:
                        origin = new Point((size.Width - legendSize.Width) / 2, size.Height - offset.Bottom - legendSize.Height);
                        break;
                    default:
                        origin = new Point(size.Width - offset.Right - legendSize.Width, offset.Top + (size.Height - offset.Vertical - legendSize.Height) / 2);
                        break;
                }

                Rectangle box = new Rectangle(origin, legendSize);
                if (box.Width > 0 && box.Height > 0)
                {
                    using (Brush back = new LinearGradientBrush(box, legend.GetBackgroundColor1(), legend.GetBackgroundColor2(), legend.GetBackgroundGradientMode()))
                    {
                        g.FillRectangle(back, box);
                    }
                    if (legend.GetBackgroundBorderWidth() > 0)
                    {
                        using (Pen border = new Pen(legend.GetBackgroundBorderColor(), legend.GetBackgroundBorderWidth() * scale))
                        {
                            g.DrawRectangle(border, box);
                        }
                    }
                }

                for (int i = 0; i < items.Count; i++)
                {
                    Point item = across ? new Point(box.X + margin.Left + i * itemWidth, box.Y + margin.Top) : new Point(box.X + margin.Left, box.Y + margin.Top + i * lineHeight);
                    using (Brush tint = new SolidBrush(items[i].Tint))
                    {
                        g.FillRectangle(tint, item.X, item.Y + (lineHeight - swatch) / 2, swatch, swatch);
                    }
                    TextPainter.DrawText(g, items[i].Caption, font, legend.GetTextColor(), legend.GetTextShadowColor(), legend.GetTextShadowDepth() * scale, new Rectangle(item.X + swatch + 4 * scale, item.Y, textWidth, lineHeight),
                        TTextAligment.Left, legend.GetTextRendering(), legend.GetTextTrimming());
                }
            }
        }

        /// <summary>
        /// Draws the title on one line at the top, beside a Left or Right legend and below a Top
        /// one, and returns its size in titleSize.
        /// </summary>
        public static void Render(Graphics g, Size size, Padding offset, TitleProperties title, ref Size titleSize, LegendProperties legend, Size legendSize, int scale)
        {
            using (Font font = ScaleFont(title.GetFont(), scale))
            {
                Padding margin = FormatHelper.ScalePadding(title.GetMargin(), scale);
                Rectangle area = new Rectangle(offset.Left, offset.Top, size.Width - offset.Horizontal, size.Height - offset.Vertical);
                if (legend.GetVisible())
                {
                    int room = legend.GetGraphMargin() * scale;
                    switch (legend.GetPosition())
                    {
                        case TPosition.Left:
                            area.X += legendSize.Width + room;
                            area.Width -= legendSize.Width + room;
                            break;
                        case TPosition.Right:
                            area.Width -= legendSize.Width + room;
                            break;
                        case TPosition.Top:
                            area.Y += legendSize.Height + room;
                            break;
                    }
                }
                titleSize = new Size(area.Width, font.Height + margin.Vertical);
                TextPainter.DrawText(g, title.GetText(), font, title.GetTextColor(), title.GetShadowColor(), title.GetShadowDepth() * scale, new Rectangle(area.X + margin.Left, area.Y + margin.Top, area.Width - margin.Horizontal, font.Height),
                    title.GetAlignment(), title.GetTextRendering(), title.GetTextTrimming());
            }
        }

        private static Font ScaleFont(Font font, int scale)
        {
            return new Font(font.FontFamily, font.Size * scale, font.Style, font.Unit);
        }
    }
}
