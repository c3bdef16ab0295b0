using System.ComponentModel;

public sealed partial class RecurringBookingForm : System.Windows.Forms.Form
{
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.Panel bottomPanel;
	private System.Windows.Forms.Label descriptionLabel;
	private System.Windows.Forms.TextBox noticeTextBox;
	private System.Windows.Forms.ToolTip toolTip;
	private FlashPanel statusPanel;
	private GlowButton okButton;
	private GlowButton cancelButton;
	private DatePicker startDatePicker;
	private MiscCtrl.DataComboBox descriptionComboBox;
	private System.Windows.Forms.ColorDialog colorDialog;
	private ITimeTarget startTimeBox;
	private ITimeTarget endTimeBox;
	private TimeTextBox durationBox;
	private System.Windows.Forms.Label durationLabel;
	private LevelPicker levelPicker;
	private TagPicker locationPicker;
	private System.Windows.Forms.CheckBox intervalCheckBox;
	private System.Windows.Forms.GroupBox intervalGroupBox;
	private System.Windows.Forms.CheckBox recurrenceCheckBox;
	private System.Windows.Forms.GroupBox recurrenceGroupBox;
	private System.Windows.Forms.RadioButton everyIntervalRadioButton;
	private System.Windows.Forms.RadioButton oncePerDayRadioButton;
	private System.Windows.Forms.ComboBox intervalUnitComboBox;
	private System.Windows.Forms.NumericUpDown intervalNumeric;
	private System.Windows.Forms.Label everyLabel;
	private System.Windows.Forms.NumericUpDown recurrenceNumeric;
	private System.Windows.Forms.ComboBox recurrenceUnitComboBox;
	private DatePicker recurrenceEndPicker;
	private SmartTabsControls.TabsPanels tabsPanel;
	private TabPanel detailsTab;
	private TabPanel notificationsTab;
	private RecordEditor recordEditor;
	private TabPanel scheduledTab;
	private PhotoGallery photoGallery;
	private System.Windows.Forms.Splitter splitter;
	private AttachmentPanel attachmentPanel;
	private ChartButton multiPassButton;

	[System.Diagnostics.DebuggerStepThrough()]
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null) {
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	[System.Diagnostics.DebuggerStepThrough()]
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecurringBookingForm));
		this.bottomPanel = new System.Windows.Forms.Panel();
		this.statusPanel = new FlashPanel();
		this.multiPassButton = new ChartButton();
		this.okButton = new GlowButton();
		this.cancelButton = new GlowButton();
		this.toolTip = new System.Windows.Forms.ToolTip(this.components);
		this.colorDialog = new System.Windows.Forms.ColorDialog();
		this.tabsPanel = new SmartTabsControls.TabsPanels();
		this.detailsTab = new TabPanel(this.components);
		this.intervalCheckBox = new System.Windows.Forms.CheckBox();
		this.descriptionComboBox = new MiscCtrl.DataComboBox();
		this.recurrenceCheckBox = new System.Windows.Forms.CheckBox();
		this.noticeTextBox = new System.Windows.Forms.TextBox();
		this.recurrenceGroupBox = new System.Windows.Forms.GroupBox();
		this.recurrenceEndPicker = new DatePicker();
		this.everyLabel = new System.Windows.Forms.Label();
		this.recurrenceNumeric = new System.Windows.Forms.NumericUpDown();
		this.recurrenceUnitComboBox = new System.Windows.Forms.ComboBox();
		this.descriptionLabel = new System.Windows.Forms.Label();
		this.startDatePicker = new DatePicker();
		this.intervalGroupBox = new System.Windows.Forms.GroupBox();
		this.intervalNumeric = new System.Windows.Forms.NumericUpDown();
		this.intervalUnitComboBox = new System.Windows.Forms.ComboBox();
		this.everyIntervalRadioButton = new System.Windows.Forms.RadioButton();
		this.oncePerDayRadioButton = new System.Windows.Forms.RadioButton();
		this.startTimeBox = new ITimeTarget();
		this.locationPicker = new TagPicker();
		this.endTimeBox = new ITimeTarget();
		this.levelPicker = new LevelPicker();
		this.durationBox = new TimeTextBox();
		this.durationLabel = new System.Windows.Forms.Label();
		this.notificationsTab = new TabPanel(this.components);
		this.recordEditor = new RecordEditor();
		this.scheduledTab = new TabPanel(this.components);
		this.photoGallery = new PhotoGallery();
		this.splitter = new System.Windows.Forms.Splitter();
		this.attachmentPanel = new AttachmentPanel();
		this.bottomPanel.SuspendLayout();
		this.statusPanel.SuspendLayout();
		this.tabsPanel.SuspendLayout();
		this.detailsTab.SuspendLayout();
		this.recurrenceGroupBox.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.recurrenceNumeric).BeginInit();
		this.intervalGroupBox.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.intervalNumeric).BeginInit();
		this.notificationsTab.SuspendLayout();
		this.scheduledTab.SuspendLayout();
		this.SuspendLayout();
		//
		//bottomPanel
		//
		this.bottomPanel.Controls.Add(this.statusPanel);
		this.bottomPanel.Controls.Add(this.okButton);
		this.bottomPanel.Controls.Add(this.cancelButton);
		this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.bottomPanel.Location = new System.Drawing.Point(0, 420);
		this.bottomPanel.Name = StringTable.GetText(-399809854);
		this.bottomPanel.Size = new System.Drawing.Size(492, 20);
		this.bottomPanel.TabIndex = 15;
		//
		//statusPanel
		//
		this.statusPanel.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.statusPanel.SetPanelState(FlashPanel.PanelState.Dessin);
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
		this.statusPanel.Controls.Add(this.multiPassButton);
		this.statusPanel.SetContentPadding(0);
		this.statusPanel.Dock = System.Windows.Forms.DockStyle.Fill;
		this.statusPanel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Bold);
		this.statusPanel.ForeColor = System.Drawing.Color.Red;
		this.statusPanel.SetNormalImage(null);
		this.statusPanel.SetImageOffsetX(0);
		this.statusPanel.SetHoverAnimating(false);
		this.statusPanel.SetHoverAnimationInterval(700);
		this.statusPanel.Location = new System.Drawing.Point(0, 0);
		this.statusPanel.Margin = new System.Windows.Forms.Padding(0);
		this.statusPanel.Name = StringTable.GetText(-399809617);
		this.statusPanel.SetShadowMode(ImageLayout3.Horizontal);
		this.statusPanel.Size = new System.Drawing.Size(320, 20);
		this.statusPanel.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.statusPanel.SetIconAlignment(ButtonBorderStyle.None);
		this.statusPanel.SetSecondaryText(string.Empty);
		this.statusPanel.SetTextColor(System.Drawing.Color.Black);
		this.statusPanel.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
		this.statusPanel.TabIndex = 33;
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
		//
		//multiPassButton
		//
		this.multiPassButton.BackColor = System.Drawing.Color.Transparent;
		this.multiPassButton.SetAutoCheck(false);
		this.multiPassButton.SetChecked(false);
		this.multiPassButton.SetDescription(StringTable.GetText(-399944615));
		this.multiPassButton.Cursor = System.Windows.Forms.Cursors.Hand;
		this.multiPassButton.SetHoverImage(null);
		this.multiPassButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.multiPassButton.SetImageShift(-100);
		this.multiPassButton.SetImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399944647)));
		this.multiPassButton.SetImageLocation(new System.Drawing.Point(0, 0));
		this.multiPassButton.Location = new System.Drawing.Point(5, 2);
		this.multiPassButton.Name = StringTable.GetText(-399944704);
		this.multiPassButton.SetShowText(false);
		this.multiPassButton.Size = new System.Drawing.Size(16, 16);
		this.multiPassButton.SetToggle(true);
		this.multiPassButton.TabIndex = 232;
		this.multiPassButton.SetCaption(StringTable.GetText(-399944211));
		this.multiPassButton.SetCheckedImage(null);
		this.multiPassButton.AddCheckChanged(new System.EventHandler(this.MultiPassButton_CheckChanged));
		//
		//okButton
		//
		this.okButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.okButton.SetToggleMode(GlowButton.ToggleMode.None);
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
		this.okButton.SetTooltipText(string.Empty);
		this.okButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.okButton.SetCornerRadius(0);
		this.okButton.Cursor = System.Windows.Forms.Cursors.Hand;
		this.okButton.SetGlowMode(ButtonState.Pressed);
		this.okButton.SetHoverImage(null);
		this.okButton.Dock = System.Windows.Forms.DockStyle.Right;
		this.okButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.okButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
		this.okButton.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399809874)));
		this.okButton.SetImageOffsetX(2);
		this.okButton.SetPulsing(false);
		this.okButton.SetPulseInterval(700);
		this.okButton.Location = new System.Drawing.Point(320, 0);
		this.okButton.Margin = new System.Windows.Forms.Padding(0);
		this.okButton.Name = StringTable.GetText(-399809861);
		this.okButton.SetShadowMode(ImageLayout3.Horizontal);
		this.okButton.SetFocusState(ImageLayout2.GradientAndGlow);
		this.okButton.Size = new System.Drawing.Size(86, 20);
		this.okButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.okButton.SetIconAlignment(ButtonBorderStyle.None);
		this.okButton.SetSecondaryText(string.Empty);
		this.okButton.SetTextColor(System.Drawing.Color.Black);
		this.okButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
		this.okButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.okButton.SetGlowRadius(0);
		this.okButton.TabIndex = 35;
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
		this.okButton.SetAlternateTooltipText(string.Empty);
		this.okButton.SetPressedImage(null);
		this.okButton.Click += new System.EventHandler(this.OkButton_Click);
		//
		//cancelButton
		//
		this.cancelButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.cancelButton.SetToggleMode(GlowButton.ToggleMode.None);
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
		this.cancelButton.SetTooltipText(string.Empty);
		this.cancelButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.cancelButton.SetCornerRadius(0);
		this.cancelButton.Cursor = System.Windows.Forms.Cursors.Hand;
		this.cancelButton.SetGlowMode(ButtonState.Pressed);
		this.cancelButton.SetHoverImage(null);
		this.cancelButton.Dock = System.Windows.Forms.DockStyle.Right;
		this.cancelButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.cancelButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
		this.cancelButton.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399809944)));
		this.cancelButton.SetImageOffsetX(2);
		this.cancelButton.SetPulsing(false);
		this.cancelButton.SetPulseInterval(700);
		this.cancelButton.Location = new System.Drawing.Point(406, 0);
		this.cancelButton.Margin = new System.Windows.Forms.Padding(0);
		this.cancelButton.Name = StringTable.GetText(-399809935);
		this.cancelButton.SetShadowMode(ImageLayout3.Horizontal);
		this.cancelButton.SetFocusState(ImageLayout2.GradientAndGlow);
		this.cancelButton.Size = new System.Drawing.Size(86, 20);
		this.cancelButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.cancelButton.SetIconAlignment(ButtonBorderStyle.None);
		this.cancelButton.SetSecondaryText(string.Empty);
		this.cancelButton.SetTextColor(System.Drawing.Color.Black);
		this.cancelButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
		this.cancelButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.cancelButton.SetGlowRadius(0);
		this.cancelButton.TabIndex = 34;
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
		this.cancelButton.SetAlternateTooltipText(string.Empty);
		this.cancelButton.SetPressedImage(null);
		this.cancelButton.Click += new System.EventHandler(this.CancelButton_Click);
		//
		//toolTip
		//
		this.toolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
		this.toolTip.ToolTipTitle = StringTable.GetText(-399816722);
		//
		//colorDialog
		//
		this.colorDialog.FullOpen = true;
		//
		//tabsPanel
		//
		this.tabsPanel.SetStyle(SmartTabsControls.TabsPanels.TabsStyle.Standard);
		this.tabsPanel.SetAutoShade(true);
		this.tabsPanel.GetBorderProperties().SetBottomColor(System.Drawing.Color.Gainsboro);
		this.tabsPanel.GetBorderProperties().SetBottomVisible(false);
		this.tabsPanel.GetBorderProperties().SetBottomWidth(1);
		this.tabsPanel.GetBorderProperties().SetLeftColor(System.Drawing.Color.Gainsboro);
		this.tabsPanel.GetBorderProperties().SetLeftVisible(false);
		this.tabsPanel.GetBorderProperties().SetLeftWidth(1);
		this.tabsPanel.GetBorderProperties().SetRightColor(System.Drawing.Color.Gainsboro);
		this.tabsPanel.GetBorderProperties().SetRightVisible(false);
		this.tabsPanel.GetBorderProperties().SetRightWidth(1);
		this.tabsPanel.GetBorderProperties().SetTopColor(System.Drawing.Color.Gainsboro);
		this.tabsPanel.GetBorderProperties().SetTopVisible(false);
		this.tabsPanel.GetBorderProperties().SetTopWidth(1);
		this.tabsPanel.Controls.Add(this.detailsTab);
		this.tabsPanel.Controls.Add(this.notificationsTab);
		this.tabsPanel.Controls.Add(this.scheduledTab);
		this.tabsPanel.Cursor = System.Windows.Forms.Cursors.Default;
		this.tabsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
		this.tabsPanel.SetMargin(0);
		this.tabsPanel.SetBaseColor(System.Drawing.Color.FromArgb(180, 180, 255));
		this.tabsPanel.SetBackgroundColor(System.Drawing.Color.AliceBlue);
		this.tabsPanel.Location = new System.Drawing.Point(0, 0);
		this.tabsPanel.Name = StringTable.GetText(-399947322);
		this.tabsPanel.SetSelectedIndex(0);
		this.tabsPanel.GetTabs().Add(this.detailsTab);
		this.tabsPanel.GetTabs().Add(this.notificationsTab);
		this.tabsPanel.GetTabs().Add(this.scheduledTab);
		this.tabsPanel.GetShadowProperties().SetTopImage(null);
		this.tabsPanel.GetShadowProperties().SetBottomIntensity(0);
		this.tabsPanel.GetShadowProperties().SetRightImage(null);
		this.tabsPanel.GetShadowProperties().SetBottomImage(null);
		this.tabsPanel.GetShadowProperties().SetBottomVisible(true);
		this.tabsPanel.GetShadowProperties().SetLeftBottomImage((System.Drawing.Bitmap)null);
		this.tabsPanel.GetShadowProperties().SetLeftImage((System.Drawing.Bitmap)null);
		this.tabsPanel.GetShadowProperties().SetLeftIntensity(0);
		this.tabsPanel.GetShadowProperties().SetLeftTopImage((System.Drawing.Bitmap)null);
		this.tabsPanel.GetShadowProperties().SetLeftVisible(false);
		this.tabsPanel.GetShadowProperties().SetLeftImage(null);
		this.tabsPanel.GetShadowProperties().SetBottomLeftImage(null);
		this.tabsPanel.GetShadowProperties().SetRightIntensity(0);
		this.tabsPanel.GetShadowProperties().SetBottomRightImage(null);
		this.tabsPanel.GetShadowProperties().SetRightVisible(false);
		this.tabsPanel.GetShadowProperties().SetTopImage((System.Drawing.Bitmap)null);
		this.tabsPanel.GetShadowProperties().SetTopIntensity(0);
		this.tabsPanel.GetShadowProperties().SetTopLeftImage(null);
		this.tabsPanel.GetShadowProperties().SetTopRightImage(null);
		this.tabsPanel.GetShadowProperties().SetTopVisible(false);
		this.tabsPanel.SetFillColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.tabsPanel.SetThickness(1);
		this.tabsPanel.SetShowTabBar(true);
		this.tabsPanel.Size = new System.Drawing.Size(492, 420);
		this.tabsPanel.SetShadeStep(10);
		this.tabsPanel.TabIndex = 227;
		this.tabsPanel.SetSide(SmartTabsControls.TabsPanels.TabsSide.Top);
		this.tabsPanel.SetShape(SmartTabsControls.TabsPanels.TabShape.Curved);
		this.tabsPanel.SetPadding(new System.Windows.Forms.Padding(0));
		this.tabsPanel.SetTabGap(2);
		this.tabsPanel.TabStop = false;
		this.tabsPanel.SetTabHeight(20);
		this.tabsPanel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.tabsPanel.SetStringTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
		this.tabsPanel.GetFlatProperties().SetAutoSelectedTabBackColor(true);
		this.tabsPanel.GetFlatProperties().SetGripCount(5);
		this.tabsPanel.GetFlatProperties().SetGripLocation(new System.Drawing.Point(2, 4));
		this.tabsPanel.GetFlatProperties().SetGripSpace(4);
		this.tabsPanel.GetFlatProperties().SetGripVisible(true);
		this.tabsPanel.GetFlatProperties().SetOverTabColorLineWidth(1);
		this.tabsPanel.GetFlatProperties().SetOverTabLineColor(System.Drawing.Color.LightSteelBlue);
		this.tabsPanel.GetFlatProperties().SetOverTabTextColor(System.Drawing.Color.SteelBlue);
		this.tabsPanel.GetFlatProperties().SetOverTabTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
		this.tabsPanel.GetFlatProperties().SetSelectedTabColorLineWidth(2);
		this.tabsPanel.GetFlatProperties().SetSelectedTabLineColor(System.Drawing.Color.Gold);
		this.tabsPanel.GetFlatProperties().SetSelectedTabTextColor(System.Drawing.Color.Black);
		this.tabsPanel.GetFlatProperties().SetSelectedTabTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f, System.Drawing.FontStyle.Bold));
		this.tabsPanel.GetFlatProperties().SetTabsColor(System.Drawing.Color.WhiteSmoke);
		this.tabsPanel.GetFlatProperties().SetTabsSize(new System.Drawing.Size(100, 30));
		this.tabsPanel.GetFlatProperties().SetTabTextBound(new System.Drawing.Rectangle(4, 0, 100, 30));
		this.tabsPanel.GetFlatProperties().SetTabTextAlignment(System.Drawing.ContentAlignment.MiddleLeft);
		//
		//detailsTab
		//
		this.detailsTab.Controls.Add(this.intervalCheckBox);
		this.detailsTab.Controls.Add(this.descriptionComboBox);
		this.detailsTab.Controls.Add(this.recurrenceCheckBox);
		this.detailsTab.Controls.Add(this.noticeTextBox);
		this.detailsTab.Controls.Add(this.recurrenceGroupBox);
		this.detailsTab.Controls.Add(this.descriptionLabel);
		this.detailsTab.Controls.Add(this.startDatePicker);
		this.detailsTab.Controls.Add(this.intervalGroupBox);
		this.detailsTab.Controls.Add(this.startTimeBox);
		this.detailsTab.Controls.Add(this.locationPicker);
		this.detailsTab.Controls.Add(this.endTimeBox);
		this.detailsTab.Controls.Add(this.levelPicker);
		this.detailsTab.Controls.Add(this.durationBox);
		this.detailsTab.Controls.Add(this.durationLabel);
		this.detailsTab.Location = new System.Drawing.Point(0, 0);
		this.detailsTab.Name = StringTable.GetText(-399965204);
		this.detailsTab.Size = new System.Drawing.Size(492, 397);
		this.detailsTab.SetTabBackColor(System.Drawing.Color.FromArgb(180, 180, 255));
		this.detailsTab.TabIndex = 0;
		this.detailsTab.SetTabText(StringTable.GetText(-399826524));
		this.detailsTab.SetTabTextColor(System.Drawing.Color.Black);
		this.detailsTab.SetTabFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
		this.detailsTab.SetTabVisible(true);
		this.detailsTab.Text = StringTable.GetText(-399826524);
		//
		//intervalCheckBox
		//
		this.intervalCheckBox.AutoSize = true;
		this.intervalCheckBox.Location = new System.Drawing.Point(15, 241);
		this.intervalCheckBox.Name = StringTable.GetText(-399965214);
		this.intervalCheckBox.Size = new System.Drawing.Size(103, 17);
		this.intervalCheckBox.TabIndex = 223;
		this.intervalCheckBox.Text = StringTable.GetText(-399965236);
		this.intervalCheckBox.UseVisualStyleBackColor = true;
		this.intervalCheckBox.CheckedChanged += new System.EventHandler(this.Control_Changed);
		//
		//descriptionComboBox
		//
		this.descriptionComboBox.ActiveToolTip = true;
		this.descriptionComboBox.CanEdit = true;
		this.descriptionComboBox.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
		this.descriptionComboBox.ComboBoxFont = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f);
		this.descriptionComboBox.DataBaseBuildListField = "";
		this.descriptionComboBox.DataFieldName = StringTable.GetText(-399965227);
		this.descriptionComboBox.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f);
		this.descriptionComboBox.ForeColor = System.Drawing.Color.Black;
		this.descriptionComboBox.HideLabel = false;
		this.descriptionComboBox.IsFlat = false;
		this.descriptionComboBox.Location = new System.Drawing.Point(10, 10);
		this.descriptionComboBox.Name = StringTable.GetText(-399879973);
		this.descriptionComboBox.ReadOnly = false;
		this.descriptionComboBox.Size = new System.Drawing.Size(470, 38);
		this.descriptionComboBox.Sorted = true;
		this.descriptionComboBox.TabIndex = 0;
		this.descriptionComboBox.Title = StringTable.GetText(-399809661);
		this.descriptionComboBox.UseFileId = false;
		this.descriptionComboBox.Change += new MiscCtrl.DataComboBox.ChangeEventHandler(this.Control_Changed);
		//
		//recurrenceCheckBox
		//
		this.recurrenceCheckBox.AutoSize = true;
		this.recurrenceCheckBox.Location = new System.Drawing.Point(258, 241);
		this.recurrenceCheckBox.Name = StringTable.GetText(-399965251);
		this.recurrenceCheckBox.Size = new System.Drawing.Size(67, 17);
		this.recurrenceCheckBox.TabIndex = 225;
		this.recurrenceCheckBox.Text = StringTable.GetText(-399965298);
		this.recurrenceCheckBox.UseVisualStyleBackColor = true;
		this.recurrenceCheckBox.CheckedChanged += new System.EventHandler(this.Control_Changed);
		//
		//noticeTextBox
		//
		this.noticeTextBox.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.noticeTextBox.Location = new System.Drawing.Point(10, 105);
		this.noticeTextBox.Margin = new System.Windows.Forms.Padding(0);
		this.noticeTextBox.Multiline = true;
		this.noticeTextBox.Name = StringTable.GetText(-399823602);
		this.noticeTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		this.noticeTextBox.Size = new System.Drawing.Size(470, 80);
		this.noticeTextBox.TabIndex = 3;
		this.noticeTextBox.TextChanged += new System.EventHandler(this.Control_Changed);
		//
		//recurrenceGroupBox
		//
		this.recurrenceGroupBox.Controls.Add(this.recurrenceEndPicker);
		this.recurrenceGroupBox.Controls.Add(this.everyLabel);
		this.recurrenceGroupBox.Controls.Add(this.recurrenceNumeric);
		this.recurrenceGroupBox.Controls.Add(this.recurrenceUnitComboBox);
		this.recurrenceGroupBox.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.recurrenceGroupBox.Location = new System.Drawing.Point(253, 241);
		this.recurrenceGroupBox.Name = StringTable.GetText(-399965281);
		this.recurrenceGroupBox.Size = new System.Drawing.Size(227, 141);
		this.recurrenceGroupBox.TabIndex = 226;
		this.recurrenceGroupBox.TabStop = false;
		//
		//recurrenceEndPicker
		//
		this.recurrenceEndPicker.SetFieldName(StringTable.GetText(-399823263));
		this.recurrenceEndPicker.SetDateFont(new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0));
		this.recurrenceEndPicker.ForeColor = System.Drawing.Color.Black;
		this.recurrenceEndPicker.SetFormat(System.Windows.Forms.DateTimePickerFormat.Custom);
		this.recurrenceEndPicker.SetShowUpDown(false);
		this.recurrenceEndPicker.Location = new System.Drawing.Point(28, 77);
		this.recurrenceEndPicker.Name = StringTable.GetText(-399965339);
		this.recurrenceEndPicker.SetShowCheckBox(true);
		this.recurrenceEndPicker.SetReadOnly(false);
		this.recurrenceEndPicker.Size = new System.Drawing.Size(173, 35);
		this.recurrenceEndPicker.TabIndex = 45;
		this.recurrenceEndPicker.SetCaption(StringTable.GetText(-399965365));
		this.recurrenceEndPicker.SetValue(new System.DateTime(2010, 9, 10, 0, 0, 0, 0));
		this.recurrenceEndPicker.AddValueChanged(new DatePicker.DateChangedHandler(this.RecurrenceEndPicker_ValueChanged));
		//
		//everyLabel
		//
		this.everyLabel.AutoSize = true;
		this.everyLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.everyLabel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.everyLabel.Location = new System.Drawing.Point(26, 32);
		this.everyLabel.Margin = new System.Windows.Forms.Padding(0);
		this.everyLabel.Name = StringTable.GetText(-399816550);
		this.everyLabel.Size = new System.Drawing.Size(47, 14);
		this.everyLabel.TabIndex = 44;
		this.everyLabel.Text = StringTable.GetText(-399965355);
		this.everyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		//
		//recurrenceNumeric
		//
		this.recurrenceNumeric.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.recurrenceNumeric.Location = new System.Drawing.Point(28, 49);
		var _with1 = this.recurrenceNumeric;
		_with1.Maximum = new decimal(new int[] {
			1000000,
			0,
			0,
			0
		});
		_with1.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0
		});
		_with1.Name = StringTable.GetText(-399965398);
		_with1.Size = new System.Drawing.Size(43, 22);
		_with1.TabIndex = 4;
		_with1.Value = new decimal(new int[] {
			1,
			0,
			0,
			0
		});
		this.recurrenceNumeric.ValueChanged += new System.EventHandler(this.Control_Changed);
		//
		//recurrenceUnitComboBox
		//
		this.recurrenceUnitComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.recurrenceUnitComboBox.FormattingEnabled = true;
		this.recurrenceUnitComboBox.Items.AddRange(new object[] {
			StringTable.GetText(-399945405),
			StringTable.GetText(-399945391),
			StringTable.GetText(-399945440),
			StringTable.GetText(-399945419)
		});
		this.recurrenceUnitComboBox.Location = new System.Drawing.Point(77, 49);
		this.recurrenceUnitComboBox.Name = StringTable.GetText(-399965392);
		this.recurrenceUnitComboBox.Size = new System.Drawing.Size(124, 22);
		this.recurrenceUnitComboBox.TabIndex = 3;
		this.recurrenceUnitComboBox.SelectedIndexChanged += new System.EventHandler(this.Control_Changed);
		//
		//descriptionLabel
		//
		this.descriptionLabel.AutoSize = true;
		this.descriptionLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.descriptionLabel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.descriptionLabel.Location = new System.Drawing.Point(10, 90);
		this.descriptionLabel.Margin = new System.Windows.Forms.Padding(0);
		this.descriptionLabel.Name = StringTable.GetText(-399895661);
		this.descriptionLabel.Size = new System.Drawing.Size(75, 14);
		this.descriptionLabel.TabIndex = 43;
		this.descriptionLabel.Text = StringTable.GetText(-399823555);
		this.descriptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		//
		//startDatePicker
		//
		this.startDatePicker.SetFieldName(StringTable.GetText(-399965409));
		this.startDatePicker.SetDateFont(new System.Drawing.Font(StringTable.GetText(-399803699), 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0));
		this.startDatePicker.ForeColor = System.Drawing.Color.Black;
		this.startDatePicker.SetFormat(System.Windows.Forms.DateTimePickerFormat.Long);
		this.startDatePicker.SetShowUpDown(false);
		this.startDatePicker.Location = new System.Drawing.Point(10, 50);
		this.startDatePicker.Name = StringTable.GetText(-399965976);
		this.startDatePicker.SetShowCheckBox(false);
		this.startDatePicker.SetReadOnly(false);
		this.startDatePicker.Size = new System.Drawing.Size(230, 37);
		this.startDatePicker.TabIndex = 1;
		this.startDatePicker.SetCaption(StringTable.GetText(-399822880));
		this.startDatePicker.SetValue(new System.DateTime(2010, 9, 10, 0, 0, 0, 0));
		//
		//intervalGroupBox
		//
		this.intervalGroupBox.Controls.Add(this.intervalNumeric);
		this.intervalGroupBox.Controls.Add(this.intervalUnitComboBox);
		this.intervalGroupBox.Controls.Add(this.everyIntervalRadioButton);
		this.intervalGroupBox.Controls.Add(this.oncePerDayRadioButton);
		this.intervalGroupBox.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.intervalGroupBox.Location = new System.Drawing.Point(10, 241);
		this.intervalGroupBox.Name = StringTable.GetText(-399965964);
		this.intervalGroupBox.Size = new System.Drawing.Size(230, 141);
		this.intervalGroupBox.TabIndex = 224;
		this.intervalGroupBox.TabStop = false;
		//
		//intervalNumeric
		//
		this.intervalNumeric.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.intervalNumeric.Location = new System.Drawing.Point(64, 90);
		var _with2 = this.intervalNumeric;
		_with2.Maximum = new decimal(new int[] {
			1000000,
			0,
			0,
			0
		});
		_with2.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0
		});
		_with2.Name = StringTable.GetText(-399966013);
		_with2.Size = new System.Drawing.Size(43, 22);
		_with2.TabIndex = 3;
		_with2.Value = new decimal(new int[] {
			1,
			0,
			0,
			0
		});
		this.intervalNumeric.ValueChanged += new System.EventHandler(this.Control_Changed);
		//
		//intervalUnitComboBox
		//
		this.intervalUnitComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.intervalUnitComboBox.FormattingEnabled = true;
		this.intervalUnitComboBox.Items.AddRange(new object[] {
			StringTable.GetText(-399945374),
			StringTable.GetText(-399945358),
			StringTable.GetText(-399945405)
		});
		this.intervalUnitComboBox.Location = new System.Drawing.Point(113, 90);
		this.intervalUnitComboBox.Name = StringTable.GetText(-399966045);
		this.intervalUnitComboBox.Size = new System.Drawing.Size(70, 22);
		this.intervalUnitComboBox.TabIndex = 2;
		this.intervalUnitComboBox.SelectedIndexChanged += new System.EventHandler(this.Control_Changed);
		//
		//everyIntervalRadioButton
		//
		this.everyIntervalRadioButton.AutoSize = true;
		this.everyIntervalRadioButton.Checked = true;
		this.everyIntervalRadioButton.Location = new System.Drawing.Point(43, 67);
		this.everyIntervalRadioButton.Name = StringTable.GetText(-399966080);
		this.everyIntervalRadioButton.Size = new System.Drawing.Size(95, 18);
		this.everyIntervalRadioButton.TabIndex = 1;
		this.everyIntervalRadioButton.TabStop = true;
		this.everyIntervalRadioButton.Text = StringTable.GetText(-399966105);
		this.everyIntervalRadioButton.UseVisualStyleBackColor = true;
		this.everyIntervalRadioButton.CheckedChanged += new System.EventHandler(this.Control_Changed);
		//
		//oncePerDayRadioButton
		//
		this.oncePerDayRadioButton.AutoSize = true;
		this.oncePerDayRadioButton.Location = new System.Drawing.Point(43, 32);
		this.oncePerDayRadioButton.Name = StringTable.GetText(-399966094);
		this.oncePerDayRadioButton.Size = new System.Drawing.Size(104, 18);
		this.oncePerDayRadioButton.TabIndex = 0;
		this.oncePerDayRadioButton.Text = StringTable.GetText(-399966123);
		this.oncePerDayRadioButton.UseVisualStyleBackColor = true;
		this.oncePerDayRadioButton.CheckedChanged += new System.EventHandler(this.Control_Changed);
		//
		//startTimeBox
		//
		this.startTimeBox.SetLabelHidden(false);
		this.startTimeBox.SetHour(8);
		this.startTimeBox.Location = new System.Drawing.Point(250, 50);
		this.startTimeBox.SetMinute(30);
		this.startTimeBox.Name = StringTable.GetText(-399965607);
		this.startTimeBox.SetReadOnly(false);
		this.startTimeBox.Size = new System.Drawing.Size(80, 37);
		this.startTimeBox.TabIndex = 215;
		this.startTimeBox.SetTimeFont(new System.Drawing.Font(StringTable.GetText(-399803699), 9.75f, System.Drawing.FontStyle.Bold));
		this.startTimeBox.SetCaption(StringTable.GetText(-399947488));
		this.startTimeBox.SetTotalMinutes(510);
		this.startTimeBox.AddTimeChanged(new ITimeTarget.TimeChangedHandler(this.StartTimeBox_TimeChanged));
		this.startTimeBox.Leave += new System.EventHandler(this.StartTimeBox_Leave);
		//
		//locationPicker
		//
		this.locationPicker.ItemFont = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f);
		this.locationPicker.LabelHidden = false;
		this.locationPicker.Location = new System.Drawing.Point(200, 190);
		this.locationPicker.Name = StringTable.GetText(-399966174);
		this.locationPicker.EditMode = false;
		this.locationPicker.Size = new System.Drawing.Size(280, 37);
		this.locationPicker.TabIndex = 222;
		this.locationPicker.Caption = StringTable.GetText(-399879602);
		this.locationPicker.SelectedId = -1;
		//
		//endTimeBox
		//
		this.endTimeBox.SetLabelHidden(false);
		this.endTimeBox.SetHour(8);
		this.endTimeBox.Location = new System.Drawing.Point(340, 50);
		this.endTimeBox.SetMinute(30);
		this.endTimeBox.Name = StringTable.GetText(-399965656);
		this.endTimeBox.SetReadOnly(false);
		this.endTimeBox.Size = new System.Drawing.Size(80, 37);
		this.endTimeBox.TabIndex = 216;
		this.endTimeBox.SetTimeFont(new System.Drawing.Font(StringTable.GetText(-399803699), 9.75f, System.Drawing.FontStyle.Bold));
		this.endTimeBox.SetCaption(StringTable.GetText(-399947433));
		this.endTimeBox.SetTotalMinutes(510);
		this.endTimeBox.AddTimeChanged(new ITimeTarget.TimeChangedHandler(this.EndTimeBox_TimeChanged));
		this.endTimeBox.Leave += new System.EventHandler(this.EndTimeBox_Leave);
		//
		//levelPicker
		//
		this.levelPicker.ItemFont = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f);
		this.levelPicker.LabelHidden = false;
		this.levelPicker.Location = new System.Drawing.Point(10, 190);
		this.levelPicker.Name = StringTable.GetText(-399966193);
		this.levelPicker.EditMode = false;
		this.levelPicker.Size = new System.Drawing.Size(180, 37);
		this.levelPicker.TabIndex = 221;
		this.levelPicker.Caption = StringTable.GetText(-399966184);
		this.levelPicker.SelectedLevel = Calendar2.PriorityFormatter.PriorityLevel.None;
		//
		//durationBox
		//
		this.durationBox.BackColor = System.Drawing.SystemColors.Window;
		this.durationBox.SetWrapAround(true);
		this.durationBox.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 9.75f, System.Drawing.FontStyle.Bold);
		this.durationBox.SetHour(8);
		this.durationBox.Location = new System.Drawing.Point(430, 65);
		this.durationBox.SetMinute(30);
		this.durationBox.Name = StringTable.GetText(-399965719);
		this.durationBox.Size = new System.Drawing.Size(50, 22);
		this.durationBox.TabIndex = 217;
		this.durationBox.Text = StringTable.GetText(-399935126);
		this.durationBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.durationBox.SetTotalMinutes(510);
		this.durationBox.AddTimeChanged(new TimeTextBox.TimeChangedHandler(this.DurationBox_TimeChanged));
		//
		//durationLabel
		//
		this.durationLabel.AutoSize = true;
		this.durationLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.durationLabel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.durationLabel.Location = new System.Drawing.Point(430, 50);
		this.durationLabel.Margin = new System.Windows.Forms.Padding(0);
		this.durationLabel.Name = StringTable.GetText(-399819992);
		this.durationLabel.Size = new System.Drawing.Size(36, 14);
		this.durationLabel.TabIndex = 218;
		this.durationLabel.Text = StringTable.GetText(-399965707);
		this.durationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		//
		//notificationsTab
		//
		this.notificationsTab.Controls.Add(this.recordEditor);
		this.notificationsTab.Location = new System.Drawing.Point(0, 0);
		this.notificationsTab.Name = StringTable.GetText(-399965751);
		this.notificationsTab.Size = new System.Drawing.Size(492, 397);
		this.notificationsTab.SetTabBackColor(System.Drawing.Color.FromArgb(205, 205, 255));
		this.notificationsTab.TabIndex = 0;
		this.notificationsTab.SetTabText(StringTable.GetText(-399826486));
		this.notificationsTab.SetTabTextColor(System.Drawing.Color.Black);
		this.notificationsTab.SetTabFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
		this.notificationsTab.SetTabVisible(true);
		this.notificationsTab.Text = StringTable.GetText(-399826486);
		//
		//recordEditor
		//
		this.recordEditor.FieldPrefix("");
		this.recordEditor.Dock = System.Windows.Forms.DockStyle.Fill;
		this.recordEditor.Field1Text("");
		this.recordEditor.Field2Text("");
		this.recordEditor.Field3Text("");
		this.recordEditor.Field4Text("");
		this.recordEditor.Field5Text("");
		this.recordEditor.Field6Text("");
		this.recordEditor.Field7Text("");
		this.recordEditor.Field8Text("");
		this.recordEditor.Field9Text("");
		this.recordEditor.Field10Text("");
		this.recordEditor.MemoTopText("");
		this.recordEditor.MemoBottomText("");
		this.recordEditor.Location = new System.Drawing.Point(0, 0);
		this.recordEditor.Name = StringTable.GetText(-399879886);
		this.recordEditor.IsReadOnly(false);
		this.recordEditor.Size = new System.Drawing.Size(492, 397);
		this.recordEditor.TabIndex = 43;
		this.recordEditor.Tag = 1;
		this.recordEditor.UseFileIds(false);
		//
		//scheduledTab
		//
		this.scheduledTab.Controls.Add(this.photoGallery);
		this.scheduledTab.Controls.Add(this.splitter);
		this.scheduledTab.Controls.Add(this.attachmentPanel);
		this.scheduledTab.Location = new System.Drawing.Point(0, 0);
		this.scheduledTab.Name = StringTable.GetText(-399965735);
		this.scheduledTab.Size = new System.Drawing.Size(492, 397);
		this.scheduledTab.SetTabBackColor(System.Drawing.Color.FromArgb(210, 210, 255));
		this.scheduledTab.TabIndex = 0;
		this.scheduledTab.SetTabText(StringTable.GetText(-399802968));
		this.scheduledTab.SetTabTextColor(System.Drawing.Color.Black);
		this.scheduledTab.SetTabFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
		this.scheduledTab.SetTabVisible(true);
		this.scheduledTab.Text = StringTable.GetText(-399802968);
		//
		//photoGallery
		//
		this.photoGallery.SetAllowNewItems(false);
		this.photoGallery.Dock = System.Windows.Forms.DockStyle.Fill;
		this.photoGallery.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.photoGallery.Location = new System.Drawing.Point(0, 0);
		this.photoGallery.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
		this.photoGallery.Name = StringTable.GetText(-399878485);
		this.photoGallery.SetIsReadOnly(false);
		this.photoGallery.SetAutoFitImages(false);
		this.photoGallery.SetShowNavigation(false);
		this.photoGallery.Size = new System.Drawing.Size(492, 182);
		this.photoGallery.TabIndex = 16;
		this.photoGallery.Tag = 1;
		this.photoGallery.SetSelectedImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399878470)));
		this.photoGallery.SetHoverImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399878509)));
		this.photoGallery.SetCaption(StringTable.GetText(-399878592));
		//
		//splitter
		//
		this.splitter.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.splitter.Location = new System.Drawing.Point(0, 182);
		this.splitter.Name = StringTable.GetText(-399878575);
		this.splitter.Size = new System.Drawing.Size(492, 3);
		this.splitter.TabIndex = 18;
		this.splitter.TabStop = false;
		//
		//attachmentPanel
		//
		this.attachmentPanel.IsNewRecord(false);
		this.attachmentPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.attachmentPanel.Location = new System.Drawing.Point(0, 185);
		this.attachmentPanel.Name = StringTable.GetText(-399878623);
		this.attachmentPanel.IsReadOnly(false);
		this.attachmentPanel.IsAllRecords(false);
		this.attachmentPanel.Size = new System.Drawing.Size(492, 212);
		this.attachmentPanel.TabIndex = 17;
		this.attachmentPanel.Tag = 1;
		this.attachmentPanel.TitleText(StringTable.GetText(-399878607));
		//
		//RecurringBookingForm
		//
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.BackColor = System.Drawing.Color.WhiteSmoke;
		this.ClientSize = new System.Drawing.Size(492, 440);
		this.Controls.Add(this.tabsPanel);
		this.Controls.Add(this.bottomPanel);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.KeyPreview = true;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = StringTable.GetText(-399965781);
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = StringTable.GetText(-399965771);
		this.Activated += new System.EventHandler(this.RecurringBookingForm_Activated);
		this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RecurringBookingForm_FormClosing);
		this.Load += new System.EventHandler(this.RecurringBookingForm_Load);
		this.bottomPanel.ResumeLayout(false);
		this.statusPanel.ResumeLayout(false);
		this.tabsPanel.ResumeLayout(false);
		this.detailsTab.ResumeLayout(false);
		this.detailsTab.PerformLayout();
		this.recurrenceGroupBox.ResumeLayout(false);
		this.recurrenceGroupBox.PerformLayout();
		((System.ComponentModel.ISupportInitialize)this.recurrenceNumeric).EndInit();
		this.intervalGroupBox.ResumeLayout(false);
		this.intervalGroupBox.PerformLayout();
		((System.ComponentModel.ISupportInitialize)this.intervalNumeric).EndInit();
		this.notificationsTab.ResumeLayout(false);
		this.scheduledTab.ResumeLayout(false);
		this.ResumeLayout(false);
	}
}
