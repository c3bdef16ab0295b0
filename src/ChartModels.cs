using FastReport;
using FastReport.Data;
using System.Windows.Forms.DataVisualization.Charting;

public sealed class ChartModels
{
    /// <summary>
    /// Chart type choice; None is the default value of the enum.
    /// </summary>
    public enum ChartKind
    {
        None,
        Bar,
        Line,
        Pie
    }
    public sealed class AxisOptions
    {
        public AxisOptions()
        {
        }
    }
    public sealed class LegendOptions
    {
        public LegendOptions()
        {
        }
    }
    public sealed class GridOptions
    {
        public GridOptions()
        {
        }
    }
}
