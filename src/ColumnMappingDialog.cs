/*
 * Lets the user load a delimited text file, preview it and pair its columns with a list of
 * standard fields. On load, LoadSourceFile reads SourcePath into sourceFile. Selecting a separator
 * then raises OnSeparatorChanged, which builds the preview grid, reloads the standard fields from
 * SettingsXml and auto-pairs headers by exact text. After that, OnAssociateClick and UnmapAt move
 * entries between sourceFieldsList, standardFieldsList and MappedList, so each name sits in
 * exactly one of them. A confirmed import copies the lines, the mapping XML, the header flag and
 * the delimiter into public fields and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class ColumnMappingDialog : Form
{
    /// <summary>
    /// Assigned only by a confirmed import; it stays null after Cancel.
    /// </summary>
    public string[] Rows;
    public string Delimiter;
    public bool HasHeaderRow;
    private System.ComponentModel.IContainer components;
    private ComboBox separatorComboBox;
    private Label separatorLabel;
    private SaveFileDialog saveFileDialog;
    private SmartTabsControls.TabsPanels tabsPanels;
    private TabPanel rawDataPanel;
    private TabPanel mappingPanel;
    private Button removeFieldButton;
    private Label sourceFieldsLabel;
    private Button removeAllFieldsButton;
    private ListBox sourceFieldsList;
    private ListBox standardFieldsList;
    private Button associateButton;
    private Label standardFieldsLabel;
    private ListBox previewList;
    private Label previewLabel;
    private Label sourceLabel;
    private DataGridView previewGrid;
    private Button rawDataButton;
    private Button assistantButton;
    private Label mappedFieldsLabel;
    private System.Windows.Forms.ToolTip toolTip;
    internal System.Windows.Forms.ListBox MappedList;
    internal System.Windows.Forms.CheckBox FirstRowHeader;
    private Label encodingLabel;
    private ComboBox encodingComboBox;
    private GradientPanel buttonPanel;
    private GlowButton importButton;
    private SpacerPanel buttonSpacer;
    private GlowButton closeButton;
    private GlowButton helpButton;

    /// <summary>
    /// Read by LoadSourceFile during OnFormLoad, so the caller must set it before the form is
    /// shown.
    /// </summary>
    public string SourcePath = string.Empty;
    /// <summary>
    /// Parsed again on every separator or encoding change.
    /// </summary>
    public string SettingsXml = string.Empty;
    public string MappingText = string.Empty;
    /// <summary>
    /// Holds the loaded lines. Element 0 of fis is treated as the header line by the grid and by
    /// the auto-pairing.
    /// </summary>
    private LineFile sourceFile = new LineFile();
    /// <summary>
    /// Disposed in OnFormClosing, whichever button closed the dialog.
    /// </summary>
    public LineFile Exporter = new LineFile();
    /// <summary>
    /// Stays true until OnFormLoad finishes, so the encoding selection made during load does not
    /// trigger a second reload.
    /// </summary>
    private bool isLoading = true;

    public ColumnMappingDialog()
    {
        InitializeComponent();
    }

    private void OnFormLoad(object sender, EventArgs e)
    {
        // Index 4 holds the same StringTable entry that GetEncoding maps to UTF8. The
        // SelectedIndexChanged event this raises is ignored because isLoading is still true.
        encodingComboBox.SelectedIndex = 4;
        UpdateControls();
        LoadSourceFile();
        // Setting the separator raises SelectedIndexChanged, which fills the grid, the standard fields and
        // the mappings. It must run after LoadSourceFile, because those steps read
        // sourceFile.fis[0].
        separatorComboBox.SelectedIndex = 2;
        tabsPanels.SetSelectedIndex(0);
        // RowCount counts only the data lines FillPreviewGrid accepted; the header line is
        // excluded and AllowUserToAddRows is off, so no blank row is added to the count.
        sourceLabel.Text = sourceLabel.Text + StringTable.GetText(-399812819) + previewGrid.RowCount.ToString() + StringTable.GetText(-399812828);
        UpdateControls();
        isLoading = false;
    }

    private void OnFormActivated(object sender, EventArgs e)
    {
    }

    private void OnFormClosing(object sender, FormClosingEventArgs e)
    {
        Exporter.Dispose();
    }

    private void OnCloseClick(object sender, EventArgs e)
    {
        ((Control) sender).Focus();
        // On a modal form, setting DialogResult closes the dialog. Rows and MappingText are left
        // unchanged.
        DialogResult = DialogResult.Cancel;
    }

    private void OnImportClick(object sender, EventArgs e)
    {
        // If the user answers No, nothing is copied and the dialog stays open.
        if (MessageBox.Show(StringTable.GetText(-399812811), StringTable.GetText(-399807172), MessageBoxButtons.YesNo,
            MessageBoxIcon.Question) == DialogResult.Yes)
        {
            ((Control) sender).Focus();
            // The pre-sized array is replaced at once by the result of ToArray(), so Rows ends up with
            // whatever length ToArray() returns, not necessarily fis.Count.
            Rows = new string[sourceFile.fis.Count];
            Rows = sourceFile.ToArray();
            MappingText = BuildMappingXml();
            HasHeaderRow = FirstRowHeader.Checked;
            Delimiter = TextParser2.HelperGroup.GetSeparator(separatorComboBox.Text);
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// Derives every button state from the current selections and the active tab, so it is called
    /// after each action that changes them. Tab 0 is the raw-data view and tab 1 is the mapping
    /// view. Import and both remove buttons work only on the mapping tab when at least one mapping
    /// exists.
    /// </summary>
    private void UpdateControls()
    {
        if (sourceFieldsList.SelectedIndex > -1 && standardFieldsList.SelectedIndex > -1)
        {
            associateButton.Enabled = true;
        }
        else
        {
            associateButton.Enabled = false;
        }

        if (tabsPanels.GetSelectedIndex() == 0)
        {
            rawDataButton.Enabled = false;
        }
        else
        {
            rawDataButton.Enabled = true;
        }

        assistantButton.Enabled = !rawDataButton.Enabled;
        if (MappedList.Items.Count == 0 || assistantButton.Enabled)
        {
            importButton.Enabled = false;
            removeFieldButton.Enabled = false;
            removeAllFieldsButton.Enabled = false;
        }
        else
        {
            importButton.Enabled = true;
            if (MappedList.SelectedIndex > -1)
            {
                removeFieldButton.Enabled = true;
            }
            else
            {
                removeFieldButton.Enabled = false;
            }

            removeAllFieldsButton.Enabled = true;
        }

        FirstRowHeader.Visible = !assistantButton.Enabled;
    }

    private void LoadSourceFile()
    {
        // Disabling the form while the file loads blocks clicks on the lists and combo boxes in
        // the meantime.
        Enabled = false;
        previewLabel.Text = StringTable.GetText(-399812848) + SourcePath + StringTable.GetText(-399804914);
        // Clearing first means a reload after an encoding change replaces the lines instead of
        // appending to them.
        sourceFile.fis.Clear();
        sourceFile.Load(SourcePath, GetEncoding(encodingComboBox.Text));
        previewList.Items.Clear();
        previewList.Items.AddRange(sourceFile.GetNames());
        Enabled = true;
    }

    private void FillPreviewGrid()
    {
        var dataSet = new System.Data.DataSet();
        dataSet.Tables.Add(new System.Data.DataTable());
        // Line 0 supplies the column names. Every character of the separator string counts as a
        // delimiter, because Split takes a char array. An empty file gives no columns.
        var headers = sourceFile.fis.Count > 0 ? sourceFile.fis[0].Split(TextParser2.HelperGroup.GetSeparator(separatorComboBox.Text).ToCharArray()) : new string[0];
        foreach (var header in headers)
        {
            var columnName = header;
            // A repeated header gets the first free numeric suffix. For headers a, a, a: the
            // second a finds a taken and a1 free, so it becomes a1; the third finds a and a1
            // taken, so it becomes a2.
            if (dataSet.Tables[0].Columns.IndexOf(header) != -1)
            {
                var suffix = 1;
                while (dataSet.Tables[0].Columns.IndexOf(header + suffix) != -1)
                {
                    suffix++;
                }

                columnName = header + suffix;
            }

            dataSet.Tables[0].Columns.Add(new System.Data.DataColumn(columnName));
        }

        for (var lineIndex = 1; lineIndex < sourceFile.fis.Count; lineIndex++)
        {
            var rows = sourceFile.fis[lineIndex].Split(TextParser2.HelperGroup.GetSeparator(separatorComboBox.Text).ToCharArray());
            // Lines that split into more fields than there are columns are left out of the
            // preview.
            if (dataSet.Tables[0].Columns.Count >= rows.Length)
            {
                dataSet.Tables[0].Rows.Add(rows);
            }
        }

        previewGrid.DataSource = dataSet.Tables[0];
    }

    private void FillMappings()
    {
        // Clears both lists, so any manual pairings are lost. LoadStandardFields must already have
        // refilled standardFieldsList, because matched entries are removed from it here.
        MappedList.Items.Clear();
        sourceFieldsList.Items.Clear();
        // Source headers whose text equals a standard field's GetText() value are paired
        // automatically. The standard field is then removed, so it can be paired only once.
        string[] array = sourceFile.fis.Count > 0 ? sourceFile.fis[0].Split(TextParser2.HelperGroup.GetSeparator(separatorComboBox.Text).ToCharArray()) : new string[0];
        foreach (string sourceName in array)
        {
            // If several standard fields share the same text, FindStandardField returns the last
            // one.
            int num = FindStandardField(sourceName);
            if (num != -1)
            {
                MappedList.Items.Add(new MappedColumn(((FieldEntry) standardFieldsList.Items[num]).GetKey(), ((FieldEntry) standardFieldsList.Items[num]).GetText(), sourceName));
                standardFieldsList.Items.RemoveAt(num);
            }
            else
            {
                sourceFieldsList.Items.Add(sourceName);
            }
        }

        // Preselecting the first unmatched source name means Associate needs only a standard-field
        // choice to become enabled.
        if (sourceFieldsList.Items.Count > 0)
        {
            sourceFieldsList.SelectedIndex = 0;
        }
    }

    private void LoadStandardFields()
    {
        var dataSet = new System.Data.DataSet();
        // Setting XmlResolver to null stops the reader from resolving external resources
        // referenced by the settings text.
        dataSet.ReadXml(new System.Xml.XmlTextReader(new System.IO.StringReader(SettingsXml)) { XmlResolver = null });
        standardFieldsList.Items.Clear();
        for (var rowIndex = 0; rowIndex <= dataSet.Tables[StringTable.GetText(-399813435)].Rows.Count - 1; rowIndex++)
        {
            // Only rows whose flag column converts to true are offered. The display text comes
            // from a lookup keyed by another column of the same row.
            if (Convert.ToBoolean(dataSet.Tables[StringTable.GetText(-399813435)].Rows[rowIndex][StringTable.GetText(-399813420)]))
            {
                standardFieldsList.Items.Add(new FieldEntry(dataSet.Tables[StringTable.GetText(-399813435)].Rows[rowIndex][StringTable.GetText(-399805287)].ToString(),
                    DottedNameParser.Resources2.GetString(dataSet.Tables[StringTable.GetText(-399813435)].Rows[rowIndex][StringTable.GetText(-399814215)].ToString())));
            }
        }

        standardFieldsList.Update();
        dataSet.Dispose();
    }

    private int FindStandardField(string name)
    {
        var num = -1;
        // The loop does not stop at a match, so the last equal entry wins. For items A, B, A and
        // name A, it returns 2. The comparison is exact and case-sensitive, and the result is -1
        // when nothing matches.
        for (var index = 0; index <= standardFieldsList.Items.Count - 1; index++)
        {
            if (((FieldEntry) standardFieldsList.Items[index]).GetText() == name)
            {
                num = index;
            }
        }

        return num;
    }

    /// <summary>
    /// The order matters: the standard list is rebuilt before FillMappings removes the matched
    /// entries from it, and UpdateControls runs last so it sees the final lists.
    /// </summary>
    private void OnSeparatorChanged(object sender, EventArgs e)
    {
        FillPreviewGrid();
        LoadStandardFields();
        FillMappings();
        UpdateControls();
    }

    /// <summary>
    /// Returns an empty string when nothing is mapped. Otherwise each mapping adds one entry
    /// numbered from 1, in MappedList order, holding the key and the XML-escaped source name
    /// between fixed StringTable fragments.
    /// </summary>
    private string BuildMappingXml()
    {
        var text = string.Empty;
        if (MappedList.Items.Count > 0)
        {
            text += StringTable.GetText(-399813461);
            for (var index = 0; index <= MappedList.Items.Count - 1; index++)
            {
                text += StringTable.GetText(-399813446) + (index + 1) + StringTable.GetText(-399813503) + ((MappedColumn) MappedList.Items[index]).GetKey() + StringTable.GetText(-399813524) + System.Security.SecurityElement.Escape(((MappedColumn) MappedList.Items[index]).GetSourceName()) + StringTable.GetText(-399813563);
            }

            text += StringTable.GetText(-399813597);
        }

        return text;
    }

    private void OnAssociateClick(object sender, EventArgs e)
    {
        // Both indices are captured before any removal, because removing an item shifts the list's
        // selection. The handler relies on UpdateControls enabling Associate only when both lists
        // have a selection.
        int sourceIndex = sourceFieldsList.SelectedIndex;
        int standardIndex = standardFieldsList.SelectedIndex;
        MappedList.Items.Add(new MappedColumn(((FieldEntry) standardFieldsList.Items[standardIndex]).GetKey(), ((FieldEntry) standardFieldsList.Items[standardIndex]).GetText(),
            sourceFieldsList.Items[sourceIndex].ToString()));
        sourceFieldsList.Items.RemoveAt(sourceFieldsList.SelectedIndex);
        if (sourceFieldsList.Items.Count > 0)
        {
            // This keeps the selection at the same position, or at the new last item. With 3 items
            // and index 2 removed, 2 items remain and index 1 is selected.
            if (sourceIndex > sourceFieldsList.Items.Count - 1)
            {
                sourceFieldsList.SelectedIndex = sourceFieldsList.Items.Count - 1;
            }
            else
            {
                sourceFieldsList.SelectedIndex = sourceIndex;
            }
        }

        standardFieldsList.Items.RemoveAt(standardFieldsList.SelectedIndex);
        if (standardFieldsList.Items.Count > 0)
        {
            if (standardIndex > standardFieldsList.Items.Count - 1)
            {
                standardFieldsList.SelectedIndex = standardFieldsList.Items.Count - 1;
            }
            else
            {
                standardFieldsList.SelectedIndex = standardIndex;
            }
        }

        UpdateControls();
    }

    /// <summary>
    /// Shared by all three lists, so clicking any of them recomputes the button states.
    /// </summary>
    private void OnListClick(object sender, EventArgs e)
    {
        UpdateControls();
    }

    /// <summary>
    /// Returns one mapping to both source lists by appending the source name and a rebuilt
    /// FieldEntry, then selecting them. The item is read three times before RemoveAt, which must
    /// come last. IndexOf selects the first equal source name, while FindStandardField selects the
    /// last equal text.
    /// </summary>
    private void UnmapAt(int index)
    {
        string text = ((MappedColumn) MappedList.Items[index]).GetSourceName();
        sourceFieldsList.Items.Add(text);
        sourceFieldsList.SelectedIndex = sourceFieldsList.Items.IndexOf(text);
        string text2 = ((MappedColumn) MappedList.Items[index]).GetText();
        standardFieldsList.Items.Add(new FieldEntry(((MappedColumn) MappedList.Items[index]).GetKey(), text2));
        standardFieldsList.SelectedIndex = FindStandardField(text2);
        MappedList.Items.RemoveAt(index);
    }

    private void OnRemoveFieldClick(object sender, EventArgs e)
    {
        // Uses the same clamp-to-last rule as OnAssociateClick, applied to MappedList.
        int num = MappedList.SelectedIndex;
        UnmapAt(num);
        if (MappedList.Items.Count > 0)
        {
            if (num > MappedList.Items.Count - 1)
            {
                MappedList.SelectedIndex = MappedList.Items.Count - 1;
            }
            else
            {
                MappedList.SelectedIndex = num;
            }
        }

        UpdateControls();
    }

    private void OnRemoveAllFieldsClick(object sender, EventArgs e)
    {
        if (MessageBox.Show(StringTable.GetText(-399813582), StringTable.GetText(-399807172), MessageBoxButtons.YesNo,
            MessageBoxIcon.Question) == DialogResult.Yes)
        {
            // It always removes index 0, because each removal shifts the remaining items down.
            while (MappedList.Items.Count > 0)
            {
                UnmapAt(0);
            }

            // The button is enabled only when at least one mapping exists, so after a Yes both
            // lists hold an item at index 0.
            sourceFieldsList.SelectedIndex = 0;
            standardFieldsList.SelectedIndex = 0;
        }

        UpdateControls();
    }

    private void OnRawDataClick(object sender, EventArgs e)
    {
        // The tab bar is hidden in InitializeComponent, so these two buttons are the only way to
        // switch tabs.
        tabsPanels.SetSelectedIndex(0);
        UpdateControls();
    }

    private void OnAssistantClick(object sender, EventArgs e)
    {
        tabsPanels.SetSelectedIndex(1);
        UpdateControls();
    }

    private void OnEncodingChanged(object sender, EventArgs e)
    {
        // Re-reads the file with the new encoding and rebuilds everything, which discards any
        // manual pairings.
        if (!isLoading)
        {
            LoadSourceFile();
            FillPreviewGrid();
            LoadStandardFields();
            FillMappings();
            UpdateControls();
        }
    }

    /// <summary>
    /// Compares against the same StringTable entries that fill encodingComboBox. Any text that
    /// matches none of them falls back to UTF8.
    /// </summary>
    private System.Text.Encoding GetEncoding(string name)
    {
        var result = System.Text.Encoding.UTF8;
        if (name == StringTable.GetText(-399813127)) result = System.Text.Encoding.ASCII;
        else if (name == StringTable.GetText(-399813171)) result = System.Text.Encoding.Unicode;
        else if (name == StringTable.GetText(-399813181)) result = System.Text.Encoding.UTF32;
        else if (name == StringTable.GetText(-399813161)) result = System.Text.Encoding.UTF7;
        else if (name == StringTable.GetText(-399813208)) result = System.Text.Encoding.UTF8;

        return result;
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
    /// Builds the layout and wires the Load, FormClosing, combo-box, list-click and button
    /// handlers. The tab bar is hidden and helpButton is invisible and has no click handler.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager componentResourceManager =
            new System.ComponentModel.ComponentResourceManager(typeof(ColumnMappingDialog));
        DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
        saveFileDialog = new SaveFileDialog();
        rawDataButton = new Button();
        assistantButton = new Button();
        toolTip = new System.Windows.Forms.ToolTip(components);
        removeFieldButton = new Button();
        removeAllFieldsButton = new Button();
        associateButton = new Button();
        FirstRowHeader = new System.Windows.Forms.CheckBox();
        tabsPanels = new SmartTabsControls.TabsPanels();
        rawDataPanel = new TabPanel(components);
        encodingLabel = new Label();
        encodingComboBox = new ComboBox();
        sourceLabel = new Label();
        previewGrid = new DataGridView();
        previewLabel = new Label();
        previewList = new ListBox();
        separatorComboBox = new ComboBox();
        separatorLabel = new Label();
        mappingPanel = new TabPanel(components);
        mappedFieldsLabel = new Label();
        MappedList = new System.Windows.Forms.ListBox();
        sourceFieldsLabel = new Label();
        sourceFieldsList = new ListBox();
        standardFieldsList = new ListBox();
        standardFieldsLabel = new Label();
        buttonPanel = new GradientPanel();
        importButton = new GlowButton();
        buttonSpacer = new SpacerPanel();
        closeButton = new GlowButton();
        helpButton = new GlowButton();
        tabsPanels.SuspendLayout();
        rawDataPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize) previewGrid).BeginInit();
        mappingPanel.SuspendLayout();
        buttonPanel.SuspendLayout();
        SuspendLayout();
        rawDataButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        rawDataButton.Image = (Image) componentResourceManager.GetObject(StringTable.GetText(-399813187));
        rawDataButton.Location = new Point(10, 463);
        rawDataButton.Name = StringTable.GetText(-399813237);
        rawDataButton.Size = new Size(95, 23);
        rawDataButton.TabIndex = 105;
        rawDataButton.Text = StringTable.GetText(-399813221);
        rawDataButton.TextImageRelation = TextImageRelation.ImageBeforeText;
        rawDataButton.UseVisualStyleBackColor = true;
        rawDataButton.Click += OnRawDataClick;
        assistantButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        assistantButton.Image = (Image) componentResourceManager.GetObject(StringTable.GetText(-399813276));
        assistantButton.Location = new Point(111, 463);
        assistantButton.Name = StringTable.GetText(-399813261);
        assistantButton.Size = new Size(95, 23);
        assistantButton.TabIndex = 106;
        assistantButton.Text = StringTable.GetText(-399813312);
        assistantButton.TextImageRelation = TextImageRelation.TextBeforeImage;
        assistantButton.UseVisualStyleBackColor = true;
        assistantButton.Click += OnAssistantClick;
        removeFieldButton.Image = (Image) componentResourceManager.GetObject(StringTable.GetText(-399813290));
        removeFieldButton.ImageAlign = ContentAlignment.BottomCenter;
        removeFieldButton.Location = new Point(618, 228);
        removeFieldButton.Name = StringTable.GetText(-399813313);
        removeFieldButton.Size = new Size(20, 17);
        removeFieldButton.TabIndex = 111;
        toolTip.SetToolTip(removeFieldButton, StringTable.GetText(-399813362));
        removeFieldButton.UseVisualStyleBackColor = true;
        removeFieldButton.Click += OnRemoveFieldClick;
        removeAllFieldsButton.Image = (Image) componentResourceManager.GetObject(StringTable.GetText(-399813355));
        removeAllFieldsButton.Location = new Point(638, 228);
        removeAllFieldsButton.Name = StringTable.GetText(-399815937);
        removeAllFieldsButton.Size = new Size(20, 17);
        removeAllFieldsButton.TabIndex = 110;
        toolTip.SetToolTip(removeAllFieldsButton, StringTable.GetText(-399815989));
        removeAllFieldsButton.UseVisualStyleBackColor = true;
        removeAllFieldsButton.Click += OnRemoveAllFieldsClick;
        associateButton.Location = new Point(305, 42);
        associateButton.Name = StringTable.GetText(-399816019);
        associateButton.Size = new Size(60, 23);
        associateButton.TabIndex = 108;
        associateButton.Text = StringTable.GetText(-399813939);
        toolTip.SetToolTip(associateButton, StringTable.GetText(-399816030));
        associateButton.UseVisualStyleBackColor = true;
        associateButton.Click += OnAssociateClick;
        FirstRowHeader.AccessibleRole = AccessibleRole.None;
        FirstRowHeader.AutoSize = true;
        FirstRowHeader.Checked = true;
        FirstRowHeader.CheckState = CheckState.Checked;
        FirstRowHeader.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        FirstRowHeader.Location = new Point(489, 468);
        FirstRowHeader.Name = StringTable.GetText(-399816056);
        FirstRowHeader.Size = new Size(171, 18);
        FirstRowHeader.TabIndex = 114;
        FirstRowHeader.Text = StringTable.GetText(-399816047);
        FirstRowHeader.UseVisualStyleBackColor = true;
        tabsPanels.SetStyle(SmartTabsControls.TabsPanels.TabsStyle.Standard);
        tabsPanels.SetAutoShade(false);
        tabsPanels.GetBorderProperties().SetBottomColor(Color.Gainsboro);
        tabsPanels.GetBorderProperties().SetBottomVisible(false);
        tabsPanels.GetBorderProperties().SetBottomWidth(1);
        tabsPanels.GetBorderProperties().SetLeftColor(Color.Gainsboro);
        tabsPanels.GetBorderProperties().SetLeftVisible(false);
        tabsPanels.GetBorderProperties().SetLeftWidth(1);
        tabsPanels.GetBorderProperties().SetRightColor(Color.Gainsboro);
        tabsPanels.GetBorderProperties().SetRightVisible(false);
        tabsPanels.GetBorderProperties().SetRightWidth(1);
        tabsPanels.GetBorderProperties().SetTopColor(Color.Gainsboro);
        tabsPanels.GetBorderProperties().SetTopVisible(false);
        tabsPanels.GetBorderProperties().SetTopWidth(1);
        tabsPanels.Controls.Add(rawDataPanel);
        tabsPanels.Controls.Add(mappingPanel);
        tabsPanels.Cursor = Cursors.Default;
        tabsPanels.Dock = DockStyle.Top;
        tabsPanels.SetMargin(0);
        tabsPanels.SetBaseColor(Color.FromArgb(180, 180, 255));
        tabsPanels.SetSelectFirstOnLoad(true);
        tabsPanels.SetBackgroundColor(Color.FromArgb(255, 255, 255));
        tabsPanels.Location = new Point(0, 0);
        tabsPanels.Name = StringTable.GetText(-399816116);
        tabsPanels.SetSelectedIndex(0);
        tabsPanels.GetTabs().Add(rawDataPanel);
        tabsPanels.GetTabs().Add(mappingPanel);
        tabsPanels.GetShadowProperties().SetBottomImage((Bitmap) null);
        tabsPanels.GetShadowProperties().SetBottomIntensity(0);
        tabsPanels.GetShadowProperties().SetBottomLeftImage((Bitmap) null);
        tabsPanels.GetShadowProperties().SetBottomRightImage((Bitmap) null);
        tabsPanels.GetShadowProperties().SetBottomVisible(true);
        tabsPanels.GetShadowProperties().SetLeftBottomImage((Bitmap) null);
        tabsPanels.GetShadowProperties().SetLeftImage((Bitmap) null);
        tabsPanels.GetShadowProperties().SetLeftIntensity(0);
        tabsPanels.GetShadowProperties().SetLeftTopImage((Bitmap) null);
        tabsPanels.GetShadowProperties().SetLeftVisible(false);
        tabsPanels.GetShadowProperties().SetRightBottomImage((Bitmap) null);
        tabsPanels.GetShadowProperties().SetRightImage((Bitmap) null);
        tabsPanels.GetShadowProperties().SetRightIntensity(0);
        tabsPanels.GetShadowProperties().SetRightTopImage((Bitmap) null);
        tabsPanels.GetShadowProperties().SetRightVisible(false);
        tabsPanels.GetShadowProperties().SetTopImage((Bitmap) null);
        tabsPanels.GetShadowProperties().SetTopIntensity(0);
        tabsPanels.GetShadowProperties().SetTopLeftImage((Bitmap) null);
        tabsPanels.GetShadowProperties().SetTopRightImage((Bitmap) null);
        tabsPanels.GetShadowProperties().SetTopVisible(false);
        tabsPanels.SetFillColor(Color.FromArgb(50, 0, 0, 0));
        tabsPanels.SetThickness(1);
        tabsPanels.SetShowTabBar(false);
        tabsPanels.Size = new Size(672, 473);
        tabsPanels.SetShadeStep(5);
        tabsPanels.TabIndex = 104;
        tabsPanels.SetSide(SmartTabsControls.TabsPanels.TabsSide.Bottom);
        tabsPanels.SetShape(SmartTabsControls.TabsPanels.TabShape.RoundedBottom);
        tabsPanels.SetPadding(new Padding(0));
        tabsPanels.SetTabGap(0);
        tabsPanels.TabStop = false;
        tabsPanels.SetTabHeight(20);
        tabsPanels.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.AntiAliasGridFit);
        tabsPanels.SetStringTrimming(StringTrimming.EllipsisCharacter);
        tabsPanels.GetFlatProperties().SetAutoSelectedTabBackColor(true);
        tabsPanels.GetFlatProperties().SetGripCount(5);
        tabsPanels.GetFlatProperties().SetGripLocation(new Point(2, 4));
        tabsPanels.GetFlatProperties().SetGripSpace(4);
        tabsPanels.GetFlatProperties().SetGripVisible(true);
        tabsPanels.GetFlatProperties().SetOverTabColorLineWidth(1);
        tabsPanels.GetFlatProperties().SetOverTabLineColor(Color.LightSteelBlue);
        tabsPanels.GetFlatProperties().SetOverTabText2Color(Color.SteelBlue);
        tabsPanels.GetFlatProperties().SetOverTabText2Font(new Font(StringTable.GetText(-399803699), 10f));
        tabsPanels.GetFlatProperties().SetOverTabTextColor(Color.SteelBlue);
        tabsPanels.GetFlatProperties().SetOverTabTextFont(new Font(StringTable.GetText(-399803699), 10f));
        tabsPanels.GetFlatProperties().SetSelectedTabColorLineWidth(2);
        tabsPanels.GetFlatProperties().SetSelectedTabLineColor(Color.Gold);
        tabsPanels.GetFlatProperties().SetSelectedTabText2Color(Color.Black);
        tabsPanels.GetFlatProperties().SetSelectedTabText2Font(new Font(StringTable.GetText(-399803699), 10f, FontStyle.Bold));
        tabsPanels.GetFlatProperties().SetSelectedTabTextColor(Color.Black);
        tabsPanels.GetFlatProperties().SetSelectedTabTextFont(new Font(StringTable.GetText(-399803699), 10f, FontStyle.Bold));
        tabsPanels.GetFlatProperties().SetTabsColor(Color.WhiteSmoke);
        tabsPanels.GetFlatProperties().SetTabsSize(new Size(120, 30));
        tabsPanels.GetFlatProperties().SetTabText2Alignment(ContentAlignment.MiddleLeft);
        tabsPanels.GetFlatProperties().SetTabText2Bound(new Rectangle(4, 0, 100, 30));
        tabsPanels.GetFlatProperties().SetTabTextAlignment(ContentAlignment.MiddleLeft);
        tabsPanels.GetFlatProperties().SetTabTextBound(new Rectangle(4, 0, 100, 30));
        rawDataPanel.Controls.Add(encodingLabel);
        rawDataPanel.Controls.Add(encodingComboBox);
        rawDataPanel.Controls.Add(sourceLabel);
        rawDataPanel.Controls.Add(previewGrid);
        rawDataPanel.Controls.Add(previewLabel);
        rawDataPanel.Controls.Add(previewList);
        rawDataPanel.Controls.Add(separatorComboBox);
        rawDataPanel.Controls.Add(separatorLabel);
        rawDataPanel.Location = new Point(0, 0);
        rawDataPanel.Name = StringTable.GetText(-399816097);
        rawDataPanel.Size = new Size(672, 452);
        rawDataPanel.SetTabBackColor(Color.White);
        rawDataPanel.TabIndex = 1;
        rawDataPanel.SetTabText(StringTable.GetText(-399816097));
        rawDataPanel.SetTabText2("");
        rawDataPanel.SetTabText2Color(Color.Black);
        rawDataPanel.SetTabText2Font(new Font(StringTable.GetText(-399803699), 10f));
        rawDataPanel.SetTabTextColor(Color.Black);
        rawDataPanel.SetTabFont(new Font(StringTable.GetText(-399803699), 10f));
        rawDataPanel.SetTabVisible(true);
        rawDataPanel.Text = StringTable.GetText(-399816097);
        encodingLabel.AutoSize = true;
        encodingLabel.FlatStyle = FlatStyle.System;
        encodingLabel.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        encodingLabel.Location = new Point(280, 205);
        encodingLabel.Margin = new Padding(0);
        encodingLabel.Name = StringTable.GetText(-399806539);
        encodingLabel.Size = new Size(55, 14);
        encodingLabel.TabIndex = 104;
        encodingLabel.Text = StringTable.GetText(-399816148);
        encodingLabel.TextAlign = ContentAlignment.MiddleLeft;
        encodingComboBox.BackColor = Color.White;
        encodingComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        encodingComboBox.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        encodingComboBox.ForeColor = Color.Black;
        encodingComboBox.FormattingEnabled = true;
        encodingComboBox.IntegralHeight = false;
        encodingComboBox.ItemHeight = 14;
        encodingComboBox.Items.AddRange(new object[]
        {
            StringTable.GetText(-399813127),
            StringTable.GetText(-399813171),
            StringTable.GetText(-399813181),
            StringTable.GetText(-399813161),
            StringTable.GetText(-399813208)
        });
        encodingComboBox.Location = new Point(280, 220);
        encodingComboBox.Margin = new Padding(0);
        encodingComboBox.Name = StringTable.GetText(-399816131);
        encodingComboBox.Size = new Size(138, 22);
        encodingComboBox.TabIndex = 103;
        encodingComboBox.SelectedIndexChanged += OnEncodingChanged;
        sourceLabel.FlatStyle = FlatStyle.System;
        sourceLabel.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        sourceLabel.Location = new Point(10, 250);
        sourceLabel.Margin = new Padding(0);
        sourceLabel.Name = StringTable.GetText(-399816177);
        sourceLabel.Size = new Size(650, 13);
        sourceLabel.TabIndex = 102;
        sourceLabel.Text = StringTable.GetText(-399816174);
        sourceLabel.TextAlign = ContentAlignment.MiddleLeft;
        previewGrid.AllowUserToAddRows = false;
        previewGrid.AllowUserToDeleteRows = false;
        previewGrid.AllowUserToResizeColumns = false;
        previewGrid.AllowUserToResizeRows = false;
        dataGridViewCellStyle.BackColor = Color.FromArgb(226, 235, 243);
        dataGridViewCellStyle.SelectionBackColor = Color.LightSkyBlue;
        dataGridViewCellStyle.SelectionForeColor = Color.White;
        previewGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
        previewGrid.BackgroundColor = Color.White;
        previewGrid.CausesValidation = false;
        previewGrid.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
        previewGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        previewGrid.GridColor = Color.WhiteSmoke;
        previewGrid.Location = new Point(10, 266);
        previewGrid.MultiSelect = false;
        previewGrid.Name = StringTable.GetText(-399815774);
        previewGrid.ReadOnly = true;
        previewGrid.RowHeadersVisible = false;
        previewGrid.RowHeadersWidth = 20;
        previewGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        previewGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        previewGrid.Size = new Size(650, 180);
        previewGrid.TabIndex = 101;
        previewLabel.FlatStyle = FlatStyle.System;
        previewLabel.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        previewLabel.Location = new Point(10, 10);
        previewLabel.Margin = new Padding(0);
        previewLabel.Name = StringTable.GetText(-399815808);
        previewLabel.Size = new Size(663, 13);
        previewLabel.TabIndex = 100;
        previewLabel.Text = StringTable.GetText(-399815825);
        previewLabel.TextAlign = ContentAlignment.MiddleLeft;
        previewList.FormattingEnabled = true;
        previewList.Location = new Point(10, 25);
        previewList.Name = StringTable.GetText(-399815866);
        previewList.Size = new Size(650, 173);
        previewList.TabIndex = 99;
        separatorComboBox.BackColor = Color.White;
        separatorComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        separatorComboBox.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        separatorComboBox.ForeColor = Color.Black;
        separatorComboBox.FormattingEnabled = true;
        separatorComboBox.IntegralHeight = false;
        separatorComboBox.ItemHeight = 14;
        separatorComboBox.Items.AddRange(new object[]
        {
            StringTable.GetText(-399813023),
            StringTable.GetText(-399813004),
            StringTable.GetText(-399813056),
            StringTable.GetText(-399813037)
        });
        separatorComboBox.Location = new Point(10, 220);
        separatorComboBox.Margin = new Padding(0);
        separatorComboBox.Name = StringTable.GetText(-399813087);
        separatorComboBox.Size = new Size(219, 22);
        separatorComboBox.TabIndex = 95;
        separatorComboBox.SelectedIndexChanged += OnSeparatorChanged;
        separatorLabel.AutoSize = true;
        separatorLabel.FlatStyle = FlatStyle.System;
        separatorLabel.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        separatorLabel.Location = new Point(10, 205);
        separatorLabel.Margin = new Padding(0);
        separatorLabel.Name = StringTable.GetText(-399813070);
        separatorLabel.Size = new Size(61, 14);
        separatorLabel.TabIndex = 98;
        separatorLabel.Text = StringTable.GetText(-399813119);
        separatorLabel.TextAlign = ContentAlignment.MiddleLeft;
        mappingPanel.Controls.Add(mappedFieldsLabel);
        mappingPanel.Controls.Add(MappedList);
        mappingPanel.Controls.Add(removeFieldButton);
        mappingPanel.Controls.Add(sourceFieldsLabel);
        mappingPanel.Controls.Add(removeAllFieldsButton);
        mappingPanel.Controls.Add(sourceFieldsList);
        mappingPanel.Controls.Add(standardFieldsList);
        mappingPanel.Controls.Add(associateButton);
        mappingPanel.Controls.Add(standardFieldsLabel);
        mappingPanel.Location = new Point(0, 0);
        mappingPanel.Name = StringTable.GetText(-399815854);
        mappingPanel.Size = new Size(672, 452);
        mappingPanel.SetTabBackColor(Color.White);
        mappingPanel.TabIndex = 0;
        mappingPanel.SetTabText(StringTable.GetText(-399815854));
        mappingPanel.SetTabText2("");
        mappingPanel.SetTabText2Color(Color.Black);
        mappingPanel.SetTabText2Font(new Font(StringTable.GetText(-399803699), 10f));
        mappingPanel.SetTabTextColor(Color.Black);
        mappingPanel.SetTabFont(new Font(StringTable.GetText(-399803699), 10f));
        mappingPanel.SetTabVisible(true);
        mappingPanel.Text = StringTable.GetText(-399815854);
        mappedFieldsLabel.FlatStyle = FlatStyle.System;
        mappedFieldsLabel.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        mappedFieldsLabel.Location = new Point(10, 228);
        mappedFieldsLabel.Margin = new Padding(0);
        mappedFieldsLabel.Name = StringTable.GetText(-399815901);
        mappedFieldsLabel.Size = new Size(278, 13);
        mappedFieldsLabel.TabIndex = 113;
        mappedFieldsLabel.Text = StringTable.GetText(-399815882);
        mappedFieldsLabel.TextAlign = ContentAlignment.MiddleLeft;
        MappedList.BackColor = Color.White;
        MappedList.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        MappedList.FormattingEnabled = true;
        MappedList.IntegralHeight = false;
        MappedList.ItemHeight = 14;
        MappedList.Location = new Point(10, 244);
        MappedList.Name = StringTable.GetText(-399816473);
        MappedList.Size = new Size(649, 203);
        MappedList.TabIndex = 112;
        MappedList.Click += OnListClick;
        sourceFieldsLabel.FlatStyle = FlatStyle.System;
        sourceFieldsLabel.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        sourceFieldsLabel.Location = new Point(10, 10);
        sourceFieldsLabel.Margin = new Padding(0);
        sourceFieldsLabel.Name = StringTable.GetText(-399816459);
        sourceFieldsLabel.Size = new Size(210, 13);
        sourceFieldsLabel.TabIndex = 106;
        sourceFieldsLabel.Text = StringTable.GetText(-399816501);
        sourceFieldsLabel.TextAlign = ContentAlignment.MiddleLeft;
        sourceFieldsList.BackColor = Color.White;
        sourceFieldsList.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        sourceFieldsList.FormattingEnabled = true;
        sourceFieldsList.IntegralHeight = false;
        sourceFieldsList.ItemHeight = 14;
        sourceFieldsList.Location = new Point(10, 25);
        sourceFieldsList.Name = StringTable.GetText(-399816540);
        sourceFieldsList.Size = new Size(275, 191);
        sourceFieldsList.TabIndex = 104;
        sourceFieldsList.Click += OnListClick;
        standardFieldsList.BackColor = Color.White;
        standardFieldsList.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        standardFieldsList.FormattingEnabled = true;
        standardFieldsList.IntegralHeight = false;
        standardFieldsList.ItemHeight = 14;
        standardFieldsList.Location = new Point(385, 25);
        standardFieldsList.Name = StringTable.GetText(-399816526);
        standardFieldsList.Size = new Size(275, 191);
        standardFieldsList.TabIndex = 105;
        standardFieldsList.Click += OnListClick;
        standardFieldsLabel.FlatStyle = FlatStyle.System;
        standardFieldsLabel.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        standardFieldsLabel.Location = new Point(385, 10);
        standardFieldsLabel.Margin = new Padding(0);
        standardFieldsLabel.Name = StringTable.GetText(-399816550);
        standardFieldsLabel.Size = new Size(273, 13);
        standardFieldsLabel.TabIndex = 107;
        standardFieldsLabel.Text = StringTable.GetText(-399816599);
        standardFieldsLabel.TextAlign = ContentAlignment.MiddleLeft;
        buttonPanel.SetPanelMode(GradientPanel.PanelMode.Custom);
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
        buttonPanel.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        buttonPanel.Controls.Add(importButton);
        buttonPanel.Controls.Add(buttonSpacer);
        buttonPanel.Controls.Add(closeButton);
        buttonPanel.Controls.Add(helpButton);
        buttonPanel.Dock = DockStyle.Bottom;
        buttonPanel.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        buttonPanel.GetGradientBackground().SetColor1(Color.Blue);
        buttonPanel.GetGradientBackground().SetColor2(Color.White);
        buttonPanel.GetGradientBackground().SetEnabled(false);
        buttonPanel.GetGradientBackground().SetGradientMode(Ctrls.Properties.GradientBackground.Mode.Horizontal);
        buttonPanel.GetGradientBackground().SetMargin(new System.Drawing.Rectangle(-1, -1, 2, 2));
        buttonPanel.Location = new Point(0, 504);
        buttonPanel.Name = StringTable.GetText(-399809854);
        buttonPanel.Padding = new Padding(10, 5, 10, 5);
        buttonPanel.SetBottomFillImage(null);
        buttonPanel.SetTopImageAlpha(0);
        buttonPanel.SetBottomLeftImage(null);
        buttonPanel.SetBottomRightImage(null);
        buttonPanel.SetLeftBottomImage(null);
        buttonPanel.SetLeftFillImage(null);
        buttonPanel.SetBottomImageAlpha(0);
        buttonPanel.SetLeftTopImage(null);
        buttonPanel.SetRightBottomImage(null);
        buttonPanel.SetRightFillImage(null);
        buttonPanel.SetRightImageAlpha(0);
        buttonPanel.SetRightTopImage(null);
        buttonPanel.SetTopFillImage(null);
        buttonPanel.SetImageAlpha(0);
        buttonPanel.SetTopLeftImage(null);
        buttonPanel.SetTopRightImage(null);
        buttonPanel.SetFillColor(Color.White);
        buttonPanel.SetShowOutline(false);
        buttonPanel.SetOutlineColor(Color.White);
        buttonPanel.SetCornerRadius(1);
        buttonPanel.SetFillMode(GradientPanel.FillMode.None);
        buttonPanel.Size = new Size(672, 30);
        buttonPanel.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        buttonPanel.TabIndex = 195;
        buttonPanel.SetPrimaryColor(Color.White);
        importButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        importButton.SetToggleMode(GlowButton.ToggleMode.None);
        importButton.BackColor = Color.Transparent;
        importButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        importButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        importButton.SetHoverBorderWidth(0);
        importButton.SetTextPadding(5);
        importButton.SetBorderColor(Color.White);
        importButton.SetHoverBorderColor(Color.Silver);
        importButton.SetBorderWidth(1);
        importButton.SetGradientBottomColor(Color.Silver);
        importButton.SetHoverTopColor(Color.Gainsboro);
        importButton.SetAnimatePress(true);
        importButton.SetIsChecked(true);
        importButton.SetTooltipText("");
        importButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        importButton.SetCornerRadius(8);
        importButton.Cursor = Cursors.Hand;
        importButton.SetGlowMode(ButtonState.Pressed);
        importButton.SetHoverImage(null);
        importButton.Dock = DockStyle.Right;
        importButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        importButton.SetTextHighlightColor(Color.AliceBlue);
        importButton.SetNormalImage((Bitmap) componentResourceManager.GetObject(StringTable.GetText(-399809874)));
        importButton.SetImageOffsetX(2);
        importButton.SetPulsing(false);
        importButton.SetPulseInterval(700);
        importButton.Location = new Point(394, 5);
        importButton.Margin = new Padding(10, 0, 10, 0);
        importButton.Name = StringTable.GetText(-399809861);
        importButton.SetShadowMode(ImageLayout3.Horizontal);
        importButton.SetFocusState(ImageLayout2.GradientAndGlow);
        importButton.Padding = new Padding(10, 0, 10, 0);
        importButton.Size = new Size(86, 20);
        importButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        importButton.SetIconAlignment(ButtonBorderStyle.None);
        importButton.SetSecondaryText("");
        importButton.SetTextColor(Color.Black);
        importButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
        importButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        importButton.SetGlowRadius(0);
        importButton.TabIndex = 35;
        importButton.TabStop = false;
        importButton.Tag = StringTable.GetText(-399809906);
        importButton.Text = StringTable.GetText(-399804785);
        importButton.SetGlowSpacing(0);
        importButton.SetBlinking(false);
        importButton.SetBlinkInterval(700);
        importButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        importButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        importButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        importButton.SetTextShadowOffset(0);
        importButton.SetGradientTopColor(Color.WhiteSmoke);
        importButton.SetGradientMidColor(Color.LightGray);
        importButton.SetAnimateHover(true);
        importButton.SetAlternateTooltipText("");
        importButton.SetPressedImage(null);
        importButton.Click += OnImportClick;
        buttonSpacer.BackColor = Color.Transparent;
        buttonSpacer.Dock = DockStyle.Right;
        buttonSpacer.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        buttonSpacer.Location = new Point(480, 5);
        buttonSpacer.Name = StringTable.GetText(-399809895);
        buttonSpacer.Size = new Size(10, 20);
        buttonSpacer.TabIndex = 36;
        closeButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        closeButton.SetToggleMode(GlowButton.ToggleMode.None);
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
        closeButton.SetTooltipText("");
        closeButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        closeButton.SetCornerRadius(8);
        closeButton.Cursor = Cursors.Hand;
        closeButton.SetGlowMode(ButtonState.Pressed);
        closeButton.SetHoverImage(null);
        closeButton.Dock = DockStyle.Right;
        closeButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        closeButton.SetTextHighlightColor(Color.AliceBlue);
        closeButton.SetNormalImage((Bitmap) componentResourceManager.GetObject(StringTable.GetText(-399809944)));
        closeButton.SetImageOffsetX(2);
        closeButton.SetPulsing(false);
        closeButton.SetPulseInterval(700);
        closeButton.Location = new Point(490, 5);
        closeButton.Margin = new Padding(0);
        closeButton.Name = StringTable.GetText(-399809935);
        closeButton.SetShadowMode(ImageLayout3.Horizontal);
        closeButton.SetFocusState(ImageLayout2.GradientAndGlow);
        closeButton.Size = new Size(86, 20);
        closeButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        closeButton.SetIconAlignment(ButtonBorderStyle.None);
        closeButton.SetSecondaryText("");
        closeButton.SetTextColor(Color.Black);
        closeButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
        closeButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        closeButton.SetGlowRadius(0);
        closeButton.TabIndex = 34;
        closeButton.TabStop = false;
        closeButton.Tag = StringTable.GetText(-399809906);
        closeButton.Text = StringTable.GetText(-399809984);
        closeButton.SetGlowSpacing(0);
        closeButton.SetBlinking(false);
        closeButton.SetBlinkInterval(700);
        closeButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        closeButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        closeButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        closeButton.SetTextShadowOffset(0);
        closeButton.SetGradientTopColor(Color.WhiteSmoke);
        closeButton.SetGradientMidColor(Color.LightGray);
        closeButton.SetAnimateHover(true);
        closeButton.SetAlternateTooltipText("");
        closeButton.SetPressedImage(null);
        closeButton.Click += OnCloseClick;
        helpButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        helpButton.SetToggleMode(GlowButton.ToggleMode.None);
        helpButton.BackColor = Color.Transparent;
        helpButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        helpButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        helpButton.SetHoverBorderWidth(0);
        helpButton.SetTextPadding(5);
        helpButton.SetBorderColor(Color.White);
        helpButton.SetHoverBorderColor(Color.Silver);
        helpButton.SetBorderWidth(1);
        helpButton.SetGradientBottomColor(Color.Silver);
        helpButton.SetHoverTopColor(Color.Gainsboro);
        helpButton.SetAnimatePress(true);
        helpButton.SetIsChecked(true);
        helpButton.SetTooltipText("");
        helpButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        helpButton.SetCornerRadius(8);
        helpButton.Cursor = Cursors.Hand;
        helpButton.SetGlowMode(ButtonState.Pressed);
        helpButton.SetHoverImage(null);
        helpButton.Dock = DockStyle.Right;
        helpButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        helpButton.SetTextHighlightColor(Color.AliceBlue);
        helpButton.SetNormalImage((Bitmap) componentResourceManager.GetObject(StringTable.GetText(-399809962)));
        helpButton.SetImageOffsetX(2);
        helpButton.SetPulsing(false);
        helpButton.SetPulseInterval(700);
        helpButton.Location = new Point(576, 5);
        helpButton.Margin = new Padding(0);
        helpButton.Name = StringTable.GetText(-399809988);
        helpButton.SetShadowMode(ImageLayout3.Horizontal);
        helpButton.SetFocusState(ImageLayout2.GradientAndGlow);
        helpButton.Size = new Size(86, 20);
        helpButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        helpButton.SetIconAlignment(ButtonBorderStyle.None);
        helpButton.SetSecondaryText("");
        helpButton.SetTextColor(Color.Black);
        helpButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
        helpButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        helpButton.SetGlowRadius(0);
        helpButton.TabIndex = 35;
        helpButton.TabStop = false;
        helpButton.Tag = StringTable.GetText(-399809906);
        helpButton.Text = StringTable.GetText(-399810036);
        helpButton.SetGlowSpacing(0);
        helpButton.SetBlinking(false);
        helpButton.SetBlinkInterval(700);
        helpButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        helpButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        helpButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        helpButton.SetTextShadowOffset(0);
        helpButton.SetGradientTopColor(Color.WhiteSmoke);
        helpButton.SetGradientMidColor(Color.LightGray);
        helpButton.SetAnimateHover(true);
        helpButton.SetAlternateTooltipText("");
        helpButton.SetPressedImage(null);
        helpButton.Visible = false;
        AutoScaleMode = AutoScaleMode.None;
        BackColor = Color.WhiteSmoke;
        ClientSize = new Size(672, 534);
        Controls.Add(buttonPanel);
        Controls.Add(FirstRowHeader);
        Controls.Add(assistantButton);
        Controls.Add(rawDataButton);
        Controls.Add(tabsPanels);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        KeyPreview = true;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = StringTable.GetText(-399816629);
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = StringTable.GetText(-399816662);
        Activated += OnFormActivated;
        FormClosing += OnFormClosing;
        Load += OnFormLoad;
        tabsPanels.ResumeLayout(false);
        rawDataPanel.ResumeLayout(false);
        rawDataPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize) previewGrid).EndInit();
        mappingPanel.ResumeLayout(false);
        buttonPanel.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();
    }

    public sealed partial class FieldEntry
    {
        /// <summary>
        /// BuildMappingXml writes the key. The text is what the list displays and what
        /// FindStandardField matches against.
        /// </summary>
        private string key = string.Empty;
        private string text = string.Empty;

        public FieldEntry(string key, string text)
        {
            this.key = key;
            this.text = text;
        }

        public string GetKey()
        {
            return key;
        }

        public string GetText()
        {
            return text;
        }

        /// <summary>
        /// ListBox displays items through ToString, so a standard field shows its text.
        /// </summary>
        public override string ToString()
        {
            return text;
        }
    }

    public sealed partial class MappedColumn
    {
        /// <summary>
        /// Keeps the key and text alongside the source name, so UnmapAt can rebuild the original
        /// FieldEntry.
        /// </summary>
        private string key = string.Empty;
        private string text = string.Empty;
        private string sourceName = string.Empty;

        public MappedColumn(string key, string text, string sourceName)
        {
            this.key = key;
            this.text = text;
            this.sourceName = sourceName;
        }

        public string GetKey()
        {
            return key;
        }

        public string GetText()
        {
            return text;
        }

        public string GetSourceName()
        {
            return sourceName;
        }

        public override string ToString()
        {
            // Shown in MappedList as the source name, a fixed separator, then the standard field's
            // text.
            return sourceName + StringTable.GetText(-399812773) + text;
        }
    }
}
