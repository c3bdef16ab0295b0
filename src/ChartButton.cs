using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

/// <summary>
/// Image button that can be checked. It shows CheckedImage while checked, HoverImage while the
/// pointer is over it, and Image otherwise; an unchecked button draws Image with its brightness
/// moved by ImageShift (-255..255). A Toggle button flips Checked on each click, an AutoCheck one
/// only checks itself.
/// </summary>
public sealed class ChartButton : UserControl
{
	private bool autoCheck = true;
	private bool isChecked;
	private Bitmap hoverImage;
	private int imageShift;
	private Bitmap image;
	private Point imageLocation = new Point(0, 0);
	private bool showText = true;
	private bool toggle;
	private string caption = string.Empty;
	private Bitmap checkedImage;
	private bool hovering;
	private EventHandler checkChanged;
	private ToolTip toolTip = new ToolTip();

	public ChartButton()
	{
		SetStyle(ControlStyles.AllPaintingInWmPaint, true);
		SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
		SetStyle(ControlStyles.ResizeRedraw, true);
		SetStyle(ControlStyles.SupportsTransparentBackColor, true);
		SetStyle(ControlStyles.UserPaint, true);
		BackColor = Color.Transparent;
	}

	public bool IsChecked()
	{
		return isChecked;
	}

	/// <summary>
	/// Raises CheckChanged only when the value really changes.
	/// </summary>
	public void SetChecked(bool value)
	{
		if (isChecked != value)
		{
			isChecked = value;
			Invalidate();
			if (checkChanged != null)
			{
				checkChanged(this, EventArgs.Empty);
			}
		}
	}

	public void SetAutoCheck(bool value)
	{
		autoCheck = value;
	}

	public void SetToggle(bool value)
	{
		toggle = value;
	}

	/// <summary>
	/// The tooltip shown over the button.
	/// </summary>
	public void SetDescription(string value)
	{
		toolTip.SetToolTip(this, value);
	}

	/// <summary>
	/// Text drawn at the bottom of the button while ShowText is on.
	/// </summary>
	public void SetCaption(string value)
	{
		caption = value;
		Invalidate();
	}

	public void SetShowText(bool value)
	{
		showText = value;
		Invalidate();
	}

	public void SetImage(Bitmap value)
	{
		image = value;
		Invalidate();
	}

	public void SetHoverImage(Bitmap value)
	{
		hoverImage = value;
		Invalidate();
	}

	public void SetCheckedImage(Bitmap value)
	{
		checkedImage = value;
		Invalidate();
	}

	public void SetImageShift(int value)
	{
		imageShift = value;
		Invalidate();
	}

	public void SetImageLocation(Point value)
	{
		imageLocation = value;
		Invalidate();
	}

	public void AddCheckChanged(EventHandler value)
	{
		checkChanged = (EventHandler)Delegate.Combine(checkChanged, value);
	}

	protected override void OnMouseEnter(EventArgs e)
	{
		hovering = true;
		Invalidate();
		base.OnMouseEnter(e);
	}

	protected override void OnMouseLeave(EventArgs e)
	{
		hovering = false;
		Invalidate();
		base.OnMouseLeave(e);
	}

	/// <summary>
	/// The check state changes before the Click handlers run, so they read the new state.
	/// </summary>
	protected override void OnClick(EventArgs e)
	{
		if (toggle)
		{
			SetChecked(!isChecked);
		}
		else if (autoCheck)
		{
			SetChecked(true);
		}
		base.OnClick(e);
	}

	protected override void OnPaint(PaintEventArgs e)
	{
		base.OnPaint(e);
		Bitmap shown = isChecked && checkedImage != null ? checkedImage : (hovering && hoverImage != null ? hoverImage : image);
		if (shown != null)
		{
			Rectangle target = new Rectangle(imageLocation, shown.Size);
			if (shown == image && !isChecked && imageShift != 0)
			{
				float shift = imageShift / 255f;
				ColorMatrix matrix = new ColorMatrix();
				matrix.Matrix40 = shift;
				matrix.Matrix41 = shift;
				matrix.Matrix42 = shift;
				using (ImageAttributes attributes = new ImageAttributes())
				{
					attributes.SetColorMatrix(matrix);
					e.Graphics.DrawImage(shown, target, 0, 0, shown.Width, shown.Height, GraphicsUnit.Pixel, attributes);
				}
			}
			else
			{
				e.Graphics.DrawImage(shown, target);
			}
		}
		if (showText && !string.IsNullOrEmpty(caption))
		{
			TextRenderer.DrawText(e.Graphics, caption, Font, ClientRectangle, ForeColor, TextFormatFlags.Bottom | TextFormatFlags.HorizontalCenter | TextFormatFlags.EndEllipsis);
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			toolTip.Dispose();
		}
		base.Dispose(disposing);
	}
}
