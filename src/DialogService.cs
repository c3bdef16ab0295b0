using System;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The warranty records (guarantees, maintenance, insurance and rent contracts): their windows,
/// their deletion, their links to items and the column lists of their tables.
/// </summary>
public sealed class DialogService
{
    /// <summary>
    /// The name the warranty records file their data and pictures under.
    /// </summary>
    public static string GetAppTitle()
    {
        return StringTable.GetText(-399784903);
    }

    /// <summary>
    /// The code that keeps the warranties' pictures and attachments apart from other records'.
    /// </summary>
    public static int GetSlotCount()
    {
        return 2;
    }

    /// <summary>
    /// Opens the list of the warranties of one kind.
    /// </summary>
    public static void ShowDetails(CodeTables.WarrantyKinds.WarrantyKind kind)
    {
        ResultsForm form = new ResultsForm();
        form.Workspace = kind;
        form.ShowDialog();
        form.Dispose();
    }

    /// <summary>
    /// Opens a warranty for editing (-1 for a new one). id is set to the saved record only when the
    /// user confirms with OK.
    /// </summary>
    public static bool EditValue(ref int id, CodeTables.WarrantyKinds.WarrantyKind kind)
    {
        bool result = false;
        RecordEditForm2 form = new RecordEditForm2();
        form.Subject = kind;
        form.RecordId = id;
        if (form.ShowDialog() == DialogResult.OK)
        {
            id = form.RecordId;
            result = true;
        }
        form.Dispose();
        return result;
    }

    /// <summary>
    /// Lets the user pick a warranty of one kind in a list opened at the given place; returns its
    /// id, or -1 when the list is closed without OK.
    /// </summary>
    public static int ShowPositionedDialog(object sender, int x, int y, int width, int height, CodeTables.WarrantyKinds.WarrantyKind kind, int selected)
    {
        int result = -1;
        LookupForm form = new LookupForm();
        form.Mode = kind;
        form.Width = width;
        form.Height = height;
        form.Location = CommonLib.WinForm.ClampToWorkingArea(new Point(x, y), new Size(width, height));
        form.SelectedIndex = selected;
        if (form.ShowDialog() == DialogResult.OK)
        {
            result = form.SelectedIndex;
        }
        form.Dispose();
        return result;
    }

    /// <summary>
    /// Deletes a warranty with its data file, pictures and attachments, unless an item still uses
    /// it; then the user is warned and false is returned.
    /// </summary>
    public static bool ActivateItem(int id)
    {
        if (PlaceholderContainer.IsInUse(id))
        {
            MessageBox.Show(StringTable.GetText(-399873671), StringTable.GetText(-399872302), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return false;
        }
        DatabaseHelper.QueryRunner.DeleteById(GetAppTitle(), id);
        FileUtilities.DeleteFile(AppPaths.GetDataPath() + GetAppTitle() + id.ToString() + StringTable.GetText(-399805903));
        PhotoGallery.ProcessItems(id, GetSlotCount());
        AttachmentPanel.PurgeAttachment(id, GetSlotCount());
        return true;
    }

    /// <summary>
    /// An item names its warranty of each kind in a column of its own; linking sets that column.
    /// </summary>
    public sealed class PlaceholderContainer
    {
        private static string ItemTable()
        {
            return StringTable.GetText(-399873899);
        }

        private static string[] KindColumns()
        {
            return new string[] { StringTable.GetText(-399877412), StringTable.GetText(-399877471), StringTable.GetText(-399877500), StringTable.GetText(-399877527) };
        }

        private static string KindColumn(int warrantyId)
        {
            CodeTables.WarrantyKinds.WarrantyKind kind = (CodeTables.WarrantyKinds.WarrantyKind)Convert.ToInt32(DatabaseHelper.SqlHelpers.ReadField(GetAppTitle(), StringTable.GetText(-399891789), warrantyId));
            switch (kind)
            {
                case CodeTables.WarrantyKinds.WarrantyKind.Maintenance: return KindColumns()[1];
                case CodeTables.WarrantyKinds.WarrantyKind.Insurance: return KindColumns()[2];
                case CodeTables.WarrantyKinds.WarrantyKind.Rent: return KindColumns()[3];
                default: return KindColumns()[0];
            }
        }

        /// <summary>
        /// True when an item names the warranty in any of its warranty columns.
        /// </summary>
        public static bool IsInUse(int warrantyId)
        {
            string where = string.Empty;
            foreach (string column in KindColumns())
            {
                where += (where == string.Empty ? string.Empty : " OR ") + column + " = @id";
            }
            using (SQLiteCommand command = new SQLiteCommand("SELECT COUNT(*) FROM " + ItemTable() + " WHERE " + where, DatabaseHelper.ConnectionHolder.Connection))
            {
                command.Parameters.AddWithValue("@id", warrantyId);
                return Convert.ToInt32(command.ExecuteScalar()) > 0;
            }
        }

        public static void AddLink(int warrantyId, int itemId)
        {
            DatabaseHelper.SqlHelpers.WriteField(ItemTable(), KindColumn(warrantyId), itemId, warrantyId);
        }

        public static void RemoveLink(int warrantyId, int itemId)
        {
            DatabaseHelper.SqlHelpers.WriteField(ItemTable(), KindColumn(warrantyId), itemId, -1);
        }
    }

    /// <summary>
    /// The columns of the warranty table as the lists, searches, exports and imports use them, and
    /// the search options saved for each kind.
    /// </summary>
    public sealed class Labels
    {
        /// <summary>
        /// The column settings XML of the warranties: one row per column of PrimaryNames with its
        /// key, its text, its SQL expression and the flags that offer it to the keyword search,
        /// sort, query, import and export.
        /// </summary>
        public static string GetTableName(CodeTables.WarrantyKinds.WarrantyKind kind)
        {
            System.Data.DataSet settings = new System.Data.DataSet();
            System.Data.DataTable columns = settings.Tables.Add(StringTable.GetText(-399813435));
            columns.Columns.Add(StringTable.GetText(-399805287));
            columns.Columns.Add(StringTable.GetText(-399814215));
            columns.Columns.Add(StringTable.GetText(-399814629));
            foreach (int flag in new int[] { -399815337, -399815387, -399815362, -399813420, -399813104 })
            {
                columns.Columns.Add(StringTable.GetText(flag), typeof(bool));
            }
            foreach (string column in PrimaryLabelSet.PrimaryNames)
            {
                columns.Rows.Add(column, column, column, true, true, true, true, true);
            }
            string xml = settings.GetXml();
            settings.Dispose();
            return xml;
        }

        /// <summary>
        /// The title of an export of the warranties.
        /// </summary>
        public static string GetTableName()
        {
            return GetAppTitle();
        }

        private static string OptionsSection(CodeTables.WarrantyKinds.WarrantyKind kind)
        {
            return kind.ToString() + StringTable.GetText(-399871531);
        }

        public sealed class PrimaryLabelSet
        {
            public static string[] PrimaryNames = new string[] {
                StringTable.GetText(-399806817),
                StringTable.GetText(-399875082),
                StringTable.GetText(-399876073),
                StringTable.GetText(-399875135),
                StringTable.GetText(-399875119),
                StringTable.GetText(-399875161),
                StringTable.GetText(-399823517),
                StringTable.GetText(-399877284),
                StringTable.GetText(-399877293),
                StringTable.GetText(-399877338),
                StringTable.GetText(-399877323),
                StringTable.GetText(-399877368),
                StringTable.GetText(-399877345),
                StringTable.GetText(-399877358),
                StringTable.GetText(-399877919),
                StringTable.GetText(-399877900),
                StringTable.GetText(-399877941),
                StringTable.GetText(-399877922),
                StringTable.GetText(-399877971)
            };
        }

        public sealed class ShortLabelSet
        {
            /// <summary>
            /// Imports the rows of a delimited file as new warranties of a kind. The mapping XML
            /// pairs a column key with a source column name; the header line (the first row) gives
            /// each source column's position, and the settings XML each key's database column.
            /// With hasHeaderRow the first row is not imported.
            /// </summary>
            public static void ImportRows(CodeTables.WarrantyKinds.WarrantyKind kind, string settingsXml, string mappingText, string[] rows, string delimiter, bool hasHeaderRow)
            {
                System.Data.DataSet mapping = new System.Data.DataSet();
                mapping.ReadXml(new System.Xml.XmlTextReader(new System.IO.StringReader(mappingText)) { XmlResolver = null });
                System.Data.DataTable pairs = mapping.Tables[0];
                string[] header = rows[0].Split(delimiter.ToCharArray());
                for (int rowIndex = hasHeaderRow ? 1 : 0; rowIndex < rows.Length; rowIndex++)
                {
                    string[] values = rows[rowIndex].Split(delimiter.ToCharArray());
                    int id = DatabaseHelper.DbQueries.GetLastId(GetAppTitle());
                    DatabaseHelper.SqlHelpers.WriteField(GetAppTitle(), StringTable.GetText(-399808943), id, AppConfig.PendingId);
                    DatabaseHelper.SqlHelpers.WriteField(GetAppTitle(), StringTable.GetText(-399891789), id, (int)kind);
                    DatabaseHelper.SqlHelpers.WriteField(GetAppTitle(), StringTable.GetText(-399891808), id, -1);
                    foreach (System.Data.DataRow pair in pairs.Rows)
                    {
                        int position = Array.IndexOf(header, pair[pairs.Columns.Count - 1].ToString());
                        if (position > -1 && position < values.Length)
                        {
                            string column = DataSetHelper.LookupValue(settingsXml, StringTable.GetText(-399805287), StringTable.GetText(-399814629), pair[pairs.Columns.Count - 2].ToString());
                            DatabaseHelper.SqlHelpers.WriteField(GetAppTitle(), column, id, values[position]);
                        }
                    }
                }
                mapping.Dispose();
            }
        }

        public sealed class GridLabelSet
        {
            /// <summary>
            /// The sort used until the user saves another: code, then name.
            /// </summary>
            public static string[,] Pairs = {
                { StringTable.GetText(-399806817), StringTable.GetText(-399873873) },
                { StringTable.GetText(-399875082), StringTable.GetText(-399873873) }
            };

            /// <summary>
            /// The sort columns saved for a kind in the search options.
            /// </summary>
            public static string GetSortOrder(CodeTables.WarrantyKinds.WarrantyKind kind)
            {
                return SettingsStore2.GetStringValue(AppConfig.PendingId, OptionsSection(kind), StringTable.GetText(-399815387), MarkupBuilder.BuildTable(Pairs));
            }
        }

        public sealed class SecondaryLabelSet
        {
            /// <summary>
            /// The keyword columns saved for a kind; every column until the user saves another.
            /// </summary>
            public static string GetKeywordColumns(CodeTables.WarrantyKinds.WarrantyKind kind)
            {
                return SettingsStore2.GetStringValue(AppConfig.PendingId, OptionsSection(kind), StringTable.GetText(-399815337), MarkupBuilder.BuildList(PrimaryLabelSet.PrimaryNames));
            }
        }

        public sealed class TextBuffer
        {
            /// <summary>
            /// The query rules saved for a kind; none until the user saves some.
            /// </summary>
            public static string GetQuery(CodeTables.WarrantyKinds.WarrantyKind kind)
            {
                return SettingsStore2.GetStringValue(AppConfig.PendingId, OptionsSection(kind), StringTable.GetText(-399815362), string.Empty);
            }
        }
    }
}
