using System.Windows.Forms;

/// <summary>
/// The control that holds PageControl pages; a PageCollection created for it places each added
/// page inside it.
/// </summary>
public sealed class PageHost : ContainerControl
{
    /// <summary>
    /// Lays the remaining pages out again and repaints, once a page has been removed.
    /// </summary>
    public void RelayoutPages()
    {
        this.PerformLayout();
        this.Invalidate();
    }
}
