/*
 * Paints a panel either as a label image built from its styling fields or as a plain fill of its
 * back colour, chosen by panelState. Each setter stores a field and calls Refresh, so every change
 * repaints at once. In Dessin state, every paint hands all fields to
 * LabelImageFactory.CreateLabelImage, stretches the returned image over the client area and
 * disposes it. Two WinForms timers, stopped until their flags are set, flip On/Off states that are
 * passed into each new image, so the animation is one repaint per tick.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public sealed partial class FlashPanel : System.Windows.Forms.Panel
{
    /// <summary>
    /// InitializeStyles must run first: it hooks the timer Tick handlers and copies the interval
    /// fields into the timers before any setter can run.
    /// </summary>
    public FlashPanel()
    {
        this.InitializeStyles();
    }
    /// <summary>
    /// UserPaint with AllPaintingInWmPaint and double buffering lets OnPaint draw the whole surface
    /// without a separate background pass; ResizeRedraw repaints on resize because the image is
    /// sized to Width and Height.
    /// </summary>
    private void InitializeStyles()
    {
        SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        SetStyle(ControlStyles.DoubleBuffer, true);
        SetStyle(ControlStyles.ResizeRedraw, true);
        SetStyle(ControlStyles.Selectable, true);
        SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        SetStyle(ControlStyles.UserPaint, true);
        this.hoverAnimationTimer.Tick += new System.EventHandler(this.OnHoverAnimationTick);
        this.animationTimer.Tick += new System.EventHandler(this.OnAnimationTick);
        // The timers start with the 700 ms field values, so getters and timers agree until a
        // setter changes both.
        this.hoverAnimationTimer.Interval = this.hoverAnimationInterval;
        this.animationTimer.Interval = this.animationInterval;
        // Default properties are set inside SuspendLayout and ResumeLayout(false), so no layout
        // pass runs here.
        this.SuspendLayout();
        this.BackColor = System.Drawing.Color.Silver;
        this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Name = "LinearDegradeButton";
        this.Size = new System.Drawing.Size(90, 22);
        this.ResumeLayout(false);
        // TabStop is turned off although the Selectable style is on, so the panel can take focus
        // only by click or code, not by Tab.
        TabStop = false;
    }
    /// <summary>
    /// No initializer, so the padding starts at 0.
    /// </summary>
    private int contentPadding;
    /// <summary>
    /// Top, middle and bottom colours of the back gradient handed to the image factory, plus a
    /// separate top colour for hover.
    /// </summary>
    private Color backTopColor = Color.FromArgb(255, 253, 220);
    private Color backMidColor = Color.FromArgb(255, 231, 154);
    private Color backBottomColor = Color.FromArgb(255, 215, 99);
    private Color hoverTopColor = Color.FromArgb(255, 234, 166);
    /// <summary>
    /// Alpha 100 of 255 makes both highlights semi-transparent white over the gradient.
    /// </summary>
    private Color highlightColor = Color.FromArgb(100, 255, 255, 255);
    private Color hoverHighlightColor = Color.FromArgb(100, 255, 255, 255);
    private Color borderColor = Color.FromArgb(221, 207, 155);
    private Color hoverBorderColor = Color.FromArgb(215, 214, 190);
    /// <summary>
    /// Border widths for the normal and hover looks, both 1 by default.
    /// </summary>
    private int borderWidth = 1;
    private int hoverBorderWidth = 1;
    private int textPadding = 5;
    private int imageOffsetX = 0;
    private TextImageRelation textImageLayout = TextImageRelation.ImageBeforeText;
    private ButtonBorderStyle iconAlignment;
    private ButtonStyle buttonStyle = ButtonStyle.MiddleCenter;
    private Bitmap normalImage;
    private ImageLayout3 shadowMode = ImageLayout3.Horizontal;
    private CompositingQuality compositingQuality = CompositingQuality.HighQuality;
    private SmoothingMode smoothingMode = SmoothingMode.AntiAlias;
    private System.Drawing.Text.TextRenderingHint textRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
    private string secondaryText = string.Empty;
    private Font textFont = new Font("Segoe UI", 10, FontStyle.Regular);
    private Color textColor = Color.Black;
    /// <summary>
    /// Offset 0 and blur 0 are the defaults handed to the factory; shadowColor has alpha 50.
    /// </summary>
    private int shadowOffset = 0;
    private Color shadowColor = Color.FromArgb(50, 0, 0, 0);
    private int shadowBlur = 0;
    /// <summary>
    /// Each flag mirrors the Enabled state of its timer; only the matching setter keeps the two in
    /// step.
    /// </summary>
    private bool animating = false;
    private int animationInterval = 700;
    private bool hoverAnimating = false;
    private int hoverAnimationInterval = 700;
    private bool showBorder = true;
    private bool showShadow = true;
    public int GetContentPadding()
    {
        return this.contentPadding;
    }
    /// <summary>
    /// Refresh invalidates and repaints at once, so each setter call rebuilds the label image;
    /// setting several values in a row repaints once per call.
    /// </summary>
    public void SetContentPadding(int value)
    {
        this.contentPadding = value;
        this.Refresh();
    }
    public Color GetBackTopColor()
    {
        return this.backTopColor;
    }
    public void SetBackTopColor(Color value)
    {
        this.backTopColor = value;
        this.Refresh();
    }
    public Color GetBackMidColor()
    {
        return this.backMidColor;
    }
    public void SetBackMidColor(Color value)
    {
        this.backMidColor = value;
        this.Refresh();
    }
    public Color GetBackBottomColor()
    {
        return this.backBottomColor;
    }
    public void SetBackBottomColor(Color value)
    {
        this.backBottomColor = value;
        this.Refresh();
    }
    public Color GetHoverTopColor()
    {
        return this.hoverTopColor;
    }
    public void SetHoverTopColor(Color value)
    {
        this.hoverTopColor = value;
        this.Refresh();
    }
    public Color GetHighlightColor()
    {
        return this.highlightColor;
    }
    public void SetHighlightColor(Color value)
    {
        this.highlightColor = value;
        this.Refresh();
    }
    public Color GetHoverHighlightColor()
    {
        return this.hoverHighlightColor;
    }
    public void SetHoverHighlightColor(Color value)
    {
        this.hoverHighlightColor = value;
        this.Refresh();
    }
    public Color GetBorderColor()
    {
        return this.borderColor;
    }
    public void SetBorderColor(Color value)
    {
        this.borderColor = value;
        this.Refresh();
    }
    public Color GetHoverBorderColor()
    {
        return this.hoverBorderColor;
    }
    public void SetHoverBorderColor(Color value)
    {
        this.hoverBorderColor = value;
        this.Refresh();
    }
    public int GetBorderWidth()
    {
        return this.borderWidth;
    }
    public void SetBorderWidth(int value)
    {
        this.borderWidth = value;
        this.Refresh();
    }
    public int GetHoverBorderWidth()
    {
        return this.hoverBorderWidth;
    }
    public void SetHoverBorderWidth(int value)
    {
        this.hoverBorderWidth = value;
        this.Refresh();
    }
    /// <summary>
    /// Visible in the designer and serialized; the setter repaints because the text is drawn into
    /// the image, not by the base Panel.
    /// </summary>
    [System.ComponentModel.Browsable(true), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    public override string Text
    {
        get
        {
            return base.Text;
        }
        set
        {
            base.Text = value;
            this.Refresh();
        }
    }
    public int GetTextPadding()
    {
        return this.textPadding;
    }
    public void SetTextPadding(int value)
    {
        this.textPadding = value;
        this.Refresh();
    }
    public int GetImageOffsetX()
    {
        return this.imageOffsetX;
    }
    public void SetImageOffsetX(int value)
    {
        this.imageOffsetX = value;
        this.Refresh();
    }
    public ButtonBorderStyle GetIconAlignment()
    {
        return this.iconAlignment;
    }
    public void SetIconAlignment(ButtonBorderStyle value)
    {
        this.iconAlignment = value;
        this.Refresh();
    }
    public TextImageRelation GetTextImageLayout()
    {
        return this.textImageLayout;
    }
    public void SetTextImageLayout(TextImageRelation value)
    {
        this.textImageLayout = value;
        this.Refresh();
    }
    public ButtonStyle GetButtonStyle()
    {
        return this.buttonStyle;
    }
    public void SetButtonStyle(ButtonStyle value)
    {
        this.buttonStyle = value;
        this.Refresh();
    }
    public Bitmap GetNormalImage()
    {
        return this.normalImage;
    }
    public void SetNormalImage(Bitmap value)
    {
        this.normalImage = value;
        this.Refresh();
    }
    public ImageLayout3 GetShadowMode()
    {
        return this.shadowMode;
    }
    public void SetShadowMode(ImageLayout3 value)
    {
        this.shadowMode = value;
        this.Refresh();
    }
    public CompositingQuality GetCompositingQuality()
    {
        return this.compositingQuality;
    }
    public void SetCompositingQuality(CompositingQuality value)
    {
        this.compositingQuality = value;
        this.Refresh();
    }
    public SmoothingMode GetSmoothingMode()
    {
        return this.smoothingMode;
    }
    public void SetSmoothingMode(SmoothingMode value)
    {
        this.smoothingMode = value;
        this.Refresh();
    }
    public System.Drawing.Text.TextRenderingHint GetTextRenderingHint()
    {
        return this.textRenderingHint;
    }
    public void SetTextRenderingHint(System.Drawing.Text.TextRenderingHint value)
    {
        this.textRenderingHint = value;
        this.Refresh();
    }
    public string GetSecondaryText()
    {
        return this.secondaryText;
    }
    public void SetSecondaryText(string value)
    {
        this.secondaryText = value;
        this.Refresh();
    }
    public Font GetTextFont()
    {
        return this.textFont;
    }
    public void SetTextFont(Font value)
    {
        this.textFont = value;
        this.Refresh();
    }
    public Color GetTextColor()
    {
        return this.textColor;
    }
    public void SetTextColor(Color value)
    {
        this.textColor = value;
        this.Refresh();
    }
    public int GetShadowOffset()
    {
        return this.shadowOffset;
    }
    public void SetShadowOffset(int value)
    {
        this.shadowOffset = value;
        this.Refresh();
    }
    public Color GetShadowColor()
    {
        return this.shadowColor;
    }
    public void SetShadowColor(Color value)
    {
        this.shadowColor = value;
        this.Refresh();
    }
    public int GetShadowBlur()
    {
        return this.shadowBlur;
    }
    public void SetShadowBlur(int value)
    {
        this.shadowBlur = value;
        this.Refresh();
    }
    public bool GetAnimating()
    {
        return this.animating;
    }
    /// <summary>
    /// Enabling starts the timer and disabling stops it; animationState keeps whatever value it had
    /// when the timer stopped.
    /// </summary>
    public void SetAnimating(bool value)
    {
        this.animating = value;
        this.animationTimer.Enabled = value;
        this.Refresh();
    }
    public int GetAnimationInterval()
    {
        return this.animationInterval;
    }
    /// <summary>
    /// The field is written before the timer, and a WinForms Timer rejects intervals below 1, so a
    /// rejected value still ends up in the field.
    /// </summary>
    public void SetAnimationInterval(int value)
    {
        this.animationInterval = value;
        this.animationTimer.Interval = value;
        this.Refresh();
    }
    public bool GetHoverAnimating()
    {
        return this.hoverAnimating;
    }
    /// <summary>
    /// Same as SetAnimating, but for the hover timer and hoverAnimationState.
    /// </summary>
    public void SetHoverAnimating(bool value)
    {
        this.hoverAnimating = value;
        this.hoverAnimationTimer.Enabled = value;
        this.Refresh();
    }
    public int GetHoverAnimationInterval()
    {
        return this.hoverAnimationInterval;
    }
    public void SetHoverAnimationInterval(int value)
    {
        this.hoverAnimationInterval = value;
        this.hoverAnimationTimer.Interval = value;
        this.Refresh();
    }
    public bool GetShowBorder()
    {
        return this.showBorder;
    }
    public void SetShowBorder(bool value)
    {
        this.showBorder = value;
        this.Refresh();
    }
    public bool GetShowShadow()
    {
        return this.showShadow;
    }
    public void SetShowShadow(bool value)
    {
        this.showShadow = value;
        this.Refresh();
    }
    /// <summary>
    /// Dessin paints the whole label image, Libre only the back colour.
    /// </summary>
    public enum PanelState
    {
        Dessin,
        Libre
    }
    /// <summary>
    /// No initializer, so the state starts as Dessin, the first member.
    /// </summary>
    private FlashPanel.PanelState panelState;
    public FlashPanel.PanelState GetPanelState()
    {
        return this.panelState;
    }
    /// <summary>
    /// Invalidate, not Refresh: the repaint waits for the next paint message instead of running at
    /// once.
    /// </summary>
    public void SetPanelState(FlashPanel.PanelState value)
    {
        this.panelState = value;
        this.Invalidate();
    }
    /// <summary>
    /// WinForms timers raise Tick on the UI thread, so the tick handlers change fields and call
    /// Invalidate directly.
    /// </summary>
    private System.Windows.Forms.Timer hoverAnimationTimer = new System.Windows.Forms.Timer();
    private System.Windows.Forms.Timer animationTimer = new System.Windows.Forms.Timer();
    protected override void OnPaint(PaintEventArgs e)
    {
        e.Graphics.CompositingQuality = GetCompositingQuality();
        // Smoothing is fixed to HighQuality for this Graphics; the smoothingMode field goes to the
        // factory instead.
        e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
        e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
        // ResumeLayout(true) at the end also performs any layout that was requested while
        // painting.
        this.SuspendLayout();
        switch (GetPanelState())
        {
            // Shadow colour and blur are passed twice, in two argument positions; the glow mode
            // and look are fixed to Pressed and GradientAndGlow.
            case FlashPanel.PanelState.Dessin:
            {
                // -1 is passed as the glow alpha, the same value the button uses when no fade has
                // run, with the default glow mode and look.
                Image image = LabelImageFactory.CreateLabelImage(new SizeF(this.Width, this.Height), this.Text, this.Font, GetShadowColor(), GetShadowBlur(), this.GetNormalImage(), this.Enabled, this.GetShowBorder(), this.GetShowShadow(), this.GetContentPadding(), this.GetBorderWidth(), this.GetHoverBorderWidth(), this.GetImageOffsetX(), this.GetTextPadding(), this.BackColor, this.ForeColor, System.Drawing.Color.White, this.GetBackTopColor(), GetBackMidColor(), GetBackBottomColor(), GetHoverTopColor(), GetBorderColor(), GetHoverBorderColor(), GetHighlightColor(), GetHoverHighlightColor(), this.mouseState, this.GetTextImageLayout(), this.GetButtonStyle(), this.GetShadowMode(), this.GetSecondaryText(), this.GetTextFont(), GetTextColor(), GetShadowOffset(), GetShadowColor(), GetShadowBlur(), ButtonState.Pressed, ImageLayout2.GradientAndGlow, GetCompositingQuality(), GetSmoothingMode(), GetTextRenderingHint(), -(1), this.GetAnimating(), this.animationState, this.GetHoverAnimating(), this.hoverAnimationState);
                // The image is built every paint and disposed once drawn.
                e.Graphics.DrawImage(image, 0, 0, this.Width, this.Height);
                image.Dispose();
                break;
            }
            case FlashPanel.PanelState.Libre:
            {
                // Libre ignores every styling field and fills the full client rectangle with
                // BackColor.
                e.Graphics.FillRectangle(new SolidBrush(this.BackColor), new Rectangle(0, 0, this.Width, this.Height));
                break;
            }
        }
        this.ResumeLayout(true);
    }
    /// <summary>
    /// Starts as Normal and is passed to the factory on each Dessin paint.
    /// </summary>
    private GradientStyle2 mouseState = GradientStyle2.Normal;
    private HoverState hoverAnimationState = HoverState.Off;
    /// <summary>
    /// Each tick flips Off and On, so at the 700 ms default one full on-off cycle takes 1400 ms.
    /// </summary>
    private void OnHoverAnimationTick(object sender, System.EventArgs e)
    {
        if (this.hoverAnimationState == HoverState.Off)
        {
            this.hoverAnimationState = HoverState.On;
        }
        else
        {
            this.hoverAnimationState = HoverState.Off;
        }
        this.Invalidate();
    }
    private HoverState animationState = HoverState.Off;
    /// <summary>
    /// Same toggle for the main animation; the new state takes effect on the paint that Invalidate
    /// queues.
    /// </summary>
    private void OnAnimationTick(object sender, System.EventArgs e)
    {
        if (this.animationState == HoverState.Off)
        {
            this.animationState = HoverState.On;
        }
        else
        {
            this.animationState = HoverState.Off;
        }
        this.Invalidate();
    }
}
