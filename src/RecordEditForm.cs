/*
 * A modal dialog that edits one party record of the kind given by Party, for both new and existing
 * records. On load it opens a table session scoped to recordId and, for a new record, reserves an
 * id and seeds defaults. It then copies the session's columns into the controls and links the
 * photo gallery, attachment panel, editor and grid to the same id. While the user types, the OK
 * button and a code-duplicate warning are kept up to date. OK copies the controls back, saves and
 * closes. Closing without OK on a new record hands the reserved id to DialogHelper5.ProcessItem,
 * and the session is always disposed.
 */
using System;



using System.ComponentModel;


using System.Drawing;

using System.Windows.Forms;


public sealed class RecordEditForm : Form
{
    /// <summary>
    /// Set by the caller before the form loads; it drives the title, the counter key and the kind
    /// stored on a new record.
    /// </summary>
    public CodeTables.ServiceKinds.ServiceKind Party;
    /// <summary>
    /// True only when the form was opened with recordId at -1. It decides whether defaults are
    /// seeded, whether the usage counter advances and whether a cancelled close calls ProcessItem.
    /// </summary>
    private bool isNew;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label nameLabel;
    private System.Windows.Forms.TextBox nameTextBox;
    private System.Windows.Forms.TextBox codeTextBox;
    private System.Windows.Forms.Label codeLabel;
    private System.Windows.Forms.Panel buttonPanel;
    private System.Windows.Forms.Label notesLabel;
    private System.Windows.Forms.TextBox notesTextBox;
    /// <summary>
    /// Callers leave this at -1 to create a record or set an existing id before showing the form;
    /// Load replaces -1 with the id from GetLastId.
    /// </summary>
    public int recordId = -1;
    /// <summary>
    /// File path resolved from the default name and recordId in Load; StoreFields deletes it and
    /// then copies the chosen image file there.
    /// </summary>
    private string photoPath = string.Empty;
    /// <summary>
    /// Party name joined to the default name, for example the kind's name followed by that text; it
    /// keys the usage counter and the editor's field prefix.
    /// </summary>
    private string counterKey = string.Empty;
    /// <summary>
    /// Holds the single row being edited; it must be opened before any GetValue or SetValue call
    /// and is disposed in FormClosing.
    /// </summary>
    private DatabaseHelper.TableSession session = new DatabaseHelper.TableSession();
    private System.Windows.Forms.ToolTip toolTip;
    private SmartTabsControls.TabsPanels tabsPanels;
    private TabPanel generalTab;
    private TabPanel detailsTab;
    private System.Windows.Forms.TextBox postalCodeTextBox;
    private System.Windows.Forms.Label postalCodeLabel;
    private System.Windows.Forms.TextBox address2TextBox;
    private System.Windows.Forms.Label address2Label;
    private System.Windows.Forms.TextBox addressTextBox;
    private System.Windows.Forms.Label addressLabel;
    private TabPanel hiddenTab;
    private TabPanel mediaTab;
    private PhotoGallery photoGallery;
    private System.Windows.Forms.Splitter mediaSplitter;
    private AttachmentPanel attachmentPanel;
    private PhotoBox photoBox;
    private FlashPanel warningPanel;
    private GlowButton okButton;
    private GlowButton cancelButton;
    private GlowButton extraButton;
    private InfoTextBox info2Box;
    private System.Windows.Forms.Label info2Label;
    private MemoTextBox memo2Box;
    private InfoTextBox info1Box;
    private MemoTextBox memo1Box;
    private FieldTextBox field1Box;
    private FieldLabel field2Box;
    private System.Windows.Forms.Label field2Label;
    private System.Windows.Forms.Label info1Label;
    private System.Windows.Forms.Label field1Label;
    private System.Windows.Forms.Label memo2Label;
    private System.Windows.Forms.Label memo1Label;
    private TabPanel recordsTab;
    private WarningIconControl nameWarningIcon;
    private RecordEditor recordEditor;
    private MiscCtrl.DataComboBox countryComboBox;
    private MiscCtrl.DataComboBox cityComboBox;
    private WarningIconControl firstNameWarningIcon;
    private System.Windows.Forms.TextBox lastNameTextBox;
    private System.Windows.Forms.Label lastNameLabel;
    private System.Windows.Forms.TextBox firstNameTextBox;
    private System.Windows.Forms.Label firstNameLabel;
    private MiscCtrl.DataComboBox salutationComboBox;
    private System.Windows.Forms.TextBox modifiedTextBox;
    private System.Windows.Forms.TextBox createdTextBox;
    private System.Windows.Forms.Label modifiedLabel;
    private System.Windows.Forms.Label createdLabel;
    private RecordGridPanel recordGrid;
    public RecordEditForm()
    {
        InitializeComponent();
    }
    /// <summary>
    /// The order matters: the id is settled before the session statements are built from it,
    /// defaults are written before LoadFields reads them, and the child panels get recordId only
    /// after it is final.
    /// </summary>
    void RecordEditForm_Load(object sender, EventArgs e)
    {
        Text = StringTable.GetText(-399890919) + (Party != CodeTables.ServiceKinds.ServiceKind.Supplier ? StringTable.GetText(-399781628) : string.Empty) + StringTable.GetText(-399803011) + CodeTables.ServiceKinds.GetName(Party);
        counterKey = Party.ToString() + DialogHelper5.GetDefaultName();
        if (recordId == -1)
        {
            isNew = true;
            recordId = DatabaseHelper.DbQueries.GetLastId(StringTable.GetText(-399784917));
        }
        // Ids in either reserved set get a read-only code, which also skips the duplicate check in
        // CodeTextBox_TextChanged.
        if (DialogHelper5.ReservedScope.Contains(recordId) || DialogHelper5.ReservedBlock.Contains(recordId))
        {
            codeTextBox.Enabled = false;
        }
        session.Statements.Parts.Add(StringTable.GetText(-399890456));
        session.Statements.Parts.Add(StringTable.GetText(-399873210));
        // The last statement part ends with recordId, so the session's rows are limited to this
        // one record.
        session.Statements.Parts.Add(StringTable.GetText(-399873229) + recordId);
        session.Open();

        if (isNew == true)
        {
            // A new row gets the pending id, no photo, and the current time as both created and
            // modified stamp.
            session.SetValue(StringTable.GetText(-399808943), AppConfig.PendingId.ToString());
            session.SetValue(StringTable.GetText(-399823477), null);
            session.SetValue(StringTable.GetText(-399817708), DateTime.Now);
            session.SetValue(StringTable.GetText(-399817243), DateTime.Now);
            session.SetValue(StringTable.GetText(-399873257), Party);

            // When the counter flag is set, the code is prefilled from UsageCounter;
            // OkButton_Click advances the count only after a successful save.
            if (UsageCounter.IsFlagSet(counterKey))
            {
                session.SetValue(StringTable.GetText(-399806817), UsageCounter.GetFormattedName(counterKey));
            }
        }

        LoadFields();
        // An empty image file means "no change", so StoreFields leaves the stored photo alone
        // unless the user picks or clears one.
        photoBox.SetImageFile(string.Empty);
        photoPath = AppPaths.ResolveFilePath(DialogHelper5.GetDefaultName(), recordId, false);
        photoBox.DefaultFileName = photoPath;
        photoGallery.database = DatabaseHelper.ConnectionHolder.Connection;
        photoGallery.galleryId = AppConfig.PendingId;
        photoGallery.itemId = recordId;
        photoGallery.Tag = DialogHelper5.GetDefaultCode();
        photoGallery.ReloadItems(-1);
        attachmentPanel.Connection = DatabaseHelper.ConnectionHolder.Connection;
        attachmentPanel.OwnerId = AppConfig.PendingId;
        attachmentPanel.RecordId = recordId;
        attachmentPanel.Tag = DialogHelper5.GetDefaultCode();
        attachmentPanel.ReloadGrid(-1);
        recordEditor.FieldPrefix(counterKey);
        recordGrid.LoadGridColumns();
        recordGrid.TertiaryId(recordId);
        recordGrid.RefreshRows(-1);
        // Needed even though LoadFields fires TextChanged, because assigning a value equal to the
        // current text raises no event. For example, an empty name and first name on a new record
        // would otherwise leave OK in its designer state.
        UpdateOkButton();
        return;
    }
    /// <summary>
    /// Runs on each activation, so focus returns to the name box whenever the dialog regains focus.
    /// </summary>
    void RecordEditForm_Activated(object sender, EventArgs e)
    {
        nameTextBox.Focus();
        return;
    }
    /// <summary>
    /// A Cancel result, or a close by any other means, on a new record passes the id reserved in
    /// Load to ProcessItem; a saved record skips this.
    /// </summary>
    void RecordEditForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (DialogResult != DialogResult.OK && isNew == true)
        {
            DialogHelper5.ProcessItem(recordId);
        }
        session.Dispose();
        return;
    }
    void CancelButton_Click(object sender, EventArgs e)
    {
        // Setting DialogResult on a modal form closes it, which runs FormClosing with a non-OK
        // result.
        DialogResult = DialogResult.Cancel;
        return;
    }
    /// <summary>
    /// Focusing the clicked button first moves focus away from the edited control, so its leave and
    /// validation events run before StoreFields reads the values.
    /// </summary>
    void OkButton_Click(object sender, EventArgs e)
    {
        ((Control)sender).Focus();
        StoreFields();
        session.Save();

        if (isNew == true)
        {
            if (UsageCounter.IsFlagSet(counterKey) == true)
            {
                UsageCounter.IncrementCount(counterKey);
            }
        }

        DialogResult = DialogResult.OK;
        return;
    }
    /// <summary>
    /// OK is disabled when both the name and the first name are empty, or while the warning panel
    /// is animating after a duplicate code. For example, name "" with first name "Ann" enables it;
    /// a code flagged as a duplicate disables it whatever the names are.
    /// </summary>
    void UpdateOkButton()
    {
        if ((nameTextBox.Text == string.Empty && firstNameTextBox.Text == string.Empty) || warningPanel.GetAnimating() == true)
        {
            okButton.Enabled = false;
            return;
        }

        okButton.Enabled = true;
        return;
    }
    /// <summary>
    /// Shared handler for the name fields and salutation; it keeps the photo caption equal to the
    /// name text and rechecks OK.
    /// </summary>
    void Field_TextChanged(object sender, EventArgs e)
    {
        photoBox.SetTitle(nameTextBox.Text);
        UpdateOkButton();
        return;
    }
    /// <summary>
    /// Each column is converted with ToString, so a DBNull value appears as an empty string. Any
    /// control that raises TextChanged on assignment re-runs the handlers above during the load.
    /// </summary>
    void LoadFields()
    {
        nameTextBox.Text = session.GetValue(StringTable.GetText(-399870418)).ToString();
        codeTextBox.Text = session.GetValue(StringTable.GetText(-399806817)).ToString();
        salutationComboBox.Text = session.GetValue(StringTable.GetText(-399873622)).ToString();
        firstNameTextBox.Text = session.GetValue(StringTable.GetText(-399805287)).ToString();
        lastNameTextBox.Text = session.GetValue(StringTable.GetText(-399772667)).ToString();
        addressTextBox.Text = session.GetValue(StringTable.GetText(-399772646)).ToString();
        address2TextBox.Text = session.GetValue(StringTable.GetText(-399772181)).ToString();
        postalCodeTextBox.Text = session.GetValue(StringTable.GetText(-399772168)).ToString();
        cityComboBox.Text = session.GetValue(StringTable.GetText(-399772215)).ToString();
        countryComboBox.Text = session.GetValue(StringTable.GetText(-399772222)).ToString();
        memo1Box.Text = session.GetValue(StringTable.GetText(-399872108)).ToString();
        memo2Box.Text = session.GetValue(StringTable.GetText(-399872149)).ToString();
        field1Box.Text = session.GetValue(StringTable.GetText(-399872130)).ToString();
        info1Box.Text = session.GetValue(StringTable.GetText(-399872459)).ToString();
        info2Box.Text = session.GetValue(StringTable.GetText(-399872144)).ToString();
        field2Box.Text = session.GetValue(StringTable.GetText(-399872185)).ToString();
        notesTextBox.Text = session.GetValue(StringTable.GetText(-399823517)).ToString();
        recordEditor.Field1Text(session.GetValue(StringTable.GetText(-399877284)).ToString());
        recordEditor.Field2Text(session.GetValue(StringTable.GetText(-399877293)).ToString());
        recordEditor.Field3Text(session.GetValue(StringTable.GetText(-399877338)).ToString());
        recordEditor.Field4Text(session.GetValue(StringTable.GetText(-399877323)).ToString());
        recordEditor.Field5Text(session.GetValue(StringTable.GetText(-399877368)).ToString());
        recordEditor.Field6Text(session.GetValue(StringTable.GetText(-399877345)).ToString());
        recordEditor.Field7Text(session.GetValue(StringTable.GetText(-399877358)).ToString());
        recordEditor.Field8Text(session.GetValue(StringTable.GetText(-399877919)).ToString());
        recordEditor.Field9Text(session.GetValue(StringTable.GetText(-399877900)).ToString());
        recordEditor.Field10Text(session.GetValue(StringTable.GetText(-399877941)).ToString());
        recordEditor.MemoTopText(session.GetValue(StringTable.GetText(-399877922)).ToString());
        recordEditor.MemoBottomText(session.GetValue(StringTable.GetText(-399877971)).ToString());

        try
        {
            // Reads the photo column only when it is not DBNull and holds a non-empty byte array.
            // A decode error is shown in a message box rather than stopping the load.
            if (session.GetValue(StringTable.GetText(-399823477)) != System.DBNull.Value)
            {
                if (((byte[])session.GetValue(StringTable.GetText(-399823477))).Length > 0)
                {
                    photoBox.SetImage(Image.FromStream(new System.IO.MemoryStream((byte[])session.GetValue(StringTable.GetText(-399823477)))));
                }
            }
        }
        catch (Exception e)
        {
            _ = MessageBox.Show(StringTable.GetText(-399823503) + e.Message);
        }

        // A missing created or modified stamp is shown as today's date; the text box only displays
        // it and it is not written back.
        if (session.GetValue(StringTable.GetText(-399817708)) != System.DBNull.Value)
        {
            createdTextBox.Text = Convert.ToDateTime(session.GetValue(StringTable.GetText(-399817708))).ToShortDateString();
        }
        else
        {
            createdTextBox.Text = DateTime.Now.ToShortDateString();
        }

        if (session.GetValue(StringTable.GetText(-399817243)) != System.DBNull.Value)
        {
            modifiedTextBox.Text = Convert.ToDateTime(session.GetValue(StringTable.GetText(-399817243))).ToShortDateString();
        }
        else
        {
            modifiedTextBox.Text = DateTime.Now.ToShortDateString();
        }
        return;
    }
    /// <summary>
    /// Mirrors LoadFields column for column, then handles the photo, then stamps the modified time
    /// last, so every save updates it.
    /// </summary>
    void StoreFields()
    {
        session.SetValue(StringTable.GetText(-399870418), nameTextBox.Text);
        session.SetValue(StringTable.GetText(-399806817), codeTextBox.Text);
        session.SetValue(StringTable.GetText(-399873622), salutationComboBox.Text);
        session.SetValue(StringTable.GetText(-399805287), firstNameTextBox.Text);
        session.SetValue(StringTable.GetText(-399772667), lastNameTextBox.Text);
        session.SetValue(StringTable.GetText(-399772646), addressTextBox.Text);
        session.SetValue(StringTable.GetText(-399772181), address2TextBox.Text);
        session.SetValue(StringTable.GetText(-399772168), postalCodeTextBox.Text);
        session.SetValue(StringTable.GetText(-399772215), cityComboBox.Text);
        session.SetValue(StringTable.GetText(-399772222), countryComboBox.Text);
        session.SetValue(StringTable.GetText(-399823517), notesTextBox.Text);
        session.SetValue(StringTable.GetText(-399872108), memo1Box.Text);
        session.SetValue(StringTable.GetText(-399872149), memo2Box.Text);
        session.SetValue(StringTable.GetText(-399872130), field1Box.Text);
        session.SetValue(StringTable.GetText(-399872459), info1Box.Text);
        session.SetValue(StringTable.GetText(-399872144), info2Box.Text);
        session.SetValue(StringTable.GetText(-399872185), field2Box.Text);
        session.SetValue(StringTable.GetText(-399877284), recordEditor.Field1Text());
        session.SetValue(StringTable.GetText(-399877293), recordEditor.Field2Text());
        session.SetValue(StringTable.GetText(-399877338), recordEditor.Field3Text());
        session.SetValue(StringTable.GetText(-399877323), recordEditor.Field4Text());
        session.SetValue(StringTable.GetText(-399877368), recordEditor.Field5Text());
        session.SetValue(StringTable.GetText(-399877345), recordEditor.Field6Text());
        session.SetValue(StringTable.GetText(-399877358), recordEditor.Field7Text());
        session.SetValue(StringTable.GetText(-399877919), recordEditor.Field8Text());
        session.SetValue(StringTable.GetText(-399877900), recordEditor.Field9Text());
        session.SetValue(StringTable.GetText(-399877941), recordEditor.Field10Text());
        session.SetValue(StringTable.GetText(-399877922), recordEditor.MemoTopText());
        session.SetValue(StringTable.GetText(-399877971), recordEditor.MemoBottomText());

        try
        {
            // An empty image file means the photo was not touched. Otherwise the old copy at
            // photoPath is removed first; a particular string-table text stored as the image file
            // clears the photo column, and any other value stores the image as BMP bytes and
            // copies the file to photoPath.
            if (photoBox.GetImageFile().ToString().Length != 0)
            {
                if (System.IO.File.Exists(photoPath))
                {
                    System.IO.File.Delete(photoPath);
                }

                if (photoBox.GetImageFile().ToString() == StringTable.GetText(-399810382))
                {
                    session.SetValue(StringTable.GetText(-399823477), null);
                }
                else
                {
                    session.SetValue(StringTable.GetText(-399823477), ImageFileHelpers.ImageToBmpBytes(photoBox.GetImage()));
                    ImageFileHelpers.CopyOrExtractFile(photoBox.GetImageFile().ToString(), photoPath);
                }
            }
        }
        catch (Exception e)
        {
            _ = MessageBox.Show(StringTable.GetText(-399823503) + e.Message);
        }

        // Set on every save, after all other columns, whether or not a field changed.
        session.SetValue(StringTable.GetText(-399817243), DateTime.Now);
        return;
    }
    void TabsPanels_SelectedIndexChanged(object sender, SmartTabsControls.TabsPanels.TabIndexChangedEventArgs e)
    {
        _ = tabsPanels.GetTabs().GetTab(e.GetIndex()).GetTabText() == StringTable.GetText(-399826524);
        _ = tabsPanels.GetTabs().GetTab(e.GetIndex()).GetTabText() == StringTable.GetText(-399891382);
        return;
    }
    /// <summary>
    /// The lookup runs only while the code box is enabled. A result other than -1 means another row
    /// already matches this code, with recordId appended to the clause; it turns the box red and
    /// starts the warning animation. Otherwise the box turns green and the warning is cleared.
    /// Field_TextChanged runs after this, so UpdateOkButton sees the new animation state.
    /// </summary>
    void CodeTextBox_TextChanged(object sender, EventArgs e)
    {
        if (codeTextBox.Enabled == true)
        {
            if (DatabaseHelper.QueryRunner.FindId(StringTable.GetText(-399871451), StringTable.GetText(-399891372) + codeTextBox.Text.Replace("'", "''") + StringTable.GetText(-399891393) + recordId) != -1)
            {
                codeTextBox.BackColor = Color.OrangeRed;
                warningPanel.Text = StringTable.GetText(-399891454);
                warningPanel.SetAnimating(true);
            }
            else
            {
                codeTextBox.BackColor = Color.YellowGreen;
                warningPanel.Text = string.Empty;
                warningPanel.SetAnimating(false);
            }
        }

        Field_TextChanged(sender, e);
        return;
    }
    /// <summary>
    /// Releases the designer container and the components registered with it before the base Form
    /// cleanup.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing == true)
        {
            if (components != null)
            {
                components.Dispose();
            }
        }

        base.Dispose(disposing);
        return;
    }
    /// <summary>
    /// Builds every control, lays them out on the tabs and the button strip, and wires the Load,
    /// Activated, FormClosing, text-change and button handlers that drive the logic above.
    /// </summary>
    void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(RecordEditForm));
        buttonPanel = new System.Windows.Forms.Panel();
        warningPanel = new FlashPanel();
        extraButton = new GlowButton();
        okButton = new GlowButton();
        cancelButton = new GlowButton();
        toolTip = new ToolTip(components);
        tabsPanels = new SmartTabsControls.TabsPanels();
        generalTab = new TabPanel(components);
        codeTextBox = new System.Windows.Forms.TextBox();
        codeLabel = new System.Windows.Forms.Label();
        modifiedTextBox = new System.Windows.Forms.TextBox();
        createdTextBox = new System.Windows.Forms.TextBox();
        modifiedLabel = new System.Windows.Forms.Label();
        createdLabel = new System.Windows.Forms.Label();
        firstNameWarningIcon = new WarningIconControl();
        lastNameTextBox = new System.Windows.Forms.TextBox();
        lastNameLabel = new System.Windows.Forms.Label();
        firstNameTextBox = new System.Windows.Forms.TextBox();
        firstNameLabel = new System.Windows.Forms.Label();
        salutationComboBox = new MiscCtrl.DataComboBox();
        nameWarningIcon = new WarningIconControl();
        info2Box = new InfoTextBox();
        info2Label = new System.Windows.Forms.Label();
        memo2Box = new MemoTextBox();
        info1Box = new InfoTextBox();
        memo1Box = new MemoTextBox();
        field1Box = new FieldTextBox();
        field2Box = new FieldLabel();
        field2Label = new System.Windows.Forms.Label();
        info1Label = new System.Windows.Forms.Label();
        field1Label = new System.Windows.Forms.Label();
        memo2Label = new System.Windows.Forms.Label();
        memo1Label = new System.Windows.Forms.Label();
        photoBox = new PhotoBox();
        postalCodeTextBox = new System.Windows.Forms.TextBox();
        postalCodeLabel = new System.Windows.Forms.Label();
        address2TextBox = new System.Windows.Forms.TextBox();
        address2Label = new System.Windows.Forms.Label();
        addressTextBox = new System.Windows.Forms.TextBox();
        addressLabel = new System.Windows.Forms.Label();
        nameLabel = new System.Windows.Forms.Label();
        notesLabel = new System.Windows.Forms.Label();
        nameTextBox = new System.Windows.Forms.TextBox();
        notesTextBox = new System.Windows.Forms.TextBox();
        cityComboBox = new MiscCtrl.DataComboBox();
        countryComboBox = new MiscCtrl.DataComboBox();
        detailsTab = new TabPanel(components);
        recordEditor = new RecordEditor();
        recordsTab = new TabPanel(components);
        recordGrid = new RecordGridPanel();
        mediaTab = new TabPanel(components);
        photoGallery = new PhotoGallery();
        mediaSplitter = new Splitter();
        attachmentPanel = new AttachmentPanel();
        hiddenTab = new TabPanel(components);
        buttonPanel.SuspendLayout();
        tabsPanels.SuspendLayout();
        generalTab.SuspendLayout();
        detailsTab.SuspendLayout();
        recordsTab.SuspendLayout();
        mediaTab.SuspendLayout();
        SuspendLayout();
        // 
        // buttonPanel
        // 
        buttonPanel.Controls.Add(warningPanel);
        buttonPanel.Controls.Add(extraButton);
        buttonPanel.Controls.Add(okButton);
        buttonPanel.Controls.Add(cancelButton);
        buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        buttonPanel.Location = new System.Drawing.Point(0, 454);
        buttonPanel.Name = StringTable.GetText(-399809854);
        buttonPanel.Size = new System.Drawing.Size(710, 20);
        buttonPanel.TabIndex = 15;
        // 
        // warningPanel
        // 
        warningPanel.SetButtonStyle(ButtonStyle.MiddleCenter);
        warningPanel.BackColor = System.Drawing.Color.Transparent;
        warningPanel.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        warningPanel.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        warningPanel.SetHoverBorderWidth(0);
        warningPanel.SetTextPadding(5);
        warningPanel.SetBorderColor(Color.White);
        warningPanel.SetHoverBorderColor(Color.Silver);
        warningPanel.SetBorderWidth(1);
        warningPanel.SetBackBottomColor(Color.Silver);
        warningPanel.SetHoverTopColor(Color.Gainsboro);
        warningPanel.SetShowShadow(true);
        warningPanel.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        warningPanel.SetContentPadding(0);
        warningPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        warningPanel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Bold);
        warningPanel.ForeColor = System.Drawing.Color.Red;
        warningPanel.SetNormalImage((System.Drawing.Bitmap)null);
        warningPanel.SetImageOffsetX(0);
        warningPanel.SetHoverAnimating(false);
        warningPanel.SetHoverAnimationInterval(700);
        warningPanel.Location = new System.Drawing.Point(86, 0);
        warningPanel.Margin = new System.Windows.Forms.Padding(0);
        warningPanel.Name = StringTable.GetText(-399809617);
        warningPanel.SetShadowMode(ImageLayout3.Horizontal);
        warningPanel.Size = new System.Drawing.Size(452, 20);
        warningPanel.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        warningPanel.SetIconAlignment(ButtonBorderStyle.None);
        warningPanel.SetSecondaryText(string.Empty);
        warningPanel.SetTextColor(Color.Black);
        warningPanel.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
        warningPanel.TabIndex = 33;
        warningPanel.Tag = StringTable.GetText(-399809906);
        warningPanel.SetShadowOffset(0);
        warningPanel.SetAnimating(false);
        warningPanel.SetAnimationInterval(700);
        warningPanel.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        warningPanel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        warningPanel.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        warningPanel.SetShadowBlur(0);
        warningPanel.SetBackTopColor(Color.WhiteSmoke);
        warningPanel.SetBackMidColor(Color.LightGray);
        warningPanel.SetShowBorder(true);
        // 
        // extraButton
        // 
        extraButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        extraButton.BackColor = System.Drawing.Color.Transparent;
        extraButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        extraButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        extraButton.SetHoverBorderWidth(0);
        extraButton.SetTextPadding(5);
        extraButton.SetBorderColor(Color.White);
        extraButton.SetHoverBorderColor(Color.Silver);
        extraButton.SetBorderWidth(1);
        extraButton.SetGradientBottomColor(Color.Silver);
        extraButton.SetHoverTopColor(Color.Gainsboro);
        extraButton.SetAnimatePress(true);
        extraButton.SetIsChecked(true);
        extraButton.SetTooltipText(string.Empty);
        extraButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        extraButton.SetCornerRadius(0);
        extraButton.Cursor = System.Windows.Forms.Cursors.Hand;
        extraButton.SetGlowMode(ButtonState.Pressed);
        extraButton.SetHoverImage((System.Drawing.Bitmap)null);
        extraButton.Dock = System.Windows.Forms.DockStyle.Left;
        extraButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
        extraButton.SetTextHighlightColor(Color.AliceBlue);
        extraButton.SetNormalImage((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399822094))));
        extraButton.SetImageOffsetX(4);
        extraButton.SetPulsing(false);
        extraButton.SetPulseInterval(700);
        extraButton.Location = new System.Drawing.Point(0, 0);
        extraButton.Margin = new System.Windows.Forms.Padding(0);
        extraButton.Name = StringTable.GetText(-399822120);
        extraButton.SetShadowMode(ImageLayout3.Horizontal);
        extraButton.SetFocusState(ImageLayout2.GradientAndGlow);
        extraButton.Size = new System.Drawing.Size(86, 20);
        extraButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        extraButton.SetIconAlignment(ButtonBorderStyle.None);
        extraButton.SetSecondaryText(string.Empty);
        extraButton.SetTextColor(Color.Black);
        extraButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
        extraButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        extraButton.SetGlowRadius(0);
        extraButton.TabIndex = 36;
        extraButton.TabStop = false;
        extraButton.Tag = StringTable.GetText(-399809906);
        extraButton.Text = StringTable.GetText(-399822168);
        extraButton.SetGlowSpacing(0);
        extraButton.SetBlinking(false);
        extraButton.SetBlinkInterval(700);
        extraButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        extraButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        extraButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        extraButton.SetTextShadowOffset(0);
        extraButton.SetGradientTopColor(Color.WhiteSmoke);
        extraButton.SetGradientMidColor(Color.LightGray);
        extraButton.SetAnimateHover(true);
        extraButton.SetAlternateTooltipText(string.Empty);
        extraButton.SetPressedImage((System.Drawing.Bitmap)null);
        extraButton.Visible = false;
        // 
        // okButton
        // 
        okButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        okButton.BackColor = System.Drawing.Color.Transparent;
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
        okButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        okButton.SetCornerRadius(0);
        okButton.Cursor = System.Windows.Forms.Cursors.Hand;
        okButton.SetGlowMode(ButtonState.Pressed);
        okButton.SetHoverImage((System.Drawing.Bitmap)null);
        okButton.Dock = System.Windows.Forms.DockStyle.Right;
        okButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
        okButton.SetTextHighlightColor(Color.AliceBlue);
        okButton.SetNormalImage((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399809874))));
        okButton.SetImageOffsetX(2);
        okButton.SetPulsing(false);
        okButton.SetPulseInterval(700);
        okButton.Location = new System.Drawing.Point(538, 0);
        okButton.Margin = new System.Windows.Forms.Padding(0);
        okButton.Name = StringTable.GetText(-399809861);
        okButton.SetShadowMode(ImageLayout3.Horizontal);
        okButton.SetFocusState(ImageLayout2.GradientAndGlow);
        okButton.Size = new System.Drawing.Size(86, 20);
        okButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        okButton.SetIconAlignment(ButtonBorderStyle.None);
        okButton.SetSecondaryText(string.Empty);
        okButton.SetTextColor(Color.Black);
        okButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
        okButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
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
        okButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        okButton.SetTextShadowOffset(0);
        okButton.SetGradientTopColor(Color.WhiteSmoke);
        okButton.SetGradientMidColor(Color.LightGray);
        okButton.SetAnimateHover(true);
        okButton.SetAlternateTooltipText(string.Empty);
        okButton.SetPressedImage((System.Drawing.Bitmap)null);
        okButton.Click += new EventHandler(OkButton_Click);
        // 
        // cancelButton
        // 
        cancelButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        cancelButton.BackColor = System.Drawing.Color.Transparent;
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
        cancelButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        cancelButton.SetCornerRadius(0);
        cancelButton.Cursor = System.Windows.Forms.Cursors.Hand;
        cancelButton.SetGlowMode(ButtonState.Pressed);
        cancelButton.SetHoverImage((System.Drawing.Bitmap)null);
        cancelButton.Dock = System.Windows.Forms.DockStyle.Right;
        cancelButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
        cancelButton.SetTextHighlightColor(Color.AliceBlue);
        cancelButton.SetNormalImage((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399809944))));
        cancelButton.SetImageOffsetX(2);
        cancelButton.SetPulsing(false);
        cancelButton.SetPulseInterval(700);
        cancelButton.Location = new System.Drawing.Point(624, 0);
        cancelButton.Margin = new System.Windows.Forms.Padding(0);
        cancelButton.Name = StringTable.GetText(-399809935);
        cancelButton.SetShadowMode(ImageLayout3.Horizontal);
        cancelButton.SetFocusState(ImageLayout2.GradientAndGlow);
        cancelButton.Size = new System.Drawing.Size(86, 20);
        cancelButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        cancelButton.SetIconAlignment(ButtonBorderStyle.None);
        cancelButton.SetSecondaryText(string.Empty);
        cancelButton.SetTextColor(Color.Black);
        cancelButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
        cancelButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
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
        cancelButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        cancelButton.SetTextShadowOffset(0);
        cancelButton.SetGradientTopColor(Color.WhiteSmoke);
        cancelButton.SetGradientMidColor(Color.LightGray);
        cancelButton.SetAnimateHover(true);
        cancelButton.SetAlternateTooltipText(string.Empty);
        cancelButton.SetPressedImage((System.Drawing.Bitmap)null);
        cancelButton.Click += new EventHandler(CancelButton_Click);
        // 
        // toolTip
        // 
        toolTip.ToolTipIcon = ToolTipIcon.Info;
        toolTip.ToolTipTitle = StringTable.GetText(-399816722);
        // 
        // tabsPanels
        // 
        tabsPanels.SetAutoShade(true);
        tabsPanels.Controls.Add(generalTab);
        tabsPanels.Controls.Add(detailsTab);
        tabsPanels.Controls.Add(recordsTab);
        tabsPanels.Controls.Add(mediaTab);
        tabsPanels.Controls.Add(hiddenTab);
        tabsPanels.Cursor = System.Windows.Forms.Cursors.Default;
        tabsPanels.Dock = System.Windows.Forms.DockStyle.Fill;
        tabsPanels.SetMargin(0);
        tabsPanels.SetBaseColor(Color.FromArgb(180, 180, 255));
        tabsPanels.SetBackgroundColor(Color.FromArgb(255, 255, 255));
        tabsPanels.Location = new System.Drawing.Point(0, 0);
        tabsPanels.Name = StringTable.GetText(-399818029);
        tabsPanels.SetSelectedIndex(0);
        tabsPanels.GetTabs().Add(generalTab);
        tabsPanels.GetTabs().Add(detailsTab);
        tabsPanels.GetTabs().Add(recordsTab);
        tabsPanels.GetTabs().Add(mediaTab);
        tabsPanels.GetTabs().Add(hiddenTab);
        tabsPanels.SetFillColor(Color.FromArgb(50, 0, 0, 0));
        tabsPanels.SetThickness(1);
        tabsPanels.SetShowTabBar(true);
        tabsPanels.Size = new System.Drawing.Size(710, 454);
        tabsPanels.SetShadeStep(5);
        tabsPanels.TabIndex = 58;
        tabsPanels.SetSide(SmartTabsControls.TabsPanels.TabsSide.Top);
        tabsPanels.SetShape(SmartTabsControls.TabsPanels.TabShape.Curved);
        tabsPanels.SetTabGap(2);
        tabsPanels.TabStop = false;
        tabsPanels.SetTabHeight(20);
        tabsPanels.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        tabsPanels.SetStringTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        tabsPanels.AddSelectedIndexChangedHandler(new SmartTabsControls.TabsPanels.TabIndexChangedEventHandler(TabsPanels_SelectedIndexChanged));
        // 
        // generalTab
        // 
        generalTab.BackColor = Color.WhiteSmoke;
        generalTab.Controls.Add(codeTextBox);
        generalTab.Controls.Add(codeLabel);
        generalTab.Controls.Add(modifiedTextBox);
        generalTab.Controls.Add(createdTextBox);
        generalTab.Controls.Add(modifiedLabel);
        generalTab.Controls.Add(createdLabel);
        generalTab.Controls.Add(firstNameWarningIcon);
        generalTab.Controls.Add(lastNameTextBox);
        generalTab.Controls.Add(lastNameLabel);
        generalTab.Controls.Add(firstNameTextBox);
        generalTab.Controls.Add(firstNameLabel);
        generalTab.Controls.Add(salutationComboBox);
        generalTab.Controls.Add(nameWarningIcon);
        generalTab.Controls.Add(info2Box);
        generalTab.Controls.Add(info2Label);
        generalTab.Controls.Add(memo2Box);
        generalTab.Controls.Add(info1Box);
        generalTab.Controls.Add(memo1Box);
        generalTab.Controls.Add(field1Box);
        generalTab.Controls.Add(field2Box);
        generalTab.Controls.Add(field2Label);
        generalTab.Controls.Add(info1Label);
        generalTab.Controls.Add(field1Label);
        generalTab.Controls.Add(memo2Label);
        generalTab.Controls.Add(memo1Label);
        generalTab.Controls.Add(photoBox);
        generalTab.Controls.Add(postalCodeTextBox);
        generalTab.Controls.Add(postalCodeLabel);
        generalTab.Controls.Add(address2TextBox);
        generalTab.Controls.Add(address2Label);
        generalTab.Controls.Add(addressTextBox);
        generalTab.Controls.Add(addressLabel);
        generalTab.Controls.Add(nameLabel);
        generalTab.Controls.Add(notesLabel);
        generalTab.Controls.Add(nameTextBox);
        generalTab.Controls.Add(notesTextBox);
        generalTab.Controls.Add(cityComboBox);
        generalTab.Controls.Add(countryComboBox);
        generalTab.Location = new System.Drawing.Point(0, 0);
        generalTab.Name = StringTable.GetText(-399826524);
        generalTab.Size = new System.Drawing.Size(710, 431);
        generalTab.SetTabBackColor(Color.FromArgb(180, 180, 255));
        generalTab.TabIndex = 0;
        generalTab.SetTabText(StringTable.GetText(-399826524));
        generalTab.SetTabTextColor(Color.Black);
        generalTab.SetTabFont(new System.Drawing.Font(StringTable.GetText(-399803699), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0)));
        generalTab.SetTabVisible(true);
        generalTab.Text = StringTable.GetText(-399826524);
        // 
        // codeTextBox
        // 
        codeTextBox.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
        codeTextBox.Location = new System.Drawing.Point(10, 25);
        codeTextBox.Margin = new System.Windows.Forms.Padding(0);
        codeTextBox.Name = StringTable.GetText(-399876531);
        codeTextBox.Size = new System.Drawing.Size(95, 20);
        codeTextBox.TabIndex = 0;
        codeTextBox.TextChanged += new EventHandler(CodeTextBox_TextChanged);
        // 
        // codeLabel
        // 
        codeLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
        codeLabel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
        codeLabel.Location = new System.Drawing.Point(10, 10);
        codeLabel.Margin = new System.Windows.Forms.Padding(0);
        codeLabel.Name = StringTable.GetText(-399806539);
        codeLabel.Size = new System.Drawing.Size(92, 13);
        codeLabel.TabIndex = 3;
        codeLabel.Text = StringTable.GetText(-399806817);
        codeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // modifiedTextBox
        // 
        modifiedTextBox.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
        modifiedTextBox.Location = new System.Drawing.Point(640, 186);
        modifiedTextBox.Margin = new System.Windows.Forms.Padding(0);
        modifiedTextBox.Name = StringTable.GetText(-399823115);
        modifiedTextBox.ReadOnly = true;
        modifiedTextBox.Size = new System.Drawing.Size(60, 20);
        modifiedTextBox.TabIndex = 176;
        modifiedTextBox.Text = StringTable.GetText(-399823161);
        // 
        // createdTextBox
        // 
        createdTextBox.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
        createdTextBox.Location = new System.Drawing.Point(575, 185);
        createdTextBox.Margin = new System.Windows.Forms.Padding(0);
        createdTextBox.Name = StringTable.GetText(-399823146);
        createdTextBox.ReadOnly = true;
        createdTextBox.Size = new System.Drawing.Size(60, 20);
        createdTextBox.TabIndex = 175;
        createdTextBox.Text = StringTable.GetText(-399823161);
        // 
        // modifiedLabel
        // 
        modifiedLabel.AutoSize = true;
        modifiedLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
        modifiedLabel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
        modifiedLabel.Location = new System.Drawing.Point(640, 170);
        modifiedLabel.Margin = new System.Windows.Forms.Padding(0);
        modifiedLabel.Name = StringTable.GetText(-399819992);
        modifiedLabel.Size = new System.Drawing.Size(52, 14);
        modifiedLabel.TabIndex = 174;
        modifiedLabel.Text = StringTable.GetText(-399823200);
        modifiedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // createdLabel
        // 
        createdLabel.AutoSize = true;
        createdLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
        createdLabel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
        createdLabel.Location = new System.Drawing.Point(575, 170);
        createdLabel.Margin = new System.Windows.Forms.Padding(0);
        createdLabel.Name = StringTable.GetText(-399823181);
        createdLabel.Size = new System.Drawing.Size(41, 14);
        createdLabel.TabIndex = 173;
        createdLabel.Text = StringTable.GetText(-399823226);
        createdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // firstNameWarningIcon
        // 
        firstNameWarningIcon.Location = new System.Drawing.Point(318, 51);
        firstNameWarningIcon.Name = StringTable.GetText(-399832626);
        firstNameWarningIcon.Size = new System.Drawing.Size(12, 12);
        firstNameWarningIcon.TabIndex = 157;
        // 
        // lastNameTextBox
        // 
        lastNameTextBox.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
        lastNameTextBox.Location = new System.Drawing.Point(340, 65);
        lastNameTextBox.Margin = new System.Windows.Forms.Padding(0);
        lastNameTextBox.Name = StringTable.GetText(-399775153);
        lastNameTextBox.Size = new System.Drawing.Size(225, 20);
        lastNameTextBox.TabIndex = 4;
        lastNameTextBox.TextChanged += new EventHandler(Field_TextChanged);
        // 
        // lastNameLabel
        // 
        lastNameLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
        lastNameLabel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
        lastNameLabel.Location = new System.Drawing.Point(340, 50);
        lastNameLabel.Margin = new System.Windows.Forms.Padding(0);
        lastNameLabel.Name = StringTable.GetText(-399879169);
        lastNameLabel.Size = new System.Drawing.Size(182, 13);
        lastNameLabel.TabIndex = 156;
        lastNameLabel.Text = StringTable.GetText(-399813972);
        lastNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // firstNameTextBox
        // 
        firstNameTextBox.AcceptsReturn = true;
        firstNameTextBox.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
        firstNameTextBox.Location = new System.Drawing.Point(115, 65);
        firstNameTextBox.Margin = new System.Windows.Forms.Padding(0);
        firstNameTextBox.Name = StringTable.GetText(-399891004);
        firstNameTextBox.Size = new System.Drawing.Size(215, 20);
        firstNameTextBox.TabIndex = 3;
        firstNameTextBox.TextChanged += new EventHandler(Field_TextChanged);
        // 
        // firstNameLabel
        // 
        firstNameLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
        firstNameLabel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
        firstNameLabel.Location = new System.Drawing.Point(115, 50);
        firstNameLabel.Margin = new System.Windows.Forms.Padding(0);
        firstNameLabel.Name = StringTable.GetText(-399809652);
        firstNameLabel.Size = new System.Drawing.Size(177, 13);
        firstNameLabel.TabIndex = 155;
        firstNameLabel.Text = StringTable.GetText(-399813926);
        firstNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // salutationComboBox
        // 
        salutationComboBox.ActiveToolTip = true;
        salutationComboBox.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
        salutationComboBox.ComboBoxFont = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f);
        salutationComboBox.DataFieldName = StringTable.GetText(-399873622);
        salutationComboBox.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f);
        salutationComboBox.ForeColor = System.Drawing.Color.Black;
        salutationComboBox.HideLabel = false;
        salutationComboBox.IsFlat = false;
        salutationComboBox.Location = new System.Drawing.Point(10, 50);
        salutationComboBox.Name = StringTable.GetText(-399890982);
        salutationComboBox.ReadOnly = false;
        salutationComboBox.Size = new System.Drawing.Size(95, 38);
        salutationComboBox.Sorted = true;
        salutationComboBox.TabIndex = 2;
        salutationComboBox.Title = StringTable.GetText(-399813947);
        salutationComboBox.UseFileId = true;
        salutationComboBox.Change += new MiscCtrl.DataComboBox.ChangeEventHandler(Field_TextChanged);
        // 
        // nameWarningIcon
        // 
        nameWarningIcon.Location = new System.Drawing.Point(553, 11);
        nameWarningIcon.Name = StringTable.GetText(-399891036);
        nameWarningIcon.Size = new System.Drawing.Size(12, 12);
        nameWarningIcon.TabIndex = 151;
        // 
        // info2Box
        // 
        info2Box.BackColor = System.Drawing.Color.Transparent;
        info2Box.Location = new System.Drawing.Point(360, 305);
        info2Box.Name = StringTable.GetText(-399891059);
        info2Box.Size = new System.Drawing.Size(340, 20);
        info2Box.TabIndex = 15;
        // 
        // info2Label
        // 
        info2Label.FlatStyle = System.Windows.Forms.FlatStyle.System;
        info2Label.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
        info2Label.Location = new System.Drawing.Point(360, 290);
        info2Label.Margin = new System.Windows.Forms.Padding(0);
        info2Label.Name = StringTable.GetText(-399813070);
        info2Label.Size = new System.Drawing.Size(122, 13);
        info2Label.TabIndex = 139;
        info2Label.Text = StringTable.GetText(-399891043);
        info2Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // memo2Box
        // 
        memo2Box.BackColor = System.Drawing.Color.Transparent;
        memo2Box.Location = new System.Drawing.Point(360, 225);
        memo2Box.Name = StringTable.GetText(-399891053);
        memo2Box.Size = new System.Drawing.Size(340, 20);
        memo2Box.TabIndex = 11;
        // 
        // info1Box
        // 
        info1Box.BackColor = System.Drawing.Color.Transparent;
        info1Box.Location = new System.Drawing.Point(10, 305);
        info1Box.Name = StringTable.GetText(-399891101);
        info1Box.Size = new System.Drawing.Size(340, 20);
        info1Box.TabIndex = 14;
        // 
        // memo1Box
        // 
        memo1Box.BackColor = System.Drawing.Color.Transparent;
        memo1Box.Location = new System.Drawing.Point(10, 225);
        memo1Box.Name = StringTable.GetText(-399891085);
        memo1Box.Size = new System.Drawing.Size(340, 20);
        memo1Box.TabIndex = 10;
        // 
        // field1Box
        // 
        field1Box.BackColor = System.Drawing.Color.Transparent;
        field1Box.Location = new System.Drawing.Point(10, 265);
        field1Box.Name = StringTable.GetText(-399891133);
        field1Box.Size = new System.Drawing.Size(340, 20);
        field1Box.TabIndex = 12;
        // 
        // field2Box
        // 
        field2Box.BackColor = System.Drawing.Color.Transparent;
        field2Box.Location = new System.Drawing.Point(360, 265);
        field2Box.Name = StringTable.GetText(-399891114);
        field2Box.Size = new System.Drawing.Size(340, 20);
        field2Box.TabIndex = 13;
        // 
        // field2Label
        // 
        field2Label.FlatStyle = System.Windows.Forms.FlatStyle.System;
        field2Label.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
        field2Label.Location = new System.Drawing.Point(360, 250);
        field2Label.Margin = new System.Windows.Forms.Padding(0);
        field2Label.Name = StringTable.GetText(-399891167);
        field2Label.Size = new System.Drawing.Size(90, 13);
        field2Label.TabIndex = 138;
        field2Label.Text = StringTable.GetText(-399891145);
        field2Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // info1Label
        // 
        info1Label.FlatStyle = System.Windows.Forms.FlatStyle.System;
        info1Label.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
        info1Label.Location = new System.Drawing.Point(10, 290);
        info1Label.Margin = new System.Windows.Forms.Padding(0);
        info1Label.Name = StringTable.GetText(-399891196);
        info1Label.Size = new System.Drawing.Size(92, 13);
        info1Label.TabIndex = 137;
        info1Label.Text = StringTable.GetText(-399891174);
        info1Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // field1Label
        // 
        field1Label.FlatStyle = System.Windows.Forms.FlatStyle.System;
        field1Label.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
        field1Label.Location = new System.Drawing.Point(10, 250);
        field1Label.Margin = new System.Windows.Forms.Padding(0);
        field1Label.Name = StringTable.GetText(-399893784);
        field1Label.Size = new System.Drawing.Size(190, 13);
        field1Label.TabIndex = 136;
        field1Label.Text = StringTable.GetText(-399872130);
        field1Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // memo2Label
        // 
        memo2Label.FlatStyle = System.Windows.Forms.FlatStyle.System;
        memo2Label.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
        memo2Label.Location = new System.Drawing.Point(360, 210);
        memo2Label.Margin = new System.Windows.Forms.Padding(0);
        memo2Label.Name = StringTable.GetText(-399893762);
        memo2Label.Size = new System.Drawing.Size(110, 13);
        memo2Label.TabIndex = 135;
        memo2Label.Text = StringTable.GetText(-399893812);
        memo2Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // memo1Label
        // 
        memo1Label.FlatStyle = System.Windows.Forms.FlatStyle.System;
        memo1Label.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
        memo1Label.Location = new System.Drawing.Point(10, 210);
        memo1Label.Margin = new System.Windows.Forms.Padding(0);
        memo1Label.Name = StringTable.GetText(-399893801);
        memo1Label.Size = new System.Drawing.Size(92, 13);
        memo1Label.TabIndex = 134;
        memo1Label.Text = StringTable.GetText(-399893851);
        memo1Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // photoBox
        // 
        photoBox.BackColor = System.Drawing.Color.Transparent;
        photoBox.BackgroundImage = (System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399826182)));
        photoBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        photoBox.SetFrameSize(new System.Drawing.Size(115, 115));
        photoBox.SetFrameMargin(10);
        photoBox.SetEmptyImage((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399826217))));
        photoBox.SetSourceText(string.Empty);
        photoBox.SetImage((System.Drawing.Image)null);

        photoBox.SetImageLocation(new System.Drawing.Point(10, 11));
        photoBox.SetImageSize(new System.Drawing.Size(115, 115));
        photoBox.SetSizeMode(PictureBoxSizeMode.CenterImage);

        photoBox.SetTitle(StringTable.GetText(-399879395));
        photoBox.Location = new System.Drawing.Point(570, 5);
        photoBox.Margin = new System.Windows.Forms.Padding(0);
        photoBox.Name = StringTable.GetText(-399826249);
        photoBox.SetEditable(true);
        photoBox.Size = new System.Drawing.Size(135, 165);
        photoBox.TabIndex = 93;
        photoBox.TabStop = false;
        // 
        // postalCodeTextBox
        // 
        postalCodeTextBox.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
        postalCodeTextBox.Location = new System.Drawing.Point(10, 185);
        postalCodeTextBox.Margin = new System.Windows.Forms.Padding(0);
        postalCodeTextBox.Name = StringTable.GetText(-399775009);
        postalCodeTextBox.Size = new System.Drawing.Size(105, 20);
        postalCodeTextBox.TabIndex = 7;
        // 
        // postalCodeLabel
        // 
        postalCodeLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
        postalCodeLabel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
        postalCodeLabel.Location = new System.Drawing.Point(10, 170);
        postalCodeLabel.Margin = new System.Windows.Forms.Padding(0);
        postalCodeLabel.Name = StringTable.GetText(-399893840);
        postalCodeLabel.Size = new System.Drawing.Size(92, 13);
        postalCodeLabel.TabIndex = 69;
        postalCodeLabel.Text = StringTable.GetText(-399893882);
        postalCodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // address2TextBox
        // 
        address2TextBox.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
        address2TextBox.Location = new System.Drawing.Point(10, 145);
        address2TextBox.Margin = new System.Windows.Forms.Padding(0);
        address2TextBox.Name = StringTable.GetText(-399775043);
        address2TextBox.Size = new System.Drawing.Size(555, 20);
        address2TextBox.TabIndex = 6;
        // 
        // address2Label
        // 
        address2Label.FlatStyle = System.Windows.Forms.FlatStyle.System;
        address2Label.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
        address2Label.Location = new System.Drawing.Point(10, 130);
        address2Label.Margin = new System.Windows.Forms.Padding(0);
        address2Label.Name = StringTable.GetText(-399893872);
        address2Label.Size = new System.Drawing.Size(254, 13);
        address2Label.TabIndex = 67;
        address2Label.Text = StringTable.GetText(-399814009);
        address2Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // addressTextBox
        // 
        addressTextBox.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
        addressTextBox.Location = new System.Drawing.Point(10, 105);
        addressTextBox.Margin = new System.Windows.Forms.Padding(0);
        addressTextBox.Name = StringTable.GetText(-399775079);
        addressTextBox.Size = new System.Drawing.Size(555, 20);
        addressTextBox.TabIndex = 5;
        // 
        // addressLabel
        // 
        addressLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
        addressLabel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
        addressLabel.Location = new System.Drawing.Point(10, 90);
        addressLabel.Margin = new System.Windows.Forms.Padding(0);
        addressLabel.Name = StringTable.GetText(-399879586);
        addressLabel.Size = new System.Drawing.Size(88, 13);
        addressLabel.TabIndex = 65;
        addressLabel.Text = StringTable.GetText(-399813967);
        addressLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // nameLabel
        // 
        nameLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
        nameLabel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
        nameLabel.Location = new System.Drawing.Point(115, 10);
        nameLabel.Margin = new System.Windows.Forms.Padding(0);
        nameLabel.Name = StringTable.GetText(-399816550);
        nameLabel.Size = new System.Drawing.Size(170, 13);
        nameLabel.TabIndex = 1;
        nameLabel.Text = StringTable.GetText(-399872515);
        nameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // notesLabel
        // 
        notesLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
        notesLabel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
        notesLabel.Location = new System.Drawing.Point(10, 330);
        notesLabel.Margin = new System.Windows.Forms.Padding(0);
        notesLabel.Name = StringTable.GetText(-399819851);
        notesLabel.Size = new System.Drawing.Size(121, 13);
        notesLabel.TabIndex = 43;
        notesLabel.Text = StringTable.GetText(-399823555);
        notesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // nameTextBox
        // 
        nameTextBox.AcceptsReturn = true;
        nameTextBox.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
        nameTextBox.Location = new System.Drawing.Point(115, 25);
        nameTextBox.Margin = new System.Windows.Forms.Padding(0);
        nameTextBox.Name = StringTable.GetText(-399889414);
        nameTextBox.Size = new System.Drawing.Size(450, 20);
        nameTextBox.TabIndex = 1;
        nameTextBox.TextChanged += new EventHandler(Field_TextChanged);
        // 
        // notesTextBox
        // 
        notesTextBox.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
        notesTextBox.Location = new System.Drawing.Point(10, 345);
        notesTextBox.Margin = new System.Windows.Forms.Padding(0);
        notesTextBox.Multiline = true;
        notesTextBox.Name = StringTable.GetText(-399823602);
        notesTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        notesTextBox.Size = new System.Drawing.Size(690, 75);
        notesTextBox.TabIndex = 16;
        // 
        // cityComboBox
        // 
        cityComboBox.ActiveToolTip = true;
        cityComboBox.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
        cityComboBox.ComboBoxFont = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f);
        cityComboBox.DataFieldName = StringTable.GetText(-399772215);
        cityComboBox.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f);
        cityComboBox.ForeColor = System.Drawing.Color.Black;
        cityComboBox.HideLabel = false;
        cityComboBox.IsFlat = false;
        cityComboBox.Location = new System.Drawing.Point(125, 170);
        cityComboBox.Name = StringTable.GetText(-399893914);
        cityComboBox.ReadOnly = false;
        cityComboBox.Size = new System.Drawing.Size(210, 38);
        cityComboBox.Sorted = true;
        cityComboBox.TabIndex = 8;
        cityComboBox.Title = StringTable.GetText(-399814022);
        cityComboBox.UseFileId = true;
        // 
        // countryComboBox
        // 
        countryComboBox.ActiveToolTip = true;
        countryComboBox.BackColor = Color.WhiteSmoke;
        countryComboBox.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
        countryComboBox.ComboBoxFont = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f);
        countryComboBox.DataFieldName = StringTable.GetText(-399772222);
        countryComboBox.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f);
        countryComboBox.ForeColor = System.Drawing.Color.Black;
        countryComboBox.HideLabel = false;
        countryComboBox.IsFlat = false;
        countryComboBox.Location = new System.Drawing.Point(345, 170);
        countryComboBox.Name = StringTable.GetText(-399893900);
        countryComboBox.ReadOnly = false;
        countryComboBox.Size = new System.Drawing.Size(220, 38);
        countryComboBox.Sorted = true;
        countryComboBox.TabIndex = 9;
        countryComboBox.Title = StringTable.GetText(-399872578);
        countryComboBox.UseFileId = true;
        // 
        // detailsTab
        // 
        detailsTab.Controls.Add(recordEditor);
        detailsTab.Location = new System.Drawing.Point(0, 0);
        detailsTab.Name = StringTable.GetText(-399826486);
        detailsTab.Size = new System.Drawing.Size(710, 431);
        detailsTab.SetTabBackColor(Color.FromArgb(200, 200, 255));
        detailsTab.TabIndex = 0;
        detailsTab.SetTabText(StringTable.GetText(-399826486));
        detailsTab.SetTabTextColor(Color.Black);
        detailsTab.SetTabFont(new System.Drawing.Font(StringTable.GetText(-399803699), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0)));
        detailsTab.SetTabVisible(true);
        detailsTab.Text = StringTable.GetText(-399826486);
        // 
        // recordEditor
        // 
        recordEditor.FieldPrefix(string.Empty);
        recordEditor.Dock = System.Windows.Forms.DockStyle.Fill;
        recordEditor.Field1Text(string.Empty);
        recordEditor.Field2Text(string.Empty);
        recordEditor.Field3Text(string.Empty);
        recordEditor.Field4Text(string.Empty);
        recordEditor.Field5Text(string.Empty);
        recordEditor.Field6Text(string.Empty);
        recordEditor.Field7Text(string.Empty);
        recordEditor.Field8Text(string.Empty);
        recordEditor.Field9Text(string.Empty);
        recordEditor.Field10Text(string.Empty);
        recordEditor.MemoTopText(string.Empty);
        recordEditor.MemoBottomText(string.Empty);
        recordEditor.Location = new System.Drawing.Point(0, 0);
        recordEditor.Name = StringTable.GetText(-399879886);
        recordEditor.IsReadOnly(false);
        recordEditor.Size = new System.Drawing.Size(710, 431);
        recordEditor.TabIndex = 46;
        recordEditor.Tag = 1;
        recordEditor.UseFileIds(true);
        // 
        // recordsTab
        // 
        recordsTab.Controls.Add(recordGrid);
        recordsTab.Location = new System.Drawing.Point(0, 0);
        recordsTab.Name = StringTable.GetText(-399893945);
        recordsTab.Padding = new System.Windows.Forms.Padding(10);
        recordsTab.Size = new System.Drawing.Size(710, 431);
        recordsTab.SetTabBackColor(Color.FromArgb(210, 210, 255));
        recordsTab.TabIndex = 0;
        recordsTab.SetTabText(StringTable.GetText(-399893945));
        recordsTab.SetTabTextColor(Color.Black);
        recordsTab.SetTabFont(new System.Drawing.Font(StringTable.GetText(-399803699), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0)));
        recordsTab.SetTabVisible(true);
        recordsTab.Text = StringTable.GetText(-399893945);
        // 
        // recordGrid
        // 
        recordGrid.CanAdd(false);
        recordGrid.CanDelete(false);
        recordGrid.CanEdit(false);
        recordGrid.CanCopy(true);
        recordGrid.CanRefresh(true);
        recordGrid.CanFilter(true);
        recordGrid.CanPreview(true);
        recordGrid.CanExport(true);
        recordGrid.CanPrint(true);
        recordGrid.LookupColumn(string.Empty);
        recordGrid.SearchText(string.Empty);
        recordGrid.SearchColumn(StringTable.GetText(-399814215));
        recordGrid.TabsVisible(true);
        recordGrid.Caption(StringTable.GetText(-399878205));
        recordGrid.HeaderVisible(false);
        recordGrid.TertiaryId(-1);
        recordGrid.CategoryId(-1);
        recordGrid.NewButton((Control)null);
        recordGrid.DeleteButton((Control)null);
        recordGrid.EditButton((Control)null);
        recordGrid.ContextButton((Control)null);
        recordGrid.CopyMenuItem((ToolStripMenuItem)null);
        recordGrid.PasteMenuItem((ToolStripMenuItem)null);
        recordGrid.PrintMenuItem((ToolStripMenuItem)null);
        recordGrid.RemoveMenuItem((ToolStripMenuItem)null);
        recordGrid.OpenMenuItem((ToolStripMenuItem)null);
        recordGrid.SaveMenuItem((ToolStripMenuItem)null);
        recordGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        recordGrid.AllowEditing(true);
        recordGrid.ShowAllRecords(false);
        recordGrid.IncludeEmptyFilters(false);
        recordGrid.ShowFilterRows(false);
        recordGrid.SortOnLoad(true);
        recordGrid.GridFont(new System.Drawing.Font(StringTable.GetText(-399803699), 8f));
        recordGrid.HeaderFont(new System.Drawing.Font(StringTable.GetText(-399803699), 9f, FontStyle.Bold));
        recordGrid.HeaderHeight(24);
        recordGrid.SelectionCount(-1);
        recordGrid.LookupTableName((System.String)null);
        recordGrid.Location = new System.Drawing.Point(10, 10);
        recordGrid.Name = StringTable.GetText(-399883393);
        recordGrid.SecondaryId(-1);
        recordGrid.ReportFilter(CodeTables.OwnershipKinds.OwnershipKind.None);
        recordGrid.FooterVisible(false);
        recordGrid.ExtraFilter((System.String)null);
        recordGrid.RowHeight(20);
        recordGrid.LookupValue((System.String)null);
        recordGrid.IsBusy(false);
        recordGrid.ContextMenuEnabled(true);
        recordGrid.Size = new System.Drawing.Size(690, 411);
        recordGrid.OrderColumns((System.String[])null);
        recordGrid.CustomClause((System.String)null);
        recordGrid.TabIndex = 245;
        recordGrid.PrimaryId(-1);
        recordGrid.ColumnLayout(new string[] { StringTable.GetText(-399893925), StringTable.GetText(-399893983), StringTable.GetText(-399893961), StringTable.GetText(-399894009), StringTable.GetText(-399893999), StringTable.GetText(-399893535), StringTable.GetText(-399893519), StringTable.GetText(-399893565), StringTable.GetText(-399893585), StringTable.GetText(-399893573), StringTable.GetText(-399893625), StringTable.GetText(-399893651), StringTable.GetText(-399893638), StringTable.GetText(-399893695), StringTable.GetText(-399893679) });
        recordGrid.ConnectionKey((System.String)null);
        // 
        // mediaTab
        // 
        mediaTab.Controls.Add(photoGallery);
        mediaTab.Controls.Add(mediaSplitter);
        mediaTab.Controls.Add(attachmentPanel);
        mediaTab.Location = new System.Drawing.Point(0, 0);
        mediaTab.Name = StringTable.GetText(-399802968);
        mediaTab.Size = new System.Drawing.Size(710, 431);
        mediaTab.SetTabBackColor(Color.FromArgb(220, 220, 255));
        mediaTab.TabIndex = 0;
        mediaTab.SetTabText(StringTable.GetText(-399802968));
        mediaTab.SetTabTextColor(Color.Black);
        mediaTab.SetTabFont(new System.Drawing.Font(StringTable.GetText(-399803699), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0)));
        mediaTab.SetTabVisible(true);
        mediaTab.Text = StringTable.GetText(-399802968);
        // 
        // photoGallery
        // 
        photoGallery.Dock = System.Windows.Forms.DockStyle.Fill;
        photoGallery.Location = new System.Drawing.Point(0, 0);
        photoGallery.Name = StringTable.GetText(-399878485);
        photoGallery.SetIsReadOnly(false);
        photoGallery.SetShowNavigation(false);
        photoGallery.Size = new System.Drawing.Size(710, 184);
        photoGallery.TabIndex = 16;
        photoGallery.Tag = 1;
        photoGallery.SetSelectedImage((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399878470))));
        photoGallery.SetHoverImage((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399878509))));
        // 
        // mediaSplitter
        // 
        mediaSplitter.Dock = System.Windows.Forms.DockStyle.Bottom;
        mediaSplitter.Location = new System.Drawing.Point(0, 184);
        mediaSplitter.Name = StringTable.GetText(-399878575);
        mediaSplitter.Size = new System.Drawing.Size(710, 3);
        mediaSplitter.TabIndex = 18;
        mediaSplitter.TabStop = false;
        // 
        // attachmentPanel
        // 
        attachmentPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        attachmentPanel.Location = new System.Drawing.Point(0, 187);
        attachmentPanel.Name = StringTable.GetText(-399878623);
        attachmentPanel.IsReadOnly(false);
        attachmentPanel.Size = new System.Drawing.Size(710, 244);
        attachmentPanel.TabIndex = 17;
        attachmentPanel.Tag = 1;
        // 
        // hiddenTab
        // 
        hiddenTab.Location = new System.Drawing.Point(0, 0);
        hiddenTab.Name = StringTable.GetText(-399893722);
        hiddenTab.Padding = new System.Windows.Forms.Padding(10);
        hiddenTab.Size = new System.Drawing.Size(710, 431);
        hiddenTab.SetTabBackColor(Color.FromArgb(190, 190, 255));
        hiddenTab.TabIndex = 0;
        hiddenTab.SetTabText(StringTable.GetText(-399893722));
        hiddenTab.SetTabTextColor(Color.Black);
        hiddenTab.SetTabFont(new System.Drawing.Font(StringTable.GetText(-399803699), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0)));
        hiddenTab.SetTabVisible(false);
        hiddenTab.Text = StringTable.GetText(-399893722);
        // 
        // RecordEditForm
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.None;
        BackColor = Color.WhiteSmoke;
        ClientSize = new System.Drawing.Size(710, 474);
        Controls.Add(tabsPanels);
        Controls.Add(buttonPanel);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        KeyPreview = true;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = StringTable.GetText(-399893703);
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = StringTable.GetText(-399893750);
        Load += new EventHandler(RecordEditForm_Load);
        Activated += new EventHandler(RecordEditForm_Activated);
        FormClosing += new FormClosingEventHandler(RecordEditForm_FormClosing);
        buttonPanel.ResumeLayout(false);
        tabsPanels.ResumeLayout(false);
        generalTab.ResumeLayout(false);
        generalTab.PerformLayout();
        detailsTab.ResumeLayout(false);
        recordsTab.ResumeLayout(false);
        mediaTab.ResumeLayout(false);
        ResumeLayout(false);
    }
}
