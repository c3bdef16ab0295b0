/*
 * Paints a bar split into three equal parts, laid out left to right or top to bottom, and colours
 * the one matching a date against today. ShowDate sets exactly one of the three flags, and OnPaint
 * fills a flagged part in its selected colour while the control is enabled. OnResize divides the
 * width or height into thirds, and OnMouseMove uses that same division to show the hovered part's
 * URL as a tooltip.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public sealed partial class TrafficLight : UserControl
{
    //inits
    bool mousedownLeft = false;
    /// <summary>
    /// ShowDate sets one of these flags from the date it shows and ResetState clears them; a set
    /// flag paints its part in the selected colour.
    /// </summary>
    bool mousedownMiddle = false;
    /// <summary>
    /// Together with the other two flags, it is read only by OnPaint; the mouse handlers never
    /// change them.
    /// </summary>
    bool mousedownRight = false;

    //Tooltip
    private System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip();
    /// <summary>
    /// Horizontal lays the parts out along the width, and every other value stacks them along the
    /// height.
    /// </summary>
    private Widgets.ColorStyle _Orientation = Widgets.ColorStyle.Horizontal;
    private DateTime start = System.DateTime.Now;

    //Colors
    private Color _ColorLeft = Color.Gainsboro;
    private Color _ColorMiddle = Color.Gainsboro;
    private Color _ColorRight = Color.Gainsboro;
    /// <summary>
    /// Size of each part along the layout axis, set by OnResize; it is 1 until the first resize.
    /// </summary>
    private int _PaddingWidth = 1;
    /// <summary>
    /// The last tooltip text shown, so OnMouseMove can tell when the hovered part changes.
    /// </summary>
    private string _MouseoverUrl = string.Empty;
    /// <summary>
    /// The selected colours are used only for a flagged part while Enabled; a disabled control
    /// shows the plain colours.
    /// </summary>
    private Color _ColorLeftSelected = Color.Red;
    private Color _ColorMiddleSelected = Color.Blue;
    private Color _ColorRightSelected = Color.Green;

    //Urls
    private string _LeftUrl = string.Empty;
    private string _MiddleUrl = string.Empty;
    private string _RightUrl = string.Empty;

    #region Constructor
    public TrafficLight()
    {
        InitializeComponent();
    }
    #endregion

    protected override void OnPaint(PaintEventArgs e)
    {            
        //------------------------------------------------------------------------------------------------------
        //--POPULATE GRAPHICS
        //------------------------------------------------------------------------------------------------------
        //  - Apply your default graphic settings here
        e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
        e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
        this.SuspendLayout();

        //  - Draw the background around the icon
        e.Graphics.FillRectangle(new SolidBrush(this.BackColor), new Rectangle(0, 0, this.Width, this.Height));

        //  - Draw the left mouse over graphic
        e.Graphics.FillRectangle(
           new SolidBrush((mousedownLeft && this.Enabled ? _ColorLeftSelected : GetColorLeft())),
                (GetOrientation() == Widgets.ColorStyle.Horizontal ? new Rectangle(0, 0, _PaddingWidth, this.Height) : new Rectangle(0, 0, this.Width, _PaddingWidth)));

        //  - Draw the middle mouse over graphic
        e.Graphics.FillRectangle(
           new SolidBrush((mousedownMiddle && this.Enabled ? _ColorMiddleSelected : GetColorMiddle())),
            (GetOrientation() == Widgets.ColorStyle.Horizontal ? new Rectangle(_PaddingWidth, 0, _PaddingWidth, this.Height) : new Rectangle(0, _PaddingWidth, this.Width, _PaddingWidth)));

        //  - Draw the right mouse over graphic
        e.Graphics.FillRectangle(
           new SolidBrush((mousedownRight && this.Enabled ? _ColorRightSelected : GetColorRight())),
                (GetOrientation() == Widgets.ColorStyle.Horizontal ? new Rectangle(_PaddingWidth * 2, 0, _PaddingWidth, this.Height) : new Rectangle(0, _PaddingWidth * 2, this.Width, _PaddingWidth)));

        this.ResumeLayout(true);
    }

    protected override void OnResize(EventArgs e)
    {
        if (GetOrientation() == Widgets.ColorStyle.Horizontal)
        {
            // Integer division: the default width of 48 gives parts of 16 at offsets 0, 16 and 32.
            this._PaddingWidth = this.Width / 3;
        }
        else
        {
            this._PaddingWidth = this.Height / 3;
        }

        this.Invalidate();
        base.OnResize(e);
    }

    protected override void OnMouseMove(MouseEventArgs e)
    {
        //get url
        string url = string.Empty;
        // Uses the coordinate along the layout axis, matching how OnPaint places the parts.
        int pos = GetOrientation() == Widgets.ColorStyle.Horizontal ? e.X : e.Y;
       
        //left item
        if (pos >= 0 && pos < _PaddingWidth)
        {
            url = _LeftUrl;
        }
        else if (pos >= _PaddingWidth && pos < (_PaddingWidth + _PaddingWidth))
        {
            url = _MiddleUrl;
        }
        else if (pos >= (_PaddingWidth * 2) && pos < (_PaddingWidth * 2) + _PaddingWidth)
        {
            url = _RightUrl;
        }

        //check mouseover tooltip
        if (url != _MouseoverUrl)
        {
            _MouseoverUrl = url;
            toolTip.SetToolTip(this, _MouseoverUrl);
        }

        this.Invalidate();
        base.OnMouseMove(e);
    }

    protected override void OnMouseDown(MouseEventArgs e)
    {
        // Base handlers are called, so the matching mouse events are raised to
        // subscribers.
        this.Invalidate();
        base.OnMouseDown(e);
    }

    protected override void OnMouseUp(MouseEventArgs e)
    {
        this.Invalidate();
        base.OnMouseUp(e);
    }

    protected override void OnMouseEnter(EventArgs e)
    {
        this.Invalidate();
        base.OnMouseEnter(e);
    }

    protected override void OnMouseLeave(EventArgs e)
    {
        this.Invalidate();
        base.OnMouseLeave(e);
    }

    private void InitializeComponent()
    {
        this.SuspendLayout();
        this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
        this.Name = "TrafficLight";
        this.Size = new Size(48, 16);
        this.ResumeLayout(false);
    }

    public Color GetColorLeft()
    {
        return _ColorLeft;
    }

    public void SetColorLeft(Color value)
    {
        _ColorLeft = value;
        this.Invalidate();
    }

    public Color GetColorMiddle()
    {
        return _ColorMiddle;
    }

    public void SetColorMiddle(Color value)
    {
        _ColorMiddle = value;
        this.Invalidate();
    }

    public Color GetColorRight()
    {
        return _ColorRight;
    }

    public void SetColorRight(Color value)
    {
        _ColorRight = value;
        this.Invalidate();
    }

    public Widgets.ColorStyle GetOrientation()
    {
        return _Orientation;
    }

    public void SetOrientation(Widgets.ColorStyle value)
    {
        _Orientation = value;
        // Calling OnResize recomputes the part size along the new axis and repaints the control.
        this.OnResize(EventArgs.Empty);
    }

    public DateTime GetSelectedDate()
    {
        return start;
    }

    public void SetSelectedDate(DateTime value)
    {
        // Stores the date only; the flags and colours change only when ShowDate runs.
        start = value;
    }

    /// <summary>
    /// Lights the part for the date against today: left before, middle on, right after.
    /// </summary>
    public void ShowDate(DateTime date)
    {
        start = date;
        // Only the date parts are compared, so the time of day does not matter, and exactly one of
        // the three flags ends up true.
        mousedownLeft = date.Date < DateTime.Today;
        mousedownMiddle = date.Date == DateTime.Today;
        mousedownRight = date.Date > DateTime.Today;
        this.Invalidate();
    }

    public void ResetState()
    {
        // Clears all three flags, so every part goes back to its plain colour.
        mousedownLeft = false;
        mousedownMiddle = false;
        mousedownRight = false;
        this.Invalidate();
    }
}
