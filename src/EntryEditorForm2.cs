/*
 * Shows a dialog in which the user filters a record grid in one of three modes, picked from a side
 * image list: a panel of individual filter fields, a free-text lookup, or a rule editor. Every
 * filter control is mirrored into the shared ReportMailer.Defaults.DefaultValues store.
 * ApplyFilter first saves the controls into that store, then builds the grid's filter from the
 * store and reloads the grid, which reports its row count and total back through
 * OnGridDataRefreshed. Editing a filter control only makes the preview button blink. The grid
 * reloads on preview, on a report-type change, on reset, after a search and after clearing the
 * custom filter.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using FastReport;
using FastReport.Export.Html;
using Microsoft.Win32;
using System.Timers;
using ICSharpCode.SharpZipLib.Zip;

using MiscCtrl;
using DataBase;
public sealed class EntryEditorForm2 : Form
{
	/// <summary>
	/// When true, the form acts as a picker: Select and Cancel are shown, Apply is hidden, and the
	/// flag is passed to recordGrid.IsBusy. It is read only in OnFormLoad, so it must be set before
	/// the form is shown.
	/// </summary>
	public bool ReadOnlyMode;
	
	/// <summary>
	/// Replaces the form caption at load only when it is not empty; otherwise the caption set in
	/// InitializeComponent stays.
	/// </summary>
	public string Title=string.Empty; //title
	/// <summary>
	/// Passed to recordGrid.AllowEditing at load, which overrides the true set in
	/// InitializeComponent.
	/// </summary>
	public bool UseLocalStore=true;
	
	/// <summary>
	/// Result for the caller after accept, taken from recordGrid.GetSelectedRowCount(). It stays -1
	/// if the dialog is cancelled, and RefreshButtons treats -1 as no selection.
	/// </summary>
	public int SelectedIndex=-1;
	
	/// <summary>
	/// Stays true until the first ApplyFilter in OnFormLoad has run. While true, OnFilterChanged
	/// ignores the change events that LoadSettings fires as it fills the controls, so loading does
	/// not mark the preview as pending.
	/// </summary>
	private bool isLoading=true;
	/// <summary>
	/// Taken from LookupTables.GetDataPath at load and shared by the grid connection, the item
	/// editor source, the search dialog and export.
	/// </summary>
	private string dataPath=string.Empty;
	
	private IContainer components;
	private Panel bottomPanel;
	private FlashPanel statusPanel;
	private GlowButton selectButton;
	private GlowButton cancelButton;
	private GlowButton applyButton;
	private GradientLabel totalLabel;
	private GradientLabel countLabel;
	private Panel topPanel;
	private ImageDisplay reportImage;
	private Panel summaryPanel;
	private GradientLabel countCaptionLabel;
	private GradientLabel totalCaptionLabel;
	private GlowButton resetButton;
	private ToolTip toolTip;
	private GlowButton menuButton;
	private RecordGridPanel recordGrid;
	private TextBox customFilterTextBox;
	private Panel filterPanel;
	private TextBox nameTextBox;
	private Label nameLabel;
	private DataComboBox firstListComboBox;
	private DataComboBox secondListComboBox;
	private DataComboBox fifthListComboBox;
	private DataComboBox fourthListComboBox;
	private Label thirdLabel;
	private TextBox thirdTextBox;
	private Label valuePickerLabel;
	private ValuePickerControl valuePicker;
	private PageSelector pageSelector;
	private Label pageSelectorLabel;
	private CheckBox limitCheckBox;
	private TextBox optionTextBox;
	private Label optionLabel;
	private CheckBox dateRangeCheckBox;
	private Label supplierLabel;
	private SupplierPicker supplierPicker;
	private CheckBox amountCheckBox;
	protected FlowLayoutPanel detailsScrollPanel;
	private DateRangePicker dateRangePicker;
	private DecimalRangeBox amountRangeBox;
	private DecimalRangeBox limitRangeBox;
	private Label userLabel;
	private RecordImagePicker userPicker;
	private Label ownerLabel;
	private RecordImagePicker ownerPicker;
	private GlowButton previewButton;
	private CheckBox ratioCheckBox;
	private DecimalRangeBox ratioRangeBox;
	private DockHostPanel dockHost;
	private TextBox descriptionTextBox;
	private Label descriptionLabel;
	private Label customFilterLabel;
	private LabeledComboBox2 optionComboBox;
	private ContextMenuStrip gridMenu;
	private ToolStripMenuItem copyMenuItem;
	private ToolStripMenuItem removeMenuItem;
	private ToolStripMenuItem openMenuItem;
	private ToolStripMenuItem saveMenuItem;
	private ToolStripSeparator menuSeparator;
	private ToolStripMenuItem pasteMenuItem;
	private ToolStripMenuItem printMenuItem;
	private ItemEditorPanel itemEditor;
	private Button clearFilterButton;
	private Button searchButton;
	private GlowButton exportButton;
	private ImageListControl reportTypeList;
	private EdgeImagePanel tabsFrame;
	private SmartTabsControls.TabsPanels filterTabs;
	private TabPanel customTab;
	private TabPanel editorTab;
	private TabPanel filterTab;
	private Panel customButtonsPanel;
	
	public EntryEditorForm2()
	{
		InitializeComponent();						
	}
	private void OnFormLoad(object sender,EventArgs e)
	{
		// Applies the currency format at load, replacing the format string the designer gave both
		// range boxes.
		limitRangeBox.NumberFormat(AppConstants.CurrencySymbol);
		amountRangeBox.NumberFormat(AppConstants.CurrencySymbol);
		
		if(Title!=string.Empty)
		{
			Text=Title;
		}
		
		// The tab bar is hidden; tabs change only through reportTypeList in OnReportTypeChanged.
		filterTabs.SetShowTabBar(false);
		filterTabs.SetTabHeight(0);
		
		dataPath=ReportMailer.LookupTables.GetDataPath();
		
		if(ReadOnlyMode)
		{
			applyButton.Visible=false;
			
			selectButton.Visible=true;
			cancelButton.Visible=true;
		}
		else
		{
			applyButton.Visible=true;
			selectButton.Visible=false;
			cancelButton.Visible=false;			
		}
		
		// LoadSettings must run before ApplyFilter. ApplyFilter begins with SaveSettings, which
		// would otherwise overwrite the stored values with the blank designer defaults.
		LoadSettings();
		recordGrid.LoadGridColumns();
		
		// The connection key and columns are set before ApplyFilter, whose RefreshRows call needs
		// them.
		recordGrid.ConnectionKey(dataPath);
		recordGrid.IsBusy(ReadOnlyMode);
		recordGrid.AllowEditing(UseLocalStore);
		ApplyFilter();
		
		// Cleared only after the first load, so any later edit marks the preview as pending.
		isLoading=false;
		
		RefreshButtons();
		
		RefreshPreviewButtons();
	}
	private void OnFormActivated(object sender,EventArgs e)
	{
	}
	private void OnFormClosing(object sender,FormClosingEventArgs e)
	{
		
	}
	private void OnCancelClick(object sender,EventArgs e)
	{
		DialogResult=DialogResult.Cancel;
	}
	
	private void OnAcceptClick(object sender,EventArgs e)
	{
			((Control)sender).Focus();
			SaveSettings();
			
			SelectedIndex=recordGrid.GetSelectedRowCount();	
			
			DialogResult=DialogResult.OK;
	}
	
	/// <summary>
	/// Shared change handler for every filter control. It enables the preview button and makes it
	/// blink, but does not reload the grid; that waits for ApplyFilter.
	/// </summary>
	private void OnFilterChanged(object sender,EventArgs e)
	{
		if(!isLoading)
		{
			previewButton.Enabled=true;
			previewButton.SetBlinking(true);
			
			RefreshButtons();
		}
	}
	
	/// <summary>
	/// Select is enabled only when the grid does not return -1. Each range box is read-only while
	/// its checkbox is unchecked; the date picker receives the negated checkbox state in the same
	/// way.
	/// </summary>
	private void RefreshButtons()
	{
		if(recordGrid.GetSelectedRowCount()!=-1)
		{
			selectButton.Enabled=true;
		}
		else
		{
			selectButton.Enabled=false;
		}
		
		ratioRangeBox.ReadOnly(!ratioCheckBox.Checked);
		
		limitRangeBox.ReadOnly(!limitCheckBox.Checked);
		amountRangeBox.ReadOnly(!amountCheckBox.Checked);
		
		dateRangePicker.Checked(!dateRangeCheckBox.Checked);
	}
	private void RefreshPreviewButtons()
	{
	}
	
	/// <summary>
	/// The image-list index selects the same tab index. The tabs were added in the order filter,
	/// custom, editor, which matches ApplyFilter's branches 0, 1 and 2.
	/// </summary>
	private void OnReportTypeChanged(object sender,ImageListControl.IndexChangedEventArgs e)
	{
		filterTabs.SetSelectedIndex(e.GetIndex());
		
		ApplyFilter();
	}
	
	/// <summary>
	/// Runs after each grid reload. The total uses the application's number format.
	/// </summary>
	private void OnGridDataRefreshed(object sender,RecordGridPanel.RowCountEventArgs e)
	{
		countLabel.Text=recordGrid.GetRowCount().ToString();
		totalLabel.Text=recordGrid.GetTotalAmount().ToString(AppConstants.ConstantsHolder.GetNumberFormat());
		
		RefreshButtons();
	}	
	/// <summary>
	/// Activating a row is handled as an accept, so it saves settings and closes with OK.
	/// </summary>
	private void OnGridRowActivated(object sender,RecordGridPanel.RowCountEventArgs e)
	{
		OnAcceptClick(sender,(EventArgs)e);
	}
	
	private void OnSearchClick(object sender,EventArgs e)
	{
		// If the search dialog is accepted, the grid switches to the extended lookup table and
		// reloads with its current selection count.
		bool accepted=Dialogs.SearchOptionsHost.ShowSearch(Dialogs.SearchOptionsHost.SearchMode.Keyword,StringTable.GetText(-399817209),dataPath);
		if(accepted)
		{
			recordGrid.LookupTableName(ReportMailer.LookupTables.ExtendedColumnHeaders.GetTableName());
			recordGrid.RefreshRows(recordGrid.SelectionCount());
		}	
	}
	
	private void OnClearCustomFilterClick(object sender,EventArgs e)
	{
		// After a Yes, the text is cleared and the filter is applied at once, instead of only
		// marking the preview as pending.
		if (MessageBox.Show(StringTable.GetText(-399853016),StringTable.GetText(-399807172),MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes)  
		{
			customFilterTextBox.Text=string.Empty;
			
			ApplyFilter();			
		}
	}
	
	//--setting
	private void LoadSettings()
	{
		// Copies each stored value into its control. SaveSettings reads the same controls back
		// into the same fields, so a field added here must be added there too, or the next
		// ApplyFilter drops it.
		nameTextBox.Text=ReportMailer.Defaults.DefaultValues.MailSubject;
		descriptionTextBox.Text=ReportMailer.Defaults.DefaultValues.MailBody;
		ratioCheckBox.Checked=ReportMailer.Defaults.DefaultValues.IsEnabledFlag;

		ratioRangeBox.StartValue(ReportMailer.Defaults.DefaultValues.FirstRatio);
		ratioRangeBox.EndValue(ReportMailer.Defaults.DefaultValues.SecondRatio);
		
		firstListComboBox.Text=ReportMailer.Defaults.DefaultValues.FirstLabel;
		secondListComboBox.Text=ReportMailer.Defaults.DefaultValues.SecondLabel;
		thirdTextBox.Text=ReportMailer.Defaults.DefaultValues.ThirdLabel;
		fourthListComboBox.Text=ReportMailer.Defaults.DefaultValues.FourthLabel;
		fifthListComboBox.Text=ReportMailer.Defaults.DefaultValues.FifthLabel;
		valuePicker.SetSelectedIndex(ReportMailer.Defaults.DefaultValues.FirstIndex);				
		pageSelector.PageIndex(ReportMailer.Defaults.DefaultValues.SecondIndex);
		limitCheckBox.Checked=ReportMailer.Defaults.DefaultValues.IsActiveFlag;
				
		limitRangeBox.StartValue(ReportMailer.Defaults.DefaultValues.FirstLimit);
		limitRangeBox.EndValue(ReportMailer.Defaults.DefaultValues.SecondLimit);
		optionTextBox.Text=ReportMailer.Defaults.DefaultValues.OptionText;
		supplierPicker.SetSelectedIndex(ReportMailer.Defaults.DefaultValues.OptionIndex);
		dateRangeCheckBox.Checked=ReportMailer.Defaults.DefaultValues.IsSelectedFlag;
		dateRangePicker.StartDate(ReportMailer.Defaults.DefaultValues.StartDate);
		dateRangePicker.EndDate(ReportMailer.Defaults.DefaultValues.EndDate);
		amountCheckBox.Checked=ReportMailer.Defaults.DefaultValues.IsDefaultFlag;
		
		amountRangeBox.StartValue(ReportMailer.Defaults.DefaultValues.FirstAmount);
		amountRangeBox.EndValue(ReportMailer.Defaults.DefaultValues.SecondAmount);
		userPicker.SelectedIndex(ReportMailer.Defaults.DefaultValues.FirstCode);
		ownerPicker.SelectedIndex(ReportMailer.Defaults.DefaultValues.SecondCode);
		optionComboBox.SetSelectedIndex(ReportMailer.Defaults.DefaultValues.ThirdCode);
		customFilterTextBox.Text=ReportMailer.Defaults.DefaultValues.FirstNote;
		
		// The source, rules and extra condition must be set before LoadItems, which builds the
		// items from them.
		itemEditor.SourceXml = dataPath;
		itemEditor.RulesXml = ReportMailer.Defaults.DefaultValues.SecondNote;
		
		itemEditor.ExtraCondition = ReservedContainer.ReservedMarker.GetClause();
				
		itemEditor.LoadItems();
	}	
	/// <summary>
	/// The reverse of LoadSettings. The date range values go through Convert.ToDateTime before they
	/// are stored.
	/// </summary>
	private void SaveSettings()
	{
		ReportMailer.Defaults.DefaultValues.MailSubject=nameTextBox.Text;
		ReportMailer.Defaults.DefaultValues.MailBody=descriptionTextBox.Text;
		ReportMailer.Defaults.DefaultValues.IsEnabledFlag=ratioCheckBox.Checked;
		ReportMailer.Defaults.DefaultValues.FirstRatio=ratioRangeBox.StartValue();
		ReportMailer.Defaults.DefaultValues.SecondRatio=ratioRangeBox.EndValue();
		
		ReportMailer.Defaults.DefaultValues.FirstLabel=firstListComboBox.Text;
		ReportMailer.Defaults.DefaultValues.SecondLabel=secondListComboBox.Text;
		ReportMailer.Defaults.DefaultValues.ThirdLabel=thirdTextBox.Text;
		ReportMailer.Defaults.DefaultValues.FourthLabel=fourthListComboBox.Text;
		ReportMailer.Defaults.DefaultValues.FifthLabel=fifthListComboBox.Text;
		ReportMailer.Defaults.DefaultValues.FirstIndex=valuePicker.GetSelectedIndex();
		ReportMailer.Defaults.DefaultValues.SecondIndex=pageSelector.PageIndex();
		ReportMailer.Defaults.DefaultValues.IsActiveFlag=limitCheckBox.Checked;
		
		ReportMailer.Defaults.DefaultValues.FirstLimit=limitRangeBox.StartValue();
		ReportMailer.Defaults.DefaultValues.SecondLimit=limitRangeBox.EndValue();
		ReportMailer.Defaults.DefaultValues.OptionText=optionTextBox.Text;
		ReportMailer.Defaults.DefaultValues.OptionIndex=supplierPicker.GetSelectedIndex();
		ReportMailer.Defaults.DefaultValues.IsSelectedFlag=dateRangeCheckBox.Checked;
		ReportMailer.Defaults.DefaultValues.StartDate=Convert.ToDateTime(dateRangePicker.StartDate());
		ReportMailer.Defaults.DefaultValues.EndDate=Convert.ToDateTime(dateRangePicker.EndDate());
		ReportMailer.Defaults.DefaultValues.IsDefaultFlag=amountCheckBox.Checked;
		
		ReportMailer.Defaults.DefaultValues.FirstAmount=amountRangeBox.StartValue();
		ReportMailer.Defaults.DefaultValues.SecondAmount=amountRangeBox.EndValue();
		ReportMailer.Defaults.DefaultValues.FirstCode=userPicker.SelectedIndex();
		ReportMailer.Defaults.DefaultValues.SecondCode=ownerPicker.SelectedIndex();
		ReportMailer.Defaults.DefaultValues.ThirdCode=optionComboBox.GetSelectedIndex();
		ReportMailer.Defaults.DefaultValues.FirstNote=customFilterTextBox.Text;
		
		// SerializeRules runs before RulesXml is read, so the stored rules include the edits made
		// in the editor.
		itemEditor.SerializeRules();
		
		ReportMailer.Defaults.DefaultValues.SecondNote=itemEditor.RulesXml;
	}	
	/// <summary>
	/// Builds the filter from the store rather than from the controls, so SaveSettings must run
	/// first, as ApplyFilter ensures. Each active criterion appends a string-table prefix, the
	/// value and a closing piece. Empty strings, -1 indices and unchecked flags add nothing, so
	/// with no criteria the result is empty.
	/// </summary>
	private string BuildFilterClause()
	{
		string clause=string.Empty;
		
		// Text values pass through EscapeQuotes before they are inserted into the clause.
		if(ReportMailer.Defaults.DefaultValues.MailSubject!=string.Empty) clause+=StringTable.GetText(-399853036)+StringHelper.EscapeQuotes(ReportMailer.Defaults.DefaultValues.MailSubject)+StringTable.GetText(-399780312);
		if(ReportMailer.Defaults.DefaultValues.MailBody!=string.Empty) clause+=StringTable.GetText(-399852556)+StringHelper.EscapeQuotes(ReportMailer.Defaults.DefaultValues.MailBody)+StringTable.GetText(-399780312);
		
		// Decimals are rendered with ToString and any comma is replaced by a dot, so under a
		// culture that writes 1,5 the clause receives 1.5.
		if(ReportMailer.Defaults.DefaultValues.IsEnabledFlag) clause+=StringTable.GetText(-399852585)+ReportMailer.Defaults.DefaultValues.FirstRatio.ToString().Replace(',','.')+StringTable.GetText(-399852615)+ReportMailer.Defaults.DefaultValues.SecondRatio.ToString().Replace(',','.');
		
		if(ReportMailer.Defaults.DefaultValues.FirstLabel!=string.Empty) clause+=StringTable.GetText(-399852669)+StringHelper.EscapeQuotes(ReportMailer.Defaults.DefaultValues.FirstLabel)+StringTable.GetText(-399780312);
		if(ReportMailer.Defaults.DefaultValues.SecondLabel!=string.Empty) clause+=StringTable.GetText(-399852702)+StringHelper.EscapeQuotes(ReportMailer.Defaults.DefaultValues.SecondLabel)+StringTable.GetText(-399780312);
		if(ReportMailer.Defaults.DefaultValues.ThirdLabel!=string.Empty) clause+=StringTable.GetText(-399852707)+StringHelper.EscapeQuotes(ReportMailer.Defaults.DefaultValues.ThirdLabel)+StringTable.GetText(-399780312);
		if(ReportMailer.Defaults.DefaultValues.FourthLabel!=string.Empty) clause+=StringTable.GetText(-399852743)+StringHelper.EscapeQuotes(ReportMailer.Defaults.DefaultValues.FourthLabel)+StringTable.GetText(-399780312);
		if(ReportMailer.Defaults.DefaultValues.FifthLabel!=string.Empty) clause+=StringTable.GetText(-399852780)+StringHelper.EscapeQuotes(ReportMailer.Defaults.DefaultValues.FifthLabel)+StringTable.GetText(-399780312);
		
		// The stored index only decides whether the criterion is included. The inserted text comes
		// from the control's current value.
		if(ReportMailer.Defaults.DefaultValues.FirstIndex!=-1) clause+=StringTable.GetText(-399853325)+StringHelper.EscapeQuotes(valuePicker.GetValue())+StringTable.GetText(-399780312);
		if(ReportMailer.Defaults.DefaultValues.SecondIndex!=-1) clause+=StringTable.GetText(-399853406)+StringHelper.EscapeQuotes(pageSelector.DisplayText())+StringTable.GetText(-399780312);
		
		if(ReportMailer.Defaults.DefaultValues.IsActiveFlag) clause+=StringTable.GetText(-399853459)+ReportMailer.Defaults.DefaultValues.FirstLimit.ToString().Replace(',','.')+StringTable.GetText(-399853456)+ReportMailer.Defaults.DefaultValues.SecondLimit.ToString().Replace(',','.');
		if(ReportMailer.Defaults.DefaultValues.OptionText!=string.Empty) clause+=StringTable.GetText(-399853481)+StringHelper.EscapeQuotes(ReportMailer.Defaults.DefaultValues.OptionText)+StringTable.GetText(-399780312);
		if(ReportMailer.Defaults.DefaultValues.OptionIndex!=-1) clause+=StringTable.GetText(-399853555)+ReportMailer.Defaults.DefaultValues.OptionIndex.ToString();
		// Both dates of the range go through FormatDate with the same first format argument.
		if(ReportMailer.Defaults.DefaultValues.IsSelectedFlag) clause+=StringTable.GetText(-399780281)+DottedNameParser.Resources2.Categories.FormatDate(StringTable.GetText(-399853076),StringTable.GetText(-399833881),ReportMailer.Defaults.DefaultValues.StartDate)+StringTable.GetText(-399780281)+DottedNameParser.Resources2.Categories.FormatDate(StringTable.GetText(-399853076),StringTable.GetText(-399833858),ReportMailer.Defaults.DefaultValues.EndDate);
		if(ReportMailer.Defaults.DefaultValues.IsDefaultFlag) clause+=StringTable.GetText(-399853072)+ReportMailer.Defaults.DefaultValues.FirstAmount.ToString().Replace(',','.')+StringTable.GetText(-399853138)+ReportMailer.Defaults.DefaultValues.SecondAmount.ToString().Replace(',','.');
		
		// The user and owner criteria share the same prefix and differ only in the ownership kind,
		// converted to its integer value, and in the code.
		if(ReportMailer.Defaults.DefaultValues.FirstCode!=-1) clause+=StringTable.GetText(-399853180)+Convert.ToInt32(CodeTables.OwnershipKinds.OwnershipKind.User)+StringTable.GetText(-399882166)+ReportMailer.Defaults.DefaultValues.FirstCode.ToString()+StringTable.GetText(-399804914);
		if(ReportMailer.Defaults.DefaultValues.SecondCode!=-1) clause+=StringTable.GetText(-399853180)+Convert.ToInt32(CodeTables.OwnershipKinds.OwnershipKind.Owner)+StringTable.GetText(-399882166)+ReportMailer.Defaults.DefaultValues.SecondCode.ToString()+StringTable.GetText(-399804914);
		
		if(ReportMailer.Defaults.DefaultValues.ThirdCode!=-1) clause+=StringTable.GetText(-399853213)+ReportMailer.Defaults.DefaultValues.ThirdCode.ToString();
		
		return clause;
	}	
	/// <summary>
	/// After a Yes, the store is reset, the reset values are loaded into the controls, and the
	/// filter is reapplied. LoadSettings must come before ApplyFilter, which saves the controls
	/// back over the store.
	/// </summary>
	private void OnResetClick(object sender,EventArgs e)
	{
		if (MessageBox.Show(StringTable.GetText(-399853248),StringTable.GetText(-399807172),MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes)  
		{
			ReportMailer.Defaults.DefaultValues.Reset();			
			
			LoadSettings();
			ApplyFilter();
		}			
	}	
	/// <summary>
	/// Saves the controls, sets exactly one filter mode on the grid, reloads it, and clears the
	/// pending preview.
	/// </summary>
	private void ApplyFilter()
	{
		// When this check trips, it shows a restart prompt and returns without saving or reloading
		// anything.
		if(AppConfig.DebugEnabled&&NumberChecks.NumericFormatHelper.IsOverLimit())
		{
			RestartPrompt.ShowRestartPrompt();
			return;
		}
		
		SaveSettings();
		
		// The filters of the modes that are not selected are set to empty strings, so only the
		// current mode's filter reaches the grid.
		if(reportTypeList.SelectedIndex()==0)
		recordGrid.CustomClause(BuildFilterClause());
		else recordGrid.CustomClause(string.Empty);
		
		if(reportTypeList.SelectedIndex()==1)
		{
			recordGrid.LookupValue(customFilterTextBox.Text);
			recordGrid.LookupTableName(ReportMailer.LookupTables.ExtendedColumnHeaders.GetTableName());
		}
		else recordGrid.LookupValue(string.Empty);
		
		if(reportTypeList.SelectedIndex()==2)
		recordGrid.ExtraFilter(itemEditor.RulesXml);	
		else recordGrid.ExtraFilter(string.Empty);
		
		// The reload reuses the grid's current selection count.
		recordGrid.RefreshRows(recordGrid.SelectionCount());
		
		// Stops the pending-preview indication once the grid shows the current filter.
		previewButton.Enabled=false;
		previewButton.SetBlinking(false);			
	}
	
	private void OnPreviewClick(object sender,EventArgs e)
	{
		ApplyFilter();
	}

	/// <summary>
	/// Opens gridMenu near the mouse pointer, converted to form client coordinates, then calls
	/// PositionMenuAbove to move it relative to the same point.
	/// </summary>
	private void OnMenuButtonMouseClick(object sender,MouseEventArgs e)
	{
		CommonLib.WinForm.ShowMenuAtCursor(0,-2*60,this,gridMenu,e,this.PointToClient(Control.MousePosition).X,this.PointToClient(Control.MousePosition).Y);
		CommonLib.WinForm.PositionMenuAbove(this,gridMenu,e,this.PointToClient(Control.MousePosition).Y);		
	}	
	
	/// <summary>
	/// Passes the data path, a markup list of column headers, the export name, and the grid's
	/// primary-key and extra text with a string-table fragment removed from each.
	/// </summary>
	private void OnExportClick(object sender,EventArgs e)
	{
		Dialogs.ReservedDialogC.ShowExport(dataPath,MarkupBuilder.BuildList(ReportMailer.LookupTables.ColumnHeaders.ColumnHeaderValues),StringTable.GetText(-399835691),ReportMailer.LookupTables.GetExportName(),recordGrid.GetPrimaryKeyText().Replace(StringTable.GetText(-399814150),string.Empty),recordGrid.GetExtraText().Replace(StringTable.GetText(-399814199),string.Empty));
	}			

	/// <summary>
	/// Disposes the designer's component container, which owns the tooltip, the context menu and
	/// the tab panels.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if(disposing&&components!=null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the layout and wires every filter control's change event to OnFilterChanged. Apply
	/// starts hidden, Preview starts disabled, and the grid has no connection key until OnFormLoad
	/// sets one.
	/// </summary>
	private void InitializeComponent()
	{
		components=new Container();
		ComponentResourceManager resources=new ComponentResourceManager(typeof(EntryEditorForm2));
		GalleryItems.GalleryItem galleryItem1=new GalleryItems.GalleryItem();
		GalleryItems.GalleryItem galleryItem2=new GalleryItems.GalleryItem();
		GalleryItems.GalleryItem galleryItem3=new GalleryItems.GalleryItem();
		bottomPanel=new Panel();
		statusPanel=new FlashPanel();
		exportButton=new GlowButton();
		menuButton=new GlowButton();
		resetButton=new GlowButton();
		applyButton=new GlowButton();
		selectButton=new GlowButton();
		cancelButton=new GlowButton();
		summaryPanel=new Panel();
		previewButton=new GlowButton();
		reportImage=new ImageDisplay();
		countLabel=new GradientLabel();
		totalCaptionLabel=new GradientLabel();
		countCaptionLabel=new GradientLabel();
		totalLabel=new GradientLabel();
		topPanel=new Panel();
		tabsFrame=new EdgeImagePanel();
		filterTabs=new SmartTabsControls.TabsPanels();
		filterTab=new TabPanel(components);
		detailsScrollPanel=new FlowLayoutPanel();
		filterPanel=new Panel();
		optionComboBox=new LabeledComboBox2();
		ownerLabel=new Label();
		userLabel=new Label();
		ownerPicker=new RecordImagePicker();
		amountRangeBox=new DecimalRangeBox();
		userPicker=new RecordImagePicker();
		amountCheckBox=new CheckBox();
		dateRangePicker=new DateRangePicker();
		dateRangeCheckBox=new CheckBox();
		supplierLabel=new Label();
		limitRangeBox=new DecimalRangeBox();
		supplierPicker=new SupplierPicker();
		limitCheckBox=new CheckBox();
		optionTextBox=new TextBox();
		optionLabel=new Label();
		pageSelector=new PageSelector();
		pageSelectorLabel=new Label();
		valuePicker=new ValuePickerControl();
		valuePickerLabel=new Label();
		fifthListComboBox=new DataComboBox();
		fourthListComboBox=new DataComboBox();
		thirdTextBox=new TextBox();
		thirdLabel=new Label();
		secondListComboBox=new DataComboBox();
		firstListComboBox=new DataComboBox();
		descriptionTextBox=new TextBox();
		descriptionLabel=new Label();
		ratioRangeBox=new DecimalRangeBox();
		ratioCheckBox=new CheckBox();
		nameTextBox=new TextBox();
		nameLabel=new Label();
		editorTab=new TabPanel(components);
		itemEditor=new ItemEditorPanel();
		customTab=new TabPanel(components);
		customFilterTextBox=new TextBox();
		customButtonsPanel=new Panel();
		searchButton=new Button();
		clearFilterButton=new Button();
		customFilterLabel=new Label();
		reportTypeList=new ImageListControl();
		toolTip=new ToolTip(components);
		gridMenu=new ContextMenuStrip(components);
		openMenuItem=new ToolStripMenuItem();
		saveMenuItem=new ToolStripMenuItem();
		removeMenuItem=new ToolStripMenuItem();
		menuSeparator=new ToolStripSeparator();
		copyMenuItem=new ToolStripMenuItem();
		pasteMenuItem=new ToolStripMenuItem();
		printMenuItem=new ToolStripMenuItem();
		recordGrid=new RecordGridPanel();
		dockHost=new DockHostPanel();
		bottomPanel.SuspendLayout();
		summaryPanel.SuspendLayout();
		topPanel.SuspendLayout();
		tabsFrame.SuspendLayout();
		filterTabs.SuspendLayout();
		filterTab.SuspendLayout();
		detailsScrollPanel.SuspendLayout();
		filterPanel.SuspendLayout();
		editorTab.SuspendLayout();
		customTab.SuspendLayout();
		customButtonsPanel.SuspendLayout();
		gridMenu.SuspendLayout();
		SuspendLayout();
		//
		// bottomPanel
		//
		bottomPanel.Controls.Add(statusPanel);
		bottomPanel.Controls.Add(exportButton);
		bottomPanel.Controls.Add(menuButton);
		bottomPanel.Controls.Add(resetButton);
		bottomPanel.Controls.Add(applyButton);
		bottomPanel.Controls.Add(selectButton);
		bottomPanel.Controls.Add(cancelButton);
		bottomPanel.Dock=DockStyle.Bottom;
		bottomPanel.Location=new Point(0,522);
		bottomPanel.Name=StringTable.GetText(-399809854);
		bottomPanel.Size=new Size(994,20);
		bottomPanel.TabIndex=15;
		//
		// statusPanel
		//
		statusPanel.SetButtonStyle(ButtonStyle.MiddleCenter);
		statusPanel.SetPanelState(FlashPanel.PanelState.Dessin);
		statusPanel.BackColor=Color.Transparent;
		statusPanel.SetHighlightColor(Color.FromArgb(100,255,255,255));
		statusPanel.SetHoverHighlightColor(Color.FromArgb(100,255,255,255));
		statusPanel.SetHoverBorderWidth(0);
		statusPanel.SetTextPadding(5);
		statusPanel.SetBorderColor(Color.White);
		statusPanel.SetHoverBorderColor(Color.Silver);
		statusPanel.SetBorderWidth(1);
		statusPanel.SetBackBottomColor(Color.Silver);
		statusPanel.SetHoverTopColor(Color.Gainsboro);
		statusPanel.SetShowShadow(true);
		statusPanel.SetCompositingQuality(CompositingQuality.HighQuality);
		statusPanel.SetContentPadding(0);
		statusPanel.Dock=DockStyle.Fill;
		statusPanel.Font=new Font(StringTable.GetText(-399803699),8.25f,FontStyle.Regular,GraphicsUnit.Point,0);
		statusPanel.SetNormalImage(null);
		statusPanel.SetImageOffsetX(0);
		statusPanel.SetHoverAnimating(false);
		statusPanel.SetHoverAnimationInterval(700);
		statusPanel.Location=new Point(90,0);
		statusPanel.Margin=new Padding(0);
		statusPanel.Name=StringTable.GetText(-399809617);
		statusPanel.SetShadowMode(ImageLayout3.Horizontal);
		statusPanel.Size=new Size(646,20);
		statusPanel.SetSmoothingMode(SmoothingMode.AntiAlias);
		statusPanel.SetIconAlignment(ButtonBorderStyle.None);
		statusPanel.SetSecondaryText(string.Empty);
		statusPanel.SetTextColor(Color.Black);
		statusPanel.SetTextFont(new Font(StringTable.GetText(-399803699),10f));
		statusPanel.TabIndex=34;
		statusPanel.Tag=StringTable.GetText(-399809906);
		statusPanel.SetShadowOffset(0);
		statusPanel.SetAnimating(false);
		statusPanel.SetAnimationInterval(700);
		statusPanel.SetTextImageLayout(TextImageRelation.ImageBeforeText);
		statusPanel.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
		statusPanel.SetShadowColor(Color.FromArgb(50,0,0,0));
		statusPanel.SetShadowBlur(0);
		statusPanel.SetBackTopColor(Color.WhiteSmoke);
		statusPanel.SetBackMidColor(Color.LightGray);
		statusPanel.SetShowBorder(true);
		//
		// exportButton
		//
		exportButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		exportButton.SetToggleMode(GlowButton.ToggleMode.None);
		exportButton.BackColor=Color.Transparent;
		exportButton.SetHighlightColor(Color.FromArgb(100,255,255,255));
		exportButton.SetHoverHighlightColor(Color.FromArgb(100,255,255,255));
		exportButton.SetHoverBorderWidth(0);
		exportButton.SetTextPadding(5);
		exportButton.SetBorderColor(Color.White);
		exportButton.SetHoverBorderColor(Color.Silver);
		exportButton.SetBorderWidth(1);
		exportButton.SetGradientBottomColor(Color.Silver);
		exportButton.SetHoverTopColor(Color.Gainsboro);
		exportButton.SetAnimatePress(true);
		exportButton.SetIsChecked(true);
		exportButton.SetTooltipText(string.Empty);
		exportButton.SetCompositingQuality(CompositingQuality.HighQuality);
		exportButton.SetCornerRadius(0);
		exportButton.Cursor=Cursors.Hand;
		exportButton.SetGlowMode(ButtonState.Pressed);
		exportButton.SetHoverImage(null);
		exportButton.Dock=DockStyle.Left;
		exportButton.Font=new Font(StringTable.GetText(-399803699),8.25f,FontStyle.Regular,GraphicsUnit.Point,0);
		exportButton.SetTextHighlightColor(Color.AliceBlue);
		exportButton.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399822151)));
		exportButton.SetImageOffsetX(0);
		exportButton.SetPulsing(false);
		exportButton.SetPulseInterval(700);
		exportButton.Location=new Point(60,0);
		exportButton.Margin=new Padding(0);
		exportButton.Name=StringTable.GetText(-399822202);
		exportButton.SetShadowMode(ImageLayout3.Horizontal);
		exportButton.SetFocusState(ImageLayout2.GradientAndGlow);
		exportButton.Size=new Size(30,20);
		exportButton.SetSmoothingMode(SmoothingMode.AntiAlias);
		exportButton.SetIconAlignment(ButtonBorderStyle.None);
		exportButton.SetSecondaryText(string.Empty);
		exportButton.SetTextColor(Color.Black);
		exportButton.SetTextFont(new Font(StringTable.GetText(-399803699),10f));
		exportButton.SetShadowColor(Color.FromArgb(50,0,0,0));
		exportButton.SetGlowRadius(0);
		exportButton.TabIndex=60;
		exportButton.TabStop=false;
		exportButton.Tag=StringTable.GetText(-399809906);
		exportButton.SetGlowSpacing(0);
		exportButton.SetBlinking(false);
		exportButton.SetBlinkInterval(700);
		exportButton.SetTextImageLayout(TextImageRelation.TextBeforeImage);
		exportButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
		exportButton.SetShadowGlowColor(Color.FromArgb(50,0,0,0));
		exportButton.SetTextShadowOffset(0);
		toolTip.SetToolTip(exportButton,StringTable.GetText(-399871070));
		exportButton.SetGradientTopColor(Color.WhiteSmoke);
		exportButton.SetGradientMidColor(Color.LightGray);
		exportButton.SetAnimateHover(true);
		exportButton.SetAlternateTooltipText(string.Empty);
		exportButton.SetPressedImage(null);
		exportButton.Click+=new EventHandler(OnExportClick);
		//
		// menuButton
		//
		menuButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		menuButton.SetToggleMode(GlowButton.ToggleMode.None);
		menuButton.BackColor=Color.Transparent;
		menuButton.SetHighlightColor(Color.FromArgb(100,255,255,255));
		menuButton.SetHoverHighlightColor(Color.FromArgb(100,255,255,255));
		menuButton.SetHoverBorderWidth(0);
		menuButton.SetTextPadding(5);
		menuButton.SetBorderColor(Color.White);
		menuButton.SetHoverBorderColor(Color.Silver);
		menuButton.SetBorderWidth(1);
		menuButton.SetGradientBottomColor(Color.Silver);
		menuButton.SetHoverTopColor(Color.Gainsboro);
		menuButton.SetAnimatePress(true);
		menuButton.SetIsChecked(true);
		menuButton.SetTooltipText(string.Empty);
		menuButton.SetCompositingQuality(CompositingQuality.HighQuality);
		menuButton.SetCornerRadius(0);
		menuButton.Cursor=Cursors.Hand;
		menuButton.SetGlowMode(ButtonState.Pressed);
		menuButton.SetHoverImage(null);
		menuButton.Dock=DockStyle.Left;
		menuButton.Font=new Font(StringTable.GetText(-399803699),8.25f,FontStyle.Regular,GraphicsUnit.Point,0);
		menuButton.SetTextHighlightColor(Color.AliceBlue);
		menuButton.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399822094)));
		menuButton.SetImageOffsetX(4);
		menuButton.SetPulsing(false);
		menuButton.SetPulseInterval(700);
		menuButton.Location=new Point(30,0);
		menuButton.Margin=new Padding(0);
		menuButton.Name=StringTable.GetText(-399822120);
		menuButton.SetShadowMode(ImageLayout3.Horizontal);
		menuButton.SetFocusState(ImageLayout2.GradientAndGlow);
		menuButton.Size=new Size(30,20);
		menuButton.SetSmoothingMode(SmoothingMode.AntiAlias);
		menuButton.SetIconAlignment(ButtonBorderStyle.None);
		menuButton.SetSecondaryText(string.Empty);
		menuButton.SetTextColor(Color.Black);
		menuButton.SetTextFont(new Font(StringTable.GetText(-399803699),10f));
		menuButton.SetShadowColor(Color.FromArgb(50,0,0,0));
		menuButton.SetGlowRadius(0);
		menuButton.TabIndex=50;
		menuButton.TabStop=false;
		menuButton.Tag=StringTable.GetText(-399809906);
		menuButton.SetGlowSpacing(0);
		menuButton.SetBlinking(false);
		menuButton.SetBlinkInterval(700);
		menuButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
		menuButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
		menuButton.SetShadowGlowColor(Color.FromArgb(50,0,0,0));
		menuButton.SetTextShadowOffset(0);
		menuButton.SetGradientTopColor(Color.WhiteSmoke);
		menuButton.SetGradientMidColor(Color.LightGray);
		menuButton.SetAnimateHover(true);
		menuButton.SetAlternateTooltipText(string.Empty);
		menuButton.SetPressedImage(null);
		menuButton.MouseClick+=new MouseEventHandler(OnMenuButtonMouseClick);
		//
		// resetButton
		//
		resetButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		resetButton.SetToggleMode(GlowButton.ToggleMode.None);
		resetButton.BackColor=Color.Transparent;
		resetButton.SetHighlightColor(Color.FromArgb(100,255,255,255));
		resetButton.SetHoverHighlightColor(Color.FromArgb(100,255,255,255));
		resetButton.SetHoverBorderWidth(0);
		resetButton.SetTextPadding(5);
		resetButton.SetBorderColor(Color.White);
		resetButton.SetHoverBorderColor(Color.Silver);
		resetButton.SetBorderWidth(1);
		resetButton.SetGradientBottomColor(Color.Silver);
		resetButton.SetHoverTopColor(Color.Gainsboro);
		resetButton.SetAnimatePress(true);
		resetButton.SetIsChecked(true);
		resetButton.SetTooltipText(string.Empty);
		resetButton.SetCompositingQuality(CompositingQuality.HighQuality);
		resetButton.SetCornerRadius(0);
		resetButton.Cursor=Cursors.Hand;
		resetButton.SetGlowMode(ButtonState.Pressed);
		resetButton.SetHoverImage(null);
		resetButton.Dock=DockStyle.Left;
		resetButton.Font=new Font(StringTable.GetText(-399803699),8.25f,FontStyle.Regular,GraphicsUnit.Point,0);
		resetButton.SetTextHighlightColor(Color.AliceBlue);
		resetButton.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399774700)));
		resetButton.SetImageOffsetX(2);
		resetButton.SetPulsing(false);
		resetButton.SetPulseInterval(700);
		resetButton.Location=new Point(0,0);
		resetButton.Margin=new Padding(0);
		resetButton.Name=StringTable.GetText(-399774212);
		resetButton.SetShadowMode(ImageLayout3.Horizontal);
		resetButton.SetFocusState(ImageLayout2.GradientAndGlow);
		resetButton.Size=new Size(30,20);
		resetButton.SetSmoothingMode(SmoothingMode.AntiAlias);
		resetButton.SetIconAlignment(ButtonBorderStyle.None);
		resetButton.SetSecondaryText(string.Empty);
		resetButton.SetTextColor(Color.Black);
		resetButton.SetTextFont(new Font(StringTable.GetText(-399803699),10f));
		resetButton.SetShadowColor(Color.FromArgb(50,0,0,0));
		resetButton.SetGlowRadius(0);
		resetButton.TabIndex=48;
		resetButton.TabStop=false;
		resetButton.Tag=StringTable.GetText(-399809906);
		resetButton.SetGlowSpacing(0);
		resetButton.SetBlinking(false);
		resetButton.SetBlinkInterval(700);
		resetButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
		resetButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
		resetButton.SetShadowGlowColor(Color.FromArgb(50,0,0,0));
		resetButton.SetTextShadowOffset(0);
		toolTip.SetToolTip(resetButton,StringTable.GetText(-399853262));
		resetButton.SetGradientTopColor(Color.WhiteSmoke);
		resetButton.SetGradientMidColor(Color.LightGray);
		resetButton.SetAnimateHover(true);
		resetButton.SetAlternateTooltipText(string.Empty);
		resetButton.SetPressedImage(null);
		resetButton.Click+=new EventHandler(OnResetClick);
		//
		// applyButton
		//
		applyButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		applyButton.SetToggleMode(GlowButton.ToggleMode.None);
		applyButton.BackColor=Color.Transparent;
		applyButton.SetHighlightColor(Color.FromArgb(100,255,255,255));
		applyButton.SetHoverHighlightColor(Color.FromArgb(100,255,255,255));
		applyButton.SetHoverBorderWidth(0);
		applyButton.SetTextPadding(5);
		applyButton.SetBorderColor(Color.White);
		applyButton.SetHoverBorderColor(Color.Silver);
		applyButton.SetBorderWidth(1);
		applyButton.SetGradientBottomColor(Color.Silver);
		applyButton.SetHoverTopColor(Color.Gainsboro);
		applyButton.SetAnimatePress(true);
		applyButton.SetIsChecked(true);
		applyButton.SetTooltipText(string.Empty);
		applyButton.SetCompositingQuality(CompositingQuality.HighQuality);
		applyButton.SetCornerRadius(0);
		applyButton.Cursor=Cursors.Hand;
		applyButton.SetGlowMode(ButtonState.Pressed);
		applyButton.SetHoverImage(null);
		applyButton.Dock=DockStyle.Right;
		applyButton.Font=new Font(StringTable.GetText(-399803699),8.25f,FontStyle.Regular,GraphicsUnit.Point,0);
		applyButton.SetTextHighlightColor(Color.AliceBlue);
		applyButton.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399809962)));
		applyButton.SetImageOffsetX(2);
		applyButton.SetPulsing(false);
		applyButton.SetPulseInterval(700);
		applyButton.Location=new Point(736,0);
		applyButton.Margin=new Padding(0);
		applyButton.Name=StringTable.GetText(-399809988);
		applyButton.SetShadowMode(ImageLayout3.Horizontal);
		applyButton.SetFocusState(ImageLayout2.GradientAndGlow);
		applyButton.Size=new Size(86,20);
		applyButton.SetSmoothingMode(SmoothingMode.AntiAlias);
		applyButton.SetIconAlignment(ButtonBorderStyle.None);
		applyButton.SetSecondaryText(string.Empty);
		applyButton.SetTextColor(Color.Black);
		applyButton.SetTextFont(new Font(StringTable.GetText(-399803699),10f));
		applyButton.SetShadowColor(Color.FromArgb(50,0,0,0));
		applyButton.SetGlowRadius(0);
		applyButton.TabIndex=40;
		applyButton.TabStop=false;
		applyButton.Tag=StringTable.GetText(-399809906);
		applyButton.Text=StringTable.GetText(-399810036);
		applyButton.SetGlowSpacing(0);
		applyButton.SetBlinking(false);
		applyButton.SetBlinkInterval(700);
		applyButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
		applyButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
		applyButton.SetShadowGlowColor(Color.FromArgb(50,0,0,0));
		applyButton.SetTextShadowOffset(0);
		applyButton.SetGradientTopColor(Color.WhiteSmoke);
		applyButton.SetGradientMidColor(Color.LightGray);
		applyButton.SetAnimateHover(true);
		applyButton.SetAlternateTooltipText(string.Empty);
		applyButton.SetPressedImage(null);
		applyButton.Visible=false;
		applyButton.Click+=new EventHandler(OnAcceptClick);
		//
		// selectButton
		//
		selectButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		selectButton.SetToggleMode(GlowButton.ToggleMode.None);
		selectButton.BackColor=Color.Transparent;
		selectButton.SetHighlightColor(Color.FromArgb(100,255,255,255));
		selectButton.SetHoverHighlightColor(Color.FromArgb(100,255,255,255));
		selectButton.SetHoverBorderWidth(0);
		selectButton.SetTextPadding(5);
		selectButton.SetBorderColor(Color.White);
		selectButton.SetHoverBorderColor(Color.Silver);
		selectButton.SetBorderWidth(1);
		selectButton.SetGradientBottomColor(Color.Silver);
		selectButton.SetHoverTopColor(Color.Gainsboro);
		selectButton.SetAnimatePress(true);
		selectButton.SetIsChecked(true);
		selectButton.SetTooltipText(string.Empty);
		selectButton.SetCompositingQuality(CompositingQuality.HighQuality);
		selectButton.SetCornerRadius(0);
		selectButton.Cursor=Cursors.Hand;
		selectButton.SetGlowMode(ButtonState.Pressed);
		selectButton.SetHoverImage(null);
		selectButton.Dock=DockStyle.Right;
		selectButton.Font=new Font(StringTable.GetText(-399803699),8.25f,FontStyle.Regular,GraphicsUnit.Point,0);
		selectButton.SetTextHighlightColor(Color.AliceBlue);
		selectButton.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399809874)));
		selectButton.SetImageOffsetX(2);
		selectButton.SetPulsing(false);
		selectButton.SetPulseInterval(700);
		selectButton.Location=new Point(822,0);
		selectButton.Margin=new Padding(0);
		selectButton.Name=StringTable.GetText(-399809861);
		selectButton.SetShadowMode(ImageLayout3.Horizontal);
		selectButton.SetFocusState(ImageLayout2.GradientAndGlow);
		selectButton.Size=new Size(86,20);
		selectButton.SetSmoothingMode(SmoothingMode.AntiAlias);
		selectButton.SetIconAlignment(ButtonBorderStyle.None);
		selectButton.SetSecondaryText(string.Empty);
		selectButton.SetTextColor(Color.Black);
		selectButton.SetTextFont(new Font(StringTable.GetText(-399803699),10f));
		selectButton.SetShadowColor(Color.FromArgb(50,0,0,0));
		selectButton.SetGlowRadius(0);
		selectButton.TabIndex=36;
		selectButton.TabStop=false;
		selectButton.Tag=StringTable.GetText(-399809906);
		selectButton.Text=StringTable.GetText(-399804785);
		selectButton.SetGlowSpacing(0);
		selectButton.SetBlinking(false);
		selectButton.SetBlinkInterval(700);
		selectButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
		selectButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
		selectButton.SetShadowGlowColor(Color.FromArgb(50,0,0,0));
		selectButton.SetTextShadowOffset(0);
		selectButton.SetGradientTopColor(Color.WhiteSmoke);
		selectButton.SetGradientMidColor(Color.LightGray);
		selectButton.SetAnimateHover(true);
		selectButton.SetAlternateTooltipText(string.Empty);
		selectButton.SetPressedImage(null);
		selectButton.Click+=new EventHandler(OnAcceptClick);
		//
		// cancelButton
		//
		cancelButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		cancelButton.SetToggleMode(GlowButton.ToggleMode.None);
		cancelButton.BackColor=Color.Transparent;
		cancelButton.SetHighlightColor(Color.FromArgb(100,255,255,255));
		cancelButton.SetHoverHighlightColor(Color.FromArgb(100,255,255,255));
		cancelButton.SetHoverBorderWidth(0);
		cancelButton.SetTextPadding(5);
		cancelButton.SetBorderColor(Color.White);
		cancelButton.SetHoverBorderColor(Color.Silver);
		cancelButton.SetBorderWidth(1);
		cancelButton.SetGradientBottomColor(Color.Silver);
		cancelButton.SetHoverTopColor(Color.Gainsboro);
		cancelButton.SetAnimatePress(true);
		cancelButton.SetIsChecked(true);
		cancelButton.SetTooltipText(string.Empty);
		cancelButton.SetCompositingQuality(CompositingQuality.HighQuality);
		cancelButton.SetCornerRadius(0);
		cancelButton.Cursor=Cursors.Hand;
		cancelButton.SetGlowMode(ButtonState.Pressed);
		cancelButton.SetHoverImage(null);
		cancelButton.Dock=DockStyle.Right;
		cancelButton.Font=new Font(StringTable.GetText(-399803699),8.25f,FontStyle.Regular,GraphicsUnit.Point,0);
		cancelButton.SetTextHighlightColor(Color.AliceBlue);
		cancelButton.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399809944)));
		cancelButton.SetImageOffsetX(2);
		cancelButton.SetPulsing(false);
		cancelButton.SetPulseInterval(700);
		cancelButton.Location=new Point(908,0);
		cancelButton.Margin=new Padding(0);
		cancelButton.Name=StringTable.GetText(-399809935);
		cancelButton.SetShadowMode(ImageLayout3.Horizontal);
		cancelButton.SetFocusState(ImageLayout2.GradientAndGlow);
		cancelButton.Size=new Size(86,20);
		cancelButton.SetSmoothingMode(SmoothingMode.AntiAlias);
		cancelButton.SetIconAlignment(ButtonBorderStyle.None);
		cancelButton.SetSecondaryText(string.Empty);
		cancelButton.SetTextColor(Color.Black);
		cancelButton.SetTextFont(new Font(StringTable.GetText(-399803699),10f));
		cancelButton.SetShadowColor(Color.FromArgb(50,0,0,0));
		cancelButton.SetGlowRadius(0);
		cancelButton.TabIndex=35;
		cancelButton.TabStop=false;
		cancelButton.Tag=StringTable.GetText(-399809906);
		cancelButton.Text=StringTable.GetText(-399809984);
		cancelButton.SetGlowSpacing(0);
		cancelButton.SetBlinking(false);
		cancelButton.SetBlinkInterval(700);
		cancelButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
		cancelButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
		cancelButton.SetShadowGlowColor(Color.FromArgb(50,0,0,0));
		cancelButton.SetTextShadowOffset(0);
		cancelButton.SetGradientTopColor(Color.WhiteSmoke);
		cancelButton.SetGradientMidColor(Color.LightGray);
		cancelButton.SetAnimateHover(true);
		cancelButton.SetAlternateTooltipText(string.Empty);
		cancelButton.SetPressedImage(null);
		cancelButton.Click+=new EventHandler(OnCancelClick);
		//
		// summaryPanel
		//
		summaryPanel.BackgroundImage=(Image)resources.GetObject(StringTable.GetText(-399853291));
		summaryPanel.BackgroundImageLayout=ImageLayout.Stretch;
		summaryPanel.Controls.Add(previewButton);
		summaryPanel.Controls.Add(reportImage);
		summaryPanel.Controls.Add(countLabel);
		summaryPanel.Controls.Add(totalCaptionLabel);
		summaryPanel.Controls.Add(countCaptionLabel);
		summaryPanel.Controls.Add(totalLabel);
		summaryPanel.Location=new Point(818,12);
		summaryPanel.Name=StringTable.GetText(-399807474);
		summaryPanel.Size=new Size(176,208);
		summaryPanel.TabIndex=243;
		//
		// previewButton
		//
		previewButton.SetButtonStyle(ButtonStyle.MiddleLeft);
		previewButton.SetToggleMode(GlowButton.ToggleMode.None);
		previewButton.BackColor=Color.Transparent;
		previewButton.SetHighlightColor(Color.FromArgb(100,255,255,255));
		previewButton.SetHoverHighlightColor(Color.FromArgb(100,255,255,255));
		previewButton.SetHoverBorderWidth(0);
		previewButton.SetTextPadding(15);
		previewButton.SetBorderColor(Color.Gainsboro);
		previewButton.SetHoverBorderColor(Color.LightGray);
		previewButton.SetBorderWidth(1);
		previewButton.SetGradientBottomColor(Color.YellowGreen);
		previewButton.SetHoverTopColor(Color.OliveDrab);
		previewButton.SetAnimatePress(true);
		previewButton.SetIsChecked(true);
		previewButton.SetTooltipText(string.Empty);
		previewButton.SetCompositingQuality(CompositingQuality.HighQuality);
		previewButton.SetCornerRadius(12);
		previewButton.Cursor=Cursors.Hand;
		previewButton.SetGlowMode(ButtonState.Pressed);
		previewButton.SetHoverImage(null);
		previewButton.Enabled=false;
		previewButton.Font=new Font(StringTable.GetText(-399803699),11.25f,FontStyle.Bold,GraphicsUnit.Point,0);
		previewButton.ForeColor=Color.White;
		previewButton.SetTextHighlightColor(Color.GreenYellow);
		previewButton.SetNormalImage(null);
		previewButton.SetImageOffsetX(0);
		previewButton.SetPulsing(true);
		previewButton.SetPulseInterval(700);
		previewButton.Location=new Point(35,162);
		previewButton.Margin=new Padding(5);
		previewButton.Name=StringTable.GetText(-399830447);
		previewButton.SetShadowMode(ImageLayout3.Horizontal);
		previewButton.SetFocusState(ImageLayout2.GradientAndGlow);
		previewButton.Size=new Size(120,30);
		previewButton.SetSmoothingMode(SmoothingMode.AntiAlias);
		previewButton.SetIconAlignment(ButtonBorderStyle.None);
		previewButton.SetSecondaryText(string.Empty);
		previewButton.SetTextColor(Color.SteelBlue);
		previewButton.SetTextFont(new Font(StringTable.GetText(-399803699),8.25f,FontStyle.Bold,GraphicsUnit.Point,0));
		previewButton.SetShadowColor(Color.FromArgb(50,0,0,0));
		previewButton.SetGlowRadius(0);
		previewButton.TabIndex=248;
		previewButton.TabStop=false;
		previewButton.Text=StringTable.GetText(-399851784);
		previewButton.SetGlowSpacing(0);
		previewButton.SetBlinking(false);
		previewButton.SetBlinkInterval(700);
		previewButton.SetTextImageLayout(TextImageRelation.ImageAboveText);
		previewButton.SetTextRenderingHint(TextRenderingHint.AntiAliasGridFit);
		previewButton.SetShadowGlowColor(Color.FromArgb(90,0,0,0));
		previewButton.SetTextShadowOffset(1);
		toolTip.SetToolTip(previewButton,StringTable.GetText(-399851832));
		previewButton.SetGradientTopColor(Color.GreenYellow);
		previewButton.SetGradientMidColor(Color.YellowGreen);
		previewButton.SetAnimateHover(true);
		previewButton.SetAlternateTooltipText(string.Empty);
		previewButton.SetPressedImage(null);
		previewButton.Click+=new EventHandler(OnPreviewClick);
		//
		// reportImage
		//
		reportImage.BackColor=Color.Transparent;
		reportImage.SetMinAngle(-180);
		reportImage.SetMaxAngle(-150);
		reportImage.Font=new Font(StringTable.GetText(-399803699),8.25f,FontStyle.Regular,GraphicsUnit.Point,0);
		reportImage.SetImage((Bitmap)resources.GetObject(StringTable.GetText(-399811449)));
		reportImage.SetAnimating(false);
		reportImage.SetAnimationInterval(700);
		reportImage.Location=new Point(17,3);
		reportImage.Name=StringTable.GetText(-399811474);
		reportImage.SetOpacity(100);
		reportImage.Size=new Size(73,67);
		reportImage.TabIndex=242;
		//
		// countLabel
		//
		countLabel.SetAutoSizeText(false);
		countLabel.SetFadeDuration(200);
		countLabel.SetFadeStep(10);
		countLabel.BackColor=Color.Transparent;
		countLabel.SetBorderColor(Color.Gray);
		countLabel.GetBorder().SetRightColor(Color.Gray);
		countLabel.GetBorder().SetRightVisible(false);
		countLabel.GetBorder().SetRightWidth(1);
		countLabel.GetBorder().SetTopColor(Color.Gray);
		countLabel.GetBorder().SetTopVisible(false);
		countLabel.GetBorder().SetTopWidth(1);
		countLabel.GetBorder().SetBottomColor(Color.Gray);
		countLabel.GetBorder().SetBottomVisible(false);
		countLabel.GetBorder().SetBottomWidth(1);
		countLabel.GetBorder().SetLeftColor(Color.Gray);
		countLabel.GetBorder().SetLeftVisible(false);
		countLabel.GetBorder().SetLeftWidth(1);
		countLabel.SetBorderWidth(1);
		countLabel.SetClickable(false);
		countLabel.SetToggleable(false);
		countLabel.SetLinkText(string.Empty);
		countLabel.SetToolTipText(string.Empty);
		countLabel.Font=new Font(StringTable.GetText(-399803699),21.75f,FontStyle.Bold,GraphicsUnit.Point,0);
		countLabel.ForeColor=Color.SteelBlue;
		countLabel.GetGradientBackground().SetColor1(Color.Blue);
		countLabel.GetGradientBackground().SetColor2(Color.White);
		countLabel.GetGradientBackground().SetEnabled(false);
		countLabel.GetGradientBackground().SetGradientMode(Ctrls.Properties.GradientBackground.Mode.Horizontal);
		countLabel.GetGradientBackground().SetMargin(new Rectangle(-1,-1,2,2));
		countLabel.SetImage(null);
		countLabel.SetImageTransition(0);
		countLabel.SetImageCanAnimate(false);
		countLabel.SetImageTransitionAngle(700);
		countLabel.SetToggled(false);
		countLabel.SetMouseoverFont(new Font(StringTable.GetText(-399803699),8.25f,FontStyle.Regular,GraphicsUnit.Point,0));
		countLabel.SetMouseoverForeColor(Color.Gold);
		countLabel.Location=new Point(35,69);
		countLabel.Margin=new Padding(0);
		countLabel.Name=StringTable.GetText(-399851857);
		countLabel.SetBorderBottom(false);
		countLabel.SetBorderLeft(false);
		countLabel.SetBorderRight(false);
		countLabel.SetBorderTop(false);
		countLabel.Size=new Size(120,26);
		countLabel.TabIndex=205;
		countLabel.Text=StringTable.GetText(-399851841);
		countLabel.SetTextAlign(ContentAlignment.MiddleCenter);
		countLabel.SetHideText(false);
		countLabel.SetTransitionAngle(700);
		countLabel.SetTextImageRelation(TextImageRelation.ImageBeforeText);
		countLabel.SetTextPadding(new Padding(0));
		countLabel.SetTextRenderingHint(TextRenderingHint.AntiAlias);
		countLabel.SetShadowColor(Color.FromArgb(20,0,0,0));
		countLabel.SetShadowDepth(2);
		countLabel.SetTrimming(StringTrimming.EllipsisCharacter);
		countLabel.SetToggledText(string.Empty);
		//
		// totalCaptionLabel
		//
		totalCaptionLabel.SetAutoSizeText(false);
		totalCaptionLabel.SetFadeDuration(200);
		totalCaptionLabel.SetFadeStep(10);
		totalCaptionLabel.BackColor=Color.Transparent;
		totalCaptionLabel.SetBorderColor(Color.Gray);
		totalCaptionLabel.GetBorder().SetRightColor(Color.Gray);
		totalCaptionLabel.GetBorder().SetRightVisible(false);
		totalCaptionLabel.GetBorder().SetRightWidth(1);
		totalCaptionLabel.GetBorder().SetTopColor(Color.Gray);
		totalCaptionLabel.GetBorder().SetTopVisible(false);
		totalCaptionLabel.GetBorder().SetTopWidth(1);
		totalCaptionLabel.GetBorder().SetBottomColor(Color.Gray);
		totalCaptionLabel.GetBorder().SetBottomVisible(false);
		totalCaptionLabel.GetBorder().SetBottomWidth(1);
		totalCaptionLabel.GetBorder().SetLeftColor(Color.Gray);
		totalCaptionLabel.GetBorder().SetLeftVisible(false);
		totalCaptionLabel.GetBorder().SetLeftWidth(1);
		totalCaptionLabel.SetBorderWidth(1);
		totalCaptionLabel.SetClickable(false);
		totalCaptionLabel.SetToggleable(false);
		totalCaptionLabel.SetLinkText(string.Empty);
		totalCaptionLabel.SetToolTipText(string.Empty);
		totalCaptionLabel.Font=new Font(StringTable.GetText(-399803699),8.25f,FontStyle.Regular,GraphicsUnit.Point,0);
		totalCaptionLabel.ForeColor=Color.Black;
		totalCaptionLabel.GetGradientBackground().SetColor1(Color.Blue);
		totalCaptionLabel.GetGradientBackground().SetColor2(Color.White);
		totalCaptionLabel.GetGradientBackground().SetEnabled(false);
		totalCaptionLabel.GetGradientBackground().SetGradientMode(Ctrls.Properties.GradientBackground.Mode.Horizontal);
		totalCaptionLabel.GetGradientBackground().SetMargin(new Rectangle(-1,-1,2,2));
		totalCaptionLabel.SetImage(null);
		totalCaptionLabel.SetImageTransition(0);
		totalCaptionLabel.SetImageCanAnimate(false);
		totalCaptionLabel.SetImageTransitionAngle(700);
		totalCaptionLabel.SetToggled(false);
		totalCaptionLabel.SetMouseoverFont(new Font(StringTable.GetText(-399803699),8.25f,FontStyle.Regular,GraphicsUnit.Point,0));
		totalCaptionLabel.SetMouseoverForeColor(Color.Gold);
		totalCaptionLabel.Location=new Point(35,136);
		totalCaptionLabel.Margin=new Padding(0);
		totalCaptionLabel.Name=StringTable.GetText(-399811461);
		totalCaptionLabel.SetBorderBottom(false);
		totalCaptionLabel.SetBorderLeft(false);
		totalCaptionLabel.SetBorderRight(false);
		totalCaptionLabel.SetBorderTop(false);
		totalCaptionLabel.Size=new Size(120,13);
		totalCaptionLabel.TabIndex=244;
		totalCaptionLabel.Text=StringTable.GetText(-399874365);
		totalCaptionLabel.SetTextAlign(ContentAlignment.MiddleCenter);
		totalCaptionLabel.SetHideText(false);
		totalCaptionLabel.SetTransitionAngle(700);
		totalCaptionLabel.SetTextImageRelation(TextImageRelation.ImageBeforeText);
		totalCaptionLabel.SetTextPadding(new Padding(0));
		totalCaptionLabel.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
		totalCaptionLabel.SetShadowColor(Color.FromArgb(20,0,0,0));
		totalCaptionLabel.SetShadowDepth(1);
		totalCaptionLabel.SetTrimming(StringTrimming.EllipsisCharacter);
		totalCaptionLabel.SetToggledText(string.Empty);
		//
		// countCaptionLabel
		//
		countCaptionLabel.SetAutoSizeText(false);
		countCaptionLabel.SetFadeDuration(200);
		countCaptionLabel.SetFadeStep(10);
		countCaptionLabel.BackColor=Color.Transparent;
		countCaptionLabel.SetBorderColor(Color.Gray);
		countCaptionLabel.GetBorder().SetRightColor(Color.Gray);
		countCaptionLabel.GetBorder().SetRightVisible(false);
		countCaptionLabel.GetBorder().SetRightWidth(1);
		countCaptionLabel.GetBorder().SetTopColor(Color.Gray);
		countCaptionLabel.GetBorder().SetTopVisible(false);
		countCaptionLabel.GetBorder().SetTopWidth(1);
		countCaptionLabel.GetBorder().SetBottomColor(Color.Gray);
		countCaptionLabel.GetBorder().SetBottomVisible(false);
		countCaptionLabel.GetBorder().SetBottomWidth(1);
		countCaptionLabel.GetBorder().SetLeftColor(Color.Gray);
		countCaptionLabel.GetBorder().SetLeftVisible(false);
		countCaptionLabel.GetBorder().SetLeftWidth(1);
		countCaptionLabel.SetBorderWidth(1);
		countCaptionLabel.SetClickable(false);
		countCaptionLabel.SetToggleable(false);
		countCaptionLabel.SetLinkText(string.Empty);
		countCaptionLabel.SetToolTipText(string.Empty);
		countCaptionLabel.Font=new Font(StringTable.GetText(-399803699),8.25f,FontStyle.Regular,GraphicsUnit.Point,0);
		countCaptionLabel.ForeColor=Color.Black;
		countCaptionLabel.GetGradientBackground().SetColor1(Color.Blue);
		countCaptionLabel.GetGradientBackground().SetColor2(Color.White);
		countCaptionLabel.GetGradientBackground().SetEnabled(false);
		countCaptionLabel.GetGradientBackground().SetGradientMode(Ctrls.Properties.GradientBackground.Mode.Horizontal);
		countCaptionLabel.GetGradientBackground().SetMargin(new Rectangle(-1,-1,2,2));
		countCaptionLabel.SetImage(null);
		countCaptionLabel.SetImageTransition(0);
		countCaptionLabel.SetImageCanAnimate(false);
		countCaptionLabel.SetImageTransitionAngle(700);
		countCaptionLabel.SetToggled(false);
		countCaptionLabel.SetMouseoverFont(new Font(StringTable.GetText(-399803699),8.25f,FontStyle.Regular,GraphicsUnit.Point,0));
		countCaptionLabel.SetMouseoverForeColor(Color.Gold);
		countCaptionLabel.Location=new Point(35,95);
		countCaptionLabel.Margin=new Padding(0);
		countCaptionLabel.Name=StringTable.GetText(-399811331);
		countCaptionLabel.SetBorderBottom(false);
		countCaptionLabel.SetBorderLeft(false);
		countCaptionLabel.SetBorderRight(false);
		countCaptionLabel.SetBorderTop(false);
		countCaptionLabel.Size=new Size(120,13);
		countCaptionLabel.TabIndex=243;
		countCaptionLabel.Text=StringTable.GetText(-399851855);
		countCaptionLabel.SetTextAlign(ContentAlignment.MiddleCenter);
		countCaptionLabel.SetHideText(false);
		countCaptionLabel.SetTransitionAngle(700);
		countCaptionLabel.SetTextImageRelation(TextImageRelation.ImageBeforeText);
		countCaptionLabel.SetTextPadding(new Padding(0));
		countCaptionLabel.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
		countCaptionLabel.SetShadowColor(Color.FromArgb(20,0,0,0));
		countCaptionLabel.SetShadowDepth(1);
		countCaptionLabel.SetTrimming(StringTrimming.EllipsisCharacter);
		countCaptionLabel.SetToggledText(string.Empty);
		//
		// totalLabel
		//
		totalLabel.SetAutoSizeText(false);
		totalLabel.SetFadeDuration(200);
		totalLabel.SetFadeStep(10);
		totalLabel.BackColor=Color.Transparent;
		totalLabel.SetBorderColor(Color.Gray);
		totalLabel.GetBorder().SetRightColor(Color.Gray);
		totalLabel.GetBorder().SetRightVisible(false);
		totalLabel.GetBorder().SetRightWidth(1);
		totalLabel.GetBorder().SetTopColor(Color.Gray);
		totalLabel.GetBorder().SetTopVisible(false);
		totalLabel.GetBorder().SetTopWidth(1);
		totalLabel.GetBorder().SetBottomColor(Color.Gray);
		totalLabel.GetBorder().SetBottomVisible(false);
		totalLabel.GetBorder().SetBottomWidth(1);
		totalLabel.GetBorder().SetLeftColor(Color.Gray);
		totalLabel.GetBorder().SetLeftVisible(false);
		totalLabel.GetBorder().SetLeftWidth(1);
		totalLabel.SetBorderWidth(1);
		totalLabel.SetClickable(false);
		totalLabel.SetToggleable(false);
		totalLabel.SetLinkText(string.Empty);
		totalLabel.SetToolTipText(string.Empty);
		totalLabel.Font=new Font(StringTable.GetText(-399803699),14.25f,FontStyle.Bold,GraphicsUnit.Point,0);
		totalLabel.ForeColor=Color.SteelBlue;
		totalLabel.GetGradientBackground().SetColor1(Color.Blue);
		totalLabel.GetGradientBackground().SetColor2(Color.White);
		totalLabel.GetGradientBackground().SetEnabled(false);
		totalLabel.GetGradientBackground().SetGradientMode(Ctrls.Properties.GradientBackground.Mode.Horizontal);
		totalLabel.GetGradientBackground().SetMargin(new Rectangle(-1,-1,2,2));
		totalLabel.SetImage(null);
		totalLabel.SetImageTransition(0);
		totalLabel.SetImageCanAnimate(false);
		totalLabel.SetImageTransitionAngle(700);
		totalLabel.SetToggled(false);
		totalLabel.SetMouseoverFont(new Font(StringTable.GetText(-399803699),8.25f,FontStyle.Regular,GraphicsUnit.Point,0));
		totalLabel.SetMouseoverForeColor(Color.Gold);
		totalLabel.Location=new Point(35,118);
		totalLabel.Margin=new Padding(0);
		totalLabel.Name=StringTable.GetText(-399851875);
		totalLabel.SetBorderBottom(false);
		totalLabel.SetBorderLeft(false);
		totalLabel.SetBorderRight(false);
		totalLabel.SetBorderTop(false);
		totalLabel.Size=new Size(120,21);
		totalLabel.TabIndex=204;
		totalLabel.Text=StringTable.GetText(-399770711);
		totalLabel.SetTextAlign(ContentAlignment.MiddleCenter);
		totalLabel.SetHideText(false);
		totalLabel.SetTransitionAngle(700);
		totalLabel.SetTextImageRelation(TextImageRelation.ImageBeforeText);
		totalLabel.SetTextPadding(new Padding(0));
		totalLabel.SetTextRenderingHint(TextRenderingHint.AntiAliasGridFit);
		totalLabel.SetShadowColor(Color.FromArgb(20,0,0,0));
		totalLabel.SetShadowDepth(1);
		totalLabel.SetTrimming(StringTrimming.EllipsisCharacter);
		totalLabel.SetToggledText(string.Empty);
		//
		// topPanel
		//
		topPanel.Controls.Add(tabsFrame);
		topPanel.Controls.Add(reportTypeList);
		topPanel.Controls.Add(summaryPanel);
		topPanel.Dock=DockStyle.Top;
		topPanel.Location=new Point(0,0);
		topPanel.Name=StringTable.GetText(-399822283);
		topPanel.Padding=new Padding(10,5,0,0);
		topPanel.Size=new Size(994,225);
		topPanel.TabIndex=241;
		//
		// tabsFrame
		//
		tabsFrame.BackColor=Color.Transparent;
		tabsFrame.Controls.Add(filterTabs);
		tabsFrame.SetDrawBackground(true);
		tabsFrame.Font=new Font(StringTable.GetText(-399803699),8.25f,FontStyle.Regular,GraphicsUnit.Point,0);
		tabsFrame.SetSecondaryColor(Color.FromArgb(255,255,255));
		tabsFrame.SetBottomEdgeImage((Bitmap)resources.GetObject(StringTable.GetText(-399847350)));
		tabsFrame.SetBottomLeftImage((Bitmap)resources.GetObject(StringTable.GetText(-399847387)));
		tabsFrame.SetBottomRightImage((Bitmap)resources.GetObject(StringTable.GetText(-399847424)));
		tabsFrame.SetLeftEdgeImage((Bitmap)resources.GetObject(StringTable.GetText(-399846914)));
		tabsFrame.SetRightEdgeImage((Bitmap)resources.GetObject(StringTable.GetText(-399846945)));
		tabsFrame.SetTopEdgeImage((Bitmap)resources.GetObject(StringTable.GetText(-399846977)));
		tabsFrame.SetTopLeftImage((Bitmap)resources.GetObject(StringTable.GetText(-399847011)));
		tabsFrame.SetTopRightImage((Bitmap)resources.GetObject(StringTable.GetText(-399847041)));
		tabsFrame.Location=new Point(138,5);
		tabsFrame.Name=StringTable.GetText(-399827121);
		tabsFrame.Padding=new Padding(5);
		tabsFrame.SetFillColor(Color.WhiteSmoke);
		tabsFrame.Size=new Size(675,220);
		tabsFrame.TabIndex=251;
		//
		// filterTabs
		//
		filterTabs.SetStyle(SmartTabsControls.TabsPanels.TabsStyle.Standard);
		filterTabs.SetAutoShade(true);
		filterTabs.GetBorderProperties().SetRightColor(Color.Gainsboro);
		filterTabs.GetBorderProperties().SetRightVisible(false);
		filterTabs.GetBorderProperties().SetRightWidth(1);
		filterTabs.GetBorderProperties().SetTopColor(Color.Gainsboro);
		filterTabs.GetBorderProperties().SetTopVisible(false);
		filterTabs.GetBorderProperties().SetTopWidth(1);
		filterTabs.GetBorderProperties().SetBottomColor(Color.Gainsboro);
		filterTabs.GetBorderProperties().SetBottomVisible(false);
		filterTabs.GetBorderProperties().SetBottomWidth(1);
		filterTabs.GetBorderProperties().SetLeftColor(Color.Gainsboro);
		filterTabs.GetBorderProperties().SetLeftVisible(false);
		filterTabs.GetBorderProperties().SetLeftWidth(1);
		filterTabs.Controls.Add(filterTab);
		filterTabs.Controls.Add(editorTab);
		filterTabs.Controls.Add(customTab);
		filterTabs.Cursor=Cursors.Default;
		filterTabs.Dock=DockStyle.Fill;
		filterTabs.SetMargin(0);
		filterTabs.SetBaseColor(Color.FromArgb(180,180,255));
		filterTabs.SetSelectFirstOnLoad(true);
		filterTabs.SetBackgroundColor(Color.FromArgb(255,255,255));
		filterTabs.Location=new Point(5,5);
		filterTabs.Name=StringTable.GetText(-399818029);
		filterTabs.SetSelectedIndex(0);
		filterTabs.GetTabs().Add(filterTab);
		filterTabs.GetTabs().Add(customTab);
		filterTabs.GetTabs().Add(editorTab);
		filterTabs.GetShadowProperties().SetBottomImage(null);
		filterTabs.GetShadowProperties().SetBottomIntensity(0);
		filterTabs.GetShadowProperties().SetBottomLeftImage(null);
		filterTabs.GetShadowProperties().SetBottomRightImage(null);
		filterTabs.GetShadowProperties().SetRightVisible(true);
		filterTabs.GetShadowProperties().SetTopRightImage(null);
		filterTabs.GetShadowProperties().SetTopLeftImage(null);
		filterTabs.GetShadowProperties().SetLeftIntensity(0);
		filterTabs.GetShadowProperties().SetTopImage(null);
		filterTabs.GetShadowProperties().SetTopVisible(false);
		filterTabs.GetShadowProperties().SetRightBottomImage(null);
		filterTabs.GetShadowProperties().SetBottomLeftImage(null);
		filterTabs.GetShadowProperties().SetRightIntensity(0);
		filterTabs.GetShadowProperties().SetLeftImage(null);
		filterTabs.GetShadowProperties().SetBottomVisible(false);
		filterTabs.GetShadowProperties().SetRightImage(null);
		filterTabs.GetShadowProperties().SetTopIntensity(0);
		filterTabs.GetShadowProperties().SetBottomRightImage(null);
		filterTabs.GetShadowProperties().SetBottomImage(null);
		filterTabs.GetShadowProperties().SetLeftVisible(false);
		filterTabs.SetLineColor(Color.Transparent);
		filterTabs.SetFillColor(Color.FromArgb(50,0,0,0));
		filterTabs.SetThickness(1);
		filterTabs.SetShowTabBar(true);
		filterTabs.Size=new Size(665,210);
		filterTabs.SetShadeStep(5);
		filterTabs.TabIndex=252;
		filterTabs.SetSide(SmartTabsControls.TabsPanels.TabsSide.Left);
		filterTabs.SetShape(SmartTabsControls.TabsPanels.TabShape.Curved);
		filterTabs.SetPadding(new Padding(0));
		filterTabs.SetTabGap(2);
		filterTabs.TabStop=false;
		filterTabs.SetTabHeight(20);
		filterTabs.SetTextAlignment(ContentAlignment.MiddleLeft);
		filterTabs.SetTextBounds(new Rectangle(0,0,100,100));
		filterTabs.SetTextColor(Color.Gray);
		filterTabs.SetTabFont(new Font(StringTable.GetText(-399803699),6f));
		filterTabs.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
		filterTabs.SetShadowColor(Color.FromArgb(50,0,0,0));
		filterTabs.SetShadowOffset(0);
		filterTabs.SetStringTrimming(StringTrimming.EllipsisCharacter);
		filterTabs.SetShowText(false);
		filterTabs.GetFlatProperties().SetAutoSelectedTabBackColor(true);
		filterTabs.GetFlatProperties().SetAutoTabsWidth(true);
		filterTabs.GetFlatProperties().SetGripCount(5);
		filterTabs.GetFlatProperties().SetGripLocation(new Point(2,4));
		filterTabs.GetFlatProperties().SetGripSpace(4);
		filterTabs.GetFlatProperties().SetGripVisible(true);
		filterTabs.GetFlatProperties().SetOverTabColorLineWidth(1);
		filterTabs.GetFlatProperties().SetOverTabLineColor(Color.LightSteelBlue);
		filterTabs.GetFlatProperties().SetOverTabText2Color(Color.SteelBlue);
		filterTabs.GetFlatProperties().SetOverTabText2Font(new Font(StringTable.GetText(-399803699),10f));
		filterTabs.GetFlatProperties().SetOverTabTextColor(Color.SteelBlue);
		filterTabs.GetFlatProperties().SetOverTabTextFont(new Font(StringTable.GetText(-399803699),10f));
		filterTabs.GetFlatProperties().SetSelectedTabColorLineWidth(2);
		filterTabs.GetFlatProperties().SetSelectedTabLineColor(Color.Gold);
		filterTabs.GetFlatProperties().SetSelectedTabText2Color(Color.Black);
		filterTabs.GetFlatProperties().SetSelectedTabText2Font(new Font(StringTable.GetText(-399803699),10f,FontStyle.Bold));
		filterTabs.GetFlatProperties().SetSelectedTabTextColor(Color.Black);
		filterTabs.GetFlatProperties().SetSelectedTabTextFont(new Font(StringTable.GetText(-399803699),10f,FontStyle.Bold));
		filterTabs.GetFlatProperties().SetTabsColor(Color.WhiteSmoke);
		filterTabs.GetFlatProperties().SetTabsSize(new Size(120,30));
		filterTabs.GetFlatProperties().SetTabText2Alignment(ContentAlignment.MiddleLeft);
		filterTabs.GetFlatProperties().SetTabText2Bound(new Rectangle(4,0,100,30));
		filterTabs.GetFlatProperties().SetTabTextAlignment(ContentAlignment.MiddleLeft);
		filterTabs.GetFlatProperties().SetTabTextBound(new Rectangle(4,0,100,30));
		//
		// filterTab
		//
		filterTab.Controls.Add(detailsScrollPanel);
		filterTab.Location=new Point(0,0);
		filterTab.Name=StringTable.GetText(-399851930);
		filterTab.Size=new Size(665,187);
		filterTab.SetTabBackColor(Color.FromArgb(200,200,255));
		filterTab.TabIndex=0;
		filterTab.SetTabText(StringTable.GetText(-399851915));
		filterTab.SetTabText2(string.Empty);
		filterTab.SetTabText2Color(Color.Black);
		filterTab.SetTabText2Font(new Font(StringTable.GetText(-399803699),10f));
		filterTab.SetTabTextColor(Color.Black);
		filterTab.SetTabFont(new Font(StringTable.GetText(-399803699),10f));
		filterTab.SetTabVisible(true);
		filterTab.Text=StringTable.GetText(-399851915);
		//
		// detailsScrollPanel
		//
		detailsScrollPanel.AutoScroll=true;
		detailsScrollPanel.BackColor=Color.WhiteSmoke;
		detailsScrollPanel.Controls.Add(filterPanel);
		detailsScrollPanel.Dock=DockStyle.Fill;
		detailsScrollPanel.ForeColor=Color.Black;
		detailsScrollPanel.Location=new Point(0,0);
		detailsScrollPanel.Margin=new Padding(0);
		detailsScrollPanel.Name=StringTable.GetText(-399851960);
		detailsScrollPanel.Size=new Size(665,187);
		detailsScrollPanel.TabIndex=246;
		//
		// filterPanel
		//
		filterPanel.BackColor=Color.WhiteSmoke;
		filterPanel.Controls.Add(optionComboBox);
		filterPanel.Controls.Add(ownerLabel);
		filterPanel.Controls.Add(userLabel);
		filterPanel.Controls.Add(ownerPicker);
		filterPanel.Controls.Add(amountRangeBox);
		filterPanel.Controls.Add(userPicker);
		filterPanel.Controls.Add(amountCheckBox);
		filterPanel.Controls.Add(dateRangePicker);
		filterPanel.Controls.Add(dateRangeCheckBox);
		filterPanel.Controls.Add(supplierLabel);
		filterPanel.Controls.Add(limitRangeBox);
		filterPanel.Controls.Add(supplierPicker);
		filterPanel.Controls.Add(limitCheckBox);
		filterPanel.Controls.Add(optionTextBox);
		filterPanel.Controls.Add(optionLabel);
		filterPanel.Controls.Add(pageSelector);
		filterPanel.Controls.Add(pageSelectorLabel);
		filterPanel.Controls.Add(valuePicker);
		filterPanel.Controls.Add(valuePickerLabel);
		filterPanel.Controls.Add(fifthListComboBox);
		filterPanel.Controls.Add(fourthListComboBox);
		filterPanel.Controls.Add(thirdTextBox);
		filterPanel.Controls.Add(thirdLabel);
		filterPanel.Controls.Add(secondListComboBox);
		filterPanel.Controls.Add(firstListComboBox);
		filterPanel.Controls.Add(descriptionTextBox);
		filterPanel.Controls.Add(descriptionLabel);
		filterPanel.Controls.Add(ratioRangeBox);
		filterPanel.Controls.Add(ratioCheckBox);
		filterPanel.Controls.Add(nameTextBox);
		filterPanel.Controls.Add(nameLabel);
		filterPanel.Location=new Point(0,0);
		filterPanel.Margin=new Padding(0);
		filterPanel.Name=StringTable.GetText(-399851951);
		filterPanel.Size=new Size(660,210);
		filterPanel.TabIndex=1;
		//
		// optionComboBox
		//
		optionComboBox.SetTooltipEnabled(true);
		optionComboBox.SetTextFont(new Font(StringTable.GetText(-399803699),8.25f));
		optionComboBox.SetDropDownStyle(ComboBoxStyle.DropDownList);
		optionComboBox.SetStoredIndex(0);
		optionComboBox.SetCaptionHidden(false);
		optionComboBox.SetSelectedIndex(-1);
		optionComboBox.SetFlatStyle(false);
		optionComboBox.Location=new Point(430,3);
		optionComboBox.Name=StringTable.GetText(-399890427);
		optionComboBox.SetReadOnly(false);
		optionComboBox.Size=new Size(100,38);
		optionComboBox.TabIndex=252;
		optionComboBox.SetCaptionText(StringTable.GetText(-399878830));
		optionComboBox.AddChanged(new LabeledComboBox2.SimpleEventHandler(OnFilterChanged));
		//
		// ownerLabel
		//
		ownerLabel.AutoSize=true;
		ownerLabel.FlatStyle=FlatStyle.System;
		ownerLabel.Font=new Font(StringTable.GetText(-399803699),8.25f,FontStyle.Regular,GraphicsUnit.Point,0);
		ownerLabel.Location=new Point(225,165);
		ownerLabel.Margin=new Padding(0);
		ownerLabel.Name=StringTable.GetText(-399813070);
		ownerLabel.Size=new Size(62,14);
		ownerLabel.TabIndex=248;
		ownerLabel.Text=StringTable.GetText(-399883297);
		ownerLabel.TextAlign=ContentAlignment.MiddleLeft;
		//
		// userLabel
		//
		userLabel.AutoSize=true;
		userLabel.FlatStyle=FlatStyle.System;
		userLabel.Font=new Font(StringTable.GetText(-399803699),8.25f,FontStyle.Regular,GraphicsUnit.Point,0);
		userLabel.Location=new Point(5,165);
		userLabel.Margin=new Padding(0);
		userLabel.Name=StringTable.GetText(-399816550);
		userLabel.Size=new Size(54,14);
		userLabel.TabIndex=246;
		userLabel.Text=StringTable.GetText(-399883315);
		userLabel.TextAlign=ContentAlignment.MiddleLeft;
		//
		// ownerPicker
		//
		ownerPicker.ButtonSpacing(0);
		ownerPicker.IsEditable(true);
		ownerPicker.DetailFont(new Font(StringTable.GetText(-399803699),8f));
		ownerPicker.AccentColor(Color.SteelBlue);
		ownerPicker.SelectedIndex(-1);
		ownerPicker.Location=new Point(225,180);
		ownerPicker.Name=StringTable.GetText(-399851996);
		ownerPicker.IsCollapsed(false);
		ownerPicker.NameFont(new Font(StringTable.GetText(-399803699),8f));
		ownerPicker.ShowPrevButton(false);
		ownerPicker.ShowClearButton(true);
		ownerPicker.ShowDetails(false);
		ownerPicker.ShowNextButton(false);
		ownerPicker.ShowBorder(false);
		ownerPicker.ShowPhoto(false);
		ownerPicker.Size=new Size(210,22);
		ownerPicker.TabIndex=247;
		ownerPicker.AddChanged(new RecordImagePicker.SelectionChangedHandler(OnFilterChanged));
		//
		// amountRangeBox
		//
		amountRangeBox.HeaderHidden(true);
		amountRangeBox.Location=new Point(510,140);
		amountRangeBox.EndLeft(85);
		amountRangeBox.EndWidth(65);
		amountRangeBox.EndValue(new decimal(new int[] {0,0,0,131072}));
		amountRangeBox.StartLeft(0);
		amountRangeBox.StartWidth(65);
		amountRangeBox.StartValue(new decimal(new int[] {0,0,0,131072}));
		amountRangeBox.Name=StringTable.GetText(-399851982);
		amountRangeBox.Font(new Font(StringTable.GetText(-399803699),8.25f));
		amountRangeBox.SeparatorLeft(65);
		amountRangeBox.ReadOnly(false);
		amountRangeBox.Size=new Size(150,20);
		amountRangeBox.NumberFormat(StringTable.GetText(-399770666));
		amountRangeBox.TabIndex=1;
		amountRangeBox.HeaderText(string.Empty);
		amountRangeBox.AddRangeChangedHandler(new DecimalRangeBox.RangeChangedHandler(OnFilterChanged));
		//
		// userPicker
		//
		userPicker.ButtonSpacing(0);
		userPicker.IsEditable(true);
		userPicker.DetailFont(new Font(StringTable.GetText(-399803699),8f));
		userPicker.AccentColor(Color.SteelBlue);
		userPicker.SelectedIndex(-1);
		userPicker.Location=new Point(5,180);
		userPicker.Name=StringTable.GetText(-399852014);
		userPicker.IsCollapsed(false);
		userPicker.NameFont(new Font(StringTable.GetText(-399803699),8f));
		userPicker.ShowPrevButton(false);
		userPicker.ShowClearButton(true);
		userPicker.ShowDetails(false);
		userPicker.ShowNextButton(false);
		userPicker.ShowBorder(false);
		userPicker.ShowPhoto(false);
		userPicker.Size=new Size(210,22);
		userPicker.TabIndex=157;
		userPicker.AddChanged(new RecordImagePicker.SelectionChangedHandler(OnFilterChanged));
		//
		// amountCheckBox
		//
		amountCheckBox.AutoSize=true;
		amountCheckBox.Font=new Font(StringTable.GetText(-399803699),8.25f);
		amountCheckBox.ForeColor=Color.Black;
		amountCheckBox.Location=new Point(510,124);
		amountCheckBox.Name=StringTable.GetText(-399851527);
		amountCheckBox.Size=new Size(82,18);
		amountCheckBox.TabIndex=243;
		amountCheckBox.Text=StringTable.GetText(-399877131);
		amountCheckBox.UseVisualStyleBackColor=true;
		amountCheckBox.CheckedChanged+=new EventHandler(OnFilterChanged);
		//
		// dateRangePicker
		//
		dateRangePicker.CustomFormat(StringTable.GetText(-399823263));
		dateRangePicker.Font(new Font(StringTable.GetText(-399803699),8.25f));
		dateRangePicker.Format(DateTimePickerFormat.Short);
		dateRangePicker.SeparatorHidden(false);
		dateRangePicker.StartPrefixHidden(false);
		dateRangePicker.HeaderHidden(true);
		dateRangePicker.FooterHidden(true);
		dateRangePicker.Location=new Point(115,140);
		dateRangePicker.EndDate(new DateTime(2012,3,9,0,0,0,0));
		dateRangePicker.EndLeft(130);
		dateRangePicker.EndWidth(95);
		dateRangePicker.SeparatorLeft(115);
		dateRangePicker.FooterEndText(StringTable.GetText(-399851556));
		dateRangePicker.StartDate(new DateTime(2012,3,9,0,0,0,0));
		dateRangePicker.StartLeft(15);
		dateRangePicker.StartWidth(95);
		dateRangePicker.StartPrefixLeft(0);
		dateRangePicker.FooterStartText(StringTable.GetText(-399851561));
		dateRangePicker.Name=StringTable.GetText(-399851602);
		dateRangePicker.Checked(false);
		dateRangePicker.Size=new Size(228,20);
		dateRangePicker.TabIndex=0;
		dateRangePicker.HeaderText(string.Empty);
		dateRangePicker.AddRangeChangedHandler(new DateRangePicker.RangeChangedHandler(OnFilterChanged));
		//
		// dateRangeCheckBox
		//
		dateRangeCheckBox.AutoSize=true;
		dateRangeCheckBox.Font=new Font(StringTable.GetText(-399803699),8.25f);
		dateRangeCheckBox.ForeColor=Color.Black;
		dateRangeCheckBox.Location=new Point(130,124);
		dateRangeCheckBox.Name=StringTable.GetText(-399851634);
		dateRangeCheckBox.Size=new Size(118,18);
		dateRangeCheckBox.TabIndex=236;
		dateRangeCheckBox.Text=StringTable.GetText(-399851630);
		dateRangeCheckBox.UseVisualStyleBackColor=true;
		dateRangeCheckBox.CheckedChanged+=new EventHandler(OnFilterChanged);
		//
		// supplierLabel
		//
		supplierLabel.AutoSize=true;
		supplierLabel.FlatStyle=FlatStyle.System;
		supplierLabel.Font=new Font(StringTable.GetText(-399803699),8.25f,FontStyle.Regular,GraphicsUnit.Point,0);
		supplierLabel.Location=new Point(445,165);
		supplierLabel.Margin=new Padding(0);
		supplierLabel.Name=StringTable.GetText(-399851660);
		supplierLabel.Size=new Size(65,14);
		supplierLabel.TabIndex=248;
		supplierLabel.Text=StringTable.GetText(-399879723);
		supplierLabel.TextAlign=ContentAlignment.MiddleLeft;
		//
		// limitRangeBox
		//
		limitRangeBox.HeaderHidden(true);
		limitRangeBox.Location=new Point(350,140);
		limitRangeBox.EndLeft(85);
		limitRangeBox.EndWidth(65);
		limitRangeBox.EndValue(new decimal(new int[] {0,0,0,131072}));
		limitRangeBox.StartLeft(0);
		limitRangeBox.StartWidth(65);
		limitRangeBox.StartValue(new decimal(new int[] {0,0,0,131072}));
		limitRangeBox.Name=StringTable.GetText(-399851702);
		limitRangeBox.Font(new Font(StringTable.GetText(-399803699),8.25f));
		limitRangeBox.SeparatorLeft(65);
		limitRangeBox.ReadOnly(false);
		limitRangeBox.Size=new Size(160,22);
		limitRangeBox.NumberFormat(StringTable.GetText(-399770666));
		limitRangeBox.TabIndex=240;
		limitRangeBox.HeaderText(string.Empty);
		limitRangeBox.AddRangeChangedHandler(new DecimalRangeBox.RangeChangedHandler(OnFilterChanged));
		//
		// supplierPicker
		//
		supplierPicker.SetSpacing(0);
		supplierPicker.SetSource(CodeTables.ServiceKinds.ServiceKind.Supplier);
		supplierPicker.SetEventsEnabled(true);
		supplierPicker.SetDetailsFont(new Font(StringTable.GetText(-399803699),8f));
		supplierPicker.SetAccentColor(Color.SteelBlue);
		supplierPicker.SetSelectedIndex(-1);
		supplierPicker.Location=new Point(445,180);
		supplierPicker.Name=StringTable.GetText(-399879792);
		supplierPicker.SetCollapsed(false);
		supplierPicker.SetTitleFont(new Font(StringTable.GetText(-399803699),8f));
		supplierPicker.SetNextVisible(false);
		supplierPicker.SetClearVisible(true);
		supplierPicker.SetDetailsVisible(false);
		supplierPicker.SetPrevVisible(false);
		supplierPicker.SetFrameVisible(false);
		supplierPicker.SetImageVisible(false);
		supplierPicker.Size=new Size(215,22);
		supplierPicker.TabIndex=247;
		supplierPicker.AddSelectionChangedHandler(new SupplierPicker.SelectionChangedHandler(OnFilterChanged));
		//
		// limitCheckBox
		//
		limitCheckBox.AutoSize=true;
		limitCheckBox.Font=new Font(StringTable.GetText(-399803699),8.25f);
		limitCheckBox.ForeColor=Color.Black;
		limitCheckBox.Location=new Point(350,124);
		limitCheckBox.Name=StringTable.GetText(-399851733);
		limitCheckBox.Size=new Size(114,18);
		limitCheckBox.TabIndex=239;
		limitCheckBox.Text=StringTable.GetText(-399874365);
		limitCheckBox.UseVisualStyleBackColor=true;
		limitCheckBox.CheckedChanged+=new EventHandler(OnFilterChanged);
		//
		// optionTextBox
		//
		optionTextBox.AcceptsReturn=true;
		optionTextBox.Font=new Font(StringTable.GetText(-399803699),8.25f,FontStyle.Regular,GraphicsUnit.Point,0);
		optionTextBox.Location=new Point(5,140);
		optionTextBox.Margin=new Padding(0);
		optionTextBox.Name=StringTable.GetText(-399879813);
		optionTextBox.Size=new Size(100,20);
		optionTextBox.TabIndex=246;
		optionTextBox.TextChanged+=new EventHandler(OnFilterChanged);
		//
		// optionLabel
		//
		optionLabel.AutoSize=true;
		optionLabel.FlatStyle=FlatStyle.System;
		optionLabel.Font=new Font(StringTable.GetText(-399803699),8.25f,FontStyle.Regular,GraphicsUnit.Point,0);
		optionLabel.Location=new Point(5,125);
		optionLabel.Margin=new Padding(0);
		optionLabel.Name=StringTable.GetText(-399879737);
		optionLabel.Size=new Size(71,14);
		optionLabel.TabIndex=245;
		optionLabel.Text=StringTable.GetText(-399851761);
		optionLabel.TextAlign=ContentAlignment.MiddleLeft;
		//
		// pageSelector
		//
		pageSelector.BackColor=Color.Transparent;
		pageSelector.DisplayText(string.Empty);
		pageSelector.PageIndex(-1);
		pageSelector.Location=new Point(335,100);
		pageSelector.Name=StringTable.GetText(-399879501);
		pageSelector.Size=new Size(325,20);
		pageSelector.TabIndex=230;
		pageSelector.Caption(StringTable.GetText(-399879526));
		pageSelector.ShowCaption(false);
		pageSelector.AddValueChanged(new PageSelector.ValueChangedHandler(OnFilterChanged));
		//
		// pageSelectorLabel
		//
		pageSelectorLabel.AutoSize=true;
		pageSelectorLabel.FlatStyle=FlatStyle.System;
		pageSelectorLabel.Font=new Font(StringTable.GetText(-399803699),8.25f,FontStyle.Regular,GraphicsUnit.Point,0);
		pageSelectorLabel.Location=new Point(335,85);
		pageSelectorLabel.Margin=new Padding(0);
		pageSelectorLabel.Name=StringTable.GetText(-399879586);
		pageSelectorLabel.Size=new Size(64,14);
		pageSelectorLabel.TabIndex=229;
		pageSelectorLabel.Text=StringTable.GetText(-399879526);
		pageSelectorLabel.TextAlign=ContentAlignment.MiddleLeft;
		//
		// valuePicker
		//
		valuePicker.BackColor=Color.Transparent;
		valuePicker.SetValue(string.Empty);
		valuePicker.SetSelectedIndex(-1);
		valuePicker.Location=new Point(5,100);
		valuePicker.Name=StringTable.GetText(-399879577);
		valuePicker.Size=new Size(320,20);
		valuePicker.TabIndex=228;
		valuePicker.SetCaption(StringTable.GetText(-399879602));
		valuePicker.SetCaptionVisible(false);
		valuePicker.AddValueChanged(new ValuePickerControl.ValueChangedHandler(OnFilterChanged));
		//
		// valuePickerLabel
		//
		valuePickerLabel.AutoSize=true;
		valuePickerLabel.FlatStyle=FlatStyle.System;
		valuePickerLabel.Font=new Font(StringTable.GetText(-399803699),8.25f,FontStyle.Regular,GraphicsUnit.Point,0);
		valuePickerLabel.Location=new Point(5,85);
		valuePickerLabel.Margin=new Padding(0);
		valuePickerLabel.Name=StringTable.GetText(-399816459);
		valuePickerLabel.Size=new Size(53,14);
		valuePickerLabel.TabIndex=189;
		valuePickerLabel.Text=StringTable.GetText(-399879602);
		valuePickerLabel.TextAlign=ContentAlignment.MiddleLeft;
		//
		// fifthListComboBox
		//
		fifthListComboBox.ActiveToolTip=true;
		fifthListComboBox.Appearance=DataComboBox.Appearances.Origin;
		fifthListComboBox.BackColor=Color.WhiteSmoke;
		fifthListComboBox.CanEdit=false;
		fifthListComboBox.ComboBoxDrawMode=DrawMode.Normal;
		fifthListComboBox.ComboBoxDropDownStyle=ComboBoxStyle.DropDown;
		fifthListComboBox.ComboBoxFlatStyle=FlatStyle.Standard;
		fifthListComboBox.ComboBoxFont=new Font(StringTable.GetText(-399803699),8.25f);
		fifthListComboBox.ComboBoxItemHeight=14;
		fifthListComboBox.DataBaseBuildListField=StringTable.GetText(-399851749);
		fifthListComboBox.DataFieldName=StringTable.GetText(-399879229);
		fifthListComboBox.Font=new Font(StringTable.GetText(-399803699),8.25f);
		fifthListComboBox.ForeColor=Color.Black;
		fifthListComboBox.HideLabel=false;
		fifthListComboBox.IsFlat=false;
		fifthListComboBox.Location=new Point(540,45);
		fifthListComboBox.Name=StringTable.GetText(-399879214);
		fifthListComboBox.NoSelectionText=StringTable.GetText(-399879233);
		fifthListComboBox.NoSelectionTextColor=Color.FromArgb(80,0,0,0);
		fifthListComboBox.ReadOnly=false;
		fifthListComboBox.Size=new Size(120,38);
		fifthListComboBox.Sorted=true;
		fifthListComboBox.TabIndex=248;
		fifthListComboBox.Title=StringTable.GetText(-399879292);
		fifthListComboBox.UseFileId=true;
		fifthListComboBox.Change+=new DataComboBox.ChangeEventHandler(OnFilterChanged);
		//
		// fourthListComboBox
		//
		fourthListComboBox.ActiveToolTip=true;
		fourthListComboBox.Appearance=DataComboBox.Appearances.Origin;
		fourthListComboBox.CanEdit=false;
		fourthListComboBox.ComboBoxDrawMode=DrawMode.Normal;
		fourthListComboBox.ComboBoxDropDownStyle=ComboBoxStyle.DropDown;
		fourthListComboBox.ComboBoxFlatStyle=FlatStyle.Standard;
		fourthListComboBox.ComboBoxFont=new Font(StringTable.GetText(-399803699),8.25f);
		fourthListComboBox.ComboBoxItemHeight=14;
		fourthListComboBox.DataBaseBuildListField=StringTable.GetText(-399852318);
		fourthListComboBox.DataFieldName=StringTable.GetText(-399879269);
		fourthListComboBox.Font=new Font(StringTable.GetText(-399803699),8.25f);
		fourthListComboBox.ForeColor=Color.Black;
		fourthListComboBox.HideLabel=false;
		fourthListComboBox.IsFlat=false;
		fourthListComboBox.Location=new Point(430,45);
		fourthListComboBox.Name=StringTable.GetText(-399833737);
		fourthListComboBox.NoSelectionText=StringTable.GetText(-399879233);
		fourthListComboBox.NoSelectionTextColor=Color.FromArgb(80,0,0,0);
		fourthListComboBox.ReadOnly=false;
		fourthListComboBox.Size=new Size(100,38);
		fourthListComboBox.Sorted=true;
		fourthListComboBox.TabIndex=247;
		fourthListComboBox.Title=StringTable.GetText(-399879322);
		fourthListComboBox.UseFileId=true;
		fourthListComboBox.Change+=new DataComboBox.ChangeEventHandler(OnFilterChanged);
		//
		// thirdTextBox
		//
		thirdTextBox.AcceptsReturn=true;
		thirdTextBox.Font=new Font(StringTable.GetText(-399803699),8.25f,FontStyle.Regular,GraphicsUnit.Point,0);
		thirdTextBox.Location=new Point(5,60);
		thirdTextBox.Margin=new Padding(0);
		thirdTextBox.Name=StringTable.GetText(-399879938);
		thirdTextBox.Size=new Size(100,20);
		thirdTextBox.TabIndex=244;
		thirdTextBox.TextChanged+=new EventHandler(OnFilterChanged);
		//
		// thirdLabel
		//
		thirdLabel.AutoSize=true;
		thirdLabel.FlatStyle=FlatStyle.System;
		thirdLabel.Font=new Font(StringTable.GetText(-399803699),8.25f,FontStyle.Regular,GraphicsUnit.Point,0);
		thirdLabel.Location=new Point(5,45);
		thirdLabel.Margin=new Padding(0);
		thirdLabel.Name=StringTable.GetText(-399823181);
		thirdLabel.Size=new Size(60,14);
		thirdLabel.TabIndex=243;
		thirdLabel.Text=StringTable.GetText(-399879956);
		thirdLabel.TextAlign=ContentAlignment.MiddleLeft;
		//
		// secondListComboBox
		//
		secondListComboBox.ActiveToolTip=true;
		secondListComboBox.Appearance=DataComboBox.Appearances.Origin;
		secondListComboBox.CanEdit=false;
		secondListComboBox.ComboBoxDrawMode=DrawMode.Normal;
		secondListComboBox.ComboBoxDropDownStyle=ComboBoxStyle.DropDown;
		secondListComboBox.ComboBoxFlatStyle=FlatStyle.Standard;
		secondListComboBox.ComboBoxFont=new Font(StringTable.GetText(-399803699),8.25f);
		secondListComboBox.ComboBoxItemHeight=14;
		secondListComboBox.DataBaseBuildListField=StringTable.GetText(-399852347);
		secondListComboBox.DataFieldName=StringTable.GetText(-399879301);
		secondListComboBox.Font=new Font(StringTable.GetText(-399803699),8.25f);
		secondListComboBox.ForeColor=Color.Black;
		secondListComboBox.HideLabel=false;
		secondListComboBox.IsFlat=false;
		secondListComboBox.Location=new Point(266,45);
		secondListComboBox.Name=StringTable.GetText(-399879350);
		secondListComboBox.NoSelectionText=StringTable.GetText(-399879233);
		secondListComboBox.NoSelectionTextColor=Color.FromArgb(80,0,0,0);
		secondListComboBox.ReadOnly=false;
		secondListComboBox.Size=new Size(150,38);
		secondListComboBox.Sorted=true;
		secondListComboBox.TabIndex=246;
		secondListComboBox.Title=StringTable.GetText(-399879333);
		secondListComboBox.UseFileId=true;
		secondListComboBox.Change+=new DataComboBox.ChangeEventHandler(OnFilterChanged);
		//
		// firstListComboBox
		//
		firstListComboBox.ActiveToolTip=true;
		firstListComboBox.Appearance=DataComboBox.Appearances.Origin;
		firstListComboBox.BackColor=Color.WhiteSmoke;
		firstListComboBox.CanEdit=false;
		firstListComboBox.ComboBoxDrawMode=DrawMode.Normal;
		firstListComboBox.ComboBoxDropDownStyle=ComboBoxStyle.DropDown;
		firstListComboBox.ComboBoxFlatStyle=FlatStyle.Standard;
		firstListComboBox.ComboBoxFont=new Font(StringTable.GetText(-399803699),8.25f);
		firstListComboBox.ComboBoxItemHeight=14;
		firstListComboBox.DataBaseBuildListField=StringTable.GetText(-399852336);
		firstListComboBox.DataFieldName=StringTable.GetText(-399879378);
		firstListComboBox.Font=new Font(StringTable.GetText(-399803699),8.25f);
		firstListComboBox.ForeColor=Color.Black;
		firstListComboBox.HideLabel=false;
		firstListComboBox.IsFlat=false;
		firstListComboBox.Location=new Point(115,45);
		firstListComboBox.Name=StringTable.GetText(-399879367);
		firstListComboBox.NoSelectionText=StringTable.GetText(-399879233);
		firstListComboBox.NoSelectionTextColor=Color.FromArgb(80,0,0,0);
		firstListComboBox.ReadOnly=false;
		firstListComboBox.Size=new Size(145,38);
		firstListComboBox.Sorted=true;
		firstListComboBox.TabIndex=245;
		firstListComboBox.Title=StringTable.GetText(-399879410);
		firstListComboBox.UseFileId=true;
		firstListComboBox.Change+=new DataComboBox.ChangeEventHandler(OnFilterChanged);
		//
		// descriptionTextBox
		//
		descriptionTextBox.Font=new Font(StringTable.GetText(-399803699),8.25f,FontStyle.Regular,GraphicsUnit.Point,0);
		descriptionTextBox.Location=new Point(115,20);
		descriptionTextBox.Margin=new Padding(0);
		descriptionTextBox.Name=StringTable.GetText(-399809601);
		descriptionTextBox.Size=new Size(305,20);
		descriptionTextBox.TabIndex=243;
		descriptionTextBox.TextChanged+=new EventHandler(OnFilterChanged);
		//
		// descriptionLabel
		//
		descriptionLabel.AutoSize=true;
		descriptionLabel.FlatStyle=FlatStyle.System;
		descriptionLabel.Font=new Font(StringTable.GetText(-399803699),8.25f,FontStyle.Regular,GraphicsUnit.Point,0);
		descriptionLabel.Location=new Point(115,5);
		descriptionLabel.Margin=new Padding(0);
		descriptionLabel.Name=StringTable.GetText(-399806539);
		descriptionLabel.Size=new Size(63,14);
		descriptionLabel.TabIndex=242;
		descriptionLabel.Text=StringTable.GetText(-399880024);
		descriptionLabel.TextAlign=ContentAlignment.MiddleLeft;
		//
		// ratioRangeBox
		//
		ratioRangeBox.HeaderHidden(true);
		ratioRangeBox.Location=new Point(540,20);
		ratioRangeBox.EndLeft(70);
		ratioRangeBox.EndWidth(50);
		ratioRangeBox.EndValue(new decimal(new int[] {0,0,0,131072}));
		ratioRangeBox.StartLeft(0);
		ratioRangeBox.StartWidth(50);
		ratioRangeBox.StartValue(new decimal(new int[] {0,0,0,131072}));
		ratioRangeBox.Name=StringTable.GetText(-399852353);
		ratioRangeBox.Font(new Font(StringTable.GetText(-399803699),8.25f));
		ratioRangeBox.SeparatorLeft(50);
		ratioRangeBox.ReadOnly(false);
		ratioRangeBox.Size=new Size(120,20);
		ratioRangeBox.NumberFormat(string.Empty);
		ratioRangeBox.TabIndex=241;
		ratioRangeBox.HeaderText(string.Empty);
		ratioRangeBox.AddRangeChangedHandler(new DecimalRangeBox.RangeChangedHandler(OnFilterChanged));
		//
		// ratioCheckBox
		//
		ratioCheckBox.AutoSize=true;
		ratioCheckBox.Font=new Font(StringTable.GetText(-399803699),8.25f);
		ratioCheckBox.ForeColor=Color.Black;
		ratioCheckBox.Location=new Point(540,4);
		ratioCheckBox.Name=StringTable.GetText(-399852416);
		ratioCheckBox.Size=new Size(66,18);
		ratioCheckBox.TabIndex=240;
		ratioCheckBox.Text=StringTable.GetText(-399879182);
		ratioCheckBox.UseVisualStyleBackColor=true;
		ratioCheckBox.CheckedChanged+=new EventHandler(OnFilterChanged);
		//
		// nameTextBox
		//
		nameTextBox.Font=new Font(StringTable.GetText(-399803699),8.25f,FontStyle.Regular,GraphicsUnit.Point,0);
		nameTextBox.Location=new Point(5,20);
		nameTextBox.Margin=new Padding(0);
		nameTextBox.Name=StringTable.GetText(-399876531);
		nameTextBox.Size=new Size(100,20);
		nameTextBox.TabIndex=5;
		nameTextBox.TextChanged+=new EventHandler(OnFilterChanged);
		//
		// nameLabel
		//
		nameLabel.AutoSize=true;
		nameLabel.FlatStyle=FlatStyle.System;
		nameLabel.Font=new Font(StringTable.GetText(-399803699),8.25f,FontStyle.Regular,GraphicsUnit.Point,0);
		nameLabel.Location=new Point(5,5);
		nameLabel.Margin=new Padding(0);
		nameLabel.Name=StringTable.GetText(-399879169);
		nameLabel.Size=new Size(32,14);
		nameLabel.TabIndex=4;
		nameLabel.Text=StringTable.GetText(-399806817);
		nameLabel.TextAlign=ContentAlignment.MiddleLeft;
		//
		// editorTab
		//
		editorTab.Controls.Add(itemEditor);
		editorTab.Location=new Point(0,0);
		editorTab.Name=StringTable.GetText(-399815362);
		editorTab.Padding=new Padding(5);
		editorTab.Size=new Size(665,187);
		editorTab.SetTabBackColor(Color.FromArgb(210,210,255));
		editorTab.TabIndex=0;
		editorTab.SetTabText(StringTable.GetText(-399818046));
		editorTab.SetTabText2(string.Empty);
		editorTab.SetTabText2Color(Color.Black);
		editorTab.SetTabText2Font(new Font(StringTable.GetText(-399803699),10f));
		editorTab.SetTabTextColor(Color.Black);
		editorTab.SetTabFont(new Font(StringTable.GetText(-399803699),10f));
		editorTab.SetTabVisible(true);
		editorTab.Text=StringTable.GetText(-399818046);
		//
		// itemEditor
		//
		itemEditor.BackColor=SystemColors.Control;
		itemEditor.KeyName = string.Empty;
		itemEditor.FilterText = string.Empty;
		itemEditor.Dock=DockStyle.Fill;
		itemEditor.Location=new Point(5,5);
		itemEditor.Name=StringTable.GetText(-399852440);
		itemEditor.Size=new Size(655,177);
		itemEditor.ExtraCondition = string.Empty;
		itemEditor.TabIndex=1;
		itemEditor.SourceXml = string.Empty;
		itemEditor.RulesXml = string.Empty;
		itemEditor.AddChanged(new ItemEditorPanel.ChangedHandler(OnFilterChanged));
		//
		// customTab
		//
		customTab.BackColor=Color.WhiteSmoke;
		customTab.Controls.Add(customFilterTextBox);
		customTab.Controls.Add(customButtonsPanel);
		customTab.Controls.Add(customFilterLabel);
		customTab.Location=new Point(0,0);
		customTab.Name=StringTable.GetText(-399815337);
		customTab.Padding=new Padding(5);
		customTab.Size=new Size(665,187);
		customTab.SetTabBackColor(Color.FromArgb(180,180,255));
		customTab.TabIndex=0;
		customTab.SetTabText(StringTable.GetText(-399815315));
		customTab.SetTabText2(string.Empty);
		customTab.SetTabText2Color(Color.Black);
		customTab.SetTabText2Font(new Font(StringTable.GetText(-399803699),10f));
		customTab.SetTabTextColor(Color.Black);
		customTab.SetTabFont(new Font(StringTable.GetText(-399803699),10f));
		customTab.SetTabVisible(true);
		customTab.Text=StringTable.GetText(-399815315);
		//
		// customFilterTextBox
		//
		customFilterTextBox.BackColor=SystemColors.Window;
		customFilterTextBox.Dock=DockStyle.Fill;
		customFilterTextBox.Font=new Font(StringTable.GetText(-399803699),8.25f,FontStyle.Regular,GraphicsUnit.Point,0);
		customFilterTextBox.Location=new Point(5,20);
		customFilterTextBox.Margin=new Padding(0);
		customFilterTextBox.Multiline=true;
		customFilterTextBox.Name=StringTable.GetText(-399852466);
		customFilterTextBox.Size=new Size(615,162);
		customFilterTextBox.TabIndex=244;
		customFilterTextBox.TextChanged+=new EventHandler(OnFilterChanged);
		//
		// customButtonsPanel
		//
		customButtonsPanel.Controls.Add(searchButton);
		customButtonsPanel.Controls.Add(clearFilterButton);
		customButtonsPanel.Dock=DockStyle.Right;
		customButtonsPanel.Location=new Point(620,20);
		customButtonsPanel.Name=StringTable.GetText(-399808179);
		customButtonsPanel.Size=new Size(40,162);
		customButtonsPanel.TabIndex=251;
		//
		// searchButton
		//
		searchButton.Image=(Image)resources.GetObject(StringTable.GetText(-399852455));
		searchButton.Location=new Point(10,0);
		searchButton.Name=StringTable.GetText(-399852511);
		searchButton.Size=new Size(30,22);
		searchButton.TabIndex=249;
		toolTip.SetToolTip(searchButton,StringTable.GetText(-399852493));
		searchButton.UseVisualStyleBackColor=true;
		searchButton.Click+=new EventHandler(OnSearchClick);
		//
		// clearFilterButton
		//
		clearFilterButton.Image=(Image)resources.GetObject(StringTable.GetText(-399852521));
		clearFilterButton.Location=new Point(10,30);
		clearFilterButton.Name=StringTable.GetText(-399852047);
		clearFilterButton.Size=new Size(30,22);
		clearFilterButton.TabIndex=250;
		toolTip.SetToolTip(clearFilterButton,StringTable.GetText(-399833693));
		clearFilterButton.UseVisualStyleBackColor=true;
		clearFilterButton.Click+=new EventHandler(OnClearCustomFilterClick);
		//
		// customFilterLabel
		//
		customFilterLabel.Dock=DockStyle.Top;
		customFilterLabel.FlatStyle=FlatStyle.System;
		customFilterLabel.Font=new Font(StringTable.GetText(-399803699),8.25f,FontStyle.Regular,GraphicsUnit.Point,0);
		customFilterLabel.Location=new Point(5,5);
		customFilterLabel.Margin=new Padding(0);
		customFilterLabel.Name=StringTable.GetText(-399815901);
		customFilterLabel.Size=new Size(655,15);
		customFilterLabel.TabIndex=246;
		customFilterLabel.Text=StringTable.GetText(-399852075);
		customFilterLabel.TextAlign=ContentAlignment.MiddleLeft;
		//
		// reportTypeList
		//
		reportTypeList.BackColor=Color.Transparent;
		reportTypeList.Dock=DockStyle.Left;
		reportTypeList.ShowBackground(false);
		reportTypeList.BackgroundStartColor(Color.LightBlue);
		reportTypeList.BackgroundEndColor(Color.LightBlue);
		reportTypeList.BackgroundGradientMode(LinearGradientMode.Horizontal);
		reportTypeList.ImageBounds(new Rectangle(26,3,48,48));
		galleryItem1.SetImage((Image)resources.GetObject(StringTable.GetText(-399852153)));
		galleryItem1.SetSubtitle(string.Empty);
		galleryItem1.SetTitle(StringTable.GetText(-399818050));
		galleryItem2.SetImage((Image)resources.GetObject(StringTable.GetText(-399852143)));
		galleryItem2.SetSubtitle(string.Empty);
		galleryItem2.SetTitle(StringTable.GetText(-399852189));
		galleryItem3.SetImage((Image)resources.GetObject(StringTable.GetText(-399852173)));
		galleryItem3.SetSubtitle(string.Empty);
		galleryItem3.SetTitle(StringTable.GetText(-399818046));
		reportTypeList.Items().Add(galleryItem1);
		reportTypeList.Items().Add(galleryItem2);
		reportTypeList.Items().Add(galleryItem3);
		reportTypeList.ItemSize(new Size(100,65));
		reportTypeList.SubtitleColor(Color.YellowGreen);
		reportTypeList.SubtitleFont(new Font(StringTable.GetText(-399803699),14.25f,FontStyle.Bold,GraphicsUnit.Point,0));
		reportTypeList.SubtitleBounds(new Rectangle(0,67,100,24));
		reportTypeList.SubtitleHighlightColor(Color.YellowGreen);
		reportTypeList.SubtitleShadowColor(Color.FromArgb(0,0,0,0));
		reportTypeList.SubtitleShadowWidth(1);
		reportTypeList.TitleColor(Color.Black);
		reportTypeList.TitleFont(new Font(StringTable.GetText(-399803699),8.25f,FontStyle.Bold,GraphicsUnit.Point,0));
		reportTypeList.TitleBounds(new Rectangle(0,42,100,24));
		reportTypeList.TitleHighlightColor(Color.SteelBlue);
		reportTypeList.ShadowColor(Color.FromArgb(40,0,0,0));
		reportTypeList.TitleShadowWidth(1);
		reportTypeList.Location=new Point(10,5);
		reportTypeList.Name=StringTable.GetText(-399852195);
		reportTypeList.HoverIndex(-1);
		reportTypeList.Padding=new Padding(5,5,0,0);
		reportTypeList.SelectedIndex(0);
		reportTypeList.Size=new Size(113,220);
		reportTypeList.ItemSpacing(6);
		reportTypeList.TabIndex=250;
		reportTypeList.TabStop=false;
		reportTypeList.TextRenderingHint(TextRenderingHint.AntiAliasGridFit);
		reportTypeList.TextTrimming(StringTrimming.EllipsisCharacter);
		reportTypeList.AddSelectedIndexChangedHandler(new ImageListControl.SelectedIndexChangedHandler(OnReportTypeChanged));
		//
		// gridMenu
		//
		gridMenu.Items.AddRange(new ToolStripItem[] {openMenuItem,saveMenuItem,removeMenuItem,menuSeparator,copyMenuItem,pasteMenuItem,printMenuItem});
		gridMenu.Name=StringTable.GetText(-399805923);
		gridMenu.Size=new Size(212,142);
		//
		// openMenuItem
		//
		openMenuItem.Image=(Image)resources.GetObject(StringTable.GetText(-399880674));
		openMenuItem.ImageTransparentColor=Color.Transparent;
		openMenuItem.Name=StringTable.GetText(-399880197);
		openMenuItem.Size=new Size(211,22);
		openMenuItem.Text=StringTable.GetText(-399880226);
		//
		// saveMenuItem
		//
		saveMenuItem.Image=(Image)resources.GetObject(StringTable.GetText(-399880277));
		saveMenuItem.ImageTransparentColor=Color.Transparent;
		saveMenuItem.Name=StringTable.GetText(-399880313);
		saveMenuItem.Size=new Size(211,22);
		saveMenuItem.Text=StringTable.GetText(-399880347);
		//
		// removeMenuItem
		//
		removeMenuItem.Image=(Image)resources.GetObject(StringTable.GetText(-399880335));
		removeMenuItem.ImageTransparentColor=Color.Transparent;
		removeMenuItem.Name=StringTable.GetText(-399880365);
		removeMenuItem.Size=new Size(211,22);
		removeMenuItem.Text=StringTable.GetText(-399880393);
		//
		// menuSeparator
		//
		menuSeparator.Name=StringTable.GetText(-399830087);
		menuSeparator.Size=new Size(208,6);
		//
		// copyMenuItem
		//
		copyMenuItem.Image=(Image)resources.GetObject(StringTable.GetText(-399825806));
		copyMenuItem.ImageTransparentColor=Color.Transparent;
		copyMenuItem.Name=StringTable.GetText(-399825839);
		copyMenuItem.Size=new Size(211,22);
		copyMenuItem.Text=StringTable.GetText(-399880446);
		//
		// pasteMenuItem
		//
		pasteMenuItem.Image=(Image)resources.GetObject(StringTable.GetText(-399880984));
		pasteMenuItem.ImageTransparentColor=Color.Transparent;
		pasteMenuItem.Name=StringTable.GetText(-399881013);
		pasteMenuItem.Size=new Size(211,22);
		pasteMenuItem.Text=StringTable.GetText(-399881044);
		//
		// printMenuItem
		//
		printMenuItem.Checked=true;
		printMenuItem.CheckState=CheckState.Checked;
		printMenuItem.Image=(Image)resources.GetObject(StringTable.GetText(-399881036));
		printMenuItem.ImageTransparentColor=Color.Transparent;
		printMenuItem.Name=StringTable.GetText(-399881108);
		printMenuItem.Size=new Size(211,22);
		printMenuItem.Text=StringTable.GetText(-399881138);
		printMenuItem.Visible=false;
		//
		// recordGrid
		//
		recordGrid.CanAdd(false);
		recordGrid.CanDelete(true);
		recordGrid.CanEdit(true);
		recordGrid.CanCopy(true);
		recordGrid.CanRefresh(true);
		recordGrid.CanFilter(false);
		recordGrid.CanPreview(true);
		recordGrid.CanExport(true);
		recordGrid.CanPrint(true);
		recordGrid.LookupColumn(string.Empty);
		recordGrid.SearchText(string.Empty);
		recordGrid.SearchColumn(StringTable.GetText(-399814215));
		recordGrid.TabsVisible(true);
		recordGrid.Caption(StringTable.GetText(-399878205));
		recordGrid.HeaderVisible(false);
		recordGrid.TertiaryId(-1);
		recordGrid.CategoryId(-1);
		recordGrid.NewButton(null);
		recordGrid.DeleteButton(null);
		recordGrid.EditButton(null);
		recordGrid.ContextButton(null);
		recordGrid.CopyMenuItem(copyMenuItem);
		recordGrid.PasteMenuItem(pasteMenuItem);
		recordGrid.PrintMenuItem(printMenuItem);
		recordGrid.RemoveMenuItem(removeMenuItem);
		recordGrid.OpenMenuItem(openMenuItem);
		recordGrid.SaveMenuItem(saveMenuItem);
		recordGrid.Dock=DockStyle.Fill;
		recordGrid.AllowEditing(true);
		recordGrid.ShowAllRecords(false);
		recordGrid.IncludeEmptyFilters(false);
		recordGrid.ShowFilterRows(false);
		recordGrid.SortOnLoad(true);
		recordGrid.GridFont(new Font(StringTable.GetText(-399803699),8f));
		recordGrid.HeaderFont(new Font(StringTable.GetText(-399803699),9f,FontStyle.Bold));
		recordGrid.HeaderHeight(24);
		recordGrid.SelectionCount(-1);
		recordGrid.LookupTableName(null);
		recordGrid.Location=new Point(0,233);
		recordGrid.Name=StringTable.GetText(-399852247);
		recordGrid.SecondaryId(-1);
		recordGrid.ReportFilter(CodeTables.OwnershipKinds.OwnershipKind.None);
		recordGrid.FooterVisible(false);
		recordGrid.ExtraFilter(null);
		recordGrid.RowHeight(20);
		recordGrid.LookupValue(null);
		recordGrid.IsBusy(false);
		recordGrid.ContextMenuEnabled(true);
		recordGrid.Size=new Size(994,289);
		recordGrid.OrderColumns(null);
		recordGrid.CustomClause(null);
		recordGrid.TabIndex=242;
		recordGrid.PrimaryId(-1);
		recordGrid.ColumnLayout(new string[] {
			StringTable.GetText(-399893925),
			StringTable.GetText(-399893983),
			StringTable.GetText(-399893961),
			StringTable.GetText(-399894009),
			StringTable.GetText(-399893999),
			StringTable.GetText(-399893535),
			StringTable.GetText(-399893519),
			StringTable.GetText(-399893565),
			StringTable.GetText(-399893585),
			StringTable.GetText(-399893573),
			StringTable.GetText(-399893625),
			StringTable.GetText(-399893651),
			StringTable.GetText(-399893638),
			StringTable.GetText(-399893695),
			StringTable.GetText(-399893679)});
		recordGrid.ConnectionKey(null);
		recordGrid.DataRefreshed(new RecordGridPanel.SelectionChangedHandler(OnGridDataRefreshed));
		recordGrid.RowActivated(new RecordGridPanel.DataRefreshedHandler(OnGridRowActivated));
		//
		// dockHost
		//
		dockHost.SetAnimationDelay(20);
		dockHost.SetAnimationStep(20);
		dockHost.SetBorderStyle3D(Border3DStyle.Flat);
		dockHost.SetControlToHide(topPanel);
		dockHost.Dock=DockStyle.Top;
		dockHost.SetExpandParentForm(false);
		dockHost.Location=new Point(0,225);
		dockHost.Name=StringTable.GetText(-399824808);
		dockHost.TabIndex=243;
		dockHost.TabStop=false;
		dockHost.SetUseAnimations(true);
		dockHost.SetVisualStyle(PanelBorderMode.None);
		//
		// EntryEditorForm2
		//
		AutoScaleMode=AutoScaleMode.None;
		ClientSize=new Size(994,542);
		Controls.Add(recordGrid);
		Controls.Add(dockHost);
		Controls.Add(topPanel);
		Controls.Add(bottomPanel);
		FormBorderStyle=FormBorderStyle.FixedDialog;
		KeyPreview=true;
		MaximizeBox=false;
		MinimizeBox=false;
		Name=StringTable.GetText(-399852239);
		ShowIcon=false;
		ShowInTaskbar=false;
		StartPosition=FormStartPosition.CenterParent;
		Text=StringTable.GetText(-399852259);
		Activated+=new EventHandler(OnFormActivated);
		FormClosing+=new FormClosingEventHandler(OnFormClosing);
		Load+=new EventHandler(OnFormLoad);
		bottomPanel.ResumeLayout(false);
		summaryPanel.ResumeLayout(false);
		topPanel.ResumeLayout(false);
		tabsFrame.ResumeLayout(false);
		filterTabs.ResumeLayout(false);
		filterTab.ResumeLayout(false);
		detailsScrollPanel.ResumeLayout(false);
		filterPanel.ResumeLayout(false);
		filterPanel.PerformLayout();
		editorTab.ResumeLayout(false);
		customTab.ResumeLayout(false);
		customTab.PerformLayout();
		customButtonsPanel.ResumeLayout(false);
		gridMenu.ResumeLayout(false);
		ResumeLayout(false);
	}
}
