using System;
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;
using System.Drawing;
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
        DatabaseHelper.QueryRunner.ikr(StringTable.GetText(-399784929), lb_Id);

        // Builds the stored file path as data path + app tag + record id + a fixed suffix, so the
        // name must stay in step with whatever code writes that file.
        FileUtilities.DeleteFile(AppPaths.GetDataPath() + GetAppTag() + lb_Id.ToString() + StringTable.GetText(-399805903));

        // Gallery items and attachments are both given the same attempt limit from GetMaxAttempts,
        // currently 3.
        PhotoGallery.ProcessItems(lb_Id, GetMaxAttempts());
        AttachmentPanel.PurgeAttachment(lb_Id, GetMaxAttempts());

        DatabaseHelper.QueryRunner.ikr(StringTable.GetText(-399853912), StringTable.GetText(-399853979) + lb_Id.ToString());
    }

    public static string FormatText(string curpath, string sourcepath, string childrenpath, string backuppath, string pathsplit)
    {
        return StringHelper.Formatter.eja(curpath, sourcepath, childrenpath, backuppath, pathsplit);
    }

    public static string QueryRecordSummary(int lb_Id)
    {
        string sqlstr = string.Empty;

        DatabaseHelper.TableSession sqlhelper = new DatabaseHelper.TableSession();
        sqlhelper.Statements.fis.Add(StringTable.GetText(-399854038));
        sqlhelper.Statements.fis.Add(StringTable.GetText(-399854059));
        sqlhelper.Statements.fis.Add(StringTable.GetText(-399888049));
        sqlhelper.Statements.fis.Add(StringTable.GetText(-399890267) + lb_Id.ToString());

        sqlhelper.ilp();

        // Fields are read only when pzh() returns false; otherwise the empty string set above is
        // returned unchanged.
        if (!sqlhelper.pzh())
        {
            sqlstr = StringHelper.Formatter.eja(
                sqlhelper.pzo(StringTable.GetText(-399806817)).ToString(),
                sqlhelper.pzo(StringTable.GetText(-399870418)).ToString(),
                sqlhelper.pzo(StringTable.GetText(-399873622)).ToString(),
                sqlhelper.pzo(StringTable.GetText(-399805287)).ToString(),
                sqlhelper.pzo(StringTable.GetText(-399772667)).ToString()
                );
        }

        // ilq() and Dispose() run on both branches, but not if an earlier call throws, since there
        // is no try/finally.
        sqlhelper.ilq();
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

        sqlhelper.ilp();

        if (!sqlhelper.pzh())
        {
            // The last two summary fields are joined with a fixed separator and trimmed before
            // CombineAddress, so a blank field leaves no stray separator at either end.
            sqlstr = AddressValidator.CombineAddress(
                (sqlhelper.pzo(StringTable.GetText(-399805287)).ToString() + StringTable.GetText(-399803011) + sqlhelper.pzo(StringTable.GetText(-399772667)).ToString()).Trim(),
                sqlhelper.pzo(StringTable.GetText(-399872459)).ToString()
                );
        }

        sqlhelper.ilq();
        sqlhelper.Dispose();

        return sqlstr;
    }

    public static string ReadStoredValue(int nGroupId)
    {
        string result = string.Empty;

        object objGroupName = DatabaseHelper.QueryRunner.ikr(StringTable.GetText(-399853818), StringTable.GetText(-399894570), StringTable.GetText(-399854354) + nGroupId.ToString(), string.Empty);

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
        }

        public sealed class EmptyStringHolder
        {
            public static string EmptyValue = string.Empty;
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
                lhc(id);
                lhc(name);
                lhd(count);
            }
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
    }
}
