/*
 * A modal form that edits one database row through a TableSession. On load it uses the given
 * recordId, or, when recordId is -1, takes an id from GetLastId and fills in the row's fields as a
 * new record. Load builds the session's statement lines, loads the row and copies its fields into
 * the controls; OK copies the controls back, saves and sets DialogResult to OK. On closing with
 * any other result a new record's row is deleted by id, and the session is disposed in every case.
 */
using System;
using System.Data;
using System.Drawing;
using static Ctrls.Properties;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Drawing2D;

public sealed class RecordEditDialog : Form
{
    /// <summary>
    /// Set only in the Load handler; it decides both the field seeding and the delete on close.
    /// </summary>
    private bool isNew = false;
    /// <summary>
    /// -1 means no existing record, so the dialog creates one; a caller editing a row sets its id
    /// before showing.
    /// </summary>
    public int recordId = -1;
    public int parentId = -1;
    private IContainer components;
    private Label descriptionLabel;
    private TextBox descriptionTextBox;
    private ToolTip toolTip;
    private TextBox modifiedTextBox;
    private TextBox createdTextBox;
    private Label modifiedLabel;
    private Label createdLabel;
    private DatePicker datePicker;
    private GradientPanel buttonPanel;
    private GlowButton okButton;
    private SpacerPanel spacer;
    private GlowButton cancelButton;
    /// <summary>
    /// Used for the dialog's whole lifetime and disposed in FormClosing, not in Dispose.
    /// </summary>
    private DatabaseHelper.TableSession session = new DatabaseHelper.TableSession();
    public RecordEditDialog()
    {
        InitializeComponent();
    }
    private void RecordEditDialog_Load(object sender, EventArgs e)
    {
        if (recordId == -1)
        {
            isNew = true;
            recordId = DatabaseHelper.DbQueries.GetLastId(StringTable.GetText(-399824388));
        }
        session.Statements.Lines.Add(StringTable.GetText(-399824439));
        session.Statements.Lines.Add(StringTable.GetText(-399824547));
        // recordId is appended to the last statement line, so it must be resolved before this
        // point.
        session.Statements.Lines.Add(StringTable.GetText(-399824601) + recordId.ToString());
        session.Load();
        if (isNew)
        {
            // These writes come after Load, so they replace what the loaded row held; the three
            // date fields all start at the current time.
            session.SetField(StringTable.GetText(-399808943), (object) AppConfig.PendingId.ToString());
            session.SetField(StringTable.GetText(-399824634), (object) parentId);
            session.SetField(StringTable.GetText(-399817708), (object) DateTime.Now);
            session.SetField(StringTable.GetText(-399817243), (object) DateTime.Now);
            session.SetField(StringTable.GetText(-399824619), (object) DateTime.Now);
            session.SetField(StringTable.GetText(-399823131), (object) string.Empty);
        }
        LoadFields();
        UpdateOkButton();
    }
    private void RecordEditDialog_Activated(object sender, EventArgs e)
    {
        datePicker.Focus();
    }
    private void RecordEditDialog_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Cancel, the close box or any other non-OK result on a new record removes the row added
        // for it.
        if (DialogResult != DialogResult.OK)
            if (isNew)
                DatabaseHelper.QueryRunner.DeleteById(StringTable.GetText(-399824388), recordId);
        session.Dispose();
    }
    private void CancelButton_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
    }
    private void OkButton_Click(object sender, EventArgs e)
    {
        ((Control)sender).Focus();
        SaveFields();
        session.Save();
        DialogResult = DialogResult.OK;
    }
    private void UpdateOkButton()
    {
        // For example, "   " trims to empty, so OK stays disabled.
        if (descriptionTextBox.Text.Trim() != string.Empty)
        {
            okButton.Enabled = true;
            return;
        }
        okButton.Enabled = false;
    }
    private void InputChanged(object sender, EventArgs e)
    {
        UpdateOkButton();
    }
    private void LoadFields()
    {
        // A DBNull value falls back to the current time instead of reaching Convert.ToDateTime.
        if (session.GetField(StringTable.GetText(-399824619)) != DBNull.Value)
            datePicker.SetValue(Convert.ToDateTime(session.GetField(StringTable.GetText(-399824619))));
        else
            datePicker.SetValue(DateTime.Now);
        descriptionTextBox.Text = session.GetField(StringTable.GetText(-399823131)).ToString();
        if (session.GetField(StringTable.GetText(-399817708)) != DBNull.Value)
            createdTextBox.Text = Convert.ToDateTime(session.GetField(StringTable.GetText(-399817708))).ToShortDateString();
        else
            createdTextBox.Text = DateTime.Now.ToShortDateString();
        if (session.GetField(StringTable.GetText(-399817243)) != DBNull.Value)
            modifiedTextBox.Text = Convert.ToDateTime(session.GetField(StringTable.GetText(-399817243))).ToShortDateString();
        else
            modifiedTextBox.Text = DateTime.Now.ToShortDateString();
    }
    private void SaveFields()
    {
        session.SetField(StringTable.GetText(-399824619), datePicker.GetValue());
        session.SetField(StringTable.GetText(-399823131), descriptionTextBox.Text);
        // The field shown in modifiedTextBox is stamped on every save; the field shown in
        // createdTextBox is not written here, so it keeps its first value.
        session.SetField(StringTable.GetText(-399817243), DateTime.Now);
    }
    protected override void Dispose(bool disposing)
    {
        // components holds the tooltip; the other controls are disposed through the form's
        // Controls collection by the base class.
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }
    /// <summary>
    /// Both descriptionTextBox's TextChanged and the date picker's value-changed handler run
    /// InputChanged, so OK is re-checked after either input changes.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        var resources = new ComponentResourceManager(typeof (RecordEditDialog));
        toolTip = new ToolTip(components);
        modifiedTextBox = new TextBox();
        createdTextBox = new TextBox();
        modifiedLabel = new Label();
        createdLabel = new Label();
        descriptionLabel = new Label();
        descriptionTextBox = new TextBox();
        buttonPanel = new GradientPanel();
        okButton = new GlowButton();
        spacer = new SpacerPanel();
        cancelButton = new GlowButton();
        datePicker = new DatePicker();
        buttonPanel.SuspendLayout();
        SuspendLayout();
        toolTip.ToolTipIcon = ToolTipIcon.Info;
        toolTip.ToolTipTitle = StringTable.GetText(-399816722);
        modifiedTextBox.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        modifiedTextBox.Location = new Point(126, 106);
        modifiedTextBox.Margin = new Padding(0);
        modifiedTextBox.Name = StringTable.GetText(-399823115);
        modifiedTextBox.ReadOnly = true;
        modifiedTextBox.Size = new Size(60, 20);
        modifiedTextBox.TabIndex = 176;
        modifiedTextBox.Text = StringTable.GetText(-399823161);
        createdTextBox.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        createdTextBox.Location = new Point(61, 105);
        createdTextBox.Margin = new Padding(0);
        createdTextBox.Name = StringTable.GetText(-399823146);
        createdTextBox.ReadOnly = true;
        createdTextBox.Size = new Size(60, 20);
        createdTextBox.TabIndex = 175;
        createdTextBox.Text = StringTable.GetText(-399823161);
        modifiedLabel.AutoSize = true;
        modifiedLabel.FlatStyle = FlatStyle.System;
        modifiedLabel.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        modifiedLabel.Location = new Point(126, 90);
        modifiedLabel.Margin = new Padding(0);
        modifiedLabel.Name = StringTable.GetText(-399819992);
        modifiedLabel.Size = new Size(52, 14);
        modifiedLabel.TabIndex = 174;
        modifiedLabel.Text = StringTable.GetText(-399823200);
        modifiedLabel.TextAlign = ContentAlignment.MiddleLeft;
        createdLabel.AutoSize = true;
        createdLabel.FlatStyle = FlatStyle.System;
        createdLabel.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        createdLabel.Location = new Point(61, 90);
        createdLabel.Margin = new Padding(0);
        createdLabel.Name = StringTable.GetText(-399823181);
        createdLabel.Size = new Size(41, 14);
        createdLabel.TabIndex = 173;
        createdLabel.Text = StringTable.GetText(-399823226);
        createdLabel.TextAlign = ContentAlignment.MiddleLeft;
        descriptionLabel.FlatStyle = FlatStyle.System;
        descriptionLabel.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        descriptionLabel.Location = new Point(10, 50);
        descriptionLabel.Margin = new Padding(0);
        descriptionLabel.Name = StringTable.GetText(-399819851);
        descriptionLabel.Size = new Size(121, 13);
        descriptionLabel.TabIndex = 43;
        descriptionLabel.Text = StringTable.GetText(-399807095);
        descriptionLabel.TextAlign = ContentAlignment.MiddleLeft;
        descriptionTextBox.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        descriptionTextBox.Location = new Point(10, 65);
        descriptionTextBox.Margin = new Padding(0);
        descriptionTextBox.Multiline = true;
        descriptionTextBox.Name = StringTable.GetText(-399823212);
        descriptionTextBox.ScrollBars = ScrollBars.Vertical;
        descriptionTextBox.Size = new Size(700, 75);
        descriptionTextBox.TabIndex = 18;
        descriptionTextBox.TextChanged += InputChanged;
        buttonPanel.SetPanelMode(GradientPanel.PanelMode.Normal);
        buttonPanel.SetHoverEnabled(false);
        buttonPanel.BackColor = Color.FromArgb(235, 235, 235);
        buttonPanel.GetPanelBorder().SetBottomColor(Color.Gray);
        buttonPanel.GetPanelBorder().SetBottomVisible(false);
        buttonPanel.GetPanelBorder().SetBottomWidth(1);
        buttonPanel.GetPanelBorder().SetLeftColor(Color.Gray);
        buttonPanel.GetPanelBorder().SetLeftVisible(false);
        buttonPanel.GetPanelBorder().SetLeftWidth(1);
        buttonPanel.GetPanelBorder().SetRightColor(Color.Gray);
        buttonPanel.GetPanelBorder().SetRightVisible(false);
        buttonPanel.GetPanelBorder().SetRightWidth(1);
        buttonPanel.GetPanelBorder().SetTopColor(Color.Gray);
        buttonPanel.GetPanelBorder().SetTopVisible(false);
        buttonPanel.GetPanelBorder().SetTopWidth(1);
        buttonPanel.SetSecondaryColor(Color.Silver);
        buttonPanel.SetCompositingQuality(CompositingQuality.HighQuality);
        buttonPanel.Controls.Add(okButton);
        buttonPanel.Controls.Add(spacer);
        buttonPanel.Controls.Add(cancelButton);
        buttonPanel.Dock = DockStyle.Bottom;
        buttonPanel.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        buttonPanel.GetGradientBackground().SetColor1(Color.Blue);
        buttonPanel.GetGradientBackground().SetColor2(Color.White);
        buttonPanel.GetGradientBackground().SetEnabled(false);
        buttonPanel.GetGradientBackground().SetGradientMode(GradientBackground.Mode.Horizontal);
        buttonPanel.GetGradientBackground().SetMargin(new Rectangle(-1, -1, 2, 2));
        buttonPanel.Location = new Point(0, 156);
        buttonPanel.Name = StringTable.GetText(-399809854);
        buttonPanel.Padding = new Padding(10, 5, 10, 5);
        buttonPanel.SetBottomFillImage((Bitmap) null);
        buttonPanel.SetTopImageAlpha(0);
        buttonPanel.SetBottomLeftImage((Bitmap) null);
        buttonPanel.SetBottomRightImage((Bitmap) null);
        buttonPanel.SetLeftBottomImage((Bitmap) null);
        buttonPanel.SetLeftFillImage((Bitmap) null);
        buttonPanel.SetBottomImageAlpha(0);
        buttonPanel.SetLeftTopImage((Bitmap) null);
        buttonPanel.SetRightBottomImage((Bitmap) null);
        buttonPanel.SetRightFillImage((Bitmap) null);
        buttonPanel.SetRightImageAlpha(0);
        buttonPanel.SetRightTopImage((Bitmap) null);
        buttonPanel.SetTopFillImage((Bitmap) null);
        buttonPanel.SetImageAlpha(0);
        buttonPanel.SetTopLeftImage((Bitmap) null);
        buttonPanel.SetTopRightImage((Bitmap) null);
        buttonPanel.SetFillColor(Color.White);
        buttonPanel.SetShowOutline(false);
        buttonPanel.SetOutlineColor(Color.White);
        buttonPanel.SetCornerRadius(1);
        buttonPanel.SetFillMode(GradientPanel.FillMode.None);
        buttonPanel.Size = new Size(719, 30);
        buttonPanel.SetSmoothingMode(SmoothingMode.AntiAlias);
        buttonPanel.TabIndex = 210;
        buttonPanel.SetPrimaryColor(Color.White);
        okButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        okButton.SetToggleMode(GlowButton.ToggleMode.None);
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
        okButton.SetCornerRadius(8);
        okButton.Cursor = Cursors.Hand;
        okButton.SetGlowMode(ButtonState.Pressed);
        okButton.SetHoverImage((Bitmap) null);
        okButton.Dock = DockStyle.Right;
        okButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        okButton.SetTextHighlightColor(Color.AliceBlue);
        okButton.SetNormalImage((Bitmap) resources.GetObject(StringTable.GetText(-399809874)));
        okButton.SetImageOffsetX(2);
        okButton.SetPulsing(false);
        okButton.SetPulseInterval(700);
        okButton.Location = new Point(527, 5);
        okButton.Margin = new Padding(10, 0, 10, 0);
        okButton.Name = StringTable.GetText(-399809861);
        okButton.SetShadowMode(ImageLayout3.Horizontal);
        okButton.SetFocusState(ImageLayout2.GradientAndGlow);
        okButton.Padding = new Padding(10, 0, 10, 0);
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
        okButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        okButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        okButton.SetTextShadowOffset(0);
        okButton.SetGradientTopColor(Color.WhiteSmoke);
        okButton.SetGradientMidColor(Color.LightGray);
        okButton.SetAnimateHover(true);
        okButton.SetAlternateTooltipText(string.Empty);
        okButton.SetPressedImage((Bitmap) null);
        okButton.Click += OkButton_Click;
        spacer.BackColor = Color.Transparent;
        spacer.Dock = DockStyle.Right;
        spacer.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        spacer.Location = new Point(613, 5);
        spacer.Name = StringTable.GetText(-399809895);
        spacer.Size = new Size(10, 20);
        spacer.TabIndex = 36;
        cancelButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        cancelButton.SetToggleMode(GlowButton.ToggleMode.None);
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
        cancelButton.SetCornerRadius(8);
        cancelButton.Cursor = Cursors.Hand;
        cancelButton.SetGlowMode(ButtonState.Pressed);
        cancelButton.SetHoverImage((Bitmap) null);
        cancelButton.Dock = DockStyle.Right;
        cancelButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        cancelButton.SetTextHighlightColor(Color.AliceBlue);
        cancelButton.SetNormalImage((Bitmap) resources.GetObject(StringTable.GetText(-399809944)));
        cancelButton.SetImageOffsetX(2);
        cancelButton.SetPulsing(false);
        cancelButton.SetPulseInterval(700);
        cancelButton.Location = new Point(623, 5);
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
        cancelButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        cancelButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        cancelButton.SetTextShadowOffset(0);
        cancelButton.SetGradientTopColor(Color.WhiteSmoke);
        cancelButton.SetGradientMidColor(Color.LightGray);
        cancelButton.SetAnimateHover(true);
        cancelButton.SetAlternateTooltipText(string.Empty);
        cancelButton.SetPressedImage((Bitmap) null);
        cancelButton.Click += CancelButton_Click;
        datePicker.SetCustomFormat(StringTable.GetText(-399823263));
        datePicker.SetCaptionFont(new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0));
        datePicker.ForeColor = Color.Black;
        datePicker.SetFormat(DateTimePickerFormat.Custom);
        datePicker.SetNullable(false);
        datePicker.Location = new Point(10, 10);
        datePicker.Name = StringTable.GetText(-399823248);
        datePicker.SetShowCheckBox(false);
        datePicker.SetShowUpDown(false);
        datePicker.SetPickerFont(new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0));
        datePicker.Size = new Size(120, 36);
        datePicker.TabIndex = 209;
        datePicker.SetCaption(StringTable.GetText(-399823269));
        datePicker.SetValue(new DateTime(2010, 9, 10, 0, 0, 0, 0));
        datePicker.AddValueChangedHandler(new DatePicker.DateChangedHandler(InputChanged));
        AutoScaleMode = AutoScaleMode.None;
        BackColor = Color.WhiteSmoke;
        ClientSize = new Size(719, 186);
        Controls.Add(buttonPanel);
        Controls.Add(descriptionTextBox);
        Controls.Add(datePicker);
        Controls.Add(modifiedTextBox);
        Controls.Add(createdTextBox);
        Controls.Add(modifiedLabel);
        Controls.Add(createdLabel);
        Controls.Add(descriptionLabel);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        KeyPreview = true;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = StringTable.GetText(-399823299);
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = StringTable.GetText(-399823355);
        Activated += RecordEditDialog_Activated;
        FormClosing += RecordEditDialog_FormClosing;
        Load += RecordEditDialog_Load;
        buttonPanel.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();
    }
}
