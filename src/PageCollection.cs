using System.Collections;

[System.Reflection.DefaultMember("Item")]
public sealed class PageCollection : CollectionBase
{
    private PageHost owner;

    public PageCollection(PageHost e)
    {
        this.owner = e;
    }

    public PageControl GetPage(int e)
    {
        return (PageControl)List[e];
    }

    public bool ContainsPage(PageControl e)
    {
        return List.Contains(e);
    }

    /// <summary>
    /// Setting Parent places the page inside the owner control. Host is set so the page can reach
    /// its owner.
    /// </summary>
    public int AddPage(PageControl e)
    {
        int result = 0;

        result = List.Add(e);
        e.host = this.owner;
        e.Parent = this.owner;
        this.owner.Invalidate();

        return result;
    }

    /// <summary>
    /// Clears the back reference after removal. The control's Parent is left unchanged here.
    /// </summary>
    public void RemovePage(PageControl e)
    {
        List.Remove(e);
        e.host = null;
        this.owner.RelayoutPages();
    }
}
