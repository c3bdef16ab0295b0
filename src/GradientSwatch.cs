/*
 * Paints a single-colour fill or a gradient from a start colour to an end colour, either over the
 * whole control or in a centred box of a set size. Each setter stores its value and calls Refresh,
 * so any change repaints at once. OnPaint reads every value back through the getters, works out
 * the box, then takes one of three drawing paths: solid, radial or linear.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public sealed partial class GradientSwatch : System.Windows.Forms.UserControl
{
    /// <summary>
    /// Start colour of every gradient: the centre of the radial fill, the first colour of the
    /// linear fills, and the only colour used by Solid.
    /// </summary>
    private System.Drawing.Color foreColor = System.Drawing.Color.Black;
    /// <summary>
    /// End colour of the gradients. It is separate from the control's own BackColor, which
    /// InitializeComponent sets to Transparent so that any area left unpainted shows the parent.
    /// </summary>
    private System.Drawing.Color backColor = System.Drawing.Color.White;
    /// <summary>
    /// Box size, used only on an axis whose fill flag is false; the default equals the control's
    /// default size of 100 by 4.
    /// </summary>
    private System.Drawing.Size gradientSize = new System.Drawing.Size(100, 4);
    private bool fillWidth = true;
    private bool fillHeight = true;
    /// <summary>
    /// Horizontal is the linear gradient that any style not named below falls back to.
    /// </summary>
    public enum FillStyle
    {
        Solid,
        Radial,
        Horizontal,
        Vertical,
        ForwardDiagonal,
        BackwardDiagonal
    }

    private GradientSwatch.FillStyle fillStyle = GradientSwatch.FillStyle.Radial;

    public GradientSwatch()
    {
        InitializeComponent();
    }

    /// <summary>
    /// UserPaint with AllPaintingInWmPaint and double buffering keeps all drawing in OnPaint, done
    /// off-screen; ResizeRedraw is needed because the box is computed from Width and Height.
    /// </summary>
    private void InitializeComponent()
    {
        this.SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
        this.SetStyle(System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
        this.SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer, true);
        this.SetStyle(System.Windows.Forms.ControlStyles.ResizeRedraw, true);
        this.SetStyle(System.Windows.Forms.ControlStyles.Selectable, false);
        this.SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor, true);
        this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
        this.SuspendLayout();
        this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 14f);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.Transparent;
        this.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f,
            System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
        this.Name = StringTable.GetText(-399934827);
        this.Size = new System.Drawing.Size(100, 4);
        this.ResumeLayout(false);
    }

    public System.Drawing.Color GetForeColor()
    {
        return this.foreColor;
    }

    public void SetForeColor(System.Drawing.Color value)
    {
        this.foreColor = value;
        this.Refresh();
    }

    public System.Drawing.Color GetBackColor()
    {
        return this.backColor;
    }

    public void SetBackColor(System.Drawing.Color value)
    {
        this.backColor = value;
        this.Refresh();
    }

    public System.Drawing.Size GetGradientSize()
    {
        return this.gradientSize;
    }

    public void SetGradientSize(System.Drawing.Size value)
    {
        this.gradientSize = value;
        this.Refresh();
    }

    public bool GetFillWidth()
    {
        return this.fillWidth;
    }

    public void SetFillWidth(bool value)
    {
        this.fillWidth = value;
        this.Refresh();
    }

    public bool GetFillHeight()
    {
        return this.fillHeight;
    }

    public void SetFillHeight(bool value)
    {
        this.fillHeight = value;
        this.Refresh();
    }

    public GradientSwatch.FillStyle GetFillStyle()
    {
        return this.fillStyle;
    }

    public void SetFillStyle(GradientSwatch.FillStyle value)
    {
        this.fillStyle = value;
        this.Refresh();
    }

    protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
    {
        e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
        this.SuspendLayout();
        int left = 0;
        int top = 0;
        int width = this.Width;
        int height = this.Height;
        if (!this.GetFillWidth())
        {
            // The box is centred with integer division: a Width of 100 and a box width of 60 give
            // left = 20, while a box wider than the control gives a negative left and is clipped
            // on both sides.
            left = (this.Width - this.GetGradientSize().Width) / 2;
            System.Drawing.Size size = this.GetGradientSize();
            width = size.Width;
        }
        if (!this.GetFillHeight())
        {
            top = (this.Height - this.GetGradientSize().Height) / 2;
            height = this.GetGradientSize().Height;
        }

        System.Drawing.Rectangle bounds = new System.Drawing.Rectangle(left, top, width, height);
        if (this.GetFillStyle() == GradientSwatch.FillStyle.Solid)
        {
            e.Graphics.FillRectangle(new System.Drawing.SolidBrush(this.GetForeColor()), bounds);
        }
        else if (this.GetFillStyle() == GradientSwatch.FillStyle.Radial)
        {
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            try
            {
                // The path gradient fills the ellipse inscribed in the box, fore colour at its
                // centre fading to back colour at its edge; the box corners outside the ellipse
                // stay unpainted.
                path.AddEllipse(bounds);
                System.Drawing.Drawing2D.PathGradientBrush pathGradientBrush =
                    new System.Drawing.Drawing2D.PathGradientBrush(path);
                try
                {
                    pathGradientBrush.CenterColor = this.GetForeColor();
                    System.Drawing.Drawing2D.PathGradientBrush pathGradientBrush1 = pathGradientBrush;
                    System.Drawing.Color[] color = new System.Drawing.Color[1];
                    color[0] = this.GetBackColor();
                    // A one-element SurroundColors array gives every point of the ellipse's
                    // outline the same back colour.
                    pathGradientBrush1.SurroundColors = color;
                    e.Graphics.FillPath(pathGradientBrush, path);
                }
                finally
                {
                    pathGradientBrush.Dispose();
                }
            }
            finally
            {
                path.Dispose();
            }
        }
        else
        {
            // Horizontal is the starting value, so Horizontal and any other style reaching this
            // branch draw left to right.
            System.Drawing.Drawing2D.LinearGradientMode linearGradientMode =
                System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            if (this.GetFillStyle() == GradientSwatch.FillStyle.Vertical)
            {
                linearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            }
            else if (this.GetFillStyle() == GradientSwatch.FillStyle.ForwardDiagonal)
            {
                linearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            }
            else if (this.GetFillStyle() == GradientSwatch.FillStyle.BackwardDiagonal)
            {
                linearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            }

            e.Graphics.FillRectangle(
                new System.Drawing.Drawing2D.LinearGradientBrush(bounds, this.GetForeColor(), this.GetBackColor(), linearGradientMode), bounds);
        }

        this.ResumeLayout(true);
    }
}
