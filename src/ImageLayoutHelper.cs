using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

/// <summary>
/// Fits pictures into boxes: an image larger than the box is shrunk to fit, keeping its aspect
/// ratio, and a smaller one keeps its size; it is centred on a canvas of the box's size filled
/// with the background colour.
/// </summary>
public sealed class ImageLayoutHelper
{
	public ImageLayoutHelper()
	{
	}

	/// <summary>
	/// Size of an image of imageWidth x imageHeight fitted into a box of width x height, at the
	/// box's top-left corner.
	/// </summary>
	public static Rectangle FitToBounds(int width, int height, int imageWidth, int imageHeight)
	{
		double scale = Math.Min(1.0, Math.Min((double)width / imageWidth, (double)height / imageHeight));
		return new Rectangle(0, 0, Math.Max(1, (int)Math.Round(imageWidth * scale)), Math.Max(1, (int)Math.Round(imageHeight * scale)));
	}

	/// <summary>
	/// The picture of the file (when a file name is given) or the image, fitted and centred on a
	/// width x height canvas of the background colour.
	/// </summary>
	public static Bitmap ResizeImage(Color backColor, int width, int height, string fileName, Image image)
	{
		Image source = image;
		if (fileName != string.Empty)
		{
			source = Image.FromFile(fileName);
		}
		Bitmap canvas = new Bitmap(width, height);
		using (Graphics g = Graphics.FromImage(canvas))
		{
			g.Clear(backColor);
			g.InterpolationMode = InterpolationMode.HighQualityBicubic;
			Rectangle fit = FitToBounds(width, height, source.Width, source.Height);
			g.DrawImage(source, (width - fit.Width) / 2, (height - fit.Height) / 2, fit.Width, fit.Height);
		}
		if (source != image)
		{
			// Disposing the loaded picture lets go of the file.
			source.Dispose();
		}
		return canvas;
	}

	/// <summary>
	/// A thumbnail of the file or the image, width x height, on the background colour.
	/// </summary>
	public static Image CreateThumbnail(Color backColor, int width, int height, string fileName, Image image)
	{
		return ResizeImage(backColor, width, height, fileName, image);
	}

	/// <summary>
	/// Shows the fitted picture in the picture box; the box's tag keeps the file it came from.
	/// </summary>
	public static void FitImageToPictureBox(PictureBox pictureBox, Color backColor, int width, int height, string fileName, Image image)
	{
		pictureBox.Image = ResizeImage(backColor, width, height, fileName, image);
		pictureBox.Tag = fileName;
	}
}
