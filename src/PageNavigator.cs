/*
 * A UserControl that shows a heading label and a read-only decimal box for the current page's
 * latest entry, beside two right-docked buttons. On Load, AppDefaults.DefaultMode decides which
 * one of the buttons is visible. SetCurrentPage stores the page and calls RefreshPageInfo, which
 * reads the latest entry's date and amount from ReportMailer.ReservedOne. A button click adds or
 * edits an entry, notifies listeners and refreshes. Listeners attach through
 * Add/RemovePageChangedHandler, which swap a shared delegate field without locking.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;



public sealed class PageNavigator : UserControl
{
	private System.ComponentModel.IContainer components;

    private Label titleLabel;

    private GlowButton alternateButton;

    private GlowButton primaryButton;

    private ToolTip toolTip;

    private Panel placeholderPanel;

    /// <summary>
    /// -1 means no page is chosen yet, and RefreshPageInfo does nothing until SetCurrentPage stores
    /// another value.
    /// </summary>
    private int currentPage = -1;
    public delegate void PageChangedHandler(object sender, EventArgs e);

    private PageNavigator.PageChangedHandler pageChangedHandler;

    public DecimalTextBox PageNumberBox;

    private string pageText = string.Empty;

    public PageNavigator()
    {


        // The styles are set after the child controls exist; ResizeRedraw makes every resize
        // repaint the whole control rather than only the newly exposed strip.
        this.InitializeComponent();
        this.SetStyle(ControlStyles.DoubleBuffer, true);
        this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        this.SetStyle(ControlStyles.UserPaint, true);
        this.SetStyle(ControlStyles.ResizeRedraw, true);
    }



    public int GetCurrentPage()
    {
        return this.currentPage;
    }

    public void SetCurrentPage(int value)
    {
        this.currentPage = value;

        this.RefreshPageInfo();
    }

    public string GetPageText()
    {
        return this.pageText;
    }

    public void SetPageText(string value)
    {
        this.pageText = value;

        // The new suffix is pushed straight into the box and replaces the suffix set in
        // InitializeComponent.
        this.PageNumberBox.SetSuffix(this.pageText);
    }

    private void PageNavigator_Load(object sender, EventArgs e)
    {
        if (AppDefaults.DefaultMode == AppDefaults.DisplayMode.Alternate)
        {
            this.primaryButton.Visible = false;
            this.alternateButton.Visible = true;
        }
        else
        {
            this.primaryButton.Visible = true;
            this.alternateButton.Visible = false;
        }

        this.UpdateDisplay();
    }

    private void UpdateDisplay()
    {
    }

    public void RefreshPageInfo()
    {
        // Returns early in the designer, when no database connection is open, or before a page is
        // chosen, leaving the label and box showing their previous values.
        if (this.DesignMode || !DatabaseHelper.ConnectionHolder.IsConnected() || this.GetCurrentPage() == -1)
            return;

        DateTime date = ReportMailer.ReservedOne.GetLatestEntryDate(this.GetCurrentPage());
        // The date part is appended only when GetLatestEntryDate returns something other than
        // DateTime.MinValue; otherwise the label shows the first text alone.
        this.titleLabel.Text = StringTable.GetText(-399874365) + (date != DateTime.MinValue ? StringTable.GetText(-399812819) + ReportMailer.ReservedOne.GetLatestEntryDate(this.GetCurrentPage()).ToShortDateString() + StringTable.GetText(-399804914) : string.Empty);


        this.PageNumberBox.SetValue(ReportMailer.ReservedOne.GetLatestEntryAmount(this.GetCurrentPage()));
    }

    private void PrimaryButton_Click(object sender, EventArgs e)
    {
        ReportMailer.ReservedOne.AddEntry(GetCurrentPage());
        // Listeners run before the refresh, so during their callback the label and box still show
        // the values from before the new entry.
        this.OnPageChanged(e);
        this.RefreshPageInfo();
    }

    private void AlternateButton_Click(object sender, EventArgs e)
    {
        // The id is passed by ref into EditEntry, which may change it; the changed value is not
        // read afterwards.
        int targetPage = ReportMailer.ReservedOne.GetLatestEntryId(this.GetCurrentPage());
        // Listeners are told only when EditEntry reports success; the display is refreshed either way.
        if (ReportMailer.ReservedOne.EditEntry(ref targetPage, this.GetCurrentPage()))
            this.OnPageChanged(e);
        this.RefreshPageInfo();
    }


    public void AddPageChangedHandler(PageNavigator.PageChangedHandler handler)
    {
        PageNavigator.PageChangedHandler current = this.pageChangedHandler;
        PageNavigator.PageChangedHandler previous;
        do
        {
            previous = current;
            // Combines with the value read last; CompareExchange stores it only if the field still
            // holds that value, otherwise it returns the newer delegate and the loop retries with
            // it.
            PageNavigator.PageChangedHandler combined = (PageNavigator.PageChangedHandler)Delegate.Combine(previous, handler);
            current = Interlocked.CompareExchange<PageNavigator.PageChangedHandler>(ref this.pageChangedHandler, combined, previous);
        }
        while (current != previous);
    }

    public void RemovePageChangedHandler(PageNavigator.PageChangedHandler handler)
    {
        PageNavigator.PageChangedHandler current = this.pageChangedHandler;
        PageNavigator.PageChangedHandler previous;
        do
        {
            previous = current;
            // Same retry loop as AddPageChangedHandler; removing a handler that was never added
            // leaves the list unchanged.
            PageNavigator.PageChangedHandler reduced = (PageNavigator.PageChangedHandler)Delegate.Remove(previous, handler);
            current = Interlocked.CompareExchange<PageNavigator.PageChangedHandler>(ref this.pageChangedHandler, reduced, previous);
        }
        while (current != previous);
    }

    protected void OnPageChanged(EventArgs e)
    {
        if (this.pageChangedHandler != null)
            this.pageChangedHandler(this, e);
    }

    protected override void Dispose(bool disposing)
    {
        // components owns the ToolTip, so disposing it here releases the tooltip as well.
        if (disposing && this.components != null)
            this.components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// The label docks at the top, both 25-pixel buttons dock right, and PageNumberBox docks at the
    /// top of what remains. placeholderPanel starts hidden. The box starts at zero with a scale of
    /// 2, so it reads 0.00.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(PageNavigator));
        this.titleLabel = new System.Windows.Forms.Label();
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.alternateButton = new GlowButton();
        this.primaryButton = new GlowButton();
        this.placeholderPanel = new System.Windows.Forms.Panel();
        this.PageNumberBox = new DecimalTextBox();
        this.SuspendLayout();
        // 
        // titleLabel
        // 
        this.titleLabel.BackColor = System.Drawing.Color.WhiteSmoke;
        this.titleLabel.Dock = System.Windows.Forms.DockStyle.Top;
        this.titleLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.titleLabel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.titleLabel.ForeColor = System.Drawing.Color.Black;
        this.titleLabel.Location = new System.Drawing.Point(0, 0);
        this.titleLabel.Margin = new System.Windows.Forms.Padding(0);
        this.titleLabel.Name = StringTable.GetText(-399813738);
        this.titleLabel.Size = new System.Drawing.Size(367, 15);
        this.titleLabel.TabIndex = 236;
        this.titleLabel.Text = StringTable.GetText(-399874392);
        this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // alternateButton
        // 
        this.alternateButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.alternateButton.BackColor = System.Drawing.Color.Transparent;
        this.alternateButton.SetHighlightColor(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.alternateButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.alternateButton.SetHoverBorderWidth(0);
        this.alternateButton.SetTextPadding(5);
        this.alternateButton.SetBorderColor(System.Drawing.Color.White);
        this.alternateButton.SetHoverBorderColor(System.Drawing.Color.Silver);
        this.alternateButton.SetBorderWidth(1);
        this.alternateButton.SetGradientBottomColor(System.Drawing.Color.Silver);
        this.alternateButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        this.alternateButton.SetAnimatePress(true);
        this.alternateButton.SetIsChecked(true);
        this.alternateButton.SetTooltipText(string.Empty);
        this.alternateButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.alternateButton.SetCornerRadius(2);
        this.alternateButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.alternateButton.SetGlowMode(ButtonState.Pressed);
        this.alternateButton.SetHoverImage((System.Drawing.Bitmap)null);
        this.alternateButton.Dock = System.Windows.Forms.DockStyle.Right;
        this.alternateButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.alternateButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
        this.alternateButton.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399812048)));
        this.alternateButton.SetImageOffsetX(0);
        this.alternateButton.SetPulsing(false);
        this.alternateButton.SetPulseInterval(700);
        this.alternateButton.Location = new System.Drawing.Point(317, 15);
        this.alternateButton.Margin = new System.Windows.Forms.Padding(0);
        this.alternateButton.Name = StringTable.GetText(-399812065);
        this.alternateButton.SetShadowMode(ImageLayout3.Horizontal);
        this.alternateButton.SetFocusState(ImageLayout2.GradientAndGlow);
        this.alternateButton.Size = new System.Drawing.Size(25, 22);
        this.alternateButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.alternateButton.SetIconAlignment(ButtonBorderStyle.None);
        this.alternateButton.SetSecondaryText(string.Empty);
        this.alternateButton.SetTextColor(System.Drawing.Color.Black);
        this.alternateButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
        this.alternateButton.SetShadowColor(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.alternateButton.SetGlowRadius(0);
        this.alternateButton.TabIndex = 238;
        this.alternateButton.TabStop = false;
        this.alternateButton.Tag = StringTable.GetText(-399809906);
        this.alternateButton.SetGlowSpacing(0);
        this.alternateButton.SetBlinking(false);
        this.alternateButton.SetBlinkInterval(700);
        this.alternateButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        this.alternateButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.alternateButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.alternateButton.SetTextShadowOffset(0);
        this.toolTip.SetToolTip(this.alternateButton, StringTable.GetText(-399811604));
        this.alternateButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
        this.alternateButton.SetGradientMidColor(System.Drawing.Color.LightGray);
        this.alternateButton.SetAnimateHover(true);
        this.alternateButton.SetAlternateTooltipText(string.Empty);
        this.alternateButton.SetPressedImage((System.Drawing.Bitmap)null);
        this.alternateButton.Click += new System.EventHandler(this.AlternateButton_Click);
        // 
        // primaryButton
        // 
        this.primaryButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.primaryButton.BackColor = System.Drawing.Color.Transparent;
        this.primaryButton.SetHighlightColor(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.primaryButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.primaryButton.SetHoverBorderWidth(0);
        this.primaryButton.SetTextPadding(5);
        this.primaryButton.SetBorderColor(System.Drawing.Color.White);
        this.primaryButton.SetHoverBorderColor(System.Drawing.Color.Silver);
        this.primaryButton.SetBorderWidth(1);
        this.primaryButton.SetGradientBottomColor(System.Drawing.Color.Silver);
        this.primaryButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        this.primaryButton.SetAnimatePress(true);
        this.primaryButton.SetIsChecked(true);
        this.primaryButton.SetTooltipText(string.Empty);
        this.primaryButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.primaryButton.SetCornerRadius(2);
        this.primaryButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.primaryButton.SetGlowMode(ButtonState.Pressed);
        this.primaryButton.SetHoverImage((System.Drawing.Bitmap)null);
        this.primaryButton.Dock = System.Windows.Forms.DockStyle.Right;
        this.primaryButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.primaryButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
        this.primaryButton.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399874422)));
        this.primaryButton.SetImageOffsetX(0);
        this.primaryButton.SetPulsing(false);
        this.primaryButton.SetPulseInterval(700);
        this.primaryButton.Location = new System.Drawing.Point(342, 15);
        this.primaryButton.Margin = new System.Windows.Forms.Padding(0);
        this.primaryButton.Name = StringTable.GetText(-399874450);
        this.primaryButton.SetShadowMode(ImageLayout3.Horizontal);
        this.primaryButton.SetFocusState(ImageLayout2.GradientAndGlow);
        this.primaryButton.Size = new System.Drawing.Size(25, 22);
        this.primaryButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.primaryButton.SetIconAlignment(ButtonBorderStyle.None);
        this.primaryButton.SetSecondaryText(string.Empty);
        this.primaryButton.SetTextColor(System.Drawing.Color.Black);
        this.primaryButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
        this.primaryButton.SetShadowColor(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.primaryButton.SetGlowRadius(0);
        this.primaryButton.TabIndex = 237;
        this.primaryButton.TabStop = false;
        this.primaryButton.Tag = StringTable.GetText(-399809906);
        this.primaryButton.SetGlowSpacing(0);
        this.primaryButton.SetBlinking(false);
        this.primaryButton.SetBlinkInterval(700);
        this.primaryButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        this.primaryButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.primaryButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.primaryButton.SetTextShadowOffset(0);
        this.toolTip.SetToolTip(this.primaryButton, StringTable.GetText(-399874444));
        this.primaryButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
        this.primaryButton.SetGradientMidColor(System.Drawing.Color.LightGray);
        this.primaryButton.SetAnimateHover(true);
        this.primaryButton.SetAlternateTooltipText(string.Empty);
        this.primaryButton.SetPressedImage((System.Drawing.Bitmap)null);
        this.primaryButton.Click += new System.EventHandler(this.PrimaryButton_Click);
        // 
        // placeholderPanel
        // 
        this.placeholderPanel.BackColor = System.Drawing.Color.WhiteSmoke;
        this.placeholderPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.placeholderPanel.Location = new System.Drawing.Point(77, 15);
        this.placeholderPanel.Name = StringTable.GetText(-399808179);
        this.placeholderPanel.Size = new System.Drawing.Size(204, 22);
        this.placeholderPanel.TabIndex = 239;
        this.placeholderPanel.Visible = false;
        // 
        // PageNumberBox
        // 
        this.PageNumberBox.SetAllowNegative(false);
        this.PageNumberBox.BackColor = System.Drawing.Color.White;
        this.PageNumberBox.Dock = System.Windows.Forms.DockStyle.Top;
        this.PageNumberBox.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.PageNumberBox.ForeColor = System.Drawing.Color.Black;
        this.PageNumberBox.Location = new System.Drawing.Point(0, 15);
        this.PageNumberBox.SetMinimum(new decimal(new int[] {
            0,
            0,
            0,
            0}));
        this.PageNumberBox.SetUseRange(false);
        this.PageNumberBox.Name = StringTable.GetText(-399874465);
        this.PageNumberBox.ReadOnly = true;
        this.PageNumberBox.Size = new System.Drawing.Size(317, 22);
        this.PageNumberBox.SetSuffix(StringTable.GetText(-399770666));
        this.PageNumberBox.TabIndex = 235;
        this.PageNumberBox.SetValueText(StringTable.GetText(-399770711));
        this.PageNumberBox.SetValue(new decimal(new int[] {
            0,
            0,
            0,
            131072}));
        // 
        // PageNavigator
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.Transparent;
        this.Controls.Add(this.PageNumberBox);
        this.Controls.Add(this.placeholderPanel);
        this.Controls.Add(this.alternateButton);
        this.Controls.Add(this.primaryButton);
        this.Controls.Add(this.titleLabel);
        this.Name = StringTable.GetText(-399874516);
        this.Size = new System.Drawing.Size(367, 37);
        this.Load += new System.EventHandler(this.PageNavigator_Load);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    
}
