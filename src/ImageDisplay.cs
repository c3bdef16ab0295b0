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
}
