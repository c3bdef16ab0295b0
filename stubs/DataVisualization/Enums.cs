// Stand-in for the chart control of System.Windows.Forms.DataVisualization (a renderer; not
// rebuilt): the enums the program's files name, with the values they use.
namespace System.Windows.Forms.DataVisualization.Charting
{
	public enum SeriesChartType
	{
		Column,
		Line,
		Pie
	}

	public enum MarkerStyle
	{
		None,
		Circle
	}

	public enum ChartValueType
	{
		Double,
		String
	}

	public enum LabelCalloutStyle
	{
		None
	}

	public enum GradientStyle
	{
		TopBottom,
		DiagonalLeft,
		DiagonalRight
	}

	public enum ChartDashStyle
	{
		Solid,
		Dash
	}

	public enum ChartImageAlignmentStyle
	{
		Center
	}

	public enum ChartColorPalette
	{
		Pastel
	}

	public enum AreaAlignmentStyles
	{
		Position
	}

	public enum LightStyle
	{
		Realistic
	}

	public enum AxisArrowStyle
	{
		Lines
	}

	public enum DateTimeIntervalType
	{
		Number,
		Milliseconds
	}

	public enum StartFromZero
	{
		No
	}

	public enum Docking
	{
		Bottom
	}

	public enum LegendStyle
	{
		Column
	}
}
