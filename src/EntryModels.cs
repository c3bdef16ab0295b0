using System.Collections;
using System.Reflection;

public sealed partial class EntryModels
{
    public EntryModels()
    {
    }

    [DefaultMember("Item")]
    public sealed class RecordCollection : CollectionBase
    {
        /// <summary>
        /// Keeps the chart passed at construction, so records in this collection stay tied to that
        /// chart.
        /// </summary>
        private PieChart2 chart;

        public RecordCollection(PieChart2 chart)
        {
            this.chart = chart;
        }
    }

    public sealed partial class Record
    {
        private int number;
        /// <summary>
        /// Minus one marks a record with no index assigned yet.
        /// </summary>
        private int index = -1;
        private string text = string.Empty;

        public Record(int number, string text, int index)
        {
            // The number, text and index are stored through their setters rather than as direct
            // field writes.
            this.SetValue(number);
            this.SetValue(text);
            this.SetIndex(index);
        }

        public void SetValue(int value)
        {
            this.number = value;
        }

        public void SetValue(string value)
        {
            this.text = value;
        }

        public void SetIndex(int value)
        {
            this.index = value;
        }
    }
}
