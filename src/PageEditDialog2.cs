using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


public sealed class PageEditDialog2 : Form
{
    
    /// <summary>
    /// Decides what deleting does to rows in TableName that refer to the deleted record.
    /// </summary>
    public Markers.Marker.RecordScope Scope;
    
    private bool isDirty;
    
    private bool hasChanges;
    
    private bool isLoadingRecord;
    
    private System.ComponentModel.IContainer components;
    
    private Panel bottomPanel;
    
    private Label notesLabel;
    
    private TextBox notesTextBox;
    
    private FlashPanel statusPanel;
    
    private GlowButton okButton;
    
    private GlowButton cancelButton;
    
    private System.Windows.Forms.ToolTip toolTip;
    
    private GlowButton extraButton;
    
    private GlowButton closeButton;
    
    private GlowButton saveButton;
    
    private GlowButton newButton;
    
    private GlowButton deleteButton;
    
    private RecordList recordList;
    
    private WarningIconControl warningIcon;
    
    private TextBox nameTextBox;
    
    private Label nameLabel;
    
    private ColorDialog colorDialog;
    
    private ImageDisplay lockedImage;
    
    private GradientLabel hintLabel;
    
    internal GroupBox detailsGroup;
    
    internal GroupBox recordsGroup;
    
    private ColorPickerControl backColorPicker;
    
    internal Panel nameRow;
    
    internal Panel notesRow;
    
    internal Panel backColorRow;
    
    internal Panel foreColorRow;
    
    private ColorPickerControl foreColorPicker;
    
    private GlowButton exportButton;
    
    /// <summary>
    /// -1 means no record is selected or the editor holds a new, unsaved record.
    /// </summary>
    public int SelectedRecordId = -1;
    
    public string StoreName = string.Empty;
    
    public string DataFile = string.Empty;
    
    public string TableName = string.Empty;
    
    public string WarningText = StringTable.GetText(-399829690);
    
    private bool isLoading = true;

    public PageEditDialog2()
    {
        this.InitializeComponent();
    }

    /// <summary>
    /// Order matters: the list is configured and filled before the requested id is selected. The id
    /// is then read back, because the list may not hold the requested record. isLoading is cleared
    /// last so that field events raised during setup don't mark the dialog dirty.
    /// </summary>
    private void PageEditDialog2_Load(object sender, System.EventArgs e)
    {
        this.recordList.SetShowBackColor(this.backColorRow.Visible);
        this.recordList.SetShowForeColor(this.foreColorRow.Visible);
        this.recordList.SetStoreName(this.StoreName);
        this.recordList.LoadRecords();
        this.recordList.SelectRecord(this.SelectedRecordId);
        this.SelectedRecordId = this.recordList.GetSelectedId();
        this.LoadRecord(this.SelectedRecordId);
        this.UpdateControls();
        this.isLoading = false;
    }

    private void PageEditDialog2_Activated(object sender, System.EventArgs e)
    {
        this.nameTextBox.Focus();
    }

    private void PageEditDialog2_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
    }

    private void cancelButton_Click(object sender, System.EventArgs e)
    {
        this.DialogResult = DialogResult.Cancel;
    }

    /// <summary>
    /// Focus moves to the button before saving so that the edited control finishes its input first.
    /// The dialog then always returns OK.
    /// </summary>
    private void okButton_Click(object sender, System.EventArgs e)
    {
        ((Control)(sender)).Focus();
        this.SaveRecord(this.SelectedRecordId);
        this.DialogResult = DialogResult.OK;
    }

    /// <summary>
    /// Pending edits are saved first. OK is returned only if anything changed during the session,
    /// so the caller can tell whether to reload its data.
    /// </summary>
    private void closeButton_Click(object sender, System.EventArgs e)
    {
        ((Control)(sender)).Focus();
        this.SaveRecord(this.SelectedRecordId);
        if (this.hasChanges)
        {
            this.DialogResult = DialogResult.OK;
        }
        else
        {
            this.Close();
        }
    }

    /// <summary>
    /// Save is enabled only when there are unsaved edits and the name is not empty. Delete needs a
    /// selected record. A locked record, read from the store, also disables name editing and delete
    /// and shows the lock image.
    /// </summary>
    private void UpdateControls()
    {
        if ((this.isDirty && (this.nameTextBox.Text != string.Empty)))
        {
            this.saveButton.Enabled = true;
        }
        else
        {
            this.saveButton.Enabled = false;
        }
        if ((this.SelectedRecordId == -1))
        {
            this.deleteButton.Enabled = false;
        }
        else
        {
            this.deleteButton.Enabled = true;
        }
        bool isLocked = false;
        if ((this.recordList.GetSelectedId() != -1))
        {
            isLocked = System.Convert.ToBoolean(DatabaseHelper.SqlHelpers.GetValue(this.StoreName, StringTable.GetText(-399832343), this.recordList.GetSelectedId()));
        }
        if ((isLocked && (this.SelectedRecordId != -1)))
        {
            this.nameTextBox.Enabled = false;
            this.deleteButton.Enabled = false;
            this.lockedImage.Visible = true;
        }
        else
        {
            this.nameTextBox.Enabled = true;
            this.lockedImage.Visible = false;
        }
    }

    /// <summary>
    /// Shared by both text boxes and both colour pickers. hasChanges stays set for the dialog's
    /// lifetime; isDirty is reset by each save.
    /// </summary>
    private void Field_Changed(object sender, System.EventArgs e)
    {
        if ((!this.isLoading && !this.isLoadingRecord))
        {
            this.isDirty = true;
            this.hasChanges = true;
            this.UpdateControls();
        }
    }

    /// <summary>
    /// Fills the editor from the stored record, or clears it when id is -1. isLoadingRecord is set
    /// for the duration so that TextChanged and colour events from these assignments are not taken
    /// as user edits.
    /// </summary>
    private void LoadRecord(int id)
    {
        this.isLoadingRecord = true;
        if ((id != -1))
        {
            this.nameTextBox.Text = DatabaseHelper.SqlHelpers.GetValue(this.StoreName, StringTable.GetText(-399814215), id).ToString();
            if (this.foreColorRow.Visible)
            {
                this.foreColorPicker.SetSelectedColor(ColorHelper.FromText(DatabaseHelper.SqlHelpers.GetValue(this.StoreName, StringTable.GetText(-399832324), id).ToString()));
            }
            if (this.backColorRow.Visible)
            {
                this.backColorPicker.SetSelectedColor(ColorHelper.FromText(DatabaseHelper.SqlHelpers.GetValue(this.StoreName, StringTable.GetText(-399832372), id).ToString()));
            }
            this.notesTextBox.Text = DatabaseHelper.SqlHelpers.GetValue(this.StoreName, StringTable.GetText(-399823517), id).ToString();
        }
        else
        {
            this.ClearFields();
        }
        this.isLoadingRecord = false;
        this.UpdateControls();
    }

    /// <summary>
    /// Writes the editor to the store. This runs when the user changed something, or when the id is
    /// -1, which means a new record. An empty name makes the whole call a no-op, so no nameless row
    /// is ever created. Nothing is saved while the dialog is still loading.
    /// </summary>
    private void SaveRecord(int recordId)
    {
        if ((!this.isLoading && (this.isDirty || (recordId == -1))))
        {
            if ((this.nameTextBox.Text != string.Empty))
            {
                int id = recordId;
                // For a new record, the id is taken first, then creation time, owner and an
                // unlocked flag are written. Default colours are set for visible rows; the picker
                // values below overwrite them straight away.
                if ((id == -1))
                {
                    id = DatabaseHelper.DbQueries.GetLastId(((StringTable.GetText(-399832358) + this.StoreName) 
                                    + StringTable.GetText(-399817672)));
                    DatabaseHelper.SqlHelpers.SetValue(this.StoreName, StringTable.GetText(-399832366), id, System.DateTime.Now);
                    DatabaseHelper.SqlHelpers.SetValue(this.StoreName, StringTable.GetText(-399808943), id, AppConfig.PendingId);
                    DatabaseHelper.SqlHelpers.SetValue(this.StoreName, StringTable.GetText(-399832343), id, 0);
                    if (this.foreColorRow.Visible)
                    {
                        DatabaseHelper.SqlHelpers.SetValue(this.StoreName, StringTable.GetText(-399832324), id, ColorHelper.ToText(Color.Black));
                    }
                    if (this.backColorRow.Visible)
                    {
                        DatabaseHelper.SqlHelpers.SetValue(this.StoreName, StringTable.GetText(-399832372), id, ColorHelper.ToText(Color.LightSteelBlue));
                    }
                }
                DatabaseHelper.SqlHelpers.SetValue(this.StoreName, StringTable.GetText(-399814215), id, this.nameTextBox.Text);
                if (this.foreColorRow.Visible)
                {
                    DatabaseHelper.SqlHelpers.SetValue(this.StoreName, StringTable.GetText(-399832324), id, ColorHelper.ToText(this.foreColorPicker.GetSelectedColor()));
                }
                if (this.backColorRow.Visible)
                {
                    DatabaseHelper.SqlHelpers.SetValue(this.StoreName, StringTable.GetText(-399832372), id, ColorHelper.ToText(this.backColorPicker.GetSelectedColor()));
                }
                DatabaseHelper.SqlHelpers.SetValue(this.StoreName, StringTable.GetText(-399823517), id, this.notesTextBox.Text);
                DatabaseHelper.SqlHelpers.SetValue(this.StoreName, StringTable.GetText(-399832413), id, System.DateTime.Now);
                // The editor now points at the saved id, so a new record becomes the selected one
                // and later saves update it instead of adding another.
                this.SelectedRecordId = id;
                this.isDirty = false;
                // Both list handlers are detached while the list is moved to the saved row.
                // Otherwise SelectRecord would raise recordList_RecordChanged, which saves and
                // reloads again in the middle of this save.
                this.recordList.RemoveRecordSelectedHandler(new RecordList.RecordSelectedHandler(this.recordList_RecordChanged));
                this.recordList.RemoveRecordChangedHandler(new RecordList.RecordChangedHandler(this.recordList_RecordChanged));
                this.recordList.SelectRecord(id);
                this.recordList.AddRecordSelectedHandler(new RecordList.RecordSelectedHandler(this.recordList_RecordChanged));
                this.recordList.AddRecordChangedHandler(new RecordList.RecordChangedHandler(this.recordList_RecordChanged));
                this.UpdateControls();
            }
        }
    }

    private void ClearFields()
    {
        this.nameTextBox.Text = string.Empty;
        this.notesTextBox.Text = string.Empty;
        this.backColorPicker.SetSelectedColor(Color.White);
        this.UpdateControls();
        this.nameTextBox.Focus();
    }

    /// <summary>
    /// -1 marks a new record; the next save with a non-empty name inserts it.
    /// </summary>
    private void newButton_Click(object sender, System.EventArgs e)
    {
        this.SelectedRecordId = -1;
        this.ClearFields();
    }

    private void saveButton_Click(object sender, System.EventArgs e)
    {
        this.SaveRecord(this.SelectedRecordId);
    }

    private void deleteButton_Click(object sender, System.EventArgs e)
    {
        // With Restrict scope, deletion is refused while any row in TableName of DataFile still
        // refers to this id. The check only applies when both DataFile and TableName are set.
        bool canDelete = true;
        if (((((this.DataFile != string.Empty) 
                    && (this.TableName != string.Empty)) 
                    && (this.Scope == Markers.Marker.RecordScope.Restrict)) 
                    && (DatabaseHelper.QueryRunner.Count(this.DataFile, ((this.TableName + StringTable.GetText(-399813939)) 
                            + this.SelectedRecordId.ToString())) > 0)))
        {
            System.Windows.Forms.MessageBox.Show(this.WarningText, StringTable.GetText(-399832400), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            canDelete = false;
        }
        // After the user confirms, the record is removed first. Then, depending on Scope,
        // referring rows are reset through a built statement (ResetReferences) or deleted
        // (Cascade). Other scopes leave them untouched.
        if ((canDelete && DialogHelper3.ConfirmYes(StringTable.GetText(-399810415), StringTable.GetText(-399832419))))
        {
            DatabaseHelper.QueryRunner.DeleteRecord(this.StoreName, this.SelectedRecordId);
            Markers.Marker.RecordScope scope = this.Scope;
            switch (scope)
            {
                case Markers.Marker.RecordScope.ResetReferences:
                    string[] parts = new string[8];
                    parts[0] = StringTable.GetText(-399832453);
                    parts[1] = this.DataFile;
                    parts[2] = StringTable.GetText(-399832504);
                    parts[3] = this.TableName;
                    parts[4] = StringTable.GetText(-399832482);
                    parts[5] = this.TableName;
                    parts[6] = StringTable.GetText(-399832533);
                    parts[7] = this.SelectedRecordId.ToString();
                    DatabaseHelper.QueryRunner.Execute(string.Concat(parts));
                    break;
                case Markers.Marker.RecordScope.Cascade:
                    DatabaseHelper.QueryRunner.DeleteWhere(this.StoreName, ((this.TableName + StringTable.GetText(-399813939)) 
                                    + this.SelectedRecordId.ToString()));
                    break;
            }
            // Selecting -1 afterwards clears the editor through the list's change handler, so the
            // deleted id is not kept as the current record.
            this.recordList.SelectRecord(-1);
        }
    }

    /// <summary>
    /// Runs when the list selection changes. Pending edits of the previous record are saved before
    /// the new one is loaded, so switching rows never drops changes. A -1 selection skips the save
    /// and only clears the editor.
    /// </summary>
    private void recordList_RecordChanged(object sender, RecordList.RecordEventArgs e)
    {
        if (!this.isLoading)
        {
            if ((e.GetId() != -1))
            {
                if ((!this.isLoading || (this.SelectedRecordId == -1)))
                {
                    this.SaveRecord(this.SelectedRecordId);
                    this.recordList.RefreshRecord(e.GetId());
                }
            }
            this.SelectedRecordId = e.GetId();
            this.LoadRecord(this.SelectedRecordId);
            this.UpdateControls();
        }
    }

    private void extraButton_Click(object sender, System.EventArgs e)
    {
    }

    private void exportButton_Click(object sender, System.EventArgs e)
    {
        // An empty file name means the save dialog was cancelled, and nothing is written.
        string fileName = DialogHelper3.ShowSaveFileDialog(StringTable.GetText(-399832542), StringTable.GetText(-399832563), string.Empty, (this.StoreName + StringTable.GetText(-399819483)));
        if ((fileName != string.Empty))
        {
            string text = this.recordList.GetExportText();
            StringHelper.SaveTextFile(text, fileName);
        }
    }

    protected override void Dispose(bool disposing)
    {
        if ((disposing && (this.components != null)))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageEditDialog2));
        this.bottomPanel = new System.Windows.Forms.Panel();
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.notesTextBox = new System.Windows.Forms.TextBox();
        this.notesLabel = new System.Windows.Forms.Label();
        this.recordsGroup = new System.Windows.Forms.GroupBox();
        this.detailsGroup = new System.Windows.Forms.GroupBox();
        this.notesRow = new System.Windows.Forms.Panel();
        this.backColorRow = new System.Windows.Forms.Panel();
        this.foreColorRow = new System.Windows.Forms.Panel();
        this.nameRow = new System.Windows.Forms.Panel();
        this.nameTextBox = new System.Windows.Forms.TextBox();
        this.nameLabel = new System.Windows.Forms.Label();
        this.colorDialog = new System.Windows.Forms.ColorDialog();
        this.hintLabel = new GradientLabel();
        this.saveButton = new GlowButton();
        this.newButton = new GlowButton();
        this.deleteButton = new GlowButton();
        this.backColorPicker = new ColorPickerControl();
        this.foreColorPicker = new ColorPickerControl();
        this.lockedImage = new ImageDisplay();
        this.warningIcon = new WarningIconControl();
        this.recordList = new RecordList();
        this.statusPanel = new FlashPanel();
        this.exportButton = new GlowButton();
        this.closeButton = new GlowButton();
        this.extraButton = new GlowButton();
        this.okButton = new GlowButton();
        this.cancelButton = new GlowButton();
        this.bottomPanel.SuspendLayout();
        this.recordsGroup.SuspendLayout();
        this.detailsGroup.SuspendLayout();
        this.notesRow.SuspendLayout();
        this.backColorRow.SuspendLayout();
        this.foreColorRow.SuspendLayout();
        this.nameRow.SuspendLayout();
        this.statusPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // bottomPanel
        // 
        this.bottomPanel.Controls.Add(this.statusPanel);
        this.bottomPanel.Controls.Add(this.closeButton);
        this.bottomPanel.Controls.Add(this.extraButton);
        this.bottomPanel.Controls.Add(this.okButton);
        this.bottomPanel.Controls.Add(this.cancelButton);
        this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.bottomPanel.Location = new System.Drawing.Point(0, 264);
        this.bottomPanel.Name = StringTable.GetText(-399809854);
        this.bottomPanel.Size = new System.Drawing.Size(692, 20);
        this.bottomPanel.TabIndex = 15;
        // 
        // notesTextBox
        // 
        this.notesTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
        this.notesTextBox.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.notesTextBox.Location = new System.Drawing.Point(20, 15);
        this.notesTextBox.Margin = new System.Windows.Forms.Padding(0);
        this.notesTextBox.Multiline = true;
        this.notesTextBox.Name = StringTable.GetText(-399823602);
        this.notesTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.notesTextBox.Size = new System.Drawing.Size(306, 39);
        this.notesTextBox.TabIndex = 9;
        this.notesTextBox.TextChanged += new System.EventHandler(this.Field_Changed);
        // 
        // notesLabel
        // 
        this.notesLabel.Dock = System.Windows.Forms.DockStyle.Top;
        this.notesLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.notesLabel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.notesLabel.ForeColor = System.Drawing.Color.Black;
        this.notesLabel.Location = new System.Drawing.Point(20, 0);
        this.notesLabel.Margin = new System.Windows.Forms.Padding(0);
        this.notesLabel.Name = StringTable.GetText(-399819851);
        this.notesLabel.Size = new System.Drawing.Size(306, 15);
        this.notesLabel.TabIndex = 123;
        this.notesLabel.Text = StringTable.GetText(-399832555);
        this.notesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // recordsGroup
        // 
        this.recordsGroup.Controls.Add(this.recordList);
        this.recordsGroup.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.recordsGroup.ForeColor = System.Drawing.Color.SteelBlue;
        this.recordsGroup.Location = new System.Drawing.Point(10, 10);
        this.recordsGroup.Name = StringTable.GetText(-399832089);
        this.recordsGroup.Padding = new System.Windows.Forms.Padding(10, 8, 10, 10);
        this.recordsGroup.Size = new System.Drawing.Size(304, 205);
        this.recordsGroup.TabIndex = 1;
        this.recordsGroup.TabStop = false;
        this.recordsGroup.Text = StringTable.GetText(-399832077);
        // 
        // detailsGroup
        // 
        this.detailsGroup.BackColor = System.Drawing.SystemColors.Control;
        this.detailsGroup.Controls.Add(this.notesRow);
        this.detailsGroup.Controls.Add(this.backColorRow);
        this.detailsGroup.Controls.Add(this.foreColorRow);
        this.detailsGroup.Controls.Add(this.nameRow);
        this.detailsGroup.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.detailsGroup.ForeColor = System.Drawing.Color.SteelBlue;
        this.detailsGroup.Location = new System.Drawing.Point(330, 10);
        this.detailsGroup.Name = StringTable.GetText(-399832112);
        this.detailsGroup.Padding = new System.Windows.Forms.Padding(2, 8, 2, 10);
        this.detailsGroup.Size = new System.Drawing.Size(350, 205);
        this.detailsGroup.TabIndex = 0;
        this.detailsGroup.TabStop = false;
        this.detailsGroup.Text = StringTable.GetText(-399832130);
        // 
        // notesRow
        // 
        this.notesRow.Controls.Add(this.notesTextBox);
        this.notesRow.Controls.Add(this.notesLabel);
        this.notesRow.Dock = System.Windows.Forms.DockStyle.Fill;
        this.notesRow.Location = new System.Drawing.Point(2, 141);
        this.notesRow.Name = StringTable.GetText(-399832211);
        this.notesRow.Padding = new System.Windows.Forms.Padding(20, 0, 20, 0);
        this.notesRow.Size = new System.Drawing.Size(346, 54);
        this.notesRow.TabIndex = 225;
        // 
        // backColorRow
        // 
        this.backColorRow.Controls.Add(this.backColorPicker);
        this.backColorRow.Dock = System.Windows.Forms.DockStyle.Top;
        this.backColorRow.Location = new System.Drawing.Point(2, 101);
        this.backColorRow.Name = StringTable.GetText(-399832199);
        this.backColorRow.Padding = new System.Windows.Forms.Padding(20, 0, 20, 0);
        this.backColorRow.Size = new System.Drawing.Size(346, 40);
        this.backColorRow.TabIndex = 226;
        this.backColorRow.Visible = false;
        // 
        // foreColorRow
        // 
        this.foreColorRow.Controls.Add(this.foreColorPicker);
        this.foreColorRow.Dock = System.Windows.Forms.DockStyle.Top;
        this.foreColorRow.Location = new System.Drawing.Point(2, 61);
        this.foreColorRow.Name = StringTable.GetText(-399832253);
        this.foreColorRow.Padding = new System.Windows.Forms.Padding(20, 0, 20, 0);
        this.foreColorRow.Size = new System.Drawing.Size(346, 40);
        this.foreColorRow.TabIndex = 227;
        this.foreColorRow.Visible = false;
        // 
        // nameRow
        // 
        this.nameRow.Controls.Add(this.nameTextBox);
        this.nameRow.Controls.Add(this.lockedImage);
        this.nameRow.Controls.Add(this.warningIcon);
        this.nameRow.Controls.Add(this.nameLabel);
        this.nameRow.Dock = System.Windows.Forms.DockStyle.Top;
        this.nameRow.Location = new System.Drawing.Point(2, 21);
        this.nameRow.Name = StringTable.GetText(-399819956);
        this.nameRow.Padding = new System.Windows.Forms.Padding(20, 0, 20, 0);
        this.nameRow.Size = new System.Drawing.Size(346, 40);
        this.nameRow.TabIndex = 224;
        // 
        // nameTextBox
        // 
        this.nameTextBox.AcceptsReturn = true;
        this.nameTextBox.Dock = System.Windows.Forms.DockStyle.Top;
        this.nameTextBox.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.nameTextBox.Location = new System.Drawing.Point(20, 15);
        this.nameTextBox.Margin = new System.Windows.Forms.Padding(0);
        this.nameTextBox.Name = StringTable.GetText(-399809601);
        this.nameTextBox.Size = new System.Drawing.Size(306, 20);
        this.nameTextBox.TabIndex = 201;
        this.nameTextBox.TextChanged += new System.EventHandler(this.Field_Changed);
        // 
        // nameLabel
        // 
        this.nameLabel.Dock = System.Windows.Forms.DockStyle.Top;
        this.nameLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.nameLabel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.nameLabel.ForeColor = System.Drawing.Color.Black;
        this.nameLabel.Location = new System.Drawing.Point(20, 0);
        this.nameLabel.Margin = new System.Windows.Forms.Padding(0);
        this.nameLabel.Name = StringTable.GetText(-399809652);
        this.nameLabel.Size = new System.Drawing.Size(306, 15);
        this.nameLabel.TabIndex = 202;
        this.nameLabel.Text = StringTable.GetText(-399809661);
        this.nameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // colorDialog
        // 
        this.colorDialog.FullOpen = true;
        // 
        // hintLabel
        // 
        this.hintLabel.BackColor = System.Drawing.Color.Transparent;
        this.hintLabel.SetBorderColor(Color.Gray);
        this.hintLabel.SetBorderWidth(1);
        this.hintLabel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.hintLabel.ForeColor = System.Drawing.Color.SteelBlue;
        this.hintLabel.SetToggled(false);
        this.hintLabel.SetMouseoverFont(new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
        this.hintLabel.SetMouseoverForeColor(Color.Gold);
        this.hintLabel.Location = new System.Drawing.Point(44, 222);
        this.hintLabel.Margin = new System.Windows.Forms.Padding(0);
        this.hintLabel.Name = StringTable.GetText(-399832273);
        this.hintLabel.SetBorderBottom(false);
        this.hintLabel.SetBorderLeft(false);
        this.hintLabel.SetBorderRight(false);
        this.hintLabel.SetBorderTop(false);
        this.hintLabel.Size = new System.Drawing.Size(281, 27);
        this.hintLabel.TabIndex = 222;
        this.hintLabel.Text = StringTable.GetText(-399832258);
        this.hintLabel.SetTextAlign(System.Drawing.ContentAlignment.TopLeft);
        this.hintLabel.SetHideText(false);
        this.hintLabel.SetTransitionAngle(700);
        this.hintLabel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.hintLabel.SetShadowColor(Color.FromArgb(20, 0, 0, 0));
        this.hintLabel.SetShadowDepth(1);
        this.hintLabel.SetTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        this.hintLabel.Visible = false;
        // 
        // saveButton
        // 
        this.saveButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.saveButton.BackColor = System.Drawing.Color.Transparent;
        this.saveButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        this.saveButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        this.saveButton.SetHoverBorderWidth(0);
        this.saveButton.SetTextPadding(5);
        this.saveButton.SetBorderColor(Color.White);
        this.saveButton.SetHoverBorderColor(Color.Silver);
        this.saveButton.SetBorderWidth(1);
        this.saveButton.SetGradientBottomColor(Color.Silver);
        this.saveButton.SetHoverTopColor(Color.Gainsboro);
        this.saveButton.SetAnimatePress(true);
        this.saveButton.SetIsChecked(true);
        this.saveButton.SetTooltipText(string.Empty);
        this.saveButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.saveButton.SetCornerRadius(5);
        this.saveButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.saveButton.SetGlowMode(ButtonState.Pressed);
        this.saveButton.SetHoverImage(((System.Drawing.Bitmap)(null)));
        this.saveButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.saveButton.SetTextHighlightColor(Color.AliceBlue);
        this.saveButton.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399812702)))));
        this.saveButton.SetImageOffsetX(2);
        this.saveButton.SetPulsing(false);
        this.saveButton.SetPulseInterval(700);
        this.saveButton.Location = new System.Drawing.Point(592, 227);
        this.saveButton.Margin = new System.Windows.Forms.Padding(0);
        this.saveButton.Name = StringTable.GetText(-399812727);
        this.saveButton.SetShadowMode(ImageLayout3.Horizontal);
        this.saveButton.SetFocusState(ImageLayout2.GradientAndGlow);
        this.saveButton.Size = new System.Drawing.Size(89, 22);
        this.saveButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.saveButton.SetIconAlignment(ButtonBorderStyle.None);
        this.saveButton.SetSecondaryText(string.Empty);
        this.saveButton.SetTextColor(Color.Black);
        this.saveButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
        this.saveButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.saveButton.SetGlowRadius(0);
        this.saveButton.TabIndex = 199;
        this.saveButton.TabStop = false;
        this.saveButton.Tag = StringTable.GetText(-399809906);
        this.saveButton.Text = StringTable.GetText(-399832894);
        this.saveButton.SetGlowSpacing(0);
        this.saveButton.SetBlinking(false);
        this.saveButton.SetBlinkInterval(700);
        this.saveButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.saveButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.saveButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        this.saveButton.SetTextShadowOffset(0);
        this.saveButton.SetGradientTopColor(Color.WhiteSmoke);
        this.saveButton.SetGradientMidColor(Color.LightGray);
        this.saveButton.SetAnimateHover(true);
        this.saveButton.SetAlternateTooltipText(string.Empty);
        this.saveButton.SetPressedImage(((System.Drawing.Bitmap)(null)));
        this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
        // 
        // newButton
        // 
        this.newButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.newButton.BackColor = System.Drawing.Color.Transparent;
        this.newButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        this.newButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        this.newButton.SetHoverBorderWidth(0);
        this.newButton.SetTextPadding(5);
        this.newButton.SetBorderColor(Color.White);
        this.newButton.SetHoverBorderColor(Color.Silver);
        this.newButton.SetBorderWidth(1);
        this.newButton.SetGradientBottomColor(Color.Silver);
        this.newButton.SetHoverTopColor(Color.Gainsboro);
        this.newButton.SetAnimatePress(true);
        this.newButton.SetIsChecked(true);
        this.newButton.SetTooltipText(string.Empty);
        this.newButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.newButton.SetCornerRadius(5);
        this.newButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.newButton.SetGlowMode(ButtonState.Pressed);
        this.newButton.SetHoverImage(((System.Drawing.Bitmap)(null)));
        this.newButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.newButton.SetTextHighlightColor(Color.AliceBlue);
        this.newButton.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399811587)))));
        this.newButton.SetImageOffsetX(2);
        this.newButton.SetPulsing(false);
        this.newButton.SetPulseInterval(700);
        this.newButton.Location = new System.Drawing.Point(394, 227);
        this.newButton.Margin = new System.Windows.Forms.Padding(0);
        this.newButton.Name = StringTable.GetText(-399811639);
        this.newButton.SetShadowMode(ImageLayout3.Horizontal);
        this.newButton.SetFocusState(ImageLayout2.GradientAndGlow);
        this.newButton.Size = new System.Drawing.Size(89, 22);
        this.newButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.newButton.SetIconAlignment(ButtonBorderStyle.None);
        this.newButton.SetSecondaryText(string.Empty);
        this.newButton.SetTextColor(Color.Black);
        this.newButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
        this.newButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.newButton.SetGlowRadius(0);
        this.newButton.TabIndex = 197;
        this.newButton.TabStop = false;
        this.newButton.Tag = StringTable.GetText(-399809906);
        this.newButton.Text = StringTable.GetText(-399832916);
        this.newButton.SetGlowSpacing(0);
        this.newButton.SetBlinking(false);
        this.newButton.SetBlinkInterval(700);
        this.newButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.newButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.newButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        this.newButton.SetTextShadowOffset(0);
        this.newButton.SetGradientTopColor(Color.WhiteSmoke);
        this.newButton.SetGradientMidColor(Color.LightGray);
        this.newButton.SetAnimateHover(true);
        this.newButton.SetAlternateTooltipText(string.Empty);
        this.newButton.SetPressedImage(((System.Drawing.Bitmap)(null)));
        this.newButton.Click += new System.EventHandler(this.newButton_Click);
        // 
        // deleteButton
        // 
        this.deleteButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.deleteButton.BackColor = System.Drawing.Color.Transparent;
        this.deleteButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        this.deleteButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        this.deleteButton.SetHoverBorderWidth(0);
        this.deleteButton.SetTextPadding(5);
        this.deleteButton.SetBorderColor(Color.White);
        this.deleteButton.SetHoverBorderColor(Color.Silver);
        this.deleteButton.SetBorderWidth(1);
        this.deleteButton.SetGradientBottomColor(Color.Silver);
        this.deleteButton.SetHoverTopColor(Color.Gainsboro);
        this.deleteButton.SetAnimatePress(true);
        this.deleteButton.SetIsChecked(true);
        this.deleteButton.SetTooltipText(string.Empty);
        this.deleteButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.deleteButton.SetCornerRadius(5);
        this.deleteButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.deleteButton.SetGlowMode(ButtonState.Pressed);
        this.deleteButton.SetHoverImage(((System.Drawing.Bitmap)(null)));
        this.deleteButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.deleteButton.SetTextHighlightColor(Color.AliceBlue);
        this.deleteButton.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399812024)))));
        this.deleteButton.SetImageOffsetX(2);
        this.deleteButton.SetPulsing(false);
        this.deleteButton.SetPulseInterval(700);
        this.deleteButton.Location = new System.Drawing.Point(493, 227);
        this.deleteButton.Margin = new System.Windows.Forms.Padding(0);
        this.deleteButton.Name = StringTable.GetText(-399812015);
        this.deleteButton.SetShadowMode(ImageLayout3.Horizontal);
        this.deleteButton.SetFocusState(ImageLayout2.GradientAndGlow);
        this.deleteButton.Size = new System.Drawing.Size(89, 22);
        this.deleteButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.deleteButton.SetIconAlignment(ButtonBorderStyle.None);
        this.deleteButton.SetSecondaryText(string.Empty);
        this.deleteButton.SetTextColor(Color.Black);
        this.deleteButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
        this.deleteButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.deleteButton.SetGlowRadius(0);
        this.deleteButton.TabIndex = 198;
        this.deleteButton.TabStop = false;
        this.deleteButton.Tag = StringTable.GetText(-399809906);
        this.deleteButton.Text = StringTable.GetText(-399812064);
        this.deleteButton.SetGlowSpacing(0);
        this.deleteButton.SetBlinking(false);
        this.deleteButton.SetBlinkInterval(700);
        this.deleteButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.deleteButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.deleteButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        this.deleteButton.SetTextShadowOffset(0);
        this.deleteButton.SetGradientTopColor(Color.WhiteSmoke);
        this.deleteButton.SetGradientMidColor(Color.LightGray);
        this.deleteButton.SetAnimateHover(true);
        this.deleteButton.SetAlternateTooltipText(string.Empty);
        this.deleteButton.SetPressedImage(((System.Drawing.Bitmap)(null)));
        this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
        // 
        // backColorPicker
        // 
        this.backColorPicker.SetButtonImage(((System.Drawing.Image)(null)));
        this.backColorPicker.SetButtonText(StringTable.GetText(-399832899));
        this.backColorPicker.SetButtonWidth(90);
        this.backColorPicker.SetDropListEnabled(true);
        this.backColorPicker.SetSelectedColor(Color.Black);
        this.backColorPicker.SetPanelWidth(10);
        this.backColorPicker.Dock = System.Windows.Forms.DockStyle.Top;
        this.backColorPicker.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.backColorPicker.ForeColor = System.Drawing.Color.Black;
        this.backColorPicker.Location = new System.Drawing.Point(20, 0);
        this.backColorPicker.Name = StringTable.GetText(-399832950);
        this.backColorPicker.SetCaptionVisible(true);
        this.backColorPicker.Size = new System.Drawing.Size(306, 37);
        this.backColorPicker.TabIndex = 221;
        this.backColorPicker.SetCaption(StringTable.GetText(-399832988));
        this.backColorPicker.AddColorChangedHandler(new ColorPickerControl.ColorChangedHandler(this.Field_Changed));
        // 
        // foreColorPicker
        // 
        this.foreColorPicker.SetButtonImage(((System.Drawing.Image)(null)));
        this.foreColorPicker.SetButtonText(StringTable.GetText(-399832899));
        this.foreColorPicker.SetButtonWidth(90);
        this.foreColorPicker.SetDropListEnabled(true);
        this.foreColorPicker.SetSelectedColor(Color.Black);
        this.foreColorPicker.SetPanelWidth(10);
        this.foreColorPicker.Dock = System.Windows.Forms.DockStyle.Top;
        this.foreColorPicker.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.foreColorPicker.ForeColor = System.Drawing.Color.Black;
        this.foreColorPicker.Location = new System.Drawing.Point(20, 0);
        this.foreColorPicker.Name = StringTable.GetText(-399832974);
        this.foreColorPicker.SetCaptionVisible(true);
        this.foreColorPicker.Size = new System.Drawing.Size(306, 37);
        this.foreColorPicker.TabIndex = 221;
        this.foreColorPicker.SetCaption(StringTable.GetText(-399833002));
        this.foreColorPicker.AddColorChangedHandler(new ColorPickerControl.ColorChangedHandler(this.Field_Changed));
        // 
        // lockedImage
        // 
        this.lockedImage.BackColor = System.Drawing.Color.Transparent;
        this.lockedImage.SetEndAngle(-180);
        this.lockedImage.SetStartAngle(-150);
        this.lockedImage.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lockedImage.SetImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399833025)))));
        this.lockedImage.SetAnimated(true);
        this.lockedImage.SetInterval(700);
        this.lockedImage.Location = new System.Drawing.Point(3, 16);
        this.lockedImage.Name = StringTable.GetText(-399833084);
        this.lockedImage.Size = new System.Drawing.Size(16, 16);
        this.lockedImage.TabIndex = 223;
        this.toolTip.SetToolTip(this.lockedImage, StringTable.GetText(-399833065));
        this.lockedImage.Visible = false;
        // 
        // warningIcon
        // 
        this.warningIcon.Location = new System.Drawing.Point(318, 1);
        this.warningIcon.Name = StringTable.GetText(-399832626);
        this.warningIcon.Size = new System.Drawing.Size(12, 13);
        this.warningIcon.TabIndex = 200;
        // 
        // recordList
        // 
        this.recordList.SetDisplayColumn(StringTable.GetText(-399832617));
        this.recordList.SetShowBackColor(false);
        this.recordList.SetEditControl(null);
        this.recordList.SetFilterControl(null);
        this.recordList.SetSearchControl(null);
        this.recordList.SetDeleteMenuItem(null);
        this.recordList.SetEditMenuItem(null);
        this.recordList.Dock = System.Windows.Forms.DockStyle.Fill;
        this.recordList.SetMultiSelect(false);
        this.recordList.SetShowGridLines(false);
        this.recordList.ForeColor = System.Drawing.Color.Black;
        this.recordList.SetRowFont(new System.Drawing.Font(StringTable.GetText(-399803699), 8F));
        this.recordList.SetHeaderFont(new System.Drawing.Font(StringTable.GetText(-399803699), 9F, System.Drawing.FontStyle.Bold));
        this.recordList.SetHeaderHeight(24);
        this.recordList.SetDefaultId(-1);
        this.recordList.Location = new System.Drawing.Point(10, 21);
        this.recordList.Name = StringTable.GetText(-399832667);
        this.recordList.SetRowHeight(20);
        this.recordList.SetAllowSort(false);
        this.recordList.SetShowHeader(false);
        this.recordList.SetShowForeColor(true);
        this.recordList.Size = new System.Drawing.Size(284, 174);
        this.recordList.TabIndex = 0;
        this.recordList.SetStoreName(string.Empty);
        this.recordList.SetColumns(new string[] {
                    StringTable.GetText(-399832617)});
        this.recordList.AddRecordChangedHandler(new RecordList.RecordChangedHandler(this.recordList_RecordChanged));
        this.recordList.AddRecordSelectedHandler(new RecordList.RecordSelectedHandler(this.recordList_RecordChanged));
        // 
        // statusPanel
        // 
        this.statusPanel.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.statusPanel.BackColor = System.Drawing.Color.Transparent;
        this.statusPanel.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        this.statusPanel.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        this.statusPanel.SetHoverBorderWidth(0);
        this.statusPanel.SetTextPadding(5);
        this.statusPanel.SetBorderColor(Color.White);
        this.statusPanel.SetHoverBorderColor(Color.Silver);
        this.statusPanel.SetBorderWidth(1);
        this.statusPanel.SetBackBottomColor(Color.Silver);
        this.statusPanel.SetHoverTopColor(Color.Gainsboro);
        this.statusPanel.SetShowShadow(true);
        this.statusPanel.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.statusPanel.Controls.Add(this.exportButton);
        this.statusPanel.SetContentPadding(0);
        this.statusPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.statusPanel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.statusPanel.SetNormalImage(((System.Drawing.Bitmap)(null)));
        this.statusPanel.SetImageOffsetX(0);
        this.statusPanel.SetHoverAnimating(false);
        this.statusPanel.SetHoverAnimationInterval(700);
        this.statusPanel.Location = new System.Drawing.Point(30, 0);
        this.statusPanel.Margin = new System.Windows.Forms.Padding(0);
        this.statusPanel.Name = StringTable.GetText(-399809617);
        this.statusPanel.SetShadowMode(ImageLayout3.Horizontal);
        this.statusPanel.Size = new System.Drawing.Size(404, 20);
        this.statusPanel.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.statusPanel.SetIconAlignment(ButtonBorderStyle.None);
        this.statusPanel.SetSecondaryText(string.Empty);
        this.statusPanel.SetTextColor(Color.Black);
        this.statusPanel.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
        this.statusPanel.TabIndex = 33;
        this.statusPanel.Tag = StringTable.GetText(-399809906);
        this.statusPanel.SetShadowOffset(0);
        this.statusPanel.SetAnimating(false);
        this.statusPanel.SetAnimationInterval(700);
        this.statusPanel.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.statusPanel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.statusPanel.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.statusPanel.SetShadowBlur(0);
        this.statusPanel.SetBackTopColor(Color.WhiteSmoke);
        this.statusPanel.SetBackMidColor(Color.LightGray);
        this.statusPanel.SetShowBorder(true);
        // 
        // exportButton
        // 
        this.exportButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.exportButton.BackColor = System.Drawing.Color.Transparent;
        this.exportButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        this.exportButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        this.exportButton.SetHoverBorderWidth(0);
        this.exportButton.SetTextPadding(5);
        this.exportButton.SetBorderColor(Color.White);
        this.exportButton.SetHoverBorderColor(Color.Silver);
        this.exportButton.SetBorderWidth(1);
        this.exportButton.SetGradientBottomColor(Color.Silver);
        this.exportButton.SetHoverTopColor(Color.Gainsboro);
        this.exportButton.SetAnimatePress(true);
        this.exportButton.SetIsChecked(true);
        this.exportButton.SetTooltipText(string.Empty);
        this.exportButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.exportButton.SetCornerRadius(0);
        this.exportButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.exportButton.SetGlowMode(ButtonState.Pressed);
        this.exportButton.SetHoverImage(((System.Drawing.Bitmap)(null)));
        this.exportButton.Dock = System.Windows.Forms.DockStyle.Left;
        this.exportButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.exportButton.SetTextHighlightColor(Color.AliceBlue);
        this.exportButton.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399832690)))));
        this.exportButton.SetImageOffsetX(0);
        this.exportButton.SetPulsing(false);
        this.exportButton.SetPulseInterval(700);
        this.exportButton.Location = new System.Drawing.Point(0, 0);
        this.exportButton.Margin = new System.Windows.Forms.Padding(0);
        this.exportButton.Name = StringTable.GetText(-399832684);
        this.exportButton.SetShadowMode(ImageLayout3.Horizontal);
        this.exportButton.SetFocusState(ImageLayout2.GradientAndGlow);
        this.exportButton.Size = new System.Drawing.Size(30, 20);
        this.exportButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.exportButton.SetIconAlignment(ButtonBorderStyle.None);
        this.exportButton.SetSecondaryText(string.Empty);
        this.exportButton.SetTextColor(Color.Black);
        this.exportButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
        this.exportButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.exportButton.SetGlowRadius(0);
        this.exportButton.TabIndex = 44;
        this.exportButton.TabStop = false;
        this.exportButton.Tag = StringTable.GetText(-399809906);
        this.exportButton.SetGlowSpacing(0);
        this.exportButton.SetBlinking(false);
        this.exportButton.SetBlinkInterval(700);
        this.exportButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.exportButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.exportButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        this.exportButton.SetTextShadowOffset(0);
        this.toolTip.SetToolTip(this.exportButton, StringTable.GetText(-399832732));
        this.exportButton.SetGradientTopColor(Color.WhiteSmoke);
        this.exportButton.SetGradientMidColor(Color.LightGray);
        this.exportButton.SetAnimateHover(true);
        this.exportButton.SetAlternateTooltipText(string.Empty);
        this.exportButton.SetPressedImage(((System.Drawing.Bitmap)(null)));
        this.exportButton.Visible = false;
        this.exportButton.Click += new System.EventHandler(this.exportButton_Click);
        // 
        // closeButton
        // 
        this.closeButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.closeButton.BackColor = System.Drawing.Color.Transparent;
        this.closeButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        this.closeButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        this.closeButton.SetHoverBorderWidth(0);
        this.closeButton.SetTextPadding(5);
        this.closeButton.SetBorderColor(Color.White);
        this.closeButton.SetHoverBorderColor(Color.Silver);
        this.closeButton.SetBorderWidth(1);
        this.closeButton.SetGradientBottomColor(Color.Silver);
        this.closeButton.SetHoverTopColor(Color.Gainsboro);
        this.closeButton.SetAnimatePress(true);
        this.closeButton.SetIsChecked(true);
        this.closeButton.SetTooltipText(string.Empty);
        this.closeButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.closeButton.SetCornerRadius(0);
        this.closeButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.closeButton.SetGlowMode(ButtonState.Pressed);
        this.closeButton.SetHoverImage(((System.Drawing.Bitmap)(null)));
        this.closeButton.Dock = System.Windows.Forms.DockStyle.Right;
        this.closeButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.closeButton.SetTextHighlightColor(Color.AliceBlue);
        this.closeButton.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399809962)))));
        this.closeButton.SetImageOffsetX(2);
        this.closeButton.SetPulsing(false);
        this.closeButton.SetPulseInterval(700);
        this.closeButton.Location = new System.Drawing.Point(434, 0);
        this.closeButton.Margin = new System.Windows.Forms.Padding(0);
        this.closeButton.Name = StringTable.GetText(-399809988);
        this.closeButton.SetShadowMode(ImageLayout3.Horizontal);
        this.closeButton.SetFocusState(ImageLayout2.GradientAndGlow);
        this.closeButton.Size = new System.Drawing.Size(86, 20);
        this.closeButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.closeButton.SetIconAlignment(ButtonBorderStyle.None);
        this.closeButton.SetSecondaryText(string.Empty);
        this.closeButton.SetTextColor(Color.Black);
        this.closeButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
        this.closeButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.closeButton.SetGlowRadius(0);
        this.closeButton.TabIndex = 51;
        this.closeButton.TabStop = false;
        this.closeButton.Tag = StringTable.GetText(-399809906);
        this.closeButton.Text = StringTable.GetText(-399810036);
        this.closeButton.SetGlowSpacing(0);
        this.closeButton.SetBlinking(false);
        this.closeButton.SetBlinkInterval(700);
        this.closeButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.closeButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.closeButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        this.closeButton.SetTextShadowOffset(0);
        this.closeButton.SetGradientTopColor(Color.WhiteSmoke);
        this.closeButton.SetGradientMidColor(Color.LightGray);
        this.closeButton.SetAnimateHover(true);
        this.closeButton.SetAlternateTooltipText(string.Empty);
        this.closeButton.SetPressedImage(((System.Drawing.Bitmap)(null)));
        this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
        // 
        // extraButton
        // 
        this.extraButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.extraButton.BackColor = System.Drawing.Color.Transparent;
        this.extraButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        this.extraButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        this.extraButton.SetHoverBorderWidth(0);
        this.extraButton.SetTextPadding(5);
        this.extraButton.SetBorderColor(Color.White);
        this.extraButton.SetHoverBorderColor(Color.Silver);
        this.extraButton.SetBorderWidth(1);
        this.extraButton.SetGradientBottomColor(Color.Silver);
        this.extraButton.SetHoverTopColor(Color.Gainsboro);
        this.extraButton.SetAnimatePress(true);
        this.extraButton.SetIsChecked(true);
        this.extraButton.SetTooltipText(string.Empty);
        this.extraButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.extraButton.SetCornerRadius(0);
        this.extraButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.extraButton.SetGlowMode(ButtonState.Pressed);
        this.extraButton.SetHoverImage(((System.Drawing.Bitmap)(null)));
        this.extraButton.Dock = System.Windows.Forms.DockStyle.Left;
        this.extraButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.extraButton.SetTextHighlightColor(Color.AliceBlue);
        this.extraButton.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399822094)))));
        this.extraButton.SetImageOffsetX(4);
        this.extraButton.SetPulsing(false);
        this.extraButton.SetPulseInterval(700);
        this.extraButton.Location = new System.Drawing.Point(0, 0);
        this.extraButton.Margin = new System.Windows.Forms.Padding(0);
        this.extraButton.Name = StringTable.GetText(-399822120);
        this.extraButton.SetShadowMode(ImageLayout3.Horizontal);
        this.extraButton.SetFocusState(ImageLayout2.GradientAndGlow);
        this.extraButton.Size = new System.Drawing.Size(30, 20);
        this.extraButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.extraButton.SetIconAlignment(ButtonBorderStyle.None);
        this.extraButton.SetSecondaryText(string.Empty);
        this.extraButton.SetTextColor(Color.Black);
        this.extraButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
        this.extraButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.extraButton.SetGlowRadius(0);
        this.extraButton.TabIndex = 49;
        this.extraButton.TabStop = false;
        this.extraButton.Tag = StringTable.GetText(-399809906);
        this.extraButton.SetGlowSpacing(0);
        this.extraButton.SetBlinking(false);
        this.extraButton.SetBlinkInterval(700);
        this.extraButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.extraButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.extraButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        this.extraButton.SetTextShadowOffset(0);
        this.extraButton.SetGradientTopColor(Color.WhiteSmoke);
        this.extraButton.SetGradientMidColor(Color.LightGray);
        this.extraButton.SetAnimateHover(true);
        this.extraButton.SetAlternateTooltipText(string.Empty);
        this.extraButton.SetPressedImage(((System.Drawing.Bitmap)(null)));
        this.extraButton.Visible = false;
        this.extraButton.Click += new System.EventHandler(this.extraButton_Click);
        // 
        // okButton
        // 
        this.okButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.okButton.BackColor = System.Drawing.Color.Transparent;
        this.okButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        this.okButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        this.okButton.SetHoverBorderWidth(0);
        this.okButton.SetTextPadding(5);
        this.okButton.SetBorderColor(Color.White);
        this.okButton.SetHoverBorderColor(Color.Silver);
        this.okButton.SetBorderWidth(1);
        this.okButton.SetGradientBottomColor(Color.Silver);
        this.okButton.SetHoverTopColor(Color.Gainsboro);
        this.okButton.SetAnimatePress(true);
        this.okButton.SetIsChecked(true);
        this.okButton.SetTooltipText(string.Empty);
        this.okButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.okButton.SetCornerRadius(0);
        this.okButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.okButton.SetGlowMode(ButtonState.Pressed);
        this.okButton.SetHoverImage(((System.Drawing.Bitmap)(null)));
        this.okButton.Dock = System.Windows.Forms.DockStyle.Right;
        this.okButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.okButton.SetTextHighlightColor(Color.AliceBlue);
        this.okButton.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399809874)))));
        this.okButton.SetImageOffsetX(2);
        this.okButton.SetPulsing(false);
        this.okButton.SetPulseInterval(700);
        this.okButton.Location = new System.Drawing.Point(520, 0);
        this.okButton.Margin = new System.Windows.Forms.Padding(0);
        this.okButton.Name = StringTable.GetText(-399809861);
        this.okButton.SetShadowMode(ImageLayout3.Horizontal);
        this.okButton.SetFocusState(ImageLayout2.GradientAndGlow);
        this.okButton.Size = new System.Drawing.Size(86, 20);
        this.okButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.okButton.SetIconAlignment(ButtonBorderStyle.None);
        this.okButton.SetSecondaryText(string.Empty);
        this.okButton.SetTextColor(Color.Black);
        this.okButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
        this.okButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.okButton.SetGlowRadius(0);
        this.okButton.TabIndex = 35;
        this.okButton.TabStop = false;
        this.okButton.Tag = StringTable.GetText(-399809906);
        this.okButton.Text = StringTable.GetText(-399804785);
        this.okButton.SetGlowSpacing(0);
        this.okButton.SetBlinking(false);
        this.okButton.SetBlinkInterval(700);
        this.okButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.okButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.okButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        this.okButton.SetTextShadowOffset(0);
        this.okButton.SetGradientTopColor(Color.WhiteSmoke);
        this.okButton.SetGradientMidColor(Color.LightGray);
        this.okButton.SetAnimateHover(true);
        this.okButton.SetAlternateTooltipText(string.Empty);
        this.okButton.SetPressedImage(((System.Drawing.Bitmap)(null)));
        this.okButton.Visible = false;
        this.okButton.Click += new System.EventHandler(this.okButton_Click);
        // 
        // cancelButton
        // 
        this.cancelButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.cancelButton.BackColor = System.Drawing.Color.Transparent;
        this.cancelButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        this.cancelButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        this.cancelButton.SetHoverBorderWidth(0);
        this.cancelButton.SetTextPadding(5);
        this.cancelButton.SetBorderColor(Color.White);
        this.cancelButton.SetHoverBorderColor(Color.Silver);
        this.cancelButton.SetBorderWidth(1);
        this.cancelButton.SetGradientBottomColor(Color.Silver);
        this.cancelButton.SetHoverTopColor(Color.Gainsboro);
        this.cancelButton.SetAnimatePress(true);
        this.cancelButton.SetIsChecked(true);
        this.cancelButton.SetTooltipText(string.Empty);
        this.cancelButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.cancelButton.SetCornerRadius(0);
        this.cancelButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.cancelButton.SetGlowMode(ButtonState.Pressed);
        this.cancelButton.SetHoverImage(((System.Drawing.Bitmap)(null)));
        this.cancelButton.Dock = System.Windows.Forms.DockStyle.Right;
        this.cancelButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cancelButton.SetTextHighlightColor(Color.AliceBlue);
        this.cancelButton.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399809944)))));
        this.cancelButton.SetImageOffsetX(2);
        this.cancelButton.SetPulsing(false);
        this.cancelButton.SetPulseInterval(700);
        this.cancelButton.Location = new System.Drawing.Point(606, 0);
        this.cancelButton.Margin = new System.Windows.Forms.Padding(0);
        this.cancelButton.Name = StringTable.GetText(-399809935);
        this.cancelButton.SetShadowMode(ImageLayout3.Horizontal);
        this.cancelButton.SetFocusState(ImageLayout2.GradientAndGlow);
        this.cancelButton.Size = new System.Drawing.Size(86, 20);
        this.cancelButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.cancelButton.SetIconAlignment(ButtonBorderStyle.None);
        this.cancelButton.SetSecondaryText(string.Empty);
        this.cancelButton.SetTextColor(Color.Black);
        this.cancelButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
        this.cancelButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.cancelButton.SetGlowRadius(0);
        this.cancelButton.TabIndex = 34;
        this.cancelButton.TabStop = false;
        this.cancelButton.Tag = StringTable.GetText(-399809906);
        this.cancelButton.Text = StringTable.GetText(-399809984);
        this.cancelButton.SetGlowSpacing(0);
        this.cancelButton.SetBlinking(false);
        this.cancelButton.SetBlinkInterval(700);
        this.cancelButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.cancelButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.cancelButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        this.cancelButton.SetTextShadowOffset(0);
        this.cancelButton.SetGradientTopColor(Color.WhiteSmoke);
        this.cancelButton.SetGradientMidColor(Color.LightGray);
        this.cancelButton.SetAnimateHover(true);
        this.cancelButton.SetAlternateTooltipText(string.Empty);
        this.cancelButton.SetPressedImage(((System.Drawing.Bitmap)(null)));
        this.cancelButton.Visible = false;
        this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
        // 
        // PageEditDialog2
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.ClientSize = new System.Drawing.Size(692, 284);
        this.Controls.Add(this.hintLabel);
        this.Controls.Add(this.saveButton);
        this.Controls.Add(this.newButton);
        this.Controls.Add(this.deleteButton);
        this.Controls.Add(this.detailsGroup);
        this.Controls.Add(this.recordsGroup);
        this.Controls.Add(this.bottomPanel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetText(-399832713);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Load += new System.EventHandler(this.PageEditDialog2_Load);
        this.Activated += new System.EventHandler(this.PageEditDialog2_Activated);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PageEditDialog2_FormClosing);
        this.bottomPanel.ResumeLayout(false);
        this.recordsGroup.ResumeLayout(false);
        this.detailsGroup.ResumeLayout(false);
        this.notesRow.ResumeLayout(false);
        this.notesRow.PerformLayout();
        this.backColorRow.ResumeLayout(false);
        this.foreColorRow.ResumeLayout(false);
        this.nameRow.ResumeLayout(false);
        this.nameRow.PerformLayout();
        this.statusPanel.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
