/// <summary>
/// The queries of the stored tables.
/// </summary>
public sealed class EmptyHolder
{
    public EmptyHolder()
    {
    }

    public sealed class NestedEmptyHolder
    {
        public NestedEmptyHolder()
        {
        }

        /// <summary>
        /// The query of a stored table: its chosen columns, its rules and its sort, as saved by
        /// SettingsDialog in the table, turned into SQL with the column settings read from
        /// sourcesPath and run on fromClause.
        /// </summary>
        public static string BuildTableQuery(int id, string sourcesPath, string table, string fromClause, ContentKind kind)
        {
            string sources = System.IO.File.ReadAllText(sourcesPath);
            string columns = string.Empty;
            foreach (string key in MarkupBuilder.BlankMarkerTwo.GetSelectedColumnKeys(DatabaseHelper.SqlHelpers.ReadField(table, "GridColumn2G", id).ToString()))
            {
                string expression = DataSetHelper.LookupValue(sources, StringTable.GetText(-399805287), StringTable.GetText(-399814629), key);
                columns += (columns == string.Empty ? string.Empty : ", ") + (expression == string.Empty ? key : expression);
            }
            string where = MarkupBuilder.BlankMarkerOne.ExtractValue(sources, DatabaseHelper.SqlHelpers.ReadField(table, "PivotGrid", id).ToString(), false);
            string order = MarkupBuilder.BlankMarkerOne.ExtractValue(sources, DatabaseHelper.SqlHelpers.ReadField(table, "PivotComment", id).ToString(), string.Empty);
            return "SELECT " + (columns == string.Empty ? "*" : columns) + " " + fromClause
                + (where == string.Empty ? string.Empty : " WHERE " + where)
                + (order == string.Empty ? string.Empty : " ORDER BY " + order);
        }
    }
}
