/*
 * Draws a divider as a shadow line plus a highlight line one pixel further along, inside a
 * transparent control. Each setter stores its field and repaints. OnPaint reads the fields back
 * through the getters, taking the axis from the orientation, the position across it from the
 * alignment, and the line's extent from the start and end offsets when vertical or the left and
 * right offsets when horizontal.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public sealed partial class DividerControl : UserControl
{
	/// <summary>
	/// Selects the OnPaint branch: any value other than Vertical or Horizontal draws nothing, and
	/// each branch only recognises its own three alignments.
	/// </summary>
	private ImageLayout3 orientation = ImageLayout3.Vertical;

	/// <summary>
	/// With Height 16 and start and end offsets of 1, a vertical line runs from y=1 to y=15;
	/// horizontal lines use the left and right offsets instead.
	/// </summary>
	private int startOffset = 1;

	private int endOffset = 1;

	private int leftOffset = 1;

	private int rightOffset = 1;

	/// <summary>
	/// Both defaults have alpha 50, so the pair tints whatever shows through the transparent
	/// background.
	/// </summary>
	private Color shadowColor = Color.FromArgb(50, 0, 0, 0);

	private Color highlightColor = Color.FromArgb(50, 255, 255, 255);

	private DividerControl.LineAlignment alignment = DividerControl.LineAlignment.Center;

	/// <summary>
	/// Left, Center and Right place a vertical line; Top, Middle and Bottom a horizontal one.
	/// </summary>
	public enum LineAlignment
	{
		Left,
		Center,
		Right,
		Top,
		Middle,
		Bottom
	}

	private CompositingQuality compositingQuality = CompositingQuality.HighQuality;

	private SmoothingMode smoothingMode = SmoothingMode.AntiAlias;

	public DividerControl()
	{
		this.InitializeLayout();
	}

	private void InitializeLayout()
	{
		// Double buffering with UserPaint and AllPaintingInWmPaint avoids flicker, ResizeRedraw
		// repaints centred lines after resizing, and SupportsTransparentBackColor is needed before
		// BackColor is set to Transparent below.
		this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
		this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
		this.SetStyle(ControlStyles.DoubleBuffer, true);
		this.SetStyle(ControlStyles.ResizeRedraw, true);
		this.SetStyle(ControlStyles.Selectable, true);
		this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
		this.SetStyle(ControlStyles.UserPaint, true);
		this.SuspendLayout();
		this.AutoScaleDimensions = new SizeF(6f, 14f);
		this.AutoScaleMode = AutoScaleMode.None;
		this.BackColor = Color.Transparent;
		this.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.Name = StringTable.GetText(-399799155);
		this.Size = new Size(20, 16);
		this.ResumeLayout(false);
		// Tabbing skips the divider even though the Selectable style is set.
		base.TabStop = false;
	}

	public int GetStartOffset()
	{
		return this.startOffset;
	}

	public void SetStartOffset(int value)
	{
		this.startOffset = value;
		this.Refresh();
	}

	public int GetEndOffset()
	{
		return this.endOffset;
	}

	public void SetEndOffset(int value)
	{
		this.endOffset = value;
		this.Refresh();
	}

	public int GetLeftOffset()
	{
		return this.leftOffset;
	}

	public void SetLeftOffset(int value)
	{
		this.leftOffset = value;
		this.Refresh();
	}

	public int GetRightOffset()
	{
		return this.rightOffset;
	}

	public void SetRightOffset(int value)
	{
		this.rightOffset = value;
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

	public Color GetHighlightColor()
	{
		return this.highlightColor;
	}

	public void SetHighlightColor(Color value)
	{
		this.highlightColor = value;
		this.Refresh();
	}

	public ImageLayout3 GetOrientation()
	{
		return this.orientation;
	}

	public void SetOrientation(ImageLayout3 value)
	{
		this.orientation = value;
		this.Refresh();
	}

	public DividerControl.LineAlignment GetAlignment()
	{
		return this.alignment;
	}

	public void SetAlignment(DividerControl.LineAlignment value)
	{
		this.alignment = value;
		// Unlike the other setters, this only invalidates, so the repaint waits for the next paint
		// message instead of happening at once.
		base.Invalidate();
	}

	public CompositingQuality GetCompositingQuality()
	{
		return this.compositingQuality;
	}

	public void SetCompositingQuality(CompositingQuality value)
	{
		this.compositingQuality = value;
		this.Refresh();
	}

	public SmoothingMode GetSmoothingMode()
	{
		return this.smoothingMode;
	}

	public void SetSmoothingMode(SmoothingMode value)
	{
		this.smoothingMode = value;
		this.Refresh();
	}

	protected override void OnPaint(PaintEventArgs e)
	{
		e.Graphics.CompositingQuality = this.GetCompositingQuality();
		e.Graphics.SmoothingMode = this.GetSmoothingMode();
		e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
		this.SuspendLayout();
		switch (this.GetOrientation())
		{
		case ImageLayout3.Vertical:
		{
			// A Top, Middle or Bottom alignment leaves x at 0 and draws at the left edge; the
			// horizontal branch likewise puts the other three alignments at y=0.
			int num = 0;
			DividerControl.LineAlignment lineAlignment = this.GetAlignment();
			switch (lineAlignment)
			{
			case DividerControl.LineAlignment.Left:
				num = 0;
				break;
			case DividerControl.LineAlignment.Center:
				num = this.Width / 2;
				break;
			case DividerControl.LineAlignment.Right:
				// With Width 20, Right puts the shadow at x=18 and the highlight at x=19, the last
				// column; Center gives x=10 and x=11.
				num = this.Width - 2;
				break;
			}
			e.Graphics.DrawLine(new Pen(this.GetShadowColor(), 1f), new Point(num, this.GetStartOffset()), new Point(num, this.Height - this.GetEndOffset()));
			e.Graphics.DrawLine(new Pen(this.GetHighlightColor(), 1f), new Point(num + 1, this.GetStartOffset()), new Point(num + 1, this.Height - this.GetEndOffset()));
			break;
		}
		case ImageLayout3.Horizontal:
		{
			int num2 = 0;
			DividerControl.LineAlignment lineAlignment = this.GetAlignment();
			switch (lineAlignment)
			{
			case DividerControl.LineAlignment.Top:
				num2 = 0;
				break;
			case DividerControl.LineAlignment.Middle:
				num2 = this.Height / 2;
				break;
			case DividerControl.LineAlignment.Bottom:
				num2 = this.Height - 2;
				break;
			}
			e.Graphics.DrawLine(new Pen(this.GetShadowColor(), 1f), new Point(this.GetLeftOffset(), num2), new Point(this.Width - this.GetRightOffset(), num2));
			e.Graphics.DrawLine(new Pen(this.GetHighlightColor(), 1f), new Point(this.GetLeftOffset(), num2 + 1), new Point(this.Width - this.GetRightOffset(), num2 + 1));
			break;
		}
		}
		this.ResumeLayout(true);
	}
}
