using System;
using System.Drawing;
using System.Drawing.Drawing2D;

public sealed class ImagePainter
{
    public static Image CreateTiledBackground(Color color, Size spread, int width, int height)
    {
        // The screen graphics is opened but never used; everything is drawn to bitmaps.
        Bitmap result = null;
        using (Graphics.FromHwnd(IntPtr.Zero))
        {
            Bitmap tile = new Bitmap(width, height);
            try
            {
                using (Graphics tileGraphics = Graphics.FromImage(tile))
                {
                    // Alpha 16 makes each tile faint, and overlapping copies build up density.
                    System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(16, color.R, color.G, color.B));
                    try
                    {
                        tileGraphics.SmoothingMode = SmoothingMode.HighQuality;
                        tileGraphics.InterpolationMode = InterpolationMode.HighQualityBilinear;
                        tileGraphics.FillRectangle(brush, 0, 0, width, height);
                        // Result size is the tile size plus the spread. Example: a 10x10 tile with
                        // spread 2x2 gives a 12x12 image holding 3x3 = 9 overlapping copies.
                        result = new Bitmap(tile.Width + spread.Width, tile.Height + spread.Height);
                        using (Graphics resultGraphics = Graphics.FromImage(result))
                        {
                            resultGraphics.SmoothingMode = SmoothingMode.HighQuality;
                            resultGraphics.InterpolationMode = InterpolationMode.HighQualityBilinear;
                            resultGraphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
                            // The bounds are inclusive, so offsets run from 0 through the spread
                            // and the last copy reaches the far edge exactly.
                            for (int x = 0; x <= spread.Width; x++)
                            {
                                for (int y = 0; y <= spread.Height; y++)
                                {
                                    resultGraphics.DrawImageUnscaled(tile, x, y);
                                }
                            }
                        }
                    }
                    finally
                    {
                        ((System.IDisposable)brush).Dispose();
                    }
                }
            }
            finally
            {
                ((System.IDisposable)tile).Dispose();
            }
        }

        // The tile is disposed before return; the caller owns and disposes the result, which is
        // null only if an exception occurred.
        return result;
    }

    /// <summary>
    /// Draws depth nested outlines on the left, bottom and right outside rect, from the outermost
    /// inward, changing alpha by alphaStep each step. Example: depth 3, start 10, step 20 gives 10,
    /// 30, 50, with the darkest next to the rect. Each line gets its own Pen that is never
    /// disposed.
    /// </summary>
    public static void DrawShadow(Graphics graphics, Rectangle rect, int depth, int startAlpha, int alphaStep)
    {
        int alpha = startAlpha;
        int steps = depth;
        for (int offset = steps; offset >= 1; offset--)
        {
            graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.FromArgb(alpha, System.Drawing.Color.Black)), (float)(rect.Left - offset), (float)(rect.Top + offset), (float)(rect.Left - offset), (float)(rect.Bottom + offset));
            // The bottom line stops one pixel short at both ends so it does not overdraw the
            // corner pixels the side lines already cover.
            graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.FromArgb(alpha, System.Drawing.Color.Black)), (float)(rect.Left - offset + 1), (float)(rect.Bottom + offset), (float)(rect.Right + offset - 1), (float)(rect.Bottom + offset));
            graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.FromArgb(alpha, System.Drawing.Color.Black)), (float)(rect.Right + offset), (float)(rect.Top + offset), (float)(rect.Right + offset), (float)(rect.Bottom + offset));
            alpha += alphaStep;
        }
    }
}
