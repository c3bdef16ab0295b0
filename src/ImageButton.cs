/*
 * Paints a clickable control that lays out an optional bitmap and a text string inside its bounds,
 * adds a second independently placed text, and frames everything with per-side borders. Mouse
 * handlers switch a private visual state between normal, hover and pressed, and each state picks
 * its own background, image, offsets, text color and border at paint time. The Get/Set pairs only
 * store configuration and usually call Invalidate, so OnPaint recomputes the whole layout on every
 * repaint. A WinForms timer flips a two-value blink flag that OnPaint reads to dim or hide the
 * image while focus animation is on.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using static Ctrls.Properties;

public sealed class ImageButton : UserControl
{
	public ImageButton()
	{
		this.InitializeComponent();
	}

	/// <summary>
	/// Styles are set before BackColor is assigned, because WinForms accepts Color.Transparent as a
	/// back color only once SupportsTransparentBackColor is on. UserPaint with AllPaintingInWmPaint
	/// leaves all drawing to OnPaint. The timer is wired here but starts only when an animation
	/// flag is set. Field initializers have already run, so the interval is the 700 ms default. The
	/// font family name comes from a StringTable lookup, and the control starts at 50 by 50 and out
	/// of the tab order.
	/// </summary>
	private void InitializeComponent()
	{
		this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
		this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
		this.SetStyle(ControlStyles.DoubleBuffer, true);
		this.SetStyle(ControlStyles.ResizeRedraw, true);
		this.SetStyle(ControlStyles.Selectable, true);
		this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
		this.SetStyle(ControlStyles.UserPaint, true);
		this.SuspendLayout();
		this.animationTimer.Tick += this.OnAnimationTimerTick;
		this.animationTimer.Interval = this.animationInterval;
		this.BackColor = Color.Transparent;
		base.Font = new Font(StringTable.GetText(-399803699), 6.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		base.Name = StringTable.GetText(-399934164);
		base.Size = new Size(50, 50);
		this.ResumeLayout(false);
		base.TabStop = false;
	}

	public int GetTextImageGap()
	{
		return this.textImageGap;
	}

	/// <summary>
	/// The gap, in pixels, is added between image and text along the axis chosen by the image
	/// relation. In Overlay mode it is ignored.
	/// </summary>
	public void SetTextImageGap(int value)
	{
		this.textImageGap = value;
		base.Invalidate();
	}

	public TextImageRelation GetImageRelation()
	{
		return this.imageRelation;
	}

	public void SetImageRelation(TextImageRelation value)
	{
		this.imageRelation = value;
		base.Invalidate();
	}

	public ContentAlignment GetContentAlignment()
	{
		return this.contentAlign;
	}

	public void SetContentAlignment(ContentAlignment value)
	{
		this.contentAlign = value;
		base.Invalidate();
	}

	public Border GetNormalBorder()
	{
		return this.normalBorder;
	}

	/// <summary>
	/// Unlike most setters, a new border forces a repaint only in the designer. At run time it
	/// appears on the next repaint caused by something else, such as mouse movement.
	/// </summary>
	public void SetNormalBorder(Border value)
	{
		this.normalBorder = value;
		if (base.DesignMode)
		{
			base.Invalidate();
		}
	}

	public Color GetDisabledBackColor()
	{
		return this.disabledBackColor;
	}

	public void SetDisabledBackColor(Color value)
	{
		this.disabledBackColor = value;
		base.Invalidate();
	}

	public int GetDisabledBrightness()
	{
		return this.disabledBrightness;
	}

	/// <summary>
	/// Passed to the grayscale conversion used for the image while the control is disabled. The
	/// default is -100; the focus blink uses a fixed -50 instead.
	/// </summary>
	public void SetDisabledBrightness(int value)
	{
		this.disabledBrightness = value;
		base.Invalidate();
	}

	/// <summary>
	/// Exposed to the designer with a multiline editor and serialized. Setting it repaints, so the
	/// new text is measured and laid out again.
	/// </summary>
	[Editor(typeof(MultilineStringEditor), typeof(UITypeEditor))]
	[Description("Texte du bouton")]
	[Browsable(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	public override string Text
	{
		get
		{
			return base.Text;
		}
		set
		{
			base.Text = value;
			base.Invalidate();
		}
	}

	public Point GetNormalContentOffset()
	{
		return this.normalContentOffset;
	}

	public void SetNormalContentOffset(Point value)
	{
		this.normalContentOffset = value;
		base.Invalidate();
	}

	public Color GetImageShadowColor()
	{
		return this.imageShadowColor;
	}

	public void SetImageShadowColor(Color value)
	{
		this.imageShadowColor = value;
		base.Invalidate();
	}

	public int GetTextShadowOffset()
	{
		return this.textShadowOffset;
	}

	/// <summary>
	/// Passed to the primary text draw call together with GetImageShadowColor. The default is 0.
	/// </summary>
	public void SetTextShadowOffset(int value)
	{
		this.textShadowOffset = value;
		base.Invalidate();
	}

	public TextRenderingHint GetTextRenderingHint()
	{
		return this.textRenderingHint;
	}

	public void SetTextRenderingHint(TextRenderingHint value)
	{
		this.textRenderingHint = value;
		base.Invalidate();
	}

	public string GetSecondaryText()
	{
		return this.secondaryText;
	}

	/// <summary>
	/// Drawn by its own DrawText call into GetTextBounds, independent of the image and primary text
	/// layout. The default is an empty string.
	/// </summary>
	public void SetSecondaryText(string value)
	{
		this.secondaryText = value;
		base.Invalidate();
	}

	public Rectangle GetTextBounds()
	{
		return this.textBounds;
	}

	/// <summary>
	/// Control coordinates of the secondary text box. It is not adjusted by alignment, image
	/// relation or visual state offsets.
	/// </summary>
	public void SetTextBounds(Rectangle value)
	{
		this.textBounds = value;
		base.Invalidate();
	}

	public ContentAlignment GetSecondaryTextAlignment()
	{
		return this.secondaryTextAlignment;
	}

	public void SetSecondaryTextAlignment(ContentAlignment value)
	{
		this.secondaryTextAlignment = value;
		base.Invalidate();
	}

	public Font GetSecondaryFont()
	{
		return this.secondaryFont;
	}

	public void SetSecondaryFont(Font value)
	{
		this.secondaryFont = value;
		base.Invalidate();
	}

	public Color GetHoverBackColor()
	{
		return this.hoverBackColor;
	}

	/// <summary>
	/// OnPaint uses this value as the color of the secondary text in every visual state. It does
	/// not change the background.
	/// </summary>
	public void SetHoverBackColorValue(Color value)
	{
		this.hoverBackColor = value;
		base.Invalidate();
	}

	public Color GetSecondaryShadowColor()
	{
		return this.secondaryShadowColor;
	}

	public void SetSecondaryShadowColor(Color value)
	{
		this.secondaryShadowColor = value;
		base.Invalidate();
	}

	public int GetTextOutlineWidth()
	{
		return this.textOutlineWidth;
	}

	/// <summary>
	/// Goes to the secondary text draw call in the same argument position where the primary text
	/// passes its shadow offset.
	/// </summary>
	public void SetTextOutlineWidth(int value)
	{
		this.textOutlineWidth = value;
		base.Invalidate();
	}

	public TextRenderingHint GetSecondaryTextRenderingHint()
	{
		return this.secondaryTextRenderingHint;
	}

	public void SetSecondaryTextRenderingHint(TextRenderingHint value)
	{
		this.secondaryTextRenderingHint = value;
		base.Invalidate();
	}

	public Bitmap GetNormalImage()
	{
		return this.normalImage;
	}

	public void SetNormalImage(Bitmap value)
	{
		this.normalImage = value;
		base.Invalidate();
	}

	public Point GetNormalImageOffset()
	{
		return this.normalImageOffset;
	}

	public void SetNormalImageOffset(Point value)
	{
		this.normalImageOffset = value;
		base.Invalidate();
	}

	public Size GetNormalImageSize()
	{
		return this.normalImageSize;
	}

	/// <summary>
	/// A width of -1 (the default) means the bitmap's own size is used. Only the width is tested,
	/// so (-1, 20) still uses the bitmap size, while any other width takes both dimensions from
	/// this value.
	/// </summary>
	public void SetNormalImageSize(Size value)
	{
		this.normalImageSize = value;
		base.Invalidate();
	}

	public Color GetNormalBackColor()
	{
		return this.normalBackColor;
	}

	/// <summary>
	/// OnPaint fills the background with this color while the pointer is over the control. In the
	/// Normal state BackColor is used instead.
	/// </summary>
	public void SetNormalBackColor(Color value)
	{
		this.normalBackColor = value;
		base.Invalidate();
	}

	public Bitmap GetHoverImage()
	{
		return this.hoverImage;
	}

	public void SetHoverImage(Bitmap value)
	{
		this.hoverImage = value;
		base.Invalidate();
	}

	public Point GetHoverContentOffset()
	{
		return this.hoverContentOffset;
	}

	/// <summary>
	/// In the MouseOver state OnPaint shifts the image, not the text, by this offset.
	/// </summary>
	public void SetHoverContentOffset(Point value)
	{
		this.hoverContentOffset = value;
		base.Invalidate();
	}

	public Size GetHoverImageSize()
	{
		return this.hoverImageSize;
	}

	public void SetHoverImageSize(Size value)
	{
		this.hoverImageSize = value;
		base.Invalidate();
	}

	public Color GetHoverTextColor()
	{
		return this.hoverTextColor;
	}

	public void SetHoverTextColor(Color value)
	{
		this.hoverTextColor = value;
		base.Invalidate();
	}

	public Point GetHoverImageOffset()
	{
		return this.hoverImageOffset;
	}

	/// <summary>
	/// In the MouseOver state OnPaint shifts the primary text box by this offset.
	/// </summary>
	public void SetHoverImageOffset(Point value)
	{
		this.hoverImageOffset = value;
		base.Invalidate();
	}

	public Border GetHoverBorder()
	{
		return this.hoverBorder;
	}

	/// <summary>
	/// Follows the same designer-only repaint rule as the normal border. It is used only while
	/// hovered and enabled.
	/// </summary>
	public void SetHoverBorder(Border value)
	{
		this.hoverBorder = value;
		if (base.DesignMode)
		{
			base.Invalidate();
		}
	}

	public Color GetPressedBackColor()
	{
		return this.pressedBackColor;
	}

	public void SetPressedBackColor(Color value)
	{
		this.pressedBackColor = value;
		base.Invalidate();
	}

	public Bitmap GetPressedImage()
	{
		return this.pressedImage;
	}

	public void SetPressedImage(Bitmap value)
	{
		this.pressedImage = value;
		base.Invalidate();
	}

	public Point GetPressedImageOffset()
	{
		return this.pressedImageOffset;
	}

	public void SetPressedImageOffset(Point value)
	{
		this.pressedImageOffset = value;
		base.Invalidate();
	}

	public Size GetPressedImageSize()
	{
		return this.pressedImageSize;
	}

	public void SetPressedImageSize(Size value)
	{
		this.pressedImageSize = value;
		base.Invalidate();
	}

	public Color GetPressedTextColor()
	{
		return this.pressedTextColor;
	}

	public void SetPressedTextColor(Color value)
	{
		this.pressedTextColor = value;
		base.Invalidate();
	}

	public Point GetPressedContentOffset()
	{
		return this.pressedContentOffset;
	}

	public void SetPressedContentOffset(Point value)
	{
		this.pressedContentOffset = value;
		base.Invalidate();
	}

	public Border GetPressedBorder()
	{
		return this.pressedBorder;
	}

	/// <summary>
	/// Used only while pressed and enabled. It repaints immediately only in the designer.
	/// </summary>
	public void SetPressedBorder(Border value)
	{
		this.pressedBorder = value;
		if (base.DesignMode)
		{
			base.Invalidate();
		}
	}

	public bool IsHoverAnimated()
	{
		return this.hoverAnimated;
	}

	/// <summary>
	/// The timer runs while either animation flag is set and stops only when both are clear.
	/// OnPaint reads the blink phase only together with the focus flag, so this flag alone keeps
	/// the timer ticking and repainting.
	/// </summary>
	public void SetHoverAnimated(bool value)
	{
		this.hoverAnimated = value;
		if (this.hoverAnimated || this.focusAnimated)
		{
			this.animationTimer.Enabled = true;
		}
		else
		{
			this.animationTimer.Enabled = false;
		}
		base.Invalidate();
	}

	public bool IsFocusAnimated()
	{
		return this.focusAnimated;
	}

	/// <summary>
	/// Turning this on makes the image alternate with a dimmed copy on each timer tick. OnPaint
	/// describes how pausing changes that.
	/// </summary>
	public void SetFocusAnimated(bool value)
	{
		this.focusAnimated = value;
		if (this.hoverAnimated || this.focusAnimated)
		{
			this.animationTimer.Enabled = true;
		}
		else
		{
			this.animationTimer.Enabled = false;
		}
		base.Invalidate();
	}

	public bool IsAnimationPaused()
	{
		return this.animationPaused;
	}

	/// <summary>
	/// Neither stops the timer nor repaints; the next tick or other repaint shows the change. While
	/// paused with focus animation on, the image is hidden on every other tick instead of dimmed.
	/// </summary>
	public void SetAnimationPaused(bool value)
	{
		this.animationPaused = value;
	}

	public int GetAnimationInterval()
	{
		return this.animationInterval;
	}

	/// <summary>
	/// The value is in milliseconds and goes straight to the WinForms timer, which rejects values
	/// below 1 with ArgumentOutOfRangeException.
	/// </summary>
	public void SetAnimationIntervalValue(int value)
	{
		this.animationInterval = value;
		this.animationTimer.Interval = value;
		base.Invalidate();
	}

	public CompositingQuality GetCompositingQuality()
	{
		return this.compositingQuality;
	}

	public void SetCompositingQuality(CompositingQuality value)
	{
		this.compositingQuality = value;
		base.Invalidate();
	}

	public SmoothingMode GetSmoothingMode()
	{
		return this.smoothingMode;
	}

	public void SetSmoothingMode(SmoothingMode value)
	{
		this.smoothingMode = value;
		base.Invalidate();
	}

	public InterpolationMode GetInterpolationMode()
	{
		return this.interpolationMode;
	}

	public void SetInterpolationMode(InterpolationMode value)
	{
		this.interpolationMode = value;
		base.Invalidate();
	}

	/// <summary>
	/// Recomputes the layout on every paint in a fixed order: background fill, image size, content
	/// block size, block origin from the alignment, and image and text positions from the relation.
	/// It then draws the image, primary text, secondary text and borders. Each step uses values
	/// from earlier ones, so a change to the size or block calculation moves everything drawn after
	/// it.
	/// </summary>
	protected override void OnPaint(PaintEventArgs e)
	{
		// The configured quality settings apply first. Smoothing is switched off around the
		// background fill and the image and restored afterwards, so the edges of the fill and the
		// bitmap stay unsmoothed.
		e.Graphics.CompositingQuality = this.GetCompositingQuality();
		e.Graphics.SmoothingMode = this.GetSmoothingMode();
		e.Graphics.InterpolationMode = this.GetInterpolationMode();
		this.SuspendLayout();
		e.Graphics.SmoothingMode = SmoothingMode.None;
		// Disabled wins over any state. Otherwise MouseOver uses the normal back color, Drag uses
		// the pressed one, and the Normal state keeps BackColor, which is Transparent by default.
		Color backColor = this.BackColor;
		if (!this.Enabled)
		{
			backColor = this.GetDisabledBackColor();
		}
		else if (this.visualState == ImageButton.VisualState.MouseOver)
		{
			backColor = this.GetNormalBackColor();
		}
		else if (this.visualState == ImageButton.VisualState.Drag)
		{
			backColor = this.GetPressedBackColor();
		}
		// Fills the whole client area from (0,0) to Width by Height.
		TextPainter.DrawRectangle(e.Graphics, new Rectangle(0, 0, base.Width, base.Height), new SolidBrush(backColor), backColor, 0);
		e.Graphics.SmoothingMode = this.GetSmoothingMode();
		// Each configured bitmap in turn overwrites this layout size, so the last non-null of
		// normal, hover and pressed wins regardless of the current state. Example: a 32x32 normal
		// image and a 48x48 pressed image with size (-1,-1) give 48x48 in every state, and the
		// normal image is drawn scaled to 48x48. With no bitmaps the size stays 0x0.
		Size size = new Size(0, 0);
		if (this.GetNormalImage() != null)
		{
			size.Height = this.GetNormalImage().Height;
			size.Width = this.GetNormalImage().Width;
			if (this.GetNormalImageSize().Width != -1)
			{
				size.Height = this.GetNormalImageSize().Height;
				size.Width = this.GetNormalImageSize().Width;
			}
		}
		if (this.GetHoverImage() != null)
		{
			size.Height = this.GetHoverImage().Height;
			size.Width = this.GetHoverImage().Width;
			if (this.GetHoverImageSize().Width != -1)
			{
				size.Height = this.GetHoverImageSize().Height;
				size.Width = this.GetHoverImageSize().Width;
			}
		}
		if (this.GetPressedImage() != null)
		{
			size.Height = this.GetPressedImage().Height;
			size.Width = this.GetPressedImage().Width;
			if (this.GetPressedImageSize().Width != -1)
			{
				size.Height = this.GetPressedImageSize().Height;
				size.Width = this.GetPressedImageSize().Width;
			}
		}
		// Measured with the control font. The result feeds both the block size and the text box.
		SizeF sizeF = e.Graphics.MeasureString(this.Text, this.Font);
		SizeF sizeF2 = new SizeF(0f, 0f);
		// The content block holds image and text together. Stacked relations add the heights plus
		// the gap and take the larger width. Side-by-side relations add the widths plus the gap
		// and one extra pixel and take the larger height. Overlay takes the larger of each.
		// Example: image 32x32, text 60x14 and gap 4 with ImageBeforeText give 97x32.
		if (this.GetImageRelation() == TextImageRelation.TextAboveImage || this.GetImageRelation() == TextImageRelation.ImageAboveText)
		{
			sizeF2.Height = size.Height + (float)this.GetTextImageGap() + sizeF.Height;
			if (size.Width > sizeF.Width)
			{
				sizeF2.Width = (float)size.Width;
			}
			else
			{
				sizeF2.Width = sizeF.Width;
			}
		}
		else if (this.GetImageRelation() == TextImageRelation.TextBeforeImage || this.GetImageRelation() == TextImageRelation.ImageBeforeText)
		{
			sizeF2.Width = size.Width + (float)this.GetTextImageGap() + sizeF.Width + 1f;
			if (size.Height > sizeF.Height)
			{
				sizeF2.Height = (float)size.Height;
			}
			else
			{
				sizeF2.Height = sizeF.Height;
			}
		}
		else if (this.GetImageRelation() == TextImageRelation.Overlay)
		{
			if (size.Width > sizeF.Width)
			{
				sizeF2.Width = (float)size.Width;
			}
			else
			{
				sizeF2.Width = sizeF.Width;
			}
			if (size.Height > sizeF.Height)
			{
				sizeF2.Height = (float)size.Height;
			}
			else
			{
				sizeF2.Height = sizeF.Height;
			}
		}
		// Top rows start the block at 0, middle rows center it, and bottom rows align its bottom
		// with the control's. A block taller than the control gives a negative origin.
		PointF point = new PointF(0f, 0f);
		if (this.GetContentAlignment() == ContentAlignment.TopLeft || this.GetContentAlignment() == ContentAlignment.TopCenter || this.GetContentAlignment() == ContentAlignment.TopRight)
		{
			point.Y = 0f;
		}
		else if (this.GetContentAlignment() == ContentAlignment.MiddleLeft || this.GetContentAlignment() == ContentAlignment.MiddleCenter || this.GetContentAlignment() == ContentAlignment.MiddleRight)
		{
			// Convert.ToInt32 rounds to the nearest integer with ties to even. Example: height 50
			// and block 32 give 9; block 33 gives 8.5, rounded to 8.
			point.Y = (float)Convert.ToInt32(((float)this.Height - sizeF2.Height) / 2f);
		}
		else if (this.GetContentAlignment() == ContentAlignment.BottomLeft || this.GetContentAlignment() == ContentAlignment.BottomCenter || this.GetContentAlignment() == ContentAlignment.BottomRight)
		{
			point.Y = (float)(this.Height - (int)sizeF2.Height);
		}
		// Chooses the horizontal origin the same way, by column.
		if (this.GetContentAlignment() == ContentAlignment.TopLeft || this.GetContentAlignment() == ContentAlignment.MiddleLeft || this.GetContentAlignment() == ContentAlignment.BottomLeft)
		{
			point.X = 0f;
		}
		else if (this.GetContentAlignment() == ContentAlignment.TopCenter || this.GetContentAlignment() == ContentAlignment.MiddleCenter || this.GetContentAlignment() == ContentAlignment.BottomCenter)
		{
			// Integer division truncates before the conversion: width 200 and block 97 give 103 /
			// 2 = 51.
			point.X = (float)Convert.ToInt32((this.Width - (int)sizeF2.Width) / 2);
		}
		else if (this.GetContentAlignment() == ContentAlignment.TopRight || this.GetContentAlignment() == ContentAlignment.MiddleRight || this.GetContentAlignment() == ContentAlignment.BottomRight)
		{
			point.X = (float)(this.Width - (int)sizeF2.Width);
		}
		// rectangle is the primary text box, pointF the text origin and pointF2 the image origin.
		// All start at zero and are filled in by the relation branches below.
		Rectangle rectangle = new Rectangle(0, 0, 0, 0);
		PointF pointF = new PointF(0f, 0f);
		PointF pointF2 = new PointF(0f, 0f);
		// Side by side, the leading item starts at the block origin and the other follows after
		// its width plus the gap. Each is then centered vertically inside the block, truncated to
		// whole pixels. Continuing the example at MiddleCenter in a 200x50 control, the image
		// lands at (51,9) and the text at (87,18).
		if (this.GetImageRelation() == TextImageRelation.TextBeforeImage || this.GetImageRelation() == TextImageRelation.ImageBeforeText)
		{
			TextImageRelation textImageRelation = this.GetImageRelation();
			if (textImageRelation != TextImageRelation.ImageBeforeText)
			{
				if (textImageRelation == TextImageRelation.TextBeforeImage)
				{
					pointF.X = point.X;
					pointF2.X = pointF.X + sizeF.Width + (float)this.GetTextImageGap();
				}
			}
			else
			{
				pointF2.X = point.X;
				pointF.X = pointF2.X + (float)size.Width + (float)this.GetTextImageGap();
			}
			pointF2.Y = point.Y + (float)((int)((sizeF2.Height - (float)size.Height) / 2f));
			pointF.Y = point.Y + (float)((int)((sizeF2.Height - sizeF.Height) / 2f));
			rectangle.X = (int)pointF.X;
			rectangle.Y = (int)pointF.Y;
			// Text box width is the block width minus the image and gap: 97 - 36 = 61 in the
			// example, one pixel more than the measured text.
			rectangle.Width = (int)sizeF2.Width - (size.Width + this.GetTextImageGap());
			rectangle.Height = (int)sizeF.Height;
		}
		// Stacked, the leading item starts at the block's top and the other follows after its
		// height plus the gap. The image is centered horizontally in the block.
		if (this.GetImageRelation() == TextImageRelation.TextAboveImage || this.GetImageRelation() == TextImageRelation.ImageAboveText)
		{
			switch (this.GetImageRelation())
			{
			case TextImageRelation.ImageAboveText:
				pointF2.Y = point.Y;
				pointF.Y = pointF2.Y + (float)size.Height + (float)this.GetTextImageGap();
				break;
			case TextImageRelation.TextAboveImage:
				pointF.Y = point.Y;
				pointF2.Y = pointF.Y + sizeF.Height + (float)this.GetTextImageGap();
				break;
			}
			pointF2.X = point.X + (float)((int)((sizeF2.Width - (float)size.Width) / 2f));
			pointF.X = (float)(this.Width / 2);
			// The text box spans the full control width and relies on the TopCenter alignment set
			// below for horizontal centering, so the block's horizontal alignment does not move
			// the text.
			rectangle.X = 0;
			rectangle.Y = (int)pointF.Y;
			rectangle.Width = this.Width - 1;
			rectangle.Height = (int)sizeF.Height;
		}
		// Overlay centers image and text on the same block center.
		if (this.GetImageRelation() == TextImageRelation.Overlay)
		{
			pointF2.X = point.X + (float)((int)((sizeF2.Width - (float)size.Width) / 2f));
			pointF.X = point.X + (float)((int)((sizeF2.Width - sizeF.Width) / 2f));
			pointF2.Y = point.Y + (float)((int)((sizeF2.Height - (float)size.Height) / 2f));
			pointF.Y = point.Y + (float)((int)((sizeF2.Height - sizeF.Height) / 2f));
		}
		// The image is drawn only when a normal image is set. Hover and pressed bitmaps only
		// replace it for their states.
		if (this.GetNormalImage() != null)
		{
			e.Graphics.SmoothingMode = SmoothingMode.None;
			Image image = this.GetNormalImage();
			// Disabled gives a grayscale copy first. Next, an active focus blink in its Down phase
			// gives a dimmed grayscale copy, then hover or pressed bitmaps are used if configured.
			// Otherwise the normal bitmap is drawn.
			if (!this.Enabled)
			{
				image = ImageHelper.ToGrayscaleWithBrightness(image, this.GetDisabledBrightness());
			}
			else if (!this.IsAnimationPaused() && this.IsFocusAnimated() && this.blinkState == ImageButton.CheckState2.Down)
			{
				image = ImageHelper.ToGrayscaleWithBrightness(image, -50);
			}
			else if (this.visualState == ImageButton.VisualState.MouseOver && this.GetHoverImage() != null)
			{
				image = this.GetHoverImage();
			}
			else if (this.visualState == ImageButton.VisualState.Drag && this.GetPressedImage() != null)
			{
				image = this.GetPressedImage();
			}
			// Normal uses the normal image offset, MouseOver the hover content offset and Drag the
			// pressed image offset.
			ImageButton.VisualState state = this.visualState;
			switch (state)
			{
			case ImageButton.VisualState.Normal:
				pointF2.X += (float)this.GetNormalImageOffset().X;
				pointF2.Y += (float)this.GetNormalImageOffset().Y;
				break;
			case ImageButton.VisualState.MouseOver:
				pointF2.X += (float)this.GetHoverContentOffset().X;
				pointF2.Y += (float)this.GetHoverContentOffset().Y;
				break;
			case ImageButton.VisualState.Drag:
				pointF2.X += (float)this.GetPressedImageOffset().X;
				pointF2.Y += (float)this.GetPressedImageOffset().Y;
				break;
			}
			// The image is skipped only when focus animation is on, animation is paused and the
			// blink is in its Down phase. A paused blink therefore alternates between showing and
			// hiding the image instead of dimming it.
			if (!this.IsFocusAnimated() || !this.IsAnimationPaused() || (this.IsFocusAnimated() && this.blinkState == ImageButton.CheckState2.Normal))
			{
				e.Graphics.DrawImage(image, new Rectangle((int)pointF2.X, (int)pointF2.Y, size.Width, size.Height));
			}
			// Any image that is not one of the three configured bitmaps came from the grayscale
			// conversion and is disposed here. The configured bitmaps are never disposed by this
			// control.
			if (image != this.GetNormalImage() && image != this.GetHoverImage() && image != this.GetPressedImage())
			{
				image.Dispose();
			}
			e.Graphics.SmoothingMode = this.GetSmoothingMode();
		}
		e.Graphics.CompositingQuality = this.GetCompositingQuality();
		e.Graphics.SmoothingMode = this.GetSmoothingMode();
		// Interpolation is forced to HighQualityBicubic for the text, regardless of the configured
		// mode.
		e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
		// Disabled draws ForeColor at alpha 100. Otherwise hover and pressed states use their own
		// colors and Normal uses ForeColor.
		Color color = this.ForeColor;
		if (!this.Enabled)
		{
			color = Color.FromArgb(100, this.ForeColor);
		}
		else if (this.visualState == ImageButton.VisualState.MouseOver)
		{
			color = this.GetHoverTextColor();
		}
		else if (this.visualState == ImageButton.VisualState.Drag)
		{
			color = this.GetPressedTextColor();
		}
		// Stacked layouts center the text across the full-width box. Other relations align it
		// top-left within its computed box.
		ContentAlignment contentAlignment = ContentAlignment.TopLeft;
		if (this.GetImageRelation() == TextImageRelation.TextAboveImage || this.GetImageRelation() == TextImageRelation.ImageAboveText)
		{
			contentAlignment = ContentAlignment.TopCenter;
		}
		// Normal uses the normal content offset, MouseOver the hover image offset and Drag the
		// pressed content offset.
		switch (this.visualState)
		{
		case ImageButton.VisualState.Normal:
			rectangle = new Rectangle(rectangle.Left + this.GetNormalContentOffset().X, rectangle.Top + this.GetNormalContentOffset().Y, rectangle.Width, rectangle.Height);
			break;
		case ImageButton.VisualState.MouseOver:
			rectangle = new Rectangle(rectangle.Left + this.GetHoverImageOffset().X, rectangle.Top + this.GetHoverImageOffset().Y, rectangle.Width, rectangle.Height);
			break;
		case ImageButton.VisualState.Drag:
			rectangle = new Rectangle(rectangle.Left + this.GetPressedContentOffset().X, rectangle.Top + this.GetPressedContentOffset().Y, rectangle.Width, rectangle.Height);
			break;
		}
		// Primary text is drawn into the offset box, with ellipsis trimming requested when it does
		// not fit.
		TextPainter.DrawText(e.Graphics, this.Text, this.Font, color, this.GetImageShadowColor(), this.GetTextShadowOffset(), rectangle, contentAlignment, this.GetTextRenderingHint(), StringTrimming.EllipsisCharacter);
		// Secondary text uses its own font, bounds, alignment and rendering hint, with the hover
		// back color as its color.
		TextPainter.DrawText(e.Graphics, this.GetSecondaryText(), this.GetSecondaryFont(), this.GetHoverBackColor(), this.GetSecondaryShadowColor(), this.GetTextOutlineWidth(), this.GetTextBounds(), this.GetSecondaryTextAlignment(), this.GetSecondaryTextRenderingHint(), StringTrimming.EllipsisCharacter);
		e.Graphics.SmoothingMode = SmoothingMode.None;
		// Border settings start from the normal border and are replaced as a whole by the hover or
		// pressed border for those states.
		bool drawLeft = this.GetNormalBorder().GetLeftVisible();
		bool drawRight = this.GetNormalBorder().GetRightVisible();
		bool drawTop = this.GetNormalBorder().GetTopVisible();
		bool drawBottom = this.GetNormalBorder().GetBottomVisible();
		int leftWidth = this.GetNormalBorder().GetLeftWidth();
		int rightWidth = this.GetNormalBorder().GetRightWidth();
		int topWidth = this.GetNormalBorder().GetTopWidth();
		int bottomWidth = this.GetNormalBorder().GetBottomWidth();
		Color leftColor = this.GetNormalBorder().GetLeftColor();
		Color rightColor = this.GetNormalBorder().GetRightColor();
		Color topColor = this.GetNormalBorder().GetTopColor();
		Color bottomColor = this.GetNormalBorder().GetBottomColor();
		// Borders are drawn only while enabled, so a disabled control shows none of the three.
		if (this.Enabled)
		{
			if (this.visualState == ImageButton.VisualState.MouseOver)
			{
				drawLeft = this.GetHoverBorder().GetLeftVisible();
				drawRight = this.GetHoverBorder().GetRightVisible();
				drawTop = this.GetHoverBorder().GetTopVisible();
				drawBottom = this.GetHoverBorder().GetBottomVisible();
				leftWidth = this.GetHoverBorder().GetLeftWidth();
				rightWidth = this.GetHoverBorder().GetRightWidth();
				topWidth = this.GetHoverBorder().GetTopWidth();
				bottomWidth = this.GetHoverBorder().GetBottomWidth();
				leftColor = this.GetHoverBorder().GetLeftColor();
				rightColor = this.GetHoverBorder().GetRightColor();
				topColor = this.GetHoverBorder().GetTopColor();
				bottomColor = this.GetHoverBorder().GetBottomColor();
			}
			else if (this.visualState == ImageButton.VisualState.Drag)
			{
				drawLeft = this.GetPressedBorder().GetLeftVisible();
				drawRight = this.GetPressedBorder().GetRightVisible();
				drawTop = this.GetPressedBorder().GetTopVisible();
				drawBottom = this.GetPressedBorder().GetBottomVisible();
				leftWidth = this.GetPressedBorder().GetLeftWidth();
				rightWidth = this.GetPressedBorder().GetRightWidth();
				topWidth = this.GetPressedBorder().GetTopWidth();
				bottomWidth = this.GetPressedBorder().GetBottomWidth();
				leftColor = this.GetPressedBorder().GetLeftColor();
				rightColor = this.GetPressedBorder().GetRightColor();
				topColor = this.GetPressedBorder().GetTopColor();
				bottomColor = this.GetPressedBorder().GetBottomColor();
			}
			if (drawLeft)
			{
				e.Graphics.DrawLine(new Pen(leftColor, (float)leftWidth), 0, 0, 0, base.Height);
			}
			if (drawRight)
			{
				// Right and bottom lines sit at Width-1 and Height-1 so they fall inside the
				// client area. A pen is centered on its line, so wider pens are partly clipped at
				// the edges.
				e.Graphics.DrawLine(new Pen(rightColor, (float)rightWidth), base.Width - 1, 0, base.Width - 1, base.Height);
			}
			if (drawTop)
			{
				e.Graphics.DrawLine(new Pen(topColor, (float)topWidth), 0, 0, base.Width, 0);
			}
			if (drawBottom)
			{
				e.Graphics.DrawLine(new Pen(bottomColor, (float)bottomWidth), 0, base.Height - 1, base.Width, base.Height - 1);
			}
		}
		// Pairs with the SuspendLayout call near the top of this method.
		this.ResumeLayout(true);
	}

	/// <summary>
	/// Pressing any mouse button enters the pressed state before the base handler raises MouseDown.
	/// </summary>
	protected override void OnMouseDown(MouseEventArgs e)
	{
		this.visualState = ImageButton.VisualState.Drag;
		base.Invalidate();
		base.OnMouseDown(e);
	}

	/// <summary>
	/// Releasing returns to Normal even if the pointer is still over the control. The hover look
	/// comes back only on the next MouseEnter.
	/// </summary>
	protected override void OnMouseUp(MouseEventArgs e)
	{
		this.visualState = ImageButton.VisualState.Normal;
		base.Invalidate();
		base.OnMouseUp(e);
	}

	/// <summary>
	/// Only repaints; the visual state does not change on movement.
	/// </summary>
	protected override void OnMouseMove(MouseEventArgs e)
	{
		base.Invalidate();
		base.OnMouseMove(e);
	}

	protected override void OnMouseEnter(EventArgs e)
	{
		this.visualState = ImageButton.VisualState.MouseOver;
		base.Invalidate();
		base.OnMouseEnter(e);
	}

	/// <summary>
	/// Leaving returns to Normal, which also ends a pressed look while the button is still down.
	/// </summary>
	protected override void OnMouseLeave(EventArgs e)
	{
		this.visualState = ImageButton.VisualState.Normal;
		base.Invalidate();
		base.OnMouseLeave(e);
	}

	/// <summary>
	/// Flips the blink phase on each tick and repaints. With the 700 ms default, one show-and-dim
	/// cycle takes 1.4 s.
	/// </summary>
	private void OnAnimationTimerTick(object sender, EventArgs e)
	{
		if (this.blinkState == ImageButton.CheckState2.Normal)
		{
			this.blinkState = ImageButton.CheckState2.Down;
		}
		else
		{
			this.blinkState = ImageButton.CheckState2.Normal;
		}
		base.Invalidate();
	}

	/// <summary>
	/// Created with the control and enabled only by the animation setters.
	/// </summary>
	private Timer animationTimer = new Timer();

	/// <summary>
	/// Blink phase, toggled by the timer. It starts at Normal.
	/// </summary>
	private ImageButton.CheckState2 blinkState;

	private TextImageRelation imageRelation = TextImageRelation.ImageBeforeText;

	private ContentAlignment contentAlign = ContentAlignment.MiddleLeft;

	private Border normalBorder = new Border();

	private Color disabledBackColor = Color.Silver;

	/// <summary>
	/// Current mouse-driven state. It starts at Normal and is changed only by the mouse handlers.
	/// </summary>
	private ImageButton.VisualState visualState;

	private int textImageGap;

	private int disabledBrightness = -100;

	private Point normalContentOffset = new Point(0, 0);

	private Color imageShadowColor = Color.FromArgb(50, 0, 0, 0);

	private int textShadowOffset;

	private TextRenderingHint textRenderingHint = TextRenderingHint.ClearTypeGridFit;

	private string secondaryText = string.Empty;

	private Rectangle textBounds = new Rectangle(4, 0, 100, 30);

	private ContentAlignment secondaryTextAlignment = ContentAlignment.MiddleLeft;

	private Font secondaryFont = new Font(StringTable.GetText(-399803699), 10f);

	private Color hoverBackColor = Color.SteelBlue;

	private Color secondaryShadowColor = Color.FromArgb(50, 0, 0, 0);

	private int textOutlineWidth;

	private TextRenderingHint secondaryTextRenderingHint = TextRenderingHint.ClearTypeGridFit;

	private Bitmap normalImage;

	private Point normalImageOffset = new Point(0, 0);

	/// <summary>
	/// (-1,-1) means use the bitmap's own size. The hover and pressed sizes follow the same rule.
	/// </summary>
	private Size normalImageSize = new Size(-1, -1);

	private Color normalBackColor = Color.FromArgb(235, 235, 235);

	private Bitmap hoverImage;

	private Point hoverContentOffset = new Point(0, 0);

	private Size hoverImageSize = new Size(-1, -1);

	private Color hoverTextColor = Color.Black;

	private Point hoverImageOffset = new Point(0, 0);

	private Border hoverBorder = new Border();

	private Color pressedBackColor = Color.FromArgb(225, 225, 225);

	private Bitmap pressedImage;

	private Point pressedImageOffset = new Point(0, 0);

	private Size pressedImageSize = new Size(-1, -1);

	private Color pressedTextColor = Color.Black;

	private Point pressedContentOffset = new Point(0, 0);

	private Border pressedBorder = new Border();

	private bool hoverAnimated;

	private bool focusAnimated;

	private bool animationPaused;

	/// <summary>
	/// Milliseconds between blink phase changes.
	/// </summary>
	private int animationInterval = 700;

	private CompositingQuality compositingQuality = CompositingQuality.HighQuality;

	private SmoothingMode smoothingMode = SmoothingMode.AntiAlias;

	private InterpolationMode interpolationMode = InterpolationMode.HighQualityBicubic;

	/// <summary>
	/// Two phases of the blink. Down selects the dimmed or hidden image.
	/// </summary>
	private enum CheckState2
	{
		Normal,
		Down
	}

	private enum VisualState
	{
		Normal,
		MouseOver,
		Drag
	}
}
