using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;
using CommonLib;

public sealed partial class DialogHelper
{
    public static string GetAppTag()
    {
        return StringTable.GetText(-399871721);
    }

    public static int GetMaxAttempts()
    {
        // Shared attempt limit passed to both gallery and attachment deletion.
        return 3;
    }

    public static void ShowInfoDialog()
    {
        InfoDialog infoDialog = new InfoDialog();
        infoDialog.ShowDialog();
        infoDialog.Dispose();
    }

    public static bool PickValue(ref int nCheckId)
    {
        bool bResult = false;

        PageEditDialog pageEditDialog = new PageEditDialog();
        pageEditDialog.currentId = nCheckId;

        // nCheckId is written back only on OK, so after a cancel the caller still holds the value
        // it passed in.
        if (pageEditDialog.ShowDialog() == DialogResult.OK)
        {
            nCheckId = pageEditDialog.currentId;

            bResult = true;
        }
        pageEditDialog.Dispose();

        return bResult;
    }

    public static int ShowSizedDialog(object parent, int x, int y, int width, int height, int defaultselect)
    {
        int nCheckId = -1;

        SearchForm searchForm = new SearchForm();
        searchForm.Width = width;
        searchForm.Height = height;
        // The requested corner is clamped to the working area with the given size, so the form can
        // open away from x and y when the box would run off screen.
        searchForm.Location = WinForm.ClampToWorkingArea(new Point(x, y), new Size(width, height));
        searchForm.SelectedIndex = defaultselect;

        // Returns -1 on cancel; on OK it returns the form's SelectedIndex, which starts at
        // defaultselect.
        if (searchForm.ShowDialog() == DialogResult.OK)
        {
            nCheckId = searchForm.SelectedIndex;
        }

        searchForm.Dispose();

        return nCheckId;
    }

    public static void LogAndNotify(int lb_Id)
    {
        // Delete order: one database call keyed by the id, then the stored file, then gallery
        // images and attachments, then a second database call keyed by the id. Moving the second
        // call earlier would run it before the files are removed.
        DatabaseHelper.QueryRunner.DeleteById(StringTable.GetText(-399784929), lb_Id);

        // Builds the stored file path as data path + app tag + record id + a fixed suffix, so the
        // name must stay in step with whatever code writes that file.
        FileUtilities.DeleteFile(AppPaths.GetDataPath() + GetAppTag() + lb_Id.ToString() + StringTable.GetText(-399805903));

        // Gallery items and attachments are both given the same attempt limit from GetMaxAttempts,
        // currently 3.
        PhotoGallery.ProcessItems(lb_Id, GetMaxAttempts());
        AttachmentPanel.PurgeAttachment(lb_Id, GetMaxAttempts());

        DatabaseHelper.QueryRunner.DeleteWhere(StringTable.GetText(-399853912), StringTable.GetText(-399853979) + lb_Id.ToString());
    }

    public static string FormatText(string curpath, string sourcepath, string childrenpath, string backuppath, string pathsplit)
    {
        return StringHelper.Formatter.JoinNameParts(curpath, sourcepath, childrenpath, backuppath, pathsplit);
    }

    public static string QueryRecordSummary(int lb_Id)
    {
        string sqlstr = string.Empty;

        DatabaseHelper.TableSession sqlhelper = new DatabaseHelper.TableSession();
        sqlhelper.Statements.fis.Add(StringTable.GetText(-399854038));
        sqlhelper.Statements.fis.Add(StringTable.GetText(-399854059));
        sqlhelper.Statements.fis.Add(StringTable.GetText(-399888049));
        sqlhelper.Statements.fis.Add(StringTable.GetText(-399890267) + lb_Id.ToString());

        sqlhelper.Open();

        // Fields are read only when IsEmpty() returns false; otherwise the empty string set above is
        // returned unchanged.
        if (!sqlhelper.IsEmpty())
        {
            sqlstr = StringHelper.Formatter.JoinNameParts(
                sqlhelper.GetValue(StringTable.GetText(-399806817)).ToString(),
                sqlhelper.GetValue(StringTable.GetText(-399870418)).ToString(),
                sqlhelper.GetValue(StringTable.GetText(-399873622)).ToString(),
                sqlhelper.GetValue(StringTable.GetText(-399805287)).ToString(),
                sqlhelper.GetValue(StringTable.GetText(-399772667)).ToString()
                );
        }

        // Close() and Dispose() run on both branches, but not if an earlier call throws, since there
        // is no try/finally.
        sqlhelper.Close();
        sqlhelper.Dispose();

        return sqlstr;
    }

    public static string QueryRecordValue(int lb_Id)
    {
        string sqlstr = string.Empty;

        DatabaseHelper.TableSession sqlhelper = new DatabaseHelper.TableSession();
        sqlhelper.Statements.fis.Add(StringTable.GetText(-399854038));
        sqlhelper.Statements.fis.Add(StringTable.GetText(-399853760));
        sqlhelper.Statements.fis.Add(StringTable.GetText(-399888049));
        sqlhelper.Statements.fis.Add(StringTable.GetText(-399890267) + lb_Id.ToString());

        sqlhelper.Open();

        if (!sqlhelper.IsEmpty())
        {
            // The last two summary fields are joined with a fixed separator and trimmed before
            // CombineAddress, so a blank field leaves no stray separator at either end.
            sqlstr = AddressValidator.CombineAddress(
                (sqlhelper.GetValue(StringTable.GetText(-399805287)).ToString() + StringTable.GetText(-399803011) + sqlhelper.GetValue(StringTable.GetText(-399772667)).ToString()).Trim(),
                sqlhelper.GetValue(StringTable.GetText(-399872459)).ToString()
                );
        }

        sqlhelper.Close();
        sqlhelper.Dispose();

        return sqlstr;
    }

    public static string ReadStoredValue(int nGroupId)
    {
        string result = string.Empty;

        object objGroupName = DatabaseHelper.QueryRunner.SelectValue(StringTable.GetText(-399853818), StringTable.GetText(-399894570), StringTable.GetText(-399854354) + nGroupId.ToString(), string.Empty);

        // Both DBNull.Value and null fall back to the empty string, so callers cannot tell a
        // missing row from an empty stored value.
        if (objGroupName != DBNull.Value && objGroupName != null)
        {
            result = objGroupName.ToString();
        }

        return result;
    }

    public sealed class StringTables
    {
        public static string DefaultTitle = StringTable.GetText(-399853828);

        /// <summary>
        /// The settings XML of the record columns that the column pickers, the export and the
        /// import mapping read: one row per PrimaryKeys column with its key, its text, its SQL
        /// expression (the column itself) and the flags that let it be imported and exported.
        /// </summary>
        public static string LoadKeyword()
        {
            DataSet settings = new DataSet();
            DataTable columns = settings.Tables.Add(StringTable.GetText(-399813435));
            columns.Columns.Add(StringTable.GetText(-399805287));
            columns.Columns.Add(StringTable.GetText(-399814215));
            columns.Columns.Add(StringTable.GetText(-399814629));
            columns.Columns.Add(StringTable.GetText(-399813420), typeof(bool));
            columns.Columns.Add(StringTable.GetText(-399813104), typeof(bool));
            foreach (string column in MainKeys.PrimaryKeys)
            {
                columns.Rows.Add(column, column, column, true, true);
            }
            string xml = settings.GetXml();
            settings.Dispose();
            return xml;
        }

        public static string GetReportTitle()
        {
            return DefaultTitle;
        }


        public sealed class MainKeys
        {
            public static string[] PrimaryKeys = new string[]
            {
                StringTable.GetText(-399854873),
                StringTable.GetText(-399854858),
                StringTable.GetText(-399854882),
                StringTable.GetText(-399854939),
                StringTable.GetText(-399854924),
                StringTable.GetText(-399854973),
                StringTable.GetText(-399854994),
                StringTable.GetText(-399854987),
                StringTable.GetText(-399855040),
                StringTable.GetText(-399855021),
                StringTable.GetText(-399855041),
                StringTable.GetText(-399855096),
                StringTable.GetText(-399855083),
                StringTable.GetText(-399854619),
                StringTable.GetText(-399854602),
                StringTable.GetText(-399854653),
                StringTable.GetText(-399854673)
            };
        }

        public sealed class ShortKeyTables
        {
            /// <summary>
            /// ShortKeys reuses the first five PrimaryKeys entries plus the eighth; ShortValues has
            /// 13 entries, so the two arrays are not index-paired.
            /// </summary>
            public static string[] ShortKeys = new string[]
            {
                StringTable.GetText(-399854873),
                StringTable.GetText(-399854858),
                StringTable.GetText(-399854882),
                StringTable.GetText(-399854939),
                StringTable.GetText(-399854924),
                StringTable.GetText(-399854987)
            };

            public static string[] ShortValues = new string[]
            {
                StringTable.GetText(-399854661),
                StringTable.GetText(-399854738),
                StringTable.GetText(-399854779),
                StringTable.GetText(-399854786),
                StringTable.GetText(-399855378),
                StringTable.GetText(-399855394),
                StringTable.GetText(-399855474),
                StringTable.GetText(-399855490),
                StringTable.GetText(-399855570),
                StringTable.GetText(-399855586),
                StringTable.GetText(-399855154),
                StringTable.GetText(-399855170),
                StringTable.GetText(-399855250)
            };

            /// <summary>
            /// Imports the rows of a delimited file as new records of the current file. The mapping
            /// XML pairs a column key with a source column name; the first row gives each source
            /// column's position, and the settings XML each key's database column. With
            /// hasHeaderRow the first row is not imported.
            /// </summary>
            public static void ImportRows(string settingsXml, string mappingText, string[] rows, string delimiter, bool hasHeaderRow)
            {
                DataSet mapping = new DataSet();
                mapping.ReadXml(new XmlTextReader(new StringReader(mappingText)) { XmlResolver = null });
                DataTable pairs = mapping.Tables[0];
                string[] header = rows[0].Split(delimiter.ToCharArray());
                string table = StringTable.GetText(-399784929);
                for (int rowIndex = hasHeaderRow ? 1 : 0; rowIndex < rows.Length; rowIndex++)
                {
                    string[] values = rows[rowIndex].Split(delimiter.ToCharArray());
                    int recordId = DatabaseHelper.DbQueries.GetLastId(table);
                    DatabaseHelper.SqlHelpers.WriteField(table, StringTable.GetText(-399808943), recordId, AppConfig.PendingId);
                    foreach (DataRow pair in pairs.Rows)
                    {
                        int position = Array.IndexOf(header, pair[pairs.Columns.Count - 1].ToString());
                        if (position > -1 && position < values.Length)
                        {
                            string column = DataSetHelper.LookupValue(settingsXml, StringTable.GetText(-399805287), StringTable.GetText(-399814629), pair[pairs.Columns.Count - 2].ToString());
                            DatabaseHelper.SqlHelpers.WriteField(table, column, recordId, values[position]);
                        }
                    }
                }
                mapping.Dispose();
            }
        }

        public sealed class SecondaryKeyTables
        {
            /// <summary>
            /// Holds the same 17 entries in the same order as PrimaryKeys.
            /// </summary>
            public static string[] SecondaryKeys = new string[]
            {
                StringTable.GetText(-399854873),
                StringTable.GetText(-399854858),
                StringTable.GetText(-399854882),
                StringTable.GetText(-399854939),
                StringTable.GetText(-399854924),
                StringTable.GetText(-399854973),
                StringTable.GetText(-399854994),
                StringTable.GetText(-399854987),
                StringTable.GetText(-399855040),
                StringTable.GetText(-399855021),
                StringTable.GetText(-399855041),
                StringTable.GetText(-399855096),
                StringTable.GetText(-399855083),
                StringTable.GetText(-399854619),
                StringTable.GetText(-399854602),
                StringTable.GetText(-399854653),
                StringTable.GetText(-399854673)
            };

            public static string GetFilterField()
            {
                return MarkupBuilder.BuildList(SecondaryKeys);
            }
        }

        public sealed class LookupGrid
        {
            public static string[,] LookupTable;

            static LookupGrid()
            {
                // A 2x2 table: its two rows are keyed by the first two PrimaryKeys entries, and
                // both rows share the same second value.
                string[,] table = new string[2, 2];
                table[0, 0] = StringTable.GetText(-399854873);
                table[0, 1] = StringTable.GetText(-399873873);
                table[1, 0] = StringTable.GetText(-399854858);
                table[1, 1] = StringTable.GetText(-399873873);
                LookupTable = table;
            }

            public static string GetSearchField()
            {
                return MarkupBuilder.BuildTable(LookupTable);
            }
        }

        public sealed class EmptyStringHolder
        {
            public static string EmptyValue = string.Empty;

            public static string GetValue()
            {
                return EmptyValue;
            }

            public static string GetOrderField() { return GetValue(); }
        }
    }

    public sealed partial class Rows
    {
        public sealed partial class RowRecord
        {
            private int count;
            /// <summary>
            /// id starts at -1 and name at the empty string until the constructor runs.
            /// </summary>
            private int id = -1;
            private string name = string.Empty;

            public RowRecord(int id, string name, int count)
            {
                SetId(id);
                SetName(name);
                SetPercentage(count);
            }

            public int GetId()
            {
                return id;
            }

            public void SetId(int value)
            {
                id = value;
            }

            public string GetName()
            {
                return name;
            }

            public void SetName(string value)
            {
                name = value;
            }

            public int GetPercentage()
            {
                return count;
            }

            public void SetPercentage(int value)
            {
                count = value;
            }
        }

        /// <summary>
        /// The shares of a target in a role (the allocation rows of the current file), in the
        /// order the allocation dialog lists them.
        /// </summary>
        private static DatabaseHelper.TableSession OpenShares(int targetId, CodeTables.OwnershipKinds.OwnershipKind role)
        {
            DatabaseHelper.TableSession session = new DatabaseHelper.TableSession(StringTable.GetText(-399854347) + targetId.ToString() + StringTable.GetText(-399882330) + Convert.ToInt32(role) + StringTable.GetText(-399887239));
            session.Open();
            return session;
        }

        /// <summary>
        /// The number of shares of the target in the role.
        /// </summary>
        public static int CountShares(int targetId, CodeTables.OwnershipKinds.OwnershipKind role)
        {
            DatabaseHelper.TableSession session = OpenShares(targetId, role);
            int count = session.RowCount();
            session.Dispose();
            return count;
        }

        /// <summary>
        /// The id of the first share of the target in the role, or -1.
        /// </summary>
        public static int GetFirstShareId(int targetId, CodeTables.OwnershipKinds.OwnershipKind role)
        {
            DatabaseHelper.TableSession session = OpenShares(targetId, role);
            int id = session.IsEmpty() ? -1 : Convert.ToInt32(session.GetValue(StringTable.GetText(-399807019)));
            session.Dispose();
            return id;
        }

        /// <summary>
        /// Whether the owner already holds a share of the target in the role.
        /// </summary>
        public static bool HasShare(int ownerId, int targetId, CodeTables.OwnershipKinds.OwnershipKind role)
        {
            bool found = false;
            DatabaseHelper.TableSession session = OpenShares(targetId, role);
            while (!session.IsEmpty() && !session.IsLoaded && !found)
            {
                found = Convert.ToInt32(session.GetValue(StringTable.GetText(-399895582))) == ownerId;
                session.MoveNext();
            }
            session.Dispose();
            return found;
        }

        /// <summary>
        /// Loads the shares of the target in the role, each with its owner's summary and its
        /// percentage; false when there are none.
        /// </summary>
        public static bool LoadShares(int targetId, CodeTables.OwnershipKinds.OwnershipKind role, ref List<RowRecord> shares)
        {
            shares = new List<RowRecord>();
            DatabaseHelper.TableSession session = OpenShares(targetId, role);
            while (!session.IsEmpty() && !session.IsLoaded)
            {
                shares.Add(new RowRecord(Convert.ToInt32(session.GetValue(StringTable.GetText(-399807019))), QueryRecordSummary(Convert.ToInt32(session.GetValue(StringTable.GetText(-399895582)))), Convert.ToInt32(session.GetValue(StringTable.GetText(-399883858)))));
                session.MoveNext();
            }
            session.Dispose();
            return shares.Count > 0;
        }

        /// <summary>
        /// Stores the percentage of every share.
        /// </summary>
        public static void SavePercentages(List<RowRecord> shares)
        {
            foreach (RowRecord share in shares)
            {
                DatabaseHelper.SqlHelpers.WriteField(StringTable.GetText(-399784946), StringTable.GetText(-399883858), share.GetId(), share.GetPercentage());
            }
        }

        /// <summary>
        /// Deletes one share.
        /// </summary>
        public static void DeleteShare(int id)
        {
            DatabaseHelper.QueryRunner.DeleteById(StringTable.GetText(-399784946), id);
        }

        /// <summary>
        /// Adds (id -1) or edits a share of the target in the role; on OK id holds the share.
        /// </summary>
        public static bool EditShare(ref int id, int targetId, CodeTables.OwnershipKinds.OwnershipKind role)
        {
            bool result = false;
            AllocationDialog dialog = new AllocationDialog();
            dialog.draftId = id;
            dialog.targetId = targetId;
            dialog.Role = role;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                id = dialog.draftId;
                result = true;
            }
            dialog.Dispose();
            return result;
        }

        /// <summary>
        /// Shows the percentages of all shares of the target in the role for editing.
        /// </summary>
        public static bool EditPercentages(int targetId, CodeTables.OwnershipKinds.OwnershipKind role)
        {
            AllocationDialog2 dialog = new AllocationDialog2();
            dialog.selectedId = targetId;
            dialog.ownerType = role;
            bool result = dialog.ShowDialog() == DialogResult.OK;
            dialog.Dispose();
            return result;
        }

        /// <summary>
        /// Whether rows that LogAndNotify deletes with the record still refer to it.
        /// </summary>
        public static bool IsLocked(int id)
        {
            return DatabaseHelper.QueryRunner.Count(StringTable.GetText(-399853912), StringTable.GetText(-399853979) + id.ToString()) > 0;
        }

    }

    public sealed class Values
    {
        public struct CodeText
        {
            public int Code;
            public string Text;

            public CodeText(int code, string text)
            {
                Code = code;
                Text = text;
            }

            /// <summary>
            /// Returns only Text, so a list control showing CodeText items displays the text while
            /// Code stays with the item.
            /// </summary>
            public override string ToString()
            {
                return Text;
            }
        }
    }
}

internal sealed class ListPrompts
{
    public static bool PromptDefault()
    {
        int nTrefId = -1;
        string strFilter = string.Empty;

        List<int> lstCheckId = new List<int>();

        // Starts with no selected id (-1), an empty filter and a fresh list. Only the bool result
        // reaches the caller.
        return ListPrompts.ShowEditDialog(false, ref strFilter, ref nTrefId, ref lstCheckId);
    }

    public static bool PromptIndexList(ref List<int> lstCheckId)
    {
        int nTrefId = -1;
        string strFilter = string.Empty;

        // The folder id starts at -1 and is dropped afterwards; only the list and the bool reach
        // the caller.
        return ListPrompts.ShowEditDialog(false, ref strFilter, ref nTrefId, ref lstCheckId);
    }

    public static bool PromptValue(ref int nCheckId)
    {
        string strFilter = string.Empty;
        List<int> lstCheckId = new List<int>();

        return ListPrompts.ShowEditDialog(true, ref strFilter, ref nCheckId, ref lstCheckId);
    }

    public static bool PromptWithText(bool isSingCheck, ref string strFilter, ref int nCheckId)
    {
        List<int> lstCheckId = new List<int>();

        return ListPrompts.ShowEditDialog(isSingCheck, ref strFilter, ref nCheckId, ref lstCheckId);
    }

    public static bool ShowEditDialog(bool isSingCheck, ref string strFilter, ref int nCheckId, ref List<int> lstCheckId)
    {
        bool result = false;

        FolderPickerForm frm = new FolderPickerForm();
        frm.selectedFolderId = nCheckId;
        frm.selectedPath = strFilter;
        // isSingCheck is passed to the form as IsLocked. PromptValue passes true; PromptDefault
        // and PromptIndexList pass false.
        frm.IsLocked = isSingCheck;

        // All three ref values are written back only on OK. lstCheckId is replaced by the form's
        // deletedIds list, not merged with it, and is left as given on cancel.
        if (frm.ShowDialog() == DialogResult.OK)
        {
            nCheckId = frm.selectedFolderId;
            strFilter = frm.selectedPath;
            lstCheckId = frm.deletedIds;

            result = true;
        }
        frm.Dispose();

        return result;
    }

    public sealed class ReservedContainer
    {
        /// <summary>
        /// Lets the user replace the five folder icons of the open file, each with a picture file
        /// chosen by a click on it. OK stores them where the folder trees read them; false on
        /// cancel.
        /// </summary>
        public static bool EditFolderIcons()
        {
            bool changed = false;
            int[] keys = new int[] { -399831392, -399831414, -399831447, -399831437, -399831467 };
            int[] defaults = new int[] { -399831493, -399831535, -399831096, -399831130, -399831139 };
            Image[] icons = new Image[keys.Length];
            Form form = new Form();
            FlowLayoutPanel panel = new FlowLayoutPanel();
            panel.Dock = DockStyle.Fill;
            for (int i = 0; i < keys.Length; i++)
            {
                int index = i;
                icons[i] = SettingsStore2.GetImageValue(AppConfig.PendingId, StringTable.GetText(-399831336), StringTable.GetText(keys[i]), ResourceLoader.LoadResourceImage(StringTable.GetText(defaults[i])));
                Button iconButton = new Button();
                iconButton.Size = new Size(48, 48);
                iconButton.Image = icons[i];
                iconButton.Click += delegate
                {
                    string path = DialogHelper3.ShowOpenPictureDialog(string.Empty);
                    if (path != string.Empty)
                    {
                        icons[index] = Image.FromFile(path);
                        iconButton.Image = icons[index];
                    }
                };
                panel.Controls.Add(iconButton);
            }
            Button okButton = new Button();
            okButton.Text = "OK";
            okButton.DialogResult = DialogResult.OK;
            panel.Controls.Add(okButton);
            form.Controls.Add(panel);
            form.AcceptButton = okButton;
            form.ClientSize = new Size(keys.Length * 54 + 84, 60);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterParent;
            if (form.ShowDialog() == DialogResult.OK)
            {
                for (int i = 0; i < keys.Length; i++)
                {
                    SettingsStore2.SetImageValue(AppConfig.PendingId, StringTable.GetText(-399831336), StringTable.GetText(keys[i]), icons[i]);
                }
                changed = true;
            }
            form.Dispose();
            return changed;
        }
    }
}
