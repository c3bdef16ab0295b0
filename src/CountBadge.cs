/*
 * CountBadge is a user control that shows a count of journal and report items for one day on an
 * inner ImageButton2, and BadgeHelper holds static database and dialog helpers for badge entries
 * tied to AppConfig.PendingId. A WinForms timer calls RefreshBadge on each tick. RefreshBadge
 * queries both counts, then shows the total with a tooltip, or empties and disables the badge when
 * the total is zero. Clicking the badge opens the day planner for the stored day, and its ref
 * results decide which of the two events is raised. BadgeHelper.GetStoredCount seeds default
 * entries before looking up an id, so callers of LogSelection also trigger that seeding.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public sealed class CountBadge : System.Windows.Forms.UserControl
{
    // Fields
    private CountBadge.ClickHandler clickHandler;
    private CountBadge.CountChangedHandler countChangedHandler;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.ToolTip toolTip;
    private System.Windows.Forms.Timer refreshTimer;
    private ImageButton2 badgeButton;
    /// <summary>
    /// The day that RefreshBadge counts and that a click passes to the day planner. It starts at
    /// construction time and changes only through the LastRefresh setter; refreshing never moves
    /// it.
    /// </summary>
    private System.DateTime lastRefresh = System.DateTime.Now;
    /// <summary>
    /// When true, a zero total hides the inner button; when false, the button stays visible but the
    /// control is disabled.
    /// </summary>
    private bool hideWhenEmpty = true;
    /// <summary>
    /// Writing this field directly does not touch the timer. Only AutoRefresh(bool) and OnLoad copy
    /// it into refreshTimer.Enabled.
    /// </summary>
    public bool AutoRefreshEnabled = true;
    /// <summary>
    /// 5000 ms, the same as the interval InitializeComponent gives the timer (0x1388). Writing the
    /// field directly leaves the timer unchanged; RefreshInterval(int) sets both.
    /// </summary>
    public int RefreshDelay = 5000;

    // Methods
    public CountBadge()
    {
        // This must run first because badgeButton, refreshTimer and toolTip are created there, and
        // every accessor below dereferences them.
        InitializeComponent();
        // AllPaintingInWmPaint, DoubleBuffer and UserPaint together make painting go through one
        // buffered pass, which avoids flicker on the transparent background.
        SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        SetStyle(ControlStyles.DoubleBuffer, true);
        SetStyle(ControlStyles.ResizeRedraw, true);
        SetStyle(ControlStyles.Selectable, true);
        SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        SetStyle(ControlStyles.UserPaint, true);
        // The control itself takes Tab focus, while the inner button has TabStop false, so focus
        // stops once on the badge.
        this.TabStop = true;
    }

    /// <summary>
    /// Each getter/setter pair from here down to ShadowBlur forwards to one property of the inner
    /// button, and a pair's name can differ from the button member it reaches. For example, Spacing
    /// reads and writes the normal shadow depth, so go by the forwarded call.
    /// </summary>
    public System.Drawing.Bitmap NormalImage()
    {
        return this.badgeButton.GetNormalImage();
    }

    public void NormalImage(System.Drawing.Bitmap value)
    {
        this.badgeButton.SetNormalImage(value);
    }

    public System.Drawing.Point NormalOffset()
    {
        return this.badgeButton.GetNormalImageOffset();
    }

    public void NormalOffset(System.Drawing.Point value)
    {
        this.badgeButton.SetNormalImageOffset(value);
    }

    public int Spacing()
    {
        return this.badgeButton.GetNormalShadowDepth();
    }

    public void Spacing(int value)
    {
        this.badgeButton.SetNormalShadowDepth(value);
    }

    /// <summary>
    /// Rotation reaches the normal shadow brightness and HoverRotation the normal brightness, which
    /// InitializeComponent sets to -200 and -20.
    /// </summary>
    public int Rotation()
    {
        return this.badgeButton.GetNormalShadowBrightness();
    }

    public void Rotation(int value)
    {
        this.badgeButton.SetNormalShadowBrightness(value);
    }

    public int HoverRotation()
    {
        return this.badgeButton.GetNormalBrightness();
    }

    public void HoverRotation(int value)
    {
        this.badgeButton.SetNormalBrightness(value);
    }

    public System.Drawing.Bitmap HoverImage()
    {
        return this.badgeButton.GetHoverImage();
    }

    public void HoverImage(System.Drawing.Bitmap value)
    {
        this.badgeButton.SetHoverImage(value);
    }

    public System.Drawing.Point HoverOffset()
    {
        return this.badgeButton.GetHoverImageOffset();
    }

    public void HoverOffset(System.Drawing.Point value)
    {
        this.badgeButton.SetHoverImageOffset(value);
    }

    public int HoverSpacing()
    {
        return this.badgeButton.GetHoverShadowDepth();
    }

    public void HoverSpacing(int value)
    {
        this.badgeButton.SetHoverShadowDepth(value);
    }

    public int PressedSpacing()
    {
        return this.badgeButton.GetHoverShadowBrightness();
    }

    public void PressedSpacing(int value)
    {
        this.badgeButton.SetHoverShadowBrightness(value);
    }

    public int OffsetX()
    {
        return this.badgeButton.GetHoverBrightness();
    }

    public void OffsetX(int value)
    {
        this.badgeButton.SetHoverBrightness(value);
    }

    public System.Drawing.Bitmap PressedImage()
    {
        return this.badgeButton.GetPressedImage();
    }

    public void PressedImage(System.Drawing.Bitmap value)
    {
        this.badgeButton.SetPressedImage(value);
    }

    public System.Drawing.Point PressedOffset()
    {
        return this.badgeButton.GetPressedImageOffset();
    }

    public void PressedOffset(System.Drawing.Point value)
    {
        this.badgeButton.SetPressedImageOffset(value);
    }

    public int Thickness()
    {
        return this.badgeButton.GetPressedShadowDepth();
    }

    public void Thickness(int value)
    {
        this.badgeButton.SetPressedShadowDepth(value);
    }

    public int ShadowAngle()
    {
        return this.badgeButton.GetPressedShadowBrightness();
    }

    public void ShadowAngle(int value)
    {
        this.badgeButton.SetPressedShadowBrightness(value);
    }

    public int ShadowOffset()
    {
        return this.badgeButton.GetPressedBrightness();
    }

    public void ShadowOffset(int value)
    {
        this.badgeButton.SetPressedBrightness(value);
    }

    public System.Drawing.Text.TextRenderingHint TextRendering()
    {
        return this.badgeButton.GetTextRenderingHint();
    }

    public void TextRendering(System.Drawing.Text.TextRenderingHint value)
    {
        this.badgeButton.SetTextRenderingHint(value);
    }

    public System.Drawing.StringTrimming TextTrimming()
    {
        return this.badgeButton.GetTextTrimming();
    }

    public void TextTrimming(System.Drawing.StringTrimming value)
    {
        this.badgeButton.SetTextTrimming(value);
    }

    public System.Drawing.ContentAlignment TextAlignment()
    {
        return this.badgeButton.GetTextAlign();
    }

    public void TextAlignment(System.Drawing.ContentAlignment value)
    {
        this.badgeButton.SetTextAlign(value);
    }

    public System.Drawing.Rectangle TextBounds()
    {
        return this.badgeButton.GetTextBounds();
    }

    public void TextBounds(System.Drawing.Rectangle value)
    {
        this.badgeButton.SetTextBounds(value);
    }

    public System.Drawing.Font TextFont()
    {
        return this.badgeButton.GetTextFont();
    }

    public void TextFont(System.Drawing.Font value)
    {
        this.badgeButton.SetTextFont(value);
    }

    public System.Drawing.Color TextColor()
    {
        return this.badgeButton.GetTextColor();
    }

    public void TextColor(System.Drawing.Color value)
    {
        this.badgeButton.SetTextColor(value);
    }

    public System.Drawing.Color ShadowColor()
    {
        return this.badgeButton.GetTextShadowColor();
    }

    public void ShadowColor(System.Drawing.Color value)
    {
        this.badgeButton.SetTextShadowColor(value);
    }

    public int ShadowSize()
    {
        return this.badgeButton.GetTextShadowOffset();
    }

    public void ShadowSize(int value)
    {
        this.badgeButton.SetTextShadowOffset(value);
    }

    /// <summary>
    /// ShowFrame forwards to text blinking, and ShowText to the text shadow. Neither touches
    /// SetShowText, which only RefreshBadge drives.
    /// </summary>
    public bool ShowFrame()
    {
        return this.badgeButton.IsTextBlink();
    }

    public void ShowFrame(bool value)
    {
        this.badgeButton.SetTextBlink(value);
    }

    public int AnimationDuration()
    {
        return this.badgeButton.GetTextBlinkInterval();
    }

    public void AnimationDuration(int value)
    {
        this.badgeButton.SetTextBlinkInterval(value);
    }

    public bool ShowText()
    {
        return this.badgeButton.IsTextShadowEnabled();
    }

    public void ShowText(bool value)
    {
        this.badgeButton.SetTextShadowEnabled(value);
    }

    public System.Drawing.Color HoverColor()
    {
        return this.badgeButton.GetBadgeColor();
    }

    public void HoverColor(System.Drawing.Color value)
    {
        this.badgeButton.SetBadgeColor(value);
    }

    public System.Drawing.Color PressedColor()
    {
        return this.badgeButton.GetBadgeShadowColor();
    }

    public void PressedColor(System.Drawing.Color value)
    {
        this.badgeButton.SetBadgeShadowColor(value);
    }

    public int ShadowBlur()
    {
        return this.badgeButton.GetBadgeShadowOffset();
    }

    public void ShadowBlur(int value)
    {
        this.badgeButton.SetBadgeShadowOffset(value);
    }

    public System.DateTime LastRefresh()
    {
        return this.lastRefresh;
    }

    /// <summary>
    /// Setting the day does not refresh by itself; the next timer tick or an explicit RefreshBadge
    /// call counts the new day.
    /// </summary>
    public void LastRefresh(DateTime value)
    {
        this.lastRefresh = value;
    }

    public bool HideWhenEmpty()
    {
        return this.hideWhenEmpty;
    }

    public void HideWhenEmpty(bool value)
    {
        this.hideWhenEmpty = value;
    }

    public bool AutoRefresh()
    {
        return this.AutoRefreshEnabled;
    }

    /// <summary>
    /// This enables or stops the timer at once, even before OnLoad has run.
    /// </summary>
    public void AutoRefresh(bool value)
    {
        this.AutoRefreshEnabled = value;
        this.refreshTimer.Enabled = value;
    }

    public int RefreshInterval()
    {
        return this.RefreshDelay;
    }

    /// <summary>
    /// Timer.Interval throws for values below 1, and RefreshDelay is assigned before that setter
    /// runs.
    /// </summary>
    public void RefreshInterval(int value)
    {
        this.RefreshDelay = value;
        this.refreshTimer.Interval = value;
    }

    protected override void OnLoad(System.EventArgs e)
    {
        base.OnLoad(e);
        // The timer starts only here, following AutoRefreshEnabled as it stands at load. The first
        // refresh therefore comes one interval after load, not at load.
        this.refreshTimer.Enabled = this.AutoRefreshEnabled;
    }

    protected override void OnResize(System.EventArgs e)
    {
        base.OnResize(e);
    }

    /// <summary>
    /// Both counts stay 0 unless the control is outside the designer, the connection is open and
    /// PendingId is 0 or more. Only then are the journal and report counts for the LastRefresh day
    /// queried.
    /// </summary>
    public void RefreshBadge()
    {
        string toolTipText;
        int journalCount = 0;
        int reportCount = 0;
        int total = 0;
        if ((!this.DesignMode && DatabaseHelper.ConnectionHolder.IsConnected()) && (AppConfig.PendingId > -1))
        {
            journalCount = PlannerData.Journal.CountOnDay(this.LastRefresh());
            reportCount = PlannerData.Reports.CountOnDay(this.LastRefresh());
        }
        // For example, 2 journal items and 3 reports give a total of 5. The badge then shows "5"
        // and a tooltip naming both parts.
        total = journalCount + reportCount;
        // In the designer a zero total still takes the else branch, so the badge shows "0", stays
        // visible and stays enabled while it is being laid out.
        if ((total <= 0) && !this.DesignMode)
        {
            this.badgeButton.SetShowText(false);
            this.badgeButton.Text = string.Empty;
            if (this.HideWhenEmpty())
            {
                this.badgeButton.Visible = false;
            }
            else
            {
                this.badgeButton.Visible = true;
            }
            // Disabling the whole control also disables the child button, so clicks on an empty
            // but visible badge do nothing.
            this.Enabled = false;
            this.toolTip.SetToolTip(this.badgeButton, string.Empty);
        }
        else
        {
            this.badgeButton.SetShowText(true);
            this.badgeButton.Text = total.ToString();
            this.badgeButton.Visible = true;
            this.Enabled = true;
            // Each nonzero part adds a prefix text, its count and a suffix text. The separator is
            // added only when a journal part already exists, so a report-only tooltip has no
            // leading separator.
            toolTipText = string.Empty;
            if (journalCount > 0)
            {
                toolTipText += StringTable.GetText(-399962047) + journalCount.ToString() + StringTable.GetText(-399804914);
            }
            if (reportCount > 0)
            {
                if (toolTipText != string.Empty)
                {
                    toolTipText = toolTipText + StringTable.GetText(-399803696);
                }
                toolTipText += StringTable.GetText(-399962026) + reportCount.ToString() + StringTable.GetText(-399804914);
            }
            this.toolTip.SetToolTip(this.badgeButton, toolTipText);
        }
    }

    /// <summary>
    /// Disabling the timer around the refresh keeps ticks from piling up during the database
    /// queries. Re-enabling it restarts the countdown, so the next refresh comes a full interval
    /// after this one ends, whatever AutoRefreshEnabled says.
    /// </summary>
    private void refreshTimer_Tick(object sender, System.EventArgs e)
    {
        this.refreshTimer.Enabled = false;
        this.RefreshBadge();
        this.refreshTimer.Enabled = true;
    }

    /// <summary>
    /// The day planner reports back through three ref values: clicked true raises the badge click,
    /// and a count other than -1 raises CountChanged with that count and kind. Both events can fire
    /// from one click, with the click event first.
    /// </summary>
    private void badgeButton_Click(object sender, System.EventArgs e)
    {
        bool clicked = false;
        int count = -1;
        PlannerData.SectionTypes.SectionKind kind = PlannerData.SectionTypes.SectionKind.None;
        Commands.DayPlanner.Open(this.LastRefresh(), ref clicked, ref count, ref kind);
        if (clicked)
        {
            this.OnBadgeClick(e);
        }
        if (count != -1)
        {
            this.OnCountChanged(new CountBadge.CountChangedEventArgs(count, kind));
        }
    }

    /// <summary>
    /// The handler is added without a lock. The current list is read, combined with value, and
    /// stored by CompareExchange only if the field still holds what was read; if another thread
    /// changed it in between, the loop retries with the newer list.
    /// </summary>
    public void AddClickHandler(CountBadge.ClickHandler value)
    {
        CountBadge.ClickHandler current = this.clickHandler;
        CountBadge.ClickHandler previous;
        do
        {
            previous = current;
            CountBadge.ClickHandler combined = (CountBadge.ClickHandler)System.Delegate.Combine(previous, value);
            current = System.Threading.Interlocked.CompareExchange<CountBadge.ClickHandler>(ref this.clickHandler, combined, previous);
        }
        while (!object.ReferenceEquals(current, previous));
    }

    /// <summary>
    /// Delegate.Remove takes out the last occurrence of value's invocation list. If value is absent
    /// the list is stored unchanged, and removing the last handler leaves the field null.
    /// </summary>
    public void RemoveClickHandler(CountBadge.ClickHandler value)
    {
        CountBadge.ClickHandler current = this.clickHandler;
        CountBadge.ClickHandler previous;
        do
        {
            previous = current;
            CountBadge.ClickHandler remaining = (CountBadge.ClickHandler)System.Delegate.Remove(previous, value);
            current = System.Threading.Interlocked.CompareExchange<CountBadge.ClickHandler>(ref this.clickHandler, remaining, previous);
        }
        while (!object.ReferenceEquals(current, previous));
    }

    /// <summary>
    /// Handlers run synchronously on the caller's thread, here the UI thread, in the order they
    /// were added.
    /// </summary>
    protected void OnBadgeClick(System.EventArgs e)
    {
        if (this.clickHandler != null)
        {
            this.clickHandler(this, e);
        }
    }

    public void AddCountChangedHandler(CountBadge.CountChangedHandler value)
    {
        CountBadge.CountChangedHandler current = this.countChangedHandler;
        CountBadge.CountChangedHandler previous;
        do
        {
            previous = current;
            CountBadge.CountChangedHandler combined = (CountBadge.CountChangedHandler)System.Delegate.Combine(previous, value);
            current = System.Threading.Interlocked.CompareExchange<CountBadge.CountChangedHandler>(ref this.countChangedHandler, combined, previous);
        }
        while (!object.ReferenceEquals(current, previous));
    }

    public void RemoveCountChangedHandler(CountBadge.CountChangedHandler value)
    {
        CountBadge.CountChangedHandler current = this.countChangedHandler;
        CountBadge.CountChangedHandler previous;
        do
        {
            previous = current;
            CountBadge.CountChangedHandler remaining = (CountBadge.CountChangedHandler)System.Delegate.Remove(previous, value);
            current = System.Threading.Interlocked.CompareExchange<CountBadge.CountChangedHandler>(ref this.countChangedHandler, remaining, previous);
        }
        while (!object.ReferenceEquals(current, previous));
    }

    /// <summary>
    /// This follows the same pattern as OnBadgeClick, carrying the count and kind chosen in the day
    /// planner.
    /// </summary>
    protected void OnCountChanged(CountBadge.CountChangedEventArgs e)
    {
        if (this.countChangedHandler != null)
        {
            this.countChangedHandler(this, e);
        }
    }

    /// <summary>
    /// components owns the tooltip and the timer, so disposing it also stops refreshing. The inner
    /// button is disposed by the base class through the Controls collection.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The tooltip and timer are created inside components so Dispose releases them. The timer gets
    /// its 5000 ms interval here but is not enabled; OnLoad enables it. The pressed image offset
    /// (12,7) against the normal (10,5) moves the image 2 px right and down while pressed. The
    /// count text is drawn in a 20x14 box at (45,52), inside the 64x70 control.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CountBadge));
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.badgeButton = new ImageButton2();
        this.refreshTimer = new System.Windows.Forms.Timer(this.components);
        this.SuspendLayout();
        this.badgeButton.BackColor = System.Drawing.Color.Transparent;
        this.badgeButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.badgeButton.SetDisabledBrightness(-180);
        this.badgeButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this.badgeButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.badgeButton.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399962073)));
        this.badgeButton.SetNormalBrightness(-20);
        this.badgeButton.SetNormalImageOffset(new System.Drawing.Point(10, 5));
        this.badgeButton.SetNormalShadowBrightness(-200);
        this.badgeButton.SetNormalShadowDepth(2);
        this.badgeButton.Location = new System.Drawing.Point(0, 0);
        this.badgeButton.Name = StringTable.GetText(-399962057);
        this.badgeButton.SetHoverImage((System.Drawing.Bitmap)null);
        this.badgeButton.SetHoverBrightness(0);
        this.badgeButton.SetHoverImageOffset(new System.Drawing.Point(10, 5));
        this.badgeButton.SetHoverShadowBrightness(-200);
        this.badgeButton.SetHoverShadowDepth(2);
        this.badgeButton.SetPressedImage((System.Drawing.Bitmap)null);
        this.badgeButton.SetPressedBrightness(0);
        this.badgeButton.SetPressedImageOffset(new System.Drawing.Point(12, 7));
        this.badgeButton.SetPressedShadowBrightness(-200);
        this.badgeButton.SetPressedShadowDepth(1);
        this.badgeButton.SetOverlayImage((System.Drawing.Bitmap)null);
        this.badgeButton.SetOverlayBlink(false);
        this.badgeButton.SetOverlayBlinkInterval(700);
        this.badgeButton.SetOverlayBounds(new System.Drawing.Rectangle(0x23, 40, 0x10, 14));
        this.badgeButton.SetShowText(true);
        this.badgeButton.Size = new System.Drawing.Size(0x40, 70);
        this.badgeButton.SetStretchImage(false);
        this.badgeButton.TabIndex = 0x98;
        this.badgeButton.TabStop = false;
        this.badgeButton.Text = StringTable.GetText(-399804234);
        this.badgeButton.SetTextAlign(System.Drawing.ContentAlignment.MiddleCenter);
        this.badgeButton.SetTextBlink(false);
        this.badgeButton.SetTextBlinkInterval(0x3e8);
        this.badgeButton.SetTextColor(System.Drawing.Color.White);
        this.badgeButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0));
        this.badgeButton.SetTextBounds(new System.Drawing.Rectangle(0x2d, 0x34, 20, 14));
        this.badgeButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.badgeButton.SetTextShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.badgeButton.SetTextShadowOffset(1);
        this.badgeButton.SetTextShadowEnabled(true);
        this.badgeButton.SetBadgeColor(System.Drawing.Color.Red);
        this.badgeButton.SetBadgeShadowColor(Color.FromArgb(60, 0, 0, 0));
        this.badgeButton.SetBadgeShadowOffset(2);
        this.badgeButton.SetTextTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        this.toolTip.SetToolTip(this.badgeButton, StringTable.GetText(-399949473));
        this.badgeButton.Click += new System.EventHandler(this.badgeButton_Click);
        this.refreshTimer.Interval = 0x1388;
        this.refreshTimer.Tick += new System.EventHandler(this.refreshTimer_Tick);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.Transparent;
        this.Controls.Add(this.badgeButton);
        this.Name = StringTable.GetText(-399961334);
        this.Size = new System.Drawing.Size(0x40, 70);
        this.ResumeLayout(false);
    }

    // Nested Types
    public sealed class CountChangedEventArgs : System.EventArgs
    {
        // Fields
        public int Count;
        public PlannerData.SectionTypes.SectionKind Kind;

        // Methods
        public CountChangedEventArgs(int id, PlannerData.SectionTypes.SectionKind kind)
        {
            // The count arrives through the parameter named id. From badgeButton_Click it is the
            // count returned by the day planner.
            this.Count = id;
            this.Kind = kind;
        }
    }

    /// <summary>
    /// Both delegates use the sender-plus-args shape that EventHandler uses. Their lists are kept
    /// only through the Add/Remove methods above.
    /// </summary>
    public delegate void ClickHandler(object sender, EventArgs e);
    public delegate void CountChangedHandler(object sender, CountBadge.CountChangedEventArgs e);
}

/// <summary>
/// Every query here is filtered by the current AppConfig.PendingId, so results change when that id
/// changes.
/// </summary>
public sealed class BadgeHelper
{
    // Methods
    public BadgeHelper()
    {
    }

    /// <summary>
    /// A form shown with ShowDialog is not disposed when it closes, hence the explicit Dispose. The
    /// method returns true only for DialogResult.OK.
    /// </summary>
    public static bool ShowSettingsDialog()
    {
        bool result = false;
        EntryEditorForm dialog = new EntryEditorForm();
        if (dialog.ShowDialog() == DialogResult.OK)
        {
            result = true;
        }
        dialog.Dispose();
        return result;
    }

    /// <summary>
    /// This deletes the row CmdIDPrev, then runs a statement built from GetStoredCount and the same
    /// id. GetStoredCount may seed the default entries first. The method returns false in every
    /// case.
    /// </summary>
    public static bool LogSelection(int CmdIDPrev)
    {
        bool result = false;
        DatabaseHelper.QueryRunner.DeleteById(StringTable.GetText(-399784452), CmdIDPrev);
        DatabaseHelper.QueryRunner.ExecuteNonQuery(StringTable.GetText(-399856239) + GetStoredCount().ToString() + StringTable.GetText(-399856308) + CmdIDPrev.ToString());
        return result;
    }

    /// <summary>
    /// x2 is the picker width and y2 its visible row count. The location is clamped to the working
    /// area with a fixed height of 50, whatever y2 is. kebetsuFlags is the initial selection, and
    /// the result is the chosen index, or -1 on cancel.
    /// </summary>
    public static int ShowNumberPicker(object sender, int x1, int y1, int x2, int y2, int kebetsuFlags)
    {
        int selected = -1;
        PopupSelectorForm picker = new PopupSelectorForm();
        picker.SelectedIndex = kebetsuFlags;
        picker.Width = x2;
        picker.VisibleRowCount = y2;
        picker.Location = CommonLib.WinForm.ClampToWorkingArea(new System.Drawing.Point(x1, y1), new System.Drawing.Size(x2, 50));
        if (picker.ShowDialog() == DialogResult.OK)
        {
            selected = picker.SelectedIndex;
        }
        picker.Dispose();
        return selected;
    }

    /// <summary>
    /// The row id comes from GetLastId, and seven fields are written into that row one call at a
    /// time. The two dates come from separate DateTime.Now calls and can differ by a few ticks.
    /// Colors are stored as text through ColorHelper.
    /// </summary>
    public static void SaveBadgeEntry(string tabName, string strLabel, System.Drawing.Color firstColor, System.Drawing.Color lastColor)
    {
        int id = DatabaseHelper.DbQueries.GetLastId(StringTable.GetText(-399836902));
        DatabaseHelper.SqlHelpers.WriteField(StringTable.GetText(-399784452), StringTable.GetText(-399817708), id, System.DateTime.Now);
        DatabaseHelper.SqlHelpers.WriteField(StringTable.GetText(-399784452), StringTable.GetText(-399817243), id, System.DateTime.Now);
        DatabaseHelper.SqlHelpers.WriteField(StringTable.GetText(-399784452), StringTable.GetText(-399808943), id, AppConfig.PendingId);
        DatabaseHelper.SqlHelpers.WriteField(StringTable.GetText(-399784452), StringTable.GetText(-399814215), id, tabName);
        DatabaseHelper.SqlHelpers.WriteField(StringTable.GetText(-399784452), StringTable.GetText(-399823517), id, strLabel);
        DatabaseHelper.SqlHelpers.WriteField(StringTable.GetText(-399784452), StringTable.GetText(-399890329), id, ColorHelper.ToText(firstColor));
        DatabaseHelper.SqlHelpers.WriteField(StringTable.GetText(-399784452), StringTable.GetText(-399832324), id, ColorHelper.ToText(lastColor));
    }

    /// <summary>
    /// A missing value or DBNull both yield an empty string, so callers never see null.
    /// </summary>
    public static string LoadLabel(int objid)
    {
        string label = string.Empty;
        object value = DatabaseHelper.QueryRunner.SelectValue(StringTable.GetText(-399856298), StringTable.GetText(-399836902), StringTable.GetText(-399856321) + objid.ToString(), string.Empty);
        if ((value != null) && (value != DBNull.Value))
        {
            label = value.ToString();
        }
        return label;
    }

    /// <summary>
    /// Five entries are written, each with an empty label, its own first color and black as last
    /// color, only when IsUniqueValue reports true for the pending-id condition. The return value
    /// says whether seeding happened.
    /// </summary>
    public static bool SeedDefaultBadges()
    {
        bool seeded = false;
        if (DatabaseHelper.DbQueries.IsUniqueValue(StringTable.GetText(-399836902), StringTable.GetText(-399789503) + AppConfig.PendingId.ToString()))
        {
            SaveBadgeEntry(StringTable.GetText(-399836833), string.Empty, System.Drawing.Color.FromArgb(0xff, 0xab, 0xec, 0x13), System.Drawing.Color.FromArgb(0xff, 0, 0, 0));
            SaveBadgeEntry(StringTable.GetText(-399836882), string.Empty, System.Drawing.Color.FromArgb(0xff, 0xec, 0x25, 0x20), System.Drawing.Color.FromArgb(0xff, 0, 0, 0));
            SaveBadgeEntry(StringTable.GetText(-399836865), string.Empty, System.Drawing.Color.FromArgb(0xff, 0x80, 0x80, 0xff), System.Drawing.Color.FromArgb(0xff, 0, 0, 0));
            SaveBadgeEntry(StringTable.GetText(-399836880), string.Empty, System.Drawing.Color.FromArgb(0xff, 0xee, 0xec, 0x93), System.Drawing.Color.FromArgb(0xff, 0, 0, 0));
            SaveBadgeEntry(StringTable.GetText(-399836922), string.Empty, System.Drawing.Color.FromArgb(0xff, 0xfe, 0xbd, 0x83), System.Drawing.Color.FromArgb(0xff, 0, 0, 0));
            seeded = true;
        }
        return seeded;
    }

    /// <summary>
    /// Seeding runs first so FindId has rows to find; the initial -1 is always replaced by what
    /// FindId returns.
    /// </summary>
    public static int GetStoredCount()
    {
        int count = -1;
        SeedDefaultBadges();
        count = DatabaseHelper.QueryRunner.FindId(StringTable.GetText(-399836902), StringTable.GetText(-399789503) + AppConfig.PendingId.ToString());
        return count;
    }

    // Nested Types
    public sealed class LogEntries
    {
        public LogEntries()
        {
        }

        /// <summary>
        /// Lists the labels of the current pending id in key order, each as a LogEntry holding its
        /// row id.
        /// </summary>
        public static void FillComboBox(System.Windows.Forms.ComboBox comboBox)
        {
            // The loop walks ids from first to last through GetNextId and stops at lastId or when
            // an id of -1 comes back. If the first id is -1, no query matched and the box stays
            // empty.
            comboBox.Items.Clear();
            string table = StringTable.GetText(-399836902);
            string where = StringTable.GetText(-399789503) + AppConfig.PendingId.ToString();
            string orderBy = DatabaseHelper.QueryRunner.KeyColumn(table);
            int id = DatabaseHelper.QueryRunner.GetFirstId(table, where, orderBy);
            int lastId = DatabaseHelper.QueryRunner.GetLastId(table, where, orderBy);
            while (id > -1)
            {
                comboBox.Items.Add(new LogEntry(id, LoadLabel(id)));
                if (id == lastId)
                {
                    break;
                }
                id = DatabaseHelper.QueryRunner.GetNextId(table, where, orderBy, id);
            }
        }

        /// <summary>
        /// The row id of the selected entry, or -1 when none is selected.
        /// </summary>
        public static int GetSelectedCount(System.Windows.Forms.ComboBox comboBox)
        {
            return comboBox.SelectedItem is LogEntry ? ((LogEntry)comboBox.SelectedItem).Count : -1;
        }

        /// <summary>
        /// Count holds the row id and Text the label. ToString returns Text, so a ComboBox with no
        /// DisplayMember shows the label.
        /// </summary>
        public struct LogEntry
        {
            // Fields
            public int Count;
            public string Text;

            // Methods
            public LogEntry(int code, string name)
            {
                this.Count = code;
                this.Text = name;
            }

            public override string ToString()
            {
                return this.Text;
            }
        }
    }
}
