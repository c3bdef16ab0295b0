/// <summary>
/// Static helpers around one table of items: a number picker, steps that clear an item's data, bulk
/// statements over a list of ids, mailing an exported report, and text builders for summaries and
/// addresses. MailReport is the main path: it exports an image, lets the user edit the mail in a
/// compose dialog, exports PDF or Excel only if they were chosen, reads the mail server settings
/// for AppConfig.PendingId, and sends only when host, user and password are all set. The nested
/// classes hold column lists, a delimited-file import, dated entries read through SQLite, an item
/// filter dialog and a group of static values that Reset restores together. Apart from the empty
/// constructors, every member is static, so no instance state is shared.
/// </summary>
public sealed class ReportMailer {
    public ReportMailer() {
    }
    /// <summary>
    /// The same text is the settings section that SettingsReader.ReadSettingText reads from.
    /// </summary>
    public static string GetLabel() {
        return StringTable.GetText(-399817209);
    }
    public static int GetDefaultCount() {
        return 4;
    }
    /// <summary>
    /// number is both the starting selection and the result: it is overwritten only when the dialog
    /// closes with OK, so Cancel leaves the caller's value as it was, and the return value says
    /// whether it was replaced.
    /// </summary>
    public static bool EditItemNumber(ref int number) {
        bool changed = false;
        PickerDialog dialog = new PickerDialog();
        dialog.SelectedIndex = number;
        if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
            number = dialog.SelectedIndex;
            changed = true;
        }
        dialog.Dispose();
        return changed;
    }
    /// <summary>
    /// Runs four steps on one item id, in this order: the by-id query on the item table, removal of
    /// the item's file under the data path, then the PhotoGallery and AttachmentPanel calls, both
    /// given the id and DialogHelper5's default code.
    /// </summary>
    public static void SendItemLog(int itemId) {
        DatabaseHelper.QueryRunner.ExecuteNonQuery(StringTable.GetText(-399819440), itemId);
        // The file name is DialogHelper5's default name, then the id, then the same suffix that
        // MailReport appends to the exported image. For id 42 this is data path + default name +
        // "42" + suffix.
        FileUtilities.DeleteFile(AppPaths.GetDataPath() + DialogHelper5.GetDefaultName() + itemId.ToString() + StringTable.GetText(-399805903));
        PhotoGallery.ProcessItems(itemId, DialogHelper5.GetDefaultCode());
        AttachmentPanel.PurgeAttachment(itemId, DialogHelper5.GetDefaultCode());
    }
    public static void SendSelectedItems(System.Collections.Generic.List<int> itemIds) {
        // An empty list runs no statement at all.
        if (itemIds.Count > 0) {
            string condition = string.Empty;
            int index, id;
            for (index = 0; index <= itemIds.Count - 1; index++) {
                string previous = condition;
                // condition is empty only before the first id, so the separator goes between
                // clauses and never in front. For ids [3, 7] the result is clause + "3" +
                // separator + clause + "7".
                string separator = condition != string.Empty ? StringTable.GetText(-399780317) : string.Empty;
                string clause = StringTable.GetText(-399850386);
                id = itemIds[index];
                condition = previous + separator + clause + id.ToString();
            }
            // The statement is built from the leading text, the current AppConfig.PendingId, a
            // joining text, the id condition and the closing text. All the ids go into one
            // statement that runs once.
            string[] parts = new string[5];
            parts[0] = StringTable.GetText(-399850373);
            parts[1] = AppConfig.PendingId.ToString();
            parts[2] = StringTable.GetText(-399875343);
            parts[3] = condition;
            parts[4] = StringTable.GetText(-399804914);
            DatabaseHelper.QueryRunner.ExecuteNonQuery(string.Concat(parts));
        }
    }
    /// <summary>
    /// Same shape as SendSelectedItems, with a different clause text and leading text. Both use the
    /// same separator, joining text and closing text, so a change to the loop or the parts needs
    /// making in both.
    /// </summary>
    public static void SendSelectedItemsAlt(System.Collections.Generic.List<int> itemIds) {
        if (itemIds.Count > 0) {
            string condition = string.Empty;
            int index, id;
            for (index = 0; index <= itemIds.Count - 1; index++) {
                string previous = condition;
                string separator = condition != string.Empty ? StringTable.GetText(-399780317) : string.Empty;
                string clause = StringTable.GetText(-399850461);
                id = itemIds[index];
                condition = previous + separator + clause + id.ToString();
            }
            string[] parts = new string[5];
            parts[0] = StringTable.GetText(-399850484);
            parts[1] = AppConfig.PendingId.ToString();
            parts[2] = StringTable.GetText(-399875343);
            parts[3] = condition;
            parts[4] = StringTable.GetText(-399804914);
            DatabaseHelper.QueryRunner.ExecuteNonQuery(string.Concat(parts));
        }
    }
    public static bool MailReport(int itemId, System.Windows.Forms.Form owner) {
        bool result = false;
        // The first wait screen covers only the image export. It is hidden and disposed before the
        // compose dialog opens.
        ProgressHost.WaitScreen waitScreen = new ProgressHost.WaitScreen(StringTable.GetText(-399849996), owner);
        string tempFolder = DirectoryHelper.AppendDirectorySeparator(System.IO.Path.GetTempPath());
        // ExportItem's return value plus the suffix is treated as a name inside tempFolder and
        // joined to tempFolder wherever the file is used. The image is exported whether or not it
        // is attached later, because its path is handed to the compose dialog.
        string imageFileName = ViewTypes.ItemHolderThree.ExportItem(itemId, tempFolder, Export2.FileFormat.Image, false) + StringTable.GetText(-399805903);
        waitScreen.HideScreen();
        waitScreen.Dispose();
        // Starting values for the compose dialog, which may change any of them through its ref
        // parameters: normal priority, PDF attachment on, Excel and image off.
        string firstAddress = StringTable.GetText(-399850025);
        string secondAddress = StringTable.GetText(-399850056);
        string thirdAddress = string.Empty;
        bool mailOption = true;
        System.Net.Mail.MailPriority priority = System.Net.Mail.MailPriority.Normal;
        // The subject wraps BuildRecordSummary between a leading text and the closing text that
        // JoinAddressParts also uses.
        string subject = StringTable.GetText(-399850110) + BuildRecordSummary(itemId) + StringTable.GetText(-399804914);
        string body = string.Empty;
        bool attachPdf = true;
        bool attachExcel = false;
        bool attachImage = false;
        System.Collections.Specialized.StringCollection extraFiles = new System.Collections.Specialized.StringCollection();
        // If the dialog returns false, nothing is exported or sent and the method returns false.
        if (MailSender.ShowComposeDialog(owner, ref firstAddress, ref secondAddress, ref thirdAddress, ref mailOption, ref priority, ref subject, ref body, ref extraFiles, ref attachPdf, ref attachExcel, ref attachImage, tempFolder + imageFileName)) {
            // A second wait screen covers the exports and the sending. It is hidden before any
            // message box appears.
            waitScreen = new ProgressHost.WaitScreen(StringTable.GetText(-399850134), owner);
            System.Collections.Generic.List<string> attachments = new System.Collections.Generic.List<string>();
            string pdfFileName = string.Empty;
            // The PDF and Excel files are created only when chosen, after the dialog, into the
            // same temp folder. Attachments are added in this order: PDF, Excel, image, extra
            // files.
            if (attachPdf) {
                pdfFileName = ViewTypes.ItemHolderThree.ExportItem(itemId, tempFolder, Export2.FileFormat.Pdf, false) + StringTable.GetText(-399850162);
                attachments.Add(tempFolder + pdfFileName);
            }
            string excelFileName = string.Empty;
            if (attachExcel) {
                excelFileName = ViewTypes.ItemHolderThree.ExportItem(itemId, tempFolder, Export2.FileFormat.Excel, false) + StringTable.GetText(-399850173);
                attachments.Add(tempFolder + excelFileName);
            }
            if (attachImage) {
                attachments.Add(tempFolder + imageFileName);
            }
            // Extra files are added unchanged, without the tempFolder prefix that the exported
            // files get.
            if (extraFiles.Count > 0) {
                foreach (string file in extraFiles) {
                    attachments.Add(file);
                }
            }
            {
                // All five server settings come from one section for AppConfig.PendingId. The port
                // defaults to 25, SSL to off, and host, user and password to empty.
                string smtpHost = SettingsStore2.GetStringValue(AppConfig.PendingId, StringTable.GetText(-399897901), StringTable.GetText(-399897948), string.Empty);
                {
                    int smtpPort = SettingsStore2.GetIntValue(AppConfig.PendingId, StringTable.GetText(-399897901), StringTable.GetText(-399897927), 25);
                    {
                        string smtpUser = SettingsStore2.GetStringValue(AppConfig.PendingId, StringTable.GetText(-399897901), StringTable.GetText(-399897934), string.Empty);
                        {
                            string smtpPassword = SettingsStore2.GetStringValue(AppConfig.PendingId, StringTable.GetText(-399897901), StringTable.GetText(-399897981), string.Empty);
                            {
                                bool useSsl = SettingsStore2.GetBoolValue(AppConfig.PendingId, StringTable.GetText(-399897901), StringTable.GetText(-399897968), false);
                                {
                                    bool sent = false;
                                    {
                                        string errorMessage = string.Empty;
                                        // A send is attempted only with host, user and password
                                        // all non-empty. Otherwise sent stays false and
                                        // errorMessage stays empty.
                                        if (smtpHost != string.Empty && smtpUser != string.Empty && smtpPassword != string.Empty) {
                                            sent = MailSender.SendMail(firstAddress, secondAddress, string.Empty, thirdAddress, mailOption, priority, subject, body, attachments.ToArray(), smtpHost, smtpPort, smtpUser, smtpPassword, useSsl, ref errorMessage);
                                        }
                                        waitScreen.HideScreen();
                                        waitScreen.Dispose();
                                        // Any error text from SendMail is shown on its own. In
                                        // that case result stays false and no success box follows
                                        // unless SendMail also reported success.
                                        if (errorMessage != string.Empty) {
                                            System.Windows.Forms.MessageBox.Show(errorMessage, StringTable.GetText(-399779340), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                                        }
                                        // This test is the exact negation of the one before the
                                        // send, so the settings prompt and a send attempt never
                                        // happen together. Answering Yes opens
                                        // CurrencyDialogs.EditCurrency(1).
                                        if (smtpHost == string.Empty || smtpUser == string.Empty || smtpPassword == string.Empty) {
                                            if (System.Windows.Forms.MessageBox.Show(StringTable.GetText(-399850153), StringTable.GetText(-399852945), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Hand) == System.Windows.Forms.DialogResult.Yes) {
                                                CurrencyDialogs.EditCurrency(1);
                                            }
                                        } else if (sent) {
                                            result = true;
                                            System.Windows.Forms.MessageBox.Show(StringTable.GetText(-399852941), StringTable.GetText(-399814285), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        return result;
    }
    /// <summary>
    /// Joins two fields of the item row, the name field first. The separator goes in only when the
    /// first is non-empty: "A" and "B" give "A" + separator + "B", while "" and "B" give just "B".
    /// </summary>
    public static string BuildRecordSummary(int itemId) {
        string summary = string.Empty;
        summary = DatabaseHelper.SqlHelpers.GetFieldValue(StringTable.GetText(-399819440), StringTable.GetText(-399806817), itemId).ToString();
        if (summary != string.Empty) {
            summary += StringTable.GetText(-399783496);
        }
        summary += DatabaseHelper.SqlHelpers.GetFieldValue(StringTable.GetText(-399819440), StringTable.GetText(-399814215), itemId).ToString();
        return summary;
    }
    /// <summary>
    /// Builds first, a separator if first is non-empty, then second or a fallback text when second
    /// is empty. Third and fourth follow inside an opening and a closing text, which are added only
    /// if either of them is non-empty. ("A", "", "C", "") gives "A" + separator + fallback +
    /// opening + "C" + closing. ("", "B", "", "") gives just "B".
    /// </summary>
    public static string JoinAddressParts(string first, string second, string third, string fourth) {
        string text = first;
        if (text != string.Empty) {
            text += StringTable.GetText(-399783496);
        }
        if (second != string.Empty) {
            text += second;
        } else {
            text += StringTable.GetText(-399877620);
        }
        if (third != string.Empty || fourth != string.Empty) {
            text += StringTable.GetText(-399812819);
        }
        if (third != string.Empty) {
            text += third;
        }
        // The separator between third and fourth appears only when both are present.
        if (third != string.Empty && fourth != string.Empty) {
            text += StringTable.GetText(-399783496);
        }
        if (fourth != string.Empty) {
            text += fourth;
        }
        if (third != string.Empty || fourth != string.Empty) {
            text += StringTable.GetText(-399804914);
        }
        return text;
    }
    public sealed class LookupTables {
        public LookupTables() {
        }
        /// <summary>
        /// Set once, when the class is first used. GetExportName returns this field.
        /// </summary>
        public static string DefaultTitle = StringTable.GetText(-399851174);
        /// <summary>
        /// The item columns as the settings XML that the column pickers, the export and the
        /// import mapping read: one row per column of ExtendedHeaderValues with its key, its text,
        /// its SQL expression (the column itself) and the flags that let it be imported and
        /// exported.
        /// </summary>
        public static string GetDataPath() {
            System.Data.DataSet settings = new System.Data.DataSet();
            // The first and third columns are the key and the expression that ImportRows reads
            // back through DataSetHelper.LookupValue to turn a mapping key into a database column.
            System.Data.DataTable columns = settings.Tables.Add(StringTable.GetText(-399813435));
            columns.Columns.Add(StringTable.GetText(-399805287));
            columns.Columns.Add(StringTable.GetText(-399814215));
            columns.Columns.Add(StringTable.GetText(-399814629));
            columns.Columns.Add(StringTable.GetText(-399813420), typeof(bool));
            columns.Columns.Add(StringTable.GetText(-399813104), typeof(bool));
            foreach (string column in ExtendedColumnHeaders.ExtendedHeaderValues) {
                // Each header value fills the key, text and expression columns alike, with both
                // flags true.
                columns.Rows.Add(column, column, column, true, true);
            }
            string xml = settings.GetXml();
            // The DataSet is disposed only after its XML has been taken.
            settings.Dispose();
            return xml;
        }
        public static string GetExportName() {
            return DefaultTitle;
        }
        public sealed class DefaultCaptionHolder {
            public DefaultCaptionHolder() {
            }
            public static string DefaultCaption = StringTable.GetText(-399848813);
            /// <summary>
            /// Writes the caption into the name field of the item row, so the tree shows it once
            /// reloaded. The count and flag chosen with it have no field of their own here.
            /// </summary>
            public static void UpdateCategory(int itemId, string caption, int count, bool repeat) {
                // The name field written here is the same field that BuildRecordSummary puts
                // first.
                DatabaseHelper.SqlHelpers.dbValue(StringTable.GetText(-399819440), StringTable.GetText(-399806817), itemId, caption);
            }
        }
        public sealed class ColumnHeaders {
            public ColumnHeaders() {
            }
            /// <summary>
            /// These 16 texts are the first 16 of ExtendedColumnHeaders.ExtendedHeaderValues, in
            /// the same order.
            /// </summary>
            public static string[] ColumnHeaderValues = new string[]{StringTable.GetText(-399849402), StringTable.GetText(-399849385), StringTable.GetText(-399849433), StringTable.GetText(-399849424), StringTable.GetText(-399849472), StringTable.GetText(-399849456), StringTable.GetText(-399848963), StringTable.GetText(-399849015), StringTable.GetText(-399849003), StringTable.GetText(-399849053), StringTable.GetText(-399849038), StringTable.GetText(-399849057), StringTable.GetText(-399849112), StringTable.GetText(-399849097), StringTable.GetText(-399849124), StringTable.GetText(-399849180)};
        }
        public sealed class EmptyTables {
            public EmptyTables() {
            }
            /// <summary>
            /// Imports the rows of a delimited file as new items. The mapping XML pairs an item
            /// column key with a source column name; the header line (the first row) gives each
            /// source column's position, and the settings XML each key's database column. With
            /// hasHeaderRow the first row is not imported. Lines shorter than a source position
            /// leave that field unset.
            /// </summary>
            public static void ImportRows(string settingsXml, string mappingText, string[] rows, string delimiter, bool hasHeaderRow) {
                System.Data.DataSet mapping = new System.Data.DataSet();
                // With XmlResolver set to null, the reader resolves no external references while
                // it loads the mapping.
                mapping.ReadXml(new System.Xml.XmlTextReader(new System.IO.StringReader(mappingText)) { XmlResolver = null });
                System.Data.DataTable pairs = mapping.Tables[0];
                // The header positions always come from rows[0], even when hasHeaderRow is false,
                // in which case that row is also imported as data. rows needs at least one
                // element. Each character of delimiter splits on its own: ";," splits on either.
                string[] header = rows[0].Split(delimiter.ToCharArray());
                string table = StringTable.GetText(-399819440);
                for (int rowIndex = hasHeaderRow ? 1 : 0; rowIndex < rows.Length; rowIndex++) {
                    string[] values = rows[rowIndex].Split(delimiter.ToCharArray());
                    // Each imported line takes the id that GetLastId returns for the item table.
                    // That row gets AppConfig.PendingId in its owner column before any mapped
                    // field is written.
                    int itemId = DatabaseHelper.DbQueries.GetLastId(table);
                    DatabaseHelper.SqlHelpers.dbValue(table, StringTable.GetText(-399808943), itemId, AppConfig.PendingId);
                    foreach (System.Data.DataRow pair in pairs.Rows) {
                        // Within a mapping row, the last column is the source column name and the
                        // one before it the item column key. A name that is absent from the header
                        // gives -1, and the pair is skipped.
                        int position = System.Array.IndexOf(header, pair[pairs.Columns.Count - 1].ToString());
                        if (position > -1 && position < values.Length) {
                            // Looks up the row whose key matches and takes its expression, which
                            // is the database column the value is written to.
                            string column = DataSetHelper.LookupValue(settingsXml, StringTable.GetText(-399805287), StringTable.GetText(-399814629), pair[pairs.Columns.Count - 2].ToString());
                            DatabaseHelper.SqlHelpers.dbValue(table, column, itemId, values[position]);
                        }
                    }
                }
                mapping.Dispose();
            }
        }
        public sealed class EmptyValueHolder {
            public EmptyValueHolder() {
            }
            public static string EmptyValue = string.Empty;
        }
        public sealed class ExtendedColumnHeaders {
            public ExtendedColumnHeaders() {
            }
            /// <summary>
            /// The same table text that the item methods above use throughout.
            /// </summary>
            public static string GetTableName() {
                return StringTable.GetText(-399819440);
            }
            /// <summary>
            /// 28 texts: the 16 ColumnHeaderValues followed by 12 more. GetDataPath turns each into
            /// one row of the settings XML.
            /// </summary>
            public static string[] ExtendedHeaderValues = new string[]{StringTable.GetText(-399849402), StringTable.GetText(-399849385), StringTable.GetText(-399849433), StringTable.GetText(-399849424), StringTable.GetText(-399849472), StringTable.GetText(-399849456), StringTable.GetText(-399848963), StringTable.GetText(-399849015), StringTable.GetText(-399849003), StringTable.GetText(-399849053), StringTable.GetText(-399849038), StringTable.GetText(-399849057), StringTable.GetText(-399849112), StringTable.GetText(-399849097), StringTable.GetText(-399849124), StringTable.GetText(-399849180), StringTable.GetText(-399851514), StringTable.GetText(-399851503), StringTable.GetText(-399851040), StringTable.GetText(-399851021), StringTable.GetText(-399851070), StringTable.GetText(-399851091), StringTable.GetText(-399851076), StringTable.GetText(-399851121), StringTable.GetText(-399851106), StringTable.GetText(-399851159), StringTable.GetText(-399851144), StringTable.GetText(-399851189)};
        }
        public sealed class GridDefaults {
            public static string[,] GridValues;
            public GridDefaults() {
            }
            /// <summary>
            /// A 2 × 2 table that pairs each of the first two header values with the same second
            /// text.
            /// </summary>
            static GridDefaults() {
                string[,] values = new string[2, 2];
                values[0, 0] = StringTable.GetText(-399849402);
                values[0, 1] = StringTable.GetText(-399873873);
                values[1, 0] = StringTable.GetText(-399849385);
                values[1, 1] = StringTable.GetText(-399873873);
                GridValues = values;
            }
        }
    }
    /// <summary>
    /// The dated amounts entered for an item, edited through EntryEditDialog. The latest entry
    /// is the one with the newest date.
    /// </summary>
    public sealed class ReservedOne {
        public ReservedOne() {
        }
        /// <summary>
        /// The item id is passed as a parameter, while the column and table names are joined into
        /// the text. Entries are ordered by date, newest first, and then by id, so on a tie the
        /// higher id wins: entries 5 and 9 on the same date give 9.
        /// </summary>
        private static object ReadLatestEntry(int itemId, string column) {
            using (System.Data.SQLite.SQLiteCommand command = new System.Data.SQLite.SQLiteCommand("SELECT " + column + " FROM " + StringTable.GetText(-399784942) + " WHERE " + StringTable.GetText(-399895572) + " = @item ORDER BY " + StringTable.GetText(-399884150) + " DESC, " + StringTable.GetText(-399807019) + " DESC LIMIT 1", DatabaseHelper.ConnectionHolder.Connection)) {
                command.Parameters.AddWithValue("@item", itemId);
                object value = command.ExecuteScalar();
                // ExecuteScalar gives null when no row matches. Mapping DBNull to null too lets
                // the callers test a single value for both "no entry" and "empty column".
                return value == System.DBNull.Value ? null : value;
            }
        }
        /// <summary>
        /// The date of the item's latest entry, or DateTime.MinValue when it has none.
        /// </summary>
        public static System.DateTime GetLatestEntryDate(int itemId) {
            object value = ReadLatestEntry(itemId, StringTable.GetText(-399884150));
            return value == null ? System.DateTime.MinValue : System.Convert.ToDateTime(value);
        }
        /// <summary>
        /// The amount of the item's latest entry, or 0 when it has none.
        /// </summary>
        public static decimal GetLatestEntryAmount(int itemId) {
            object value = ReadLatestEntry(itemId, StringTable.GetText(-399875161));
            return value == null ? 0m : System.Convert.ToDecimal(value);
        }
        /// <summary>
        /// The id of the item's latest entry, or -1 when it has none.
        /// </summary>
        public static int GetLatestEntryId(int itemId) {
            object value = ReadLatestEntry(itemId, StringTable.GetText(-399807019));
            return value == null ? -1 : System.Convert.ToInt32(value);
        }
        /// <summary>
        /// Opens the entry dialog on a new entry of the item.
        /// </summary>
        public static void AddEntry(int itemId) {
            // -1 makes the dialog create a new entry. The id it ends up with is not passed back to
            // the caller.
            int entryId = -1;
            EditEntry(ref entryId, itemId);
        }
        /// <summary>
        /// Opens the entry dialog on entryId (-1 for a new entry) of the item. Returns true when it
        /// closes with OK; entryId then holds the entry's id.
        /// </summary>
        public static bool EditEntry(ref int entryId, int itemId) {
            bool accepted = false;
            EntryEditDialog dialog = new EntryEditDialog();
            // Both fields must be set before ShowDialog, because the dialog reads them to know
            // which entry and which item it works on.
            dialog.entryId = entryId;
            dialog.sourceId = itemId;
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                entryId = dialog.entryId;
                accepted = true;
            }
            dialog.Dispose();
            return accepted;
        }
        /// <summary>
        /// Deletes an entry; the entry dialog calls it for a new entry that was not confirmed.
        /// </summary>
        public static void DeleteEntry(int entryId) {
            // The same by-id query helper as SendItemLog, here on the entries table that
            // ReadLatestEntry reads.
            DatabaseHelper.QueryRunner.ExecuteNonQuery(StringTable.GetText(-399784942), entryId);
        }
    }
    public sealed class ReservedTwo {
        public ReservedTwo() {
        }
        /// <summary>
        /// The currency flag of the current table, the one CurrencyDialogs.ApplyCurrencySelection
        /// reads to choose the currency mode; true when it is unset.
        /// </summary>
        public static bool IsEnabled() {
            // The section and key are literal strings here rather than string-table texts.
            return SettingsStore2.GetBoolValue(AppConfig.PendingId, "devise", "active", true);
        }
    }
    public sealed class Defaults {
        public Defaults() {
        }
        /// <summary>
        /// Opens the filter dialog over the items. Returns the id chosen with OK, or -1.
        /// readOnlyMode shows Select and Cancel instead of Apply; useLocalStore lets the grid edit.
        /// </summary>
        public static int SelectItem(bool readOnlyMode, bool useLocalStore) {
            int selected = -1;
            EntryEditorForm2 form = new EntryEditorForm2();
            // Both flags must be set before ShowDialog. On Cancel, the method returns -1 without
            // reading SelectedIndex.
            form.ReadOnlyMode = readOnlyMode;
            form.UseLocalStore = useLocalStore;
            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                selected = form.SelectedIndex;
            }
            form.Dispose();
            return selected;
        }
        public sealed class DefaultValues {
            public DefaultValues() {
            }
            /// <summary>
            /// Shared state that any code can read or write. The initial values match Reset, apart
            /// from the dates.
            /// </summary>
            public static string MailSubject = string.Empty;
            public static string MailBody = string.Empty;
            public static bool IsEnabledFlag = false;
            public static decimal FirstRatio = new decimal(1);
            public static decimal SecondRatio = new decimal(1);
            public static string FirstLabel = string.Empty;
            public static string SecondLabel = string.Empty;
            public static string ThirdLabel = string.Empty;
            public static string FourthLabel = string.Empty;
            public static string FifthLabel = string.Empty;
            public static int FirstIndex = -1;
            public static int SecondIndex = -1;
            public static bool IsActiveFlag = false;
            public static decimal FirstLimit = new decimal(0);
            public static decimal SecondLimit = new decimal(0);
            public static string OptionText = string.Empty;
            public static int OptionIndex = -1;
            public static bool IsSelectedFlag = false;
            /// <summary>
            /// Each initializer calls DateTime.Now separately, so at startup StartDate and EndDate
            /// can differ by a few ticks.
            /// </summary>
            public static System.DateTime StartDate = System.DateTime.Now;
            public static System.DateTime EndDate = System.DateTime.Now;
            public static bool IsDefaultFlag = false;
            public static decimal FirstAmount = new decimal(0);
            public static decimal SecondAmount = new decimal(0);
            public static int FirstCode = -1;
            public static int SecondCode = -1;
            public static int ThirdCode = -1;
            public static string FirstNote = string.Empty;
            public static string SecondNote = string.Empty;
            /// <summary>
            /// Puts every value back to its initial value; the dates become now.
            /// </summary>
            public static void Reset() {
                MailSubject = string.Empty;
                MailBody = string.Empty;
                IsEnabledFlag = false;
                FirstRatio = new decimal(1);
                SecondRatio = new decimal(1);
                FirstLabel = string.Empty;
                SecondLabel = string.Empty;
                ThirdLabel = string.Empty;
                FourthLabel = string.Empty;
                FifthLabel = string.Empty;
                FirstIndex = -1;
                SecondIndex = -1;
                IsActiveFlag = false;
                FirstLimit = new decimal(0);
                SecondLimit = new decimal(0);
                OptionText = string.Empty;
                OptionIndex = -1;
                IsSelectedFlag = false;
                StartDate = System.DateTime.Now;
                // After Reset, EndDate is exactly StartDate rather than a second reading of the
                // clock.
                EndDate = StartDate;
                IsDefaultFlag = false;
                FirstAmount = new decimal(0);
                SecondAmount = new decimal(0);
                FirstCode = -1;
                SecondCode = -1;
                ThirdCode = -1;
                FirstNote = string.Empty;
                SecondNote = string.Empty;
            }
        }
    }
}
