/*
 * A modal dialog that shows one half of a year in a calendar bar and returns a date picked in it.
 * The halfYear (1 or 2) and year fields are the shared state. The previous, next and today buttons
 * and the year box change that state, and RefreshCalendar pushes it, together with ShowSelector,
 * into the bar. Picking a date stores it in selectedDate and closes the dialog with OK.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

public sealed class HalfYearPickerDialog : Form
{
    /// <summary>
    /// Read on every refresh and passed to the bar's PanelsVisible, so set it before the dialog is
    /// shown.
    /// </summary>
    public bool ShowSelector;
    IContainer components;
    Panel footerPanel;
    ToolTip toolTip;
    FlashPanel footerFlashPanel;
    GlowButton okButton;
    GlowButton cancelButton;
    ColorDialog colorDialog;
    Panel headerPanel;
    private GradientLabel halfYearLabel;
    private NumericUpDown yearUpDown;
    ImageButton2 nextButton;
    ImageButton2 previousButton;
    GlowButton todayButton;
    public DateTime selectedDate = DateTime.Now;
    public int halfYear = DateUtil.HalfOfMonth(System.DateTime.Now.Month);
    public int year = System.DateTime.Now.Year;
    /// <summary>
    /// Stays true until Load ends, so the year box's change event during load doesn't write its
    /// value back into year.
    /// </summary>
    bool isLoading = true;
    ChartButton chartButton;
    CalendarBar calendarBar;
    public HalfYearPickerDialog()
    {
        InitializeComponent();
    }
    void HalfYearPickerDialog_Load(object sender, System.EventArgs args)
    {
        Calendar2.DataStore.CheckForNewRecords(this);
        Calendar2.Flags.FlagItem.EnsureDefault(AppConfig.PendingId, StringTable.GetText(-399945323), StringTable.GetText(-399944482));
        Calendar2.Flags.FlagItem.EnsureDefault(AppConfig.PendingId, StringTable.GetText(-399941867), StringTable.GetText(-399944541));
        Calendar2.Flags.FlagItem.EnsureDefault(AppConfig.PendingId, StringTable.GetText(-399945178), StringTable.GetText(-399944571));
        Calendar2.Markers.MarkerItem.LoadAll(AppConfig.PendingId);
        // Setting the year box raises its change handler, which already refreshes the bar; the
        // explicit refresh below runs after the label is set.
        UpdateYearValue();
        UpdateHalfYearLabel();
        RefreshCalendar();
        isLoading = false;
    }
    void HalfYearPickerDialog_Activated(object sender, System.EventArgs args)
    {
    }
    void HalfYearPickerDialog_FormClosing(object sender, FormClosingEventArgs args)
    {}
    void CancelButton_Click(object sender, System.EventArgs args)
    {
        DialogResult = DialogResult.Cancel;
    }
    void OkButton_Click(object sender, System.EventArgs args)
    {
        ((Control)sender).Focus();
        DialogResult = DialogResult.OK;
    }
    private void RefreshCalendar()
    {
        calendarBar.PanelsVisible(ShowSelector);
        calendarBar.PageIndex(halfYear);
        calendarBar.CurrentYear(year);
        calendarBar.RefreshView();
    }
    private void UpdateHalfYearLabel()
    {
        switch (halfYear) {
            case 1:
                halfYearLabel.Text = StringTable.GetText(-399944598);
                break;
            case 2:
                halfYearLabel.Text = StringTable.GetText(-399944589);
                break;
        }
    }
    private void PreviousButton_Click(object sender, System.EventArgs args)
    {
        // Stepping below half 1 wraps to half 2 of the year before, e.g. half 1 of 2014 becomes
        // half 2 of 2013.
        halfYear -= 1;
        if (halfYear < 1) {
            year -= 1;
            halfYear = 2;
            this.UpdateYearValue();
        }
        RefreshCalendar();
        UpdateHalfYearLabel();
    }
    private void NextButton_Click(object sender, System.EventArgs args)
    {
        halfYear += 1;
        if (halfYear > 2) {
            year += 1;
            halfYear = 1;
            this.UpdateYearValue();
        }
        RefreshCalendar();
        UpdateHalfYearLabel();
    }
    private void UpdateYearValue()
    {
        // The box accepts only 1900 to 3000, and NumericUpDown throws ArgumentOutOfRangeException
        // for a year outside that range.
        yearUpDown.Value = year;
    }
    private void YearUpDown_ValueChanged(object sender, System.EventArgs args)
    {
        if (!isLoading) {
            year = (int)yearUpDown.Value;
        }
        RefreshCalendar();
    }
    /// <summary>
    /// Hooked up through AddPageChanged; setting DialogResult on the modal form closes it.
    /// </summary>
    private void CalendarBar_DateSelected(object sender, CalendarBar.DateEventArgs args)
    {
        selectedDate = args.GetDate();
        DialogResult = DialogResult.OK;
    }
    void TodayButton_Click(object sender, System.EventArgs args)
    {
        year = System.DateTime.Now.Year;
        // Months 1 to 6 give half 1 and months 7 to 12 give half 2, e.g. July: (7 - 1) / 6 + 1 =
        // 2.
        halfYear = (System.DateTime.Now.Month - 1) / 6 + 1;
        RefreshCalendar();
        UpdateYearValue();
        UpdateHalfYearLabel();
    }
    protected override void Dispose(bool disposing)
    {
        // The container holds the tooltip, which was created with it.
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }
    /// <summary>
    /// Header and footer panels start hidden, so the docked calendar bar fills the form.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(HalfYearPickerDialog));
        footerPanel = new Panel();
        footerFlashPanel = new FlashPanel();
        chartButton = new ChartButton();
        okButton = new GlowButton();
        cancelButton = new GlowButton();
        toolTip = new ToolTip(components);
        colorDialog = new ColorDialog();
        headerPanel = new Panel();
        todayButton = new GlowButton();
        previousButton = new ImageButton2();
        nextButton = new ImageButton2();
        yearUpDown = new NumericUpDown();
        halfYearLabel = new GradientLabel();
        calendarBar = new CalendarBar();
        footerPanel.SuspendLayout();
        footerFlashPanel.SuspendLayout();
        headerPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)yearUpDown).BeginInit();
        this.SuspendLayout();
        footerPanel.Controls.Add(footerFlashPanel);
        footerPanel.Controls.Add(okButton);
        footerPanel.Controls.Add(cancelButton);
        footerPanel.Dock = DockStyle.Bottom;
        footerPanel.Location = new Point(0, 557);
        footerPanel.Name = StringTable.GetText(-399809854);
        footerPanel.Size = new Size(994, 20);
        footerPanel.TabIndex = 15;
        footerPanel.Visible = false;
        footerFlashPanel.SetButtonStyle(ButtonStyle.MiddleCenter);
        footerFlashPanel.BackColor = Color.Transparent;
        footerFlashPanel.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        footerFlashPanel.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        footerFlashPanel.SetHoverBorderWidth(0);
        footerFlashPanel.SetTextPadding(5);
        footerFlashPanel.SetBorderColor(Color.White);
        footerFlashPanel.SetHoverBorderColor(Color.Silver);
        footerFlashPanel.SetBorderWidth(1);
        footerFlashPanel.SetBackBottomColor(Color.Silver);
        footerFlashPanel.SetHoverTopColor(Color.Gainsboro);
        footerFlashPanel.SetShowShadow(true);
        footerFlashPanel.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        footerFlashPanel.Controls.Add(chartButton);
        footerFlashPanel.SetContentPadding(0);
        footerFlashPanel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Bold);
        footerFlashPanel.ForeColor = Color.Red;
        footerFlashPanel.SetNormalImage((Bitmap)null);
        footerFlashPanel.SetImageOffsetX(0);
        footerFlashPanel.SetHoverAnimating(false);
        footerFlashPanel.SetHoverAnimationInterval(700);
        footerFlashPanel.Location = new Point(0, 0);
        footerFlashPanel.Margin = new Padding(0);
        footerFlashPanel.Name = StringTable.GetText(-399809617);
        footerFlashPanel.SetShadowMode(ImageLayout3.Horizontal);
        footerFlashPanel.Size = new Size(683, 20);
        footerFlashPanel.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        footerFlashPanel.SetIconAlignment(ButtonBorderStyle.None);
        footerFlashPanel.SetSecondaryText(string.Empty);
        footerFlashPanel.SetTextColor(Color.Black);
        footerFlashPanel.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
        footerFlashPanel.TabIndex = 33;
        footerFlashPanel.Tag = StringTable.GetText(-399809906);
        footerFlashPanel.SetShadowOffset(0);
        footerFlashPanel.SetAnimating(false);
        footerFlashPanel.SetAnimationInterval(700);
        footerFlashPanel.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        footerFlashPanel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        footerFlashPanel.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        footerFlashPanel.SetShadowBlur(0);
        footerFlashPanel.SetBackTopColor(Color.WhiteSmoke);
        footerFlashPanel.SetBackMidColor(Color.LightGray);
        footerFlashPanel.SetShowBorder(true);
        chartButton.BackColor = Color.Transparent;
        chartButton.SetChecked(false);
        chartButton.SetDescription(StringTable.GetText(-399944615));
        chartButton.Cursor = Cursors.Hand;
        chartButton.SetHoverImage((Bitmap)null);
        chartButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular,
        GraphicsUnit.Point, (byte)0);
        chartButton.SetImageShift(-100);
        chartButton.SetImage((Bitmap)resources.GetObject(StringTable.GetText(-399944647)));
        chartButton.SetImageLocation(new Point(0, 0));
        chartButton.Location = new Point(5, 2);
        chartButton.Name = StringTable.GetText(-399944704);
        chartButton.SetShowText(false);
        chartButton.Size = new Size(16, 16);
        chartButton.SetToggle(true);
        chartButton.TabIndex = 232;
        chartButton.SetCaption(StringTable.GetText(-399944211));
        chartButton.SetCheckedImage((Bitmap)null);
        okButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        okButton.BackColor = Color.Transparent;
        okButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        okButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        okButton.SetHoverBorderWidth(0);
        okButton.SetTextPadding(5);
        okButton.SetBorderColor(Color.White);
        okButton.SetHoverBorderColor(Color.Silver);
        okButton.SetBorderWidth(1);
        okButton.SetGradientBottomColor(Color.Silver);
        okButton.SetHoverTopColor(Color.Gainsboro);
        okButton.SetAnimatePress(true);
        okButton.SetIsChecked(true);
        okButton.SetTooltipText(string.Empty);
        okButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        okButton.SetCornerRadius(0);
        okButton.Cursor = Cursors.Hand;
        okButton.SetGlowMode(ButtonState.Pressed);
        okButton.SetHoverImage((Bitmap)null);
        okButton.Dock = DockStyle.Right;
        okButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        okButton.SetTextHighlightColor(Color.AliceBlue);
        okButton.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399809874)));
        okButton.SetImageOffsetX(2);
        okButton.SetPulsing(false);
        okButton.SetPulseInterval(700);
        okButton.Location = new Point(822, 0);
        okButton.Margin = new Padding(0);
        okButton.Name = StringTable.GetText(-399809861);
        okButton.SetShadowMode(ImageLayout3.Horizontal);
        okButton.SetFocusState(ImageLayout2.GradientAndGlow);
        okButton.Size = new Size(86, 20);
        okButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        okButton.SetIconAlignment(ButtonBorderStyle.None);
        okButton.SetSecondaryText(string.Empty);
        okButton.SetTextColor(Color.Black);
        okButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
        okButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        okButton.SetGlowRadius(0);
        okButton.TabIndex = 35;
        okButton.TabStop = false;
        okButton.Tag = StringTable.GetText(-399809906);
        okButton.Text = StringTable.GetText(-399804785);
        okButton.SetGlowSpacing(0);
        okButton.SetBlinking(false);
        okButton.SetBlinkInterval(700);
        okButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        okButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        okButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        okButton.SetTextShadowOffset(0);
        okButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
        okButton.SetGradientMidColor(Color.LightGray);
        okButton.SetAnimateHover(true);
        okButton.SetAlternateTooltipText(string.Empty);
        okButton.SetPressedImage((Bitmap)null);
        okButton.Click += new System.EventHandler(OkButton_Click);
        cancelButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        cancelButton.BackColor = Color.Transparent;
        cancelButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        cancelButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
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
        cancelButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        cancelButton.SetCornerRadius(0);
        cancelButton.Cursor = Cursors.Hand;
        cancelButton.SetGlowMode(ButtonState.Pressed);
        cancelButton.SetHoverImage((Bitmap)null);
        cancelButton.Dock = DockStyle.Right;
        cancelButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        cancelButton.SetTextHighlightColor(Color.AliceBlue);
        cancelButton.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399809944)));
        cancelButton.SetImageOffsetX(2);
        cancelButton.SetPulsing(false);
        cancelButton.SetPulseInterval(700);
        cancelButton.Location = new Point(908, 0);
        cancelButton.Margin = new Padding(0);
        cancelButton.Name = StringTable.GetText(-399809935);
        cancelButton.SetShadowMode(ImageLayout3.Horizontal);
        cancelButton.SetFocusState(ImageLayout2.GradientAndGlow);
        cancelButton.Size = new Size(86, 20);
        cancelButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        cancelButton.SetIconAlignment(ButtonBorderStyle.None);
        cancelButton.SetSecondaryText(string.Empty);
        cancelButton.SetTextColor(Color.Black);
        cancelButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
        cancelButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        cancelButton.SetGlowRadius(0);
        cancelButton.TabIndex = 34;
        cancelButton.TabStop = false;
        cancelButton.Tag = StringTable.GetText(-399809906);
        cancelButton.Text = StringTable.GetText(-399809984);
        cancelButton.SetGlowSpacing(0);
        cancelButton.SetBlinking(false);
        cancelButton.SetBlinkInterval(700);
        cancelButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        cancelButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        cancelButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        cancelButton.SetTextShadowOffset(0);
        cancelButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
        cancelButton.SetGradientMidColor(Color.LightGray);
        cancelButton.SetAnimateHover(true);
        cancelButton.SetAlternateTooltipText(string.Empty);
        cancelButton.SetPressedImage((Bitmap)null);
        cancelButton.Click += new System.EventHandler(CancelButton_Click);
        toolTip.ToolTipIcon = ToolTipIcon.Info;
        toolTip.ToolTipTitle = StringTable.GetText(-399816722);
        colorDialog.FullOpen = true;
        headerPanel.Controls.Add(todayButton);
        headerPanel.Controls.Add(previousButton);
        headerPanel.Controls.Add(nextButton);
        headerPanel.Controls.Add(yearUpDown);
        headerPanel.Controls.Add(halfYearLabel);
        headerPanel.Dock = DockStyle.Top;
        headerPanel.Location = new Point(0, 0);
        headerPanel.Name = StringTable.GetText(-399808179);
        headerPanel.Size = new Size(994, 33);
        headerPanel.TabIndex = 17;
        headerPanel.Visible = false;
        todayButton.SetButtonStyle(ButtonStyle.MiddleLeft);
        todayButton.BackColor = Color.Transparent;
        todayButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        todayButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        todayButton.SetHoverBorderWidth(0);
        todayButton.SetTextPadding(15);
        todayButton.SetBorderColor(Color.Gainsboro);
        todayButton.SetHoverBorderColor(Color.LightGray);
        todayButton.SetBorderWidth(1);
        todayButton.SetGradientBottomColor(Color.LightGray);
        todayButton.SetHoverTopColor(Color.Silver);
        todayButton.SetAnimatePress(true);
        todayButton.SetIsChecked(true);
        todayButton.SetTooltipText(string.Empty);
        todayButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        todayButton.SetCornerRadius(2);
        todayButton.Cursor = Cursors.Hand;
        todayButton.SetGlowMode(ButtonState.Pressed);
        todayButton.SetHoverImage((Bitmap)null);
        todayButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 12.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        todayButton.ForeColor = Color.SteelBlue;
        todayButton.SetTextHighlightColor(System.Drawing.Color.FromArgb(255, 255, 220));
        todayButton.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399944205)));
        todayButton.SetImageOffsetX(5);
        todayButton.SetPulsing(false);
        todayButton.SetPulseInterval(700);
        todayButton.Location = new Point(830, 0);
        todayButton.Margin = new Padding(6, 5, 6, 5);
        todayButton.Name = StringTable.GetText(-399944231);
        todayButton.SetShadowMode(ImageLayout3.Horizontal);
        todayButton.SetFocusState(ImageLayout2.GradientAndGlow);
        todayButton.Size = new Size(154, 28);
        todayButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        todayButton.SetIconAlignment(ButtonBorderStyle.None);
        todayButton.SetSecondaryText(string.Empty);
        todayButton.SetTextColor(Color.SteelBlue);
        todayButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0));
        todayButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        todayButton.SetGlowRadius(0);
        todayButton.TabIndex = 90;
        todayButton.TabStop = false;
        todayButton.Text = StringTable.GetText(-399944279);
        todayButton.SetGlowSpacing(0);
        todayButton.SetBlinking(false);
        todayButton.SetBlinkInterval(700);
        todayButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        todayButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.AntiAliasGridFit);
        todayButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        todayButton.SetTextShadowOffset(1);
        todayButton.SetGradientTopColor(Color.White);
        todayButton.SetGradientMidColor(Color.Gainsboro);
        todayButton.SetAnimateHover(true);
        todayButton.SetAlternateTooltipText(StringTable.GetText(-399944279));
        todayButton.SetPressedImage((Bitmap)null);
        todayButton.Click += new System.EventHandler(TodayButton_Click);
        previousButton.BackColor = Color.Transparent;
        previousButton.SetDisabledBrightness(-100);
        previousButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular,
        GraphicsUnit.Point, (byte)0);
        previousButton.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399944261)));
        previousButton.SetNormalBrightness(0);
        previousButton.SetNormalImageOffset(new Point(0, 0));
        previousButton.SetNormalShadowBrightness(0);
        previousButton.SetNormalShadowDepth(0);
        previousButton.Location = new Point(5, 1);
        previousButton.Name = StringTable.GetText(-399944290);
        previousButton.SetHoverImage((Bitmap)resources.GetObject(StringTable.GetText(-399944345)));
        previousButton.SetHoverBrightness(0);
        previousButton.SetHoverImageOffset(new Point(0, 0));
        previousButton.SetHoverShadowBrightness(0);
        previousButton.SetHoverShadowDepth(0);
        previousButton.SetPressedImage((Bitmap)resources.GetObject(StringTable.GetText(-399944378)));
        previousButton.SetPressedBrightness(0);
        previousButton.SetPressedImageOffset(new Point(0, 0));
        previousButton.SetPressedShadowBrightness(0);
        previousButton.SetPressedShadowDepth(0);
        previousButton.SetOverlayImage((Bitmap)null);
        previousButton.SetOverlayBlink(false);
        previousButton.SetOverlayBlinkInterval(700);
        previousButton.SetOverlayBounds(new Rectangle(26, 3, 48, 48));
        previousButton.SetShowText(true);
        previousButton.Size = new Size(31, 32);
        previousButton.SetStretchImage(true);
        previousButton.TabIndex = 52;
        previousButton.TabStop = false;
        previousButton.SetTextAlign(System.Drawing.ContentAlignment.MiddleLeft);
        previousButton.SetTextBlink(false);
        previousButton.SetTextBlinkInterval(700);
        previousButton.SetTextColor(Color.Black);
        previousButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 8f, System.Drawing.FontStyle.Bold));
        previousButton.SetTextBounds(new Rectangle(0, 0, 10, 10));
        previousButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        previousButton.SetTextShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
        previousButton.SetTextShadowOffset(1);
        previousButton.SetTextShadowEnabled(true);
        previousButton.SetBadgeColor(System.Drawing.Color.Red);
        previousButton.SetBadgeShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
        previousButton.SetBadgeShadowOffset(1);
        previousButton.SetTextTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        previousButton.Click += new System.EventHandler(PreviousButton_Click);
        nextButton.BackColor = Color.Transparent;
        nextButton.SetDisabledBrightness(-100);
        nextButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular,
        GraphicsUnit.Point, (byte)0);
        nextButton.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399944416)));
        nextButton.SetNormalBrightness(0);
        nextButton.SetNormalImageOffset(new Point(0, 0));
        nextButton.SetNormalShadowBrightness(0);
        nextButton.SetNormalShadowDepth(0);
        nextButton.Location = new Point(290, 1);
        nextButton.Name = StringTable.GetText(-399944441);
        nextButton.SetHoverImage((Bitmap)resources.GetObject(StringTable.GetText(-399947028)));
        nextButton.SetHoverBrightness(0);
        nextButton.SetHoverImageOffset(new Point(0, 0));
        nextButton.SetHoverShadowBrightness(0);
        nextButton.SetHoverShadowDepth(0);
        nextButton.SetPressedImage((Bitmap)resources.GetObject(StringTable.GetText(-399947057)));
        nextButton.SetPressedBrightness(0);
        nextButton.SetPressedImageOffset(new Point(0, 0));
        nextButton.SetPressedShadowBrightness(0);
        nextButton.SetPressedShadowDepth(0);
        nextButton.SetOverlayImage((Bitmap)null);
        nextButton.SetOverlayBlink(false);
        nextButton.SetOverlayBlinkInterval(700);
        nextButton.SetOverlayBounds(new Rectangle(26, 3, 48, 48));
        nextButton.SetShowText(true);
        nextButton.Size = new Size(31, 32);
        nextButton.SetStretchImage(true);
        nextButton.TabIndex = 51;
        nextButton.TabStop = false;
        nextButton.SetTextAlign(System.Drawing.ContentAlignment.MiddleLeft);
        nextButton.SetTextBlink(false);
        nextButton.SetTextBlinkInterval(700);
        nextButton.SetTextColor(Color.Black);
        nextButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 8f, System.Drawing.FontStyle.Bold));
        nextButton.SetTextBounds(new Rectangle(0, 0, 10, 10));
        nextButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        nextButton.SetTextShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
        nextButton.SetTextShadowOffset(1);
        nextButton.SetTextShadowEnabled(true);
        nextButton.SetBadgeColor(System.Drawing.Color.Red);
        nextButton.SetBadgeShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
        nextButton.SetBadgeShadowOffset(1);
        nextButton.SetTextTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        nextButton.Click += new System.EventHandler(NextButton_Click);
        yearUpDown.BorderStyle = BorderStyle.None;
        yearUpDown.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 14.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        yearUpDown.Location = new Point(214, 4);
        yearUpDown.Maximum = new decimal(new int[] {
        3000,
        0,
        0,
        0
    });
        yearUpDown.Minimum = new decimal(new int[] {
        1900,
        0,
        0,
        0
    });
        yearUpDown.Name = StringTable.GetText(-399947095);
        yearUpDown.Size = new Size(70, 25);
        yearUpDown.TabIndex = 50;
        yearUpDown.Value = new decimal(new int[] {
        1900,
        0,
        0,
        0
    });
        yearUpDown.ValueChanged += new System.EventHandler(YearUpDown_ValueChanged);
        halfYearLabel.BackColor = Color.Transparent;
        halfYearLabel.SetBorderColor(Color.DarkGray);
        halfYearLabel.SetBorderWidth(1);
        halfYearLabel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 14.25F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        halfYearLabel.ForeColor = Color.Black;
        halfYearLabel.SetToggled(false);
        halfYearLabel.SetMouseoverFont(new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular,
        GraphicsUnit.Point, (byte)0));
        halfYearLabel.SetMouseoverForeColor(System.Drawing.Color.Gold);
        halfYearLabel.Location = new Point(27, 1);
        halfYearLabel.Margin = new Padding(0);
        halfYearLabel.Name = StringTable.GetText(-399947073);
        halfYearLabel.SetBorderBottom(false);
        halfYearLabel.SetBorderLeft(false);
        halfYearLabel.SetBorderRight(false);
        halfYearLabel.SetBorderTop(false);
        halfYearLabel.Size = new Size(185, 29);
        halfYearLabel.TabIndex = 49;
        halfYearLabel.Text = StringTable.GetText(-399947128);
        halfYearLabel.SetTextAlign(ContentAlignment.MiddleRight);
        halfYearLabel.SetHideText(false);
        halfYearLabel.SetTransitionAngle(700);
        halfYearLabel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        halfYearLabel.SetShadowColor(System.Drawing.Color.FromArgb(30, 0, 0, 0));
        halfYearLabel.SetShadowDepth(0);
        halfYearLabel.SetTrimming(StringTrimming.EllipsisCharacter);
        calendarBar.PanelsVisible(true);
        calendarBar.BackColor = Color.Transparent;
        calendarBar.Dock = DockStyle.Fill;
        calendarBar.PageIndex(1);
        calendarBar.Location = new Point(0, 33);
        calendarBar.SixthMenuItem2((ToolStripMenuItem)null);
        calendarBar.FifthMenuItem2((ToolStripMenuItem)null);
        calendarBar.FourthMenuItem2((ToolStripMenuItem)null);
        calendarBar.SecondMenuItem2((ToolStripMenuItem)null);
        calendarBar.ThirdMenuItem2((ToolStripMenuItem)null);
        calendarBar.FirstMenuItem2((ToolStripMenuItem)null);
        calendarBar.ShowLabels(false);
        calendarBar.Name = StringTable.GetText(-399947119);
        calendarBar.Size = new Size(994, 524);
        calendarBar.BarHeight(0);
        calendarBar.TabIndex = 16;
        calendarBar.CurrentYear(2013);
        calendarBar.AddPageChanged(new CalendarBar.PageChangedHandler(CalendarBar_DateSelected));
        this.AutoScaleMode = AutoScaleMode.None;
        this.BackColor = Color.White;
        this.ClientSize = new Size(994, 577);
        this.Controls.Add(calendarBar);
        this.Controls.Add(headerPanel);
        this.Controls.Add(footerPanel);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetText(-399947144);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringTable.GetText(-399947193);
        this.Load += new System.EventHandler(HalfYearPickerDialog_Load);
        this.Activated += new System.EventHandler(HalfYearPickerDialog_Activated);
        this.FormClosing += new FormClosingEventHandler(HalfYearPickerDialog_FormClosing);
        footerPanel.ResumeLayout(false);
        footerFlashPanel.ResumeLayout(false);
        headerPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)yearUpDown).EndInit();
        this.ResumeLayout(false);
    }
}
