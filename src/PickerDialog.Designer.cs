using System;
using System.Windows.Forms;

sealed partial class PickerDialog
{
    private System.ComponentModel.IContainer components = null;
    private Panel bottomPanel;
    private ToolTip toolTip;
    private FlashPanel statusPanel;
    private GlowButton okButton;
    private GlowButton cancelButton;
    private GlowButton extraButton;
    private RecordEditorControl recordEditor;

    protected override void Dispose(bool disposing)
    {
        if ((disposing && (components != null)))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PickerDialog));
        this.bottomPanel = new System.Windows.Forms.Panel();
        this.statusPanel = new FlashPanel();
        this.extraButton = new GlowButton();
        this.okButton = new GlowButton();
        this.cancelButton = new GlowButton();
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.recordEditor = new RecordEditorControl();
        this.bottomPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // bottomPanel
        // 
        this.bottomPanel.Controls.Add(this.statusPanel);
        this.bottomPanel.Controls.Add(this.extraButton);
        this.bottomPanel.Controls.Add(this.okButton);
        this.bottomPanel.Controls.Add(this.cancelButton);
        this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.bottomPanel.Location = new System.Drawing.Point(0, 582);
        this.bottomPanel.Name = StringTable.GetText(-399809854);
        this.bottomPanel.Size = new System.Drawing.Size(685, 20);
        this.bottomPanel.TabIndex = 15;
        // 
        // statusPanel
        // 
        this.statusPanel.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.statusPanel.BackColor = System.Drawing.Color.Transparent;
        this.statusPanel.SetHighlightColor(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.statusPanel.SetHoverHighlightColor(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.statusPanel.SetHoverBorderWidth(0);
        this.statusPanel.SetTextPadding(5);
        this.statusPanel.SetBorderColor(System.Drawing.Color.White);
        this.statusPanel.SetHoverBorderColor(System.Drawing.Color.Silver);
        this.statusPanel.SetBorderWidth(1);
        this.statusPanel.SetBackBottomColor(System.Drawing.Color.Silver);
        this.statusPanel.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        this.statusPanel.SetShowShadow(true);
        this.statusPanel.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.statusPanel.SetContentPadding(((int)(0)));
        this.statusPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.statusPanel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Bold);
        this.statusPanel.ForeColor = System.Drawing.Color.Red;
        this.statusPanel.SetNormalImage(((System.Drawing.Bitmap)(null)));
        this.statusPanel.SetImageOffsetX(((int)(0)));
        this.statusPanel.SetHoverAnimating(false);
        this.statusPanel.SetHoverAnimationInterval(((int)(700)));
        this.statusPanel.Location = new System.Drawing.Point(86, 0);
        this.statusPanel.Margin = new System.Windows.Forms.Padding(0);
        this.statusPanel.Name = StringTable.GetText(-399809617);
        this.statusPanel.SetShadowMode(ImageLayout3.Horizontal);
        this.statusPanel.Size = new System.Drawing.Size(427, 20);
        this.statusPanel.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.statusPanel.SetIconAlignment(ButtonBorderStyle.None);
        this.statusPanel.SetSecondaryText("");
        this.statusPanel.SetTextColor(System.Drawing.Color.Black);
        this.statusPanel.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
        this.statusPanel.TabIndex = 33;
        this.statusPanel.Tag = StringTable.GetText(-399809906);
        this.statusPanel.SetShadowOffset(((int)(0)));
        this.statusPanel.SetAnimating(false);
        this.statusPanel.SetAnimationInterval(((int)(700)));
        this.statusPanel.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.statusPanel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.statusPanel.SetShadowColor(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.statusPanel.SetShadowBlur(((int)(0)));
        this.statusPanel.SetBackTopColor(System.Drawing.Color.WhiteSmoke);
        this.statusPanel.SetBackMidColor(System.Drawing.Color.LightGray);
        this.statusPanel.SetShowBorder(true);
        // 
        // extraButton
        // 
        this.extraButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.extraButton.BackColor = System.Drawing.Color.Transparent;
        this.extraButton.SetHighlightColor(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.extraButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.extraButton.SetHoverBorderWidth(((int)(0)));
        this.extraButton.SetTextPadding(5);
        this.extraButton.SetBorderColor(System.Drawing.Color.White);
        this.extraButton.SetHoverBorderColor(System.Drawing.Color.Silver);
        this.extraButton.SetBorderWidth(1);
        this.extraButton.SetGradientBottomColor(System.Drawing.Color.Silver);
        this.extraButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        this.extraButton.SetAnimatePress(true);
        this.extraButton.SetIsChecked(true);
        this.extraButton.SetTooltipText("");
        this.extraButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.extraButton.SetCornerRadius(((int)(0)));
        this.extraButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.extraButton.SetGlowMode(ButtonState.Pressed);
        this.extraButton.SetHoverImage(((System.Drawing.Bitmap)(null)));
        this.extraButton.Dock = System.Windows.Forms.DockStyle.Left;
        this.extraButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.extraButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
        this.extraButton.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399822094)))));
        this.extraButton.SetImageOffsetX(((int)(4)));
        this.extraButton.SetPulsing(false);
        this.extraButton.SetPulseInterval(((int)(700)));
        this.extraButton.Location = new System.Drawing.Point(0, 0);
        this.extraButton.Margin = new System.Windows.Forms.Padding(0);
        this.extraButton.Name = StringTable.GetText(-399822120);
        this.extraButton.SetShadowMode(ImageLayout3.Horizontal);
        this.extraButton.SetFocusState(ImageLayout2.GradientAndGlow);
        this.extraButton.Size = new System.Drawing.Size(86, 20);
        this.extraButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.extraButton.SetIconAlignment(ButtonBorderStyle.None);
        this.extraButton.SetSecondaryText("");
        this.extraButton.SetTextColor(System.Drawing.Color.Black);
        this.extraButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
        this.extraButton.SetShadowColor(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.extraButton.SetGlowRadius(((int)(0)));
        this.extraButton.TabIndex = 36;
        this.extraButton.TabStop = false;
        this.extraButton.Tag = StringTable.GetText(-399809906);
        this.extraButton.Text = StringTable.GetText(-399822168);
        this.extraButton.SetGlowSpacing(((int)(0)));
        this.extraButton.SetBlinking(false);
        this.extraButton.SetBlinkInterval(((int)(700)));
        this.extraButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.extraButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.extraButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.extraButton.SetTextShadowOffset(((int)(0)));
        this.extraButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
        this.extraButton.SetGradientMidColor(System.Drawing.Color.LightGray);
        this.extraButton.SetAnimateHover(true);
        this.extraButton.SetAlternateTooltipText("");
        this.extraButton.SetPressedImage(((System.Drawing.Bitmap)(null)));
        this.extraButton.Visible = false;
        // 
        // okButton
        // 
        this.okButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.okButton.BackColor = System.Drawing.Color.Transparent;
        this.okButton.SetHighlightColor(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.okButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.okButton.SetHoverBorderWidth(((int)(0)));
        this.okButton.SetTextPadding(5);
        this.okButton.SetBorderColor(System.Drawing.Color.White);
        this.okButton.SetHoverBorderColor(System.Drawing.Color.Silver);
        this.okButton.SetBorderWidth(1);
        this.okButton.SetGradientBottomColor(System.Drawing.Color.Silver);
        this.okButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        this.okButton.SetAnimatePress(true);
        this.okButton.SetIsChecked(true);
        this.okButton.SetTooltipText("");
        this.okButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.okButton.SetCornerRadius(((int)(0)));
        this.okButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.okButton.SetGlowMode(ButtonState.Pressed);
        this.okButton.SetHoverImage(((System.Drawing.Bitmap)(null)));
        this.okButton.Dock = System.Windows.Forms.DockStyle.Right;
        this.okButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.okButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
        this.okButton.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399809874)))));
        this.okButton.SetImageOffsetX(((int)(2)));
        this.okButton.SetPulsing(false);
        this.okButton.SetPulseInterval(((int)(700)));
        this.okButton.Location = new System.Drawing.Point(513, 0);
        this.okButton.Margin = new System.Windows.Forms.Padding(0);
        this.okButton.Name = StringTable.GetText(-399809861);
        this.okButton.SetShadowMode(ImageLayout3.Horizontal);
        this.okButton.SetFocusState(ImageLayout2.GradientAndGlow);
        this.okButton.Size = new System.Drawing.Size(86, 20);
        this.okButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.okButton.SetIconAlignment(ButtonBorderStyle.None);
        this.okButton.SetSecondaryText("");
        this.okButton.SetTextColor(System.Drawing.Color.Black);
        this.okButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
        this.okButton.SetShadowColor(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.okButton.SetGlowRadius(((int)(0)));
        this.okButton.TabIndex = 35;
        this.okButton.TabStop = false;
        this.okButton.Tag = StringTable.GetText(-399809906);
        this.okButton.Text = StringTable.GetText(-399804785);
        this.okButton.SetGlowSpacing(((int)(0)));
        this.okButton.SetBlinking(false);
        this.okButton.SetBlinkInterval(((int)(700)));
        this.okButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.okButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.okButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.okButton.SetTextShadowOffset(((int)(0)));
        this.okButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
        this.okButton.SetGradientMidColor(System.Drawing.Color.LightGray);
        this.okButton.SetAnimateHover(true);
        this.okButton.SetAlternateTooltipText("");
        this.okButton.SetPressedImage(((System.Drawing.Bitmap)(null)));
        this.okButton.Click += new System.EventHandler(this.okButton_Click);
        // 
        // cancelButton
        // 
        this.cancelButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.cancelButton.BackColor = System.Drawing.Color.Transparent;
        this.cancelButton.SetHighlightColor(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.cancelButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.cancelButton.SetHoverBorderWidth(((int)(0)));
        this.cancelButton.SetTextPadding(5);
        this.cancelButton.SetBorderColor(System.Drawing.Color.White);
        this.cancelButton.SetHoverBorderColor(System.Drawing.Color.Silver);
        this.cancelButton.SetBorderWidth(1);
        this.cancelButton.SetGradientBottomColor(System.Drawing.Color.Silver);
        this.cancelButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        this.cancelButton.SetAnimatePress(true);
        this.cancelButton.SetIsChecked(true);
        this.cancelButton.SetTooltipText("");
        this.cancelButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.cancelButton.SetCornerRadius(((int)(0)));
        this.cancelButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.cancelButton.SetGlowMode(ButtonState.Pressed);
        this.cancelButton.SetHoverImage(((System.Drawing.Bitmap)(null)));
        this.cancelButton.Dock = System.Windows.Forms.DockStyle.Right;
        this.cancelButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cancelButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
        this.cancelButton.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399809944)))));
        this.cancelButton.SetImageOffsetX(((int)(2)));
        this.cancelButton.SetPulsing(false);
        this.cancelButton.SetPulseInterval(((int)(700)));
        this.cancelButton.Location = new System.Drawing.Point(599, 0);
        this.cancelButton.Margin = new System.Windows.Forms.Padding(0);
        this.cancelButton.Name = StringTable.GetText(-399809935);
        this.cancelButton.SetShadowMode(ImageLayout3.Horizontal);
        this.cancelButton.SetFocusState(ImageLayout2.GradientAndGlow);
        this.cancelButton.Size = new System.Drawing.Size(86, 20);
        this.cancelButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.cancelButton.SetIconAlignment(ButtonBorderStyle.None);
        this.cancelButton.SetSecondaryText("");
        this.cancelButton.SetTextColor(System.Drawing.Color.Black);
        this.cancelButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
        this.cancelButton.SetShadowColor(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.cancelButton.SetGlowRadius(((int)(0)));
        this.cancelButton.TabIndex = 34;
        this.cancelButton.TabStop = false;
        this.cancelButton.Tag = StringTable.GetText(-399809906);
        this.cancelButton.Text = StringTable.GetText(-399809984);
        this.cancelButton.SetGlowSpacing(((int)(0)));
        this.cancelButton.SetBlinking(false);
        this.cancelButton.SetBlinkInterval(((int)(700)));
        this.cancelButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.cancelButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.cancelButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.cancelButton.SetTextShadowOffset(((int)(0)));
        this.cancelButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
        this.cancelButton.SetGradientMidColor(System.Drawing.Color.LightGray);
        this.cancelButton.SetAnimateHover(true);
        this.cancelButton.SetAlternateTooltipText("");
        this.cancelButton.SetPressedImage(((System.Drawing.Bitmap)(null)));
        this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
        // 
        // toolTip
        // 
        this.toolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
        this.toolTip.ToolTipTitle = StringTable.GetText(-399816722);
        // 
        // recordEditor
        // 
        this.recordEditor.BackColor = System.Drawing.Color.WhiteSmoke;
        this.recordEditor.SetAddButton(((System.Windows.Forms.Control)(null)));
        this.recordEditor.SetSelectButton(((System.Windows.Forms.Control)(null)));
        this.recordEditor.SetFirstButton(((System.Windows.Forms.Control)(null)));
        this.recordEditor.SetLastButton(((System.Windows.Forms.Control)(null)));
        this.recordEditor.SetNextButton(((System.Windows.Forms.Control)(null)));
        this.recordEditor.SetSaveButton(((System.Windows.Forms.Control)(null)));
        this.recordEditor.SetReportButton(((System.Windows.Forms.Control)(null)));
        this.recordEditor.SetPreviousButton(((System.Windows.Forms.Control)(null)));
        this.recordEditor.Dock = System.Windows.Forms.DockStyle.Fill;
        this.recordEditor.Font = new System.Drawing.Font(StringTable.GetText(-399809641), 8.25F);
        this.recordEditor.SetSelectedId(((int)(-1)));
        this.recordEditor.Location = new System.Drawing.Point(0, 0);
        this.recordEditor.Name = StringTable.GetText(-399878153);
        this.recordEditor.SetSelectedKey("");
        this.recordEditor.SetReadOnly(false);
        this.recordEditor.Size = new System.Drawing.Size(685, 582);
        this.recordEditor.TabIndex = 16;
        this.recordEditor.Tag = 1;
        this.recordEditor.AddChangedHandler(new RecordEditorControl.ChangedHandler(this.recordEditor_Changed));
        // 
        // PickerDialog
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.WhiteSmoke;
        this.ClientSize = new System.Drawing.Size(685, 602);
        this.Controls.Add(this.recordEditor);
        this.Controls.Add(this.bottomPanel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetText(-399893186);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetText(-399880446);
        this.Load += new System.EventHandler(this.PickerDialog_Load);
        this.Activated += new System.EventHandler(this.PickerDialog_Activated);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PickerDialog_FormClosing);
        this.bottomPanel.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
