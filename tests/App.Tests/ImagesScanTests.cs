using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class ImagesScanTests
{
	private static Bitmap Paint(Control control)
	{
		Bitmap bitmap = new Bitmap(control.Width, control.Height);
		using (Graphics g = Graphics.FromImage(bitmap))
		{
			g.Clear(Color.White);
			typeof(Control).GetMethod("OnPaint", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { new PaintEventArgs(g, new Rectangle(0, 0, control.Width, control.Height)) });
		}
		return bitmap;
	}

	private static Bitmap Filled(Color color, int width, int height)
	{
		Bitmap bitmap = new Bitmap(width, height);
		using (Graphics g = Graphics.FromImage(bitmap))
		{
			g.Clear(color);
		}
		return bitmap;
	}

	private static bool IsGray(Color color)
	{
		return color.R == color.G && color.G == color.B;
	}

	/// <summary>
	/// Pumps messages until the condition holds or a second has passed.
	/// </summary>
	private static bool WaitFor(Func<bool> condition)
	{
		DateTime end = DateTime.Now.AddSeconds(1);
		while (!condition() && DateTime.Now < end)
		{
			Application.DoEvents();
			System.Threading.Thread.Sleep(10);
		}
		return condition();
	}

	[Fact]
	public void ImageDisplayBlinksBetweenItsColoursAndTheDarkTintAndDimsWhenDisabled()
	{
		// Set up the way EntryEditorForm sets its locked-record image.
		ImageDisplay display = new ImageDisplay();
		display.Size = new Size(8, 8);
		display.SetImage(Filled(Color.Red, 8, 8));
		display.SetBlinkInterval(20);
		Assert.Equal(Color.Red.ToArgb(), Paint(display).GetPixel(4, 4).ToArgb());

		display.SetBlinking(true);
		Assert.True(WaitFor(() => IsGray(Paint(display).GetPixel(4, 4))));
		Assert.True(WaitFor(() => Paint(display).GetPixel(4, 4).ToArgb() == Color.Red.ToArgb()));

		display.SetBlinking(false);
		display.Enabled = false;
		Assert.True(IsGray(Paint(display).GetPixel(4, 4)));
		display.Dispose();
	}
}
