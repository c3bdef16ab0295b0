using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;

public sealed class HiddenPropertiesDesigner : ControlDesigner {
    public HiddenPropertiesDesigner()
        : base() {
    }
    /// <summary>
    /// The base call is made first, then these three entries are removed from what the designer
    /// receives.
    /// </summary>
    protected override void PreFilterProperties(IDictionary properties) {
        base.PreFilterProperties(properties);
        //Remove properties you want to hide

        properties.Remove(StringTable.GetText(-399935603));
        properties.Remove(StringTable.GetText(-399935585));
        properties.Remove(StringTable.GetText(-399935639));
    }
}
