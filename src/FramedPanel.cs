/*
 * A Panel that paints a decorative frame from up to eight optional bitmaps: four corners drawn at
 * their natural size and four edges tiled between them. Every piece sits inset from the panel's
 * sides by BorderWidth, over a background fill and a radial gradient. The getter/setter method
 * pairs store a value and call Refresh, so each change repaints at once. OnPaint layers the pieces
 * in a fixed order: background, gradient, BackColor strips behind the edges, the top-right patch,
 * the corners, then the tiled edges.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

public sealed class FramedPanel : Panel
{

#region Variables
	/// <summary>
	/// A null image is simply not drawn. When an unset corner is used to size an edge, it counts as
	/// zero width or height.
	/// </summary>
	Bitmap topLeftImage = null;
	Bitmap topRightImage = null;
	Bitmap bottomLeftImage = null;
	Bitmap bottomRightImage = null;
	Bitmap topImage = null;
	Bitmap bottomImage = null;
	Bitmap leftImage = null;
	Bitmap rightImage = null;
	Color backgroundColor = Color.FromArgb(240, 240, 240);
	Color centerColor = Color.FromArgb(255, 255, 255);
	/// <summary>
	/// Used only for the triangular patch behind the top-right corner image.
	/// </summary>
	int cornerSize = 50;
	/// <summary>
	/// Inset from every side for the corners, edges and background strips.
	/// </summary>
	int borderWidth = 50;
#endregion

#region Initialization

	public FramedPanel()
	{
		InitializeMyComponent();
	}


	private void InitializeMyComponent()
	{
		// AllPaintingInWmPaint and UserPaint together with double buffering make OnPaint draw
		// everything without flicker. ResizeRedraw is needed because every position is computed
		// from Width and Height.
		SetStyle(ControlStyles.AllPaintingInWmPaint, true);
		SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
		SetStyle(ControlStyles.DoubleBuffer, true);
		SetStyle(ControlStyles.ResizeRedraw, true);
		SetStyle(ControlStyles.Selectable, false);
		SetStyle(ControlStyles.SupportsTransparentBackColor, true);
		SetStyle(ControlStyles.UserPaint, true);
		SuspendLayout();
		// BackColor, not BackgroundColor, is the color OnPaint uses for the strips and patch
		// behind the images.
		BackColor = Color.Silver;
		Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, System.Convert.ToByte(0));
		Name = "PanelTransparenti";
		Size = new Size(150, 250);
		ResumeLayout(false);

	}
#endregion

#region Properties

	public Color BackgroundColor()
	{
		return backgroundColor;
	}

	/// <summary>
	/// Each setter calls Refresh, which repaints synchronously, so setting several values in a row
	/// repaints once per call.
	/// </summary>
	public void BackgroundColor(Color value)
	{
		backgroundColor = value;
		Refresh();
	}

	public Color CenterColor()
	{
		return centerColor;
	}

	public void CenterColor(Color value)
	{
		centerColor = value;
		Refresh();
	}

	public int CornerSize()
	{
		return cornerSize;
	}

	public void CornerSize(int value)
	{
		cornerSize = value;
		Refresh();
	}

	public int BorderWidth()
	{
		return borderWidth;
	}

	public void BorderWidth(int value)
	{
		borderWidth = value;
		Refresh();
	}

	public Bitmap TopLeftImage()
	{
		return topLeftImage;
	}

	public void TopLeftImage(Bitmap value)
	{
		topLeftImage = value;
		Refresh();
	}

	public Bitmap TopRightImage()
	{
		return topRightImage;
	}

	public void TopRightImage(Bitmap value)
	{
		topRightImage = value;
		Refresh();
	}

	public Bitmap BottomLeftImage()
	{
		return bottomLeftImage;
	}

	public void BottomLeftImage(Bitmap value)
	{
		bottomLeftImage = value;
		Refresh();
	}

	public Bitmap BottomRightImage()
	{
		return bottomRightImage;
	}

	public void BottomRightImage(Bitmap value)
	{
		bottomRightImage = value;
		Refresh();
	}

	public Bitmap TopImage()
	{
		return topImage;
	}

	public void TopImage(Bitmap value)
	{
		topImage = value;
		Refresh();
	}

	public Bitmap BottomImage()
	{
		return bottomImage;
	}

	public void BottomImage(Bitmap value)
	{
		bottomImage = value;
		Refresh();
	}

	public Bitmap LeftImage()
	{
		return leftImage;
	}

	public void LeftImage(Bitmap value)
	{
		leftImage = value;
		Refresh();
	}

	public Bitmap RightImage()
	{
		return rightImage;
	}

	public void RightImage(Bitmap value)
	{
		rightImage = value;
		Refresh();
	}
#endregion

#region Procedures

	/// <summary>
	/// The texture brush repeats the image from the buffer's origin, so tiling starts at the
	/// top-left of bounds. Empty or negative sizes are skipped, because a Bitmap cannot be created
	/// with a non-positive dimension. This happens when the corners and insets use up the panel.
	/// </summary>
	private void DrawTiled(Graphics graphics, Bitmap image, Rectangle bounds)
	{
		if (bounds.Width > 0 && bounds.Height > 0)
		{
			Bitmap buffer = new Bitmap(bounds.Width, bounds.Height);
			Graphics bufferGraphics = Graphics.FromImage((Image) buffer);
			bufferGraphics.FillRectangle(new TextureBrush(image), new Rectangle(0, 0, bounds.Width, bounds.Height));
			graphics.DrawImage(buffer, bounds);
			buffer.Dispose();
			bufferGraphics.Dispose();
		}
	}
	protected override void OnPaint(PaintEventArgs e)
	{

		e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
		e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

		SuspendLayout();

		e.Graphics.FillRectangle(new SolidBrush(BackgroundColor()), new Rectangle(BorderWidth(), BorderWidth(), Width - BorderWidth(), Height - BorderWidth()));

		GraphicsPath path = new GraphicsPath();
		try
		{
			// The ellipse extends past the control. For 150×250 it spans x from -75 to 150 and y
			// from -125 to 250, centered at (37.5, 62.5). Opaque CenterColor fades to fully
			// transparent BackgroundColor at its rim.
			path.AddEllipse(-(Width / 2), -(Height / 2), Width + (Width / 2), Height + (Height / 2));
			PathGradientBrush brush = new PathGradientBrush(path);
			try
			{
				brush.CenterColor = Color.FromArgb(255, CenterColor());
				brush.SurroundColors = new[]{Color.FromArgb(0, BackgroundColor())};
				e.Graphics.FillPath(brush, path);
			}
			finally
			{
				((IDisposable) brush).Dispose();
			}
		}
		finally
		{
			((IDisposable) path).Dispose();
		}


		// Each strip runs from the panel's edge through the inset to the far side of its edge
		// image. Example: a top image 20 high with BorderWidth 50 covers 20 - 1 + 50 = 69 rows.
		if (TopImage() != null)
		{
			e.Graphics.FillRectangle(new SolidBrush(BackColor), new Rectangle(0, 0, Width, TopImage().Height - 1 + BorderWidth()));
		}


		if (BottomImage() != null)
		{
			e.Graphics.FillRectangle(new SolidBrush(BackColor), new Rectangle(0, Height - (BottomImage().Height - 1) - BorderWidth(), Width, BottomImage().Height - 1 + BorderWidth()));
		}


		if (LeftImage() != null)
		{
			e.Graphics.FillRectangle(new SolidBrush(BackColor), new Rectangle(0, 0, LeftImage().Width - 1 + BorderWidth(), Height));
		}


		if (RightImage() != null)
		{
			e.Graphics.FillRectangle(new SolidBrush(BackColor), new Rectangle(Width - (RightImage().Width - 1) - BorderWidth(), 0, RightImage().Width + BorderWidth(), Height - 1));
		}


		// The polygon is a right triangle with legs of CornerSize; its fourth point repeats the
		// first. It is painted before the corner image so the image lands on top.
		if (TopRightImage() != null)
		{
			PointF[] points = {new PointF(Width - BorderWidth() - CornerSize(), BorderWidth()), new PointF(Width - BorderWidth(), BorderWidth()), new PointF(Width - BorderWidth(), CornerSize() + BorderWidth()), new PointF(Width - BorderWidth() - CornerSize(), BorderWidth())};
			e.Graphics.FillPolygon(new SolidBrush(BackColor), points);
		}


		// Corner images are drawn at their own pixel size, offset by BorderWidth from their two
		// sides.
		if (TopLeftImage() != null)
		{
			e.Graphics.DrawImage(TopLeftImage(), BorderWidth(), BorderWidth(), TopLeftImage().Width, TopLeftImage().Height);
		}


		if (TopRightImage() != null)
		{
			e.Graphics.DrawImage(TopRightImage(), Width - TopRightImage().Width - BorderWidth(), BorderWidth(), TopRightImage().Width, TopRightImage().Height);
		}


		if (BottomLeftImage() != null)
		{
			e.Graphics.DrawImage(BottomLeftImage(), BorderWidth(), Height - BottomLeftImage().Height - BorderWidth(), BottomLeftImage().Width, BottomLeftImage().Height);
		}


		if (BottomRightImage() != null)
		{
			e.Graphics.DrawImage(BottomRightImage(), Width - BottomRightImage().Width - BorderWidth(), Height - BottomRightImage().Height - BorderWidth(), BottomRightImage().Width, BottomRightImage().Height);
		}


		// Edge tiles fit between their two corner images and read those images' Width or Height;
		// an unset corner image counts as zero. Example:
		// Height 250, BorderWidth 50, corner images 20 high give a left run of 250 - 20 - 20 - 100
		// = 110 pixels.
		if (LeftImage() != null)
		{
			DrawTiled(e.Graphics, LeftImage(), new Rectangle(BorderWidth(), BorderWidth() + (TopLeftImage() != null ? TopLeftImage().Height : 0), LeftImage().Width, Height - (TopLeftImage() != null ? TopLeftImage().Height : 0) - (BottomLeftImage() != null ? BottomLeftImage().Height : 0) - (BorderWidth() * 2)));
		}


		if (RightImage() != null)
		{
			DrawTiled(e.Graphics, RightImage(), new Rectangle(Width - RightImage().Width - BorderWidth(), BorderWidth() + (TopRightImage() != null ? TopRightImage().Height : 0), RightImage().Width, Height - (TopRightImage() != null ? TopRightImage().Height : 0) - (BottomRightImage() != null ? BottomRightImage().Height : 0) - (BorderWidth() * 2)));
		}


		// The top run is measured from the corner widths. Example: Width 150 with 20-wide corners
		// and BorderWidth 50 leaves 150 - 20 - 20 - 100 = 10 pixels.
		if (TopImage() != null)
		{
			DrawTiled(e.Graphics, TopImage(), new Rectangle(BorderWidth() + (TopLeftImage() != null ? TopLeftImage().Width : 0), BorderWidth(), Width - (TopLeftImage() != null ? TopLeftImage().Width : 0) - (TopRightImage() != null ? TopRightImage().Width : 0) - (BorderWidth() * 2), TopImage().Height));
		}


		if (BottomImage() != null)
		{
			DrawTiled(e.Graphics, BottomImage(), new Rectangle(BorderWidth() + (BottomLeftImage() != null ? BottomLeftImage().Width : 0), Height - BottomImage().Height - BorderWidth(), Width - (BottomLeftImage() != null ? BottomLeftImage().Width : 0) - (BottomRightImage() != null ? BottomRightImage().Width : 0) - (BorderWidth() * 2), BottomImage().Height));
		}


		// Pairs with the SuspendLayout call at the start of painting.
		ResumeLayout(true);
	}
#endregion
}
