using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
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

	private static Bitmap Filled(Color color, int width = 4, int height = 4)
	{
		Bitmap bitmap = new Bitmap(width, height);
		using (Graphics g = Graphics.FromImage(bitmap))
		{
			g.Clear(color);
		}
		return bitmap;
	}

	private static object Field(object owner, string name)
	{
		return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
	}

	private static void WaitFor(Func<bool> done)
	{
		DateTime until = DateTime.Now.AddSeconds(5);
		while (!done() && DateTime.Now < until)
		{
			Application.DoEvents();
		}
	}

	// The smallest rectangle holding every pixel that passes the test; empty when none does.
	private static Rectangle Bounds(Bitmap bitmap, Func<Color, bool> test)
	{
		int left = int.MaxValue, top = int.MaxValue, right = -1, bottom = -1;
		for (int x = 0; x < bitmap.Width; x++)
		{
			for (int y = 0; y < bitmap.Height; y++)
			{
				if (test(bitmap.GetPixel(x, y)))
				{
					left = Math.Min(left, x);
					top = Math.Min(top, y);
					right = Math.Max(right, x);
					bottom = Math.Max(bottom, y);
				}
			}
		}
		return right < 0 ? Rectangle.Empty : Rectangle.FromLTRB(left, top, right + 1, bottom + 1);
	}

	private static bool IsRed(Color c)
	{
		return c.R > 200 && c.G < 60 && c.B < 60;
	}

	private static bool IsDark(Color c)
	{
		return c.R < 100 && c.G < 100 && c.B < 100;
	}

	[Fact]
	public void ToolbarImageButtonShowsTheHoverLookUnderTheMouseAndTheCheckedImageWhenChecked()
	{
		using (MainForm form = new MainForm())
		{
			form.Show();
			// MainForm's art is a blank placeholder: the test gives the button a grey image.
			ImageButton2 button = (ImageButton2)Field(form, "configButton");
			button.SetNormalImage(Filled(Color.FromArgb(100, 100, 100)));
			// Normal: image at (1, 3), brightness -20; hover: image at (0, 2), brightness 0.
			Assert.Equal(Color.FromArgb(80, 80, 80).ToArgb(), Paint(button).GetPixel(3, 5).ToArgb());

			Call(button, "OnMouseEnter", EventArgs.Empty);
			Assert.Equal(Color.FromArgb(100, 100, 100).ToArgb(), Paint(button).GetPixel(3, 5).ToArgb());

			button.SetCheckedImage(Filled(Color.Red));
			button.SetChecked(true);
			Assert.Equal(Color.Red.ToArgb(), Paint(button).GetPixel(3, 5).ToArgb());
		}
	}

	[Fact]
	public void ToolbarDividersDrawTheirLineOnTheSideTheyAreAlignedTo()
	{
		using (MainForm form = new MainForm())
		{
			form.Show();
			// divider1 is aligned Left, divider4 Center: a light shadow line, then a white one.
			Bitmap left = Paint((DividerControl)Field(form, "divider1"));
			Bitmap center = Paint((DividerControl)Field(form, "divider4"));
			Assert.NotEqual(Color.White.ToArgb(), left.GetPixel(0, 10).ToArgb());
			Assert.Equal(Color.White.ToArgb(), left.GetPixel(left.Width / 2, 10).ToArgb());
			Assert.NotEqual(Color.White.ToArgb(), center.GetPixel(center.Width / 2, 10).ToArgb());
			Assert.Equal(Color.White.ToArgb(), center.GetPixel(0, 10).ToArgb());
		}
	}

	[Fact]
	public void TilePanelTilesOnlyBetweenItsFramesAndCutsTheLastTile()
	{
		using (MainForm form = new MainForm())
		{
			form.Show();
			// Left frame 10 wide, right frame 5: WhiteSmoke and tiles fill only the space between.
			TiledPanel panel = (TiledPanel)Field(form, "leftTilePanel");
			Assert.Equal(Color.WhiteSmoke.ToArgb(), Paint(panel).GetPixel(20, 10).ToArgb());
			// The tile art is hidden: the test gives the panel a red 7 x 7 tile.
			panel.SetTileImage(Filled(Color.Red, 7, 7));
			Rectangle tiles = Bounds(Paint(panel), IsRed);
			Assert.Equal(10, tiles.Left);
			Assert.Equal(panel.Width - 5, tiles.Right);
			Assert.Equal(0, tiles.Top);
			// After the window's layout the frames sit on the panel's right and bottom edges.
			Control rightFrame = (Control)Field(panel, "rightFrame");
			Control bottomFrame = (Control)Field(panel, "bottomFrame");
			Assert.Equal(panel.Width, rightFrame.Right);
			Assert.Equal(panel.Height, bottomFrame.Bottom);
			Assert.Equal(bottomFrame.Top, rightFrame.Bottom);
			// A bottom corner sits on the frame's bottom edge whatever the top padding.
			ImageFrame frame = (ImageFrame)rightFrame;
			frame.Padding = new Padding(0, 3, 0, 0);
			frame.SetBottomLeftCorner(Filled(Color.Red));
			Assert.Equal(frame.Height, Bounds(Paint(frame), IsRed).Bottom);
		}
	}

	[Fact]
	public void MessageBorderDrawsTheBottomRowButNotTheHiddenTopRow()
	{
		using (MainForm form = new MainForm())
		{
			form.Show();
			ImageBorderPanel border = (ImageBorderPanel)Field(form, "messageBorder");
			// The edge art is hidden: the test gives both rows a red tile. ShowTop is off.
			border.TopTile = Filled(Color.Red, 4, 15);
			border.BottomTile = Filled(Color.Red, 4, 10);
			Rectangle drawn = Bounds(Paint(border), IsRed);
			Assert.Equal(border.Height - 10, drawn.Top);
			Assert.Equal(10, drawn.Left);
		}
	}

	[Fact]
	public void SliderShowsEveryValueButReportsOnlyTheUsersChange()
	{
		using (Form form = new Form())
		{
			SliderControl slider = new SliderControl();
			TextBox other = new TextBox();
			form.Controls.Add(slider);
			form.Controls.Add(other);
			form.Show();
			other.Focus();
			int changes = 0;
			slider.AddValueChanged(delegate { changes++; });
			TrackBar bar = (TrackBar)Field(slider, "Slider");
			GradientLabel current = (GradientLabel)Field(slider, "CurntDot");

			slider.Value = 30;
			Assert.Equal("30-399886856", current.Text);
			Assert.Equal(0, changes);

			bar.Focus();
			bar.Value = 40;
			Assert.Equal("40-399886856", current.Text);
			Assert.Equal(1, changes);
		}
	}

	[Fact]
	public void AboutSidePanelGlowsWhiteAroundItsUpperLeftQuarterPoint()
	{
		using (AboutDialog dialog = new AboutDialog())
		{
			FramedPanel panel = (FramedPanel)Field(dialog, "sidePanel");
			Bitmap drawn = Paint(panel);
			// The glow's centre is at a quarter of the width and height; the far corner keeps the
			// flat background colour.
			Color centre = drawn.GetPixel(panel.Width / 4, panel.Height / 4);
			Color between = drawn.GetPixel(panel.Width / 2, panel.Height / 2);
			Assert.Equal(Color.FromArgb(234, 234, 255).ToArgb(), drawn.GetPixel(panel.Width - 8, panel.Height - 8).ToArgb());
			Assert.True(centre.R > 248 && centre.R > between.R && between.R > 234);
		}
	}

	[Fact]
	public void CalendarDropdownShadowDarkensTheEdgesAndLeavesTheMiddleClear()
	{
		using (CalendarDropdown dropdown = new CalendarDropdown())
		{
			PatternBackgroundControl shadow = (PatternBackgroundControl)Field(dropdown, "patternBackground");
			Bitmap drawn = Paint(shadow);
			Assert.Equal(Color.White.ToArgb(), drawn.GetPixel(shadow.Width / 2, shadow.Height / 2).ToArgb());
			Assert.True(drawn.GetPixel(3, shadow.Height / 2).R < 250);
			Assert.True(drawn.GetPixel(shadow.Width - 3, shadow.Height / 2).R < 250);
		}
	}

	[Fact]
	public void SearchBoxListButtonTurnsSilverWhenDisabled()
	{
		using (SearchComboBox box = new SearchComboBox())
		{
			ImageButton button = (ImageButton)Field(box, "btnList");
			Assert.Equal(Color.White.ToArgb(), Paint(button).GetPixel(1, 1).ToArgb());
			button.Enabled = false;
			Assert.Equal(Color.Silver.ToArgb(), Paint(button).GetPixel(1, 1).ToArgb());
		}
	}

	[Fact]
	public void AttachmentHeaderPanelRunsItsGradientOutFromTheMiddle()
	{
		GradientPanel header = (GradientPanel)Field(new AttachmentPanel(), "pan_Header");
		// CenterHorizontal: WhiteSmoke at both edges, Silver in the middle.
		Bitmap drawn = Paint(header);
		int middle = header.Width / 2;
		Assert.Equal(Color.Silver.ToArgb(), drawn.GetPixel(middle, 10).ToArgb());
		Assert.True(drawn.GetPixel(1, 10).R > 235);
		Assert.True(drawn.GetPixel(header.Width - 2, 10).R > 235);
		Assert.True(drawn.GetPixel(middle / 2, 10).R < drawn.GetPixel(1, 10).R && drawn.GetPixel(middle / 2, 10).R > Color.Silver.R);
	}

	[Fact]
	public void DateWarningLabelBlinksItsText()
	{
		using (DayMonthDialog dialog = new DayMonthDialog())
		{
			GradientLabel warning = (GradientLabel)Field(dialog, "warningLabel");
			MethodInfo tick = typeof(GradientLabel).GetMethod("AnimationTimer_Tick", BindingFlags.NonPublic | BindingFlags.Instance);
			Func<bool> textShown = () =>
			{
				using (Bitmap bitmap = new Bitmap(warning.Width, warning.Height))
				using (Graphics g = Graphics.FromImage(bitmap))
				{
					// White text on the label's red: paint on black to see it.
					g.Clear(Color.Black);
					Call(warning, "OnPaint", new PaintEventArgs(g, warning.ClientRectangle));
					return !Bounds(bitmap, c => c.R > 200 && c.G > 200 && c.B > 200).IsEmpty;
				}
			};
			Assert.True(textShown());
			tick.Invoke(warning, new object[] { null, EventArgs.Empty });
			Assert.False(textShown());
			tick.Invoke(warning, new object[] { null, EventArgs.Empty });
			Assert.True(textShown());
		}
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

	[Fact]
	public void ToolbarGlowButtonGlowsUnderTheMouseShowsThePressAndTogglesOnClick()
	{
		using (MainForm form = new MainForm())
		{
			form.Show();
			GlowButton button = (GlowButton)Field(form, "stopButton");
			Assert.Equal(Color.White.ToArgb(), Paint(button).GetPixel(5, 10).ToArgb());

			Call(button, "OnMouseEnter", EventArgs.Empty);
			WaitFor(() => (int)Field(button, "glowAlpha") == 255);
			Color hover = Paint(button).GetPixel(button.Width / 2, 3);
			Assert.NotEqual(Color.White.ToArgb(), hover.ToArgb());

			Call(button, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
			Assert.NotEqual(hover.ToArgb(), Paint(button).GetPixel(button.Width / 2, 3).ToArgb());
			Call(button, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));

			int clicks = 0;
			button.AddClickHandler(delegate { clicks++; });
			button.Click += delegate { clicks += 10; };
			button.SetPressedImage(Filled(Color.Red));
			Call(button, "OnClick", EventArgs.Empty);
			Assert.Equal(11, clicks);
			Assert.False(button.GetIsChecked());
			Bitmap pressed = Paint(button);
			Rectangle image = Bounds(pressed, IsRed);
			Assert.False(image.IsEmpty);
			Assert.True(image.Right <= Bounds(pressed, IsDark).Left);
			button.SetTextImageLayout(TextImageRelation.Overlay);
			Rectangle caption = Bounds(Paint(button), IsDark);
			Assert.InRange(caption.Left + caption.Right - button.Width, -4, 4);
		}
	}

	[Fact]
	public void FlashPanelDrawsItsImageBeforeItsTextOrOnlyItsBackColour()
	{
		FlashPanel panel = new FlashPanel();
		panel.Size = new Size(120, 25);
		panel.BackColor = Color.White;
		panel.Text = "Strip";
		panel.SetNormalImage(Filled(Color.Red));
		panel.SetPanelState(FlashPanel.PanelState.Dessin);
		Bitmap drawn = Paint(panel);
		Assert.False(Bounds(drawn, IsRed).IsEmpty);
		Assert.True(Bounds(drawn, IsRed).Right <= Bounds(drawn, IsDark).Left);

		// Over its image, the caption is centred.
		panel.SetTextImageLayout(TextImageRelation.Overlay);
		Rectangle caption = Bounds(Paint(panel), IsDark);
		Assert.InRange(caption.Left + caption.Right - panel.Width, -4, 4);

		panel.SetPanelState(FlashPanel.PanelState.Libre);
		Assert.True(Bounds(Paint(panel), c => c.ToArgb() != Color.White.ToArgb()).IsEmpty);
	}

	[Fact]
	public void LoaderReportsCompletionAndKeepsItsWarningWhenANewerVersionIsKnown()
	{
		using (Form form = new Form())
		{
			LoadingControl loader = new LoadingControl();
			form.Controls.Add(loader);
			form.Show();
			ActivationService.ActivationResult quote = loader.Quote;
			quote.LatestVersion = AppInfo.GetCurrentVersion() + 1;
			loader.Quote = quote;
			int completed = 0;
			loader.AddCompleted(delegate { completed++; });
			loader.StartLoading();
			WaitFor(() => completed > 0);
			Assert.Equal(1, completed);
			Assert.True(loader.Active);
			Assert.True(loader.Paused);
			Assert.True(((GlowButton)Field(loader, "linkButton")).Visible);
			Assert.False(((PictureBox)Field(loader, "progressPicture")).Visible);
		}
	}

	[Fact]
	public void AttachmentPanelSideLabelReadsFromBottomToTop()
	{
		VerticalLabel label = (VerticalLabel)Field(new AttachmentPanel(), "lbl_Vertical");
		Bitmap drawn = Paint(label);
		Assert.Equal(Color.Silver.ToArgb(), drawn.GetPixel(label.Width / 2, label.Height - 3).ToArgb());
		// Below the rounded top corners, the white pixels are the label's white text.
		Rectangle text = Bounds(drawn.Clone(new Rectangle(0, 20, label.Width, label.Height - 20), drawn.PixelFormat), c => c.ToArgb() == Color.White.ToArgb());
		Assert.True(text.Height > 3 * text.Width);
	}

	[Fact]
	public void ColourListDrawsTheSwatchOfEachItemButNotOfTheEmptyOne()
	{
		ColorComboBox2 box = new ColorComboBox2();
		box.AddItem(box.EmptyValue(), string.Empty, Color.Red, Color.White);
		box.AddItem(3, "3", Color.Red, Color.White);
		Assert.Equal(1, box.FindItemIndex(3));
		Assert.Equal(-1, box.FindItemIndex(4));
		MethodInfo draw = typeof(ComboBox).GetMethod("OnDrawItem", BindingFlags.NonPublic | BindingFlags.Instance);
		for (int index = 0; index < 2; index++)
		{
			using (Bitmap bitmap = new Bitmap(100, 16))
			using (Graphics g = Graphics.FromImage(bitmap))
			{
				draw.Invoke(box, new object[] { new DrawItemEventArgs(g, box.Font, new Rectangle(0, 0, 100, 16), index, DrawItemState.None) });
				Assert.Equal(index == 1, IsRed(bitmap.GetPixel(10, 8)));
			}
		}
	}

	[Fact]
	public void WaitScreenShowsItsMessageCentredOnTheOwnerUntilHidden()
	{
		using (Form owner = new Form())
		{
			owner.Show();
			ProgressHost.WaitScreen screen = new ProgressHost.WaitScreen("Wait", owner);
			// The screen runs on its own thread: poll without pumping this thread's messages.
			CenteredMessageForm shown = null;
			for (int i = 0; i < 250 && (shown = OpenScreen()) == null; i++)
			{
				System.Threading.Thread.Sleep(20);
			}
			Assert.NotNull(shown);
			Assert.Equal("Wait", shown.MessageText);
			Assert.Equal(owner.Top + (owner.Height - shown.Height) / 2, shown.Top);

			screen.Dispose();
			for (int i = 0; i < 250 && OpenScreen() != null; i++)
			{
				System.Threading.Thread.Sleep(20);
			}
			Assert.Null(OpenScreen());
		}
	}

	[Fact]
	public void AWaitMessageOpenedWithNoActiveWindowShowsCentredOnTheScreen()
	{
		Dialogs.SplashScreen wait = new Dialogs.SplashScreen("Working", Color.Black, Color.White);
		CenteredMessageForm shown = null;
		for (int i = 0; i < 250 && (shown = OpenScreen()) == null; i++)
		{
			System.Threading.Thread.Sleep(20);
		}
		Assert.NotNull(shown);
		Assert.Equal("Working", shown.MessageText);
		wait.Dispose();
		for (int i = 0; i < 250 && OpenScreen() != null; i++)
		{
			System.Threading.Thread.Sleep(20);
		}
	}

	private static CenteredMessageForm OpenScreen()
	{
		try
		{
			return Application.OpenForms.OfType<CenteredMessageForm>().FirstOrDefault(form => !form.IsDisposed);
		}
		catch (InvalidOperationException)
		{
			return null;
		}
	}

	[Fact]
	public void BadgeWithNothingOpenShowsNoCountAndTurnsItselfOff()
	{
		using (Form form = new Form())
		{
			CountBadge badge = new CountBadge();
			form.Controls.Add(badge);
			form.Show();
			ImageButton2 button = (ImageButton2)Field(badge, "badgeButton");
			badge.HideWhenEmpty(false);
			badge.RefreshBadge();
			Assert.False(badge.Enabled);
			Assert.Equal(string.Empty, button.Text);
			Assert.True(button.Visible);

			badge.HideWhenEmpty(true);
			badge.RefreshBadge();
			Assert.False(button.Visible);
		}
	}
}
