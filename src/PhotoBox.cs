/*
 * A picture frame control that shows one image with three buttons under it and a context menu,
 * used to load a picture from a file, capture one from a device, clear it after confirmation, show
 * its source path and copy the source file elsewhere. The shown image comes from mainImage, or
 * from failSafeImage while mainImage is null, and pictureBox.Tag holds the source path that the
 * detail and copy actions read. Load and capture take the picture the layout helper puts into the
 * picture box as mainImage, then runChecks refreshes the Delete button and ImageChanged is raised;
 * clearing goes through the MainImage setter instead. AlignIcons repositions the buttons on load,
 * resize, padding changes and ShowIcons changes, and must run after the paste button's visibility
 * is settled because the spacing depends on it.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System;

/// <summary>
/// Picture box with buttons to open, capture and clear a picture.
/// </summary>
public sealed class PhotoBox : UserControl
{
    #region "Properties"
    /// <summary>
    /// Source path used by the detail and copy actions when pictureBox.Tag is null or its text is
    /// empty.
    /// </summary>
    public string DefaultFileName = string.Empty;
    //--------------------------------------------------------------
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Always)]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Bindable(true)]
    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    private object picTag;
    
    Image mainImage;
    Image failSafeImage;
    Size picSize = new System.Drawing.Size(115, 115);
    Point location = new System.Drawing.Point(10, 11);
    PictureBoxSizeMode sizeMode = PictureBoxSizeMode.CenterImage;

    /// <summary>
    /// The getter reads pictureBox.Tag back each time, so picTag mirrors the picture box even when
    /// code writes the Tag directly, as the clear action does.
    /// </summary>
    public object Picture_Tag 
    { 
        get {
            picTag = pictureBox.Tag;
            return picTag; 
        } 
        set { 
            picTag = value;
            pictureBox.Tag = picTag;
        } 
    }

    /// <summary>
    /// Both image setters go through SetImage, so assigning either one immediately updates the
    /// shown picture and the Delete button.
    /// </summary>
    public Image MainImage { get { return mainImage; } set { mainImage = value; SetImage(); } }
    public Image FailSafeImage { get { return failSafeImage; } set { failSafeImage = value; SetImage(); } }
    /// <summary>
    /// These three setters push the value to the picture box at once; their getters return the
    /// cached field, not the picture box's current value.
    /// </summary>
    public Size Picture_Size { get { return picSize; } set { picSize = value; pictureBox.Size = value; } }
    public Point Picture_Location { get { return location; } set { location = value; pictureBox.Location = value; } }
    public PictureBoxSizeMode Picture_SizeMode { get { return sizeMode; } set { sizeMode = value; pictureBox.SizeMode = value; } }
    /// <summary>
    /// Only stored here; the load and capture handlers pass its width and height as the target size
    /// when fitting a new picture.
    /// </summary>
    public Size MainImageContainerSize { get { return defaultContainerImageSize; } set { defaultContainerImageSize = value; } }
    Size defaultContainerImageSize = new System.Drawing.Size(115, 115);

    string shareText = string.Empty;
    public string ShareText { get { return shareText; } set { shareText = value; } }
    //--------------------------------------------------------------
    int bottomIconPadding = 10;
    /// <summary>
    /// Changing the padding re-runs AlignIcons, which moves all three buttons vertically.
    /// </summary>
    public int BottomIconPadding { get { return bottomIconPadding; } set { bottomIconPadding = value; AlignIcons(); } }

    string iconFolderTxt = string.Empty;
    public string IconFolderText { get { return iconFolderTxt; } 
        set { iconFolderTxt = value;
        // Only an empty string is replaced with the table text; null is stored as given, and the
        // field stays empty until this setter runs.
        if (iconFolderTxt == string.Empty) {
                iconFolderTxt = StringTable.GetText(-399879395);
            }
        } }

    bool showIcons = true;
    /// <summary>
    /// Shows or hides the buttons and the context menu of the picture.
    /// </summary>
    public bool ShowIcons
    {
        get { return showIcons; }
        set { showIcons = value;
            if (showIcons == true) {
                pictureBox.ContextMenuStrip = menuStrip;
            }
            else {
                pictureBox.ContextMenuStrip = null;
            }
            // Only the buttons are hidden here; the paste button is shown only when a scanner
            // source exists.
            OpenButton.Visible = showIcons;
            // Visibility is set before AlignIcons below, because AlignIcons chooses its spacing
            // from PasteButton.Visible.
            PasteButton.Visible = showIcons && TwainSourceProbe.HasTwainSources();
            DeleteButton.Visible = showIcons;
            AlignIcons();
        }
    }

    #endregion
    //--------------------------------------------------------------
    public PhotoBox()
    {
        InitializeComponent();
        // Keeps the control itself out of the tab order.
        this.TabStop = false;
    }  //-----------------------------

    //--------------------------------------------------------------
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        // Set before AlignIcons so the first layout uses the right spacing.
        this.PasteButton.Visible = TwainSourceProbe.HasTwainSources();
        runChecks();
        AlignIcons();
    } //--------------------------------------------------

    //--------------------------------------------------
    protected override void OnResize(EventArgs e)
    {
        base.OnResize(e);
        AlignIcons();
    }  //--------------------------------------------------

    /// <summary>
    /// Delete is enabled exactly when a main image is set; a fail-safe image alone leaves it
    /// disabled.
    /// </summary>
    void runChecks()
    {
        if (mainImage != null) {
            DeleteButton.Enabled = true;
        }
        else {
            DeleteButton.Enabled = false;
        }
    }

    /// <summary>
    /// Example with the designer size 135 by 165 and 20-pixel buttons: Top is 165 - 20 - 10 = 135
    /// for each button; center is 67, so with paste visible the lefts are 32, 57 and 82, and with
    /// paste hidden the padding drops to 15, giving 42 and 72 for Open and Delete.
    /// </summary>
    void AlignIcons()
    {
        //This controls the vertical location
        OpenButton.Top = this.Height - OpenButton.Height - BottomIconPadding;
        PasteButton.Top = this.Height - PasteButton.Height - BottomIconPadding;
        DeleteButton.Top = this.Height - DeleteButton.Height - BottomIconPadding;

        //This controls horizontal, which gets tricky because the spacing is based around the middle
        int padding = 25;
        if (!PasteButton.Visible) {
            padding = 15;
        }
        int center = this.Width / 2;
        OpenButton.Left = center - padding - (OpenButton.Width / 2);
        PasteButton.Left = center - (PasteButton.Width / 2);
        DeleteButton.Left = center + padding - (DeleteButton.Width / 2);
    }//-------------------------------------------------------------- 

    /// <summary>
    /// The main image takes precedence over the fail-safe image.
    /// </summary>
    void SetImage()
    {
        // When both images are null the picture box is cleared.
        if (mainImage != null) {
            pictureBox.Image = mainImage;
        }
        else if (failSafeImage != null) {
            pictureBox.Image = failSafeImage;
        }
        else {
            pictureBox.Image = null;
        }
       runChecks();
    }//--------------------------------------------------------------  

    /// <summary>
    /// The first two items are enabled on every opening; the other three follow whether a main
    /// image is set.
    /// </summary>
    private void captureContextStrip_Opening(object sender, CancelEventArgs e)
    {
        copyPictureFileToClipboardToolStripMenuItem.Enabled = true;
        takePictureFromWebcamToolStripMenuItem.Enabled = copyPictureFileToClipboardToolStripMenuItem.Enabled;
        if (mainImage != null) {
            savePictureToFileToolStripMenuItem.Enabled = true;
        }
        else {
            savePictureToFileToolStripMenuItem.Enabled = false;
        }
        gotoThisYoutubeLinkToolStripMenuItem.Enabled = savePictureToFileToolStripMenuItem.Enabled;
        copyPictureFileToolStripMenuItem.Enabled = savePictureToFileToolStripMenuItem.Enabled;
        gotoThisImageUrlLinkToolStripMenuItem.Enabled = savePictureToFileToolStripMenuItem.Enabled;
    }//--------------------------------------------------------------

    private void loadButt_Click(object sender, System.EventArgs e)
    {
        // The third argument is ShareText; an empty returned path means nothing was chosen and the
        // handler does nothing.
        string newFile = DialogHelper3.ShowOpenFileDialog(string.Empty, string.Empty, ShareText);
        if (newFile != string.Empty) {
            ImageLayoutHelper.FitImageToPictureBox(this.pictureBox, Color.White, MainImageContainerSize.Width, MainImageContainerSize.Height, newFile, null);
            // mainImage is taken from the picture box after the helper has loaded and fitted the
            // file, bypassing the MainImage setter and so SetImage.
            mainImage = this.pictureBox.Image;

            runChecks();
            OnImageChanged(e);
        }
    }
    private void cleanButt_Click(object sender, System.EventArgs e)
    {
        // Only a Yes answer clears; MainImage is set through its property so SetImage shows the
        // fail-safe image or nothing and disables Delete before the Tag is replaced and the event
        // is raised.
        if (MessageBox.Show(StringTable.GetText(-399867536), StringTable.GetText(-399807172), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
            MainImage = null;
            pictureBox.Tag = StringTable.GetText(-399810382);
            OnImageChanged(e);
        }
    }
    private void detailButt_Click(object sender, System.EventArgs e)
    {
        // Needs both a main image and a non-null Tag; an empty Tag text falls back to
        // DefaultFileName.
        if (mainImage != null && pictureBox.Tag != null) {
            string filePath = DefaultFileName;
            if (pictureBox.Tag.ToString().Length != 0) {
                filePath = pictureBox.Tag.ToString();
            }
            if (mainImage != null) {
                Dialogs.StringListDialog.ShowMessage(IconFolderText, filePath);
            }
        }
    }
    /// <summary>
    /// Capture an image from an imaging device
    /// </summary>
    private void shareButt_Click(object sender, System.EventArgs e)
    {
        // A fixed file in the temp folder, named by a table entry, is deleted before each capture.
        FileUtilities.DeleteFile(System.IO.Path.GetTempPath() + StringTable.GetText(-399818354));
        string newFile = Dialogs.ImagePickerDialog.CaptureImage();
        if (newFile != string.Empty) {
            ImageLayoutHelper.FitImageToPictureBox(this.pictureBox, Color.White, MainImageContainerSize.Width, MainImageContainerSize.Height, newFile, null);
            mainImage = this.pictureBox.Image;
            runChecks();
            OnImageChanged(e);
        }
    }

    private void copyPictureFileToClipboardToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
        string filePath = DefaultFileName;
        // Same path choice as the detail action, but a null Tag is also accepted here and falls
        // back to DefaultFileName.
        if (pictureBox.Tag != null && pictureBox.Tag.ToString().Length != 0) {
            filePath = pictureBox.Tag.ToString();
        }
        if (System.IO.File.Exists(filePath)) {
            // The suggested destination is derived from IconFolderText; an empty dialog result
            // skips the copy.
            string destination = StringHelper.ReplaceCharsWithMarker(IconFolderText);
            destination = DialogHelper3.ShowSavePictureDialog(destination);
            if (destination != string.Empty) {
                // File.Copy with overwrite replaces a destination that already exists.
                System.IO.File.Copy(filePath, destination, true);
            }
        }
        else {
            // A missing source file is reported with its path and no copy is attempted.
            MessageBox.Show(StringTable.GetText(-399778399) + filePath + StringTable.GetText(-399778382), StringTable.GetText(-399867609), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }

    private void gotoThisImageUrlLinkToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
    }
    //--------------------------------------------------------------

    //--------------------------------------------------------------
    #region "Sharing Events"
    public event ImageChangedHandler ImageChanged;

    /// <summary>
    /// The null check covers the case of no subscribers.
    /// </summary>
    protected void OnImageChanged(EventArgs e)
    {
        if (ImageChanged != null) {
            ImageChanged(this, e);
        }
    }

    //--------------------------------------------------------------
    public delegate void ImageChangedHandler(object sender, EventArgs e);
    //--------------------------------------------------------------
    #endregion


    //--------------------------------------------------------------
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // components owns the context menu and the tooltip, both created with it; the child
        // controls are disposed by the base call.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #region Component Designer generated code
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.PictureBox pictureBox;
    private System.Windows.Forms.ContextMenuStrip menuStrip;
    private System.Windows.Forms.ToolStripMenuItem copyPictureFileToClipboardToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem takePictureFromWebcamToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem savePictureToFileToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.ToolStripMenuItem gotoThisYoutubeLinkToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem copyPictureFileToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
    private System.Windows.Forms.ToolStripMenuItem gotoThisImageUrlLinkToolStripMenuItem;
    private System.Windows.Forms.ToolTip toolTip_cellButtons;
    internal ImageButton2 PasteButton;
    internal ImageButton2 OpenButton;
    internal ImageButton2 DeleteButton;

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PhotoBox));
        this.pictureBox = new System.Windows.Forms.PictureBox();
        this.menuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.copyPictureFileToClipboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.takePictureFromWebcamToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.savePictureToFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        this.gotoThisYoutubeLinkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.copyPictureFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
        this.gotoThisImageUrlLinkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolTip_cellButtons = new System.Windows.Forms.ToolTip(this.components);
        this.DeleteButton = new ImageButton2();
        this.OpenButton = new ImageButton2();
        this.PasteButton = new ImageButton2();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
        this.menuStrip.SuspendLayout();
        this.SuspendLayout();
        // 
        // pictureBox
        // 
        this.pictureBox.BackColor = System.Drawing.Color.White;
        this.pictureBox.ContextMenuStrip = this.menuStrip;
        this.pictureBox.ErrorImage = null;
        this.pictureBox.InitialImage = null;
        this.pictureBox.Location = new System.Drawing.Point(10, 10);
        this.pictureBox.Margin = new System.Windows.Forms.Padding(0);
        this.pictureBox.Name = StringTable.GetText(-399867624);
        this.pictureBox.Size = new System.Drawing.Size(115, 115);
        this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.pictureBox.TabIndex = 58;
        this.pictureBox.TabStop = false;
        this.pictureBox.DoubleClick += new System.EventHandler(this.detailButt_Click);
        // 
        // menuStrip
        // 
        this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyPictureFileToClipboardToolStripMenuItem,
            this.takePictureFromWebcamToolStripMenuItem,
            this.savePictureToFileToolStripMenuItem,
            this.toolStripSeparator2,
            this.gotoThisYoutubeLinkToolStripMenuItem,
            this.copyPictureFileToolStripMenuItem,
            this.toolStripSeparator5,
            this.gotoThisImageUrlLinkToolStripMenuItem});
        this.menuStrip.Name = StringTable.GetText(-399805923);
        this.menuStrip.Size = new System.Drawing.Size(170, 148);
        this.menuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.captureContextStrip_Opening);
        // 
        // copyPictureFileToClipboardToolStripMenuItem
        // 
        this.copyPictureFileToClipboardToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399866136))));
        this.copyPictureFileToClipboardToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.copyPictureFileToClipboardToolStripMenuItem.Name = StringTable.GetText(-399866167);
        this.copyPictureFileToClipboardToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
        this.copyPictureFileToClipboardToolStripMenuItem.Text = StringTable.GetText(-399866160);
        this.copyPictureFileToClipboardToolStripMenuItem.Click += new System.EventHandler(this.loadButt_Click);
        // 
        // takePictureFromWebcamToolStripMenuItem
        // 
        this.takePictureFromWebcamToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399866180))));
        this.takePictureFromWebcamToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.takePictureFromWebcamToolStripMenuItem.Name = StringTable.GetText(-399866211);
        this.takePictureFromWebcamToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
        this.takePictureFromWebcamToolStripMenuItem.Text = StringTable.GetText(-399866268);
        this.takePictureFromWebcamToolStripMenuItem.Click += new System.EventHandler(this.shareButt_Click);
        // 
        // savePictureToFileToolStripMenuItem
        // 
        this.savePictureToFileToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399865334))));
        this.savePictureToFileToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.savePictureToFileToolStripMenuItem.Name = StringTable.GetText(-399864859);
        this.savePictureToFileToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
        this.savePictureToFileToolStripMenuItem.Text = StringTable.GetText(-399860240);
        this.savePictureToFileToolStripMenuItem.Click += new System.EventHandler(this.cleanButt_Click);
        // 
        // toolStripSeparator2
        // 
        this.toolStripSeparator2.Name = StringTable.GetText(-399811897);
        this.toolStripSeparator2.Size = new System.Drawing.Size(166, 6);
        // 
        // gotoThisYoutubeLinkToolStripMenuItem
        // 
        this.gotoThisYoutubeLinkToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399864879))));
        this.gotoThisYoutubeLinkToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.gotoThisYoutubeLinkToolStripMenuItem.Name = StringTable.GetText(-399864906);
        this.gotoThisYoutubeLinkToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
        this.gotoThisYoutubeLinkToolStripMenuItem.Text = StringTable.GetText(-399864935);
        this.gotoThisYoutubeLinkToolStripMenuItem.Click += new System.EventHandler(this.detailButt_Click);
        // 
        // copyPictureFileToolStripMenuItem
        // 
        this.copyPictureFileToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399864981))));
        this.copyPictureFileToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.copyPictureFileToolStripMenuItem.Name = StringTable.GetText(-399865016);
        this.copyPictureFileToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
        this.copyPictureFileToolStripMenuItem.Text = StringTable.GetText(-399805547);
        this.copyPictureFileToolStripMenuItem.Click += new System.EventHandler(this.copyPictureFileToClipboardToolStripMenuItem_Click);
        // 
        // toolStripSeparator5
        // 
        this.toolStripSeparator5.Name = StringTable.GetText(-399805575);
        this.toolStripSeparator5.Size = new System.Drawing.Size(166, 6);
        this.toolStripSeparator5.Visible = false;
        // 
        // gotoThisImageUrlLinkToolStripMenuItem
        // 
        this.gotoThisImageUrlLinkToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399805632))));
        this.gotoThisImageUrlLinkToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.gotoThisImageUrlLinkToolStripMenuItem.Name = StringTable.GetText(-399805664);
        this.gotoThisImageUrlLinkToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
        this.gotoThisImageUrlLinkToolStripMenuItem.Text = StringTable.GetText(-399805686);
        this.gotoThisImageUrlLinkToolStripMenuItem.Visible = false;
        this.gotoThisImageUrlLinkToolStripMenuItem.Click += new System.EventHandler(this.gotoThisImageUrlLinkToolStripMenuItem_Click);
        // 
        // DeleteButton
        // 
        this.DeleteButton.BackColor = System.Drawing.Color.Transparent;
        this.DeleteButton.BackgroundImage = null;
        this.DeleteButton.SetChecked(false);
        this.DeleteButton.SetCheckedImage(null);
        this.DeleteButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.DeleteButton.SetDisabledBrightness(-100);
        this.DeleteButton.SetDrawFocusRectangle(false);
        this.DeleteButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.DeleteButton.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399812024)))));
        this.DeleteButton.SetNormalBrightness(-20);
        this.DeleteButton.SetHoverFade(false);
        this.DeleteButton.SetHoverFadeDuration(700);
        this.DeleteButton.SetNormalGrayscale(false);
        this.DeleteButton.SetNormalGrayscaleBrightness(-80);
        this.DeleteButton.SetNormalImageOffset(new System.Drawing.Point(1, 3));
        this.DeleteButton.SetNormalShadowBrightness(-150);
        this.DeleteButton.SetNormalShadowDepth(1);
        this.DeleteButton.SetNormalImageSize(new System.Drawing.Size(-1, -1));
        this.DeleteButton.Location = new System.Drawing.Point(93, 135);
        this.DeleteButton.Margin = new System.Windows.Forms.Padding(0);
        this.DeleteButton.Name = StringTable.GetText(-399812015);
        this.DeleteButton.SetHoverImage(null);
        this.DeleteButton.SetHoverBrightness(0);
        this.DeleteButton.SetHoverGrayscale(false);
        this.DeleteButton.SetHoverGrayscaleBrightness(-80);
        this.DeleteButton.SetHoverImageOffset(new System.Drawing.Point(0, 2));
        this.DeleteButton.SetHoverShadowBrightness(-150);
        this.DeleteButton.SetHoverShadowDepth(1);
        this.DeleteButton.SetHoverImageSize(new System.Drawing.Size(-1, -1));
        this.DeleteButton.SetPressedImage(null);
        this.DeleteButton.SetPressedBrightness(0);
        this.DeleteButton.SetPressedGrayscale(false);
        this.DeleteButton.SetPressedGrayscaleBrightness(-80);
        this.DeleteButton.SetPressedImageOffset(new System.Drawing.Point(1, 3));
        this.DeleteButton.SetPressedShadowBrightness(-150);
        this.DeleteButton.SetPressedShadowDepth(0);
        this.DeleteButton.SetPressedImageSize(new System.Drawing.Size(-1, -1));
        this.DeleteButton.SetOverlayImage(null);
        this.DeleteButton.SetOverlayBlink(false);
        this.DeleteButton.SetOverlayBlinkInterval(700);
        this.DeleteButton.SetOverlayBounds(new System.Drawing.Rectangle(26, 3, 48, 48));
        this.DeleteButton.SetShowText(true);
        this.DeleteButton.Size = new System.Drawing.Size(20, 20);
        this.DeleteButton.SetStretchImage(false);
        this.DeleteButton.TabIndex = 206;
        this.DeleteButton.TabStop = false;
        this.DeleteButton.SetTextAlign(System.Drawing.ContentAlignment.MiddleLeft);
        this.DeleteButton.SetTextBlink(false);
        this.DeleteButton.SetTextBlinkInterval(700);
        this.DeleteButton.SetTextColor(System.Drawing.Color.Black);
        this.DeleteButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 8F, System.Drawing.FontStyle.Bold));
        this.DeleteButton.SetTextBounds(new System.Drawing.Rectangle(0, 0, 10, 10));
        this.DeleteButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.DeleteButton.SetTextShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
        this.DeleteButton.SetTextShadowOffset(1);
        this.DeleteButton.SetTextShadowEnabled(true);
        this.DeleteButton.SetBadgeColor(System.Drawing.Color.Red);
        this.DeleteButton.SetBadgeShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
        this.DeleteButton.SetBadgeShadowOffset(1);
        this.DeleteButton.SetTextTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        this.toolTip_cellButtons.SetToolTip(this.DeleteButton, StringTable.GetText(-399935459));
        this.DeleteButton.Click += new System.EventHandler(this.cleanButt_Click);
        // 
        // OpenButton
        // 
        this.OpenButton.BackColor = System.Drawing.Color.Transparent;
        this.OpenButton.BackgroundImage = null;
        this.OpenButton.SetChecked(false);
        this.OpenButton.SetCheckedImage(null);
        this.OpenButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.OpenButton.SetDisabledBrightness(-100);
        this.OpenButton.SetDrawFocusRectangle(false);
        this.OpenButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.OpenButton.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399889824)))));
        this.OpenButton.SetNormalBrightness(-20);
        this.OpenButton.SetHoverFade(false);
        this.OpenButton.SetHoverFadeDuration(700);
        this.OpenButton.SetNormalGrayscale(false);
        this.OpenButton.SetNormalGrayscaleBrightness(-80);
        this.OpenButton.SetNormalImageOffset(new System.Drawing.Point(1, 3));
        this.OpenButton.SetNormalShadowBrightness(-150);
        this.OpenButton.SetNormalShadowDepth(1);
        this.OpenButton.SetNormalImageSize(new System.Drawing.Size(-1, -1));
        this.OpenButton.Location = new System.Drawing.Point(22, 135);
        this.OpenButton.Margin = new System.Windows.Forms.Padding(0);
        this.OpenButton.Name = StringTable.GetText(-399889847);
        this.OpenButton.SetHoverImage(null);
        this.OpenButton.SetHoverBrightness(0);
        this.OpenButton.SetHoverGrayscale(false);
        this.OpenButton.SetHoverGrayscaleBrightness(-80);
        this.OpenButton.SetHoverImageOffset(new System.Drawing.Point(0, 2));
        this.OpenButton.SetHoverShadowBrightness(-150);
        this.OpenButton.SetHoverShadowDepth(1);
        this.OpenButton.SetHoverImageSize(new System.Drawing.Size(-1, -1));
        this.OpenButton.SetPressedImage(null);
        this.OpenButton.SetPressedBrightness(0);
        this.OpenButton.SetPressedGrayscale(false);
        this.OpenButton.SetPressedGrayscaleBrightness(-80);
        this.OpenButton.SetPressedImageOffset(new System.Drawing.Point(1, 3));
        this.OpenButton.SetPressedShadowBrightness(-150);
        this.OpenButton.SetPressedShadowDepth(0);
        this.OpenButton.SetPressedImageSize(new System.Drawing.Size(-1, -1));
        this.OpenButton.SetOverlayImage(null);
        this.OpenButton.SetOverlayBlink(false);
        this.OpenButton.SetOverlayBlinkInterval(700);
        this.OpenButton.SetOverlayBounds(new System.Drawing.Rectangle(26, 3, 48, 48));
        this.OpenButton.SetShowText(true);
        this.OpenButton.Size = new System.Drawing.Size(20, 20);
        this.OpenButton.SetStretchImage(false);
        this.OpenButton.TabIndex = 205;
        this.OpenButton.TabStop = false;
        this.OpenButton.SetTextAlign(System.Drawing.ContentAlignment.MiddleLeft);
        this.OpenButton.SetTextBlink(false);
        this.OpenButton.SetTextBlinkInterval(700);
        this.OpenButton.SetTextColor(System.Drawing.Color.Black);
        this.OpenButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 8F, System.Drawing.FontStyle.Bold));
        this.OpenButton.SetTextBounds(new System.Drawing.Rectangle(0, 0, 10, 10));
        this.OpenButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.OpenButton.SetTextShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
        this.OpenButton.SetTextShadowOffset(1);
        this.OpenButton.SetTextShadowEnabled(true);
        this.OpenButton.SetBadgeColor(System.Drawing.Color.Red);
        this.OpenButton.SetBadgeShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
        this.OpenButton.SetBadgeShadowOffset(1);
        this.OpenButton.SetTextTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        this.toolTip_cellButtons.SetToolTip(this.OpenButton, StringTable.GetText(-399934997));
        this.OpenButton.Click += new System.EventHandler(this.loadButt_Click);
        // 
        // PasteButton
        // 
        this.PasteButton.BackColor = System.Drawing.Color.Transparent;
        this.PasteButton.BackgroundImage = null;
        this.PasteButton.SetChecked(false);
        this.PasteButton.SetCheckedImage(null);
        this.PasteButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.PasteButton.SetDisabledBrightness(-100);
        this.PasteButton.SetDrawFocusRectangle(false);
        this.PasteButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.PasteButton.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399778054)))));
        this.PasteButton.SetNormalBrightness(-20);
        this.PasteButton.SetHoverFade(false);
        this.PasteButton.SetHoverFadeDuration(700);
        this.PasteButton.SetNormalGrayscale(false);
        this.PasteButton.SetNormalGrayscaleBrightness(-80);
        this.PasteButton.SetNormalImageOffset(new System.Drawing.Point(1, 3));
        this.PasteButton.SetNormalShadowBrightness(-150);
        this.PasteButton.SetNormalShadowDepth(1);
        this.PasteButton.SetNormalImageSize(new System.Drawing.Size(-1, -1));
        this.PasteButton.Location = new System.Drawing.Point(56, 135);
        this.PasteButton.Margin = new System.Windows.Forms.Padding(0);
        this.PasteButton.Name = StringTable.GetText(-399778111);
        this.PasteButton.SetHoverImage(null);
        this.PasteButton.SetHoverBrightness(0);
        this.PasteButton.SetHoverGrayscale(false);
        this.PasteButton.SetHoverGrayscaleBrightness(-80);
        this.PasteButton.SetHoverImageOffset(new System.Drawing.Point(0, 2));
        this.PasteButton.SetHoverShadowBrightness(-150);
        this.PasteButton.SetHoverShadowDepth(1);
        this.PasteButton.SetHoverImageSize(new System.Drawing.Size(-1, -1));
        this.PasteButton.SetPressedImage(null);
        this.PasteButton.SetPressedBrightness(0);
        this.PasteButton.SetPressedGrayscale(false);
        this.PasteButton.SetPressedGrayscaleBrightness(-80);
        this.PasteButton.SetPressedImageOffset(new System.Drawing.Point(1, 3));
        this.PasteButton.SetPressedShadowBrightness(-150);
        this.PasteButton.SetPressedShadowDepth(0);
        this.PasteButton.SetPressedImageSize(new System.Drawing.Size(-1, -1));
        this.PasteButton.SetOverlayImage(null);
        this.PasteButton.SetOverlayBlink(false);
        this.PasteButton.SetOverlayBlinkInterval(700);
        this.PasteButton.SetOverlayBounds(new System.Drawing.Rectangle(26, 3, 48, 48));
        this.PasteButton.SetShowText(true);
        this.PasteButton.Size = new System.Drawing.Size(20, 20);
        this.PasteButton.SetStretchImage(false);
        this.PasteButton.TabIndex = 204;
        this.PasteButton.TabStop = false;
        this.PasteButton.SetTextAlign(System.Drawing.ContentAlignment.MiddleLeft);
        this.PasteButton.SetTextBlink(false);
        this.PasteButton.SetTextBlinkInterval(700);
        this.PasteButton.SetTextColor(System.Drawing.Color.Black);
        this.PasteButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 8F, System.Drawing.FontStyle.Bold));
        this.PasteButton.SetTextBounds(new System.Drawing.Rectangle(0, 0, 10, 10));
        this.PasteButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.PasteButton.SetTextShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
        this.PasteButton.SetTextShadowOffset(1);
        this.PasteButton.SetTextShadowEnabled(true);
        this.PasteButton.SetBadgeColor(System.Drawing.Color.Red);
        this.PasteButton.SetBadgeShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
        this.PasteButton.SetBadgeShadowOffset(1);
        this.PasteButton.SetTextTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        this.toolTip_cellButtons.SetToolTip(this.PasteButton, StringTable.GetText(-399866249));
        this.PasteButton.Click += new System.EventHandler(this.shareButt_Click);
        // 
        // PhotoBox
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.Transparent;
        this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399866367))));
        this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.Controls.Add(this.DeleteButton);
        this.Controls.Add(this.OpenButton);
        this.Controls.Add(this.PasteButton);
        this.Controls.Add(this.pictureBox);
        this.Margin = new System.Windows.Forms.Padding(0);
        this.Name = StringTable.GetText(-399935039);
        this.Size = new System.Drawing.Size(135, 165);
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
        this.menuStrip.ResumeLayout(false);
        this.ResumeLayout(false);

    }
    #endregion

    #region "Callers' names"
    // The designers and editors set these properties under several names each; every name here
    // sets the property its value and its place among the designer lines show.
    public void SetImage(Image value) { MainImage = value; }
    public void SetMainImage(Image value) { MainImage = value; }
    public Image GetImage() { return MainImage; }

    /// <summary>
    /// Each of these stores the string in pictureBox.Tag, which the detail and copy actions read as
    /// the source path.
    /// </summary>
    public void SetSource(string value) { Picture_Tag = value; }
    public void SetImageSource(string value) { Picture_Tag = value; }
    public void SetImageFile(string value) { Picture_Tag = value; }
    /// <summary>
    /// These return object because the value is read back from the picture box's Tag.
    /// </summary>
    public object GetSource() { return Picture_Tag; }
    public object GetImageSource() { return Picture_Tag; }
    public object GetImageFile() { return Picture_Tag; }

    /// <summary>
    /// Each of these only changes the fitting size used for the next loaded or captured picture;
    /// the current picture is not resized.
    /// </summary>
    public void SetMainImageContainerSize(Size value) { MainImageContainerSize = value; }
    public void SetFrameSize(Size value) { MainImageContainerSize = value; }
    public void SetThumbnailSize(Size value) { MainImageContainerSize = value; }
    public void SetMaximumImageSize(Size value) { MainImageContainerSize = value; }

    /// <summary>
    /// Each of these sets BottomIconPadding, which re-aligns the buttons and moves them only
    /// vertically.
    /// </summary>
    public void SetBottomIconPadding(int value) { BottomIconPadding = value; }
    public void SetFrameMargin(int value) { BottomIconPadding = value; }
    public void SetBorderPadding(int value) { BottomIconPadding = value; }
    public void SetBorderWidth(int value) { BottomIconPadding = value; }

    /// <summary>
    /// A fail-safe image set here is shown only while no main image is set.
    /// </summary>
    public void SetFailSafeImage(Image value) { FailSafeImage = value; }
    public void SetEmptyImage(Image value) { FailSafeImage = value; }
    public void SetFrameImage(Image value) { FailSafeImage = value; }

    public void SetShareText(string value) { ShareText = value; }
    public void SetCaption(string value) { ShareText = value; }
    public void SetSourceText(string value) { ShareText = value; }
    /// <summary>
    /// All four store the text passed to the open-file dialog.
    /// </summary>
    public void SetFileName(string value) { ShareText = value; }

    public void SetPictureLocation(Point value) { Picture_Location = value; }
    public void SetImageLocation(Point value) { Picture_Location = value; }

    /// <summary>
    /// These resize the picture box itself, unlike the container size setters above.
    /// </summary>
    public void SetPictureSize(Size value) { Picture_Size = value; }
    public void SetImageSize(Size value) { Picture_Size = value; }

    public void SetPictureSizeMode(PictureBoxSizeMode value) { Picture_SizeMode = value; }
    public void SetSizeMode(PictureBoxSizeMode value) { Picture_SizeMode = value; }

    public void SetIconFolderText(string value) { IconFolderText = value; }
    public void SetTitle(string value) { IconFolderText = value; }
    public void SetDescription(string value) { IconFolderText = value; }

    /// <summary>
    /// Each of these toggles the buttons and the context menu together.
    /// </summary>
    public void SetShowIcons(bool value) { ShowIcons = value; }
    public void SetEditable(bool value) { ShowIcons = value; }
    public void SetAllowEdit(bool value) { ShowIcons = value; }

    /// <summary>
    /// Handlers added here are called after each load, capture or confirmed clear.
    /// </summary>
    public void AddImageChangedHandler(ImageChangedHandler value) { ImageChanged += value; }
    #endregion
}
