using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// A flat title strip for a toolbar (MainForm's date box). Its caption is the control's Text,
/// drawn in the text font and colour; the other settings keep the normal, hover and selected
/// styling the designer gives it.
/// </summary>
public sealed class TitleBox : UserControl
{
    private bool flag;
    private int value1;
    private int value2;
    private int value3;
    private int value4;
    private int value5;
    private int value6;
    private int selectedLineWidth;
    private int overLineWidth;
    private Color fillColor = Color.White;
    private Color frameColor = Color.Gray;
    private Color textColor = Color.Black;
    private Color selectedLineColor = Color.Gold;
    private Color selectedTextColor = Color.Black;
    private Color overLineColor = Color.LightSteelBlue;
    private Color overTextColor = Color.SteelBlue;
    private Font textFont = Control.DefaultFont;
    private Font selectedFont = Control.DefaultFont;
    private Font overFont = Control.DefaultFont;

    public TitleBox()
    {
        this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        this.SetStyle(ControlStyles.UserPaint, true);
        this.SetStyle(ControlStyles.ResizeRedraw, true);
    }

    public void SetFlag(bool value) { this.flag = value; }
    public void SetValue1(int value) { this.value1 = value; }
    public void SetFillColor(Color value) { this.fillColor = value; Invalidate(); }
    public void SetTextFont(Font value) { this.textFont = value; Invalidate(); }
    public void SetValue2(int value) { this.value2 = value; }
    public void SetFrameColor(Color value) { this.frameColor = value; }
    public void SetSelectedFont(Font value) { this.selectedFont = value; }
    public void SetValue3(int value) { this.value3 = value; }
    public void SetHoverFont(Font value) { this.overFont = value; }
    public void SetTextColor(Color value) { this.textColor = value; Invalidate(); }
    public void SetValue4(int value) { this.value4 = value; }
    public void SetSelectedLineColor(Color value) { this.selectedLineColor = value; }
    public void SetValue5(int value) { this.value5 = value; }
    public void SetSelectedTextColor(Color value) { this.selectedTextColor = value; }
    public void SetValue6(int value) { this.value6 = value; }
    public void SetHoverLineColor(Color value) { this.overLineColor = value; }
    public void SetHoverTextColor(Color value) { this.overTextColor = value; }
    public void SetSelectedLineWidth(int value) { this.selectedLineWidth = value; }
    public void SetHoverLineWidth(int value) { this.overLineWidth = value; }

    protected override void OnTextChanged(System.EventArgs e)
    {
        base.OnTextChanged(e);
        Invalidate();
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        using (SolidBrush fill = new SolidBrush(this.fillColor))
        {
            e.Graphics.FillRectangle(fill, this.ClientRectangle);
        }
        TextRenderer.DrawText(e.Graphics, this.Text, this.textFont, this.ClientRectangle, this.textColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
    }
}
