/*
 * Static helpers for service records. They open modal forms to view, edit or pick a value; read a
 * record's kind and two display strings from the database; delete a record with its file, photos
 * and attachments; and describe the columns, keyword search, sort order and import used by the
 * record lists. Each dialog helper creates its form, sets its inputs, shows it modally, copies
 * results back only on OK and then disposes the form. Each query builds a TableSession from three
 * statement parts, opens it, reads a row if one exists and closes it. ImportRows reads a settings
 * XML whose columns match those GetActiveTable(kind) builds.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class DialogHelper5
{
    /// <summary>
    /// Prefix of the record's data file name; ProcessItem puts it between the data path and the
    /// record id.
    /// </summary>
    public static string GetDefaultName()
    {
        return StringTable.GetText(-399871416);
    }

    /// <summary>
    /// The code 1 is passed with the record id when ProcessItem purges photos and attachments.
    /// </summary>
    public static int GetDefaultCode()
    {
        return 1;
    }

    /// <summary>
    /// Forms shown with ShowDialog are not disposed when they close, so Dispose runs explicitly
    /// once the modal call returns.
    /// </summary>
    public static void ShowDetailDialog(CodeTables.ServiceKinds.ServiceKind amgGyou)
    {
        MainForm3 workFrm = new MainForm3();
        workFrm.Role = amgGyou;
        workFrm.ShowDialog();
        workFrm.Dispose();
    }

    /// <summary>
    /// iniPG seeds the form's recordId and is overwritten only when the form closes with OK, which
    /// also makes the method return true; on any other result iniPG keeps its input value and false
    /// is returned.
    /// </summary>
    public static bool TryEditValue(ref int iniPG, CodeTables.ServiceKinds.ServiceKind amgGyou)
    {
        bool result = false;
        RecordEditForm workFrm = new RecordEditForm();
        workFrm.Party = amgGyou;
        workFrm.recordId = iniPG;

        if (workFrm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
            iniPG = workFrm.recordId;
            result = true;
        }

        workFrm.Dispose();

        return result;
    }

    /// <summary>
    /// Returns the form's selectedIndex on OK and -1 otherwise, so callers must treat -1 as
    /// cancelled rather than as an index.
    /// </summary>
    public static int ShowPositionedDialog(object sendObj,
                          int textBoxXPos, int textBoxYPos,
                          int width, int Height,
                          CodeTables.ServiceKinds.ServiceKind day, int season)
    {
        int result = -1;
        SelectionDialog workFrm = new SelectionDialog();
        workFrm.currentMode = day;
        workFrm.Width = width;
        workFrm.Height = Height;
        // The requested point and the size just set are both passed to ClampToWorkingArea, and its
        // result becomes the final location.
        workFrm.Location = CommonLib.WinForm.ClampToWorkingArea(new Point(textBoxXPos, textBoxYPos),
                                                 new Size(width, Height));
        // The incoming season becomes the initial selection, so OK without a change returns it
        // unchanged.
        workFrm.selectedIndex = season;

        if (workFrm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
            result = workFrm.selectedIndex;
        }

        workFrm.Dispose();
        return result;
    }

    /// <summary>
    /// Deletes the record's rows, its data file, photos and attachments, or shows a warning and
    /// changes nothing when ReservedBlock.Contains reports the record as still in use.
    /// </summary>
    public static bool ProcessItem(int workID)
    {
        bool result = false;

        CodeTables.ServiceKinds.ServiceKind day = ReadItemKind(workID);

        if (DialogHelper5.ReservedBlock.Contains(workID) == false)
        {
            // The record's row is deleted first, then its data file, then photos and attachments,
            // and finally the extra statement keyed by the same id.
            DatabaseHelper.QueryRunner.DeleteById(StringTable.GetText(-399784917), workID);

            // For id 42 the path is the data path, then GetDefaultName(), then "42", then the
            // fixed suffix.
            FileUtilities.DeleteFile(AppPaths.GetDataPath() + GetDefaultName() + workID.ToString() + StringTable.GetText(-399805903));

            PhotoGallery.ProcessItems(workID, GetDefaultCode());

            AttachmentPanel.PurgeAttachment(workID, GetDefaultCode());

            // The id is appended directly to the statement text, so the text must end where an id
            // value belongs.
            DatabaseHelper.QueryRunner.ExecuteNonQuery(StringTable.GetText(-399873605) + workID.ToString());
        }
        else
        {
            System.Windows.Forms.MessageBox.Show(StringTable.GetText(-399873671), StringTable.GetText(-399872302), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        return result;
    }

    public static string FormatText(string inTime, string outTIme, string kyukei1InTime, string kyukei1OutTime, string kyukei2)
    {
        // The five parts are passed in the same order they are received.
        return StringHelper.Formatter.JoinNameParts(inTime, outTIme, kyukei1InTime, kyukei1OutTime, kyukei2);
    }

    /// <summary>
    /// Returns string.Empty unless IsEmpty reports false after the query runs.
    /// </summary>
    public static string QueryItemName(int dayWorkId)
    {
        string result = string.Empty;

        DatabaseHelper.TableSession dbAccess = new DatabaseHelper.TableSession();

        // The three parts are added in order, and the third ends with the id; for id 7 it is that
        // text followed by "7".
        dbAccess.Statements.fis.Add(StringTable.GetText(-399873972));

        dbAccess.Statements.fis.Add(StringTable.GetText(-399873210));

        dbAccess.Statements.fis.Add(StringTable.GetText(-399873229) + dayWorkId.ToString());

        dbAccess.Open();

        // With no matching row, no value is read and the empty result stands.
        if (!dbAccess.IsEmpty())
        {
            // Five column values are read in the order FormatText expects them.
            result = FormatText(dbAccess.GetValue(StringTable.GetText(-399806817)).ToString(),
                                    dbAccess.GetValue(StringTable.GetText(-399870418)).ToString(),
                                    dbAccess.GetValue(StringTable.GetText(-399873622)).ToString(),
                                    dbAccess.GetValue(StringTable.GetText(-399805287)).ToString(),
                                    dbAccess.GetValue(StringTable.GetText(-399772667)).ToString());
        }

        // Close is paired with Open above and runs whether or not a row was read.
        dbAccess.Close();

        dbAccess.Dispose();

        return result;
    }

    public static string QueryItemCode(int dayWorkId)
    {
        string result = string.Empty;

        DatabaseHelper.TableSession dbAccess = new DatabaseHelper.TableSession();

        dbAccess.Statements.fis.Add(StringTable.GetText(-399872321));

        dbAccess.Statements.fis.Add(StringTable.GetText(-399873210));

        dbAccess.Statements.fis.Add(StringTable.GetText(-399873229) + dayWorkId.ToString());

        dbAccess.Open();

        if (!dbAccess.IsEmpty())
        {
            // The first and third parts are empty, so only three columns are joined. The joined
            // text is trimmed and then combined with a fourth column.
            result = AddressValidator.CombineAddress(StringHelper.Formatter.JoinNameParts(string.Empty,
                                              dbAccess.GetValue(StringTable.GetText(-399870418)).ToString(),
                                              string.Empty,
                                              dbAccess.GetValue(StringTable.GetText(-399805287)).ToString(),
                                              dbAccess.GetValue(StringTable.GetText(-399772667)).ToString()).Trim(),
                                   dbAccess.GetValue(StringTable.GetText(-399872459)).ToString());
        }

        dbAccess.Close();

        dbAccess.Dispose();

        return result;

    }

    public static CodeTables.ServiceKinds.ServiceKind ReadItemKind(int dayId)
    {
        CodeTables.ServiceKinds.ServiceKind result = CodeTables.ServiceKinds.ServiceKind.None;

        // The id is appended to the condition text; the last argument is left empty.
        object sqlResult = DatabaseHelper.QueryRunner.SelectValue(StringTable.GetText(-399872504), StringTable.GetText(-399871451), StringTable.GetText(-399872018) + dayId.ToString(), string.Empty);

        // A missing row or a NULL column leaves the kind at None.
        if ((sqlResult != System.DBNull.Value) && (sqlResult != null))
        {
            // The stored integer is cast directly, so the enum's numeric values must match the
            // stored numbers.
            result = (CodeTables.ServiceKinds.ServiceKind)Convert.ToInt32(sqlResult);
        }

        return result;

    }

    /// <summary>
    /// Whether rows of a table still name a service record in one of their columns.
    /// </summary>
    private static bool IsNamedIn(string table, string column, int workID)
    {
        // Only the id is a parameter. The table and column are concatenated into the SQL text, so
        // they must be plain table and column names.
        using (System.Data.SQLite.SQLiteCommand command = new System.Data.SQLite.SQLiteCommand("SELECT COUNT(*) FROM " + table + " WHERE " + column + " = @id", DatabaseHelper.ConnectionHolder.Connection))
        {
            command.Parameters.AddWithValue("@id", workID);
            // SQLite returns COUNT(*) as a 64-bit value, which is converted here; any count above
            // zero means the record is still named.
            return Convert.ToInt32(command.ExecuteScalar()) > 0;
        }
    }

    /// <summary>
    /// The service records that items name as their supplier.
    /// </summary>
    public sealed partial class ReservedBlock
    {
        public static bool Contains(int workID)
        {
            // ProcessItem relies on this check to refuse deleting a record that rows of this table
            // still name.
            return IsNamedIn(StringTable.GetText(-399873899), StringTable.GetText(-399877390), workID);
        }

    }

    public sealed class LookupTables
    {
        /// <summary>
        /// Read once when the type is first used; GetActiveTable() returns this same value.
        /// </summary>
        public static string DefaultLabel = StringTable.GetText(-399873887);

        /// <summary>
        /// The settings XML of the service record columns that the lists, the searches, the export
        /// and the import mapping read: one row per FullKeyList column with its key, its text, its
        /// SQL expression (the column itself) and the flags that offer it to the keyword search,
        /// sort, query, import and export. Every kind has the same columns.
        /// </summary>
        public static string GetActiveTable(CodeTables.ServiceKinds.ServiceKind kind)
        {
            System.Data.DataSet settings = new System.Data.DataSet();
            System.Data.DataTable columns = settings.Tables.Add(StringTable.GetText(-399813435));
            columns.Columns.Add(StringTable.GetText(-399805287));
            columns.Columns.Add(StringTable.GetText(-399814215));
            columns.Columns.Add(StringTable.GetText(-399814629));
            // Five boolean flag columns follow the three text columns, which gives eight columns
            // in all.
            foreach (int flag in new int[] { -399815337, -399815387, -399815362, -399813420, -399813104 })
            {
                columns.Columns.Add(StringTable.GetText(flag), typeof(bool));
            }
            foreach (string column in FullKeyList.Keys)
            {
                // Each row holds the key three times, as key, text and SQL expression, followed by
                // five true values that match the eight columns.
                columns.Rows.Add(column, column, column, true, true, true, true, true);
            }
            // The XML is taken before the DataSet is disposed, because it is the only thing
            // returned.
            string xml = settings.GetXml();
            settings.Dispose();
            return xml;
        }


        /// <summary>
        /// The title of the service record lists and reports.
        /// </summary>
        public static string GetActiveTable()
        {
            return DefaultLabel;
        }


        public sealed class FullKeyList
        {
            /// <summary>
            /// Seventeen keys. ExtendedKeyList.Keys lists the same seventeen in the same order, and
            /// GetActiveTable builds one settings row for each.
            /// </summary>
            public static string[] Keys = new string[]{
                StringTable.GetText(-399870353),
                StringTable.GetText(-399870343),
                StringTable.GetText(-399870400),
                StringTable.GetText(-399870418),
                StringTable.GetText(-399870408),

                StringTable.GetText(-399870458),
                StringTable.GetText(-399869972),
                StringTable.GetText(-399869958),
                StringTable.GetText(-399870016),
                StringTable.GetText(-399869998),

                StringTable.GetText(-399870023),
                StringTable.GetText(-399870075),
                StringTable.GetText(-399870063),
                StringTable.GetText(-399870112),
                StringTable.GetText(-399870132),
                StringTable.GetText(-399870120),
                StringTable.GetText(-399870169),
            };
        }

        public sealed class ShortKeyList
        {
            /// <summary>
            /// Six keys: five from the start of FullKeyList plus one later key from it.
            /// </summary>
            public static string[] Keys = new string[]{
                StringTable.GetText(-399870353),
                StringTable.GetText(-399870343),
                StringTable.GetText(-399870400),

                StringTable.GetText(-399870418),
                StringTable.GetText(-399870408),

                StringTable.GetText(-399869958)
            };

            /// <summary>
            /// Imports the rows of a delimited file as new service records of the kind in the open
            /// file. The mapping XML pairs a column key with a source column name; the first row
            /// gives each source column's position, and the settings XML each key's database
            /// column. With hasHeaderRow the first row is not imported.
            /// </summary>
            public static void ImportRows(CodeTables.ServiceKinds.ServiceKind kind, string settingsXml, string mappingText, string[] rows, string delimiter, bool hasHeaderRow)
            {
                System.Data.DataSet mapping = new System.Data.DataSet();
                // The XmlResolver is set to null so that reading the mapping resolves no external
                // resources.
                mapping.ReadXml(new System.Xml.XmlTextReader(new System.IO.StringReader(mappingText)) { XmlResolver = null });
                System.Data.DataTable pairs = mapping.Tables[0];
                // The header is always split from rows[0], even when hasHeaderRow is false, so an
                // empty rows array throws here.
                string[] header = rows[0].Split(delimiter.ToCharArray());
                string table = StringTable.GetText(-399784917);
                // With a header row the loop starts at 1, so the header itself is not imported.
                for (int rowIndex = hasHeaderRow ? 1 : 0; rowIndex < rows.Length; rowIndex++)
                {
                    string[] values = rows[rowIndex].Split(delimiter.ToCharArray());
                    // Each imported row gets its id from GetLastId; PendingId and the kind are
                    // written to it before any mapped field.
                    int recordId = DatabaseHelper.DbQueries.GetLastId(table);
                    DatabaseHelper.SqlHelpers.WriteField(table, StringTable.GetText(-399808943), recordId, AppConfig.PendingId);
                    DatabaseHelper.SqlHelpers.WriteField(table, StringTable.GetText(-399872504), recordId, Convert.ToInt32(kind));
                    foreach (System.Data.DataRow pair in pairs.Rows)
                    {
                        // The last column of a mapping row is the source column name, matched
                        // exactly against the header; if it is not found, the position is -1.
                        int position = Array.IndexOf(header, pair[pairs.Columns.Count - 1].ToString());
                        // Unknown source columns and rows shorter than the header are skipped
                        // field by field, and the rest of the row is still written.
                        if (position > -1 && position < values.Length)
                        {
                            // The second-to-last mapping column is the key, which is resolved to
                            // its database column through the settings XML. For example, with
                            // header "a,b,c" and a pair whose source is "b", values[1] goes to
                            // that key's column.
                            string column = DataSetHelper.LookupValue(settingsXml, StringTable.GetText(-399805287), StringTable.GetText(-399814629), pair[pairs.Columns.Count - 2].ToString());
                            DatabaseHelper.SqlHelpers.WriteField(table, column, recordId, values[position]);
                        }
                    }
                }
                mapping.Dispose();
            }
        }

        public sealed class ExtendedKeyList
        {
            public static string[] Keys = new string[]{
                StringTable.GetText(-399870353),
                StringTable.GetText(-399870343),
                StringTable.GetText(-399870400),
                StringTable.GetText(-399870418),
                StringTable.GetText(-399870408),

                StringTable.GetText(-399870458),
                StringTable.GetText(-399869972),
                StringTable.GetText(-399869958),
                StringTable.GetText(-399870016),
                StringTable.GetText(-399869998),

                StringTable.GetText(-399870023),
                StringTable.GetText(-399870075),
                StringTable.GetText(-399870063),
                StringTable.GetText(-399870112),
                StringTable.GetText(-399870132),
                StringTable.GetText(-399870120),
                StringTable.GetText(-399870169),
            };

            /// <summary>
            /// The columns the keyword search looks in; the same for every kind.
            /// </summary>
            public static string GetKeywordValue(CodeTables.ServiceKinds.ServiceKind kind)
            {
                return MarkupBuilder.BuildList(Keys);
            }

        }

        public sealed class PairTable
        {
            /// <summary>
            /// Two rows, each pairing a key with the same second value; BuildTable turns them into
            /// the sort markup.
            /// </summary>
            public static string[,] Pairs ={
				{StringTable.GetText(-399870353), StringTable.GetText(-399873873)},
				{StringTable.GetText(-399870343), StringTable.GetText(-399873873)}
			};

            /// <summary>
            /// The sort order of the lists; the same for every kind.
            /// </summary>
            public static string GetSortValue(CodeTables.ServiceKinds.ServiceKind kind)
            {
                return MarkupBuilder.BuildTable(Pairs);
            }

        }

        public sealed class EmptyValue
        {
            public static string Empty = string.Empty;

            /// <summary>
            /// The extra query of the lists: none, for every kind.
            /// </summary>
            public static string GetQueryValue(CodeTables.ServiceKinds.ServiceKind kind)
            {
                return Empty;
            }

        }
    }

    /// <summary>
    /// The service records that warranties name as their supplier.
    /// </summary>
    public sealed class ReservedScope
    {
        public static bool Contains(int workID)
        {
            // The table name passed to IsNamedIn is the value of DialogService.GetAppTitle(), and
            // only the column comes from StringTable.
            return IsNamedIn(DialogService.GetAppTitle(), StringTable.GetText(-399891808), workID);
        }
    }

    public sealed class Containers
    {
        /// <summary>
        /// Pairs a numeric code with the text to display for it.
        /// </summary>
        public struct NamedCode
        {
            public int Code;
            public string Label;

            public NamedCode(int iniId, string dispNm)
            {
                Code = iniId;
                Label = dispNm;
            }

            /// <summary>
            /// Returning Label means that any control listing these items through ToString shows
            /// the label, not the code.
            /// </summary>
            public override string ToString()
            {
                return this.Label;
            }
        }
    }
}
