using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

/// <summary>
/// Shows a picture fitted into the control and lets the user drag a crop frame over it with the
/// mouse. The zoom button shows only the framed part, enlarged; the eraser button drops the frame.
/// GetImage returns the framed part of the picture, or the whole picture without a frame.
/// </summary>
public sealed class CropCanvas : UserControl
{
	public delegate void ModeChangedHandler(object sender, EventArgs e);

	private ModeChangedHandler modeChanged;
	private Bitmap image;
	private Color penColor = Color.Black;
	private int penWidth = 1;
	private bool readOnly;
	private bool zoomed;
	private Control eraserButton;
	private Control zoomButton;

	// The crop frame in picture pixels, and the point where the current drag started.
	private Rectangle selection = Rectangle.Empty;
	private Point dragStart;
	private bool dragging;

	public CropCanvas()
	{
		SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
	}

	public Bitmap GetImage()
	{
		if (image == null || selection.Width <= 0 || selection.Height <= 0)
		{
			return image;
		}
		return image.Clone(selection, image.PixelFormat);
	}

	/// <summary>
	/// A new picture drops the frame and the zoom.
	/// </summary>
	public void SetImage(Bitmap value)
	{
		image = value;
		selection = Rectangle.Empty;
		SetZoomed(false);
		Invalidate();
	}

	public void SetPenColor(Color value)
	{
		penColor = value;
		Invalidate();
	}

	public void SetPenWidth(int value)
	{
		penWidth = value;
		Invalidate();
	}

	/// <summary>
	/// A read-only canvas keeps its frame: dragging, zoom and eraser do nothing.
	/// </summary>
	public void SetReadOnly(bool value)
	{
		readOnly = value;
	}

	public bool IsZoomed()
	{
		return zoomed;
	}

	public void SetEraserButton(Control value)
	{
		if (eraserButton != null)
		{
			eraserButton.Click -= EraserButton_Click;
		}
		eraserButton = value;
		if (eraserButton != null)
		{
			eraserButton.Click += EraserButton_Click;
		}
	}

	public void SetZoomButton(Control value)
	{
		if (zoomButton != null)
		{
			zoomButton.Click -= ZoomButton_Click;
		}
		zoomButton = value;
		if (zoomButton != null)
		{
			zoomButton.Click += ZoomButton_Click;
		}
	}

	public void AddModeChangedHandler(ModeChangedHandler value)
	{
		modeChanged += value;
	}

	private void SetZoomed(bool value)
	{
		if (zoomed != value)
		{
			zoomed = value;
			Invalidate();
			if (modeChanged != null)
			{
				modeChanged(this, EventArgs.Empty);
			}
		}
	}

	/// <summary>
	/// Zooms into the frame, or back out; without a frame there is nothing to zoom into.
	/// </summary>
	private void ZoomButton_Click(object sender, EventArgs e)
	{
		if (!readOnly && (zoomed || (selection.Width > 0 && selection.Height > 0)))
		{
			SetZoomed(!zoomed);
		}
	}

	private void EraserButton_Click(object sender, EventArgs e)
	{
		if (!readOnly)
		{
			selection = Rectangle.Empty;
			SetZoomed(false);
			Invalidate();
		}
	}

	/// <summary>
	/// The part of the picture on show: the frame when zoomed, else the whole picture.
	/// </summary>
	private Rectangle SourceArea()
	{
		return zoomed ? selection : new Rectangle(0, 0, image.Width, image.Height);
	}

	/// <summary>
	/// Where the part on show is drawn: fitted into the client area and centred.
	/// </summary>
	private Rectangle DisplayArea()
	{
		Rectangle source = SourceArea();
		Size client = ClientSize;
		double scale = Math.Min((double)client.Width / source.Width, (double)client.Height / source.Height);
		int width = (int)(source.Width * scale);
		int height = (int)(source.Height * scale);
		return new Rectangle((client.Width - width) / 2, (client.Height - height) / 2, width, height);
	}

	/// <summary>
	/// A point of the control as a pixel of the picture, kept inside the picture.
	/// </summary>
	private Point ToImagePoint(Point point)
	{
		Rectangle display = DisplayArea();
		Rectangle source = SourceArea();
		int x = source.Left + (int)((point.X - display.Left) * (double)source.Width / display.Width);
		int y = source.Top + (int)((point.Y - display.Top) * (double)source.Height / display.Height);
		return new Point(Math.Max(0, Math.Min(image.Width, x)), Math.Max(0, Math.Min(image.Height, y)));
	}

	private Rectangle ToDisplayRectangle(Rectangle area)
	{
		Rectangle display = DisplayArea();
		Rectangle source = SourceArea();
		double scale = (double)display.Width / source.Width;
		return new Rectangle(display.Left + (int)((area.Left - source.Left) * scale), display.Top + (int)((area.Top - source.Top) * scale), (int)(area.Width * scale), (int)(area.Height * scale));
	}

	protected override void OnMouseDown(MouseEventArgs e)
	{
		base.OnMouseDown(e);
		if (e.Button == MouseButtons.Left && image != null && !readOnly && !zoomed)
		{
			dragging = true;
			dragStart = ToImagePoint(e.Location);
			selection = Rectangle.Empty;
			Invalidate();
		}
	}

	protected override void OnMouseMove(MouseEventArgs e)
	{
		base.OnMouseMove(e);
		if (dragging)
		{
			Point point = ToImagePoint(e.Location);
			selection = Rectangle.FromLTRB(Math.Min(dragStart.X, point.X), Math.Min(dragStart.Y, point.Y), Math.Max(dragStart.X, point.X), Math.Max(dragStart.Y, point.Y));
			Invalidate();
		}
	}

	protected override void OnMouseUp(MouseEventArgs e)
	{
		base.OnMouseUp(e);
		dragging = false;
	}

	protected override void OnPaint(PaintEventArgs e)
	{
		base.OnPaint(e);
		if (image == null || ClientSize.Width <= 0 || ClientSize.Height <= 0)
		{
			return;
		}
		e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
		e.Graphics.DrawImage(image, DisplayArea(), SourceArea(), GraphicsUnit.Pixel);
		if (!zoomed && selection.Width > 0 && selection.Height > 0)
		{
			using (Pen pen = new Pen(penColor, penWidth))
			{
				pen.DashStyle = DashStyle.Dash;
				e.Graphics.DrawRectangle(pen, ToDisplayRectangle(selection));
			}
		}
	}
}
