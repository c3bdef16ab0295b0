using System;
using System.Drawing;
using System.Windows.Forms;

public sealed class DrawingHelper
{
    private static Random random = new Random();

    public static bool IsPointInRect(Point point, Rectangle rect)
    {
        bool inside = false;
        // Edges count as inside on all four sides, so a rectangle 10 wide at Left 0 accepts X from
        // 0 to 10, one pixel more than Rectangle.Contains, which stops at 9.
        if (point.X >= rect.Left && point.X <= rect.Left + rect.Width && point.Y >= rect.Top && point.Y <= rect.Top + rect.Height)
        {
            inside = true;
        }

        return inside;
    }

    public static string GetTempFilePath()
    {
        // The name is fixed, so every call returns the same path and every caller shares one file
        // in the user's temp folder.
        return System.IO.Path.GetTempPath() + "tkduyusd.sps";
    }

    public static void DeleteTempFile()
    {
        // The path is built twice; between the check and the delete another process can remove the
        // file, and File.Delete does not throw when the file is absent.
        if (System.IO.File.Exists(GetTempFilePath()))
        {
            System.IO.File.Delete(GetTempFilePath());
        }
    }

    public static Color ToGrayscale(Color color, int offset)
    {
        // Plain average of the three channels plus the offset, clamped to 0..255 below; alpha is
        // kept. Example: (200+100+0)/3 = 100, offset -30 gives 70.
        int gray = (color.R + color.G + color.B) / 3 + offset;
        if (gray > 255)
        {
            gray = 255;
        }

        if (gray < 0)
        {
            gray = 0;
        }

        return Color.FromArgb(color.A, gray, gray, gray);
    }

    public static Color AdjustColorChannels(Color color, int offset)
    {
        // Each channel is shifted by the same offset and clamped on its own, so a large offset
        // flattens light colours to white; alpha is kept.
        int red = color.R + offset;
        int green = color.G + offset;
        int blue = color.B + offset;
        if (red > 255)
        {
            red = 255;
        }

        if (red < 0)
        {
            red = 0;
        }

        if (green > 255)
        {
            green = 255;
        }

        if (green < 0)
        {
            green = 0;
        }

        if (blue > 255)
        {
            blue = 255;
        }

        if (blue < 0)
        {
            blue = 0;
        }

        return Color.FromArgb(color.A, red, green, blue);
    }

    public static Color RandomColor()
    {
        // Next(256) gives 0..255 for each channel; the result is always fully opaque.
        int red = random.Next(256);
        int green = random.Next(256);
        int blue = random.Next(256);
        return Color.FromArgb(red, green, blue);
    }

    public static int MeasureTextHeight(string text, System.Drawing.Font font)
    {
        int height = 0;
        // A screen graphics from the desktop handle is used only for measuring, so no control has
        // to exist yet.
        using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromHwnd(IntPtr.Zero))
        {
            height = (int)graphics.MeasureString(text, font).Height;
        }

        return height;
    }

    public static int MeasureWrappedTextHeight(string text, System.Drawing.Font font, int width)
    {
        // CRLF is folded to LF first so a Windows line break yields one line, not an extra empty
        // one.
        string[] lines = text.Replace("\r\n", "\n").Split('\n');
        int lineCount = 0;
        int height = 0;
        using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromHwnd(IntPtr.Zero))
        {
            int extraLines;
            foreach (string line in lines)
            {
                lineCount++;
                System.Drawing.SizeF size = graphics.MeasureString(line, font);
                // Each line adds one row plus one per full width it overflows. Example: a
                // 250-pixel line in a 100-pixel width adds 1 + 2 rows. A width of 0 makes the
                // float division infinite, so callers need a positive width.
                extraLines = (int)(size.Width / width);
                lineCount += extraLines;
            }

            // Row height comes from a sample string, so every row is taken to be the same height.
            height = lineCount * (int)graphics.MeasureString("ABC", font).Height;
        }

        return height;
    }

    public static int MeasureTextWidth(string text, System.Drawing.Font font)
    {
        int width = 0;
        using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromHwnd(IntPtr.Zero))
        {
            width = (int)graphics.MeasureString(text, font).Width;
        }

        return width;
    }
}
