/// <summary>
/// Shows a borderless WinForms lookup list of rows of one warranty kind and returns the row the
/// user picks. On Load, Mode chooses the table name and keyword columns, and the grid is set up and
/// filled around SelectedIndex. After that, the letter tabs, the search box and the sort, keyword
/// and query option dialogs each pass one setting to the grid and then refresh it. Each refresh
/// updates the title's row count and whether OK is enabled. OK, or activating a row while OK is
/// enabled, stores the grid's selected row in SelectedIndex and closes with DialogResult.OK.
/// </summary>
public sealed class LookupForm : System.Windows.Forms.Form
{
    private System.ComponentModel.IContainer components;

    private System.Windows.Forms.Panel bottomPanel;

    private GlowButton primaryButton;

    private FlashPanel fillerPanel;

    private GlowButton secondaryButton;

    private GlowButton tertiaryButton;

    private GlowButton menuButton;

    private System.Windows.Forms.ContextMenuStrip contextMenu;

    private System.Windows.Forms.ToolStripMenuItem primaryMenuItem;

    private System.Windows.Forms.ToolStripMenuItem secondaryMenuItem;

    private FlashPanel spacerPanel1;

    private SmartTabsControls.TabsCtrl tabs;

    private System.Windows.Forms.ToolTip toolTip;

    private GridPanel grid;

    private System.Windows.Forms.TextBox searchTextBox;

    private GlowButton keywordButton;

    private FlashPanel spacerPanel2;

    private GlowButton exportButton;

    private GlowButton sortButton;

    private GlowButton queryButton;

    private GlowButton okButton;

    private GlowButton cancelButton;

    private System.Windows.Forms.Panel mainPanel;

    /// <summary>
    /// Read on Load as the row to reselect. OK overwrites it with the grid's selected row, while
    /// Cancel leaves the caller's value unchanged.
    /// </summary>
    public int SelectedIndex = -1;

    /// <summary>
    /// Must be set before the form loads, because Load and every option dialog read it.
    /// </summary>
    public CodeTables.WarrantyKinds.WarrantyKind Mode = CodeTables.WarrantyKinds.WarrantyKind.Guarantee;

    /// <summary>
    /// Captured once on Load so UpdateTitle can rebuild the title without adding the count twice.
    /// </summary>
    private string baseTitle = string.Empty;

    /// <summary>
    /// Stays true until Load has configured and filled the grid, so search-box text changes before
    /// then don't refresh it.
    /// </summary>
    private bool loading = true;

    private string tableName = string.Empty;

    public LookupForm()
    {
        InitializeComponent();
    }

    private void LookupForm_Load(object sender, System.EventArgs e)
    {
        baseTitle = this.Text;
        tableName = DialogService.Labels.GetTableName(Mode);
        grid.BuildColumns();
        grid.SetKind(Mode);
        grid.TableName(tableName);
        grid.SetKeywordColumns(DialogService.Labels.SecondaryLabelSet.GetKeywordColumns(Mode));
        // Runs after the columns, kind, table and keyword columns are set, so the first fill
        // already uses them.
        grid.RefreshRows(SelectedIndex);
        loading = false;
        UpdateTitle();
    }

    /// <summary>
    /// With 12 rows the title becomes the base title, a fixed prefix, "12" and a fixed suffix. OK
    /// is disabled at zero rows, and Grid_RowActivated checks that same flag.
    /// </summary>
    private void UpdateTitle()
    {
        int rowCount = grid.GetRowCount();
        this.Text = baseTitle + StringTable.GetText(-399812819) + rowCount.ToString() + StringTable.GetText(-399804914);
        if (rowCount > 0)
        {
            okButton.Enabled = true;
            return;
        }
        okButton.Enabled = false;
    }

    private void CancelButton_Click(object sender, System.EventArgs e)
    {
        DialogResult = System.Windows.Forms.DialogResult.Cancel;
    }

    private void OkButton_Click(object sender, System.EventArgs e)
    {
        ((System.Windows.Forms.Control)sender).Focus();
        // Read before DialogResult is set, since setting it closes a modal form.
        SelectedIndex = grid.SelectedRowIndex();
        DialogResult = System.Windows.Forms.DialogResult.OK;
    }

    private void Grid_SelectionChanged(object sender, GridPanel.SelectedRowEventArgs e)
    {
    }

    /// <summary>
    /// Any refresh can change the row count, so the title and the OK state follow it here.
    /// </summary>
    private void Grid_DataRefreshed(object sender, GridPanel.SelectedRowEventArgs e)
    {
        UpdateTitle();
    }

    private void Tabs_SelectedIndexChanged(object sender, SmartTabsControls.TabsCtrl.SelectedIndexChangedEventArgs e)
    {
        // The tab position maps to a letter key. Unlike the other refreshes, this one passes -1
        // instead of the current selected row.
        grid.SetLetterFilter(StringHelper.GetTabKey(tabs.SelectedIndex()));
        grid.RefreshRows(-1);
    }

    /// <summary>
    /// Routed through the OK handler so activating a row obeys the same empty-list rule as the
    /// button.
    /// </summary>
    private void Grid_RowActivated(object sender, GridPanel.SelectedRowEventArgs e)
    {
        if (okButton.Enabled)
        {
            OkButton_Click(sender, new System.EventArgs());
        }
    }

    private void MenuButton_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        // Opens the menu at the cursor's position in client coordinates, with fixed offsets 0 and
        // -49.
        CommonLib.WinForm.ShowMenuAtCursor(0, -49, this, contextMenu, e, this.PointToClient(System.Windows.Forms.Control.MousePosition).X, this.PointToClient(System.Windows.Forms.Control.MousePosition).Y);
    }

    private void SortButton_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        // The dialog is keyed by Mode's name plus a fixed suffix and the table name. Only on
        // confirm is the saved sort read back and applied.
        bool confirmed = Dialogs.SearchOptionsHost.ShowOptions(Dialogs.SearchOptionsHost.SearchMode.Sort, Mode.ToString() + StringTable.GetText(-399871531), tableName);
        if (confirmed)
        {
            grid.SetSortOrder(DialogService.Labels.GridLabelSet.GetSortOrder(Mode));
            grid.RefreshRows(grid.SelectedRowIndex());
        }
    }

    private void KeywordButton_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        bool confirmed = Dialogs.SearchOptionsHost.ShowOptions(Dialogs.SearchOptionsHost.SearchMode.Keyword, Mode.ToString() + StringTable.GetText(-399871531), tableName);
        // Keyword columns only change the result while there is search text. With an empty box the
        // refresh is skipped; the new columns are still set now and used the next time the text changes.
        if (confirmed)
        {
            grid.SetKeywordColumns(DialogService.Labels.SecondaryLabelSet.GetKeywordColumns(Mode));
            if (searchTextBox.Text != string.Empty)
            {
                grid.RefreshRows(grid.SelectedRowIndex());
            }
        }
    }

    private void SearchTextBox_TextChanged(object sender, System.EventArgs e)
    {
        if (!loading)
        {
            // The grid keeps the text and the refresh keeps the current selected row, so typing
            // reapplies the keyword search live.
            grid.SetSearchText(searchTextBox.Text);
            grid.RefreshRows(grid.SelectedRowIndex());
        }
    }

    private void QueryButton_Click(object sender, System.EventArgs e)
    {
        bool confirmed = Dialogs.SearchOptionsHost.ShowOptions(Dialogs.SearchOptionsHost.SearchMode.Query, Mode.ToString() + StringTable.GetText(-399871531), tableName);
        if (confirmed)
        {
            // Same flow as sort, but applies the saved query for Mode.
            grid.SetQuery(DialogService.Labels.TextBuffer.GetQuery(Mode));
            grid.RefreshRows(grid.SelectedRowIndex());
        }
    }

    private void ExportButton_Click(object sender, System.EventArgs e)
    {
        // Passes the table name, a list built from the primary names, and the grid's table name
        // and title with a fixed substring removed.
        Dialogs.ReservedDialogC.Show(tableName, MarkupBuilder.BuildList(DialogService.Labels.PrimaryLabelSet.PrimaryNames), StringTable.GetText(-399871574), StringTable.GetText(-399871568), grid.GetTableName().Replace(StringTable.GetText(-399814150), string.Empty), grid.GetTitle().Replace(StringTable.GetText(-399814199), string.Empty));
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds a bottom strip of docked buttons and a search box, with the grid filling the space
    /// above 27 letter tabs. Most tool buttons start hidden, and the grid gets the three side
    /// buttons and both menu items.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LookupForm));
        TabStyle tab1 = new TabStyle();
        TabStyle tab2 = new TabStyle();
        TabStyle tab3 = new TabStyle();
        TabStyle tab4 = new TabStyle();
        TabStyle tab5 = new TabStyle();
        TabStyle tab6 = new TabStyle();
        TabStyle tab7 = new TabStyle();
        TabStyle tab8 = new TabStyle();
        TabStyle tab9 = new TabStyle();
        TabStyle tab10 = new TabStyle();
        TabStyle tab11 = new TabStyle();
        TabStyle tab12 = new TabStyle();
        TabStyle tab13 = new TabStyle();
        TabStyle tab14 = new TabStyle();
        TabStyle tab15 = new TabStyle();
        TabStyle tab16 = new TabStyle();
        TabStyle tab17 = new TabStyle();
        TabStyle tab18 = new TabStyle();
        TabStyle tab19 = new TabStyle();
        TabStyle tab20 = new TabStyle();
        TabStyle tab21 = new TabStyle();
        TabStyle tab22 = new TabStyle();
        TabStyle tab23 = new TabStyle();
        TabStyle tab24 = new TabStyle();
        TabStyle tab25 = new TabStyle();
        TabStyle tab26 = new TabStyle();
        TabStyle tab27 = new TabStyle();
        bottomPanel = new System.Windows.Forms.Panel();
        fillerPanel = new FlashPanel();
        okButton = new GlowButton();
        cancelButton = new GlowButton();
        searchTextBox = new System.Windows.Forms.TextBox();
        keywordButton = new GlowButton();
        spacerPanel2 = new FlashPanel();
        menuButton = new GlowButton();
        exportButton = new GlowButton();
        sortButton = new GlowButton();
        queryButton = new GlowButton();
        spacerPanel1 = new FlashPanel();
        secondaryButton = new GlowButton();
        tertiaryButton = new GlowButton();
        primaryButton = new GlowButton();
        contextMenu = new System.Windows.Forms.ContextMenuStrip(components);
        primaryMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        secondaryMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        toolTip = new System.Windows.Forms.ToolTip(components);
        mainPanel = new System.Windows.Forms.Panel();
        grid = new GridPanel();
        tabs = new SmartTabsControls.TabsCtrl();
        bottomPanel.SuspendLayout();
        contextMenu.SuspendLayout();
        mainPanel.SuspendLayout();
        SuspendLayout();
        bottomPanel.Controls.Add(fillerPanel);
        bottomPanel.Controls.Add(okButton);
        bottomPanel.Controls.Add(cancelButton);
        bottomPanel.Controls.Add(searchTextBox);
        bottomPanel.Controls.Add(keywordButton);
        bottomPanel.Controls.Add(spacerPanel2);
        bottomPanel.Controls.Add(menuButton);
        bottomPanel.Controls.Add(exportButton);
        bottomPanel.Controls.Add(sortButton);
        bottomPanel.Controls.Add(queryButton);
        bottomPanel.Controls.Add(spacerPanel1);
        bottomPanel.Controls.Add(secondaryButton);
        bottomPanel.Controls.Add(tertiaryButton);
        bottomPanel.Controls.Add(primaryButton);
        bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        bottomPanel.Location = new System.Drawing.Point(0, 207);
        bottomPanel.Name = StringTable.GetText(-399809854);
        bottomPanel.Size = new System.Drawing.Size(998, 20);
        bottomPanel.TabIndex = 18;
        fillerPanel.SetButtonStyle(ButtonStyle.MiddleCenter);
        fillerPanel.BackColor = System.Drawing.Color.Transparent;
        fillerPanel.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        fillerPanel.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        fillerPanel.SetHoverBorderWidth(0);
        fillerPanel.SetTextPadding(5);
        fillerPanel.SetBorderColor(System.Drawing.Color.White);
        fillerPanel.SetHoverBorderColor(System.Drawing.Color.Silver);
        fillerPanel.SetBorderWidth(1);
        fillerPanel.SetBackBottomColor(System.Drawing.Color.Silver);
        fillerPanel.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        fillerPanel.SetShowShadow(true);
        fillerPanel.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        fillerPanel.SetContentPadding(0);
        fillerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        fillerPanel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        fillerPanel.SetNormalImage((System.Drawing.Bitmap)null);
        fillerPanel.SetImageOffsetX(0);
        fillerPanel.SetHoverAnimating(false);
        fillerPanel.SetHoverAnimationInterval(700);
        fillerPanel.Location = new System.Drawing.Point(540, 0);
        fillerPanel.Margin = new System.Windows.Forms.Padding(0);
        fillerPanel.Name = StringTable.GetText(-399809617);
        fillerPanel.SetShadowMode(ImageLayout3.Horizontal);
        fillerPanel.Size = new System.Drawing.Size(398, 20);
        fillerPanel.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        fillerPanel.SetIconAlignment(ButtonBorderStyle.None);
        fillerPanel.SetSecondaryText(string.Empty);
        fillerPanel.SetTextColor(System.Drawing.Color.Black);
        fillerPanel.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
        fillerPanel.TabIndex = 34;
        fillerPanel.Tag = StringTable.GetText(-399809906);
        fillerPanel.SetShadowOffset(0);
        fillerPanel.SetAnimating(false);
        fillerPanel.SetAnimationInterval(700);
        fillerPanel.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        fillerPanel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        fillerPanel.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        fillerPanel.SetShadowBlur(0);
        fillerPanel.SetBackTopColor(System.Drawing.Color.WhiteSmoke);
        fillerPanel.SetBackMidColor(System.Drawing.Color.LightGray);
        fillerPanel.SetShowBorder(true);
        okButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        okButton.BackColor = System.Drawing.Color.Transparent;
        okButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        okButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        okButton.SetHoverBorderWidth(0);
        okButton.SetTextPadding(5);
        okButton.SetBorderColor(System.Drawing.Color.White);
        okButton.SetHoverBorderColor(System.Drawing.Color.Silver);
        okButton.SetBorderWidth(1);
        okButton.SetGradientBottomColor(System.Drawing.Color.Silver);
        okButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        okButton.SetAnimatePress(true);
        okButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        okButton.SetCornerRadius(0);
        okButton.Cursor = System.Windows.Forms.Cursors.Hand;
        okButton.SetGlowMode(ButtonState.Pressed);
        okButton.Dock = System.Windows.Forms.DockStyle.Right;
        okButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        okButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
        okButton.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399809874)));
        okButton.SetImageOffsetX(0);
        okButton.SetPulsing(false);
        okButton.SetPulseInterval(700);
        okButton.Location = new System.Drawing.Point(938, 0);
        okButton.Margin = new System.Windows.Forms.Padding(0);
        okButton.Name = StringTable.GetText(-399809861);
        okButton.SetShadowMode(ImageLayout3.Horizontal);
        okButton.SetFocusState(ImageLayout2.GradientAndGlow);
        okButton.Size = new System.Drawing.Size(30, 20);
        okButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        okButton.SetIconAlignment(ButtonBorderStyle.None);
        okButton.SetSecondaryText(string.Empty);
        okButton.SetTextColor(System.Drawing.Color.Black);
        okButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
        okButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        okButton.SetGlowRadius(0);
        okButton.TabIndex = 61;
        okButton.TabStop = false;
        okButton.Tag = StringTable.GetText(-399809906);
        okButton.SetGlowSpacing(0);
        okButton.SetBlinking(false);
        okButton.SetBlinkInterval(700);
        okButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        okButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        okButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        okButton.SetTextShadowOffset(0);
        toolTip.SetToolTip(okButton, StringTable.GetText(-399871435));
        okButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
        okButton.SetGradientMidColor(System.Drawing.Color.LightGray);
        okButton.SetAnimateHover(true);
        okButton.Click += new System.EventHandler(OkButton_Click);
        cancelButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        cancelButton.BackColor = System.Drawing.Color.Transparent;
        cancelButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        cancelButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        cancelButton.SetHoverBorderWidth(0);
        cancelButton.SetTextPadding(5);
        cancelButton.SetBorderColor(System.Drawing.Color.White);
        cancelButton.SetHoverBorderColor(System.Drawing.Color.Silver);
        cancelButton.SetBorderWidth(1);
        cancelButton.SetGradientBottomColor(System.Drawing.Color.Silver);
        cancelButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        cancelButton.SetAnimatePress(true);
        cancelButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        cancelButton.SetCornerRadius(0);
        cancelButton.Cursor = System.Windows.Forms.Cursors.Hand;
        cancelButton.SetGlowMode(ButtonState.Pressed);
        cancelButton.Dock = System.Windows.Forms.DockStyle.Right;
        cancelButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        cancelButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
        cancelButton.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399809944)));
        cancelButton.SetImageOffsetX(0);
        cancelButton.SetPulsing(false);
        cancelButton.SetPulseInterval(700);
        cancelButton.Location = new System.Drawing.Point(968, 0);
        cancelButton.Margin = new System.Windows.Forms.Padding(0);
        cancelButton.Name = StringTable.GetText(-399809935);
        cancelButton.SetShadowMode(ImageLayout3.Horizontal);
        cancelButton.SetFocusState(ImageLayout2.GradientAndGlow);
        cancelButton.Size = new System.Drawing.Size(30, 20);
        cancelButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        cancelButton.SetIconAlignment(ButtonBorderStyle.None);
        cancelButton.SetSecondaryText(string.Empty);
        cancelButton.SetTextColor(System.Drawing.Color.Black);
        cancelButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
        cancelButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        cancelButton.SetGlowRadius(0);
        cancelButton.TabIndex = 60;
        cancelButton.TabStop = false;
        cancelButton.Tag = StringTable.GetText(-399809906);
        cancelButton.SetGlowSpacing(0);
        cancelButton.SetBlinking(false);
        cancelButton.SetBlinkInterval(700);
        cancelButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        cancelButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        cancelButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        cancelButton.SetTextShadowOffset(0);
        toolTip.SetToolTip(cancelButton, StringTable.GetText(-399809984));
        cancelButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
        cancelButton.SetGradientMidColor(System.Drawing.Color.LightGray);
        cancelButton.SetAnimateHover(true);
        cancelButton.Click += new System.EventHandler(CancelButton_Click);
        searchTextBox.AcceptsReturn = true;
        searchTextBox.Dock = System.Windows.Forms.DockStyle.Left;
        searchTextBox.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        searchTextBox.Location = new System.Drawing.Point(325, 0);
        searchTextBox.Margin = new System.Windows.Forms.Padding(0);
        searchTextBox.Name = StringTable.GetText(-399871482);
        searchTextBox.Size = new System.Drawing.Size(215, 20);
        searchTextBox.TabIndex = 55;
        toolTip.SetToolTip(searchTextBox, StringTable.GetText(-399870993));
        searchTextBox.TextChanged += new System.EventHandler(SearchTextBox_TextChanged);
        keywordButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        keywordButton.BackColor = System.Drawing.Color.Transparent;
        keywordButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        keywordButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        keywordButton.SetHoverBorderWidth(0);
        keywordButton.SetTextPadding(5);
        keywordButton.SetBorderColor(System.Drawing.Color.White);
        keywordButton.SetHoverBorderColor(System.Drawing.Color.Silver);
        keywordButton.SetBorderWidth(1);
        keywordButton.SetGradientBottomColor(System.Drawing.Color.Silver);
        keywordButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        keywordButton.SetAnimatePress(true);
        keywordButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        keywordButton.SetCornerRadius(0);
        keywordButton.Cursor = System.Windows.Forms.Cursors.Hand;
        keywordButton.SetGlowMode(ButtonState.Pressed);
        keywordButton.Dock = System.Windows.Forms.DockStyle.Left;
        keywordButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        keywordButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
        keywordButton.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399830456)));
        keywordButton.SetImageOffsetX(0);
        keywordButton.SetPulsing(false);
        keywordButton.SetPulseInterval(700);
        keywordButton.Location = new System.Drawing.Point(230, 0);
        keywordButton.Margin = new System.Windows.Forms.Padding(0);
        keywordButton.Name = StringTable.GetText(-399830447);
        keywordButton.SetShadowMode(ImageLayout3.Horizontal);
        keywordButton.SetFocusState(ImageLayout2.GradientAndGlow);
        keywordButton.Size = new System.Drawing.Size(95, 20);
        keywordButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        keywordButton.SetIconAlignment(ButtonBorderStyle.None);
        keywordButton.SetSecondaryText(string.Empty);
        keywordButton.SetTextColor(System.Drawing.Color.Black);
        keywordButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
        keywordButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        keywordButton.SetGlowRadius(0);
        keywordButton.TabIndex = 53;
        keywordButton.TabStop = false;
        keywordButton.Tag = StringTable.GetText(-399809906);
        keywordButton.Text = StringTable.GetText(-399871027);
        keywordButton.SetGlowSpacing(0);
        keywordButton.SetBlinking(false);
        keywordButton.SetBlinkInterval(700);
        keywordButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.TextBeforeImage);
        keywordButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        keywordButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        keywordButton.SetTextShadowOffset(0);
        toolTip.SetToolTip(keywordButton, StringTable.GetText(-399871012));
        keywordButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
        keywordButton.SetGradientMidColor(System.Drawing.Color.LightGray);
        keywordButton.SetAnimateHover(true);
        keywordButton.MouseClick += new System.Windows.Forms.MouseEventHandler(KeywordButton_MouseClick);
        spacerPanel2.SetButtonStyle(ButtonStyle.MiddleCenter);
        spacerPanel2.BackColor = System.Drawing.Color.Transparent;
        spacerPanel2.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        spacerPanel2.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        spacerPanel2.SetHoverBorderWidth(0);
        spacerPanel2.SetTextPadding(5);
        spacerPanel2.SetBorderColor(System.Drawing.Color.White);
        spacerPanel2.SetHoverBorderColor(System.Drawing.Color.Silver);
        spacerPanel2.SetBorderWidth(1);
        spacerPanel2.SetBackBottomColor(System.Drawing.Color.Silver);
        spacerPanel2.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        spacerPanel2.SetShowShadow(true);
        spacerPanel2.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        spacerPanel2.SetContentPadding(0);
        spacerPanel2.Dock = System.Windows.Forms.DockStyle.Left;
        spacerPanel2.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        spacerPanel2.SetNormalImage((System.Drawing.Bitmap)null);
        spacerPanel2.SetImageOffsetX(0);
        spacerPanel2.SetHoverAnimating(false);
        spacerPanel2.SetHoverAnimationInterval(700);
        spacerPanel2.Location = new System.Drawing.Point(220, 0);
        spacerPanel2.Margin = new System.Windows.Forms.Padding(0);
        spacerPanel2.Name = StringTable.GetText(-399781363);
        spacerPanel2.SetShadowMode(ImageLayout3.Horizontal);
        spacerPanel2.Size = new System.Drawing.Size(10, 20);
        spacerPanel2.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        spacerPanel2.SetIconAlignment(ButtonBorderStyle.None);
        spacerPanel2.SetSecondaryText(string.Empty);
        spacerPanel2.SetTextColor(System.Drawing.Color.Black);
        spacerPanel2.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
        spacerPanel2.TabIndex = 58;
        spacerPanel2.Tag = StringTable.GetText(-399809906);
        spacerPanel2.SetShadowOffset(0);
        spacerPanel2.SetAnimating(false);
        spacerPanel2.SetAnimationInterval(700);
        spacerPanel2.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        spacerPanel2.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        spacerPanel2.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        spacerPanel2.SetShadowBlur(0);
        spacerPanel2.SetBackTopColor(System.Drawing.Color.WhiteSmoke);
        spacerPanel2.SetBackMidColor(System.Drawing.Color.LightGray);
        spacerPanel2.SetShowBorder(true);
        spacerPanel2.Visible = false;
        menuButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        menuButton.BackColor = System.Drawing.Color.Transparent;
        menuButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        menuButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        menuButton.SetHoverBorderWidth(0);
        menuButton.SetTextPadding(5);
        menuButton.SetBorderColor(System.Drawing.Color.White);
        menuButton.SetHoverBorderColor(System.Drawing.Color.Silver);
        menuButton.SetBorderWidth(1);
        menuButton.SetGradientBottomColor(System.Drawing.Color.Silver);
        menuButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        menuButton.SetAnimatePress(true);
        menuButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        menuButton.SetCornerRadius(0);
        menuButton.Cursor = System.Windows.Forms.Cursors.Hand;
        menuButton.SetGlowMode(ButtonState.Pressed);
        menuButton.Dock = System.Windows.Forms.DockStyle.Left;
        menuButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        menuButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
        menuButton.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399822094)));
        menuButton.SetImageOffsetX(0);
        menuButton.SetPulsing(false);
        menuButton.SetPulseInterval(700);
        menuButton.Location = new System.Drawing.Point(190, 0);
        menuButton.Margin = new System.Windows.Forms.Padding(0);
        menuButton.Name = StringTable.GetText(-399822120);
        menuButton.SetShadowMode(ImageLayout3.Horizontal);
        menuButton.SetFocusState(ImageLayout2.GradientAndGlow);
        menuButton.Size = new System.Drawing.Size(30, 20);
        menuButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        menuButton.SetIconAlignment(ButtonBorderStyle.None);
        menuButton.SetSecondaryText(string.Empty);
        menuButton.SetTextColor(System.Drawing.Color.Black);
        menuButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
        menuButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        menuButton.SetGlowRadius(0);
        menuButton.TabIndex = 39;
        menuButton.TabStop = false;
        menuButton.Tag = StringTable.GetText(-399809906);
        menuButton.SetGlowSpacing(0);
        menuButton.SetBlinking(false);
        menuButton.SetBlinkInterval(700);
        menuButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        menuButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        menuButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        menuButton.SetTextShadowOffset(0);
        menuButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
        menuButton.SetGradientMidColor(System.Drawing.Color.LightGray);
        menuButton.SetAnimateHover(true);
        menuButton.Visible = false;
        menuButton.MouseClick += new System.Windows.Forms.MouseEventHandler(MenuButton_MouseClick);
        exportButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        exportButton.BackColor = System.Drawing.Color.Transparent;
        exportButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        exportButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        exportButton.SetHoverBorderWidth(0);
        exportButton.SetTextPadding(5);
        exportButton.SetBorderColor(System.Drawing.Color.White);
        exportButton.SetHoverBorderColor(System.Drawing.Color.Silver);
        exportButton.SetBorderWidth(1);
        exportButton.SetGradientBottomColor(System.Drawing.Color.Silver);
        exportButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        exportButton.SetAnimatePress(true);
        exportButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        exportButton.SetCornerRadius(0);
        exportButton.Cursor = System.Windows.Forms.Cursors.Hand;
        exportButton.SetGlowMode(ButtonState.Pressed);
        exportButton.Dock = System.Windows.Forms.DockStyle.Left;
        exportButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        exportButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
        exportButton.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399822151)));
        exportButton.SetImageOffsetX(0);
        exportButton.SetPulsing(false);
        exportButton.SetPulseInterval(700);
        exportButton.Location = new System.Drawing.Point(160, 0);
        exportButton.Margin = new System.Windows.Forms.Padding(0);
        exportButton.Name = StringTable.GetText(-399822202);
        exportButton.SetShadowMode(ImageLayout3.Horizontal);
        exportButton.SetFocusState(ImageLayout2.GradientAndGlow);
        exportButton.Size = new System.Drawing.Size(30, 20);
        exportButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        exportButton.SetIconAlignment(ButtonBorderStyle.None);
        exportButton.SetSecondaryText(string.Empty);
        exportButton.SetTextColor(System.Drawing.Color.Black);
        exportButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
        exportButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        exportButton.SetGlowRadius(0);
        exportButton.TabIndex = 59;
        exportButton.TabStop = false;
        exportButton.Tag = StringTable.GetText(-399809906);
        exportButton.SetGlowSpacing(0);
        exportButton.SetBlinking(false);
        exportButton.SetBlinkInterval(700);
        exportButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.TextBeforeImage);
        exportButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        exportButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        exportButton.SetTextShadowOffset(0);
        toolTip.SetToolTip(exportButton, StringTable.GetText(-399871070));
        exportButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
        exportButton.SetGradientMidColor(System.Drawing.Color.LightGray);
        exportButton.SetAnimateHover(true);
        exportButton.Visible = false;
        exportButton.Click += new System.EventHandler(ExportButton_Click);
        sortButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        sortButton.BackColor = System.Drawing.Color.Transparent;
        sortButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        sortButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        sortButton.SetHoverBorderWidth(0);
        sortButton.SetTextPadding(5);
        sortButton.SetBorderColor(System.Drawing.Color.White);
        sortButton.SetHoverBorderColor(System.Drawing.Color.Silver);
        sortButton.SetBorderWidth(1);
        sortButton.SetGradientBottomColor(System.Drawing.Color.Silver);
        sortButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        sortButton.SetAnimatePress(true);
        sortButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        sortButton.SetCornerRadius(0);
        sortButton.Cursor = System.Windows.Forms.Cursors.Hand;
        sortButton.SetGlowMode(ButtonState.Pressed);
        sortButton.Dock = System.Windows.Forms.DockStyle.Left;
        sortButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        sortButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
        sortButton.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399871092)));
        sortButton.SetImageOffsetX(0);
        sortButton.SetPulsing(false);
        sortButton.SetPulseInterval(700);
        sortButton.Location = new System.Drawing.Point(130, 0);
        sortButton.Margin = new System.Windows.Forms.Padding(0);
        sortButton.Name = StringTable.GetText(-399871077);
        sortButton.SetShadowMode(ImageLayout3.Horizontal);
        sortButton.SetFocusState(ImageLayout2.GradientAndGlow);
        sortButton.Size = new System.Drawing.Size(30, 20);
        sortButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        sortButton.SetIconAlignment(ButtonBorderStyle.None);
        sortButton.SetSecondaryText(string.Empty);
        sortButton.SetTextColor(System.Drawing.Color.Black);
        sortButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
        sortButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        sortButton.SetGlowRadius(0);
        sortButton.TabIndex = 57;
        sortButton.TabStop = false;
        sortButton.Tag = StringTable.GetText(-399809906);
        sortButton.SetGlowSpacing(0);
        sortButton.SetBlinking(false);
        sortButton.SetBlinkInterval(700);
        sortButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.TextBeforeImage);
        sortButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        sortButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        sortButton.SetTextShadowOffset(0);
        toolTip.SetToolTip(sortButton, StringTable.GetText(-399871128));
        sortButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
        sortButton.SetGradientMidColor(System.Drawing.Color.LightGray);
        sortButton.SetAnimateHover(true);
        sortButton.Visible = false;
        sortButton.MouseClick += new System.Windows.Forms.MouseEventHandler(SortButton_MouseClick);
        queryButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        queryButton.BackColor = System.Drawing.Color.Transparent;
        queryButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        queryButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        queryButton.SetHoverBorderWidth(0);
        queryButton.SetTextPadding(5);
        queryButton.SetBorderColor(System.Drawing.Color.White);
        queryButton.SetHoverBorderColor(System.Drawing.Color.Silver);
        queryButton.SetBorderWidth(1);
        queryButton.SetGradientBottomColor(System.Drawing.Color.Silver);
        queryButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        queryButton.SetAnimatePress(true);
        queryButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        queryButton.SetCornerRadius(0);
        queryButton.Cursor = System.Windows.Forms.Cursors.Hand;
        queryButton.SetGlowMode(ButtonState.Pressed);
        queryButton.Dock = System.Windows.Forms.DockStyle.Left;
        queryButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        queryButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
        queryButton.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399871159)));
        queryButton.SetImageOffsetX(0);
        queryButton.SetPulsing(true);
        queryButton.SetPulseInterval(700);
        queryButton.Location = new System.Drawing.Point(100, 0);
        queryButton.Margin = new System.Windows.Forms.Padding(0);
        queryButton.Name = StringTable.GetText(-399826625);
        queryButton.SetShadowMode(ImageLayout3.Horizontal);
        queryButton.SetFocusState(ImageLayout2.GradientAndGlow);
        queryButton.Size = new System.Drawing.Size(30, 20);
        queryButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        queryButton.SetIconAlignment(ButtonBorderStyle.None);
        queryButton.SetSecondaryText(string.Empty);
        queryButton.SetTextColor(System.Drawing.Color.Black);
        queryButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
        queryButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        queryButton.SetGlowRadius(0);
        queryButton.TabIndex = 56;
        queryButton.TabStop = false;
        queryButton.Tag = StringTable.GetText(-399809906);
        queryButton.SetGlowSpacing(0);
        queryButton.SetBlinking(false);
        queryButton.SetBlinkInterval(700);
        queryButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.TextBeforeImage);
        queryButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        queryButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        queryButton.SetTextShadowOffset(0);
        toolTip.SetToolTip(queryButton, StringTable.GetText(-399871146));
        queryButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
        queryButton.SetGradientMidColor(System.Drawing.Color.LightGray);
        queryButton.SetAnimateHover(true);
        queryButton.Visible = false;
        queryButton.Click += new System.EventHandler(QueryButton_Click);
        spacerPanel1.SetButtonStyle(ButtonStyle.MiddleCenter);
        spacerPanel1.BackColor = System.Drawing.Color.Transparent;
        spacerPanel1.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        spacerPanel1.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        spacerPanel1.SetHoverBorderWidth(0);
        spacerPanel1.SetTextPadding(5);
        spacerPanel1.SetBorderColor(System.Drawing.Color.White);
        spacerPanel1.SetHoverBorderColor(System.Drawing.Color.Silver);
        spacerPanel1.SetBorderWidth(1);
        spacerPanel1.SetBackBottomColor(System.Drawing.Color.Silver);
        spacerPanel1.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        spacerPanel1.SetShowShadow(true);
        spacerPanel1.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        spacerPanel1.SetContentPadding(0);
        spacerPanel1.Dock = System.Windows.Forms.DockStyle.Left;
        spacerPanel1.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        spacerPanel1.SetNormalImage((System.Drawing.Bitmap)null);
        spacerPanel1.SetImageOffsetX(0);
        spacerPanel1.SetHoverAnimating(false);
        spacerPanel1.SetHoverAnimationInterval(700);
        spacerPanel1.Location = new System.Drawing.Point(90, 0);
        spacerPanel1.Margin = new System.Windows.Forms.Padding(0);
        spacerPanel1.Name = StringTable.GetText(-399871224);
        spacerPanel1.SetShadowMode(ImageLayout3.Horizontal);
        spacerPanel1.Size = new System.Drawing.Size(10, 20);
        spacerPanel1.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        spacerPanel1.SetIconAlignment(ButtonBorderStyle.None);
        spacerPanel1.SetSecondaryText(string.Empty);
        spacerPanel1.SetTextColor(System.Drawing.Color.Black);
        spacerPanel1.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
        spacerPanel1.TabIndex = 40;
        spacerPanel1.Tag = StringTable.GetText(-399809906);
        spacerPanel1.SetShadowOffset(0);
        spacerPanel1.SetAnimating(false);
        spacerPanel1.SetAnimationInterval(700);
        spacerPanel1.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        spacerPanel1.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        spacerPanel1.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        spacerPanel1.SetShadowBlur(0);
        spacerPanel1.SetBackTopColor(System.Drawing.Color.WhiteSmoke);
        spacerPanel1.SetBackMidColor(System.Drawing.Color.LightGray);
        spacerPanel1.SetShowBorder(true);
        spacerPanel1.Visible = false;
        secondaryButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        secondaryButton.BackColor = System.Drawing.Color.Transparent;
        secondaryButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        secondaryButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        secondaryButton.SetHoverBorderWidth(0);
        secondaryButton.SetTextPadding(5);
        secondaryButton.SetBorderColor(System.Drawing.Color.White);
        secondaryButton.SetHoverBorderColor(System.Drawing.Color.Silver);
        secondaryButton.SetBorderWidth(1);
        secondaryButton.SetGradientBottomColor(System.Drawing.Color.Silver);
        secondaryButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        secondaryButton.SetAnimatePress(true);
        secondaryButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        secondaryButton.SetCornerRadius(0);
        secondaryButton.Cursor = System.Windows.Forms.Cursors.Hand;
        secondaryButton.SetGlowMode(ButtonState.Pressed);
        secondaryButton.Dock = System.Windows.Forms.DockStyle.Left;
        secondaryButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        secondaryButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
        secondaryButton.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399812024)));
        secondaryButton.SetImageOffsetX(0);
        secondaryButton.SetPulsing(false);
        secondaryButton.SetPulseInterval(700);
        secondaryButton.Location = new System.Drawing.Point(60, 0);
        secondaryButton.Margin = new System.Windows.Forms.Padding(0);
        secondaryButton.Name = StringTable.GetText(-399812015);
        secondaryButton.SetShadowMode(ImageLayout3.Horizontal);
        secondaryButton.SetFocusState(ImageLayout2.GradientAndGlow);
        secondaryButton.Size = new System.Drawing.Size(30, 20);
        secondaryButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        secondaryButton.SetIconAlignment(ButtonBorderStyle.None);
        secondaryButton.SetSecondaryText(string.Empty);
        secondaryButton.SetTextColor(System.Drawing.Color.Black);
        secondaryButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
        secondaryButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        secondaryButton.SetGlowRadius(0);
        secondaryButton.TabIndex = 38;
        secondaryButton.TabStop = false;
        secondaryButton.Tag = StringTable.GetText(-399809906);
        secondaryButton.SetGlowSpacing(0);
        secondaryButton.SetBlinking(false);
        secondaryButton.SetBlinkInterval(700);
        secondaryButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        secondaryButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        secondaryButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        secondaryButton.SetTextShadowOffset(0);
        secondaryButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
        secondaryButton.SetGradientMidColor(System.Drawing.Color.LightGray);
        secondaryButton.SetAnimateHover(true);
        secondaryButton.Visible = false;
        tertiaryButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        tertiaryButton.BackColor = System.Drawing.Color.Transparent;
        tertiaryButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        tertiaryButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        tertiaryButton.SetHoverBorderWidth(0);
        tertiaryButton.SetTextPadding(5);
        tertiaryButton.SetBorderColor(System.Drawing.Color.White);
        tertiaryButton.SetHoverBorderColor(System.Drawing.Color.Silver);
        tertiaryButton.SetBorderWidth(1);
        tertiaryButton.SetGradientBottomColor(System.Drawing.Color.Silver);
        tertiaryButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        tertiaryButton.SetAnimatePress(true);
        tertiaryButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        tertiaryButton.SetCornerRadius(0);
        tertiaryButton.Cursor = System.Windows.Forms.Cursors.Hand;
        tertiaryButton.SetGlowMode(ButtonState.Pressed);
        tertiaryButton.Dock = System.Windows.Forms.DockStyle.Left;
        tertiaryButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        tertiaryButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
        tertiaryButton.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399812048)));
        tertiaryButton.SetImageOffsetX(0);
        tertiaryButton.SetPulsing(false);
        tertiaryButton.SetPulseInterval(700);
        tertiaryButton.Location = new System.Drawing.Point(30, 0);
        tertiaryButton.Margin = new System.Windows.Forms.Padding(0);
        tertiaryButton.Name = StringTable.GetText(-399812065);
        tertiaryButton.SetShadowMode(ImageLayout3.Horizontal);
        tertiaryButton.SetFocusState(ImageLayout2.GradientAndGlow);
        tertiaryButton.Size = new System.Drawing.Size(30, 20);
        tertiaryButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        tertiaryButton.SetIconAlignment(ButtonBorderStyle.None);
        tertiaryButton.SetSecondaryText(string.Empty);
        tertiaryButton.SetTextColor(System.Drawing.Color.Black);
        tertiaryButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
        tertiaryButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        tertiaryButton.SetGlowRadius(0);
        tertiaryButton.TabIndex = 37;
        tertiaryButton.TabStop = false;
        tertiaryButton.Tag = StringTable.GetText(-399809906);
        tertiaryButton.SetGlowSpacing(0);
        tertiaryButton.SetBlinking(false);
        tertiaryButton.SetBlinkInterval(700);
        tertiaryButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        tertiaryButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        tertiaryButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        tertiaryButton.SetTextShadowOffset(0);
        tertiaryButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
        tertiaryButton.SetGradientMidColor(System.Drawing.Color.LightGray);
        tertiaryButton.SetAnimateHover(true);
        tertiaryButton.Visible = false;
        primaryButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        primaryButton.BackColor = System.Drawing.Color.Transparent;
        primaryButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        primaryButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        primaryButton.SetHoverBorderWidth(0);
        primaryButton.SetTextPadding(5);
        primaryButton.SetBorderColor(System.Drawing.Color.White);
        primaryButton.SetHoverBorderColor(System.Drawing.Color.Silver);
        primaryButton.SetBorderWidth(1);
        primaryButton.SetGradientBottomColor(System.Drawing.Color.Silver);
        primaryButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        primaryButton.SetAnimatePress(true);
        primaryButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        primaryButton.SetCornerRadius(0);
        primaryButton.Cursor = System.Windows.Forms.Cursors.Hand;
        primaryButton.SetGlowMode(ButtonState.Pressed);
        primaryButton.Dock = System.Windows.Forms.DockStyle.Left;
        primaryButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        primaryButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
        primaryButton.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399811587)));
        primaryButton.SetImageOffsetX(0);
        primaryButton.SetPulsing(false);
        primaryButton.SetPulseInterval(700);
        primaryButton.Location = new System.Drawing.Point(0, 0);
        primaryButton.Margin = new System.Windows.Forms.Padding(0);
        primaryButton.Name = StringTable.GetText(-399811639);
        primaryButton.SetShadowMode(ImageLayout3.Horizontal);
        primaryButton.SetFocusState(ImageLayout2.GradientAndGlow);
        primaryButton.Size = new System.Drawing.Size(30, 20);
        primaryButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        primaryButton.SetIconAlignment(ButtonBorderStyle.None);
        primaryButton.SetSecondaryText(string.Empty);
        primaryButton.SetTextColor(System.Drawing.Color.Black);
        primaryButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
        primaryButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        primaryButton.SetGlowRadius(0);
        primaryButton.TabIndex = 36;
        primaryButton.TabStop = false;
        primaryButton.Tag = StringTable.GetText(-399809906);
        primaryButton.SetGlowSpacing(0);
        primaryButton.SetBlinking(false);
        primaryButton.SetBlinkInterval(700);
        primaryButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        primaryButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        primaryButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        primaryButton.SetTextShadowOffset(0);
        primaryButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
        primaryButton.SetGradientMidColor(System.Drawing.Color.LightGray);
        primaryButton.SetAnimateHover(true);
        primaryButton.Visible = false;
        contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[2] { primaryMenuItem, secondaryMenuItem });
        contextMenu.Name = StringTable.GetText(-399805923);
        contextMenu.Size = new System.Drawing.Size(103, 48);
        primaryMenuItem.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetText(-399825806));
        primaryMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
        primaryMenuItem.Name = StringTable.GetText(-399825839);
        primaryMenuItem.Size = new System.Drawing.Size(102, 22);
        primaryMenuItem.Text = StringTable.GetText(-399777931);
        secondaryMenuItem.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetText(-399825753));
        secondaryMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
        secondaryMenuItem.Name = StringTable.GetText(-399825782);
        secondaryMenuItem.Size = new System.Drawing.Size(102, 22);
        secondaryMenuItem.Text = StringTable.GetText(-399777975);
        mainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        mainPanel.Controls.Add(grid);
        mainPanel.Controls.Add(tabs);
        mainPanel.Controls.Add(bottomPanel);
        mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        mainPanel.Location = new System.Drawing.Point(0, 0);
        mainPanel.Name = StringTable.GetText(-399808179);
        mainPanel.Size = new System.Drawing.Size(1000, 229);
        mainPanel.TabIndex = 40;
        grid.SortKey(StringTable.GetText(-399871416));
        grid.SetLetterFilter(string.Empty);
        grid.SetKind(CodeTables.WarrantyKinds.WarrantyKind.Guarantee);
        grid.SetPrimaryButton(primaryButton);
        grid.SetSecondaryButton(secondaryButton);
        grid.SetTertiaryButton(tertiaryButton);
        grid.SetPrimaryMenuItem(primaryMenuItem);
        grid.SetSecondaryMenuItem(secondaryMenuItem);
        grid.Dock = System.Windows.Forms.DockStyle.Fill;
        grid.AllowSelection(false);
        grid.SetShowHeaders(true);
        grid.SetRowFont(new System.Drawing.Font(StringTable.GetText(-399803699), 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0));
        grid.SetHeaderFont(new System.Drawing.Font(StringTable.GetText(-399803699), 6.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0));
        grid.SetHeaderHeight(20);
        grid.SetHighlightRow(-1);
        grid.Location = new System.Drawing.Point(0, 0);
        grid.Name = StringTable.GetText(-399871613);
        grid.SetQuery(null);
        grid.SetRowHeight(16);
        grid.SetSearchText(null);
        grid.ActivateOnDoubleClick(true);
        grid.ContextMenuEnabled(false);
        grid.Size = new System.Drawing.Size(998, 185);
        grid.SetSortOrder(null);
        grid.TabIndex = 38;
        grid.SetColumnHeaders(new string[6]
        {
            StringTable.GetText(-399871774),
            StringTable.GetText(-399871640),
            StringTable.GetText(-399871628),
            StringTable.GetText(-399871674),
            StringTable.GetText(-399871661),
            StringTable.GetText(-399871710)
        });
        grid.SelectionChanged(new GridPanel.SelectionChangedHandler(Grid_SelectionChanged));
        grid.DataRefreshed(new GridPanel.DataRefreshedHandler(Grid_DataRefreshed));
        grid.RowActivated(new GridPanel.RowActivatedHandler(Grid_RowActivated));
        tabs.Dock = System.Windows.Forms.DockStyle.Bottom;
        tabs.ReservedSpace(0);
        tabs.Location = new System.Drawing.Point(0, 185);
        tabs.Name = StringTable.GetText(-399871822);
        tabs.SelectedBackColor(System.Drawing.Color.White);
        tabs.SelectedTextColor(System.Drawing.Color.Black);
        tabs.SelectedFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
        tabs.StripColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        tabs.StripThickness(1);
        tabs.ShowSelectedBackground(false);
        tabs.Size = new System.Drawing.Size(998, 22);
        tabs.TabIndex = 37;
        TabStyle[] tabStyles = new TabStyle[]
        {
            tab1, tab2, tab3, tab4, tab5, tab6, tab7, tab8, tab9,
            tab10, tab11, tab12, tab13, tab14, tab15, tab16, tab17, tab18,
            tab19, tab20, tab21, tab22, tab23, tab24, tab25, tab26, tab27
        };
        int[] tabTextIds = new int[]
        {
            -399803059, -399871869, -399871845, -399783428, -399871853, -399871893, -399871901, -399871877, -399871885,
            -399871925, -399871933, -399871909, -399871917, -399871957, -399871965, -399871941, -399871949, -399871989,
            -399871997, -399871973, -399784512, -399871981, -399871509, -399871517, -399817256, -399817306, -399871493
        };
        for (int i = 0; i < tabStyles.Length; i++)
        {
            tabStyles[i].SetKey(string.Empty);
            tabStyles[i].SetBackColor(System.Drawing.Color.LightSteelBlue);
            tabStyles[i].SetText(StringTable.GetText(tabTextIds[i]));
            tabStyles[i].SetTextColor(System.Drawing.Color.Black);
            tabStyles[i].SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0));
            tabStyles[i].SetImageIndex(0);
            tabStyles[i].SetVisible(true);
        }
        for (int i = 0; i < tabStyles.Length; i++)
        {
            tabs.TabItems().Add(tabStyles[i]);
        }
        tabs.TabPosition(SmartTabsControls.TabsCtrl.TabPosition2.Bottom);
        tabs.TabShape(SmartTabsControls.TabsCtrl.TabShape2.Rounded);
        tabs.SelectedIndex(0);
        tabs.CornerRadius(2);
        tabs.FixedTabWidth(-1);
        tabs.TabStop = false;
        tabs.TabHeight(15);
        tabs.TextPadding(0);
        tabs.TextRenderingHint(System.Drawing.Text.TextRenderingHint.AntiAliasGridFit);
        tabs.TextTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        tabs.ContentOffsetX(5);
        tabs.ContentOffsetY(1);
        tabs.AddSelectedIndexChanged(new SmartTabsControls.TabsCtrl.SelectedIndexChangedHandler(Tabs_SelectedIndexChanged));
        AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        ClientSize = new System.Drawing.Size(1000, 229);
        Controls.Add(mainPanel);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = StringTable.GetText(-399871694);
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = System.Windows.Forms.FormStartPosition.Manual;
        Text = StringTable.GetText(-399778360);
        Load += new System.EventHandler(LookupForm_Load);
        bottomPanel.ResumeLayout(performLayout: false);
        bottomPanel.PerformLayout();
        contextMenu.ResumeLayout(performLayout: false);
        mainPanel.ResumeLayout(performLayout: false);
        ResumeLayout(performLayout: false);
    }
}
