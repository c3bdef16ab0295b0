/*
 * A Windows Forms control that draws a pie chart from the editable slices list, with an optional
 * gradient background, a legend, a title, drag-to-rotate, image saving and printing. Data flows
 * one way: RebuildSliceData turns slices into parallel arrays (values, colours, explode offsets,
 * label and tooltip strings, percents), and RenderChart lays out the legend and title, then hands
 * the space left over and those arrays to a new PieChart on every render. OnPaint renders at scale
 * 1, saving to a file at scale 1 and printing at scale 3. After editing slices, callers must run
 * RebuildSliceData before the next paint, because the legend reads percents by the same index as
 * slices.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ChartCtrl;

/// <summary>
/// ParentControlDesigner lets the Forms designer treat the control as a container that child
/// controls can be dropped onto.
/// </summary>
[Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(IDesigner))]
public sealed class PieChartControl : UserControl
{
    /// <summary>
    /// The source data; every derived array below is rebuilt from it only when RebuildSliceData
    /// runs.
    /// </summary>
    public List<DataModels.ValueItem> slices = new List<DataModels.ValueItem>();
    /// <summary>
    /// Index passed to PieChart.SetHitIndex; -1 means no slice, and OnMouseLeave resets it to that.
    /// </summary>
    private int hoverIndex = -1;
    private Point dragStart = new Point(0, 0);
    /// <summary>
    /// OnMouseMove uses its vertical centre to decide which way a drag turns the pie.
    /// </summary>
    private Rectangle rectArc = new Rectangle(0, 0, 0, 0);
    public int Rotation = 0;
    /// <summary>
    /// Percent of the total for each slice, in slices order; the legend reads percents[i] for every
    /// slice, so it must be at least as long as slices.
    /// </summary>
    private decimal[] percents = new decimal[0];
    /// <summary>
    /// Rotation at the moment the mouse button went down; drag offsets are added to it.
    /// </summary>
    private int dragStartAngle;
    private ToolTip tooltip;
    /// <summary>
    /// Rebuilt on every render, and the previous instance is disposed first.
    /// </summary>
    private PieChart areaR;
    /// <summary>
    /// Tooltip AutoPopDelay saved on mouse enter and restored on mouse leave.
    /// </summary>
    private int tooltipAutoPop;
    private BackgroundProperties background = new BackgroundProperties();
    private TitleProperties title = new TitleProperties();
    private LegendProperties legend = new LegendProperties();
    /// <summary>
    /// Passed through FormatHelper.ScalePadding, so it grows with the render scale.
    /// </summary>
    private Padding chartPadding = new Padding(10, 10, 10, 10);
    private Padding contentMargin = new Padding(0, 0, 0, 0);
    private string valueFormat = StringTable.GetText(-399806388);
    /// <summary>
    /// Placeholders: %s becomes the label, %d the amount formatted with valueFormat, %p the
    /// percent.
    /// </summary>
    private string labelTemplate = "%s";
    private bool showLabels;
    private bool suppressPaint;
    private float explodeRatio = 0.15f;
    private ChartStyle chartStyle = ChartStyle.ThreeD;
    private LabelMode labelMode = LabelMode.Outside;
    private float zoom = 1f;
    private float rotationAngle;
    private CompositingQuality compositingQuality = CompositingQuality.HighQuality;
    private SmoothingMode smoothingMode = SmoothingMode.AntiAlias;
    private TextRenderingHint textRenderingHint = TextRenderingHint.AntiAliasGridFit;
    private InterpolationMode interpolationMode = InterpolationMode.HighQualityBicubic;
    private decimal[] values = new decimal[0];
    private System.Drawing.Color[] sliceColors = new System.Drawing.Color[0];
    /// <summary>
    /// Per-slice offsets for PieChart; RebuildSliceData replaces this with the slice weights only
    /// when the total amount is positive.
    /// </summary>
    private float[] explodeOffsets = new float[1];
    private string[] sliceLabels = new string[0];
    private string[] sliceTooltips = new string[0];
    /// <summary>
    /// When true and there are no values, RenderChart draws one full disc in emptyColor.
    /// </summary>
    private bool emptyStateShown;
    private System.Drawing.Color emptyColor = System.Drawing.Color.White;
    private System.ComponentModel.IContainer components;
    private ContextMenuStrip cmenu;
    private ToolStripMenuItem btnSave;
    private ToolStripMenuItem btnPrint;
    private ToolStripSeparator tsBottom;
    private ToolStripMenuItem btnClipbording;
    private PrintDialog printDialog;
    private PrintDocument printDocument;
    private SaveFileDialog saveFileDialog;

    /// <summary>
    /// Sets up the control and fills it with three sample slices, 50, 25 and 25, which give
    /// percents of 50, 25 and 25.
    /// </summary>
    public PieChartControl()
    {
        this.InitializeComponent();
        // AllPaintingInWmPaint, DoubleBuffer and UserPaint together make every paint go through
        // OnPaint into an off-screen buffer, which avoids flicker; ResizeRedraw repaints the whole
        // control on resize.
        this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        this.SetStyle(ControlStyles.DoubleBuffer, true);
        this.SetStyle(ControlStyles.ResizeRedraw, true);
        this.SetStyle(ControlStyles.Selectable, true);
        this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        this.SetStyle(ControlStyles.UserPaint, true);
        this.tooltip = new ToolTip();
        this.slices.Clear();
        this.slices.Add(new DataModels.ValueItem(50m, Color.FromArgb(230, Color.Red), 0f, "#0", "Default"));
        this.slices.Add(new DataModels.ValueItem(25m, Color.FromArgb(230, Color.Blue), 0f, "#1", "Default"));
        this.slices.Add(new DataModels.ValueItem(25m, Color.FromArgb(230, Color.Yellow), 0f, "#2", string.Empty));
        // Needed here so the derived arrays and percents match the sample slices before the first
        // paint.
        this.RebuildSliceData();
    }

    public BackgroundProperties GetBackground()
    {
        return this.background;
    }
    /// <summary>
    /// The transparency flag chooses BackColor, and RenderChart also skips the gradient fill when
    /// it is set.
    /// </summary>
    public void SetBackground(BackgroundProperties value)
    {
        this.background = value;
        if (this.background.GetTransparent())
        {
            this.BackColor = Color.Transparent;
        }
        else
        {
            this.BackColor = Color.White;
        }
        this.Invalidate();
    }

    public TitleProperties GetTitle()
    {
        return this.title;
    }
    /// <summary>
    /// Like the other setters here, this stores the value and invalidates, so the next paint uses
    /// it.
    /// </summary>
    public void SetTitle(TitleProperties value)
    {
        this.title = value;
        this.Invalidate();
    }

    public LegendProperties GetLegend()
    {
        return this.legend;
    }
    public void SetLegend(LegendProperties value)
    {
        this.legend = value;
        this.Invalidate();
    }

    public Padding GetChartPadding()
    {
        return this.chartPadding;
    }
    public void SetChartPadding(Padding value)
    {
        this.chartPadding = value;
        this.Invalidate();
    }
    public Padding GetContentMargin()
    {
        return this.contentMargin;
    }
    public void SetContentMargin(Padding value)
    {
        this.contentMargin = value;
        this.Invalidate();
    }

    public string GetValueFormat()
    {
        return this.valueFormat;
    }
    public void SetValueFormat(string value)
    {
        this.valueFormat = value;
        this.Invalidate();
    }

    public string GetLabelTemplate()
    {
        return this.labelTemplate;
    }
    public void SetLabelTemplate(string value)
    {
        this.labelTemplate = value;
        this.Invalidate();
    }

    public bool GetShowLabels()
    {
        return this.showLabels;
    }
    public void SetShowLabels(bool value)
    {
        this.showLabels = value;
        this.Invalidate();
    }

    public bool GetSuppressPaint()
    {
        return this.suppressPaint;
    }
    public void SetSuppressPaint(bool value)
    {
        this.suppressPaint = value;
        this.Invalidate();
    }

    public float GetExplodeRatio()
    {
        return this.explodeRatio;
    }
    public void SetExplodeRatio(float value)
    {
        this.explodeRatio = value;
        this.Invalidate();
    }

    public ChartStyle GetChartStyle()
    {
        return this.chartStyle;
    }
    public void SetChartStyle(ChartStyle value)
    {
        this.chartStyle = value;
        this.Invalidate();
    }

    public LabelMode GetLabelMode()
    {
        return this.labelMode;
    }
    public void SetLabelMode(LabelMode value)
    {
        this.labelMode = value;
        this.Invalidate();
    }

    public float GetZoom()
    {
        return this.zoom;
    }
    public void SetZoom(float value)
    {
        this.zoom = value;
        this.Invalidate();
    }

    public float GetRotationAngle()
    {
        return this.rotationAngle;
    }
    public void SetRotationAngle(float value)
    {
        this.rotationAngle = value;
        this.Invalidate();
    }

    public CompositingQuality GetCompositingQuality()
    {
        return this.compositingQuality;
    }
    public void SetCompositingQuality(CompositingQuality value)
    {
        this.compositingQuality = value;
        this.Invalidate();
    }

    public SmoothingMode GetSmoothingMode()
    {
        return this.smoothingMode;
    }
    public void SetSmoothingMode(SmoothingMode value)
    {
        this.smoothingMode = value;
        this.Invalidate();
    }

    public TextRenderingHint GetTextRenderingHint()
    {
        return this.textRenderingHint;
    }
    public void SetTextRenderingHint(TextRenderingHint value)
    {
        this.textRenderingHint = value;
        this.Invalidate();
    }

    public InterpolationMode GetInterpolationMode()
    {
        return this.interpolationMode;
    }
    public void SetInterpolationMode(InterpolationMode value)
    {
        this.interpolationMode = value;
        this.Invalidate();
    }

    /// <summary>
    /// Stores the array reference as given; null is allowed, and RenderChart then skips the chart
    /// branch.
    /// </summary>
    public void SetValues(decimal[] value)
    {
        this.values = value;
        this.Invalidate();
    }

    public void SetSliceColors(System.Drawing.Color[] value)
    {
        this.sliceColors = value;
        this.Invalidate();
    }

    public void SetExplodeOffsets(float[] value)
    {
        this.explodeOffsets = value;
        this.Invalidate();
    }

    /// <summary>
    /// Unlike most setters, this one does not invalidate, so the change shows at the next paint
    /// triggered elsewhere.
    /// </summary>
    public void SetSliceLabels(string[] value)
    {
        this.sliceLabels = value;
    }

    public void SetSliceTooltips(string[] value)
    {
        this.sliceTooltips = value;
    }

    public bool GetEmptyStateShown()
    {
        return this.emptyStateShown;
    }
    public void SetEmptyStateShown(bool value)
    {
        this.emptyStateShown = value;
        this.Invalidate();
    }

    public System.Drawing.Color GetEmptyColor()
    {
        return this.emptyColor;
    }
    public void SetEmptyColor(System.Drawing.Color value)
    {
        this.emptyColor = value;
        this.Invalidate();
    }

    /// <summary>
    /// Draws the whole chart into Graph at scl times the logical size: background, then legend,
    /// then title, then the pie in whatever rectangle is left.
    /// </summary>
    private void RenderChart(Graphics Graph, Size sz, int scl)
    {
        // These fixed high-quality settings replace the values OnPaint just applied from the
        // control's own properties.
        Graph.SmoothingMode = SmoothingMode.HighQuality;
        Graph.CompositingQuality = CompositingQuality.HighQuality;
        Graph.InterpolationMode = InterpolationMode.HighQualityBicubic;

        // Everything is laid out in scaled pixels; for example, a 400x300 control at scl 3 gives a
        // 1200x900 canvas.
        Size newsz = new Size(sz.Width * scl, sz.Height * scl);
        Padding offset = FormatHelper.ScalePadding(this.chartPadding, scl);
        Rectangle bounds;
        // With a transparent background no fill is made, so whatever is behind the control shows
        // through.
        if (!this.background.GetTransparent())
        {
            bounds = new Rectangle(0, 0, newsz.Width, newsz.Height);
            Graph.FillRectangle(new LinearGradientBrush(bounds, this.background.GetColor1(), this.background.GetColor2(), this.background.GetGradientMode()), bounds);
        }
        Size szLegend = new Size(0, 0);
        Size szTitle;
        if (this.legend.GetVisible())
        {
            // Legend lines use the legend's text format with the same placeholders as
            // labelTemplate; "\%" is a literal percent sign, so 25 becomes " 25.00 %" and is not
            // multiplied by 100.
            var hl = new DataModels.ColorLabelList();
            if (this.slices.Count > 0)
            {
                for (int i = 0; i < this.slices.Count; i++)
                {
                    hl.Add(new DataModels.ColorLabel(this.legend.GetTextFormat().Replace("%s", this.slices[i].Label).Replace(@"%d", this.slices[i].Amount.ToString(this.valueFormat)).Replace(@"%p", this.percents[i].ToString(@" 0.00 \%")), this.slices[i].Highlight));
                }
            }
            // szLegend is filled through the ref parameter and later used to carve the legend's
            // space out of the chart area.
            ChartDrawing.ElementRenderer.Render(Graph, newsz, offset, hl, this.legend, ref szLegend, scl);
        }
        szTitle = new Size(0, 0);
        if (this.title.GetVisible())
        {
            // The title renderer also gets the legend and its size, so it can place itself with
            // the legend in mind.
            ChartDrawing.ElementRenderer.Render(Graph, newsz, offset, this.title, ref szTitle, this.legend, szLegend, scl);
        }
        // The pie is drawn only when values exist and the control is not in design mode; otherwise
        // control falls through to the empty-state branch.
        if (this.values != null && this.values.Length > 0 && !base.DesignMode)
        {
            Graph.TextRenderingHint = this.textRenderingHint;
            // The chart area starts as the canvas minus padding and content margin; for example, a
            // 400x300 canvas with padding 10 on each side and no margin gives (10, 10, 380, 280).
            Rectangle extent = new Rectangle(offset.Left + this.contentMargin.Left, offset.Top + this.contentMargin.Top, newsz.Width - offset.Left - offset.Right - (this.contentMargin.Left * scl) - (this.contentMargin.Right * scl), newsz.Height - offset.Bottom - offset.Top - (this.contentMargin.Bottom * scl) - (this.contentMargin.Top * scl));
            if (this.title.GetVisible())
            {
                // The title takes space from the top: with a title 30 high and a graph margin of 5
                // at scl 1, the example area becomes Y 45 and height 245.
                extent.Y += szTitle.Height + (this.title.GetGraphMargin() * scl);
                extent.Height -= szTitle.Height + (this.title.GetGraphMargin() * scl);
            }
            if (this.legend.GetVisible())
            {
                // A side legend narrows the area, and only a left legend also moves it right; a
                // top or bottom legend does the same with the height, and only a top legend moves
                // it down.
                if ((this.legend.GetPosition() == TPosition.Left) || (this.legend.GetPosition() == TPosition.Right))
                {
                    extent.Width -= szLegend.Width + (this.legend.GetGraphMargin() * scl);
                    if (this.legend.GetPosition() == TPosition.Left)
                    {
                        extent.X += szLegend.Width + (this.legend.GetGraphMargin() * scl);
                    }
                }
                else if ((this.legend.GetPosition() == TPosition.Top) || (this.legend.GetPosition() == TPosition.Bottom))
                {
                    extent.Height -= szLegend.Height + (this.legend.GetGraphMargin() * scl);
                    if (this.legend.GetPosition() == TPosition.Top)
                    {
                        extent.Y += szLegend.Height + (this.legend.GetGraphMargin() * scl);
                    }
                }
            }
            // With no room left the pie is skipped; the background, legend and title are already
            // drawn.
            if ((extent.Width <= 0) || (extent.Height <= 0))
            {
                return;
            }
            if (this.areaR != null)
            {
                this.areaR.Dispose();
            }
            if ((this.sliceColors != null) && (this.sliceColors.Length > 0))
            {
                // A new PieChart is built only when there are slice colours.
                this.areaR = new PieChart(extent.Left, extent.Top, extent.Width, extent.Height, this.values, this.sliceColors, this.explodeRatio, this.sliceTooltips);
            }
            // All settings are applied before Draw; the font, scaled by scl so print text matches
            // the larger bitmap, and the text colour are set after Draw and before DrawLabels.
            this.areaR.SetShowLabels(this.showLabels);
            this.areaR.SetStartAngle(this.rotationAngle);
            this.areaR.SetExplodeOffsets(this.explodeOffsets);
            this.areaR.SetShape(this.labelMode);
            this.areaR.SetScale(this.zoom);
            this.areaR.SetStyle(this.chartStyle);
            this.areaR.SetHitIndex(this.hoverIndex);
            this.areaR.Draw(Graph);
            this.areaR.SetFont(new Font(this.Font.Name, this.Font.Size * scl, this.Font.Style));
            this.areaR.SetTextColor(this.ForeColor);
            // suppressPaint skips only the labels; the pie itself has already been drawn.
            if (!this.suppressPaint)
            {
                this.areaR.DrawLabels(Graph);
            }
        }
        else if (this.emptyStateShown)
        {
            Graph.TextRenderingHint = this.textRenderingHint;
            // Same layout as the chart branch, so the empty disc sits exactly where the pie would
            // be.
            Rectangle extent2 = new Rectangle(offset.Left + this.contentMargin.Left, offset.Top + this.contentMargin.Top, newsz.Width - offset.Left - offset.Right - (this.contentMargin.Left * scl) - (this.contentMargin.Right * scl), newsz.Height - offset.Bottom - offset.Top - (this.contentMargin.Bottom * scl) - (this.contentMargin.Top * scl));
            if (this.title.GetVisible())
            {
                extent2.Y += szTitle.Height + (this.title.GetGraphMargin() * scl);
                extent2.Height -= szTitle.Height + (this.title.GetGraphMargin() * scl);
            }
            if (this.legend.GetVisible())
            {
                if ((this.legend.GetPosition() == TPosition.Left) || (this.legend.GetPosition() == TPosition.Right))
                {
                    extent2.Width -= szLegend.Width + (this.legend.GetGraphMargin() * scl);
                    if (this.legend.GetPosition() == TPosition.Left)
                    {
                        extent2.X += szLegend.Width + (this.legend.GetGraphMargin() * scl);
                    }
                }
                else if ((this.legend.GetPosition() == TPosition.Top) || (this.legend.GetPosition() == TPosition.Bottom))
                {
                    extent2.Height -= szLegend.Height + (this.legend.GetGraphMargin() * scl);
                    if (this.legend.GetPosition() == TPosition.Top)
                    {
                        extent2.Y += szLegend.Height + (this.legend.GetGraphMargin() * scl);
                    }
                }
            }
            if ((extent2.Width <= 0) || (extent2.Height <= 0))
            {
                return;
            }
            if (this.areaR != null)
            {
                this.areaR.Dispose();
            }
            // One value of 1 in emptyColor makes a single full disc with an empty tooltip.
            this.areaR = new PieChart(extent2.Left, extent2.Top, extent2.Width, extent2.Height,
                new decimal[] { 1M }, new System.Drawing.Color[] { this.emptyColor }, this.explodeRatio, new string[] { string.Empty });
            this.areaR.SetShowLabels(this.showLabels);
            this.areaR.SetStartAngle(this.rotationAngle);
            this.areaR.SetExplodeOffsets(this.explodeOffsets);
            this.areaR.SetShape(this.labelMode);
            this.areaR.SetScale(this.zoom);
            this.areaR.SetStyle(this.chartStyle);
            this.areaR.SetHitIndex(this.hoverIndex);
            this.areaR.Draw(Graph);
            this.areaR.SetFont(new Font(this.Font.Name, this.Font.Size * scl, this.Font.Style));
            this.areaR.SetTextColor(this.ForeColor);
            if (!this.suppressPaint)
            {
                this.areaR.DrawLabels(Graph);
            }
        }
    }

    /// <summary>
    /// Renders into a new bitmap of sz times scl; the Graphics is disposed here, while the returned
    /// image belongs to the caller.
    /// </summary>
    private Image RenderImage(Size sz, int scl)
    {
        Image image = new Bitmap(sz.Width * scl, sz.Height * scl);
        using (Graphics graphics = Graphics.FromImage(image))
        {
            this.RenderChart(graphics, sz, scl);
            graphics.Flush();
        }
        return image;
    }

    /// <summary>
    /// Applies the quality properties and renders at scale 1 to the client size; layout is
    /// suspended around the render and resumed afterwards.
    /// </summary>
    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        e.Graphics.SmoothingMode = this.smoothingMode;
        e.Graphics.CompositingQuality = this.compositingQuality;
        e.Graphics.InterpolationMode = this.interpolationMode;
        this.SuspendLayout();
        this.RenderChart(e.Graphics, this.ClientSize, 1);
        this.ResumeLayout(true);
    }

    /// <summary>
    /// Returns true if any slice's Highlight equals color; Color's == also compares name and
    /// known-colour state, so Color.Red does not equal FromArgb(255, 0, 0).
    /// </summary>
    public bool ContainsColor(System.Drawing.Color color)
    {
        bool flag = false;
        foreach (DataModels.ValueItem fo in this.slices)
        {
            if (fo.Highlight == color)
            {
                flag = true;
            }
        }
        return flag;
    }
    /// <summary>
    /// With 3 slices and a palette longer than 3 it returns Palette.Colors[3]; otherwise it keeps
    /// drawing random colours until one no slice already uses.
    /// </summary>
    public System.Drawing.Color NextAvailableColor()
    {
        System.Drawing.Color color = System.Drawing.Color.White;
        if (this.slices.Count < Palette.Colors.Length)
        {
            return Palette.Colors[this.slices.Count];
        }
        do
        {
            color = DrawingHelper.RandomColor();
        }
        while (this.ContainsColor(color));
        return color;
    }
    /// <summary>
    /// Derives all chart arrays from slices in one pass, so their indexes stay aligned.
    /// </summary>
    public void RebuildSliceData()
    {

        ArrayList list = new ArrayList();
        ArrayList list2 = new ArrayList();
        ArrayList list3 = new ArrayList();
        ArrayList list4 = new ArrayList();
        ArrayList list5 = new ArrayList();
        ArrayList list6 = new ArrayList();
        // The total of all amounts; a total of 0 or less leaves every percent at 0 and avoids
        // dividing by zero.
        decimal num = 0;
        for (int i = 0; i < this.slices.Count; i++)
        {
            num += this.slices[i].Amount;
        }
        foreach (DataModels.ValueItem fo in this.slices)
        {
            list.Add(fo.Amount);
            decimal num2 = 0;
            if (num > 0)
            {
                // For example, amounts 1, 1 and 1 give a total of 3, and each percent is 100/3 =
                // 33.33… in decimal.
                num2 = (fo.Amount * 100) / num;
            }
            list2.Add(num2);
            list3.Add(fo.Highlight);
            list4.Add(fo.Weight);
            // Zero or negative slices get an empty label; for example, template "%s %p" with label
            // "#1" and 25% gives "#1  25.00 %".
            if (fo.Amount > 0)
            {
                list5.Add(this.labelTemplate.Replace(@"%s", fo.Label).Replace(@"%d", fo.Amount.ToString(this.valueFormat)).Replace(@"%p", num2.ToString(@" 0.00 \%")));
            }
            else
            {
                list5.Add(string.Empty);
            }
            list6.Add(fo.Tooltip);
        }
        // The arrays are cleared first, so a total of 0 or less leaves values null and RenderChart
        // falls to the empty state; explode offsets are not cleared and keep their old array.
        this.SetValues(null);
        this.SetSliceColors(null);
        this.SetSliceTooltips(null);
        this.SetSliceLabels(null);
        if (num > 0)
        {
            this.SetValues((decimal[])list.ToArray(typeof(decimal)));
            this.SetSliceColors((System.Drawing.Color[])list3.ToArray(typeof(System.Drawing.Color)));
            this.SetExplodeOffsets((float[])list4.ToArray(typeof(float)));
            // The formatted text list goes to SetSliceTooltips, and the items' Tooltip values go
            // to SetSliceLabels; RenderChart passes sliceTooltips to the PieChart constructor.
            this.SetSliceTooltips((string[])list5.ToArray(typeof(string)));
            this.SetSliceLabels((string[])list6.ToArray(typeof(string)));
        }
        // percents is always refreshed, even when the total is 0, so the legend can index it for
        // every slice.
        this.percents = (decimal[])list2.ToArray(typeof(decimal));
    }

    protected override void OnMouseEnter(EventArgs e)
    {
        base.OnMouseEnter(e);
        // Saves the current delay, then raises it to 32767 ms so tooltips stay up while the
        // pointer is over the chart.
        this.tooltipAutoPop = this.tooltip.AutoPopDelay;
        this.tooltip.AutoPopDelay = 0x7fff;
    }

    protected override void OnMouseLeave(EventArgs e)
    {
        base.OnMouseLeave(e);
        // Clears tooltips, restores the saved delay and drops the hover, then Refresh repaints at
        // once instead of waiting.
        this.tooltip.RemoveAll();
        this.tooltip.AutoPopDelay = this.tooltipAutoPop;
        this.hoverIndex = -1;
        this.Refresh();
    }

    protected override void OnMouseMove(MouseEventArgs e)
    {
        base.OnMouseMove(e);
        // A left-button drag turns the pie by the horizontal pixel distance; below the midline of
        // rectArc the direction is reversed, so the drag follows the rim.
        if (e.Button == MouseButtons.Left)
        {
            if (e.Y > ((this.rectArc.Height / 2) + this.rectArc.Top))
            {
                // For example, with a start angle of 30 and the button pressed at x=100, moving to
                // x=120 gives 10 here and 50 above the midline.
                this.rotationAngle = this.dragStartAngle + (this.dragStart.X - e.X);
            }
            else
            {
                this.rotationAngle = this.dragStartAngle + (e.X - this.dragStart.X);
            }
            // The field is written directly rather than through SetRotationAngle; Invalidate then
            // redraws with the new angle.
            this.Invalidate();
        }
    }

    protected override void OnMouseDown(MouseEventArgs e)
    {
        base.OnMouseDown(e);
        // Truncated to int, so a fractional angle loses its fraction when a drag begins.
        this.dragStartAngle = (int)this.rotationAngle;
        this.dragStart.X = e.X;
        this.dragStart.Y = e.Y;
    }

    protected override void OnMouseUp(MouseEventArgs e)
    {
        base.OnMouseUp(e);
    }

    public void SaveChartImage()
    {
        // The second InitialDirectory assignment replaces this one, so the dialog opens in My
        // Pictures.
        this.saveFileDialog.InitialDirectory = Application.StartupPath;
        // The suggested file name is the title after ReplaceCharsWithMarker, plus ".jpg".
        this.saveFileDialog.FileName = StringHelper.ReplaceCharsWithMarker(this.title.GetText()) + ".jpg";
        this.saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
        if (this.saveFileDialog.ShowDialog() == DialogResult.OK)
        {
            this.SaveChartToFile(this.saveFileDialog.FileName);
        }
    }

    /// <summary>
    /// Renders at the current client size and scale 1, then writes the image to the given path.
    /// </summary>
    public void SaveChartToFile(string striu)
    {
        this.RenderImage(new Size(base.ClientSize.Width, base.ClientSize.Height), 1).Save(striu);
    }

    public void PrintChart()
    {
        // Print raises PrintPage, which InitializeComponent wires to OnPrintPage.
        this.printDocument.DocumentName = StringHelper.ReplaceCharsWithMarker(this.title.GetText());
        if (this.printDialog.ShowDialog() == DialogResult.OK)
        {
            this.printDocument.Print();
        }
    }

    private void OnPrintPage(object sender, PrintPageEventArgs e)
    {
        // Renders at scale 3 for printer resolution; for example, a 400x300 control becomes a
        // 1200x900 bitmap that ImageHelper centres on the page.
        ImageHelper.PrintCentered(e, this.RenderImage(new Size(base.ClientSize.Width, base.ClientSize.Height), 3));
    }

    private void btnSaveToImage(object sender, EventArgs e)
    {
        this.SaveChartImage();
    }

    private void btnPrintClick(object sender, EventArgs e)
    {
        this.PrintChart();
    }

    /// <summary>
    /// The PieChart and the tooltip are not in components, so they are disposed by hand before the
    /// container.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            if (this.areaR != null)
            {
                this.areaR.Dispose();
            }
            this.tooltip.Dispose();
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the context menu with print, save, a hidden separator and a hidden clipboard item,
    /// binds the print dialog to printDocument, and wires the click and PrintPage handlers; names,
    /// texts and the file filter come from StringTable, and AutoScaleMode None keeps the designer
    /// from rescaling the control.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(PieChartControl));
        this.cmenu = new ContextMenuStrip(this.components);
        this.btnPrint = new ToolStripMenuItem();
        this.btnSave = new ToolStripMenuItem();
        this.tsBottom = new ToolStripSeparator();
        this.btnClipbording = new ToolStripMenuItem();
        this.printDialog = new PrintDialog();
        this.printDocument = new PrintDocument();
        this.saveFileDialog = new SaveFileDialog();
        this.cmenu.SuspendLayout();
        this.SuspendLayout();
        this.cmenu.Items.AddRange(new ToolStripItem[] { this.btnPrint, this.btnSave, this.tsBottom, this.btnClipbording });
        this.cmenu.Name = StringTable.GetText(-399805923);
        this.cmenu.Size = new Size(170, 76);
        this.btnPrint.Image = (Image)resources.GetObject(StringTable.GetText(-399805461));
        this.btnPrint.ImageTransparentColor = Color.Fuchsia;
        this.btnPrint.Name = StringTable.GetText(-399805489);
        this.btnPrint.Size = new Size(169, 22);
        this.btnPrint.Text = StringTable.GetText(-399805483);
        this.btnPrint.Click += new EventHandler(this.btnPrintClick);
        this.btnSave.Image = (Image)resources.GetObject(StringTable.GetText(-399805531));
        this.btnSave.ImageTransparentColor = Color.Fuchsia;
        this.btnSave.Name = StringTable.GetText(-399805554);
        this.btnSave.Size = new Size(169, 22);
        this.btnSave.Text = StringTable.GetText(-399805547);
        this.btnSave.Click += new EventHandler(this.btnSaveToImage);
        this.tsBottom.Name = StringTable.GetText(-399805575);
        this.tsBottom.Size = new Size(166, 6);
        this.tsBottom.Visible = false;
        this.btnClipbording.Image = (Image)resources.GetObject(StringTable.GetText(-399805632));
        this.btnClipbording.ImageTransparentColor = Color.Fuchsia;
        this.btnClipbording.Name = StringTable.GetText(-399805664);
        this.btnClipbording.Size = new Size(169, 22);
        this.btnClipbording.Text = StringTable.GetText(-399805686);
        this.btnClipbording.Visible = false;
        this.printDialog.Document = this.printDocument;
        this.printDialog.UseEXDialog = true;
        this.printDocument.PrintPage += new PrintPageEventHandler(this.OnPrintPage);
        this.saveFileDialog.Filter = StringTable.GetText(-399806227);
        this.saveFileDialog.RestoreDirectory = true;
        this.saveFileDialog.Title = StringTable.GetText(-399806217);
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.None;
        this.ContextMenuStrip = this.cmenu;
        this.Name = StringTable.GetText(-399806006);
        this.cmenu.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
