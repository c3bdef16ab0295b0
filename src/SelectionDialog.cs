using System;
using System.Windows.Forms;

// Record selection form
public sealed partial class SelectionDialog : Form {   
    
    // Record selection
    public int selectedIndex = -1;
    
    // Public attributes
    public CodeTables.ServiceKinds.ServiceKind currentMode = CodeTables.ServiceKinds.ServiceKind.Supplier;
    
    // Private attributes
    private string strFormTitle=string.Empty;
    /// <summary>
    /// Stays true until the first load finishes. This keeps keyword changes made during setup from
    /// triggering a refresh.
    /// </summary>
    private bool blnInitialising=true;
    private string strPriKy = string.Empty;

    // Constructors
    public SelectionDialog() {
        InitializeComponent();
    }
    
    #region "Event handlers"

    //--------------------------------
    //Event: Form load
    //--------------------------------
    private void SelectionDialog_Load(object sender, System.EventArgs e) {
        // Save title
        strFormTitle=this.Text;
        
        //Get keyword string with regard to the mode
        strPriKy = DialogHelper5.LookupTables.GetActiveTable(currentMode);
        
        //Initialize the list for the mode
        oItemList.LoadColumns();
        oItemList.SourceKind(currentMode);
        oItemList.TableName(strPriKy);
        oItemList.FilterField(DialogHelper5.LookupTables.ExtendedKeyList.GetKeywordValue(currentMode));
        // Refreshing before blnInitialising is cleared keeps moKeyword_TextChanged from issuing a
        // second refresh while the list is still being set up. SourceKind, TableName and
        // FilterField must all be set first, or the load would run against the designer defaults.
        oItemList.RefreshItems(selectedIndex);
        
        //Disable initialization switch
        blnInitialising=false;
        
        //Update record count
        subUpdateCount();

        //Update the filter button state
        subShowFunctionsOrNot();
    }

    // Update record count
    private void subUpdateCount() {
        // Update count
        int intCount = oItemList.RowCount();
        // Shows the row count after the saved title, e.g. a title of "Suppliers" with 12 rows
        // gives "Suppliers [12]". The title is saved in Load so repeated updates never stack
        // counts.
        this.Text = strFormTitle + " ["+ intCount.ToString() +"]";
        
        // If at least one exists
        if (intCount > 0) {
            // With zero rows there is nothing to pick, so Select is disabled. This also blocks a
            // double-click from returning an empty selection.
            btnSelect.Enabled=true;
        }
        else {
            // None exist
            btnSelect.Enabled=false;
        }
        
        // If at least one exists
        if (intCount > 0) {
            // Export follows the same rule as Select, since an empty list has nothing to write
            // out.
            btnExport.Enabled=true;
        }
        else {
            // None exist
            btnExport.Enabled=false;
        }
    }

    // Update the filter button state
    private void subShowFunctionsOrNot() {
        // If the current filter applies, let the filter button pulse
        if (oItemList.ExtraFilter() != null && MarkupBuilder.BlankMarkerOne.ExtractValue(strPriKy, oItemList.ExtraFilter(), false) != string.Empty) {
            // The button pulses only while an extra filter is set and it yields a non-empty
            // expression for the current table. A null filter always stops the pulsing.
            btnFilter.SetPulsing(true);
        } else {
            // Otherwise stop it
            btnFilter.SetPulsing(false);
        }
    }
    //--------------------------------
    //Event: Close
    //--------------------------------
    private void btnClose_Click(object sender, EventArgs e) {
        // This closes without setting a result, so a modal caller receives Cancel.
        this.Close();
    }
    //--------------------------------
    //Event: Cancel
    //--------------------------------
    private void btnCancel_Click(object sender, EventArgs e) {
        // Setting DialogResult on a modal form closes it. The caller then sees Cancel and
        // selectedIndex keeps its prior value.
        this.DialogResult=DialogResult.Cancel;
    }
    //--------------------------------
    //Event: Select
    //--------------------------------
    private void btnSelect_Click(object sender, EventArgs e) {
        //Let interface lose focus to effect field changes
        ((Control)sender).Focus();
        
        // Save selection (if any)
        selectedIndex=oItemList.SelectedIndex();
        
        // Close dialog and return OK
        this.DialogResult=DialogResult.OK;
    }
    //--------------------------------
    //Event: Selection changed
    //--------------------------------
    private void oDS00_Updated(object sender, ItemListControl.SelectionEventArgs e) {

    }
    //--------------------------------
    //Event: Datalist grid view refreshed
    //--------------------------------
    private void oItemList_Refreshed(object sender, ItemListControl.SelectionEventArgs e) {
        // Every refresh, whether from a tab, keyword, sort or filter, comes back through this
        // handler, so the title count and button states always follow the rows currently shown.
        subUpdateCount();
    }
    //--------------------------------
    //Event: Tab has been selected
    //--------------------------------
    private void ctlDMtabs_Selected(object sender, SmartTabsControls.TabsCtrl.SelectedIndexChangedEventArgs e) {
        // Reset view
        oItemList.SearchText(StringHelper.GetTabKey(ctlDMtabs.SelectedIndex()));
        // A new tab replaces the search text, so the previous row index no longer applies and the
        // list reloads with no selection.
        oItemList.RefreshItems(-1);
    }
    //--------------------------------
    //Event: User double clicked a record
    //--------------------------------
    private void oItemList_RecordDoubleClicked(object sender, ItemListControl.SelectionEventArgs e) {
        // If Select button enabled
        if (btnSelect.Enabled) {
            // Simulate form select
            btnSelect_Click(sender, new System.EventArgs());
        }
    }
    //--------------------------------
    //Event: Mouse clicked
    //--------------------------------
    private void btnOptions_MouseClick(object sender, MouseEventArgs e) {
        // Show context menu
        CommonLib.WinForm.ShowMenuAtCursor(0, -49, this, moCtxMenu, e, this.PointToClient(System.Windows.Forms.Control.MousePosition).X, this.PointToClient(System.Windows.Forms.Control.MousePosition).Y);
    }
    //--------------------------------
    //Event: Mouse clicked
    //--------------------------------
    private void btnSort_MouseClick(object sender, MouseEventArgs e) {
        // If we have permission
        bool blnAllowed = Dialogs.SearchOptionsHost.ShowOptions(Dialogs.SearchOptionsHost.SearchMode.Sort, ""+ currentMode.ToString() +"", strPriKy);
        
        // If allowed
        if (blnAllowed) {
            // Sort and refresh
            oItemList.SortKey(DialogHelper5.LookupTables.PairTable.GetSortValue(currentMode));
            // The current row index is passed so the selection is kept where possible after the
            // list is re-sorted.
            oItemList.RefreshItems(oItemList.SelectedIndex());
        }
    }
    //--------------------------------
    //Event: Mouse clicked
    //--------------------------------
    private void btnFind_MouseClick(object sender, MouseEventArgs e) {
        // If we have permission
        bool blnAllowed = Dialogs.SearchOptionsHost.ShowOptions(Dialogs.SearchOptionsHost.SearchMode.Keyword, ""+ currentMode.ToString() +"", strPriKy);
        
        // If allowed, set the field; refresh only when there is a keyword
        if (blnAllowed) {
            // Find and refresh display
            oItemList.FilterField(DialogHelper5.LookupTables.ExtendedKeyList.GetKeywordValue(currentMode));
            if (moKeyword.Text != string.Empty) {
                oItemList.RefreshItems(oItemList.SelectedIndex());
            }
        }
    }

    //--------------------------------
    //Event: Search keyword changed
    //--------------------------------
    private void moKeyword_TextChanged(object sender, EventArgs e)
    {
        // If we are done initialising
        if (!blnInitialising)
        {
            // Set suggested keyword and redisplay
            oItemList.FilterValue(moKeyword.Text);
            // Each keystroke refilters the list. Only initialisation is guarded here, so an empty
            // box still refreshes the list.
            oItemList.RefreshItems(oItemList.SelectedIndex());
        }
    }
    //--------------------------------
    //Event: Filter button clicked
    //--------------------------------
    private void btnFilter_Click(object sender, EventArgs e) {
        // If we have permission
        bool blnAllowed = Dialogs.SearchOptionsHost.ShowOptions(Dialogs.SearchOptionsHost.SearchMode.Query, ""+ currentMode.ToString() +"", strPriKy);
        
        // If allowed
        if (blnAllowed) {
            // Filter and refresh
            oItemList.ExtraFilter(DialogHelper5.LookupTables.EmptyValue.GetQueryValue(currentMode));
            oItemList.RefreshItems(oItemList.SelectedIndex());
            // The pulse state is set again only after the new filter is in place, so it matches
            // the filter that was just applied.
            subShowFunctionsOrNot();
        }
    }
    //--------------------------------
    //Event: Export button clicked
    //--------------------------------
    private void btnExport_Click(object sender, EventArgs e)
    {
        // Export the listed records
        Dialogs.ReservedDialogC.ShowExport(strPriKy, MarkupBuilder.BuildList(DialogHelper5.LookupTables.FullKeyList.Keys), StringTable.GetText(-399871394), "UNI_COL", oItemList.GetSourcePath().Replace(StringTable.GetText(-399814150), String.Empty), oItemList.GetTargetPath().Replace(StringTable.GetText(-399814199), string.Empty));
    }

    #endregion

}
