/*
 * Container control that keeps page state (selected flag, index, tab visibility) in plain fields.
 * The setters store the value without repainting or notifying the host. PageCollection sets and
 * clears the host field when a page is added or removed.
 */
using System.Windows.Forms;
using System.ComponentModel;

[Designer(typeof(PageControlDesigner))]
public sealed class PageControl : System.Windows.Forms.ContainerControl
{
    private System.ComponentModel.IContainer components;
    internal PageHost host;
    [Category("Pages")]
    private bool isSelected;
    [Category("Pages")]
    private int pageIndex;
    [Category("Pages")]
    private bool showPageTabs = true;

    public PageControl(System.ComponentModel.IContainer container)
    {
        // Adding the control to the container sites it there, so disposing that container also
        // disposes this control. A null container throws before initialization runs.
        container.Add(this);
        this.InitializeComponent();
    }

    public bool GetIsSelected()
    {
        return this.isSelected;
    }

    public void SetIsSelected(bool value)
    {
        this.isSelected = value;
    }

    public int GetPageIndex()
    {
        return this.pageIndex;
    }

    public void SetPageIndex(int value)
    {
        this.pageIndex = value;
    }

    public bool GetShowPageTabs()
    {
        return this.showPageTabs;
    }

    public void SetShowPageTabs(bool value)
    {
        this.showPageTabs = value;
    }

    /// <summary>
    /// Double buffering with AllPaintingInWmPaint and UserPaint cuts flicker, and Selectable false
    /// keeps the page from taking focus itself.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer, true);
        SetStyle(System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
        SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
        SetStyle(System.Windows.Forms.ControlStyles.ResizeRedraw, true);
        SetStyle(System.Windows.Forms.ControlStyles.Selectable, false);
        SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor, true);
        SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
        SetStyle(System.Windows.Forms.ControlStyles.UserMouse, false);
    }
}
