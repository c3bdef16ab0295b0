/*
 * A fixed-size dialog for editing one text value. The caller sets ResultText before showing it,
 * and Load copies that text into InputBox. Accept writes the edited text and the Suggestions
 * selection back to ResultText and SelectedIndex, then closes with OK. Cancel closes without
 * touching either field.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public sealed class LabelEditForm : Form
{
    #region Diseño independiente privado -- no modificarlo para usar el diseñador de Windows Form

    private System.ComponentModel.IContainer components;
    private Panel buttonPanel;
    public TextBox InputBox;
    private FlashPanel fillerPanel;
    private GlowButton acceptButton;
    private GlowButton cancelButton;
    private Label captionLabel;
    public LabeledComboBox Suggestions;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }


    // Nota: el Diseñador de Windows Forms necesita el siguiente procedimiento
    // Se puede modificar con el ratón
    private void InitializeComponent()
    {
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(LabelEditForm));
        buttonPanel = new Panel();
        InputBox = new TextBox();
        captionLabel = new Label();
        Suggestions = new LabeledComboBox();
        fillerPanel = new FlashPanel();
        acceptButton = new GlowButton();
        cancelButton = new GlowButton();
        buttonPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // buttonPanel
        // 
        buttonPanel.Controls.Add(fillerPanel);
        buttonPanel.Controls.Add(acceptButton);
        buttonPanel.Controls.Add(cancelButton);
        buttonPanel.Dock = DockStyle.Bottom;
        buttonPanel.Location = new Point(0, 62);
        buttonPanel.Name = StringTable.GetText(-399809854);
        buttonPanel.Size = new Size(261, 20);
        buttonPanel.TabIndex = 17;
        // 
        // InputBox
        // 
        InputBox.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        InputBox.Location = new Point(10, 25);
        InputBox.Name = StringTable.GetText(-399809601);
        InputBox.Size = new Size(240, 20);
        InputBox.TabIndex = 18;
        InputBox.TextChanged += OnInputTextChanged;
        // 
        // captionLabel
        // 
        captionLabel.AutoSize = true;
        captionLabel.FlatStyle = FlatStyle.System;
        captionLabel.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        captionLabel.Location = new Point(10, 10);
        captionLabel.Margin = new Padding(0);
        captionLabel.Name = StringTable.GetText(-399809652);
        captionLabel.Size = new Size(28, 14);
        captionLabel.TabIndex = 156;
        captionLabel.Text = StringTable.GetText(-399809661);
        captionLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // Suggestions
        // 
        Suggestions.ShowTooltips(true);
        Suggestions.ContentFlatStyle(FlatStyle.Standard);
        Suggestions.ContentFont(new Font(StringTable.GetText(-399803699), 8.25f));
        Suggestions.Font = new Font(StringTable.GetText(-399809641), 8.25f);
        Suggestions.HideLabel(false);
        Suggestions.SelectedValue(-1);
        Suggestions.FlatMode(false);
        Suggestions.Location = new Point(10, 50);
        Suggestions.Name = StringTable.GetText(-399809672);
        Suggestions.ReadOnlyMode(false);
        Suggestions.Size = new Size(240, 38);
        Suggestions.TabIndex = 19;
        Suggestions.Caption(StringTable.GetText(-399809698));
        Suggestions.Visible = false;
        // 
        // fillerPanel
        // 
        fillerPanel.SetButtonStyle(ButtonStyle.MiddleCenter);
        fillerPanel.BackColor = Color.Transparent;
        fillerPanel.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        fillerPanel.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        fillerPanel.SetHoverBorderWidth(0);
        fillerPanel.SetTextPadding(5);
        fillerPanel.SetBorderColor(Color.White);
        fillerPanel.SetHoverBorderColor(Color.Silver);
        fillerPanel.SetBorderWidth(1);
        fillerPanel.SetBackBottomColor(Color.Silver);
        fillerPanel.SetHoverTopColor(Color.Gainsboro);
        fillerPanel.SetShowShadow(true);
        fillerPanel.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        fillerPanel.SetContentPadding(0);
        fillerPanel.Dock = DockStyle.Fill;
        fillerPanel.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        fillerPanel.SetNormalImage(null);
        fillerPanel.SetImageOffsetX(0);
        fillerPanel.SetHoverAnimating(false);
        fillerPanel.SetHoverAnimationInterval(700);
        fillerPanel.Location = new Point(0, 0);
        fillerPanel.Margin = new Padding(0);
        fillerPanel.Name = StringTable.GetText(-399809617);
        fillerPanel.SetShadowMode(ImageLayout3.Horizontal);
        fillerPanel.Size = new Size(89, 20);
        fillerPanel.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        fillerPanel.SetIconAlignment(ButtonBorderStyle.None);
        fillerPanel.SetSecondaryText(string.Empty);
        fillerPanel.SetTextColor(Color.Black);
        fillerPanel.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
        fillerPanel.TabIndex = 45;
        fillerPanel.Tag = StringTable.GetText(-399809906);
        fillerPanel.SetShadowOffset(0);
        fillerPanel.SetAnimating(false);
        fillerPanel.SetAnimationInterval(700);
        fillerPanel.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        fillerPanel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        fillerPanel.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        fillerPanel.SetShadowBlur(0);
        fillerPanel.SetBackTopColor(Color.WhiteSmoke);
        fillerPanel.SetBackMidColor(Color.LightGray);
        fillerPanel.SetShowBorder(true);
        // 
        // acceptButton
        // 
        acceptButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        acceptButton.BackColor = Color.Transparent;
        acceptButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        acceptButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        acceptButton.SetHoverBorderWidth(0);
        acceptButton.SetTextPadding(5);
        acceptButton.SetBorderColor(Color.White);
        acceptButton.SetHoverBorderColor(Color.Silver);
        acceptButton.SetBorderWidth(1);
        acceptButton.SetGradientBottomColor(Color.Silver);
        acceptButton.SetHoverTopColor(Color.Gainsboro);
        acceptButton.SetAnimatePress(true);
        acceptButton.SetIsChecked(true);
        acceptButton.SetTooltipText(string.Empty);
        acceptButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        acceptButton.SetCornerRadius(0);
        acceptButton.Cursor = Cursors.Hand;
        acceptButton.SetGlowMode(ButtonState.Pressed);
        acceptButton.SetHoverImage(null);
        acceptButton.Dock = DockStyle.Right;
        acceptButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        acceptButton.SetTextHighlightColor(Color.AliceBlue);
        acceptButton.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399809874)));
        acceptButton.SetImageOffsetX(2);
        acceptButton.SetPulsing(false);
        acceptButton.SetPulseInterval(700);
        acceptButton.Location = new Point(89, 0);
        acceptButton.Margin = new Padding(0);
        acceptButton.Name = StringTable.GetText(-399809861);
        acceptButton.SetShadowMode(ImageLayout3.Horizontal);
        acceptButton.SetFocusState(ImageLayout2.GradientAndGlow);
        acceptButton.Size = new Size(86, 20);
        acceptButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        acceptButton.SetIconAlignment(ButtonBorderStyle.None);
        acceptButton.SetSecondaryText(string.Empty);
        acceptButton.SetTextColor(Color.Black);
        acceptButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
        acceptButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        acceptButton.SetGlowRadius(0);
        acceptButton.TabIndex = 44;
        acceptButton.TabStop = false;
        acceptButton.Tag = StringTable.GetText(-399809906);
        acceptButton.Text = StringTable.GetText(-399804785);
        acceptButton.SetGlowSpacing(0);
        acceptButton.SetBlinking(false);
        acceptButton.SetBlinkInterval(700);
        acceptButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        acceptButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        acceptButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        acceptButton.SetTextShadowOffset(0);
        acceptButton.SetGradientTopColor(Color.WhiteSmoke);
        acceptButton.SetGradientMidColor(Color.LightGray);
        acceptButton.SetAnimateHover(true);
        acceptButton.SetAlternateTooltipText(string.Empty);
        acceptButton.SetPressedImage(null);
        acceptButton.Click += OnAcceptClick;
        // 
        // cancelButton
        // 
        cancelButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        cancelButton.BackColor = Color.Transparent;
        cancelButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        cancelButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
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
        cancelButton.SetHoverImage(null);
        cancelButton.Dock = DockStyle.Right;
        cancelButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        cancelButton.SetTextHighlightColor(Color.AliceBlue);
        cancelButton.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399809944)));
        cancelButton.SetImageOffsetX(2);
        cancelButton.SetPulsing(false);
        cancelButton.SetPulseInterval(700);
        cancelButton.Location = new Point(175, 0);
        cancelButton.Margin = new Padding(0);
        cancelButton.Name = StringTable.GetText(-399809935);
        cancelButton.SetShadowMode(ImageLayout3.Horizontal);
        cancelButton.SetFocusState(ImageLayout2.GradientAndGlow);
        cancelButton.Size = new Size(86, 20);
        cancelButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        cancelButton.SetIconAlignment(ButtonBorderStyle.None);
        cancelButton.SetSecondaryText(string.Empty);
        cancelButton.SetTextColor(Color.Black);
        cancelButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
        cancelButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        cancelButton.SetGlowRadius(0);
        cancelButton.TabIndex = 43;
        cancelButton.TabStop = false;
        cancelButton.Tag = StringTable.GetText(-399809906);
        cancelButton.Text = StringTable.GetText(-399809984);
        cancelButton.SetGlowSpacing(0);
        cancelButton.SetBlinking(false);
        cancelButton.SetBlinkInterval(700);
        cancelButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        cancelButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        cancelButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        cancelButton.SetTextShadowOffset(0);
        cancelButton.SetGradientTopColor(Color.WhiteSmoke);
        cancelButton.SetGradientMidColor(Color.LightGray);
        cancelButton.SetAnimateHover(true);
        cancelButton.SetAlternateTooltipText(string.Empty);
        cancelButton.SetPressedImage(null);
        cancelButton.Click += OnCancelClick;
        // 
        // LabelEditForm
        // 
        AutoScaleMode = AutoScaleMode.None;
        ClientSize = new Size(261, 82);
        Controls.Add(captionLabel);
        Controls.Add(Suggestions);
        Controls.Add(InputBox);
        Controls.Add(buttonPanel);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = StringTable.GetText(-399832809);
        StartPosition = FormStartPosition.CenterParent;
        Text = StringTable.GetText(-399831303);
        Load += OnFormLoad;
        Activated += OnFormActivated;
        buttonPanel.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion
    public string ResultText = string.Empty;
    /// <summary>
    /// Stays -1 on cancel; on accept it takes whatever Suggestions reports, even while that list is
    /// hidden.
    /// </summary>
    public int SelectedIndex = -1;

    public LabelEditForm()
    {
        InitializeComponent();
    }

    private void OnFormLoad(object sender, EventArgs e)
    {
        // Copying here, not in the constructor, lets the caller assign ResultText after
        // construction.
        InputBox.Text = ResultText;
        UpdateAcceptButton();
    }

    private void OnFormActivated(object sender, EventArgs e)
    {
        // Activated fires on every activation, so focus returns to the box whenever the dialog
        // regains focus.
        InputBox.Focus();
    }

    private void OnCancelClick(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
    }

    private void OnAcceptClick(object sender, EventArgs e)
    {
        ResultText = InputBox.Text;
        SelectedIndex = Suggestions.SelectedValue();
        DialogResult = DialogResult.OK;
    }

    /// <summary>
    /// Only an exactly empty string disables Accept; whitespace-only text still enables it.
    /// </summary>
    private void UpdateAcceptButton()
    {
        if (InputBox.Text == string.Empty)
        {
            acceptButton.Enabled = false;
        }
        else
        {
            acceptButton.Enabled = true;
        }
    }

    private void OnInputTextChanged(object sender, EventArgs e)
    {
        UpdateAcceptButton();
    }
}
