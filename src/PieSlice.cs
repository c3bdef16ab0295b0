using System;
using System.Drawing;
using System.Drawing.Drawing2D;

/// <summary>
/// One slice of a PieChart: a sector of the top ellipse, the same sector Depth pixels lower as its
/// bottom, and the walls between them. Angles are degrees clockwise from the x axis, as GDI+
/// measures them, so 90 is the front of the pie and 270 its back.
/// </summary>
public sealed class PieSlice : IDisposable
{
	private RectangleF rectangle;
	private float depth;
	private float startAngle;
	private float sweepAngle;
	private Color color;
	private ChartStyle style;
	private LabelMode edgeMode;
	private float lineScale;
	private string label;

	private Brush topBrush;
	private Brush bottomBrush;
	private Pen edgePen;

	public PieSlice(float x, float y, float width, float height, float depth, float startAngle, float sweepAngle, Color color, ChartStyle style, LabelMode edgeMode, float lineScale)
	{
		this.rectangle = new RectangleF(x, y, width, height);
		this.depth = depth;
		this.startAngle = startAngle;
		this.sweepAngle = sweepAngle;
		this.color = color;
		this.style = style;
		this.edgeMode = edgeMode;
		this.lineScale = lineScale;
		this.topBrush = new SolidBrush(color);
		this.bottomBrush = new SolidBrush(ColorMath.AdjustBrightness(color, -ColorMath.MildFactor));
		this.edgePen = new Pen(ColorResolver.ResolveColor(edgeMode, color), lineScale);
	}

	public void Dispose()
	{
		this.topBrush.Dispose();
		this.bottomBrush.Dispose();
		this.edgePen.Dispose();
	}

	public float GetStartAngle()
	{
		return this.startAngle;
	}

	public float GetSweepAngle()
	{
		return this.sweepAngle;
	}

	public float GetEndAngle()
	{
		return (this.startAngle + this.sweepAngle) % 360;
	}

	public string GetLabel()
	{
		return this.label;
	}

	public void SetLabel(string text)
	{
		this.label = text;
	}

	public RectangleF GetRectangle()
	{
		return this.rectangle;
	}

	public float GetDepth()
	{
		return this.depth;
	}

	public void SetBounds(float x, float y, float width, float height, float depth)
	{
		this.rectangle = new RectangleF(x, y, width, height);
		this.depth = depth;
	}

	/// <summary>
	/// Cuts the slice at angle into the part before it and the part after it. When angle is not
	/// inside the slice, the first part is the whole slice and the second an empty one at its end.
	/// </summary>
	public PieSlice[] Split(float angle)
	{
		float offset = ((angle - this.startAngle) % 360 + 360) % 360;
		if (offset > 0 && offset < this.sweepAngle)
		{
			return new PieSlice[] { this.Copy(this.startAngle, offset), this.Copy((this.startAngle + offset) % 360, this.sweepAngle - offset) };
		}
		return new PieSlice[] { this.Copy(this.startAngle, this.sweepAngle), this.Copy(this.GetEndAngle(), 0) };
	}

	private PieSlice Copy(float start, float sweep)
	{
		PieSlice slice = new PieSlice(this.rectangle.X, this.rectangle.Y, this.rectangle.Width, this.rectangle.Height, this.depth, start, sweep, this.color, this.style, this.edgeMode, this.lineScale);
		slice.SetLabel(this.label);
		return slice;
	}

	/// <summary>
	/// The point on the top face two thirds of the way from the centre to the rim, along the
	/// middle of the slice.
	/// </summary>
	public PointF GetLabelPosition()
	{
		PointF center = this.GetCenter(0);
		PointF rim = this.GetRimPoint(this.startAngle + this.sweepAngle / 2, 0);
		return new PointF(center.X + (rim.X - center.X) * 2 / 3, center.Y + (rim.Y - center.Y) * 2 / 3);
	}

	public RectangleF GetBounds()
	{
		using (GraphicsPath top = this.GetSectorPath(0))
		using (GraphicsPath bottom = this.GetSectorPath(this.depth))
		{
			return RectangleF.Union(top.GetBounds(), bottom.GetBounds());
		}
	}

	/// <summary>
	/// True when the point is on the slice's outer (rounded) wall.
	/// </summary>
	public bool ContainsPoint(PointF point)
	{
		return IsInPath(this.GetOuterWallPath(), point);
	}

	public bool TopContainsPoint(PointF point)
	{
		return IsInPath(this.GetSectorPath(0), point);
	}

	public bool BottomContainsPoint(PointF point)
	{
		return IsInPath(this.GetSectorPath(this.depth), point);
	}

	public bool StartSideContainsPoint(PointF point)
	{
		return this.depth > 0 && IsInPath(this.GetSidePath(this.startAngle), point);
	}

	public bool EndSideContainsPoint(PointF point)
	{
		return this.depth > 0 && IsInPath(this.GetSidePath(this.startAngle + this.sweepAngle), point);
	}

	public void DrawTop(Graphics g)
	{
		this.DrawFace(g, this.topBrush, this.GetSectorPath(0));
	}

	public void DrawBottom(Graphics g)
	{
		this.DrawFace(g, this.bottomBrush, this.GetSectorPath(this.depth));
	}

	/// <summary>
	/// Draws the cut faces that turn toward the viewer, then the outer wall in front of them.
	/// </summary>
	public void DrawSides(Graphics g)
	{
		if (this.depth <= 0 || this.sweepAngle <= 0)
		{
			return;
		}
		RectangleF extent = new RectangleF(this.rectangle.X, this.rectangle.Y, Math.Max(this.rectangle.Width, 1), this.rectangle.Height + this.depth);
		Color light = ColorMath.AdjustBrightness(this.color, -ColorMath.MildFactor);
		Color dark = ColorMath.AdjustBrightness(this.color, -ColorMath.StrongFactor);
		using (Brush brush = this.style == ChartStyle.ThreeD ? (Brush)new LinearGradientBrush(extent, light, dark, LinearGradientMode.Horizontal) : new SolidBrush(light))
		{
			if (this.sweepAngle < 360)
			{
				float start = this.startAngle % 360;
				float end = this.GetEndAngle();
				if (start > 90 && start < 270)
				{
					this.DrawFace(g, brush, this.GetSidePath(this.startAngle));
				}
				if (end > 270 || end < 90)
				{
					this.DrawFace(g, brush, this.GetSidePath(this.startAngle + this.sweepAngle));
				}
			}
			this.DrawFace(g, brush, this.GetOuterWallPath());
		}
	}

	private void DrawFace(Graphics g, Brush brush, GraphicsPath path)
	{
		using (path)
		{
			g.FillPath(brush, path);
			g.DrawPath(this.edgePen, path);
		}
	}

	private static bool IsInPath(GraphicsPath path, PointF point)
	{
		using (path)
		{
			return path.IsVisible(point);
		}
	}

	private PointF GetCenter(float yOffset)
	{
		return new PointF(this.rectangle.X + this.rectangle.Width / 2, this.rectangle.Y + this.rectangle.Height / 2 + yOffset);
	}

	/// <summary>
	/// Where the ray from the centre at angle meets the ellipse, moved down by yOffset.
	/// </summary>
	private PointF GetRimPoint(float angle, float yOffset)
	{
		double a = this.rectangle.Width / 2;
		double b = this.rectangle.Height / 2;
		double radians = angle * Math.PI / 180;
		double cos = Math.Cos(radians);
		double sin = Math.Sin(radians);
		double divisor = Math.Sqrt(b * cos * b * cos + a * sin * a * sin);
		double radius = divisor == 0 ? 0 : a * b / divisor;
		PointF center = this.GetCenter(yOffset);
		return new PointF((float)(center.X + radius * cos), (float)(center.Y + radius * sin));
	}

	/// <summary>
	/// Rim points from start to start + sweep, about one every two degrees.
	/// </summary>
	private PointF[] GetArc(float start, float sweep, float yOffset)
	{
		int steps = Math.Max(1, (int)Math.Ceiling(sweep / 2));
		PointF[] points = new PointF[steps + 1];
		for (int n = 0; n <= steps; n++)
		{
			points[n] = this.GetRimPoint(start + sweep * n / steps, yOffset);
		}
		return points;
	}

	private GraphicsPath GetSectorPath(float yOffset)
	{
		GraphicsPath path = new GraphicsPath();
		PointF[] arc = this.GetArc(this.startAngle, this.sweepAngle, yOffset);
		PointF[] points = new PointF[arc.Length + 1];
		points[0] = this.GetCenter(yOffset);
		arc.CopyTo(points, 1);
		path.AddPolygon(points);
		return path;
	}

	private GraphicsPath GetSidePath(float angle)
	{
		GraphicsPath path = new GraphicsPath();
		path.AddPolygon(new PointF[] { this.GetCenter(0), this.GetRimPoint(angle, 0), this.GetRimPoint(angle, this.depth), this.GetCenter(this.depth) });
		return path;
	}

	/// <summary>
	/// The part of the rounded wall that faces the viewer, which is the share of the slice lying
	/// between 0 and 180 degrees (or 360 and 540 for a slice that runs past 360).
	/// </summary>
	private GraphicsPath GetOuterWallPath()
	{
		GraphicsPath path = new GraphicsPath();
		float end = this.startAngle + this.sweepAngle;
		for (float front = 0; front <= 360; front += 360)
		{
			float from = Math.Max(this.startAngle, front);
			float to = Math.Min(end, front + 180);
			if (to > from)
			{
				PointF[] top = this.GetArc(from, to - from, 0);
				PointF[] bottom = this.GetArc(from, to - from, this.depth);
				Array.Reverse(bottom);
				PointF[] points = new PointF[top.Length + bottom.Length];
				top.CopyTo(points, 0);
				bottom.CopyTo(points, top.Length);
				path.AddPolygon(points);
			}
		}
		return path;
	}
}
