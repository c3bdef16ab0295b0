using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

/// <summary>
/// <para>Displays a panel with the ability to add a background image to each corner and side.</para>
/// <para>The user can set the margin the images take up on each side and tint them.</para>
/// <para>Also provides the ability to change the fill color and border around the control.</para>
/// </summary>
public sealed class ImageBorderPanel : Panel
{
    /// <summary>
    /// Creates the panel with its default styles.
    /// </summary>
    public ImageBorderPanel()
    {
        // Styles and default size live in _InitializeComponent so the constructor stays a single
        // call.
        _InitializeComponent();
    }
    #region Variables
    bool _showtop;
    int _toptint;
    Bitmap _toptile;
    Bitmap _topleftimage;
    Bitmap _toprightimage;

    bool _showbottom;
    int _bottomtint;
    Bitmap _bottomtile;
    Bitmap _bottomleftimage;
    Bitmap _bottomrightimage;

    bool _showleft;
    int _lefttint;
    Bitmap _lefttile;
    Bitmap _lefttopimage;
    Bitmap _leftbottomimage;

    bool _showright;
    int _righttint;
    Bitmap _righttile;
    Bitmap _righttopimage;
    Bitmap _rightbottomimage;

    bool _showinterior;

    /// <summary>
    /// Each margin is only used when its Show flag is set; otherwise that side counts as 0 pixels
    /// in OnPaint.
    /// </summary>
    int _topmargin = 15;
    int _bottommargin = 15;
    int _leftmargin = 15;
    int _rightmargin = 15;

    private Color _fillcolor = Color.White;
    private Color _bordercolor = Color.Black;

    /// <summary>
    /// Read by OnPaint. The SmoothingMode field is not read there, because OnPaint always sets
    /// HighQuality.
    /// </summary>
    private CompositingQuality _CompositingQuality = CompositingQuality.HighQuality;
    private SmoothingMode _SmoothingMode = SmoothingMode.AntiAlias;
    #endregion

    #region Methodes
    private void _InitializeComponent()
    {
        this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        this.SetStyle(ControlStyles.DoubleBuffer, true);
        this.SetStyle(ControlStyles.ResizeRedraw, true);
        this.SetStyle(ControlStyles.Selectable, true);
        this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        this.SetStyle(ControlStyles.UserPaint, true);

        
        this.SuspendLayout();
        this.BackColor = Color.Silver;
        this.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Name = StringTable.GetText(-399934863);
        this.Size = new System.Drawing.Size(90, 22);
        this.ResumeLayout(false);
        this.TabStop = false;
    }
    #endregion

    #region Properties
    #region Top
    /// <summary>
    /// Determines if the top row of images is drawn
    /// </summary>
    public bool ShowTop { get { return _showtop; } set { _showtop = value; this.Invalidate(); } }

    /// <summary>
    /// Brightness adjustment for the top images; 0 draws them unchanged
    /// </summary>
    public int TopTint { get { return _toptint; } set { _toptint = value; this.Invalidate(); } }

    /// <summary>
    /// Determines how many pixels the top row takes up
    /// </summary>
    public int TopMargin { get { return _topmargin; } set { _topmargin = value; this.Invalidate(); } }

    /// <summary>
    /// The image repeated along the top of the panel
    /// </summary>
    public Bitmap TopTile { get { return _toptile; } set { _toptile = value; this.Invalidate(); } }

    /// <summary>
    /// The image used for the Top Left of the panel
    /// </summary>
    public Bitmap TopLeftImage { get { return _topleftimage; } set { _topleftimage = value; this.Invalidate(); } }

    /// <summary>
    /// The image used for the Top Right of the panel
    /// </summary>
    public Bitmap TopRightImage { get { return _toprightimage; } set { _toprightimage = value; this.Invalidate(); } }
    #endregion

    #region Bottom
    /// <summary>
    /// Determines if the bottom row of images is drawn
    /// </summary>
    public bool ShowBottom { get { return _showbottom; } set { _showbottom = value; this.Invalidate(); } }

    /// <summary>
    /// Brightness adjustment for the bottom images; 0 draws them unchanged
    /// </summary>
    public int BottomTint { get { return _bottomtint; } set { _bottomtint = value; this.Invalidate(); } }

    /// <summary>
    /// Determines how many pixels the bottom row takes up
    /// </summary>
    public int BottomMargin { get { return _bottommargin; } set { _bottommargin = value; this.Invalidate(); } }

    /// <summary>
    /// The image repeated along the bottom of the panel
    /// </summary>
    public Bitmap BottomTile { get { return _bottomtile; } set { _bottomtile = value; this.Invalidate(); } }

    /// <summary>
    /// The image used for the Bottom Left of the panel
    /// </summary>
    public Bitmap BottomLeftImage { get { return _bottomleftimage; } set { _bottomleftimage = value; this.Invalidate(); } }

    /// <summary>
    /// The image used for the Bottom Right of the panel
    /// </summary>
    public Bitmap BottomRightImage { get { return _bottomrightimage; } set { _bottomrightimage = value; this.Invalidate(); } }
    #endregion

    #region Left
    /// <summary>
    /// Determines if the left column of images is drawn
    /// </summary>
    public bool ShowLeft { get { return _showleft; } set { _showleft = value; this.Invalidate(); } }

    /// <summary>
    /// Brightness adjustment for the left images; 0 draws them unchanged
    /// </summary>
    public int LeftTint { get { return _lefttint; } set { _lefttint = value; this.Invalidate(); } }

    /// <summary>
    /// Determines how many pixels the left column takes up
    /// </summary>
    public int LeftMargin { get { return _leftmargin; } set { _leftmargin = value; this.Invalidate(); } }

    /// <summary>
    /// The image repeated along the left of the panel
    /// </summary>
    public Bitmap LeftTile { get { return _lefttile; } set { _lefttile = value; this.Invalidate(); } }

    /// <summary>
    /// The image used for the Top of the left column
    /// </summary>
    public Bitmap LeftTopImage { get { return _lefttopimage; } set { _lefttopimage = value; this.Invalidate(); } }

    /// <summary>
    /// The image used for the Bottom of the left column
    /// </summary>
    public Bitmap LeftBottomImage { get { return _leftbottomimage; } set { _leftbottomimage = value; this.Invalidate(); } }
    #endregion

    #region Right
    /// <summary>
    /// Determines if the right column of images is drawn
    /// </summary>
    public bool ShowRight { get { return _showright; } set { _showright = value; this.Invalidate(); } }

    /// <summary>
    /// Brightness adjustment for the right images; 0 draws them unchanged
    /// </summary>
    public int RightTint { get { return _righttint; } set { _righttint = value; this.Invalidate(); } }

    /// <summary>
    /// Determines how many pixels the right column takes up
    /// </summary>
    public int RightMargin { get { return _rightmargin; } set { _rightmargin = value; this.Invalidate(); } }

    /// <summary>
    /// The image repeated along the right of the panel
    /// </summary>
    public Bitmap RightTile { get { return _righttile; } set { _righttile = value; this.Invalidate(); } }

    /// <summary>
    /// The image used for the Top of the right column
    /// </summary>
    public Bitmap RightTopImage { get { return _righttopimage; } set { _righttopimage = value; this.Invalidate(); } }

    /// <summary>
    /// The image used for the Bottom of the right column
    /// </summary>
    public Bitmap RightBottomImage { get { return _rightbottomimage; } set { _rightbottomimage = value; this.Invalidate(); } }
    #endregion

    #region Misc
    /// <summary>
    /// Determines if the inner area is filled and given a border
    /// </summary>
    public bool ShowInterior { get {  return _showinterior; } set {  _showinterior = value; this.Invalidate(); } }

    /// <summary>
    /// The color the inner area is filled with
    /// </summary>
    public Color FillColor { get {  return this._fillcolor; } set {  this._fillcolor = value; this.Invalidate(); } }

    /// <summary>
    /// The color of the border around the inner area
    /// </summary>
    public Color BorderColor { get {  return _bordercolor; } set {  _bordercolor = value; this.Invalidate(); } }

    /// <summary>
    /// Assigns the Compositing quality for the Graphics object 
    /// </summary>
    public CompositingQuality CompositingQuality { get { return this._CompositingQuality; } set { this._CompositingQuality = value; this.Refresh(); } }

    /// <summary>
    /// Assigns the SmoothingMode quality for the Graphics object 
    /// </summary>
    public SmoothingMode SmoothingMode { get { return this._SmoothingMode; } set { this._SmoothingMode = value; this.Refresh(); } }
    #endregion
    #endregion

    /// <summary>
    /// Draws top row, bottom row, left column, right column and then the interior, in that order,
    /// so the interior fill covers any tile that spills inward past the margins.
    /// </summary>
    protected override void OnPaint(PaintEventArgs e)
    {
        this.SuspendLayout();

        e.Graphics.CompositingQuality = this.CompositingQuality;
        // Set directly instead of from the SmoothingMode property, so changing that property only
        // triggers a repaint.
        e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
        e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

        int x = 0;
        int y = 0;
        int width = this.Width;
        int height = this.Height;

        // Hidden sides contribute 0, so the opposite rows and columns stretch to the panel edge.
        int _topheight = _showtop ? TopMargin : 0;
        int _bottomheight = _showbottom ? BottomMargin : 0;
        int _sidewidth = _showleft ? LeftMargin : 0;
        int _rightwidth = _showright ? RightMargin : 0;

        //Set the defaults
        x = _sidewidth;
        // Right edge limit for tiling. Corner images shrink it further.
        width = this.Width - _rightwidth;

        #region Top Row
        // Only the top row depends on ShowTop; the left and right columns further down draw
        // whenever their images are set.
        if (_showtop)
        {
            //Top Left
            if (_topleftimage != null)
            {
                // Bottom-aligns the image inside the margin. An image taller than TopMargin gets a
                // negative y and is clipped at the top edge.
                y = _topheight - _topleftimage.Height;
                if (_toptint != 0)
                    e.Graphics.DrawImage(ImageHelper.AdjustBrightness(_topleftimage, _toptint), new Rectangle(x, y, _topleftimage.Width, _topleftimage.Height));
                else
                    e.Graphics.DrawImage(_topleftimage, new Rectangle(x, y, _topleftimage.Width, _topleftimage.Height));
                // Moves the tile start past the corner so the tiles begin where the corner ends.
                x += _topleftimage.Width;
            }

            //Top Right
            if (_toprightimage != null)
            {
                y = _topheight - _toprightimage.Height;
                if (_toptint != 0)
                    e.Graphics.DrawImage(ImageHelper.AdjustBrightness(_toprightimage, _toptint), new Rectangle(this.Width - _rightwidth - _toprightimage.Width, y, _toprightimage.Width, _toprightimage.Height));
                else
                    e.Graphics.DrawImage(_toprightimage, new Rectangle(this.Width - _rightwidth - _toprightimage.Width, y, _toprightimage.Width, _toprightimage.Height));
                // Subtracting the tile width (1 without a tile) keeps the last tile ending at the
                // corner. With Width 100, RightMargin 15, a 10 px corner and a 1 px tile, the limit
                // is 100 - 15 - 11 = 74.
                width -= _toprightimage.Width + (_toptile != null ? _toptile.Width : 1);
            }

            //Top Center
            if (_toptile != null)
            {
                y = _topheight - _toptile.Height;
                Image tintedtile = _toptint != 0 ? ImageHelper.AdjustBrightness(_toptile, _toptint) : null;
                // Steps one pixel at a time, not one tile width, so each tile is redrawn at every
                // x from x to width inclusive; tiles overlap, and the cost grows with panel width.
                for (int i = x; i <= width; i++)
                {
                    // The tinted copy is made once before the loop and reused for every pixel
                    // column.
                    if (_toptint != 0)
                        e.Graphics.DrawImage(tintedtile, new Rectangle(i, y, _toptile.Width, _toptile.Height));
                    else
                        e.Graphics.DrawImage(_toptile, new Rectangle(i, y, _toptile.Width, _toptile.Height));
                }
                if (tintedtile != null)
                    tintedtile.Dispose();
            }
        }
        #endregion

        #region Bottom Row
        x = _sidewidth;
        // Bottom images are top-aligned at the start of the bottom margin, the reverse of the top
        // row.
        y = this.Height - _bottomheight;
        width = this.Width - _rightwidth;

        if (_showbottom)
        {
            //Bottom Left
            if (_bottomleftimage != null)
            {
                if (_bottomtint != 0)
                    e.Graphics.DrawImage(ImageHelper.AdjustBrightness(_bottomleftimage, _bottomtint), new Rectangle(x, y, _bottomleftimage.Width, _bottomleftimage.Height));
                else
                    e.Graphics.DrawImage(_bottomleftimage, new Rectangle(x, y, _bottomleftimage.Width, _bottomleftimage.Height));
                x += _bottomleftimage.Width;
            }

            //Bottom Right
            if (_bottomrightimage != null)
            {
                if (_bottomtint != 0)
                    e.Graphics.DrawImage(ImageHelper.AdjustBrightness(_bottomrightimage, _bottomtint), new Rectangle(this.Width - _rightwidth - _bottomrightimage.Width, y, _bottomrightimage.Width, _bottomrightimage.Height));
                else
                    e.Graphics.DrawImage(_bottomrightimage, new Rectangle(this.Width - _rightwidth - _bottomrightimage.Width, y, _bottomrightimage.Width, _bottomrightimage.Height));
                // As on the top row, the last tile ends at the corner.
                width -= _bottomrightimage.Width + (_bottomtile != null ? _bottomtile.Width : 1);
            }

            //Bottom
            if (_bottomtile != null)
            {
                Image tintedtile = _bottomtint != 0 ? ImageHelper.AdjustBrightness(_bottomtile, _bottomtint) : null;
                for (int i = x; i <= width; i++)
                {
                    if (_bottomtint != 0)
                        e.Graphics.DrawImage(tintedtile, new Rectangle(i, y, _bottomtile.Width, _bottomtile.Height));
                    else
                        e.Graphics.DrawImage(_bottomtile, new Rectangle(i, y, _bottomtile.Width, _bottomtile.Height));
                }
                if (tintedtile != null)
                    tintedtile.Dispose();
            }
        }
        #endregion

        #region Left Column
        // The columns run between the top and bottom margins whether or not the rows themselves
        // are shown.
        y = _topheight;
        height = this.Height - _bottomheight;
        if (_lefttopimage != null)
        {
            // Right-aligns the image inside the left margin; a wider image gets a negative x and
            // is clipped.
            x = _sidewidth - _lefttopimage.Width;
            if (_lefttint != 0)
                e.Graphics.DrawImage(ImageHelper.AdjustBrightness(_lefttopimage, _lefttint), new Rectangle(x, y, _lefttopimage.Width, _lefttopimage.Height));
            else
                e.Graphics.DrawImage(_lefttopimage, new Rectangle(x, y, _lefttopimage.Width, _lefttopimage.Height));
            // Vertical tiling starts below the top image.
            y += _lefttopimage.Height;
        }
        if (_leftbottomimage != null)
        {
            x = _sidewidth - _leftbottomimage.Width;
            if (_lefttint != 0)
                e.Graphics.DrawImage(ImageHelper.AdjustBrightness(_leftbottomimage, _lefttint), new Rectangle(x, this.Height - _bottomheight - _leftbottomimage.Height, _leftbottomimage.Width, _leftbottomimage.Height));
            else
                e.Graphics.DrawImage(_leftbottomimage, new Rectangle(x, this.Height - _bottomheight - _leftbottomimage.Height, _leftbottomimage.Width, _leftbottomimage.Height));
            // Subtracting the tile height (1 without a tile) keeps the last tile ending at the
            // bottom image.
            height -= _leftbottomimage.Height + (_lefttile != null ? _lefttile.Height : 1);
        }
        if (_lefttile != null)
        {
            x = _sidewidth - _lefttile.Width;
            Image tintedtile = _lefttint != 0 ? ImageHelper.AdjustBrightness(_lefttile, _lefttint) : null;
            // Steps one pixel at a time, like the rows, so tiles overlap vertically.
            for (int i = y; i <= height; i++)
            {
                if (_lefttint != 0)
                    e.Graphics.DrawImage(tintedtile, new Rectangle(x, i, _lefttile.Width, _lefttile.Height));
                else
                    e.Graphics.DrawImage(_lefttile, new Rectangle(x, i, _lefttile.Width, _lefttile.Height));
            }
            if (tintedtile != null)
                tintedtile.Dispose();
        }
        #endregion

        #region Right Column
        // Right column images are left-aligned at the start of the right margin, unlike the left
        // column's right alignment.
        x = this.Width - _rightwidth;
        y = _topheight;
        height = this.Height - _bottomheight;
        if (_righttopimage != null)
        {
            if (_righttint != 0)
                e.Graphics.DrawImage(ImageHelper.AdjustBrightness(_righttopimage, _righttint), new Rectangle(x, y, _righttopimage.Width, _righttopimage.Height));
            else
                e.Graphics.DrawImage(_righttopimage, new Rectangle(x, y, _righttopimage.Width, _righttopimage.Height));
            y += _righttopimage.Height;
        }
        if (_rightbottomimage != null)
        {
            if (_righttint != 0)
                e.Graphics.DrawImage(ImageHelper.AdjustBrightness(_rightbottomimage, _righttint), new Rectangle(x, this.Height - _bottomheight - _rightbottomimage.Height, _rightbottomimage.Width, _rightbottomimage.Height));
            else
                e.Graphics.DrawImage(_rightbottomimage, new Rectangle(x, this.Height - _bottomheight - _rightbottomimage.Height, _rightbottomimage.Width, _rightbottomimage.Height));
            height -= _rightbottomimage.Height + (_righttile != null ? _righttile.Height : 1);
        }
        if (_righttile != null)
        {
            Image tintedtile = _righttint != 0 ? ImageHelper.AdjustBrightness(_righttile, _righttint) : null;
            for (int i = y; i <= height; i++)
            {
                if (_righttint != 0)
                    e.Graphics.DrawImage(tintedtile, new Rectangle(x, i, _righttile.Width, _righttile.Height));
                else
                    e.Graphics.DrawImage(_righttile, new Rectangle(x, i, _righttile.Width, _righttile.Height));
            }
            if (tintedtile != null)
                tintedtile.Dispose();
        }
        #endregion

        if (_showinterior)
        {
            // Turns anti-aliasing off so the one-pixel border lands on whole pixels.
            e.Graphics.SmoothingMode = SmoothingMode.None;

            // Width and height are one less because DrawRectangle's outline reaches one pixel past
            // the given size. With Width 90 and both side margins 15 the width is 59, so the
            // outline ends at x = 74.
            Rectangle rc = new Rectangle(_sidewidth, _topheight, this.Width - _sidewidth - _rightwidth - 1, this.Height - _topheight - _bottomheight - 1);
            // A new brush and pen are created on every paint.
            e.Graphics.FillRectangle(new SolidBrush(_fillcolor), rc);
            e.Graphics.DrawRectangle(new Pen(_bordercolor), rc);
        }

        this.ResumeLayout(true);
    }
}
