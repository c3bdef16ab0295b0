/*
 * Draws a non-selectable label entirely in OnPaint. The label is a rounded rectangle filled with
 * fillColor and outlined in shadowColor, with centered, shadowed text; all three go through
 * TextPainter using the same corner radius and shape flags. Every setter, and the Text override,
 * stores its value and then calls Refresh, so each change repaints at once. Settings therefore
 * take effect on the next paint, with no separate apply step.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Drawing.Drawing2D;

  public sealed class RoundedLabel : UserControl {
    private int cornerRadius = 5;
    private Color fillColor = Color.Beige;
    /// <summary>
    /// An alpha of 10 out of 255 over black gives an outline that is barely visible on light fills.
    /// </summary>
    private Color shadowColor = Color.FromArgb(10, 0, 0, 0);
    private TextRenderingHint textRenderingHint = TextRenderingHint.ClearTypeGridFit;
    private StringTrimming textTrimming = StringTrimming.EllipsisCharacter;
    /// <summary>
    /// The text shadow is more opaque than the outline, at alpha 50, and is drawn textShadowOffset
    /// pixels from the text.
    /// </summary>
    private Color textShadowColor = Color.FromArgb(50, 0, 0, 0);
    private int textShadowOffset = 1;
    private BorderFlags shape = BorderFlags.None;

    public RoundedLabel() {
      InitializeComponent();
    }

    void InitializeComponent() {
      this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
      this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
      this.SetStyle(ControlStyles.DoubleBuffer, true);
      this.SetStyle(ControlStyles.ResizeRedraw, true);
      this.SetStyle(ControlStyles.Selectable, false);
      this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
      this.SetStyle(ControlStyles.UserPaint, true);
      this.SuspendLayout();
      // 
      // PVLabel
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.SystemColors.Control;
      this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Name = "PVLabel";
      this.Size = new System.Drawing.Size(100,20);
      this.ResumeLayout(false);
    }

    public int GetCornerRadius()
    {
       return cornerRadius;
    }

    public void SetCornerRadius(int value)
    {
        cornerRadius = value;
        // Refresh invalidates and repaints right away, so the new radius shows before this call
        // returns.
        this.Refresh();
    }

    public Color GetFillColor()
    {
        return fillColor;
    }

    public void SetFillColor(Color value)
    {
        fillColor = value;
        this.Refresh();
    }

    public Color GetShadowColor()
    {
        return shadowColor;
    }

    public void SetShadowColor(Color value)
    {
        shadowColor = value;
        this.Refresh();
    }

    /// <summary>
    /// UserControl hides Text from the designer, so these attributes bring it back into the
    /// property grid with a multiline editor and serialize it.
    /// </summary>
    [Editor(typeof(MultilineStringEditor), typeof(UITypeEditor))]
    [Browsable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public override string Text
    {
        get{ return base.Text; }
        set
        {
            base.Text = value;
            this.Refresh();
        }
    }

    public TextRenderingHint GetTextRenderingHint()
    {
        return textRenderingHint;
    }
    public void SetTextRenderingHint(TextRenderingHint value)
    {
        textRenderingHint = value;
        this.Refresh();
    }

    public StringTrimming GetTextTrimming()
    {
        return textTrimming;
    }
    public void SetTextTrimming(StringTrimming value)
    {
        textTrimming = value;
        this.Refresh();
    }

    public Color GetTextShadowColor()
    {
        return textShadowColor;
    }

    public void SetTextShadowColor(Color value)
    {
        textShadowColor = value;
        this.Refresh();
    }

    public int GetTextShadowOffset()
    {
        return textShadowOffset;
    }

    public void SetTextShadowOffset(int value)
    {
        textShadowOffset = value;
        this.Refresh();
    }
    public BorderFlags GetShape()
    {
        return shape;
    }
    public void SetShape(BorderFlags value)
    {
        shape = value;
        this.Refresh();
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        // These quality settings apply to the fill, outline and text calls below, keeping the
        // rounded corners antialiased.
        e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
        e.Graphics.SmoothingMode      = SmoothingMode.AntiAlias;
        e.Graphics.InterpolationMode  = InterpolationMode.HighQualityBicubic;

        this.SuspendLayout();
        // The one client rectangle bounds the fill, the outline and the text, and drawing in that
        // order keeps the text on top.
        Rectangle r = new Rectangle(0, 0, this.Width, this.Height);
        TextPainter.FillRoundedRect(e.Graphics, r, GetCornerRadius(), new SolidBrush(GetFillColor()), GetShape());
        TextPainter.DrawRoundedRect(e.Graphics, r, GetCornerRadius(), new Pen(GetShadowColor()), GetShape());
        // The text is always centered. With the default EllipsisCharacter trimming, text too long
        // for the control ends in an ellipsis instead of being clipped mid-glyph.
        TextPainter.DrawText(e.Graphics, Text, this.Font, this.ForeColor, GetTextShadowColor(), GetTextShadowOffset(), new Rectangle(0, 0, this.Width, this.Height), ContentAlignment.MiddleCenter, GetTextRenderingHint(), GetTextTrimming());
        this.ResumeLayout(true);
    }
  }
