using System.Windows.Forms;

/// <summary>
/// The windows of the stored queries and charts.
/// </summary>
public sealed class TypeContainer
{
    public TypeContainer()
    {
    }

    /// <summary>
    /// The stored queries and charts.
    /// </summary>
    public sealed class FirstNested
    {
        public FirstNested()
        {
        }

        /// <summary>
        /// Edits a stored query or chart (-1 for a new one). On OK, id and name are set to the
        /// saved entry and its text, and true is returned.
        /// </summary>
        public static bool EditStoredItem(ref int id, ref string name, ContentKind kind, string table)
        {
            bool result = false;
            SettingsDialog dialog = new SettingsDialog();
            dialog.ViewKind = kind;
            dialog.EntryIndex = id;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                id = dialog.EntryIndex;
                name = dialog.mainTextBox.Text;
                result = true;
            }
            dialog.Dispose();
            return result;
        }
    }

    public sealed class SecondNested
    {
        public SecondNested()
        {
        }

        /// <summary>
        /// Opens the editor of the stored queries or charts kept in the table; fromClause is the
        /// FROM clause their queries run on.
        /// </summary>
        public static void ShowStoredItemsEditor(ContentKind kind, string table, string fromClause, string filterText)
        {
            ChartEditorForm form = new ChartEditorForm();
            form.CurrentView = kind;
            form.DatabaseName = table;
            form.ReportTemplate = fromClause;
            form.FilterText = filterText;
            form.ShowDialog();
            form.Dispose();
        }
    }
}
