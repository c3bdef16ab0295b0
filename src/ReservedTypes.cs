/// <summary>
/// Editing the stored lines behind a list or a label.
/// </summary>
public sealed class ReservedTypes
{
    public ReservedTypes()
    {
    }

    public sealed class ReservedTypeOne
    {
        public ReservedTypeOne()
        {
        }

        /// <summary>
        /// A right click on a list opens the editor of its stored lines; true when they were saved.
        /// </summary>
        public static bool HandleListMouseDown(object sender, string column, int id, System.Windows.Forms.MouseEventArgs e)
        {
            return e.Button == System.Windows.Forms.MouseButtons.Right && SqliteStore.EditLines(column, id);
        }
    }

    public sealed class ReservedTypeTwo
    {
        public ReservedTypeTwo()
        {
        }

        /// <summary>
        /// Opens the editor of the stored lines of a key.
        /// </summary>
        public static void Edit(string key, int id)
        {
            SqliteStore.EditLines(key, id);
        }
    }
}
