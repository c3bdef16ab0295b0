using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public partial class ImageDisplay : UserControl
{
    // create a timer object.
    private System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

    //Images
    private Bitmap ImageMaster;
    private bool ImageCanAnimate;

    //Local State Vars
    private ImageEffect _State = ImageEffect.Normal;
    private int _TransitionAngle = 700;
    private int _TransitionOpacity = -150;
    private int _TransitionOpacityColored = -180;
    private int _TransitionGrayscale = 100;

    public ImageDisplay()
    {
        InitializeComponent();
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        //------------------------------------------------------------------------------------------------------
        //--POPULATE GRAPHICS
        //------------------------------------------------------------------------------------------------------
        //  - Apply your default graphic settings here
        e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
        e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
        e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
        // Paired with ResumeLayout at the end of OnPaint; any early return added between them must
        // still resume layout.
        this.SuspendLayout();

        //  - Draw the strip image
        if (GetImageMaster() != null) //ensure the master image is in place
        {
            //assume a normal image
            Image fadedImage = GetImageMaster();

            //transition effects
            if (!this.Enabled)
            {
                // Disabled takes precedence over hover, so a disabled control never shows the
                // mouseover tint even while _State is Mouseover.
                fadedImage = ImageHelper.ToGrayscale(fadedImage, GetTransitionOpacity());
            }
            else if (GetImageCanAnimate() && _State == ImageEffect.Mouseover)
            {
                fadedImage = ImageHelper.ToGrayscale(fadedImage, GetTransitionOpacityColored());
            }

            //transition for grayscale
            if (GetTransitionGrayscale() < 100) { fadedImage = ImageHelper.SetOpacity(fadedImage, GetTransitionGrayscale()); }

            //  - Draw the strip image
            e.Graphics.DrawImage(fadedImage, 0, 0, this.Width, this.Height);

        }

        this.ResumeLayout(true);
    }

    /// <summary>
    /// Double-buffered user painting over a transparent back colour. While ImageCanAnimate is on
    /// the timer blinks the image between its own colours and the Mouseover tint.
    /// </summary>
    private void InitializeComponent()
    {
        this.SuspendLayout();
        this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint, true);
        this.BackColor = Color.Transparent;
        this.timer.Interval = _TransitionAngle;
        this.timer.Tick += this.Timer_Tick;
        this.Name = "ImageDisplay";
        this.ResumeLayout(false);
    }

    private void Timer_Tick(object sender, EventArgs e)
    {
        _State = _State == ImageEffect.Normal ? ImageEffect.Mouseover : ImageEffect.Normal;
        this.Invalidate();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            timer.Dispose();
        }
        base.Dispose(disposing);
    }

    public Bitmap GetImageMaster()
    {
        return ImageMaster;
    }

    public void SetImageMaster(Bitmap value)
    {
        ImageMaster = value;
        this.Invalidate();
    }

    public bool GetImageCanAnimate()
    {
        return ImageCanAnimate;
    }

    public void SetImageCanAnimate(bool value)
    {
        ImageCanAnimate = value;
        timer.Enabled = value;
        _State = ImageEffect.Normal;
        this.Invalidate();
    }

    public int GetTransitionAngle()
    {
        return _TransitionAngle;
    }

    /// <summary>
    /// Blink interval in milliseconds.
    /// </summary>
    public void SetTransitionAngle(int value)
    {
        _TransitionAngle = value;
        timer.Interval = value;
    }

    /// <summary>
    /// Greyscale amount of the disabled look.
    /// </summary>
    public int GetTransitionOpacity()
    {
        return _TransitionOpacity;
    }

    public void SetTransitionOpacity(int value)
    {
        _TransitionOpacity = value;
        this.Invalidate();
    }

    /// <summary>
    /// Greyscale amount of the blink (Mouseover) phase.
    /// </summary>
    public int GetTransitionOpacityColored()
    {
        return _TransitionOpacityColored;
    }

    public void SetTransitionOpacityColored(int value)
    {
        _TransitionOpacityColored = value;
        this.Invalidate();
    }

    /// <summary>
    /// Opacity of the image in percent; 100 draws it opaque.
    /// </summary>
    public int GetTransitionGrayscale()
    {
        return _TransitionGrayscale;
    }

    public void SetTransitionGrayscale(int value)
    {
        _TransitionGrayscale = value;
        this.Invalidate();
    }

    // The callers' names for the image.
    public void SetImage(Bitmap value) { SetImageMaster(value); }
    public void Picture(Bitmap value) { SetImageMaster(value); }

    // The callers' names for ImageCanAnimate.
    public void SetImage(bool value) { SetImageCanAnimate(value); }
    public void SetAnimated(bool value) { SetImageCanAnimate(value); }
    public void SetAnimating(bool value) { SetImageCanAnimate(value); }
    public void SetBlink(bool value) { SetImageCanAnimate(value); }
    public void SetBlinking(bool value) { SetImageCanAnimate(value); }
    public void SetImageAnimate(bool value) { SetImageCanAnimate(value); }

    // The callers' names for the blink interval.
    public void SetImage(int value) { SetTransitionAngle(value); }
    public void SetInterval(int value) { SetTransitionAngle(value); }
    public void SetAnimationInterval(int value) { SetTransitionAngle(value); }
    public void SetBlinkInterval(int value) { SetTransitionAngle(value); }
    public void SetImageInterval(int value) { SetTransitionAngle(value); }

    // The callers' names for the blink-phase tint (the first of the two tints they set).
    public void SetBrightness(int value) { SetTransitionOpacityColored(value); }
    public void SetDarkness(int value) { SetTransitionOpacityColored(value); }
    public void SetMinAngle(int value) { SetTransitionOpacityColored(value); }
    public void SetOffsetX(int value) { SetTransitionOpacityColored(value); }
    public void SetStartAngle(int value) { SetTransitionOpacityColored(value); }

    // The callers' names for the disabled tint (the second).
    public void SetContrast(int value) { SetTransitionOpacity(value); }
    public void SetDesaturation(int value) { SetTransitionOpacity(value); }
    public void SetMaxAngle(int value) { SetTransitionOpacity(value); }
    public void SetOffsetY(int value) { SetTransitionOpacity(value); }
    public void SetEndAngle(int value) { SetTransitionOpacity(value); }

    // The callers' names for the opacity.
    public void SetOpacity(int value) { SetTransitionGrayscale(value); }
}
