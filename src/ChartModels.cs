using System;
using System.IO;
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
    /// <summary>
    /// The stored charts, as SettingsDialog writes them: one row per chart id.
    /// </summary>
    private const string ChartTable = "ChartFile";

    private static string ReadChartText(int chartId, string column, string fallback)
    {
        object value = DatabaseHelper.SqlHelpers.ReadField(ChartTable, column, chartId);
        return value == DBNull.Value || value.ToString() == string.Empty ? fallback : value.ToString();
    }

    public sealed class AxisOptions
    {
        public AxisOptions()
        {
        }

        public static ChartKind GetChartKind(int chartId)
        {
            return (ChartKind)Convert.ToInt32(DatabaseHelper.SqlHelpers.ReadField(ChartTable, "ChartType", chartId));
        }

        /// <summary>
        /// Caption of the X axis (the Text column), or fallback when the chart has none.
        /// </summary>
        public static string GetXAxisCaption(int chartId, string fallback)
        {
            return ReadChartText(chartId, "XAxis", fallback);
        }

        /// <summary>
        /// Caption of the Y axis (the Values column), or fallback when the chart has none.
        /// </summary>
        public static string GetYAxisCaption(int chartId, string fallback)
        {
            return ReadChartText(chartId, "YAxisMain", fallback);
        }

        /// <summary>
        /// Key of the Y axis data set in the sources file.
        /// </summary>
        public static string GetYDatasetKey(int chartId)
        {
            return ReadChartText(chartId, "YodDatasetUp", string.Empty);
        }

        /// <summary>
        /// Key of the X axis data set in the sources file.
        /// </summary>
        public static string GetXDatasetKey(int chartId)
        {
            return ReadChartText(chartId, "YodDataset", string.Empty);
        }
    }
    public sealed class LegendOptions
    {
        public LegendOptions()
        {
        }

        /// <summary>
        /// The query of a chart's points: its X data set as Text and its Y data set as Values,
        /// each key turned into its expression by the sources file (the key itself when the file
        /// has none), run on the FROM clause of the stored queries. table is the table of the
        /// stored charts that the editor hands in, not the data.
        /// </summary>
        public static string BuildPointsQuery(int chartId, string sourcesPath, string table)
        {
            string sources = File.ReadAllText(sourcesPath);
            return "SELECT " + Expression(sources, AxisOptions.GetXDatasetKey(chartId)) + " AS Text, " + Expression(sources, AxisOptions.GetYDatasetKey(chartId)) + " AS [Values] " + ReservedContainer.ReservedMarker.GetClause();
        }

        private static string Expression(string sources, string key)
        {
            string expression = DataSetHelper.LookupValue(sources, StringTable.GetText(-399805287), StringTable.GetText(-399814629), key);
            return expression == string.Empty ? key : expression;
        }
    }
    public sealed class GridOptions
    {
        public GridOptions()
        {
        }
    }
}
