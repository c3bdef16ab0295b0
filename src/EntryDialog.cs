/*
 * A modal Windows Forms dialog that collects a nonempty text entry and, optionally, a list
 * selection. Callers set enteredText before showing it, and Load copies that value into the text
 * box. Each text change re-runs UpdateAcceptButton, so accept is disabled while the box is empty.
 * Accept copies the text and itemList's value back into the public fields and returns OK, while
 * Cancel leaves those fields unchanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public sealed class EntryDialog : Form
{
    private System.ComponentModel.IContainer components;
    private Panel bottomPanel;
    public TextBox inputBox;
    private FlashPanel flashPanel;
    private GlowButton acceptButton;
    private GlowButton cancelButton;
    private Label captionLabel;
    public LabeledComboBox itemList;
     
    public string enteredText = string.Empty;
    /// <summary>
    /// Stays -1 unless accept is pressed; itemList starts hidden with its value set to -1.
    /// </summary>
    public int selectedIndex = -1;

    public EntryDialog()
    {
        InitializeComponent();
    }

    private void EntryDialog_Load(object sender, EventArgs args)
    {
        this.inputBox.Text = this.enteredText;
        // Setting Text to an unchanged empty string raises no TextChanged, so this call is what
        // disables accept at first.
        this.UpdateAcceptButton();
    }
    private void EntryDialog_Activated(object sender, EventArgs args)
    {
        this.inputBox.Focus();
    }

    private void CancelButton_Click(object sender, EventArgs args)
    {
        base.DialogResult = DialogResult.Cancel;
    }

    private void AcceptButton_Click(object sender, EventArgs args)
    {
        this.enteredText = this.inputBox.Text;
        this.selectedIndex = itemList.SelectedValue();
        base.DialogResult = DialogResult.OK;
    }

    private void UpdateAcceptButton()
    {
        // Only an exactly empty string disables accept; whitespace counts as input.
        if (this.inputBox.Text == string.Empty)
        {
            this.acceptButton.Enabled = false;
        }
        else
        {
            this.acceptButton.Enabled = true;
        }
    }

    private void InputBox_TextChanged(object sender, EventArgs args)
    {
        this.UpdateAcceptButton();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryDialog));
        this.bottomPanel = new Panel();
        this.flashPanel = new FlashPanel();
        this.acceptButton = new GlowButton();
        this.cancelButton = new GlowButton();
        this.inputBox = new TextBox();
        this.captionLabel = new Label();
        this.itemList = new LabeledComboBox();
        this.bottomPanel.SuspendLayout();
        base.SuspendLayout();
        this.bottomPanel.Controls.Add(this.flashPanel);
        this.bottomPanel.Controls.Add(this.acceptButton);
        this.bottomPanel.Controls.Add(this.cancelButton);
        this.bottomPanel.Dock = DockStyle.Bottom;
        this.bottomPanel.Location = new Point(0, 0x3e);
        this.bottomPanel.Name = StringTable.GetText(-399809854);
        this.bottomPanel.Size = new Size(0x105, 20);
        this.bottomPanel.TabIndex = 0x11;
        this.flashPanel.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.flashPanel.BackColor = Color.Transparent;
        this.flashPanel.SetHighlightColor(Color.FromArgb(100, 0xff, 0xff, 0xff));
        this.flashPanel.SetHoverHighlightColor(Color.FromArgb(100, 0xff, 0xff, 0xff));
        this.flashPanel.SetHoverBorderWidth(0);
        this.flashPanel.SetTextPadding(5);
        this.flashPanel.SetBorderColor(Color.White);
        this.flashPanel.SetHoverBorderColor(Color.Silver);
        this.flashPanel.SetBorderWidth(1);
        this.flashPanel.SetBackBottomColor(Color.Silver);
        this.flashPanel.SetHoverTopColor(Color.Gainsboro);
        this.flashPanel.SetShowShadow(true);
        this.flashPanel.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.flashPanel.SetContentPadding(0);
        this.flashPanel.Dock = DockStyle.Fill;
        this.flashPanel.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.flashPanel.SetNormalImage(null);
        this.flashPanel.SetImageOffsetX(0);
        this.flashPanel.SetHoverAnimating(false);
        this.flashPanel.SetHoverAnimationInterval(700);
        this.flashPanel.Location = new Point(0, 0);
        this.flashPanel.Margin = new Padding(0);
        this.flashPanel.Name = StringTable.GetText(-399809617);
        this.flashPanel.SetShadowMode(ImageLayout3.Horizontal);
        this.flashPanel.Size = new Size(0x59, 20);
        this.flashPanel.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.flashPanel.SetIconAlignment(ButtonBorderStyle.None);
        this.flashPanel.SetSecondaryText(string.Empty);
        this.flashPanel.SetTextColor(Color.Black);
        this.flashPanel.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
        this.flashPanel.TabIndex = 0x2d;
        this.flashPanel.Tag = StringTable.GetText(-399809906);
        this.flashPanel.SetShadowOffset(0);
        this.flashPanel.SetAnimating(false);
        this.flashPanel.SetAnimationInterval(700);
        this.flashPanel.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        this.flashPanel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.flashPanel.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.flashPanel.SetShadowBlur(0);
        this.flashPanel.SetBackTopColor(Color.WhiteSmoke);
        this.flashPanel.SetBackMidColor(Color.LightGray);
        this.flashPanel.SetShowBorder(true);
        this.acceptButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.acceptButton.BackColor = Color.Transparent;
        this.acceptButton.SetHighlightColor(Color.FromArgb(100, 0xff, 0xff, 0xff));
        this.acceptButton.SetHoverHighlightColor(Color.FromArgb(100, 0xff, 0xff, 0xff));
        this.acceptButton.SetHoverBorderWidth(0);
        this.acceptButton.SetTextPadding(5);
        this.acceptButton.SetBorderColor(Color.White);
        this.acceptButton.SetHoverBorderColor(Color.Silver);
        this.acceptButton.SetBorderWidth(1);
        this.acceptButton.SetGradientBottomColor(Color.Silver);
        this.acceptButton.SetHoverTopColor(Color.Gainsboro);
        this.acceptButton.SetAnimatePress(true);
        this.acceptButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.acceptButton.SetCornerRadius(0);
        this.acceptButton.Cursor = Cursors.Hand;
        this.acceptButton.SetGlowMode(ButtonState.Pressed);
        this.acceptButton.Dock = DockStyle.Right;
        this.acceptButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.acceptButton.SetTextHighlightColor(Color.AliceBlue);
        this.acceptButton.SetNormalImage((Bitmap) resources.GetObject(StringTable.GetText(-399809874)));
        this.acceptButton.SetImageOffsetX(2);
        this.acceptButton.SetPulsing(false);
        this.acceptButton.SetPulseInterval(700);
        this.acceptButton.Location = new Point(0x59, 0);
        this.acceptButton.Margin = new Padding(0);
        this.acceptButton.Name = StringTable.GetText(-399809861);
        this.acceptButton.SetShadowMode(ImageLayout3.Horizontal);
        this.acceptButton.SetFocusState(ImageLayout2.GradientAndGlow);
        this.acceptButton.Size = new Size(0x56, 20);
        this.acceptButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.acceptButton.SetIconAlignment(ButtonBorderStyle.None);
        this.acceptButton.SetSecondaryText(string.Empty);
        this.acceptButton.SetTextColor(Color.Black);
        this.acceptButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
        this.acceptButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.acceptButton.SetGlowRadius(0);
        this.acceptButton.TabIndex = 0x2c;
        this.acceptButton.TabStop = false;
        this.acceptButton.Tag = StringTable.GetText(-399809906);
        this.acceptButton.Text = StringTable.GetText(-399804785);
        this.acceptButton.SetGlowSpacing(0);
        this.acceptButton.SetBlinking(false);
        this.acceptButton.SetBlinkInterval(700);
        this.acceptButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        this.acceptButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.acceptButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        this.acceptButton.SetTextShadowOffset(0);
        this.acceptButton.SetGradientTopColor(Color.WhiteSmoke);
        this.acceptButton.SetGradientMidColor(Color.LightGray);
        this.acceptButton.SetAnimateHover(true);
        this.acceptButton.Click += new EventHandler(this.AcceptButton_Click);
        this.cancelButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.cancelButton.BackColor = Color.Transparent;
        this.cancelButton.SetHighlightColor(Color.FromArgb(100, 0xff, 0xff, 0xff));
        this.cancelButton.SetHoverHighlightColor(Color.FromArgb(100, 0xff, 0xff, 0xff));
        this.cancelButton.SetHoverBorderWidth(0);
        this.cancelButton.SetTextPadding(5);
        this.cancelButton.SetBorderColor(Color.White);
        this.cancelButton.SetHoverBorderColor(Color.Silver);
        this.cancelButton.SetBorderWidth(1);
        this.cancelButton.SetGradientBottomColor(Color.Silver);
        this.cancelButton.SetHoverTopColor(Color.Gainsboro);
        this.cancelButton.SetAnimatePress(true);
        this.cancelButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.cancelButton.SetCornerRadius(0);
        this.cancelButton.Cursor = Cursors.Hand;
        this.cancelButton.SetGlowMode(ButtonState.Pressed);
        this.cancelButton.Dock = DockStyle.Right;
        this.cancelButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.cancelButton.SetTextHighlightColor(Color.AliceBlue);
        this.cancelButton.SetNormalImage((Bitmap) resources.GetObject(StringTable.GetText(-399809944)));
        this.cancelButton.SetImageOffsetX(2);
        this.cancelButton.SetPulsing(false);
        this.cancelButton.SetPulseInterval(700);
        this.cancelButton.Location = new Point(0xaf, 0);
        this.cancelButton.Margin = new Padding(0);
        this.cancelButton.Name = StringTable.GetText(-399809935);
        this.cancelButton.SetShadowMode(ImageLayout3.Horizontal);
        this.cancelButton.SetFocusState(ImageLayout2.GradientAndGlow);
        this.cancelButton.Size = new Size(0x56, 20);
        this.cancelButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.cancelButton.SetIconAlignment(ButtonBorderStyle.None);
        this.cancelButton.SetSecondaryText(string.Empty);
        this.cancelButton.SetTextColor(Color.Black);
        this.cancelButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
        this.cancelButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.cancelButton.SetGlowRadius(0);
        this.cancelButton.TabIndex = 0x2b;
        this.cancelButton.TabStop = false;
        this.cancelButton.Tag = StringTable.GetText(-399809906);
        this.cancelButton.Text = StringTable.GetText(-399809984);
        this.cancelButton.SetGlowSpacing(0);
        this.cancelButton.SetBlinking(false);
        this.cancelButton.SetBlinkInterval(700);
        this.cancelButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        this.cancelButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.cancelButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        this.cancelButton.SetTextShadowOffset(0);
        this.cancelButton.SetGradientTopColor(Color.WhiteSmoke);
        this.cancelButton.SetGradientMidColor(Color.LightGray);
        this.cancelButton.SetAnimateHover(true);
        this.cancelButton.Click += new EventHandler(this.CancelButton_Click);
        this.inputBox.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.inputBox.Location = new Point(10, 0x19);
        this.inputBox.Name = StringTable.GetText(-399809601);
        this.inputBox.Size = new Size(240, 20);
        this.inputBox.TabIndex = 0x12;
        this.inputBox.TextChanged += new EventHandler(this.InputBox_TextChanged);
        this.captionLabel.AutoSize = true;
        this.captionLabel.FlatStyle = FlatStyle.System;
        this.captionLabel.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.captionLabel.Location = new Point(10, 10);
        this.captionLabel.Margin = new Padding(0);
        this.captionLabel.Name = StringTable.GetText(-399809652);
        this.captionLabel.Size = new Size(0x1c, 14);
        this.captionLabel.TabIndex = 0x9c;
        this.captionLabel.Text = StringTable.GetText(-399809661);
        this.captionLabel.TextAlign = ContentAlignment.MiddleLeft;
        this.itemList.ShowTooltips(true);
        this.itemList.ContentFlatStyle(FlatStyle.Standard);
        this.itemList.ContentFont(new Font(StringTable.GetText(-399803699), 8.25f));
        this.itemList.Font = new Font(StringTable.GetText(-399809641), 8.25f);
        this.itemList.HideLabel(false);
        this.itemList.SelectedValue(-1);
        this.itemList.FlatMode(false);
        this.itemList.Location = new Point(10, 50);
        this.itemList.Name = StringTable.GetText(-399809672);
        this.itemList.ReadOnlyMode(false);
        this.itemList.Size = new Size(240, 0x26);
        this.itemList.TabIndex = 0x13;
        this.itemList.Caption(StringTable.GetText(-399809698));
        this.itemList.Visible = false;
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.None;
        this.ClientSize = new Size(0x105, 0x52);
        base.Controls.Add(this.captionLabel);
        base.Controls.Add(this.itemList);
        base.Controls.Add(this.inputBox);
        base.Controls.Add(this.bottomPanel);
        base.FormBorderStyle = FormBorderStyle.FixedDialog;
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        this.Name = StringTable.GetText(-399809731);
        base.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringTable.GetText(-399809785);
        base.Load += new EventHandler(this.EntryDialog_Load);
        base.Activated += new EventHandler(this.EntryDialog_Activated);
        this.bottomPanel.ResumeLayout(false);
        base.ResumeLayout(false);
        base.PerformLayout();
    }
}
