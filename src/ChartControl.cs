using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ChartCtrl;
using GfxLib;

/// <summary>
/// Line chart of one or more series of (X, Y) points, with a title, a legend and two axes whose
/// looks come from the ChartCtrl property classes. An axis whose Min is not below its Max takes
/// its range from the points.
/// </summary>
public sealed class ChartControl : UserControl
{
    private readonly DataModels.SeriesList series = new DataModels.SeriesList();

    public ChartControl()
    {
        SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        SetStyle(ControlStyles.ResizeRedraw, true);
        SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        SetStyle(ControlStyles.UserPaint, true);
    }

    public AxisProperties XAxisOptions { get; } = new AxisProperties();

    public AxisProperties YAxisOptions { get; } = new AxisProperties();

    public LegendProperties LegendOptions { get; } = new LegendProperties();

    public TitleProperties TitleOptions { get; } = new TitleProperties();

    public BackgroundProperties BackgroundOptions { get; } = new BackgroundProperties();

    public ChartAlignment DataSource { get; set; }

    /// <summary>
    /// Room kept inside the plot area around the lines.
    /// </summary>
    public Padding PlotPadding { get; set; }

    /// <summary>
    /// Room kept around everything the chart draws.
    /// </summary>
    public Padding OuterPadding { get; set; }

    /// <summary>
    /// Gap between the scale labels and the plot area.
    /// </summary>
    public int Spacing { get; set; }

    public void ClearSeries()
    {
        series.Clear();
        Invalidate();
    }

    public void AddSeries(string name, DataModels.PointList points, Color color)
    {
        series.Add(new DataModels.Series2(name, points, color));
        Invalidate();
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        Graphics g = e.Graphics;
        g.SmoothingMode = SmoothingMode.AntiAlias;
        Size size = ClientSize;
        if (size.Width <= 0 || size.Height <= 0)
        {
            return;
        }
        if (!BackgroundOptions.GetTransparent())
        {
            using (Brush back = new LinearGradientBrush(new Rectangle(Point.Empty, size), BackgroundOptions.GetColor1(), BackgroundOptions.GetColor2(), BackgroundOptions.GetGradientMode()))
            {
                g.FillRectangle(back, new Rectangle(Point.Empty, size));
            }
        }

        Padding offset = OuterPadding;
        Rectangle area = new Rectangle(offset.Left, offset.Top, size.Width - offset.Horizontal, size.Height - offset.Vertical);
        Size legendSize = Size.Empty;
        if (LegendOptions.GetVisible())
        {
            DataModels.ColorLabelList labels = new DataModels.ColorLabelList();
            foreach (DataModels.Series2 line in series)
            {
                labels.Add(new DataModels.ColorLabel(line.Name, line.LineColor));
            }
            ChartDrawing.ElementRenderer.Render(g, size, offset, labels, LegendOptions, ref legendSize, 1);
            int room = legendSize.Width + LegendOptions.GetGraphMargin();
            switch (LegendOptions.GetPosition())
            {
                case TPosition.Left:
                    area.X += room;
                    area.Width -= room;
                    break;
                case TPosition.Top:
                    area.Y += legendSize.Height + LegendOptions.GetGraphMargin();
                    area.Height -= legendSize.Height + LegendOptions.GetGraphMargin();
                    break;
                case TPosition.Bottom:
                    area.Height -= legendSize.Height + LegendOptions.GetGraphMargin();
                    break;
                default:
                    area.Width -= room;
                    break;
            }
        }
        if (TitleOptions.GetVisible())
        {
            Size titleSize = Size.Empty;
            ChartDrawing.ElementRenderer.Render(g, size, offset, TitleOptions, ref titleSize, LegendOptions, legendSize, 1);
            area.Y += titleSize.Height + TitleOptions.GetGraphMargin();
            area.Height -= titleSize.Height + TitleOptions.GetGraphMargin();
        }

        double xMin, xMax, yMin, yMax;
        GetRange(XAxisOptions, true, out xMin, out xMax);
        GetRange(YAxisOptions, false, out yMin, out yMax);

        // Axis titles and scale labels take their room from the area before the plot is placed.
        AxisTitleProperties xTitle = XAxisOptions.GetTitle();
        AxisTitleProperties yTitle = YAxisOptions.GetTitle();
        ScaleProperties xScale = XAxisOptions.GetScale();
        ScaleProperties yScale = YAxisOptions.GetScale();
        Rectangle plot = area;
        if (xTitle.GetVisible())
        {
            plot.Height -= xTitle.GetFont().Height + xTitle.GetGraphMargin();
        }
        if (yTitle.GetVisible())
        {
            plot.X += yTitle.GetFont().Height + yTitle.GetGraphMargin();
            plot.Width -= yTitle.GetFont().Height + yTitle.GetGraphMargin();
        }
        if (xScale.GetVisible())
        {
            plot.Height -= xScale.GetFont().Height + Spacing;
        }
        int labelWidth = 0;
        if (yScale.GetVisible())
        {
            for (int n = 0; n <= 5; n++)
            {
                labelWidth = Math.Max(labelWidth, (int)g.MeasureString(FormatValue(YAxisOptions, yMin + (yMax - yMin) * n / 5), yScale.GetFont()).Width + 1);
            }
            plot.X += labelWidth + Spacing;
            plot.Width -= labelWidth + Spacing;
        }
        if (plot.Width <= 0 || plot.Height <= 0)
        {
            return;
        }

        Padding inner = PlotPadding;
        Rectangle lines = new Rectangle(plot.X + inner.Left, plot.Y + inner.Top, plot.Width - inner.Horizontal, plot.Height - inner.Vertical);
        using (Pen grid = new Pen(Color.FromArgb(40, 0, 0, 0)))
        using (Pen axis = new Pen(Color.FromArgb(120, 0, 0, 0)))
        {
            for (int n = 0; n <= 5; n++)
            {
                int y = lines.Bottom - lines.Height * n / 5;
                g.DrawLine(grid, plot.Left, y, plot.Right, y);
                if (yScale.GetVisible())
                {
                    TextPainter.DrawText(g, FormatValue(YAxisOptions, yMin + (yMax - yMin) * n / 5), yScale.GetFont(), yScale.GetTextColor(), yScale.GetShadowColor(), yScale.GetShadowDepth(),
                        new Rectangle(plot.Left - Spacing - labelWidth, y - yScale.GetFont().Height / 2, labelWidth, yScale.GetFont().Height), TTextAligment.Right, YAxisOptions.GetTextRendering(), YAxisOptions.GetTextTrimming());
                }
                if (xScale.GetVisible())
                {
                    int x = lines.Left + lines.Width * n / 5;
                    TextPainter.DrawText(g, FormatValue(XAxisOptions, xMin + (xMax - xMin) * n / 5), xScale.GetFont(), xScale.GetTextColor(), xScale.GetShadowColor(), xScale.GetShadowDepth(),
                        new Rectangle(x - lines.Width / 10, plot.Bottom + Spacing, lines.Width / 5, xScale.GetFont().Height), xScale.GetAlignment(), XAxisOptions.GetTextRendering(), XAxisOptions.GetTextTrimming());
                }
            }
            g.DrawLine(axis, plot.Left, plot.Top, plot.Left, plot.Bottom);
            g.DrawLine(axis, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
        }
        if (xTitle.GetVisible())
        {
            TextPainter.DrawText(g, xTitle.GetText(), xTitle.GetFont(), xTitle.GetTextColor(), xTitle.GetShadowColor(), xTitle.GetShadowDepth(),
                new Rectangle(plot.Left, area.Bottom - xTitle.GetFont().Height, plot.Width, xTitle.GetFont().Height), xTitle.GetAlignment(), XAxisOptions.GetTextRendering(), XAxisOptions.GetTextTrimming());
        }
        if (yTitle.GetVisible())
        {
            GraphicsState state = g.Save();
            g.TranslateTransform(area.Left, plot.Bottom);
            g.RotateTransform(-90);
            TextPainter.DrawText(g, yTitle.GetText(), yTitle.GetFont(), yTitle.GetTextColor(), yTitle.GetShadowColor(), yTitle.GetShadowDepth(),
                new Rectangle(0, 0, plot.Height, yTitle.GetFont().Height), yTitle.GetAlignment(), YAxisOptions.GetTextRendering(), YAxisOptions.GetTextTrimming());
            g.Restore(state);
        }

        foreach (DataModels.Series2 line in series)
        {
            if (line.Points == null || line.Points.Count == 0)
            {
                continue;
            }
            PointF[] points = new PointF[line.Points.Count];
            for (int n = 0; n < points.Length; n++)
            {
                points[n] = new PointF((float)(lines.Left + (line.Points[n].X - xMin) / (xMax - xMin) * lines.Width), (float)(lines.Bottom - (line.Points[n].Y - yMin) / (yMax - yMin) * lines.Height));
            }
            using (Pen pen = new Pen(line.LineColor, 2))
            using (Brush dot = new SolidBrush(line.LineColor))
            {
                if (points.Length > 1)
                {
                    g.DrawLines(pen, points);
                }
                foreach (PointF point in points)
                {
                    g.FillEllipse(dot, point.X - 2, point.Y - 2, 4, 4);
                }
            }
        }
    }

    /// <summary>
    /// The axis's own Min and Max when Min is below Max; otherwise the span of all points, widened
    /// by one on each side when every point has the same value.
    /// </summary>
    private void GetRange(AxisProperties axis, bool horizontal, out double min, out double max)
    {
        min = axis.GetMin();
        max = axis.GetMax();
        if (min < max)
        {
            return;
        }
        min = double.MaxValue;
        max = double.MinValue;
        foreach (DataModels.Series2 line in series)
        {
            foreach (DataModels.DataPoint2 point in line.Points)
            {
                double value = horizontal ? point.X : point.Y;
                min = Math.Min(min, value);
                max = Math.Max(max, value);
            }
        }
        if (min > max)
        {
            min = 0;
            max = 1;
        }
        else if (min == max)
        {
            min -= 1;
            max += 1;
        }
    }

    /// <summary>
    /// A Date axis shows its values, which are OLE Automation dates, as short dates; the others
    /// use the axis's Format.
    /// </summary>
    private static string FormatValue(AxisProperties axis, double value)
    {
        if (axis.GetAxisKind() == TAxisType.Date)
        {
            return DateTime.FromOADate(value).ToShortDateString();
        }
        return value.ToString(axis.GetFormat());
    }
}
