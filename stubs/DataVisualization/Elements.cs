// Stand-in for the chart control of System.Windows.Forms.DataVisualization (a renderer; not
// rebuilt): the series and their points, the chart areas with their axes and grids, the legends
// and titles. They keep what the program sets and hand it back; nothing is drawn from them.
// Only the members the program's files call.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;

namespace System.Windows.Forms.DataVisualization.Charting
{
	public class Series : ChartNamedElement
	{
		public readonly DataPointCollection Points = new DataPointCollection();
		public readonly DataPointCustomProperties EmptyPointStyle = new DataPointCustomProperties();
		public readonly SmartLabelStyle SmartLabelStyle = new SmartLabelStyle();
		public SeriesChartType ChartType;
		public string ChartArea = string.Empty;
		public string Legend = string.Empty;
		public string LegendText = string.Empty;
		public string Label = string.Empty;
		public string ToolTip = string.Empty;
		public string CustomProperties = string.Empty;
		public Color Color;
		public Color BorderColor;
		public int BorderWidth;
		public Color BackSecondaryColor;
		public GradientStyle BackGradientStyle;
		public Color ShadowColor;
		public int ShadowOffset;
		public MarkerStyle MarkerStyle;
		public int MarkerSize;
		public Font Font;
		public ChartValueType XValueType;
		public ChartValueType YValueType;
		public int YValuesPerPoint = 1;
	}

	public class DataPoint
	{
		public double XValue;
		public double[] YValues;
		public string AxisLabel = string.Empty;
		public string Label = string.Empty;
		public string CustomProperties = string.Empty;

		public DataPoint(double xValue, double yValue)
		{
			XValue = xValue;
			YValues = new double[] { yValue };
		}

		/// <summary>
		/// The y values are given as text, separated by commas.
		/// </summary>
		public DataPoint(double xValue, string yValues)
		{
			XValue = xValue;
			string[] parts = yValues.Split(',');
			YValues = new double[parts.Length];
			for (int index = 0; index < parts.Length; index++)
			{
				YValues[index] = double.Parse(parts[index], CultureInfo.InvariantCulture);
			}
		}
	}

	public class DataPointCollection : Collection<DataPoint>
	{
		/// <summary>
		/// Adds a point; an x given as text becomes the point's axis label and the point is
		/// placed by its position (1, 2, ...). An empty y (DBNull) counts as 0.
		/// </summary>
		public int AddXY(object xValue, object yValue)
		{
			double y = yValue == null || yValue is DBNull ? 0 : Convert.ToDouble(yValue, CultureInfo.InvariantCulture);
			DataPoint point;
			if (xValue is string)
			{
				point = new DataPoint(Count + 1, y);
				point.AxisLabel = (string)xValue;
			}
			else
			{
				point = new DataPoint(Convert.ToDouble(xValue, CultureInfo.InvariantCulture), y);
			}
			Add(point);
			return Count - 1;
		}
	}

	public class DataPointCustomProperties
	{
		public int BorderWidth;
		public int MarkerBorderWidth;
	}

	public class SmartLabelStyle
	{
		public LabelCalloutStyle CalloutStyle;
		public double MaxMovingDistance;
		public double MinMovingDistance;
	}

	public class ChartArea : ChartNamedElement
	{
		public readonly Axis AxisX = new Axis();
		public readonly Axis AxisY = new Axis();
		public readonly ChartArea3DStyle Area3DStyle = new ChartArea3DStyle();
		public readonly ElementPosition Position = new ElementPosition();
		public readonly ElementPosition InnerPlotPosition = new ElementPosition();
		public AreaAlignmentStyles AlignmentStyle;
		public Color BackColor;
		public GradientStyle BackGradientStyle;
		public Color BackSecondaryColor;
		public Color BorderColor;
		public ChartDashStyle BorderDashStyle;
		public int BorderWidth;
		public Color ShadowColor;
		public int ShadowOffset;
		public bool Visible = true;
	}

	public class ChartArea3DStyle
	{
		public bool Enable3D;
		public int Inclination;
		public bool IsClustered;
		public bool IsRightAngleAxes;
		public LightStyle LightStyle;
		public int Perspective;
		public int PointDepth;
		public int PointGapDepth;
		public int Rotation;
		public int WallWidth;
	}

	/// <summary>
	/// A position in percent of the chart; Auto lets the chart place the element.
	/// </summary>
	public class ElementPosition
	{
		public bool Auto = true;
		public float Y;
		public float Width;
		public float Height;
	}

	public class Axis
	{
		public readonly LabelStyle LabelStyle = new LabelStyle();
		public readonly Grid MajorGrid = new Grid();
		public readonly Grid MinorGrid = new Grid();
		public readonly Grid MajorTickMark = new Grid();
		public readonly Grid MinorTickMark = new Grid();
		public readonly AxisScaleBreakStyle ScaleBreakStyle = new AxisScaleBreakStyle();
		public readonly Collection<StripLine> StripLines = new Collection<StripLine>();
		public double Crossing;
		public bool IsStartedFromZero = true;
		public Color LineColor;
		public Color InterlacedColor;
		public AxisArrowStyle ArrowStyle;
		public DateTimeIntervalType IntervalType;
		public DateTimeIntervalType IntervalOffsetType;
	}

	public class LabelStyle
	{
		public Font Font;
		public string Format = string.Empty;
	}

	/// <summary>
	/// The lines of a grid or of the tick marks along an axis.
	/// </summary>
	public class Grid
	{
		public bool Enabled = true;
		public double Interval;
		public double IntervalOffset;
		public DateTimeIntervalType IntervalType;
		public DateTimeIntervalType IntervalOffsetType;
		public Color LineColor;
		public ChartDashStyle LineDashStyle;
	}

	public class AxisScaleBreakStyle
	{
		public StartFromZero StartFromZero;
		public Color LineColor;
	}

	public class StripLine
	{
	}

	public class Legend : ChartNamedElement
	{
		public bool Enabled = true;
		public StringAlignment Alignment;
		public Docking Docking;
		public LegendStyle LegendStyle;
		public Font Font;
		public Color BackColor;
		public GradientStyle BackGradientStyle;
		public Color BorderColor;
		public Color ShadowColor;
		public int ShadowOffset;
		public bool IsDockedInsideChartArea;
		public bool IsEquallySpacedItems;
		public bool IsTextAutoFit;
		public float MaximumAutoSize;
	}

	public class Title : ChartNamedElement
	{
		public string Text = string.Empty;
		public Font Font;
		public Color ForeColor;
		public Color ShadowColor;
		public int ShadowOffset;
	}
}
