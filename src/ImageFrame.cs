/*
 * Draws a frame from up to twelve bitmaps: two ends and a tiled middle along the top and the
 * bottom, and two corners and a tiled middle down the left and the right. OnPaint makes four
 * passes, for the top row, the bottom row, the left column and the right column. In each pass it
 * draws the end pieces first, narrows the span they leave, then repeats the middle tile at every
 * pixel step across that span. Any null piece is skipped, and only the top row uses the opacity
 * value.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public sealed class ImageFrame : System.Windows.Forms.UserControl
{
    /// <summary>
    /// Brightness amount passed to ImageHelper.AdjustBrightness for the top pieces; zero draws them
    /// unchanged.
    /// </summary>
    private int opacity = 0;
    private System.Drawing.Bitmap topMiddle = null;
    private System.Drawing.Bitmap topLeftEnd = null;
    private System.Drawing.Bitmap topRightEnd = null;
    private int leftOpacity = 0;
    private System.Drawing.Bitmap bottomMiddle = null;
    private System.Drawing.Bitmap bottomLeftEnd = null;
    private System.Drawing.Bitmap bottomRightEnd = null;
    private int rightOpacity = 0;
    private System.Drawing.Bitmap leftMiddle = null;
    private System.Drawing.Bitmap topLeftCorner = null;
    private System.Drawing.Bitmap bottomLeftCorner = null;
    private int bottomOpacity = 0;
    private System.Drawing.Bitmap rightMiddle = null;
    private System.Drawing.Bitmap topRightCorner = null;
    private System.Drawing.Bitmap bottomRightCorner = null;
    private System.Drawing.Drawing2D.CompositingQuality compositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
    private System.Drawing.Drawing2D.SmoothingMode smoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

    public ImageFrame()
    {
        InitializeComponent();
    }

    /// <summary>
    /// These styles make OnPaint do all drawing into a buffer, and ResizeRedraw matters because
    /// every piece is placed from Width, Height and Padding. The control can be selected, but
    /// TabStop is turned off after layout resumes, so Tab does not move to it.
    /// </summary>
    private void InitializeComponent()
    {
        this.SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
        this.SetStyle(System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
        this.SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer, true);
        this.SetStyle(System.Windows.Forms.ControlStyles.ResizeRedraw, true);
        this.SetStyle(System.Windows.Forms.ControlStyles.Selectable, true);
        this.SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor, true);
        this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
        this.SuspendLayout();
        this.BackColor = System.Drawing.Color.Silver;
        this.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f,
            System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
        this.Name = StringTable.GetText(-399934874);
        this.Size = new System.Drawing.Size(90, 22);
        this.ResumeLayout(false);
        this.TabStop = false;
    }

    public int GetOpacity()
    {
        return this.opacity;
    }

    public void SetOpacity(int value)
    {
        this.opacity = value;
        this.Refresh();
    }

    public System.Drawing.Bitmap GetTopMiddle()
    {
        return this.topMiddle;
    }

    /// <summary>
    /// Stores the reference only and does not call Refresh. The same holds for every bitmap setter,
    /// so an image changed after the control is shown appears only on the next paint.
    /// </summary>
    public void SetTopMiddle(System.Drawing.Bitmap value)
    {
        this.topMiddle = value;
    }

    public System.Drawing.Bitmap GetTopLeftEnd()
    {
        return this.topLeftEnd;
    }

    public void SetTopLeftEnd(System.Drawing.Bitmap value)
    {
        this.topLeftEnd = value;
    }

    public System.Drawing.Bitmap GetTopRightEnd()
    {
        return this.topRightEnd;
    }

    public void SetTopRightEnd(System.Drawing.Bitmap value)
    {
        this.topRightEnd = value;
    }

    public int GetLeftOpacity()
    {
        return this.leftOpacity;
    }

    public void SetLeftOpacity(int value)
    {
        this.leftOpacity = value;
        this.Refresh();
    }

    public System.Drawing.Bitmap GetBottomMiddle()
    {
        return this.bottomMiddle;
    }

    public void SetBottomMiddle(System.Drawing.Bitmap value)
    {
        this.bottomMiddle = value;
    }

    public System.Drawing.Bitmap GetBottomLeftEnd()
    {
        return this.bottomLeftEnd;
    }

    public void SetBottomLeftEnd(System.Drawing.Bitmap value)
    {
        this.bottomLeftEnd = value;
    }

    public System.Drawing.Bitmap GetBottomRightEnd()
    {
        return this.bottomRightEnd;
    }

    public void SetBottomRightEnd(System.Drawing.Bitmap value)
    {
        this.bottomRightEnd = value;
    }

    public int GetRightOpacity()
    {
        return this.rightOpacity;
    }

    public void SetRightOpacity(int value)
    {
        this.rightOpacity = value;
        this.Refresh();
    }

    public System.Drawing.Bitmap GetLeftMiddle()
    {
        return this.leftMiddle;
    }

    public void SetLeftMiddle(System.Drawing.Bitmap value)
    {
        this.leftMiddle = value;
    }

    public System.Drawing.Bitmap GetTopLeftCorner()
    {
        return this.topLeftCorner;
    }

    public void SetTopLeftCorner(System.Drawing.Bitmap value)
    {
        this.topLeftCorner = value;
    }

    public System.Drawing.Bitmap GetBottomLeftCorner()
    {
        return this.bottomLeftCorner;
    }

    public void SetBottomLeftCorner(System.Drawing.Bitmap value)
    {
        this.bottomLeftCorner = value;
    }

    public int GetBottomOpacity()
    {
        return this.bottomOpacity;
    }

    public void SetBottomOpacity(int value)
    {
        this.bottomOpacity = value;
        this.Refresh();
    }

    public System.Drawing.Bitmap GetRightMiddle()
    {
        return this.rightMiddle;
    }

    public void SetRightMiddle(System.Drawing.Bitmap value)
    {
        this.rightMiddle = value;
    }

    public System.Drawing.Bitmap GetTopRightCorner()
    {
        return this.topRightCorner;
    }

    public void SetTopRightCorner(System.Drawing.Bitmap value)
    {
        this.topRightCorner = value;
    }

    public System.Drawing.Bitmap GetBottomRightCorner()
    {
        return this.bottomRightCorner;
    }

    public void SetBottomRightCorner(System.Drawing.Bitmap value)
    {
        this.bottomRightCorner = value;
    }

    public System.Drawing.Drawing2D.CompositingQuality GetCompositingQuality()
    {
        return this.compositingQuality;
    }

    public void SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality value)
    {
        this.compositingQuality = value;
        this.Refresh();
    }

    public System.Drawing.Drawing2D.SmoothingMode GetSmoothingMode()
    {
        return this.smoothingMode;
    }

    public void SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode value)
    {
        this.smoothingMode = value;
        this.Refresh();
    }

    protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
    {
        this.SuspendLayout();
        e.Graphics.CompositingQuality = this.GetCompositingQuality();
        e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
        e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
        // left and num bound the x range of the top middle tiles. They start at the inner edges of
        // the horizontal padding and move inward as each end piece is drawn.
        int left = this.Padding.Left;
        int num = (this.Width - this.Padding.Right);
        if (this.GetTopLeftEnd() != null)
        {
            System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle(left, 0, this.GetTopLeftEnd().Width, this.GetTopLeftEnd().Height);
            if (this.GetOpacity() != 0)
            {
                e.Graphics.DrawImage(ImageHelper.AdjustBrightness(this.GetTopLeftEnd(), this.GetOpacity()), rectangle);
            }
            else
            {
                e.Graphics.DrawImage(this.GetTopLeftEnd(), rectangle);
            }

            // Moving left past the end piece makes the middle tiles start where the end stops.
            left = (left + this.GetTopLeftEnd().Width);
        }

        if (this.GetTopRightEnd() != null)
        {
            // The right end sits flush with the right padding, with its top at y = 0; vertical
            // padding is not applied to the top row.
            System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle((this.Width - this.GetTopRightEnd().Width - this.Padding.Right), 0,
                this.GetTopRightEnd().Width,
                this.GetTopRightEnd().Height);
            if (this.GetOpacity() != 0)
            {
                e.Graphics.DrawImage(ImageHelper.AdjustBrightness(this.GetTopRightEnd(), this.GetOpacity()), rectangle);
            }
            else
            {
                e.Graphics.DrawImage(this.GetTopRightEnd(), rectangle);
            }

            // The extra 1 keeps the last tile start off the right end. With Width 90, no padding,
            // 4-pixel ends and a 1-pixel tile, left is 4 and num is 85, so the tiles cover 4 to 85
            // and the right end covers 86 to 89.
            num = (num - (this.GetTopRightEnd().Width + 1));
        }

        if (this.GetTopMiddle() != null)
        {
            // The adjusted tile is made once before the loop and disposed after it, so
            // AdjustBrightness runs once per paint rather than once per tile position; it stays
            // null when opacity is zero.
            Image adjustedMiddle = this.GetOpacity() != 0 ? ImageHelper.AdjustBrightness(this.GetTopMiddle(), this.GetOpacity()) : null;
            // A tile is drawn at every whole x from left to num inclusive, one pixel apart. A tile
            // wider than one pixel therefore overlaps its neighbours, and its last copy reaches
            // tile width minus one past num. When the ends leave no room, left exceeds num and no
            // tile is drawn.
            for (int i = left; i <= num; i++)
            {
                System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle(i, 0, this.GetTopMiddle().Width,
                    this.GetTopMiddle().Height);
                if (this.GetOpacity() != 0)
                {
                    e.Graphics.DrawImage(adjustedMiddle, rectangle);
                }
                else
                {
                    e.Graphics.DrawImage(this.GetTopMiddle(), rectangle);
                }
            }
            if (adjustedMiddle != null)
            {
                adjustedMiddle.Dispose();
            }
        }

        // The bottom row restarts from the padding edges. Its pieces get no opacity adjustment and
        // are aligned to the control's bottom edge, ignoring Padding.Bottom.
        left = this.Padding.Left;
        // The bottom right limit matches the top one, so the bottom edge lines up with the top.
        int num2 = (this.Width - this.Padding.Right);
        if (this.GetBottomLeftEnd() != null)
        {
            e.Graphics.DrawImage(this.GetBottomLeftEnd(),
                new System.Drawing.Rectangle(left, (this.Height - this.GetBottomLeftEnd().Height), this.GetBottomLeftEnd().Width,
                    this.GetBottomLeftEnd().Height));
            left = (left + this.GetBottomLeftEnd().Width);
        }

        if (this.GetBottomRightEnd() != null)
        {
            // The bottom right end is placed from num2, which is Width minus the right padding, so
            // it gets the same x as the top right end.
            e.Graphics.DrawImage(this.GetBottomRightEnd(),
                new System.Drawing.Rectangle((num2 - this.GetBottomRightEnd().Width),
                    (this.Height - this.GetBottomRightEnd().Height), this.GetBottomRightEnd().Width, this.GetBottomRightEnd().Height));
            num2 = (num2 - (this.GetBottomRightEnd().Width + 1));
        }

        if (this.GetBottomMiddle() != null)
        {
            for (int i = left; i <= num2; i++)
            {
                e.Graphics.DrawImage(this.GetBottomMiddle(), new System.Drawing.Rectangle(i, (this.Height - this.GetBottomMiddle().Height),
                    this.GetBottomMiddle().Width, this.GetBottomMiddle().Height));
            }
        }

        // num3 and num4 bound the y range of the left middle tiles between the top and bottom
        // padding, the way left and num bound the top row.
        int num3 = this.Padding.Top;
        // Vertical limits subtract the bottom padding from Height. The bottom left corner is drawn
        // at Height minus its height minus that padding.
        int num4 = (this.Height - this.Padding.Bottom);
        if (this.GetTopLeftCorner() != null)
        {
            e.Graphics.DrawImage(this.GetTopLeftCorner(),
                new System.Drawing.Rectangle(this.Padding.Left,
                    this.Padding.Top, this.GetTopLeftCorner().Width, this.GetTopLeftCorner().Height));
            // Corners are drawn at the padding offsets, unlike the row ends, so with a nonzero
            // Padding.Top the top corners sit lower than the top row's ends.
            num3 = (num3 + this.GetTopLeftCorner().Height);
        }

        if (this.GetBottomLeftCorner() != null)
        {
            e.Graphics.DrawImage(this.GetBottomLeftCorner(),
                new System.Drawing.Rectangle(this.Padding.Left,
                    (this.Height - this.GetBottomLeftCorner().Height - this.Padding.Bottom), this.GetBottomLeftCorner().Width,
                    this.GetBottomLeftCorner().Height));
            // The extra 1 works as in the rows: the last left tile starts one pixel above the top
            // of the bottom left corner.
            num4 = (num4 - (this.GetBottomLeftCorner().Height + 1));
        }

        if (this.GetLeftMiddle() != null)
        {
            // Tiles are stepped one pixel at a time from num3 down to num4 inclusive and drawn at
            // Padding.Left; none is drawn when the corners meet or overlap.
            for (int i = num3; i <= num4; i++)
            {
                e.Graphics.DrawImage(this.GetLeftMiddle(),
                    new System.Drawing.Rectangle(this.Padding.Left,
                        i, this.GetLeftMiddle().Width, this.GetLeftMiddle().Height));
            }
        }

        // The right column starts from Padding.Top, like the left column.
        num3 = this.Padding.Top;
        num4 = (this.Height - this.Padding.Bottom);
        if (this.GetTopRightCorner() != null)
        {
            e.Graphics.DrawImage(this.GetTopRightCorner(),
                new System.Drawing.Rectangle((this.Width - this.GetTopRightCorner().Width - this.Padding.Right),
                    this.Padding.Top, this.GetTopRightCorner().Width, this.GetTopRightCorner().Height));
            num3 = (num3 + this.GetTopRightCorner().Height);
        }

        if (this.GetBottomRightCorner() != null)
        {
            e.Graphics.DrawImage(this.GetBottomRightCorner(),
                new System.Drawing.Rectangle((this.Width - this.GetBottomRightCorner().Width - this.Padding.Right),
                    (this.Height - this.GetBottomRightCorner().Height - this.Padding.Bottom), this.GetBottomRightCorner().Width,
                    this.GetBottomRightCorner().Height));
            // This narrows the right column the same way as the left, using the bottom right
            // corner's height.
            num4 = (num4 - (this.GetBottomRightCorner().Height + 1));
        }

        if (this.GetRightMiddle() != null)
        {
            for (int i = num3; i <= num4; i++)
            {
                // Each right tile is aligned by its own width, so pieces of different widths still
                // share the right padding edge.
                e.Graphics.DrawImage(this.GetRightMiddle(), new System.Drawing.Rectangle((this.Width - this.GetRightMiddle().Width - this.Padding.Right),
                    i, this.GetRightMiddle().Width, this.GetRightMiddle().Height));
            }
        }

        this.ResumeLayout(true);
    }
}
