/*
 * Draws a button with LabelImageFactory.DrawLabel directly onto the paint Graphics, using its
 * styling fields plus mouse and timer state. Mouse enter and leave drive glowAlpha through two
 * fade timers, while mouse down and up stop both timers and reset it to -1. Pulse and blink timers
 * each flip an On/Off state once per tick. A click flips isChecked, which chooses between the
 * normal and pressed image and between two tooltip texts, and then calls the custom click delegate
 * before the standard Click. Mouse moves write the pointer position into static fields of
 * LabelImageFactory.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.Design;

public sealed partial class GlowButton : System.Windows.Forms.UserControl
{
    /// <summary>
    /// The fade steps are fixed here, 30 ms in and 20 ms out, with no setter. Pulse and blink stay
    /// off at 700 ms to match their fields. The first UpdateToolTip sets nothing while both tooltip
    /// texts are empty.
    /// </summary>
    public GlowButton()
    {
        this.InitializeStyles();
        this.fadeInTimer.Interval = 30;
        this.fadeOutTimer.Interval = 20;
        this.pulseTimer.Interval = 700;
        this.pulseTimer.Enabled = false;
        this.blinkTimer.Interval = 700;
        this.blinkTimer.Enabled = false;
        this.UpdateToolTip();
    }
    /// <summary>
    /// SupportsTransparentBackColor is set before BackColor becomes Transparent; WinForms refuses a
    /// transparent back colour on a control without that style.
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
        // Handlers are hooked before the constructor sets intervals; no timer runs until mouse
        // enter or a Blinking or Pulsing setter starts one.
        this.fadeInTimer.Tick += new System.EventHandler(this.OnFadeInTick);
        this.fadeOutTimer.Tick += new System.EventHandler(this.OnFadeOutTick);
        this.pulseTimer.Tick += new System.EventHandler(this.OnPulseTick);
        this.blinkTimer.Tick += new System.EventHandler(this.OnBlinkTick);
        this.SuspendLayout();
        this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 14f);
        // AutoScaleMode None keeps the 90 by 22 size unscaled on other DPI or font settings.
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.Transparent;
        this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Name = "OutlookButton";
        this.Size = new System.Drawing.Size(90, 22);
        this.ResumeLayout(false);
        this.TabStop = false;
    }
    /// <summary>
    /// Corner radius 5 by default; the OutLook preset overwrites it with 8.
    /// </summary>
    private int cornerRadius = 5;
    private Color gradientTopColor = Color.FromArgb(255, 253, 220);
    private Color gradientMidColor = Color.FromArgb(255, 231, 154);
    private Color gradientBottomColor = Color.FromArgb(255, 215, 99);
    private Color hoverTopColor = Color.FromArgb(255, 234, 166);
    private Color highlightColor = Color.FromArgb(100, 255, 255, 255);
    private Color hoverHighlightColor = Color.FromArgb(100, 255, 255, 255);
    private Color borderColor = Color.FromArgb(221, 207, 155);
    private Color hoverBorderColor = Color.FromArgb(215, 214, 190);
    private Color textHighlightColor = Color.FromArgb(255, 255, 255);
    private int borderWidth = 1;
    private int hoverBorderWidth = 1;
    private int textPadding = 5;
    private int imageOffsetX = 0;
    private ButtonBorderStyle iconAlignment;
    private TextImageRelation textImageLayout = TextImageRelation.ImageBeforeText;
    private ButtonStyle buttonStyle = ButtonStyle.MiddleCenter;
    private Bitmap normalImage;
    private Bitmap hoverImage;
    private Bitmap pressedImage;
    private ImageLayout3 shadowMode = ImageLayout3.Horizontal;
    /// <summary>
    /// Default glow mode and look; reading ToggleMode while it is OutLook overwrites both.
    /// </summary>
    private ButtonState glowMode = ButtonState.Pressed;
    private ImageLayout2 focusState = ImageLayout2.GradientAndGlow;
    private CompositingQuality compositingQuality = CompositingQuality.HighQuality;
    private SmoothingMode smoothingMode = SmoothingMode.AntiAlias;
    private System.Drawing.Text.TextRenderingHint textRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
    private string secondaryText = string.Empty;
    private Font textFont = new Font("Segoe UI", 10, FontStyle.Regular);
    private Color textColor = Color.Black;
    private Color shadowColor = Color.FromArgb(50, 0, 0, 0);
    /// <summary>
    /// Glow radius and spacing both start at 0 and go to DrawLabel as they are.
    /// </summary>
    private int glowRadius = 0;
    private int glowSpacing = 0;
    private bool blinking = false;
    private int blinkInterval = 700;
    private bool pulsing = false;
    private int pulseInterval = 700;
    /// <summary>
    /// A second colour with the same default as shadowColor, passed to DrawLabel in a different
    /// position.
    /// </summary>
    private Color shadowGlowColor = Color.FromArgb(50, 0, 0, 0);
    private int textShadowOffset = 0;
    private bool animateHover = true;
    private bool animatePress = true;
    /// <summary>
    /// Starts checked, so the first click unchecks it, which selects the pressed image if one is
    /// set and the alternate tooltip.
    /// </summary>
    private bool isChecked = true;
    /// <summary>
    /// An empty text means UpdateToolTip leaves the current tooltip unchanged for that state.
    /// </summary>
    private string tooltipText = string.Empty;
    private string alternateTooltipText = string.Empty;
    public int GetCornerRadius()
    {
        return this.cornerRadius;
    }
    /// <summary>
    /// Each setter stores the value and calls Refresh, which repaints synchronously, so every call
    /// redraws the button.
    /// </summary>
    public void SetCornerRadius(int value)
    {
        this.cornerRadius = value;
        this.Refresh();
    }
    public Color GetGradientTopColor()
    {
        return this.gradientTopColor;
    }
    public void SetGradientTopColor(Color value)
    {
        this.gradientTopColor = value;
        this.Refresh();
    }
    public Color GetGradientMidColor()
    {
        return this.gradientMidColor;
    }
    public void SetGradientMidColor(Color value)
    {
        this.gradientMidColor = value;
        this.Refresh();
    }
    public Color GetGradientBottomColor()
    {
        return this.gradientBottomColor;
    }
    public void SetGradientBottomColor(Color value)
    {
        this.gradientBottomColor = value;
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
    public Color GetTextHighlightColor()
    {
        return this.textHighlightColor;
    }
    public void SetTextHighlightColor(Color value)
    {
        this.textHighlightColor = value;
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
    /// Shown and serialized in the designer; the setter repaints because DrawLabel draws the text.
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
    public Bitmap GetHoverImage()
    {
        return this.hoverImage;
    }
    public void SetHoverImage(Bitmap value)
    {
        this.hoverImage = value;
        this.Refresh();
    }
    public Bitmap GetPressedImage()
    {
        return this.pressedImage;
    }
    public void SetPressedImage(Bitmap value)
    {
        this.pressedImage = value;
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
    public ButtonState GetGlowMode()
    {
        return this.glowMode;
    }
    public void SetGlowMode(ButtonState value)
    {
        this.glowMode = value;
        this.Refresh();
    }
    public ImageLayout2 GetFocusState()
    {
        return this.focusState;
    }
    public void SetFocusState(ImageLayout2 value)
    {
        this.focusState = value;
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
    public Color GetShadowColor()
    {
        return this.shadowColor;
    }
    public void SetShadowColor(Color value)
    {
        this.shadowColor = value;
        this.Refresh();
    }
    public int GetGlowRadius()
    {
        return this.glowRadius;
    }
    public void SetGlowRadius(int value)
    {
        this.glowRadius = value;
        this.Refresh();
    }
    public int GetGlowSpacing()
    {
        return this.glowSpacing;
    }
    public void SetGlowSpacing(int value)
    {
        this.glowSpacing = value;
        this.Refresh();
    }
    public bool GetBlinking()
    {
        return this.blinking;
    }
    public void SetBlinking(bool value)
    {
        // The flag and the timer's Enabled are set together; blinkState keeps its last value once
        // stopped.
        this.blinking = value;
        this.blinkTimer.Enabled = value;
        this.Refresh();
    }
    public int GetBlinkInterval()
    {
        return this.blinkInterval;
    }
    public void SetBlinkInterval(int value)
    {
        // The field is written before the timer; a WinForms Timer rejects values below 1, so a
        // rejected value still stays in the field.
        this.blinkInterval = value;
        this.blinkTimer.Interval = value;
        this.Refresh();
    }
    public bool GetPulsing()
    {
        return this.pulsing;
    }
    public void SetPulsing(bool value)
    {
        this.pulsing = value;
        this.pulseTimer.Enabled = value;
        this.Refresh();
    }
    public int GetPulseInterval()
    {
        return this.pulseInterval;
    }
    public void SetPulseInterval(int value)
    {
        this.pulseInterval = value;
        this.pulseTimer.Interval = value;
        this.Refresh();
    }
    public Color GetShadowGlowColor()
    {
        return this.shadowGlowColor;
    }
    public void SetShadowGlowColor(Color value)
    {
        this.shadowGlowColor = value;
        this.Refresh();
    }
    public int GetTextShadowOffset()
    {
        return this.textShadowOffset;
    }
    public void SetTextShadowOffset(int value)
    {
        this.textShadowOffset = value;
        this.Refresh();
    }
    public bool GetAnimateHover()
    {
        return this.animateHover;
    }
    public void SetAnimateHover(bool value)
    {
        // Only passed to DrawLabel; OnMouseEnter starts the fade timer whatever this flag holds.
        this.animateHover = value;
        this.Refresh();
    }
    public bool GetAnimatePress()
    {
        return this.animatePress;
    }
    public void SetAnimatePress(bool value)
    {
        this.animatePress = value;
        this.Refresh();
    }
    public bool GetIsChecked()
    {
        return this.isChecked;
    }
    public void SetIsChecked(bool value)
    {
        // Repaints but does not update the tooltip; OnClick calls UpdateToolTip itself after
        // toggling.
        this.isChecked = value;
        this.Refresh();
    }
    public string GetTooltipText()
    {
        return this.tooltipText;
    }
    public void SetTooltipText(string value)
    {
        // Tooltip setters call UpdateToolTip instead of Refresh, since the tooltip is not painted.
        this.tooltipText = value;
        this.UpdateToolTip();
    }
    public string GetAlternateTooltipText()
    {
        return this.alternateTooltipText;
    }
    public void SetAlternateTooltipText(string value)
    {
        this.alternateTooltipText = value;
        this.UpdateToolTip();
    }
    /// <summary>
    /// Reading the mode in OutLook also forces glow mode Hover, the Gradient look and radius 8 without a
    /// repaint, so these values change only once the getter has been called.
    /// </summary>
    public GlowButton.ToggleMode GetToggleMode()
    {
        if (this.toggleMode == GlowButton.ToggleMode.OutLook)
        {
            this.glowMode = ButtonState.Hover;
            this.focusState = ImageLayout2.Gradient;
            this.cornerRadius = 8;
        }
        return this.toggleMode;
    }
    public void SetToggleMode(GlowButton.ToggleMode value)
    {
        // Stores the mode with no repaint and no preset; the preset is applied by the getter.
        this.toggleMode = value;
    }
    protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
    {
        e.Graphics.CompositingQuality = GetCompositingQuality();
        e.Graphics.SmoothingMode = GetSmoothingMode();
        e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
        // The pressed image replaces the normal one only when unchecked and not null; otherwise
        // the normal image, which may be null, is drawn.
        System.Drawing.Image image = this.GetNormalImage();
        if (!this.GetIsChecked() && this.GetPressedImage() != null)
        {
            image = this.GetPressedImage();
        }
        e.Graphics.CompositingQuality = GetCompositingQuality();
        e.Graphics.SmoothingMode = GetSmoothingMode();
        e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
        this.SuspendLayout();
        // Draws straight onto e.Graphics, with no intermediate image. glowAlpha is -1 after a
        // press or release and 0 to 255 during or after a fade.
        LabelImageFactory.DrawLabel(e.Graphics, new System.Drawing.SizeF(this.Width, this.Height), this.Text, this.Font, this.GetShadowGlowColor(), this.GetTextShadowOffset(), image, this.Enabled, this.GetAnimateHover(), this.GetAnimatePress(), this.GetCornerRadius(), this.GetBorderWidth(), this.GetHoverBorderWidth(), this.GetImageOffsetX(), this.GetTextPadding(), this.BackColor, this.ForeColor, this.GetTextHighlightColor(), this.GetGradientTopColor(), this.GetGradientMidColor(), this.GetGradientBottomColor(), this.GetHoverTopColor(), this.GetBorderColor(), this.GetHoverBorderColor(), this.GetHighlightColor(), this.GetHoverHighlightColor(), this.mouseState, this.GetTextImageLayout(), this.GetButtonStyle(), this.GetShadowMode(), this.GetSecondaryText(), this.GetTextFont(), this.GetTextColor(), this.GetGlowSpacing(), this.GetShadowColor(), this.GetGlowRadius(), this.GetGlowMode(), this.GetFocusState(), this.GetCompositingQuality(), this.GetSmoothingMode(), this.GetTextRenderingHint(), this.glowAlpha, this.GetBlinking(), this.blinkState, this.GetPulsing(), this.pulseState);
        this.ResumeLayout(true);
    }
    protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
    {
        // A press cancels any fade and sends the no-fade value -1 to the next paint.
        this.mouseState = GradientStyle2.Down;
        this.fadeInTimer.Stop();
        this.fadeOutTimer.Stop();
        this.glowAlpha = -1;
        this.Invalidate();
        base.OnMouseDown(e);
    }
    protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs e)
    {
        // Release returns to Normal even when the pointer is still over the button, so the hover
        // look returns only after the next mouse enter.
        this.mouseState = GradientStyle2.Normal;
        this.fadeInTimer.Stop();
        this.fadeOutTimer.Stop();
        this.glowAlpha = -1;
        this.Invalidate();
        base.OnMouseUp(e);
    }
    protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs e)
    {
        // The offsets are static on LabelImageFactory, so every control drawn by it sees the
        // position last set by whichever button moved; each move repaints.
        LabelImageFactory.EllipseOffsetX = e.X;
        LabelImageFactory.EllipseOffsetY = e.Y;
        this.Invalidate();
        base.OnMouseMove(e);
    }
    protected override void OnMouseEnter(System.EventArgs e)
    {
        // The fade in starts from the current alpha: from -1 the ticks give 19, 39 and so on up to
        // 239, and the 13th tick clamps to 255, about 390 ms at 30 ms.
        this.mouseState = GradientStyle2.MouseOver;
        this.fadeOutTimer.Stop();
        this.fadeInTimer.Start();
        base.OnMouseEnter(e);
    }
    protected override void OnMouseLeave(System.EventArgs e)
    {
        // From 255 the fade out gives 235 down to 15, and the 13th tick clamps to 0, about 260 ms
        // at 20 ms.
        this.mouseState = GradientStyle2.Normal;
        this.fadeInTimer.Stop();
        this.fadeOutTimer.Start();
        base.OnMouseLeave(e);
    }
    /// <summary>
    /// Empty, and base.OnLeave is not called, so subscribers to the Leave event are not notified.
    /// </summary>
    protected override void OnLeave(System.EventArgs e)
    {
    }
    private void OnFadeInTick(object sender, System.EventArgs e)
    {
        // Clamps at 255 and stops the timer in the same tick, so alpha never goes above the opaque
        // limit.
        if (this.glowAlpha + 20 >= 255)
        {
            this.glowAlpha = 255;
            this.fadeInTimer.Stop();
        }
        else
        {
            this.glowAlpha += 20;
        }
        this.Invalidate();
    }
    private void OnFadeOutTick(object sender, System.EventArgs e)
    {
        // Clamps at 0 and stops the timer, so alpha never drops below 0 during a fade out.
        if (this.glowAlpha - 20 <= 0)
        {
            this.glowAlpha = 0;
            this.fadeOutTimer.Stop();
        }
        else
        {
            this.glowAlpha -= 20;
        }
        this.Invalidate();
    }
    private HoverState pulseState = HoverState.Off;
    /// <summary>
    /// Each tick flips the pulse state; at 700 ms a full cycle takes 1400 ms.
    /// </summary>
    private void OnPulseTick(object sender, System.EventArgs e)
    {
        if (this.pulseState == HoverState.Off)
        {
            this.pulseState = HoverState.On;
        }
        else
        {
            this.pulseState = HoverState.Off;
        }
        this.Invalidate();
    }
    private HoverState blinkState = HoverState.Off;
    /// <summary>
    /// The same toggle for blinking, driven by its own timer and interval.
    /// </summary>
    private void OnBlinkTick(object sender, System.EventArgs e)
    {
        if (this.blinkState == HoverState.Off)
        {
            this.blinkState = HoverState.On;
        }
        else
        {
            this.blinkState = HoverState.Off;
        }
        this.Invalidate();
    }
    protected override void OnClick(System.EventArgs e)
    {
        // Toggling comes first, so both custom handlers and Click subscribers see the new checked
        // state; it happens whatever the toggle mode is.
        this.SetIsChecked(!this.GetIsChecked());
        this.UpdateToolTip();
        this.RaiseClick(new System.EventArgs());
        base.OnClick(e);
    }
    public void UpdateToolTip()
    {
        // If the text for the new state is empty, the tooltip set earlier stays on the control.
        if (this.GetIsChecked())
        {
            if (this.GetTooltipText() != string.Empty)
            {
                this.toolTip.SetToolTip(this, this.GetTooltipText());
            }
        }
        else
        {
            if (this.GetAlternateTooltipText() != string.Empty)
            {
                this.toolTip.SetToolTip(this, this.GetAlternateTooltipText());
            }
        }
    }
    /// <summary>
    /// OutLook is a preset: reading it sets the glow mode, the look and the corner radius.
    /// </summary>
    public enum ToggleMode
    {
        Toggle,
        None,
        OutLook
    }
    public delegate void ClickHandler(object p0, System.EventArgs p1);
    private System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip();
    private GlowButton.ToggleMode toggleMode;
    private GlowButton.ClickHandler clickHandler;
    /// <summary>
    /// Combines with the delegate read and stores the result only if the field still holds that
    /// value; if another thread changed it, the loop retries with the newer value.
    /// </summary>
    public void AddClickHandler(GlowButton.ClickHandler handler)
    {
        GlowButton.ClickHandler current = this.clickHandler;
        GlowButton.ClickHandler previous;
        do
        {
            previous = current;
            GlowButton.ClickHandler combined = (GlowButton.ClickHandler)System.Delegate.Combine(previous, handler);
            current = System.Threading.Interlocked.CompareExchange(ref this.clickHandler, combined, previous);
        }
        while ((object)current != (object)previous);
    }
    /// <summary>
    /// The same retry loop with Delegate.Remove; removing a handler that is not in the list leaves
    /// it unchanged, and a duplicate loses only its last occurrence.
    /// </summary>
    public void RemoveClickHandler(GlowButton.ClickHandler handler)
    {
        GlowButton.ClickHandler current = this.clickHandler;
        GlowButton.ClickHandler previous;
        do
        {
            previous = current;
            GlowButton.ClickHandler remaining = (GlowButton.ClickHandler)System.Delegate.Remove(previous, handler);
            current = System.Threading.Interlocked.CompareExchange(ref this.clickHandler, remaining, previous);
        }
        while ((object)current != (object)previous);
    }
    protected void RaiseClick(System.EventArgs e)
    {
        // With no handler added, nothing is called.
        if (this.clickHandler != null)
        {
            this.clickHandler(this, e);
        }
    }
    /// <summary>
    /// No initializer, so it holds the enum's default value until the first mouse event.
    /// </summary>
    private GradientStyle2 mouseState;
    private System.Windows.Forms.Timer fadeInTimer = new System.Windows.Forms.Timer();
    private System.Windows.Forms.Timer fadeOutTimer = new System.Windows.Forms.Timer();
    /// <summary>
    /// -1 stands for no fade run yet; the fade handlers keep it between 0 and 255 once one starts.
    /// </summary>
    private int glowAlpha = -1;
    private System.Windows.Forms.Timer pulseTimer = new System.Windows.Forms.Timer();
    private System.Windows.Forms.Timer blinkTimer = new System.Windows.Forms.Timer();
}
