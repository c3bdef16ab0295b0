using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using CommonLib;

public sealed class MainForm3 : System.Windows.Forms.Form
{
    #region Конструктор
    public MainForm3()
    {
        InitializeComponent();
    }

    #endregion

    #region Встроенные переменные

    public CodeTables.ServiceKinds.ServiceKind Role;
    private string strForm = string.Empty;
    private bool blIsInnerCall = true;
    private string strTable = String.Empty;

    #endregion

    #region Контролы

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Panel pnlBottom;
    private GlowButton btnOpen;
    private FlashPanel pnlFill;
    private GlowButton btnCancel;
    private GlowButton btnRemove;
    private GlowButton btnShow;
    private GlowButton btnMenu;
    private System.Windows.Forms.ContextMenuStrip ctmFunction;
    private System.Windows.Forms.ToolStripMenuItem mniPrint;
    private System.Windows.Forms.ToolStripMenuItem mniExport;
    private FlashPanel pnlSeparator1;
    private DockHostPanel splitter;
    private SmartTabsControls.TabsCtrl tabsFilter;
    private System.Windows.Forms.ToolTip toolTip;
    private ItemListControl mbsProductTree;
    private System.Windows.Forms.TextBox mctKeyword;
    private GlowButton btnKeyword;
    private FlashPanel pnlSeparator2;
    private GlowButton btnReset;
    private GlowButton btnContent;
    private GlowButton btnCheck;
    private RecordGridPanel grdDetails;

    #endregion

    #region Эвенты окна

    private void MainForm3_Load(object sender, System.EventArgs e)
    {
        this.strForm = StringTable.GetText(-399894295) + CodeTables.ServiceKinds.GetName(Role).ToLower();
        strTable = DialogHelper5.LookupTables.GetActiveTable(Role);

        this.mbsProductTree.LoadColumns();
        this.mbsProductTree.SourceKind(Role);
        this.mbsProductTree.TableName(strTable);
        this.mbsProductTree.SortKey(DialogHelper5.LookupTables.PairTable.GetSortValue(Role));
        this.mbsProductTree.ExtraFilter(DialogHelper5.LookupTables.EmptyValue.GetQueryValue(Role));
        this.mbsProductTree.FilterField(DialogHelper5.LookupTables.ExtendedKeyList.GetKeywordValue(Role));
        this.mbsProductTree.RefreshItems(-1);
        this.grdDetails.LoadGridColumns();
        this.grdDetails.TertiaryId(this.mbsProductTree.SelectedRowIndex());
        this.grdDetails.RefreshRows(-1);

        WinForm.ApplyMaximizeOption(this);
        this.blIsInnerCall = false;
        this.mbsProductTree_Load();
        this.CheckAndLoadQuery();
    }

    private void mbsProductTree_Load()
    {
        int count = this.mbsProductTree.RowCount();
        this.Text = this.strForm + StringTable.GetText(-399812819) + count.ToString() + StringTable.GetText(-399804914);
        if (count > 0)
        {
            this.btnReset.Enabled = true;
            return;
        }
        else
        {
            this.btnReset.Enabled = false;
        }
    }

    private void CheckAndLoadQuery()
    {
        if (this.mbsProductTree.ExtraFilter() != null && MarkupBuilder.BlankMarkerOne.ExtractValue(this.strTable, this.mbsProductTree.ExtraFilter(), false) != string.Empty)
        {
            this.btnCheck.SetPulsing(true);
            return;
        }
        else
        {
            this.btnCheck.SetPulsing(false);
        }
    }

    private void btnCancel_Click(object sender, System.EventArgs e)
    {
        this.Close();
    }

    #endregion

    #region Эвенты контрола mbsProductTree

    private void mbsProductTree_SelectionChanged(object sender, ItemListControl.SelectionEventArgs e)
    {
        if (!blIsInnerCall)
        {
            this.grdDetails.TertiaryId(this.mbsProductTree.SelectedRowIndex());
            this.grdDetails.RefreshRows(-1);
        }
    }

    private void mbsProductTree_DataRefreshed(object sender, ItemListControl.SelectionEventArgs e)
    {
        this.mbsProductTree_Load();
    }

    private void tabsFilter_SelectedIndexChanged(object sender, SmartTabsControls.TabsCtrl.SelectedIndexChangedEventArgs e)
    {
        this.mbsProductTree.SearchText(StringHelper.GetTabKey(this.tabsFilter.SelectedIndex()));
        this.mbsProductTree.RefreshItems(-1);
    }

    private void mbsProductTree_MouseClick(object sender, MouseEventArgs e)
    {
        WinForm.ShowMenuAtCursor(0, -49, this, this.ctmFunction, e, this.PointToClient(Control.MousePosition).X, this.PointToClient(Control.MousePosition).Y);
    }

    private void mctContent_MouseDown(object sender, MouseEventArgs e)
    {
        bool check = Dialogs.SearchOptionsHost.ShowEditor(Dialogs.SearchOptionsHost.SearchMode.Sort, this.Role.ToString() + StringTable.GetText(-399871416), this.strTable);
        if (check)
        {
            this.mbsProductTree.SortKey(DialogHelper5.LookupTables.PairTable.GetSortValue(Role));
            this.mbsProductTree.RefreshItems(this.mbsProductTree.SelectedIndex());
        }
    }

    private void mctKeyword_MouseDown(object sender, MouseEventArgs e)
    {
        bool check = Dialogs.SearchOptionsHost.ShowEditor(Dialogs.SearchOptionsHost.SearchMode.Keyword, this.Role.ToString() + StringTable.GetText(-399871416), this.strTable);
        if (check)
        {
            this.mbsProductTree.FilterField(DialogHelper5.LookupTables.ExtendedKeyList.GetKeywordValue(Role));
            if (this.mctKeyword.Text != string.Empty)
            {
                this.mbsProductTree.RefreshItems(this.mbsProductTree.SelectedIndex());
            }
        }
    }

    private void mctKeyword_TextChanged(object sender, System.EventArgs e)
    {
        if (!blIsInnerCall)
        {
            this.mbsProductTree.FilterValue(this.mctKeyword.Text);
            this.mbsProductTree.RefreshItems(this.mbsProductTree.SelectedIndex());
        }
    }

    private void mctQuery_Click(object sender, System.EventArgs e)
    {
        bool blIsSave = Dialogs.SearchOptionsHost.ShowEditor(Dialogs.SearchOptionsHost.SearchMode.Query, this.Role.ToString() + StringTable.GetText(-399871416), this.strTable);
        if (blIsSave)
        {
            this.mbsProductTree.ExtraFilter(DialogHelper5.LookupTables.EmptyValue.GetQueryValue(Role));
            this.mbsProductTree.RefreshItems(this.mbsProductTree.SelectedIndex());
            this.CheckAndLoadQuery();
        }
    }

    private void mctHelp_Click(object sender, System.EventArgs e)
    {
        Dialogs.ReservedDialogC.ShowReport(
            this.strTable,
            MarkupBuilder.BuildList(DialogHelper5.LookupTables.FullKeyList.Keys),
            StringTable.GetText(-399871394),
            DialogHelper5.LookupTables.GetActiveTable(),
            this.mbsProductTree.GetSourcePath().Replace(StringTable.GetText(-399814150), string.Empty),
            this.mbsProductTree.GetTargetPath().Replace(StringTable.GetText(-399814199), string.Empty));
    }

    #endregion

    #region Оформление

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private static void ApplyButtonStyle(GlowButton button, string fontName, string tag)
    {
        button.SetButtonStyle(ButtonStyle.MiddleCenter);
        button.BackColor = Color.Transparent;
        button.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        button.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        button.SetHoverBorderWidth(0);
        button.SetTextPadding(5);
        button.SetBorderColor(Color.White);
        button.SetHoverBorderColor(Color.Silver);
        button.SetBorderWidth(1);
        button.SetGradientBottomColor(Color.Silver);
        button.SetHoverTopColor(Color.Gainsboro);
        button.SetAnimatePress(true);
        button.SetIsChecked(true);
        button.SetTooltipText(string.Empty);
        button.SetCompositingQuality(CompositingQuality.HighQuality);
        button.SetCornerRadius(0);
        button.Cursor = Cursors.Hand;
        button.SetGlowMode(ButtonState.Pressed);
        button.SetHoverImage(null);
        button.Font = new Font(fontName, 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        button.SetTextHighlightColor(Color.AliceBlue);
        button.SetImageOffsetX(0);
        button.SetPulsing(false);
        button.SetPulseInterval(700);
        button.Margin = new Padding(0);
        button.SetShadowMode(ImageLayout3.Horizontal);
        button.SetFocusState(ImageLayout2.GradientAndGlow);
        button.SetSmoothingMode(SmoothingMode.AntiAlias);
        button.SetIconAlignment(ButtonBorderStyle.None);
        button.SetSecondaryText(string.Empty);
        button.SetTextColor(Color.Black);
        button.SetTextFont(new Font(fontName, 10F));
        button.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        button.SetGlowRadius(0);
        button.TabStop = false;
        button.Tag = tag;
        button.SetGlowSpacing(0);
        button.SetBlinking(false);
        button.SetBlinkInterval(700);
        button.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        button.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        button.SetTextShadowOffset(0);
        button.SetGradientTopColor(Color.WhiteSmoke);
        button.SetGradientMidColor(Color.LightGray);
        button.SetAnimateHover(true);
        button.SetAlternateTooltipText(string.Empty);
        button.SetPressedImage(null);
    }

    private static void ApplyPanelStyle(FlashPanel panel, string fontName, string tag)
    {
        panel.SetButtonStyle(ButtonStyle.MiddleCenter);
        panel.BackColor = Color.Transparent;
        panel.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        panel.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        panel.SetHoverBorderWidth(0);
        panel.SetTextPadding(5);
        panel.SetBorderColor(Color.White);
        panel.SetHoverBorderColor(Color.Silver);
        panel.SetBorderWidth(1);
        panel.SetBackBottomColor(Color.Silver);
        panel.SetHoverTopColor(Color.Gainsboro);
        panel.SetShowShadow(true);
        panel.SetCompositingQuality(CompositingQuality.HighQuality);
        panel.SetContentPadding(0);
        panel.Font = new Font(fontName, 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        panel.SetNormalImage(null);
        panel.SetImageOffsetX(0);
        panel.SetHoverAnimating(false);
        panel.SetHoverAnimationInterval(700);
        panel.Margin = new Padding(0);
        panel.SetShadowMode(ImageLayout3.Horizontal);
        panel.SetSmoothingMode(SmoothingMode.AntiAlias);
        panel.SetIconAlignment(ButtonBorderStyle.None);
        panel.SetSecondaryText(string.Empty);
        panel.SetTextColor(Color.Black);
        panel.SetTextFont(new Font(fontName, 10F));
        panel.Tag = tag;
        panel.SetShadowOffset(0);
        panel.SetAnimating(false);
        panel.SetAnimationInterval(700);
        panel.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        panel.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        panel.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        panel.SetShadowBlur(0);
        panel.SetBackTopColor(Color.WhiteSmoke);
        panel.SetBackMidColor(Color.LightGray);
        panel.SetShowBorder(true);
    }

    private static TabStyle CreateTab(string text, string fontName)
    {
        TabStyle tab = new TabStyle();
        tab.SetKey(string.Empty);
        tab.SetBackColor(Color.LightSteelBlue);
        tab.SetText(text);
        tab.SetTextColor(Color.Black);
        tab.SetFont(new Font(fontName, 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0))));
        tab.SetImageIndex(0);
        tab.SetVisible(true);
        return tab;
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm3));
        string fontName = StringTable.GetText(-399803699);
        string buttonTag = StringTable.GetText(-399809906);
        this.pnlBottom = new System.Windows.Forms.Panel();
        this.pnlFill = new FlashPanel();
        this.mctKeyword = new System.Windows.Forms.TextBox();
        this.btnKeyword = new GlowButton();
        this.pnlSeparator2 = new FlashPanel();
        this.btnMenu = new GlowButton();
        this.btnReset = new GlowButton();
        this.btnContent = new GlowButton();
        this.btnCheck = new GlowButton();
        this.pnlSeparator1 = new FlashPanel();
        this.btnRemove = new GlowButton();
        this.btnShow = new GlowButton();
        this.btnOpen = new GlowButton();
        this.btnCancel = new GlowButton();
        this.ctmFunction = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.mniPrint = new System.Windows.Forms.ToolStripMenuItem();
        this.mniExport = new System.Windows.Forms.ToolStripMenuItem();
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.mbsProductTree = new ItemListControl();
        this.tabsFilter = new SmartTabsControls.TabsCtrl();
        this.splitter = new DockHostPanel();
        this.grdDetails = new RecordGridPanel();
        this.pnlBottom.SuspendLayout();
        this.ctmFunction.SuspendLayout();
        this.SuspendLayout();
        // 
        // pnlBottom
        // 
        this.pnlBottom.Controls.Add(this.pnlFill);
        this.pnlBottom.Controls.Add(this.mctKeyword);
        this.pnlBottom.Controls.Add(this.btnKeyword);
        this.pnlBottom.Controls.Add(this.pnlSeparator2);
        this.pnlBottom.Controls.Add(this.btnMenu);
        this.pnlBottom.Controls.Add(this.btnReset);
        this.pnlBottom.Controls.Add(this.btnContent);
        this.pnlBottom.Controls.Add(this.btnCheck);
        this.pnlBottom.Controls.Add(this.pnlSeparator1);
        this.pnlBottom.Controls.Add(this.btnRemove);
        this.pnlBottom.Controls.Add(this.btnShow);
        this.pnlBottom.Controls.Add(this.btnOpen);
        this.pnlBottom.Controls.Add(this.btnCancel);
        this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.pnlBottom.Location = new System.Drawing.Point(0, 592);
        this.pnlBottom.Name = StringTable.GetText(-399809854);
        this.pnlBottom.Size = new System.Drawing.Size(964, 20);
        this.pnlBottom.TabIndex = 18;
        // 
        // pnlFill
        // 
        ApplyPanelStyle(this.pnlFill, fontName, buttonTag);
        this.pnlFill.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pnlFill.Location = new System.Drawing.Point(530, 0);
        this.pnlFill.Name = StringTable.GetText(-399809617);
        this.pnlFill.Size = new System.Drawing.Size(348, 20);
        this.pnlFill.TabIndex = 34;
        // 
        // mctKeyword
        // 
        this.mctKeyword.AcceptsReturn = true;
        this.mctKeyword.Dock = System.Windows.Forms.DockStyle.Left;
        this.mctKeyword.Font = new System.Drawing.Font(fontName, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.mctKeyword.Location = new System.Drawing.Point(315, 0);
        this.mctKeyword.Margin = new System.Windows.Forms.Padding(0);
        this.mctKeyword.Name = StringTable.GetText(-399871482);
        this.mctKeyword.Size = new System.Drawing.Size(215, 20);
        this.mctKeyword.TabIndex = 55;
        this.toolTip.SetToolTip(this.mctKeyword, StringTable.GetText(-399870993));
        this.mctKeyword.TextChanged += new System.EventHandler(this.mctKeyword_TextChanged);
        // 
        // btnKeyword
        // 
        ApplyButtonStyle(this.btnKeyword, fontName, buttonTag);
        this.btnKeyword.Dock = System.Windows.Forms.DockStyle.Left;
        this.btnKeyword.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399830456)));
        this.btnKeyword.Location = new System.Drawing.Point(220, 0);
        this.btnKeyword.Name = StringTable.GetText(-399830447);
        this.btnKeyword.Size = new System.Drawing.Size(95, 20);
        this.btnKeyword.TabIndex = 53;
        this.btnKeyword.Text = StringTable.GetText(-399871027);
        this.btnKeyword.SetTextImageLayout(System.Windows.Forms.TextImageRelation.TextBeforeImage);
        this.toolTip.SetToolTip(this.btnKeyword, StringTable.GetText(-399871012));
        this.btnKeyword.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mctKeyword_MouseDown);
        // 
        // pnlSeparator2
        // 
        ApplyPanelStyle(this.pnlSeparator2, fontName, buttonTag);
        this.pnlSeparator2.Dock = System.Windows.Forms.DockStyle.Left;
        this.pnlSeparator2.Location = new System.Drawing.Point(215, 0);
        this.pnlSeparator2.Name = StringTable.GetText(-399781363);
        this.pnlSeparator2.Size = new System.Drawing.Size(5, 20);
        this.pnlSeparator2.TabIndex = 58;
        // 
        // btnMenu
        // 
        ApplyButtonStyle(this.btnMenu, fontName, buttonTag);
        this.btnMenu.Dock = System.Windows.Forms.DockStyle.Left;
        this.btnMenu.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399822094)));
        this.btnMenu.Location = new System.Drawing.Point(185, 0);
        this.btnMenu.Name = StringTable.GetText(-399822120);
        this.btnMenu.Size = new System.Drawing.Size(30, 20);
        this.btnMenu.TabIndex = 39;
        this.btnMenu.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.toolTip.SetToolTip(this.btnMenu, StringTable.GetText(-399832732));
        this.btnMenu.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mbsProductTree_MouseClick);
        // 
        // btnReset
        // 
        ApplyButtonStyle(this.btnReset, fontName, buttonTag);
        this.btnReset.Dock = System.Windows.Forms.DockStyle.Left;
        this.btnReset.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399822151)));
        this.btnReset.Location = new System.Drawing.Point(155, 0);
        this.btnReset.Name = StringTable.GetText(-399822202);
        this.btnReset.Size = new System.Drawing.Size(30, 20);
        this.btnReset.TabIndex = 59;
        this.btnReset.SetTextImageLayout(System.Windows.Forms.TextImageRelation.TextBeforeImage);
        this.toolTip.SetToolTip(this.btnReset, StringTable.GetText(-399871070));
        this.btnReset.Click += new System.EventHandler(this.mctHelp_Click);
        // 
        // btnContent
        // 
        ApplyButtonStyle(this.btnContent, fontName, buttonTag);
        this.btnContent.Dock = System.Windows.Forms.DockStyle.Left;
        this.btnContent.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399871092)));
        this.btnContent.Location = new System.Drawing.Point(125, 0);
        this.btnContent.Name = StringTable.GetText(-399871077);
        this.btnContent.Size = new System.Drawing.Size(30, 20);
        this.btnContent.TabIndex = 57;
        this.btnContent.SetTextImageLayout(System.Windows.Forms.TextImageRelation.TextBeforeImage);
        this.toolTip.SetToolTip(this.btnContent, StringTable.GetText(-399871128));
        this.btnContent.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mctContent_MouseDown);
        // 
        // btnCheck
        // 
        ApplyButtonStyle(this.btnCheck, fontName, buttonTag);
        this.btnCheck.Dock = System.Windows.Forms.DockStyle.Left;
        this.btnCheck.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399871159)));
        this.btnCheck.SetPulsing(true);
        this.btnCheck.Location = new System.Drawing.Point(95, 0);
        this.btnCheck.Name = StringTable.GetText(-399826625);
        this.btnCheck.Size = new System.Drawing.Size(30, 20);
        this.btnCheck.TabIndex = 56;
        this.btnCheck.SetTextImageLayout(System.Windows.Forms.TextImageRelation.TextBeforeImage);
        this.toolTip.SetToolTip(this.btnCheck, StringTable.GetText(-399871146));
        this.btnCheck.Click += new System.EventHandler(this.mctQuery_Click);
        // 
        // pnlSeparator1
        // 
        ApplyPanelStyle(this.pnlSeparator1, fontName, buttonTag);
        this.pnlSeparator1.Dock = System.Windows.Forms.DockStyle.Left;
        this.pnlSeparator1.Location = new System.Drawing.Point(90, 0);
        this.pnlSeparator1.Name = StringTable.GetText(-399871224);
        this.pnlSeparator1.Size = new System.Drawing.Size(5, 20);
        this.pnlSeparator1.TabIndex = 40;
        // 
        // btnRemove
        // 
        ApplyButtonStyle(this.btnRemove, fontName, buttonTag);
        this.btnRemove.Dock = System.Windows.Forms.DockStyle.Left;
        this.btnRemove.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399812024)));
        this.btnRemove.Location = new System.Drawing.Point(60, 0);
        this.btnRemove.Name = StringTable.GetText(-399812015);
        this.btnRemove.Size = new System.Drawing.Size(30, 20);
        this.btnRemove.TabIndex = 38;
        this.btnRemove.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.toolTip.SetToolTip(this.btnRemove, StringTable.GetText(-399894280));
        // 
        // btnShow
        // 
        ApplyButtonStyle(this.btnShow, fontName, buttonTag);
        this.btnShow.Dock = System.Windows.Forms.DockStyle.Left;
        this.btnShow.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399812048)));
        this.btnShow.Location = new System.Drawing.Point(30, 0);
        this.btnShow.Name = StringTable.GetText(-399812065);
        this.btnShow.Size = new System.Drawing.Size(30, 20);
        this.btnShow.TabIndex = 37;
        this.btnShow.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.toolTip.SetToolTip(this.btnShow, StringTable.GetText(-399894312));
        // 
        // btnOpen
        // 
        ApplyButtonStyle(this.btnOpen, fontName, buttonTag);
        this.btnOpen.Dock = System.Windows.Forms.DockStyle.Left;
        this.btnOpen.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399811587)));
        this.btnOpen.Location = new System.Drawing.Point(0, 0);
        this.btnOpen.Name = StringTable.GetText(-399811639);
        this.btnOpen.Size = new System.Drawing.Size(30, 20);
        this.btnOpen.TabIndex = 36;
        this.btnOpen.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.toolTip.SetToolTip(this.btnOpen, StringTable.GetText(-399894343));
        // 
        // btnCancel
        // 
        ApplyButtonStyle(this.btnCancel, fontName, buttonTag);
        this.btnCancel.Dock = System.Windows.Forms.DockStyle.Right;
        this.btnCancel.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399809962)));
        this.btnCancel.SetImageOffsetX(2);
        this.btnCancel.Location = new System.Drawing.Point(878, 0);
        this.btnCancel.Name = StringTable.GetText(-399809988);
        this.btnCancel.Size = new System.Drawing.Size(86, 20);
        this.btnCancel.TabIndex = 35;
        this.btnCancel.Text = StringTable.GetText(-399810036);
        this.btnCancel.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
        // 
        // ctmFunction
        // 
        this.ctmFunction.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniPrint,
            this.mniExport});
        this.ctmFunction.Name = StringTable.GetText(-399805923);
        this.ctmFunction.Size = new System.Drawing.Size(103, 48);
        // 
        // mniPrint
        // 
        this.mniPrint.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetText(-399825806));
        this.mniPrint.ImageTransparentColor = System.Drawing.Color.Fuchsia;
        this.mniPrint.Name = StringTable.GetText(-399825839);
        this.mniPrint.Size = new System.Drawing.Size(102, 22);
        this.mniPrint.Text = StringTable.GetText(-399777931);
        // 
        // mniExport
        // 
        this.mniExport.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetText(-399825753));
        this.mniExport.ImageTransparentColor = System.Drawing.Color.Fuchsia;
        this.mniExport.Name = StringTable.GetText(-399825782);
        this.mniExport.Size = new System.Drawing.Size(102, 22);
        this.mniExport.Text = StringTable.GetText(-399777975);
        // 
        // mbsProductTree
        // 
        this.mbsProductTree.HighlightText(string.Empty);
        this.mbsProductTree.SearchText(string.Empty);
        this.mbsProductTree.TitleIcon2(null);
        this.mbsProductTree.LockIcon2(null);
        this.mbsProductTree.SourceKind(CodeTables.ServiceKinds.ServiceKind.Supplier);
        this.mbsProductTree.OpenButton(this.btnOpen);
        this.mbsProductTree.RemoveButton(this.btnRemove);
        this.mbsProductTree.ShowButton(this.btnShow);
        this.mbsProductTree.PrintMenuItem(this.mniPrint);
        this.mbsProductTree.ExportMenuItem(this.mniExport);
        this.mbsProductTree.Dock = System.Windows.Forms.DockStyle.Fill;
        this.mbsProductTree.DoubleClickSelects(true);
        this.mbsProductTree.ReadIcon2((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399894369)));
        this.mbsProductTree.SortOnLoad(false);
        this.mbsProductTree.StopIcon2((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399894404)));
        this.mbsProductTree.BodyFont(new System.Drawing.Font(fontName, 8F));
        this.mbsProductTree.HeaderFont(new System.Drawing.Font(fontName, 9F, System.Drawing.FontStyle.Bold));
        this.mbsProductTree.HeaderHeight(24);
        this.mbsProductTree.SelectedIndex(-1);
        this.mbsProductTree.FilterField(null);
        this.mbsProductTree.Location = new System.Drawing.Point(0, 0);
        this.mbsProductTree.PauseIcon2((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399894461)));
        this.mbsProductTree.Name = StringTable.GetText(-399871212);
        this.mbsProductTree.PlayIcon2((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399894466)));
        this.mbsProductTree.ExtraFilter(null);
        this.mbsProductTree.RowHeight(50);
        this.mbsProductTree.FilterValue(null);
        this.mbsProductTree.NotifyRowChanged(false);
        this.mbsProductTree.ShowContextMenu(true);
        this.mbsProductTree.Size = new System.Drawing.Size(964, 366);
        this.mbsProductTree.SortKey(null);
        this.mbsProductTree.TabIndex = 38;
        this.mbsProductTree.UnreadIcon2((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399894497)));
        this.mbsProductTree.ColumnOrder(new string[] {
            StringTable.GetText(-399872012),
            StringTable.GetText(-399785569),
            StringTable.GetText(-399872059),
            StringTable.GetText(-399772208),
            StringTable.GetText(-399872086)});
        this.mbsProductTree.TableName(null);
        this.mbsProductTree.AddSelectionChanged(new ItemListControl.SelectionChangedHandler(this.mbsProductTree_SelectionChanged));
        this.mbsProductTree.AddDataRefreshed(new ItemListControl.DataRefreshedHandler(this.mbsProductTree_DataRefreshed));
        // 
        // tabsFilter
        // 
        this.tabsFilter.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.tabsFilter.ReservedSpace(0);
        this.tabsFilter.Location = new System.Drawing.Point(0, 366);
        this.tabsFilter.Name = StringTable.GetText(-399871822);
        this.tabsFilter.SelectedBackColor(System.Drawing.Color.FromArgb(254, 166, 74));
        this.tabsFilter.SelectedTextColor(System.Drawing.Color.Black);
        this.tabsFilter.SelectedFont(new System.Drawing.Font(fontName, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
        this.tabsFilter.StripColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        this.tabsFilter.StripThickness(1);
        this.tabsFilter.ShowSelectedBackground(true);
        this.tabsFilter.Size = new System.Drawing.Size(964, 18);
        this.tabsFilter.TabIndex = 37;
        this.tabsFilter.TabItems().Add(CreateTab(StringTable.GetText(-399803059), fontName));
        this.tabsFilter.TabItems().Add(CreateTab(StringTable.GetText(-399871869), fontName));
        this.tabsFilter.TabItems().Add(CreateTab(StringTable.GetText(-399871845), fontName));
        this.tabsFilter.TabItems().Add(CreateTab(StringTable.GetText(-399783428), fontName));
        this.tabsFilter.TabItems().Add(CreateTab(StringTable.GetText(-399871853), fontName));
        this.tabsFilter.TabItems().Add(CreateTab(StringTable.GetText(-399871893), fontName));
        this.tabsFilter.TabItems().Add(CreateTab(StringTable.GetText(-399871901), fontName));
        this.tabsFilter.TabItems().Add(CreateTab(StringTable.GetText(-399871877), fontName));
        this.tabsFilter.TabItems().Add(CreateTab(StringTable.GetText(-399871885), fontName));
        this.tabsFilter.TabItems().Add(CreateTab(StringTable.GetText(-399871925), fontName));
        this.tabsFilter.TabItems().Add(CreateTab(StringTable.GetText(-399871933), fontName));
        this.tabsFilter.TabItems().Add(CreateTab(StringTable.GetText(-399871909), fontName));
        this.tabsFilter.TabItems().Add(CreateTab(StringTable.GetText(-399871917), fontName));
        this.tabsFilter.TabItems().Add(CreateTab(StringTable.GetText(-399871957), fontName));
        this.tabsFilter.TabItems().Add(CreateTab(StringTable.GetText(-399871965), fontName));
        this.tabsFilter.TabItems().Add(CreateTab(StringTable.GetText(-399871941), fontName));
        this.tabsFilter.TabItems().Add(CreateTab(StringTable.GetText(-399871949), fontName));
        this.tabsFilter.TabItems().Add(CreateTab(StringTable.GetText(-399871989), fontName));
        this.tabsFilter.TabItems().Add(CreateTab(StringTable.GetText(-399871997), fontName));
        this.tabsFilter.TabItems().Add(CreateTab(StringTable.GetText(-399871973), fontName));
        this.tabsFilter.TabItems().Add(CreateTab(StringTable.GetText(-399784512), fontName));
        this.tabsFilter.TabItems().Add(CreateTab(StringTable.GetText(-399871981), fontName));
        this.tabsFilter.TabItems().Add(CreateTab(StringTable.GetText(-399871509), fontName));
        this.tabsFilter.TabItems().Add(CreateTab(StringTable.GetText(-399871517), fontName));
        this.tabsFilter.TabItems().Add(CreateTab(StringTable.GetText(-399817256), fontName));
        this.tabsFilter.TabItems().Add(CreateTab(StringTable.GetText(-399817306), fontName));
        this.tabsFilter.TabItems().Add(CreateTab(StringTable.GetText(-399871493), fontName));
        this.tabsFilter.TabPosition(SmartTabsControls.TabsCtrl.TabPosition2.Bottom);
        this.tabsFilter.TabShape(SmartTabsControls.TabsCtrl.TabShape2.Rounded);
        this.tabsFilter.SelectedIndex(0);
        this.tabsFilter.CornerRadius(2);
        this.tabsFilter.FixedTabWidth(-1);
        this.tabsFilter.TabStop = false;
        this.tabsFilter.TabHeight(15);
        this.tabsFilter.TextPadding(0);
        this.tabsFilter.TextRenderingHint(TextRenderingHint.AntiAliasGridFit);
        this.tabsFilter.TextTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        this.tabsFilter.ContentOffsetX(2);
        this.tabsFilter.ContentOffsetY(1);
        this.tabsFilter.AddSelectedIndexChanged(new SmartTabsControls.TabsCtrl.SelectedIndexChangedHandler(this.tabsFilter_SelectedIndexChanged));
        // 
        // splitter
        // 
        this.splitter.SetAnimationDelay(20);
        this.splitter.SetAnimationStep(20);
        this.splitter.BackColor = System.Drawing.SystemColors.Control;
        this.splitter.SetBorderStyle3D(System.Windows.Forms.Border3DStyle.Flat);
        this.splitter.SetControlToHide(this.grdDetails);
        this.splitter.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.splitter.SetExpandParentForm(false);
        this.splitter.Location = new System.Drawing.Point(0, 384);
        this.splitter.MinExtra = 20;
        this.splitter.MinSize = 20;
        this.splitter.Name = StringTable.GetText(-399824808);
        this.splitter.TabIndex = 35;
        this.splitter.TabStop = false;
        this.splitter.SetUseAnimations(true);
        this.splitter.SetVisualStyle(PanelBorderMode.Default);
        // 
        // grdDetails
        // 
        this.grdDetails.CanAdd(false);
        this.grdDetails.CanDelete(false);
        this.grdDetails.CanEdit(false);
        this.grdDetails.CanCopy(true);
        this.grdDetails.CanRefresh(true);
        this.grdDetails.CanFilter(true);
        this.grdDetails.CanPreview(true);
        this.grdDetails.CanExport(true);
        this.grdDetails.CanPrint(true);
        this.grdDetails.LookupColumn(string.Empty);
        this.grdDetails.SearchText(string.Empty);
        this.grdDetails.SearchColumn(StringTable.GetText(-399814215));
        this.grdDetails.TabsVisible(true);
        this.grdDetails.Caption(StringTable.GetText(-399878205));
        this.grdDetails.HeaderVisible(true);
        this.grdDetails.TertiaryId(-1);
        this.grdDetails.CategoryId(-1);
        this.grdDetails.NewButton(null);
        this.grdDetails.DeleteButton(null);
        this.grdDetails.EditButton(null);
        this.grdDetails.ContextButton(null);
        this.grdDetails.CopyMenuItem(null);
        this.grdDetails.PasteMenuItem(null);
        this.grdDetails.PrintMenuItem(null);
        this.grdDetails.RemoveMenuItem(null);
        this.grdDetails.OpenMenuItem(null);
        this.grdDetails.SaveMenuItem(null);
        this.grdDetails.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.grdDetails.AllowEditing(true);
        this.grdDetails.ShowAllRecords(true);
        this.grdDetails.IncludeEmptyFilters(false);
        this.grdDetails.ShowFilterRows(false);
        this.grdDetails.SortOnLoad(true);
        this.grdDetails.GridFont(new System.Drawing.Font(fontName, 8F));
        this.grdDetails.HeaderFont(new System.Drawing.Font(fontName, 9F, System.Drawing.FontStyle.Bold));
        this.grdDetails.HeaderHeight(24);
        this.grdDetails.SelectionCount(-1);
        this.grdDetails.LookupTableName(null);
        this.grdDetails.Location = new System.Drawing.Point(0, 392);
        this.grdDetails.Name = StringTable.GetText(-399883393);
        this.grdDetails.SecondaryId(-1);
        this.grdDetails.ReportFilter(CodeTables.OwnershipKinds.OwnershipKind.None);
        this.grdDetails.FooterVisible(false);
        this.grdDetails.ExtraFilter(null);
        this.grdDetails.RowHeight(20);
        this.grdDetails.LookupValue(null);
        this.grdDetails.IsBusy(false);
        this.grdDetails.ContextMenuEnabled(true);
        this.grdDetails.Size = new System.Drawing.Size(964, 200);
        this.grdDetails.OrderColumns(null);
        this.grdDetails.CustomClause(null);
        this.grdDetails.TabIndex = 244;
        this.grdDetails.PrimaryId(-1);
        this.grdDetails.ColumnLayout(new string[] {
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
        this.grdDetails.ConnectionKey(null);
        // 
        // MainForm3
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.ClientSize = new System.Drawing.Size(964, 612);
        this.Controls.Add(this.mbsProductTree);
        this.Controls.Add(this.tabsFilter);
        this.Controls.Add(this.splitter);
        this.Controls.Add(this.grdDetails);
        this.Controls.Add(this.pnlBottom);
        this.MinimizeBox = false;
        this.Name = StringTable.GetText(-399894046);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetText(-399894069);
        this.Load += new System.EventHandler(this.MainForm3_Load);
        this.pnlBottom.ResumeLayout(false);
        this.pnlBottom.PerformLayout();
        this.ctmFunction.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    #endregion
}
