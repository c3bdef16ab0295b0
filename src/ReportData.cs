/*
 * Reads report figures from the SQLite database through DatabaseHelper and opens the related
 * dialog and preview. The three readers build their query text from StringTable entries with
 * AppConfig.PendingId appended. The two count readers first check that the table exists, returning
 * 0 or an all-zero array when it does not. ShowReport describes a listing as XML with
 * XmlDocumentBuilder and hands it to ReportDialogs.ShowDocument.
 */
using System.Data.SQLite;
using System;

public sealed class ReportData
{
    //Constructores
    public ReportData()
    {
    }

    public static int ReadStoredIndex()
    {
        // -1 is returned when the query yields null or DBNull, which keeps a missing value apart
        // from a stored 0.
        int index = -1;
        object value = DatabaseHelper.QueryRunner.SelectValue(StringTable.GetText(-399948243), StringTable.GetText(-399948238),
            StringTable.GetText(-399948268) + AppConfig.PendingId.ToString(), string.Empty);
        if ((value != System.DBNull.Value) && (value != null))
            index = System.Convert.ToInt32(value);
        return index;
    }

    public static void ShowEditDialog(System.DateTime date, bool showFirstNote, bool showSecondNote)
    {
        DateRangeForm form = new DateRangeForm
            {
                baseDate = date,
                showFirstNote = showFirstNote,
                showSecondNote = showSecondNote
            };
        // ShowDialog blocks until the form closes, and the form is disposed right after.
        form.ShowDialog();
        form.Dispose();
    }

    public static int ReadStoredCount(System.DateTime fromDate, System.DateTime toDate, bool includeFirst, bool includeSecond)
    {
        int count = 0;
        if (DatabaseHelper.DbQueries.TableNameExists(StringTable.GetText(-399944003)))
        {
            string query = StringTable.GetText(-399947872) + AppConfig.PendingId.ToString();
            // A fromDate of MinValue means no date range, and toDate is then ignored. Otherwise
            // only the Month and Day of each bound are formatted and joined, so the range takes no
            // account of the year.
            if (fromDate != System.DateTime.MinValue)
            {
                query = query + StringTable.GetText(-399947936) +
                    fromDate.Month.ToString(StringTable.GetText(-399803724)) +
                    fromDate.Day.ToString(StringTable.GetText(-399803724)) + StringTable.GetText(-399947999) +
                    toDate.Month.ToString(StringTable.GetText(-399803724)) +
                    toDate.Day.ToString(StringTable.GetText(-399803724));
            }

            query = query + StringTable.GetText(-399948570);
            // Each flag appends its own clause after the fixed part; with both flags false, only
            // the fixed part is used.
            if (includeFirst)
                query = query + StringTable.GetText(-399948628);
            if (includeSecond)
                query = query + StringTable.GetText(-399948661);
            object value = DatabaseHelper.QueryRunner.SelectValue(StringTable.GetText(-399948698), StringTable.GetText(-399948736), query,
                string.Empty);
            if ((value != System.DBNull.Value) && (value != null))
                count = System.Convert.ToInt32(value);
        }

        return count;
    }

    public static int[] LoadDailyCounts(int month)
    {
        int[] counts = new int[0];
        // There is one slot per day, always 31 whatever the month, and each starts at 0 so days
        // without rows read 0.
        counts = new int[31];
        for (int day = 0; day < counts.Length; day++)
            counts[day] = 0;
        if (DatabaseHelper.DbQueries.TableNameExists(StringTable.GetText(-399944003)))
        {
            System.Data.SQLite.SQLiteCommand command = new System.Data.SQLite.SQLiteCommand();
            command.Connection = DatabaseHelper.ConnectionHolder.Connection;
            command.CommandText = StringTable.GetText(-399948352) + AppConfig.PendingId.ToString()
                                                                    + StringTable.GetText(-399948521) + month.ToString(StringTable.GetText(-399803724))
                                                                    + StringTable.GetText(-399951218);
            System.Data.SQLite.SQLiteDataReader reader = command.ExecuteReader();
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    // Rows with a null day or count are skipped. The day is used as day minus 1,
                    // so day 1 fills counts[0]; a day outside 1 to 31 throws
                    // IndexOutOfRangeException.
                    if ((reader[StringTable.GetText(-399939739)] != System.DBNull.Value) &&
                        (reader[StringTable.GetText(-399951303)] != System.DBNull.Value))
                        counts[System.Convert.ToInt32(reader[StringTable.GetText(-399939739)]) - 1] =
                            System.Convert.ToInt32(reader[StringTable.GetText(-399951303)]);
                }
            }

            // The reader is closed before the command is disposed; the shared connection from
            // ConnectionHolder is not closed here.
            reader.Close();
            command.Dispose();
        }

        return counts;
    }

    public sealed class ReportKeys
    {
        public ReportKeys()
        {
        }

        public static string[] LookupKeys =
        {
            StringTable.GetText(-399944127), StringTable.GetText(-399949508)
        };
    }

    public sealed class ReportOptions
    {
        public ReportOptions()
        {
        }

        /// <summary>
        /// Previews the list of the events that the condition gives, in the sort order; the report
        /// is described the way ViewTypes describes the other lists.
        /// </summary>
        public static void ShowReport(string query, string sort)
        {
            string table = StringTable.GetText(-399944003);
            string name = table + ViewTypes.ItemHolderThree.ReportKind.Listing.ToString();
            XmlDocumentBuilder builder = new XmlDocumentBuilder();
            builder.AddSection(name);
            builder.AddItem(name, StringTable.GetText(-399828997), name, string.Empty);
            builder.AddItem(name, StringTable.GetText(-399819757), table, string.Empty);
            builder.AddItem(name, StringTable.GetText(-399819740), StringTable.GetText(-399944935), string.Empty);
            // The ORDER BY part is added only for a non-empty sort, so an empty string, such as
            // Markers.BuildOrderBy returns when given no columns, leaves the query unsorted.
            builder.AddNode(name, StringTable.GetText(-399944935), StringTable.GetText(-399829105), StringTable.GetText(-399814150) + query + (sort == string.Empty ? string.Empty : " ORDER BY " + sort));
            builder.AddNode(name, StringTable.GetText(-399944935), StringTable.GetText(-399829140), StringTable.GetText(-399814199) + table);
            builder.AddItem(name, StringTable.GetText(-399819315), StringTable.GetText(-399819299), AppTitles.WindowTitle);
            string xml = builder.ToXml();
            // The builder is disposed once ToXml has produced the text, before the preview is
            // shown.
            builder.Dispose();
            ReportDialogs.ShowDocument(name, xml);
        }

    }
}
