/*
 * Shows a fixed-size modal dialog where the user picks a day and a month and types text. When
 * ValidationEnabled is true, each change to the day, month or text reruns UpdateDateWarning. That
 * method asks Calendar2.Flags.HasEntry about EntryText and the chosen date, shows the red warning
 * label on a match and disables OK while the label is shown. OK and Cancel close the dialog by
 * setting DialogResult.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class DayMonthDialog : System.Windows.Forms.Form
{
    public string EntryText;
    /// <summary>
    /// Read on every date check, so setting it before the form loads makes the first check at load
    /// count.
    /// </summary>
    public bool ValidationEnabled;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Panel buttonPanel;
    private System.Windows.Forms.ToolTip toolTip;
    private FlashPanel statusPanel;
    private GlowButton okButton;
    private GlowButton cancelButton;
    private System.Windows.Forms.ColorDialog colorDialog;
    private System.Windows.Forms.Label commentLabel;
    private System.Windows.Forms.Label dayLabel;
    private System.Windows.Forms.Label monthLabel;
    private System.Windows.Forms.Label slashLabel;
    internal System.Windows.Forms.TextBox textBox;
    internal System.Windows.Forms.NumericUpDown dayPicker;
    internal System.Windows.Forms.NumericUpDown monthPicker;
    private GradientLabel warningLabel;
    private bool isLoading = true;
    public DayMonthDialog()
    {
        this.InitializeComponent();
    }

    private void DayMonthDialog_Load(object sender, System.EventArgs e)
    {
        this.LoadEntry();
        // Checks the starting date, day 1 of month 1 as set in InitializeComponent, before the
        // user edits anything.
        this.UpdateDateWarning();
        this.isLoading = false;
    }

    private void DayMonthDialog_Activated(object sender, System.EventArgs e)
    {
        this.dayPicker.Focus();
    }

    private void DayMonthDialog_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
        if (this.DialogResult != System.Windows.Forms.DialogResult.OK && this.ValidationEnabled)
        { }
    }

    private void cancelButton_Click(object sender, System.EventArgs e)
    {
        this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
    }

    private void okButton_Click(object sender, System.EventArgs e)
    {
        ((System.Windows.Forms.Control)sender).Focus();
        this.SaveEntry();
        this.DialogResult = System.Windows.Forms.DialogResult.OK;
    }

    private void UpdateDateWarning()
    {
        if (this.ValidationEnabled)
        {
            if (Calendar2.Flags.HasEntry(this.EntryText, System.Convert.ToInt32(this.dayPicker.Value), System.Convert.ToInt32(this.monthPicker.Value)))
            {
                this.warningLabel.Visible = true;
            }
            else
            {
                this.warningLabel.Visible = false;
            }
            // OK is enabled exactly when no warning shows; with validation off neither control is
            // touched, so OK stays enabled.
            this.okButton.Enabled = !this.warningLabel.Visible;
        }
    }

    private void dateInput_Changed(object sender, System.EventArgs e)
    {
        // The leap year 2000 lets February reach 29. For example, day 31 followed by month 4
        // lowers the maximum to 30, and the picker clamps the day to 30.
        this.dayPicker.Maximum = (decimal)System.DateTime.DaysInMonth(2000, System.Convert.ToInt32(this.monthPicker.Value));
        this.UpdateDateWarning();
    }

    private void LoadEntry()
    {
        return;
    }

    private void SaveEntry()
    {
        return;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Wires both pickers' ValueChanged and the text box's TextChanged to dateInput_Changed, and
    /// gives the form no control box.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DayMonthDialog));
        this.buttonPanel = new System.Windows.Forms.Panel();
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.textBox = new System.Windows.Forms.TextBox();
        this.colorDialog = new System.Windows.Forms.ColorDialog();
        this.commentLabel = new System.Windows.Forms.Label();
        this.dayPicker = new System.Windows.Forms.NumericUpDown();
        this.dayLabel = new System.Windows.Forms.Label();
        this.monthPicker = new System.Windows.Forms.NumericUpDown();
        this.monthLabel = new System.Windows.Forms.Label();
        this.slashLabel = new System.Windows.Forms.Label();
        this.warningLabel = new GradientLabel();
        this.statusPanel = new FlashPanel();
        this.okButton = new GlowButton();
        this.cancelButton = new GlowButton();
        this.buttonPanel.SuspendLayout();
        this.dayPicker.BeginInit();
        this.monthPicker.BeginInit();
        base.SuspendLayout();
        this.buttonPanel.Controls.Add(this.statusPanel);
        this.buttonPanel.Controls.Add(this.okButton);
        this.buttonPanel.Controls.Add(this.cancelButton);
        this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.buttonPanel.Location = new System.Drawing.Point(0, 111);
        this.buttonPanel.Name = StringTable.GetText(-399809854);
        this.buttonPanel.Size = new System.Drawing.Size(315, 20);
        this.buttonPanel.TabIndex = 15;
        this.toolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
        this.toolTip.ToolTipTitle = StringTable.GetText(-399816722);
        this.textBox.AcceptsReturn = true;
        this.textBox.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.textBox.Location = new System.Drawing.Point(10, 70);
        this.textBox.Margin = new System.Windows.Forms.Padding(0);
        this.textBox.Name = StringTable.GetText(-399809601);
        this.textBox.Size = new System.Drawing.Size(294, 20);
        this.textBox.TabIndex = 2;
        this.textBox.TextChanged += new System.EventHandler(this.dateInput_Changed);
        this.colorDialog.FullOpen = true;
        this.commentLabel.AutoSize = true;
        this.commentLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.commentLabel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.commentLabel.Location = new System.Drawing.Point(10, 55);
        this.commentLabel.Margin = new System.Windows.Forms.Padding(0);
        this.commentLabel.Name = StringTable.GetText(-399891196);
        this.commentLabel.Size = new System.Drawing.Size(28, 14);
        this.commentLabel.TabIndex = 127;
        this.commentLabel.Text = StringTable.GetText(-399809661);
        this.commentLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.dayPicker.Location = new System.Drawing.Point(10, 25);
        this.dayPicker.Margin = new System.Windows.Forms.Padding(0);
        System.Windows.Forms.NumericUpDown numericUpDown = this.dayPicker;
        int[] array = new int[4];
        array[0] = 31;
        numericUpDown.Maximum = new decimal(array);
        System.Windows.Forms.NumericUpDown numericUpDown2 = this.dayPicker;
        int[] array2 = new int[4];
        array2[0] = 1;
        numericUpDown2.Minimum = new decimal(array2);
        this.dayPicker.Name = StringTable.GetText(-399965799);
        this.dayPicker.Size = new System.Drawing.Size(43, 20);
        this.dayPicker.TabIndex = 0;
        System.Windows.Forms.NumericUpDown numericUpDown3 = this.dayPicker;
        int[] array3 = new int[4];
        array3[0] = 1;
        numericUpDown3.Value = new decimal(array3);
        this.dayPicker.ValueChanged += new System.EventHandler(this.dateInput_Changed);
        this.dayLabel.AutoSize = true;
        this.dayLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.dayLabel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.dayLabel.Location = new System.Drawing.Point(10, 10);
        this.dayLabel.Margin = new System.Windows.Forms.Padding(0);
        this.dayLabel.Name = StringTable.GetText(-399836415);
        this.dayLabel.Size = new System.Drawing.Size(28, 14);
        this.dayLabel.TabIndex = 125;
        this.dayLabel.Text = StringTable.GetText(-399964063);
        this.dayLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.monthPicker.Location = new System.Drawing.Point(67, 25);
        this.monthPicker.Margin = new System.Windows.Forms.Padding(0);
        System.Windows.Forms.NumericUpDown numericUpDown4 = this.monthPicker;
        int[] array4 = new int[4];
        array4[0] = 12;
        numericUpDown4.Maximum = new decimal(array4);
        System.Windows.Forms.NumericUpDown numericUpDown5 = this.monthPicker;
        int[] array5 = new int[4];
        array5[0] = 1;
        numericUpDown5.Minimum = new decimal(array5);
        this.monthPicker.Name = StringTable.GetText(-399965844);
        this.monthPicker.Size = new System.Drawing.Size(43, 20);
        this.monthPicker.TabIndex = 1;
        System.Windows.Forms.NumericUpDown numericUpDown6 = this.monthPicker;
        int[] array6 = new int[4];
        array6[0] = 1;
        numericUpDown6.Value = new decimal(array6);
        this.monthPicker.ValueChanged += new System.EventHandler(this.dateInput_Changed);
        this.monthLabel.AutoSize = true;
        this.monthLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.monthLabel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.monthLabel.Location = new System.Drawing.Point(67, 10);
        this.monthLabel.Margin = new System.Windows.Forms.Padding(0);
        this.monthLabel.Name = StringTable.GetText(-399816550);
        this.monthLabel.Size = new System.Drawing.Size(29, 14);
        this.monthLabel.TabIndex = 129;
        this.monthLabel.Text = StringTable.GetText(-399860000);
        this.monthLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.slashLabel.AutoSize = true;
        this.slashLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.slashLabel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.slashLabel.Location = new System.Drawing.Point(55, 28);
        this.slashLabel.Margin = new System.Windows.Forms.Padding(0);
        this.slashLabel.Name = StringTable.GetText(-399813070);
        this.slashLabel.Size = new System.Drawing.Size(10, 14);
        this.slashLabel.TabIndex = 130;
        this.slashLabel.Text = StringTable.GetText(-399804850);
        this.slashLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.warningLabel.BackColor = System.Drawing.Color.Red;
        this.warningLabel.SetBorderColor(System.Drawing.Color.Red);
        this.warningLabel.SetBorderWidth(1);
        this.warningLabel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.warningLabel.ForeColor = System.Drawing.Color.White;
        this.warningLabel.SetToggled(false);
        this.warningLabel.SetMouseoverFont(new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0));
        this.warningLabel.SetMouseoverForeColor(System.Drawing.Color.Gold);
        this.warningLabel.Location = new System.Drawing.Point(113, 25);
        this.warningLabel.Name = StringTable.GetText(-399965827);
        this.warningLabel.SetBorderBottom(false);
        this.warningLabel.SetBorderLeft(false);
        this.warningLabel.SetBorderRight(false);
        this.warningLabel.SetBorderTop(false);
        this.warningLabel.Size = new System.Drawing.Size(190, 20);
        this.warningLabel.TabIndex = 131;
        this.warningLabel.Text = StringTable.GetText(-399965873);
        this.warningLabel.SetTextAlign(System.Drawing.ContentAlignment.MiddleCenter);
        this.warningLabel.SetHideText(true);
        this.warningLabel.SetTransitionAngle(700);
        this.warningLabel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.warningLabel.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        this.warningLabel.SetShadowDepth(1);
        this.warningLabel.SetTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        this.warningLabel.Visible = false;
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
        this.statusPanel.Size = new System.Drawing.Size(143, 20);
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
        this.okButton.Location = new System.Drawing.Point(143, 0);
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
        this.cancelButton.Location = new System.Drawing.Point(229, 0);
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
        this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.WhiteSmoke;
        this.ClientSize = new System.Drawing.Size(315, 131);
        this.ControlBox = false;
        base.Controls.Add(this.warningLabel);
        base.Controls.Add(this.slashLabel);
        base.Controls.Add(this.monthPicker);
        base.Controls.Add(this.monthLabel);
        base.Controls.Add(this.commentLabel);
        base.Controls.Add(this.textBox);
        base.Controls.Add(this.dayPicker);
        base.Controls.Add(this.dayLabel);
        base.Controls.Add(this.buttonPanel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        base.Name = StringTable.GetText(-399965915);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetText(-399965937);
        base.Load += new System.EventHandler(this.DayMonthDialog_Load);
        base.Activated += new System.EventHandler(this.DayMonthDialog_Activated);
        base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DayMonthDialog_FormClosing);
        this.buttonPanel.ResumeLayout(false);
        this.dayPicker.EndInit();
        this.monthPicker.EndInit();
        base.ResumeLayout(false);
        base.PerformLayout();
    }
}
