using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using MiscCtrl;

public sealed class RecordEditDialog2 : Form
{
    private bool isDirty;
    private bool changesMade;
    private bool isLoadingRecord;
    private IContainer components;
    private Panel bottomPanel;
    private FlashPanel statusPanel;
    private GlowButton okButton;
    private GlowButton cancelButton;
    private ToolTip toolTip;
    private GlowButton reportButton;
    private GlowButton closeButton;
    private GlowButton saveButton;
    private GlowButton newButton;
    private GlowButton deleteButton;
    private ColorDialog colorDialog;
    internal GroupBox detailsGroup;
    internal GroupBox listGroup;
    private RecordGridView recordGrid;
    private TextBox detailTextBox;
    private Label detailLabel;
    private TextBox nameTextBox;
    private Label nameLabel;
    private DataComboBox typeComboBox;
    private DatePicker datePicker;
    private Label notesLabel;
    private TextBox notesTextBox;
    private DataComboBox categoryComboBox;
    public int selectedRecordId;
    public int selectedTypeId;
    private bool isInitializing;
    public RecordEditDialog2()
    {
        selectedRecordId = -1;
        selectedTypeId = -1;
        isInitializing = true;
        InitializeComponent();
    }

    private void OnFormLoad(object sender, EventArgs e)
    {
        recordGrid.InitializeGrid();
        recordGrid.RefreshData(selectedRecordId);
        selectedRecordId = recordGrid.GetSelectedCount();
        selectedTypeId = recordGrid.GetColumnIndex();
        LoadRecord();
        UpdateButtons();
        isInitializing = false;
    }

    private void OnFormActivated(object sender, EventArgs e)
    {
        datePicker.Focus();
    }

    private void OnFormClosing(object sender, FormClosingEventArgs e)
    {
    }

    private void OnCancelClick(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
    }

    private void OnOkClick(object sender, EventArgs e)
    {
        ((Control)sender).Focus();
        SaveRecord();
        DialogResult = DialogResult.OK;
    }

    private void OnCloseClick(object sender, EventArgs e)
    {
        ((Control)sender).Focus();
        SaveRecord();
        if (changesMade)
        {
            DialogResult = DialogResult.OK;
            return;
        }
        Close();
    }

    private void UpdateButtons()
    {
        if (isDirty && (nameTextBox.Text != string.Empty || detailTextBox.Text != string.Empty))
        {
            saveButton.Enabled = true;
        }
        else
        {
            saveButton.Enabled = false;
        }
        if (selectedRecordId == -1)
        {
            deleteButton.Enabled = false;
            return;
        }
        deleteButton.Enabled = true;
    }

    private void OnFieldChanged(object sender, EventArgs e)
    {
        if (!isInitializing && !isLoadingRecord)
        {
            isDirty = true;
            changesMade = true;
            UpdateButtons();
        }
    }

    private void LoadRecord()
    {
        isLoadingRecord = true;
        if (selectedRecordId != -1)
        {
            datePicker.SetValue(DatabaseHelper.SqlHelpers.ReadField(StringTable.GetText(-399944003), StringTable.GetText(-399824619), selectedRecordId));
            categoryComboBox.Text = DatabaseHelper.SqlHelpers.ReadField(StringTable.GetText(-399944003), StringTable.GetText(-399814215), selectedRecordId).ToString();
            typeComboBox.Text = DatabaseHelper.SqlHelpers.ReadField(StringTable.GetText(-399944055), StringTable.GetText(-399873622), selectedTypeId).ToString();
            nameTextBox.Text = DatabaseHelper.SqlHelpers.ReadField(StringTable.GetText(-399944055), StringTable.GetText(-399805287), selectedTypeId).ToString();
            detailTextBox.Text = DatabaseHelper.SqlHelpers.ReadField(StringTable.GetText(-399944055), StringTable.GetText(-399772667), selectedTypeId).ToString();
            notesTextBox.Text = DatabaseHelper.SqlHelpers.ReadField(StringTable.GetText(-399944003), StringTable.GetText(-399823517), selectedRecordId).ToString();
        }
        else
        {
            ClearFields();
        }
        isLoadingRecord = false;
        UpdateButtons();
    }

    private void SaveRecord()
    {
        if (!isInitializing)
        {
            if (isDirty || selectedRecordId == -1)
            {
                if (nameTextBox.Text != string.Empty || detailTextBox.Text != string.Empty)
                {
                    if (selectedRecordId == -1)
                    {
                        string typeTable = StringTable.GetText(-399944055);
                        var whereParts = new[]
                        {
                            StringTable.GetText(-399787285),
                            AppConfig.PendingId.ToString(),
                            StringTable.GetText(-399944033),
                            nameTextBox.Text.Replace("'", "''"),
                            StringTable.GetText(-399944087),
                            detailTextBox.Text.Replace("'", "''"),
                            StringTable.GetText(-399780250)
                        };
                        selectedTypeId = DatabaseHelper.QueryRunner.FindId(typeTable, string.Concat(whereParts));
                        if (selectedTypeId == -1)
                        {
                            selectedTypeId = DatabaseHelper.DbQueries.GetLastId(StringTable.GetText(-399944055));
                            DatabaseHelper.SqlHelpers.WriteField(StringTable.GetText(-399944055), StringTable.GetText(-399832366), selectedTypeId, DateTime.Now);
                            DatabaseHelper.SqlHelpers.WriteField(StringTable.GetText(-399944055), StringTable.GetText(-399808943), selectedTypeId, AppConfig.PendingId);
                        }
                        selectedRecordId = DatabaseHelper.DbQueries.GetLastId(StringTable.GetText(-399944003));
                        DatabaseHelper.SqlHelpers.WriteField(StringTable.GetText(-399944003), StringTable.GetText(-399832366), selectedRecordId, DateTime.Now);
                        DatabaseHelper.SqlHelpers.WriteField(StringTable.GetText(-399944003), StringTable.GetText(-399808943), selectedRecordId, AppConfig.PendingId);
                        DatabaseHelper.SqlHelpers.WriteField(StringTable.GetText(-399944003), StringTable.GetText(-399944074), selectedRecordId, selectedTypeId);
                        DatabaseHelper.SqlHelpers.WriteField(StringTable.GetText(-399944003), StringTable.GetText(-399944786), selectedRecordId, ReportData.ReadStoredIndex());
                        DatabaseHelper.SqlHelpers.WriteField(StringTable.GetText(-399944003), StringTable.GetText(-399824619), selectedRecordId, DateTime.Now);
                        DatabaseHelper.SqlHelpers.WriteField(StringTable.GetText(-399944003), StringTable.GetText(-399814215), selectedRecordId, StringTable.GetText(-399944127));
                        DatabaseHelper.SqlHelpers.WriteField(StringTable.GetText(-399944003), StringTable.GetText(-399944110), selectedRecordId, true);
                        DatabaseHelper.SqlHelpers.WriteField(StringTable.GetText(-399944003), StringTable.GetText(-399944154), selectedRecordId, true);
                    }
                    DatabaseHelper.SqlHelpers.WriteField(StringTable.GetText(-399944003), StringTable.GetText(-399824619), selectedRecordId, datePicker.GetValue());
                    DatabaseHelper.SqlHelpers.WriteField(StringTable.GetText(-399944003), StringTable.GetText(-399814215), selectedRecordId, categoryComboBox.Text);
                    DatabaseHelper.SqlHelpers.WriteField(StringTable.GetText(-399944055), StringTable.GetText(-399873622), selectedTypeId, typeComboBox.Text);
                    DatabaseHelper.SqlHelpers.WriteField(StringTable.GetText(-399944055), StringTable.GetText(-399805287), selectedTypeId, nameTextBox.Text);
                    DatabaseHelper.SqlHelpers.WriteField(StringTable.GetText(-399944055), StringTable.GetText(-399772667), selectedTypeId, detailTextBox.Text);
                    DatabaseHelper.SqlHelpers.WriteField(StringTable.GetText(-399944003), StringTable.GetText(-399823517), selectedRecordId, notesTextBox.Text);
                    DatabaseHelper.SqlHelpers.WriteField(StringTable.GetText(-399944055), StringTable.GetText(-399832413), selectedTypeId, DateTime.Now);
                    DatabaseHelper.SqlHelpers.WriteField(StringTable.GetText(-399944003), StringTable.GetText(-399832413), selectedRecordId, DateTime.Now);
                    isDirty = false;
                    recordGrid.RemoveLoaded(new RecordGridView.LoadedHandler(OnGridStateChanged));
                    recordGrid.RemoveRefreshed(new RecordGridView.RefreshedHandler(OnGridStateChanged));
                    recordGrid.RefreshData(selectedRecordId);
                    recordGrid.AddLoaded(new RecordGridView.LoadedHandler(OnGridStateChanged));
                    recordGrid.AddRefreshed(new RecordGridView.RefreshedHandler(OnGridStateChanged));
                    UpdateButtons();
                }
            }
        }
    }

    private void ClearFields()
    {
        datePicker.SetValue(DateTime.Now);
        categoryComboBox.Text = string.Empty;
        typeComboBox.Text = string.Empty;
        nameTextBox.Text = string.Empty;
        detailTextBox.Text = string.Empty;
        notesTextBox.Text = string.Empty;
        UpdateButtons();
        datePicker.Focus();
    }

    private void OnNewClick(object sender, EventArgs e)
    {
        selectedRecordId = -1;
        ClearFields();
    }

    private void OnSaveClick(object sender, EventArgs e)
    {
        SaveRecord();
    }

    private void OnDeleteClick(object sender, EventArgs e)
    {
        if (DialogHelper3.ShowConfirmation(StringTable.GetText(-399810415), StringTable.GetText(-399944134), false) && selectedRecordId != -1)
        {
            DatabaseHelper.QueryRunner.DeleteRecord(StringTable.GetText(-399944003), selectedRecordId);
            recordGrid.RefreshData(-1);
            selectedRecordId = recordGrid.GetSelectedCount();
            selectedTypeId = recordGrid.GetColumnIndex();
            LoadRecord();
            UpdateButtons();
        }
    }

    private void OnGridStateChanged(object sender, RecordGridView.GridStateEventArgs e)
    {
        if (!isInitializing)
        {
            if (e.GetRecordId() != -1)
            {
                if (!isInitializing || selectedRecordId == -1)
                {
                    SaveRecord();
                }
            }
            selectedRecordId = e.GetRecordId();
            selectedTypeId = e.GetTypeId();
            LoadRecord();
            UpdateButtons();
        }
    }

    private void OnReportClick(object sender, EventArgs e)
    {
        ReportData.ReportOptions.ShowReport(recordGrid.GetDataSetXml().Replace(StringTable.GetText(-399829096), string.Empty), recordGrid.GetSchemaXml().Replace(StringTable.GetText(-399829125), string.Empty));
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
        ComponentResourceManager resources = new ComponentResourceManager(typeof (RecordEditDialog2));
        bottomPanel = new Panel();
        statusPanel = new FlashPanel();
        closeButton = new GlowButton();
        reportButton = new GlowButton();
        okButton = new GlowButton();
        cancelButton = new GlowButton();
        toolTip = new ToolTip(components);
        listGroup = new GroupBox();
        recordGrid = new RecordGridView();
        detailsGroup = new GroupBox();
        categoryComboBox = new DataComboBox();
        datePicker = new DatePicker();
        notesLabel = new Label();
        notesTextBox = new TextBox();
        detailTextBox = new TextBox();
        detailLabel = new Label();
        nameTextBox = new TextBox();
        nameLabel = new Label();
        typeComboBox = new DataComboBox();
        colorDialog = new ColorDialog();
        saveButton = new GlowButton();
        newButton = new GlowButton();
        deleteButton = new GlowButton();
        bottomPanel.SuspendLayout();
        listGroup.SuspendLayout();
        detailsGroup.SuspendLayout();
        SuspendLayout();
        bottomPanel.Controls.Add(statusPanel);
        bottomPanel.Controls.Add(closeButton);
        bottomPanel.Controls.Add(reportButton);
        bottomPanel.Controls.Add(okButton);
        bottomPanel.Controls.Add(cancelButton);
        bottomPanel.Dock = DockStyle.Bottom;
        bottomPanel.Location = new Point(0, 377);
        bottomPanel.Name = StringTable.GetText(-399809854);
        bottomPanel.Size = new Size(809, 20);
        bottomPanel.TabIndex = 15;
        statusPanel.SetButtonStyle(ButtonStyle.MiddleCenter);
        statusPanel.BackColor = Color.Transparent;
        statusPanel.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        statusPanel.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        statusPanel.SetHoverBorderWidth(0);
        statusPanel.SetTextPadding(5);
        statusPanel.SetBorderColor(Color.White);
        statusPanel.SetHoverBorderColor(Color.Silver);
        statusPanel.SetBorderWidth(1);
        statusPanel.SetBackBottomColor(Color.Silver);
        statusPanel.SetHoverTopColor(Color.Gainsboro);
        statusPanel.SetShowShadow(true);
        statusPanel.SetCompositingQuality(CompositingQuality.HighQuality);
        statusPanel.SetContentPadding(0);
        statusPanel.Dock = DockStyle.Fill;
        statusPanel.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        statusPanel.SetNormalImage(null);
        statusPanel.SetImageOffsetX(0);
        statusPanel.SetHoverAnimating(false);
        statusPanel.SetHoverAnimationInterval(700);
        statusPanel.Location = new Point(30, 0);
        statusPanel.Margin = new Padding(0);
        statusPanel.Name = StringTable.GetText(-399809617);
        statusPanel.SetShadowMode(ImageLayout3.Horizontal);
        statusPanel.Size = new Size(521, 20);
        statusPanel.SetSmoothingMode(SmoothingMode.AntiAlias);
        statusPanel.SetIconAlignment(ButtonBorderStyle.None);
        statusPanel.SetSecondaryText(string.Empty);
        statusPanel.SetTextColor(Color.Black);
        statusPanel.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
        statusPanel.TabIndex = 33;
        statusPanel.Tag = StringTable.GetText(-399809906);
        statusPanel.SetShadowOffset(0);
        statusPanel.SetAnimating(false);
        statusPanel.SetAnimationInterval(700);
        statusPanel.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        statusPanel.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        statusPanel.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        statusPanel.SetShadowBlur(0);
        statusPanel.SetBackTopColor(Color.WhiteSmoke);
        statusPanel.SetBackMidColor(Color.LightGray);
        statusPanel.SetShowBorder(true);
        closeButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        closeButton.BackColor = Color.Transparent;
        closeButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        closeButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        closeButton.SetHoverBorderWidth(0);
        closeButton.SetTextPadding(5);
        closeButton.SetBorderColor(Color.White);
        closeButton.SetHoverBorderColor(Color.Silver);
        closeButton.SetBorderWidth(1);
        closeButton.SetGradientBottomColor(Color.Silver);
        closeButton.SetHoverTopColor(Color.Gainsboro);
        closeButton.SetAnimatePress(true);
        closeButton.SetIsChecked(true);
        closeButton.SetTooltipText(string.Empty);
        closeButton.SetCompositingQuality(CompositingQuality.HighQuality);
        closeButton.SetCornerRadius(0);
        closeButton.Cursor = Cursors.Hand;
        closeButton.SetGlowMode(ButtonState.Pressed);
        closeButton.SetHoverImage(null);
        closeButton.Dock = DockStyle.Right;
        closeButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        closeButton.SetTextHighlightColor(Color.AliceBlue);
        closeButton.SetNormalImage((Bitmap) resources.GetObject(StringTable.GetText(-399809962)));
        closeButton.SetImageOffsetX(2);
        closeButton.SetPulsing(false);
        closeButton.SetPulseInterval(700);
        closeButton.Location = new Point(551, 0);
        closeButton.Margin = new Padding(0);
        closeButton.Name = StringTable.GetText(-399809988);
        closeButton.SetShadowMode(ImageLayout3.Horizontal);
        closeButton.SetFocusState(ImageLayout2.GradientAndGlow);
        closeButton.Size = new Size(86, 20);
        closeButton.SetSmoothingMode(SmoothingMode.AntiAlias);
        closeButton.SetIconAlignment(ButtonBorderStyle.None);
        closeButton.SetSecondaryText(string.Empty);
        closeButton.SetTextColor(Color.Black);
        closeButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
        closeButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        closeButton.SetGlowRadius(0);
        closeButton.TabIndex = 51;
        closeButton.TabStop = false;
        closeButton.Tag = StringTable.GetText(-399809906);
        closeButton.Text = StringTable.GetText(-399810036);
        closeButton.SetGlowSpacing(0);
        closeButton.SetBlinking(false);
        closeButton.SetBlinkInterval(700);
        closeButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        closeButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        closeButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        closeButton.SetTextShadowOffset(0);
        closeButton.SetGradientTopColor(Color.WhiteSmoke);
        closeButton.SetGradientMidColor(Color.LightGray);
        closeButton.SetAnimateHover(true);
        closeButton.SetAlternateTooltipText(string.Empty);
        closeButton.SetPressedImage(null);
        closeButton.Click += OnCloseClick;
        reportButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        reportButton.BackColor = Color.Transparent;
        reportButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        reportButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        reportButton.SetHoverBorderWidth(0);
        reportButton.SetTextPadding(0);
        reportButton.SetBorderColor(Color.White);
        reportButton.SetHoverBorderColor(Color.Silver);
        reportButton.SetBorderWidth(1);
        reportButton.SetGradientBottomColor(Color.Silver);
        reportButton.SetHoverTopColor(Color.Gainsboro);
        reportButton.SetAnimatePress(true);
        reportButton.SetIsChecked(true);
        reportButton.SetTooltipText(string.Empty);
        reportButton.SetCompositingQuality(CompositingQuality.HighQuality);
        reportButton.SetCornerRadius(0);
        reportButton.Cursor = Cursors.Hand;
        reportButton.SetGlowMode(ButtonState.Pressed);
        reportButton.SetHoverImage(null);
        reportButton.Dock = DockStyle.Left;
        reportButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        reportButton.SetTextHighlightColor(Color.AliceBlue);
        reportButton.SetNormalImage((Bitmap) resources.GetObject(StringTable.GetText(-399822094)));
        reportButton.SetImageOffsetX(0);
        reportButton.SetPulsing(false);
        reportButton.SetPulseInterval(700);
        reportButton.Location = new Point(0, 0);
        reportButton.Margin = new Padding(0);
        reportButton.Name = StringTable.GetText(-399822120);
        reportButton.SetShadowMode(ImageLayout3.Horizontal);
        reportButton.SetFocusState(ImageLayout2.GradientAndGlow);
        reportButton.Size = new Size(30, 20);
        reportButton.SetSmoothingMode(SmoothingMode.AntiAlias);
        reportButton.SetIconAlignment(ButtonBorderStyle.None);
        reportButton.SetSecondaryText(string.Empty);
        reportButton.SetTextColor(Color.Black);
        reportButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
        reportButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        reportButton.SetGlowRadius(0);
        reportButton.TabIndex = 49;
        reportButton.TabStop = false;
        reportButton.Tag = StringTable.GetText(-399809906);
        reportButton.SetGlowSpacing(0);
        reportButton.SetBlinking(false);
        reportButton.SetBlinkInterval(700);
        reportButton.SetTextImageLayout(TextImageRelation.ImageAboveText);
        reportButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        reportButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        reportButton.SetTextShadowOffset(0);
        toolTip.SetToolTip(reportButton, StringTable.GetText(-399822168));
        reportButton.SetGradientTopColor(Color.WhiteSmoke);
        reportButton.SetGradientMidColor(Color.LightGray);
        reportButton.SetAnimateHover(true);
        reportButton.SetAlternateTooltipText(string.Empty);
        reportButton.SetPressedImage(null);
        reportButton.Click += OnReportClick;
        okButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        okButton.BackColor = Color.Transparent;
        okButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        okButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        okButton.SetHoverBorderWidth(0);
        okButton.SetTextPadding(5);
        okButton.SetBorderColor(Color.White);
        okButton.SetHoverBorderColor(Color.Silver);
        okButton.SetBorderWidth(1);
        okButton.SetGradientBottomColor(Color.Silver);
        okButton.SetHoverTopColor(Color.Gainsboro);
        okButton.SetAnimatePress(true);
        okButton.SetIsChecked(true);
        okButton.SetTooltipText(string.Empty);
        okButton.SetCompositingQuality(CompositingQuality.HighQuality);
        okButton.SetCornerRadius(0);
        okButton.Cursor = Cursors.Hand;
        okButton.SetGlowMode(ButtonState.Pressed);
        okButton.SetHoverImage(null);
        okButton.Dock = DockStyle.Right;
        okButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        okButton.SetTextHighlightColor(Color.AliceBlue);
        okButton.SetNormalImage((Bitmap) resources.GetObject(StringTable.GetText(-399809874)));
        okButton.SetImageOffsetX(2);
        okButton.SetPulsing(false);
        okButton.SetPulseInterval(700);
        okButton.Location = new Point(637, 0);
        okButton.Margin = new Padding(0);
        okButton.Name = StringTable.GetText(-399809861);
        okButton.SetShadowMode(ImageLayout3.Horizontal);
        okButton.SetFocusState(ImageLayout2.GradientAndGlow);
        okButton.Size = new Size(86, 20);
        okButton.SetSmoothingMode(SmoothingMode.AntiAlias);
        okButton.SetIconAlignment(ButtonBorderStyle.None);
        okButton.SetSecondaryText(string.Empty);
        okButton.SetTextColor(Color.Black);
        okButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
        okButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        okButton.SetGlowRadius(0);
        okButton.TabIndex = 35;
        okButton.TabStop = false;
        okButton.Tag = StringTable.GetText(-399809906);
        okButton.Text = StringTable.GetText(-399804785);
        okButton.SetGlowSpacing(0);
        okButton.SetBlinking(false);
        okButton.SetBlinkInterval(700);
        okButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        okButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        okButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        okButton.SetTextShadowOffset(0);
        okButton.SetGradientTopColor(Color.WhiteSmoke);
        okButton.SetGradientMidColor(Color.LightGray);
        okButton.SetAnimateHover(true);
        okButton.SetAlternateTooltipText(string.Empty);
        okButton.SetPressedImage(null);
        okButton.Visible = false;
        okButton.Click += OnOkClick;
        cancelButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        cancelButton.BackColor = Color.Transparent;
        cancelButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        cancelButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        cancelButton.SetHoverBorderWidth(0);
        cancelButton.SetTextPadding(5);
        cancelButton.SetBorderColor(Color.White);
        cancelButton.SetHoverBorderColor(Color.Silver);
        cancelButton.SetBorderWidth(1);
        cancelButton.SetGradientBottomColor(Color.Silver);
        cancelButton.SetHoverTopColor(Color.Gainsboro);
        cancelButton.SetAnimatePress(true);
        cancelButton.SetIsChecked(true);
        cancelButton.SetTooltipText(string.Empty);
        cancelButton.SetCompositingQuality(CompositingQuality.HighQuality);
        cancelButton.SetCornerRadius(0);
        cancelButton.Cursor = Cursors.Hand;
        cancelButton.SetGlowMode(ButtonState.Pressed);
        cancelButton.SetHoverImage(null);
        cancelButton.Dock = DockStyle.Right;
        cancelButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        cancelButton.SetTextHighlightColor(Color.AliceBlue);
        cancelButton.SetNormalImage((Bitmap) resources.GetObject(StringTable.GetText(-399809944)));
        cancelButton.SetImageOffsetX(2);
        cancelButton.SetPulsing(false);
        cancelButton.SetPulseInterval(700);
        cancelButton.Location = new Point(723, 0);
        cancelButton.Margin = new Padding(0);
        cancelButton.Name = StringTable.GetText(-399809935);
        cancelButton.SetShadowMode(ImageLayout3.Horizontal);
        cancelButton.SetFocusState(ImageLayout2.GradientAndGlow);
        cancelButton.Size = new Size(86, 20);
        cancelButton.SetSmoothingMode(SmoothingMode.AntiAlias);
        cancelButton.SetIconAlignment(ButtonBorderStyle.None);
        cancelButton.SetSecondaryText(string.Empty);
        cancelButton.SetTextColor(Color.Black);
        cancelButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
        cancelButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        cancelButton.SetGlowRadius(0);
        cancelButton.TabIndex = 34;
        cancelButton.TabStop = false;
        cancelButton.Tag = StringTable.GetText(-399809906);
        cancelButton.Text = StringTable.GetText(-399809984);
        cancelButton.SetGlowSpacing(0);
        cancelButton.SetBlinking(false);
        cancelButton.SetBlinkInterval(700);
        cancelButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        cancelButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        cancelButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        cancelButton.SetTextShadowOffset(0);
        cancelButton.SetGradientTopColor(Color.WhiteSmoke);
        cancelButton.SetGradientMidColor(Color.LightGray);
        cancelButton.SetAnimateHover(true);
        cancelButton.SetAlternateTooltipText(string.Empty);
        cancelButton.SetPressedImage(null);
        cancelButton.Visible = false;
        cancelButton.Click += OnCancelClick;
        listGroup.Controls.Add(recordGrid);
        listGroup.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        listGroup.ForeColor = Color.SteelBlue;
        listGroup.Location = new Point(10, 10);
        listGroup.Name = StringTable.GetText(-399832089);
        listGroup.Padding = new Padding(10, 8, 10, 10);
        listGroup.Size = new Size(510, 317);
        listGroup.TabIndex = 1;
        listGroup.TabStop = false;
        listGroup.Text = StringTable.GetText(-399943684);
        recordGrid.AllowAdd = true;
        recordGrid.AllowDelete = true;
        recordGrid.AllowEdit = true;
        recordGrid.AllowRefresh = true;
        recordGrid.AllowPrint = false;
        recordGrid.AllowReset = true;
        recordGrid.AllowPaste = false;
        recordGrid.AllowExport = false;
        recordGrid.AllowCopy = false;
        recordGrid.SelectedId = -1;
        recordGrid.SortColumn = StringTable.GetText(-399943715);
        recordGrid.FilterText = string.Empty;
        recordGrid.SortExpression = string.Empty;
        recordGrid.PreviewImage = null;
        recordGrid.Title = StringTable.GetText(-399943728);
        recordGrid.TitleVisible = false;
        recordGrid.ShowColumnHeaders = true;
        recordGrid.AddButton = null;
        recordGrid.DeleteButton = null;
        recordGrid.EditButton = null;
        recordGrid.SettingsButton = null;
        recordGrid.ToolbarRefreshItem = null;
        recordGrid.ToolbarDeleteItem = null;
        recordGrid.ToolbarAddItem = null;
        recordGrid.ToolbarEditItem = null;
        recordGrid.Dock = DockStyle.Fill;
        recordGrid.AutoRefresh = false;
        recordGrid.SortOnLoad = false;
        recordGrid.HeaderFont = new Font(StringTable.GetText(-399803699), 8f);
        recordGrid.ColumnHeaderFont = new Font(StringTable.GetText(-399803699), 9f, FontStyle.Bold);
        recordGrid.ColumnHeaderHeight = 24;
        recordGrid.SelectedCount = -1;
        recordGrid.KeyField = null;
        recordGrid.Location = new Point(10, 21);
        recordGrid.Name = StringTable.GetText(-399943773);
        recordGrid.ShowRowCount = true;
        recordGrid.ExtraFilter = null;
        recordGrid.RowHeight = 20;
        recordGrid.FilterValue = null;
        recordGrid.OpensOnDoubleClick = false;
        recordGrid.ContextMenuEnabled = false;
        recordGrid.Size = new Size(490, 286);
        recordGrid.ColumnNames = null;
        recordGrid.FormatName = null;
        recordGrid.TabIndex = 251;
        RecordGridView grid = recordGrid;
        string[] columns = new string[3];
        columns[0] = StringTable.GetText(-399824619);
        columns[1] = StringTable.GetText(-399943760);
        columns[2] = StringTable.GetText(-399943715);
        grid.DisplayColumns = columns;
        recordGrid.TableName = null;
        recordGrid.AddLoaded(new RecordGridView.LoadedHandler(OnGridStateChanged));
        recordGrid.AddRefreshed(new RecordGridView.RefreshedHandler(OnGridStateChanged));
        detailsGroup.BackColor = SystemColors.Control;
        detailsGroup.Controls.Add(categoryComboBox);
        detailsGroup.Controls.Add(datePicker);
        detailsGroup.Controls.Add(notesLabel);
        detailsGroup.Controls.Add(notesTextBox);
        detailsGroup.Controls.Add(detailTextBox);
        detailsGroup.Controls.Add(detailLabel);
        detailsGroup.Controls.Add(nameTextBox);
        detailsGroup.Controls.Add(nameLabel);
        detailsGroup.Controls.Add(typeComboBox);
        detailsGroup.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        detailsGroup.ForeColor = Color.SteelBlue;
        detailsGroup.Location = new Point(529, 10);
        detailsGroup.Name = StringTable.GetText(-399832112);
        detailsGroup.Padding = new Padding(2, 8, 2, 10);
        detailsGroup.Size = new Size(270, 317);
        detailsGroup.TabIndex = 0;
        detailsGroup.TabStop = false;
        detailsGroup.Text = StringTable.GetText(-399943778);
        categoryComboBox.ActiveToolTip = true;
        categoryComboBox.CanEdit = true;
        categoryComboBox.ComboBoxFlatStyle = FlatStyle.Standard;
        categoryComboBox.ComboBoxFont = new Font(StringTable.GetText(-399803699), 8.25f);
        categoryComboBox.DataBaseBuildListField = string.Empty;
        categoryComboBox.DataFieldName = StringTable.GetText(-399943859);
        categoryComboBox.Font = new Font(StringTable.GetText(-399803699), 8.25f);
        categoryComboBox.ForeColor = Color.Black;
        categoryComboBox.HideLabel = false;
        categoryComboBox.IsFlat = false;
        categoryComboBox.Location = new Point(20, 65);
        categoryComboBox.Name = StringTable.GetText(-399879973);
        categoryComboBox.ReadOnly = false;
        categoryComboBox.Size = new Size(230, 37);
        categoryComboBox.Sorted = true;
        categoryComboBox.TabIndex = 1;
        categoryComboBox.Title = StringTable.GetText(-399809661);
        categoryComboBox.UseFileId = false;
        categoryComboBox.Change += OnFieldChanged;
        datePicker.SetCustomFormat(StringTable.GetText(-399943852));
        datePicker.SetPickerFont(new Font(StringTable.GetText(-399803699), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0));
        datePicker.ForeColor = Color.Black;
        datePicker.SetFormat(DateTimePickerFormat.Long);
        datePicker.SetShowCheckBox(false);
        datePicker.Location = new Point(20, 25);
        datePicker.Name = StringTable.GetText(-399943898);
        datePicker.SetShowUpDown(false);
        datePicker.SetReadOnly(false);
        datePicker.Size = new Size(230, 37);
        datePicker.TabIndex = 0;
        datePicker.SetTitle(StringTable.GetText(-399943922));
        datePicker.SetValue(new DateTime(2010, 9, 10, 0, 0, 0, 0));
        datePicker.AddDateChanged(new DatePicker.DateChangedHandler(OnFieldChanged));
        notesLabel.AutoSize = true;
        notesLabel.FlatStyle = FlatStyle.System;
        notesLabel.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        notesLabel.ForeColor = Color.Black;
        notesLabel.Location = new Point(20, 225);
        notesLabel.Margin = new Padding(0);
        notesLabel.Name = StringTable.GetText(-399895661);
        notesLabel.Size = new Size(75, 14);
        notesLabel.TabIndex = 212;
        notesLabel.Text = StringTable.GetText(-399823555);
        notesLabel.TextAlign = ContentAlignment.MiddleLeft;
        notesTextBox.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        notesTextBox.Location = new Point(20, 240);
        notesTextBox.Margin = new Padding(0);
        notesTextBox.Multiline = true;
        notesTextBox.Name = StringTable.GetText(-399823602);
        notesTextBox.ScrollBars = ScrollBars.Vertical;
        notesTextBox.Size = new Size(230, 65);
        notesTextBox.TabIndex = 5;
        notesTextBox.TextChanged += OnFieldChanged;
        detailTextBox.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        detailTextBox.ForeColor = Color.Black;
        detailTextBox.Location = new Point(20, 200);
        detailTextBox.Margin = new Padding(0);
        detailTextBox.Name = StringTable.GetText(-399775153);
        detailTextBox.Size = new Size(230, 20);
        detailTextBox.TabIndex = 4;
        detailTextBox.TextChanged += OnFieldChanged;
        detailLabel.AutoSize = true;
        detailLabel.FlatStyle = FlatStyle.System;
        detailLabel.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        detailLabel.ForeColor = Color.Black;
        detailLabel.Location = new Point(20, 185);
        detailLabel.Margin = new Padding(0);
        detailLabel.Name = StringTable.GetText(-399815901);
        detailLabel.Size = new Size(43, 14);
        detailLabel.TabIndex = 209;
        detailLabel.Text = StringTable.GetText(-399813972);
        detailLabel.TextAlign = ContentAlignment.MiddleLeft;
        nameTextBox.AcceptsReturn = true;
        nameTextBox.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        nameTextBox.ForeColor = Color.Black;
        nameTextBox.Location = new Point(20, 160);
        nameTextBox.Margin = new Padding(0);
        nameTextBox.Name = StringTable.GetText(-399891004);
        nameTextBox.Size = new Size(230, 20);
        nameTextBox.TabIndex = 3;
        nameTextBox.TextChanged += OnFieldChanged;
        nameLabel.AutoSize = true;
        nameLabel.FlatStyle = FlatStyle.System;
        nameLabel.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        nameLabel.ForeColor = Color.Black;
        nameLabel.Location = new Point(20, 145);
        nameLabel.Margin = new Padding(0);
        nameLabel.Name = StringTable.GetText(-399816459);
        nameLabel.Size = new Size(28, 14);
        nameLabel.TabIndex = 208;
        nameLabel.Text = StringTable.GetText(-399813926);
        nameLabel.TextAlign = ContentAlignment.MiddleLeft;
        typeComboBox.ActiveToolTip = true;
        typeComboBox.CanEdit = true;
        typeComboBox.ComboBoxFlatStyle = FlatStyle.Standard;
        typeComboBox.ComboBoxFont = new Font(StringTable.GetText(-399803699), 8.25f);
        typeComboBox.DataBaseBuildListField = string.Empty;
        typeComboBox.DataFieldName = StringTable.GetText(-399873622);
        typeComboBox.Font = new Font(StringTable.GetText(-399803699), 8.25f);
        typeComboBox.ForeColor = Color.Black;
        typeComboBox.HideLabel = false;
        typeComboBox.IsFlat = false;
        typeComboBox.Location = new Point(20, 105);
        typeComboBox.Name = StringTable.GetText(-399890982);
        typeComboBox.ReadOnly = false;
        typeComboBox.Size = new Size(230, 38);
        typeComboBox.Sorted = true;
        typeComboBox.TabIndex = 2;
        typeComboBox.Title = StringTable.GetText(-399813947);
        typeComboBox.UseFileId = false;
        typeComboBox.Change += OnFieldChanged;
        colorDialog.FullOpen = true;
        saveButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        saveButton.BackColor = Color.Transparent;
        saveButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        saveButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        saveButton.SetHoverBorderWidth(0);
        saveButton.SetTextPadding(5);
        saveButton.SetBorderColor(Color.White);
        saveButton.SetHoverBorderColor(Color.Silver);
        saveButton.SetBorderWidth(1);
        saveButton.SetGradientBottomColor(Color.Silver);
        saveButton.SetHoverTopColor(Color.Gainsboro);
        saveButton.SetAnimatePress(true);
        saveButton.SetIsChecked(true);
        saveButton.SetTooltipText(string.Empty);
        saveButton.SetCompositingQuality(CompositingQuality.HighQuality);
        saveButton.SetCornerRadius(5);
        saveButton.Cursor = Cursors.Hand;
        saveButton.SetGlowMode(ButtonState.Pressed);
        saveButton.SetHoverImage(null);
        saveButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        saveButton.SetTextHighlightColor(Color.AliceBlue);
        saveButton.SetNormalImage((Bitmap) resources.GetObject(StringTable.GetText(-399812702)));
        saveButton.SetImageOffsetX(2);
        saveButton.SetPulsing(false);
        saveButton.SetPulseInterval(700);
        saveButton.Location = new Point(710, 341);
        saveButton.Margin = new Padding(0);
        saveButton.Name = StringTable.GetText(-399812727);
        saveButton.SetShadowMode(ImageLayout3.Horizontal);
        saveButton.SetFocusState(ImageLayout2.GradientAndGlow);
        saveButton.Size = new Size(89, 22);
        saveButton.SetSmoothingMode(SmoothingMode.AntiAlias);
        saveButton.SetIconAlignment(ButtonBorderStyle.None);
        saveButton.SetSecondaryText(string.Empty);
        saveButton.SetTextColor(Color.Black);
        saveButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
        saveButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        saveButton.SetGlowRadius(0);
        saveButton.TabIndex = 199;
        saveButton.TabStop = false;
        saveButton.Tag = StringTable.GetText(-399809906);
        saveButton.Text = StringTable.GetText(-399832894);
        saveButton.SetGlowSpacing(0);
        saveButton.SetBlinking(false);
        saveButton.SetBlinkInterval(700);
        saveButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        saveButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        saveButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        saveButton.SetTextShadowOffset(0);
        saveButton.SetGradientTopColor(Color.WhiteSmoke);
        saveButton.SetGradientMidColor(Color.LightGray);
        saveButton.SetAnimateHover(true);
        saveButton.SetAlternateTooltipText(string.Empty);
        saveButton.SetPressedImage(null);
        saveButton.Click += OnSaveClick;
        newButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        newButton.BackColor = Color.Transparent;
        newButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        newButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        newButton.SetHoverBorderWidth(0);
        newButton.SetTextPadding(5);
        newButton.SetBorderColor(Color.White);
        newButton.SetHoverBorderColor(Color.Silver);
        newButton.SetBorderWidth(1);
        newButton.SetGradientBottomColor(Color.Silver);
        newButton.SetHoverTopColor(Color.Gainsboro);
        newButton.SetAnimatePress(true);
        newButton.SetIsChecked(true);
        newButton.SetTooltipText(string.Empty);
        newButton.SetCompositingQuality(CompositingQuality.HighQuality);
        newButton.SetCornerRadius(5);
        newButton.Cursor = Cursors.Hand;
        newButton.SetGlowMode(ButtonState.Pressed);
        newButton.SetHoverImage(null);
        newButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        newButton.SetTextHighlightColor(Color.AliceBlue);
        newButton.SetNormalImage((Bitmap) resources.GetObject(StringTable.GetText(-399811587)));
        newButton.SetImageOffsetX(2);
        newButton.SetPulsing(false);
        newButton.SetPulseInterval(700);
        newButton.Location = new Point(512, 341);
        newButton.Margin = new Padding(0);
        newButton.Name = StringTable.GetText(-399811639);
        newButton.SetShadowMode(ImageLayout3.Horizontal);
        newButton.SetFocusState(ImageLayout2.GradientAndGlow);
        newButton.Size = new Size(89, 22);
        newButton.SetSmoothingMode(SmoothingMode.AntiAlias);
        newButton.SetIconAlignment(ButtonBorderStyle.None);
        newButton.SetSecondaryText(string.Empty);
        newButton.SetTextColor(Color.Black);
        newButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
        newButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        newButton.SetGlowRadius(0);
        newButton.TabIndex = 197;
        newButton.TabStop = false;
        newButton.Tag = StringTable.GetText(-399809906);
        newButton.Text = StringTable.GetText(-399832916);
        newButton.SetGlowSpacing(0);
        newButton.SetBlinking(false);
        newButton.SetBlinkInterval(700);
        newButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        newButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        newButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        newButton.SetTextShadowOffset(0);
        newButton.SetGradientTopColor(Color.WhiteSmoke);
        newButton.SetGradientMidColor(Color.LightGray);
        newButton.SetAnimateHover(true);
        newButton.SetAlternateTooltipText(string.Empty);
        newButton.SetPressedImage(null);
        newButton.Click += OnNewClick;
        deleteButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        deleteButton.BackColor = Color.Transparent;
        deleteButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        deleteButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        deleteButton.SetHoverBorderWidth(0);
        deleteButton.SetTextPadding(5);
        deleteButton.SetBorderColor(Color.White);
        deleteButton.SetHoverBorderColor(Color.Silver);
        deleteButton.SetBorderWidth(1);
        deleteButton.SetGradientBottomColor(Color.Silver);
        deleteButton.SetHoverTopColor(Color.Gainsboro);
        deleteButton.SetAnimatePress(true);
        deleteButton.SetIsChecked(true);
        deleteButton.SetTooltipText(string.Empty);
        deleteButton.SetCompositingQuality(CompositingQuality.HighQuality);
        deleteButton.SetCornerRadius(5);
        deleteButton.Cursor = Cursors.Hand;
        deleteButton.SetGlowMode(ButtonState.Pressed);
        deleteButton.SetHoverImage(null);
        deleteButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        deleteButton.SetTextHighlightColor(Color.AliceBlue);
        deleteButton.SetNormalImage((Bitmap) resources.GetObject(StringTable.GetText(-399812024)));
        deleteButton.SetImageOffsetX(2);
        deleteButton.SetPulsing(false);
        deleteButton.SetPulseInterval(700);
        deleteButton.Location = new Point(611, 341);
        deleteButton.Margin = new Padding(0);
        deleteButton.Name = StringTable.GetText(-399812015);
        deleteButton.SetShadowMode(ImageLayout3.Horizontal);
        deleteButton.SetFocusState(ImageLayout2.GradientAndGlow);
        deleteButton.Size = new Size(89, 22);
        deleteButton.SetSmoothingMode(SmoothingMode.AntiAlias);
        deleteButton.SetIconAlignment(ButtonBorderStyle.None);
        deleteButton.SetSecondaryText(string.Empty);
        deleteButton.SetTextColor(Color.Black);
        deleteButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
        deleteButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        deleteButton.SetGlowRadius(0);
        deleteButton.TabIndex = 198;
        deleteButton.TabStop = false;
        deleteButton.Tag = StringTable.GetText(-399809906);
        deleteButton.Text = StringTable.GetText(-399812064);
        deleteButton.SetGlowSpacing(0);
        deleteButton.SetBlinking(false);
        deleteButton.SetBlinkInterval(700);
        deleteButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        deleteButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        deleteButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        deleteButton.SetTextShadowOffset(0);
        deleteButton.SetGradientTopColor(Color.WhiteSmoke);
        deleteButton.SetGradientMidColor(Color.LightGray);
        deleteButton.SetAnimateHover(true);
        deleteButton.SetAlternateTooltipText(string.Empty);
        deleteButton.SetPressedImage(null);
        deleteButton.Click += OnDeleteClick;
        AutoScaleMode = AutoScaleMode.None;
        ClientSize = new Size(809, 397);
        Controls.Add(saveButton);
        Controls.Add(newButton);
        Controls.Add(deleteButton);
        Controls.Add(detailsGroup);
        Controls.Add(listGroup);
        Controls.Add(bottomPanel);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        KeyPreview = true;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = StringTable.GetText(-399943914);
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = StringTable.GetText(-399944450);
        Load += OnFormLoad;
        Activated += OnFormActivated;
        FormClosing += OnFormClosing;
        bottomPanel.ResumeLayout(false);
        listGroup.ResumeLayout(false);
        detailsGroup.ResumeLayout(false);
        detailsGroup.PerformLayout();
        ResumeLayout(false);
    }
}
