/*
 * Shows a fixed-size, centered window of product information with four action buttons. The
 * constructor builds every control through InitializeComponent, and the Load handler then amends
 * those designer texts and images with values from ResolutionCatalog. Only the OK button sets a
 * DialogResult; the other three hand off to StartupHelper or DialogLauncher and leave the window
 * open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;


public sealed class AboutDialog : System.Windows.Forms.Form
{
    private IContainer components;
    private GlowButton settingsButton;
    private FramedPanel sidePanel;
    private GradientLabel productLabel;
    private GradientLabel subtitleLabel;
    private GradientLabel nameLabel;
    private GradientLabel databaseLabel;
    private GradientLabel infoLabel1;
    private GlowButton okButton;
    private GlowButton secondaryButton;
    private GlowButton startupButton;
    private GradientLabel noticeLabel;
    private GradientLabel headerLabel;
    private GradientLabel productSubLabel;
    private FlashPanel productPanel;
    private GradientLabel infoLabel2;
    private ImageDisplay ImageContainer1;

    public AboutDialog()
    {
        InitializeComponent();
    }

    private void AboutDialog_Load(object sender, System.EventArgs e) //Form loads
    {
        ImageContainer1.SetImage((Bitmap)ResourceLoader.LoadResourceImage("01.ico"));         //Load image
        productLabel.Text += ResolutionCatalog.ThirdText;
        // Needs at least one ResolutionCatalog item; the built list goes above the designer text
        // from resources, separated by a newline.
        noticeLabel.Text = ResolutionCatalog.BuildEntryList(ResolutionCatalog.Items[0].Version, ResolutionCatalog.Items[0].Path) + "\n" + noticeLabel.Text;
        nameLabel.Text = ResolutionCatalog.FirstText;
        databaseLabel.Text = "Database " + ResolutionCatalog.SecondText;
        
        // Reverses the TopMost = true set in InitializeComponent, so the window stops staying
        // above other windows.
        this.TopMost = false;
    }



    private void okButton_Click(object sender, System.EventArgs e)
    {
        // When the form is shown with ShowDialog, assigning DialogResult closes it and returns OK
        // to the caller.
        this.DialogResult = DialogResult.OK;
    }
    private void startupButton_Click(object sender, System.EventArgs e)
    {  
        StartupHelper.RunStartup();
    }
    private void settingsButton_Click(object sender, System.EventArgs e) //Paramétrage de la boîte
    {
        DialogLauncher.ShowSettingsDialog();
    }
    private void secondaryButton_Click(object sender, System.EventArgs e)
    {
        DialogLauncher.ShowSecondaryPanel();
    }
    private void infoLabel1_Load(object sender, System.EventArgs e)
    {

    }
    private void databaseLabel_Load(object sender, System.EventArgs e)
    {

    }

    protected override void Dispose(bool disposing)
    {
        // Owned components are released only on an explicit Dispose, not when called from a
        // finalizer.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(AboutDialog));
        this.ImageContainer1 = new ImageDisplay();
        this.infoLabel1 = new GradientLabel();
        this.infoLabel2 = new GradientLabel();
        this.sidePanel = new FramedPanel();
        this.productPanel = new FlashPanel();
        this.productLabel = new GradientLabel();
        this.productSubLabel = new GradientLabel();
        this.headerLabel = new GradientLabel();
        this.secondaryButton = new GlowButton();
        this.startupButton = new GlowButton();
        this.subtitleLabel = new GradientLabel();
        this.settingsButton = new GlowButton();
        this.noticeLabel = new GradientLabel();
        this.nameLabel = new GradientLabel();
        this.okButton = new GlowButton();
        this.databaseLabel = new GradientLabel();
        this.sidePanel.SuspendLayout();
        this.productPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // ImageContainer1
        // 
        this.ImageContainer1.BackColor = Color.Transparent;
        this.ImageContainer1.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.ImageContainer1.SetImage((Bitmap)resources.GetObject(StringTable.GetText(-399773125)));
        this.ImageContainer1.Location = new Point(382, 10);
        this.ImageContainer1.Name = StringTable.GetText(-399773183);
        this.ImageContainer1.Size = new Size(80, 80);
        this.ImageContainer1.TabIndex = 180;
        // 
        // infoLabel1
        // 
        this.infoLabel1.BackColor = Color.Transparent;
        this.infoLabel1.SetBorderColor(Color.Gray);
        this.infoLabel1.SetBorderWidth(1);
        this.infoLabel1.Font = new Font(StringTable.GetText(-399803699), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.infoLabel1.ForeColor = Color.Black;
        this.infoLabel1.SetToggled(false);
        this.infoLabel1.SetMouseoverFont(new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))));
        this.infoLabel1.SetMouseoverForeColor(Color.Gold);
        this.infoLabel1.Location = new Point(382, 103);
        this.infoLabel1.Margin = new Padding(0);
        this.infoLabel1.Name = StringTable.GetText(-399773167);
        this.infoLabel1.SetBorderBottom(false);
        this.infoLabel1.SetBorderLeft(false);
        this.infoLabel1.SetBorderRight(false);
        this.infoLabel1.SetBorderTop(false);
        this.infoLabel1.Size = new Size(416, 32);
        this.infoLabel1.TabIndex = 30;
        this.infoLabel1.Text = StringTable.GetText(-399772704);
        this.infoLabel1.SetTextAlign(ContentAlignment.TopLeft);
        this.infoLabel1.SetHideText(false);
        this.infoLabel1.SetTransitionAngle(700);
        this.infoLabel1.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        this.infoLabel1.SetShadowColor(Color.FromArgb(30, 0, 0, 0));
        this.infoLabel1.SetShadowDepth(1);
        this.infoLabel1.SetTrimming(StringTrimming.EllipsisCharacter);
        this.infoLabel1.Load += new EventHandler(this.infoLabel1_Load);
        // 
        // infoLabel2
        // 
        this.infoLabel2.BackColor = Color.Transparent;
        this.infoLabel2.SetBorderColor(Color.Gray);
        this.infoLabel2.SetBorderWidth(1);
        this.infoLabel2.Font = new Font(StringTable.GetText(-399803699), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.infoLabel2.ForeColor = Color.Black;
        this.infoLabel2.SetToggled(false);
        this.infoLabel2.SetMouseoverFont(new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))));
        this.infoLabel2.SetMouseoverForeColor(Color.Gold);
        this.infoLabel2.Location = new Point(382, 133);
        this.infoLabel2.Margin = new Padding(0);
        this.infoLabel2.Name = StringTable.GetText(-399772808);
        this.infoLabel2.SetBorderBottom(false);
        this.infoLabel2.SetBorderLeft(false);
        this.infoLabel2.SetBorderRight(false);
        this.infoLabel2.SetBorderTop(false);
        this.infoLabel2.Size = new Size(416, 63);
        this.infoLabel2.TabIndex = 36;
        this.infoLabel2.Text = resources.GetString(StringTable.GetText(-399772853));
        this.infoLabel2.SetTextAlign(ContentAlignment.TopLeft);
        this.infoLabel2.SetHideText(false);
        this.infoLabel2.SetTransitionAngle(700);
        this.infoLabel2.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        this.infoLabel2.SetShadowColor(Color.FromArgb(30, 0, 0, 0));
        this.infoLabel2.SetShadowDepth(1);
        this.infoLabel2.SetTrimming(StringTrimming.EllipsisCharacter);
        // 
        // sidePanel
        // 
        this.sidePanel.BackColor = Color.White;
        this.sidePanel.BorderWidth(5);
        this.sidePanel.Controls.Add(this.productPanel);
        this.sidePanel.Controls.Add(this.headerLabel);
        this.sidePanel.Controls.Add(this.secondaryButton);
        this.sidePanel.Controls.Add(this.startupButton);
        this.sidePanel.Controls.Add(this.subtitleLabel);
        this.sidePanel.Controls.Add(this.settingsButton);
        this.sidePanel.CornerSize(58);
        this.sidePanel.Dock = DockStyle.Left;
        this.sidePanel.Font = new Font(StringTable.GetText(-399806614), 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
        this.sidePanel.CenterColor(Color.FromArgb(255, 255, 255));
        this.sidePanel.BottomImage((Bitmap)resources.GetObject(StringTable.GetText(-399772847)));
        this.sidePanel.BottomLeftImage((Bitmap)resources.GetObject(StringTable.GetText(-399772914)));
        this.sidePanel.BottomRightImage((Bitmap)resources.GetObject(StringTable.GetText(-399773469)));
        this.sidePanel.LeftImage((Bitmap)resources.GetObject(StringTable.GetText(-399773481)));
        this.sidePanel.RightImage((Bitmap)resources.GetObject(StringTable.GetText(-399773518)));
        this.sidePanel.TopImage((Bitmap)resources.GetObject(StringTable.GetText(-399773592)));
        this.sidePanel.TopLeftImage((Bitmap)resources.GetObject(StringTable.GetText(-399773628)));
        this.sidePanel.TopRightImage((Bitmap)resources.GetObject(StringTable.GetText(-399773636)));
        this.sidePanel.Location = new Point(0, 0);
        this.sidePanel.Name = StringTable.GetText(-399773673);
        this.sidePanel.BackgroundColor(Color.FromArgb(234, 234, 255));
        this.sidePanel.Size = new Size(364, 415);
        this.sidePanel.TabIndex = 41;
        // 
        // productPanel
        // 
        this.productPanel.SetButtonStyle(ButtonStyle.MiddleLeft);
        this.productPanel.BackColor = Color.Transparent;
        this.productPanel.SetHighlightColor(Color.FromArgb(200, 255, 255, 255));
        this.productPanel.SetHoverHighlightColor(Color.FromArgb(200, 255, 255, 255));
        this.productPanel.SetHoverBorderWidth(0);
        this.productPanel.SetTextPadding(10);
        this.productPanel.SetBorderColor(Color.FromArgb(200, 194, 194, 215));
        this.productPanel.SetHoverBorderColor(Color.White);
        this.productPanel.SetBorderWidth(0);
        this.productPanel.SetBackBottomColor(Color.Green);
        this.productPanel.SetHoverTopColor(Color.DarkGreen);
        this.productPanel.SetCompositingQuality(CompositingQuality.HighQuality);
        this.productPanel.Controls.Add(this.productLabel);
        this.productPanel.Controls.Add(this.productSubLabel);
        this.productPanel.SetContentPadding(8);
        this.productPanel.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.productPanel.SetNormalImage(null);
        this.productPanel.SetImageOffsetX(0);
        this.productPanel.SetHoverAnimating(false);
        this.productPanel.SetHoverAnimationInterval(700);
        this.productPanel.Location = new Point(37, 335);
        this.productPanel.Margin = new Padding(0);
        this.productPanel.Name = StringTable.GetText(-399809617);
        this.productPanel.SetShadowMode(ImageLayout3.Horizontal);
        this.productPanel.Size = new Size(271, 51);
        this.productPanel.SetSmoothingMode(SmoothingMode.AntiAlias);
        this.productPanel.SetIconAlignment(ButtonBorderStyle.None);
        this.productPanel.SetSecondaryText(string.Empty);
        this.productPanel.SetTextColor(Color.Black);
        this.productPanel.SetTextFont(new Font(StringTable.GetText(-399803699), 10F));
        this.productPanel.TabIndex = 38;
        this.productPanel.SetShadowOffset(0);
        this.productPanel.SetAnimating(false);
        this.productPanel.SetAnimationInterval(700);
        this.productPanel.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        this.productPanel.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        this.productPanel.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.productPanel.SetShadowBlur(0);
        this.productPanel.SetBackTopColor(Color.GreenYellow);
        this.productPanel.SetBackMidColor(Color.ForestGreen);
        // 
        // productLabel
        // 
        this.productLabel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
        this.productLabel.BackColor = Color.Transparent;
        this.productLabel.SetBorderColor(Color.Gray);
        this.productLabel.SetBorderWidth(1);
        this.productLabel.Font = new Font(StringTable.GetText(-399803699), 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.productLabel.ForeColor = Color.White;
        this.productLabel.SetToggled(false);
        this.productLabel.SetMouseoverFont(new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))));
        this.productLabel.SetMouseoverForeColor(Color.Gold);
        this.productLabel.Location = new Point(14, 8);
        this.productLabel.Margin = new Padding(0);
        this.productLabel.Name = StringTable.GetText(-399773214);
        this.productLabel.SetBorderBottom(false);
        this.productLabel.SetBorderLeft(false);
        this.productLabel.SetBorderRight(false);
        this.productLabel.SetBorderTop(false);
        this.productLabel.Size = new Size(242, 22);
        this.productLabel.TabIndex = 25;
        this.productLabel.Text = StringTable.GetText(-399773198);
        this.productLabel.SetTextAlign(ContentAlignment.MiddleCenter);
        this.productLabel.SetHideText(false);
        this.productLabel.SetTransitionAngle(700);
        this.productLabel.SetTextRenderingHint(TextRenderingHint.AntiAliasGridFit);
        this.productLabel.SetShadowColor(Color.FromArgb(30, 0, 0, 0));
        this.productLabel.SetShadowDepth(1);
        this.productLabel.SetTrimming(StringTrimming.EllipsisCharacter);
        // 
        // productSubLabel
        // 
        this.productSubLabel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
        this.productSubLabel.BackColor = Color.Transparent;
        this.productSubLabel.SetBorderColor(Color.Gray);
        this.productSubLabel.SetBorderWidth(1);
        this.productSubLabel.Font = new Font(StringTable.GetText(-399803699), 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.productSubLabel.ForeColor = Color.White;
        this.productSubLabel.SetToggled(false);
        this.productSubLabel.SetMouseoverFont(new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))));
        this.productSubLabel.SetMouseoverForeColor(Color.Gold);
        this.productSubLabel.Location = new Point(51, 28);
        this.productSubLabel.Margin = new Padding(0);
        this.productSubLabel.Name = StringTable.GetText(-399773248);
        this.productSubLabel.SetBorderBottom(false);
        this.productSubLabel.SetBorderLeft(false);
        this.productSubLabel.SetBorderRight(false);
        this.productSubLabel.SetBorderTop(false);
        this.productSubLabel.Size = new Size(169, 17);
        this.productSubLabel.TabIndex = 37;
        this.productSubLabel.Text = StringTable.GetText(-399773230);
        this.productSubLabel.SetTextAlign(ContentAlignment.MiddleCenter);
        this.productSubLabel.SetHideText(false);
        this.productSubLabel.SetTransitionAngle(700);
        this.productSubLabel.SetTextRenderingHint(TextRenderingHint.AntiAliasGridFit);
        this.productSubLabel.SetShadowColor(Color.FromArgb(30, 0, 0, 0));
        this.productSubLabel.SetShadowDepth(1);
        this.productSubLabel.SetTrimming(StringTrimming.EllipsisCharacter);
        // 
        // headerLabel
        // 
        this.headerLabel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
        this.headerLabel.BackColor = Color.Transparent;
        this.headerLabel.SetBorderColor(Color.Gray);
        this.headerLabel.SetBorderWidth(1);
        this.headerLabel.Font = new Font(StringTable.GetText(-399803699), 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.headerLabel.ForeColor = Color.SteelBlue;
        this.headerLabel.SetToggled(false);
        this.headerLabel.SetMouseoverFont(new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))));
        this.headerLabel.SetMouseoverForeColor(Color.Gold);
        this.headerLabel.Location = new Point(27, 18);
        this.headerLabel.Margin = new Padding(0);
        this.headerLabel.Name = StringTable.GetText(-399773301);
        this.headerLabel.SetBorderBottom(false);
        this.headerLabel.SetBorderLeft(false);
        this.headerLabel.SetBorderRight(false);
        this.headerLabel.SetBorderTop(false);
        this.headerLabel.Size = new Size(281, 23);
        this.headerLabel.TabIndex = 35;
        this.headerLabel.Text = StringTable.GetText(-399804754);
        this.headerLabel.SetTextAlign(ContentAlignment.MiddleLeft);
        this.headerLabel.SetHideText(false);
        this.headerLabel.SetTransitionAngle(700);
        this.headerLabel.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        this.headerLabel.SetShadowColor(Color.FromArgb(30, 0, 0, 0));
        this.headerLabel.SetShadowDepth(1);
        this.headerLabel.SetTrimming(StringTrimming.EllipsisCharacter);
        // 
        // secondaryButton
        // 
        this.secondaryButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.secondaryButton.BackColor = Color.Transparent;
        this.secondaryButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        this.secondaryButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        this.secondaryButton.SetHoverBorderWidth(1);
        this.secondaryButton.SetTextPadding(15);
        this.secondaryButton.SetBorderColor(Color.FromArgb(218, 242, 252));
        this.secondaryButton.SetHoverBorderColor(Color.FromArgb(218, 242, 252));
        this.secondaryButton.SetBorderWidth(1);
        this.secondaryButton.SetGradientBottomColor(Color.FromArgb(224, 237, 255));
        this.secondaryButton.SetHoverTopColor(Color.FromArgb(204, 217, 255));
        this.secondaryButton.SetCompositingQuality(CompositingQuality.HighQuality);
        this.secondaryButton.SetCornerRadius(8);
        this.secondaryButton.SetGlowMode(ButtonState.Pressed);
        this.secondaryButton.Font = new Font(StringTable.GetText(-399803699), 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.secondaryButton.ForeColor = Color.Green;
        this.secondaryButton.SetTextHighlightColor(Color.FromArgb(255, 255, 230));
        this.secondaryButton.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399808205)));
        this.secondaryButton.SetImageOffsetX(5);
        this.secondaryButton.SetPulsing(false);
        this.secondaryButton.SetPulseInterval(700);
        this.secondaryButton.Location = new Point(27, 240);
        this.secondaryButton.Margin = new Padding(6, 5, 6, 5);
        this.secondaryButton.Name = StringTable.GetText(-399808235);
        this.secondaryButton.SetShadowMode(ImageLayout3.Horizontal);
        this.secondaryButton.SetFocusState(ImageLayout2.GradientAndGlow);
        this.secondaryButton.Size = new Size(310, 60);
        this.secondaryButton.SetSmoothingMode(SmoothingMode.AntiAlias);
        this.secondaryButton.SetIconAlignment(ButtonBorderStyle.None);
        this.secondaryButton.SetSecondaryText(StringTable.GetText(-399773286));
        this.secondaryButton.SetTextColor(Color.SteelBlue);
        this.secondaryButton.SetTextFont(new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0))));
        this.secondaryButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.secondaryButton.SetGlowRadius(0);
        this.secondaryButton.TabIndex = 34;
        this.secondaryButton.TabStop = false;
        this.secondaryButton.Text = StringTable.GetText(-399773328);
        this.secondaryButton.SetGlowSpacing(-2);
        this.secondaryButton.SetBlinking(false);
        this.secondaryButton.SetBlinkInterval(700);
        this.secondaryButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        this.secondaryButton.SetTextRenderingHint(TextRenderingHint.AntiAliasGridFit);
        this.secondaryButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        this.secondaryButton.SetTextShadowOffset(1);
        this.secondaryButton.SetGradientTopColor(Color.FromArgb(247, 252, 255));
        this.secondaryButton.SetGradientMidColor(Color.FromArgb(234, 247, 255));
        this.secondaryButton.Click += new EventHandler(this.secondaryButton_Click);
        // 
        // startupButton
        // 
        this.startupButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.startupButton.BackColor = Color.Transparent;
        this.startupButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        this.startupButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        this.startupButton.SetHoverBorderWidth(1);
        this.startupButton.SetTextPadding(15);
        this.startupButton.SetBorderColor(Color.FromArgb(218, 242, 252));
        this.startupButton.SetHoverBorderColor(Color.FromArgb(218, 242, 252));
        this.startupButton.SetBorderWidth(1);
        this.startupButton.SetGradientBottomColor(Color.FromArgb(224, 237, 255));
        this.startupButton.SetHoverTopColor(Color.FromArgb(204, 217, 255));
        this.startupButton.SetCompositingQuality(CompositingQuality.HighQuality);
        this.startupButton.SetCornerRadius(8);
        this.startupButton.SetGlowMode(ButtonState.Pressed);
        this.startupButton.Font = new Font(StringTable.GetText(-399803699), 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.startupButton.ForeColor = Color.Green;
        this.startupButton.SetTextHighlightColor(Color.FromArgb(255, 255, 230));
        this.startupButton.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399773351)));
        this.startupButton.SetImageOffsetX(5);
        this.startupButton.SetPulsing(false);
        this.startupButton.SetPulseInterval(700);
        this.startupButton.Location = new Point(27, 85);
        this.startupButton.Margin = new Padding(6, 5, 6, 5);
        this.startupButton.Name = StringTable.GetText(-399773405);
        this.startupButton.SetShadowMode(ImageLayout3.Horizontal);
        this.startupButton.SetFocusState(ImageLayout2.GradientAndGlow);
        this.startupButton.Size = new Size(310, 60);
        this.startupButton.SetSmoothingMode(SmoothingMode.AntiAlias);
        this.startupButton.SetIconAlignment(ButtonBorderStyle.None);
        this.startupButton.SetSecondaryText(StringTable.GetText(-399773425));
        this.startupButton.SetTextColor(Color.SteelBlue);
        this.startupButton.SetTextFont(new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0))));
        this.startupButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.startupButton.SetGlowRadius(0);
        this.startupButton.TabIndex = 33;
        this.startupButton.TabStop = false;
        this.startupButton.Text = StringTable.GetText(-399771932);
        this.startupButton.SetGlowSpacing(-2);
        this.startupButton.SetBlinking(false);
        this.startupButton.SetBlinkInterval(700);
        this.startupButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        this.startupButton.SetTextRenderingHint(TextRenderingHint.AntiAliasGridFit);
        this.startupButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        this.startupButton.SetTextShadowOffset(1);
        this.startupButton.SetGradientTopColor(Color.FromArgb(247, 252, 255));
        this.startupButton.SetGradientMidColor(Color.FromArgb(234, 247, 255));
        this.startupButton.Click += new EventHandler(this.startupButton_Click);
        // 
        // subtitleLabel
        // 
        this.subtitleLabel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
        this.subtitleLabel.BackColor = Color.Transparent;
        this.subtitleLabel.SetBorderColor(Color.Gray);
        this.subtitleLabel.SetBorderWidth(1);
        this.subtitleLabel.Font = new Font(StringTable.GetText(-399806614), 12.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
        this.subtitleLabel.ForeColor = Color.SteelBlue;
        this.subtitleLabel.SetToggled(false);
        this.subtitleLabel.SetMouseoverFont(new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))));
        this.subtitleLabel.SetMouseoverForeColor(Color.Gold);
        this.subtitleLabel.Location = new Point(27, 41);
        this.subtitleLabel.Margin = new Padding(0);
        this.subtitleLabel.Name = StringTable.GetText(-399811461);
        this.subtitleLabel.SetBorderBottom(false);
        this.subtitleLabel.SetBorderLeft(false);
        this.subtitleLabel.SetBorderRight(false);
        this.subtitleLabel.SetBorderTop(false);
        this.subtitleLabel.Size = new Size(218, 18);
        this.subtitleLabel.TabIndex = 26;
        this.subtitleLabel.Text = StringTable.GetText(-399771956);
        this.subtitleLabel.SetTextAlign(ContentAlignment.MiddleLeft);
        this.subtitleLabel.SetHideText(false);
        this.subtitleLabel.SetTransitionAngle(700);
        this.subtitleLabel.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        this.subtitleLabel.SetShadowColor(Color.FromArgb(30, 0, 0, 0));
        this.subtitleLabel.SetShadowDepth(1);
        this.subtitleLabel.SetTrimming(StringTrimming.EllipsisCharacter);
        // 
        // settingsButton
        // 
        this.settingsButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.settingsButton.BackColor = Color.Transparent;
        this.settingsButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        this.settingsButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        this.settingsButton.SetHoverBorderWidth(1);
        this.settingsButton.SetTextPadding(15);
        this.settingsButton.SetBorderColor(Color.FromArgb(218, 242, 252));
        this.settingsButton.SetHoverBorderColor(Color.FromArgb(218, 242, 252));
        this.settingsButton.SetBorderWidth(1);
        this.settingsButton.SetGradientBottomColor(Color.FromArgb(224, 237, 255));
        this.settingsButton.SetHoverTopColor(Color.FromArgb(204, 217, 255));
        this.settingsButton.SetCompositingQuality(CompositingQuality.HighQuality);
        this.settingsButton.SetCornerRadius(8);
        this.settingsButton.SetGlowMode(ButtonState.Pressed);
        this.settingsButton.Font = new Font(StringTable.GetText(-399803699), 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.settingsButton.ForeColor = Color.Green;
        this.settingsButton.SetTextHighlightColor(Color.FromArgb(255, 255, 230));
        this.settingsButton.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399771950)));
        this.settingsButton.SetImageOffsetX(5);
        this.settingsButton.SetPulsing(false);
        this.settingsButton.SetPulseInterval(700);
        this.settingsButton.Location = new Point(27, 162);
        this.settingsButton.Margin = new Padding(6, 5, 6, 5);
        this.settingsButton.Name = StringTable.GetText(-399771978);
        this.settingsButton.SetShadowMode(ImageLayout3.Horizontal);
        this.settingsButton.SetFocusState(ImageLayout2.GradientAndGlow);
        this.settingsButton.Size = new Size(310, 60);
        this.settingsButton.SetSmoothingMode(SmoothingMode.AntiAlias);
        this.settingsButton.SetIconAlignment(ButtonBorderStyle.None);
        this.settingsButton.SetSecondaryText(StringTable.GetText(-399772004));
        this.settingsButton.SetTextColor(Color.SteelBlue);
        this.settingsButton.SetTextFont(new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0))));
        this.settingsButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.settingsButton.SetGlowRadius(0);
        this.settingsButton.TabIndex = 22;
        this.settingsButton.TabStop = false;
        this.settingsButton.Text = StringTable.GetText(-399772037);
        this.settingsButton.SetGlowSpacing(-2);
        this.settingsButton.SetBlinking(false);
        this.settingsButton.SetBlinkInterval(700);
        this.settingsButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        this.settingsButton.SetTextRenderingHint(TextRenderingHint.AntiAliasGridFit);
        this.settingsButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        this.settingsButton.SetTextShadowOffset(1);
        this.settingsButton.SetGradientTopColor(Color.FromArgb(247, 252, 255));
        this.settingsButton.SetGradientMidColor(Color.FromArgb(234, 247, 255));
        this.settingsButton.Click += new EventHandler(this.settingsButton_Click);
        // 
        // noticeLabel
        // 
        this.noticeLabel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
        this.noticeLabel.BackColor = Color.Transparent;
        this.noticeLabel.SetBorderColor(Color.Gray);
        this.noticeLabel.SetBorderWidth(1);
        this.noticeLabel.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.noticeLabel.ForeColor = Color.Red;
        this.noticeLabel.SetToggled(false);
        this.noticeLabel.SetMouseoverFont(new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))));
        this.noticeLabel.SetMouseoverForeColor(Color.Gold);
        this.noticeLabel.Location = new Point(382, 318);
        this.noticeLabel.Margin = new Padding(0);
        this.noticeLabel.Name = StringTable.GetText(-399772065);
        this.noticeLabel.SetBorderBottom(false);
        this.noticeLabel.SetBorderLeft(false);
        this.noticeLabel.SetBorderRight(false);
        this.noticeLabel.SetBorderTop(false);
        this.noticeLabel.Size = new Size(416, 76);
        this.noticeLabel.TabIndex = 35;
        this.noticeLabel.Text = resources.GetString(StringTable.GetText(-399772121));
        this.noticeLabel.SetTextAlign(ContentAlignment.TopLeft);
        this.noticeLabel.SetHideText(false);
        this.noticeLabel.SetTransitionAngle(700);
        this.noticeLabel.SetTextRenderingHint(TextRenderingHint.AntiAliasGridFit);
        this.noticeLabel.SetShadowColor(Color.FromArgb(120, 0, 0, 0));
        this.noticeLabel.SetShadowDepth(1);
        this.noticeLabel.SetTrimming(StringTrimming.EllipsisCharacter);
        // 
        // nameLabel
        // 
        this.nameLabel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
        this.nameLabel.BackColor = Color.Transparent;
        this.nameLabel.SetBorderColor(Color.Gray);
        this.nameLabel.SetBorderWidth(1);
        this.nameLabel.Font = new Font(StringTable.GetText(-399803699), 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.nameLabel.ForeColor = Color.Black;
        this.nameLabel.SetToggled(false);
        this.nameLabel.SetMouseoverFont(new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))));
        this.nameLabel.SetMouseoverForeColor(Color.Gold);
        this.nameLabel.Location = new Point(485, 25);
        this.nameLabel.Margin = new Padding(0);
        this.nameLabel.Name = StringTable.GetText(-399772150);
        this.nameLabel.SetBorderBottom(false);
        this.nameLabel.SetBorderLeft(false);
        this.nameLabel.SetBorderRight(false);
        this.nameLabel.SetBorderTop(false);
        this.nameLabel.Size = new Size(346, 20);
        this.nameLabel.TabIndex = 28;
        this.nameLabel.Text = StringTable.GetText(-399772141);
        this.nameLabel.SetTextAlign(ContentAlignment.MiddleLeft);
        this.nameLabel.SetHideText(false);
        this.nameLabel.SetTransitionAngle(700);
        this.nameLabel.SetTextRenderingHint(TextRenderingHint.AntiAliasGridFit);
        this.nameLabel.SetShadowColor(Color.FromArgb(30, 0, 0, 0));
        this.nameLabel.SetShadowDepth(1);
        this.nameLabel.SetTrimming(StringTrimming.EllipsisCharacter);
        // 
        // okButton
        // 
        this.okButton.SetButtonStyle(ButtonStyle.MiddleRight);
        this.okButton.BackColor = Color.Transparent;
        this.okButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        this.okButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        this.okButton.SetHoverBorderWidth(1);
        this.okButton.SetTextPadding(15);
        this.okButton.SetBorderColor(Color.FromArgb(218, 242, 252));
        this.okButton.SetHoverBorderColor(Color.FromArgb(218, 242, 252));
        this.okButton.SetBorderWidth(1);
        this.okButton.SetGradientBottomColor(Color.FromArgb(224, 237, 255));
        this.okButton.SetHoverTopColor(Color.FromArgb(204, 217, 255));
        this.okButton.SetCompositingQuality(CompositingQuality.HighQuality);
        this.okButton.SetCornerRadius(8);
        this.okButton.SetGlowMode(ButtonState.Pressed);
        this.okButton.Font = new Font(StringTable.GetText(-399803699), 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.okButton.SetTextHighlightColor(Color.FromArgb(255, 255, 230));
        this.okButton.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399770319)));
        this.okButton.SetImageOffsetX(5);
        this.okButton.SetPulsing(true);
        this.okButton.SetPulseInterval(700);
        this.okButton.Location = new Point(405, 227);
        this.okButton.Margin = new Padding(6, 5, 6, 5);
        this.okButton.Name = StringTable.GetText(-399770340);
        this.okButton.SetShadowMode(ImageLayout3.Horizontal);
        this.okButton.SetFocusState(ImageLayout2.GradientAndGlow);
        this.okButton.Size = new Size(363, 60);
        this.okButton.SetSmoothingMode(SmoothingMode.AntiAlias);
        this.okButton.SetIconAlignment(ButtonBorderStyle.None);
        this.okButton.SetSecondaryText(StringTable.GetText(-399771652));
        this.okButton.SetTextColor(Color.SteelBlue);
        this.okButton.SetTextFont(new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0))));
        this.okButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.okButton.SetGlowRadius(0);
        this.okButton.TabIndex = 31;
        this.okButton.TabStop = false;
        this.okButton.Text = StringTable.GetText(-399771733);
        this.okButton.SetGlowSpacing(-2);
        this.okButton.SetBlinking(false);
        this.okButton.SetBlinkInterval(700);
        this.okButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        this.okButton.SetTextRenderingHint(TextRenderingHint.AntiAliasGridFit);
        this.okButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        this.okButton.SetTextShadowOffset(1);
        this.okButton.SetGradientTopColor(Color.FromArgb(247, 252, 255));
        this.okButton.SetGradientMidColor(Color.FromArgb(234, 247, 255));
        this.okButton.Click += new EventHandler(this.okButton_Click);
        // 
        // databaseLabel
        // 
        this.databaseLabel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
        this.databaseLabel.BackColor = Color.Transparent;
        this.databaseLabel.SetBorderColor(Color.Gray);
        this.databaseLabel.SetBorderWidth(1);
        this.databaseLabel.Font = new Font(StringTable.GetText(-399803699), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.databaseLabel.ForeColor = Color.Black;
        this.databaseLabel.SetToggled(false);
        this.databaseLabel.SetMouseoverFont(new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))));
        this.databaseLabel.SetMouseoverForeColor(Color.Gold);
        this.databaseLabel.Location = new Point(485, 54);
        this.databaseLabel.Margin = new Padding(0);
        this.databaseLabel.Name = StringTable.GetText(-399771772);
        this.databaseLabel.SetBorderBottom(false);
        this.databaseLabel.SetBorderLeft(false);
        this.databaseLabel.SetBorderRight(false);
        this.databaseLabel.SetBorderTop(false);
        this.databaseLabel.Size = new Size(346, 18);
        this.databaseLabel.TabIndex = 29;
        this.databaseLabel.Text = StringTable.GetText(-399771794);
        this.databaseLabel.SetTextAlign(ContentAlignment.MiddleLeft);
        this.databaseLabel.SetHideText(false);
        this.databaseLabel.SetTransitionAngle(700);
        this.databaseLabel.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        this.databaseLabel.SetShadowColor(Color.FromArgb(30, 0, 0, 0));
        this.databaseLabel.SetShadowDepth(1);
        this.databaseLabel.SetTrimming(StringTrimming.EllipsisCharacter);
        this.databaseLabel.Load += new EventHandler(this.databaseLabel_Load);
        // 
        // AboutDialog
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.None;
        this.BackColor = Color.White;
        this.ClientSize = new Size(813, 415);
        this.Controls.Add(this.ImageContainer1);
        this.Controls.Add(this.infoLabel1);
        this.Controls.Add(this.infoLabel2);
        this.Controls.Add(this.sidePanel);
        this.Controls.Add(this.noticeLabel);
        this.Controls.Add(this.nameLabel);
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.databaseLabel);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetText(-399771788);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = StringTable.GetText(-399771810);
        this.TopMost = true;
        this.Load += new EventHandler(this.AboutDialog_Load);
        this.sidePanel.ResumeLayout(false);
        this.productPanel.ResumeLayout(false);
        this.ResumeLayout(false);
    }
    #endregion

}
