/*
 * Draws a pseudo-3D pie chart from decimal values with GDI+ and maps a point back to the value
 * under it. The setters only store state. Draw rebuilds the PieSlice list from Values, Colors,
 * Labels, Explode and Depth on every call. It then paints bottoms, side faces and tops in that
 * order, so later passes cover earlier ones. BuildSlices moves the slice covering 270 degrees, and
 * those after it, to the front, and records in SliceIndices which value each slice came from.
 * HitTest reads the slices of the last Draw and returns value indexes through that map.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;

public sealed class                             PieChart : IDisposable
{
	protected float                         X;
	protected float                         Y;
	protected float                         Width;
	protected float                         Height;
	/// <summary>
	/// Fraction of the height given to the pie's side. GetInnerSize multiplies the top's height by
	/// 1 - Depth, so 0 draws a flat pie with no side faces.
	/// </summary>
	protected float                         Depth;
	/// <summary>
	/// Degrees, kept in [0, 360) by SetStartAngle; the first value's slice starts here.
	/// </summary>
	protected float                         StartAngle;
	protected PieSlice[]                    Slices;
	protected string[]                      Labels;
	protected ChartStyle                    Style;

	/// <summary>
	/// Parallel to Slices after BuildSlices: entry i is the index in Values of Slices[i].
	/// </summary>
	protected ArrayList                     SliceIndices    = new ArrayList();
	/// <summary>
	/// Five equal values are drawn until SetValues replaces them.
	/// </summary>
	protected decimal[]                     Values          = new decimal[] { 10, 10, 10, 10, 10 };
	/// <summary>
	/// Assigned to values in turn, restarting at the first colour after the last.
	/// </summary>
	protected Color[]                       Colors          = new Color[] { Color.Red, Color.Green, Color.Blue, Color.Yellow, Color.Purple, Color.Olive, Color.Navy, Color.Aqua, Color.Lime, Color.Maroon, Color.Teal, Color.Fuchsia };
	protected Font                          Font            = System.Windows.Forms.Control.DefaultFont;
	protected Color                         TextColor       = SystemColors.WindowText;
	/// <summary>
	/// Explode ratio per value. Values beyond its length get no offset, so the default single zero
	/// entry explodes nothing.
	/// </summary>
	protected float[]                       Explode         = new float[1];
	protected LabelMode                     Shape           = LabelMode.FillEffect;
	protected float                         Scale           = 1;

	protected bool							ShowLabels		= true;
	protected int                           HitIndex        = -1;

	private bool                            disposed;

	protected 								PieChart()
	{
	}

	public                                  PieChart(float x, float y, float width, float height, decimal[] slices)
		: this()
	{
		this.X                      = x;
		this.Y                      = y;
		this.Width                  = width;
		this.Height                 = height;
		this.SetValues(slices);
	}

	public                                  PieChart(float x, float y, float width, float height, decimal[] slices, float ratio)
		: this(x, y, width, height, slices)
	{
		this.Depth                  = ratio;
	}

	public                                  PieChart(RectangleF bounds, decimal[] slices, float ratio)
		: this(bounds.X, bounds.Y, bounds.Width, bounds.Height, slices, ratio)
	{
	}

	public                                  PieChart(float x, float y, float width, float height, decimal[] slices, Color[] colors, float ratio)
		: this(x, y, width, height, slices, ratio)
	{
		this.Colors                 = colors;
	}

	public                                  PieChart(RectangleF bounds, decimal[] slices, Color[] colors, float ratio)
		: this(bounds, slices, ratio)
	{
		this.Colors                 = colors;
	}

	public                                  PieChart(float x, float y, float width, float height, decimal[] slices, Color[] colors, float ratio, string[] categories)
		: this(x, y, width, height, slices, colors, ratio)
	{
		this.Labels                 = categories;
	}

	public                                  PieChart(float x, float y, float width, float height, decimal[] slices, float ratio, string[] categories)
		: this(x, y, width, height, slices, ratio)
	{
		this.Labels                 = categories;
	}

	/// <summary>
	/// Dispose(false) only sets the flag; the slices are released only through Dispose().
	/// </summary>
	~PieChart()
	{
		this.Dispose(false);
	}

	public void                             Dispose()
	{
		this.Dispose(true);
		GC.SuppressFinalize(this);
	}

	protected void                          Dispose(bool dispose)
	{
		if (!this.disposed)
		{
			if (dispose && this.Slices != null)
			{
				foreach (PieSlice slice in this.Slices)
				{
					slice.Dispose();
				}
			}

			this.disposed           = true;
		}
	}

	/// <summary>
	/// The array is kept by reference, so changes to it appear on the next Draw.
	/// </summary>
	public void                             SetValues(decimal[] slices)
	{
		this.Values                 = slices;
	}

	public void                             SetColors(Color[] colors)
	{
		this.Colors                 = colors;
	}

	public void                             SetLabels(string[] categories)
	{
		this.Labels                 = categories;
	}

	public Font                             GetFont()
	{
		return this.Font;
	}

	public void                             SetFont(Font font)
	{
		this.Font                   = font;
	}

	public Color                            GetTextColor()
	{
		return this.TextColor;
	}

	public void                             SetTextColor(Color color)
	{
		this.TextColor              = color;
	}

	public void                             SetShape(LabelMode style)
	{
		this.Shape                  = style;
	}

	public void                             SetScale(float scale)
	{
		this.Scale                  = scale;
	}

	public void                             SetDepth(float ratio)
	{
		this.Depth                  = ratio;
	}

	/// <summary>
	/// With a single entry only the first value's slice is offset; SetExplodeOffsets sets one ratio
	/// per value.
	/// </summary>
	public void                             SetExplode(float opt)
	{
		this.Explode                = new float[] { opt };
	}

	public void                             SetExplodeOffsets(float[] opt)
	{
		this.Explode                = opt;
	}

	public void                             SetSize(SizeF size)
	{
		this.Width                  = size.Width;
		this.Height                 = size.Height;
	}

	public float                            GetWidth()
	{
		return this.Width;
	}

	public void                             SetWidth(float width)
	{
		this.Width                  = width;
	}

	public float                            GetHeight()
	{
		return this.Height;
	}

	public void                             SetHeight(float height)
	{
		this.Height                 = height;
	}

	public float                            GetY()
	{
		return this.Y;
	}

	public float                            GetBottom()
	{
		return this.Y + this.Height;
	}

	public float                            GetX()
	{
		return this.X;
	}

	public float                            GetRight()
	{
		return this.X + this.Width;
	}

	public float                            GetLeft()
	{
		return this.X;
	}

	public void                             SetX(float x)
	{
		this.X                      = x;
	}

	public float                            GetTop()
	{
		return this.Y;
	}

	public void                             SetY(float y)
	{
		this.Y                      = y;
	}

	public void                             SetStyle(ChartStyle labelData)
	{
		this.Style                  = labelData;
	}

	public void                             SetShowLabels(bool pieLabelLinePointFlag)
	{
		this.ShowLabels             = pieLabelLinePointFlag;
	}

	/// <summary>
	/// Normalises into [0, 360): -30 % 360 stays -30 and becomes 330, while 750 becomes 30.
	/// </summary>
	public void                             SetStartAngle(float rotation)
	{
		this.StartAngle             = rotation % 360;

		if (this.StartAngle < 0)
		{
			this.StartAngle         += 360;
		}
	}

    public void                             SetHitIndex(int dataPointIndex)
    {
        this.HitIndex               = dataPointIndex;
    }

	/// <summary>
	/// BuildSlices must run first because every pass, and HitTest later, reads Slices. LayoutLabels
	/// is the pass that paints the side faces; it is skipped for a flat pie or when there are no
	/// values.
	/// </summary>
	public void                             Draw(Graphics g)
	{
		this.BuildSlices();
		this.DrawSlices(g);

		if (this.Depth > 0 && this.Slices.Length > 0)
		{
			this.LayoutLabels(g);
		}

		this.DrawEdges(g);
	}

	/// <summary>
	/// Not called by Draw. Each non-empty label is measured in Font and drawn centred on the
	/// slice's label position through TextPainter, with a black of alpha 30 as the second colour.
	/// </summary>
	public void                             DrawLabels(Graphics g)
	{
		StringFormat stringFormat   = new StringFormat();
		stringFormat.Alignment      = StringAlignment.Center;
		stringFormat.LineAlignment  = StringAlignment.Center;

		Brush brush                 = new SolidBrush(TextColor);

		try
		{
			foreach (PieSlice slice in Slices)
			{
				if (slice.GetLabel() != null && slice.GetLabel().Length > 0)
				{
					PointF pt = slice.GetLabelPosition();
					SizeF len = g.MeasureString(slice.GetLabel(), Font);
                    
					TextPainter.DrawText(g, slice.GetLabel(), Font, TextColor, Color.FromArgb(30, 0, 0, 0), 1, new Rectangle((int)pt.X - (int)(len.Width / 2), (int)pt.Y - (int)(len.Height / 2), (int)len.Width + 1, (int)len.Height + 1),
						GfxLib.TTextAligment.Center, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
				}
			}
		}
		finally
		{
			brush.Dispose();
		}
	}

	/// <summary>
	/// Tests regions in a fixed order and returns the first answer: ContainsPoint in drawn order,
	/// then top faces, then side faces outward from the front slice, then bottoms. Each answer
	/// becomes a value index through SliceIndices; -1 means no slice matched.
	/// </summary>
	public int                              HitTest(PointF point)
	{
		for (int index = 0; index < this.Slices.Length; index++)
		{
			PieSlice slice  = this.Slices[index];
			if (slice.ContainsPoint(point))
				return (int)this.SliceIndices[index];
		}
		
        ArrayList Sliced = new ArrayList(this.Slices);
        // After BuildSlices, Slices[0] is the slice covering 270 degrees. Splitting it there puts
        // its second piece first and appends the first piece when its sweep is positive, so the
        // list can hold one more entry than Slices.
        PieSlice[] trimmedA  = this.Slices[0].Split(270);
        
        if (trimmedA.Length > 1)
        {
            Sliced[0]       = trimmedA[1];

            if (trimmedA[0].GetSweepAngle() > 0)
            {
                Sliced.Add(trimmedA[0]);
            }
        }

        trimmedA        = (PieSlice[])Sliced.ToArray(typeof(PieSlice));
        
        int TrimmedTopIndex     = -1;
        int nInd1       	= 0;
        int nInd2       	= trimmedA.Length - 1;

	    // Walks inward from both ends, each step taking whichever end lies nearer 270 degrees, and
	    // keeps the last slice whose top contains the point. Example: a low slice ending at 300
	    // gives (300 + 90) % 360 = 30, and a high slice starting at 200 gives 270 - 200 = 70.
	    // Since 30 < 70, the low end is tested and advanced.
	    while (nInd1 <= nInd2)
	    {
	        PieSlice high   = trimmedA[nInd2];
            float lower     = 270 - high.GetStartAngle();

            PieSlice low    = trimmedA[nInd1];
            float on        = (low.GetEndAngle() + 90) % 360;

            if (on < lower)
			{
				if (low.TopContainsPoint(point))
				{
                    TrimmedTopIndex = nInd1;
				}

				nInd1++;
			}
			else
			{
				if (high.TopContainsPoint(point))
				{
                    TrimmedTopIndex = nInd2;
				}

				nInd2--;
			}
		}

        // When no top matched, start sides are tested from the front slice onward, then end sides
        // from the front slice back to the first entry. Each search stops at its first hit.
        if(TrimmedTopIndex < 0)
        {
            int topIndex	= this.FindFrontSliceIndex(trimmedA);
            
            for (int n = topIndex; n < trimmedA.Length; n++)
            {
                PieSlice slice    = trimmedA[n];
                if (slice.StartSideContainsPoint(point))
			    {
                    TrimmedTopIndex = n;
                    break;
			    }
            }

            if(TrimmedTopIndex < 0)
            {
                for (int n = topIndex; n >= 0; n--)
                {
                    PieSlice bottom  	= trimmedA[n];
                    if (bottom.EndSideContainsPoint(point))
			        {
                        TrimmedTopIndex = n;
                        break;
			        }
                }    
            }      
		}

		if(TrimmedTopIndex < 0)
		{
			// Bottoms are tested on the unsplit Slices, so this index needs no wrap-around.
			for(int counter = 0; counter < this.Slices.Length; counter++)
			{
				PieSlice slice     = this.Slices[counter];
				if(slice.BottomContainsPoint(point))
					return (int)this.SliceIndices[counter];
			}
		}

		if(TrimmedTopIndex > -1)
		{                
            // Index Slices.Length can only be the appended piece, which came from Slices[0]; with
            // five slices, 5 % 5 = 0 maps it back.
            TrimmedTopIndex	= (TrimmedTopIndex % this.SliceIndices.Count);
			return (int)this.SliceIndices[TrimmedTopIndex];
		}
		
		return -1;
	}
    
    /// <summary>
    /// Returns the first slice whose span covers 90 degrees, which points down in GDI+ angles. A
    /// span that runs past 360 also counts when it covers 450: start 350 with sweep 120 ends at 470
    /// and qualifies. Returns -1 when no slice does.
    /// </summary>
    private int                             FindFrontSliceIndex(PieSlice[] sliced)
    {
	    for (int n = 0; n < sliced.Length; n++)
        {
            PieSlice slice    = sliced[n];

            if ((slice.GetStartAngle() <= 90 && slice.GetStartAngle() + slice.GetSweepAngle() >= 90) || (slice.GetStartAngle() + slice.GetSweepAngle() > 360 && slice.GetStartAngle() <= 450 && slice.GetStartAngle() + slice.GetSweepAngle() >= 450))
			{
				return n;
			}
		}

		return -1;
    }

	/// <summary>
	/// Requires at least one slice; the result is the union of all slice bounds.
	/// </summary>
	protected RectangleF                    GetBounds()
	{
		RectangleF bounds               = this.Slices[0].GetBounds();

		for (int n = 1; n < this.Slices.Length; n++)
		{
			bounds                      = RectangleF.Union(bounds, this.Slices[n].GetBounds());
		}

		return bounds;
	}

	/// <summary>
	/// Scales every slice by the ratio of Width and Height to the given bounds and shifts it by the
	/// bounds' offset from X and Y. Depth is scaled by the vertical factor.
	/// </summary>
	protected void                          Resize(RectangleF bounds)
	{
		float xScale                    = this.Width / bounds.Width;
		float yScale                    = this.Height / bounds.Height;

		float xOffset                   = bounds.X - this.X;
		float yOffset                   = bounds.Y - this.Y;

		foreach(PieSlice slice in Slices)
		{
			float left                  = slice.GetRectangle().X - xOffset;
			float top                   = slice.GetRectangle().Y - yOffset;

			float width                 = slice.GetRectangle().Width * xScale;
			float height                = slice.GetRectangle().Height * yScale;

			float ratio                 = slice.GetDepth() * yScale;

			slice.SetBounds(left, top, width, height, ratio);
		}
	}

	/// <summary>
	/// Considers only entries that have a matching value and never returns less than 0, so negative
	/// ratios count as no explode.
	/// </summary>
	protected float                         GetMaxExplode()
	{
		float max                       = 0;

		for (int n = 0; n < this.Explode.Length && n < this.Values.Length; n++)
		{
			if (this.Explode[n] > max)
			{
				max                     = this.Explode[n];
			}
		}

		return max;
	}

	/// <summary>
	/// Shrinks the pie so exploded slices and the side still fit. Width 200, Height 100, largest
	/// explode 0.25 and Depth 0.2 give 200 / 1.25 = 160 by 100 / 1.25 * 0.8 = 64.
	/// </summary>
	protected SizeF                         GetInnerSize()
	{
		float scaleRatio                = 1f + GetMaxExplode();

		float xScaleRatio               = this.Width / scaleRatio;
		float yScaleRatio               = this.Height / scaleRatio * (1f - this.Depth);

		return new SizeF(xScaleRatio, yScaleRatio);
	}

	/// <summary>
	/// The room an exploded slice can take. With the numbers above this is 160 * 0.25 = 40 by 64 *
	/// 0.25 = 16, and BuildSlices shifts every slice by half of it.
	/// </summary>
	protected SizeF                         GetExplodedSize()
	{
		float opt                       = GetMaxExplode();
		float width, height;
		SizeF l_size                    = this.GetInnerSize();

		width                           = l_size.Width*opt;
		height                          = this.GetInnerSize().Height*opt;

		return new SizeF(width, height);
	}

	/// <summary>
	/// Side height; with the numbers above, 100 / 1.25 * 0.2 = 16.
	/// </summary>
	protected float                         GetDepthOffset()
	{
		return (this.Height / (1f + GetMaxExplode())) * Depth;
	}

	/// <summary>
	/// Each value's sweep is its share of 360 degrees, and slices follow one another from
	/// StartAngle; values 10 and 30 give sweeps of 90 and 270.
	/// </summary>
	protected void                          BuildSlices()
	{
		double sum                      = 0;
		foreach (decimal val in this.Values)
		{
			sum                         += (double)val;
		}

		SizeF pieScale                  = this.GetInnerSize();
		SizeF trimScale                 = this.GetExplodedSize();

		ArrayList tmp                   = new ArrayList();

		this.SliceIndices.Clear();
		int index                       = 0;
		int trimmedIndex                = -1;
        double left                 = this.StartAngle;

		for (int n = 0; n < this.Values.Length; n++)
		{
			decimal val                 = this.Values[n];
			double right                 = (double)val / sum * 360;

			PieSlice newSlice;
			// The explode offset points along the slice's middle angle, so the slice moves outward
			// from the centre.
			SizeF displacement          = this.GetOffset((float)(left + right / 2), n < this.Explode.Length ? this.Explode[n] : 0);
            newSlice                        = this.CreateSlice(X + trimScale.Width / 2 + displacement.Width, Y + trimScale.Height / 2 + displacement.Height, pieScale.Width, pieScale.Height, this.GetDepthOffset(), (float)(left % 360), (float)right, this.Colors[index], this.Style, this.Shape, this.Scale);
			newSlice.SetLabel(this.Labels != null && n < this.Labels.Length ? this.Labels[n] : null);
			// Once the slice covering 270 degrees is found, it and every later slice are inserted
			// in order at the front. Five equal values from 0 degrees give sweeps of 72. The
			// fourth spans 216 to 288, so the order becomes 3, 4, 0, 1, 2, and SliceIndices holds
			// those numbers.
			if(trimmedIndex > -1 || (left <= 270 && left + right > 270) || (left >= 270 && left + right > 270 + 360))
			{
				trimmedIndex            = trimmedIndex + 1;
				tmp.Insert(trimmedIndex, newSlice);
				SliceIndices.Insert(trimmedIndex, n);
			}
			else
			{
				tmp.Add(newSlice);
				SliceIndices.Add(n);
			}
			
            index                       = index + 1;

            if (index >= this.Colors.Length)
            {
                index                   = 0;
            }
			left                        = left + right;
			
            // Keeps the running angle at most 360; exactly 360 stays, and the % 360 in the
            // CreateSlice call reduces it to 0.
            if (left > 360)
            {
                left                    = left - 360;
            }
		}

		this.Slices                     = (PieSlice[])tmp.ToArray(typeof(PieSlice));
	}

	protected PieSlice                      CreateSlice(float x, float y, float width, float height, float trimRatio, float PieRotation, float swipe, Color color, ChartStyle pieLabelData, LabelMode style, float opt)
	{
		return new PieSlice(x, y, width, height, trimRatio, (float)((PieRotation) % 360), swipe, color, pieLabelData, style, opt);
	}

	/// <summary>
	/// Same as CreateSlice, except that the colour goes through ColorMath.AdjustBrightness with the
	/// mild factor first.
	/// </summary>
	protected PieSlice                      CreateThemedSlice(float x, float y, float width, float height, float trimRatio, float PieRotation, float swipe, Color color, ChartStyle pieLabelData, LabelMode style, float opt)
	{
		Color outline               = ColorMath.AdjustBrightness(color, ColorMath.MildFactor);
		return new PieSlice(x, y, width, height, trimRatio, (float)((PieRotation) % 360), swipe, outline, pieLabelData, style, opt);
	}

	/// <summary>
	/// Half the inner size times the ratio, projected onto the angle. Angle 90 with ratio 0.2 and
	/// inner size 160 by 64 gives x = 0 and y = 64 * 0.2 / 2 = 6.4, straight down on screen.
	/// </summary>
	protected SizeF                         GetOffset(float angle, float ratio)
	{
		if (ratio == 0)
		{
			return SizeF.Empty;
		}
		else
		{
			float xOffset, yOffset;
			SizeF pieScale      = this.GetInnerSize();

			xOffset             = (float)(pieScale.Width * ratio / 2 * Math.Cos(angle * Math.PI / 180));
			yOffset             = (float)(this.GetInnerSize().Height * ratio / 2 * Math.Sin(angle * Math.PI / 180));

			return new SizeF(xOffset, yOffset);
		}
	}

	/// <summary>
	/// Paints side faces back to front so nearer sides cover farther ones. The first slice is split
	/// in the two cases tested below and drawn first. The remaining entries are then consumed from
	/// both ends, each step drawing the one farther from 90 degrees. The entry where the ends meet
	/// is drawn last.
	/// </summary>
	protected void                          LayoutLabels(Graphics g)
	{
		ArrayList sliced        = new ArrayList(this.Slices);
		PieSlice cutSlice       = null;

        // A slice starting in (90, 270] and ending past 450 is split at 0, and its second piece is
        // inserted right after the first.
        if(this.Slices[0].GetStartAngle() > 90 && this.Slices[0].GetStartAngle() <= 270 && (this.Slices[0].GetStartAngle() + this.Slices[0].GetSweepAngle() > 360 + 90))
        {
            cutSlice            = (PieSlice)sliced[0];
            PieSlice[] trimmed  = cutSlice.Split(0);
            sliced[0]           = trimmed[0];

            if (trimmed[1].GetSweepAngle() > 0)
            {
                sliced.Insert(1, trimmed[1]);
            }
        }
        else if((this.Slices[0].GetStartAngle() > 270 && this.Slices[0].GetStartAngle() + this.Slices[0].GetSweepAngle() > 360 + 90) || (this.Slices[0].GetStartAngle() < 90 && this.Slices[0].GetStartAngle() + this.Slices[0].GetSweepAngle() > 270))
        {
            // Here the split is at 180: the second piece takes the first position, and the first
            // piece is appended when the second has a positive sweep.
            cutSlice            = (PieSlice)sliced[0];
            PieSlice[] trimmed  = cutSlice.Split(180);                
            sliced[0]           = trimmed[1];

            if (trimmed[1].GetSweepAngle() > 0)
            {
                sliced.Add(trimmed[0]);
            }
        }
        
        cutSlice                = (PieSlice)sliced[0];
		cutSlice.DrawSides(g);

		int l_Counter           = 1;
		int l_IteratorPosition  = sliced.Count;
		l_IteratorPosition--;
        while (l_Counter < l_IteratorPosition)
		{
			PieSlice iteratorSlice    = (PieSlice)sliced[l_IteratorPosition];

            // Measures the back entry's start past 90 degrees and, below, the front entry's end
            // before 450; each is forced to 0 outside [0, 180]. Example: start 200 gives 110 and
            // end 300 gives (450 - 300) % 360 = 150. Since 150 >= 110, the entry at l_Counter is
            // drawn.
            float unaligned             = iteratorSlice.GetStartAngle() - 90;
			
            if (unaligned > 180 || unaligned < 0)
			{
                unaligned               = 0;
			}

			PieSlice counterSlice     = (PieSlice)sliced[l_Counter];
            float aligned       = (450f - counterSlice.GetEndAngle()) % 360;

            if (aligned > 180 || aligned < 0)
			{
				aligned         = 0;
			}

			if (aligned >= unaligned)
			{
				counterSlice.DrawSides(g);
				l_Counter++;
			}
            else if (aligned < unaligned)
			{
                iteratorSlice.DrawSides(g);
				l_IteratorPosition--;
			}
		}

		cutSlice                = (PieSlice)sliced[l_IteratorPosition];
		cutSlice.DrawSides(g);
	}

	/// <summary>
	/// Bottoms first, so sides and tops drawn later overlap them.
	/// </summary>
	protected void                          DrawSlices(Graphics g)
	{
		foreach (PieSlice slice in this.Slices)
		{
			slice.DrawBottom(g);
		}
	}

	/// <summary>
	/// Tops last, so they cover the side faces.
	/// </summary>
	protected void                          DrawEdges(Graphics g)
	{
		foreach (PieSlice slice in this.Slices)
		{
			slice.DrawTop(g);
		}
	}

	/// <summary>
	/// True when every value lies in [0, 1] inclusive; an empty array gives true.
	/// </summary>
	private bool                            AreAllInRange(float[] data)
	{
		foreach (float dataItem in data)
		{
			float num               = (float)dataItem;

			if (!IsInRange(num))
			{
				return false;
			}
		}

		return true;
	}

	private bool                            IsInRange(float num)
	{
		return (num >= 0) && (num <= 1);
	}
}//class
