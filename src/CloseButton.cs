using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

/// <summary>
/// A small cross that closes its window when clicked. The cross is drawn inside the padding, over
/// a shadow cross moved down and right by the shadow depth, with its own colour, alpha, line
/// width and shadow for the normal, mouse-over and pressed states. Disabled, it is drawn in grey
/// shifted by the disabled brightness; blinking hides and shows it on a timer.
/// </summary>
public sealed class CloseButton : Panel
{
	private sealed class CrossLook
	{
		public int Alpha = 255;
		public Color Color = Color.White;
		public Color ShadowColor = Color.FromArgb(50, 0, 0, 0);
		public int ShadowDepth = 1;
		public int Width = 2;
	}

	private readonly CrossLook normal = new CrossLook();
	private readonly CrossLook over = new CrossLook();
	private readonly CrossLook pressed = new CrossLook();
	private Padding crossPadding = new Padding(0);
	private int disabledBrightness = -100;
	private bool blink;
	private bool blinkHidden;
	private readonly Timer blinkTimer = new Timer();
	private bool isOver;
	private bool isPressed;

	public CloseButton()
	{
		SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint, true);
		blinkTimer.Interval = 700;
		blinkTimer.Tick += OnBlinkTick;
	}

	/// <summary>Alpha of the normal cross.</summary>
	public void SetNormalAlpha(int value) { normal.Alpha = value; Invalidate(); }
	/// <summary>Blinking on or off; off shows the cross again.</summary>
	public void SetBlink(bool value)
	{
		blink = value;
		blinkHidden = false;
		blinkTimer.Enabled = value;
		Invalidate();
	}
	/// <summary>Blink interval in milliseconds.</summary>
	public void SetBlinkInterval(int value) { blinkTimer.Interval = value; }
	/// <summary>Colour of the normal cross.</summary>
	public void SetNormalColor(Color value) { normal.Color = value; Invalidate(); }
	/// <summary>Space between the control's edges and the cross.</summary>
	public void SetCrossPadding(Padding value) { crossPadding = value; Invalidate(); }
	/// <summary>Shadow colour of the normal cross.</summary>
	public void SetNormalShadowColor(Color value) { normal.ShadowColor = value; Invalidate(); }
	/// <summary>Shadow depth of the normal cross.</summary>
	public void SetNormalShadowDepth(int value) { normal.ShadowDepth = value; Invalidate(); }
	/// <summary>Line width of the normal cross.</summary>
	public void SetNormalLineWidth(int value) { normal.Width = value; Invalidate(); }
	/// <summary>Brightness offset of the grey cross drawn while disabled.</summary>
	public void SetDisabledBrightness(int value) { disabledBrightness = value; Invalidate(); }
	/// <summary>Alpha of the cross under the mouse.</summary>
	public void SetHoverAlpha(int value) { over.Alpha = value; Invalidate(); }
	/// <summary>Colour of the cross under the mouse.</summary>
	public void SetHoverColor(Color value) { over.Color = value; Invalidate(); }
	/// <summary>Shadow colour of the cross under the mouse.</summary>
	public void SetHoverShadowColor(Color value) { over.ShadowColor = value; Invalidate(); }
	/// <summary>Shadow depth of the cross under the mouse.</summary>
	public void SetHoverShadowDepth(int value) { over.ShadowDepth = value; Invalidate(); }
	/// <summary>Line width of the cross under the mouse.</summary>
	public void SetHoverLineWidth(int value) { over.Width = value; Invalidate(); }
	/// <summary>Alpha of the pressed cross.</summary>
	public void SetPressedAlpha(int value) { pressed.Alpha = value; Invalidate(); }
	/// <summary>Colour of the pressed cross.</summary>
	public void SetPressedColor(Color value) { pressed.Color = value; Invalidate(); }
	/// <summary>Shadow colour of the pressed cross.</summary>
	public void SetPressedShadowColor(Color value) { pressed.ShadowColor = value; Invalidate(); }
	/// <summary>Shadow depth of the pressed cross.</summary>
	public void SetPressedShadowDepth(int value) { pressed.ShadowDepth = value; Invalidate(); }
	/// <summary>Line width of the pressed cross.</summary>
	public void SetPressedLineWidth(int value) { pressed.Width = value; Invalidate(); }

	private void OnBlinkTick(object sender, EventArgs e)
	{
		blinkHidden = !blinkHidden;
		Invalidate();
	}

	protected override void OnMouseEnter(EventArgs e)
	{
		isOver = true;
		Invalidate();
		base.OnMouseEnter(e);
	}

	protected override void OnMouseLeave(EventArgs e)
	{
		isOver = false;
		isPressed = false;
		Invalidate();
		base.OnMouseLeave(e);
	}

	protected override void OnMouseDown(MouseEventArgs e)
	{
		isPressed = e.Button == MouseButtons.Left;
		Invalidate();
		base.OnMouseDown(e);
	}

	protected override void OnMouseUp(MouseEventArgs e)
	{
		isPressed = false;
		Invalidate();
		base.OnMouseUp(e);
	}

	protected override void OnPaint(PaintEventArgs e)
	{
		base.OnPaint(e);
		if (blink && blinkHidden)
		{
			return;
		}
		CrossLook look = isPressed ? pressed : (isOver ? over : normal);
		Color color = Color.FromArgb(look.Alpha, look.Color);
		if (!Enabled)
		{
			color = DrawingHelper.ToGrayscale(color, disabledBrightness);
		}
		Rectangle area = new Rectangle(crossPadding.Left, crossPadding.Top, Width - crossPadding.Horizontal - 1, Height - crossPadding.Vertical - 1);
		e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
		if (look.ShadowDepth > 0)
		{
			Rectangle shadowArea = area;
			shadowArea.Offset(look.ShadowDepth, look.ShadowDepth);
			DrawCross(e.Graphics, shadowArea, look.ShadowColor, look.Width);
		}
		DrawCross(e.Graphics, area, color, look.Width);
	}

	private static void DrawCross(Graphics graphics, Rectangle area, Color color, int width)
	{
		using (Pen pen = new Pen(color, width))
		{
			graphics.DrawLine(pen, area.Left, area.Top, area.Right, area.Bottom);
			graphics.DrawLine(pen, area.Left, area.Bottom, area.Right, area.Top);
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			blinkTimer.Dispose();
		}
		base.Dispose(disposing);
	}
}
