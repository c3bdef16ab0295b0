/*
 * Shows a fixed-size modal dialog whose multiline text box fills the area above a bottom panel
 * holding OK and Cancel buttons. The text box is a public field, so whoever shows the dialog loads
 * and reads the lines through it. A context menu sorts the lines in place, and each button only
 * sets DialogResult, which closes a dialog shown with ShowDialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

/// <summary>
/// Dialog for editing and sorting a list of text lines
/// </summary>
public sealed class LinesEditorDialog : Form
{
    #region Objects



    private IContainer components = null;
    public TextBox LinesTextBox = null;
    private ContextMenuStrip contextMenu = null;
    private ToolStripMenuItem sortMenuItem = null;
    private GradientPanel buttonPanel;
    private GlowButton okButton;
    private SpacerPanel spacerPanel;
    private GlowButton cancelButton;
    #endregion

    #region Constructor

    public LinesEditorDialog()
        : base()
    {
        InitializeComponent();
    }

    #endregion

    #region Events



    private void CancelButton_Click(object sender, EventArgs e)
    {
        this.DialogResult = DialogResult.Cancel;
    }

    private void OkButton_Click(object sender, EventArgs e)
    {
        this.DialogResult = DialogResult.OK;
    }

    private void SortMenuItem_Click(object sender, EventArgs e)
    {
        // Lines hands back a separate array, so the sorted array has to be assigned back before
        // the text changes.
        string[] l = this.LinesTextBox.Lines;
        // The default string comparison is culture-aware, so under a typical culture "b", "a", "B"
        // sorts to "a", "b", "B".
        Array.Sort(l);
        this.LinesTextBox.Lines = l;
    }

    #endregion

    #region Component Designer generated code
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LinesEditorDialog));
        this.LinesTextBox = new System.Windows.Forms.TextBox();
        this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.sortMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        buttonPanel = new GradientPanel();
        okButton = new GlowButton();
        spacerPanel = new SpacerPanel();
        cancelButton = new GlowButton();
        this.contextMenu.SuspendLayout();
        buttonPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // LinesTextBox
        // 
        this.LinesTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.LinesTextBox.ContextMenuStrip = this.contextMenu;
        this.LinesTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
        this.LinesTextBox.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.LinesTextBox.Location = new System.Drawing.Point(0, 0);
        this.LinesTextBox.Multiline = true;
        this.LinesTextBox.Name = StringTable.GetText(-399777812);
        this.LinesTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
        this.LinesTextBox.Size = new System.Drawing.Size(294, 341);
        this.LinesTextBox.TabIndex = 18;
        // 
        // contextMenu
        // 
        this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sortMenuItem});
        this.contextMenu.Name = StringTable.GetText(-399805923);
        this.contextMenu.Size = new System.Drawing.Size(260, 26);
        // 
        // sortMenuItem
        // 
        this.sortMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399777800))));
        this.sortMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.sortMenuItem.Name = StringTable.GetText(-399777856);
        this.sortMenuItem.Size = new System.Drawing.Size(259, 22);
        this.sortMenuItem.Text = StringTable.GetText(-399777838);
        this.sortMenuItem.Click += this.SortMenuItem_Click;
        // 
        // buttonPanel
        // 
        this.buttonPanel.SetPanelMode(GradientPanel.PanelMode.Normal);
        this.buttonPanel.SetHoverEnabled(false);
        this.buttonPanel.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
        // 
        // buttonPanel.PanelBorder.BorderColor
        // 
        this.buttonPanel.GetPanelBorder().SetBottomColor(System.Drawing.Color.Gray);
        this.buttonPanel.GetPanelBorder().SetBottomVisible(false);
        this.buttonPanel.GetPanelBorder().SetBottomWidth(1);
        // 
        // buttonPanel.PanelBorder.BorderColorActive
        // 
        this.buttonPanel.GetPanelBorder().SetLeftColor(System.Drawing.Color.Gray);
        this.buttonPanel.GetPanelBorder().SetLeftVisible(false);
        this.buttonPanel.GetPanelBorder().SetLeftWidth(1);
        // 
        // buttonPanel.PanelBorder.BorderColorDisabled
        // 
        this.buttonPanel.GetPanelBorder().SetRightColor(System.Drawing.Color.Gray);
        this.buttonPanel.GetPanelBorder().SetRightVisible(false);
        this.buttonPanel.GetPanelBorder().SetRightWidth(1);
        // 
        // buttonPanel.PanelBorder.BorderColorOver
        // 
        this.buttonPanel.GetPanelBorder().SetTopColor(System.Drawing.Color.Gray);
        this.buttonPanel.GetPanelBorder().SetTopVisible(false);
        this.buttonPanel.GetPanelBorder().SetTopWidth(1);
        this.buttonPanel.SetSecondaryColor(System.Drawing.Color.Silver);
        this.buttonPanel.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.buttonPanel.Controls.Add(this.okButton);
        this.buttonPanel.Controls.Add(this.spacerPanel);
        this.buttonPanel.Controls.Add(this.cancelButton);
        this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.buttonPanel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        // 
        // buttonPanel.GradientBackground
        // 
        this.buttonPanel.GetGradientBackground().SetColor1(System.Drawing.Color.Blue);
        this.buttonPanel.GetGradientBackground().SetColor2(System.Drawing.Color.White);
        this.buttonPanel.GetGradientBackground().SetEnabled(false);
        this.buttonPanel.GetGradientBackground().SetGradientMode(Ctrls.Properties.GradientBackground.Mode.Horizontal);
        this.buttonPanel.GetGradientBackground().SetMargin(new System.Drawing.Rectangle(-1, -1, 2, 2));
        this.buttonPanel.Location = new System.Drawing.Point(0, 341);
        this.buttonPanel.Name = StringTable.GetText(-399809854);
        this.buttonPanel.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
        this.buttonPanel.SetBottomFillImage((System.Drawing.Bitmap)null);
        this.buttonPanel.SetTopImageAlpha(0);
        this.buttonPanel.SetBottomLeftImage((System.Drawing.Bitmap)null);
        this.buttonPanel.SetBottomRightImage((System.Drawing.Bitmap)null);
        this.buttonPanel.SetLeftBottomImage((System.Drawing.Bitmap)null);
        this.buttonPanel.SetLeftFillImage((System.Drawing.Bitmap)null);
        this.buttonPanel.SetBottomImageAlpha(0);
        this.buttonPanel.SetLeftTopImage((System.Drawing.Bitmap)null);
        this.buttonPanel.SetRightBottomImage((System.Drawing.Bitmap)null);
        this.buttonPanel.SetRightFillImage((System.Drawing.Bitmap)null);
        this.buttonPanel.SetRightImageAlpha(0);
        this.buttonPanel.SetRightTopImage((System.Drawing.Bitmap)null);
        this.buttonPanel.SetTopFillImage((System.Drawing.Bitmap)null);
        this.buttonPanel.SetImageAlpha(0);
        this.buttonPanel.SetTopLeftImage((System.Drawing.Bitmap)null);
        this.buttonPanel.SetTopRightImage((System.Drawing.Bitmap)null);
        this.buttonPanel.SetFillColor(System.Drawing.Color.White);
        this.buttonPanel.SetShowOutline(false);
        this.buttonPanel.SetOutlineColor(System.Drawing.Color.White);
        this.buttonPanel.SetCornerRadius(1);
        this.buttonPanel.SetFillMode(GradientPanel.FillMode.None);
        this.buttonPanel.Size = new System.Drawing.Size(294, 30);
        this.buttonPanel.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.buttonPanel.TabIndex = 198;
        this.buttonPanel.SetPrimaryColor(System.Drawing.Color.White);
        // 
        // okButton
        // 
        this.okButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.okButton.SetToggleMode(GlowButton.ToggleMode.None);
        this.okButton.BackColor = System.Drawing.Color.Transparent;
        this.okButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        this.okButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        this.okButton.SetHoverBorderWidth(0);
        this.okButton.SetTextPadding(5);
        // 
        // okButton.BorderColor
        // 
        this.okButton.SetBorderColor(System.Drawing.Color.White);
        // 
        // okButton.BorderColorOver
        // 
        this.okButton.SetHoverBorderColor(System.Drawing.Color.Silver);
        this.okButton.SetBorderWidth(1);
        this.okButton.SetGradientBottomColor(System.Drawing.Color.Silver);
        this.okButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        this.okButton.SetAnimatePress(true);
        this.okButton.SetIsChecked(true);
        this.okButton.SetTooltipText(String.Empty);
        this.okButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.okButton.SetCornerRadius(8);
        this.okButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.okButton.SetGlowMode(ButtonState.Pressed);
        this.okButton.SetHoverImage((System.Drawing.Bitmap)null);
        this.okButton.Dock = System.Windows.Forms.DockStyle.Right;
        this.okButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.okButton.SetTextHighlightColor(Color.AliceBlue);
        this.okButton.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399809874)));
        this.okButton.SetImageOffsetX(2);
        this.okButton.SetPulsing(false);
        this.okButton.SetPulseInterval(700);
        this.okButton.Location = new System.Drawing.Point(102, 5);
        this.okButton.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
        this.okButton.Name = StringTable.GetText(-399809861);
        this.okButton.SetShadowMode(ImageLayout3.Horizontal);
        this.okButton.SetFocusState(ImageLayout2.GradientAndGlow);
        this.okButton.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
        this.okButton.Size = new System.Drawing.Size(86, 20);
        this.okButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.okButton.SetIconAlignment(ButtonBorderStyle.None);
        this.okButton.SetSecondaryText(String.Empty);
        this.okButton.SetTextColor(System.Drawing.Color.Black);
        this.okButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
        this.okButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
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
        this.okButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        this.okButton.SetTextShadowOffset(0);
        this.okButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
        this.okButton.SetGradientMidColor(System.Drawing.Color.LightGray);
        this.okButton.SetAnimateHover(true);
        this.okButton.SetAlternateTooltipText(String.Empty);
        this.okButton.SetPressedImage((System.Drawing.Bitmap)null);
        this.okButton.Click += this.OkButton_Click;
        // 
        // spacerPanel
        // 
        this.spacerPanel.BackColor = System.Drawing.Color.Transparent;
        this.spacerPanel.Dock = System.Windows.Forms.DockStyle.Right;
        this.spacerPanel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.spacerPanel.Location = new System.Drawing.Point(188, 5);
        this.spacerPanel.Name = StringTable.GetText(-399809895);
        this.spacerPanel.Size = new System.Drawing.Size(10, 20);
        this.spacerPanel.TabIndex = 36;
        // 
        // cancelButton
        // 
        this.cancelButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.cancelButton.SetToggleMode(GlowButton.ToggleMode.None);
        this.cancelButton.BackColor = System.Drawing.Color.Transparent;
        this.cancelButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        this.cancelButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        this.cancelButton.SetHoverBorderWidth(0);
        this.cancelButton.SetTextPadding(5);
        // 
        // cancelButton.BorderColor
        // 
        this.cancelButton.SetBorderColor(System.Drawing.Color.White);
        // 
        // cancelButton.BorderColorOver
        // 
        this.cancelButton.SetHoverBorderColor(System.Drawing.Color.Silver);
        this.cancelButton.SetBorderWidth(1);
        this.cancelButton.SetGradientBottomColor(System.Drawing.Color.Silver);
        this.cancelButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        this.cancelButton.SetAnimatePress(true);
        this.cancelButton.SetIsChecked(true);
        this.cancelButton.SetTooltipText(String.Empty);
        this.cancelButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.cancelButton.SetCornerRadius(8);
        this.cancelButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.cancelButton.SetGlowMode(ButtonState.Pressed);
        this.cancelButton.SetHoverImage((System.Drawing.Bitmap)null);
        this.cancelButton.Dock = System.Windows.Forms.DockStyle.Right;
        this.cancelButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cancelButton.SetTextHighlightColor(Color.AliceBlue);
        this.cancelButton.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399809944)));
        this.cancelButton.SetImageOffsetX(2);
        this.cancelButton.SetPulsing(false);
        this.cancelButton.SetPulseInterval(700);
        this.cancelButton.Location = new System.Drawing.Point(198, 5);
        this.cancelButton.Margin = new System.Windows.Forms.Padding(0);
        this.cancelButton.Name = StringTable.GetText(-399809935);
        this.cancelButton.SetShadowMode(ImageLayout3.Horizontal);
        this.cancelButton.SetFocusState(ImageLayout2.GradientAndGlow);
        this.cancelButton.Size = new System.Drawing.Size(86, 20);
        this.cancelButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.cancelButton.SetIconAlignment(ButtonBorderStyle.None);
        this.cancelButton.SetSecondaryText(String.Empty);
        this.cancelButton.SetTextColor(System.Drawing.Color.Black);
        this.cancelButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
        this.cancelButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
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
        this.cancelButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        this.cancelButton.SetTextShadowOffset(0);
        this.cancelButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
        this.cancelButton.SetGradientMidColor(System.Drawing.Color.LightGray);
        this.cancelButton.SetAnimateHover(true);
        this.cancelButton.SetAlternateTooltipText(String.Empty);
        this.cancelButton.SetPressedImage((System.Drawing.Bitmap)null);
        this.cancelButton.Click += this.CancelButton_Click;
        // 
        // LinesEditorDialog
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.ClientSize = new System.Drawing.Size(294, 371);
        this.Controls.Add(this.LinesTextBox);
        this.Controls.Add(this.buttonPanel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetText(-399777915);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetText(-399777900);
        this.contextMenu.ResumeLayout(false);
        buttonPanel.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();

    }
    #endregion


}
