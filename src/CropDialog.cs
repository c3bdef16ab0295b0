/*
 * Shows a fixed-size modal dialog with a 500x500 CropCanvas, zoom and eraser buttons handed to the
 * canvas, and a bottom bar with OK and Cancel. The canvas reports mode changes back to the dialog,
 * which swaps the zoom button's tooltip and image.
 */
using System;
using System.Windows.Forms;
using System.Drawing;


sealed public class CropDialog : Form
{
    private System.ComponentModel.IContainer components;

    public CropCanvas Canvas;
    private GlowButton eraserButton;
    private GlowButton zoomButton;
    private ToolTip toolTip;
    private GradientPanel bottomPanel;
    private GlowButton okButton;
    private SpacerPanel spacerPanel;
    private GlowButton cancelButton;

    public CropDialog()
    {
        InitializeComponent();
    }

    private void CancelButton_Click(object sender, EventArgs e)
    {
        // Setting DialogResult closes a dialog shown with ShowDialog, and the caller gets this
        // value back.
        DialogResult = System.Windows.Forms.DialogResult.Cancel;
    }

    private void OkButton_Click(object sender, EventArgs e)
    {
        DialogResult = System.Windows.Forms.DialogResult.OK;
    }

    private void CropDialog_Load(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Runs through AddModeChangedHandler; the non-zoomed text matches the tooltip set at startup.
    /// </summary>
    private void Canvas_ModeChanged(object sender, EventArgs e)
    {
        if (Canvas.IsZoomed())
        {
            toolTip.SetToolTip(zoomButton, StringTable.GetText(-399818376));
            zoomButton.SetNormalImage((Bitmap)ResourceLoader.LoadResourceImage(StringTable.GetText(-399818402)));
        }
        else
        {
            toolTip.SetToolTip(zoomButton, StringTable.GetText(-399818443));
            zoomButton.SetNormalImage((Bitmap)ResourceLoader.LoadResourceImage(StringTable.GetText(-399818471)));
        }
    }

    /// <summary>
    /// Disposing components also releases the tooltip created with it.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(CropDialog));
        zoomButton = new GlowButton();
        eraserButton = new GlowButton();
        Canvas = new CropCanvas();
        toolTip = new ToolTip(components);
        bottomPanel = new GradientPanel();
        okButton = new GlowButton();
        spacerPanel = new SpacerPanel();
        cancelButton = new GlowButton();
        bottomPanel.SuspendLayout();
        SuspendLayout();
        zoomButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        zoomButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        zoomButton.SetToggleMode(GlowButton.ToggleMode.None);
        zoomButton.BackColor = Color.Transparent;
        zoomButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        zoomButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        zoomButton.SetHoverBorderWidth(0);
        zoomButton.SetTextPadding(15);
        zoomButton.SetBorderColor(Color.WhiteSmoke);
        zoomButton.SetHoverBorderColor(Color.Gainsboro);
        zoomButton.SetBorderWidth(1);
        zoomButton.SetGradientBottomColor(Color.LightGray);
        zoomButton.SetHoverTopColor(Color.Gainsboro);
        zoomButton.SetAnimatePress(true);
        zoomButton.SetIsChecked(true);
        zoomButton.SetTooltipText("");
        zoomButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        zoomButton.SetCornerRadius(8);
        zoomButton.Cursor = Cursors.Hand;
        zoomButton.SetGlowMode(ButtonState.Hover);
        zoomButton.SetHoverImage(null);
        zoomButton.Font = new Font("Tahoma", 12.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        zoomButton.ForeColor = Color.Green;
        zoomButton.SetTextHighlightColor(Color.FromArgb(255, 255, 220));
        zoomButton.SetNormalImage((Bitmap)resources.GetObject("BtnAceptar.GraphicCustomImage"));
        zoomButton.SetImageOffsetX(-1);
        zoomButton.SetPulsing(false);
        zoomButton.SetPulseInterval(700);
        zoomButton.Location = new Point(448, 6);
        zoomButton.Margin = new Padding(6, 5, 6, 5);
        zoomButton.Name = "BtnAceptar";
        zoomButton.SetShadowMode(ImageLayout3.Horizontal);
        zoomButton.SetFocusState(ImageLayout2.GradientAndGlow);
        zoomButton.Size = new Size(30, 30);
        zoomButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.HighQuality);
        zoomButton.SetIconAlignment(ButtonBorderStyle.None);
        zoomButton.SetSecondaryText("");
        zoomButton.SetTextColor(Color.SteelBlue);
        zoomButton.SetTextFont(new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0));
        zoomButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        zoomButton.SetGlowRadius(0);
        zoomButton.TabIndex = 212;
        zoomButton.TabStop = false;
        zoomButton.SetGlowSpacing(0);
        zoomButton.SetBlinking(false);
        zoomButton.SetBlinkInterval(700);
        zoomButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        zoomButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.AntiAliasGridFit);
        zoomButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        zoomButton.SetTextShadowOffset(0);
        toolTip.SetToolTip(zoomButton, StringTable.GetText(-399818443));
        zoomButton.SetGradientTopColor(Color.White);
        zoomButton.SetGradientMidColor(Color.Gainsboro);
        zoomButton.SetAnimateHover(true);
        zoomButton.SetAlternateTooltipText("");
        zoomButton.SetPressedImage(null);
        eraserButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        eraserButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        eraserButton.SetToggleMode(GlowButton.ToggleMode.None);
        eraserButton.BackColor = Color.Transparent;
        eraserButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        eraserButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        eraserButton.SetHoverBorderWidth(0);
        eraserButton.SetTextPadding(15);
        eraserButton.SetBorderColor(Color.WhiteSmoke);
        eraserButton.SetHoverBorderColor(Color.Gainsboro);
        eraserButton.SetBorderWidth(1);
        eraserButton.SetGradientBottomColor(Color.LightGray);
        eraserButton.SetHoverTopColor(Color.Gainsboro);
        eraserButton.SetAnimatePress(true);
        eraserButton.SetIsChecked(true);
        eraserButton.SetTooltipText("");
        eraserButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        eraserButton.SetCornerRadius(8);
        eraserButton.Cursor = Cursors.Hand;
        eraserButton.SetGlowMode(ButtonState.Hover);
        eraserButton.SetHoverImage(null);
        eraserButton.Font = new Font("Tahoma", 12.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        eraserButton.ForeColor = Color.Green;
        eraserButton.SetTextHighlightColor(Color.FromArgb(255, 255, 220));
        eraserButton.SetNormalImage((Bitmap)resources.GetObject("BtnEraser.GraphicCustomImage"));
        eraserButton.SetImageOffsetX(-1);
        eraserButton.SetPulsing(false);
        eraserButton.SetPulseInterval(700);
        eraserButton.Location = new Point(480, 6);
        eraserButton.Margin = new Padding(6, 5, 6, 5);
        eraserButton.Name = "BtnEraser";
        eraserButton.SetShadowMode(ImageLayout3.Horizontal);
        eraserButton.SetFocusState(ImageLayout2.GradientAndGlow);
        eraserButton.Size = new Size(30, 30);
        eraserButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.HighQuality);
        eraserButton.SetIconAlignment(ButtonBorderStyle.None);
        eraserButton.SetSecondaryText("");
        eraserButton.SetTextColor(Color.SteelBlue);
        eraserButton.SetTextFont(new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0));
        eraserButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        eraserButton.SetGlowRadius(0);
        eraserButton.TabIndex = 211;
        eraserButton.TabStop = false;
        eraserButton.SetGlowSpacing(0);
        eraserButton.SetBlinking(false);
        eraserButton.SetBlinkInterval(700);
        eraserButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        eraserButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.AntiAliasGridFit);
        eraserButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        eraserButton.SetTextShadowOffset(0);
        toolTip.SetToolTip(eraserButton, StringTable.GetText(-399817088));
        eraserButton.SetGradientTopColor(Color.White);
        eraserButton.SetGradientMidColor(Color.Gainsboro);
        eraserButton.SetAnimateHover(true);
        eraserButton.SetAlternateTooltipText("");
        eraserButton.SetPressedImage(null);
        Canvas.BackColor = Color.White;
        Canvas.BorderStyle = BorderStyle.FixedSingle;
        Canvas.SetEraserButton(eraserButton);
        Canvas.SetZoomButton(zoomButton);
        Canvas.Cursor = Cursors.Cross;
        Canvas.SetReadOnly(false);
        Canvas.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        Canvas.SetImage((Bitmap)resources.GetObject("awe.Image"));
        Canvas.Location = new Point(10, 37);
        Canvas.Name = "awe";
        Canvas.SetPenColor(Color.Black);
        Canvas.SetPenWidth(3);
        Canvas.Size = new Size(500, 500);
        Canvas.TabIndex = 18;
        Canvas.AddModeChangedHandler(new CropCanvas.ModeChangedHandler(Canvas_ModeChanged));
        bottomPanel.SetPanelMode(GradientPanel.PanelMode.Normal);
        bottomPanel.SetHoverEnabled(false);
        bottomPanel.BackColor = Color.FromArgb(235, 235, 235);
        bottomPanel.GetPanelBorder().SetBottomColor(Color.Gray);
        bottomPanel.GetPanelBorder().SetBottomVisible(false);
        bottomPanel.GetPanelBorder().SetBottomWidth(1);
        bottomPanel.GetPanelBorder().SetLeftColor(Color.Gray);
        bottomPanel.GetPanelBorder().SetLeftVisible(false);
        bottomPanel.GetPanelBorder().SetLeftWidth(1);
        bottomPanel.GetPanelBorder().SetRightColor(Color.Gray);
        bottomPanel.GetPanelBorder().SetRightVisible(false);
        bottomPanel.GetPanelBorder().SetRightWidth(1);
        bottomPanel.GetPanelBorder().SetTopColor(Color.Gray);
        bottomPanel.GetPanelBorder().SetTopVisible(false);
        bottomPanel.GetPanelBorder().SetTopWidth(1);
        bottomPanel.SetSecondaryColor(Color.Silver);
        bottomPanel.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        bottomPanel.Controls.Add(okButton);
        bottomPanel.Controls.Add(spacerPanel);
        bottomPanel.Controls.Add(cancelButton);
        bottomPanel.Dock = DockStyle.Bottom;
        bottomPanel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        bottomPanel.GetGradientBackground().SetColor1(Color.Blue);
        bottomPanel.GetGradientBackground().SetColor2(Color.White);
        bottomPanel.GetGradientBackground().SetEnabled(false);
        bottomPanel.GetGradientBackground().SetGradientMode(Ctrls.Properties.GradientBackground.Mode.Horizontal);
        bottomPanel.GetGradientBackground().SetMargin(new Rectangle(-1, -1, 2, 2));
        bottomPanel.Location = new Point(0, 550);
        bottomPanel.Name = "GradientPanel2";
        bottomPanel.Padding = new Padding(10, 5, 10, 5);
        bottomPanel.SetBottomFillImage(null);
        bottomPanel.SetTopImageAlpha(0);
        bottomPanel.SetBottomLeftImage(null);
        bottomPanel.SetBottomRightImage(null);
        bottomPanel.SetLeftBottomImage(null);
        bottomPanel.SetLeftFillImage(null);
        bottomPanel.SetBottomImageAlpha(0);
        bottomPanel.SetLeftTopImage(null);
        bottomPanel.SetRightBottomImage(null);
        bottomPanel.SetRightFillImage(null);
        bottomPanel.SetRightImageAlpha(0);
        bottomPanel.SetRightTopImage(null);
        bottomPanel.SetTopFillImage(null);
        bottomPanel.SetImageAlpha(0);
        bottomPanel.SetTopLeftImage(null);
        bottomPanel.SetTopRightImage(null);
        bottomPanel.SetFillColor(Color.White);
        bottomPanel.SetShowOutline(false);
        bottomPanel.SetOutlineColor(Color.White);
        bottomPanel.SetCornerRadius(1);
        bottomPanel.SetFillMode(GradientPanel.FillMode.None);
        bottomPanel.Size = new Size(520, 30);
        bottomPanel.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        bottomPanel.TabIndex = 213;
        bottomPanel.SetPrimaryColor(Color.White);
        okButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        okButton.SetToggleMode(GlowButton.ToggleMode.Toggle);
        okButton.BackColor = Color.Transparent;
        okButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        okButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        okButton.SetHoverBorderWidth(0);
        okButton.SetTextPadding(5);
        okButton.SetBorderColor(Color.White);
        okButton.SetHoverBorderColor(Color.Silver);
        okButton.SetBorderWidth(1);
        okButton.SetGradientBottomColor(Color.Silver);
        okButton.SetHoverTopColor(Color.Gainsboro);
        okButton.SetAnimatePress(true);
        okButton.SetIsChecked(true);
        okButton.SetTooltipText("");
        okButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        okButton.SetCornerRadius(8);
        okButton.Cursor = Cursors.Hand;
        okButton.SetGlowMode(ButtonState.Pressed);
        okButton.SetHoverImage(null);
        okButton.Dock = DockStyle.Right;
        okButton.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        okButton.SetTextHighlightColor(Color.AliceBlue);
        okButton.SetNormalImage((Bitmap)resources.GetObject("BtnConfirmar.GraphicCustomImage"));
        okButton.SetImageOffsetX(2);
        okButton.SetPulsing(false);
        okButton.SetPulseInterval(700);
        okButton.Location = new Point(328, 5);
        okButton.Margin = new Padding(10, 0, 10, 0);
        okButton.Name = "BtnConfirmar";
        okButton.SetShadowMode(ImageLayout3.Horizontal);
        okButton.SetFocusState(ImageLayout2.GradientAndGlow);
        okButton.Padding = new Padding(10, 0, 10, 0);
        okButton.Size = new Size(86, 20);
        okButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        okButton.SetIconAlignment(ButtonBorderStyle.None);
        okButton.SetSecondaryText("");
        okButton.SetTextColor(Color.Black);
        okButton.SetTextFont(new Font("Tahoma", 10f));
        okButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        okButton.SetGlowRadius(0);
        okButton.TabIndex = 35;
        okButton.TabStop = false;
        okButton.Tag = "";
        okButton.Text = " Ok";
        okButton.SetGlowSpacing(0);
        okButton.SetBlinking(false);
        okButton.SetBlinkInterval(700);
        okButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        okButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        okButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        okButton.SetTextShadowOffset(0);
        okButton.SetGradientTopColor(Color.WhiteSmoke);
        okButton.SetGradientMidColor(Color.LightGray);
        okButton.SetAnimateHover(true);
        okButton.SetAlternateTooltipText("");
        okButton.SetPressedImage(null);
        okButton.Click += new EventHandler(OkButton_Click);
        spacerPanel.BackColor = Color.Transparent;
        spacerPanel.Dock = DockStyle.Right;
        spacerPanel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        spacerPanel.Location = new Point(414, 5);
        spacerPanel.Name = "Label1";
        spacerPanel.Size = new Size(10, 20);
        spacerPanel.TabIndex = 36;
        cancelButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        cancelButton.SetToggleMode(GlowButton.ToggleMode.Toggle);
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
        cancelButton.SetTooltipText("");
        cancelButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        cancelButton.SetCornerRadius(8);
        cancelButton.Cursor = Cursors.Hand;
        cancelButton.SetGlowMode(ButtonState.Pressed);
        cancelButton.SetHoverImage(null);
        cancelButton.Dock = DockStyle.Right;
        cancelButton.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        cancelButton.SetTextHighlightColor(Color.AliceBlue);
        cancelButton.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399809944)));
        cancelButton.SetImageOffsetX(2);
        cancelButton.SetPulsing(false);
        cancelButton.SetPulseInterval(700);
        cancelButton.Location = new Point(424, 5);
        cancelButton.Margin = new Padding(0);
        cancelButton.Name = "awe2";
        cancelButton.SetShadowMode(ImageLayout3.Horizontal);
        cancelButton.SetFocusState(ImageLayout2.GradientAndGlow);
        cancelButton.Size = new Size(86, 20);
        cancelButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        cancelButton.SetIconAlignment(ButtonBorderStyle.None);
        cancelButton.SetSecondaryText("");
        cancelButton.SetTextColor(Color.Black);
        cancelButton.SetTextFont(new Font("Tahoma", 10f));
        cancelButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        cancelButton.SetGlowRadius(0);
        cancelButton.TabIndex = 34;
        cancelButton.TabStop = false;
        cancelButton.Tag = "";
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
        cancelButton.SetAlternateTooltipText("");
        cancelButton.SetPressedImage(null);
        cancelButton.Click += new EventHandler(CancelButton_Click);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        ClientSize = new Size(520, 580);
        Controls.Add(bottomPanel);
        Controls.Add(zoomButton);
        Controls.Add(eraserButton);
        Controls.Add(Canvas);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "Forma_Firma";
        StartPosition = FormStartPosition.CenterParent;
        Text = "Firma";
        Load += new EventHandler(CropDialog_Load);
        bottomPanel.ResumeLayout(false);
        ResumeLayout(false);
    }
}
