/// <summary>
/// Renders images onto 16 by 16 24-bit bitmaps whose background is filled with fuchsia.
/// CreateThumbnail shrinks larger images to fit while keeping their aspect ratio, centres them, and
/// then turns fuchsia transparent. CreateIconCanvas draws the image unscaled and keeps the fuchsia
/// opaque.
/// </summary>
public sealed class ThumbnailMaker {
    public ThumbnailMaker() {
    }
    public static System.Drawing.Image CreateThumbnail(System.Drawing.Image image) {
        System.Drawing.Bitmap source = new System.Drawing.Bitmap(image);
        System.Drawing.Bitmap thumbnail = new System.Drawing.Bitmap(16, 16, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
        using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(thumbnail)) {
            graphics.FillRectangle(new System.Drawing.SolidBrush(System.Drawing.Color.Fuchsia), 0, 0, thumbnail.Width, thumbnail.Height);
            graphics.DrawRectangle(new System.Drawing.Pen(System.Drawing.Color.Fuchsia), 0, 0, thumbnail.Width, thumbnail.Height);
            int width = source.Width;
            int height = source.Height;
            // Scaling happens only when a side exceeds 16; the longer side becomes 16 and the
            // other is scaled in proportion.
            if (width > thumbnail.Width || height > thumbnail.Height) {
                if (width > height) {
                    width = thumbnail.Width;
                    // For a 64 by 32 source this gives width 16 and height 16 * 32 / 64 = 8, drawn
                    // at (0, 4).
                    height = System.Convert.ToInt32((float)thumbnail.Height * (float)source.Height / source.Width);
                } else if (height > width) {
                    // For a 10 by 40 source, width is 16 * 10 / 40 = 4, and the image is drawn at
                    // x = 6.
                    width = System.Convert.ToInt32((float)thumbnail.Width * (float)source.Width / source.Height);
                    height = thumbnail.Height;
                } else {
                    width = thumbnail.Width;
                    height = thumbnail.Height;
                }
                graphics.DrawImage(source, (thumbnail.Width - width) / 2, (thumbnail.Height - height) / 2, width, height);
            } else {
                // Images that already fit are placed at the top-left corner, not centred.
                graphics.DrawImageUnscaled(source, 0, 0);
            }
        }
        // Any fuchsia pixels in the source image become transparent as well.
        thumbnail.MakeTransparent(System.Drawing.Color.Fuchsia);
        return thumbnail;
    }
    public static System.Drawing.Image CreateThumbnail(string fileName) {
        // The loaded image can be disposed on return because the result is a separate bitmap drawn
        // from it.
        using (System.Drawing.Image image = System.Drawing.Image.FromFile(fileName)) {
            return CreateThumbnail(image);
        }
    }
    public static System.Drawing.Image CreateIconCanvas(System.Drawing.Image image) {
        System.Drawing.Bitmap source = new System.Drawing.Bitmap(image);
        System.Drawing.Bitmap canvas = new System.Drawing.Bitmap(16, 16, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
        using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(canvas)) {
            graphics.FillRectangle(new System.Drawing.SolidBrush(System.Drawing.Color.Fuchsia), 0, 0, canvas.Width, canvas.Height);
            graphics.DrawRectangle(new System.Drawing.Pen(System.Drawing.Color.Fuchsia), 0, 0, canvas.Width, canvas.Height);
            graphics.DrawImageUnscaled(source, 0, 0);
        }
        return canvas;
    }
}
