using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class ButtonsPanelsTests
{
	private static void Call(Control control, string method, EventArgs e)
	{
		typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
	}

	private static Bitmap Paint(Control control)
	{
		Bitmap bitmap = new Bitmap(control.Width, control.Height);
		using (Graphics g = Graphics.FromImage(bitmap))
		{
			g.Clear(Color.White);
			Call(control, "OnPaint", new PaintEventArgs(g, new Rectangle(0, 0, control.Width, control.Height)));
		}
		return bitmap;
	}

	private static Bitmap Filled(Color color)
	{
		Bitmap bitmap = new Bitmap(4, 4);
		using (Graphics g = Graphics.FromImage(bitmap))
		{
			g.Clear(color);
		}
		return bitmap;
	}

	[Fact]
	public void ImageButtonShowsTheHoverLookUnderTheMouseAndTheCheckedImageWhenChecked()
	{
		ImageButton2 button = new ImageButton2();
		button.Size = new Size(20, 20);
		button.SetNormalImage(Filled(Color.FromArgb(100, 100, 100)));
		button.SetNormalImageOffset(new Point(0, 0));
		button.SetNormalBrightness(-50);
		button.SetNormalShadowDepth(0);
		button.SetHoverImageOffset(new Point(0, 0));
		button.SetHoverShadowDepth(0);
		Assert.Equal(Color.FromArgb(50, 50, 50).ToArgb(), Paint(button).GetPixel(1, 1).ToArgb());

		Call(button, "OnMouseEnter", EventArgs.Empty);
		Assert.Equal(Color.FromArgb(100, 100, 100).ToArgb(), Paint(button).GetPixel(1, 1).ToArgb());

		button.SetCheckedImage(Filled(Color.Red));
		button.SetChecked(true);
		Assert.Equal(Color.Red.ToArgb(), Paint(button).GetPixel(1, 1).ToArgb());
	}

	[Fact]
	public void RoundedPathRoundsOnlyTheCornersNamed()
	{
		using (GraphicsPath path = TextPainter.CreateRoundedPath(new Rectangle(0, 0, 40, 40), 10, BorderFlags.Left))
		{
			Assert.False(path.IsVisible(1, 1));
			Assert.False(path.IsVisible(1, 38));
			Assert.True(path.IsVisible(38, 1));
			Assert.True(path.IsVisible(38, 38));
		}
	}

	[Fact]
	public void ColorTextKeepsTheAlphaAndReadsNames()
	{
		Color color = Color.FromArgb(60, 10, 20, 30);
		Assert.Equal(color.ToArgb(), ColorHelper.FromText(ColorHelper.ToText(color)).ToArgb());
		Assert.Equal(Color.Red.ToArgb(), ColorHelper.FromText("Red").ToArgb());
	}

	[Fact]
	public void DoubleClickTogglesOnlyAToggleableLabel()
	{
		GradientLabel label = new GradientLabel();
		Call(label, "OnDoubleClick", EventArgs.Empty);
		Assert.False(label.GetToggled());

		label.SetToggleable(true);
		Call(label, "OnDoubleClick", EventArgs.Empty);
		Assert.True(label.GetToggled());
	}

	[Fact]
	public void TrafficLightLightsThePartForThePastUntilReset()
	{
		TrafficLight light = new TrafficLight();
		light.Size = new Size(30, 10);
		light.ShowDate(DateTime.Today.AddDays(-3));
		Assert.Equal(Color.Red.ToArgb(), Paint(light).GetPixel(2, 5).ToArgb());
		Assert.Equal(Color.Gainsboro.ToArgb(), Paint(light).GetPixel(27, 5).ToArgb());

		light.ResetState();
		Assert.Equal(Color.Gainsboro.ToArgb(), Paint(light).GetPixel(2, 5).ToArgb());
	}

	[Fact]
	public void LabelPanelShowsThePartOfTheDateItIsSetTo()
	{
		LabelPanel label = new LabelPanel();
		label.SetDisplayMode(DisplayMode2.Year);
		label.ShowDate(new DateTime(2021, 7, 4));
		Assert.Equal("2021", label.Text);

		label.SetDisplayMode(DisplayMode2.Next);
		Assert.Equal(new DateTime(2021, 7, 5).ToShortDateString(), label.Text);
	}

	[Fact]
	public void ColorPickerTakesAColourOutsideTheListAndReportsTheChange()
	{
		ColorPickerControl picker = new ColorPickerControl();
		int changes = 0;
		picker.AddColorChangedHandler(delegate { changes++; });
		Color custom = Color.FromArgb(255, 1, 2, 3);
		picker.SetSelectedColor(custom);
		Assert.Equal(custom.ToArgb(), picker.GetSelectedColor().ToArgb());
		Assert.Equal(1, changes);
	}
}
