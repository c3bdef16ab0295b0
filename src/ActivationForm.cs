using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Management;
using System.Drawing.Drawing2D;

public sealed class ActivationForm : Form
{
    private System.ComponentModel.IContainer components;
    MaskedTextBox workstationTextBox;
    GradientLabel titleLabel;
    GlowButton keepStationButton;
    MaskedTextBox userTextBox;
    ImageDisplay logoImage;
    GradientLabel stationLabel;
    GradientLabel userLabel;
    Panel titlePanel;
    private ToolTip toolTip;
    private GradientPanel footerPanel;
    private GlowButton testerButton;
    private SpacerPanel spacerPanel;
    private GlowButton helpButton;
    private GlowButton cancelButton;
    private ImageButton2 shortcutButton;

    public ActivationForm()
    {
        this.InitializeComponent();
    }

    private void OnFormLoad(object sender, EventArgs e)
    {
        this.userTextBox.Text = KeyCodec.Format(HostIdentity.GetHostId());
        this.workstationTextBox.Text = string.Empty;
        // The field is pre-filled from the catalog only when the licence check currently refuses
        // to run and the catalog label is itself a valid licence. Otherwise it stays empty.
        if (!LicenseCheck.CanRun() && LicenseCodec.IsValidLicense(ResolutionCatalog.Label))
        {
            this.workstationTextBox.Text = KeyCodec.Format(ResolutionCatalog.Label);
        }
    }

    private void OnKeepStationClick(object sender, EventArgs e)
    {
        LicenseCheck.SaveKey(KeyCodec.Parse(this.workstationTextBox.Text));
        // The key is saved before it is checked, so it is stored whether or not it is valid. Only
        // a valid key logs the first message and resets the launch count.
        if (((!LicenseCodec.IsValidLicense(KeyCodec.Parse(this.workstationTextBox.Text))) ? false : true))
        {
            SystemInfoReporter.BuildSystemInfo(this.userTextBox.Text + " est déclaré sur PC " + this.workstationTextBox.Text + " à son lancement actuel.");
            MessageBox.Show("Votre poste source est bien créé." + Environment.NewLine + "Merci", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            UsageTracker.ResetLaunchCount();
        }
        else
        {
            SystemInfoReporter.BuildSystemInfo(this.userTextBox.Text + " est déclaré sur PC " + this.workstationTextBox.Text + " à son changement de poste. && Il est déclaré comme poste actuel.");
            MessageBox.Show("Votre poste source a été mis à jour" + Environment.NewLine + "Merci!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        // Both branches clear the pending check and close the dialog with OK. Only Cancel leaves
        // without either.
        AppConfig.ConfigGroup.SetCheckPending(false);
        base.DialogResult = DialogResult.OK;
    }

    private void OnCancelClick(object sender, EventArgs e)
    {
        base.Close();
    }

    private void OnWorkstationKeyPress(object sender, KeyPressEventArgs e)
    {
        // Upper-cases typed characters. The mask's ">" also forces upper case, so pasted text is
        // covered as well.
        e.KeyChar = char.ToUpper(e.KeyChar);
    }

    private void OnFormActivated(object sender, EventArgs e)
    {
        // Runs on every activation, so returning to the dialog always puts focus back on the
        // workstation field.
        this.workstationTextBox.Focus();
    }

    private void OnShortcutClick(object sender, EventArgs e)
    {
        string text;
        // The odd slots are placeholders filled by index below. Changing the layout of the array
        // means renumbering every assignment that follows. string.Concat treats any slot left null
        // as empty.
        string[] text2 = new string[]
        {
            "Produit : ",
            "",
            "\n",
            "",
            "\n",
            null,
            "\nVersion : ",
            "",
            "\n\nNom : ",
            null,
            "\nPosteCourant : ",
            null,
            "\n\n",
            "",
            "\n",
            null,
            "\n",
            null,
            "\n\n",
            null,
            StringTable.GetText(-399804914)
        };
        text2[1] = AppInfo.ProductName;
        text2[3] = AppInfo.GetEdition();
        text2[5] = FormPolicy.GetOsName(Environment.OSVersion.VersionString);
        text2[7] = AppInfo.Version;
        text2[9] = this.userTextBox.Text;
        text2[11] = this.workstationTextBox.Text;
        text2[13] = AppInfo.ProductName;
        text2[15] = AppInfo.GetEdition();
        text2[17] = FormPolicy.GetOsName(Environment.OSVersion.VersionString);
        text2[19] = Environment.OSVersion.VersionString;
        text = string.Concat(text2);
        // The shell receives the fixed prefix followed by the whole report.
        ShellLauncher.OpenWithShell(StringTable.GetText(-399770508) + text);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (this.components != null)
            {
                this.components.Dispose();
            }
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActivationForm));
        this.workstationTextBox = new System.Windows.Forms.MaskedTextBox();
        this.userTextBox = new System.Windows.Forms.MaskedTextBox();
        this.titlePanel = new System.Windows.Forms.Panel();
        this.titleLabel = new GradientLabel();
        this.logoImage = new ImageDisplay();
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.userLabel = new GradientLabel();
        this.stationLabel = new GradientLabel();
        this.keepStationButton = new GlowButton();
        this.footerPanel = new GradientPanel();
        this.testerButton = new GlowButton();
        this.spacerPanel = new SpacerPanel();
        this.helpButton = new GlowButton();
        this.cancelButton = new GlowButton();
        this.shortcutButton = new ImageButton2();
        this.titlePanel.SuspendLayout();
        this.footerPanel.SuspendLayout();
        this.SuspendLayout();
        //
        // workstationTextBox
        //
        this.workstationTextBox.BackColor = System.Drawing.Color.YellowGreen;
        this.workstationTextBox.BeepOnError = true;
        this.workstationTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.workstationTextBox.Font = new System.Drawing.Font("Verdana", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.workstationTextBox.ForeColor = System.Drawing.Color.Black;
        this.workstationTextBox.Location = new System.Drawing.Point(36, 221);
        this.workstationTextBox.Margin = new System.Windows.Forms.Padding(0);
        this.workstationTextBox.Mask = ">aaaaaa aa";
        this.workstationTextBox.Name = "acArbre";
        this.workstationTextBox.Size = new System.Drawing.Size(352, 32);
        this.workstationTextBox.TabIndex = 21;
        this.workstationTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.workstationTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnWorkstationKeyPress);
        //
        // userTextBox
        //
        this.userTextBox.BackColor = System.Drawing.Color.Red;
        this.userTextBox.BeepOnError = true;
        this.userTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.userTextBox.Font = new System.Drawing.Font("Verdana", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.userTextBox.ForeColor = System.Drawing.Color.White;
        this.userTextBox.Location = new System.Drawing.Point(36, 149);
        this.userTextBox.Margin = new System.Windows.Forms.Padding(0);
        this.userTextBox.Mask = "aaaaaaaaaaaaaaaaaaaaaaaaaaaaa";
        this.userTextBox.Name = "txt_upost";
        this.userTextBox.ReadOnly = true;
        this.userTextBox.Size = new System.Drawing.Size(352, 26);
        this.userTextBox.TabIndex = 34;
        this.userTextBox.Text = "UTILISATEUR";
        this.userTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        //
        // titlePanel
        //
        this.titlePanel.BackColor = System.Drawing.Color.WhiteSmoke;
        this.titlePanel.Controls.Add(this.titleLabel);
        this.titlePanel.Controls.Add(this.logoImage);
        this.titlePanel.Location = new System.Drawing.Point(0, 10);
        this.titlePanel.Name = "PNLTITRE";
        this.titlePanel.Size = new System.Drawing.Size(424, 124);
        this.titlePanel.TabIndex = 39;
        this.titleLabel.SetAutoSizeText(false);
        this.titleLabel.SetFadeDuration(200);
        this.titleLabel.SetFadeStep(10);
        this.titleLabel.BackColor = System.Drawing.Color.Transparent;
        this.titleLabel.SetBorderColor(System.Drawing.Color.Gray);
        this.titleLabel.GetBorder().SetBottomColor(System.Drawing.Color.Gray);
        this.titleLabel.GetBorder().SetBottomVisible(false);
        this.titleLabel.GetBorder().SetBottomWidth(1);
        this.titleLabel.GetBorder().SetLeftColor(System.Drawing.Color.Gray);
        this.titleLabel.GetBorder().SetLeftVisible(false);
        this.titleLabel.GetBorder().SetLeftWidth(1);
        this.titleLabel.GetBorder().SetRightColor(System.Drawing.Color.Gray);
        this.titleLabel.GetBorder().SetRightVisible(false);
        this.titleLabel.GetBorder().SetRightWidth(1);
        this.titleLabel.GetBorder().SetTopColor(System.Drawing.Color.Gray);
        this.titleLabel.GetBorder().SetTopVisible(false);
        this.titleLabel.GetBorder().SetTopWidth(1);
        this.titleLabel.SetBorderWidth(1);
        this.titleLabel.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.titleLabel.ForeColor = System.Drawing.Color.FromArgb(200, 0, 0, 0);
        this.titleLabel.GetGradientBackground().SetColor1(System.Drawing.Color.Blue);
        this.titleLabel.GetGradientBackground().SetColor2(System.Drawing.Color.White);
        this.titleLabel.GetGradientBackground().SetEnabled(false);
        this.titleLabel.GetGradientBackground().SetGradientMode(Ctrls.Properties.GradientBackground.Mode.Horizontal);
        this.titleLabel.GetGradientBackground().SetMargin(new System.Drawing.Rectangle(-1, -1, 2, 2));
        this.titleLabel.SetToggled(false);
        this.titleLabel.SetMouseoverFont(new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0));
        this.titleLabel.SetMouseoverForeColor(System.Drawing.Color.Gold);
        this.titleLabel.Location = new System.Drawing.Point(111, 18);
        this.titleLabel.Margin = new System.Windows.Forms.Padding(0);
        this.titleLabel.Name = "mlTitre";
        this.titleLabel.SetBorderBottom(false);
        this.titleLabel.SetBorderLeft(false);
        this.titleLabel.SetBorderRight(false);
        this.titleLabel.SetBorderTop(false);
        this.titleLabel.Size = new System.Drawing.Size(326, 93);
        this.titleLabel.TabIndex = 27;
        this.titleLabel.Text = resources.GetString("mlTitre.Text");
        this.titleLabel.SetTextAlign(System.Drawing.ContentAlignment.MiddleLeft);
        this.titleLabel.SetHideText(false);
        this.titleLabel.SetTransitionAngle(700);
        this.titleLabel.SetTextPadding(new System.Windows.Forms.Padding(0));
        this.titleLabel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.titleLabel.SetShadowColor(System.Drawing.Color.FromArgb(30, 0, 0, 0));
        this.titleLabel.SetShadowDepth(0);
        this.titleLabel.SetTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        this.logoImage.BackColor = System.Drawing.Color.Transparent;
        this.logoImage.SetBrightness(-180);
        this.logoImage.SetContrast(-150);
        this.logoImage.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.logoImage.SetImage((System.Drawing.Bitmap)resources.GetObject("aazLogoLorrano.BackgroundImage"));
        this.logoImage.SetBlink(false);
        this.logoImage.SetBlinkInterval(700);
        this.logoImage.Location = new System.Drawing.Point(5, 8);
        this.logoImage.Name = "aazLogoLorrano";
        this.logoImage.SetOpacity(100);
        this.logoImage.Size = new System.Drawing.Size(109, 108);
        this.logoImage.TabIndex = 36;
        this.userLabel.SetAutoSizeText(false);
        this.userLabel.SetFadeDuration(200);
        this.userLabel.SetFadeStep(10);
        this.userLabel.BackColor = System.Drawing.Color.Transparent;
        this.userLabel.SetBorderColor(System.Drawing.Color.Gray);
        this.userLabel.GetBorder().SetBottomColor(System.Drawing.Color.Gray);
        this.userLabel.GetBorder().SetBottomVisible(false);
        this.userLabel.GetBorder().SetBottomWidth(1);
        this.userLabel.GetBorder().SetLeftColor(System.Drawing.Color.Gray);
        this.userLabel.GetBorder().SetLeftVisible(false);
        this.userLabel.GetBorder().SetLeftWidth(1);
        this.userLabel.GetBorder().SetRightColor(System.Drawing.Color.Gray);
        this.userLabel.GetBorder().SetRightVisible(false);
        this.userLabel.GetBorder().SetRightWidth(1);
        this.userLabel.GetBorder().SetTopColor(System.Drawing.Color.Gray);
        this.userLabel.GetBorder().SetTopVisible(false);
        this.userLabel.GetBorder().SetTopWidth(1);
        this.userLabel.SetBorderWidth(1);
        this.userLabel.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.userLabel.ForeColor = System.Drawing.Color.Black;
        this.userLabel.GetGradientBackground().SetColor1(System.Drawing.Color.Blue);
        this.userLabel.GetGradientBackground().SetColor2(System.Drawing.Color.White);
        this.userLabel.GetGradientBackground().SetEnabled(false);
        this.userLabel.GetGradientBackground().SetGradientMode(Ctrls.Properties.GradientBackground.Mode.Horizontal);
        this.userLabel.GetGradientBackground().SetMargin(new System.Drawing.Rectangle(-1, -1, 2, 2));
        this.userLabel.SetToggled(false);
        this.userLabel.SetMouseoverFont(new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0));
        this.userLabel.SetMouseoverForeColor(System.Drawing.Color.Gold);
        this.userLabel.Location = new System.Drawing.Point(58, 175);
        this.userLabel.Margin = new System.Windows.Forms.Padding(0);
        this.userLabel.Name = "mlutilisateur";
        this.userLabel.SetBorderBottom(false);
        this.userLabel.SetBorderLeft(false);
        this.userLabel.SetBorderRight(false);
        this.userLabel.SetBorderTop(false);
        this.userLabel.Size = new System.Drawing.Size(309, 18);
        this.userLabel.TabIndex = 38;
        this.userLabel.Text = "UTILISATEUR";
        this.userLabel.SetTextAlign(System.Drawing.ContentAlignment.MiddleCenter);
        this.userLabel.SetHideText(false);
        this.userLabel.SetTransitionAngle(700);
        this.userLabel.SetTextPadding(new System.Windows.Forms.Padding(0));
        this.userLabel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.userLabel.SetShadowColor(System.Drawing.Color.FromArgb(30, 0, 0, 0));
        this.userLabel.SetShadowDepth(1);
        this.userLabel.SetTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        this.stationLabel.SetAutoSizeText(false);
        this.stationLabel.SetFadeDuration(200);
        this.stationLabel.SetFadeStep(10);
        this.stationLabel.BackColor = System.Drawing.Color.Transparent;
        this.stationLabel.SetBorderColor(System.Drawing.Color.Gray);
        this.stationLabel.GetBorder().SetBottomColor(System.Drawing.Color.Gray);
        this.stationLabel.GetBorder().SetBottomVisible(false);
        this.stationLabel.GetBorder().SetBottomWidth(1);
        this.stationLabel.GetBorder().SetLeftColor(System.Drawing.Color.Gray);
        this.stationLabel.GetBorder().SetLeftVisible(false);
        this.stationLabel.GetBorder().SetLeftWidth(1);
        this.stationLabel.GetBorder().SetRightColor(System.Drawing.Color.Gray);
        this.stationLabel.GetBorder().SetRightVisible(false);
        this.stationLabel.GetBorder().SetRightWidth(1);
        this.stationLabel.GetBorder().SetTopColor(System.Drawing.Color.Gray);
        this.stationLabel.GetBorder().SetTopVisible(false);
        this.stationLabel.GetBorder().SetTopWidth(1);
        this.stationLabel.SetBorderWidth(1);
        this.stationLabel.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.stationLabel.ForeColor = System.Drawing.Color.Black;
        this.stationLabel.GetGradientBackground().SetColor1(System.Drawing.Color.Blue);
        this.stationLabel.GetGradientBackground().SetColor2(System.Drawing.Color.White);
        this.stationLabel.GetGradientBackground().SetEnabled(false);
        this.stationLabel.GetGradientBackground().SetGradientMode(Ctrls.Properties.GradientBackground.Mode.Horizontal);
        this.stationLabel.GetGradientBackground().SetMargin(new System.Drawing.Rectangle(-1, -1, 2, 2));
        this.stationLabel.SetToggled(false);
        this.stationLabel.SetMouseoverFont(new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0));
        this.stationLabel.SetMouseoverForeColor(System.Drawing.Color.Gold);
        this.stationLabel.Location = new System.Drawing.Point(58, 255);
        this.stationLabel.Margin = new System.Windows.Forms.Padding(0);
        this.stationLabel.Name = "mlposte";
        this.stationLabel.SetBorderBottom(false);
        this.stationLabel.SetBorderLeft(false);
        this.stationLabel.SetBorderRight(false);
        this.stationLabel.SetBorderTop(false);
        this.stationLabel.Size = new System.Drawing.Size(309, 18);
        this.stationLabel.TabIndex = 37;
        this.stationLabel.Text = "POSTE DE TRAVAIL";
        this.stationLabel.SetTextAlign(System.Drawing.ContentAlignment.MiddleCenter);
        this.stationLabel.SetHideText(true);
        this.stationLabel.SetTransitionAngle(700);
        this.stationLabel.SetTextPadding(new System.Windows.Forms.Padding(0));
        this.stationLabel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.stationLabel.SetShadowColor(System.Drawing.Color.FromArgb(30, 0, 0, 0));
        this.stationLabel.SetShadowDepth(1);
        this.stationLabel.SetTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        this.keepStationButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.keepStationButton.SetToggleMode(GlowButton.ToggleMode.Toggle);
        this.keepStationButton.BackColor = System.Drawing.Color.Transparent;
        this.keepStationButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        this.keepStationButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        this.keepStationButton.SetHoverBorderWidth(1);
        this.keepStationButton.SetTextPadding(15);
        this.keepStationButton.SetBorderColor(System.Drawing.Color.FromArgb(218, 242, 252));
        this.keepStationButton.SetHoverBorderColor(System.Drawing.Color.FromArgb(218, 242, 252));
        this.keepStationButton.SetBorderWidth(1);
        this.keepStationButton.SetGradientBottomColor(System.Drawing.Color.FromArgb(224, 237, 255));
        this.keepStationButton.SetHoverTopColor(System.Drawing.Color.FromArgb(204, 217, 255));
        this.keepStationButton.SetAnimatePress(true);
        this.keepStationButton.SetIsChecked(true);
        this.keepStationButton.SetTooltipText(string.Empty);
        this.keepStationButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.keepStationButton.SetCornerRadius(8);
        this.keepStationButton.SetGlowMode(ButtonState.Pressed);
        this.keepStationButton.SetHoverImage(null);
        this.keepStationButton.Font = new System.Drawing.Font("Verdana", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.keepStationButton.SetTextHighlightColor(System.Drawing.Color.FromArgb(255, 255, 230));
        this.keepStationButton.SetNormalImage((System.Drawing.Bitmap)resources.GetObject("aakGarderPoste.Image"));
        this.keepStationButton.SetImageOffsetX(5);
        this.keepStationButton.SetPulsing(false);
        this.keepStationButton.SetPulseInterval(700);
        this.keepStationButton.Location = new System.Drawing.Point(31, 293);
        this.keepStationButton.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
        this.keepStationButton.Name = "aakGarderPoste";
        this.keepStationButton.SetShadowMode(ImageLayout3.Horizontal);
        this.keepStationButton.SetFocusState(ImageLayout2.Gradient);
        this.keepStationButton.Size = new System.Drawing.Size(363, 60);
        this.keepStationButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.keepStationButton.SetIconAlignment(ButtonBorderStyle.None);
        this.keepStationButton.SetSecondaryText("0QHQWD[@UQNQABHa=FS=BVD>V8:NO><<Ϡ྄ӐΘϔՄЈ౬؜༐԰ԱౝҌ");
        this.keepStationButton.SetTextColor(System.Drawing.Color.SteelBlue);
        this.keepStationButton.SetTextFont(new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0));
        this.keepStationButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        this.keepStationButton.SetGlowRadius(0);
        this.keepStationButton.TabIndex = 32;
        this.keepStationButton.TabStop = false;
        this.keepStationButton.Text = "      Garder ce poste de travail.";
        this.keepStationButton.SetGlowSpacing(-2);
        this.keepStationButton.SetBlinking(false);
        this.keepStationButton.SetBlinkInterval(700);
        this.keepStationButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.keepStationButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.AntiAliasGridFit);
        this.keepStationButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        this.keepStationButton.SetTextShadowOffset(1);
        this.keepStationButton.SetGradientTopColor(System.Drawing.Color.FromArgb(247, 252, 255));
        this.keepStationButton.SetGradientMidColor(System.Drawing.Color.FromArgb(234, 247, 255));
        this.keepStationButton.SetAnimateHover(true);
        this.keepStationButton.SetAlternateTooltipText(string.Empty);
        this.keepStationButton.SetPressedImage(null);
        this.keepStationButton.Click += new System.EventHandler(this.OnKeepStationClick);
        this.footerPanel.SetPanelMode(GradientPanel.PanelMode.Normal);
        this.footerPanel.SetHoverEnabled(false);
        this.footerPanel.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
        this.footerPanel.GetPanelBorder().SetBottomColor(System.Drawing.Color.Gray);
        this.footerPanel.GetPanelBorder().SetBottomVisible(false);
        this.footerPanel.GetPanelBorder().SetBottomWidth(1);
        this.footerPanel.GetPanelBorder().SetLeftColor(System.Drawing.Color.Gray);
        this.footerPanel.GetPanelBorder().SetLeftVisible(false);
        this.footerPanel.GetPanelBorder().SetLeftWidth(1);
        this.footerPanel.GetPanelBorder().SetRightColor(System.Drawing.Color.Gray);
        this.footerPanel.GetPanelBorder().SetRightVisible(false);
        this.footerPanel.GetPanelBorder().SetRightWidth(1);
        this.footerPanel.GetPanelBorder().SetTopColor(System.Drawing.Color.Gray);
        this.footerPanel.GetPanelBorder().SetTopVisible(false);
        this.footerPanel.GetPanelBorder().SetTopWidth(1);
        this.footerPanel.SetSecondaryColor(System.Drawing.Color.Silver);
        this.footerPanel.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.footerPanel.Controls.Add(this.testerButton);
        this.footerPanel.Controls.Add(this.spacerPanel);
        this.footerPanel.Controls.Add(this.helpButton);
        this.footerPanel.Controls.Add(this.cancelButton);
        this.footerPanel.Controls.Add(this.shortcutButton);
        this.footerPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.footerPanel.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.footerPanel.GetGradientBackground().SetColor1(System.Drawing.Color.Blue);
        this.footerPanel.GetGradientBackground().SetColor2(System.Drawing.Color.White);
        this.footerPanel.GetGradientBackground().SetEnabled(false);
        this.footerPanel.GetGradientBackground().SetGradientMode(Ctrls.Properties.GradientBackground.Mode.Horizontal);
        this.footerPanel.GetGradientBackground().SetMargin(new System.Drawing.Rectangle(-1, -1, 2, 2));
        this.footerPanel.Location = new System.Drawing.Point(0, 376);
        this.footerPanel.Name = "BarraPie";
        this.footerPanel.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
        this.footerPanel.SetBottomFillImage(null);
        this.footerPanel.SetTopImageAlpha(0);
        this.footerPanel.SetBottomLeftImage(null);
        this.footerPanel.SetBottomRightImage(null);
        this.footerPanel.SetLeftBottomImage(null);
        this.footerPanel.SetLeftFillImage(null);
        this.footerPanel.SetBottomImageAlpha(0);
        this.footerPanel.SetLeftTopImage(null);
        this.footerPanel.SetRightBottomImage(null);
        this.footerPanel.SetRightFillImage(null);
        this.footerPanel.SetRightImageAlpha(0);
        this.footerPanel.SetRightTopImage(null);
        this.footerPanel.SetTopFillImage(null);
        this.footerPanel.SetImageAlpha(0);
        this.footerPanel.SetTopLeftImage(null);
        this.footerPanel.SetTopRightImage(null);
        this.footerPanel.SetFillColor(System.Drawing.Color.White);
        this.footerPanel.SetShowOutline(false);
        this.footerPanel.SetOutlineColor(System.Drawing.Color.White);
        this.footerPanel.SetCornerRadius(1);
        this.footerPanel.SetFillMode(GradientPanel.FillMode.None);
        this.footerPanel.Size = new System.Drawing.Size(424, 30);
        this.footerPanel.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.footerPanel.TabIndex = 197;
        this.footerPanel.SetPrimaryColor(System.Drawing.Color.White);
        this.testerButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.testerButton.SetToggleMode(GlowButton.ToggleMode.None);
        this.testerButton.BackColor = System.Drawing.Color.Transparent;
        this.testerButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        this.testerButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        this.testerButton.SetHoverBorderWidth(0);
        this.testerButton.SetTextPadding(5);
        this.testerButton.SetBorderColor(System.Drawing.Color.White);
        this.testerButton.SetHoverBorderColor(System.Drawing.Color.Silver);
        this.testerButton.SetBorderWidth(1);
        this.testerButton.SetGradientBottomColor(System.Drawing.Color.Silver);
        this.testerButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        this.testerButton.SetAnimatePress(true);
        this.testerButton.SetIsChecked(true);
        this.testerButton.SetTooltipText(string.Empty);
        this.testerButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.testerButton.SetCornerRadius(8);
        this.testerButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.testerButton.SetGlowMode(ButtonState.Pressed);
        this.testerButton.SetHoverImage(null);
        this.testerButton.Dock = System.Windows.Forms.DockStyle.Right;
        this.testerButton.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.testerButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
        this.testerButton.SetNormalImage((System.Drawing.Bitmap)resources.GetObject("aaaTesteur.Image"));
        this.testerButton.SetImageOffsetX(2);
        this.testerButton.SetPulsing(false);
        this.testerButton.SetPulseInterval(700);
        this.testerButton.Location = new System.Drawing.Point(146, 5);
        this.testerButton.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
        this.testerButton.Name = "aaaTesteur";
        this.testerButton.SetShadowMode(ImageLayout3.Horizontal);
        this.testerButton.SetFocusState(ImageLayout2.GradientAndGlow);
        this.testerButton.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
        this.testerButton.Size = new System.Drawing.Size(86, 20);
        this.testerButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.testerButton.SetIconAlignment(ButtonBorderStyle.None);
        this.testerButton.SetSecondaryText(string.Empty);
        this.testerButton.SetTextColor(System.Drawing.Color.Black);
        this.testerButton.SetTextFont(new System.Drawing.Font("Verdana", 10f));
        this.testerButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        this.testerButton.SetGlowRadius(0);
        this.testerButton.TabIndex = 35;
        this.testerButton.TabStop = false;
        this.testerButton.Tag = "NoTraducir";
        this.testerButton.Text = "Fermer";
        this.testerButton.SetGlowSpacing(0);
        this.testerButton.SetBlinking(false);
        this.testerButton.SetBlinkInterval(700);
        this.testerButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.testerButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.testerButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        this.testerButton.SetTextShadowOffset(0);
        this.testerButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
        this.testerButton.SetGradientMidColor(System.Drawing.Color.LightGray);
        this.testerButton.SetAnimateHover(true);
        this.testerButton.SetAlternateTooltipText(string.Empty);
        this.testerButton.SetPressedImage(null);
        this.testerButton.Visible = false;
        this.spacerPanel.BackColor = System.Drawing.Color.Transparent;
        this.spacerPanel.Dock = System.Windows.Forms.DockStyle.Right;
        this.spacerPanel.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.spacerPanel.Location = new System.Drawing.Point(232, 5);
        this.spacerPanel.Name = "aaaPeltario";
        this.spacerPanel.Size = new System.Drawing.Size(10, 20);
        this.spacerPanel.TabIndex = 36;
        this.spacerPanel.Visible = false;
        this.helpButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.helpButton.SetToggleMode(GlowButton.ToggleMode.None);
        this.helpButton.BackColor = System.Drawing.Color.Transparent;
        this.helpButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        this.helpButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        this.helpButton.SetHoverBorderWidth(0);
        this.helpButton.SetTextPadding(5);
        this.helpButton.SetBorderColor(System.Drawing.Color.White);
        this.helpButton.SetHoverBorderColor(System.Drawing.Color.Silver);
        this.helpButton.SetBorderWidth(1);
        this.helpButton.SetGradientBottomColor(System.Drawing.Color.Silver);
        this.helpButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        this.helpButton.SetAnimatePress(true);
        this.helpButton.SetIsChecked(true);
        this.helpButton.SetTooltipText(string.Empty);
        this.helpButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.helpButton.SetCornerRadius(8);
        this.helpButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.helpButton.SetGlowMode(ButtonState.Pressed);
        this.helpButton.SetHoverImage(null);
        this.helpButton.Dock = System.Windows.Forms.DockStyle.Right;
        this.helpButton.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.helpButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
        this.helpButton.SetNormalImage((System.Drawing.Bitmap)resources.GetObject("aazLogoPeltario.Image"));
        this.helpButton.SetImageOffsetX(2);
        this.helpButton.SetPulsing(false);
        this.helpButton.SetPulseInterval(700);
        this.helpButton.Location = new System.Drawing.Point(242, 5);
        this.helpButton.Margin = new System.Windows.Forms.Padding(0);
        this.helpButton.Name = "aazLogoPeltario";
        this.helpButton.SetShadowMode(ImageLayout3.Horizontal);
        this.helpButton.SetFocusState(ImageLayout2.GradientAndGlow);
        this.helpButton.Size = new System.Drawing.Size(86, 20);
        this.helpButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.helpButton.SetIconAlignment(ButtonBorderStyle.None);
        this.helpButton.SetSecondaryText(string.Empty);
        this.helpButton.SetTextColor(System.Drawing.Color.Black);
        this.helpButton.SetTextFont(new System.Drawing.Font("Verdana", 10f));
        this.helpButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        this.helpButton.SetGlowRadius(0);
        this.helpButton.TabIndex = 34;
        this.helpButton.TabStop = false;
        this.helpButton.Tag = "NoTraducir";
        this.helpButton.Text = "Aide";
        this.helpButton.SetGlowSpacing(0);
        this.helpButton.SetBlinking(false);
        this.helpButton.SetBlinkInterval(700);
        this.helpButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.helpButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.helpButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        this.helpButton.SetTextShadowOffset(0);
        this.helpButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
        this.helpButton.SetGradientMidColor(System.Drawing.Color.LightGray);
        this.helpButton.SetAnimateHover(true);
        this.helpButton.SetAlternateTooltipText(string.Empty);
        this.helpButton.SetPressedImage(null);
        this.helpButton.Visible = false;
        this.cancelButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.cancelButton.SetToggleMode(GlowButton.ToggleMode.None);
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
        this.cancelButton.SetCornerRadius(8);
        this.cancelButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.cancelButton.SetGlowMode(ButtonState.Pressed);
        this.cancelButton.SetHoverImage(null);
        this.cancelButton.Dock = System.Windows.Forms.DockStyle.Right;
        this.cancelButton.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.cancelButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
        this.cancelButton.SetNormalImage((System.Drawing.Bitmap)resources.GetObject("aazLogoElnenia.Image"));
        this.cancelButton.SetImageOffsetX(2);
        this.cancelButton.SetPulsing(false);
        this.cancelButton.SetPulseInterval(700);
        this.cancelButton.Location = new System.Drawing.Point(328, 5);
        this.cancelButton.Margin = new System.Windows.Forms.Padding(0);
        this.cancelButton.Name = "aazLogoElnenia";
        this.cancelButton.SetShadowMode(ImageLayout3.Horizontal);
        this.cancelButton.SetFocusState(ImageLayout2.GradientAndGlow);
        this.cancelButton.Size = new System.Drawing.Size(86, 20);
        this.cancelButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.cancelButton.SetIconAlignment(ButtonBorderStyle.None);
        this.cancelButton.SetSecondaryText(string.Empty);
        this.cancelButton.SetTextColor(System.Drawing.Color.Black);
        this.cancelButton.SetTextFont(new System.Drawing.Font("Verdana", 10f));
        this.cancelButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        this.cancelButton.SetGlowRadius(0);
        this.cancelButton.TabIndex = 35;
        this.cancelButton.TabStop = false;
        this.cancelButton.Tag = "NoTraducir";
        this.cancelButton.Text = "Annuler";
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
        this.cancelButton.Click += new System.EventHandler(this.OnCancelClick);
        this.shortcutButton.BackColor = System.Drawing.Color.Transparent;
        this.shortcutButton.SetBackgroundImage(null);
        this.shortcutButton.SetChecked(false);
        this.shortcutButton.SetCheckedImage(null);
        this.shortcutButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.shortcutButton.SetDisabledBrightness(-100);
        this.shortcutButton.Dock = System.Windows.Forms.DockStyle.Left;
        this.shortcutButton.SetDrawFocusRectangle(false);
        this.shortcutButton.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.shortcutButton.SetNormalImage((System.Drawing.Bitmap)resources.GetObject("lieRacourci.Image"));
        this.shortcutButton.SetNormalBrightness(-20);
        this.shortcutButton.SetHoverFade(false);
        this.shortcutButton.SetHoverFadeDuration(700);
        this.shortcutButton.SetNormalGrayscale(false);
        this.shortcutButton.SetNormalGrayscaleBrightness(-80);
        this.shortcutButton.SetNormalImageOffset(new System.Drawing.Point(1, 3));
        this.shortcutButton.SetNormalShadowBrightness(-150);
        this.shortcutButton.SetNormalShadowDepth(1);
        this.shortcutButton.SetNormalImageSize(new System.Drawing.Size(-1, -1));
        this.shortcutButton.Location = new System.Drawing.Point(10, 5);
        this.shortcutButton.Margin = new System.Windows.Forms.Padding(0);
        this.shortcutButton.Name = "lieRacourci";
        this.shortcutButton.SetHoverImage(null);
        this.shortcutButton.SetHoverBrightness(0);
        this.shortcutButton.SetHoverGrayscale(false);
        this.shortcutButton.SetHoverGrayscaleBrightness(-80);
        this.shortcutButton.SetHoverImageOffset(new System.Drawing.Point(0, 2));
        this.shortcutButton.SetHoverShadowBrightness(-150);
        this.shortcutButton.SetHoverShadowDepth(1);
        this.shortcutButton.SetHoverImageSize(new System.Drawing.Size(-1, -1));
        this.shortcutButton.SetPressedImage(null);
        this.shortcutButton.SetPressedBrightness(0);
        this.shortcutButton.SetPressedGrayscale(false);
        this.shortcutButton.SetPressedGrayscaleBrightness(-80);
        this.shortcutButton.SetPressedImageOffset(new System.Drawing.Point(1, 3));
        this.shortcutButton.SetPressedShadowBrightness(-150);
        this.shortcutButton.SetPressedShadowDepth(0);
        this.shortcutButton.SetPressedImageSize(new System.Drawing.Size(-1, -1));
        this.shortcutButton.SetOverlayImage(null);
        this.shortcutButton.SetOverlayBlink(false);
        this.shortcutButton.SetOverlayBlinkInterval(700);
        this.shortcutButton.SetOverlayBounds(new System.Drawing.Rectangle(26, 3, 48, 48));
        this.shortcutButton.SetShowText(true);
        this.shortcutButton.Size = new System.Drawing.Size(130, 20);
        this.shortcutButton.SetStretchImage(false);
        this.shortcutButton.TabIndex = 201;
        this.shortcutButton.TabStop = false;
        this.shortcutButton.Text = "Accès rapide";
        this.shortcutButton.SetTextAlign(System.Drawing.ContentAlignment.MiddleLeft);
        this.shortcutButton.SetTextBlink(false);
        this.shortcutButton.SetTextBlinkInterval(700);
        this.shortcutButton.SetTextColor(System.Drawing.Color.Black);
        this.shortcutButton.SetTextFont(new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0));
        this.shortcutButton.SetTextBounds(new System.Drawing.Rectangle(18, 5, 150, 10));
        this.shortcutButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.shortcutButton.SetTextShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
        this.shortcutButton.SetTextShadowOffset(1);
        this.shortcutButton.SetTextShadowEnabled(true);
        this.shortcutButton.SetBadgeColor(System.Drawing.Color.Transparent);
        this.shortcutButton.SetBadgeShadowColor(System.Drawing.Color.Transparent);
        this.shortcutButton.SetBadgeShadowOffset(1);
        this.shortcutButton.SetTextTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        this.shortcutButton.Click += new System.EventHandler(this.OnShortcutClick);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(424, 406);
        this.Controls.Add(this.footerPanel);
        this.Controls.Add(this.titlePanel);
        this.Controls.Add(this.userLabel);
        this.Controls.Add(this.stationLabel);
        this.Controls.Add(this.userTextBox);
        this.Controls.Add(this.keepStationButton);
        this.Controls.Add(this.workstationTextBox);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "frmArbre";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Vérifications...";
        this.Activated += new System.EventHandler(this.OnFormActivated);
        this.Load += new System.EventHandler(this.OnFormLoad);
        this.titlePanel.ResumeLayout(false);
        this.footerPanel.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
