public sealed partial class SearchForm {
    /// <summary>
    /// Stores the designer title before UpdateCount appends the row count to it. It then configures
    /// the grid and refreshes it around SelectedIndex, which is -1 unless the caller set it before
    /// showing the form.
    /// </summary>
    private void SearchForm_Load(object sender, System.EventArgs e) {
        baseTitle = this.Text;
        grid.LoadData();
        grid.TableName(tableName);
        grid.SearchField(DialogHelper.StringTables.LookupGrid.GetSearchField());
        grid.OrderField(DialogHelper.StringTables.EmptyStringHolder.GetValue());
        grid.FilterField(DialogHelper.StringTables.SecondaryKeyTables.GetFilterField());
        grid.RefreshRows(SelectedIndex);
        // Cleared only after setup, so txtSearch_TextChanged ignores any text changes made while
        // the form loads.
        loading = false;
        UpdateCount();
    }
    private void UpdateCount() {
        int count = grid.GetRowCount();
        // The title is rebuilt from baseTitle on each call, so repeated updates replace the count
        // rather than stacking it.
        this.Text = baseTitle + StringTable.GetText(-399812819) + count.ToString() + StringTable.GetText(-399804914);
        // OK is enabled only while the grid has at least one row. For example, a count of 0
        // disables it, since nothing could be chosen.
        if (count > 0) {
            btnOk.Enabled = true;
            return;
        }
        btnOk.Enabled = false;
    }
    private void btnCancel_Click(object sender, System.EventArgs e) {
        DialogResult = System.Windows.Forms.DialogResult.Cancel;
    }
    private void btnOk_Click(object sender, System.EventArgs e) {
        ((System.Windows.Forms.Control)sender).Focus();
        // The chosen row is kept in SelectedIndex for the caller to read after the dialog closes
        // with OK.
        SelectedIndex = grid.SelectedRow();
        DialogResult = System.Windows.Forms.DialogResult.OK;
    }
    private void grid_SelectionChanged(object sender, ItemGridControl3.RowEventArgs e) {
    }
    private void grid_DataLoaded(object sender, ItemGridControl3.RowEventArgs e) {
        UpdateCount();
    }
    private void tabs_SelectedIndexChanged(object sender, SmartTabsControls.TabsCtrl.SelectedIndexChangedEventArgs e) {
        // A tab switch replaces the search text with that tab's key, then refreshes with -1
        // instead of the current selection.
        grid.SearchText(StringHelper.GetTabKey(tabs.SelectedIndex()));
        grid.RefreshRows(-1);
    }
    private void grid_RowDoubleClicked(object sender, ItemGridControl3.RowEventArgs e) {
        // Follows the same rule as the button, so an empty grid never closes the form with OK.
        if (btnOk.Enabled) {
            btnOk_Click(sender, new System.EventArgs());
        }
    }
    private void btnMenu_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e) {
        CommonLib.WinForm.ShowMenuAtCursor(0, -49, this, contextMenu, e, this.PointToClient(System.Windows.Forms.Control.MousePosition).X, this.PointToClient(System.Windows.Forms.Control.MousePosition).Y);
    }
    private void btnKeyword_Click(object sender, System.EventArgs e) {
        bool accepted = Dialogs.SearchOptionsHost.ShowOptions(Dialogs.SearchOptionsHost.SearchMode.Keyword, StringTable.GetText(-399871721), tableName);
        // The new filter field is always applied; rows are refreshed only when there is search text to match.
        if (accepted) {
            grid.FilterField(DialogHelper.StringTables.SecondaryKeyTables.GetFilterField());
            if (txtSearch.Text != string.Empty) {
                grid.RefreshRows(grid.SelectedRow());
            }
        }
    }
    private void txtSearch_TextChanged(object sender, System.EventArgs e) {
        // Skips changes made while loading is still true, that is, before SearchForm_Load has
        // finished.
        if (!loading) {
            grid.FilterValue(txtSearch.Text);
            grid.RefreshRows(grid.SelectedRow());
        }
    }
    private void btnOption1_Click(object sender, System.EventArgs e) {
    }
    private void btnOption3_Click(object sender, System.EventArgs e) {
    }
}
