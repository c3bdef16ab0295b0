/// <summary>
/// A modal editor for rows of one database table, with a list of entries on the left and a name,
/// description and two-colour preview on the right. OnFormLoad fills the list and loads the
/// preselected row. Edits set dirty flags through the control handlers, and SaveEntry writes the
/// row back through DatabaseHelper.SqlHelpers. Switching rows in the list saves the current row
/// first and then loads the chosen one. Four flags (isDirty, hasChanges, isLoading, isInitializing)
/// decide when edits count as changes and when saving may run.
/// </summary>
public sealed class EntryEditorForm : System.Windows.Forms.Form
{
    /// <summary>
    /// True while the current entry has edits that are not yet written. SaveEntry clears it, and it
    /// enables saveButton.
    /// </summary>
    private bool isDirty;

    /// <summary>
    /// Set by any edit and never cleared. OnCloseClick uses it to choose between returning
    /// DialogResult.OK and a plain Close.
    /// </summary>
    private bool hasChanges;

    /// <summary>
    /// True only while LoadEntry fills the fields, so the TextChanged events it triggers do not
    /// mark the entry dirty.
    /// </summary>
    private bool isLoading;

    private System.ComponentModel.IContainer components;

    private System.Windows.Forms.Panel bottomPanel;

    private System.Windows.Forms.Label descriptionLabel;

    private System.Windows.Forms.TextBox descriptionTextBox;

    private FlashPanel statusPanel;

    private GlowButton okButton;

    private GlowButton cancelButton;

    private System.Windows.Forms.ToolTip toolTip;

    private GlowButton helpButton;

    private GlowButton closeButton;

    private System.Windows.Forms.GroupBox listGroupBox;

    private System.Windows.Forms.GroupBox detailsGroupBox;

    private GlowButton saveButton;

    private GlowButton newButton;

    private GlowButton deleteButton;

    private ChoiceList entryList;

    private System.Windows.Forms.Label hintLabel;

    private WarningIconControl warningIcon;

    private System.Windows.Forms.TextBox nameTextBox;

    private System.Windows.Forms.Label nameLabel;

    private System.Windows.Forms.ColorDialog colorDialog;

    private GlowButton backColorButton;

    private GlowButton textColorButton;

    private FlashPanel previewPanel;

    private GradientLabel previewLabel;

    private System.Windows.Forms.Label previewCaptionLabel;

    private ImageDisplay lockedImage;

    private GradientLabel lockedLabel;

    /// <summary>
    /// Row id of the entry being edited, where -1 means a new entry that has not been saved yet. A
    /// caller may set it before showing the form to preselect a row.
    /// </summary>
    public int SelectedIndex = -1;

    /// <summary>
    /// Stays true until OnFormLoad finishes; while it is true, SaveEntry and OnEntrySelected do
    /// nothing.
    /// </summary>
    private bool isInitializing = true;

    public EntryEditorForm()
    {
        InitializeComponent();
    }

    private void OnFormLoad(object sender, System.EventArgs e)
    {
        // The items must be loaded before SelectById can find the requested id. SelectedIndex is
        // then read back from the list, so it ends up as whatever the list reports as selected.
        entryList.LoadItems();
        entryList.SelectById(SelectedIndex);
        SelectedIndex = entryList.GetSelectedId();
        LoadEntry(SelectedIndex);
        UpdateControlStates();
        // Cleared last, so list or text events raised during loading cannot trigger a save.
        isInitializing = false;
    }

    private void OnFormActivated(object sender, System.EventArgs e)
    {
        nameTextBox.Focus();
    }

    private void OnFormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
        // do nothing
    }

    private void OnCancelClick(object sender, System.EventArgs e)
    {
        DialogResult = System.Windows.Forms.DialogResult.Cancel;
    }

    private void OnOkClick(object sender, System.EventArgs e)
    {
        ((System.Windows.Forms.Control)sender).Focus();
        SaveEntry(SelectedIndex);
        DialogResult = System.Windows.Forms.DialogResult.OK;
    }

    private void OnCloseClick(object sender, System.EventArgs e)
    {
        ((System.Windows.Forms.Control)sender).Focus();
        SaveEntry(SelectedIndex);
        // Even when this visit's save wrote nothing, an earlier edit or save still yields
        // DialogResult.OK.
        if (hasChanges)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        else
        {
            Close();
        }
    }

    private void UpdateControlStates()
    {
        // Save is enabled only when the entry has edits and a non-empty name, which matches the
        // guards inside SaveEntry.
        if (isDirty && nameTextBox.Text != string.Empty)
        {
            saveButton.Enabled = true;
        }
        else
        {
            saveButton.Enabled = false;
        }
        if (SelectedIndex == -1)
        {
            deleteButton.Enabled = false;
        }
        else
        {
            deleteButton.Enabled = true;
        }
        // When the name equals any of five fixed StringTable texts, the entry is locked: name
        // editing and delete are disabled and the lock image and label are shown. Otherwise those
        // controls are restored, but deleteButton keeps the state set just above.
        if (nameTextBox.Text == StringTable.GetText(-399836833) || nameTextBox.Text == StringTable.GetText(-399836882) || nameTextBox.Text == StringTable.GetText(-399836865) || nameTextBox.Text == StringTable.GetText(-399836880) || nameTextBox.Text == StringTable.GetText(-399836922))
        {
            nameTextBox.Enabled = false;
            deleteButton.Enabled = false;
            lockedImage.Visible = true;
            lockedLabel.Visible = true;
        }
        else
        {
            nameTextBox.Enabled = true;
            lockedImage.Visible = false;
            lockedLabel.Visible = false;
        }
    }

    /// <summary>
    /// Wired to both the name and description boxes. The preview text always follows the name, even
    /// during loading.
    /// </summary>
    private void OnTextChanged(object sender, System.EventArgs e)
    {
        if (!isInitializing && !isLoading)
        {
            isDirty = true;
            hasChanges = true;
            UpdateControlStates();
        }
        previewLabel.Text = nameTextBox.Text;
    }

    private void LoadEntry(int id)
    {
        isLoading = true;
        // Reads four columns of row id, and the two colour columns are parsed by
        // ColorHelper.FromText. An id of -1 clears the fields instead.
        if (id != -1)
        {
            nameTextBox.Text = DatabaseHelper.SqlHelpers.GetValue(StringTable.GetText(-399784452), StringTable.GetText(-399814215), id).ToString();
            descriptionTextBox.Text = DatabaseHelper.SqlHelpers.GetValue(StringTable.GetText(-399784452), StringTable.GetText(-399823517), id).ToString();
            previewPanel.BackColor = ColorHelper.FromText(DatabaseHelper.SqlHelpers.GetValue(StringTable.GetText(-399784452), StringTable.GetText(-399890329), id).ToString());
            previewLabel.ForeColor = ColorHelper.FromText(DatabaseHelper.SqlHelpers.GetValue(StringTable.GetText(-399784452), StringTable.GetText(-399832324), id).ToString());
        }
        else
        {
            ClearFields();
        }
        UpdatePreviewColors();
        isLoading = false;
        UpdateControlStates();
    }

    private void SaveEntry(int id)
    {
        if (!isInitializing)
        {
            // A new entry (id -1) is written even when nothing is marked dirty, but never with an
            // empty name. With an empty name nothing is written and isDirty stays as it was.
            if (isDirty || id == -1)
            {
                if (nameTextBox.Text != string.Empty)
                {
                    int entryId = id;
                    if (entryId == -1)
                    {
                        // A new row takes its id from DbQueries.GetLastId, and two extra fields
                        // are set only then: the current time and AppConfig.PendingId.
                        entryId = DatabaseHelper.DbQueries.GetLastId(StringTable.GetText(-399836902));
                        DatabaseHelper.SqlHelpers.SetValue(StringTable.GetText(-399784452), StringTable.GetText(-399832366), entryId, (object)System.DateTime.Now);
                        DatabaseHelper.SqlHelpers.SetValue(StringTable.GetText(-399784452), StringTable.GetText(-399808943), entryId, (object)AppConfig.PendingId);
                    }
                    DatabaseHelper.SqlHelpers.SetValue(StringTable.GetText(-399784452), StringTable.GetText(-399814215), entryId, (object)nameTextBox.Text);
                    DatabaseHelper.SqlHelpers.SetValue(StringTable.GetText(-399784452), StringTable.GetText(-399823517), entryId, (object)descriptionTextBox.Text);
                    DatabaseHelper.SqlHelpers.SetValue(StringTable.GetText(-399784452), StringTable.GetText(-399832413), entryId, (object)System.DateTime.Now);
                    DatabaseHelper.SqlHelpers.SetValue(StringTable.GetText(-399784452), StringTable.GetText(-399890329), entryId, (object)ColorHelper.ToText(previewPanel.BackColor));
                    DatabaseHelper.SqlHelpers.SetValue(StringTable.GetText(-399784452), StringTable.GetText(-399832324), entryId, (object)ColorHelper.ToText(previewLabel.ForeColor));
                    // Example: after saving a new entry that GetLastId numbers 7, SelectedIndex
                    // becomes 7 and the list row 7 is selected.
                    SelectedIndex = entryId;
                    isDirty = false;
                    // Both list handlers are detached around SelectById, so any event it raises
                    // cannot re-enter OnEntrySelected and save or reload again.
                    entryList.RemoveListChangingHandler(new ChoiceList.ListChangingHandler(OnEntrySelected));
                    entryList.RemoveListChangedHandler(new ChoiceList.ListChangedHandler(OnEntrySelected));
                    entryList.SelectById(entryId);
                    entryList.AddListChangingHandler(new ChoiceList.ListChangingHandler(OnEntrySelected));
                    entryList.AddListChangedHandler(new ChoiceList.ListChangedHandler(OnEntrySelected));
                    UpdateControlStates();
                }
            }
        }
    }

    private void ClearFields()
    {
        nameTextBox.Text = string.Empty;
        descriptionTextBox.Text = string.Empty;
        // A cleared entry defaults to a Silver background with Black text.
        previewPanel.BackColor = System.Drawing.Color.Silver;
        previewLabel.ForeColor = System.Drawing.Color.Black;
        UpdateControlStates();
        UpdatePreviewColors();
        nameTextBox.Focus();
    }

    private void UpdatePreviewColors()
    {
        // Derives four gradient stops from the single base BackColor with offsets 30, 0, -10 and
        // -50. Every path here that changes BackColor calls this afterwards.
        previewPanel.SetBackTopColor(DrawingHelper.AdjustColorChannels(previewPanel.BackColor, 30));
        previewPanel.SetBackMidColor(DrawingHelper.AdjustColorChannels(previewPanel.BackColor, 0));
        previewPanel.SetBackBottomColor(DrawingHelper.AdjustColorChannels(previewPanel.BackColor, -10));
        previewPanel.SetHoverTopColor(DrawingHelper.AdjustColorChannels(previewPanel.BackColor, -50));
    }

    private void OnBackColorClick(object sender, System.EventArgs e)
    {
        colorDialog.Color = previewPanel.BackColor;
        if (colorDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
            previewPanel.BackColor = colorDialog.Color;
        }
        // The entry is marked dirty even when the colour dialog is cancelled.
        isDirty = true;
        hasChanges = true;
        UpdatePreviewColors();
        UpdateControlStates();
    }

    private void OnTextColorClick(object sender, System.EventArgs e)
    {
        colorDialog.Color = previewLabel.ForeColor;
        if (colorDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
            previewLabel.ForeColor = colorDialog.Color;
        }
        isDirty = true;
        hasChanges = true;
        UpdatePreviewColors();
        UpdateControlStates();
    }

    private void OnNewClick(object sender, System.EventArgs e)
    {
        // Resetting to -1 makes the next SaveEntry create a new row and disables deleteButton.
        SelectedIndex = -1;
        ClearFields();
    }

    private void OnSaveClick(object sender, System.EventArgs e)
    {
        SaveEntry(SelectedIndex);
    }

    private void OnDeleteClick(object sender, System.EventArgs e)
    {
        if (DialogHelper3.ConfirmWithSetting(StringTable.GetText(-399810415), StringTable.GetText(-399835413), StringTable.GetText(-399898006)))
        {
            // Runs only after the confirmation returns true. The selected id is passed to
            // BadgeHelper.LogSelection, and then the list selection is cleared.
            BadgeHelper.LogSelection(entryList.GetSelectedId());
            entryList.SelectById(-1);
        }
    }

    private void OnEntrySelected(object sender, ChoiceList.ChoiceEventArgs e)
    {
        if (!isInitializing)
        {
            // Before moving to another real entry, the current entry is saved, so switching rows
            // never drops edits. SaveEntry skips the write when there is nothing to save.
            if (e.GetId() != -1)
            {
                if (!isInitializing || SelectedIndex == -1)
                {
                    SaveEntry(SelectedIndex);
                    entryList.MoveToItem(e.GetId());
                }
            }
            // The chosen id is loaded even when it is -1, which clears the fields for a new entry.
            SelectedIndex = e.GetId();
            LoadEntry(SelectedIndex);
            UpdateControlStates();
        }
    }

    private void OnHelpClick(object sender, System.EventArgs e)
    {
        // do nothing
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the control tree and wires the handlers. Both text boxes feed OnTextChanged, and both
    /// list events feed OnEntrySelected. okButton, cancelButton, lockedImage and lockedLabel start
    /// hidden.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryEditorForm));
        bottomPanel = new System.Windows.Forms.Panel();
        statusPanel = new FlashPanel();
        closeButton = new GlowButton();
        helpButton = new GlowButton();
        okButton = new GlowButton();
        cancelButton = new GlowButton();
        toolTip = new System.Windows.Forms.ToolTip(components);
        textColorButton = new GlowButton();
        backColorButton = new GlowButton();
        descriptionTextBox = new System.Windows.Forms.TextBox();
        descriptionLabel = new System.Windows.Forms.Label();
        listGroupBox = new System.Windows.Forms.GroupBox();
        entryList = new ChoiceList();
        deleteButton = new GlowButton();
        detailsGroupBox = new System.Windows.Forms.GroupBox();
        previewCaptionLabel = new System.Windows.Forms.Label();
        previewPanel = new FlashPanel();
        previewLabel = new GradientLabel();
        nameTextBox = new System.Windows.Forms.TextBox();
        nameLabel = new System.Windows.Forms.Label();
        warningIcon = new WarningIconControl();
        colorDialog = new System.Windows.Forms.ColorDialog();
        saveButton = new GlowButton();
        newButton = new GlowButton();
        lockedImage = new ImageDisplay();
        lockedLabel = new GradientLabel();
        bottomPanel.SuspendLayout();
        listGroupBox.SuspendLayout();
        detailsGroupBox.SuspendLayout();
        previewPanel.SuspendLayout();
        SuspendLayout();
        bottomPanel.Controls.Add(statusPanel);
        bottomPanel.Controls.Add(closeButton);
        bottomPanel.Controls.Add(helpButton);
        bottomPanel.Controls.Add(okButton);
        bottomPanel.Controls.Add(cancelButton);
        bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        bottomPanel.Location = new System.Drawing.Point(0, 264);
        bottomPanel.Name = StringTable.GetText(-399809854);
        bottomPanel.Size = new System.Drawing.Size(692, 20);
        bottomPanel.TabIndex = 15;
        statusPanel.SetButtonStyle(ButtonStyle.MiddleCenter);
        statusPanel.BackColor = System.Drawing.Color.Transparent;
        statusPanel.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        statusPanel.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        statusPanel.SetHoverBorderWidth(0);
        statusPanel.SetTextPadding(5);
        statusPanel.SetBorderColor(System.Drawing.Color.White);
        statusPanel.SetHoverBorderColor(System.Drawing.Color.Silver);
        statusPanel.SetBorderWidth(1);
        statusPanel.SetBackBottomColor(System.Drawing.Color.Silver);
        statusPanel.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        statusPanel.SetShowShadow(true);
        statusPanel.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        statusPanel.SetContentPadding(0);
        statusPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        statusPanel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        statusPanel.SetNormalImage(null);
        statusPanel.SetImageOffsetX(0);
        statusPanel.SetHoverAnimating(false);
        statusPanel.SetHoverAnimationInterval(700);
        statusPanel.Location = new System.Drawing.Point(30, 0);
        statusPanel.Margin = new System.Windows.Forms.Padding(0);
        statusPanel.Name = StringTable.GetText(-399809617);
        statusPanel.SetShadowMode(ImageLayout3.Horizontal);
        statusPanel.Size = new System.Drawing.Size(404, 20);
        statusPanel.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        statusPanel.SetIconAlignment(ButtonBorderStyle.None);
        statusPanel.SetSecondaryText(string.Empty);
        statusPanel.SetTextColor(System.Drawing.Color.Black);
        statusPanel.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
        statusPanel.TabIndex = 33;
        statusPanel.Tag = StringTable.GetText(-399809906);
        statusPanel.SetShadowOffset(0);
        statusPanel.SetAnimating(false);
        statusPanel.SetAnimationInterval(700);
        statusPanel.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        statusPanel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        statusPanel.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        statusPanel.SetShadowBlur(0);
        statusPanel.SetBackTopColor(System.Drawing.Color.WhiteSmoke);
        statusPanel.SetBackMidColor(System.Drawing.Color.LightGray);
        statusPanel.SetShowBorder(true);
        closeButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        closeButton.BackColor = System.Drawing.Color.Transparent;
        closeButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        closeButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        closeButton.SetHoverBorderWidth(0);
        closeButton.SetTextPadding(5);
        closeButton.SetBorderColor(System.Drawing.Color.White);
        closeButton.SetHoverBorderColor(System.Drawing.Color.Silver);
        closeButton.SetBorderWidth(1);
        closeButton.SetGradientBottomColor(System.Drawing.Color.Silver);
        closeButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        closeButton.SetAnimatePress(true);
        closeButton.SetIsChecked(true);
        closeButton.SetTooltipText(string.Empty);
        closeButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        closeButton.SetCornerRadius(0);
        closeButton.Cursor = System.Windows.Forms.Cursors.Hand;
        closeButton.SetGlowMode(ButtonState.Pressed);
        closeButton.SetHoverImage(null);
        closeButton.Dock = System.Windows.Forms.DockStyle.Right;
        closeButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        closeButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
        closeButton.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399809962)));
        closeButton.SetImageOffsetX(2);
        closeButton.SetPulsing(false);
        closeButton.SetPulseInterval(700);
        closeButton.Location = new System.Drawing.Point(434, 0);
        closeButton.Margin = new System.Windows.Forms.Padding(0);
        closeButton.Name = StringTable.GetText(-399809988);
        closeButton.SetShadowMode(ImageLayout3.Horizontal);
        closeButton.SetFocusState(ImageLayout2.GradientAndGlow);
        closeButton.Size = new System.Drawing.Size(86, 20);
        closeButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        closeButton.SetIconAlignment(ButtonBorderStyle.None);
        closeButton.SetSecondaryText(string.Empty);
        closeButton.SetTextColor(System.Drawing.Color.Black);
        closeButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
        closeButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        closeButton.SetGlowRadius(0);
        closeButton.TabIndex = 51;
        closeButton.TabStop = false;
        closeButton.Tag = StringTable.GetText(-399809906);
        closeButton.Text = StringTable.GetText(-399810036);
        closeButton.SetGlowSpacing(0);
        closeButton.SetBlinking(false);
        closeButton.SetBlinkInterval(700);
        closeButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        closeButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        closeButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        closeButton.SetTextShadowOffset(0);
        closeButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
        closeButton.SetGradientMidColor(System.Drawing.Color.LightGray);
        closeButton.SetAnimateHover(true);
        closeButton.SetAlternateTooltipText(string.Empty);
        closeButton.SetPressedImage(null);
        closeButton.Click += new System.EventHandler(OnCloseClick);
        helpButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        helpButton.BackColor = System.Drawing.Color.Transparent;
        helpButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        helpButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        helpButton.SetHoverBorderWidth(0);
        helpButton.SetTextPadding(5);
        helpButton.SetBorderColor(System.Drawing.Color.White);
        helpButton.SetHoverBorderColor(System.Drawing.Color.Silver);
        helpButton.SetBorderWidth(1);
        helpButton.SetGradientBottomColor(System.Drawing.Color.Silver);
        helpButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        helpButton.SetAnimatePress(true);
        helpButton.SetIsChecked(true);
        helpButton.SetTooltipText(string.Empty);
        helpButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        helpButton.SetCornerRadius(0);
        helpButton.Cursor = System.Windows.Forms.Cursors.Hand;
        helpButton.SetGlowMode(ButtonState.Pressed);
        helpButton.SetHoverImage(null);
        helpButton.Dock = System.Windows.Forms.DockStyle.Left;
        helpButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        helpButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
        helpButton.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399822094)));
        helpButton.SetImageOffsetX(4);
        helpButton.SetPulsing(false);
        helpButton.SetPulseInterval(700);
        helpButton.Location = new System.Drawing.Point(0, 0);
        helpButton.Margin = new System.Windows.Forms.Padding(0);
        helpButton.Name = StringTable.GetText(-399822120);
        helpButton.SetShadowMode(ImageLayout3.Horizontal);
        helpButton.SetFocusState(ImageLayout2.GradientAndGlow);
        helpButton.Size = new System.Drawing.Size(30, 20);
        helpButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        helpButton.SetIconAlignment(ButtonBorderStyle.None);
        helpButton.SetSecondaryText(string.Empty);
        helpButton.SetTextColor(System.Drawing.Color.Black);
        helpButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
        helpButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        helpButton.SetGlowRadius(0);
        helpButton.TabIndex = 49;
        helpButton.TabStop = false;
        helpButton.Tag = StringTable.GetText(-399809906);
        helpButton.SetGlowSpacing(0);
        helpButton.SetBlinking(false);
        helpButton.SetBlinkInterval(700);
        helpButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        helpButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        helpButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        helpButton.SetTextShadowOffset(0);
        helpButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
        helpButton.SetGradientMidColor(System.Drawing.Color.LightGray);
        helpButton.SetAnimateHover(true);
        helpButton.SetAlternateTooltipText(string.Empty);
        helpButton.SetPressedImage(null);
        helpButton.Click += new System.EventHandler(OnHelpClick);
        okButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        okButton.BackColor = System.Drawing.Color.Transparent;
        okButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        okButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        okButton.SetHoverBorderWidth(0);
        okButton.SetTextPadding(5);
        okButton.SetBorderColor(System.Drawing.Color.White);
        okButton.SetHoverBorderColor(System.Drawing.Color.Silver);
        okButton.SetBorderWidth(1);
        okButton.SetGradientBottomColor(System.Drawing.Color.Silver);
        okButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        okButton.SetAnimatePress(true);
        okButton.SetIsChecked(true);
        okButton.SetTooltipText(string.Empty);
        okButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        okButton.SetCornerRadius(0);
        okButton.Cursor = System.Windows.Forms.Cursors.Hand;
        okButton.SetGlowMode(ButtonState.Pressed);
        okButton.SetHoverImage(null);
        okButton.Dock = System.Windows.Forms.DockStyle.Right;
        okButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        okButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
        okButton.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399809874)));
        okButton.SetImageOffsetX(2);
        okButton.SetPulsing(false);
        okButton.SetPulseInterval(700);
        okButton.Location = new System.Drawing.Point(520, 0);
        okButton.Margin = new System.Windows.Forms.Padding(0);
        okButton.Name = StringTable.GetText(-399809861);
        okButton.SetShadowMode(ImageLayout3.Horizontal);
        okButton.SetFocusState(ImageLayout2.GradientAndGlow);
        okButton.Size = new System.Drawing.Size(86, 20);
        okButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        okButton.SetIconAlignment(ButtonBorderStyle.None);
        okButton.SetSecondaryText(string.Empty);
        okButton.SetTextColor(System.Drawing.Color.Black);
        okButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
        okButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        okButton.SetGlowRadius(0);
        okButton.TabIndex = 35;
        okButton.TabStop = false;
        okButton.Tag = StringTable.GetText(-399809906);
        okButton.Text = StringTable.GetText(-399804785);
        okButton.SetGlowSpacing(0);
        okButton.SetBlinking(false);
        okButton.SetBlinkInterval(700);
        okButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        okButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        okButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        okButton.SetTextShadowOffset(0);
        okButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
        okButton.SetGradientMidColor(System.Drawing.Color.LightGray);
        okButton.SetAnimateHover(true);
        okButton.SetAlternateTooltipText(string.Empty);
        okButton.SetPressedImage(null);
        okButton.Visible = false;
        okButton.Click += new System.EventHandler(OnOkClick);
        cancelButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        cancelButton.BackColor = System.Drawing.Color.Transparent;
        cancelButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        cancelButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        cancelButton.SetHoverBorderWidth(0);
        cancelButton.SetTextPadding(5);
        cancelButton.SetBorderColor(System.Drawing.Color.White);
        cancelButton.SetHoverBorderColor(System.Drawing.Color.Silver);
        cancelButton.SetBorderWidth(1);
        cancelButton.SetGradientBottomColor(System.Drawing.Color.Silver);
        cancelButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        cancelButton.SetAnimatePress(true);
        cancelButton.SetIsChecked(true);
        cancelButton.SetTooltipText(string.Empty);
        cancelButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        cancelButton.SetCornerRadius(0);
        cancelButton.Cursor = System.Windows.Forms.Cursors.Hand;
        cancelButton.SetGlowMode(ButtonState.Pressed);
        cancelButton.SetHoverImage(null);
        cancelButton.Dock = System.Windows.Forms.DockStyle.Right;
        cancelButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        cancelButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
        cancelButton.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399809944)));
        cancelButton.SetImageOffsetX(2);
        cancelButton.SetPulsing(false);
        cancelButton.SetPulseInterval(700);
        cancelButton.Location = new System.Drawing.Point(606, 0);
        cancelButton.Margin = new System.Windows.Forms.Padding(0);
        cancelButton.Name = StringTable.GetText(-399809935);
        cancelButton.SetShadowMode(ImageLayout3.Horizontal);
        cancelButton.SetFocusState(ImageLayout2.GradientAndGlow);
        cancelButton.Size = new System.Drawing.Size(86, 20);
        cancelButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        cancelButton.SetIconAlignment(ButtonBorderStyle.None);
        cancelButton.SetSecondaryText(string.Empty);
        cancelButton.SetTextColor(System.Drawing.Color.Black);
        cancelButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
        cancelButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        cancelButton.SetGlowRadius(0);
        cancelButton.TabIndex = 34;
        cancelButton.TabStop = false;
        cancelButton.Tag = StringTable.GetText(-399809906);
        cancelButton.Text = StringTable.GetText(-399809984);
        cancelButton.SetGlowSpacing(0);
        cancelButton.SetBlinking(false);
        cancelButton.SetBlinkInterval(700);
        cancelButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        cancelButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        cancelButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        cancelButton.SetTextShadowOffset(0);
        cancelButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
        cancelButton.SetGradientMidColor(System.Drawing.Color.LightGray);
        cancelButton.SetAnimateHover(true);
        cancelButton.SetAlternateTooltipText(string.Empty);
        cancelButton.SetPressedImage(null);
        cancelButton.Visible = false;
        cancelButton.Click += new System.EventHandler(OnCancelClick);
        textColorButton.SetButtonStyle(ButtonStyle.MiddleLeft);
        textColorButton.BackColor = System.Drawing.Color.Transparent;
        textColorButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        textColorButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        textColorButton.SetHoverBorderWidth(0);
        textColorButton.SetTextPadding(5);
        textColorButton.SetBorderColor(System.Drawing.Color.White);
        textColorButton.SetHoverBorderColor(System.Drawing.Color.Silver);
        textColorButton.SetBorderWidth(1);
        textColorButton.SetGradientBottomColor(System.Drawing.Color.Silver);
        textColorButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        textColorButton.SetAnimatePress(true);
        textColorButton.SetIsChecked(true);
        textColorButton.SetTooltipText(string.Empty);
        textColorButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        textColorButton.SetCornerRadius(0);
        textColorButton.Cursor = System.Windows.Forms.Cursors.Hand;
        textColorButton.SetGlowMode(ButtonState.Pressed);
        textColorButton.SetHoverImage(null);
        textColorButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        textColorButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
        textColorButton.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399835436)));
        textColorButton.SetImageOffsetX(2);
        textColorButton.SetPulsing(false);
        textColorButton.SetPulseInterval(700);
        textColorButton.Location = new System.Drawing.Point(270, 175);
        textColorButton.Margin = new System.Windows.Forms.Padding(0);
        textColorButton.Name = StringTable.GetText(-399835458);
        textColorButton.SetShadowMode(ImageLayout3.Horizontal);
        textColorButton.SetFocusState(ImageLayout2.GradientAndGlow);
        textColorButton.Size = new System.Drawing.Size(60, 15);
        textColorButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        textColorButton.SetIconAlignment(ButtonBorderStyle.None);
        textColorButton.SetSecondaryText(string.Empty);
        textColorButton.SetTextColor(System.Drawing.Color.Black);
        textColorButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
        textColorButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        textColorButton.SetGlowRadius(0);
        textColorButton.TabIndex = 207;
        textColorButton.TabStop = false;
        textColorButton.Tag = StringTable.GetText(-399809906);
        textColorButton.Text = StringTable.GetText(-399835510);
        textColorButton.SetGlowSpacing(0);
        textColorButton.SetBlinking(false);
        textColorButton.SetBlinkInterval(700);
        textColorButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        textColorButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        textColorButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        textColorButton.SetTextShadowOffset(0);
        toolTip.SetToolTip(textColorButton, StringTable.GetText(-399835490));
        textColorButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
        textColorButton.SetGradientMidColor(System.Drawing.Color.LightGray);
        textColorButton.SetAnimateHover(true);
        textColorButton.SetAlternateTooltipText(string.Empty);
        textColorButton.SetPressedImage(null);
        textColorButton.Click += new System.EventHandler(OnTextColorClick);
        backColorButton.SetButtonStyle(ButtonStyle.MiddleLeft);
        backColorButton.BackColor = System.Drawing.Color.Transparent;
        backColorButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        backColorButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        backColorButton.SetHoverBorderWidth(0);
        backColorButton.SetTextPadding(5);
        backColorButton.SetBorderColor(System.Drawing.Color.White);
        backColorButton.SetHoverBorderColor(System.Drawing.Color.Silver);
        backColorButton.SetBorderWidth(1);
        backColorButton.SetGradientBottomColor(System.Drawing.Color.Silver);
        backColorButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        backColorButton.SetAnimatePress(true);
        backColorButton.SetIsChecked(true);
        backColorButton.SetTooltipText(string.Empty);
        backColorButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        backColorButton.SetCornerRadius(0);
        backColorButton.Cursor = System.Windows.Forms.Cursors.Hand;
        backColorButton.SetGlowMode(ButtonState.Pressed);
        backColorButton.SetHoverImage(null);
        backColorButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        backColorButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
        backColorButton.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399835535)));
        backColorButton.SetImageOffsetX(2);
        backColorButton.SetPulsing(false);
        backColorButton.SetPulseInterval(700);
        backColorButton.Location = new System.Drawing.Point(270, 160);
        backColorButton.Margin = new System.Windows.Forms.Padding(0);
        backColorButton.Name = StringTable.GetText(-399835567);
        backColorButton.SetShadowMode(ImageLayout3.Horizontal);
        backColorButton.SetFocusState(ImageLayout2.GradientAndGlow);
        backColorButton.Size = new System.Drawing.Size(60, 15);
        backColorButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        backColorButton.SetIconAlignment(ButtonBorderStyle.None);
        backColorButton.SetSecondaryText(string.Empty);
        backColorButton.SetTextColor(System.Drawing.Color.Black);
        backColorButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
        backColorButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        backColorButton.SetGlowRadius(0);
        backColorButton.TabIndex = 203;
        backColorButton.TabStop = false;
        backColorButton.Tag = StringTable.GetText(-399809906);
        backColorButton.Text = StringTable.GetText(-399835589);
        backColorButton.SetGlowSpacing(0);
        backColorButton.SetBlinking(false);
        backColorButton.SetBlinkInterval(700);
        backColorButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        backColorButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        backColorButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        backColorButton.SetTextShadowOffset(0);
        toolTip.SetToolTip(backColorButton, StringTable.GetText(-399835636));
        backColorButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
        backColorButton.SetGradientMidColor(System.Drawing.Color.LightGray);
        backColorButton.SetAnimateHover(true);
        backColorButton.SetAlternateTooltipText(string.Empty);
        backColorButton.SetPressedImage(null);
        backColorButton.Click += new System.EventHandler(OnBackColorClick);
        descriptionTextBox.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        descriptionTextBox.Location = new System.Drawing.Point(20, 80);
        descriptionTextBox.Margin = new System.Windows.Forms.Padding(0);
        descriptionTextBox.Multiline = true;
        descriptionTextBox.Name = StringTable.GetText(-399823602);
        descriptionTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        descriptionTextBox.Size = new System.Drawing.Size(310, 60);
        descriptionTextBox.TabIndex = 9;
        descriptionTextBox.TextChanged += new System.EventHandler(OnTextChanged);
        descriptionLabel.AutoSize = true;
        descriptionLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
        descriptionLabel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        descriptionLabel.ForeColor = System.Drawing.Color.Black;
        descriptionLabel.Location = new System.Drawing.Point(20, 65);
        descriptionLabel.Margin = new System.Windows.Forms.Padding(0);
        descriptionLabel.Name = StringTable.GetText(-399819851);
        descriptionLabel.Size = new System.Drawing.Size(69, 14);
        descriptionLabel.TabIndex = 123;
        descriptionLabel.Text = StringTable.GetText(-399832555);
        descriptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        listGroupBox.Controls.Add(entryList);
        listGroupBox.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        listGroupBox.ForeColor = System.Drawing.Color.SteelBlue;
        listGroupBox.Location = new System.Drawing.Point(10, 10);
        listGroupBox.Name = StringTable.GetText(-399832089);
        listGroupBox.Padding = new System.Windows.Forms.Padding(10, 8, 10, 10);
        listGroupBox.Size = new System.Drawing.Size(304, 205);
        listGroupBox.TabIndex = 1;
        listGroupBox.TabStop = false;
        listGroupBox.Text = StringTable.GetText(-399832077);
        entryList.SetDisplayColumn(StringTable.GetText(-399814215));
        entryList.SetAddButton(null);
        entryList.SetDeleteButton(null);
        entryList.SetEditButton(null);
        entryList.SetEditMenuItem(null);
        entryList.SetAddMenuItem(null);
        entryList.Dock = System.Windows.Forms.DockStyle.Fill;
        entryList.SetShowCheckBoxes(false);
        entryList.SetShowGridLines(false);
        entryList.ForeColor = System.Drawing.Color.Black;
        entryList.SetItemFont(new System.Drawing.Font(StringTable.GetText(-399803699), 8f));
        entryList.SetHeaderFont(new System.Drawing.Font(StringTable.GetText(-399803699), 9f, System.Drawing.FontStyle.Bold));
        entryList.SetItemHeight(24);
        entryList.SetSelectedIndex(-1);
        entryList.Location = new System.Drawing.Point(10, 21);
        entryList.Name = StringTable.GetText(-399870248);
        entryList.SetHeaderHeight(26);
        entryList.SetMultiSelect(false);
        entryList.SetShowSearch(false);
        entryList.Size = new System.Drawing.Size(284, 174);
        entryList.TabIndex = 0;
        ChoiceList list = entryList;
        string[] columns = new string[1];
        columns[0] = StringTable.GetText(-399814215);
        list.SetColumns(columns);
        entryList.AddListChangedHandler(new ChoiceList.ListChangedHandler(OnEntrySelected));
        entryList.AddListChangingHandler(new ChoiceList.ListChangingHandler(OnEntrySelected));
        deleteButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        deleteButton.BackColor = System.Drawing.Color.Transparent;
        deleteButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        deleteButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        deleteButton.SetHoverBorderWidth(0);
        deleteButton.SetTextPadding(5);
        deleteButton.SetBorderColor(System.Drawing.Color.White);
        deleteButton.SetHoverBorderColor(System.Drawing.Color.Silver);
        deleteButton.SetBorderWidth(1);
        deleteButton.SetGradientBottomColor(System.Drawing.Color.Silver);
        deleteButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        deleteButton.SetAnimatePress(true);
        deleteButton.SetIsChecked(true);
        deleteButton.SetTooltipText(string.Empty);
        deleteButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        deleteButton.SetCornerRadius(5);
        deleteButton.Cursor = System.Windows.Forms.Cursors.Hand;
        deleteButton.SetGlowMode(ButtonState.Pressed);
        deleteButton.SetHoverImage(null);
        deleteButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        deleteButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
        deleteButton.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399812024)));
        deleteButton.SetImageOffsetX(2);
        deleteButton.SetPulsing(false);
        deleteButton.SetPulseInterval(700);
        deleteButton.Location = new System.Drawing.Point(493, 227);
        deleteButton.Margin = new System.Windows.Forms.Padding(0);
        deleteButton.Name = StringTable.GetText(-399812015);
        deleteButton.SetShadowMode(ImageLayout3.Horizontal);
        deleteButton.SetFocusState(ImageLayout2.GradientAndGlow);
        deleteButton.Size = new System.Drawing.Size(89, 22);
        deleteButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        deleteButton.SetIconAlignment(ButtonBorderStyle.None);
        deleteButton.SetSecondaryText(string.Empty);
        deleteButton.SetTextColor(System.Drawing.Color.Black);
        deleteButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
        deleteButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        deleteButton.SetGlowRadius(0);
        deleteButton.TabIndex = 198;
        deleteButton.TabStop = false;
        deleteButton.Tag = StringTable.GetText(-399809906);
        deleteButton.Text = StringTable.GetText(-399812064);
        deleteButton.SetGlowSpacing(0);
        deleteButton.SetBlinking(false);
        deleteButton.SetBlinkInterval(700);
        deleteButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        deleteButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        deleteButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        deleteButton.SetTextShadowOffset(0);
        deleteButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
        deleteButton.SetGradientMidColor(System.Drawing.Color.LightGray);
        deleteButton.SetAnimateHover(true);
        deleteButton.SetAlternateTooltipText(string.Empty);
        deleteButton.SetPressedImage(null);
        deleteButton.Click += new System.EventHandler(OnDeleteClick);
        detailsGroupBox.BackColor = System.Drawing.SystemColors.Control;
        detailsGroupBox.Controls.Add(previewCaptionLabel);
        detailsGroupBox.Controls.Add(previewPanel);
        detailsGroupBox.Controls.Add(textColorButton);
        detailsGroupBox.Controls.Add(backColorButton);
        detailsGroupBox.Controls.Add(nameTextBox);
        detailsGroupBox.Controls.Add(nameLabel);
        detailsGroupBox.Controls.Add(warningIcon);
        detailsGroupBox.Controls.Add(descriptionTextBox);
        detailsGroupBox.Controls.Add(descriptionLabel);
        detailsGroupBox.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        detailsGroupBox.ForeColor = System.Drawing.Color.SteelBlue;
        detailsGroupBox.Location = new System.Drawing.Point(330, 10);
        detailsGroupBox.Name = StringTable.GetText(-399815531);
        detailsGroupBox.Padding = new System.Windows.Forms.Padding(10, 8, 10, 10);
        detailsGroupBox.Size = new System.Drawing.Size(350, 205);
        detailsGroupBox.TabIndex = 0;
        detailsGroupBox.TabStop = false;
        detailsGroupBox.Text = StringTable.GetText(-399832130);
        previewCaptionLabel.AutoSize = true;
        previewCaptionLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
        previewCaptionLabel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        previewCaptionLabel.ForeColor = System.Drawing.Color.Black;
        previewCaptionLabel.Location = new System.Drawing.Point(20, 145);
        previewCaptionLabel.Margin = new System.Windows.Forms.Padding(0);
        previewCaptionLabel.Name = StringTable.GetText(-399816550);
        previewCaptionLabel.Size = new System.Drawing.Size(89, 14);
        previewCaptionLabel.TabIndex = 210;
        previewCaptionLabel.Text = StringTable.GetText(-399835164);
        previewCaptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        previewPanel.SetButtonStyle(ButtonStyle.MiddleCenter);
        previewPanel.BackColor = System.Drawing.Color.Transparent;
        previewPanel.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        previewPanel.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        previewPanel.SetHoverBorderWidth(0);
        previewPanel.SetTextPadding(5);
        previewPanel.SetBorderColor(System.Drawing.Color.White);
        previewPanel.SetHoverBorderColor(System.Drawing.Color.Silver);
        previewPanel.SetBorderWidth(1);
        previewPanel.SetBackBottomColor(System.Drawing.Color.Silver);
        previewPanel.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        previewPanel.SetShowShadow(true);
        previewPanel.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        previewPanel.Controls.Add(previewLabel);
        previewPanel.SetContentPadding(0);
        previewPanel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Bold);
        previewPanel.ForeColor = System.Drawing.Color.Red;
        previewPanel.SetNormalImage(null);
        previewPanel.SetImageOffsetX(0);
        previewPanel.SetHoverAnimating(false);
        previewPanel.SetHoverAnimationInterval(700);
        previewPanel.Location = new System.Drawing.Point(20, 160);
        previewPanel.Margin = new System.Windows.Forms.Padding(0);
        previewPanel.Name = StringTable.GetText(-399835150);
        previewPanel.SetShadowMode(ImageLayout3.Horizontal);
        previewPanel.Padding = new System.Windows.Forms.Padding(5);
        previewPanel.Size = new System.Drawing.Size(250, 30);
        previewPanel.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        previewPanel.SetIconAlignment(ButtonBorderStyle.None);
        previewPanel.SetSecondaryText(string.Empty);
        previewPanel.SetTextColor(System.Drawing.Color.Black);
        previewPanel.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
        previewPanel.TabIndex = 209;
        previewPanel.Tag = StringTable.GetText(-399809906);
        previewPanel.SetShadowOffset(0);
        previewPanel.SetAnimating(false);
        previewPanel.SetAnimationInterval(700);
        previewPanel.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        previewPanel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        previewPanel.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        previewPanel.SetShadowBlur(0);
        previewPanel.SetBackTopColor(System.Drawing.Color.WhiteSmoke);
        previewPanel.SetBackMidColor(System.Drawing.Color.LightGray);
        previewPanel.SetShowBorder(true);
        previewLabel.BackColor = System.Drawing.Color.Transparent;
        previewLabel.SetBorderColor(System.Drawing.Color.Gray);
        previewLabel.SetBorderWidth(1);
        previewLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        previewLabel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        previewLabel.ForeColor = System.Drawing.Color.Black;
        previewLabel.SetToggled(false);
        previewLabel.SetMouseoverFont(new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0));
        previewLabel.SetMouseoverForeColor(System.Drawing.Color.Gold);
        previewLabel.Location = new System.Drawing.Point(5, 5);
        previewLabel.Margin = new System.Windows.Forms.Padding(0);
        previewLabel.Name = StringTable.GetText(-399835171);
        previewLabel.SetBorderBottom(false);
        previewLabel.SetBorderLeft(false);
        previewLabel.SetBorderRight(false);
        previewLabel.SetBorderTop(false);
        previewLabel.Size = new System.Drawing.Size(240, 20);
        previewLabel.TabIndex = 44;
        previewLabel.Text = StringTable.GetText(-399876400);
        previewLabel.SetTextAlign(System.Drawing.ContentAlignment.MiddleCenter);
        previewLabel.SetHideText(false);
        previewLabel.SetTransitionAngle(700);
        previewLabel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        previewLabel.SetShadowColor(System.Drawing.Color.FromArgb(30, 0, 0, 0));
        previewLabel.SetShadowDepth(1);
        previewLabel.SetTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        nameTextBox.AcceptsReturn = true;
        nameTextBox.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        nameTextBox.Location = new System.Drawing.Point(20, 40);
        nameTextBox.Margin = new System.Windows.Forms.Padding(0);
        nameTextBox.Name = StringTable.GetText(-399809601);
        nameTextBox.Size = new System.Drawing.Size(310, 20);
        nameTextBox.TabIndex = 201;
        nameTextBox.TextChanged += new System.EventHandler(OnTextChanged);
        nameLabel.AutoSize = true;
        nameLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
        nameLabel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        nameLabel.ForeColor = System.Drawing.Color.Black;
        nameLabel.Location = new System.Drawing.Point(20, 25);
        nameLabel.Margin = new System.Windows.Forms.Padding(0);
        nameLabel.Name = StringTable.GetText(-399809652);
        nameLabel.Size = new System.Drawing.Size(28, 14);
        nameLabel.TabIndex = 202;
        nameLabel.Text = StringTable.GetText(-399809661);
        nameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        warningIcon.Location = new System.Drawing.Point(318, 26);
        warningIcon.Name = StringTable.GetText(-399832626);
        warningIcon.Size = new System.Drawing.Size(12, 13);
        warningIcon.TabIndex = 200;
        colorDialog.FullOpen = true;
        saveButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        saveButton.BackColor = System.Drawing.Color.Transparent;
        saveButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        saveButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        saveButton.SetHoverBorderWidth(0);
        saveButton.SetTextPadding(5);
        saveButton.SetBorderColor(System.Drawing.Color.White);
        saveButton.SetHoverBorderColor(System.Drawing.Color.Silver);
        saveButton.SetBorderWidth(1);
        saveButton.SetGradientBottomColor(System.Drawing.Color.Silver);
        saveButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        saveButton.SetAnimatePress(true);
        saveButton.SetIsChecked(true);
        saveButton.SetTooltipText(string.Empty);
        saveButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        saveButton.SetCornerRadius(5);
        saveButton.Cursor = System.Windows.Forms.Cursors.Hand;
        saveButton.SetGlowMode(ButtonState.Pressed);
        saveButton.SetHoverImage(null);
        saveButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        saveButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
        saveButton.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399812702)));
        saveButton.SetImageOffsetX(2);
        saveButton.SetPulsing(false);
        saveButton.SetPulseInterval(700);
        saveButton.Location = new System.Drawing.Point(592, 227);
        saveButton.Margin = new System.Windows.Forms.Padding(0);
        saveButton.Name = StringTable.GetText(-399812727);
        saveButton.SetShadowMode(ImageLayout3.Horizontal);
        saveButton.SetFocusState(ImageLayout2.GradientAndGlow);
        saveButton.Size = new System.Drawing.Size(89, 22);
        saveButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        saveButton.SetIconAlignment(ButtonBorderStyle.None);
        saveButton.SetSecondaryText(string.Empty);
        saveButton.SetTextColor(System.Drawing.Color.Black);
        saveButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
        saveButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        saveButton.SetGlowRadius(0);
        saveButton.TabIndex = 199;
        saveButton.TabStop = false;
        saveButton.Tag = StringTable.GetText(-399809906);
        saveButton.Text = StringTable.GetText(-399832894);
        saveButton.SetGlowSpacing(0);
        saveButton.SetBlinking(false);
        saveButton.SetBlinkInterval(700);
        saveButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        saveButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        saveButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        saveButton.SetTextShadowOffset(0);
        saveButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
        saveButton.SetGradientMidColor(System.Drawing.Color.LightGray);
        saveButton.SetAnimateHover(true);
        saveButton.SetAlternateTooltipText(string.Empty);
        saveButton.SetPressedImage(null);
        saveButton.Click += new System.EventHandler(OnSaveClick);
        newButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        newButton.BackColor = System.Drawing.Color.Transparent;
        newButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        newButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        newButton.SetHoverBorderWidth(0);
        newButton.SetTextPadding(5);
        newButton.SetBorderColor(System.Drawing.Color.White);
        newButton.SetHoverBorderColor(System.Drawing.Color.Silver);
        newButton.SetBorderWidth(1);
        newButton.SetGradientBottomColor(System.Drawing.Color.Silver);
        newButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        newButton.SetAnimatePress(true);
        newButton.SetIsChecked(true);
        newButton.SetTooltipText(string.Empty);
        newButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        newButton.SetCornerRadius(5);
        newButton.Cursor = System.Windows.Forms.Cursors.Hand;
        newButton.SetGlowMode(ButtonState.Pressed);
        newButton.SetHoverImage(null);
        newButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        newButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
        newButton.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399811587)));
        newButton.SetImageOffsetX(2);
        newButton.SetPulsing(false);
        newButton.SetPulseInterval(700);
        newButton.Location = new System.Drawing.Point(394, 227);
        newButton.Margin = new System.Windows.Forms.Padding(0);
        newButton.Name = StringTable.GetText(-399811639);
        newButton.SetShadowMode(ImageLayout3.Horizontal);
        newButton.SetFocusState(ImageLayout2.GradientAndGlow);
        newButton.Size = new System.Drawing.Size(89, 22);
        newButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        newButton.SetIconAlignment(ButtonBorderStyle.None);
        newButton.SetSecondaryText(string.Empty);
        newButton.SetTextColor(System.Drawing.Color.Black);
        newButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
        newButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        newButton.SetGlowRadius(0);
        newButton.TabIndex = 197;
        newButton.TabStop = false;
        newButton.Tag = StringTable.GetText(-399809906);
        newButton.Text = StringTable.GetText(-399832916);
        newButton.SetGlowSpacing(0);
        newButton.SetBlinking(false);
        newButton.SetBlinkInterval(700);
        newButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        newButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        newButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        newButton.SetTextShadowOffset(0);
        newButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
        newButton.SetGradientMidColor(System.Drawing.Color.LightGray);
        newButton.SetAnimateHover(true);
        newButton.SetAlternateTooltipText(string.Empty);
        newButton.SetPressedImage(null);
        newButton.Click += new System.EventHandler(OnNewClick);
        lockedImage.BackColor = System.Drawing.Color.Transparent;
        lockedImage.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        lockedImage.SetImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399835220)));
        lockedImage.SetBlinking(true);
        lockedImage.SetBlinkInterval(700);
        lockedImage.Location = new System.Drawing.Point(10, 220);
        lockedImage.Name = StringTable.GetText(-399835252);
        lockedImage.Size = new System.Drawing.Size(31, 29);
        lockedImage.TabIndex = 223;
        lockedImage.Visible = false;
        lockedLabel.BackColor = System.Drawing.Color.Transparent;
        lockedLabel.SetBorderColor(System.Drawing.Color.Gray);
        lockedLabel.SetBorderWidth(1);
        lockedLabel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        lockedLabel.ForeColor = System.Drawing.Color.SteelBlue;
        lockedLabel.SetToggled(false);
        lockedLabel.SetMouseoverFont(new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0));
        lockedLabel.SetMouseoverForeColor(System.Drawing.Color.Gold);
        lockedLabel.Location = new System.Drawing.Point(44, 222);
        lockedLabel.Margin = new System.Windows.Forms.Padding(0);
        lockedLabel.Name = StringTable.GetText(-399835242);
        lockedLabel.SetBorderBottom(false);
        lockedLabel.SetBorderLeft(false);
        lockedLabel.SetBorderRight(false);
        lockedLabel.SetBorderTop(false);
        lockedLabel.Size = new System.Drawing.Size(281, 27);
        lockedLabel.TabIndex = 222;
        lockedLabel.Text = StringTable.GetText(-399832258);
        lockedLabel.SetTextAlign(System.Drawing.ContentAlignment.TopLeft);
        lockedLabel.SetHideText(false);
        lockedLabel.SetTransitionAngle(700);
        lockedLabel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        lockedLabel.SetShadowColor(System.Drawing.Color.FromArgb(20, 0, 0, 0));
        lockedLabel.SetShadowDepth(1);
        lockedLabel.SetTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        lockedLabel.Visible = false;
        AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        ClientSize = new System.Drawing.Size(692, 284);
        Controls.Add(lockedImage);
        Controls.Add(lockedLabel);
        Controls.Add(saveButton);
        Controls.Add(newButton);
        Controls.Add(deleteButton);
        Controls.Add(detailsGroupBox);
        Controls.Add(listGroupBox);
        Controls.Add(bottomPanel);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        KeyPreview = true;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = StringTable.GetText(-399835272);
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        Text = StringTable.GetText(-399835318);
        Load += new System.EventHandler(OnFormLoad);
        Activated += new System.EventHandler(OnFormActivated);
        FormClosing += new System.Windows.Forms.FormClosingEventHandler(OnFormClosing);
        bottomPanel.ResumeLayout(performLayout: false);
        listGroupBox.ResumeLayout(performLayout: false);
        detailsGroupBox.ResumeLayout(performLayout: false);
        detailsGroupBox.PerformLayout();
        previewPanel.ResumeLayout(performLayout: false);
        ResumeLayout(performLayout: false);
    }
}
