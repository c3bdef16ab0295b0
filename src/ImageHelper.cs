/*
 * Static helpers for bitmaps. They cover per-pixel alpha, grayscale, brightness and opacity
 * changes, centred printing, thumbnails, tiling, loading and saving copies, and a solid-colour
 * test. Each pixel method copies its input into a new Bitmap and edits the copy pixel by pixel
 * with GetPixel/SetPixel, so the caller's image is not changed. Channel values are clamped into
 * 0–255 after the amount is added.
 */
using System.Drawing;
using System;
using System.IO;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;

public sealed class ImageHelper
{
	public ImageHelper()
	{
	}

	/// <summary>
	/// Adds amount to alpha only for pixels that are not fully transparent, so invisible pixels
	/// stay invisible. For example, alpha 200 plus 80 clamps to 255, and alpha 100 minus 250 clamps
	/// to 0.
	/// </summary>
	public static Image AdjustAlpha(Image image, int amount)
	{
		Bitmap bitmap = new Bitmap(image);
		int width = bitmap.Width;
		int height = bitmap.Height;
		for (int i = 0; i < height; i++)
		{
			for (int j = 0; j < width; j++)
			{
				Color pixel = bitmap.GetPixel(j, i);
				int alpha = (int)pixel.A;
				bool isVisible = alpha != 0;
				if (isVisible)
				{
					alpha += amount;
				}
				bool tooHigh = alpha > 255;
				if (tooHigh)
				{
					alpha = 255;
				}
				bool tooLow = alpha < 0;
				if (tooLow)
				{
					alpha = 0;
				}
				bitmap.SetPixel(j, i, Color.FromArgb(alpha, (int)pixel.R, (int)pixel.G, (int)pixel.B));
			}
		}
		return bitmap;
	}

	/// <summary>
	/// Sets every channel to the integer mean of R, G and B, so pure red (255,0,0) becomes gray 85.
	/// Unlike the brightness variant, amount shifts alpha here, including alpha on fully
	/// transparent pixels.
	/// </summary>
	public static Image ToGrayscale(Image image, int amount)
	{
		Bitmap bitmap = new Bitmap(image);
		int width = bitmap.Width;
		int height = bitmap.Height;
		for (int i = 0; i < height; i++)
		{
			for (int j = 0; j < width; j++)
			{
				Color pixel = bitmap.GetPixel(j, i);
				int alpha = (int)(pixel.A) + amount;
				bool alphaTooHigh = alpha > 255;
				if (alphaTooHigh)
				{
					alpha = 255;
				}
				bool alphaTooLow = alpha < 0;
				if (alphaTooLow)
				{
					alpha = 0;
				}
				int gray = ((int)(pixel.R) + (int)(pixel.G) + (int)(pixel.B)) / 3;
				bool grayTooHigh = gray > 255;
				if (grayTooHigh)
				{
					gray = 255;
				}
				bool grayTooLow = gray < 0;
				if (grayTooLow)
				{
					gray = 0;
				}
				bitmap.SetPixel(j, i, Color.FromArgb(alpha, gray, gray, gray));
			}
		}
		return bitmap;
	}

	/// <summary>
	/// Grays only pixels with some alpha, shifting the gray level by amount. For example,
	/// (100,150,200) with amount 30 gives gray 180. Pixels that are fully transparent keep their
	/// original colour values.
	/// </summary>
	public static Image ToGrayscaleWithBrightness(Image image, int amount)
	{
		Bitmap bitmap = new Bitmap(image);
		int width = bitmap.Width;
		int height = bitmap.Height;
		for (int i = 0; i < height; i++)
		{
			for (int j = 0; j < width; j++)
			{
				Color pixel = bitmap.GetPixel(j, i);
				bool isVisible = pixel.A > 0;
				if (isVisible)
				{
					int gray = ((int)(pixel.R) + (int)(pixel.G) + (int)(pixel.B)) / 3 + amount;
					bool tooHigh = gray > 255;
					if (tooHigh)
					{
						gray = 255;
					}
					bool tooLow = gray < 0;
					if (tooLow)
					{
						gray = 0;
					}
					bitmap.SetPixel(j, i, Color.FromArgb((int)(pixel.A), gray, gray, gray));
				}
			}
		}
		return bitmap;
	}

	/// <summary>
	/// Adds the same amount to R, G and B and clamps each channel separately. For example,
	/// (250,10,128) with amount 20 gives (255,30,148), and alpha is kept.
	/// </summary>
	public static Image AdjustBrightness(Image image, int amount)
	{
		Bitmap bitmap = new Bitmap(image);
		int width = bitmap.Width;
		int height = bitmap.Height;
		for (int i = 0; i < height; i++)
		{
			for (int j = 0; j < width; j++)
			{
				Color pixel = bitmap.GetPixel(j, i);
				int red = (int)(pixel.R) + amount;
				int green = (int)(pixel.G) + amount;
				int blue = (int)(pixel.B) + amount;
				bool redTooHigh = red > 255;
				if (redTooHigh)
				{
					red = 255;
				}
				bool redTooLow = red < 0;
				if (redTooLow)
				{
					red = 0;
				}
				bool greenTooHigh = green > 255;
				if (greenTooHigh)
				{
					green = 255;
				}
				bool greenTooLow = green < 0;
				if (greenTooLow)
				{
					green = 0;
				}
				bool blueTooHigh = blue > 255;
				if (blueTooHigh)
				{
					blue = 255;
				}
				bool blueTooLow = blue < 0;
				if (blueTooLow)
				{
					blue = 0;
				}
				bitmap.SetPixel(j, i, Color.FromArgb((int)(pixel.A), red, green, blue));
			}
		}
		return bitmap;
	}

	public static Image SetOpacity(Image image, int percent)
	{
		Bitmap bitmap = new Bitmap(image);
		// Only percent values from 0 to 99 change the image. Any other value, including 100,
		// returns an unchanged copy.
		bool inRange = percent < 100 & percent >= 0;
		if (inRange)
		{
			int width = bitmap.Width;
			int height = bitmap.Height;
			for (int i = 0; i < height; i++)
			{
				for (int j = 0; j < width; j++)
				{
					Color pixel = bitmap.GetPixel(j, i);
					// Integer scaling: alpha 200 at 50 percent gives 100, and at 0 percent the
					// pixel becomes fully transparent.
					int alpha = (int)(pixel.A) * percent / 100;
					bitmap.SetPixel(j, i, Color.FromArgb(alpha, (int)(pixel.R), (int)(pixel.G), (int)(pixel.B)));
				}
			}
		}
		return bitmap;
	}

	/// <summary>
	/// The size comparisons use the page bounds, but the centring offsets come from the visible
	/// clip bounds. A dimension smaller than the page keeps the image's size in that dimension and
	/// is centred. A dimension at least as large as the page is drawn at the full page size from
	/// offset 0. For a 1000×1100 page and a 400×1200 image, the result is width 400 centred
	/// horizontally, with height 1100 from the top.
	/// </summary>
	public static void PrintCentered(PrintPageEventArgs e, Image image)
	{
		int top = 0;
		int left = 0;
		Rectangle destRect = e.PageBounds;
		int width = destRect.Width;
		destRect = e.PageBounds;
		int height = destRect.Height;
		bool narrower = image.Width < e.PageBounds.Width;
		if (narrower)
		{
			RectangleF visibleClipBounds = e.Graphics.VisibleClipBounds;
			left = Convert.ToInt32((float)(visibleClipBounds.Width - (float)(image.Width)) / 2f);
			width = image.Width;
		}
		bool shorter = image.Height < e.PageBounds.Height;
		if (shorter)
		{
			top = Convert.ToInt32((float)(e.Graphics.VisibleClipBounds.Height - (float)(image.Height)) / 2f);
			height = image.Height;
		}
		bool smallerThanPage = image.Width < e.PageBounds.Width | image.Height < e.PageBounds.Height;
		if (smallerThanPage)
		{
			destRect = new Rectangle(left, top, width, height);
		}
		else
		{
			// The image is at least as large as the page in both dimensions, so it is stretched or
			// shrunk to exactly the page.
			destRect = new Rectangle(0, 0, e.PageBounds.Width, e.PageBounds.Height);
		}
		e.Graphics.DrawImage(image, destRect);
	}

	public static Image CreateThumbnail(string path, int width, int height)
	{
		Image result = null;
		// Returns null when the file does not exist or when either size is zero or negative.
		bool canCreate = File.Exists(path) && width > 0 && height > 0;
		if (canCreate)
		{
			Image image = Image.FromFile(path);
			result = image.GetThumbnailImage(width, height, null, IntPtr.Zero);
			// The source image is disposed, so only the thumbnail remains for the caller to
			// dispose.
			image.Dispose();
		}
		return result;
	}

	public static Image TileImage(Image image, Size size)
	{
		Bitmap bitmap = new Bitmap(size.Width, size.Height);
		Graphics graphics = Graphics.FromImage(bitmap);
		// The division is integer division, so the Ceiling calls receive whole numbers. The
		// inclusive loops below draw one extra row and column, which covers the remainder. For
		// example, a 100-wide tile in a 250-wide area gives 2, which draws tiles at 0, 100 and
		// 200.
		int columns = (int)(Math.Ceiling((decimal)((size.Width / image.Width))));
		int rows = (int)(Math.Ceiling((decimal)((size.Height / image.Height))));
		for (int i = 0; i <= columns; i++)
		{
			for (int j = 0; j <= rows; j++)
			{
				graphics.DrawImage(image, new Rectangle(i * image.Width, j * image.Height, image.Width, image.Height));
			}
		}
		graphics.Flush();
		return bitmap;
	}

	/// <summary>
	/// Copies the loaded image into a new Bitmap and disposes the original, so the file is no
	/// longer held open by Image.FromFile. Any failure returns null.
	/// </summary>
	public static Image LoadImageCopy(string path)
	{
		Image result;
		try
		{
			Image loaded = Image.FromFile(path, true);
			result = new Bitmap(loaded);
			loaded.Dispose();
			loaded = null;
		}
		catch
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// Writes a JPEG copy of the image. Any exception, such as a bad path, is caught and the method
	/// returns without any indication of failure.
	/// </summary>
	public static void SaveAsJpeg(Image image, string path)
	{
		Image copy;
		try
		{
			copy = new Bitmap(image);
			copy.Save(path, ImageFormat.Jpeg);
			copy.Dispose();
			copy = null;
		}
		catch
		{
			copy = null;
		}
	}

	/// <summary>
	/// Compares full ARGB values, so alpha must match too. An image with no pixels returns true.
	/// </summary>
	public static bool IsSolidColor(Image image, Color color)
	{
		bool result = true;
		Bitmap bitmap = new Bitmap(image);
		for (int i = 0; i < bitmap.Height; i++)
		{
			for (int j = 0; j < bitmap.Width; j++)
			{
				bool differs = bitmap.GetPixel(j, i).ToArgb() != color.ToArgb();
				if (differs)
				{
					result = false;
					// This leaves only the current row. The result is already false and cannot
					// become true again.
					break;
				}
			}
		}
		return result;
	}
}
