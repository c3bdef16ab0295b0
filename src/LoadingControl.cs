using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;

public sealed class LoadingControl : UserControl
{
    public delegate void CompletedHandler(object sender, System.EventArgs e);

    public delegate void StartedHandler(object sender, System.EventArgs e);

    public Thread loaderThread;
    /// <summary>
    /// Written by the loader thread through ref and read on the UI thread only after loadFinished
    /// becomes true.
    /// </summary>
    private ActivationService.ActivationResult quote = default(ActivationService.ActivationResult);

    /// <summary>
    /// Set last by the loader thread; the timer polls it every second instead of marshalling the
    /// result back to the UI thread.
    /// </summary>
    private bool loadFinished;

    private bool paused;

    private bool active;

    private StartedHandler startedHandlers;
    private CompletedHandler completedHandlers;

    private IContainer components;

    private ToolTip toolTip;

    private GlowButton linkButton;

    private PictureBox progressPicture;

    private System.Windows.Forms.Timer pollTimer;

    public LoadingControl()
    {
        InitializeComponent();
        SetStyle(ControlStyles.AllPaintingInWmPaint, value: true);
        SetStyle(ControlStyles.DoubleBuffer, value: true);
        SetStyle(ControlStyles.ResizeRedraw, value: true);
        SetStyle(ControlStyles.Selectable, value: true);
        SetStyle(ControlStyles.SupportsTransparentBackColor, value: true);
        SetStyle(ControlStyles.UserPaint, value: true);
        TabStop = true;
    }

    public ActivationService.ActivationResult Quote
    {
        get
        {
            return quote;
        }
        set
        {
            quote = value;
        }
    }

    public bool Paused
    {
        get
        {
            return paused;
        }
        set
        {
            paused = value;
        }
    }

    public bool Active
    {
        get
        {
            return active;
        }
        set
        {
            active = value;
        }
    }

    private void LoadingControl_Load(object sender, System.EventArgs e)
    {
        if (!DesignMode)
        {
            progressPicture.Visible = false;
            linkButton.Visible = false;
        }

        // The thread is only created here; StartLoading starts it, so calling StartLoading before
        // Load, or a second time, throws.
        loaderThread = new Thread(LoadActivationInfo);
    }

    private void LoadActivationInfo()
    {
        ActivationService.Query(ActivationService.Query(AppInfo.ServiceAddress), ref quote);
        loadFinished = true;
    }

    public void StartLoading()
    {
        progressPicture.Visible = true;
        linkButton.Text = "Kütüphane Bilgileri Yükleniyor..";
        linkButton.Visible = false;
        // The thread starts before the timer is enabled, and the first check comes one interval,
        // 1000 ms, later.
        loaderThread.Start();
        pollTimer.Enabled = true;
    }

    private void PollTimer_Tick(object sender, System.EventArgs e)
    {
        if (loadFinished)
        {
            pollTimer.Enabled = false;
            // When the running version is lower than the version in the loaded data, Paused is set
            // and the warning text is shown on the button.
            if (AppInfo.GetCurrentVersion() < Quote.LatestVersion)
            {
                Paused = true;
                // Commas are replaced by dots so a decimal version reads the same under
                // comma-decimal cultures.
                linkButton.Text = "Sürüm Hatası-1 :::" + Quote.LatestVersion.ToString().Replace(',', '.') + StringTable.GetText(-399934211);
                linkButton.Visible = true;
            }

            Active = true;
            // Completed is raised after Active is set, so handlers already see the final state.
            OnCompleted(e);
            progressPicture.Visible = false;
            // By this point the loader has set loadFinished, so this only matters if it is still
            // running past that line.
            if (loaderThread != null && loaderThread.ThreadState == ThreadState.Running)
            {
                loaderThread.Abort();
            }
        }
    }

    private void LinkButton_Click(object sender, System.EventArgs e)
    {
        OnStarted(e);
    }

    /// <summary>
    /// Compare-and-swap loop: if another thread changed the list between the read and the swap, it
    /// retries with the new value so no handler is lost.
    /// </summary>
    public void AddStarted(StartedHandler handler)
    {
        StartedHandler current = startedHandlers;
        StartedHandler previous;
        do
        {
            previous = current;
            StartedHandler combined = (StartedHandler)System.Delegate.Combine(previous, handler);
            current = System.Threading.Interlocked.CompareExchange(ref startedHandlers, combined, previous);
        }
        while ((object)current != previous);
    }

    public void RemoveStarted(StartedHandler handler)
    {
        StartedHandler current = startedHandlers;
        StartedHandler previous;
        do
        {
            previous = current;
            StartedHandler remaining = (StartedHandler)System.Delegate.Remove(previous, handler);
            current = System.Threading.Interlocked.CompareExchange(ref startedHandlers, remaining, previous);
        }
        while ((object)current != previous);
    }

    protected void OnStarted(System.EventArgs e)
    {
        // The null-conditional call reads the field once, so a handler removed at the same moment
        // cannot cause a null call.
        startedHandlers?.Invoke(this, e);
    }

    public void AddCompleted(CompletedHandler handler)
    {
        CompletedHandler current = completedHandlers;
        CompletedHandler previous;
        do
        {
            previous = current;
            CompletedHandler combined = (CompletedHandler)System.Delegate.Combine(previous, handler);
            current = System.Threading.Interlocked.CompareExchange(ref completedHandlers, combined, previous);
        }
        while ((object)current != previous);
    }

    public void RemoveCompleted(CompletedHandler handler)
    {
        CompletedHandler current = completedHandlers;
        CompletedHandler previous;
        do
        {
            previous = current;
            CompletedHandler remaining = (CompletedHandler)System.Delegate.Remove(previous, handler);
            current = System.Threading.Interlocked.CompareExchange(ref completedHandlers, remaining, previous);
        }
        while ((object)current != previous);
    }

    protected void OnCompleted(System.EventArgs e)
    {
        completedHandlers?.Invoke(this, e);
    }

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
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(LoadingControl));
        toolTip = new ToolTip(components);
        progressPicture = new PictureBox();
        pollTimer = new System.Windows.Forms.Timer(components);
        linkButton = new GlowButton();
        ((System.ComponentModel.ISupportInitialize)progressPicture).BeginInit();
        this.SuspendLayout();
        progressPicture.BackColor = System.Drawing.Color.Transparent;
        progressPicture.ErrorImage = (System.Drawing.Image)resources.GetObject("pictureBox1.ErrorImage");
        progressPicture.Image = (System.Drawing.Image)resources.GetObject("levelProgressIndicator.Image");
        progressPicture.InitialImage = (System.Drawing.Image)resources.GetObject("pictureBox1.InitialImage");
        progressPicture.Location = new System.Drawing.Point(5, 3);
        progressPicture.Name = "levelProgressIndicator";
        progressPicture.Size = new System.Drawing.Size(220, 19);
        progressPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        progressPicture.TabIndex = 267;
        progressPicture.TabStop = false;
        progressPicture.Visible = false;
        pollTimer.Interval = 1000;
        pollTimer.Tick += new System.EventHandler(PollTimer_Tick);
        linkButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        linkButton.BackColor = System.Drawing.Color.WhiteSmoke;
        linkButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        linkButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        linkButton.SetHoverBorderWidth(0);
        linkButton.SetTextPadding(0);
        linkButton.SetBorderColor(System.Drawing.Color.LightGray);
        linkButton.SetHoverBorderColor(System.Drawing.Color.Gainsboro);
        linkButton.SetBorderWidth(1);
        linkButton.SetGradientBottomColor(System.Drawing.Color.Gainsboro);
        linkButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        linkButton.SetAnimatePress(true);
        linkButton.SetIsChecked(true);
        linkButton.SetTooltipText(string.Empty);
        linkButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        linkButton.SetCornerRadius(4);
        linkButton.Cursor = System.Windows.Forms.Cursors.Hand;
        linkButton.SetGlowMode(ButtonState.Pressed);
        linkButton.SetHoverImage(null);
        linkButton.Dock = System.Windows.Forms.DockStyle.Fill;
        linkButton.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        linkButton.ForeColor = System.Drawing.Color.Red;
        linkButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
        linkButton.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject("hLink.Image"))));
        linkButton.SetImageOffsetX(5);
        linkButton.SetPulsing(true);
        linkButton.SetPulseInterval(700);
        linkButton.Location = new System.Drawing.Point(0, 0);
        linkButton.Margin = new System.Windows.Forms.Padding(0);
        linkButton.Name = "hLink";
        linkButton.SetShadowMode(ImageLayout3.Horizontal);
        linkButton.SetFocusState(ImageLayout2.GradientAndGlow);
        linkButton.Size = new System.Drawing.Size(230, 24);
        linkButton.SetSmoothingMode(SmoothingMode.AntiAlias);
        linkButton.SetIconAlignment(ButtonBorderStyle.None);
        linkButton.SetSecondaryText(string.Empty);
        linkButton.SetTextColor(System.Drawing.Color.Black);
        linkButton.SetTextFont(new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))));
        linkButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        linkButton.SetGlowRadius(0);
        linkButton.TabIndex = 266;
        linkButton.TabStop = false;
        linkButton.Tag = "TBExtension";
        linkButton.Text = "www.vendor-portal.example";
        linkButton.SetGlowSpacing(0);
        linkButton.SetBlinking(false);
        linkButton.SetBlinkInterval(700);
        linkButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        linkButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        linkButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(20, 0, 0, 0));
        linkButton.SetTextShadowOffset(1);
        toolTip.SetToolTip(linkButton, "Sanal Market Sistem Durumu");
        linkButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
        linkButton.SetGradientMidColor(System.Drawing.Color.LightGray);
        linkButton.SetAnimateHover(true);
        linkButton.SetAlternateTooltipText(string.Empty);
        linkButton.SetPressedImage(null);
        linkButton.Click += new System.EventHandler(LinkButton_Click);
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        BackColor = System.Drawing.Color.WhiteSmoke;
        Controls.Add(linkButton);
        Controls.Add(progressPicture);
        Font = new System.Drawing.Font("Verdana", 8.25F);
        Name = "BilgilendirmeCizgisi";
        base.Size = new System.Drawing.Size(230, 24);
        Load += new System.EventHandler(LoadingControl_Load);
        ((System.ComponentModel.ISupportInitialize)progressPicture).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
