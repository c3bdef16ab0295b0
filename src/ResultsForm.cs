/*
 * Shows a two-level result view for the warranty kind held in Workspace. The upper grid is the
 * master list and the lower grid is a detail list. On Load, the master grid is set up from the
 * label settings for Workspace and filled. The detail grid is then loaded for the master's
 * selected row. Afterwards, selection changes reload the detail grid. The keyword box, letter tabs
 * and option dialogs re-read their settings and refresh the master grid, and each master refresh
 * updates the title count and the export button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class ResultsForm : Form
{
    //初期引数
    public CodeTables.WarrantyKinds.WarrantyKind Workspace;
    /// <summary>
    /// Stays true until Load has configured both grids. While true, the selection and keyword
    /// handlers do nothing, so events raised during setup cannot trigger refreshes against a
    /// half-configured grid.
    /// </summary>
    private bool isLoading = true;
    //フォーム名
    private string formTitle = string.Empty;
    /// <summary>
    /// Filled in Load and then shared by the option dialogs, the query-button check and the Excel
    /// export.
    /// </summary>
    private string tableName = string.Empty;

    public ResultsForm()
    {
        InitializeComponent();
    }

    private void ResultsForm_Load(object sender, System.EventArgs e)
    {
        // Built once here; ResultStatusSet appends the live row count to it on every master
        // refresh.
        formTitle = StringTable.GetText(-399894295) + CodeTables.WarrantyKinds.GetName(Workspace, true).ToLower();
        tableName = DialogService.Labels.GetTableName(Workspace);
        //検索一覧表
        StatisticsResultCtrl1.BuildColumns();
        StatisticsResultCtrl1.SetKind(Workspace);
        StatisticsResultCtrl1.TableName(tableName);
        StatisticsResultCtrl1.SetSortOrder(DialogService.Labels.GridLabelSet.GetSortOrder(Workspace));
        StatisticsResultCtrl1.KeyColumn(DialogService.Labels.TextBuffer.GetQuery(Workspace));
        StatisticsResultCtrl1.SetKeywordColumns(DialogService.Labels.SecondaryLabelSet.GetKeywordColumns(Workspace));
        StatisticsResultCtrl1.RefreshRows(-1);
        SmartSearchResultCtrl0.LoadGridColumns();
        // The detail grid can only be keyed after the master refresh above, because it uses the
        // master's selected row index.
        SmartSearchResultCtrl0.CategoryId(StatisticsResultCtrl1.GetSelectedRowIndex());
        SmartSearchResultCtrl0.RefreshRows(-1);
        CommonLib.WinForm.ApplyMaximizeOption(this);
        //画面ロード時にイベント処理を動かさない様にする　⇒　レイアウトをロードした後に処理を動かす
        isLoading = false;
        ResultStatusSet();
        SetStripVisible();
    }
    /// <summary>
    /// 画面タイトルに表示される、一覧表示されている行数を表示します
    /// </summary>
    private void ResultStatusSet()
    {
        // Example: with 12 rows the title becomes formTitle plus the two fixed texts around "12",
        // and export is enabled. With 0 rows export is disabled, so an empty list cannot be
        // exported.
        int rowNum = StatisticsResultCtrl1.GetRowCount();
        this.Text = formTitle + StringTable.GetText(-399812819) + rowNum.ToString() + StringTable.GetText(-399804914);
        if (rowNum > 0)
        {
            btn_Excel_OutPut.Enabled = true;
        }
        else
        {
            btn_Excel_OutPut.Enabled = false;
        }
    }
    /// <summary>
    /// クエリ検索ボタンの表示をクエリ条件によって出し分けます
    /// </summary>
    private void SetStripVisible()
    {
        // The query button pulses only when a key column exists and extracting it for this table
        // gives a non-empty value. A null key column skips the extraction entirely.
        if (StatisticsResultCtrl1.KeyColumn() != null && MarkupBuilder.BlankMarkerOne.ExtractValue(tableName, StatisticsResultCtrl1.KeyColumn(), false) != string.Empty)
        {
            btn_ExecuteQuery.SetPulsing(true);
        }
        else
        {
            btn_ExecuteQuery.SetPulsing(false);
        }
    }

    private void btn_Close_Click(object sender, System.EventArgs e)
    {
        Close();
    }

    private void StatisticsResultCtrl1_RowNumChanged(object sender, GridPanel.SelectedRowEventArgs e)
    {
        // Skipped while Load is still running; Load keys the detail grid itself once the master
        // has its data.
        if (!isLoading)
        {
            SmartSearchResultCtrl0.CategoryId(StatisticsResultCtrl1.GetSelectedRowIndex());
            SmartSearchResultCtrl0.RefreshRows(-1);
        }
    }

    private void StatisticsResultCtrl1_RowNumModefied(object sender, GridPanel.SelectedRowEventArgs e)
    {
        ResultStatusSet();
    }

    private void TabsCtrl1_TabSelected(object sender, SmartTabsControls.TabsCtrl.SelectedIndexChangedEventArgs e)
    {
        // The selected tab index is turned into a letter key that filters the master rows. Unlike
        // the keyword handler, this one has no isLoading guard.
        StatisticsResultCtrl1.SetLetterFilter(StringHelper.GetTabKey(TabsCtrl1.SelectedIndex()));
        StatisticsResultCtrl1.RefreshRows(-1);
    }

    private void Opt_MouseRightUp(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        // Reached through Panel9's MouseClick; it opens TabVerticalContext near the cursor.
        CommonLib.WinForm.ShowMenuAtCursor(0, -49, this, TabVerticalContext, e, PointToClient(Control.MousePosition).X, PointToClient(Control.MousePosition).Y);
    }

    private void TabVerticnalContext_Customize_Click(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        // Reached through Panel7. The sort order is re-read only when the dialog reports a change,
        // and the refresh passes the current selection so that it is kept.
        bool changed = Dialogs.SearchOptionsHost.ShowOptions(Dialogs.SearchOptionsHost.SearchMode.Sort, Workspace.ToString() + StringTable.GetText(-399871531), tableName);
        if (changed)
        {
            StatisticsResultCtrl1.SetSortOrder(DialogService.Labels.GridLabelSet.GetSortOrder(Workspace));
            StatisticsResultCtrl1.RefreshRows(StatisticsResultCtrl1.SelectedRowIndex());
        }
    }

    private void TabVerticnalContext_Criteria_Click(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        bool changed = Dialogs.SearchOptionsHost.ShowOptions(Dialogs.SearchOptionsHost.SearchMode.Keyword, Workspace.ToString() + StringTable.GetText(-399871531), tableName);
        // With an empty keyword box the new keyword conditions would not affect the list, so the
        // grid is not reloaded; they are still set now and used on the next keyword change.
        if (changed)
        {
            StatisticsResultCtrl1.SetKeywordColumns(DialogService.Labels.SecondaryLabelSet.GetKeywordColumns(Workspace));
            if (TxtSearchKeyword.Text != string.Empty)
            {
                StatisticsResultCtrl1.RefreshRows(StatisticsResultCtrl1.SelectedRowIndex());
            }
        }
    }

    private void TxtSearchKeyword_TextChanged(object sender, System.EventArgs e)
    {
        if (!isLoading)
        {
            // Each keystroke stores the text and reloads the master grid, keeping the current
            // selection.
            StatisticsResultCtrl1.SourceColumn(TxtSearchKeyword.Text);
            StatisticsResultCtrl1.RefreshRows(StatisticsResultCtrl1.SelectedRowIndex());
        }
    }

    private void TabVerticnalContext_Query_Click(object sender, System.EventArgs e)
    {
        bool changed = Dialogs.SearchOptionsHost.ShowOptions(Dialogs.SearchOptionsHost.SearchMode.Query, Workspace.ToString() + StringTable.GetText(-399871531), tableName);
        if (changed)
        {
            StatisticsResultCtrl1.KeyColumn(DialogService.Labels.TextBuffer.GetQuery(Workspace));
            StatisticsResultCtrl1.RefreshRows(StatisticsResultCtrl1.SelectedRowIndex());
            // The query has just changed, so the pulsing of the query button is re-evaluated.
            SetStripVisible();
        }
    }

    private void btn_Excel_OutPut_Click(object sender, System.EventArgs e)
    {
        // The master grid's table name and title are exported with one fixed substring removed
        // from each.
        Dialogs.ReservedDialogC.ExportExcel(tableName, MarkupBuilder.BuildList(DialogService.Labels.PrimaryLabelSet.PrimaryNames), StringTable.GetText(-399871574), DialogService.Labels.GetTableName(), StatisticsResultCtrl1.GetTableName().Replace(StringTable.GetText(-399814150), string.Empty), StatisticsResultCtrl1.GetTitle().Replace(StringTable.GetText(-399814199), string.Empty));
    }

    /// <summary>
    /// フォームが破棄されるときに、
    /// アンマネージ リソースを解放します。
    /// </summary>
    /// <param name="disposing">
    /// マネージ リソースは破棄する場合は true を、アンマネージ リソースのみを
    /// 破棄する場合は false を示します。</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    // この手順は、Windows フォーム デザイナで必要です。
    // Windows フォーム デザイナを使って変更してください。  
    // コード エディタを使って変更しないでください。
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResultsForm));
        TabStyle tabStyle1 = new TabStyle();
        TabStyle tabStyle2 = new TabStyle();
        TabStyle tabStyle3 = new TabStyle();
        TabStyle tabStyle4 = new TabStyle();
        TabStyle tabStyle5 = new TabStyle();
        TabStyle tabStyle6 = new TabStyle();
        TabStyle tabStyle7 = new TabStyle();
        TabStyle tabStyle8 = new TabStyle();
        TabStyle tabStyle9 = new TabStyle();
        TabStyle tabStyle10 = new TabStyle();
        TabStyle tabStyle11 = new TabStyle();
        TabStyle tabStyle12 = new TabStyle();
        TabStyle tabStyle13 = new TabStyle();
        TabStyle tabStyle14 = new TabStyle();
        TabStyle tabStyle15 = new TabStyle();
        TabStyle tabStyle16 = new TabStyle();
        TabStyle tabStyle17 = new TabStyle();
        TabStyle tabStyle18 = new TabStyle();
        TabStyle tabStyle19 = new TabStyle();
        TabStyle tabStyle20 = new TabStyle();
        TabStyle tabStyle21 = new TabStyle();
        TabStyle tabStyle22 = new TabStyle();
        TabStyle tabStyle23 = new TabStyle();
        TabStyle tabStyle24 = new TabStyle();
        TabStyle tabStyle25 = new TabStyle();
        TabStyle tabStyle26 = new TabStyle();
        TabStyle tabStyle27 = new TabStyle();
        Panel0 = new System.Windows.Forms.Panel();
        Panel6 = new FlashPanel();
        TxtSearchKeyword = new System.Windows.Forms.TextBox();
        Panel11 = new GlowButton();
        Panel10 = new FlashPanel();
        Panel9 = new GlowButton();
        btn_Excel_OutPut = new GlowButton();
        Panel7 = new GlowButton();
        btn_ExecuteQuery = new GlowButton();
        Panel4 = new FlashPanel();
        Panel2 = new GlowButton();
        Panel5 = new GlowButton();
        Panel1 = new GlowButton();
        Panel91 = new GlowButton();
        TabVerticalContext = new System.Windows.Forms.ContextMenuStrip(this.components);
        TabVerticnalContext_Customize = new System.Windows.Forms.ToolStripMenuItem();
        TabVerticnalContext_Criteria = new System.Windows.Forms.ToolStripMenuItem();
        ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
        StatisticsResultCtrl1 = new GridPanel();
        TabsCtrl1 = new SmartTabsControls.TabsCtrl();
        Splitter1 = new DockHostPanel();
        SmartSearchResultCtrl0 = new RecordGridPanel();
        Panel0.SuspendLayout();
        TabVerticalContext.SuspendLayout();
        SuspendLayout();
        // 
        // Panel0
        // 
        Panel0.Controls.Add(Panel6);
        Panel0.Controls.Add(TxtSearchKeyword);
        Panel0.Controls.Add(Panel11);
        Panel0.Controls.Add(Panel10);
        Panel0.Controls.Add(Panel9);
        Panel0.Controls.Add(btn_Excel_OutPut);
        Panel0.Controls.Add(Panel7);
        Panel0.Controls.Add(btn_ExecuteQuery);
        Panel0.Controls.Add(Panel4);
        Panel0.Controls.Add(Panel2);
        Panel0.Controls.Add(Panel5);
        Panel0.Controls.Add(Panel1);
        Panel0.Controls.Add(Panel91);
        Panel0.Dock = DockStyle.Bottom;
        Panel0.Location = new System.Drawing.Point(0, 592);
        Panel0.Name = StringTable.GetText(-399809854);
        Panel0.Size = new System.Drawing.Size(964, 20);
        Panel0.TabIndex = 18;
        // 
        // Panel6
        // 
        Panel6.SetButtonStyle(ButtonStyle.MiddleCenter);
        Panel6.BackColor = System.Drawing.Color.Transparent;
        Panel6.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        Panel6.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        Panel6.SetHoverBorderWidth(0);
        Panel6.SetTextPadding(5);
        Panel6.SetBorderColor(System.Drawing.Color.White);
        Panel6.SetHoverBorderColor(System.Drawing.Color.Silver);
        Panel6.SetBorderWidth(1);
        Panel6.SetBackBottomColor(System.Drawing.Color.Silver);
        Panel6.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        Panel6.SetShowShadow(true);
        Panel6.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        Panel6.SetContentPadding(0);
        Panel6.Dock = DockStyle.Fill;
        Panel6.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, System.Convert.ToByte(0));
        Panel6.SetNormalImage(null);
        Panel6.SetImageOffsetX(0);
        Panel6.SetHoverAnimating(false);
        Panel6.SetHoverAnimationInterval(700);
        Panel6.Location = new System.Drawing.Point(530, 0);
        Panel6.Margin = new System.Windows.Forms.Padding(0);
        Panel6.Name = StringTable.GetText(-399809617);
        Panel6.SetShadowMode(ImageLayout3.Horizontal);
        Panel6.Size = new System.Drawing.Size(348, 20);
        Panel6.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        Panel6.SetIconAlignment(ButtonBorderStyle.None);
        Panel6.SetSecondaryText(string.Empty);
        Panel6.SetTextColor(System.Drawing.Color.Black);
        Panel6.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
        Panel6.TabIndex = 34;
        Panel6.Tag = StringTable.GetText(-399809906);
        Panel6.SetShadowOffset(0);
        Panel6.SetAnimating(false);
        Panel6.SetAnimationInterval(700);
        Panel6.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        Panel6.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        Panel6.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        Panel6.SetShadowBlur(0);
        Panel6.SetBackTopColor(System.Drawing.Color.WhiteSmoke);
        Panel6.SetBackMidColor(System.Drawing.Color.LightGray);
        Panel6.SetShowBorder(true);
        // 
        // TxtSearchKeyword
        // 
        TxtSearchKeyword.AcceptsReturn = true;
        TxtSearchKeyword.Dock = DockStyle.Left;
        TxtSearchKeyword.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, System.Convert.ToByte(0));
        TxtSearchKeyword.Location = new System.Drawing.Point(315, 0);
        TxtSearchKeyword.Margin = new System.Windows.Forms.Padding(0);
        TxtSearchKeyword.Name = StringTable.GetText(-399871482);
        TxtSearchKeyword.Size = new System.Drawing.Size(215, 20);
        TxtSearchKeyword.TabIndex = 55;
        ToolTip1.SetToolTip(TxtSearchKeyword, StringTable.GetText(-399870993));
        TxtSearchKeyword.TextChanged += new System.EventHandler(TxtSearchKeyword_TextChanged);
        // 
        // Panel11
        // 
        Panel11.SetButtonStyle(ButtonStyle.MiddleCenter);
        Panel11.BackColor = System.Drawing.Color.Transparent;
        Panel11.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        Panel11.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        Panel11.SetHoverBorderWidth(0);
        Panel11.SetTextPadding(5);
        Panel11.SetBorderColor(System.Drawing.Color.White);
        Panel11.SetHoverBorderColor(System.Drawing.Color.Silver);
        Panel11.SetBorderWidth(1);
        Panel11.SetGradientBottomColor(System.Drawing.Color.Silver);
        Panel11.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        Panel11.SetAnimatePress(true);
        Panel11.SetIsChecked(true);
        Panel11.SetTooltipText(string.Empty);
        Panel11.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        Panel11.SetCornerRadius(0);
        Panel11.Cursor = Cursors.Hand;
        Panel11.SetGlowMode(ButtonState.Pressed);
        Panel11.SetHoverImage(null);
        Panel11.Dock = DockStyle.Left;
        Panel11.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, System.Convert.ToByte(0));
        Panel11.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
        Panel11.SetNormalImage((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399830456))));
        Panel11.SetImageOffsetX(0);
        Panel11.SetPulsing(false);
        Panel11.SetPulseInterval(700);
        Panel11.Location = new System.Drawing.Point(220, 0);
        Panel11.Margin = new System.Windows.Forms.Padding(0);
        Panel11.Name = StringTable.GetText(-399830447);
        Panel11.SetShadowMode(ImageLayout3.Horizontal);
        Panel11.SetFocusState(ImageLayout2.GradientAndGlow);
        Panel11.Size = new System.Drawing.Size(95, 20);
        Panel11.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        Panel11.SetIconAlignment(ButtonBorderStyle.None);
        Panel11.SetSecondaryText(string.Empty);
        Panel11.SetTextColor(System.Drawing.Color.Black);
        Panel11.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
        Panel11.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        Panel11.SetGlowRadius(0);
        Panel11.TabIndex = 53;
        Panel11.TabStop = false;
        Panel11.Tag = StringTable.GetText(-399809906);
        Panel11.Text = StringTable.GetText(-399871027);
        Panel11.SetGlowSpacing(0);
        Panel11.SetBlinking(false);
        Panel11.SetBlinkInterval(700);
        Panel11.SetTextImageLayout(TextImageRelation.TextBeforeImage);
        Panel11.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        Panel11.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        Panel11.SetTextShadowOffset(0);
        ToolTip1.SetToolTip(Panel11, StringTable.GetText(-399871012));
        Panel11.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
        Panel11.SetGradientMidColor(System.Drawing.Color.LightGray);
        Panel11.SetAnimateHover(true);
        Panel11.SetAlternateTooltipText(string.Empty);
        Panel11.SetPressedImage(null);
        Panel11.MouseClick += new MouseEventHandler(TabVerticnalContext_Criteria_Click);
        // 
        // Panel10
        // 
        Panel10.SetButtonStyle(ButtonStyle.MiddleCenter);
        Panel10.BackColor = System.Drawing.Color.Transparent;
        Panel10.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        Panel10.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        Panel10.SetHoverBorderWidth(0);
        Panel10.SetTextPadding(5);
        Panel10.SetBorderColor(System.Drawing.Color.White);
        Panel10.SetHoverBorderColor(System.Drawing.Color.Silver);
        Panel10.SetBorderWidth(1);
        Panel10.SetBackBottomColor(System.Drawing.Color.Silver);
        Panel10.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        Panel10.SetShowShadow(true);
        Panel10.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        Panel10.SetContentPadding(0);
        Panel10.Dock = DockStyle.Left;
        Panel10.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, System.Convert.ToByte(0));
        Panel10.SetNormalImage(null);
        Panel10.SetImageOffsetX(0);
        Panel10.SetHoverAnimating(false);
        Panel10.SetHoverAnimationInterval(700);
        Panel10.Location = new System.Drawing.Point(215, 0);
        Panel10.Margin = new System.Windows.Forms.Padding(0);
        Panel10.Name = StringTable.GetText(-399781363);
        Panel10.SetShadowMode(ImageLayout3.Horizontal);
        Panel10.Size = new System.Drawing.Size(5, 20);
        Panel10.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        Panel10.SetIconAlignment(ButtonBorderStyle.None);
        Panel10.SetSecondaryText(string.Empty);
        Panel10.SetTextColor(System.Drawing.Color.Black);
        Panel10.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
        Panel10.TabIndex = 58;
        Panel10.Tag = StringTable.GetText(-399809906);
        Panel10.SetShadowOffset(0);
        Panel10.SetAnimating(false);
        Panel10.SetAnimationInterval(700);
        Panel10.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        Panel10.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        Panel10.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        Panel10.SetShadowBlur(0);
        Panel10.SetBackTopColor(System.Drawing.Color.WhiteSmoke);
        Panel10.SetBackMidColor(System.Drawing.Color.LightGray);
        Panel10.SetShowBorder(true);
        // 
        // Panel9
        // 
        Panel9.SetButtonStyle(ButtonStyle.MiddleCenter);
        Panel9.BackColor = System.Drawing.Color.Transparent;
        Panel9.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        Panel9.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        Panel9.SetHoverBorderWidth(0);
        Panel9.SetTextPadding(5);
        Panel9.SetBorderColor(System.Drawing.Color.White);
        Panel9.SetHoverBorderColor(System.Drawing.Color.Silver);
        Panel9.SetBorderWidth(1);
        Panel9.SetGradientBottomColor(System.Drawing.Color.Silver);
        Panel9.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        Panel9.SetAnimatePress(true);
        Panel9.SetIsChecked(true);
        Panel9.SetTooltipText(string.Empty);
        Panel9.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        Panel9.SetCornerRadius(0);
        Panel9.Cursor = Cursors.Hand;
        Panel9.SetGlowMode(ButtonState.Pressed);
        Panel9.SetHoverImage(null);
        Panel9.Dock = DockStyle.Left;
        Panel9.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, System.Convert.ToByte(0));
        Panel9.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
        Panel9.SetNormalImage((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399822094))));
        Panel9.SetImageOffsetX(0);
        Panel9.SetPulsing(false);
        Panel9.SetPulseInterval(700);
        Panel9.Location = new System.Drawing.Point(185, 0);
        Panel9.Margin = new System.Windows.Forms.Padding(0);
        Panel9.Name = StringTable.GetText(-399822120);
        Panel9.SetShadowMode(ImageLayout3.Horizontal);
        Panel9.SetFocusState(ImageLayout2.GradientAndGlow);
        Panel9.Size = new System.Drawing.Size(30, 20);
        Panel9.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        Panel9.SetIconAlignment(ButtonBorderStyle.None);
        Panel9.SetSecondaryText(string.Empty);
        Panel9.SetTextColor(System.Drawing.Color.Black);
        Panel9.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
        Panel9.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        Panel9.SetGlowRadius(0);
        Panel9.TabIndex = 39;
        Panel9.TabStop = false;
        Panel9.Tag = StringTable.GetText(-399809906);
        Panel9.SetGlowSpacing(0);
        Panel9.SetBlinking(false);
        Panel9.SetBlinkInterval(700);
        Panel9.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        Panel9.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        Panel9.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        Panel9.SetTextShadowOffset(0);
        ToolTip1.SetToolTip(Panel9, StringTable.GetText(-399832732));
        Panel9.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
        Panel9.SetGradientMidColor(System.Drawing.Color.LightGray);
        Panel9.SetAnimateHover(true);
        Panel9.SetAlternateTooltipText(string.Empty);
        Panel9.SetPressedImage(null);
        Panel9.MouseClick += new MouseEventHandler(Opt_MouseRightUp);
        // 
        // btn_Excel_OutPut
        // 
        btn_Excel_OutPut.SetButtonStyle(ButtonStyle.MiddleCenter);
        btn_Excel_OutPut.BackColor = System.Drawing.Color.Transparent;
        btn_Excel_OutPut.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        btn_Excel_OutPut.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        btn_Excel_OutPut.SetHoverBorderWidth(0);
        btn_Excel_OutPut.SetTextPadding(5);
        btn_Excel_OutPut.SetBorderColor(System.Drawing.Color.White);
        btn_Excel_OutPut.SetHoverBorderColor(System.Drawing.Color.Silver);
        btn_Excel_OutPut.SetBorderWidth(1);
        btn_Excel_OutPut.SetGradientBottomColor(System.Drawing.Color.Silver);
        btn_Excel_OutPut.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        btn_Excel_OutPut.SetAnimatePress(true);
        btn_Excel_OutPut.SetIsChecked(true);
        btn_Excel_OutPut.SetTooltipText(string.Empty);
        btn_Excel_OutPut.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        btn_Excel_OutPut.SetCornerRadius(0);
        btn_Excel_OutPut.Cursor = Cursors.Hand;
        btn_Excel_OutPut.SetGlowMode(ButtonState.Pressed);
        btn_Excel_OutPut.SetHoverImage(null);
        btn_Excel_OutPut.Dock = DockStyle.Left;
        btn_Excel_OutPut.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, System.Convert.ToByte(0));
        btn_Excel_OutPut.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
        btn_Excel_OutPut.SetNormalImage((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399822151))));
        btn_Excel_OutPut.SetImageOffsetX(0);
        btn_Excel_OutPut.SetPulsing(false);
        btn_Excel_OutPut.SetPulseInterval(700);
        btn_Excel_OutPut.Location = new System.Drawing.Point(155, 0);
        btn_Excel_OutPut.Margin = new System.Windows.Forms.Padding(0);
        btn_Excel_OutPut.Name = StringTable.GetText(-399822202);
        btn_Excel_OutPut.SetShadowMode(ImageLayout3.Horizontal);
        btn_Excel_OutPut.SetFocusState(ImageLayout2.GradientAndGlow);
        btn_Excel_OutPut.Size = new System.Drawing.Size(30, 20);
        btn_Excel_OutPut.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        btn_Excel_OutPut.SetIconAlignment(ButtonBorderStyle.None);
        btn_Excel_OutPut.SetSecondaryText(string.Empty);
        btn_Excel_OutPut.SetTextColor(System.Drawing.Color.Black);
        btn_Excel_OutPut.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
        btn_Excel_OutPut.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        btn_Excel_OutPut.SetGlowRadius(0);
        btn_Excel_OutPut.TabIndex = 59;
        btn_Excel_OutPut.TabStop = false;
        btn_Excel_OutPut.Tag = StringTable.GetText(-399809906);
        btn_Excel_OutPut.SetGlowSpacing(0);
        btn_Excel_OutPut.SetBlinking(false);
        btn_Excel_OutPut.SetBlinkInterval(700);
        btn_Excel_OutPut.SetTextImageLayout(TextImageRelation.TextBeforeImage);
        btn_Excel_OutPut.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        btn_Excel_OutPut.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        btn_Excel_OutPut.SetTextShadowOffset(0);
        ToolTip1.SetToolTip(btn_Excel_OutPut, StringTable.GetText(-399871070));
        btn_Excel_OutPut.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
        btn_Excel_OutPut.SetGradientMidColor(System.Drawing.Color.LightGray);
        btn_Excel_OutPut.SetAnimateHover(true);
        btn_Excel_OutPut.SetAlternateTooltipText(string.Empty);
        btn_Excel_OutPut.SetPressedImage(null);
        btn_Excel_OutPut.Click += new System.EventHandler(btn_Excel_OutPut_Click);
        // 
        // Panel7
        // 
        Panel7.SetButtonStyle(ButtonStyle.MiddleCenter);
        Panel7.BackColor = System.Drawing.Color.Transparent;
        Panel7.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        Panel7.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        Panel7.SetHoverBorderWidth(0);
        Panel7.SetTextPadding(5);
        Panel7.SetBorderColor(System.Drawing.Color.White);
        Panel7.SetHoverBorderColor(System.Drawing.Color.Silver);
        Panel7.SetBorderWidth(1);
        Panel7.SetGradientBottomColor(System.Drawing.Color.Silver);
        Panel7.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        Panel7.SetAnimatePress(true);
        Panel7.SetIsChecked(true);
        Panel7.SetTooltipText(string.Empty);
        Panel7.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        Panel7.SetCornerRadius(0);
        Panel7.Cursor = Cursors.Hand;
        Panel7.SetGlowMode(ButtonState.Pressed);
        Panel7.SetHoverImage(null);
        Panel7.Dock = DockStyle.Left;
        Panel7.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, System.Convert.ToByte(0));
        Panel7.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
        Panel7.SetNormalImage((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399871092))));
        Panel7.SetImageOffsetX(0);
        Panel7.SetPulsing(false);
        Panel7.SetPulseInterval(700);
        Panel7.Location = new System.Drawing.Point(125, 0);
        Panel7.Margin = new System.Windows.Forms.Padding(0);
        Panel7.Name = StringTable.GetText(-399871077);
        Panel7.SetShadowMode(ImageLayout3.Horizontal);
        Panel7.SetFocusState(ImageLayout2.GradientAndGlow);
        Panel7.Size = new System.Drawing.Size(30, 20);
        Panel7.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        Panel7.SetIconAlignment(ButtonBorderStyle.None);
        Panel7.SetSecondaryText(string.Empty);
        Panel7.SetTextColor(System.Drawing.Color.Black);
        Panel7.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
        Panel7.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        Panel7.SetGlowRadius(0);
        Panel7.TabIndex = 57;
        Panel7.TabStop = false;
        Panel7.Tag = StringTable.GetText(-399809906);
        Panel7.SetGlowSpacing(0);
        Panel7.SetBlinking(false);
        Panel7.SetBlinkInterval(700);
        Panel7.SetTextImageLayout(TextImageRelation.TextBeforeImage);
        Panel7.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        Panel7.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        Panel7.SetTextShadowOffset(0);
        ToolTip1.SetToolTip(Panel7, StringTable.GetText(-399871128));
        Panel7.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
        Panel7.SetGradientMidColor(System.Drawing.Color.LightGray);
        Panel7.SetAnimateHover(true);
        Panel7.SetAlternateTooltipText(string.Empty);
        Panel7.SetPressedImage(null);
        Panel7.MouseClick += new MouseEventHandler(TabVerticnalContext_Customize_Click);
        // 
        // btn_ExecuteQuery
        // 
        btn_ExecuteQuery.SetButtonStyle(ButtonStyle.MiddleCenter);
        btn_ExecuteQuery.BackColor = System.Drawing.Color.Transparent;
        btn_ExecuteQuery.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        btn_ExecuteQuery.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        btn_ExecuteQuery.SetHoverBorderWidth(0);
        btn_ExecuteQuery.SetTextPadding(5);
        btn_ExecuteQuery.SetBorderColor(System.Drawing.Color.White);
        btn_ExecuteQuery.SetHoverBorderColor(System.Drawing.Color.Silver);
        btn_ExecuteQuery.SetBorderWidth(1);
        btn_ExecuteQuery.SetGradientBottomColor(System.Drawing.Color.Silver);
        btn_ExecuteQuery.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        btn_ExecuteQuery.SetAnimatePress(true);
        btn_ExecuteQuery.SetIsChecked(true);
        btn_ExecuteQuery.SetTooltipText(string.Empty);
        btn_ExecuteQuery.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        btn_ExecuteQuery.SetCornerRadius(0);
        btn_ExecuteQuery.Cursor = Cursors.Hand;
        btn_ExecuteQuery.SetGlowMode(ButtonState.Pressed);
        btn_ExecuteQuery.SetHoverImage(null);
        btn_ExecuteQuery.Dock = DockStyle.Left;
        btn_ExecuteQuery.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, System.Convert.ToByte(0));
        btn_ExecuteQuery.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
        btn_ExecuteQuery.SetNormalImage((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399871159))));
        btn_ExecuteQuery.SetImageOffsetX(0);
        btn_ExecuteQuery.SetPulsing(true);
        btn_ExecuteQuery.SetPulseInterval(700);
        btn_ExecuteQuery.Location = new System.Drawing.Point(95, 0);
        btn_ExecuteQuery.Margin = new System.Windows.Forms.Padding(0);
        btn_ExecuteQuery.Name = StringTable.GetText(-399826625);
        btn_ExecuteQuery.SetShadowMode(ImageLayout3.Horizontal);
        btn_ExecuteQuery.SetFocusState(ImageLayout2.GradientAndGlow);
        btn_ExecuteQuery.Size = new System.Drawing.Size(30, 20);
        btn_ExecuteQuery.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        btn_ExecuteQuery.SetIconAlignment(ButtonBorderStyle.None);
        btn_ExecuteQuery.SetSecondaryText(string.Empty);
        btn_ExecuteQuery.SetTextColor(System.Drawing.Color.Black);
        btn_ExecuteQuery.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
        btn_ExecuteQuery.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        btn_ExecuteQuery.SetGlowRadius(0);
        btn_ExecuteQuery.TabIndex = 56;
        btn_ExecuteQuery.TabStop = false;
        btn_ExecuteQuery.Tag = StringTable.GetText(-399809906);
        btn_ExecuteQuery.SetGlowSpacing(0);
        btn_ExecuteQuery.SetBlinking(false);
        btn_ExecuteQuery.SetBlinkInterval(700);
        btn_ExecuteQuery.SetTextImageLayout(TextImageRelation.TextBeforeImage);
        btn_ExecuteQuery.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        btn_ExecuteQuery.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        btn_ExecuteQuery.SetTextShadowOffset(0);
        ToolTip1.SetToolTip(btn_ExecuteQuery, StringTable.GetText(-399871146));
        btn_ExecuteQuery.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
        btn_ExecuteQuery.SetGradientMidColor(System.Drawing.Color.LightGray);
        btn_ExecuteQuery.SetAnimateHover(true);
        btn_ExecuteQuery.SetAlternateTooltipText(string.Empty);
        btn_ExecuteQuery.SetPressedImage(null);
        btn_ExecuteQuery.Click += new System.EventHandler(TabVerticnalContext_Query_Click);
        // 
        // Panel4
        // 
        Panel4.SetButtonStyle(ButtonStyle.MiddleCenter);
        Panel4.BackColor = System.Drawing.Color.Transparent;
        Panel4.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        Panel4.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        Panel4.SetHoverBorderWidth(0);
        Panel4.SetTextPadding(5);
        Panel4.SetBorderColor(System.Drawing.Color.White);
        Panel4.SetHoverBorderColor(System.Drawing.Color.Silver);
        Panel4.SetBorderWidth(1);
        Panel4.SetBackBottomColor(System.Drawing.Color.Silver);
        Panel4.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        Panel4.SetShowShadow(true);
        Panel4.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        Panel4.SetContentPadding(0);
        Panel4.Dock = DockStyle.Left;
        Panel4.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, System.Convert.ToByte(0));
        Panel4.SetNormalImage(null);
        Panel4.SetImageOffsetX(0);
        Panel4.SetHoverAnimating(false);
        Panel4.SetHoverAnimationInterval(700);
        Panel4.Location = new System.Drawing.Point(90, 0);
        Panel4.Margin = new System.Windows.Forms.Padding(0);
        Panel4.Name = StringTable.GetText(-399871224);
        Panel4.SetShadowMode(ImageLayout3.Horizontal);
        Panel4.Size = new System.Drawing.Size(5, 20);
        Panel4.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        Panel4.SetIconAlignment(ButtonBorderStyle.None);
        Panel4.SetSecondaryText(string.Empty);
        Panel4.SetTextColor(System.Drawing.Color.Black);
        Panel4.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
        Panel4.TabIndex = 40;
        Panel4.Tag = StringTable.GetText(-399809906);
        Panel4.SetShadowOffset(0);
        Panel4.SetAnimating(false);
        Panel4.SetAnimationInterval(700);
        Panel4.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        Panel4.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        Panel4.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        Panel4.SetShadowBlur(0);
        Panel4.SetBackTopColor(System.Drawing.Color.WhiteSmoke);
        Panel4.SetBackMidColor(System.Drawing.Color.LightGray);
        Panel4.SetShowBorder(true);
        // 
        // Panel2
        // 
        Panel2.SetButtonStyle(ButtonStyle.MiddleCenter);
        Panel2.BackColor = System.Drawing.Color.Transparent;
        Panel2.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        Panel2.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        Panel2.SetHoverBorderWidth(0);
        Panel2.SetTextPadding(5);
        Panel2.SetBorderColor(System.Drawing.Color.White);
        Panel2.SetHoverBorderColor(System.Drawing.Color.Silver);
        Panel2.SetBorderWidth(1);
        Panel2.SetGradientBottomColor(System.Drawing.Color.Silver);
        Panel2.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        Panel2.SetAnimatePress(true);
        Panel2.SetIsChecked(true);
        Panel2.SetTooltipText(string.Empty);
        Panel2.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        Panel2.SetCornerRadius(0);
        Panel2.Cursor = Cursors.Hand;
        Panel2.SetGlowMode(ButtonState.Pressed);
        Panel2.SetHoverImage(null);
        Panel2.Dock = DockStyle.Left;
        Panel2.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, System.Convert.ToByte(0));
        Panel2.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
        Panel2.SetNormalImage((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399812024))));
        Panel2.SetImageOffsetX(0);
        Panel2.SetPulsing(false);
        Panel2.SetPulseInterval(700);
        Panel2.Location = new System.Drawing.Point(60, 0);
        Panel2.Margin = new System.Windows.Forms.Padding(0);
        Panel2.Name = StringTable.GetText(-399812015);
        Panel2.SetShadowMode(ImageLayout3.Horizontal);
        Panel2.SetFocusState(ImageLayout2.GradientAndGlow);
        Panel2.Size = new System.Drawing.Size(30, 20);
        Panel2.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        Panel2.SetIconAlignment(ButtonBorderStyle.None);
        Panel2.SetSecondaryText(string.Empty);
        Panel2.SetTextColor(System.Drawing.Color.Black);
        Panel2.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
        Panel2.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        Panel2.SetGlowRadius(0);
        Panel2.TabIndex = 38;
        Panel2.TabStop = false;
        Panel2.Tag = StringTable.GetText(-399809906);
        Panel2.SetGlowSpacing(0);
        Panel2.SetBlinking(false);
        Panel2.SetBlinkInterval(700);
        Panel2.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        Panel2.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        Panel2.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        Panel2.SetTextShadowOffset(0);
        ToolTip1.SetToolTip(Panel2, StringTable.GetText(-399894280));
        Panel2.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
        Panel2.SetGradientMidColor(System.Drawing.Color.LightGray);
        Panel2.SetAnimateHover(true);
        Panel2.SetAlternateTooltipText(string.Empty);
        Panel2.SetPressedImage(null);
        // 
        // Panel5
        // 
        Panel5.SetButtonStyle(ButtonStyle.MiddleCenter);
        Panel5.BackColor = System.Drawing.Color.Transparent;
        Panel5.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        Panel5.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        Panel5.SetHoverBorderWidth(0);
        Panel5.SetTextPadding(5);
        Panel5.SetBorderColor(System.Drawing.Color.White);
        Panel5.SetHoverBorderColor(System.Drawing.Color.Silver);
        Panel5.SetBorderWidth(1);
        Panel5.SetGradientBottomColor(System.Drawing.Color.Silver);
        Panel5.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        Panel5.SetAnimatePress(true);
        Panel5.SetIsChecked(true);
        Panel5.SetTooltipText(string.Empty);
        Panel5.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        Panel5.SetCornerRadius(0);
        Panel5.Cursor = Cursors.Hand;
        Panel5.SetGlowMode(ButtonState.Pressed);
        Panel5.SetHoverImage(null);
        Panel5.Dock = DockStyle.Left;
        Panel5.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, System.Convert.ToByte(0));
        Panel5.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
        Panel5.SetNormalImage((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399812048))));
        Panel5.SetImageOffsetX(0);
        Panel5.SetPulsing(false);
        Panel5.SetPulseInterval(700);
        Panel5.Location = new System.Drawing.Point(30, 0);
        Panel5.Margin = new System.Windows.Forms.Padding(0);
        Panel5.Name = StringTable.GetText(-399812065);
        Panel5.SetShadowMode(ImageLayout3.Horizontal);
        Panel5.SetFocusState(ImageLayout2.GradientAndGlow);
        Panel5.Size = new System.Drawing.Size(30, 20);
        Panel5.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        Panel5.SetIconAlignment(ButtonBorderStyle.None);
        Panel5.SetSecondaryText(string.Empty);
        Panel5.SetTextColor(System.Drawing.Color.Black);
        Panel5.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
        Panel5.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        Panel5.SetGlowRadius(0);
        Panel5.TabIndex = 37;
        Panel5.TabStop = false;
        Panel5.Tag = StringTable.GetText(-399809906);
        Panel5.SetGlowSpacing(0);
        Panel5.SetBlinking(false);
        Panel5.SetBlinkInterval(700);
        Panel5.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        Panel5.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        Panel5.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        Panel5.SetTextShadowOffset(0);
        ToolTip1.SetToolTip(Panel5, StringTable.GetText(-399894312));
        Panel5.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
        Panel5.SetGradientMidColor(System.Drawing.Color.LightGray);
        Panel5.SetAnimateHover(true);
        Panel5.SetAlternateTooltipText(string.Empty);
        Panel5.SetPressedImage(null);
        // 
        // Panel1
        // 
        Panel1.SetButtonStyle(ButtonStyle.MiddleCenter);
        Panel1.BackColor = System.Drawing.Color.Transparent;
        Panel1.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        Panel1.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        Panel1.SetHoverBorderWidth(0);
        Panel1.SetTextPadding(5);
        Panel1.SetBorderColor(System.Drawing.Color.White);
        Panel1.SetHoverBorderColor(System.Drawing.Color.Silver);
        Panel1.SetBorderWidth(1);
        Panel1.SetGradientBottomColor(System.Drawing.Color.Silver);
        Panel1.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        Panel1.SetAnimatePress(true);
        Panel1.SetIsChecked(true);
        Panel1.SetTooltipText(string.Empty);
        Panel1.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        Panel1.SetCornerRadius(0);
        Panel1.Cursor = Cursors.Hand;
        Panel1.SetGlowMode(ButtonState.Pressed);
        Panel1.SetHoverImage(null);
        Panel1.Dock = DockStyle.Left;
        Panel1.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, System.Convert.ToByte(0));
        Panel1.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
        Panel1.SetNormalImage((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399811587))));
        Panel1.SetImageOffsetX(0);
        Panel1.SetPulsing(false);
        Panel1.SetPulseInterval(700);
        Panel1.Location = new System.Drawing.Point(0, 0);
        Panel1.Margin = new System.Windows.Forms.Padding(0);
        Panel1.Name = StringTable.GetText(-399811639);
        Panel1.SetShadowMode(ImageLayout3.Horizontal);
        Panel1.SetFocusState(ImageLayout2.GradientAndGlow);
        Panel1.Size = new System.Drawing.Size(30, 20);
        Panel1.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        Panel1.SetIconAlignment(ButtonBorderStyle.None);
        Panel1.SetSecondaryText(string.Empty);
        Panel1.SetTextColor(System.Drawing.Color.Black);
        Panel1.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
        Panel1.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        Panel1.SetGlowRadius(0);
        Panel1.TabIndex = 36;
        Panel1.TabStop = false;
        Panel1.Tag = StringTable.GetText(-399809906);
        Panel1.SetGlowSpacing(0);
        Panel1.SetBlinking(false);
        Panel1.SetBlinkInterval(700);
        Panel1.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        Panel1.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        Panel1.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        Panel1.SetTextShadowOffset(0);
        ToolTip1.SetToolTip(Panel1, StringTable.GetText(-399894343));
        Panel1.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
        Panel1.SetGradientMidColor(System.Drawing.Color.LightGray);
        Panel1.SetAnimateHover(true);
        Panel1.SetAlternateTooltipText(string.Empty);
        Panel1.SetPressedImage(null);
        // 
        // Panel91
        // 
        Panel91.SetButtonStyle(ButtonStyle.MiddleCenter);
        Panel91.BackColor = System.Drawing.Color.Transparent;
        Panel91.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        Panel91.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        Panel91.SetHoverBorderWidth(0);
        Panel91.SetTextPadding(5);
        Panel91.SetBorderColor(System.Drawing.Color.White);
        Panel91.SetHoverBorderColor(System.Drawing.Color.Silver);
        Panel91.SetBorderWidth(1);
        Panel91.SetGradientBottomColor(System.Drawing.Color.Silver);
        Panel91.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        Panel91.SetAnimatePress(true);
        Panel91.SetIsChecked(true);
        Panel91.SetTooltipText(string.Empty);
        Panel91.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        Panel91.SetCornerRadius(0);
        Panel91.Cursor = Cursors.Hand;
        Panel91.SetGlowMode(ButtonState.Pressed);
        Panel91.SetHoverImage(null);
        Panel91.Dock = DockStyle.Right;
        Panel91.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, System.Convert.ToByte(0));
        Panel91.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
        Panel91.SetNormalImage((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399809962))));
        Panel91.SetImageOffsetX(2);
        Panel91.SetPulsing(false);
        Panel91.SetPulseInterval(700);
        Panel91.Location = new System.Drawing.Point(878, 0);
        Panel91.Margin = new System.Windows.Forms.Padding(0);
        Panel91.Name = StringTable.GetText(-399809988);
        Panel91.SetShadowMode(ImageLayout3.Horizontal);
        Panel91.SetFocusState(ImageLayout2.GradientAndGlow);
        Panel91.Size = new System.Drawing.Size(86, 20);
        Panel91.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        Panel91.SetIconAlignment(ButtonBorderStyle.None);
        Panel91.SetSecondaryText(string.Empty);
        Panel91.SetTextColor(System.Drawing.Color.Black);
        Panel91.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
        Panel91.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        Panel91.SetGlowRadius(0);
        Panel91.TabIndex = 35;
        Panel91.TabStop = false;
        Panel91.Tag = StringTable.GetText(-399809906);
        Panel91.Text = StringTable.GetText(-399810036);
        Panel91.SetGlowSpacing(0);
        Panel91.SetBlinking(false);
        Panel91.SetBlinkInterval(700);
        Panel91.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        Panel91.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        Panel91.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        Panel91.SetTextShadowOffset(0);
        Panel91.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
        Panel91.SetGradientMidColor(System.Drawing.Color.LightGray);
        Panel91.SetAnimateHover(true);
        Panel91.SetAlternateTooltipText(string.Empty);
        Panel91.SetPressedImage(null);
        Panel91.Click += new System.EventHandler(btn_Close_Click);
        // 
        // TabVerticalContext
        // 
        TabVerticalContext.Items.AddRange(new ToolStripItem[] {
		TabVerticnalContext_Customize,
		TabVerticnalContext_Criteria
	});
        TabVerticalContext.Name = StringTable.GetText(-399805923);
        TabVerticalContext.Size = new System.Drawing.Size(103, 48);
        // 
        // TabVerticnalContext_Customize
        // 
        TabVerticnalContext_Customize.Image = (System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399825806)));
        TabVerticnalContext_Customize.ImageTransparentColor = System.Drawing.Color.Fuchsia;
        TabVerticnalContext_Customize.Name = StringTable.GetText(-399825839);
        TabVerticnalContext_Customize.Size = new System.Drawing.Size(102, 22);
        TabVerticnalContext_Customize.Text = StringTable.GetText(-399777931);
        // 
        // TabVerticnalContext_Criteria
        // 
        TabVerticnalContext_Criteria.Image = (System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399825753)));
        TabVerticnalContext_Criteria.ImageTransparentColor = System.Drawing.Color.Fuchsia;
        TabVerticnalContext_Criteria.Name = StringTable.GetText(-399825782);
        TabVerticnalContext_Criteria.Size = new System.Drawing.Size(102, 22);
        TabVerticnalContext_Criteria.Text = StringTable.GetText(-399777975);
        // 
        // StatisticsResultCtrl1
        // 
        StatisticsResultCtrl1.SortKey(string.Empty);
        StatisticsResultCtrl1.SetLetterFilter(string.Empty);
        StatisticsResultCtrl1.SetKind(CodeTables.WarrantyKinds.WarrantyKind.Guarantee);
        StatisticsResultCtrl1.SetPrimaryButton(Panel1);
        StatisticsResultCtrl1.SetSecondaryButton(Panel2);
        StatisticsResultCtrl1.SetTertiaryButton(Panel5);
        StatisticsResultCtrl1.SetPrimaryMenuItem(TabVerticnalContext_Customize);
        StatisticsResultCtrl1.SetSecondaryMenuItem(TabVerticnalContext_Criteria);
        StatisticsResultCtrl1.Dock = DockStyle.Fill;
        StatisticsResultCtrl1.AllowSelection(true);
        StatisticsResultCtrl1.SetShowHeaders(false);
        StatisticsResultCtrl1.SetRowFont(new System.Drawing.Font(StringTable.GetText(-399803699), 8f));
        StatisticsResultCtrl1.HeaderFont(new System.Drawing.Font(StringTable.GetText(-399803699), 9f, FontStyle.Bold));
        StatisticsResultCtrl1.HeaderHeight(24);
        StatisticsResultCtrl1.SetHighlightRow(-1);
        StatisticsResultCtrl1.SetKeywordColumns(null);
        StatisticsResultCtrl1.Location = new System.Drawing.Point(0, 0);
        StatisticsResultCtrl1.Name = StringTable.GetText(-399871613);
        StatisticsResultCtrl1.KeyColumn(null);
        StatisticsResultCtrl1.RowHeight(20);
        StatisticsResultCtrl1.SourceColumn(null);
        StatisticsResultCtrl1.ActivateOnDoubleClick(false);
        StatisticsResultCtrl1.ContextMenuEnabled(true);
        StatisticsResultCtrl1.Size = new System.Drawing.Size(964, 366);
        StatisticsResultCtrl1.SetSortOrder(null);
        StatisticsResultCtrl1.TabIndex = 38;
        StatisticsResultCtrl1.SetColumnHeaders(new string[] {
		StringTable.GetText(-399806817),
		StringTable.GetText(-399875082),
		StringTable.GetText(-399876073),
		StringTable.GetText(-399893121),
		StringTable.GetText(-399875135),
		StringTable.GetText(-399875119),
		StringTable.GetText(-399875161),
		StringTable.GetText(-399871416),
		StringTable.GetText(-399823517)
	});
        StatisticsResultCtrl1.TableName(null);
        StatisticsResultCtrl1.SelectionChanged(new GridPanel.SelectionChangedHandler(StatisticsResultCtrl1_RowNumChanged));
        StatisticsResultCtrl1.DataRefreshed(new GridPanel.DataRefreshedHandler(StatisticsResultCtrl1_RowNumModefied));
        // 
        // TabsCtrl1
        // 
        TabsCtrl1.Dock = DockStyle.Bottom;
        TabsCtrl1.ReservedSpace(0);
        TabsCtrl1.Location = new System.Drawing.Point(0, 366);
        TabsCtrl1.Name = StringTable.GetText(-399871822);
        TabsCtrl1.SelectedBackColor(System.Drawing.Color.FromArgb(254, 166, 74));
        TabsCtrl1.SelectedTextColor(System.Drawing.Color.Black);
        TabsCtrl1.SelectedFont(new System.Drawing.Font(StringTable.GetText(-399803699), 12f, FontStyle.Bold, GraphicsUnit.Point, System.Convert.ToByte(0)));
        TabsCtrl1.StripColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        TabsCtrl1.StripThickness(1);
        TabsCtrl1.ShowSelectedBackground(true);
        TabsCtrl1.Size = new System.Drawing.Size(964, 18);
        TabsCtrl1.TabIndex = 37;
        tabStyle1.SetKey(string.Empty);
        tabStyle1.SetBackColor(System.Drawing.Color.LightSteelBlue);
        tabStyle1.SetText(StringTable.GetText(-399803059));
        tabStyle1.SetTextColor(System.Drawing.Color.Black);
        tabStyle1.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25f, FontStyle.Bold, GraphicsUnit.Point, System.Convert.ToByte(0)));
        tabStyle1.SetImageIndex(0);
        tabStyle1.SetVisible(true);
        tabStyle2.SetKey(string.Empty);
        tabStyle2.SetBackColor(System.Drawing.Color.LightSteelBlue);
        tabStyle2.SetText(StringTable.GetText(-399871869));
        tabStyle2.SetTextColor(System.Drawing.Color.Black);
        tabStyle2.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25f, FontStyle.Bold, GraphicsUnit.Point, System.Convert.ToByte(0)));
        tabStyle2.SetImageIndex(0);
        tabStyle2.SetVisible(true);
        tabStyle3.SetKey(string.Empty);
        tabStyle3.SetBackColor(System.Drawing.Color.LightSteelBlue);
        tabStyle3.SetText(StringTable.GetText(-399871845));
        tabStyle3.SetTextColor(System.Drawing.Color.Black);
        tabStyle3.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25f, FontStyle.Bold, GraphicsUnit.Point, System.Convert.ToByte(0)));
        tabStyle3.SetImageIndex(0);
        tabStyle3.SetVisible(true);
        tabStyle4.SetKey(string.Empty);
        tabStyle4.SetBackColor(System.Drawing.Color.LightSteelBlue);
        tabStyle4.SetText(StringTable.GetText(-399783428));
        tabStyle4.SetTextColor(System.Drawing.Color.Black);
        tabStyle4.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25f, FontStyle.Bold, GraphicsUnit.Point, System.Convert.ToByte(0)));
        tabStyle4.SetImageIndex(0);
        tabStyle4.SetVisible(true);
        tabStyle5.SetKey(string.Empty);
        tabStyle5.SetBackColor(System.Drawing.Color.LightSteelBlue);
        tabStyle5.SetText(StringTable.GetText(-399871853));
        tabStyle5.SetTextColor(System.Drawing.Color.Black);
        tabStyle5.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25f, FontStyle.Bold, GraphicsUnit.Point, System.Convert.ToByte(0)));
        tabStyle5.SetImageIndex(0);
        tabStyle5.SetVisible(true);
        tabStyle6.SetKey(string.Empty);
        tabStyle6.SetBackColor(System.Drawing.Color.LightSteelBlue);
        tabStyle6.SetText(StringTable.GetText(-399871893));
        tabStyle6.SetTextColor(System.Drawing.Color.Black);
        tabStyle6.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25f, FontStyle.Bold, GraphicsUnit.Point, System.Convert.ToByte(0)));
        tabStyle6.SetImageIndex(0);
        tabStyle6.SetVisible(true);
        tabStyle7.SetKey(string.Empty);
        tabStyle7.SetBackColor(System.Drawing.Color.LightSteelBlue);
        tabStyle7.SetText(StringTable.GetText(-399871901));
        tabStyle7.SetTextColor(System.Drawing.Color.Black);
        tabStyle7.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25f, FontStyle.Bold, GraphicsUnit.Point, System.Convert.ToByte(0)));
        tabStyle7.SetImageIndex(0);
        tabStyle7.SetVisible(true);
        tabStyle8.SetKey(string.Empty);
        tabStyle8.SetBackColor(System.Drawing.Color.LightSteelBlue);
        tabStyle8.SetText(StringTable.GetText(-399871877));
        tabStyle8.SetTextColor(System.Drawing.Color.Black);
        tabStyle8.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25f, FontStyle.Bold, GraphicsUnit.Point, System.Convert.ToByte(0)));
        tabStyle8.SetImageIndex(0);
        tabStyle8.SetVisible(true);
        tabStyle9.SetKey(string.Empty);
        tabStyle9.SetBackColor(System.Drawing.Color.LightSteelBlue);
        tabStyle9.SetText(StringTable.GetText(-399871885));
        tabStyle9.SetTextColor(System.Drawing.Color.Black);
        tabStyle9.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25f, FontStyle.Bold, GraphicsUnit.Point, System.Convert.ToByte(0)));
        tabStyle9.SetImageIndex(0);
        tabStyle9.SetVisible(true);
        tabStyle10.SetKey(string.Empty);
        tabStyle10.SetBackColor(System.Drawing.Color.LightSteelBlue);
        tabStyle10.SetText(StringTable.GetText(-399871925));
        tabStyle10.SetTextColor(System.Drawing.Color.Black);
        tabStyle10.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25f, FontStyle.Bold, GraphicsUnit.Point, System.Convert.ToByte(0)));
        tabStyle10.SetImageIndex(0);
        tabStyle10.SetVisible(true);
        tabStyle11.SetKey(string.Empty);
        tabStyle11.SetBackColor(System.Drawing.Color.LightSteelBlue);
        tabStyle11.SetText(StringTable.GetText(-399871933));
        tabStyle11.SetTextColor(System.Drawing.Color.Black);
        tabStyle11.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25f, FontStyle.Bold, GraphicsUnit.Point, System.Convert.ToByte(0)));
        tabStyle11.SetImageIndex(0);
        tabStyle11.SetVisible(true);
        tabStyle12.SetKey(string.Empty);
        tabStyle12.SetBackColor(System.Drawing.Color.LightSteelBlue);
        tabStyle12.SetText(StringTable.GetText(-399871909));
        tabStyle12.SetTextColor(System.Drawing.Color.Black);
        tabStyle12.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25f, FontStyle.Bold, GraphicsUnit.Point, System.Convert.ToByte(0)));
        tabStyle12.SetImageIndex(0);
        tabStyle12.SetVisible(true);
        tabStyle13.SetKey(string.Empty);
        tabStyle13.SetBackColor(System.Drawing.Color.LightSteelBlue);
        tabStyle13.SetText(StringTable.GetText(-399871917));
        tabStyle13.SetTextColor(System.Drawing.Color.Black);
        tabStyle13.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25f, FontStyle.Bold, GraphicsUnit.Point, System.Convert.ToByte(0)));
        tabStyle13.SetImageIndex(0);
        tabStyle13.SetVisible(true);
        tabStyle14.SetKey(string.Empty);
        tabStyle14.SetBackColor(System.Drawing.Color.LightSteelBlue);
        tabStyle14.SetText(StringTable.GetText(-399871957));
        tabStyle14.SetTextColor(System.Drawing.Color.Black);
        tabStyle14.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25f, FontStyle.Bold, GraphicsUnit.Point, System.Convert.ToByte(0)));
        tabStyle14.SetImageIndex(0);
        tabStyle14.SetVisible(true);
        tabStyle15.SetKey(string.Empty);
        tabStyle15.SetBackColor(System.Drawing.Color.LightSteelBlue);
        tabStyle15.SetText(StringTable.GetText(-399871965));
        tabStyle15.SetTextColor(System.Drawing.Color.Black);
        tabStyle15.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25f, FontStyle.Bold, GraphicsUnit.Point, System.Convert.ToByte(0)));
        tabStyle15.SetImageIndex(0);
        tabStyle15.SetVisible(true);
        tabStyle16.SetKey(string.Empty);
        tabStyle16.SetBackColor(System.Drawing.Color.LightSteelBlue);
        tabStyle16.SetText(StringTable.GetText(-399871941));
        tabStyle16.SetTextColor(System.Drawing.Color.Black);
        tabStyle16.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25f, FontStyle.Bold, GraphicsUnit.Point, System.Convert.ToByte(0)));
        tabStyle16.SetImageIndex(0);
        tabStyle16.SetVisible(true);
        tabStyle17.SetKey(string.Empty);
        tabStyle17.SetBackColor(System.Drawing.Color.LightSteelBlue);
        tabStyle17.SetText(StringTable.GetText(-399871949));
        tabStyle17.SetTextColor(System.Drawing.Color.Black);
        tabStyle17.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25f, FontStyle.Bold, GraphicsUnit.Point, System.Convert.ToByte(0)));
        tabStyle17.SetImageIndex(0);
        tabStyle17.SetVisible(true);
        tabStyle18.SetKey(string.Empty);
        tabStyle18.SetBackColor(System.Drawing.Color.LightSteelBlue);
        tabStyle18.SetText(StringTable.GetText(-399871989));
        tabStyle18.SetTextColor(System.Drawing.Color.Black);
        tabStyle18.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25f, FontStyle.Bold, GraphicsUnit.Point, System.Convert.ToByte(0)));
        tabStyle18.SetImageIndex(0);
        tabStyle18.SetVisible(true);
        tabStyle19.SetKey(string.Empty);
        tabStyle19.SetBackColor(System.Drawing.Color.LightSteelBlue);
        tabStyle19.SetText(StringTable.GetText(-399871997));
        tabStyle19.SetTextColor(System.Drawing.Color.Black);
        tabStyle19.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25f, FontStyle.Bold, GraphicsUnit.Point, System.Convert.ToByte(0)));
        tabStyle19.SetImageIndex(0);
        tabStyle19.SetVisible(true);
        tabStyle20.SetKey(string.Empty);
        tabStyle20.SetBackColor(System.Drawing.Color.LightSteelBlue);
        tabStyle20.SetText(StringTable.GetText(-399871973));
        tabStyle20.SetTextColor(System.Drawing.Color.Black);
        tabStyle20.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25f, FontStyle.Bold, GraphicsUnit.Point, System.Convert.ToByte(0)));
        tabStyle20.SetImageIndex(0);
        tabStyle20.SetVisible(true);
        tabStyle21.SetKey(string.Empty);
        tabStyle21.SetBackColor(System.Drawing.Color.LightSteelBlue);
        tabStyle21.SetText(StringTable.GetText(-399784512));
        tabStyle21.SetTextColor(System.Drawing.Color.Black);
        tabStyle21.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25f, FontStyle.Bold, GraphicsUnit.Point, System.Convert.ToByte(0)));
        tabStyle21.SetImageIndex(0);
        tabStyle21.SetVisible(true);
        tabStyle22.SetKey(string.Empty);
        tabStyle22.SetBackColor(System.Drawing.Color.LightSteelBlue);
        tabStyle22.SetText(StringTable.GetText(-399871981));
        tabStyle22.SetTextColor(System.Drawing.Color.Black);
        tabStyle22.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25f, FontStyle.Bold, GraphicsUnit.Point, System.Convert.ToByte(0)));
        tabStyle22.SetImageIndex(0);
        tabStyle22.SetVisible(true);
        tabStyle23.SetKey(string.Empty);
        tabStyle23.SetBackColor(System.Drawing.Color.LightSteelBlue);
        tabStyle23.SetText(StringTable.GetText(-399871509));
        tabStyle23.SetTextColor(System.Drawing.Color.Black);
        tabStyle23.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25f, FontStyle.Bold, GraphicsUnit.Point, System.Convert.ToByte(0)));
        tabStyle23.SetImageIndex(0);
        tabStyle23.SetVisible(true);
        tabStyle24.SetKey(string.Empty);
        tabStyle24.SetBackColor(System.Drawing.Color.LightSteelBlue);
        tabStyle24.SetText(StringTable.GetText(-399871517));
        tabStyle24.SetTextColor(System.Drawing.Color.Black);
        tabStyle24.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25f, FontStyle.Bold, GraphicsUnit.Point, System.Convert.ToByte(0)));
        tabStyle24.SetImageIndex(0);
        tabStyle24.SetVisible(true);
        tabStyle25.SetKey(string.Empty);
        tabStyle25.SetBackColor(System.Drawing.Color.LightSteelBlue);
        tabStyle25.SetText(StringTable.GetText(-399817256));
        tabStyle25.SetTextColor(System.Drawing.Color.Black);
        tabStyle25.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25f, FontStyle.Bold, GraphicsUnit.Point, System.Convert.ToByte(0)));
        tabStyle25.SetImageIndex(0);
        tabStyle25.SetVisible(true);
        tabStyle26.SetKey(string.Empty);
        tabStyle26.SetBackColor(System.Drawing.Color.LightSteelBlue);
        tabStyle26.SetText(StringTable.GetText(-399817306));
        tabStyle26.SetTextColor(System.Drawing.Color.Black);
        tabStyle26.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25f, FontStyle.Bold, GraphicsUnit.Point, System.Convert.ToByte(0)));
        tabStyle26.SetImageIndex(0);
        tabStyle26.SetVisible(true);
        tabStyle27.SetKey(string.Empty);
        tabStyle27.SetBackColor(System.Drawing.Color.LightSteelBlue);
        tabStyle27.SetText(StringTable.GetText(-399871493));
        tabStyle27.SetTextColor(System.Drawing.Color.Black);
        tabStyle27.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25f, FontStyle.Bold, GraphicsUnit.Point, System.Convert.ToByte(0)));
        tabStyle27.SetImageIndex(0);
        tabStyle27.SetVisible(true);
        TabsCtrl1.TabItems().Add(tabStyle1);
        TabsCtrl1.TabItems().Add(tabStyle2);
        TabsCtrl1.TabItems().Add(tabStyle3);
        TabsCtrl1.TabItems().Add(tabStyle4);
        TabsCtrl1.TabItems().Add(tabStyle5);
        TabsCtrl1.TabItems().Add(tabStyle6);
        TabsCtrl1.TabItems().Add(tabStyle7);
        TabsCtrl1.TabItems().Add(tabStyle8);
        TabsCtrl1.TabItems().Add(tabStyle9);
        TabsCtrl1.TabItems().Add(tabStyle10);
        TabsCtrl1.TabItems().Add(tabStyle11);
        TabsCtrl1.TabItems().Add(tabStyle12);
        TabsCtrl1.TabItems().Add(tabStyle13);
        TabsCtrl1.TabItems().Add(tabStyle14);
        TabsCtrl1.TabItems().Add(tabStyle15);
        TabsCtrl1.TabItems().Add(tabStyle16);
        TabsCtrl1.TabItems().Add(tabStyle17);
        TabsCtrl1.TabItems().Add(tabStyle18);
        TabsCtrl1.TabItems().Add(tabStyle19);
        TabsCtrl1.TabItems().Add(tabStyle20);
        TabsCtrl1.TabItems().Add(tabStyle21);
        TabsCtrl1.TabItems().Add(tabStyle22);
        TabsCtrl1.TabItems().Add(tabStyle23);
        TabsCtrl1.TabItems().Add(tabStyle24);
        TabsCtrl1.TabItems().Add(tabStyle25);
        TabsCtrl1.TabItems().Add(tabStyle26);
        TabsCtrl1.TabItems().Add(tabStyle27);
        TabsCtrl1.TabPosition(SmartTabsControls.TabsCtrl.TabPosition2.Bottom);
        TabsCtrl1.TabShape(SmartTabsControls.TabsCtrl.TabShape2.Rounded);
        TabsCtrl1.SelectedIndex(0);
        TabsCtrl1.CornerRadius(2);
        TabsCtrl1.FixedTabWidth(-1);
        TabsCtrl1.TabStop = false;
        TabsCtrl1.TabHeight(15);
        TabsCtrl1.TextPadding(0);
        TabsCtrl1.TextRenderingHint(System.Drawing.Text.TextRenderingHint.AntiAliasGridFit);
        TabsCtrl1.TextTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        TabsCtrl1.Visible = false;
        TabsCtrl1.ContentOffsetX(2);
        TabsCtrl1.ContentOffsetY(1);
        TabsCtrl1.AddSelectedIndexChanged(new SmartTabsControls.TabsCtrl.SelectedIndexChangedHandler(TabsCtrl1_TabSelected));
        // 
        // Splitter1
        // 
        Splitter1.SetAnimationDelay(20);
        Splitter1.SetAnimationStep(20);
        Splitter1.BackColor = System.Drawing.SystemColors.Control;
        Splitter1.SetBorderStyle3D(Border3DStyle.Flat);
        Splitter1.SetControlToHide(SmartSearchResultCtrl0);
        Splitter1.Dock = DockStyle.Bottom;
        Splitter1.SetExpandParentForm(false);
        Splitter1.Location = new System.Drawing.Point(0, 384);
        Splitter1.MinExtra = 20;
        Splitter1.MinSize = 20;
        Splitter1.Name = StringTable.GetText(-399824808);
        Splitter1.TabIndex = 35;
        Splitter1.TabStop = false;
        Splitter1.SetUseAnimations(true);
        Splitter1.SetVisualStyle(PanelBorderMode.None);
        // 
        // SmartSearchResultCtrl0
        // 
        SmartSearchResultCtrl0.CanAdd(false);
        SmartSearchResultCtrl0.CanDelete(false);
        SmartSearchResultCtrl0.CanEdit(false);
        SmartSearchResultCtrl0.CanCopy(true);
        SmartSearchResultCtrl0.CanRefresh(true);
        SmartSearchResultCtrl0.CanFilter(true);
        SmartSearchResultCtrl0.CanPreview(true);
        SmartSearchResultCtrl0.CanExport(true);
        SmartSearchResultCtrl0.CanPrint(true);
        SmartSearchResultCtrl0.LookupColumn(string.Empty);
        SmartSearchResultCtrl0.SearchText(string.Empty);
        SmartSearchResultCtrl0.SearchColumn(StringTable.GetText(-399814215));
        SmartSearchResultCtrl0.TabsVisible(true);
        SmartSearchResultCtrl0.Caption(StringTable.GetText(-399878205));
        SmartSearchResultCtrl0.HeaderVisible(true);
        SmartSearchResultCtrl0.TertiaryId(-1);
        SmartSearchResultCtrl0.CategoryId(-1);
        SmartSearchResultCtrl0.NewButton(null);
        SmartSearchResultCtrl0.DeleteButton(null);
        SmartSearchResultCtrl0.EditButton(null);
        SmartSearchResultCtrl0.ContextButton(null);
        SmartSearchResultCtrl0.CopyMenuItem(null);
        SmartSearchResultCtrl0.PasteMenuItem(null);
        SmartSearchResultCtrl0.PrintMenuItem(null);
        SmartSearchResultCtrl0.RemoveMenuItem(null);
        SmartSearchResultCtrl0.OpenMenuItem(null);
        SmartSearchResultCtrl0.SaveMenuItem(null);
        SmartSearchResultCtrl0.Dock = DockStyle.Bottom;
        SmartSearchResultCtrl0.AllowEditing(true);
        SmartSearchResultCtrl0.ShowAllRecords(false);
        SmartSearchResultCtrl0.IncludeEmptyFilters(true);
        SmartSearchResultCtrl0.ShowFilterRows(false);
        SmartSearchResultCtrl0.SortOnLoad(true);
        SmartSearchResultCtrl0.GridFont(new System.Drawing.Font(StringTable.GetText(-399803699), 8f));
        SmartSearchResultCtrl0.HeaderFont(new System.Drawing.Font(StringTable.GetText(-399803699), 9f, System.Drawing.FontStyle.Bold));
        SmartSearchResultCtrl0.HeaderHeight(24);
        SmartSearchResultCtrl0.SelectionCount(-1);
        SmartSearchResultCtrl0.LookupTableName(null);
        SmartSearchResultCtrl0.Location = new System.Drawing.Point(0, 392);
        SmartSearchResultCtrl0.Name = StringTable.GetText(-399883393);
        SmartSearchResultCtrl0.SecondaryId(-1);
        SmartSearchResultCtrl0.ReportFilter(CodeTables.OwnershipKinds.OwnershipKind.None);
        SmartSearchResultCtrl0.FooterVisible(false);
        SmartSearchResultCtrl0.ExtraFilter(null);
        SmartSearchResultCtrl0.RowHeight(20);
        SmartSearchResultCtrl0.LookupValue(null);
        SmartSearchResultCtrl0.IsBusy(false);
        SmartSearchResultCtrl0.ContextMenuEnabled(true);
        SmartSearchResultCtrl0.Size = new System.Drawing.Size(964, 200);
        SmartSearchResultCtrl0.OrderColumns(null);
        SmartSearchResultCtrl0.CustomClause(null);
        SmartSearchResultCtrl0.TabIndex = 244;
        SmartSearchResultCtrl0.PrimaryId(-1);
        SmartSearchResultCtrl0.ColumnLayout(new string[] {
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
		StringTable.GetText(-399893679)
	});
        SmartSearchResultCtrl0.ConnectionKey(null);
        // 
        // ResultsForm
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.None;
        ClientSize = new System.Drawing.Size(964, 612);
        Controls.Add(StatisticsResultCtrl1);
        Controls.Add(TabsCtrl1);
        Controls.Add(Splitter1);
        Controls.Add(SmartSearchResultCtrl0);
        Controls.Add(Panel0);
        MinimizeBox = false;
        Name = StringTable.GetText(-399893169);
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = StringTable.GetText(-399893161);
        Load += new System.EventHandler(ResultsForm_Load);
        Panel0.ResumeLayout(false);
        Panel0.PerformLayout();
        TabVerticalContext.ResumeLayout(false);
        ResumeLayout(false);

    }
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Panel Panel0;
    private GlowButton Panel1;
    private FlashPanel Panel6;
    private GlowButton Panel91;
    private GlowButton Panel2;
    private GlowButton Panel5;
    private GlowButton Panel9;
    private System.Windows.Forms.ContextMenuStrip TabVerticalContext;
    private System.Windows.Forms.ToolStripMenuItem TabVerticnalContext_Customize;
    private System.Windows.Forms.ToolStripMenuItem TabVerticnalContext_Criteria;
    private FlashPanel Panel4;
    /// <summary>
    /// Collapses and restores SmartSearchResultCtrl0, the control given to it as the one to hide.
    /// </summary>
    private DockHostPanel Splitter1;
    private SmartTabsControls.TabsCtrl TabsCtrl1;
    private System.Windows.Forms.ToolTip ToolTip1;
    /// <summary>
    /// Master grid. Its SelectionChanged event reloads the detail grid, and its DataRefreshed event
    /// updates the title count.
    /// </summary>
    private GridPanel StatisticsResultCtrl1;
    private System.Windows.Forms.TextBox TxtSearchKeyword;
    private GlowButton Panel11;
    private FlashPanel Panel10;
    private GlowButton btn_Excel_OutPut;
    private GlowButton Panel7;
    /// <summary>
    /// Starts out pulsing; after Load, SetStripVisible decides whether it keeps pulsing.
    /// </summary>
    private GlowButton btn_ExecuteQuery;
    private RecordGridPanel SmartSearchResultCtrl0;
}
