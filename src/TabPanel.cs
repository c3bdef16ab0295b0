using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// One page of a SmartTabsControls.TabsPanels control. The page holds the controls shown under its
/// tab; the tab itself is drawn by the owner from the colours, fonts and texts kept here.
/// </summary>
public sealed class TabPanel : Panel
{
    private Color tabBackColor = Color.FromArgb(180, 180, 255);
    private string tabText = string.Empty;
    private string tabText2 = string.Empty;
    private Color tabText2Color = Color.Black;
    private Font tabText2Font = Control.DefaultFont;
    private Color tabTextColor = Color.Black;
    private Font tabFont = Control.DefaultFont;
    private bool tabVisible = true;

    /// <summary>
    /// Registering with the container ties this page's disposal to the container's lifetime.
    /// </summary>
    public TabPanel(IContainer container)
    {
        container.Add(this);
    }

    public Color GetTabBackColor()
    {
        return this.tabBackColor;
    }

    public void SetTabBackColor(Color value)
    {
        this.tabBackColor = value;
    }

    public string GetTabText()
    {
        return this.tabText;
    }

    public void SetTabText(string value)
    {
        this.tabText = value;
    }

    public string GetTabText2()
    {
        return this.tabText2;
    }

    public void SetTabText2(string value)
    {
        this.tabText2 = value;
    }

    public Color GetTabText2Color()
    {
        return this.tabText2Color;
    }

    public void SetTabText2Color(Color value)
    {
        this.tabText2Color = value;
    }

    public Font GetTabText2Font()
    {
        return this.tabText2Font;
    }

    public void SetTabText2Font(Font value)
    {
        this.tabText2Font = value;
    }

    public Color GetTabTextColor()
    {
        return this.tabTextColor;
    }

    public void SetTabTextColor(Color value)
    {
        this.tabTextColor = value;
    }

    public Font GetTabFont()
    {
        return this.tabFont;
    }

    public void SetTabFont(Font value)
    {
        this.tabFont = value;
    }

    public bool GetTabVisible()
    {
        return this.tabVisible;
    }

    public void SetTabVisible(bool value)
    {
        this.tabVisible = value;
    }
}
