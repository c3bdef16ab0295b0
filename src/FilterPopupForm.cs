/*
 * A small topmost popup that shows a checked list of options, with a hidden title strip above it
 * and a bar with two buttons below it. The popup is closed by setting DialogResult, which closes a
 * form shown with ShowDialog: Valider sets OK, Quitter sets Cancel, and the cross button calls
 * Close. A 10 ms timer watches the mouse and accepts with OK once the mouse has entered the popup
 * and then left it. Load stops that timer unless the form is borderless, and CreateParams adds a
 * drop shadow only in that borderless case.
 */
#region " Imports "

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using static Ctrls.Properties;

#endregion

public sealed class FilterPopupForm : Form
{
    #region " Å  Variable declarations "

    private bool firstShow = true;
    /// <summary>
    /// Set by Control_MouseEnter from the list, title strip, title label and close button, and
    /// never reset, so the auto-close check stays armed once the mouse has come in.
    /// </summary>
    private bool mouseEntered;

    #endregion

    #region " Å P R I V A T E   M E T H O D S "

    #region " Function called when the form is instantiated (and before it is displayed). "

    public FilterPopupForm()
    {
        InitializeComponent();
    }

    /* Valider */
    private void ValidateButton_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.OK;
    }

    /* devalider */
    private void QuitButton_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
    }

    /* fermer */
    private void CloseButton_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void Form_Load(object sender, EventArgs e)
    {
        firstShow = false;
        // The timer is enabled in InitializeComponent, so it is already running here; the
        // designer's FixedToolWindow style stops it, which means only a borderless popup
        // auto-closes.
        if (FormBorderStyle != FormBorderStyle.None)
        {
            Effect_MouseEnter.Stop();
        }
        FormOpen();
    }

    // Form.Open
    private void FormOpen()
    {
    }

    private void Form_FormClosed(object sender, FormClosedEventArgs e)
    {
    }

    #endregion

    #region " Variable description: Hide the form if the mouse outside. "

    private void Effect_MouseEnter_Tick(object sender, EventArgs e)
    {
        // Shows the client-space mouse position as, for example, "12x40" on every tick, even
        // before the mouse has entered the form.
        Label12.Text = PointToClient(Control.MousePosition).X + @"x" + PointToClient(Control.MousePosition).Y;
        if (!mouseEntered)
        {
            return;
        }

        var point = PointToClient(Control.MousePosition);
        // The point is in client coordinates, and the form counts as left only when IsPointInRect
        // rejects it against the form's width and height.
        if (DrawingHelper.IsPointInRect(new Point(point.X, PointToClient(Control.MousePosition).Y), new Rectangle(0, 0, Width, Height)))
        {
            return;
        }

        // Leaving the popup accepts the choice (OK) rather than cancelling it.
        DialogResult = DialogResult.OK;
    }

    #endregion

    #region " Variable description: Remember that the mouse entered the form. "

    private void Control_MouseEnter(object sender, EventArgs e)
    {
        mouseEntered = true;
    }

    #endregion

    #region " Event management of form. "

    private void Form_Leave(object sender, EventArgs e)
    {
    }

    private void Form_Activated(object sender, EventArgs e)
    {
    }

    private void Form_Deactivate(object sender, EventArgs e)
    {
    }

    private void Control_MouseLeave(object sender, EventArgs e)
    {
    }

    protected override void OnMouseDown(MouseEventArgs e)
    {
        base.OnMouseDown(e);
    }

    protected override void OnMouseUp(MouseEventArgs e)
    {
        base.OnMouseUp(e);
    }

    protected override CreateParams CreateParams
    {
        get
        {
            var tParam = base.CreateParams;
            if (FormBorderStyle == FormBorderStyle.None)
                tParam.ClassStyle |= 0x00020000; // Adds CS_DROPSHADOW To CreateParam

            return tParam;
        }
    }

    #endregion

    #endregion

    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterPopupForm));
            this.CTLTOOLTIP = new System.Windows.Forms.ToolTip(this.components);
            this.itemList = new System.Windows.Forms.CheckedListBox();
            this.Panel3 = new System.Windows.Forms.Panel();
            this.Effect_MouseEnter = new System.Windows.Forms.Timer(this.components);
            this.StatusBar1 = new GradientPanel();
            this.Button3 = new GlowButton();
            this.Label7 = new SpacerPanel();
            this.Button2 = new GlowButton();
            this.closeButton = new CloseButton();
            this.Label12 = new GradientLabel();
            this.Panel3.SuspendLayout();
            this.StatusBar1.SuspendLayout();
            this.SuspendLayout();
            // 
            // itemList
            // 
            this.itemList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.itemList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.itemList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemList.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.itemList.FormattingEnabled = true;
            this.itemList.IntegralHeight = false;
            this.itemList.Items.AddRange(new object[] {
            "Option 1",
            "Option 2",
            "_Option 3",
            "Option 4",
            "Option 5",
            "Option 6",
            "Option 7",
            "Option 8",
            "Option 9"});
            this.itemList.Location = new System.Drawing.Point(1, 17);
            this.itemList.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.itemList.Name = "CheckedListBox1";
            this.itemList.Size = new System.Drawing.Size(267, 246);
            this.itemList.TabIndex = 1;
            this.itemList.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.itemList.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            // 
            // Panel3
            // 
            this.Panel3.BackColor = System.Drawing.Color.SteelBlue;
            this.Panel3.Controls.Add(this.closeButton);
            this.Panel3.Controls.Add(this.Label12);
            this.Panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel3.Location = new System.Drawing.Point(1, 1);
            this.Panel3.Name = "Panel3";
            this.Panel3.Padding = new System.Windows.Forms.Padding(3);
            this.Panel3.Size = new System.Drawing.Size(267, 16);
            this.Panel3.TabIndex = 2;
            this.Panel3.Visible = false;
            this.Panel3.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            // 
            // Effect_MouseEnter
            // 
            this.Effect_MouseEnter.Enabled = true;
            this.Effect_MouseEnter.Interval = 10;
            this.Effect_MouseEnter.Tick += new System.EventHandler(this.Effect_MouseEnter_Tick);
            // 
            // StatusBar1
            // 
            this.StatusBar1.SetPanelMode(GradientPanel.PanelMode.Normal);
            this.StatusBar1.SetHoverEnabled(false);
            this.StatusBar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.StatusBar1.GetPanelBorder().SetBottomColor(System.Drawing.Color.Gray);
            this.StatusBar1.GetPanelBorder().SetBottomVisible(false);
            this.StatusBar1.GetPanelBorder().SetBottomWidth(1);
            this.StatusBar1.GetPanelBorder().SetLeftColor(System.Drawing.Color.Gray);
            this.StatusBar1.GetPanelBorder().SetLeftVisible(false);
            this.StatusBar1.GetPanelBorder().SetLeftWidth(1);
            this.StatusBar1.GetPanelBorder().SetRightColor(System.Drawing.Color.Gray);
            this.StatusBar1.GetPanelBorder().SetRightVisible(false);
            this.StatusBar1.GetPanelBorder().SetRightWidth(1);
            this.StatusBar1.GetPanelBorder().SetTopColor(System.Drawing.Color.Gray);
            this.StatusBar1.GetPanelBorder().SetTopVisible(false);
            this.StatusBar1.GetPanelBorder().SetTopWidth(1);
            this.StatusBar1.SetSecondaryColor(System.Drawing.Color.Silver);
            this.StatusBar1.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
            this.StatusBar1.Controls.Add(this.Button3);
            this.StatusBar1.Controls.Add(this.Label7);
            this.StatusBar1.Controls.Add(this.Button2);
            this.StatusBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StatusBar1.GetGradientBackground().SetColor1(System.Drawing.Color.Blue);
            this.StatusBar1.GetGradientBackground().SetColor2(System.Drawing.Color.White);
            this.StatusBar1.GetGradientBackground().SetEnabled(false);
            this.StatusBar1.GetGradientBackground().SetGradientMode(Ctrls.Properties.GradientBackground.Mode.Horizontal);
            this.StatusBar1.GetGradientBackground().SetMargin(new System.Drawing.Rectangle(-1, -1, 2, 2));
            this.StatusBar1.Location = new System.Drawing.Point(1, 263);
            this.StatusBar1.Name = "StatusBar1";
            this.StatusBar1.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.StatusBar1.SetBottomFillImage(null);
            this.StatusBar1.SetTopImageAlpha(0);
            this.StatusBar1.SetBottomLeftImage(null);
            this.StatusBar1.SetBottomRightImage(null);
            this.StatusBar1.SetLeftBottomImage(null);
            this.StatusBar1.SetLeftFillImage(null);
            this.StatusBar1.SetBottomImageAlpha(0);
            this.StatusBar1.SetLeftTopImage(null);
            this.StatusBar1.SetRightBottomImage(null);
            this.StatusBar1.SetRightFillImage(null);
            this.StatusBar1.SetRightImageAlpha(0);
            this.StatusBar1.SetRightTopImage(null);
            this.StatusBar1.SetTopFillImage(null);
            this.StatusBar1.SetImageAlpha(0);
            this.StatusBar1.SetTopLeftImage(null);
            this.StatusBar1.SetTopRightImage(null);
            this.StatusBar1.SetFillColor(System.Drawing.Color.White);
            this.StatusBar1.SetShowOutline(false);
            this.StatusBar1.SetOutlineColor(System.Drawing.Color.White);
            this.StatusBar1.SetCornerRadius(1);
            this.StatusBar1.SetFillMode(GradientPanel.FillMode.None);
            this.StatusBar1.Size = new System.Drawing.Size(267, 30);
            this.StatusBar1.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
            this.StatusBar1.TabIndex = 245;
            this.StatusBar1.SetPrimaryColor(System.Drawing.Color.White);
            // 
            // Button3
            // 
            this.Button3.SetButtonStyle(ButtonStyle.MiddleCenter);
            this.Button3.SetToggleMode(GlowButton.ToggleMode.None);
            this.Button3.BackColor = System.Drawing.Color.Transparent;
            this.Button3.SetHighlightColor(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
            this.Button3.SetHoverHighlightColor(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
            this.Button3.SetHoverBorderWidth(0);
            this.Button3.SetTextPadding(5);
            this.Button3.SetBorderColor(System.Drawing.Color.White);
            this.Button3.SetHoverBorderColor(System.Drawing.Color.Silver);
            this.Button3.SetBorderWidth(1);
            this.Button3.SetGradientBottomColor(System.Drawing.Color.Silver);
            this.Button3.SetHoverTopColor(System.Drawing.Color.Gainsboro);
            this.Button3.SetAnimatePress(true);
            this.Button3.SetIsChecked(true);
            this.Button3.SetTooltipText(string.Empty);
            this.Button3.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
            this.Button3.SetCornerRadius(8);
            this.Button3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Button3.SetGlowMode(ButtonState.Pressed);
            this.Button3.SetHoverImage(null);
            this.Button3.Dock = System.Windows.Forms.DockStyle.Right;
            this.Button3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button3.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
            this.Button3.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject("Effect_MouseEnter2.Image"))));
            this.Button3.SetImageOffsetX(2);
            this.Button3.SetPulsing(false);
            this.Button3.SetPulseInterval(700);
            this.Button3.Location = new System.Drawing.Point(75, 5);
            this.Button3.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.Button3.Name = "Button3";
            this.Button3.SetShadowMode(ImageLayout3.Horizontal);
            this.Button3.SetFocusState(ImageLayout2.GradientAndGlow);
            this.Button3.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.Button3.Size = new System.Drawing.Size(86, 20);
            this.Button3.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
            this.Button3.SetIconAlignment(ButtonBorderStyle.None);
            this.Button3.SetSecondaryText(string.Empty);
            this.Button3.SetTextColor(System.Drawing.Color.Black);
            this.Button3.SetTextFont(new System.Drawing.Font("Tahoma", 10F));
            this.Button3.SetShadowColor(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
            this.Button3.SetGlowRadius(0);
            this.Button3.TabIndex = 35;
            this.Button3.TabStop = false;
            this.Button3.Tag = StringTable.GetText(-399809906);
            this.Button3.Text = "Valider";
            this.Button3.SetGlowSpacing(0);
            this.Button3.SetBlinking(false);
            this.Button3.SetBlinkInterval(700);
            this.Button3.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
            this.Button3.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
            this.Button3.SetShadowGlowColor(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
            this.Button3.SetTextShadowOffset(0);
            this.Button3.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
            this.Button3.SetGradientMidColor(System.Drawing.Color.LightGray);
            this.Button3.SetAnimateHover(true);
            this.Button3.SetAlternateTooltipText(string.Empty);
            this.Button3.SetPressedImage(null);
            this.Button3.Click += new System.EventHandler(this.ValidateButton_Click);
            // 
            // Label7
            // 
            this.Label7.BackColor = System.Drawing.Color.Transparent;
            this.Label7.Dock = System.Windows.Forms.DockStyle.Right;
            this.Label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label7.Location = new System.Drawing.Point(161, 5);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(10, 20);
            this.Label7.TabIndex = 36;
            // 
            // Button2
            // 
            this.Button2.SetButtonStyle(ButtonStyle.MiddleCenter);
            this.Button2.SetToggleMode(GlowButton.ToggleMode.None);
            this.Button2.BackColor = System.Drawing.Color.Transparent;
            this.Button2.SetHighlightColor(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
            this.Button2.SetHoverHighlightColor(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
            this.Button2.SetHoverBorderWidth(0);
            this.Button2.SetTextPadding(5);
            this.Button2.SetBorderColor(System.Drawing.Color.White);
            this.Button2.SetHoverBorderColor(System.Drawing.Color.Silver);
            this.Button2.SetBorderWidth(1);
            this.Button2.SetGradientBottomColor(System.Drawing.Color.Silver);
            this.Button2.SetHoverTopColor(System.Drawing.Color.Gainsboro);
            this.Button2.SetAnimatePress(true);
            this.Button2.SetIsChecked(true);
            this.Button2.SetTooltipText(string.Empty);
            this.Button2.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
            this.Button2.SetCornerRadius(8);
            this.Button2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Button2.SetGlowMode(ButtonState.Pressed);
            this.Button2.SetHoverImage(null);
            this.Button2.Dock = System.Windows.Forms.DockStyle.Right;
            this.Button2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button2.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
            this.Button2.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject("Label6.Image"))));
            this.Button2.SetImageOffsetX(2);
            this.Button2.SetPulsing(false);
            this.Button2.SetPulseInterval(700);
            this.Button2.Location = new System.Drawing.Point(171, 5);
            this.Button2.Margin = new System.Windows.Forms.Padding(0);
            this.Button2.Name = "Button2";
            this.Button2.SetShadowMode(ImageLayout3.Horizontal);
            this.Button2.SetFocusState(ImageLayout2.GradientAndGlow);
            this.Button2.Size = new System.Drawing.Size(86, 20);
            this.Button2.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
            this.Button2.SetIconAlignment(ButtonBorderStyle.None);
            this.Button2.SetSecondaryText(string.Empty);
            this.Button2.SetTextColor(System.Drawing.Color.Black);
            this.Button2.SetTextFont(new System.Drawing.Font("Tahoma", 10F));
            this.Button2.SetShadowColor(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
            this.Button2.SetGlowRadius(0);
            this.Button2.TabIndex = 34;
            this.Button2.TabStop = false;
            this.Button2.Tag = StringTable.GetText(-399809906);
            this.Button2.Text = "Quitter";
            this.Button2.SetGlowSpacing(0);
            this.Button2.SetBlinking(false);
            this.Button2.SetBlinkInterval(700);
            this.Button2.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
            this.Button2.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
            this.Button2.SetShadowGlowColor(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
            this.Button2.SetTextShadowOffset(0);
            this.Button2.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
            this.Button2.SetGradientMidColor(System.Drawing.Color.LightGray);
            this.Button2.SetAnimateHover(true);
            this.Button2.SetAlternateTooltipText(string.Empty);
            this.Button2.SetPressedImage(null);
            this.Button2.Click += new System.EventHandler(this.QuitButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.BackColor = System.Drawing.Color.Transparent;
            this.closeButton.SetNormalAlpha(255);
            this.closeButton.SetBlink(false);
            this.closeButton.SetBlinkInterval(700);
            this.closeButton.SetNormalColor(System.Drawing.Color.White);
            this.closeButton.SetCrossPadding(new System.Windows.Forms.Padding(0, 0, 2, 2));
            this.closeButton.SetNormalShadowColor(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
            this.closeButton.SetNormalShadowDepth(1);
            this.closeButton.SetNormalLineWidth(2);
            this.closeButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.closeButton.SetDisabledBrightness(-100);
            this.closeButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.closeButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.closeButton.Location = new System.Drawing.Point(255, 3);
            this.closeButton.Name = "Panel1";
            this.closeButton.SetHoverAlpha(255);
            this.closeButton.SetHoverColor(System.Drawing.Color.Red);
            this.closeButton.SetHoverShadowColor(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
            this.closeButton.SetHoverShadowDepth(1);
            this.closeButton.SetHoverLineWidth(2);
            this.closeButton.SetPressedAlpha(255);
            this.closeButton.SetPressedColor(System.Drawing.Color.White);
            this.closeButton.SetPressedShadowColor(System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
            this.closeButton.SetPressedShadowDepth(0);
            this.closeButton.SetPressedLineWidth(2);
            this.closeButton.Size = new System.Drawing.Size(9, 10);
            this.closeButton.TabIndex = 3;
            this.closeButton.TabStop = false;
            this.closeButton.Click += new System.EventHandler(this.CloseButton_Click);
            this.closeButton.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            // 
            // Label12
            // 
            this.Label12.SetAutoSizeText(false);
            this.Label12.SetFadeDuration(200);
            this.Label12.SetFadeStep(10);
            this.Label12.BackColor = System.Drawing.Color.Transparent;
            this.Label12.SetBorderColor(System.Drawing.Color.Gray);
            this.Label12.GetBorder().SetBottomColor(System.Drawing.Color.Gray);
            this.Label12.GetBorder().SetBottomVisible(false);
            this.Label12.GetBorder().SetBottomWidth(1);
            this.Label12.GetBorder().SetLeftColor(System.Drawing.Color.Gray);
            this.Label12.GetBorder().SetLeftVisible(false);
            this.Label12.GetBorder().SetLeftWidth(1);
            this.Label12.GetBorder().SetRightColor(System.Drawing.Color.Gray);
            this.Label12.GetBorder().SetRightVisible(false);
            this.Label12.GetBorder().SetRightWidth(1);
            this.Label12.GetBorder().SetTopColor(System.Drawing.Color.Gray);
            this.Label12.GetBorder().SetTopVisible(false);
            this.Label12.GetBorder().SetTopWidth(1);
            this.Label12.SetBorderWidth(1);
            this.Label12.SetClickable(false);
            this.Label12.SetToggleable(false);
            this.Label12.SetLinkText(string.Empty);
            this.Label12.SetToolTipText(string.Empty);
            this.Label12.Dock = System.Windows.Forms.DockStyle.Left;
            this.Label12.Font = new System.Drawing.Font("Tahoma", 7F);
            this.Label12.ForeColor = System.Drawing.Color.White;
            this.Label12.GetGradientBackground().SetColor1(System.Drawing.Color.Blue);
            this.Label12.GetGradientBackground().SetColor2(System.Drawing.Color.White);
            this.Label12.GetGradientBackground().SetEnabled(false);
            this.Label12.GetGradientBackground().SetGradientMode(Ctrls.Properties.GradientBackground.Mode.Horizontal);
            this.Label12.GetGradientBackground().SetMargin(new System.Drawing.Rectangle(-1, -1, 2, 2));
            this.Label12.SetImage((System.Drawing.Bitmap)null);
            this.Label12.SetImageTransition(0);
            this.Label12.SetImageCanAnimate(false);
            this.Label12.SetImageTransitionAngle(700);
            this.Label12.SetToggled(false);
            this.Label12.SetMouseoverFont(new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            this.Label12.SetMouseoverForeColor(System.Drawing.Color.Gold);
            this.Label12.Location = new System.Drawing.Point(3, 3);
            this.Label12.Margin = new System.Windows.Forms.Padding(0);
            this.Label12.Name = "Label2";
            this.Label12.SetBorderBottom(false);
            this.Label12.SetBorderLeft(false);
            this.Label12.SetBorderRight(false);
            this.Label12.SetBorderTop(false);
            this.Label12.Size = new System.Drawing.Size(125, 10);
            this.Label12.TabIndex = 140;
            this.Label12.Text = "Titre la fenêtre";
            this.Label12.SetTextAlign(System.Drawing.ContentAlignment.MiddleLeft);
            this.Label12.SetHideText(false);
            this.Label12.SetTransitionAngle(700);
            this.Label12.SetTextImageRelation(System.Windows.Forms.TextImageRelation.ImageBeforeText);
            this.Label12.SetTextPadding(new System.Windows.Forms.Padding(0));
            this.Label12.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
            this.Label12.SetShadowColor(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
            this.Label12.SetShadowDepth(1);
            this.Label12.SetTrimming(System.Drawing.StringTrimming.None);
            this.Label12.SetToggledText(string.Empty);
            this.Label12.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            // 
            // FilterPopupForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.BackColor = System.Drawing.Color.DarkGray;
            this.ClientSize = new System.Drawing.Size(269, 294);
            this.Controls.Add(this.itemList);
            this.Controls.Add(this.StatusBar1);
            this.Controls.Add(this.Panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.ImeMode = System.Windows.Forms.ImeMode.Close;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Titre la fenêtre";
            this.TopMost = true;
            this.Activated += new System.EventHandler(this.Form_Activated);
            this.Deactivate += new System.EventHandler(this.Form_Deactivate);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_FormClosed);
            this.Load += new System.EventHandler(this.Form_Load);
            this.Leave += new System.EventHandler(this.Form_Leave);
            this.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.Panel3.ResumeLayout(false);
            this.StatusBar1.ResumeLayout(false);
            this.ResumeLayout(false);

    }

    #region Nested type: ListItem

    /// <summary>
    /// Used as a CheckedListBox entry that shows text but carries a separate value, which GetValue
    /// returns.
    /// </summary>
    public sealed class ListItem
    {
        private string text = string.Empty;
        private string value = string.Empty;

        public ListItem(string text, string value)
        {
            this.text = text;
            this.value = value;
        }

        public string GetValue()
        {
            return value;
        }

        /// <summary>
        /// A CheckedListBox shows ToString(), so the list displays text.
        /// </summary>
        public override string ToString()
        {
            return text;
        }
    }

    #endregion

    #region " Å  Disposable. "

    /// <summary>
    /// The components container owns the tooltip and the timer, so disposing it stops the timer.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        { if (components != null) { components.Dispose(); } }
        base.Dispose(disposing);
    }

    #endregion

    #region " Å  Variable declarations "
    private System.ComponentModel.IContainer components;

    #region " Å Controller "
    internal System.Windows.Forms.CheckedListBox itemList;
    private System.Windows.Forms.ToolTip CTLTOOLTIP;
    private System.Windows.Forms.Panel Panel3;
    private GradientLabel Label12;
    private CloseButton closeButton;
    #endregion

    #region " Å Timer. "
    private System.Windows.Forms.Timer Effect_MouseEnter;
    #endregion
    #region " Å Containers. "
    private GradientPanel StatusBar1;
    private GlowButton Button3;
    private SpacerPanel Label7;
    private GlowButton Button2;
    #endregion
    #endregion
}
