using System.Collections;

namespace SmartTabsControls
{
    /// <summary>
    /// The pages of a TabsPanels control, in tab order.
    /// </summary>
    public sealed class TabCollection : CollectionBase
    {
        private TabsPanels owner;

        public TabCollection(TabsPanels owner)
        {
            this.owner = owner;
        }

        public TabPanel GetTab(int index)
        {
            return (TabPanel)List[index];
        }

        /// <summary>
        /// Setting Parent places the page inside the owner control, which then redraws its tab bar.
        /// </summary>
        public int Add(TabPanel tab)
        {
            int result = List.Add(tab);
            tab.Parent = this.owner;
            this.owner.Invalidate();
            return result;
        }
    }
}
