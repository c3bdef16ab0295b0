/// <summary>
/// A user-painted control that shows its text turned to read from bottom to top on a rounded,
/// filled background. OnPaint lays the text out horizontally on a bitmap whose width and height are
/// the control's height and width. It then rotates that bitmap and stretches it onto the control.
/// The corner radius, fill colour and text setters each call Refresh, so a change repaints at once.
/// </summary>
public sealed class VerticalLabel : System.Windows.Forms.UserControl {
    private int cornerRadius = 5;
    private System.Drawing.Color fillColor = System.Drawing.Color.Beige;
    public VerticalLabel() : base() {
        InitializeComponent();
    }
    /// <summary>
    /// User paint with double buffering draws the whole control in OnPaint without flicker.
    /// ResizeRedraw repaints on every size change, and the control cannot be selected.
    /// </summary>
    private void InitializeComponent() {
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
        this.BackColor = System.Drawing.SystemColors.Control;
        this.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
        this.Name = StringTable.GetText(-399934137);
        this.Size = new System.Drawing.Size(22, 100);
        this.ResumeLayout(false);
    }
    public int GetCornerRadius() {
        return cornerRadius;
    }
    public void SetCornerRadius(int radius) {
        cornerRadius = radius;
        this.Refresh();
    }
    public System.Drawing.Color GetFillColor() {
        return fillColor;
    }
    public void SetFillColor(System.Drawing.Color color) {
        fillColor = color;
        this.Refresh();
    }
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    public override string Text {
        get {
            return base.Text;
        }
        set {
            base.Text = value;
            this.Refresh();
        }
    }
    protected override void OnPaint(System.Windows.Forms.PaintEventArgs e) {
        e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
        e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
        e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
        this.SuspendLayout();
        // Sides are swapped so the bitmap matches the control after rotation: the default 22 by
        // 100 control gets a 100 by 22 bitmap, which becomes 22 by 100 again.
        int bitmapWidth = this.Height;
        int bitmapHeight = this.Width;
        System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(bitmapWidth, bitmapHeight);
        System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bitmap);
        graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
        graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
        graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
        System.Drawing.Rectangle bounds = new System.Drawing.Rectangle(0, 0, bitmapWidth, bitmapHeight);
        System.Drawing.SolidBrush fillBrush = new System.Drawing.SolidBrush(GetFillColor());
        // Fill and outline get the same radius and flag so their corners line up; the bitmap's
        // right edge becomes the control's top after rotation.
        TextPainter.FillRoundedRect(graphics, bounds, GetCornerRadius(), fillBrush, BorderFlags.Right);
        // The outline colour and the shadow colour are both derived from the fill colour, by -10
        // and by -60 with alpha 100, so they follow SetFillColor.
        System.Drawing.Pen borderPen = new System.Drawing.Pen(DrawingHelper.AdjustColorChannels(GetFillColor(), -10));
        TextPainter.DrawRoundedRect(graphics, bounds, GetCornerRadius(), borderPen, BorderFlags.Right);
        System.Drawing.SizeF textSize = graphics.MeasureString(Text, this.Font);
        System.Drawing.PointF textLocation = new System.Drawing.PointF(bitmapWidth / 2 - (int)(textSize.Width / 2f), bitmapHeight / 2 - (int)(textSize.Height / 2f));
        System.Drawing.StringFormat format = new System.Drawing.StringFormat();
        format.Alignment = System.Drawing.StringAlignment.Center;
        format.LineAlignment = System.Drawing.StringAlignment.Center;
        format.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
        graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
        System.Drawing.Font scaledFont = PrinterFontScaler.ScaleFontToDpi(graphics, this.Font);
        System.Drawing.SolidBrush shadowBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(100, DrawingHelper.AdjustColorChannels(GetFillColor(), -60)));
        System.Drawing.SolidBrush textBrush = new System.Drawing.SolidBrush(this.ForeColor);
        // The shadow is drawn first so the text covers it. Its one-pixel offset right and down on
        // the bitmap shows up and right on the control after rotation.
        graphics.DrawString(Text, scaledFont, shadowBrush, textLocation.X + 1f, textLocation.Y + 1f);
        graphics.DrawString(Text, scaledFont, textBrush, textLocation.X, textLocation.Y);
        graphics.Flush();
        // Everything made for this paint is released once the bitmap is drawn.
        fillBrush.Dispose();
        borderPen.Dispose();
        scaledFont.Dispose();
        shadowBrush.Dispose();
        textBrush.Dispose();
        format.Dispose();
        graphics.Dispose();
        System.Drawing.Image image = bitmap;
        // Rotate270FlipNone turns the bitmap a quarter turn anticlockwise, which is why the text
        // reads upward.
        image.RotateFlip(System.Drawing.RotateFlipType.Rotate270FlipNone);
        e.Graphics.DrawImage(image, 0, 0, this.Width, this.Height);
        image.Dispose();
        this.ResumeLayout(true);
    }
}
