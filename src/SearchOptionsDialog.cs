/*
 * A modal, fixed-size dialog for editing up to three stored settings strings: keyword selection,
 * sort order and query rules, each kept as XML in SettingsStore2 under settingSection. The caller
 * sets Mode, settingSection, currentValue and the three defaults before showing it. On load, Mode
 * picks the title and the visible editor panel, and each editor that Mode covers is filled from
 * currentValue plus the stored value or its default. OK writes the edited XML back for the same
 * editors and closes with OK. Cancel closes without saving.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using SmartTabsControls;
using static Dialogs.SearchOptionsHost;
public sealed class SearchOptionsDialog : Form
{
	/// <summary>
	/// Zero means every editor: all three load and save, and the panel stays at index 0.
	/// </summary>
	public SearchMode Mode;
	private System.ComponentModel.IContainer components;
	private Panel buttonPanel;
	private ToolTip toolTip;
	private FlashPanel statusPanel;
	private GlowButton okButton;
	private GlowButton cancelButton;
	private TabControl tabControl;
	private TabPage keywordTabPage;
	private TabPage sortTabPage;
	private TabPage queryTabPage;
	private ItemEditorPanel queryEditor;
	private DualListPicker keywordPicker;
	private ItemTransferPanel sortPanel;
	private Panel contentPanel;
	private TabsPanels tabsPanels;
	private TabPanel keywordTab;
	private TabPanel queryTab;
	private TabPanel sortTab;
	public string settingSection = string.Empty;
	/// <summary>
	/// Source XML given to whichever editors are loaded.
	/// </summary>
	public string currentValue = string.Empty;
	public string keywordDefault = string.Empty;
	public string sortDefault = string.Empty;
	public string queryDefault = string.Empty;
	public SearchOptionsDialog()
	{
		this.InitializeComponent();
	}
	private void SearchOptionsDialog_Load(object sender, System.EventArgs e)
	{
		switch (this.Mode)
		{
		case SearchMode.Keyword:
			this.Text = StringTable.GetText(-399815315);
			break;
		case SearchMode.Sort:
			this.Text = StringTable.GetText(-399815299);
			break;
		case SearchMode.Query:
			this.Text = StringTable.GetText(-399815346);
			break;
		}
		if (this.Mode != 0)
		{
			// Mode minus one indexes the tabs in the order keyword, sort, query added to GetTabs,
			// so the enum's numeric values must follow that order.
			this.tabsPanels.SetSelectedIndex(System.Convert.ToInt32(this.Mode) - 1);
		}
		// With the tab bar hidden and zero height, the user cannot switch panels, so only the
		// selected editor is reachable.
		this.tabsPanels.SetShowTabBar(false);
		this.tabsPanels.SetTabHeight(0);
		this.LoadSettings();
		this.RefreshControls();
		this.RefreshButtons();
	}
	private void SearchOptionsDialog_Activated(object sender, System.EventArgs e)
	{
	}
	private void SearchOptionsDialog_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
	{
	}
	private void cancelButton_Click(object sender, System.EventArgs e)
	{
		this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
	}
	private void okButton_Click(object sender, System.EventArgs e)
	{
		((System.Windows.Forms.Control)sender).Focus();
		this.SaveSettings();
		this.DialogResult = System.Windows.Forms.DialogResult.OK;
	}
	private void RefreshControls()
	{
	}
	private void RefreshButtons()
	{
	}
	private void LoadSettings()
	{
		if (this.Mode == SearchMode.Keyword || this.Mode == 0)
		{
			this.LoadKeywordSettings();
		}
		if (this.Mode == SearchMode.Sort || this.Mode == 0)
		{
			this.LoadSortSettings();
		}
		if (this.Mode == SearchMode.Query || this.Mode == 0)
		{
			this.LoadQuerySettings();
		}
	}
	private void SaveSettings()
	{
		if (this.Mode == SearchMode.Keyword || this.Mode == 0)
		{
			this.SaveKeywordSettings();
		}
		if (this.Mode == SearchMode.Sort || this.Mode == 0)
		{
			this.SaveSortSettings();
		}
		if (this.Mode == SearchMode.Query || this.Mode == 0)
		{
			this.SaveQuerySettings();
		}
	}
	private void LoadKeywordSettings()
	{
		this.keywordPicker.SourceXml(this.currentValue);
		// The stored selection is read with keywordDefault as the fallback value.
		this.keywordPicker.SelectedXml(SettingsStore2.GetStringValue(AppConfig.PendingId, this.settingSection, StringTable.GetText(-399815337), this.keywordDefault));
		this.keywordPicker.LoadItems();
	}
	private void SaveKeywordSettings()
	{
		// The selected XML is rebuilt from the picker's current items first; without this, the
		// value read next could be stale.
		this.keywordPicker.BuildSelectedXml();
		SettingsStore2.SetStringValue(AppConfig.PendingId, this.settingSection, StringTable.GetText(-399815337), this.keywordPicker.SelectedXml());
	}
	private void LoadSortSettings()
	{
		this.sortPanel.SetInputXml(this.currentValue);
		this.sortPanel.SetOutputXml(SettingsStore2.GetStringValue(AppConfig.PendingId, this.settingSection, StringTable.GetText(-399815387), this.sortDefault));
		this.sortPanel.LoadItems();
	}
	private void SaveSortSettings()
	{
		// The output XML must be rebuilt before it is read for saving.
		this.sortPanel.BuildOutputXml();
		SettingsStore2.SetStringValue(AppConfig.PendingId, this.settingSection, StringTable.GetText(-399815387), this.sortPanel.GetOutputXml());
	}
	private void LoadQuerySettings()
	{
		this.queryEditor.SourceXml = this.currentValue;
		this.queryEditor.RulesXml = SettingsStore2.GetStringValue(AppConfig.PendingId, this.settingSection, StringTable.GetText(-399815362), this.queryDefault);
		this.queryEditor.LoadItems();
	}
	private void SaveQuerySettings()
	{
		// The rules are serialized into RulesXml before that property is written to the store.
		this.queryEditor.SerializeRules();
		SettingsStore2.SetStringValue(AppConfig.PendingId, this.settingSection, StringTable.GetText(-399815362), this.queryEditor.RulesXml);
	}
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			// The container owns the tooltip and the three tab panels that were constructed with
			// it.
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
	/// <summary>
	/// The TabControl and its pages stay hidden; the visible layout is tabsPanels filling
	/// contentPanel above a bottom-docked button strip.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(SearchOptionsDialog));
		this.buttonPanel = new Panel();
		this.toolTip = new ToolTip(this.components);
		this.tabControl = new TabControl();
		this.keywordTabPage = new TabPage();
		this.sortTabPage = new TabPage();
		this.queryTabPage = new TabPage();
		this.contentPanel = new Panel();
		this.tabsPanels = new TabsPanels();
		this.queryTab = new TabPanel(this.components);
		this.queryEditor = new ItemEditorPanel();
		this.sortTab = new TabPanel(this.components);
		this.sortPanel = new ItemTransferPanel();
		this.keywordTab = new TabPanel(this.components);
		this.keywordPicker = new DualListPicker();
		this.statusPanel = new FlashPanel();
		this.okButton = new GlowButton();
		this.cancelButton = new GlowButton();
		this.buttonPanel.SuspendLayout();
		this.tabControl.SuspendLayout();
		this.contentPanel.SuspendLayout();
		this.tabsPanels.SuspendLayout();
		this.queryTab.SuspendLayout();
		this.sortTab.SuspendLayout();
		this.keywordTab.SuspendLayout();
		base.SuspendLayout();
		this.buttonPanel.Controls.Add(this.statusPanel);
		this.buttonPanel.Controls.Add(this.okButton);
		this.buttonPanel.Controls.Add(this.cancelButton);
		this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.buttonPanel.Location = new System.Drawing.Point(0, 460);
		this.buttonPanel.Name = StringTable.GetText(-399809854);
		this.buttonPanel.Size = new System.Drawing.Size(797, 20);
		this.buttonPanel.TabIndex = 15;
		this.tabControl.Controls.Add(this.keywordTabPage);
		this.tabControl.Controls.Add(this.sortTabPage);
		this.tabControl.Controls.Add(this.queryTabPage);
		this.tabControl.Location = new System.Drawing.Point(198, 306);
		this.tabControl.Name = StringTable.GetText(-399815374);
		this.tabControl.SelectedIndex = 0;
		this.tabControl.Size = new System.Drawing.Size(569, 141);
		this.tabControl.TabIndex = 250;
		this.tabControl.Visible = false;
		this.keywordTabPage.BackColor = System.Drawing.Color.Transparent;
		this.keywordTabPage.Location = new System.Drawing.Point(4, 22);
		this.keywordTabPage.Name = StringTable.GetText(-399815395);
		this.keywordTabPage.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
		this.keywordTabPage.Size = new System.Drawing.Size(561, 115);
		this.keywordTabPage.TabIndex = 0;
		this.keywordTabPage.Text = StringTable.GetText(-399815315);
		this.keywordTabPage.UseVisualStyleBackColor = true;
		this.sortTabPage.BackColor = System.Drawing.Color.Transparent;
		this.sortTabPage.Location = new System.Drawing.Point(4, 22);
		this.sortTabPage.Name = StringTable.GetText(-399815406);
		this.sortTabPage.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
		this.sortTabPage.Size = new System.Drawing.Size(561, 115);
		this.sortTabPage.TabIndex = 1;
		this.sortTabPage.Text = StringTable.GetText(-399818013);
		this.sortTabPage.UseVisualStyleBackColor = true;
		this.queryTabPage.BackColor = System.Drawing.Color.Transparent;
		this.queryTabPage.Location = new System.Drawing.Point(4, 22);
		this.queryTabPage.Name = StringTable.GetText(-399818035);
		this.queryTabPage.Padding = new System.Windows.Forms.Padding(10);
		this.queryTabPage.Size = new System.Drawing.Size(561, 115);
		this.queryTabPage.TabIndex = 2;
		this.queryTabPage.Text = StringTable.GetText(-399818046);
		this.queryTabPage.UseVisualStyleBackColor = true;
		this.contentPanel.Controls.Add(this.tabsPanels);
		this.contentPanel.Controls.Add(this.tabControl);
		this.contentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
		this.contentPanel.Location = new System.Drawing.Point(0, 0);
		this.contentPanel.Name = StringTable.GetText(-399808179);
		this.contentPanel.Padding = new System.Windows.Forms.Padding(10);
		this.contentPanel.Size = new System.Drawing.Size(797, 460);
		this.contentPanel.TabIndex = 262;
		this.tabsPanels.SetAutoShade(true);
		this.tabsPanels.Controls.Add(this.keywordTab);
		this.tabsPanels.Controls.Add(this.queryTab);
		this.tabsPanels.Controls.Add(this.sortTab);
		this.tabsPanels.Cursor = System.Windows.Forms.Cursors.Default;
		this.tabsPanels.Dock = System.Windows.Forms.DockStyle.Fill;
		this.tabsPanels.SetMargin(0);
		this.tabsPanels.SetBaseColor(System.Drawing.Color.FromArgb(180, 180, 255));
		this.tabsPanels.SetBackgroundColor(System.Drawing.Color.FromArgb(255, 255, 255));
		this.tabsPanels.Location = new System.Drawing.Point(10, 10);
		this.tabsPanels.Name = StringTable.GetText(-399818029);
		this.tabsPanels.SetSelectedIndex(0);
		this.tabsPanels.GetTabs().Add(this.keywordTab);
		this.tabsPanels.GetTabs().Add(this.sortTab);
		this.tabsPanels.GetTabs().Add(this.queryTab);
		this.tabsPanels.SetFillColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.tabsPanels.SetThickness(1);
		this.tabsPanels.SetShowTabBar(true);
		this.tabsPanels.Size = new System.Drawing.Size(777, 440);
		this.tabsPanels.SetShadeStep(5);
		this.tabsPanels.TabIndex = 251;
		this.tabsPanels.SetSide(TabsPanels.TabsSide.Top);
		this.tabsPanels.SetShape(TabsPanels.TabShape.Curved);
		this.tabsPanels.SetTabGap(2);
		this.tabsPanels.TabStop = false;
		this.tabsPanels.SetTabHeight(20);
		this.tabsPanels.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.tabsPanels.SetStringTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
		this.queryTab.Controls.Add(this.queryEditor);
		this.queryTab.Location = new System.Drawing.Point(0, 0);
		this.queryTab.Name = StringTable.GetText(-399815362);
		this.queryTab.Size = new System.Drawing.Size(777, 417);
		this.queryTab.SetTabBackColor(System.Drawing.Color.FromArgb(210, 210, 255));
		this.queryTab.TabIndex = 0;
		this.queryTab.SetTabText(StringTable.GetText(-399818050));
		this.queryTab.SetTabTextColor(System.Drawing.Color.Black);
		this.queryTab.SetTabFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
		this.queryTab.SetTabVisible(true);
		this.queryTab.Text = StringTable.GetText(-399818050);
		this.queryEditor.BackColor = System.Drawing.SystemColors.Control;
		this.queryEditor.Dock = System.Windows.Forms.DockStyle.Fill;
		this.queryEditor.Location = new System.Drawing.Point(0, 0);
		this.queryEditor.Name = StringTable.GetText(-399818100);
		this.queryEditor.Size = new System.Drawing.Size(777, 417);
		this.queryEditor.TabIndex = 0;
		this.queryEditor.SourceXml = string.Empty;
		this.queryEditor.RulesXml = string.Empty;
		this.sortTab.Controls.Add(this.sortPanel);
		this.sortTab.Location = new System.Drawing.Point(0, 0);
		this.sortTab.Name = StringTable.GetText(-399815387);
		this.sortTab.Size = new System.Drawing.Size(777, 417);
		this.sortTab.SetTabBackColor(System.Drawing.Color.FromArgb(200, 200, 255));
		this.sortTab.TabIndex = 0;
		this.sortTab.SetTabText(StringTable.GetText(-399815299));
		this.sortTab.SetTabTextColor(System.Drawing.Color.Black);
		this.sortTab.SetTabFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
		this.sortTab.SetTabVisible(true);
		this.sortTab.Text = StringTable.GetText(-399815299);
		this.sortPanel.SetFilterColumn(StringTable.GetText(-399815387));
		this.sortPanel.BackColor = System.Drawing.SystemColors.Control;
		this.sortPanel.Dock = System.Windows.Forms.DockStyle.Fill;
		this.sortPanel.Location = new System.Drawing.Point(0, 0);
		this.sortPanel.Name = StringTable.GetText(-399818089);
		this.sortPanel.Size = new System.Drawing.Size(777, 417);
		this.sortPanel.TabIndex = 263;
		this.sortPanel.SetInputXml(string.Empty);
		this.sortPanel.SetOutputXml(string.Empty);
		this.keywordTab.BackColor = System.Drawing.Color.WhiteSmoke;
		this.keywordTab.Controls.Add(this.keywordPicker);
		this.keywordTab.Location = new System.Drawing.Point(0, 0);
		this.keywordTab.Name = StringTable.GetText(-399815337);
		this.keywordTab.Size = new System.Drawing.Size(777, 417);
		this.keywordTab.SetTabBackColor(System.Drawing.Color.FromArgb(180, 180, 255));
		this.keywordTab.TabIndex = 0;
		this.keywordTab.SetTabText(StringTable.GetText(-399815315));
		this.keywordTab.SetTabTextColor(System.Drawing.Color.Black);
		this.keywordTab.SetTabFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
		this.keywordTab.SetTabVisible(true);
		this.keywordTab.Text = StringTable.GetText(-399815315);
		this.keywordPicker.EnabledColumn(StringTable.GetText(-399815337));
		this.keywordPicker.BackColor = System.Drawing.SystemColors.Control;
		this.keywordPicker.SelectedColumn(string.Empty);
		this.keywordPicker.Dock = System.Windows.Forms.DockStyle.Fill;
		this.keywordPicker.Location = new System.Drawing.Point(0, 0);
		this.keywordPicker.Name = StringTable.GetText(-399818114);
		this.keywordPicker.Size = new System.Drawing.Size(777, 417);
		this.keywordPicker.TabIndex = 114;
		this.keywordPicker.SourceXml(string.Empty);
		this.keywordPicker.SelectedXml(string.Empty);
		this.statusPanel.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.statusPanel.BackColor = System.Drawing.Color.Transparent;
		this.statusPanel.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.statusPanel.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.statusPanel.SetHoverBorderWidth(0);
		this.statusPanel.SetTextPadding(5);
		this.statusPanel.SetBorderColor(System.Drawing.Color.White);
		this.statusPanel.SetHoverBorderColor(System.Drawing.Color.Silver);
		this.statusPanel.SetBorderWidth(1);
		this.statusPanel.SetBackBottomColor(System.Drawing.Color.Silver);
		this.statusPanel.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this.statusPanel.SetShowShadow(true);
		this.statusPanel.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.statusPanel.SetContentPadding(0);
		this.statusPanel.Dock = System.Windows.Forms.DockStyle.Fill;
		this.statusPanel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.statusPanel.SetNormalImage(null);
		this.statusPanel.SetImageOffsetX(0);
		this.statusPanel.SetHoverAnimating(false);
		this.statusPanel.SetHoverAnimationInterval(700);
		this.statusPanel.Location = new System.Drawing.Point(0, 0);
		this.statusPanel.Margin = new System.Windows.Forms.Padding(0);
		this.statusPanel.Name = StringTable.GetText(-399809617);
		this.statusPanel.SetShadowMode(ImageLayout3.Horizontal);
		this.statusPanel.Size = new System.Drawing.Size(625, 20);
		this.statusPanel.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.statusPanel.SetIconAlignment(ButtonBorderStyle.None);
		this.statusPanel.SetSecondaryText(StringTable.GetText(-399809906));
		this.statusPanel.SetTextColor(System.Drawing.Color.Black);
		this.statusPanel.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
		this.statusPanel.TabIndex = 34;
		this.statusPanel.Tag = StringTable.GetText(-399809906);
		this.statusPanel.SetShadowOffset(0);
		this.statusPanel.SetAnimating(false);
		this.statusPanel.SetAnimationInterval(700);
		this.statusPanel.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.statusPanel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.statusPanel.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.statusPanel.SetShadowBlur(0);
		this.statusPanel.SetBackTopColor(System.Drawing.Color.WhiteSmoke);
		this.statusPanel.SetBackMidColor(System.Drawing.Color.LightGray);
		this.statusPanel.SetShowBorder(true);
		this.okButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.okButton.BackColor = System.Drawing.Color.Transparent;
		this.okButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.okButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.okButton.SetHoverBorderWidth(0);
		this.okButton.SetTextPadding(5);
		this.okButton.SetBorderColor(System.Drawing.Color.White);
		this.okButton.SetHoverBorderColor(System.Drawing.Color.Silver);
		this.okButton.SetBorderWidth(1);
		this.okButton.SetGradientBottomColor(System.Drawing.Color.Silver);
		this.okButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this.okButton.SetAnimatePress(true);
		this.okButton.SetIsChecked(true);
		this.okButton.SetTooltipText(StringTable.GetText(-399809906));
		this.okButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.okButton.SetCornerRadius(0);
		this.okButton.Cursor = System.Windows.Forms.Cursors.Hand;
		this.okButton.SetGlowMode(ButtonState.Pressed);
		this.okButton.SetHoverImage(null);
		this.okButton.Dock = System.Windows.Forms.DockStyle.Right;
		this.okButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.okButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
		this.okButton.SetNormalImage(componentResourceManager.GetObject(StringTable.GetText(-399809874)) as System.Drawing.Bitmap);
		this.okButton.SetImageOffsetX(2);
		this.okButton.SetPulsing(false);
		this.okButton.SetPulseInterval(700);
		this.okButton.Location = new System.Drawing.Point(625, 0);
		this.okButton.Margin = new System.Windows.Forms.Padding(0);
		this.okButton.Name = StringTable.GetText(-399809861);
		this.okButton.SetShadowMode(ImageLayout3.Horizontal);
		this.okButton.SetFocusState(ImageLayout2.GradientAndGlow);
		this.okButton.Size = new System.Drawing.Size(86, 20);
		this.okButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.okButton.SetIconAlignment(ButtonBorderStyle.None);
		this.okButton.SetSecondaryText(StringTable.GetText(-399809906));
		this.okButton.SetTextColor(System.Drawing.Color.Black);
		this.okButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
		this.okButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.okButton.SetGlowRadius(0);
		this.okButton.TabIndex = 36;
		this.okButton.TabStop = false;
		this.okButton.Tag = StringTable.GetText(-399809906);
		this.okButton.Text = StringTable.GetText(-399804785);
		this.okButton.SetGlowSpacing(0);
		this.okButton.SetBlinking(false);
		this.okButton.SetBlinkInterval(700);
		this.okButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.okButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.okButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.okButton.SetTextShadowOffset(0);
		this.okButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
		this.okButton.SetGradientMidColor(System.Drawing.Color.LightGray);
		this.okButton.SetAnimateHover(true);
		this.okButton.SetAlternateTooltipText(StringTable.GetText(-399809906));
		this.okButton.SetPressedImage(null);
		this.okButton.Click += new System.EventHandler(this.okButton_Click);
		this.cancelButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.cancelButton.BackColor = System.Drawing.Color.Transparent;
		this.cancelButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.cancelButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.cancelButton.SetHoverBorderWidth(0);
		this.cancelButton.SetTextPadding(5);
		this.cancelButton.SetBorderColor(System.Drawing.Color.White);
		this.cancelButton.SetHoverBorderColor(System.Drawing.Color.Silver);
		this.cancelButton.SetBorderWidth(1);
		this.cancelButton.SetGradientBottomColor(System.Drawing.Color.Silver);
		this.cancelButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this.cancelButton.SetAnimatePress(true);
		this.cancelButton.SetIsChecked(true);
		this.cancelButton.SetTooltipText(StringTable.GetText(-399809906));
		this.cancelButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.cancelButton.SetCornerRadius(0);
		this.cancelButton.Cursor = System.Windows.Forms.Cursors.Hand;
		this.cancelButton.SetGlowMode(ButtonState.Pressed);
		this.cancelButton.SetHoverImage(null);
		this.cancelButton.Dock = System.Windows.Forms.DockStyle.Right;
		this.cancelButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.cancelButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
		this.cancelButton.SetNormalImage(componentResourceManager.GetObject(StringTable.GetText(-399809944)) as System.Drawing.Bitmap);
		this.cancelButton.SetImageOffsetX(2);
		this.cancelButton.SetPulsing(false);
		this.cancelButton.SetPulseInterval(700);
		this.cancelButton.Location = new System.Drawing.Point(711, 0);
		this.cancelButton.Margin = new System.Windows.Forms.Padding(0);
		this.cancelButton.Name = StringTable.GetText(-399809935);
		this.cancelButton.SetShadowMode(ImageLayout3.Horizontal);
		this.cancelButton.SetFocusState(ImageLayout2.GradientAndGlow);
		this.cancelButton.Size = new System.Drawing.Size(86, 20);
		this.cancelButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.cancelButton.SetIconAlignment(ButtonBorderStyle.None);
		this.cancelButton.SetSecondaryText(StringTable.GetText(-399809906));
		this.cancelButton.SetTextColor(System.Drawing.Color.Black);
		this.cancelButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
		this.cancelButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.cancelButton.SetGlowRadius(0);
		this.cancelButton.TabIndex = 35;
		this.cancelButton.TabStop = false;
		this.cancelButton.Tag = StringTable.GetText(-399809906);
		this.cancelButton.Text = StringTable.GetText(-399809984);
		this.cancelButton.SetGlowSpacing(0);
		this.cancelButton.SetBlinking(false);
		this.cancelButton.SetBlinkInterval(700);
		this.cancelButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.cancelButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.cancelButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.cancelButton.SetTextShadowOffset(0);
		this.cancelButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
		this.cancelButton.SetGradientMidColor(System.Drawing.Color.LightGray);
		this.cancelButton.SetAnimateHover(true);
		this.cancelButton.SetAlternateTooltipText(StringTable.GetText(-399809906));
		this.cancelButton.SetPressedImage(null);
		this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		base.ClientSize = new System.Drawing.Size(797, 480);
		base.Controls.Add(this.contentPanel);
		base.Controls.Add(this.buttonPanel);
		base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		base.KeyPreview = true;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = StringTable.GetText(-399818174);
		base.ShowIcon = false;
		base.ShowInTaskbar = false;
		base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = StringTable.GetText(-399818180);
		base.Load += new System.EventHandler(this.SearchOptionsDialog_Load);
		base.Activated += new System.EventHandler(this.SearchOptionsDialog_Activated);
		base.FormClosing += new FormClosingEventHandler(this.SearchOptionsDialog_FormClosing);
		this.buttonPanel.ResumeLayout(false);
		this.tabControl.ResumeLayout(false);
		this.contentPanel.ResumeLayout(false);
		this.tabsPanels.ResumeLayout(false);
		this.queryTab.ResumeLayout(false);
		this.sortTab.ResumeLayout(false);
		this.keywordTab.ResumeLayout(false);
		base.ResumeLayout(false);
	}
}
