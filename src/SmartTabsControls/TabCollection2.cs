using System.Collections;

namespace SmartTabsControls
{
    /// <summary>
    /// The tabs of a TabsCtrl strip, in display order.
    /// </summary>
    public sealed class TabCollection2 : CollectionBase
    {
        private TabsCtrl owner;

        public TabCollection2(TabsCtrl owner)
        {
            this.owner = owner;
        }

        public TabStyle GetTab(int index)
        {
            return (TabStyle)List[index];
        }

        /// <summary>
        /// The strip is redrawn, because every tab's width depends on the number of tabs.
        /// </summary>
        public int Add(TabStyle tab)
        {
            int result = List.Add(tab);
            this.owner.Invalidate();
            return result;
        }
    }
}
