using System;
using System.ComponentModel;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Twain;
using ICSharpCode.SharpZipLib.Zip;

/// <summary>
/// Multi-Image picture box user-control
/// </summary>
public sealed class ImagePicker : UserControl
{
    #region " Public members "

    /// <summary>
    /// Was an image loaded since the property was set to False
    /// </summary>
    public bool IsModified;

    /// <summary>
    /// Tag, standard control property
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Bindable(true), Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
    private object payload;

    /// <summary>
    /// Tag, standard control property - read from the picturebox
    /// </summary>
    public object GetPayload()
    {
        // The picturebox Tag is the source of truth; the field is refreshed from it so a direct
        // write to pictureBox.Tag, as the delete handler does, is seen here.
        payload = pictureBox.Tag;
        return payload;
    }

    /// <summary>
    /// Tag, standard control property - stored in the picturebox
    /// </summary>
    public void SetPayload(object value)
    {
        // Both copies are kept in step so GetPayload and the export handler read the same value.
        payload = value;
        pictureBox.Tag = payload;
    }

    #endregion

    #region " Properties "

    /// <summary>
    /// Default image file location and name
    /// </summary>
    public string DefaultFilePath = string.Empty;

    /// <summary>
    /// Default image file location and name
    /// </summary>
    private string imagePath = string.Empty;

    /// <summary>
    /// Default image file location and name
    /// </summary>
    public string GetImagePath()
    {
        return imagePath;
    }

    /// <summary>
    /// Default image file location and name
    /// </summary>
    public void SetImagePath(string path)
    {
        imagePath = path;
        // An empty path is replaced by a default from the string table, so GetImagePath never
        // returns an empty string once this setter has run.
        if (path == string.Empty)
        {
            imagePath = StringTable.GetText(-399879395);
        }
    }

    /// <summary>
    /// Primary image shown in the picturebox
    /// </summary>
    private Image primaryImage;

    /// <summary>
    /// Primary image shown in the picturebox
    /// </summary>
    public Image GetPrimaryImage()
    {
        return primaryImage;
    }

    /// <summary>
    /// Primary image shown in the picturebox
    /// </summary>
    public void SetPrimaryImage(Image image)
    {
        primaryImage = image;
        // Setting the image refreshes the display and the delete button state at once; setting
        // null falls back to the secondary image if one is set.
        ShowImage();
    }

    /// <summary>
    /// Image shown when no primary image is set
    /// </summary>
    private Image secondaryImage;

    /// <summary>
    /// Image shown when no primary image is set
    /// </summary>
    public Image GetSecondaryImage()
    {
        return secondaryImage;
    }

    /// <summary>
    /// Image shown when no primary image is set
    /// </summary>
    public void SetSecondaryImage(Image image)
    {
        secondaryImage = image;
        ShowImage();
    }

    /// <summary>
    /// Picturebox size - the user control is set a few pixels larger to avoid the buttons from clipping
    /// </summary>
    private Size pictureSize = new Size(115, 115);

    /// <summary>
    /// Picturebox size - the user control is set a few pixels larger to avoid the buttons from clipping
    /// </summary>
    public Size GetPictureSize()
    {
        return pictureSize;
    }

    /// <summary>
    /// Picturebox size - the user control is set a few pixels larger to avoid the buttons from clipping
    /// </summary>
    public void SetPictureSize(Size size)
    {
        pictureSize = size;
        // Only the picturebox is resized; the user control keeps its own size, so callers must
        // leave room for the buttons below.
        pictureBox.Size = size;
    }

    /// <summary>
    /// Picturebox location inside user control
    /// </summary>
    private Point pictureLocation = new Point(10, 11);

    /// <summary>
    /// Picturebox location inside user control
    /// </summary>
    public Point GetPictureLocation()
    {
        return pictureLocation;
    }

    /// <summary>
    /// Picturebox location inside user control
    /// </summary>
    public void SetPictureLocation(Point location)
    {
        pictureLocation = location;
        pictureBox.Location = location;
    }

    /// <summary>
    /// Picturebox sizing mode for loaded images
    /// </summary>
    private PictureBoxSizeMode pictureSizeMode = PictureBoxSizeMode.CenterImage;

    /// <summary>
    /// Picturebox sizing mode for loaded images
    /// </summary>
    public PictureBoxSizeMode GetPictureSizeMode()
    {
        return pictureSizeMode;
    }

    /// <summary>
    /// Picturebox sizing mode for loaded images
    /// </summary>
    public void SetPictureSizeMode(PictureBoxSizeMode mode)
    {
        pictureSizeMode = mode;
        pictureBox.SizeMode = mode;
    }

    /// <summary>
    /// Boolean - scale image automatically to fit control size
    /// </summary>
    private bool autoZoom = true;

    /// <summary>
    /// Boolean - scale image automatically to fit control size
    /// </summary>
    public bool GetAutoZoom()
    {
        return autoZoom;
    }

    /// <summary>
    /// Boolean - scale image automatically to fit control size
    /// </summary>
    public void SetAutoZoom(bool value)
    {
        // Takes effect on the next ShowImage call only; the current sizing mode is left as it is.
        autoZoom = value;
    }

    /// <summary>
    /// Distance from buttons to bottom edge
    /// </summary>
    private int buttonOffset = 10;

    /// <summary>
    /// Distance from buttons to bottom edge
    /// </summary>
    public int GetButtonOffset()
    {
        return buttonOffset;
    }

    /// <summary>
    /// Distance from buttons to bottom edge
    /// </summary>
    public void SetButtonOffset(int offset)
    {
        buttonOffset = offset;
        // Repositioned at once so a changed offset does not wait for the next resize.
        PositionButtons();
    }

    /// <summary>
    /// Visible or Hidden buttons
    /// </summary>
    private bool buttonsVisible = true;

    /// <summary>
    /// Visible or Hidden buttons
    /// </summary>
    public bool GetButtonsVisible()
    {
        return buttonsVisible;
    }

    /// <summary>
    /// Visible or Hidden buttons
    /// </summary>
    public void SetButtonsVisible(bool visible)
    {
        buttonsVisible = visible;
        // Hiding the buttons also removes the context menu, so no image action stays reachable
        // through a right click.
        if (buttonsVisible)
        {
            pictureBox.ContextMenuStrip = contextMenu;
        }
        else
        {
            pictureBox.ContextMenuStrip = null;
        }
        openButton.Visible = buttonsVisible;
        captureButton.Visible = buttonsVisible;
        deleteButton.Visible = buttonsVisible;
    }

    /// <summary>
    /// Caption passed to the open file dialog
    /// </summary>
    private string caption = string.Empty;

    /// <summary>
    /// Caption passed to the open file dialog
    /// </summary>
    public string GetCaption()
    {
        return caption;
    }

    /// <summary>
    /// Caption passed to the open file dialog
    /// </summary>
    public void SetCaption(string value)
    {
        caption = value;
    }

    #endregion

    #region " Constructor and Load "

    /// <summary>
    /// Constructor
    /// </summary>
    public ImagePicker()
    {
        InitializeComponent();
        TabStop = false;
    }

    /// <summary>
    /// Load event
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        UpdateButtonStates();
        PositionButtons();
    }

    /// <summary>
    /// Resize event
    /// </summary>
    protected override void OnResize(EventArgs e)
    {
        base.OnResize(e);
        PositionButtons();
    }

    /// <summary>
    /// Enable the delete button only when an image is loaded
    /// </summary>
    private void UpdateButtonStates()
    {
        // Delete is enabled only when a primary image exists; a secondary image alone cannot be
        // deleted.
        if (primaryImage != null)
        {
            deleteButton.Enabled = true;
        }
        else
        {
            deleteButton.Enabled = false;
        }
    }

    /// <summary>
    /// Set button locations
    /// </summary>
    private void PositionButtons()
    {
        // Buttons are anchored to the bottom edge of the control, not to the picturebox, so they
        // follow any control resize.
        openButton.Top = Height - openButton.Height - GetButtonOffset();
        captureButton.Top = Height - captureButton.Height - GetButtonOffset();
        deleteButton.Top = Height - deleteButton.Height - GetButtonOffset();

        int center = Width / 2;

        // All three offsets use the open button width, so the row stays centred only while the
        // buttons share one width. With the control width 135 and buttons 30 wide, the centre is
        // 67 and the buttons start at 17, 52 and 87.
        openButton.Left = center - 35 - openButton.Width / 2;
        captureButton.Left = center - openButton.Width / 2;
        deleteButton.Left = center + 35 - openButton.Width / 2;
    }

    /// <summary>
    /// Shows the primary image, or else the secondary image
    /// </summary>
    private void ShowImage()
    {
        // When both images are null the picturebox is cleared.
        if (GetPrimaryImage() != null)
        {
            pictureBox.Image = GetPrimaryImage();
        }
        else if (GetSecondaryImage() != null)
        {
            pictureBox.Image = GetSecondaryImage();
        }
        else
        {
            pictureBox.Image = null;
        }

        // Auto zoom shrinks only images larger than the box in either dimension; smaller images
        // stay centred at their native size.
        if (GetAutoZoom() && pictureBox.Image != null)
        {
            if (pictureBox.Image.Width > pictureBox.Width || pictureBox.Image.Height > pictureBox.Height)
            {
                pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            }
            else
            {
                pictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
            }
        }

        UpdateButtonStates();
    }

    #endregion

    #region " Button Events "

    /// <summary>
    /// Context menu open event - enable the items that need an image
    /// </summary>
    private void ContextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
    {
        // Open and capture are always offered; every other item needs a primary image.
        openMenuItem.Enabled = true;
        captureMenuItem.Enabled = openMenuItem.Enabled;
        if (primaryImage != null)
        {
            deleteMenuItem.Enabled = true;
        }
        else
        {
            deleteMenuItem.Enabled = false;
        }
        zoomMenuItem.Enabled = deleteMenuItem.Enabled;
        exportMenuItem.Enabled = deleteMenuItem.Enabled;
        // This item is hidden in the designer, so only its enabled state follows here.
        plantCameraMenuItem.Enabled = deleteMenuItem.Enabled;
    }

    /// <summary>
    /// Open file button click event
    /// </summary>
    private void OpenImage_Click(object sender, EventArgs e)
    {
        string fileName = DialogHelper3.ShowOpenFileDialog(string.Empty, string.Empty, GetCaption());
        // An empty file name means the dialog was cancelled, and nothing changes.
        if (fileName != string.Empty)
        {
            // The bitmap is created straight from the file, and the image set here replaces the
            // previous one.
            SetPrimaryImage(new Bitmap(fileName));
            UpdateButtonStates();
            // Subscribers are notified before IsModified is set, so a handler that reads the flag
            // still sees the old value.
            OnImageChanged(e);
            IsModified = true;
        }
    }

    /// <summary>
    /// Delete image button click event
    /// </summary>
    private void DeleteImage_Click(object sender, EventArgs e)
    {
        DialogResult result = MessageBox.Show(StringTable.GetText(-399867536), StringTable.GetText(-399807172), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        if (result == DialogResult.Yes)
        {
            //The user clicked Yes, continue the process.
            SetPrimaryImage((Image)null);
            // The Tag is written directly, bypassing SetPayload, so the payload field is refreshed
            // only on the next GetPayload.
            pictureBox.Tag = StringTable.GetText(-399810382);
            OnImageChanged(e);
            IsModified = true;
        }
    }

    /// <summary>
    /// Picture zoom view button click event
    /// </summary>
    private void ZoomImage_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Webcam capture
    /// </summary>
    private void CaptureImage_Click(object sender, EventArgs e)
    {
        // An earlier capture file is removed first so a stale image cannot be loaded if the
        // capture produces none.
        FileUtilities.DeleteFile(Path.GetTempPath() + StringTable.GetText(-399818354));
        string fileName = Dialogs.ImagePickerDialog.CaptureImage();
        if (fileName != string.Empty)
        {
            SetPrimaryImage(new Bitmap(fileName));
            UpdateButtonStates();
            OnImageChanged(e);
            IsModified = true;
        }
    }

    /// <summary>
    /// Export the set image as a file to the drive
    /// </summary>
    private void ExportImage_Click(object sender, EventArgs e)
    {
        string source = DefaultFilePath;
        // A non-null, non-empty Tag overrides DefaultFilePath as the source file.
        if (pictureBox.Tag != null && pictureBox.Tag.ToString().Length != 0)
        {
            source = pictureBox.Tag.ToString();
        }
        // Only an existing file is copied; otherwise the user gets an error naming the path tried.
        if (File.Exists(source))
        {
            string target = StringHelper.ReplaceCharsWithMarker(GetImagePath());
            target = DialogHelper3.ShowSavePictureDialog(target);
            if (target != string.Empty)
            {
                // An existing target is overwritten, as confirmed in the save dialog.
                File.Copy(source, target, true);
            }
        }
        else
        {
            MessageBox.Show(StringTable.GetText(-399778399) + source + StringTable.GetText(-399778382), StringTable.GetText(-399867609), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Capture image from plant camera
    /// </summary>
    private void PlantCamera_Click(object sender, EventArgs e)
    {
    }

    #endregion

    #region " OnImageChanged Event "

    /// <summary>
    /// Image loaded or unloaded event handler
    /// </summary>
    public delegate void ImageChangedHandler(object sender, EventArgs e);

    /// <summary>
    /// Image loaded or unloaded event subscribers
    /// </summary>
    private ImageChangedHandler imageChanged;

    /// <summary>
    /// Subscribe to the image loaded or unloaded event
    /// </summary>
    public void AddImageChanged(ImageChangedHandler handler)
    {
        imageChanged += handler;
    }

    /// <summary>
    /// Unsubscribe from the image loaded or unloaded event
    /// </summary>
    public void RemoveImageChanged(ImageChangedHandler handler)
    {
        imageChanged -= handler;
    }

    /// <summary>
    /// Raise the image loaded or unloaded event
    /// </summary>
    protected void OnImageChanged(EventArgs e)
    {
        // Checked for null because the delegate is null while there are no subscribers.
        if (imageChanged != null)
        {
            imageChanged(this, e);
        }
    }

    #endregion

    #region " Windows Form Designer generated code "

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Required by the Windows Form Designer
    /// </summary>
    private IContainer components;

    private PictureBox pictureBox;
    private ContextMenuStrip contextMenu;
    private ToolStripMenuItem openMenuItem;
    private ToolStripMenuItem captureMenuItem;
    private ToolStripMenuItem deleteMenuItem;
    private ToolStripSeparator separator1;
    private ToolStripMenuItem zoomMenuItem;
    private ToolStripMenuItem exportMenuItem;
    private ToolStripSeparator separator2;
    private ToolStripMenuItem plantCameraMenuItem;
    private GlowButton deleteButton;
    private GlowButton openButton;
    private ToolTip toolTip;
    private GlowButton captureButton;

    /// <summary>
    /// Required by the Windows Form Designer
    /// </summary>
    /// <remarks>Do not modify the contents of this method with the code editor.</remarks>
    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ImagePicker));
        pictureBox = new PictureBox();
        contextMenu = new ContextMenuStrip(components);
        openMenuItem = new ToolStripMenuItem();
        captureMenuItem = new ToolStripMenuItem();
        deleteMenuItem = new ToolStripMenuItem();
        separator1 = new ToolStripSeparator();
        zoomMenuItem = new ToolStripMenuItem();
        exportMenuItem = new ToolStripMenuItem();
        separator2 = new ToolStripSeparator();
        plantCameraMenuItem = new ToolStripMenuItem();
        toolTip = new ToolTip(components);
        captureButton = new GlowButton();
        deleteButton = new GlowButton();
        openButton = new GlowButton();
        ((System.ComponentModel.ISupportInitialize)pictureBox).BeginInit();
        contextMenu.SuspendLayout();
        SuspendLayout();
        pictureBox.BackColor = Color.White;
        pictureBox.ContextMenuStrip = contextMenu;
        pictureBox.ErrorImage = null;
        pictureBox.InitialImage = null;
        pictureBox.Location = new Point(10, 10);
        pictureBox.Margin = new Padding(0);
        pictureBox.Name = StringTable.GetText(-399867624);
        pictureBox.Size = new Size(115, 115);
        pictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
        pictureBox.TabIndex = 58;
        pictureBox.TabStop = false;
        pictureBox.DoubleClick += ZoomImage_Click;
        contextMenu.Items.AddRange(new ToolStripItem[] { openMenuItem, captureMenuItem, deleteMenuItem, separator1, zoomMenuItem, exportMenuItem, separator2, plantCameraMenuItem });
        contextMenu.Name = StringTable.GetText(-399805923);
        contextMenu.Size = new Size(170, 148);
        contextMenu.Opening += ContextMenu_Opening;
        openMenuItem.Image = (Image)resources.GetObject(StringTable.GetText(-399866136));
        openMenuItem.ImageTransparentColor = Color.Transparent;
        openMenuItem.Name = StringTable.GetText(-399866167);
        openMenuItem.Size = new Size(169, 22);
        openMenuItem.Text = StringTable.GetText(-399866160);
        openMenuItem.Click += OpenImage_Click;
        captureMenuItem.Image = (Image)resources.GetObject(StringTable.GetText(-399866180));
        captureMenuItem.ImageTransparentColor = Color.Transparent;
        captureMenuItem.Name = StringTable.GetText(-399866211);
        captureMenuItem.Size = new Size(169, 22);
        captureMenuItem.Text = StringTable.GetText(-399866268);
        captureMenuItem.Click += CaptureImage_Click;
        deleteMenuItem.Image = (Image)resources.GetObject(StringTable.GetText(-399865334));
        deleteMenuItem.ImageTransparentColor = Color.Transparent;
        deleteMenuItem.Name = StringTable.GetText(-399864859);
        deleteMenuItem.Size = new Size(169, 22);
        deleteMenuItem.Text = StringTable.GetText(-399860240);
        deleteMenuItem.Click += DeleteImage_Click;
        separator1.Name = StringTable.GetText(-399811897);
        separator1.Size = new Size(166, 6);
        zoomMenuItem.Image = (Image)resources.GetObject(StringTable.GetText(-399864879));
        zoomMenuItem.ImageTransparentColor = Color.Transparent;
        zoomMenuItem.Name = StringTable.GetText(-399864906);
        zoomMenuItem.Size = new Size(169, 22);
        zoomMenuItem.Text = StringTable.GetText(-399864935);
        zoomMenuItem.Click += ZoomImage_Click;
        exportMenuItem.Image = (Image)resources.GetObject(StringTable.GetText(-399864981));
        exportMenuItem.ImageTransparentColor = Color.Transparent;
        exportMenuItem.Name = StringTable.GetText(-399865016);
        exportMenuItem.Size = new Size(169, 22);
        exportMenuItem.Text = StringTable.GetText(-399805547);
        exportMenuItem.Click += ExportImage_Click;
        separator2.Name = StringTable.GetText(-399805575);
        separator2.Size = new Size(166, 6);
        separator2.Visible = false;
        plantCameraMenuItem.Image = (Image)resources.GetObject(StringTable.GetText(-399805632));
        plantCameraMenuItem.ImageTransparentColor = Color.Transparent;
        plantCameraMenuItem.Name = StringTable.GetText(-399805664);
        plantCameraMenuItem.Size = new Size(169, 22);
        plantCameraMenuItem.Text = StringTable.GetText(-399805686);
        plantCameraMenuItem.Visible = false;
        plantCameraMenuItem.Click += PlantCamera_Click;
        captureButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        captureButton.BackColor = Color.Transparent;
        captureButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        captureButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        captureButton.SetHoverBorderWidth(0);
        captureButton.SetTextPadding(5);
        captureButton.SetBorderColor(Color.WhiteSmoke);
        captureButton.SetHoverBorderColor(Color.Gainsboro);
        captureButton.SetBorderWidth(1);
        captureButton.SetGradientBottomColor(Color.LightGray);
        captureButton.SetHoverTopColor(Color.Gainsboro);
        captureButton.SetAnimatePress(true);
        captureButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        captureButton.SetCornerRadius(5);
        captureButton.Cursor = Cursors.Hand;
        captureButton.SetGlowMode(ButtonState.Pressed);
        captureButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        captureButton.SetTextHighlightColor(Color.AliceBlue);
        captureButton.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399778054)));
        captureButton.SetImageOffsetX(1);
        captureButton.SetPulsing(false);
        captureButton.SetPulseInterval(700);
        captureButton.Location = new Point(49, 135);
        captureButton.Margin = new Padding(0);
        captureButton.Name = StringTable.GetText(-399778111);
        captureButton.SetShadowMode(ImageLayout3.Horizontal);
        captureButton.SetFocusState(ImageLayout2.GradientAndGlow);
        captureButton.Size = new Size(30, 20);
        captureButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        captureButton.SetIconAlignment(ButtonBorderStyle.None);
        captureButton.SetSecondaryText(string.Empty);
        captureButton.SetTextColor(Color.Black);
        captureButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
        captureButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        captureButton.SetGlowRadius(0);
        captureButton.TabIndex = 65;
        captureButton.TabStop = false;
        captureButton.Tag = StringTable.GetText(-399809906);
        captureButton.SetGlowSpacing(0);
        captureButton.SetBlinking(false);
        captureButton.SetBlinkInterval(700);
        captureButton.SetTextImageLayout(TextImageRelation.Overlay);
        captureButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        captureButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        captureButton.SetTextShadowOffset(0);
        toolTip.SetToolTip(captureButton, StringTable.GetText(-399866249));
        captureButton.SetGradientTopColor(Color.White);
        captureButton.SetGradientMidColor(Color.Gainsboro);
        captureButton.SetAnimateHover(true);
        captureButton.Click += CaptureImage_Click;
        deleteButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        deleteButton.BackColor = Color.Transparent;
        deleteButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        deleteButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        deleteButton.SetHoverBorderWidth(0);
        deleteButton.SetTextPadding(1);
        deleteButton.SetBorderColor(Color.WhiteSmoke);
        deleteButton.SetHoverBorderColor(Color.Gainsboro);
        deleteButton.SetBorderWidth(1);
        deleteButton.SetGradientBottomColor(Color.LightGray);
        deleteButton.SetHoverTopColor(Color.Gainsboro);
        deleteButton.SetAnimatePress(true);
        deleteButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        deleteButton.SetCornerRadius(5);
        deleteButton.Cursor = Cursors.Hand;
        deleteButton.SetGlowMode(ButtonState.Pressed);
        deleteButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        deleteButton.SetTextHighlightColor(Color.AliceBlue);
        deleteButton.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399812024)));
        deleteButton.SetImageOffsetX(0);
        deleteButton.SetPulsing(false);
        deleteButton.SetPulseInterval(700);
        deleteButton.Location = new Point(87, 135);
        deleteButton.Margin = new Padding(0);
        deleteButton.Name = StringTable.GetText(-399812015);
        deleteButton.SetShadowMode(ImageLayout3.Horizontal);
        deleteButton.SetFocusState(ImageLayout2.GradientAndGlow);
        deleteButton.Size = new Size(30, 20);
        deleteButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        deleteButton.SetIconAlignment(ButtonBorderStyle.None);
        deleteButton.SetSecondaryText(string.Empty);
        deleteButton.SetTextColor(Color.Black);
        deleteButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
        deleteButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        deleteButton.SetGlowRadius(0);
        deleteButton.TabIndex = 63;
        deleteButton.TabStop = false;
        deleteButton.Tag = StringTable.GetText(-399809906);
        deleteButton.SetGlowSpacing(0);
        deleteButton.SetBlinking(false);
        deleteButton.SetBlinkInterval(700);
        deleteButton.SetTextImageLayout(TextImageRelation.Overlay);
        deleteButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        deleteButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        deleteButton.SetTextShadowOffset(0);
        toolTip.SetToolTip(deleteButton, StringTable.GetText(-399866280));
        deleteButton.SetGradientTopColor(Color.White);
        deleteButton.SetGradientMidColor(Color.Gainsboro);
        deleteButton.SetAnimateHover(true);
        deleteButton.Click += DeleteImage_Click;
        openButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        openButton.BackColor = Color.Transparent;
        openButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        openButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        openButton.SetHoverBorderWidth(0);
        openButton.SetTextPadding(5);
        openButton.SetBorderColor(Color.WhiteSmoke);
        openButton.SetHoverBorderColor(Color.Gainsboro);
        openButton.SetBorderWidth(1);
        openButton.SetGradientBottomColor(Color.LightGray);
        openButton.SetHoverTopColor(Color.Gainsboro);
        openButton.SetAnimatePress(true);
        openButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        openButton.SetCornerRadius(5);
        openButton.Cursor = Cursors.Hand;
        openButton.SetGlowMode(ButtonState.Pressed);
        openButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        openButton.SetTextHighlightColor(Color.AliceBlue);
        openButton.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399889824)));
        openButton.SetImageOffsetX(1);
        openButton.SetPulsing(false);
        openButton.SetPulseInterval(700);
        openButton.Location = new Point(13, 135);
        openButton.Margin = new Padding(0);
        openButton.Name = StringTable.GetText(-399889847);
        openButton.SetShadowMode(ImageLayout3.Horizontal);
        openButton.SetFocusState(ImageLayout2.GradientAndGlow);
        openButton.Size = new Size(30, 20);
        openButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        openButton.SetIconAlignment(ButtonBorderStyle.None);
        openButton.SetSecondaryText(string.Empty);
        openButton.SetTextColor(Color.Black);
        openButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
        openButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        openButton.SetGlowRadius(0);
        openButton.TabIndex = 64;
        openButton.TabStop = false;
        openButton.Tag = StringTable.GetText(-399809906);
        openButton.SetGlowSpacing(0);
        openButton.SetBlinking(false);
        openButton.SetBlinkInterval(700);
        openButton.SetTextImageLayout(TextImageRelation.Overlay);
        openButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        openButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        openButton.SetTextShadowOffset(0);
        toolTip.SetToolTip(openButton, StringTable.GetText(-399866333));
        openButton.SetGradientTopColor(Color.White);
        openButton.SetGradientMidColor(Color.Gainsboro);
        openButton.SetAnimateHover(true);
        openButton.Click += OpenImage_Click;
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.None;
        BackColor = Color.Transparent;
        BackgroundImage = (Image)resources.GetObject(StringTable.GetText(-399866367));
        BackgroundImageLayout = ImageLayout.None;
        Controls.Add(captureButton);
        Controls.Add(deleteButton);
        Controls.Add(openButton);
        Controls.Add(pictureBox);
        Margin = new Padding(0);
        Name = StringTable.GetText(-399865883);
        Size = new Size(135, 165);
        ((System.ComponentModel.ISupportInitialize)pictureBox).EndInit();
        contextMenu.ResumeLayout(false);
        ResumeLayout(false);
    }

    #endregion
}
