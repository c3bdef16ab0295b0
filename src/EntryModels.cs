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

        /// <summary>
        /// Adds a share to the chart.
        /// </summary>
        public void AddShare(Record record)
        {
            this.List.Add(record);
        }

        /// <summary>
        /// Replaces the shares by those of the list (id, caption, percentage).
        /// </summary>
        public void SetShares(System.Collections.Generic.List<DialogHelper.Rows.RowRecord> shares)
        {
            this.Clear();
            foreach (DialogHelper.Rows.RowRecord share in shares)
            {
                this.AddShare(new Record(share.GetId(), share.GetName(), share.GetPercentage()));
            }
        }

        /// <summary>
        /// Gives the shares back as a new list, in the chart's order.
        /// </summary>
        public void GetShares(ref System.Collections.Generic.List<DialogHelper.Rows.RowRecord> shares)
        {
            shares = new System.Collections.Generic.List<DialogHelper.Rows.RowRecord>();
            foreach (Record record in this.List)
            {
                shares.Add(new DialogHelper.Rows.RowRecord(record.GetNumber(), record.GetText(), record.GetIndex()));
            }
        }

        /// <summary>
        /// Sets the percentage of the share with this id.
        /// </summary>
        public void SetPercentage(int id, int percentage)
        {
            foreach (Record record in this.List)
            {
                if (record.GetNumber() == id) record.SetIndex(percentage);
            }
        }

        /// <summary>
        /// Sets the caption of the share with this id.
        /// </summary>
        public void SetCaption(int id, string text)
        {
            foreach (Record record in this.List)
            {
                if (record.GetNumber() == id) record.SetValue(text);
            }
        }

        /// <summary>
        /// Gives every share the same percentage.
        /// </summary>
        public void SetAllPercentages(int percentage)
        {
            foreach (Record record in this.List)
            {
                record.SetIndex(percentage);
            }
        }

        /// <summary>
        /// The percentage of the share with this id; 0 when the chart has no such share.
        /// </summary>
        public int GetPercentage(int id)
        {
            foreach (Record record in this.List)
            {
                if (record.GetNumber() == id) return record.GetIndex();
            }
            return 0;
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

        public int GetNumber()
        {
            return this.number;
        }

        public string GetText()
        {
            return this.text;
        }

        public int GetIndex()
        {
            return this.index;
        }
    }
}
