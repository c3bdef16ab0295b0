/// <summary>
/// Writes the first table of a DataSet into a LineFile as one report section, using
/// TextReportBuilder calls and text fetched from StringTable. The section start, an optional titled
/// tag, a caption tag and a header line with one entry per column come first. Each data row is then
/// written as one line of per-cell entries closed by a rule, and the section is ended. Cell text
/// and alignment are picked from the runtime type of each value. The DataSet must hold at least one
/// table, since Tables[0] is read without a check.
/// </summary>
public sealed class HtmlTableExporter {
    public HtmlTableExporter() {
    }
    public static void WriteDataSetTable(LineFile file, System.Data.DataSet dataSet, string title, string caption, bool showTitle) {
        TextReportBuilder.AddSectionStart(file, title, false);
        file.Lines.Add(StringTable.GetText(-399868877));
        // The title after StringHelper.ReplaceCharsWithMarker, upper-cased, is used only by the
        // titled tag below.
        string anchorName = StringHelper.ReplaceCharsWithMarker(title).ToUpper();
        if (showTitle) {
            TextReportBuilder.AddFormattedTagWithTitle(file, StringTable.GetText(-399868928) + anchorName, StringTable.GetText(-399800704), StringTable.GetText(-399868910), StringTable.GetText(-399868448), StringTable.GetText(-399778610), StringTable.GetText(-399806336), StringTable.GetText(-399800654), StringTable.GetText(-399868430));
            TextReportBuilder.AddBlankLines(file, 1);
        }
        _ = TextReportBuilder.DocumentFooter;
        TextReportBuilder.AddTagWithValue(file, StringTable.GetText(-399804234), caption, StringTable.GetText(-399804234), StringTable.GetText(-399804234), StringTable.GetText(-399868504));
        TextReportBuilder.AddPageBreak(file);
        // Header cells carry the column names and take the same alignment text that typed cells
        // get below.
        for (int column = 0; column <= dataSet.Tables[0].Columns.Count - 1; column++) {
            TextReportBuilder.AddLinkTagWithTarget(file, StringTable.GetText(-399800682) + dataSet.Tables[0].Columns[column].ColumnName, string.Empty, StringTable.GetText(-399800718), StringTable.GetText(-399800641), TextReportBuilder.DocumentHeader, StringTable.GetText(-399778037), StringTable.GetText(-399800704), StringTable.GetText(-399868546));
        }
        TextReportBuilder.AddRule(file);
        for (int row = 0; row <= dataSet.Tables[0].Rows.Count - 1; row++) {
            TextReportBuilder.AddPageBreak(file);
            for (int column = 0; column <= dataSet.Tables[0].Columns.Count - 1; column++) {
                // Empty cells come back from DataRow as DBNull, not null, so GetType is safe here.
                // DBNull matches no branch and is written as its empty ToString with the default
                // alignment.
                System.Type valueType = dataSet.Tables[0].Rows[row][column].GetType();
                object value = dataSet.Tables[0].Rows[row][column];
                string alignment = StringTable.GetText(-399800767);
                string text = value.ToString();
                if (valueType == typeof(string)) {
                    text = value.ToString();
                } else if (valueType == typeof(decimal) || valueType == typeof(double) || valueType == typeof(float)) {
                    // Floating values go through decimal; a double outside decimal range is
                    // formatted as a double instead.
                    try {
                        // Floats can overflow here too. NaN and infinities also fail decimal
                        // conversion with OverflowException, so they take the double path. For
                        // example, 1e30 is past decimal's limit of about 7.9e28.
                        text = System.Convert.ToDecimal(value).ToString(StringTable.GetText(-399806388));
                    } catch (System.OverflowException) {
                        text = System.Convert.ToDouble(value).ToString(StringTable.GetText(-399806388));
                    }
                    alignment = StringTable.GetText(-399800718);
                } else if (valueType == typeof(short) || valueType == typeof(int) || valueType == typeof(long) || valueType == typeof(ushort) || valueType == typeof(uint) || valueType == typeof(ulong)) {
                    // All integer types are written with their own ToString, so any value in the
                    // column's range is kept.
                    text = value.ToString();
                    alignment = StringTable.GetText(-399800718);
                } else if (valueType == typeof(System.DateTime) && DateUtil.IsValidDate(text)) {
                    text = System.Convert.ToDateTime(value).ToShortDateString();
                    alignment = StringTable.GetText(-399800718);
                } else if (valueType == typeof(bool)) {
                    text = System.Convert.ToBoolean(value) ? StringTable.GetText(-399787272) : StringTable.GetText(-399787278);
                    alignment = StringTable.GetText(-399800718);
                }
                TextReportBuilder.AddLinkTagWithTarget(file, text, string.Empty, alignment, StringTable.GetText(-399868664), TextReportBuilder.DocumentFooter, StringTable.GetText(-399778037), StringTable.GetText(-399800704), StringTable.GetText(-399868546));
            }
            TextReportBuilder.AddRule(file);
        }
        TextReportBuilder.AddBreak(file);
        TextReportBuilder.AddSectionEnd(file);
    }
}
