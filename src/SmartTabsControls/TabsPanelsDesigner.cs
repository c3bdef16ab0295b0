using System.Windows.Forms.Design;

namespace SmartTabsControls
{
    /// <summary>
    /// Lets the forms designer drop controls onto a TabsPanels control.
    /// </summary>
    internal sealed class TabsPanelsDesigner : ParentControlDesigner
    {
    }
}
