/*
 * A transparent, double-buffered label that paints in layers: an optional gradient background,
 * edge lines, a middle line, an icon area or an image, shadowed text through TextPainter, and a
 * per-side outer border. Most setters store a value and call Invalidate, so OnPaint rebuilds every
 * layer from the fields. The mouse handlers track _ButtonState, and on a clickable label the Hover
 * state switches the text to the mouseover font and colour. Two timers flip _TextState and
 * _ImageState to blink the text and the image. Setting Text, the padding or AutoSizeText recounts
 * the lines and may change the height, and a double click on a toggleable label swaps in
 * ToggledText.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using DisplayMode = AppDefaults.DisplayMode;

public partial class GradientLabel : UserControl
{
    //State
    private ButtonState _ButtonState;
    /// <summary>
    /// When _HasIcon is set and _IconWidth is positive, OnPaint places the text at _IconLeft with
    /// width _IconWidth + 2 and draws no image.
    /// </summary>
    private int _IconWidth;
    private int _IconLeft;
    private int _IconTop;
    private bool _HasIcon;
    private bool _BorderLeft;
    private bool _BorderRight;
    private bool _BorderTop;
    private bool _BorderBottom;
    private bool _MiddleLine;
    private bool _Clickable;
    private bool _HideText;
    private bool _Toggleable;
    private bool _Toggled;
    private Bitmap _Image;
    private bool _ImageCanAnimate;
    private int _ImageTransition;
    private bool _AutoSizeText;
    /// <summary>
    /// RaiseClicked calls it on each click while Clickable is on; while it is null, only the base
    /// Click event is raised.
    /// </summary>
    private EventHandler clickedHandler;

    //Tooltip
    private System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip();

    //Timers
    private Timer cursorCheck = new Timer();
    private Timer sqlPoller = new Timer();
    /// <summary>
    /// Blinks the image by flipping _ImageState; SetImageCanAnimate starts and stops it, and its
    /// interval in milliseconds comes from _ImageTransitionAngle.
    /// </summary>
    private Timer watching = new Timer();
    private Timer backgroundChangeTimer = new Timer();
    /// <summary>
    /// Blinks the text by flipping _TextState; SetHideText starts and stops it, and its interval in
    /// milliseconds comes from _TransitionAngle.
    /// </summary>
    private Timer animationTimer = new Timer();

    //Appearance
    private DisplayMode _TextState = DisplayMode.Normal;
    /// <summary>
    /// Only the Mouseover phase changes painting, tinting the image grey; SetImageCanAnimate resets
    /// it to Normal each time it is called.
    /// </summary>
    private DisplayMode _ImageState = DisplayMode.Normal;
    /// <summary>
    /// Number of '\n'-separated lines in Text, recomputed by RefreshText; "A\nB\nC" gives 3.
    /// </summary>
    private int _Lines = 1;
    private Ctrls.Properties.Border _Border = new Ctrls.Properties.Border();
    private TextRenderingHint _TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
    private StringTrimming _Trimming = StringTrimming.EllipsisCharacter;
    /// <summary>
    /// Black at alpha 50 out of 255, passed with _ShadowDepth to TextPainter for the text shadow.
    /// </summary>
    private Color _ShadowColor = Color.FromArgb(50, 0, 0, 0);
    private int _ShadowDepth = 1;
    private ContentAlignment _TextAlign = ContentAlignment.MiddleLeft;
    private Color _BorderColor = Color.Gray;
    private int _BorderWidth = 1;
    private int _FadeDuration = 200;
    private int _FadeStep = 10;
    private int _TransitionAngle = 700;
    /// <summary>
    /// Font family name comes from StringTable; the size is 8.25 points, and it is used only while
    /// a clickable label is hovered.
    /// </summary>
    private Font _MouseoverFont = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
    private Color _MouseoverForeColor = Color.Gold;
    private Ctrls.Properties.GradientBackground _GradientBackground = new Ctrls.Properties.GradientBackground();
    private Padding _TextPadding = new Padding(0, 0, 0, 0);
    private string _ToggledText = string.Empty;
    private string _ToolTipText = string.Empty;
    private string _LinkText = string.Empty;
    private int _ImageTransitionAngle = 700;
    private TextImageRelation _TextImageRelation = TextImageRelation.ImageBeforeText;

    public GradientLabel()
    {
        InitializeComponent();
    }

    [Browsable(true)]
    [Editor(typeof(MultilineStringEditor), typeof(UITypeEditor))]
    [Description("Texte")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public override string Text
    {
        get
        {
            return base.Text;
        }
        set
        {
            // RefreshText reads base.Text, so the assignment must come before it.
            base.Text = value;
            RefreshText();
            // Invalidate is called here only in design mode.
            if (this.DesignMode)
            {
                this.Invalidate();
            }
        }
    }

    protected override void OnResize(EventArgs e)
    {
        this.Invalidate();
        base.OnResize(e);
        // Runs after base.OnResize. If AutoSizeText then sets Height, a nested OnResize runs
        // RefreshText again, finds the height already matching and stops.
        RefreshText();
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        // Paired with ResumeLayout(true) at the end of the method.
        this.SuspendLayout();
        e.Graphics.SmoothingMode = SmoothingMode.None;
        e.Graphics.CompositingQuality = CompositingQuality.Default;

        int textLeft = 0;
        int textWidth = 0;

        //  - Draw the gradient background
        Ctrls.Properties.GradientBackground background = GetGradientBackground();
        // When the background is disabled, nothing is filled and the transparent back colour shows
        // through.
        if (background.GetEnabled())
        {
            if (background.GetGradientMode() == Ctrls.Properties.GradientBackground.Mode.CenterHorizontal)
            {
                // For a width of 100, middle is 50: the left rectangle spans x = -1 to 49 and
                // fades Color1 to Color2, and the right one spans 50 to 100 and fades Color2 back
                // to Color1, so Color2 sits in the centre.
                int middle = this.Width / 2;

                Rectangle leftHalf = new Rectangle(-1, -1, middle + 1, this.Height + 2);
                e.Graphics.FillRectangle(new LinearGradientBrush(leftHalf, background.GetColor1(), background.GetColor2(), LinearGradientMode.Horizontal), leftHalf);

                Rectangle rightHalf = new Rectangle(middle, -1, middle + 1, this.Height + 2);
                e.Graphics.FillRectangle(new LinearGradientBrush(rightHalf, background.GetColor2(), background.GetColor1(), LinearGradientMode.Horizontal), rightHalf);

                // Drawn in Color2 over the join of the two halves at x = middle.
                e.Graphics.DrawLine(new Pen(background.GetColor2()), middle, 0, middle, this.Height);
            }
            else if (background.GetGradientMode() != Ctrls.Properties.GradientBackground.Mode.CenterVertical)
            {
                // Horizontal stays for Mode.Horizontal and for any mode not listed in the switch.
                LinearGradientMode gradientMode = LinearGradientMode.Horizontal;
                switch (background.GetGradientMode())
                {
                    case Ctrls.Properties.GradientBackground.Mode.Vertical:
                        gradientMode = LinearGradientMode.Vertical;
                        break;
                    case Ctrls.Properties.GradientBackground.Mode.ForwardDiagonal:
                        gradientMode = LinearGradientMode.ForwardDiagonal;
                        break;
                    case Ctrls.Properties.GradientBackground.Mode.BackwardDiagonal:
                        gradientMode = LinearGradientMode.BackwardDiagonal;
                        break;
                }

                Rectangle margin = background.GetMargin();
                // The margin shifts and grows the fill; a margin of (-2, -2, 4, 4) on a 100x20
                // label gives (-2, -2, 104, 24), overhanging every side by 2 pixels.
                Rectangle area = new Rectangle(margin.Left, margin.Top, this.Width + margin.Width, this.Height + margin.Height);
                e.Graphics.FillRectangle(new LinearGradientBrush(area, background.GetColor1(), background.GetColor2(), gradientMode), area);
            }
        }

        //  - Draw the borders
        if (GetBorderLeft())
        {
            // Edge lines sit at Width - 1 and Height - 1, so they stay inside the client area and
            // share the border colour and width.
            e.Graphics.DrawLine(new Pen(GetBorderColor(), (float)GetBorderWidth()), 0, 0, 0, this.Height - 1);
        }
        if (GetBorderRight())
        {
            e.Graphics.DrawLine(new Pen(GetBorderColor(), (float)GetBorderWidth()), this.Width - 1, 0, this.Width - 1, this.Height - 1);
        }
        if (GetBorderTop())
        {
            e.Graphics.DrawLine(new Pen(GetBorderColor(), (float)GetBorderWidth()), 0, 0, this.Width - 1, 0);
        }
        if (GetBorderBottom())
        {
            e.Graphics.DrawLine(new Pen(GetBorderColor(), (float)GetBorderWidth()), 0, this.Height - 1, this.Width - 1, this.Height - 1);
        }

        //  - Apply the text graphic settings
        e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
        e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
        e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
        e.Graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
        e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
        e.Graphics.CompositingMode = CompositingMode.SourceOver;
        e.Graphics.PageUnit = GraphicsUnit.Display;

        //  - Draw the middle line
        if (GetMiddleLine())
        {
            // Light grey 1-pixel line across the full width at half the height, y = 10 for a
            // height of 20.
            e.Graphics.DrawLine(new Pen(Color.FromArgb(220, 220, 220), 1f), 0, this.Height / 2, this.Width, this.Height / 2);
        }

        //  - Compute the text area
        Padding padding = GetTextPadding();
        textLeft = padding.Left;
        // With padding (4, 0, 4, 0) on a width of 100, the text starts at 4 and is 92 wide.
        textWidth = this.Width - (padding.Left + padding.Right);

        // The icon case replaces the padded horizontal text area entirely, and the image is then
        // skipped.
        if (_HasIcon && _IconWidth > 0)
        {
            textLeft = _IconLeft;
            textWidth = _IconWidth + 2;
        }
        else if (GetImage() != null)
        {
            //  - Draw the image
            Image image = GetImage();
            e.Graphics.SmoothingMode = SmoothingMode.None;

            // The disabled tint takes precedence; the blink tint applies only to an enabled label
            // with ImageCanAnimate on during the Mouseover phase.
            if (!this.Enabled)
            {
                image = ImageHelper.ToGrayscale(image, -150);
            }
            else if (GetImageCanAnimate() && _ImageState == DisplayMode.Mouseover)
            {
                image = ImageHelper.ToGrayscale(image, -180);
            }

            // Drawn at its own size from the top-left corner, not scaled to the control, and the
            // text area is not moved to make room for it.
            e.Graphics.DrawImage(image, new Rectangle(0, 0, image.Width, image.Height));
            // Only a greyscale copy made above is disposed; _Image itself belongs to whoever
            // called SetImage.
            if (image != GetImage())
            {
                image.Dispose();
            }
            // Smoothing is turned back on before the text, since it was switched off only for the
            // image.
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
        }

        //  - Draw the text
        if (!GetHideText() || (GetHideText() && _TextState == DisplayMode.Normal))
        {
            string text = Text;
            // ToggledText replaces Text only while both Toggleable and Toggled are set.
            if (GetToggleable() && GetToggled())
            {
                text = GetToggledText();
            }

            // The hover font and colour need Clickable as well as the Hover state; Pressed, set by
            // MouseDown, paints like Normal.
            bool hover = GetClickable() && _ButtonState == ButtonState.Hover;
            TextPainter.DrawText(e.Graphics, text,
                hover ? GetMouseoverFont() : this.Font,
                hover ? GetMouseoverForeColor() : this.ForeColor,
                GetShadowColor(), GetShadowDepth(),
                new Rectangle(textLeft, padding.Top, textWidth, this.Height - (padding.Top + padding.Bottom)),
                GetTextAlign(), GetTextRenderingHint(), GetTrimming());
        }

        //  - Draw the outer border
        e.Graphics.SmoothingMode = SmoothingMode.None;
        // Drawn last with smoothing off, so the outer border lies over the background, image and
        // text.
        Ctrls.Properties.Border border = GetBorder();
        if (border.GetLeftVisible())
        {
            e.Graphics.DrawLine(new Pen(border.GetLeftColor(), (float)border.GetLeftWidth()), 1, 0, 1, this.Height);
        }
        if (border.GetRightVisible())
        {
            e.Graphics.DrawLine(new Pen(border.GetRightColor(), (float)border.GetRightWidth()), this.Width, 0, this.Width, this.Height);
        }
        if (border.GetTopVisible())
        {
            e.Graphics.DrawLine(new Pen(border.GetTopColor(), (float)border.GetTopWidth()), 0, 1, this.Width, 1);
        }
        if (border.GetBottomVisible())
        {
            e.Graphics.DrawLine(new Pen(border.GetBottomColor(), (float)border.GetBottomWidth()), 0, this.Height, this.Width, this.Height);
        }

        this.ResumeLayout(true);
    }

    protected override void OnMouseDown(MouseEventArgs e)
    {
        // Each mouse handler calls its base handler, so MouseDown, MouseUp, MouseMove, MouseEnter
        // and MouseLeave events are raised to subscribers.
        _ButtonState = ButtonState.Pressed;
        this.Invalidate();
        base.OnMouseDown(e);
    }

    protected override void OnMouseUp(MouseEventArgs e)
    {
        // Sets Normal even when the pointer is still inside, so the hover look stays off until the
        // mouse leaves and enters again.
        _ButtonState = ButtonState.Normal;
        this.Invalidate();
        base.OnMouseUp(e);
    }

    protected override void OnMouseMove(MouseEventArgs e)
    {
        // Every move causes a repaint, though no state changes here.
        this.Invalidate();
        base.OnMouseMove(e);
    }

    protected override void OnMouseEnter(EventArgs e)
    {
        _ButtonState = ButtonState.Hover;
        this.Invalidate();
        base.OnMouseEnter(e);
    }

    protected override void OnMouseLeave(EventArgs e)
    {
        _ButtonState = ButtonState.Normal;
        this.Invalidate();
        base.OnMouseLeave(e);
    }

    protected override void OnClick(EventArgs e)
    {
        base.OnClick(e);
        // Without Clickable, only subscribers of the base Click event are told.
        if (GetClickable())
        {
            RaiseClicked(e);
        }
    }

    protected override void OnDoubleClick(EventArgs e)
    {
        // A toggleable label flips Toggled on a double click; SetToggled and ApplyToggle both
        // invalidate.
        if (GetToggleable())
        {
            SetToggled(!GetToggled());
            ApplyToggle();
        }
        // This raises the base Click event without going through this class's OnClick, so
        // clickedHandler is not called on a double click.
        base.OnClick(e);
    }

    /// <summary>
    /// Double-buffered user painting over a transparent back colour. The two timers blink the
    /// text and the image while HideText and ImageCanAnimate are on.
    /// </summary>
    private void InitializeComponent()
    {
        this.SuspendLayout();
        this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint, true);
        this.BackColor = Color.Transparent;
        this.animationTimer.Interval = _TransitionAngle;
        this.animationTimer.Tick += this.AnimationTimer_Tick;
        this.watching.Interval = _ImageTransitionAngle;
        this.watching.Tick += this.Watching_Tick;
        this.Name = "GradientLabel";
        this.Size = new Size(100, 20);
        this.ResumeLayout(false);
    }

    public Ctrls.Properties.Border GetBorder()
    {
        return _Border;
    }

    public Ctrls.Properties.GradientBackground GetGradientBackground()
    {
        return _GradientBackground;
    }

    public void SetAutoSizeText(bool value)
    {
        _AutoSizeText = value;
        // Resizes the label right away when the flag is turned on.
        RefreshText();
    }

    public void SetFadeDuration(int value)
    {
        _FadeDuration = value;
    }

    public void SetFadeStep(int value)
    {
        _FadeStep = value;
    }

    public Color GetBorderColor()
    {
        return _BorderColor;
    }

    public void SetBorderColor(Color value)
    {
        _BorderColor = value;
        this.Invalidate();
    }

    public int GetBorderWidth()
    {
        return _BorderWidth;
    }

    public void SetBorderWidth(int value)
    {
        _BorderWidth = value;
        this.Invalidate();
    }

    public bool GetClickable()
    {
        return _Clickable;
    }

    public void SetClickable(bool value)
    {
        _Clickable = value;
    }

    public bool GetToggleable()
    {
        return _Toggleable;
    }

    public void SetToggleable(bool value)
    {
        _Toggleable = value;
        this.Invalidate();
    }

    public void SetLinkText(string value)
    {
        _LinkText = value;
    }

    public void SetToolTipText(string value)
    {
        _ToolTipText = value;
        // The text is kept in the field and also shown at once as the control's tooltip.
        toolTip.SetToolTip(this, value);
    }

    public Bitmap GetImage()
    {
        return _Image;
    }

    public void SetImage(Bitmap value)
    {
        _Image = value;
        this.Invalidate();
    }

    public void SetImageTransition(int value)
    {
        _ImageTransition = value;
    }

    public bool GetImageCanAnimate()
    {
        return _ImageCanAnimate;
    }

    public void SetImageCanAnimate(bool value)
    {
        _ImageCanAnimate = value;
        // The timer runs only while the flag is on, and the phase is reset so that turning
        // blinking off leaves the image in its own colours.
        watching.Enabled = value;
        _ImageState = DisplayMode.Normal;
        this.Invalidate();
    }

    public void SetImageTransitionAngle(int value)
    {
        _ImageTransitionAngle = value;
        // Also changes the interval of the running timer, so the new blink speed takes effect
        // without restarting it.
        watching.Interval = value;
    }

    public bool GetToggled()
    {
        return _Toggled;
    }

    public void SetToggled(bool value)
    {
        _Toggled = value;
        this.Invalidate();
    }

    public Font GetMouseoverFont()
    {
        return _MouseoverFont;
    }

    public void SetMouseoverFont(Font value)
    {
        _MouseoverFont = value;
        this.Invalidate();
    }

    public Color GetMouseoverForeColor()
    {
        return _MouseoverForeColor;
    }

    public void SetMouseoverForeColor(Color value)
    {
        _MouseoverForeColor = value;
        this.Invalidate();
    }

    public bool GetMiddleLine()
    {
        return _MiddleLine;
    }

    public void SetMiddleLine(bool value)
    {
        _MiddleLine = value;
        this.Invalidate();
    }

    public bool GetBorderBottom()
    {
        return _BorderBottom;
    }

    public void SetBorderBottom(bool value)
    {
        _BorderBottom = value;
        this.Invalidate();
    }

    public bool GetBorderLeft()
    {
        return _BorderLeft;
    }

    public void SetBorderLeft(bool value)
    {
        _BorderLeft = value;
        this.Invalidate();
    }

    public bool GetBorderRight()
    {
        return _BorderRight;
    }

    public void SetBorderRight(bool value)
    {
        _BorderRight = value;
        this.Invalidate();
    }

    public bool GetBorderTop()
    {
        return _BorderTop;
    }

    public void SetBorderTop(bool value)
    {
        _BorderTop = value;
        this.Invalidate();
    }

    public ContentAlignment GetTextAlign()
    {
        return _TextAlign;
    }

    public void SetTextAlign(ContentAlignment value)
    {
        _TextAlign = value;
        this.Invalidate();
    }

    public bool GetHideText()
    {
        return _HideText;
    }

    public void SetHideText(bool value)
    {
        _HideText = value;
        // Resetting the phase to Normal means that turning HideText off, or on, starts with the
        // text visible.
        animationTimer.Enabled = value;
        _TextState = DisplayMode.Normal;
        this.Invalidate();
    }

    public void SetTransitionAngle(int value)
    {
        _TransitionAngle = value;
        animationTimer.Interval = value;
    }

    public void SetTextImageRelation(TextImageRelation value)
    {
        _TextImageRelation = value;
        this.Invalidate();
    }

    public Padding GetTextPadding()
    {
        return _TextPadding;
    }

    public void SetTextPadding(Padding value)
    {
        _TextPadding = value;
        // RefreshText runs so that, with AutoSizeText on, the height includes the new vertical
        // padding.
        RefreshText();
    }

    public TextRenderingHint GetTextRenderingHint()
    {
        return _TextRenderingHint;
    }

    public void SetTextRenderingHint(TextRenderingHint value)
    {
        _TextRenderingHint = value;
        this.Invalidate();
    }

    public Color GetShadowColor()
    {
        return _ShadowColor;
    }

    public void SetShadowColor(Color value)
    {
        _ShadowColor = value;
        this.Invalidate();
    }

    public int GetShadowDepth()
    {
        return _ShadowDepth;
    }

    public void SetShadowDepth(int value)
    {
        _ShadowDepth = value;
        this.Invalidate();
    }

    public StringTrimming GetTrimming()
    {
        return _Trimming;
    }

    public void SetTrimming(StringTrimming value)
    {
        _Trimming = value;
        this.Invalidate();
    }

    public string GetToggledText()
    {
        return _ToggledText;
    }

    public void SetToggledText(string value)
    {
        _ToggledText = value;
        this.Invalidate();
    }

    /// <summary>
    /// Counts the lines of Text and, with AutoSizeText, fits the height to them and the padding.
    /// </summary>
    private void RefreshText()
    {
        // A null Text is treated as empty.
        string text = Text ?? string.Empty;
        // Split only on '\n', so "A\r\nB" also counts as 2 lines.
        _Lines = text.Split('\n').Length;
        if (_AutoSizeText)
        {
            // Empty text is measured as a single space, so an empty label still keeps one line's
            // height. If a line measures 13 pixels and the padding is 2 top and 3 bottom, the
            // height becomes 18.
            int height = TextRenderer.MeasureText(text.Length == 0 ? " " : text, this.Font).Height + _TextPadding.Vertical;
            // Setting Height fires OnResize, which calls back into RefreshText; this check ends
            // that loop on the second pass.
            if (this.Height != height)
            {
                this.Height = height;
            }
        }
    }

    private void ApplyToggle()
    {
        // Toggling has no effect of its own beyond a repaint that picks up ToggledText.
        this.Invalidate();
    }

    private void RaiseClicked(EventArgs e)
    {
        // The handler field stays null until something assigns it.
        if (clickedHandler != null)
        {
            clickedHandler(this, e);
        }
    }

    /// <summary>
    /// Blinks the text: each interval it is hidden in the Mouseover phase and shown in the Normal
    /// one.
    /// </summary>
    private void AnimationTimer_Tick(object sender, EventArgs e)
    {
        // Invalidate makes OnPaint apply the new phase, where the Mouseover phase hides text only
        // while HideText is on.
        _TextState = _TextState == DisplayMode.Normal ? DisplayMode.Mouseover : DisplayMode.Normal;
        this.Invalidate();
    }

    /// <summary>
    /// Blinks the image between its own colours and the dark greyscale of the Mouseover phase.
    /// </summary>
    private void Watching_Tick(object sender, EventArgs e)
    {
        _ImageState = _ImageState == DisplayMode.Normal ? DisplayMode.Mouseover : DisplayMode.Normal;
        this.Invalidate();
    }
}
