/*
 * Typed list of PageControl pages belonging to one PageHost. Adding a page binds its host and
 * Parent to that owner and invalidates the owner. Removing a page clears its host and asks the
 * owner to relayout.
 */
using System.Collections;

[System.Reflection.DefaultMember("Item")]
public sealed class PageCollection : CollectionBase
{
    private PageHost owner;

    public PageCollection(PageHost owner)
    {
        this.owner = owner;
    }

    public PageControl GetPage(int index)
    {
        return (PageControl)List[index];
    }

    public bool ContainsPage(PageControl page)
    {
        return List.Contains(page);
    }

    public int AddPage(PageControl value)
    {
        int result = 0;

        result = List.Add(value);
        value.host = this.owner;
        value.Parent = this.owner;
        this.owner.Invalidate();

        return result;
    }

    public void RemovePage(PageControl value)
    {
        // Parent is left as it was here; only host is cleared before the owner relays out.
        List.Remove(value);
        value.host = null;
        this.owner.RelayoutPages();
    }
}
