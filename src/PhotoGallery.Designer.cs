#pragma warning disable 1591

partial class PhotoGallery
{
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PhotoGallery));
        this.imageList1 = new System.Windows.Forms.ImageList(this.components);
        this.lvData = new System.Windows.Forms.ListView();
        this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.openToolStripMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.editToolStripMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.removeToolStripMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.copyToolStripMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.saveImgToolStripMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        this.updateToolStripMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.pnScrollArr = new System.Windows.Forms.Panel();
        this.shadow1 = new FlashPanel();
        this.btScrollHome = new GlowButton();
        this.btScrollLeft = new GlowButton();
        this.btScrollRight = new GlowButton();
        this.pnTopBtnsScrollBotShadow = new System.Windows.Forms.Panel();
        this.btScrollEnd = new GlowButton();
        this.btScrollDown = new GlowButton();
        this.btScrollUp = new GlowButton();
        this.pnScrollArrShadow = new System.Windows.Forms.Panel();
        this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
        this.btClose = new ImageButton2();
        this.btSave = new ImageButton2();
        this.btRemove = new ImageButton2();
        this.btOpen = new ImageButton2();
        this.btPrint = new ImageButton2();
        this.btScan = new ImageButton2();
        this.pnTopBtns = new VerticalLabel();
        this.pnToolbar = new GradientPanel();
        this.llCaption = new GradientLabel();
        this.contextMenuStrip1.SuspendLayout();
        this.pnScrollArr.SuspendLayout();
        this.shadow1.SuspendLayout();
        this.pnToolbar.SuspendLayout();
        this.SuspendLayout();
        // 
        // imageList1
        // 
        this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
        this.imageList1.ImageSize = new System.Drawing.Size(90, 90);
        this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
        // 
        // lvData
        // 
        this.lvData.AllowDrop = true;
        this.lvData.AutoArrange = false;
        this.lvData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
        this.lvData.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.lvData.ContextMenuStrip = this.contextMenuStrip1;
        this.lvData.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lvData.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lvData.LargeImageList = this.imageList1;
        this.lvData.Location = new System.Drawing.Point(22, 22);
        this.lvData.MultiSelect = false;
        this.lvData.Name = StringTable.GetText(-399865205);
        this.lvData.OwnerDraw = true;
        this.lvData.ShowGroups = false;
        this.lvData.ShowItemToolTips = true;
        this.lvData.Size = new System.Drawing.Size(451, 278);
        this.lvData.TabIndex = 1;
        this.lvData.UseCompatibleStateImageBehavior = false;
        this.lvData.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.lvData_DrawItem);
        this.lvData.SelectedIndexChanged += new System.EventHandler(this.lvData_SelectedIndexChanged);
        this.lvData.DoubleClick += new System.EventHandler(this.lvData_DoubleClick);
        this.lvData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lvData_KeyPress);
        this.lvData.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvData_MouseDown);
        this.lvData.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lvData_MouseMove);
        this.lvData.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LvData_MouseUp);
        // 
        // contextMenuStrip1
        // 
        this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.openToolStripMenu,
        this.editToolStripMenu,
        this.removeToolStripMenu,
        this.toolStripSeparator1,
        this.copyToolStripMenu,
        this.saveImgToolStripMenu,
        this.toolStripSeparator2,
        this.updateToolStripMenu});
        this.contextMenuStrip1.Name = StringTable.GetText(-399805923);
        this.contextMenuStrip1.Size = new System.Drawing.Size(170, 148);
        this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuStrip1_Opening);
        // 
        // openToolStripMenu
        // 
        this.openToolStripMenu.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399865196))));
        this.openToolStripMenu.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.openToolStripMenu.Name = StringTable.GetText(-399865222);
        this.openToolStripMenu.Size = new System.Drawing.Size(169, 22);
        this.openToolStripMenu.Text = StringTable.GetText(-399808671);
        this.openToolStripMenu.Click += new System.EventHandler(this.AddItem_Click);
        // 
        // editToolStripMenu
        // 
        this.editToolStripMenu.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399865278))));
        this.editToolStripMenu.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.editToolStripMenu.Name = StringTable.GetText(-399865309);
        this.editToolStripMenu.Size = new System.Drawing.Size(169, 22);
        this.editToolStripMenu.Text = StringTable.GetText(-399808730);
        this.editToolStripMenu.Click += new System.EventHandler(this.EditItem_Click);
        // 
        // removeToolStripMenu
        // 
        this.removeToolStripMenu.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399865334))));
        this.removeToolStripMenu.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.removeToolStripMenu.Name = StringTable.GetText(-399864859);
        this.removeToolStripMenu.Size = new System.Drawing.Size(169, 22);
        this.removeToolStripMenu.Text = StringTable.GetText(-399860240);
        this.removeToolStripMenu.Click += new System.EventHandler(this.DeleteItem_Click);
        // 
        // toolStripSeparator1
        // 
        this.toolStripSeparator1.Name = StringTable.GetText(-399864882);
        this.toolStripSeparator1.Size = new System.Drawing.Size(166, 6);
        // 
        // copyToolStripMenu
        // 
        this.copyToolStripMenu.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399864879))));
        this.copyToolStripMenu.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.copyToolStripMenu.Name = StringTable.GetText(-399864906);
        this.copyToolStripMenu.Size = new System.Drawing.Size(169, 22);
        this.copyToolStripMenu.Text = StringTable.GetText(-399864935);
        this.copyToolStripMenu.Click += new System.EventHandler(this.ShowItem_Click);
        // 
        // saveImgToolStripMenu
        // 
        this.saveImgToolStripMenu.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399864981))));
        this.saveImgToolStripMenu.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.saveImgToolStripMenu.Name = StringTable.GetText(-399865016);
        this.saveImgToolStripMenu.Size = new System.Drawing.Size(169, 22);
        this.saveImgToolStripMenu.Text = StringTable.GetText(-399805547);
        this.saveImgToolStripMenu.Click += new System.EventHandler(this.SaveImage_Click);
        // 
        // toolStripSeparator2
        // 
        this.toolStripSeparator2.Name = StringTable.GetText(-399865005);
        this.toolStripSeparator2.Size = new System.Drawing.Size(166, 6);
        // 
        // updateToolStripMenu
        // 
        this.updateToolStripMenu.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399805632))));
        this.updateToolStripMenu.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.updateToolStripMenu.Name = StringTable.GetText(-399805664);
        this.updateToolStripMenu.Size = new System.Drawing.Size(169, 22);
        this.updateToolStripMenu.Text = StringTable.GetText(-399805686);
        // 
        // pnScrollArr
        // 
        this.pnScrollArr.Controls.Add(this.shadow1);
        this.pnScrollArr.Dock = System.Windows.Forms.DockStyle.Right;
        this.pnScrollArr.Location = new System.Drawing.Point(475, 22);
        this.pnScrollArr.Name = StringTable.GetText(-399807474);
        this.pnScrollArr.Size = new System.Drawing.Size(25, 278);
        this.pnScrollArr.TabIndex = 3;
        this.pnScrollArr.Visible = false;
        // 
        // shadow1
        // 
        this.shadow1.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.shadow1.SetPanelState(FlashPanel.PanelState.Dessin);
        this.shadow1.BackColor = System.Drawing.Color.Silver;
        this.shadow1.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        this.shadow1.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        this.shadow1.SetHoverBorderWidth(0);
        this.shadow1.SetTextPadding(5);
        this.shadow1.SetBorderColor(System.Drawing.Color.FromArgb(218, 242, 252));
        this.shadow1.SetHoverBorderColor(System.Drawing.Color.FromArgb(218, 242, 252));
        this.shadow1.SetBorderWidth(0);
        this.shadow1.SetBackBottomColor(System.Drawing.Color.Silver);
        this.shadow1.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        this.shadow1.SetShowShadow(true);
        this.shadow1.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.shadow1.Controls.Add(this.btScrollHome);
        this.shadow1.Controls.Add(this.btScrollLeft);
        this.shadow1.Controls.Add(this.btScrollRight);
        this.shadow1.Controls.Add(this.pnTopBtnsScrollBotShadow);
        this.shadow1.Controls.Add(this.btScrollEnd);
        this.shadow1.Controls.Add(this.btScrollDown);
        this.shadow1.Controls.Add(this.btScrollUp);
        this.shadow1.SetContentPadding(0);
        this.shadow1.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.shadow1.SetNormalImage(null);
        this.shadow1.SetImageOffsetX(0);
        this.shadow1.SetHoverAnimating(false);
        this.shadow1.SetHoverAnimationInterval(700);
        this.shadow1.Location = new System.Drawing.Point(0, 0);
        this.shadow1.Name = StringTable.GetText(-399781345);
        this.shadow1.SetShadowMode(ImageLayout3.Horizontal);
        this.shadow1.Size = new System.Drawing.Size(25, 186);
        this.shadow1.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.shadow1.SetIconAlignment(ButtonBorderStyle.None);
        this.shadow1.SetSecondaryText(string.Empty);
        this.shadow1.SetTextColor(System.Drawing.Color.Black);
        this.shadow1.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
        this.shadow1.TabIndex = 46;
        this.shadow1.SetShadowOffset(0);
        this.shadow1.SetAnimating(false);
        this.shadow1.SetAnimationInterval(700);
        this.shadow1.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.shadow1.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.shadow1.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        this.shadow1.SetShadowBlur(0);
        this.shadow1.SetBackTopColor(System.Drawing.Color.WhiteSmoke);
        this.shadow1.SetBackMidColor(System.Drawing.Color.LightGray);
        this.shadow1.SetShowBorder(true);
        this.shadow1.Visible = false;
        // 
        // btScrollHome
        // 
        this.btScrollHome.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.btScrollHome.SetToggleMode(GlowButton.ToggleMode.None);
        this.btScrollHome.BackColor = System.Drawing.Color.Transparent;
        this.btScrollHome.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        this.btScrollHome.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        this.btScrollHome.SetHoverBorderWidth(1);
        this.btScrollHome.SetTextPadding(5);
        this.btScrollHome.SetBorderColor(System.Drawing.Color.FromArgb(238, 252, 252));
        this.btScrollHome.SetHoverBorderColor(System.Drawing.Color.FromArgb(179, 192, 250));
        this.btScrollHome.SetBorderWidth(1);
        this.btScrollHome.SetGradientBottomColor(System.Drawing.Color.FromArgb(229, 232, 250));
        this.btScrollHome.SetHoverTopColor(System.Drawing.Color.FromArgb(199, 212, 250));
        this.btScrollHome.SetAnimatePress(true);
        this.btScrollHome.SetIsChecked(true);
        this.btScrollHome.SetTooltipText(string.Empty);
        this.btScrollHome.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.btScrollHome.SetCornerRadius(0);
        this.btScrollHome.SetGlowMode(ButtonState.Pressed);
        this.btScrollHome.SetHoverImage(null);
        this.btScrollHome.Dock = System.Windows.Forms.DockStyle.Top;
        this.btScrollHome.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btScrollHome.SetTextHighlightColor(System.Drawing.Color.FromArgb(255, 255, 220));
        this.btScrollHome.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399865035)))));
        this.btScrollHome.SetImageOffsetX(0);
        this.btScrollHome.SetPulsing(false);
        this.btScrollHome.SetPulseInterval(700);
        this.btScrollHome.Location = new System.Drawing.Point(0, 160);
        this.btScrollHome.Name = StringTable.GetText(-399865058);
        this.btScrollHome.SetShadowMode(ImageLayout3.Horizontal);
        this.btScrollHome.SetFocusState(ImageLayout2.GradientAndGlow);
        this.btScrollHome.Size = new System.Drawing.Size(25, 30);
        this.btScrollHome.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.btScrollHome.SetIconAlignment(ButtonBorderStyle.None);
        this.btScrollHome.SetSecondaryText(string.Empty);
        this.btScrollHome.SetTextColor(System.Drawing.Color.Black);
        this.btScrollHome.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
        this.btScrollHome.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        this.btScrollHome.SetGlowRadius(0);
        this.btScrollHome.TabIndex = 38;
        this.btScrollHome.TabStop = false;
        this.btScrollHome.SetGlowSpacing(0);
        this.btScrollHome.SetBlinking(false);
        this.btScrollHome.SetBlinkInterval(700);
        this.btScrollHome.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.btScrollHome.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.btScrollHome.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        this.btScrollHome.SetTextShadowOffset(0);
        this.btScrollHome.SetGradientTopColor(System.Drawing.Color.FromArgb(242, 247, 250));
        this.btScrollHome.SetGradientMidColor(System.Drawing.Color.FromArgb(229, 242, 250));
        this.btScrollHome.SetAnimateHover(true);
        this.btScrollHome.SetAlternateTooltipText(string.Empty);
        this.btScrollHome.SetPressedImage(null);
        // 
        // btScrollLeft
        // 
        this.btScrollLeft.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.btScrollLeft.SetToggleMode(GlowButton.ToggleMode.None);
        this.btScrollLeft.BackColor = System.Drawing.Color.Transparent;
        this.btScrollLeft.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        this.btScrollLeft.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        this.btScrollLeft.SetHoverBorderWidth(1);
        this.btScrollLeft.SetTextPadding(5);
        this.btScrollLeft.SetBorderColor(System.Drawing.Color.FromArgb(238, 252, 252));
        this.btScrollLeft.SetHoverBorderColor(System.Drawing.Color.FromArgb(179, 192, 250));
        this.btScrollLeft.SetBorderWidth(1);
        this.btScrollLeft.SetGradientBottomColor(System.Drawing.Color.FromArgb(229, 232, 250));
        this.btScrollLeft.SetHoverTopColor(System.Drawing.Color.FromArgb(199, 212, 250));
        this.btScrollLeft.SetAnimatePress(true);
        this.btScrollLeft.SetIsChecked(true);
        this.btScrollLeft.SetTooltipText(string.Empty);
        this.btScrollLeft.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.btScrollLeft.SetCornerRadius(0);
        this.btScrollLeft.SetGlowMode(ButtonState.Pressed);
        this.btScrollLeft.SetHoverImage(null);
        this.btScrollLeft.Dock = System.Windows.Forms.DockStyle.Top;
        this.btScrollLeft.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btScrollLeft.SetTextHighlightColor(System.Drawing.Color.FromArgb(255, 255, 220));
        this.btScrollLeft.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399865627)))));
        this.btScrollLeft.SetImageOffsetX(0);
        this.btScrollLeft.SetPulsing(false);
        this.btScrollLeft.SetPulseInterval(700);
        this.btScrollLeft.Location = new System.Drawing.Point(0, 130);
        this.btScrollLeft.Name = StringTable.GetText(-399865649);
        this.btScrollLeft.SetShadowMode(ImageLayout3.Horizontal);
        this.btScrollLeft.SetFocusState(ImageLayout2.GradientAndGlow);
        this.btScrollLeft.Size = new System.Drawing.Size(25, 30);
        this.btScrollLeft.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.btScrollLeft.SetIconAlignment(ButtonBorderStyle.None);
        this.btScrollLeft.SetSecondaryText(string.Empty);
        this.btScrollLeft.SetTextColor(System.Drawing.Color.Black);
        this.btScrollLeft.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
        this.btScrollLeft.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        this.btScrollLeft.SetGlowRadius(0);
        this.btScrollLeft.TabIndex = 36;
        this.btScrollLeft.TabStop = false;
        this.btScrollLeft.SetGlowSpacing(0);
        this.btScrollLeft.SetBlinking(false);
        this.btScrollLeft.SetBlinkInterval(700);
        this.btScrollLeft.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.btScrollLeft.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.btScrollLeft.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        this.btScrollLeft.SetTextShadowOffset(0);
        this.btScrollLeft.SetGradientTopColor(System.Drawing.Color.FromArgb(242, 247, 250));
        this.btScrollLeft.SetGradientMidColor(System.Drawing.Color.FromArgb(229, 242, 250));
        this.btScrollLeft.SetAnimateHover(true);
        this.btScrollLeft.SetAlternateTooltipText(string.Empty);
        this.btScrollLeft.SetPressedImage(null);
        this.btScrollLeft.Click += new System.EventHandler(this.SaveImage_Click);
        // 
        // btScrollRight
        // 
        this.btScrollRight.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.btScrollRight.SetToggleMode(GlowButton.ToggleMode.None);
        this.btScrollRight.BackColor = System.Drawing.Color.Transparent;
        this.btScrollRight.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        this.btScrollRight.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        this.btScrollRight.SetHoverBorderWidth(1);
        this.btScrollRight.SetTextPadding(5);
        this.btScrollRight.SetBorderColor(System.Drawing.Color.FromArgb(238, 252, 252));
        this.btScrollRight.SetHoverBorderColor(System.Drawing.Color.FromArgb(179, 192, 250));
        this.btScrollRight.SetBorderWidth(1);
        this.btScrollRight.SetGradientBottomColor(System.Drawing.Color.FromArgb(229, 232, 250));
        this.btScrollRight.SetHoverTopColor(System.Drawing.Color.FromArgb(199, 212, 250));
        this.btScrollRight.SetAnimatePress(true);
        this.btScrollRight.SetIsChecked(true);
        this.btScrollRight.SetTooltipText(string.Empty);
        this.btScrollRight.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.btScrollRight.SetCornerRadius(0);
        this.btScrollRight.SetGlowMode(ButtonState.Pressed);
        this.btScrollRight.SetHoverImage(null);
        this.btScrollRight.Dock = System.Windows.Forms.DockStyle.Top;
        this.btScrollRight.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btScrollRight.SetTextHighlightColor(System.Drawing.Color.FromArgb(255, 255, 220));
        this.btScrollRight.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399865637)))));
        this.btScrollRight.SetImageOffsetX(0);
        this.btScrollRight.SetPulsing(false);
        this.btScrollRight.SetPulseInterval(700);
        this.btScrollRight.Location = new System.Drawing.Point(0, 100);
        this.btScrollRight.Name = StringTable.GetText(-399865667);
        this.btScrollRight.SetShadowMode(ImageLayout3.Horizontal);
        this.btScrollRight.SetFocusState(ImageLayout2.GradientAndGlow);
        this.btScrollRight.Size = new System.Drawing.Size(25, 30);
        this.btScrollRight.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.btScrollRight.SetIconAlignment(ButtonBorderStyle.None);
        this.btScrollRight.SetSecondaryText(string.Empty);
        this.btScrollRight.SetTextColor(System.Drawing.Color.Black);
        this.btScrollRight.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
        this.btScrollRight.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        this.btScrollRight.SetGlowRadius(0);
        this.btScrollRight.TabIndex = 39;
        this.btScrollRight.TabStop = false;
        this.btScrollRight.SetGlowSpacing(0);
        this.btScrollRight.SetBlinking(false);
        this.btScrollRight.SetBlinkInterval(700);
        this.btScrollRight.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.btScrollRight.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.btScrollRight.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        this.btScrollRight.SetTextShadowOffset(0);
        this.btScrollRight.SetGradientTopColor(System.Drawing.Color.FromArgb(242, 247, 250));
        this.btScrollRight.SetGradientMidColor(System.Drawing.Color.FromArgb(229, 242, 250));
        this.btScrollRight.SetAnimateHover(true);
        this.btScrollRight.SetAlternateTooltipText(string.Empty);
        this.btScrollRight.SetPressedImage(null);
        this.btScrollRight.Click += new System.EventHandler(this.ShowItem_Click);
        // 
        // pnTopBtnsScrollBotShadow
        // 
        this.pnTopBtnsScrollBotShadow.BackColor = System.Drawing.Color.Transparent;
        this.pnTopBtnsScrollBotShadow.Dock = System.Windows.Forms.DockStyle.Top;
        this.pnTopBtnsScrollBotShadow.Location = new System.Drawing.Point(0, 90);
        this.pnTopBtnsScrollBotShadow.Name = StringTable.GetText(-399808179);
        this.pnTopBtnsScrollBotShadow.Size = new System.Drawing.Size(25, 10);
        this.pnTopBtnsScrollBotShadow.TabIndex = 40;
        // 
        // btScrollEnd
        // 
        this.btScrollEnd.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.btScrollEnd.SetToggleMode(GlowButton.ToggleMode.None);
        this.btScrollEnd.BackColor = System.Drawing.Color.Transparent;
        this.btScrollEnd.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        this.btScrollEnd.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        this.btScrollEnd.SetHoverBorderWidth(1);
        this.btScrollEnd.SetTextPadding(5);
        this.btScrollEnd.SetBorderColor(System.Drawing.Color.FromArgb(238, 252, 252));
        this.btScrollEnd.SetHoverBorderColor(System.Drawing.Color.FromArgb(179, 192, 250));
        this.btScrollEnd.SetBorderWidth(1);
        this.btScrollEnd.SetGradientBottomColor(System.Drawing.Color.FromArgb(229, 232, 250));
        this.btScrollEnd.SetHoverTopColor(System.Drawing.Color.FromArgb(199, 212, 250));
        this.btScrollEnd.SetAnimatePress(true);
        this.btScrollEnd.SetIsChecked(true);
        this.btScrollEnd.SetTooltipText(string.Empty);
        this.btScrollEnd.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.btScrollEnd.SetCornerRadius(0);
        this.btScrollEnd.SetGlowMode(ButtonState.Pressed);
        this.btScrollEnd.SetHoverImage(null);
        this.btScrollEnd.Dock = System.Windows.Forms.DockStyle.Top;
        this.btScrollEnd.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btScrollEnd.SetTextHighlightColor(System.Drawing.Color.FromArgb(255, 255, 220));
        this.btScrollEnd.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399865719)))));
        this.btScrollEnd.SetImageOffsetX(0);
        this.btScrollEnd.SetPulsing(false);
        this.btScrollEnd.SetPulseInterval(700);
        this.btScrollEnd.Location = new System.Drawing.Point(0, 60);
        this.btScrollEnd.Name = StringTable.GetText(-399865747);
        this.btScrollEnd.SetShadowMode(ImageLayout3.Horizontal);
        this.btScrollEnd.SetFocusState(ImageLayout2.GradientAndGlow);
        this.btScrollEnd.Size = new System.Drawing.Size(25, 30);
        this.btScrollEnd.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.btScrollEnd.SetIconAlignment(ButtonBorderStyle.None);
        this.btScrollEnd.SetSecondaryText(string.Empty);
        this.btScrollEnd.SetTextColor(System.Drawing.Color.Black);
        this.btScrollEnd.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
        this.btScrollEnd.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        this.btScrollEnd.SetGlowRadius(0);
        this.btScrollEnd.TabIndex = 37;
        this.btScrollEnd.TabStop = false;
        this.btScrollEnd.SetGlowSpacing(0);
        this.btScrollEnd.SetBlinking(false);
        this.btScrollEnd.SetBlinkInterval(700);
        this.btScrollEnd.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.btScrollEnd.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.btScrollEnd.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        this.btScrollEnd.SetTextShadowOffset(0);
        this.btScrollEnd.SetGradientTopColor(System.Drawing.Color.FromArgb(242, 247, 250));
        this.btScrollEnd.SetGradientMidColor(System.Drawing.Color.FromArgb(229, 242, 250));
        this.btScrollEnd.SetAnimateHover(true);
        this.btScrollEnd.SetAlternateTooltipText(string.Empty);
        this.btScrollEnd.SetPressedImage(null);
        this.btScrollEnd.Click += new System.EventHandler(this.DeleteItem_Click);
        // 
        // btScrollDown
        // 
        this.btScrollDown.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.btScrollDown.SetToggleMode(GlowButton.ToggleMode.None);
        this.btScrollDown.BackColor = System.Drawing.Color.Transparent;
        this.btScrollDown.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        this.btScrollDown.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        this.btScrollDown.SetHoverBorderWidth(1);
        this.btScrollDown.SetTextPadding(5);
        this.btScrollDown.SetBorderColor(System.Drawing.Color.FromArgb(238, 252, 252));
        this.btScrollDown.SetHoverBorderColor(System.Drawing.Color.FromArgb(179, 192, 250));
        this.btScrollDown.SetBorderWidth(1);
        this.btScrollDown.SetGradientBottomColor(System.Drawing.Color.FromArgb(229, 232, 250));
        this.btScrollDown.SetHoverTopColor(System.Drawing.Color.FromArgb(199, 212, 250));
        this.btScrollDown.SetAnimatePress(true);
        this.btScrollDown.SetIsChecked(true);
        this.btScrollDown.SetTooltipText(string.Empty);
        this.btScrollDown.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.btScrollDown.SetCornerRadius(0);
        this.btScrollDown.SetGlowMode(ButtonState.Pressed);
        this.btScrollDown.SetHoverImage(null);
        this.btScrollDown.Dock = System.Windows.Forms.DockStyle.Top;
        this.btScrollDown.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btScrollDown.SetTextHighlightColor(System.Drawing.Color.FromArgb(255, 255, 220));
        this.btScrollDown.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399865733)))));
        this.btScrollDown.SetImageOffsetX(0);
        this.btScrollDown.SetPulsing(false);
        this.btScrollDown.SetPulseInterval(700);
        this.btScrollDown.Location = new System.Drawing.Point(0, 30);
        this.btScrollDown.Name = StringTable.GetText(-399865763);
        this.btScrollDown.SetShadowMode(ImageLayout3.Horizontal);
        this.btScrollDown.SetFocusState(ImageLayout2.GradientAndGlow);
        this.btScrollDown.Size = new System.Drawing.Size(25, 30);
        this.btScrollDown.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.btScrollDown.SetIconAlignment(ButtonBorderStyle.None);
        this.btScrollDown.SetSecondaryText(string.Empty);
        this.btScrollDown.SetTextColor(System.Drawing.Color.Black);
        this.btScrollDown.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
        this.btScrollDown.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        this.btScrollDown.SetGlowRadius(0);
        this.btScrollDown.TabIndex = 41;
        this.btScrollDown.TabStop = false;
        this.btScrollDown.SetGlowSpacing(0);
        this.btScrollDown.SetBlinking(false);
        this.btScrollDown.SetBlinkInterval(700);
        this.btScrollDown.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.btScrollDown.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.btScrollDown.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        this.btScrollDown.SetTextShadowOffset(0);
        this.btScrollDown.SetGradientTopColor(System.Drawing.Color.FromArgb(242, 247, 250));
        this.btScrollDown.SetGradientMidColor(System.Drawing.Color.FromArgb(229, 242, 250));
        this.btScrollDown.SetAnimateHover(true);
        this.btScrollDown.SetAlternateTooltipText(string.Empty);
        this.btScrollDown.SetPressedImage(null);
        this.btScrollDown.Click += new System.EventHandler(this.EditItem_Click);
        // 
        // btScrollUp
        // 
        this.btScrollUp.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.btScrollUp.SetToggleMode(GlowButton.ToggleMode.None);
        this.btScrollUp.BackColor = System.Drawing.Color.Transparent;
        this.btScrollUp.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        this.btScrollUp.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        this.btScrollUp.SetHoverBorderWidth(1);
        this.btScrollUp.SetTextPadding(5);
        this.btScrollUp.SetBorderColor(System.Drawing.Color.FromArgb(238, 252, 252));
        this.btScrollUp.SetHoverBorderColor(System.Drawing.Color.FromArgb(179, 192, 250));
        this.btScrollUp.SetBorderWidth(1);
        this.btScrollUp.SetGradientBottomColor(System.Drawing.Color.FromArgb(229, 232, 250));
        this.btScrollUp.SetHoverTopColor(System.Drawing.Color.FromArgb(199, 212, 250));
        this.btScrollUp.SetAnimatePress(true);
        this.btScrollUp.SetIsChecked(true);
        this.btScrollUp.SetTooltipText(string.Empty);
        this.btScrollUp.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.btScrollUp.SetCornerRadius(0);
        this.btScrollUp.SetGlowMode(ButtonState.Pressed);
        this.btScrollUp.SetHoverImage(null);
        this.btScrollUp.Dock = System.Windows.Forms.DockStyle.Top;
        this.btScrollUp.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btScrollUp.SetTextHighlightColor(System.Drawing.Color.FromArgb(255, 255, 220));
        this.btScrollUp.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399865815)))));
        this.btScrollUp.SetImageOffsetX(0);
        this.btScrollUp.SetPulsing(false);
        this.btScrollUp.SetPulseInterval(700);
        this.btScrollUp.Location = new System.Drawing.Point(0, 0);
        this.btScrollUp.Name = StringTable.GetText(-399865808);
        this.btScrollUp.SetShadowMode(ImageLayout3.Horizontal);
        this.btScrollUp.SetFocusState(ImageLayout2.GradientAndGlow);
        this.btScrollUp.Size = new System.Drawing.Size(25, 30);
        this.btScrollUp.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.btScrollUp.SetIconAlignment(ButtonBorderStyle.None);
        this.btScrollUp.SetSecondaryText(string.Empty);
        this.btScrollUp.SetTextColor(System.Drawing.Color.Black);
        this.btScrollUp.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
        this.btScrollUp.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        this.btScrollUp.SetGlowRadius(0);
        this.btScrollUp.TabIndex = 35;
        this.btScrollUp.TabStop = false;
        this.btScrollUp.SetGlowSpacing(0);
        this.btScrollUp.SetBlinking(false);
        this.btScrollUp.SetBlinkInterval(700);
        this.btScrollUp.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.btScrollUp.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.btScrollUp.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        this.btScrollUp.SetTextShadowOffset(0);
        this.btScrollUp.SetGradientTopColor(System.Drawing.Color.FromArgb(242, 247, 250));
        this.btScrollUp.SetGradientMidColor(System.Drawing.Color.FromArgb(229, 242, 250));
        this.btScrollUp.SetAnimateHover(true);
        this.btScrollUp.SetAlternateTooltipText(string.Empty);
        this.btScrollUp.SetPressedImage(null);
        this.btScrollUp.Click += new System.EventHandler(this.AddItem_Click);
        // 
        // pnScrollArrShadow
        // 
        this.pnScrollArrShadow.Dock = System.Windows.Forms.DockStyle.Right;
        this.pnScrollArrShadow.Location = new System.Drawing.Point(473, 22);
        this.pnScrollArrShadow.Name = StringTable.GetText(-399851951);
        this.pnScrollArrShadow.Size = new System.Drawing.Size(2, 278);
        this.pnScrollArrShadow.TabIndex = 125;
        this.pnScrollArrShadow.Visible = false;
        // 
        // btClose
        // 
        this.btClose.BackColor = System.Drawing.Color.Transparent;
        this.btClose.SetBackgroundImage(null);
        this.btClose.SetChecked(false);
        this.btClose.SetCheckedImage(null);
        this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btClose.SetDisabledBrightness(-100);
        this.btClose.Dock = System.Windows.Forms.DockStyle.Left;
        this.btClose.SetDrawFocusRectangle(false);
        this.btClose.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btClose.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399812024)))));
        this.btClose.SetNormalBrightness(-20);
        this.btClose.SetHoverFade(false);
        this.btClose.SetHoverFadeDuration(700);
        this.btClose.SetNormalGrayscale(false);
        this.btClose.SetNormalGrayscaleBrightness(-80);
        this.btClose.SetNormalImageOffset(new System.Drawing.Point(1, 3));
        this.btClose.SetNormalShadowBrightness(-150);
        this.btClose.SetNormalShadowDepth(1);
        this.btClose.SetNormalImageSize(new System.Drawing.Size(-1, -1));
        this.btClose.Location = new System.Drawing.Point(55, 0);
        this.btClose.Margin = new System.Windows.Forms.Padding(0);
        this.btClose.Name = StringTable.GetText(-399812015);
        this.btClose.SetHoverImage(null);
        this.btClose.SetHoverBrightness(0);
        this.btClose.SetHoverGrayscale(false);
        this.btClose.SetHoverGrayscaleBrightness(-80);
        this.btClose.SetHoverImageOffset(new System.Drawing.Point(0, 2));
        this.btClose.SetHoverShadowBrightness(-150);
        this.btClose.SetHoverShadowDepth(2);
        this.btClose.SetHoverImageSize(new System.Drawing.Size(-1, -1));
        this.btClose.SetPressedImage(null);
        this.btClose.SetPressedBrightness(0);
        this.btClose.SetPressedGrayscale(false);
        this.btClose.SetPressedGrayscaleBrightness(-80);
        this.btClose.SetPressedImageOffset(new System.Drawing.Point(1, 3));
        this.btClose.SetPressedShadowBrightness(-150);
        this.btClose.SetPressedShadowDepth(0);
        this.btClose.SetPressedImageSize(new System.Drawing.Size(-1, -1));
        this.btClose.SetOverlayImage(null);
        this.btClose.SetOverlayBlink(false);
        this.btClose.SetOverlayBlinkInterval(700);
        this.btClose.SetOverlayBounds(new System.Drawing.Rectangle(26, 3, 48, 48));
        this.btClose.SetShowText(true);
        this.btClose.Size = new System.Drawing.Size(25, 22);
        this.btClose.SetStretchImage(false);
        this.btClose.TabIndex = 153;
        this.btClose.TabStop = false;
        this.btClose.SetTextAlign(System.Drawing.ContentAlignment.MiddleLeft);
        this.btClose.SetTextBlink(false);
        this.btClose.SetTextBlinkInterval(700);
        this.btClose.SetTextColor(System.Drawing.Color.Black);
        this.btClose.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 8F, System.Drawing.FontStyle.Bold));
        this.btClose.SetTextBounds(new System.Drawing.Rectangle(0, 0, 10, 10));
        this.btClose.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.btClose.SetTextShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
        this.btClose.SetTextShadowOffset(1);
        this.btClose.SetTextShadowEnabled(true);
        this.btClose.SetBadgeColor(System.Drawing.Color.Red);
        this.btClose.SetBadgeShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
        this.btClose.SetBadgeShadowOffset(1);
        this.btClose.SetTextTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        this.toolTip1.SetToolTip(this.btClose, StringTable.GetText(-399812064));
        this.btClose.Click += new System.EventHandler(this.DeleteItem_Click);
        // 
        // btSave
        // 
        this.btSave.BackColor = System.Drawing.Color.Transparent;
        this.btSave.SetBackgroundImage(null);
        this.btSave.SetChecked(false);
        this.btSave.SetCheckedImage(null);
        this.btSave.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btSave.SetDisabledBrightness(-100);
        this.btSave.Dock = System.Windows.Forms.DockStyle.Left;
        this.btSave.SetDrawFocusRectangle(false);
        this.btSave.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btSave.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399812048)))));
        this.btSave.SetNormalBrightness(-20);
        this.btSave.SetHoverFade(false);
        this.btSave.SetHoverFadeDuration(700);
        this.btSave.SetNormalGrayscale(false);
        this.btSave.SetNormalGrayscaleBrightness(-80);
        this.btSave.SetNormalImageOffset(new System.Drawing.Point(1, 3));
        this.btSave.SetNormalShadowBrightness(-150);
        this.btSave.SetNormalShadowDepth(1);
        this.btSave.SetNormalImageSize(new System.Drawing.Size(-1, -1));
        this.btSave.Location = new System.Drawing.Point(30, 0);
        this.btSave.Margin = new System.Windows.Forms.Padding(0);
        this.btSave.Name = StringTable.GetText(-399812065);
        this.btSave.SetHoverImage(null);
        this.btSave.SetHoverBrightness(0);
        this.btSave.SetHoverGrayscale(false);
        this.btSave.SetHoverGrayscaleBrightness(-80);
        this.btSave.SetHoverImageOffset(new System.Drawing.Point(0, 2));
        this.btSave.SetHoverShadowBrightness(-150);
        this.btSave.SetHoverShadowDepth(2);
        this.btSave.SetHoverImageSize(new System.Drawing.Size(-1, -1));
        this.btSave.SetPressedImage(null);
        this.btSave.SetPressedBrightness(0);
        this.btSave.SetPressedGrayscale(false);
        this.btSave.SetPressedGrayscaleBrightness(-80);
        this.btSave.SetPressedImageOffset(new System.Drawing.Point(1, 3));
        this.btSave.SetPressedShadowBrightness(-150);
        this.btSave.SetPressedShadowDepth(0);
        this.btSave.SetPressedImageSize(new System.Drawing.Size(-1, -1));
        this.btSave.SetOverlayImage(null);
        this.btSave.SetOverlayBlink(false);
        this.btSave.SetOverlayBlinkInterval(700);
        this.btSave.SetOverlayBounds(new System.Drawing.Rectangle(26, 3, 48, 48));
        this.btSave.SetShowText(true);
        this.btSave.Size = new System.Drawing.Size(25, 22);
        this.btSave.SetStretchImage(false);
        this.btSave.TabIndex = 154;
        this.btSave.TabStop = false;
        this.btSave.SetTextAlign(System.Drawing.ContentAlignment.MiddleLeft);
        this.btSave.SetTextBlink(false);
        this.btSave.SetTextBlinkInterval(700);
        this.btSave.SetTextColor(System.Drawing.Color.Black);
        this.btSave.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 8F, System.Drawing.FontStyle.Bold));
        this.btSave.SetTextBounds(new System.Drawing.Rectangle(0, 0, 10, 10));
        this.btSave.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.btSave.SetTextShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
        this.btSave.SetTextShadowOffset(1);
        this.btSave.SetTextShadowEnabled(true);
        this.btSave.SetBadgeColor(System.Drawing.Color.Red);
        this.btSave.SetBadgeShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
        this.btSave.SetBadgeShadowOffset(1);
        this.btSave.SetTextTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        this.toolTip1.SetToolTip(this.btSave, StringTable.GetText(-399811604));
        this.btSave.Click += new System.EventHandler(this.EditItem_Click);
        // 
        // btRemove
        // 
        this.btRemove.BackColor = System.Drawing.Color.Transparent;
        this.btRemove.SetBackgroundImage(null);
        this.btRemove.SetChecked(false);
        this.btRemove.SetCheckedImage(null);
        this.btRemove.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btRemove.SetDisabledBrightness(-100);
        this.btRemove.Dock = System.Windows.Forms.DockStyle.Left;
        this.btRemove.SetDrawFocusRectangle(false);
        this.btRemove.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btRemove.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399811587)))));
        this.btRemove.SetNormalBrightness(-20);
        this.btRemove.SetHoverFade(false);
        this.btRemove.SetHoverFadeDuration(700);
        this.btRemove.SetNormalGrayscale(false);
        this.btRemove.SetNormalGrayscaleBrightness(-80);
        this.btRemove.SetNormalImageOffset(new System.Drawing.Point(1, 3));
        this.btRemove.SetNormalShadowBrightness(-150);
        this.btRemove.SetNormalShadowDepth(1);
        this.btRemove.SetNormalImageSize(new System.Drawing.Size(-1, -1));
        this.btRemove.Location = new System.Drawing.Point(5, 0);
        this.btRemove.Margin = new System.Windows.Forms.Padding(0);
        this.btRemove.Name = StringTable.GetText(-399811639);
        this.btRemove.SetHoverImage(null);
        this.btRemove.SetHoverBrightness(0);
        this.btRemove.SetHoverGrayscale(false);
        this.btRemove.SetHoverGrayscaleBrightness(-80);
        this.btRemove.SetHoverImageOffset(new System.Drawing.Point(0, 2));
        this.btRemove.SetHoverShadowBrightness(-150);
        this.btRemove.SetHoverShadowDepth(2);
        this.btRemove.SetHoverImageSize(new System.Drawing.Size(-1, -1));
        this.btRemove.SetPressedImage(null);
        this.btRemove.SetPressedBrightness(0);
        this.btRemove.SetPressedGrayscale(false);
        this.btRemove.SetPressedGrayscaleBrightness(-80);
        this.btRemove.SetPressedImageOffset(new System.Drawing.Point(1, 3));
        this.btRemove.SetPressedShadowBrightness(-150);
        this.btRemove.SetPressedShadowDepth(0);
        this.btRemove.SetPressedImageSize(new System.Drawing.Size(-1, -1));
        this.btRemove.SetOverlayImage(null);
        this.btRemove.SetOverlayBlink(false);
        this.btRemove.SetOverlayBlinkInterval(700);
        this.btRemove.SetOverlayBounds(new System.Drawing.Rectangle(26, 3, 48, 48));
        this.btRemove.SetShowText(true);
        this.btRemove.Size = new System.Drawing.Size(25, 22);
        this.btRemove.SetStretchImage(false);
        this.btRemove.TabIndex = 155;
        this.btRemove.TabStop = false;
        this.btRemove.SetTextAlign(System.Drawing.ContentAlignment.MiddleLeft);
        this.btRemove.SetTextBlink(false);
        this.btRemove.SetTextBlinkInterval(700);
        this.btRemove.SetTextColor(System.Drawing.Color.Black);
        this.btRemove.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 8F, System.Drawing.FontStyle.Bold));
        this.btRemove.SetTextBounds(new System.Drawing.Rectangle(0, 0, 10, 10));
        this.btRemove.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.btRemove.SetTextShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
        this.btRemove.SetTextShadowOffset(1);
        this.btRemove.SetTextShadowEnabled(true);
        this.btRemove.SetBadgeColor(System.Drawing.Color.Red);
        this.btRemove.SetBadgeShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
        this.btRemove.SetBadgeShadowOffset(1);
        this.btRemove.SetTextTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        this.toolTip1.SetToolTip(this.btRemove, StringTable.GetText(-399811617));
        this.btRemove.Click += new System.EventHandler(this.AddItem_Click);
        // 
        // btOpen
        // 
        this.btOpen.BackColor = System.Drawing.Color.Transparent;
        this.btOpen.SetBackgroundImage(null);
        this.btOpen.SetChecked(false);
        this.btOpen.SetCheckedImage(null);
        this.btOpen.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btOpen.SetDisabledBrightness(-100);
        this.btOpen.Dock = System.Windows.Forms.DockStyle.Right;
        this.btOpen.SetDrawFocusRectangle(false);
        this.btOpen.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btOpen.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399865827)))));
        this.btOpen.SetNormalBrightness(-20);
        this.btOpen.SetHoverFade(false);
        this.btOpen.SetHoverFadeDuration(700);
        this.btOpen.SetNormalGrayscale(false);
        this.btOpen.SetNormalGrayscaleBrightness(-80);
        this.btOpen.SetNormalImageOffset(new System.Drawing.Point(1, 3));
        this.btOpen.SetNormalShadowBrightness(-150);
        this.btOpen.SetNormalShadowDepth(1);
        this.btOpen.SetNormalImageSize(new System.Drawing.Size(-1, -1));
        this.btOpen.Location = new System.Drawing.Point(430, 0);
        this.btOpen.Margin = new System.Windows.Forms.Padding(0);
        this.btOpen.Name = StringTable.GetText(-399865368);
        this.btOpen.SetHoverImage(null);
        this.btOpen.SetHoverBrightness(0);
        this.btOpen.SetHoverGrayscale(false);
        this.btOpen.SetHoverGrayscaleBrightness(-80);
        this.btOpen.SetHoverImageOffset(new System.Drawing.Point(0, 2));
        this.btOpen.SetHoverShadowBrightness(-150);
        this.btOpen.SetHoverShadowDepth(2);
        this.btOpen.SetHoverImageSize(new System.Drawing.Size(-1, -1));
        this.btOpen.SetPressedImage(null);
        this.btOpen.SetPressedBrightness(0);
        this.btOpen.SetPressedGrayscale(false);
        this.btOpen.SetPressedGrayscaleBrightness(-80);
        this.btOpen.SetPressedImageOffset(new System.Drawing.Point(1, 3));
        this.btOpen.SetPressedShadowBrightness(-150);
        this.btOpen.SetPressedShadowDepth(0);
        this.btOpen.SetPressedImageSize(new System.Drawing.Size(-1, -1));
        this.btOpen.SetOverlayImage(null);
        this.btOpen.SetOverlayBlink(false);
        this.btOpen.SetOverlayBlinkInterval(700);
        this.btOpen.SetOverlayBounds(new System.Drawing.Rectangle(26, 3, 48, 48));
        this.btOpen.SetShowText(true);
        this.btOpen.Size = new System.Drawing.Size(25, 22);
        this.btOpen.SetStretchImage(false);
        this.btOpen.TabIndex = 156;
        this.btOpen.TabStop = false;
        this.btOpen.SetTextAlign(System.Drawing.ContentAlignment.MiddleLeft);
        this.btOpen.SetTextBlink(false);
        this.btOpen.SetTextBlinkInterval(700);
        this.btOpen.SetTextColor(System.Drawing.Color.Black);
        this.btOpen.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 8F, System.Drawing.FontStyle.Bold));
        this.btOpen.SetTextBounds(new System.Drawing.Rectangle(0, 0, 10, 10));
        this.btOpen.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.btOpen.SetTextShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
        this.btOpen.SetTextShadowOffset(1);
        this.btOpen.SetTextShadowEnabled(true);
        this.btOpen.SetBadgeColor(System.Drawing.Color.Red);
        this.btOpen.SetBadgeShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
        this.btOpen.SetBadgeShadowOffset(1);
        this.btOpen.SetTextTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        this.toolTip1.SetToolTip(this.btOpen, StringTable.GetText(-399865351));
        this.btOpen.Click += new System.EventHandler(this.ShowItem_Click);
        // 
        // btPrint
        // 
        this.btPrint.BackColor = System.Drawing.Color.Transparent;
        this.btPrint.SetBackgroundImage(null);
        this.btPrint.SetChecked(false);
        this.btPrint.SetCheckedImage(null);
        this.btPrint.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btPrint.SetDisabledBrightness(-100);
        this.btPrint.Dock = System.Windows.Forms.DockStyle.Right;
        this.btPrint.SetDrawFocusRectangle(false);
        this.btPrint.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btPrint.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399812702)))));
        this.btPrint.SetNormalBrightness(-20);
        this.btPrint.SetHoverFade(false);
        this.btPrint.SetHoverFadeDuration(700);
        this.btPrint.SetNormalGrayscale(false);
        this.btPrint.SetNormalGrayscaleBrightness(-80);
        this.btPrint.SetNormalImageOffset(new System.Drawing.Point(1, 3));
        this.btPrint.SetNormalShadowBrightness(-150);
        this.btPrint.SetNormalShadowDepth(1);
        this.btPrint.SetNormalImageSize(new System.Drawing.Size(-1, -1));
        this.btPrint.Location = new System.Drawing.Point(455, 0);
        this.btPrint.Margin = new System.Windows.Forms.Padding(0);
        this.btPrint.Name = StringTable.GetText(-399812727);
        this.btPrint.SetHoverImage(null);
        this.btPrint.SetHoverBrightness(0);
        this.btPrint.SetHoverGrayscale(false);
        this.btPrint.SetHoverGrayscaleBrightness(-80);
        this.btPrint.SetHoverImageOffset(new System.Drawing.Point(0, 2));
        this.btPrint.SetHoverShadowBrightness(-150);
        this.btPrint.SetHoverShadowDepth(2);
        this.btPrint.SetHoverImageSize(new System.Drawing.Size(-1, -1));
        this.btPrint.SetPressedImage(null);
        this.btPrint.SetPressedBrightness(0);
        this.btPrint.SetPressedGrayscale(false);
        this.btPrint.SetPressedGrayscaleBrightness(-80);
        this.btPrint.SetPressedImageOffset(new System.Drawing.Point(1, 3));
        this.btPrint.SetPressedShadowBrightness(-150);
        this.btPrint.SetPressedShadowDepth(0);
        this.btPrint.SetPressedImageSize(new System.Drawing.Size(-1, -1));
        this.btPrint.SetOverlayImage(null);
        this.btPrint.SetOverlayBlink(false);
        this.btPrint.SetOverlayBlinkInterval(700);
        this.btPrint.SetOverlayBounds(new System.Drawing.Rectangle(26, 3, 48, 48));
        this.btPrint.SetShowText(true);
        this.btPrint.Size = new System.Drawing.Size(20, 22);
        this.btPrint.SetStretchImage(false);
        this.btPrint.TabIndex = 158;
        this.btPrint.TabStop = false;
        this.btPrint.SetTextAlign(System.Drawing.ContentAlignment.MiddleLeft);
        this.btPrint.SetTextBlink(false);
        this.btPrint.SetTextBlinkInterval(700);
        this.btPrint.SetTextColor(System.Drawing.Color.Black);
        this.btPrint.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 8F, System.Drawing.FontStyle.Bold));
        this.btPrint.SetTextBounds(new System.Drawing.Rectangle(0, 0, 10, 10));
        this.btPrint.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.btPrint.SetTextShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
        this.btPrint.SetTextShadowOffset(1);
        this.btPrint.SetTextShadowEnabled(true);
        this.btPrint.SetBadgeColor(System.Drawing.Color.Red);
        this.btPrint.SetBadgeShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
        this.btPrint.SetBadgeShadowOffset(1);
        this.btPrint.SetTextTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        this.toolTip1.SetToolTip(this.btPrint, StringTable.GetText(-399827481));
        this.btPrint.Click += new System.EventHandler(this.SaveImage_Click);
        // 
        // btScan
        // 
        this.btScan.BackColor = System.Drawing.Color.Transparent;
        this.btScan.SetBackgroundImage(null);
        this.btScan.SetChecked(false);
        this.btScan.SetCheckedImage(null);
        this.btScan.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btScan.SetDisabledBrightness(-100);
        this.btScan.Dock = System.Windows.Forms.DockStyle.Right;
        this.btScan.SetDrawFocusRectangle(false);
        this.btScan.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btScan.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399881176)))));
        this.btScan.SetNormalBrightness(-20);
        this.btScan.SetHoverFade(false);
        this.btScan.SetHoverFadeDuration(700);
        this.btScan.SetNormalGrayscale(false);
        this.btScan.SetNormalGrayscaleBrightness(-80);
        this.btScan.SetNormalImageOffset(new System.Drawing.Point(1, 3));
        this.btScan.SetNormalShadowBrightness(-150);
        this.btScan.SetNormalShadowDepth(1);
        this.btScan.SetNormalImageSize(new System.Drawing.Size(-1, -1));
        this.btScan.Location = new System.Drawing.Point(475, 0);
        this.btScan.Margin = new System.Windows.Forms.Padding(0);
        this.btScan.Name = StringTable.GetText(-399881162);
        this.btScan.SetHoverImage(null);
        this.btScan.SetHoverBrightness(0);
        this.btScan.SetHoverGrayscale(false);
        this.btScan.SetHoverGrayscaleBrightness(-80);
        this.btScan.SetHoverImageOffset(new System.Drawing.Point(0, 2));
        this.btScan.SetHoverShadowBrightness(-150);
        this.btScan.SetHoverShadowDepth(2);
        this.btScan.SetHoverImageSize(new System.Drawing.Size(-1, -1));
        this.btScan.SetPressedImage(null);
        this.btScan.SetPressedBrightness(0);
        this.btScan.SetPressedGrayscale(false);
        this.btScan.SetPressedGrayscaleBrightness(-80);
        this.btScan.SetPressedImageOffset(new System.Drawing.Point(1, 3));
        this.btScan.SetPressedShadowBrightness(-150);
        this.btScan.SetPressedShadowDepth(0);
        this.btScan.SetPressedImageSize(new System.Drawing.Size(-1, -1));
        this.btScan.SetOverlayImage(null);
        this.btScan.SetOverlayBlink(false);
        this.btScan.SetOverlayBlinkInterval(700);
        this.btScan.SetOverlayBounds(new System.Drawing.Rectangle(26, 3, 48, 48));
        this.btScan.SetShowText(true);
        this.btScan.Size = new System.Drawing.Size(25, 22);
        this.btScan.SetStretchImage(false);
        this.btScan.TabIndex = 157;
        this.btScan.TabStop = false;
        this.btScan.SetTextAlign(System.Drawing.ContentAlignment.MiddleLeft);
        this.btScan.SetTextBlink(false);
        this.btScan.SetTextBlinkInterval(700);
        this.btScan.SetTextColor(System.Drawing.Color.Black);
        this.btScan.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 8F, System.Drawing.FontStyle.Bold));
        this.btScan.SetTextBounds(new System.Drawing.Rectangle(0, 0, 10, 10));
        this.btScan.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.btScan.SetTextShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
        this.btScan.SetTextShadowOffset(1);
        this.btScan.SetTextShadowEnabled(true);
        this.btScan.SetBadgeColor(System.Drawing.Color.Red);
        this.btScan.SetBadgeShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
        this.btScan.SetBadgeShadowOffset(1);
        this.btScan.SetTextTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        this.toolTip1.SetToolTip(this.btScan, StringTable.GetText(-399862580));
        // 
        // pnTopBtns
        // 
        this.pnTopBtns.BackColor = System.Drawing.SystemColors.Control;
        this.pnTopBtns.SetCornerRadius(15);
        this.pnTopBtns.Dock = System.Windows.Forms.DockStyle.Left;
        this.pnTopBtns.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.pnTopBtns.ForeColor = System.Drawing.Color.White;
        this.pnTopBtns.Location = new System.Drawing.Point(0, 22);
        this.pnTopBtns.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
        this.pnTopBtns.Name = StringTable.GetText(-399862690);
        this.pnTopBtns.Size = new System.Drawing.Size(22, 278);
        this.pnTopBtns.SetFillColor(System.Drawing.Color.Silver);
        this.pnTopBtns.TabIndex = 124;
        this.pnTopBtns.TabStop = false;
        this.pnTopBtns.Text = StringTable.GetText(-399865400);
        this.pnTopBtns.Visible = false;
        // 
        // pnToolbar
        // 
        this.pnToolbar.SetPanelMode(GradientPanel.PanelMode.Normal);
        this.pnToolbar.SetHoverEnabled(false);
        this.pnToolbar.BackColor = System.Drawing.Color.FromArgb(107, 173, 246);
        this.pnToolbar.GetPanelBorder().SetTopColor(System.Drawing.Color.Gray);
        this.pnToolbar.GetPanelBorder().SetTopVisible(false);
        this.pnToolbar.GetPanelBorder().SetTopWidth(1);
        this.pnToolbar.GetPanelBorder().SetLeftColor(System.Drawing.Color.Gray);
        this.pnToolbar.GetPanelBorder().SetLeftVisible(false);
        this.pnToolbar.GetPanelBorder().SetLeftWidth(1);
        this.pnToolbar.GetPanelBorder().SetBottomColor(System.Drawing.Color.Gray);
        this.pnToolbar.GetPanelBorder().SetBottomVisible(false);
        this.pnToolbar.GetPanelBorder().SetBottomWidth(1);
        this.pnToolbar.GetPanelBorder().SetRightColor(System.Drawing.Color.Gray);
        this.pnToolbar.GetPanelBorder().SetRightVisible(false);
        this.pnToolbar.GetPanelBorder().SetRightWidth(1);
        this.pnToolbar.SetSecondaryColor(System.Drawing.Color.Silver);
        this.pnToolbar.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.pnToolbar.Controls.Add(this.btClose);
        this.pnToolbar.Controls.Add(this.btSave);
        this.pnToolbar.Controls.Add(this.btRemove);
        this.pnToolbar.Controls.Add(this.btOpen);
        this.pnToolbar.Controls.Add(this.btPrint);
        this.pnToolbar.Controls.Add(this.btScan);
        this.pnToolbar.Controls.Add(this.llCaption);
        this.pnToolbar.Dock = System.Windows.Forms.DockStyle.Top;
        this.pnToolbar.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.pnToolbar.GetGradientBackground().SetColor1(System.Drawing.Color.WhiteSmoke);
        this.pnToolbar.GetGradientBackground().SetColor2(System.Drawing.Color.Silver);
        this.pnToolbar.GetGradientBackground().SetEnabled(true);
        this.pnToolbar.GetGradientBackground().SetGradientMode(Ctrls.Properties.GradientBackground.Mode.CenterHorizontal);
        this.pnToolbar.GetGradientBackground().SetMargin(new System.Drawing.Rectangle(-1, -1, 2, 2));
        this.pnToolbar.Location = new System.Drawing.Point(0, 0);
        this.pnToolbar.Name = StringTable.GetText(-399819956);
        this.pnToolbar.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
        this.pnToolbar.SetBottomFillImage(null);
        this.pnToolbar.SetTopImageAlpha(0);
        this.pnToolbar.SetBottomLeftImage(null);
        this.pnToolbar.SetBottomRightImage(null);
        this.pnToolbar.SetLeftBottomImage(null);
        this.pnToolbar.SetLeftFillImage(null);
        this.pnToolbar.SetBottomImageAlpha(0);
        this.pnToolbar.SetLeftTopImage(null);
        this.pnToolbar.SetRightBottomImage(null);
        this.pnToolbar.SetRightFillImage(null);
        this.pnToolbar.SetRightImageAlpha(0);
        this.pnToolbar.SetRightTopImage(null);
        this.pnToolbar.SetTopFillImage(null);
        this.pnToolbar.SetImageAlpha(0);
        this.pnToolbar.SetTopLeftImage(null);
        this.pnToolbar.SetTopRightImage(null);
        this.pnToolbar.SetFillColor(System.Drawing.Color.White);
        this.pnToolbar.SetShowOutline(false);
        this.pnToolbar.SetOutlineColor(System.Drawing.Color.White);
        this.pnToolbar.SetCornerRadius(1);
        this.pnToolbar.SetFillMode(GradientPanel.FillMode.None);
        this.pnToolbar.Size = new System.Drawing.Size(500, 22);
        this.pnToolbar.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.pnToolbar.TabIndex = 154;
        this.pnToolbar.SetPrimaryColor(System.Drawing.Color.White);
        // 
        // llCaption
        // 
        this.llCaption.SetAutoSizeText(false);
        this.llCaption.SetFadeDuration(200);
        this.llCaption.SetFadeStep(10);
        this.llCaption.BackColor = System.Drawing.Color.Transparent;
        this.llCaption.SetBorderColor(System.Drawing.Color.FromArgb(107, 173, 246));
        this.llCaption.GetBorder().SetTopColor(System.Drawing.Color.Gray);
        this.llCaption.GetBorder().SetTopVisible(false);
        this.llCaption.GetBorder().SetTopWidth(1);
        this.llCaption.GetBorder().SetLeftColor(System.Drawing.Color.Gray);
        this.llCaption.GetBorder().SetLeftVisible(false);
        this.llCaption.GetBorder().SetLeftWidth(1);
        this.llCaption.GetBorder().SetBottomColor(System.Drawing.Color.Gray);
        this.llCaption.GetBorder().SetBottomVisible(false);
        this.llCaption.GetBorder().SetBottomWidth(1);
        this.llCaption.GetBorder().SetRightColor(System.Drawing.Color.Gray);
        this.llCaption.GetBorder().SetRightVisible(false);
        this.llCaption.GetBorder().SetRightWidth(1);
        this.llCaption.SetBorderWidth(1);
        this.llCaption.SetClickable(false);
        this.llCaption.SetToggleable(false);
        this.llCaption.SetLinkText(string.Empty);
        this.llCaption.SetToolTipText(string.Empty);
        this.llCaption.Dock = System.Windows.Forms.DockStyle.Fill;
        this.llCaption.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.llCaption.ForeColor = System.Drawing.Color.White;
        this.llCaption.GetGradientBackground().SetColor1(System.Drawing.Color.WhiteSmoke);
        this.llCaption.GetGradientBackground().SetColor2(System.Drawing.Color.LightGray);
        this.llCaption.GetGradientBackground().SetEnabled(false);
        this.llCaption.GetGradientBackground().SetGradientMode(Ctrls.Properties.GradientBackground.Mode.CenterHorizontal);
        this.llCaption.GetGradientBackground().SetMargin(new System.Drawing.Rectangle(-1, -1, 2, 2));
        this.llCaption.SetToggled(false);
        this.llCaption.SetMouseoverFont(new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
        this.llCaption.SetMouseoverForeColor(System.Drawing.Color.Gold);
        this.llCaption.Location = new System.Drawing.Point(5, 0);
        this.llCaption.Margin = new System.Windows.Forms.Padding(0);
        this.llCaption.Name = StringTable.GetText(-399813738);
        this.llCaption.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
        this.llCaption.SetBorderBottom(false);
        this.llCaption.SetBorderLeft(false);
        this.llCaption.SetBorderRight(false);
        this.llCaption.SetBorderTop(false);
        this.llCaption.Size = new System.Drawing.Size(495, 22);
        this.llCaption.TabIndex = 129;
        this.llCaption.Text = StringTable.GetText(-399878592);
        this.llCaption.SetTextAlign(System.Drawing.ContentAlignment.MiddleCenter);
        this.llCaption.SetHideText(false);
        this.llCaption.SetTransitionAngle(700);
        this.llCaption.SetTextPadding(new System.Windows.Forms.Padding(0));
        this.llCaption.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.llCaption.SetShadowColor(System.Drawing.Color.FromArgb(30, 0, 0, 0));
        this.llCaption.SetShadowDepth(1);
        this.llCaption.SetTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        this.llCaption.SetToggledText(string.Empty);
        // 
        // PhotoGallery
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.Controls.Add(this.lvData);
        this.Controls.Add(this.pnScrollArrShadow);
        this.Controls.Add(this.pnScrollArr);
        this.Controls.Add(this.pnTopBtns);
        this.Controls.Add(this.pnToolbar);
        this.Name = StringTable.GetText(-399878485);
        this.Size = new System.Drawing.Size(500, 300);
        this.contextMenuStrip1.ResumeLayout(false);
        this.pnScrollArr.ResumeLayout(false);
        this.shadow1.ResumeLayout(false);
        this.pnToolbar.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.ImageList imageList1;
    private System.Windows.Forms.ListView lvData;
    private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
    private System.Windows.Forms.ToolStripMenuItem openToolStripMenu;
    private System.Windows.Forms.ToolStripMenuItem editToolStripMenu;
    private System.Windows.Forms.ToolStripMenuItem removeToolStripMenu;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripMenuItem copyToolStripMenu;
    private System.Windows.Forms.ToolStripMenuItem saveImgToolStripMenu;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.ToolStripMenuItem updateToolStripMenu;
    private System.Windows.Forms.Panel pnScrollArr;
    private VerticalLabel pnTopBtns;
    private System.Windows.Forms.Panel pnScrollArrShadow;
    private FlashPanel shadow1;
    private GlowButton btScrollHome;
    private GlowButton btScrollLeft;
    private GlowButton btScrollRight;
    private System.Windows.Forms.Panel pnTopBtnsScrollBotShadow;
    private GlowButton btScrollEnd;
    private GlowButton btScrollUp;
    private GlowButton btScrollDown;
    private GradientLabel llCaption;
    private ImageButton2 btClose;
    private GradientPanel pnToolbar;
    private ImageButton2 btRemove;
    private ImageButton2 btSave;
    private System.Windows.Forms.ToolTip toolTip1;
    private ImageButton2 btPrint;
    private ImageButton2 btScan;
    private ImageButton2 btOpen;
}
