using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Windows.Forms;

/// <summary>
/// Image button with a look for each state: normal, under the mouse and pressed. Each look has
/// its own image (the normal image when none is set), brightness, greyscale, offset, size and a
/// drop shadow; the shadow is the image darkened by its shadow brightness and moved down and right
/// by its depth. A checked image replaces the image while checked. The text is drawn in its
/// bounds over a badge of the badge colour. The hover look can fade in and out; the overlay and
/// the text can blink.
/// </summary>
public sealed class ImageButton2 : UserControl
{
	/// <summary>
	/// The settings of one state's image.
	/// </summary>
	private sealed class ImageLook
	{
		public Bitmap Image;

		public int Brightness;

		public bool Grayscale;

		public int GrayscaleBrightness = -80;

		public Point Offset;

		public int ShadowBrightness = -150;

		public int ShadowDepth = 1;

		public Size Size = new Size(-1, -1);
	}

	private enum MouseState
	{
		Normal,
		Hover,
		Pressed
	}

	private readonly ImageLook normal = new ImageLook();

	private readonly ImageLook hover = new ImageLook();

	private readonly ImageLook pressed = new ImageLook();

	private MouseState mouseState;

	private bool isChecked;

	private Bitmap checkedImage;

	private int disabledBrightness = -100;

	private bool drawFocusRectangle;

	private bool hoverFade;

	private int hoverFadeDuration = 700;

	/// <summary>
	/// How far the hover look has faded in, from 0 to 1, while hoverFade is on.
	/// </summary>
	private float hoverLevel;

	private int lastTick;

	private Bitmap overlayImage;

	private bool overlayBlink;

	private int overlayBlinkInterval = 700;

	private Rectangle overlayBounds = new Rectangle(26, 3, 48, 48);

	private bool showText = true;

	private bool stretchImage;

	private ContentAlignment textAlign = ContentAlignment.MiddleLeft;

	private bool textBlink;

	private int textBlinkInterval = 700;

	private Color textColor = Color.Black;

	private Font textFont = new Font(SystemFonts.DefaultFont.FontFamily, 8f, FontStyle.Bold);

	private Rectangle textBounds = new Rectangle(0, 0, 10, 10);

	private TextRenderingHint textRenderingHint = TextRenderingHint.ClearTypeGridFit;

	private Color textShadowColor = Color.FromArgb(40, 0, 0, 0);

	private int textShadowOffset = 1;

	private bool textShadowEnabled = true;

	private Color badgeColor = Color.Red;

	private Color badgeShadowColor = Color.FromArgb(40, 0, 0, 0);

	private int badgeShadowOffset = 1;

	private StringTrimming textTrimming = StringTrimming.EllipsisCharacter;

	private readonly Timer blinkTimer = new Timer();

	public ImageButton2()
	{
		this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
		this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
		this.SetStyle(ControlStyles.ResizeRedraw, true);
		this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
		this.SetStyle(ControlStyles.UserPaint, true);
		this.BackgroundImageLayout = ImageLayout.Stretch;
		this.hover.Offset = new Point(0, 2);
		this.normal.Offset = new Point(1, 3);
		this.pressed.Offset = new Point(1, 3);
		this.blinkTimer.Interval = 50;
		this.blinkTimer.Tick += this.OnBlinkTimerTick;
	}

	/// <summary>
	/// Painted by the base class, stretched over the whole button, under everything else.
	/// </summary>
	public void SetBackgroundImage(Bitmap value)
	{
		this.BackgroundImage = value;
	}

	public bool IsChecked()
	{
		return this.isChecked;
	}

	public void SetChecked(bool value)
	{
		this.isChecked = value;
		this.Invalidate();
	}

	public void SetCheckedImage(Bitmap value)
	{
		this.checkedImage = value;
		this.Invalidate();
	}

	public void SetDisabledBrightness(int value)
	{
		this.disabledBrightness = value;
		this.Invalidate();
	}

	public void SetDrawFocusRectangle(bool value)
	{
		this.drawFocusRectangle = value;
		this.Invalidate();
	}

	public Bitmap GetNormalImage()
	{
		return this.normal.Image;
	}

	public void SetNormalImage(Bitmap value)
	{
		this.normal.Image = value;
		this.Invalidate();
	}

	public int GetNormalBrightness()
	{
		return this.normal.Brightness;
	}

	public void SetNormalBrightness(int value)
	{
		this.normal.Brightness = value;
		this.Invalidate();
	}

	public void SetHoverFade(bool value)
	{
		this.hoverFade = value;
		this.Invalidate();
	}

	public void SetHoverFadeDuration(int value)
	{
		this.hoverFadeDuration = value;
		this.Invalidate();
	}

	public void SetNormalGrayscale(bool value)
	{
		this.normal.Grayscale = value;
		this.Invalidate();
	}

	public void SetNormalGrayscaleBrightness(int value)
	{
		this.normal.GrayscaleBrightness = value;
		this.Invalidate();
	}

	public Point GetNormalImageOffset()
	{
		return this.normal.Offset;
	}

	public void SetNormalImageOffset(Point value)
	{
		this.normal.Offset = value;
		this.Invalidate();
	}

	public int GetNormalShadowBrightness()
	{
		return this.normal.ShadowBrightness;
	}

	public void SetNormalShadowBrightness(int value)
	{
		this.normal.ShadowBrightness = value;
		this.Invalidate();
	}

	public int GetNormalShadowDepth()
	{
		return this.normal.ShadowDepth;
	}

	public void SetNormalShadowDepth(int value)
	{
		this.normal.ShadowDepth = value;
		this.Invalidate();
	}

	public void SetNormalImageSize(Size value)
	{
		this.normal.Size = value;
		this.Invalidate();
	}

	public Bitmap GetHoverImage()
	{
		return this.hover.Image;
	}

	public void SetHoverImage(Bitmap value)
	{
		this.hover.Image = value;
		this.Invalidate();
	}

	public int GetHoverBrightness()
	{
		return this.hover.Brightness;
	}

	public void SetHoverBrightness(int value)
	{
		this.hover.Brightness = value;
		this.Invalidate();
	}

	public void SetHoverGrayscale(bool value)
	{
		this.hover.Grayscale = value;
		this.Invalidate();
	}

	public void SetHoverGrayscaleBrightness(int value)
	{
		this.hover.GrayscaleBrightness = value;
		this.Invalidate();
	}

	public Point GetHoverImageOffset()
	{
		return this.hover.Offset;
	}

	public void SetHoverImageOffset(Point value)
	{
		this.hover.Offset = value;
		this.Invalidate();
	}

	public int GetHoverShadowBrightness()
	{
		return this.hover.ShadowBrightness;
	}

	public void SetHoverShadowBrightness(int value)
	{
		this.hover.ShadowBrightness = value;
		this.Invalidate();
	}

	public int GetHoverShadowDepth()
	{
		return this.hover.ShadowDepth;
	}

	public void SetHoverShadowDepth(int value)
	{
		this.hover.ShadowDepth = value;
		this.Invalidate();
	}

	public void SetHoverImageSize(Size value)
	{
		this.hover.Size = value;
		this.Invalidate();
	}

	public Bitmap GetPressedImage()
	{
		return this.pressed.Image;
	}

	public void SetPressedImage(Bitmap value)
	{
		this.pressed.Image = value;
		this.Invalidate();
	}

	public int GetPressedBrightness()
	{
		return this.pressed.Brightness;
	}

	public void SetPressedBrightness(int value)
	{
		this.pressed.Brightness = value;
		this.Invalidate();
	}

	public void SetPressedGrayscale(bool value)
	{
		this.pressed.Grayscale = value;
		this.Invalidate();
	}

	public void SetPressedGrayscaleBrightness(int value)
	{
		this.pressed.GrayscaleBrightness = value;
		this.Invalidate();
	}

	public Point GetPressedImageOffset()
	{
		return this.pressed.Offset;
	}

	public void SetPressedImageOffset(Point value)
	{
		this.pressed.Offset = value;
		this.Invalidate();
	}

	public int GetPressedShadowBrightness()
	{
		return this.pressed.ShadowBrightness;
	}

	public void SetPressedShadowBrightness(int value)
	{
		this.pressed.ShadowBrightness = value;
		this.Invalidate();
	}

	public int GetPressedShadowDepth()
	{
		return this.pressed.ShadowDepth;
	}

	public void SetPressedShadowDepth(int value)
	{
		this.pressed.ShadowDepth = value;
		this.Invalidate();
	}

	public void SetPressedImageSize(Size value)
	{
		this.pressed.Size = value;
		this.Invalidate();
	}

	public void SetOverlayImage(Bitmap value)
	{
		this.overlayImage = value;
		this.Invalidate();
	}

	public void SetOverlayBlink(bool value)
	{
		this.overlayBlink = value;
		this.UpdateBlinkTimer();
		this.Invalidate();
	}

	public void SetOverlayBlinkInterval(int value)
	{
		this.overlayBlinkInterval = value;
		this.UpdateBlinkTimer();
		this.Invalidate();
	}

	public void SetOverlayBounds(Rectangle value)
	{
		this.overlayBounds = value;
		this.Invalidate();
	}

	public void SetShowText(bool value)
	{
		this.showText = value;
		this.Invalidate();
	}

	public void SetStretchImage(bool value)
	{
		this.stretchImage = value;
		this.Invalidate();
	}

	public ContentAlignment GetTextAlign()
	{
		return this.textAlign;
	}

	public void SetTextAlign(ContentAlignment value)
	{
		this.textAlign = value;
		this.Invalidate();
	}

	public bool IsTextBlink()
	{
		return this.textBlink;
	}

	public void SetTextBlink(bool value)
	{
		this.textBlink = value;
		this.UpdateBlinkTimer();
		this.Invalidate();
	}

	public int GetTextBlinkInterval()
	{
		return this.textBlinkInterval;
	}

	public void SetTextBlinkInterval(int value)
	{
		this.textBlinkInterval = value;
		this.UpdateBlinkTimer();
		this.Invalidate();
	}

	public Color GetTextColor()
	{
		return this.textColor;
	}

	public void SetTextColor(Color value)
	{
		this.textColor = value;
		this.Invalidate();
	}

	public Font GetTextFont()
	{
		return this.textFont;
	}

	public void SetTextFont(Font value)
	{
		this.textFont = value;
		this.Invalidate();
	}

	public Rectangle GetTextBounds()
	{
		return this.textBounds;
	}

	public void SetTextBounds(Rectangle value)
	{
		this.textBounds = value;
		this.Invalidate();
	}

	public TextRenderingHint GetTextRenderingHint()
	{
		return this.textRenderingHint;
	}

	public void SetTextRenderingHint(TextRenderingHint value)
	{
		this.textRenderingHint = value;
		this.Invalidate();
	}

	public Color GetTextShadowColor()
	{
		return this.textShadowColor;
	}

	public void SetTextShadowColor(Color value)
	{
		this.textShadowColor = value;
		this.Invalidate();
	}

	public int GetTextShadowOffset()
	{
		return this.textShadowOffset;
	}

	public void SetTextShadowOffset(int value)
	{
		this.textShadowOffset = value;
		this.Invalidate();
	}

	public bool IsTextShadowEnabled()
	{
		return this.textShadowEnabled;
	}

	public void SetTextShadowEnabled(bool value)
	{
		this.textShadowEnabled = value;
		this.Invalidate();
	}

	public Color GetBadgeColor()
	{
		return this.badgeColor;
	}

	public void SetBadgeColor(Color value)
	{
		this.badgeColor = value;
		this.Invalidate();
	}

	public Color GetBadgeShadowColor()
	{
		return this.badgeShadowColor;
	}

	public void SetBadgeShadowColor(Color value)
	{
		this.badgeShadowColor = value;
		this.Invalidate();
	}

	public int GetBadgeShadowOffset()
	{
		return this.badgeShadowOffset;
	}

	public void SetBadgeShadowOffset(int value)
	{
		this.badgeShadowOffset = value;
		this.Invalidate();
	}

	public StringTrimming GetTextTrimming()
	{
		return this.textTrimming;
	}

	public void SetTextTrimming(StringTrimming value)
	{
		this.textTrimming = value;
		this.Invalidate();
	}

	/// <summary>
	/// True in the shown half of a blink: each interval the element is shown, then hidden.
	/// </summary>
	private static bool IsBlinkShown(bool blink, int interval)
	{
		return !blink || interval <= 0 || (Environment.TickCount / interval) % 2 == 0;
	}

	private void UpdateBlinkTimer()
	{
		float target = this.mouseState == MouseState.Hover ? 1f : 0f;
		bool fading = this.hoverFade && this.hoverLevel != target;
		if (fading && !this.blinkTimer.Enabled)
		{
			this.lastTick = Environment.TickCount;
		}
		this.blinkTimer.Enabled = fading || this.overlayBlink || this.textBlink;
	}

	/// <summary>
	/// Moves the hover fade toward its target by the time passed since the last tick, so a full
	/// fade takes hoverFadeDuration milliseconds.
	/// </summary>
	private void OnBlinkTimerTick(object sender, EventArgs e)
	{
		int now = Environment.TickCount;
		float step = this.hoverFadeDuration <= 0 ? 1f : (now - this.lastTick) / (float)this.hoverFadeDuration;
		this.lastTick = now;
		if (this.mouseState == MouseState.Hover)
		{
			this.hoverLevel = Math.Min(1f, this.hoverLevel + step);
		}
		else
		{
			this.hoverLevel = Math.Max(0f, this.hoverLevel - step);
		}
		this.UpdateBlinkTimer();
		this.Invalidate();
	}

	private ImageLook CurrentLook()
	{
		if (this.mouseState == MouseState.Pressed)
		{
			return this.pressed;
		}
		if (this.mouseState == MouseState.Hover)
		{
			return this.hover;
		}
		return this.normal;
	}

	protected override void OnPaint(PaintEventArgs e)
	{
		base.OnPaint(e);
		Graphics g = e.Graphics;
		if (!this.Enabled)
		{
			this.DrawLook(g, this.normal, 1f);
		}
		else if (this.hoverFade && this.mouseState != MouseState.Pressed)
		{
			if (this.hoverLevel < 1f)
			{
				this.DrawLook(g, this.normal, 1f - this.hoverLevel);
			}
			if (this.hoverLevel > 0f)
			{
				this.DrawLook(g, this.hover, this.hoverLevel);
			}
		}
		else
		{
			this.DrawLook(g, this.CurrentLook(), 1f);
		}
		if (this.overlayImage != null && IsBlinkShown(this.overlayBlink, this.overlayBlinkInterval))
		{
			g.DrawImage(this.overlayImage, this.overlayBounds);
		}
		if (this.showText && !string.IsNullOrEmpty(this.Text) && IsBlinkShown(this.textBlink, this.textBlinkInterval))
		{
			if (this.badgeColor.A > 0)
			{
				int radius = this.textBounds.Height / 2;
				Rectangle shadowBounds = this.textBounds;
				shadowBounds.Offset(this.badgeShadowOffset, this.badgeShadowOffset);
				using (SolidBrush shadowBrush = new SolidBrush(this.badgeShadowColor))
				{
					TextPainter.FillRoundedRect(g, shadowBounds, radius, shadowBrush, BorderFlags.All);
				}
				using (SolidBrush badgeBrush = new SolidBrush(this.badgeColor))
				{
					TextPainter.FillRoundedRect(g, this.textBounds, radius, badgeBrush, BorderFlags.All);
				}
			}
			Color textColor = this.Enabled ? this.textColor : Color.FromArgb(100, this.textColor);
			TextPainter.DrawText(g, this.Text, this.textFont, textColor, this.textShadowColor, this.textShadowEnabled ? this.textShadowOffset : 0, this.textBounds, this.textAlign, this.textRenderingHint, this.textTrimming);
		}
		if (this.drawFocusRectangle && this.Focused)
		{
			ControlPaint.DrawFocusRectangle(g, this.ClientRectangle);
		}
	}

	/// <summary>
	/// Draws the image of one look with its shadow, at the given opacity.
	/// </summary>
	private void DrawLook(Graphics g, ImageLook look, float opacity)
	{
		Image image = look.Image ?? this.normal.Image;
		if (this.isChecked && this.checkedImage != null)
		{
			image = this.checkedImage;
		}
		if (image == null)
		{
			return;
		}
		Rectangle bounds = this.ClientRectangle;
		if (!this.stretchImage)
		{
			Size size = look.Size.Width == -1 ? image.Size : look.Size;
			bounds = new Rectangle(look.Offset, size);
		}
		if (!this.Enabled)
		{
			using (Image gray = ImageHelper.ToGrayscaleWithBrightness(image, this.disabledBrightness))
			{
				DrawImage(g, gray, bounds, opacity);
			}
			return;
		}
		if (look.ShadowDepth > 0)
		{
			Rectangle shadowBounds = bounds;
			shadowBounds.Offset(look.ShadowDepth, look.ShadowDepth);
			using (Image shadow = ImageHelper.AdjustBrightness(image, look.ShadowBrightness))
			{
				DrawImage(g, shadow, shadowBounds, opacity);
			}
		}
		Image shown = image;
		if (look.Grayscale)
		{
			shown = ImageHelper.ToGrayscaleWithBrightness(shown, look.GrayscaleBrightness);
		}
		if (look.Brightness != 0)
		{
			Image brighter = ImageHelper.AdjustBrightness(shown, look.Brightness);
			if (shown != image)
			{
				shown.Dispose();
			}
			shown = brighter;
		}
		DrawImage(g, shown, bounds, opacity);
		if (shown != image)
		{
			shown.Dispose();
		}
	}

	private static void DrawImage(Graphics g, Image image, Rectangle bounds, float opacity)
	{
		if (opacity >= 1f)
		{
			g.DrawImage(image, bounds);
			return;
		}
		ColorMatrix matrix = new ColorMatrix();
		matrix.Matrix33 = opacity;
		using (ImageAttributes attributes = new ImageAttributes())
		{
			attributes.SetColorMatrix(matrix);
			g.DrawImage(image, bounds, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
		}
	}

	protected override void OnTextChanged(EventArgs e)
	{
		base.OnTextChanged(e);
		this.Invalidate();
	}

	protected override void OnEnabledChanged(EventArgs e)
	{
		base.OnEnabledChanged(e);
		this.Invalidate();
	}

	protected override void OnMouseEnter(EventArgs e)
	{
		this.mouseState = MouseState.Hover;
		this.UpdateBlinkTimer();
		this.Invalidate();
		base.OnMouseEnter(e);
	}

	protected override void OnMouseLeave(EventArgs e)
	{
		this.mouseState = MouseState.Normal;
		this.UpdateBlinkTimer();
		this.Invalidate();
		base.OnMouseLeave(e);
	}

	protected override void OnMouseDown(MouseEventArgs e)
	{
		if (e.Button == MouseButtons.Left)
		{
			this.mouseState = MouseState.Pressed;
			this.Invalidate();
		}
		base.OnMouseDown(e);
	}

	/// <summary>
	/// Releasing inside the button goes back to the hover look, outside to the normal look.
	/// </summary>
	protected override void OnMouseUp(MouseEventArgs e)
	{
		this.mouseState = this.ClientRectangle.Contains(e.Location) ? MouseState.Hover : MouseState.Normal;
		this.UpdateBlinkTimer();
		this.Invalidate();
		base.OnMouseUp(e);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			this.blinkTimer.Dispose();
		}
		base.Dispose(disposing);
	}
}
