/*
 * Draws a rounded text band along the bottom of the control and a bitmap above it that bounces
 * while the pointer is over the control. Mouse events set the shared state and start or stop the
 * timer. Timer_Tick advances offset, phase, step and tickCount, then invalidates. OnPaint reads
 * state and offset to choose the font, color, image variant, size and position. OnMouseLeave,
 * OnMouseDown and OnMouseUp zero offset and phase, so the next paint draws the image at rest.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Drawing.Drawing2D;

public sealed partial class AnimatedImageButton : UserControl
{
	/// <summary>
	/// Only Hover selects the hover font, the hover color and the undimmed image in OnPaint.
	/// </summary>
	private ButtonState state;

	/// <summary>
	/// Ticks since step last changed; Timer_Tick changes step when this reaches stepsPerCycle.
	/// </summary>
	private int tickCount;

	/// <summary>
	/// Vertical displacement of the image in pixels: zero at rest and negative while lifted.
	/// OnPaint both shifts the image by it and enlarges the image by its absolute value.
	/// </summary>
	private int offset;

	/// <summary>
	/// Bounce stage: 0 rises with a growing step, 1 falls back to zero and 2 rises again at step 1.
	/// From 3 on, Timer_Tick no longer moves offset, so the image holds at the top until a mouse
	/// event resets it.
	/// </summary>
	private int phase;

	private Bitmap image;

	private Timer timer = new Timer();

	/// <summary>
	/// Pixels that offset moves per tick; Timer_Tick clamps it to at least 1.
	/// </summary>
	private int step = 1;

	private int bounceHeight = 25;

	private int stepsPerCycle = 10;

	private Font hoverFont = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);

	private Color hoverForeColor = Color.Gold;

	private bool bandVisible = true;

	private TextRenderingHint textRenderingHint = TextRenderingHint.ClearTypeGridFit;

	private StringTrimming textTrimming = StringTrimming.EllipsisCharacter;

	private Color shadowColor = Color.FromArgb(50, 0, 0, 0);

	private int shadowOffset = 1;

	private ContentAlignment textAlignment = ContentAlignment.MiddleLeft;

	private int bandHeight = 40;

	private int cornerRadius = 5;

	private Color bandColor = Color.FromArgb(10, 254, 254, 254);

	private Color bandBorderColor = Color.FromArgb(30, 254, 254, 254);

	private int bandBorderWidth = 1;

	// Settters and Getters //
	public Bitmap GetImage()
	{
		return this.image;
	}

	public void SetImage(Bitmap value)
	{
		this.image = value;
		this.Refresh();
	}

	public int GetBounceHeight()
	{
		return this.bounceHeight;
	}

	/// <summary>
	/// No repaint is requested, because only Timer_Tick reads this value, on its next tick.
	/// </summary>
	public void SetBounceHeight(int value)
	{
		this.bounceHeight = value;
		return;
	}

	public int GetStepsPerCycle()
	{
		return this.stepsPerCycle;
	}

	public void SetStepsPerCycle(int value)
	{
		this.stepsPerCycle = value;
	}

	public Font GetFont()
	{
		return this.hoverFont;
	}

	/// <summary>
	/// Sets the font used only while hovering; the base Font is used otherwise. No repaint is
	/// requested here.
	/// </summary>
	public void SetFont(Font value)
	{
		this.hoverFont = value;
	}

	public Color GetHoverForeColor()
	{
		return this.hoverForeColor;
	}

	public void SetHoverForeColor(Color value)
	{
		this.hoverForeColor = value;
	}

	/// <summary>
	/// The designer shows Text with the multiline string editor and serializes it. The setter
	/// repaints because the band draws Text.
	/// </summary>
	[Editor(typeof(MultilineStringEditor), typeof(UITypeEditor)), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true)]
	public override string Text
	{
		get
		{
			return base.Text;
		}
		set
		{
			base.Text = value;
			this.Refresh();
		}
	}

	public bool IsBandVisible()
	{
		return this.bandVisible;
	}

	public void SetBandVisible(bool value)
	{
		this.bandVisible = value;
		this.Refresh();
	}

	public TextRenderingHint GetTextRenderingHint()
	{
		return this.textRenderingHint;
	}

	public void SetTextRenderingHint(TextRenderingHint value)
	{
		this.textRenderingHint = value;
		this.Refresh();
	}

	public StringTrimming GetTextTrimming()
	{
		return this.textTrimming;
	}

	public void SetTextTrimming(StringTrimming value)
	{
		this.textTrimming = value;
		this.Refresh();
	}

	public Color GetShadowColor()
	{
		return this.shadowColor;
	}

	public void SetShadowColor(Color value)
	{
		this.shadowColor = value;
		this.Refresh();
	}

	public int GetShadowOffset()
	{
		return this.shadowOffset;
	}

	public void SetShadowOffset(int value)
	{
		this.shadowOffset = value;
		this.Refresh();
		return;
	}

	public ContentAlignment GetTextAlignment()
	{
		return this.textAlignment;
	}

	public void SetTextAlignment(ContentAlignment value)
	{
		this.textAlignment = value;
		this.Refresh();
	}

	public int GetBandHeight()
	{
		return this.bandHeight;
	}

	public void SetBandHeight(int value)
	{
		this.bandHeight = value;
		this.Refresh();
	}

	public int GetCornerRadius()
	{
		return this.cornerRadius;
	}

	public void SetCornerRadius(int value)
	{
		this.cornerRadius = value;
		this.Refresh();
	}

	public Color GetBandColor()
	{
		return this.bandColor;
	}

	public void SetBandColor(Color value)
	{
		this.bandColor = value;
		this.Refresh();
	}

	public Color GetBandBorderColor()
	{
		return this.bandBorderColor;
	}

	public void SetBandBorderColor(Color value)
	{
		this.bandBorderColor = value;
		this.Refresh();
	}

	public int GetBandBorderWidth()
	{
		return this.bandBorderWidth;
	}

	public void SetBandBorderWidth(int value)
	{
		this.bandBorderWidth = value;
		this.Refresh();
	}

	public AnimatedImageButton()
	{
		this.InitializeComponent();
	}

	/// <summary>
	/// UserPaint, AllPaintingInWmPaint and double buffering let OnPaint draw everything without
	/// flicker. SupportsTransparentBackColor must be on before BackColor is set to Transparent,
	/// which WinForms otherwise rejects. The timer is wired here but only OnMouseEnter starts it;
	/// its 1 ms interval is limited in practice by the system timer resolution.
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
		this.timer.Tick += new EventHandler(this.Timer_Tick);
		this.timer.Interval = 1;
		base.SuspendLayout();
		this.BackColor = Color.Transparent;
		this.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.Name = StringTable.GetText(-399859031);
		this.Size = new Size(50, 50);
		base.ResumeLayout(false);
		this.TabStop = false;
	}

	/// <summary>
	/// Example with Height 100, band 40 and a 48x48 image: at offset 0 it is drawn 32x32 at y = 100
	/// - (32 + 40 + 5) = 23. At offset -10 it is 42x42 at y = 100 - 87 - 10 = 3, so it grows and
	/// rises together.
	/// </summary>
	protected override void OnPaint(PaintEventArgs e)
	{
		e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
		base.SuspendLayout();
		// The band fills the bottom bandHeight pixels across the full width. Its text uses the
		// hover font and color, the normal ForeColor, or Silver when the control is disabled.
		if (this.IsBandVisible())
		{
			Rectangle rectangle = new Rectangle(0, this.Height - this.GetBandHeight(), this.Width, this.GetBandHeight());
			TextPainter.FillRoundedRect(e.Graphics, rectangle, this.GetCornerRadius(), new SolidBrush(this.GetBandColor()), BorderFlags.All);
			TextPainter.DrawRoundedRect(e.Graphics, rectangle, this.GetCornerRadius(), new Pen(this.GetBandBorderColor(), (float)this.GetBandBorderWidth()), BorderFlags.All);
			TextPainter.DrawText(e.Graphics, this.Text, (this.state == ButtonState.Hover) ? this.GetFont() : this.Font, (this.state == ButtonState.Hover) ? this.GetHoverForeColor() : (this.Enabled ? this.ForeColor : Color.Silver), this.GetShadowColor(), this.GetShadowOffset(), rectangle, this.GetTextAlignment(), this.GetTextRenderingHint(), this.GetTextTrimming());
		}
		if (this.GetImage() != null)
		{
			int num = (int)((double)this.GetImage().Width / 1.5) + Math.Abs(this.offset);
			int num2 = (int)((double)this.GetImage().Height / 1.5) + Math.Abs(this.offset);
			// The image is centered horizontally. With the band hidden, its height drops out of y,
			// so the image rests 5 pixels above the bottom edge.
			int x = (this.Width - num) / 2;
			int y = this.Height - (num2 + (this.IsBandVisible() ? this.GetBandHeight() : 0) + 5) + this.offset;
			if (this.Enabled)
			{
				// When enabled but not hovered, a temporary ImageHelper.AdjustAlpha copy is drawn
				// and disposed right after; when hovered, the bitmap itself is drawn.
				if (this.state != ButtonState.Hover)
				{
					using (Image dimmed = ImageHelper.AdjustAlpha(this.GetImage(), -40))
					{
						e.Graphics.DrawImage(dimmed, x, y, num, num2);
					}
				}
				else
				{
					e.Graphics.DrawImage(this.GetImage(), x, y, num, num2);
				}
			}
			else
			{
				// When disabled, a temporary ImageHelper.ToGrayscale copy is drawn and disposed
				// after use.
				using (Image gray = ImageHelper.ToGrayscale(this.GetImage(), -150))
				{
					e.Graphics.DrawImage(gray, x, y, num, num2);
				}
			}
		}
		base.ResumeLayout(true);
	}

	protected override void OnMouseDown(MouseEventArgs e)
	{
		this.state = ButtonState.Pressed;
		this.timer.Stop();
		this.offset = 0;
		this.phase = 0;
		this.Invalidate();
		base.OnMouseDown(e);
	}

	/// <summary>
	/// Resets offset and phase but leaves the timer stopped, so the bounce does not resume until
	/// the pointer leaves and enters again.
	/// </summary>
	protected override void OnMouseUp(MouseEventArgs e)
	{
		this.state = ButtonState.Normal;
		this.timer.Stop();
		this.offset = 0;
		this.phase = 0;
		this.Invalidate();
		base.OnMouseUp(e);
	}

	/// <summary>
	/// Resumes from whatever offset, phase, step and tickCount the last reset left; only
	/// OnMouseLeave clears all four.
	/// </summary>
	protected override void OnMouseEnter(EventArgs e)
	{
		this.state = ButtonState.Hover;
		this.timer.Start();
		this.Invalidate();
		base.OnMouseEnter(e);
	}

	protected override void OnMouseLeave(EventArgs e)
	{
		this.state = ButtonState.Normal;
		this.timer.Stop();
		this.offset = 0;
		this.phase = 0;
		this.tickCount = 0;
		this.step = 1;
		this.Invalidate();
		base.OnMouseLeave(e);
	}

	/// <summary>
	/// Trace with bounceHeight 25 and stepsPerCycle 10: ticks 1 to 10 bring offset to -10 at step
	/// 1. Tick 11 raises step to 3, and offset reaches -25 at tick 15, starting phase 1. Falling by
	/// 3, offset is -10 at tick 20. Tick 21 cuts step back to 1, and offset hits 0 at tick 30,
	/// starting phase 2, which climbs by 1 to -25 and then stops.
	/// </summary>
	private void Timer_Tick(object sender, EventArgs e)
	{
		if (this.tickCount == this.GetStepsPerCycle())
		{
			if (this.phase == 0)
			{
				this.step += 2;
			}
			if (this.phase == 1)
			{
				this.step -= 2;
			}
			// In phase 1, step 1 minus 2 would give -1; the clamp keeps movement going at 1.
			if (this.step <= 0)
			{
				this.step = 1;
			}
			this.tickCount = 0;
		}
		if (this.phase == 0 || this.phase == 2)
		{
			this.offset -= this.step;
			this.tickCount++;
		}
		if (this.phase == 1)
		{
			this.offset += this.step;
			this.tickCount++;
		}
		if (this.offset <= -this.GetBounceHeight())
		{
			this.phase++;
		}
		else
		{
			// Reaching rest ends the fall, and step and tickCount restart so that phase 2 climbs
			// at 1 pixel per tick.
			if (this.offset >= 0)
			{
				this.phase++;
				this.step = 1;
				this.tickCount = 0;
			}
		}
		this.Invalidate();
	}
}
