/*
 * Fills the control with a faint pattern that is rebuilt as a bitmap on every paint. OnPaint asks
 * CreatePatternImage for an image PatternSize pixels smaller than the control in each dimension.
 * That method returns a bitmap enlarged by the same amount, so the result covers the control
 * exactly and is drawn at the origin. Setting PatternColor or PatternSize calls Refresh, which
 * repaints at once.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public sealed class PatternBackgroundControl : UserControl
{
    private System.ComponentModel.IContainer _components;
    private Color _patternColor = Color.Gray;
    private int _patternSize = 5;

    public PatternBackgroundControl()
    {
        InitializeComponent();
        this.TabStop = false;
    }
    #region Properties
    public Color PatternColor
    {
        get { return _patternColor; }
        set
        {
            _patternColor = value;
            this.Refresh();
        }
    }

    /// <summary>
    /// If the value is at least the control's width or height, OnPaint draws nothing.
    /// </summary>
    public int PatternSize
    {
        get { return _patternSize; }
        set
        {
            _patternSize = value;
            this.Refresh();
        }
    }

    /// <summary>
    /// Draws the outline of a width by height rectangle into a bitmap, using a pen size.Width wide
    /// at alpha 16. It then stamps that bitmap at every offset from (0,0) to (size.Width,
    /// size.Height), so the faint strokes overlap and build up. For width 95, height 45 and size 5
    /// the result is 100 by 50. The caller owns the returned bitmap and must dispose it.
    /// </summary>
    public static Image CreatePatternImage(Color color, Size size, int width, int height)
    {
        Bitmap bmResult = null;
        using (Graphics gHdc = Graphics.FromHwnd(System.IntPtr.Zero))
        using (Bitmap bmInput = new Bitmap(width, height))
        using (Graphics g = Graphics.FromImage(bmInput))
        using (SolidBrush b = new SolidBrush(Color.FromArgb(16, color.R, color.G, color.B)))
        {
            g.SmoothingMode = SmoothingMode.HighQuality;
            g.InterpolationMode = InterpolationMode.HighQualityBilinear;
            g.DrawRectangle(new Pen(b.Color, size.Width), 0, 0, width, height);

            bmResult = new Bitmap(bmInput.Width + size.Width, bmInput.Height + size.Height);
            using (Graphics gResult = Graphics.FromImage(bmResult))
            {
                gResult.SmoothingMode = SmoothingMode.HighQuality;
                gResult.InterpolationMode = InterpolationMode.HighQualityBilinear;

                // Both bounds are inclusive, so size 5 gives 6 by 6 = 36 stamps.
                for (int j = 0; j <= size.Width; j++)
                    for (int i = 0; i <= size.Height; i++)
                        gResult.DrawImageUnscaled(bmInput, j, i);
            }
        }

        return bmResult;
    }

    #endregion

    #region Methods
    protected override void OnPaint(PaintEventArgs e)
    {
        this.SuspendLayout();

        e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
        e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

        // Subtracting PatternSize makes the result match the control size. The image is rebuilt on
        // every paint and disposed after drawing.
        if (this.Width - PatternSize > 0 && this.Height - PatternSize > 0)
            using (Image pattern = CreatePatternImage(_patternColor, new Size(PatternSize, PatternSize), this.Width - PatternSize, this.Height - PatternSize))
                e.Graphics.DrawImage(pattern, 0, 0);

        this.ResumeLayout(true);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && _components != null)
            _components.Dispose();

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this._components = new System.ComponentModel.Container();

        this.AutoScaleMode = AutoScaleMode.None;
    }
    #endregion
}
