public sealed partial class SearchForm : System.Windows.Forms.Form {
    /// <summary>
    /// Stays -1 until OK stores the grid's selected row; it also seeds the first refresh.
    /// </summary>
    public int SelectedIndex = -1;
    private string baseTitle = string.Empty;
    private bool loading = true;
    private string tableName = DialogHelper.StringTables.LoadKeyword();
    public SearchForm() {
        InitializeComponent();
    }
}
