using System.Windows.Forms;

public sealed class FormatHelper
{
    public FormatHelper()
    {
    }

    /// <summary>
    /// Every side multiplied by scale, so a chart drawn at a larger scale keeps its proportions.
    /// </summary>
    public static Padding ScalePadding(Padding padding, int scale)
    {
        return new Padding(padding.Left * scale, padding.Top * scale, padding.Right * scale, padding.Bottom * scale);
    }
}
