/*
 * Provides a WinForms user control that shows one database record, chosen by an integer
 * identifier, as a one-line description, a multi-line detail text and a photo, with a drop-down
 * and three buttons for choosing or clearing it. Setting SelectedIndex is the central path: it
 * runs ShowDetail, which queries the record and fills the text boxes and photo, then
 * ButtonVisibleAndTop, which sets button visibility and enabled state. ButtonResize lays out the
 * buttons and the value panel from the current visibility flags, and the layout setters and Load
 * rerun it. Changed is raised when the description text changes or after Add or Clear, but only
 * while IsEditable is true.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.IO;
using CommonLib;

/// <summary>
/// Represents a Windows user control for selecting a record and showing its details and photo.
/// </summary>
public sealed class RecordImagePicker : UserControl
{
    /// <summary>
    /// Represents the method that handles a change of the selected record.
    /// </summary>
    public delegate void SelectionChangedHandler(object sender, EventArgs e);

    /// <summary>
    /// Gates every raise of Changed, both from txtValueDesc_TextChanged and from the Add and Clear
    /// handlers; changing it does not touch the layout.
    /// </summary>
    private bool _isEditable = true;
    private bool _isCollapsed;
    private bool _showPhoto = true;
    private bool _showPrevButton = true;
    private bool _showNextButton = true;
    /// <summary>
    /// False by default, so picDelete stays hidden until ShowClearButton is set to true.
    /// </summary>
    private bool _showClearButton;
    private bool _showDetails = true;
    private bool _showBorder = true;
    /// <summary>
    /// The designer gives txtValueDesc and gbCaption their own 8.25-point fonts, so these two
    /// fields reach the controls only when the NameFont or DetailFont setter runs.
    /// </summary>
    private Font _nameFont = new Font(StringTable.GetText(-399803699), 8f, FontStyle.Regular);
    private Font _detailFont = new Font(StringTable.GetText(-399803699), 8f, FontStyle.Regular);
    /// <summary>
    /// Gap in pixels that ButtonResize leaves between the value panel and the first visible button;
    /// it is subtracted only when at least one button is visible.
    /// </summary>
    private int _buttonSpacing = 5;
    private Color _accentColor = Color.SteelBlue;
    /// <summary>
    /// -1 means no record is selected; ButtonVisibleAndTop disables the Refresh and Delete buttons
    /// for that value.
    /// </summary>
    private int _selectedIndex = -1;

    private IContainer components;
    private GroupBox gbCaption;
    private GlowButton picAdd;
    private TextBox txtCaption;
    private GlowButton picRefresh;
    private ToolTip toolTip;
    private PhotoBox pbxInvPicture;
    private Panel panelValue;
    private GlowButton picDropDown;
    private TextBox txtValueDesc;
    private GlowButton picDelete;

    /// <summary>
    /// Represents a Windows user control for selecting a record.
    /// </summary>
    public RecordImagePicker()
    {
        InitializeComponent();

        // AllPaintingInWmPaint together with DoubleBuffer paints through an off-screen buffer,
        // which reduces flicker while resizing.
        SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        SetStyle(ControlStyles.DoubleBuffer, true);
        SetStyle(ControlStyles.ResizeRedraw, true);
        SetStyle(ControlStyles.Selectable, true);
        SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        SetStyle(ControlStyles.UserPaint, true);

        // Together with the Selectable style, this lets the control receive focus with the Tab
        // key.
        this.TabStop = true;
    }

    #region Public pointer

    /// <summary>
    /// Gets or sets a value indicating whether changes of the selection are reported.
    /// </summary>
    public bool IsEditable
    {
        get { return _isEditable; }
        set { _isEditable = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating whether the buttons are hidden.
    /// </summary>
    public bool IsCollapsed
    {
        get { return _isCollapsed; }
        set
        {
            // The layout is redone only on a real change, so setting the current value again costs
            // nothing.
            if (_isCollapsed != value)
            {
                _isCollapsed = value;
                ButtonVisibleAndTop();
                ButtonResize();
            }
        }
    }

    /// <summary>
    /// Gets or sets a value indicating whether the photo is displayed.
    /// </summary>
    public bool ShowPhoto
    {
        get { return _showPhoto; }
        set {
            _showPhoto = value;
            // Only the photo's visibility changes here; ButtonResize then moves the buttons,
            // because with the photo hidden the right edge becomes the control width instead of
            // the photo's left edge.
            pbxInvPicture.Visible = _showPhoto;
            ButtonResize();
        }
    }

    /// <summary>
    /// Gets or sets a value indicating whether the Add button is displayed.
    /// </summary>
    public bool ShowPrevButton
    {
        get { return _showPrevButton; }
        set {
            _showPrevButton = value;
            picAdd.Visible = _showPrevButton;
            ButtonResize();
        }
    }

    /// <summary>
    /// Gets or sets a value indicating whether the Refresh button is displayed.
    /// </summary>
    public bool ShowNextButton
    {
        get { return _showNextButton; }
        set
        {
            _showNextButton = value;
            picRefresh.Visible = _showNextButton;
            ButtonResize();
        }
    }

    /// <summary>
    /// Gets or sets a value indicating whether the Delete button is displayed.
    /// </summary>
    public bool ShowClearButton
    {
        get { return _showClearButton; }
        set
        {
            _showClearButton = value;
            picDelete.Visible = _showClearButton;
            ButtonResize();
        }
    }

    /// <summary>
    /// Gets or sets a value indicating whether the detail area is displayed.
    /// </summary>
    public bool ShowDetails
    {
        get { return _showDetails; }
        set 
        {
            _showDetails = value;
            // Only the detail box is hidden; no relayout follows, so txtCaption keeps the width
            // ButtonResize last gave it.
            txtCaption.Visible = _showDetails;
        }
    }

    /// <summary>
    /// Gets or sets a value indicating whether the caption frame is displayed.
    /// </summary>
    public bool ShowBorder
    {
        get { return _showBorder; }
        set
        {
            _showBorder = value;
            gbCaption.Visible = _showBorder;
            ButtonResize();
        }
    }

    /// <summary>
    /// Gets or sets the font for the value area.
    /// </summary>
    public Font NameFont
    {
        get { return _nameFont; }
        set {
            _nameFont = value;
            txtValueDesc.Font = value;
        }
    }

    /// <summary>
    /// Gets or sets the font for the control caption.
    /// </summary>
    public Font DetailFont
    {
        get { return _detailFont; }
        set {
            _detailFont = value;
            gbCaption.Font = value;
        }
    }

    /// <summary>
    /// Gets or sets the spacing between the value area and the buttons.
    /// </summary>
    public int ButtonSpacing
    {
        get { return _buttonSpacing; }
        set {
            _buttonSpacing = value;
            ButtonResize();
        }
    }

    /// <summary>
    /// Gets or sets the color of the control caption.
    /// </summary>
    public Color AccentColor
    {
        get { return _accentColor; }
        set {
            _accentColor = value;
            gbCaption.ForeColor = value;
        }
    }

    /// <summary>
    /// Gets or sets the selected record identifier.
    /// </summary>
    public int SelectedIndex
    {
        get { return _selectedIndex; }
        set
        {
            // No equality check: every assignment, including setting the same value again, queries
            // the database through ShowDetail. Changed is not raised here directly, but it follows
            // through txtValueDesc_TextChanged if the description text actually changes and
            // IsEditable is true.
            _selectedIndex = value;
            ShowDetail(value);
            ButtonVisibleAndTop();
        }
    }

    #endregion

    #region Public event handler

    /// <summary>
    /// Occurs when the selected value changes.
    /// </summary>
    public event SelectionChangedHandler Changed;
    /// <summary>
    /// Raises the <see cref="RecordImagePicker.Changed"/> event.
    /// </summary>
    /// <param name="e">An <see cref="EventArgs"/>.</param>
    protected void RaiseChanged(EventArgs e)
    {
        if (Changed != null)
            Changed(this, e);
    }

    /// <summary>
    /// A method form of subscribing to Changed, the same as using += on the event.
    /// </summary>
    public void AddChanged(SelectionChangedHandler value)
    {
        Changed += value;
    }

    #endregion

    #region Private PopUp Method

    /// <summary>
    /// Runs on Load, once the child controls exist, so the first visibility and layout pass uses
    /// the current property values.
    /// </summary>
    private void AfterLoad(object sender, EventArgs e)
    {
        ButtonVisibleAndTop();
        ButtonResize();
    }

    private void ButtonVisibleAndTop()
    {
        // Collapsing also hides the drop-down button. ButtonResize reads the buttons' Visible
        // values rather than the Show flags, so while collapsed it subtracts no button widths and
        // the value panel widens over the button area.
        if (IsCollapsed)
        {
            picAdd.Visible = false;
            picRefresh.Visible = false;
            picDelete.Visible = false;
            picDropDown.Visible = false;
        }
        else
        {
            picAdd.Visible = ShowPrevButton;
            picRefresh.Visible = ShowNextButton;
            picDelete.Visible = ShowClearButton;
            picDropDown.Visible = true;
        }

        // Refresh and Delete act on an existing selection, so they are enabled only when an
        // identifier is set.
        if (SelectedIndex == -1)
        {
            picRefresh.Enabled = false;
            picDelete.Enabled = false;
        }
        else
        {
            picRefresh.Enabled = true;
            picDelete.Enabled = true;
        }

        // The value panel is forced to 22 pixels, and the three buttons copy that height so they
        // line up with it.
        panelValue.Height = 22;
        picAdd.Height = panelValue.Height;
        picRefresh.Height = panelValue.Height;
        picDelete.Height = panelValue.Height;
    }

    private void ButtonResize()
    {
        panelValue.Width = this.Width;

        if (!_showBorder)
        {
            picAdd.Top = 0;
            picRefresh.Top = 0;
            picDelete.Top = 0;

            panelValue.Top = 0;
            panelValue.Left = 0;
        }
        else
        {
            picAdd.Top = 20;
            picRefresh.Top = 20;
            picDelete.Top = 20;

            panelValue.Top = 20;
            panelValue.Left = 10;
        }

        // Right limit of the button strip minus the widths of the visible buttons. Example with
        // the designer sizes: photo shown at Left 340, Refresh and Add visible at 25 wide each,
        // Delete hidden, gives 340 - 25 - 25 = 290.
        int iDeltaX = (ShowPhoto ? pbxInvPicture.Left : this.Width - (ShowBorder ? 10 : 0)) - (picRefresh.Visible ? picRefresh.Width : 0) - (picAdd.Visible ? picAdd.Width : 0) - (picDelete.Visible ? picDelete.Width : 0);

        int iAccuX = iDeltaX;

        // Buttons are packed left to right from iDeltaX in the order Refresh, Add, Delete. In the
        // example, Refresh goes to 290 and Add to 315, ending flush at the photo's left edge of
        // 340.
        if (picRefresh.Visible)
        {
            picRefresh.Left = iAccuX;
            iAccuX = iAccuX + picRefresh.Width;
        }

        if (picAdd.Visible)
        {
            picAdd.Left = iAccuX;
            iAccuX = iAccuX + picAdd.Width;
        }

        if (picDelete.Visible)
        {
            picDelete.Left = iAccuX;
            iAccuX = iAccuX + picDelete.Width;
        }

        // With the border shown, the panel starts at Left 10. In the example, 290 - 10 - 5 gives a
        // width of 275, so the panel spans 10 to 285 and leaves the 5-pixel gap before the
        // buttons.
        panelValue.Width = iDeltaX - (ShowBorder ? 10 : 0) - ((picAdd.Visible || picRefresh.Visible || picDelete.Visible) ? ButtonSpacing : 0);

        // The detail box spans the panel plus the button strip: 275 + 25 + 25 + 5 = 330, running
        // from 10 to 340, which matches the designer layout.
        txtCaption.Width = panelValue.Width + (picRefresh.Visible ? picRefresh.Width : 0) + (picAdd.Visible ? picAdd.Width : 0) + (picDelete.Visible ? picDelete.Width : 0) + ((picAdd.Visible || picRefresh.Visible || picDelete.Visible) ? ButtonSpacing : 0);

        picAdd.Height = panelValue.Height;
        picRefresh.Height = panelValue.Height;
        picDelete.Height = panelValue.Height;
    }

    private void ShowDetail(int iValue)
    {
        // Outside design mode and with an open connection only; otherwise the texts and photo keep
        // whatever they showed before.
        if (!this.DesignMode && DatabaseHelper.ConnectionHolder.IsConnected())
        {
            DatabaseHelper.TableSession session = new DatabaseHelper.TableSession();
            session.Statements.fis.Add(StringTable.GetText(-399889537));
            session.Statements.fis.Add(StringTable.GetText(-399888049));
            // The third statement part ends with the identifier as text, so a value of -1 is
            // queried as well.
            session.Statements.fis.Add(StringTable.GetText(-399890267) + iValue.ToString());
            session.Open();

            if (!session.IsEmpty())
            {
                // Filling txtValueDesc raises TextChanged, and through it Changed, whenever the
                // formatted text differs from the previous one.
                txtValueDesc.Text = DialogHelper.FormatText(
                    session.GetValue(StringTable.GetText(-399806817)).ToString(),
                    session.GetValue(StringTable.GetText(-399870418)).ToString(),
                    session.GetValue(StringTable.GetText(-399873622)).ToString(),
                    session.GetValue(StringTable.GetText(-399805287)).ToString(),
                    session.GetValue(StringTable.GetText(-399772667)).ToString());

                string separator = StringTable.GetText(-399803696);
                txtCaption.Text = session.GetValue(StringTable.GetText(-399772646)).ToString() + separator +
                    session.GetValue(StringTable.GetText(-399772181)).ToString() + separator +
                    session.GetValue(StringTable.GetText(-399772215)).ToString() + separator +
                    session.GetValue(StringTable.GetText(-399772222)).ToString();

                // Only the photo load is guarded: if it fails, a message box shows the error while
                // the text fields set above stay filled.
                try
                {
                    if (session.GetValue(StringTable.GetText(-399823477)) != System.DBNull.Value)
                    {
                        // Image.FromStream needs its stream to stay readable for as long as the
                        // image is used, so disposing this MemoryStream early would break the
                        // image.
                        pbxInvPicture.SetMainImage(Image.FromStream(new MemoryStream((byte[])session.GetValue(StringTable.GetText(-399823477)))));
                    }
                    else
                    {
                        pbxInvPicture.SetMainImage((Image)null);
                    }
                }
                catch (Exception err)
                {
                    MessageBox.Show(StringTable.GetText(-399823503) + err.Message);
                }
            }
            else
            {
                // When no row is found, all three displays are cleared so that no stale record
                // remains visible.
                txtValueDesc.Text = string.Empty;
                txtCaption.Text = string.Empty;
                pbxInvPicture.SetMainImage((Image)null);
            }

            session.Close();
            session.Dispose();
        }
    }

    /// <summary>
    /// Opens the record list below the value panel. The X and Y values add the form's screen
    /// position, its border or title bar size, the control's position in form client coordinates
    /// and the panel offset; Y also adds the panel height. The 500 by 300 dialog gets the current
    /// selection.
    /// </summary>
    private void picDropDown_MouseClick(object sender, MouseEventArgs e)
    {
        //***
        // Pop up for the record list
        //***
        int iValue = DialogHelper.ShowSizedDialog(
            sender,
            ParentForm.Left + WinForm.GetSideBorderWidth(ParentForm) + FindForm().PointToClient(this.Parent.PointToScreen(this.Location)).X + panelValue.Left,
            ParentForm.Top + WinForm.GetTitleBarHeight(ParentForm) + FindForm().PointToClient(this.Parent.PointToScreen(this.Location)).Y + panelValue.Top + panelValue.Height,
            500, 300,
            SelectedIndex);

        // -1 from the dialog means nothing was chosen, and choosing the current record again
        // changes nothing.
        if (iValue != -1)
        {
            if (iValue != SelectedIndex)
            {
                SelectedIndex = iValue;
                ShowDetail(SelectedIndex);
                ButtonVisibleAndTop();
            }
        }

    }

    /// <summary>
    /// Raises Changed both for text set by ShowDetail and for text cleared by it.
    /// </summary>
    private void txtValueDesc_TextChanged(object sender, EventArgs e)
    {
        if (IsEditable)
        {
            this.RaiseChanged(e);
        }

    }

    private void picRefresh_Click(object sender, EventArgs e)
    {
        int iInvValue = SelectedIndex;

        // PickValue starts from the current identifier and writes the chosen one back only when it
        // returns true; the selection changes only in that case.
        if (DialogHelper.PickValue(ref iInvValue))
        {
            SelectedIndex = iInvValue;
            ShowDetail(SelectedIndex);
            
            //***
            // Hide/Show delete button
            //***
            ButtonVisibleAndTop();
        }
    }

    private void picAdd_Click(object sender, EventArgs e)
    {
        // Starts from no selection, so the picker opens without a preselected record.
        int iInvValue = -1;

        if (DialogHelper.PickValue(ref iInvValue))
        {
            SelectedIndex = iInvValue;
            ShowDetail(SelectedIndex);

            //***
            // Hide/Show delete button
            //***
            ButtonVisibleAndTop();

            if (IsEditable)
            {
                // This raise comes on top of any raise from txtValueDesc_TextChanged when
                // ShowDetail changed the description text.
                this.RaiseChanged(e);
            }
        }
    }

    private void picDelete_Click(object sender, EventArgs e)
    {
        // Nothing is cleared unless the user answers Yes.
        if (MessageBox.Show(
            StringTable.GetText(-399889719),
            StringTable.GetText(-399807172),
            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            // The texts and photo are cleared only if the query for -1 returns no row.
            SelectedIndex = -1;
            ShowDetail(SelectedIndex);

            //***
            // Hide/Show delete button
            //***
            ButtonVisibleAndTop();

            if (IsEditable)
            {
                this.RaiseChanged(e);
            }
        }
    }

    /// <summary>
    /// The components container owns the ToolTip, so disposing it releases the tool tips. The child
    /// controls are disposed through the base control.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #endregion

    /// <summary>
    /// Builds the child controls. The value panel holds txtValueDesc with picDropDown docked to its
    /// right. gbCaption is added last, which puts it at the back of the z-order behind the other
    /// controls, and Load is wired to AfterLoad.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(RecordImagePicker));
        this.gbCaption = new GroupBox();
        this.picRefresh = new GlowButton();
        this.picAdd = new GlowButton();
        this.txtCaption = new TextBox();
        this.toolTip = new ToolTip(this.components);
        this.picDropDown = new GlowButton();
        this.picDelete = new GlowButton();
        this.pbxInvPicture = new PhotoBox();
        this.panelValue = new Panel();
        this.txtValueDesc = new TextBox();
        this.panelValue.SuspendLayout();
        this.SuspendLayout();
        // 
        // gbCaption
        // 
        this.gbCaption.Dock = DockStyle.Fill;
        this.gbCaption.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.gbCaption.ForeColor = Color.SteelBlue;
        this.gbCaption.Location = new Point(0, 0);
        this.gbCaption.Name = StringTable.GetText(-399889753);
        this.gbCaption.Size = new Size(480, 150);
        this.gbCaption.TabIndex = 5;
        this.gbCaption.TabStop = false;
        this.gbCaption.Text = StringTable.GetText(-399890290);
        // 
        // picRefresh
        // 
        this.picRefresh.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.picRefresh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.picRefresh.BackColor = Color.Transparent;
        this.picRefresh.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        this.picRefresh.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        this.picRefresh.SetHoverBorderWidth(0);
        this.picRefresh.SetTextPadding(5);
        this.picRefresh.SetBorderColor(Color.White);
        this.picRefresh.SetHoverBorderColor(Color.Silver);
        this.picRefresh.SetBorderWidth(1);
        this.picRefresh.SetGradientBottomColor(Color.Silver);
        this.picRefresh.SetHoverTopColor(Color.Gainsboro);
        this.picRefresh.SetAnimatePress(true);
        this.picRefresh.SetIsChecked(true);
        this.picRefresh.SetTooltipText(string.Empty);
        this.picRefresh.SetCompositingQuality(CompositingQuality.HighQuality);
        this.picRefresh.SetCornerRadius(2);
        this.picRefresh.Cursor = Cursors.Hand;
        this.picRefresh.SetGlowMode(ButtonState.Pressed);
        this.picRefresh.SetHoverImage(null);
        this.picRefresh.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.picRefresh.SetTextHighlightColor(Color.AliceBlue);
        this.picRefresh.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399812048)));
        this.picRefresh.SetImageOffsetX(0);
        this.picRefresh.SetPulsing(false);
        this.picRefresh.SetPulseInterval(700);
        this.picRefresh.Location = new Point(265, 20);
        this.picRefresh.Margin = new Padding(0);
        this.picRefresh.Name = StringTable.GetText(-399812065);
        this.picRefresh.SetShadowMode(ImageLayout3.Horizontal);
        this.picRefresh.SetFocusState(ImageLayout2.GradientAndGlow);
        this.picRefresh.Size = new Size(25, 22);
        this.picRefresh.SetSmoothingMode(SmoothingMode.AntiAlias);
        this.picRefresh.SetIconAlignment(ButtonBorderStyle.None);
        this.picRefresh.SetSecondaryText(string.Empty);
        this.picRefresh.SetTextColor(Color.Black);
        this.picRefresh.SetTextFont(new Font(StringTable.GetText(-399803699), 10F));
        this.picRefresh.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.picRefresh.SetGlowRadius(0);
        this.picRefresh.TabIndex = 134;
        this.picRefresh.TabStop = false;
        this.picRefresh.Tag = StringTable.GetText(-399809906);
        this.picRefresh.SetGlowSpacing(0);
        this.picRefresh.SetBlinking(false);
        this.picRefresh.SetBlinkInterval(700);
        this.picRefresh.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        this.picRefresh.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        this.picRefresh.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        this.picRefresh.SetTextShadowOffset(0);
        this.toolTip.SetToolTip(this.picRefresh, StringTable.GetText(-399811604));
        this.picRefresh.SetGradientTopColor(Color.WhiteSmoke);
        this.picRefresh.SetGradientMidColor(Color.LightGray);
        this.picRefresh.SetAnimateHover(true);
        this.picRefresh.SetAlternateTooltipText(string.Empty);
        this.picRefresh.SetPressedImage(null);
        this.picRefresh.Click += new EventHandler(this.picRefresh_Click);
        // 
        // picAdd
        // 
        this.picAdd.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.picAdd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.picAdd.BackColor = Color.Transparent;
        this.picAdd.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        this.picAdd.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        this.picAdd.SetHoverBorderWidth(0);
        this.picAdd.SetTextPadding(5);
        this.picAdd.SetBorderColor(Color.White);
        this.picAdd.SetHoverBorderColor(Color.Silver);
        this.picAdd.SetBorderWidth(1);
        this.picAdd.SetGradientBottomColor(Color.Silver);
        this.picAdd.SetHoverTopColor(Color.Gainsboro);
        this.picAdd.SetAnimatePress(true);
        this.picAdd.SetIsChecked(true);
        this.picAdd.SetTooltipText(string.Empty);
        this.picAdd.SetCompositingQuality(CompositingQuality.HighQuality);
        this.picAdd.SetCornerRadius(2);
        this.picAdd.Cursor = Cursors.Hand;
        this.picAdd.SetGlowMode(ButtonState.Pressed);
        this.picAdd.SetHoverImage(null);
        this.picAdd.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.picAdd.SetTextHighlightColor(Color.AliceBlue);
        this.picAdd.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399811587)));
        this.picAdd.SetImageOffsetX(0);
        this.picAdd.SetPulsing(false);
        this.picAdd.SetPulseInterval(700);
        this.picAdd.Location = new Point(290, 20);
        this.picAdd.Margin = new Padding(0);
        this.picAdd.Name = StringTable.GetText(-399811639);
        this.picAdd.SetShadowMode(ImageLayout3.Horizontal);
        this.picAdd.SetFocusState(ImageLayout2.GradientAndGlow);
        this.picAdd.Size = new Size(25, 22);
        this.picAdd.SetSmoothingMode(SmoothingMode.AntiAlias);
        this.picAdd.SetIconAlignment(ButtonBorderStyle.None);
        this.picAdd.SetSecondaryText(string.Empty);
        this.picAdd.SetTextColor(Color.Black);
        this.picAdd.SetTextFont(new Font(StringTable.GetText(-399803699), 10F));
        this.picAdd.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.picAdd.SetGlowRadius(0);
        this.picAdd.TabIndex = 97;
        this.picAdd.TabStop = false;
        this.picAdd.Tag = StringTable.GetText(-399809906);
        this.picAdd.SetGlowSpacing(0);
        this.picAdd.SetBlinking(false);
        this.picAdd.SetBlinkInterval(700);
        this.picAdd.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        this.picAdd.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        this.picAdd.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        this.picAdd.SetTextShadowOffset(0);
        this.toolTip.SetToolTip(this.picAdd, StringTable.GetText(-399811617));
        this.picAdd.SetGradientTopColor(Color.WhiteSmoke);
        this.picAdd.SetGradientMidColor(Color.LightGray);
        this.picAdd.SetAnimateHover(true);
        this.picAdd.SetAlternateTooltipText(string.Empty);
        this.picAdd.SetPressedImage(null);
        this.picAdd.Click += new EventHandler(this.picAdd_Click);
        // 
        // txtCaption
        // 
        this.txtCaption.AcceptsTab = true;
        this.txtCaption.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.txtCaption.BackColor = Color.WhiteSmoke;
        this.txtCaption.Cursor = Cursors.Default;
        this.txtCaption.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.txtCaption.Location = new Point(10, 50);
        this.txtCaption.Margin = new Padding(0);
        this.txtCaption.Multiline = true;
        this.txtCaption.Name = StringTable.GetText(-399879645);
        this.txtCaption.ReadOnly = true;
        this.txtCaption.ScrollBars = ScrollBars.Vertical;
        this.txtCaption.Size = new Size(330, 90);
        this.txtCaption.TabIndex = 3;
        this.txtCaption.TabStop = false;
        // 
        // picDropDown
        // 
        this.picDropDown.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.picDropDown.BackColor = Color.Transparent;
        this.picDropDown.SetHighlightColor(Color.FromArgb(254, 255, 255, 255));
        this.picDropDown.SetHoverHighlightColor(Color.FromArgb(254, 255, 255, 255));
        this.picDropDown.SetHoverBorderWidth(1);
        this.picDropDown.SetTextPadding(5);
        this.picDropDown.SetBorderColor(Color.FromArgb(171, 173, 179));
        this.picDropDown.SetHoverBorderColor(Color.FromArgb(227, 233, 239));
        this.picDropDown.SetBorderWidth(1);
        this.picDropDown.SetGradientBottomColor(Color.FromArgb(190, 230, 253));
        this.picDropDown.SetHoverTopColor(Color.FromArgb(169, 219, 246));
        this.picDropDown.SetAnimatePress(true);
        this.picDropDown.SetIsChecked(true);
        this.picDropDown.SetTooltipText(string.Empty);
        this.picDropDown.SetCompositingQuality(CompositingQuality.HighQuality);
        this.picDropDown.SetCornerRadius(0);
        this.picDropDown.Cursor = Cursors.Hand;
        this.picDropDown.SetGlowMode(ButtonState.Hover);
        this.picDropDown.SetHoverImage(null);
        this.picDropDown.Dock = DockStyle.Right;
        this.picDropDown.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.picDropDown.SetTextHighlightColor(Color.AliceBlue);
        this.picDropDown.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399889824)));
        this.picDropDown.SetImageOffsetX(0);
        this.picDropDown.SetPulsing(false);
        this.picDropDown.SetPulseInterval(700);
        this.picDropDown.Location = new Point(225, 0);
        this.picDropDown.Margin = new Padding(0);
        this.picDropDown.Name = StringTable.GetText(-399889847);
        this.picDropDown.SetShadowMode(ImageLayout3.Horizontal);
        this.picDropDown.SetFocusState(ImageLayout2.Gradient);
        this.picDropDown.Size = new Size(25, 22);
        this.picDropDown.SetSmoothingMode(SmoothingMode.AntiAlias);
        this.picDropDown.SetIconAlignment(ButtonBorderStyle.None);
        this.picDropDown.SetSecondaryText(string.Empty);
        this.picDropDown.SetTextColor(Color.Black);
        this.picDropDown.SetTextFont(new Font(StringTable.GetText(-399803699), 10F));
        this.picDropDown.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.picDropDown.SetGlowRadius(0);
        this.picDropDown.TabIndex = 155;
        this.picDropDown.TabStop = false;
        this.picDropDown.Tag = StringTable.GetText(-399809906);
        this.picDropDown.SetGlowSpacing(0);
        this.picDropDown.SetBlinking(false);
        this.picDropDown.SetBlinkInterval(700);
        this.picDropDown.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        this.picDropDown.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        this.picDropDown.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        this.picDropDown.SetTextShadowOffset(0);
        this.toolTip.SetToolTip(this.picDropDown, StringTable.GetText(-399871435));
        this.picDropDown.SetGradientTopColor(Color.FromArgb(234, 246, 253));
        this.picDropDown.SetGradientMidColor(Color.FromArgb(217, 240, 252));
        this.picDropDown.SetAnimateHover(true);
        this.picDropDown.SetAlternateTooltipText(string.Empty);
        this.picDropDown.SetPressedImage(null);
        this.picDropDown.MouseClick += new MouseEventHandler(this.picDropDown_MouseClick);
        // 
        // picDelete
        // 
        this.picDelete.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.picDelete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.picDelete.BackColor = Color.Transparent;
        this.picDelete.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        this.picDelete.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        this.picDelete.SetHoverBorderWidth(0);
        this.picDelete.SetTextPadding(5);
        this.picDelete.SetBorderColor(Color.White);
        this.picDelete.SetHoverBorderColor(Color.Silver);
        this.picDelete.SetBorderWidth(1);
        this.picDelete.SetGradientBottomColor(Color.Silver);
        this.picDelete.SetHoverTopColor(Color.Gainsboro);
        this.picDelete.SetAnimatePress(true);
        this.picDelete.SetIsChecked(true);
        this.picDelete.SetTooltipText(string.Empty);
        this.picDelete.SetCompositingQuality(CompositingQuality.HighQuality);
        this.picDelete.SetCornerRadius(2);
        this.picDelete.Cursor = Cursors.Hand;
        this.picDelete.SetGlowMode(ButtonState.Pressed);
        this.picDelete.SetHoverImage(null);
        this.picDelete.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.picDelete.ForeColor = SystemColors.ControlText;
        this.picDelete.SetTextHighlightColor(Color.AliceBlue);
        this.picDelete.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399812024)));
        this.picDelete.SetImageOffsetX(0);
        this.picDelete.SetPulsing(false);
        this.picDelete.SetPulseInterval(700);
        this.picDelete.Location = new Point(315, 20);
        this.picDelete.Margin = new Padding(0);
        this.picDelete.Name = StringTable.GetText(-399812015);
        this.picDelete.SetShadowMode(ImageLayout3.Horizontal);
        this.picDelete.SetFocusState(ImageLayout2.GradientAndGlow);
        this.picDelete.Size = new Size(25, 22);
        this.picDelete.SetSmoothingMode(SmoothingMode.AntiAlias);
        this.picDelete.SetIconAlignment(ButtonBorderStyle.None);
        this.picDelete.SetSecondaryText(string.Empty);
        this.picDelete.SetTextColor(Color.Black);
        this.picDelete.SetTextFont(new Font(StringTable.GetText(-399803699), 10F));
        this.picDelete.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.picDelete.SetGlowRadius(0);
        this.picDelete.TabIndex = 158;
        this.picDelete.TabStop = false;
        this.picDelete.Tag = StringTable.GetText(-399809906);
        this.picDelete.SetGlowSpacing(0);
        this.picDelete.SetBlinking(false);
        this.picDelete.SetBlinkInterval(700);
        this.picDelete.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        this.picDelete.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        this.picDelete.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        this.picDelete.SetTextShadowOffset(0);
        this.toolTip.SetToolTip(this.picDelete, StringTable.GetText(-399813362));
        this.picDelete.SetGradientTopColor(Color.WhiteSmoke);
        this.picDelete.SetGradientMidColor(Color.LightGray);
        this.picDelete.SetAnimateHover(true);
        this.picDelete.SetAlternateTooltipText(string.Empty);
        this.picDelete.SetPressedImage(null);
        this.picDelete.Click += new EventHandler(this.picDelete_Click);
        // 
        // pbxInvPicture
        // 
        this.pbxInvPicture.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.pbxInvPicture.BackColor = Color.Transparent;
        this.pbxInvPicture.BackgroundImage = (Image)resources.GetObject(StringTable.GetText(-399826182));
        this.pbxInvPicture.BackgroundImageLayout = ImageLayout.None;
        this.pbxInvPicture.SetMainImageContainerSize(new Size(115, 115));
        this.pbxInvPicture.SetBottomIconPadding(10);
        this.pbxInvPicture.SetFailSafeImage((Image)resources.GetObject(StringTable.GetText(-399826217)));
        this.pbxInvPicture.SetShareText(string.Empty);
        this.pbxInvPicture.SetMainImage((Image)null);
        this.pbxInvPicture.SetPictureLocation(new Point(13, 12));
        this.pbxInvPicture.SetPictureSize(new Size(110, 110));
        this.pbxInvPicture.SetPictureSizeMode(PictureBoxSizeMode.Zoom);
        this.pbxInvPicture.SetIconFolderText(StringTable.GetText(-399879395));
        this.pbxInvPicture.Location = new Point(340, 11);
        this.pbxInvPicture.Margin = new Padding(0);
        this.pbxInvPicture.Name = StringTable.GetText(-399826249);
        this.pbxInvPicture.SetShowIcons(false);
        this.pbxInvPicture.Size = new Size(135, 135);
        this.pbxInvPicture.TabIndex = 155;
        this.pbxInvPicture.TabStop = false;
        // 
        // panelValue
        // 
        this.panelValue.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.panelValue.BackColor = Color.WhiteSmoke;
        this.panelValue.Controls.Add(this.picDropDown);
        this.panelValue.Controls.Add(this.txtValueDesc);
        this.panelValue.Location = new Point(10, 20);
        this.panelValue.Name = StringTable.GetText(-399889775);
        this.panelValue.Size = new Size(250, 22);
        this.panelValue.TabIndex = 157;
        // 
        // txtValueDesc
        // 
        this.txtValueDesc.BackColor = Color.WhiteSmoke;
        this.txtValueDesc.Dock = DockStyle.Fill;
        this.txtValueDesc.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.txtValueDesc.ForeColor = Color.Black;
        this.txtValueDesc.Location = new Point(0, 0);
        this.txtValueDesc.Margin = new Padding(0);
        this.txtValueDesc.Multiline = true;
        this.txtValueDesc.Name = StringTable.GetText(-399889791);
        this.txtValueDesc.ReadOnly = true;
        this.txtValueDesc.Size = new Size(250, 22);
        this.txtValueDesc.TabIndex = 153;
        this.txtValueDesc.TabStop = false;
        this.txtValueDesc.Tag = string.Empty;
        this.txtValueDesc.TextChanged += new EventHandler(this.txtValueDesc_TextChanged);
        // 
        // RecordImagePicker
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.None;
        this.Controls.Add(this.panelValue);
        this.Controls.Add(this.pbxInvPicture);
        this.Controls.Add(this.picRefresh);
        this.Controls.Add(this.picAdd);
        this.Controls.Add(this.picDelete);
        this.Controls.Add(this.txtCaption);
        this.Controls.Add(this.gbCaption);
        this.Name = StringTable.GetText(-399890274);
        this.Size = new Size(480, 150);
        this.Load += new EventHandler(this.AfterLoad);
        this.panelValue.ResumeLayout(false);
        this.panelValue.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}

/// <summary>
/// The picker's properties in the call form of the forms that set them as X(value) and read them
/// as X() (EntryEditorForm2).
/// </summary>
public static class RecordImagePickerCalls
{
    /// <summary>
    /// Each method forwards one value to the picker property of the same name. Only SelectedIndex
    /// also has a reading form.
    /// </summary>
    public static void ButtonSpacing(this RecordImagePicker picker, int value) { picker.ButtonSpacing = value; }
    public static void IsEditable(this RecordImagePicker picker, bool value) { picker.IsEditable = value; }
    public static void DetailFont(this RecordImagePicker picker, Font value) { picker.DetailFont = value; }
    public static void AccentColor(this RecordImagePicker picker, Color value) { picker.AccentColor = value; }
    public static void SelectedIndex(this RecordImagePicker picker, int value) { picker.SelectedIndex = value; }
    /// <summary>
    /// Returns the current identifier, with -1 for no selection.
    /// </summary>
    public static int SelectedIndex(this RecordImagePicker picker) { return picker.SelectedIndex; }
    public static void IsCollapsed(this RecordImagePicker picker, bool value) { picker.IsCollapsed = value; }
    public static void NameFont(this RecordImagePicker picker, Font value) { picker.NameFont = value; }
    public static void ShowPrevButton(this RecordImagePicker picker, bool value) { picker.ShowPrevButton = value; }
    public static void ShowClearButton(this RecordImagePicker picker, bool value) { picker.ShowClearButton = value; }
    public static void ShowDetails(this RecordImagePicker picker, bool value) { picker.ShowDetails = value; }
    public static void ShowNextButton(this RecordImagePicker picker, bool value) { picker.ShowNextButton = value; }
    public static void ShowBorder(this RecordImagePicker picker, bool value) { picker.ShowBorder = value; }
    public static void ShowPhoto(this RecordImagePicker picker, bool value) { picker.ShowPhoto = value; }
}
