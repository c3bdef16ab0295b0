using System.Drawing;

/// <summary>
/// One tab of a SmartTabsControls.TabsCtrl strip: its key, texts, colours, fonts and image. The
/// strip reads these when it paints; a tab holds no controls of its own.
/// </summary>
public sealed class TabStyle
{
    private string key = string.Empty;
    private Color backColor = Color.LightSteelBlue;
    private string text = string.Empty;
    private Color textColor = Color.Black;
    private Font font = System.Windows.Forms.Control.DefaultFont;
    private int imageIndex;
    private bool visible = true;
    private Image image;
    private string text2 = string.Empty;
    private Color text2Color = Color.Black;
    private Font text2Font = System.Windows.Forms.Control.DefaultFont;
    private Rectangle textBound;
    private bool hasTextBound;

    public string TabKey()
    {
        return this.key;
    }

    public void SetKey(string value)
    {
        this.key = value;
    }

    public Color TabBackColor()
    {
        return this.backColor;
    }

    public void SetBackColor(Color value)
    {
        this.backColor = value;
    }

    public string TabText()
    {
        return this.text;
    }

    public void SetText(string value)
    {
        this.text = value;
    }

    public Color TabTextColor()
    {
        return this.textColor;
    }

    public void SetTextColor(Color value)
    {
        this.textColor = value;
    }

    public Font TabFont()
    {
        return this.font;
    }

    public void SetFont(Font value)
    {
        this.font = value;
    }

    public int ImageIndex()
    {
        return this.imageIndex;
    }

    public void SetImageIndex(int value)
    {
        this.imageIndex = value;
    }

    public bool IsVisible()
    {
        return this.visible;
    }

    public void SetVisible(bool value)
    {
        this.visible = value;
    }

    public Image TabImage()
    {
        return this.image;
    }

    public void SetImage(Image value)
    {
        this.image = value;
    }

    public string TabText2()
    {
        return this.text2;
    }

    public void SetText2(string value)
    {
        this.text2 = value;
    }

    public Color Text2Color()
    {
        return this.text2Color;
    }

    public void SetText2Color(Color value)
    {
        this.text2Color = value;
    }

    public Font Text2Font()
    {
        return this.text2Font;
    }

    public void SetText2Font(Font value)
    {
        this.text2Font = value;
    }

    /// <summary>
    /// The tab's own rectangle for its first text; it is used instead of the strip's shared one
    /// only while HasTextBound is set.
    /// </summary>
    public Rectangle TextBound()
    {
        return this.textBound;
    }

    public void SetTextBound(Rectangle value)
    {
        this.textBound = value;
    }

    public bool HasTextBound()
    {
        return this.hasTextBound;
    }

    public void SetHasTextBound(bool value)
    {
        this.hasTextBound = value;
    }
}
