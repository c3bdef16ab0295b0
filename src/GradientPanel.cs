/*
 * A WinForms panel that paints itself in four layers on every repaint: an optional linear
 * gradient, bitmap strips along its four edges, per-side border lines, and an optional solid
 * square or rounded fill. The get/set pairs hold the settings. Colour, alpha and quality setters
 * call Refresh to repaint at once, and fill and outline setters call Invalidate. The gradient and
 * border setters repaint only in design mode, and the image setters do not repaint. When hover is
 * enabled, entering the panel starts a 10 ms timer that hides the panel once the cursor is outside
 * its bounds.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using static Ctrls.Properties;

public sealed partial class GradientPanel : Panel
{
    /// <summary>
    /// Checked only in OnMouseEnter. When true, entering the panel starts the hover timer, which
    /// later hides the panel.
    /// </summary>
    private bool hoverEnabled;

    /// <summary>
    /// A nonzero value makes the top-edge images pass through ImageHelper.AdjustBrightness before
    /// drawing, and zero draws them unchanged. The bottom, left and right strips do not read it.
    /// </summary>
    private int imageAlpha;

    /// <summary>
    /// Repeated across the top edge in the span left between the top-left and top-right corner
    /// images.
    /// </summary>
    private Bitmap topFillImage;

    private Bitmap topLeftImage;

    private Bitmap topRightImage;

    private int topImageAlpha;

    private Bitmap bottomFillImage;

    private Bitmap bottomLeftImage;

    private Bitmap bottomRightImage;

    private int bottomImageAlpha;

    /// <summary>
    /// Repeated down the left edge, inset by Padding.Left, between the left-top and left-bottom
    /// images.
    /// </summary>
    private Bitmap leftFillImage;

    private Bitmap leftTopImage;

    private Bitmap leftBottomImage;

    private int rightImageAlpha;

    private Bitmap rightFillImage;

    private Bitmap rightTopImage;

    private Bitmap rightBottomImage;

    /// <summary>
    /// Custom turns the panel into a fixed header strip when the mode is read.
    /// </summary>
    public enum PanelMode
    {
        Normal,
        Custom
    }

    /// <summary>
    /// Fill painted over everything else in the fill colour; None leaves the gradient, images and
    /// borders visible.
    /// </summary>
    public enum FillMode
    {
        None,
        Square,
        Rounded
    }

    /// <summary>
    /// Read only through GetPanelMode, which applies the Custom header layout as a side effect of
    /// the read.
    /// </summary>
    private PanelMode panelMode;

    private FillMode fillMode;

    private bool showOutline;

    /// <summary>
    /// Interval is set to 10 ms in InitializeComponent, and the timer stays stopped until
    /// OnMouseEnter starts it.
    /// </summary>
    private Timer hoverTimer = new Timer();

    private Color primaryColor = Color.White;

    private Color secondaryColor = Color.Silver;

    /// <summary>
    /// Read on every paint. PaintGradient draws nothing unless this object reports itself enabled.
    /// </summary>
    private GradientBackground gradientBackground = new GradientBackground();

    /// <summary>
    /// Holds per-side visibility, colour and width. PaintBorders reads it on every paint.
    /// </summary>
    private Border panelBorder = new Border();

    /// <summary>
    /// Copied onto the Graphics at the start of OnPaint.
    /// </summary>
    private CompositingQuality compositingQuality = CompositingQuality.HighQuality;

    private SmoothingMode smoothingMode = SmoothingMode.AntiAlias;

    private Color outlineColor = Color.White;

    private int cornerRadius = 1;

    /// <summary>
    /// Colour of the Square or Rounded fill. The fill is painted last, so it covers every earlier
    /// layer.
    /// </summary>
    private Color fillColor = Color.White;

    public GradientPanel()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Enables double-buffered user painting so the layered OnPaint draws without flicker.
    /// ResizeRedraw makes the gradient and edge strips get recomputed at each new size. The hover
    /// timer is wired here but left stopped.
    /// </summary>
    private void InitializeComponent()
    {
        SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        SetStyle(ControlStyles.DoubleBuffer, true);
        SetStyle(ControlStyles.ResizeRedraw, true);
        SetStyle(ControlStyles.Selectable, true);
        SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        SetStyle(ControlStyles.UserPaint, true);
        SuspendLayout();
        hoverTimer.Tick += new EventHandler(HoverTimer_Tick);
        hoverTimer.Interval = 10;
        hoverTimer.Stop();
        BackColor = Color.Silver;
        Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        Name = StringTable.GetText(-399867145);
        Size = new Size(90, 22);
        ResumeLayout(false);
        TabStop = false;
    }

    public Color GetPrimaryColor()
    {
        return primaryColor;
    }

    public void SetPrimaryColor(Color value)
    {
        primaryColor = value;
        Refresh();
    }

    public Color GetSecondaryColor()
    {
        return secondaryColor;
    }

    public void SetSecondaryColor(Color value)
    {
        secondaryColor = value;
        Refresh();
    }

    public bool GetHoverEnabled()
    {
        return hoverEnabled;
    }

    public void SetHoverEnabled(bool value)
    {
        hoverEnabled = value;
    }

    public int GetImageAlpha()
    {
        return imageAlpha;
    }

    /// <summary>
    /// Refresh repaints synchronously, so the new alpha is visible before this returns.
    /// </summary>
    public void SetImageAlpha(int value)
    {
        imageAlpha = value;
        Refresh();
    }

    public Bitmap GetTopFillImage()
    {
        return topFillImage;
    }

    /// <summary>
    /// The image setters do not invalidate, so a new bitmap appears only on the next repaint
    /// triggered some other way.
    /// </summary>
    public void SetTopFillImage(Bitmap value)
    {
        topFillImage = value;
    }

    public Bitmap GetTopLeftImage()
    {
        return topLeftImage;
    }

    public void SetTopLeftImage(Bitmap value)
    {
        topLeftImage = value;
    }

    public Bitmap GetTopRightImage()
    {
        return topRightImage;
    }

    public void SetTopRightImage(Bitmap value)
    {
        topRightImage = value;
    }

    public int GetTopImageAlpha()
    {
        return topImageAlpha;
    }

    public void SetTopImageAlpha(int value)
    {
        topImageAlpha = value;
        Refresh();
    }

    public Bitmap GetBottomFillImage()
    {
        return bottomFillImage;
    }

    public void SetBottomFillImage(Bitmap value)
    {
        bottomFillImage = value;
    }

    public Bitmap GetBottomLeftImage()
    {
        return bottomLeftImage;
    }

    public void SetBottomLeftImage(Bitmap value)
    {
        bottomLeftImage = value;
    }

    public Bitmap GetBottomRightImage()
    {
        return bottomRightImage;
    }

    public void SetBottomRightImage(Bitmap value)
    {
        bottomRightImage = value;
    }

    public int GetBottomImageAlpha()
    {
        return bottomImageAlpha;
    }

    public void SetBottomImageAlpha(int value)
    {
        bottomImageAlpha = value;
        Refresh();
    }

    public Bitmap GetLeftFillImage()
    {
        return leftFillImage;
    }

    public void SetLeftFillImage(Bitmap value)
    {
        leftFillImage = value;
    }

    public Bitmap GetLeftTopImage()
    {
        return leftTopImage;
    }

    public void SetLeftTopImage(Bitmap value)
    {
        leftTopImage = value;
    }

    public Bitmap GetLeftBottomImage()
    {
        return leftBottomImage;
    }

    public void SetLeftBottomImage(Bitmap value)
    {
        leftBottomImage = value;
    }

    public int GetRightImageAlpha()
    {
        return rightImageAlpha;
    }

    public void SetRightImageAlpha(int value)
    {
        rightImageAlpha = value;
        Refresh();
    }

    public Bitmap GetRightFillImage()
    {
        return rightFillImage;
    }

    public void SetRightFillImage(Bitmap value)
    {
        rightFillImage = value;
    }

    public Bitmap GetRightTopImage()
    {
        return rightTopImage;
    }

    public void SetRightTopImage(Bitmap value)
    {
        rightTopImage = value;
    }

    public Bitmap GetRightBottomImage()
    {
        return rightBottomImage;
    }

    public void SetRightBottomImage(Bitmap value)
    {
        rightBottomImage = value;
    }

    public GradientBackground GetGradientBackground()
    {
        return gradientBackground;
    }

    /// <summary>
    /// Outside design mode this only swaps the object, and the change shows at the next repaint.
    /// </summary>
    public void SetGradientBackground(GradientBackground value)
    {
        gradientBackground = value;
        if (DesignMode)
        {
            Invalidate();
        }
    }

    public Border GetPanelBorder()
    {
        return panelBorder;
    }

    public void SetPanelBorder(Border value)
    {
        panelBorder = value;
        if (DesignMode)
        {
            Invalidate();
        }
    }

    public CompositingQuality GetCompositingQuality()
    {
        return compositingQuality;
    }

    public void SetCompositingQuality(CompositingQuality value)
    {
        compositingQuality = value;
        Refresh();
    }

    public SmoothingMode GetSmoothingMode()
    {
        return smoothingMode;
    }

    public void SetSmoothingMode(SmoothingMode value)
    {
        smoothingMode = value;
        Refresh();
    }

    /// <summary>
    /// In Custom mode, every read forces Height 30, Padding 10/5/10/5 and a light grey BackColor,
    /// and resets Name, overwriting any values set earlier. Normal mode leaves the panel untouched.
    /// SetPanelMode alone changes nothing visible.
    /// </summary>
    public PanelMode GetPanelMode()
    {
        if (panelMode == PanelMode.Custom)
        {
            Height = 30;
            Padding = new global::System.Windows.Forms.Padding(10, 5, 10, 5);
            BackColor = Color.FromArgb(235, 235, 235);
            Name = StringTable.GetText(-399867196);
        }
        return panelMode;
    }

    public void SetPanelMode(PanelMode value)
    {
        panelMode = value;
    }

    public FillMode GetFillMode()
    {
        return fillMode;
    }

    /// <summary>
    /// Invalidate queues a repaint rather than painting immediately, unlike the Refresh-based
    /// setters.
    /// </summary>
    public void SetFillMode(FillMode value)
    {
        fillMode = value;
        Invalidate();
    }

    public bool GetShowOutline()
    {
        return showOutline;
    }

    public void SetShowOutline(bool value)
    {
        showOutline = value;
        Invalidate();
    }

    public Color GetOutlineColor()
    {
        return outlineColor;
    }

    public void SetOutlineColor(Color value)
    {
        outlineColor = value;
        Invalidate();
    }

    public int GetCornerRadius()
    {
        return cornerRadius;
    }

    public void SetCornerRadius(int value)
    {
        cornerRadius = value;
        Invalidate();
    }

    public Color GetFillColor()
    {
        return fillColor;
    }

    public void SetFillColor(Color value)
    {
        fillColor = value;
        Invalidate();
    }

    /// <summary>
    /// Layer order matters. Each Paint helper draws over the previous one, so a fill other than
    /// None covers the gradient, images and borders. PaintGradient changes the smoothing and
    /// compositing state, so the values set here last only until it runs.
    /// </summary>
    protected override void OnPaint(PaintEventArgs e)
    {
        SuspendLayout();
        e.Graphics.CompositingQuality = GetCompositingQuality();
        e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
        e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
        PaintGradient(e.Graphics);
        PaintImages(e.Graphics);
        PaintBorders(e.Graphics);
        PaintFill(e.Graphics);
        ResumeLayout(true);
    }

    /// <summary>
    /// Sets anti-aliasing off and default compositing. PaintImages does not reset them, so the
    /// images are drawn with this state too.
    /// </summary>
    private void PaintGradient(Graphics g)
    {
        g.SmoothingMode = SmoothingMode.None;
        g.CompositingQuality = CompositingQuality.Default;
        if (GetGradientBackground().GetEnabled())
        {
            int num;
            Rectangle rectangle;
            Rectangle rectangle2;
            if (GetGradientBackground().GetGradientMode() == GradientBackground.Mode.CenterHorizontal)
            {
                // Splits the width in half. For Width 100, num is 50: the left rectangle spans x
                // -1 to 50 fading Color1 to Color2, the right spans x 50 to 101 fading back, and a
                // Color2 line at x 50 covers the join.
                num = Width / 2;
                rectangle = new Rectangle(-1, -1, num + 1, Height + 2);
                g.FillRectangle(new LinearGradientBrush(rectangle, GetGradientBackground().GetColor1(), GetGradientBackground().GetColor2(), LinearGradientMode.Horizontal), rectangle);
                rectangle2 = new Rectangle(num, -1, num + 1, Height + 2);
                g.FillRectangle(new LinearGradientBrush(rectangle2, GetGradientBackground().GetColor2(), GetGradientBackground().GetColor1(), LinearGradientMode.Horizontal), rectangle2);
                g.DrawLine(new Pen(GetGradientBackground().GetColor2()), num, 0, num, Height);
            }
            else if (GetGradientBackground().GetGradientMode() != GradientBackground.Mode.CenterVertical)
            {
                // Any mode the switch does not list keeps this Horizontal default.
                LinearGradientMode linearGradientMode = LinearGradientMode.Horizontal;
                switch (GetGradientBackground().GetGradientMode())
                {
                    case GradientBackground.Mode.Vertical:
                        linearGradientMode = LinearGradientMode.Vertical;
                        break;

                    case GradientBackground.Mode.ForwardDiagonal:
                        linearGradientMode = LinearGradientMode.ForwardDiagonal;
                        break;

                    case GradientBackground.Mode.BackwardDiagonal:
                        linearGradientMode = LinearGradientMode.BackwardDiagonal;
                        break;
                }
                // Extends one pixel beyond every side of the client area, so the gradient reaches
                // each edge.
                Rectangle rectangle3 = new Rectangle(-1, -1, Width + 2, Height + 2);
                g.FillRectangle(new LinearGradientBrush(rectangle3, GetGradientBackground().GetColor1(), GetGradientBackground().GetColor2(), linearGradientMode), rectangle3);
            }
        }
    }

    /// <summary>
    /// Draws four strips. The top and bottom strips run left to right between their corner images,
    /// and the left and right strips run top to bottom between theirs, inset by Padding. num/width
    /// (and y/num3 for the sides) track the free span left after the corner images. The fill image
    /// is then drawn once per pixel across that span at full size, so neighbouring copies overlap.
    /// </summary>
    private void PaintImages(Graphics g)
    {
        int num = 0;
        int width = Width;
        if (GetTopLeftImage() != null)
        {
            if (GetImageAlpha() != 0)
            {
                g.DrawImage(ImageHelper.AdjustBrightness(GetTopLeftImage(), GetImageAlpha()), new Rectangle(0, 0, GetTopLeftImage().Width, GetTopLeftImage().Height));
            }
            else
            {
                g.DrawImage(GetTopLeftImage(), new Rectangle(0, 0, GetTopLeftImage().Width, GetTopLeftImage().Height));
            }
            // The top fill starts just right of the top-left image.
            num += GetTopLeftImage().Width;
        }
        if (GetTopRightImage() != null)
        {
            if (GetImageAlpha() != 0)
            {
                g.DrawImage(ImageHelper.AdjustBrightness(GetTopRightImage(), GetImageAlpha()), new Rectangle(width - GetTopRightImage().Width, 0, GetTopRightImage().Width, GetTopRightImage().Height));
            }
            else
            {
                g.DrawImage(GetTopRightImage(), new Rectangle(width - GetTopRightImage().Width, 0, GetTopRightImage().Width, GetTopRightImage().Height));
            }
            // For Width 200 and a 20 px top-right image, width becomes 179, so fill copies are
            // drawn at every x from num up to 179 inclusive.
            width -= GetTopRightImage().Width + 1;
        }
        if (GetTopFillImage() != null)
        {
            int num2;
            // The brightness-adjusted copy is made once before the loop and disposed after it,
            // instead of once per column.
            Image adjustedFill = GetImageAlpha() != 0 ? ImageHelper.AdjustBrightness(GetTopFillImage(), GetImageAlpha()) : null;
            for (num2 = num; num2 <= width; num2++)
            {
                if (adjustedFill != null)
                {
                    g.DrawImage(adjustedFill, new Rectangle(num2, 0, GetTopFillImage().Width, GetTopFillImage().Height));
                }
                else
                {
                    g.DrawImage(GetTopFillImage(), new Rectangle(num2, 0, GetTopFillImage().Width, GetTopFillImage().Height));
                }
            }
            if (adjustedFill != null)
            {
                adjustedFill.Dispose();
            }
        }
        // The bottom strip uses the same span arithmetic along the bottom edge, but draws its
        // images without the imageAlpha adjustment.
        num = 0;
        width = Width;
        if (GetBottomLeftImage() != null)
        {
            g.DrawImage(GetBottomLeftImage(), new Rectangle(0, Height - GetBottomLeftImage().Height, GetBottomLeftImage().Width, GetBottomLeftImage().Height));
            num += GetBottomLeftImage().Width;
        }
        if (GetBottomRightImage() != null)
        {
            g.DrawImage(GetBottomRightImage(), new Rectangle(width - GetBottomRightImage().Width, Height - GetBottomRightImage().Height, GetBottomRightImage().Width, GetBottomRightImage().Height));
            width -= GetBottomRightImage().Width + 1;
        }
        if (GetBottomFillImage() != null)
        {
            for (int i = num; i <= width; i++)
            {
                g.DrawImage(GetBottomFillImage(), new Rectangle(i, Height - GetBottomFillImage().Height, GetBottomFillImage().Width, GetBottomFillImage().Height));
            }
        }
        // The left strip's span starts at Padding.Top and ends at Height minus the top and bottom
        // padding.
        Padding padding = Padding;
        int y = padding.Top;
        int num3 = Height - Padding.Top - Padding.Bottom;
        if (GetLeftTopImage() != null)
        {
            g.DrawImage(GetLeftTopImage(), new Rectangle(Padding.Left, Padding.Top, GetLeftTopImage().Width, GetLeftTopImage().Height));
            y += GetLeftTopImage().Height;
        }
        if (GetLeftBottomImage() != null)
        {
            // The image is placed so its bottom edge sits at Height - Padding.Top -
            // Padding.Bottom. For Height 100, padding 5/5 and a 10 px image, it spans y 80 to 90.
            g.DrawImage(GetLeftBottomImage(), new Rectangle(Padding.Left, Height - GetLeftBottomImage().Height - Padding.Top - Padding.Bottom, GetLeftBottomImage().Width, GetLeftBottomImage().Height));
            num3 -= GetLeftBottomImage().Height + 1;
        }
        if (GetLeftFillImage() != null)
        {
            for (int j = y; j <= num3; j++)
            {
                g.DrawImage(GetLeftFillImage(), new Rectangle(Padding.Left, j, GetLeftFillImage().Width, GetLeftFillImage().Height));
            }
        }
        y = 0;
        num3 = Height - Padding.Top - Padding.Bottom;
        // The right strip mirrors the left one, positioned against Width - Padding.Right.
        if (GetRightTopImage() != null)
        {
            g.DrawImage(GetRightTopImage(), new Rectangle(Width - GetRightTopImage().Width - Padding.Right, Padding.Top, GetRightTopImage().Width, GetRightTopImage().Height));
            y += GetRightTopImage().Height;
        }
        if (GetRightBottomImage() != null)
        {
            g.DrawImage(GetRightBottomImage(), new Rectangle(Width - GetRightBottomImage().Width - Padding.Right, Height - GetRightBottomImage().Height - Padding.Top - Padding.Bottom, GetRightBottomImage().Width, GetRightBottomImage().Height));
            num3 -= GetRightBottomImage().Height + 1;
        }
        if (GetRightFillImage() != null)
        {
            for (int k = y; k <= num3; k++)
            {
                g.DrawImage(GetRightFillImage(), new Rectangle(Width - GetRightFillImage().Width - Padding.Right, k, GetRightFillImage().Width, GetRightFillImage().Height));
            }
        }
    }

    /// <summary>
    /// Each side is drawn independently with its own pen. The lines sit on the outermost row or
    /// column, so a pen wider than 1 px puts half its stroke outside the client area. Top and
    /// bottom are drawn last and overlap the corners.
    /// </summary>
    private void PaintBorders(Graphics g)
    {
        g.SmoothingMode = SmoothingMode.None;
        if (GetPanelBorder().GetLeftVisible())
        {
            g.DrawLine(new Pen(GetPanelBorder().GetLeftColor(), (float)GetPanelBorder().GetLeftWidth()), 0, 0, 0, Height - 1);
        }
        if (GetPanelBorder().GetRightVisible())
        {
            g.DrawLine(new Pen(GetPanelBorder().GetRightColor(), (float)GetPanelBorder().GetRightWidth()), Width - 1, 0, Width - 1, Height - 1);
        }
        if (GetPanelBorder().GetTopVisible())
        {
            g.DrawLine(new Pen(GetPanelBorder().GetTopColor(), (float)GetPanelBorder().GetTopWidth()), 0, 0, Width - 1, 0);
        }
        if (GetPanelBorder().GetBottomVisible())
        {
            g.DrawLine(new Pen(GetPanelBorder().GetBottomColor(), (float)GetPanelBorder().GetBottomWidth()), 0, Height - 1, Width - 1, Height - 1);
        }
    }

    private void PaintFill(Graphics g)
    {
        g.SmoothingMode = SmoothingMode.HighQuality;
        // One pixel smaller in each dimension so the outline stays inside the control. For a 90x22
        // panel, fill and outline run from 0,0 to 89,21.
        Rectangle rectangle = new Rectangle(0, 0, Width - 1, Height - 1);
        switch (GetFillMode())
        {
            // None, or any value not listed, paints nothing.
            default:
                return;

            case FillMode.Square:
                g.FillRectangle(new SolidBrush(GetFillColor()), rectangle);
                if (GetShowOutline())
                {
                    g.DrawRectangle(new Pen(GetOutlineColor()), rectangle);
                }
                break;

            case FillMode.Rounded:
                // The rounded fill and outline use a radius of 10 on all four corners.
                TextPainter.FillRoundedRect(g, rectangle, 10, new SolidBrush(GetFillColor()), BorderFlags.All);
                if (GetShowOutline())
                {
                    TextPainter.DrawRoundedRect(g, rectangle, 10, new Pen(GetOutlineColor()), BorderFlags.All);
                }
                break;
        }
    }

    /// <summary>
    /// Only starts polling. The tick handler decides when to stop and hide.
    /// </summary>
    protected override void OnMouseEnter(EventArgs e)
    {
        base.OnMouseEnter(e);
        if (GetHoverEnabled())
        {
            hoverTimer.Start();
        }
    }

    protected override void OnMouseLeave(EventArgs e)
    {
        base.OnMouseLeave(e);
    }

    /// <summary>
    /// Polls the cursor each tick. Once the cursor is outside the client rectangle, the timer stops
    /// and the panel hides itself, and it stays hidden until Visible is set again.
    /// </summary>
    private void HoverTimer_Tick(object sender, EventArgs args)
    {
        Point point = this.PointToClient(Cursor.Position);
        if (!DrawingHelper.IsPointInRect(new Point(point.X, this.PointToClient(Cursor.Position).Y), new Rectangle(0, 0, Width, Height)))
        {
            hoverTimer.Stop();
            Visible = false;
        }
    }
}
