/// <summary>
/// Asks the user for a file path with a save dialog opened in the Documents folder, then writes the
/// given text there as UTF-8.
/// </summary>
public sealed class TextFileSaver {
    public TextFileSaver() {
    }
    public static void SaveTextFile(string text) {
        SaveTextFile(text, string.Empty);
    }
    public static void SaveTextFile(string text, string defaultFileName) {
        System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog();
        dialog.Title = StringTable.GetText(-399819343);
        dialog.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
        dialog.Filter = StringTable.GetText(-399868670);
        // An empty default name falls back to a name from StringTable.
        dialog.FileName = defaultFileName == string.Empty ? StringTable.GetText(-399871260) : defaultFileName;
        dialog.FilterIndex = 1;
        dialog.RestoreDirectory = true;
        // Nothing is written if the dialog is cancelled; an existing file at the chosen path is
        // replaced.
        if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK && dialog.FileName != string.Empty) {
            System.IO.File.WriteAllText(dialog.FileName, text, System.Text.Encoding.UTF8);
        }
    }
}
