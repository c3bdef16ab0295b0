/*
 * Paints a control face from a long list of style parameters: a background color, a two-part
 * gradient fill, an outer and an inner border, an optional glow ellipse, an image, and a caption
 * with a second line under it. CreateLabelImage paints into a new bitmap that it returns.
 * DrawLabel runs the same steps onto a Graphics the caller supplies. The two bodies match step for
 * step, so a change to one needs the same change in the other. Each pass runs in a fixed order,
 * with later layers painted over earlier ones: fill, borders, measuring and layout, glow, image,
 * then text. Both methods read the public static EllipseOffsetX to place the glow, so setting it
 * affects every later call.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using System.Drawing.Text;

public sealed class LabelImageFactory
{
    /// <summary>
    /// Horizontal center of the glow ellipse in both methods: its left edge is this value minus
    /// half of (width + 40). With the default -1 and a width of 100, the ellipse runs from x = -71
    /// to x = 69, so it is centered one pixel left of the left edge.
    /// </summary>
    public static int EllipseOffsetX = -1;
    public static int EllipseOffsetY = -1;

	/// <summary>
	/// Returns a new bitmap of the given size with the full look drawn in. The fractional part of
	/// size is truncated. The caller owns the returned bitmap. alpha of -1 means "keep the colors'
	/// own alpha"; other values only take effect under the mouse with a Gradient layout.
	/// </summary>
	public static System.Drawing.Image CreateLabelImage(System.Drawing.SizeF size, string text, Font font, System.Drawing.Color shadowColor, int shadowDepth, System.Drawing.Image image, bool enabled, bool roundTop, bool roundBottom, int cornerRadius, int borderWidth, int innerBorderWidth, int spacing, int padding, System.Drawing.Color backColor, System.Drawing.Color foreColor, System.Drawing.Color glowColor, System.Drawing.Color topStartColor, System.Drawing.Color topEndColor, System.Drawing.Color bottomStartColor, System.Drawing.Color bottomEndColor, System.Drawing.Color borderStartColor, System.Drawing.Color borderEndColor, System.Drawing.Color innerBorderStartColor, System.Drawing.Color innerBorderEndColor, GradientStyle2 style, TextImageRelation textImageRelation, ButtonStyle alignment, ImageLayout3 gradientDirection, string subText, Font subFont, System.Drawing.Color subForeColor, int subTextSpacing, System.Drawing.Color subShadowColor, int subShadowDepth, ButtonState state, ImageLayout2 layout, System.Drawing.Drawing2D.CompositingQuality compositingQuality, System.Drawing.Drawing2D.SmoothingMode smoothingMode, TextRenderingHint textRenderingHint, int alpha, bool textHoverEnabled, HoverState textHoverState, bool imageHoverEnabled, HoverState imageHoverState)
	{
		// Casting truncates, so a size of 99.8 x 30.4 gives a 99 x 30 bitmap. A width or height
		// below 1 makes the Bitmap constructor throw before anything is drawn.
		Bitmap bitmap = new Bitmap(((int) size.Width), ((int) size.Height));
		// Every later step draws through this Graphics. It is flushed and disposed just before the
		// bitmap is returned.
		Graphics graphics = Graphics.FromImage(bitmap);
		// Set to Horizontal only when the fill is split left and right. The border block resets it
		// before its own use.
		LinearGradientMode gradientMode = LinearGradientMode.Vertical;
		
		// These three settings are applied again before the text, because the image step turns
		// SmoothingMode off for a while.
		graphics.CompositingQuality = compositingQuality;
		graphics.SmoothingMode = smoothingMode;
		graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
		// The whole rectangle is painted with backColor first, so any area the rounded fill leaves
		// unpainted shows this color.
		graphics.FillRectangle(new SolidBrush(backColor), new Rectangle(0, 0, ((int) size.Width), ((int) size.Height)));
		// The fill is drawn only for glow mode Normal, under the mouse with a Gradient
		// layout, or while pressed. Otherwise only backColor shows behind the
		// content.
		if ((state == ButtonState.Normal | ((style == GradientStyle2.MouseOver & (layout == ImageLayout2.Gradient | layout == ImageLayout2.GradientAndGlow)) | style == GradientStyle2.Down)))
		{
			// Working copies of the four fill colors. Below, each may be replaced by an
			// alpha-limited, grayscale or adjusted version, while the parameters keep the
			// originals for later use.
			Color topStart = topStartColor;
			Color topEnd = topEndColor;
			Color bottomStart = bottomStartColor;
			Color bottomEnd = bottomEndColor;
			int topStartAlpha = alpha;
			int topEndAlpha = alpha;
			int bottomStartAlpha = alpha;
			int bottomEndAlpha = alpha;
			if (style == GradientStyle2.MouseOver)
			{
				if ((layout == ImageLayout2.Gradient | layout == ImageLayout2.GradientAndGlow))
				{
					// Only a non-negative alpha applies. Each stop then gets alpha = min(alpha,
					// its own A): with alpha 200 and a stop whose A is 128, the stop keeps 128;
					// with alpha 50 it becomes 50.
					if (alpha > -1)
					{
						if (topStartAlpha < 0)
						{
							topStartAlpha = 0;
						}
						if (topEndAlpha < 0)
						{
							topEndAlpha = 0;
						}
						if (bottomStartAlpha < 0)
						{
							bottomStartAlpha = 0;
						}
						if (bottomEndAlpha < 0)
						{
							bottomEndAlpha = 0;
						}
						if (topStartAlpha > topStartColor.A)
						{
							topStartAlpha = topStartColor.A;
						}
						if (topEndAlpha > topEndColor.A)
						{
							topEndAlpha = topEndColor.A;
						}
						if (bottomStartAlpha > bottomStartColor.A)
						{
							bottomStartAlpha = bottomStartColor.A;
						}
						if (bottomEndAlpha > bottomEndColor.A)
						{
							bottomEndAlpha = bottomEndColor.A;
						}
						// Color.FromArgb(int, Color) keeps the stop's RGB and replaces only its
						// alpha.
						topStart = Color.FromArgb(topStartAlpha, topStartColor);
						topEnd = Color.FromArgb(topEndAlpha, topEndColor);
						bottomStart = Color.FromArgb(bottomStartAlpha, bottomStartColor);
						bottomEnd = Color.FromArgb(bottomEndAlpha, bottomEndColor);
					}
				}
			}
			// The disabled branch rebuilds the colors through DrawingHelper.ToGrayscale from the
			// original parameters. It therefore discards any alpha limit set above, and it takes
			// the place of the pressed adjustment, which is an else branch.
			if (!enabled)
			{
				topStart = DrawingHelper.ToGrayscale(topStartColor, 0);
				topEnd = DrawingHelper.ToGrayscale(topEndColor, 0);
				bottomStart = DrawingHelper.ToGrayscale(bottomStartColor, 0);
				bottomEnd = DrawingHelper.ToGrayscale(bottomEndColor, 0);
			}
			else if ((style == GradientStyle2.Down))
			{
				// This zero is copied into innerWidth later, so a pressed button never draws an
				// inner border while enabled. A disabled control keeps it because this branch is
				// skipped.
				innerBorderWidth = 0;
				// Only the two top stops are passed through AdjustColorChannels with -10. The
				// bottom stops keep their values, so the pressed look changes only the first half
				// of the fill.
				topStart = DrawingHelper.AdjustColorChannels(topStartColor, -10);
				topEnd = DrawingHelper.AdjustColorChannels(topEndColor, -10);
			}
			// Convert.ToInt32 rounds half to even: a height of 30 gives 15, 31 gives 16 (15.5
			// rounds up to even), and 29 gives 14 (14.5 rounds down to even).
			int splitPosition = Convert.ToInt32(size.Height / 2f);
			// The two halves overlap by two pixels around the split, so no seam of backColor shows
			// between them. With height 30, the top covers rows 0 to 15 (y 0, height 16) and the
			// bottom covers rows 14 to 29 (y 14, height 30 - 15 + 1 = 16).
			Rectangle topRect = new Rectangle(0, 0, ((int) size.Width), splitPosition + 1);
			Rectangle bottomRect = new Rectangle(0, splitPosition - 1, ((int) size.Width), (((int) size.Height) - splitPosition) + 1);
			// With ImageLayout3.Vertical the split is made across the width instead, and the
			// brushes run horizontally. The first rect becomes the left half but still takes the
			// roundTop flag, and the right half takes the roundBottom flag.
			if (gradientDirection == ImageLayout3.Vertical)
			{
				splitPosition = Convert.ToInt32(size.Width / 2f);
				gradientMode = LinearGradientMode.Horizontal;
				topRect = new Rectangle(0, 0, splitPosition + 1, ((int) size.Height));
				bottomRect = new Rectangle(splitPosition - 1, 0, (((int) size.Width) - splitPosition) + 1, ((int) size.Height));
			}
			// Each half gets its own corner flags: the first half gets BorderFlags.Top only when
			// roundTop is set, the second gets BorderFlags.Bottom only when roundBottom is set,
			// and otherwise each gets None.
			TextPainter.FillRoundedRect(graphics, topRect, cornerRadius, new LinearGradientBrush(topRect, topStart, topEnd, gradientMode), (roundTop ? BorderFlags.Top : BorderFlags.None));
			TextPainter.FillRoundedRect(graphics, bottomRect, cornerRadius, new LinearGradientBrush(bottomRect, bottomStart, bottomEnd, gradientMode), (roundBottom ? BorderFlags.Bottom : BorderFlags.None));
		}
		// This test also passes for state Hover, which the fill test above lacks. So in that
		// state, without a pressed style or a mouse-over Gradient layout, borders are drawn over
		// plain backColor.
		if (((((state == ButtonState.Normal | state == ButtonState.Hover) | (style == GradientStyle2.MouseOver & (layout == ImageLayout2.Gradient | layout == ImageLayout2.GradientAndGlow))) | style == GradientStyle2.Down)))
		{
			// Maps the two rounding switches to one flag set: both set gives All, only roundTop
			// gives Top, only roundBottom gives Bottom, and neither gives None.
			BorderFlags borderFlags = BorderFlags.All;
			if (roundTop & !roundBottom)
			{
				borderFlags = BorderFlags.Top;
			}
			else
			{
				if (roundBottom & !roundTop)
				{
					borderFlags = BorderFlags.Bottom;
				}
				else
				{
					if (!roundTop & !roundBottom)
					{
						borderFlags = BorderFlags.None;
					}
				}
			}
			// Working copies of the border colors, changed below by the alpha limit, by grayscale
			// or by the pressed adjustment.
			Color borderStart = borderStartColor;
			Color borderEnd = borderEndColor;
			Color innerStart = innerBorderStartColor;
			Color innerEnd = innerBorderEndColor;
			int borderStartAlpha = alpha;
			int borderEndAlpha = alpha;
			int innerStartAlpha = alpha;
			int innerEndAlpha = alpha;
			if (style == GradientStyle2.MouseOver)
			{
				if (layout == ImageLayout2.Gradient | layout == ImageLayout2.GradientAndGlow)
				{
					// Same limit as for the fill: each outer and inner border stop gets min(alpha,
					// its own A). It applies only under the mouse with a Gradient layout and a
					// non-negative alpha.
					if (alpha > -1)
					{
						if (borderStartAlpha < 0)
						{
							borderStartAlpha = 0;
						}
						if (borderEndAlpha < 0)
						{
							borderEndAlpha = 0;
						}
						if (borderEndAlpha < 0)
						{
							borderEndAlpha = 0;
						}
						if (innerEndAlpha < 0)
						{
							innerEndAlpha = 0;
						}
						if (borderStartAlpha > borderStartColor.A)
						{
							borderStartAlpha = borderStartColor.A;
						}
						if (borderEndAlpha > borderEndColor.A)
						{
							borderEndAlpha = borderEndColor.A;
						}
						if (innerStartAlpha > innerBorderStartColor.A)
						{
							innerStartAlpha = innerBorderStartColor.A;
						}
						if (innerEndAlpha > innerBorderEndColor.A)
						{
							innerEndAlpha = innerBorderEndColor.A;
						}
						borderStart = Color.FromArgb(borderStartAlpha, borderStartColor);
						borderEnd = Color.FromArgb(borderEndAlpha, borderEndColor);
						innerStart = Color.FromArgb(innerStartAlpha, innerBorderStartColor);
						innerEnd = Color.FromArgb(innerEndAlpha, innerBorderEndColor);
					}
				}
			}
			int innerWidth = innerBorderWidth;
			// The outer border is always vertical unless the pressed state overrides it below.
			// This does not depend on gradientDirection.
			gradientMode = LinearGradientMode.Vertical;
			// As with the fill, grayscale is built from the original border colors, so it
			// overrides both the alpha limit and the pressed look.
			if (!enabled)
			{
				borderStart = DrawingHelper.ToGrayscale(borderStartColor, 0);
				borderEnd = DrawingHelper.ToGrayscale(borderEndColor, 0);
				innerStart = DrawingHelper.ToGrayscale(innerBorderStartColor, 0);
				innerEnd = DrawingHelper.ToGrayscale(innerBorderEndColor, 0);
			}
			else if ((style == GradientStyle2.Down))
			{
				// The pressed border runs diagonally from top-left to bottom-right. It starts at
				// borderEndColor adjusted by -100 and ends at borderStartColor adjusted by 150, so
				// the two ends trade places.
				gradientMode = LinearGradientMode.ForwardDiagonal;
				borderStart = DrawingHelper.AdjustColorChannels(borderEndColor, -100);
				borderEnd = DrawingHelper.AdjustColorChannels(borderStartColor, 150);
			}
			// A borderWidth of 0 or less skips only the outer border. The inner border is tested
			// on its own below.
			if (borderWidth > 0)
			{
				if (cornerRadius > 0)
				{
					// Only this rounded path uses borderWidth as the pen width and the gradient
					// brush.
					Rectangle borderRect = new Rectangle(0, 0, ((int) size.Width), ((int) size.Height));
					TextPainter.DrawRoundedRect(graphics, borderRect, cornerRadius, new Pen(new LinearGradientBrush(borderRect, borderStart, borderEnd, gradientMode), ((float) borderWidth)), borderFlags);
				}
				else
				{
					// With square corners the border is two 1-pixel polylines, whatever
					// borderWidth is. The left and top edges run from (0,h) through (0,0) to (w,0)
					// in borderStart. The right and bottom edges run from (w-1,0) through
					// (w-1,h-1) to (0,h-1) in borderEnd, e.g. (99,0), (99,29), (0,29) for 100 x
					// 30. Solid pens are used, so no gradient appears along these edges.
					Point[] borderPoints = new Point[3];
					borderPoints.SetValue(new Point(0, ((int) size.Height)), 0);
					borderPoints.SetValue(new Point(0, 0), 1);
					borderPoints.SetValue(new Point(((int) size.Width), 0), 2);
					graphics.DrawLines(new Pen(borderStart, 1f), borderPoints);
					borderPoints.SetValue(new Point(((int) size.Width) - 1, 0), 0);
					borderPoints.SetValue(new Point(((int) size.Width) - 1, ((int) size.Height) - 1), 1);
					borderPoints.SetValue(new Point(0, ((int) size.Height) - 1), 2);
					graphics.DrawLines(new Pen(borderEnd, 1f), borderPoints);
				}
			}
			// The inner border is inset by borderWidth on every side: for 100 x 30 with
			// borderWidth 2, its rect is (2, 2, 96, 26). It uses the same cornerRadius and flags
			// as the outer border, and its gradient is always vertical.
			if (innerWidth > 0)
			{
				Rectangle innerRect = new Rectangle(borderWidth, borderWidth, (((int) size.Width) - (borderWidth * 2)), (((int) size.Height) - (borderWidth * 2)));
				TextPainter.DrawRoundedRect(graphics, innerRect, cornerRadius, new Pen(new LinearGradientBrush(innerRect, innerStart, innerEnd, LinearGradientMode.Vertical), ((float) innerWidth)), borderFlags);
			}
		}
		// Stays 0 x 0 when there is no image. The layout below still adds spacing next to this
		// empty image.
		SizeF imageSize = new SizeF(0f, 0f);
		if (image != null)
		{
			imageSize.Height = ((float) image.Height);
			imageSize.Width = ((float) image.Width);
		}
		// textSize becomes the block holding both lines. Its height is caption height + subtext
		// height + subTextSpacing, and its width is the wider of the two lines. A 60 x 15 caption,
		// an 80 x 12 subtext and spacing 3 give an 80 x 30 block.
		SizeF textSize = graphics.MeasureString(text, font);
		textSize.Height = textSize.Height + graphics.MeasureString(subText, subFont).Height + subTextSpacing;
		SizeF subTextSize = graphics.MeasureString(subText, subFont);
		if ((subTextSize.Width > textSize.Width))
		{
			SizeF measuredSubText = graphics.MeasureString(subText, subFont);
			textSize.Width = measuredSubText.Width;
		}
		SizeF contentSize = new SizeF(0f, 0f);
		// contentSize is the bounding box of image and text block for the chosen relation. It is
		// used below to place both inside the control.
		if ((textImageRelation == TextImageRelation.TextAboveImage | textImageRelation == TextImageRelation.ImageAboveText))
		{
			// Stacked: the heights add with spacing between, and the width is the wider part. A 16
			// x 16 image, spacing 4 and an 80 x 30 text block give 80 x 50.
			contentSize.Height = imageSize.Height + spacing + textSize.Height;
			if ((imageSize.Width > textSize.Width))
			{
				contentSize.Width = imageSize.Width;
			}
			else
			{
				contentSize.Width = textSize.Width;
			}
		}
		else
		{
			if ((textImageRelation == TextImageRelation.TextBeforeImage | textImageRelation == TextImageRelation.ImageBeforeText))
			{
				// Side by side: the widths add with spacing and one extra pixel, and the height is
				// the taller part. A 16 x 16 image, spacing 4 and an 80 x 30 block give 101 x 30.
				contentSize.Width = imageSize.Width + spacing + textSize.Width + 1f;
				if ((imageSize.Height > textSize.Height))
				{
					contentSize.Height = imageSize.Height;
				}
				else
				{
					contentSize.Height = textSize.Height;
				}
			}
			else
			{
				// Overlay takes the larger width and the larger height, since both parts share one
				// area.
				if ((textImageRelation == TextImageRelation.Overlay))
				{
					if ((imageSize.Width > textSize.Width))
					{
						contentSize.Width = imageSize.Width;
					}
					else
					{
						contentSize.Width = textSize.Width;
					}
					if ((imageSize.Height > textSize.Height))
					{
						contentSize.Height = imageSize.Height;
					}
					else
					{
						contentSize.Height = textSize.Height;
					}
				}
			}
		}
		// origin is the top-left corner of the content box. The alignment's row sets the y axis
		// and its column sets the x axis; a value matching none of the listed cases leaves that
		// axis at 0.
		PointF origin = new PointF(0f, 0f);
		if ((alignment == ButtonStyle.TopLeft | (alignment == ButtonStyle.TopCenter | alignment == ButtonStyle.TopRight)))
		{
			origin.Y = ((float) padding);
		}
		else
		{
			if ((alignment == ButtonStyle.MiddleLeft | (alignment == ButtonStyle.MiddleCenter | alignment == ButtonStyle.MiddleRight)))
			{
				// Middle rows center vertically with Convert.ToInt32, which rounds half to even:
				// (30 - 15) / 2 = 7.5 gives 8. A content box taller than the control makes
				// origin.Y negative, so the content starts above the top edge.
				origin.Y = Convert.ToInt32((size.Height - contentSize.Height) / 2f);
			}
			else
			{
				if ((alignment == ButtonStyle.BottomLeft | (alignment == ButtonStyle.BottomCenter | alignment == ButtonStyle.BottomRight)))
				{
					// Bottom rows put the box padding pixels above the bottom edge, with
					// contentSize.Height truncated: height 30, content 20.6 and padding 3 give 30
					// - 20 - 3 = 7.
					origin.Y = ((float) (size.Height - ((int) contentSize.Height) - padding));
				}
			}
		}
		if ((alignment == ButtonStyle.TopLeft | (alignment == ButtonStyle.MiddleLeft | alignment == ButtonStyle.BottomLeft)))
		{
			// Left columns start the box padding pixels in from the left edge.
			origin.X = ((float) padding);
		}
		else
		{
			if ((alignment == ButtonStyle.TopCenter | (alignment == ButtonStyle.MiddleCenter | alignment == ButtonStyle.BottomCenter)))
			{
				// Center columns truncate the content width before halving: width 100 and content
				// 85.4 give (100 - 85) / 2 = 7.5, which rounds to 8.
				origin.X = Convert.ToInt32((size.Width - (int) contentSize.Width) / 2f);
			}
			else
			{
				if ((alignment == ButtonStyle.TopRight | (alignment == ButtonStyle.MiddleRight | alignment == ButtonStyle.BottomRight)))
				{
					// Right columns leave padding pixels on the right: width 100, content 85.4 and
					// padding 5 give 100 - 85 - 5 = 10.
					origin.X = ((float) (size.Width - (int) contentSize.Width - padding));
				}
			}
		}
		Rectangle textRect = new Rectangle(0, 0, 0, 0);
		PointF textLocation = new PointF(0f, 0f);
		PointF imageLocation = new PointF(0f, 0f);
		// In the side-by-side layouts, the part named first starts at origin.X and the other
		// follows after that part's width plus spacing. Both are centered vertically within
		// contentSize, with the offset truncated.
		if ((textImageRelation == TextImageRelation.TextBeforeImage | textImageRelation == TextImageRelation.ImageBeforeText))
		{
			switch (textImageRelation)
			{
				case TextImageRelation.ImageBeforeText:
					imageLocation.X = origin.X;
					textLocation.X = imageLocation.X + imageSize.Width + spacing;
					break;
				case TextImageRelation.TextBeforeImage:
					textLocation.X = origin.X;
					imageLocation.X = textLocation.X + textSize.Width + spacing;
					break;
			}
			imageLocation.Y = origin.Y + (int) ((contentSize.Height - imageSize.Height) / 2f);
			textLocation.Y = origin.Y + (int) ((contentSize.Height - textSize.Height) / 2f);
			textRect.X = ((int) textLocation.X);
			textRect.Y = ((int) textLocation.Y);
			// The text rect is the content width less the image and spacing: content 101, a
			// 16-pixel image and spacing 4 give 81, one more than an 80-pixel text block.
			textRect.Width = ((int) contentSize.Width) - ((int) (imageSize.Width + spacing));
			textRect.Height = ((int) textSize.Height);
		}
		if ((textImageRelation == TextImageRelation.TextAboveImage | textImageRelation == TextImageRelation.ImageAboveText))
		{
			switch (textImageRelation)
			{
				case TextImageRelation.ImageAboveText:
					imageLocation.Y = origin.Y;
					textLocation.Y = imageLocation.Y + imageSize.Height + spacing;
					break;
				case TextImageRelation.TextAboveImage:
					textLocation.Y = origin.Y;
					imageLocation.Y = textLocation.Y + textSize.Height + spacing;
					break;
			}
			// The image is centered horizontally in the content box, so it follows the alignment's
			// column.
			imageLocation.X = origin.X + (int) ((contentSize.Width - imageSize.Width) / 2f);
			// The text ignores origin.X: textLocation.X is the middle of the control, and textRect
			// spans from 0 to width - 1. So the caption and subtext stay centered on the whole
			// control whatever column the alignment names.
			textLocation.X = (int) (size.Width / 2f);
			textRect.X = 0;
			textRect.Y = ((int) textLocation.Y);
			textRect.Width = ((int) size.Width) - 1;
			textRect.Height = ((int) textSize.Height);
		}
		// Overlay sizes textRect to the caption, centered over the image.
		if ((textImageRelation == TextImageRelation.Overlay))
		{
			// Both parts are centered in contentSize with truncated offsets: content 80 x 30 and a
			// 16 x 16 image put the image at (32, 7) from the origin.
			imageLocation.X = origin.X + (int) ((contentSize.Width - imageSize.Width) / 2f);
			textLocation.X = origin.X + (int) ((contentSize.Width - textSize.Width) / 2f);
			imageLocation.Y = origin.Y + (int) ((contentSize.Height - imageSize.Height) / 2f);
			textLocation.Y = origin.Y + (int) ((contentSize.Height - textSize.Height) / 2f);
			textRect.X = ((int) textLocation.X);
			textRect.Y = ((int) textLocation.Y);
			textRect.Width = ((int) textSize.Width) + 1;
			textRect.Height = ((int) textSize.Height);
		}
		// The glow is drawn only under the mouse with Glow or GradientAndGlow.
		// Gradient gets a fill but no glow.
		if (((layout == ImageLayout2.Glow & style == GradientStyle2.MouseOver) | (layout == ImageLayout2.GradientAndGlow & style == GradientStyle2.MouseOver)))
		{
			// glowAlpha is capped at 150 and floored at 0, and alpha -1 also maps to 150: alpha
			// 200 gives 150, 80 gives 80, -1 gives 150, and -5 gives 0.
			int glowAlpha = alpha;
			if ((glowAlpha > 150 | alpha == -1))
			{
				glowAlpha = 150;
			}
			if (glowAlpha < 0)
			{
				glowAlpha = 0;
			}
			using (System.Drawing.Drawing2D.GraphicsPath glowPath = new System.Drawing.Drawing2D.GraphicsPath())
			{
				// The ellipse is width + 40 wide and height + 10 tall, starting at y = height / 2
				// - 5, so its center sits on the bottom edge: for height 30 it spans y 10 to 50,
				// centered at 30. Horizontally it centers on EllipseOffsetX.
				glowPath.AddEllipse(((int) ((LabelImageFactory.EllipseOffsetX) - ((size.Width + 40f) / 2f))), (((int) size.Height) / 2) - 5, ((int) size.Width) + 40, ((int) size.Height) + 10);
				using (System.Drawing.Drawing2D.PathGradientBrush glowBrush = new System.Drawing.Drawing2D.PathGradientBrush(glowPath))
				{
					// The brush fades from glowColor, adjusted by 30, at glowAlpha in the middle
					// to fully transparent glowColor at the rim, so the glow has no hard edge. It
					// is painted after the fill and borders, so it lies over them.
					glowBrush.CenterColor = Color.FromArgb(glowAlpha, DrawingHelper.AdjustColorChannels(glowColor, 30));
					glowBrush.SurroundColors = new System.Drawing.Color[] {Color.FromArgb(0, glowColor)};
					graphics.FillPath(glowBrush, glowPath);
				}
			}
		}
		// Zero unless pressed. The same offset is applied to the image, the caption rect and the
		// subtext.
		int offsetX = 0;
		int offsetY = 0;
		// Pressing shifts the image and text by one pixel down and right.
		if (style == GradientStyle2.Down)
		{
			offsetX = 1;
			offsetY = 1;
		}
		if (image != null)
		{
			System.Drawing.Image displayImage = image;
			// Smoothing is off for the image and restored afterwards. The image is drawn at its
			// own pixel size, so it is never scaled to fit the control.
			graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
			// A disabled image goes through ImageHelper.ToGrayscale with -150, and an image in
			// hover On with image hover enabled goes through it with -180. A disabled image
			// ignores hover.
			if (!enabled)
			{
				displayImage = ImageHelper.ToGrayscale(displayImage, -150);
			}
			else
			{
				if (imageHoverEnabled & imageHoverState == HoverState.On)
				{
					displayImage = ImageHelper.ToGrayscale(displayImage, -180);
				}
			}
			graphics.DrawImage(displayImage, new Rectangle(((int) imageLocation.X) + offsetX, ((int) imageLocation.Y) + offsetY, displayImage.Width, displayImage.Height));
			// Only an image made by a helper above is disposed. The image passed in stays with the
			// caller.
			if (displayImage != image)
			{
				displayImage.Dispose();
			}
			graphics.SmoothingMode = smoothingMode;
		}
		graphics.CompositingQuality = compositingQuality;
		graphics.SmoothingMode = smoothingMode;
		graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
		// A disabled control keeps the fore colors' RGB but sets their alpha to 100, whatever
		// alpha they had.
		Color textColor = foreColor;
		Color subTextColor = subForeColor;
		if (!enabled)
		{
			textColor = Color.FromArgb(100, foreColor);
			subTextColor = Color.FromArgb(100, subForeColor);
		}
		// This format serves only the subtext; the caption goes through TextPainter.DrawText with
		// textAlignment instead. Center is chosen for stacked layouts because the subtext is drawn
		// at a point, textLocation.X, which is the control's middle there.
		System.Drawing.StringFormat stringFormat = new System.Drawing.StringFormat();
		if ((textImageRelation == TextImageRelation.TextAboveImage | textImageRelation == TextImageRelation.ImageAboveText))
		{
			stringFormat.Alignment = StringAlignment.Center;
		}
		else
		{
			stringFormat.Alignment = StringAlignment.Near;
		}
		stringFormat.LineAlignment = StringAlignment.Near;
		stringFormat.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
		System.Drawing.ContentAlignment textAlignment = System.Drawing.ContentAlignment.TopLeft;
		if ((textImageRelation == TextImageRelation.TextAboveImage | textImageRelation == TextImageRelation.ImageAboveText))
		{
			textAlignment = System.Drawing.ContentAlignment.TopCenter;
		}
		graphics.TextRenderingHint = textRenderingHint;
		// The one-pixel press offset is added to the caption rect here. The subtext calls add
		// offsetX and offsetY themselves.
		textRect.X = textRect.X + offsetX;
		textRect.Y = textRect.Y + offsetY;
		// Text is drawn unless hover is enabled in its On phase. In that case
		// neither line is drawn here.
		if (!textHoverEnabled | (textHoverEnabled & textHoverState == HoverState.Off))
		{
			TextPainter.DrawText(graphics, text, font, textColor, shadowColor, shadowDepth, textRect, textAlignment, textRenderingHint, System.Drawing.StringTrimming.EllipsisCharacter);
		}
		// Same test again, so the subtext is shown or hidden together with the caption.
		if (!textHoverEnabled | (textHoverEnabled & textHoverState == HoverState.Off))
		{
			// The subtext is drawn twice below the caption. It is drawn first in subShadowColor,
			// moved right and down by subShadowDepth, then in the sub color on top. Its y is
			// textLocation.Y + caption height + subTextSpacing, matching the block measured
			// earlier. With a depth of 0, the shadow sits exactly under the subtext.
			graphics.DrawString(subText, PrinterFontScaler.ScaleFontToDpi(graphics, subFont), new SolidBrush(subShadowColor), textLocation.X + offsetX + subShadowDepth, (textLocation.Y + graphics.MeasureString(text, font).Height + subTextSpacing + offsetY) + subShadowDepth, stringFormat);
			graphics.DrawString(subText, PrinterFontScaler.ScaleFontToDpi(graphics, subFont), new SolidBrush(subTextColor), textLocation.X + offsetX, textLocation.Y + graphics.MeasureString(text, font).Height + subTextSpacing + offsetY, stringFormat);
		}
		// Flushes pending GDI+ work and releases the Graphics before the bitmap is returned.
		graphics.Flush();
		graphics.Dispose();
		return bitmap;
	}
	/// <summary>
	/// Paints the same face as CreateLabelImage onto the caller's Graphics, from 0,0 of its current
	/// coordinates over the truncated size. The Graphics stays with the caller: it is neither
	/// flushed nor disposed here. Its CompositingQuality, SmoothingMode, InterpolationMode and
	/// TextRenderingHint keep the values this method sets after it returns.
	/// </summary>
	public static void DrawLabel(System.Drawing.Graphics graphics, SizeF size, string text, Font font, System.Drawing.Color shadowColor, int shadowDepth, System.Drawing.Image image, bool enabled, bool roundTop, bool roundBottom, int cornerRadius, int borderWidth, int innerBorderWidth, int spacing, int padding, System.Drawing.Color backColor, System.Drawing.Color foreColor, System.Drawing.Color glowColor, System.Drawing.Color topStartColor, System.Drawing.Color topEndColor, System.Drawing.Color bottomStartColor, System.Drawing.Color bottomEndColor, System.Drawing.Color borderStartColor, System.Drawing.Color borderEndColor, System.Drawing.Color innerBorderStartColor, System.Drawing.Color innerBorderEndColor, GradientStyle2 style, TextImageRelation textImageRelation, ButtonStyle alignment, ImageLayout3 gradientDirection, string subText, Font subFont, System.Drawing.Color subForeColor, int subTextSpacing, System.Drawing.Color subShadowColor, int subShadowDepth, ButtonState state, ImageLayout2 layout, System.Drawing.Drawing2D.CompositingQuality compositingQuality, System.Drawing.Drawing2D.SmoothingMode smoothingMode, TextRenderingHint textRenderingHint, int alpha, bool textHoverEnabled, HoverState textHoverState, bool imageHoverEnabled, HoverState imageHoverState)
	{
		LinearGradientMode gradientMode = LinearGradientMode.Vertical;
		
		graphics.CompositingQuality = compositingQuality;
		graphics.SmoothingMode = smoothingMode;
		graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
		// Covers anything already drawn in this area of the caller's surface.
		graphics.FillRectangle(new SolidBrush(backColor), new Rectangle(0, 0, ((int) size.Width), ((int) size.Height)));
		// Same fill condition as in CreateLabelImage. In states outside it, and when not pressed
		// and not under the mouse with a Gradient layout, only backColor shows.
		if ((state == ButtonState.Normal | ((style == GradientStyle2.MouseOver & (layout == ImageLayout2.Gradient | layout == ImageLayout2.GradientAndGlow)) | style == GradientStyle2.Down)))
		{
			Color topStart = topStartColor;
			Color topEnd = topEndColor;
			Color bottomStart = bottomStartColor;
			Color bottomEnd = bottomEndColor;
			int topStartAlpha = alpha;
			int topEndAlpha = alpha;
			int bottomStartAlpha = alpha;
			int bottomEndAlpha = alpha;
			if (style == GradientStyle2.MouseOver)
			{
				if ((layout == ImageLayout2.Gradient | layout == ImageLayout2.GradientAndGlow))
				{
					// A negative alpha skips the limit, so the stops keep their own alpha. An
					// alpha of 0 makes all four stops fully transparent under the mouse.
					if (alpha > -1)
					{
						if (topStartAlpha < 0)
						{
							topStartAlpha = 0;
						}
						if (topEndAlpha < 0)
						{
							topEndAlpha = 0;
						}
						if (bottomStartAlpha < 0)
						{
							bottomStartAlpha = 0;
						}
						if (bottomEndAlpha < 0)
						{
							bottomEndAlpha = 0;
						}
						if (topStartAlpha > topStartColor.A)
						{
							topStartAlpha = topStartColor.A;
						}
						if (topEndAlpha > topEndColor.A)
						{
							topEndAlpha = topEndColor.A;
						}
						if (bottomStartAlpha > bottomStartColor.A)
						{
							bottomStartAlpha = bottomStartColor.A;
						}
						if (bottomEndAlpha > bottomEndColor.A)
						{
							bottomEndAlpha = bottomEndColor.A;
						}
						topStart = Color.FromArgb(topStartAlpha, topStartColor);
						topEnd = Color.FromArgb(topEndAlpha, topEndColor);
						bottomStart = Color.FromArgb(bottomStartAlpha, bottomStartColor);
						bottomEnd = Color.FromArgb(bottomEndAlpha, bottomEndColor);
					}
				}
			}
			// Grayscale is built from the caller's colors, not from the alpha-limited copies.
			if (!enabled)
			{
				topStart = DrawingHelper.ToGrayscale(topStartColor, 0);
				topEnd = DrawingHelper.ToGrayscale(topEndColor, 0);
				bottomStart = DrawingHelper.ToGrayscale(bottomStartColor, 0);
				bottomEnd = DrawingHelper.ToGrayscale(bottomEndColor, 0);
			}
			else if ((style == GradientStyle2.Down))
			{
				// This zero is copied into innerWidth later, so the inner border is skipped for
				// an enabled pressed button.
				innerBorderWidth = 0;
				topStart = DrawingHelper.AdjustColorChannels(topStartColor, -10);
				topEnd = DrawingHelper.AdjustColorChannels(topEndColor, -10);
			}
			int splitPosition = System.Convert.ToInt32(size.Height / 2f);
			Rectangle topRect = new Rectangle(0, 0, ((int) size.Width), splitPosition + 1);
			Rectangle bottomRect = new Rectangle(0, splitPosition - 1, ((int) size.Width), (((int) size.Height) - splitPosition) + 1);
			if (gradientDirection == ImageLayout3.Vertical)
			{
				// For a width of 101, 50.5 rounds to 50, so the left part covers columns 0 to 50
				// and the right part covers columns 49 to 100.
				splitPosition = System.Convert.ToInt32(size.Width / 2f);
				gradientMode = LinearGradientMode.Horizontal;
				topRect = new Rectangle(0, 0, splitPosition + 1, ((int) size.Height));
				bottomRect = new Rectangle(splitPosition - 1, 0, (((int) size.Width) - splitPosition) + 1, ((int) size.Height));
			}
			TextPainter.FillRoundedRect(graphics, topRect, cornerRadius, new LinearGradientBrush(topRect, topStart, topEnd, gradientMode), (roundTop ? BorderFlags.Top : BorderFlags.None));
			TextPainter.FillRoundedRect(graphics, bottomRect, cornerRadius, new LinearGradientBrush(bottomRect, bottomStart, bottomEnd, gradientMode), (roundBottom ? BorderFlags.Bottom : BorderFlags.None));
		}
		// Also entered for state Hover, so borders can appear without the gradient fill.
		if (((((state == ButtonState.Normal | state == ButtonState.Hover) | (style == GradientStyle2.MouseOver & (layout == ImageLayout2.Gradient | layout == ImageLayout2.GradientAndGlow))) | style == GradientStyle2.Down)))
		{
			BorderFlags borderFlags = BorderFlags.All;
			if (roundTop & !roundBottom)
			{
				borderFlags = BorderFlags.Top;
			}
			else
			{
				if (roundBottom & !roundTop)
				{
					borderFlags = BorderFlags.Bottom;
				}
				else
				{
					if (!roundTop & !roundBottom)
					{
						borderFlags = BorderFlags.None;
					}
				}
			}
			Color borderStart = borderStartColor;
			Color borderEnd = borderEndColor;
			Color innerStart = innerBorderStartColor;
			Color innerEnd = innerBorderEndColor;
			int borderStartAlpha = alpha;
			int borderEndAlpha = alpha;
			int innerStartAlpha = alpha;
			int innerEndAlpha = alpha;
			if (style == GradientStyle2.MouseOver)
			{
				if (layout == ImageLayout2.Gradient | layout == ImageLayout2.GradientAndGlow)
				{
					// Each stop becomes min(alpha, its own A) only under the mouse with a Gradient
					// layout and alpha of 0 or more.
					if (alpha > -1)
					{
						if (borderStartAlpha < 0)
						{
							borderStartAlpha = 0;
						}
						if (borderEndAlpha < 0)
						{
							borderEndAlpha = 0;
						}
						if (borderEndAlpha < 0)
						{
							borderEndAlpha = 0;
						}
						if (innerEndAlpha < 0)
						{
							innerEndAlpha = 0;
						}
						if (borderStartAlpha > borderStartColor.A)
						{
							borderStartAlpha = borderStartColor.A;
						}
						if (borderEndAlpha > borderEndColor.A)
						{
							borderEndAlpha = borderEndColor.A;
						}
						if (innerStartAlpha > innerBorderStartColor.A)
						{
							innerStartAlpha = innerBorderStartColor.A;
						}
						if (innerEndAlpha > innerBorderEndColor.A)
						{
							innerEndAlpha = innerBorderEndColor.A;
						}
						borderStart = Color.FromArgb(borderStartAlpha, borderStartColor);
						borderEnd = Color.FromArgb(borderEndAlpha, borderEndColor);
						innerStart = Color.FromArgb(innerStartAlpha, innerBorderStartColor);
						innerEnd = Color.FromArgb(innerEndAlpha, innerBorderEndColor);
					}
				}
			}
			int innerWidth = innerBorderWidth;
			// gradientMode is shared with the fill step. This reset keeps the Horizontal mode
			// chosen for a left/right fill from carrying over to the outer border.
			gradientMode = LinearGradientMode.Vertical;
			if (!enabled)
			{
				borderStart = DrawingHelper.ToGrayscale(borderStartColor, 0);
				borderEnd = DrawingHelper.ToGrayscale(borderEndColor, 0);
				innerStart = DrawingHelper.ToGrayscale(innerBorderStartColor, 0);
				innerEnd = DrawingHelper.ToGrayscale(innerBorderEndColor, 0);
			}
			else if ((style == GradientStyle2.Down))
			{
				gradientMode = LinearGradientMode.ForwardDiagonal;
				// The ends are swapped and darkened/lightened to give the pressed
				// diagonal border.
				borderStart = DrawingHelper.AdjustColorChannels(borderEndColor, -100);
				borderEnd = DrawingHelper.AdjustColorChannels(borderStartColor, 150);
			}
			// With borderWidth 0 and innerBorderWidth 3, only the inner border is drawn, over the
			// full bounds, since its inset is borderWidth.
			if (borderWidth > 0)
			{
				if (cornerRadius > 0)
				{
					Rectangle borderRect = new Rectangle(0, 0, ((int) size.Width), ((int) size.Height));
					TextPainter.DrawRoundedRect(graphics, borderRect, cornerRadius, new Pen(new LinearGradientBrush(borderRect, borderStart, borderEnd, gradientMode), ((float) borderWidth)), borderFlags);
				}
				else
				{
					// Square-cornered fallback: two 1-pixel lines, top-left in borderStart and
					// bottom-right in borderEnd. When pressed, those colors were built from the
					// swapped ends, so the two edge colors trade places.
					Point[] borderPoints = new Point[3];
					borderPoints.SetValue(new Point(0, ((int) size.Height)), 0);
					borderPoints.SetValue(new Point(0, 0), 1);
					borderPoints.SetValue(new Point(((int) size.Width), 0), 2);
					graphics.DrawLines(new Pen(borderStart, 1f), borderPoints);
					borderPoints.SetValue(new Point(((int) size.Width) - 1, 0), 0);
					borderPoints.SetValue(new Point(((int) size.Width) - 1, ((int) size.Height) - 1), 1);
					borderPoints.SetValue(new Point(0, ((int) size.Height) - 1), 2);
					graphics.DrawLines(new Pen(borderEnd, 1f), borderPoints);
				}
			}
			// For 120 x 40 with borderWidth 3, the inner rect is (3, 3, 114, 34).
			if (innerWidth > 0)
			{
				Rectangle innerRect = new Rectangle(borderWidth, borderWidth, (((int) size.Width) - (borderWidth * 2)), (((int) size.Height) - (borderWidth * 2)));
				TextPainter.DrawRoundedRect(graphics, innerRect, cornerRadius, new Pen(new LinearGradientBrush(innerRect, innerStart, innerEnd, LinearGradientMode.Vertical), ((float) innerWidth)), borderFlags);
			}
		}
		SizeF imageSize = new SizeF(0f, 0f);
		if (image != null)
		{
			imageSize.Height = ((float) image.Height);
			imageSize.Width = ((float) image.Width);
		}
		// Holds the caption width alone until the next lines widen it to the subtext when that is
		// wider, e.g. 60 against 80 gives 80.
		SizeF textSize = graphics.MeasureString(text, font);
		textSize.Height = textSize.Height + graphics.MeasureString(subText, subFont).Height + subTextSpacing;
		SizeF subTextSize = graphics.MeasureString(subText, subFont);
		if ((subTextSize.Width > textSize.Width))
		{
			SizeF measuredSubText = graphics.MeasureString(subText, subFont);
			textSize.Width = measuredSubText.Width;
		}
		SizeF contentSize = new SizeF(0f, 0f);
		if ((textImageRelation == TextImageRelation.TextAboveImage | textImageRelation == TextImageRelation.ImageAboveText))
		{
			contentSize.Height = imageSize.Height + spacing + textSize.Height;
			if ((imageSize.Width > textSize.Width))
			{
				contentSize.Width = imageSize.Width;
			}
			else
			{
				contentSize.Width = textSize.Width;
			}
		}
		else
		{
			if ((textImageRelation == TextImageRelation.TextBeforeImage | textImageRelation == TextImageRelation.ImageBeforeText))
			{
				contentSize.Width = imageSize.Width + spacing + textSize.Width + 1f;
				if ((imageSize.Height > textSize.Height))
				{
					contentSize.Height = imageSize.Height;
				}
				else
				{
					contentSize.Height = textSize.Height;
				}
			}
			else
			{
				if ((textImageRelation == TextImageRelation.Overlay))
				{
					if ((imageSize.Width > textSize.Width))
					{
						contentSize.Width = imageSize.Width;
					}
					else
					{
						contentSize.Width = textSize.Width;
					}
					if ((imageSize.Height > textSize.Height))
					{
						contentSize.Height = imageSize.Height;
					}
					else
					{
						contentSize.Height = textSize.Height;
					}
				}
			}
		}
		// Alignment is read as a grid: the Top, Middle or Bottom part picks origin.Y, and the
		// Left, Center or Right part picks origin.X.
		PointF origin = new PointF(0f, 0f);
		if ((alignment == ButtonStyle.TopLeft | (alignment == ButtonStyle.TopCenter | alignment == ButtonStyle.TopRight)))
		{
			origin.Y = ((float) padding);
		}
		else
		{
			if ((alignment == ButtonStyle.MiddleLeft | (alignment == ButtonStyle.MiddleCenter | alignment == ButtonStyle.MiddleRight)))
			{
				// Content taller than the control gives a negative origin: height 20 and content
				// 30 give -5.
				origin.Y = Convert.ToInt32((size.Height - contentSize.Height) / 2f);
			}
			else
			{
				if ((alignment == ButtonStyle.BottomLeft | (alignment == ButtonStyle.BottomCenter | alignment == ButtonStyle.BottomRight)))
				{
					origin.Y = ((float) (size.Height - ((int) contentSize.Height) - padding));
				}
			}
		}
		if ((alignment == ButtonStyle.TopLeft | (alignment == ButtonStyle.MiddleLeft | alignment == ButtonStyle.BottomLeft)))
		{
			origin.X = ((float) padding);
		}
		else
		{
			if ((alignment == ButtonStyle.TopCenter | (alignment == ButtonStyle.MiddleCenter | alignment == ButtonStyle.BottomCenter)))
			{
				// Content wider than the control gives a negative x: width 60 and content 81 give
				// (60 - 81) / 2 = -10.5, which rounds to -10.
				origin.X = Convert.ToInt32((size.Width - (int) contentSize.Width) / 2f);
			}
			else
			{
				if ((alignment == ButtonStyle.TopRight | (alignment == ButtonStyle.MiddleRight | alignment == ButtonStyle.BottomRight)))
				{
					origin.X = ((float) (size.Width - (int) contentSize.Width - padding));
				}
			}
		}
		Rectangle textRect = new Rectangle(0, 0, 0, 0);
		PointF textLocation = new PointF(0f, 0f);
		PointF imageLocation = new PointF(0f, 0f);
		// ImageBeforeText with origin.X 8, a 16-pixel image and spacing 4 puts the image at x 8
		// and the text at x 28.
		if ((textImageRelation == TextImageRelation.TextBeforeImage | textImageRelation == TextImageRelation.ImageBeforeText))
		{
			switch (textImageRelation)
			{
				case TextImageRelation.ImageBeforeText:
					imageLocation.X = origin.X;
					textLocation.X = imageLocation.X + imageSize.Width + spacing;
					break;
				case TextImageRelation.TextBeforeImage:
					textLocation.X = origin.X;
					imageLocation.X = textLocation.X + textSize.Width + spacing;
					break;
			}
			imageLocation.Y = origin.Y + (int) ((contentSize.Height - imageSize.Height) / 2f);
			textLocation.Y = origin.Y + (int) ((contentSize.Height - textSize.Height) / 2f);
			textRect.X = ((int) textLocation.X);
			textRect.Y = ((int) textLocation.Y);
			textRect.Width = ((int) contentSize.Width) - ((int) (imageSize.Width + spacing));
			textRect.Height = ((int) textSize.Height);
		}
		if ((textImageRelation == TextImageRelation.TextAboveImage | textImageRelation == TextImageRelation.ImageAboveText))
		{
			switch (textImageRelation)
			{
				case TextImageRelation.ImageAboveText:
					imageLocation.Y = origin.Y;
					textLocation.Y = imageLocation.Y + imageSize.Height + spacing;
					break;
				case TextImageRelation.TextAboveImage:
					textLocation.Y = origin.Y;
					imageLocation.Y = textLocation.Y + textSize.Height + spacing;
					break;
			}
			imageLocation.X = origin.X + (int) ((contentSize.Width - imageSize.Width) / 2f);
			// Uses the control's width, not contentSize, so horizontal alignment and padding do
			// not move the text in stacked layouts.
			textLocation.X = (int) (size.Width / 2f);
			textRect.X = 0;
			textRect.Y = ((int) textLocation.Y);
			textRect.Width = ((int) size.Width) - 1;
			textRect.Height = ((int) textSize.Height);
		}
		if ((textImageRelation == TextImageRelation.Overlay))
		{
			// Image and text block share the center of the content box, each offset by half the
			// size difference, truncated.
			imageLocation.X = origin.X + (int) ((contentSize.Width - imageSize.Width) / 2f);
			textLocation.X = origin.X + (int) ((contentSize.Width - textSize.Width) / 2f);
			imageLocation.Y = origin.Y + (int) ((contentSize.Height - imageSize.Height) / 2f);
			textLocation.Y = origin.Y + (int) ((contentSize.Height - textSize.Height) / 2f);
			textRect.X = ((int) textLocation.X);
			textRect.Y = ((int) textLocation.Y);
			textRect.Width = ((int) textSize.Width) + 1;
			textRect.Height = ((int) textSize.Height);
		}
		// The glow is drawn only under the mouse with Glow or GradientAndGlow, capped at alpha
		// 150.
		if (((layout == ImageLayout2.Glow & style == GradientStyle2.MouseOver) | (layout == ImageLayout2.GradientAndGlow & style == GradientStyle2.MouseOver)))
		{
			// Same clamp as in CreateLabelImage: the glow center's alpha ends up between 0 and
			// 150, with -1 mapping to 150.
			int glowAlpha = alpha;
			if ((glowAlpha > 150 | alpha == -1))
			{
				glowAlpha = 150;
			}
			if (glowAlpha < 0)
			{
				glowAlpha = 0;
			}
			using (System.Drawing.Drawing2D.GraphicsPath glowPath = new System.Drawing.Drawing2D.GraphicsPath())
			{
				// The ellipse reaches left of 0 and below the given height, e.g. from x -71 and
				// down to y 50 for 100 x 30. On the caller's Graphics, this part can paint outside
				// the label area unless the caller has set a clip.
				glowPath.AddEllipse(((int) ((LabelImageFactory.EllipseOffsetX) - ((size.Width + 40f) / 2f))), (((int) size.Height) / 2) - 5, ((int) size.Width) + 40, ((int) size.Height) + 10);
				using (System.Drawing.Drawing2D.PathGradientBrush glowBrush = new System.Drawing.Drawing2D.PathGradientBrush(glowPath))
				{
					glowBrush.CenterColor = Color.FromArgb(glowAlpha, DrawingHelper.AdjustColorChannels(glowColor, 30));
					glowBrush.SurroundColors = new Color[] {Color.FromArgb(0, glowColor)};
					graphics.FillPath(glowBrush, glowPath);
				}
			}
		}
		int offsetX = 0;
		int offsetY = 0;
		// Pressing shifts the image and both text lines one pixel right and down.
		if (style == GradientStyle2.Down)
		{
			offsetX = 1;
			offsetY = 1;
		}
		if (image != null)
		{
			System.Drawing.Image displayImage = image;
			// Smoothing is off only while the image is drawn; it is restored to the caller's
			// smoothingMode afterwards.
			graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
			if (!enabled)
			{
				displayImage = ImageHelper.ToGrayscale(displayImage, -150);
			}
			else
			{
				if (imageHoverEnabled & imageHoverState == HoverState.On)
				{
					displayImage = ImageHelper.ToGrayscale(displayImage, -180);
				}
			}
			graphics.DrawImage(displayImage, new Rectangle(((int) imageLocation.X) + offsetX, ((int) imageLocation.Y) + offsetY, displayImage.Width, displayImage.Height));
			// The helper-made gray copy is disposed after drawing, while the caller's image is
			// left alone.
			if (displayImage != image)
			{
				displayImage.Dispose();
			}
			graphics.SmoothingMode = smoothingMode;
		}
		// The quality settings are set again here and are left this way on the caller's Graphics.
		graphics.CompositingQuality = compositingQuality;
		graphics.SmoothingMode = smoothingMode;
		graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
		Color textColor = foreColor;
		Color subTextColor = subForeColor;
		// A disabled control draws both text lines at alpha 100.
		if (!enabled)
		{
			textColor = Color.FromArgb(100, foreColor);
			subTextColor = Color.FromArgb(100, subForeColor);
		}
		// Used for the two subtext DrawString calls. Near alignment starts the subtext at
		// textLocation.X in side-by-side and overlay layouts.
		System.Drawing.StringFormat stringFormat = new System.Drawing.StringFormat();
		if ((textImageRelation == TextImageRelation.TextAboveImage | textImageRelation == TextImageRelation.ImageAboveText))
		{
			stringFormat.Alignment = StringAlignment.Center;
		}
		else
		{
			stringFormat.Alignment = StringAlignment.Near;
		}
		stringFormat.LineAlignment = StringAlignment.Near;
		stringFormat.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
		System.Drawing.ContentAlignment textAlignment = System.Drawing.ContentAlignment.TopLeft;
		if ((textImageRelation == TextImageRelation.TextAboveImage | textImageRelation == TextImageRelation.ImageAboveText))
		{
			textAlignment = System.Drawing.ContentAlignment.TopCenter;
		}
		graphics.TextRenderingHint = textRenderingHint;
		// The caption rect takes the press offset here. The subtext adds it in its own coordinates
		// below.
		textRect.X = textRect.X + offsetX;
		textRect.Y = textRect.Y + offsetY;
		// Text is skipped when hover is enabled in its On phase.
		if (!textHoverEnabled | (textHoverEnabled & textHoverState == HoverState.Off))
		{
			TextPainter.DrawText(graphics, text, font, textColor, shadowColor, shadowDepth, textRect, textAlignment, textRenderingHint, System.Drawing.StringTrimming.EllipsisCharacter);
		}
		// Repeats the caption's test, so both lines are shown or hidden together.
		if (!textHoverEnabled | (textHoverEnabled & textHoverState == HoverState.Off))
		{
			// The shadow is drawn first and the subtext over it, both at caption height +
			// subTextSpacing below textLocation.Y, with the shadow moved by subShadowDepth on both
			// axes.
			graphics.DrawString(subText, PrinterFontScaler.ScaleFontToDpi(graphics, subFont), new SolidBrush(subShadowColor), textLocation.X + offsetX + subShadowDepth, (textLocation.Y + graphics.MeasureString(text, font).Height + subTextSpacing + offsetY) + subShadowDepth, stringFormat);
			graphics.DrawString(subText, PrinterFontScaler.ScaleFontToDpi(graphics, subFont), new SolidBrush(subTextColor), textLocation.X + offsetX, textLocation.Y + graphics.MeasureString(text, font).Height + subTextSpacing + offsetY, stringFormat);
		}
	}
}
