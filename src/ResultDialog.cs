/*
 * Runs an update check in a dialog. On load it resets Outcome and creates a worker thread. A 1 ms
 * start timer later starts the thread and a 1 s poll timer. The worker fills Outcome through
 * ActivationService and sets checkFinished. On the UI thread, the poll timer sees that flag,
 * compares versions, hides the busy indicators and calls ShowResult. The buttons close the dialog
 * with different DialogResult values: Yes, No, Cancel, or OK after the download is confirmed.
 * Outcome stays public for the caller to read afterwards.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;

public sealed class ResultDialog : System.Windows.Forms.Form
{
    #region Fields

    private System.Threading.Thread checkThread;
    /// <summary>
    /// The only signal from the worker thread to the UI thread. The worker sets it after Query
    /// returns, and PollTimerTick reads it.
    /// </summary>
    private bool checkFinished;
    private bool updateAvailable;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.ToolTip toolTip;
    private System.Windows.Forms.Panel buttonPanel;
    private ImageDisplay logoDisplay;
    private GradientLabel statusLabel;
    private System.Windows.Forms.Button retryButton;
    private System.Windows.Forms.Button startButton;
    private System.Windows.Forms.Panel resultPanel;
    private GradientLabel serverLabel;
    private System.Windows.Forms.PictureBox busyPicture;
    private GradientLabel titleLabel;
    private GradientLabel versionLabel;
    private System.Windows.Forms.Timer startTimer;
    private System.Windows.Forms.Button closeButton;
    private GradientLabel resultLabel;
    private ChartButton resultIcon;
    private GlowButton downloadButton;
    private System.Windows.Forms.Timer pollTimer;
    /// <summary>
    /// Passed by ref to ActivationService.Query, so the worker writes the result into this field in
    /// place.
    /// </summary>
    public ActivationService.ActivationResult Outcome = default(ActivationService.ActivationResult);

    #endregion


    #region Constructors

    public ResultDialog()
    {
        this.InitializeComponent();

    }

    #endregion

    #region Methods

    private void DialogLoaded(System.Object sender, System.EventArgs e)
    {
        this.Outcome.Reset();
        this.titleLabel.Text = AppInfo.Title;
        this.versionLabel.Text = "Version actuelle:" + AppInfo.GetVersionText();
        // The thread is created but not started here. StartTimerTick starts it once the message
        // loop runs the first tick.
        this.checkThread = new System.Threading.Thread(RunCheck);
        this.startTimer.Enabled = true;
    }
    private void ShowResult()
    {
        this.resultIcon.SetChecked(this.updateAvailable);
        if(this.updateAvailable)
        {
            // The replace turns a comma into a dot, so "2,5" is shown as "2.5".
            this.resultLabel.Text = " Télécharger la version:" + this.Outcome.LatestVersion.ToString().Replace(',', '.') + " Maintenant?";
        }
        else
        {
            this.resultLabel.Text = " Vous disposez de la dernière version";
        }
        this.resultPanel.Visible = true;
        this.downloadButton.Visible = this.updateAvailable;
    }
    private void StartClicked(System.Object sender, System.EventArgs e)
    {
        DialogResult = System.Windows.Forms.DialogResult.Yes;
    }
    private void RetryClicked(System.Object sender, System.EventArgs e)
    {
        DialogResult = System.Windows.Forms.DialogResult.No;
    }
    private void CloseClicked(System.Object sender, System.EventArgs e)
    {
        // Abort is called only while the worker is still running.
        if(this.checkThread != null && this.checkThread.ThreadState == System.Threading.ThreadState.Running)
        {
            this.checkThread.Abort();
        }
        DialogResult = System.Windows.Forms.DialogResult.Cancel;
    }
    private void RunCheck()
    {
        ActivationService.Query(ActivationService.Query(AppInfo.ServiceAddress), ref this.Outcome);
        this.checkFinished = true;
    }
    private void StartTimerTick(System.Object sender, System.EventArgs e)
    {
        // Disabled first so the tick runs once. Calling Start a second time on the same Thread
        // throws.
        this.startTimer.Enabled = false;
        this.busyPicture.Visible = true;
        this.statusLabel.Visible = true;
        this.checkThread.Start();
        this.pollTimer.Enabled = true;
    }
    private void PollTimerTick(System.Object sender, System.EventArgs e)
    {
        // Checked every 1000 ms, so the result appears up to about a second after the worker
        // finishes.
        if(this.checkFinished == true)
        {
            this.pollTimer.Enabled = false;
            // Strictly less-than, so an equal local version leads to the "latest version" message.
            if(AppInfo.GetCurrentVersion() < this.Outcome.LatestVersion)
            {
                this.updateAvailable = true;
            }
            this.busyPicture.Visible = false;
            this.statusLabel.Visible = false;
            this.checkThread.Abort();
            this.ShowResult();
        }
    }
    private void DownloadClicked(System.Object sender, System.EventArgs e)
    {
        // Only a Yes answer closes the dialog with OK. Answering No leaves it open.
        if(System.Windows.Forms.MessageBox.Show("Télécharger la version:" + this.Outcome.LatestVersion.ToString().Replace(',', '.') + StringTable.GetText(-399779133) + AppInfo.Title + StringTable.GetText(-399779141), StringTable.GetText(-399814285), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
    #region IDisposable Support

    protected override void Dispose(bool disposing)
    {
        if(disposing)
        {
            if(this.components != null)
                this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    #endregion
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResultDialog));
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.buttonPanel = new System.Windows.Forms.Panel();
        this.startButton = new System.Windows.Forms.Button();
        this.retryButton = new System.Windows.Forms.Button();
        this.closeButton = new System.Windows.Forms.Button();
        this.resultPanel = new System.Windows.Forms.Panel();
        this.busyPicture = new System.Windows.Forms.PictureBox();
        this.startTimer = new System.Windows.Forms.Timer(this.components);
        this.downloadButton = new GlowButton();
        this.serverLabel = new GradientLabel();
        this.resultIcon = new ChartButton();
        this.resultLabel = new GradientLabel();
        this.versionLabel = new GradientLabel();
        this.titleLabel = new GradientLabel();
        this.logoDisplay = new ImageDisplay();
        this.statusLabel = new GradientLabel();
        this.pollTimer = new System.Windows.Forms.Timer(this.components);
        this.buttonPanel.SuspendLayout();
        this.resultPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.busyPicture)).BeginInit();
        this.SuspendLayout();
        // 
        // toolTip
        // 
        this.toolTip.IsBalloon = true;
        this.toolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
        this.toolTip.ToolTipTitle = "Nouvelle version disponible";
        // 
        // panel1
        // 
        this.buttonPanel.BackColor = System.Drawing.SystemColors.Control;
        this.buttonPanel.Controls.Add(this.startButton);
        this.buttonPanel.Controls.Add(this.retryButton);
        this.buttonPanel.Controls.Add(this.closeButton);
        this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.buttonPanel.Location = new System.Drawing.Point(0, 178);
        this.buttonPanel.Name = "panel1";
        this.buttonPanel.Size = new System.Drawing.Size(582, 42);
        this.buttonPanel.TabIndex = 19;
        // 
        // btnSelectedGroup
        // 
        this.startButton.Enabled = false;
        this.startButton.Location = new System.Drawing.Point(130, 9);
        this.startButton.Name = "btnSelectedGroup";
        this.startButton.Size = new System.Drawing.Size(90, 23);
        this.startButton.TabIndex = 2;
        this.startButton.Text = "Commançer";
        this.startButton.UseVisualStyleBackColor = true;
        this.startButton.Visible = false;
        this.startButton.Click += new System.EventHandler(this.StartClicked);
        // 
        // ComboBox1Ok
        // 
        this.retryButton.Location = new System.Drawing.Point(256, 9);
        this.retryButton.Name = "ComboBox1Ok";
        this.retryButton.Size = new System.Drawing.Size(90, 23);
        this.retryButton.TabIndex = 1;
        this.retryButton.Text = "Réessayer";
        this.retryButton.UseVisualStyleBackColor = true;
        this.retryButton.Visible = false;
        this.retryButton.Click += new System.EventHandler(this.RetryClicked);
        // 
        // Quitter
        // 
        this.closeButton.Location = new System.Drawing.Point(475, 9);
        this.closeButton.Name = "Quitter";
        this.closeButton.Size = new System.Drawing.Size(90, 23);
        this.closeButton.TabIndex = 3;
        this.closeButton.Text = "OK";
        this.closeButton.UseVisualStyleBackColor = true;
        this.closeButton.Click += new System.EventHandler(this.CloseClicked);
        // 
        // panel3
        // 
        this.resultPanel.BackColor = System.Drawing.Color.White;
        this.resultPanel.Controls.Add(this.resultIcon);
        this.resultPanel.Controls.Add(this.resultLabel);
        this.resultPanel.Location = new System.Drawing.Point(185, 105);
        this.resultPanel.Name = "panel3";
        this.resultPanel.Size = new System.Drawing.Size(368, 18);
        this.resultPanel.TabIndex = 48;
        this.resultPanel.Visible = false;
        // 
        // pictureBoxControl1
        // 
        this.busyPicture.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxControl1.BaseImage")));
        this.busyPicture.Location = new System.Drawing.Point(185, 105);
        this.busyPicture.Name = "pictureBoxControl1";
        this.busyPicture.Size = new System.Drawing.Size(18, 18);
        this.busyPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        this.busyPicture.TabIndex = 93;
        this.busyPicture.TabStop = false;
        this.busyPicture.Visible = false;
        // 
        // timer1
        // 
        this.startTimer.Interval = 1;
        this.startTimer.Tick += new System.EventHandler(this.StartTimerTick);
        // 
        // downloadButton
        // 
        this.downloadButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.downloadButton.BackColor = System.Drawing.Color.Transparent;
        this.downloadButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        this.downloadButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        this.downloadButton.SetHoverBorderWidth(0);
        this.downloadButton.SetTextPadding(15);
        this.downloadButton.SetBorderColor(System.Drawing.Color.FromArgb(200, 194, 194, 215));
        this.downloadButton.SetHoverBorderColor(System.Drawing.Color.White);
        this.downloadButton.SetBorderWidth(1);
        this.downloadButton.SetGradientBottomColor(System.Drawing.Color.Green);
        this.downloadButton.SetHoverTopColor(System.Drawing.Color.DarkGreen);
        this.downloadButton.SetAnimatePress(true);
        this.downloadButton.SetIsChecked(true);
        this.downloadButton.SetTooltipText("");
        this.downloadButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.downloadButton.SetCornerRadius(8);
        this.downloadButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.downloadButton.SetGlowMode(ButtonState.Pressed);
        this.downloadButton.SetHoverImage(null);
        this.downloadButton.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.downloadButton.ForeColor = System.Drawing.Color.White;
        this.downloadButton.SetTextHighlightColor(System.Drawing.Color.YellowGreen);
        this.downloadButton.SetNormalImage(null);
        this.downloadButton.SetImageOffsetX(5);
        this.downloadButton.SetPulsing(false);
        this.downloadButton.SetPulseInterval(700);
        this.downloadButton.Location = new System.Drawing.Point(185, 137);
        this.downloadButton.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
        this.downloadButton.Name = StringTable.GetText(-399778840);
        this.downloadButton.SetShadowMode(ImageLayout3.Horizontal);
        this.downloadButton.SetFocusState(ImageLayout2.GradientAndGlow);
        this.downloadButton.Size = new System.Drawing.Size(360, 25);
        this.downloadButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.downloadButton.SetIconAlignment(ButtonBorderStyle.None);
        this.downloadButton.SetSecondaryText("");
        this.downloadButton.SetTextColor(System.Drawing.Color.SteelBlue);
        this.downloadButton.SetTextFont(new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
        this.downloadButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        this.downloadButton.SetGlowRadius(0);
        this.downloadButton.TabIndex = 100;
        this.downloadButton.TabStop = false;
        this.downloadButton.Text = StringTable.GetText(-399778829);
        this.downloadButton.SetGlowSpacing(0);
        this.downloadButton.SetBlinking(true);
        this.downloadButton.SetBlinkInterval(500);
        this.downloadButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.TextAboveImage);
        this.downloadButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.AntiAliasGridFit);
        this.downloadButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        this.downloadButton.SetTextShadowOffset(1);
        this.downloadButton.SetGradientTopColor(System.Drawing.Color.YellowGreen);
        this.downloadButton.SetGradientMidColor(System.Drawing.Color.ForestGreen);
        this.downloadButton.SetAnimateHover(true);
        this.downloadButton.SetAlternateTooltipText("");
        this.downloadButton.SetPressedImage(null);
        this.downloadButton.Visible = false;
        this.downloadButton.Click += new System.EventHandler(this.DownloadClicked);
        // 
        // labelControl6
        // 
        this.serverLabel.BackColor = System.Drawing.Color.Transparent;
        this.serverLabel.SetBorderColor(System.Drawing.Color.Gray);
        this.serverLabel.SetBorderWidth(1);
        this.serverLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.serverLabel.ForeColor = System.Drawing.Color.SteelBlue;
        this.serverLabel.SetToggled(false);
        this.serverLabel.SetMouseoverFont(new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
        this.serverLabel.SetMouseoverForeColor(System.Drawing.Color.Gold);
        this.serverLabel.Location = new System.Drawing.Point(486, 9);
        this.serverLabel.Margin = new System.Windows.Forms.Padding(0);
        this.serverLabel.Name = "labelControl6";
        this.serverLabel.SetBorderBottom(false);
        this.serverLabel.SetBorderLeft(false);
        this.serverLabel.SetBorderRight(false);
        this.serverLabel.SetBorderTop(false);
        this.serverLabel.Size = new System.Drawing.Size(208, 43);
        this.serverLabel.TabIndex = 92;
        this.serverLabel.Text = "Serveur FTP";
        this.serverLabel.SetTextAlign(System.Drawing.ContentAlignment.TopLeft);
        this.serverLabel.SetHideText(false);
        this.serverLabel.SetTransitionAngle(700);
        this.serverLabel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.AntiAliasGridFit);
        this.serverLabel.SetShadowColor(System.Drawing.Color.FromArgb(30, 0, 0, 0));
        this.serverLabel.SetShadowDepth(1);
        this.serverLabel.SetTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        this.serverLabel.Visible = false;
        // 
        // resultIcon
        // 
        this.resultIcon.BackColor = System.Drawing.Color.Transparent;
        this.resultIcon.SetChecked(true);
        this.resultIcon.SetDescription("");
        this.resultIcon.Cursor = System.Windows.Forms.Cursors.Hand;
        this.resultIcon.SetHoverImage(null);
        this.resultIcon.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.resultIcon.SetImageShift(-180);
        this.resultIcon.SetImage((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399778974))));
        this.resultIcon.SetImageLocation(new System.Drawing.Point(0, 0));
        this.resultIcon.Location = new System.Drawing.Point(0, 1);
        this.resultIcon.Name = StringTable.GetText(-399778997);
        this.resultIcon.Size = new System.Drawing.Size(16, 16);
        this.resultIcon.SetToggle(true);
        this.resultIcon.TabIndex = 100;
        this.resultIcon.SetCaption("");
        this.resultIcon.SetCheckedImage((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399778982))));
        // 
        // labelControl7
        // 
        this.resultLabel.BackColor = System.Drawing.Color.Transparent;
        this.resultLabel.SetBorderColor(System.Drawing.Color.Gray);
        this.resultLabel.SetBorderWidth(1);
        this.resultLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.resultLabel.ForeColor = System.Drawing.Color.Black;
        this.resultLabel.SetToggled(false);
        this.resultLabel.SetMouseoverFont(new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
        this.resultLabel.SetMouseoverForeColor(System.Drawing.Color.Gold);
        this.resultLabel.Location = new System.Drawing.Point(21, 0);
        this.resultLabel.Margin = new System.Windows.Forms.Padding(0);
        this.resultLabel.Name = "labelControl7";
        this.resultLabel.SetBorderBottom(false);
        this.resultLabel.SetBorderLeft(false);
        this.resultLabel.SetBorderRight(false);
        this.resultLabel.SetBorderTop(false);
        this.resultLabel.Size = new System.Drawing.Size(339, 18);
        this.resultLabel.TabIndex = 100;
        this.resultLabel.Text = "Vérification du système en cours . . .";
        this.resultLabel.SetTextAlign(System.Drawing.ContentAlignment.MiddleLeft);
        this.resultLabel.SetHideText(false);
        this.resultLabel.SetTransitionAngle(700);
        this.resultLabel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.resultLabel.SetShadowColor(System.Drawing.Color.FromArgb(30, 0, 0, 0));
        this.resultLabel.SetShadowDepth(1);
        this.resultLabel.SetTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        // 
        // labelControl8
        // 
        this.versionLabel.BackColor = System.Drawing.Color.Transparent;
        this.versionLabel.SetBorderColor(System.Drawing.Color.Gray);
        this.versionLabel.SetBorderWidth(1);
        this.versionLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.versionLabel.ForeColor = System.Drawing.Color.Black;
        this.versionLabel.SetToggled(false);
        this.versionLabel.SetMouseoverFont(new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
        this.versionLabel.SetMouseoverForeColor(System.Drawing.Color.Gold);
        this.versionLabel.Location = new System.Drawing.Point(184, 59);
        this.versionLabel.Margin = new System.Windows.Forms.Padding(0);
        this.versionLabel.Name = "labelControl8";
        this.versionLabel.SetBorderBottom(false);
        this.versionLabel.SetBorderLeft(false);
        this.versionLabel.SetBorderRight(false);
        this.versionLabel.SetBorderTop(false);
        this.versionLabel.Size = new System.Drawing.Size(163, 22);
        this.versionLabel.TabIndex = 99;
        this.versionLabel.Text = "Version actuelle: 1.0.0.0 ";
        this.versionLabel.SetTextAlign(System.Drawing.ContentAlignment.MiddleLeft);
        this.versionLabel.SetHideText(false);
        this.versionLabel.SetTransitionAngle(700);
        this.versionLabel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.AntiAliasGridFit);
        this.versionLabel.SetShadowColor(System.Drawing.Color.FromArgb(30, 0, 0, 0));
        this.versionLabel.SetShadowDepth(1);
        this.versionLabel.SetTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        // 
        // labelControl9
        // 
        this.titleLabel.BackColor = System.Drawing.Color.Transparent;
        this.titleLabel.SetBorderColor(System.Drawing.Color.Gray);
        this.titleLabel.SetBorderWidth(1);
        this.titleLabel.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.titleLabel.ForeColor = System.Drawing.Color.DimGray;
        this.titleLabel.SetToggled(false);
        this.titleLabel.SetMouseoverFont(new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
        this.titleLabel.SetMouseoverForeColor(System.Drawing.Color.Gold);
        this.titleLabel.Location = new System.Drawing.Point(181, 23);
        this.titleLabel.Margin = new System.Windows.Forms.Padding(0);
        this.titleLabel.Name = "labelControl9";
        this.titleLabel.SetBorderBottom(false);
        this.titleLabel.SetBorderLeft(false);
        this.titleLabel.SetBorderRight(false);
        this.titleLabel.SetBorderTop(false);
        this.titleLabel.Size = new System.Drawing.Size(397, 43);
        this.titleLabel.TabIndex = 98;
        this.titleLabel.Text = "Vérification de mise à jour";
        this.titleLabel.SetTextAlign(System.Drawing.ContentAlignment.MiddleLeft);
        this.titleLabel.SetHideText(false);
        this.titleLabel.SetTransitionAngle(700);
        this.titleLabel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.AntiAliasGridFit);
        this.titleLabel.SetShadowColor(System.Drawing.Color.FromArgb(30, 0, 0, 0));
        this.titleLabel.SetShadowDepth(1);
        this.titleLabel.SetTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        // 
        // logoDisplay
        // 
        this.logoDisplay.BackColor = System.Drawing.Color.Transparent;
        this.logoDisplay.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.logoDisplay.SetImage((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399811449))));
        this.logoDisplay.SetAnimated(false);
        this.logoDisplay.SetAnimationInterval(700);
        this.logoDisplay.Location = new System.Drawing.Point(12, 23);
        this.logoDisplay.Name = StringTable.GetText(-399811474);
        this.logoDisplay.Size = new System.Drawing.Size(128, 128);
        this.logoDisplay.TabIndex = 20;
        // 
        // statusLabel
        // 
        this.statusLabel.BackColor = System.Drawing.Color.Transparent;
        this.statusLabel.SetBorderColor(System.Drawing.Color.Gray);
        this.statusLabel.SetBorderWidth(1);
        this.statusLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.statusLabel.ForeColor = System.Drawing.Color.Black;
        this.statusLabel.SetToggled(false);
        this.statusLabel.SetMouseoverFont(new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
        this.statusLabel.SetMouseoverForeColor(System.Drawing.Color.Gold);
        this.statusLabel.Location = new System.Drawing.Point(206, 104);
        this.statusLabel.Margin = new System.Windows.Forms.Padding(0);
        this.statusLabel.Name = StringTable.GetText(-399779670);
        this.statusLabel.SetBorderBottom(false);
        this.statusLabel.SetBorderLeft(false);
        this.statusLabel.SetBorderRight(false);
        this.statusLabel.SetBorderTop(false);
        this.statusLabel.Size = new System.Drawing.Size(288, 20);
        this.statusLabel.TabIndex = 47;
        this.statusLabel.Text = "Vérification du système en cours . . .";
        this.statusLabel.SetTextAlign(System.Drawing.ContentAlignment.MiddleLeft);
        this.statusLabel.SetHideText(false);
        this.statusLabel.SetTransitionAngle(700);
        this.statusLabel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.statusLabel.SetShadowColor(System.Drawing.Color.FromArgb(30, 0, 0, 0));
        this.statusLabel.SetShadowDepth(1);
        this.statusLabel.SetTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        this.statusLabel.Visible = false;
        // 
        // timer2
        // 
        this.pollTimer.Interval = 1000;
        this.pollTimer.Tick += new System.EventHandler(this.PollTimerTick);
        // 
        // VerifMiseAJour
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(582, 220);
        this.ControlBox = false;
        this.Controls.Add(this.downloadButton);
        this.Controls.Add(this.serverLabel);
        this.Controls.Add(this.resultPanel);
        this.Controls.Add(this.versionLabel);
        this.Controls.Add(this.titleLabel);
        this.Controls.Add(this.busyPicture);
        this.Controls.Add(this.logoDisplay);
        this.Controls.Add(this.buttonPanel);
        this.Controls.Add(this.statusLabel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "VerifMiseAJour";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Vérification de mise à jour";
        this.Load += new System.EventHandler(this.DialogLoaded);
        this.buttonPanel.ResumeLayout(false);
        this.resultPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.busyPicture)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion
}
