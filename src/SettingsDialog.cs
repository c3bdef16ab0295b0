/*
 * Edits one stored chart or table entry through a TableSession. On load, the dialog builds the
 * session's three statements from ViewKind and EntryIndex, then loads the row. For a new entry it
 * seeds default values, then fills every control from the session's values. OK copies the controls
 * back into the session and saves it. Any other close deletes the entry when it is new or
 * HasPendingChanges is set. ViewKind, EntryIndex and PageData must be set before the form loads,
 * because the Load handler reads them once.
 */
#pragma warning disable CA1416


using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;
using System.Xml;

public sealed partial class SettingsDialog : Form
{
    public SettingsDialog()
    {
        InitializeComponent();
    }

    /// <summary>
    /// When true, closing without OK deletes the entry even if it already existed before the dialog
    /// opened.
    /// </summary>
    public bool HasPendingChanges = false;
    private bool isNew = false;
    /// <summary>
    /// Chooses the section name, the title and whether chart controls are shown, loaded, saved and
    /// required by UpdateOkButton.
    /// </summary>
    public ContentKind ViewKind = ContentKind.Chart;
    /// <summary>
    /// -1 marks a new entry; the Load handler replaces it with the id from GetLastId.
    /// </summary>
    public int EntryIndex = -1;
    public string PageData = string.Empty;
    private string commonText = string.Empty;
    /// <summary>
    /// All values read and written by the dialog pass through this session; nothing reaches storage
    /// until session.Save() in the OK handler.
    /// </summary>
    private DatabaseHelper.TableSession session = new DatabaseHelper.TableSession();
    private string sectionName = string.Empty;

    private IContainer components;
    private Panel buttonPanel;
    private ToolTip toolTip;
    private OpenFileDialog openFileDialog;
    private FlashPanel messagePanel;
    private GlowButton okButton;
    private GlowButton cancelButton;
    private ContextMenuStrip gridMembersMenu;
    private ToolStripMenuItem addMenuItem;
    private ToolStripMenuItem editMenuItem;
    private ToolStripMenuItem deleteMenuItem;
    private Label queryLabel;
    private Label firstDatasetLabel;
    private Label secondDatasetLabel;
    internal TextBox mainTextBox;
    private TabControl tabControl;
    private TabPage selectionPage;
    private TabPage transferPage;
    private TabPage rulesPage;
    private ItemEditorPanel itemEditorPanel;
    private DualListPicker dualListPicker;
    private ItemTransferPanel itemTransferPanel;
    private ComboBox firstDatasetCombo;
    private ComboBox secondDatasetCombo;
    private Label firstValueLabel;
    internal TextBox firstValueBox;
    private Label secondValueLabel;
    internal TextBox secondValueBox;
    private TableLayoutPanel dataLayout;
    private Panel topPanel;
    private Panel mainPanel;
    private Panel chartTypePanel;
    private ChartTypeSelector chartTypeSelector;
    private Label chartTypeLabel;


    private void SettingsDialog_Load(object sender, EventArgs e)
    {
        // Computed first because the statements and the delete on close both use it.
        sectionName = ViewKind == ContentKind.Chart ? "ChartFile" : "TableFile";

        // формирование заголовка окна
        if (ViewKind == ContentKind.Chart)
        {
            Text = "Chart edit";
        }
        else
        {
            Text = StringTable.GetText(-399817503);
            // Table entries hide the chart-only controls; their empty boxes do not block OK
            // because UpdateOkButton checks them only for charts.
            dataLayout.Visible = false; chartTypePanel.Visible = false;
        }

        // создать новую запись, если это новый источник данных
        if (EntryIndex == -1)
        {
            isNew = true;
            // From here on, the statements and the delete on close address the entry with this id.
            EntryIndex = DatabaseHelper.DbQueries.GetLastId(sectionName);
        }

        // формирование списка запросов
        session.Statements.Lines.Add(StringTable.GetText(-399817528) + (ViewKind == ContentKind.Chart ? StringTable.GetText(-399817551) : string.Empty) + StringTable.GetText(-399817654));
        session.Statements.Lines.Add(StringTable.GetText(-399817691) + sectionName + StringTable.GetText(-399817672));
        // Appends EntryIndex, so it must come after the new-entry branch has replaced -1.
        session.Statements.Lines.Add(StringTable.GetText(-399817680) + sectionName + StringTable.GetText(-399817722) + EntryIndex.ToString());
        // чтение, установка значений в объекте
        session.Load();

        // формирование свойств источника данных, если он новый
        if (isNew)
        {
            // Defaults run after session.Load() and before LoadValues(), so the controls show
            // them.
            session.SetValue("ID", AppConfig.PendingId.ToString());
            session.SetValue("Created", DateTime.Now);
            session.SetValue("Used", DateTime.Now);
            if (ViewKind == ContentKind.Chart)
            {
                session.SetValue("ChartType", ChartModels.ChartKind.Bar);
                // "={0}" acts as a placeholder: the dataset combo handlers overwrite it with the
                // selected source's caption.
                session.SetValue("XAxis", "={0}");
                session.SetValue("YAxisMain", "={0}");
            }
        }

        // загрузить форму на основе сохранённых значений
        LoadValues();

        // Runs after LoadValues() so the button reflects the loaded text.
        UpdateOkButton();
        UpdateView();

    }

    private void SettingsDialog_Activated(object sender, EventArgs e)
    {
        mainTextBox.Focus();
    }

    /// <summary>
    /// Any close other than OK counts as a cancel, including the title-bar close. For example, a
    /// new chart dialog that is cancelled removes the entry at EntryIndex.
    /// </summary>
    private void SettingsDialog_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (DialogResult != DialogResult.OK)
        {

            // удалить историю, если формы редактирования вызвана, но отменена
            if (isNew || HasPendingChanges)
            {
                DatabaseHelper.QueryRunner.DeleteEntry(sectionName, EntryIndex);
            }
        }

    }

    private void CancelButton_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
    }

    /// <summary>
    /// Focusing the button first takes focus off any control still being edited. SaveValues() must
    /// precede session.Save(). Setting DialogResult to OK closes the form, and the closing handler
    /// then skips the delete.
    /// </summary>
    private void OkButton_Click(object sender, EventArgs e)
    {
        ((Control)sender).Focus();
        SaveValues();
        session.Save();
        DialogResult = DialogResult.OK;
    }

    private void UpdateOkButton()
    {
        // && binds tighter than ||, so the query text is required for every kind, while both value
        // boxes are required only for charts. A table entry with query text and empty value boxes
        // enables OK.
        if (mainTextBox.Text == string.Empty || ViewKind == ContentKind.Chart && (firstValueBox.Text == string.Empty || secondValueBox.Text == string.Empty))
        {
            okButton.Enabled = false;
            return;
        }

        okButton.Enabled = true;
    }

    private void UpdateView()
    {
    }

    /// <summary>
    /// Shared by the query box and both value boxes.
    /// </summary>
    private void Input_TextChanged(object sender, EventArgs e)
    {
        UpdateOkButton();
    }

    private void LoadValues()
    {


        // считать общие файлы
        commonText = File.ReadAllText(ProductInfo.BaseAddress);
        if (ViewKind == ContentKind.Chart)
        {
            LoadChartValues();
        }
        LoadSelection();
        LoadTransfer();
        LoadRules();

    }

    // сохранение
    private void SaveValues()
    {

        if (ViewKind == ContentKind.Chart)
        {
            SaveChartValues();
        }
        SaveSelection();
        SaveTransfer();
        SaveRules();

        // обновить время последнего обращения
        session.SetValue("Used", DateTime.Now);
    }

    #region ChartUsing
    private void LoadChartValues()
    {

        // установить тип графика 
        chartTypeSelector.SetChartType((ChartModels.ChartKind)Convert.ToInt32(session.GetValue("ChartType")));

        // считать файл источников
        DataSet sources = new DataSet();
        // Setting XmlResolver to null stops the reader from resolving external resources. Each row
        // of the "Row" table describes one source.
        sources.ReadXml(new XmlTextReader(new StringReader(File.ReadAllText(ProductInfo.BaseAddress))) { XmlResolver = null });

        // загрузка набора данных 1
        firstDatasetCombo.Items.Clear();
        int tabIdx;
        var loopTo = sources.Tables["Row"].Rows.Count - 1;
        for (tabIdx = 0; tabIdx <= loopTo; tabIdx++)
        {

            if (Convert.ToBoolean(sources.Tables["Row"].Rows[tabIdx]["ConnectionData"]))
            {
                // A source is listed only when its ConnectionData is true. The item's caption is
                // ConnectionName, and its value is the ConnectionID after ResolveConnection.
                firstDatasetCombo.Items.Add(new ColumnItem(sources.Tables["Row"].Rows[tabIdx]["ConnectionName"].ToString(), ResolveConnection(sources.Tables["Row"].Rows[tabIdx]["ConnectionID"].ToString())));
            }
        }

        // If the stored value matches no item, FindItemIndex returns 0, so the first source is
        // selected instead; with an empty list, nothing is selected.
        firstDatasetCombo.SelectedIndex = firstDatasetCombo.Items.Count == 0 ? -1 : FindItemIndex(firstDatasetCombo, session.GetValue("YodDataset").ToString());
        // Setting SelectedIndex above can fire the handler that rewrites this box, so the stored
        // XAxis text is assigned afterwards and wins.
        firstValueBox.Text = session.GetValue("XAxis").ToString();

        // загрузка набора данных 2
        secondDatasetCombo.Items.Clear();
        var loopTo1 = sources.Tables["Row"].Rows.Count - 1;
        for (tabIdx = 0; tabIdx <= loopTo1; tabIdx++)
        {

            // Same as the first list, but filtered on a different flag column.
            if (Convert.ToBoolean(sources.Tables["Row"].Rows[tabIdx][StringTable.GetText(-399817314)]))
            {
                secondDatasetCombo.Items.Add(new ColumnItem(sources.Tables["Row"].Rows[tabIdx]["ConnectionName"].ToString(), ResolveConnection(sources.Tables["Row"].Rows[tabIdx]["ConnectionID"].ToString())));
            }
        }

        secondDatasetCombo.SelectedIndex = secondDatasetCombo.Items.Count == 0 ? -1 : FindItemIndex(secondDatasetCombo, session.GetValue("YodDatasetUp").ToString());
        secondValueBox.Text = session.GetValue("YAxisMain").ToString();
        sources.Dispose();
    }

    // сохранение
    private void SaveChartValues()
    {
        session.SetValue("ChartType", chartTypeSelector.GetChartType());
        if (firstDatasetCombo.SelectedIndex != -1)
            session.SetValue("YodDataset", ((ColumnItem)firstDatasetCombo.Items[firstDatasetCombo.SelectedIndex]).GetValue());
        session.SetValue("XAxis", firstValueBox.Text);
        if (secondDatasetCombo.SelectedIndex != -1)
            session.SetValue("YodDatasetUp", ((ColumnItem)secondDatasetCombo.Items[secondDatasetCombo.SelectedIndex]).GetValue());
        session.SetValue("YAxisMain", secondValueBox.Text);
    }

    /// <summary>
    /// Text without "$PrimaryBase$" is returned unchanged. Otherwise the part between that marker
    /// and an end token becomes a scalar query, with the pending id substituted into it. That part
    /// is then removed, and another token in the remaining text is replaced by the query result.
    /// </summary>
    private string ResolveConnection(string connection)
    {
        var val = connection;
        if (val.IndexOf("$PrimaryBase$") != -1)
        {
            string query = StringHelper.SubstringBetween(val, "$PrimaryBase$", StringTable.GetText(-399817357)).Replace(StringTable.GetText(-399817397), AppConfig.PendingId.ToString());
            string result = DatabaseHelper.QueryRunner.ExecuteScalar(query).ToString();
            val = val.Replace(StringHelper.SubstringBetween(val, "$PrimaryBase$", StringTable.GetText(-399817357)), string.Empty).Replace(StringTable.GetText(-399817384), result);
        }

        return val;

    }

    /// <summary>
    /// Returns the index of the last item whose value matches. For example, with values [a, b, a]
    /// and "a", the result is 2.
    /// </summary>
    private int FindItemIndex(ComboBox comboBox, string value)
    {
        int result = 0;
        int index;
        var loopTo = comboBox.Items.Count - 1;
        for (index = 0; index <= loopTo; index++)
        {
            if (((ColumnItem)comboBox.Items[index]).GetValue() == value)
            {
                result = index;
            }
        }
        return result;
    }

    /// <summary>
    /// True when any item's caption equals the text; used to tell auto-filled text from user-typed
    /// text.
    /// </summary>
    private bool ContainsCaption(ComboBox comboBox, string caption)
    {
        bool result = false;
        int index;
        var loopTo = comboBox.Items.Count - 1;
        for (index = 0; index <= loopTo; index++)
        {
            if (((ColumnItem)comboBox.Items[index]).GetCaption() == caption)
            {
                result = true;
            }
        }
        return result;
    }

    /// <summary>
    /// The box is overwritten only when it is empty, holds the "={0}" placeholder or holds some
    /// item's caption. For example, "Sales" (a caption) becomes "Costs" when the user picks the
    /// Costs source, while custom text stays.
    /// </summary>
    private void FirstDatasetCombo_SelectedIndexChanged(object sender, EventArgs e)
    {
        string caption = ((ColumnItem)firstDatasetCombo.SelectedItem).GetCaption();
        if (firstValueBox.Text == string.Empty || firstValueBox.Text == "={0}" || ContainsCaption(firstDatasetCombo, firstValueBox.Text))
        {
            firstValueBox.Text = caption;
        }
    }

    private void SecondDatasetCombo_SelectedIndexChanged(object sender, EventArgs e)
    {
        string caption = ((ColumnItem)secondDatasetCombo.SelectedItem).GetCaption();
        if (secondValueBox.Text == string.Empty || secondValueBox.Text == "={0}" || ContainsCaption(secondDatasetCombo, secondValueBox.Text))
        {
            secondValueBox.Text = caption;
        }
    }
    #endregion
    #region GridUsing
    /// <summary>
    /// Both XML inputs must be set before LoadItems(): the source is the shared file and the
    /// selection is the saved GridColumn2G.
    /// </summary>
    private void LoadSelection()
    {
        dualListPicker.SourceXml(File.ReadAllText(ProductInfo.BaseAddress));
        dualListPicker.SelectedXml(session.GetValue("GridColumn2G").ToString());
        dualListPicker.LoadItems();
    }

    private void SaveSelection()
    {
        // Rebuilds the selection XML from the picker's current state before it is read back.
        dualListPicker.BuildSelectedXml();
        session.SetValue("GridColumn2G", dualListPicker.SelectedXml());
    }
    #endregion

    #region CommentUsing
    private void LoadTransfer()
    {
        itemTransferPanel.SetInputXml(File.ReadAllText(ProductInfo.BaseAddress));
        // Output comes from the saved PivotComment value; LoadItems() must follow both setters.
        itemTransferPanel.SetOutputXml(session.GetValue("PivotComment").ToString());
        itemTransferPanel.LoadItems();
    }

    private void SaveTransfer()
    {
        // BuildOutputXml() must run first, or GetOutputXml() would return stale output.
        itemTransferPanel.BuildOutputXml();
        session.SetValue("PivotComment", itemTransferPanel.GetOutputXml());
    }
    #endregion

    #region GridInPivot
    private void LoadRules()
    {
        itemEditorPanel.SourceXml = File.ReadAllText(ProductInfo.BaseAddress);
        itemEditorPanel.RulesXml = session.GetValue("PivotGrid").ToString();
        // PageData reaches the rules editor here, before LoadItems().
        itemEditorPanel.ExtraCondition = PageData;
        itemEditorPanel.LoadItems();
    }

    private void SaveRules()
    {
        // Serializes the edited rules into RulesXml, which is then stored as PivotGrid.
        itemEditorPanel.SerializeRules();
        session.SetValue("PivotGrid", itemEditorPanel.RulesXml);
    }
    #endregion


    /// <summary>
    /// Disposes the designer components container along with the form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components is object)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds and lays out every control and wires the handlers: TextChanged on the three text
    /// boxes, both combo handlers, both buttons, and Load, Activated and FormClosing. The
    /// placeholder strings added to the two combos are cleared by LoadChartValues for charts.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(SettingsDialog));
        buttonPanel = new Panel();
        toolTip = new ToolTip(components);
        openFileDialog = new OpenFileDialog();
        gridMembersMenu = new ContextMenuStrip(components);
        addMenuItem = new ToolStripMenuItem();
        editMenuItem = new ToolStripMenuItem();
        deleteMenuItem = new ToolStripMenuItem();
        queryLabel = new Label();
        mainTextBox = new TextBox();
        firstDatasetLabel = new Label();
        secondDatasetLabel = new Label();
        tabControl = new TabControl();
        selectionPage = new TabPage();
        transferPage = new TabPage();
        rulesPage = new TabPage();
        firstDatasetCombo = new ComboBox();
        secondDatasetCombo = new ComboBox();
        firstValueLabel = new Label();
        firstValueBox = new TextBox();
        secondValueLabel = new Label();
        secondValueBox = new TextBox();
        dataLayout = new TableLayoutPanel();
        topPanel = new Panel();
        mainPanel = new Panel();
        chartTypePanel = new Panel();
        chartTypeLabel = new Label();
        dualListPicker = new DualListPicker();
        itemTransferPanel = new ItemTransferPanel();
        itemEditorPanel = new ItemEditorPanel();
        chartTypeSelector = new ChartTypeSelector();
        messagePanel = new FlashPanel();
        okButton = new GlowButton();
        cancelButton = new GlowButton();
        buttonPanel.SuspendLayout();
        gridMembersMenu.SuspendLayout();
        tabControl.SuspendLayout();
        selectionPage.SuspendLayout();
        transferPage.SuspendLayout();
        rulesPage.SuspendLayout();
        dataLayout.SuspendLayout();
        topPanel.SuspendLayout();
        mainPanel.SuspendLayout();
        chartTypePanel.SuspendLayout();
        SuspendLayout();
        // 
        // panel1
        // 
        buttonPanel.Controls.Add(messagePanel);
        buttonPanel.Controls.Add(okButton);
        buttonPanel.Controls.Add(cancelButton);
        buttonPanel.Dock = DockStyle.Bottom;
        buttonPanel.Location = new Point(0, 460);
        buttonPanel.Name = "panel1";
        buttonPanel.Size = new Size(708, 20);
        buttonPanel.TabIndex = 15;
        // 
        // openFileDialog3
        // 
        openFileDialog.FileName = StringTable.GetText(-399817438);

        // 
        // cm_GridMembers
        // 
        var withBlock = gridMembersMenu;
        ToolStripItemCollection ToolStripItems = withBlock.Items;
        ToolStripItems.AddRange(new ToolStripItem[] { addMenuItem, editMenuItem, deleteMenuItem });
        withBlock.Name = "GridMembers";
        withBlock.Size = new Size(130, 70);
        // 
        // tsmi_Add
        // 
        {
            var withBlock1 = addMenuItem;
            withBlock1.Image = (Image)resources.GetObject("gtl.Image");
            withBlock1.ImageTransparentColor = Color.Transparent;
            withBlock1.Name = "tsmi_Add";
            withBlock1.Size = new Size(129, 22);
            withBlock1.Text = "Add";
        }

        // 
        // tsmi_Edit
        // 
        {
            var withBlock2 = editMenuItem;
            withBlock2.Image = (Image)resources.GetObject("gtm.Image");
            withBlock2.ImageTransparentColor = Color.Transparent;
            withBlock2.Name = "tsmi_Edit";
            withBlock2.Size = new Size(129, 22);
            withBlock2.Text = "Edit";
        }

        // 
        // tsmi_Delete
        // 
        {
            var withBlock3 = deleteMenuItem;
            withBlock3.Image = (Image)resources.GetObject("gtn.Image");
            withBlock3.ImageTransparentColor = Color.Transparent;
            withBlock3.Name = "tsmi_Delete";
            withBlock3.Size = new Size(129, 22);
            withBlock3.Text = "Delete";
            withBlock3.Visible = false;
        }

        // 
        // Label9
        // 
        queryLabel.Dock = DockStyle.Top;
        queryLabel.FlatStyle = FlatStyle.System;
        queryLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        queryLabel.Location = new Point(0, 0);
        queryLabel.Margin = new Padding(0);
        queryLabel.Name = "Label9";
        queryLabel.Size = new Size(596, 15);
        queryLabel.TabIndex = 17;
        queryLabel.Text = "Query";
        queryLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // tbx_AxisXQuery
        // 
        mainTextBox.AcceptsReturn = true;
        mainTextBox.Dock = DockStyle.Top;
        mainTextBox.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        mainTextBox.Location = new Point(0, 15);
        mainTextBox.Margin = new Padding(0);
        mainTextBox.Name = "tbx_AxisXQuery";
        mainTextBox.Size = new Size(596, 20);
        mainTextBox.TabIndex = 16;
        mainTextBox.TextChanged += Input_TextChanged;
        // 
        // Label7
        // 
        firstDatasetLabel.Dock = DockStyle.Top;
        firstDatasetLabel.FlatStyle = FlatStyle.System;
        firstDatasetLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        firstDatasetLabel.Location = new Point(0, 0);
        firstDatasetLabel.Margin = new Padding(0);
        firstDatasetLabel.Name = "Label7";
        firstDatasetLabel.Size = new Size(334, 15);
        firstDatasetLabel.TabIndex = 18;
        firstDatasetLabel.Text = "Query When Sorting";
        firstDatasetLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // tmp_QueryToAxisYM
        // 
        secondDatasetLabel.Dock = DockStyle.Top;
        secondDatasetLabel.FlatStyle = FlatStyle.System;
        secondDatasetLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        secondDatasetLabel.Location = new Point(354, 0);
        secondDatasetLabel.Margin = new Padding(0);
        secondDatasetLabel.Name = "tmp_QueryToAxisYM";
        secondDatasetLabel.Size = new Size(334, 15);
        secondDatasetLabel.TabIndex = 19;
        secondDatasetLabel.Text = "Queried When Sorting";
        secondDatasetLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // TabControl1
        // 
        tabControl.Controls.Add(selectionPage);
        tabControl.Controls.Add(transferPage);
        tabControl.Controls.Add(rulesPage);
        tabControl.Dock = DockStyle.Fill;
        tabControl.Location = new Point(10, 155);
        tabControl.Name = "TabControl1";
        tabControl.SelectedIndex = 0;
        tabControl.Size = new Size(688, 295);
        tabControl.TabIndex = 250;
        // 
        // TabPage1
        // 
        selectionPage.BackColor = SystemColors.Control;
        selectionPage.Controls.Add(dualListPicker);
        selectionPage.Location = new Point(4, 22);
        selectionPage.Name = "TabPage1";
        selectionPage.Padding = new Padding(10, 5, 10, 10);
        selectionPage.Size = new Size(680, 269);
        selectionPage.TabIndex = 0;
        selectionPage.Text = "Anchor";
        // 
        // TabPage2
        // 
        transferPage.BackColor = SystemColors.Control;
        transferPage.Controls.Add(itemTransferPanel);
        transferPage.Location = new Point(4, 22);
        transferPage.Name = "TabPage2";
        transferPage.Padding = new Padding(10, 5, 10, 10);
        transferPage.Size = new Size(680, 269);
        transferPage.TabIndex = 1;
        transferPage.Text = "Details";
        // 
        // tabPage3
        // 
        rulesPage.BackColor = SystemColors.Control;
        rulesPage.Controls.Add(itemEditorPanel);
        rulesPage.Location = new Point(4, 22);
        rulesPage.Name = "tabPage3";
        rulesPage.Padding = new Padding(10);
        rulesPage.Size = new Size(680, 269);
        rulesPage.TabIndex = 2;
        rulesPage.Text = "Pivot";
        // 
        // cbx_PivotDataset1
        // 
        firstDatasetCombo.BackColor = Color.White;
        firstDatasetCombo.Dock = DockStyle.Top;
        firstDatasetCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        firstDatasetCombo.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        firstDatasetCombo.ForeColor = Color.Black;
        firstDatasetCombo.FormattingEnabled = true;
        firstDatasetCombo.IntegralHeight = false;
        firstDatasetCombo.ItemHeight = 14;
        firstDatasetCombo.Items.AddRange(new object[] { "USER_OPER", "YOP_OPER", "OK_OPER", "MSDAORA.1" });
        firstDatasetCombo.Location = new Point(0, 15);
        firstDatasetCombo.Margin = new Padding(0);
        firstDatasetCombo.Name = "cbx_PivotDataset1";
        firstDatasetCombo.Size = new Size(334, 22);
        firstDatasetCombo.TabIndex = 254;
        firstDatasetCombo.SelectedIndexChanged += FirstDatasetCombo_SelectedIndexChanged;
        // 
        // cbx_PivotDataset2
        // 
        secondDatasetCombo.BackColor = Color.White;
        secondDatasetCombo.Dock = DockStyle.Top;
        secondDatasetCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        secondDatasetCombo.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        secondDatasetCombo.ForeColor = Color.Black;
        secondDatasetCombo.FormattingEnabled = true;
        secondDatasetCombo.IntegralHeight = false;
        secondDatasetCombo.ItemHeight = 14;
        secondDatasetCombo.Items.AddRange(new object[] { "USER_OPER", "YOP_OPER", "OK_OPER", "MSDAORA.1" });
        secondDatasetCombo.Location = new Point(354, 15);
        secondDatasetCombo.Margin = new Padding(0);
        secondDatasetCombo.Name = "cbx_PivotDataset2";
        secondDatasetCombo.Size = new Size(334, 22);
        secondDatasetCombo.TabIndex = 255;
        secondDatasetCombo.SelectedIndexChanged += SecondDatasetCombo_SelectedIndexChanged;
        // 
        // Label5
        // 
        firstValueLabel.Dock = DockStyle.Top;
        firstValueLabel.FlatStyle = FlatStyle.System;
        firstValueLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        firstValueLabel.Location = new Point(0, 45);
        firstValueLabel.Margin = new Padding(0);
        firstValueLabel.Name = "Label5";
        firstValueLabel.Size = new Size(334, 15);
        firstValueLabel.TabIndex = 257;
        firstValueLabel.Text = "Text";
        firstValueLabel.TextAlign = ContentAlignment.MiddleLeft;
        firstValueBox.AcceptsReturn = true;
        // 
        // tbx_PivotText1
        // 
        firstValueBox.Dock = DockStyle.Top;
        firstValueBox.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        firstValueBox.Location = new Point(0, 60);
        firstValueBox.Margin = new Padding(0);
        firstValueBox.Name = "tbx_PivotText1";
        firstValueBox.Size = new Size(334, 20);
        firstValueBox.TabIndex = 256;
        firstValueBox.TextChanged += Input_TextChanged;
        // 
        // Label6
        // 
        secondValueLabel.Dock = DockStyle.Top;
        secondValueLabel.FlatStyle = FlatStyle.System;
        secondValueLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        secondValueLabel.Location = new Point(354, 45);
        secondValueLabel.Margin = new Padding(0);
        secondValueLabel.Name = "Label6";
        secondValueLabel.Size = new Size(334, 15);
        secondValueLabel.TabIndex = 259;
        secondValueLabel.Text = "Text";
        secondValueLabel.TextAlign = ContentAlignment.MiddleLeft;
        secondValueBox.AcceptsReturn = true;
        // 
        // tbx_PivotText2
        // 
        secondValueBox.Dock = DockStyle.Top;
        secondValueBox.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        secondValueBox.Location = new Point(354, 60);
        secondValueBox.Margin = new Padding(0);
        secondValueBox.Name = "tbx_PivotText2";
        secondValueBox.Size = new Size(334, 20);
        secondValueBox.TabIndex = 258;
        secondValueBox.TextChanged += Input_TextChanged;
        // 
        // tlp_Data
        // 
        dataLayout.ColumnCount = 3;
        dataLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        dataLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
        dataLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        dataLayout.Controls.Add(firstDatasetLabel, 0, 0);
        dataLayout.Controls.Add(secondDatasetLabel, 2, 0);
        dataLayout.Controls.Add(firstDatasetCombo, 0, 1);
        dataLayout.Controls.Add(secondValueBox, 2, 3);
        dataLayout.Controls.Add(secondValueLabel, 2, 2);
        dataLayout.Controls.Add(firstValueBox, 0, 3);
        dataLayout.Controls.Add(secondDatasetCombo, 2, 1);
        dataLayout.Controls.Add(firstValueLabel, 0, 2);
        dataLayout.Dock = DockStyle.Top;
        dataLayout.Location = new Point(10, 60);
        dataLayout.Name = "tlp_Data";
        dataLayout.RowCount = 4;
        dataLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 15f));
        dataLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
        dataLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 15f));
        dataLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 60f));
        dataLayout.Size = new Size(688, 95);
        dataLayout.TabIndex = 260;
        // 
        // pnl_First
        // 
        topPanel.Controls.Add(mainTextBox);
        topPanel.Controls.Add(queryLabel);
        topPanel.Controls.Add(chartTypePanel);
        topPanel.Dock = DockStyle.Top;
        topPanel.Location = new Point(10, 10);
        topPanel.Name = "pnl_First";
        topPanel.Size = new Size(688, 50);
        topPanel.TabIndex = 261;

        // 
        // mainData
        // 
        mainPanel.Controls.Add(tabControl);
        mainPanel.Controls.Add(dataLayout);
        mainPanel.Controls.Add(topPanel);
        mainPanel.Dock = DockStyle.Fill;
        mainPanel.Location = new Point(0, 0);
        mainPanel.Name = "pnl_ChartData";
        mainPanel.Padding = new Padding(10);
        mainPanel.Size = new Size(708, 460);
        mainPanel.TabIndex = 262;
        // 
        // paneButtonsVariants
        // 
        chartTypePanel.Controls.Add(chartTypeSelector);
        chartTypePanel.Controls.Add(chartTypeLabel);
        chartTypePanel.Dock = DockStyle.Right;
        chartTypePanel.Location = new Point(596, 0);
        chartTypePanel.Name = "pnl_PieButtonsVariants";
        chartTypePanel.Padding = new Padding(10, 0, 0, 0);
        chartTypePanel.Size = new Size(92, 50);
        chartTypePanel.TabIndex = 18;
        // 
        // lbl_PieButtonsVariants
        // 
        chartTypeLabel.Dock = DockStyle.Top;
        chartTypeLabel.FlatStyle = FlatStyle.System;
        chartTypeLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        chartTypeLabel.Location = new Point(10, 0);
        chartTypeLabel.Margin = new Padding(0);
        chartTypeLabel.Name = "lbl_PieButtonsVariants";
        chartTypeLabel.Size = new Size(82, 15);
        chartTypeLabel.TabIndex = 48;
        chartTypeLabel.Text = "Button Variations";
        chartTypeLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // webCanvasOptionsYod
        // 
        dualListPicker.BackColor = SystemColors.Control;
        dualListPicker.Dock = DockStyle.Fill;
        dualListPicker.Location = new Point(10, 5);
        dualListPicker.Name = "webCanvasOptionsYod";
        dualListPicker.Size = new Size(660, 254);
        dualListPicker.TabIndex = 114;
        dualListPicker.SourceXml(string.Empty);
        dualListPicker.SelectedXml(string.Empty);
        // 
        // webCanvasOptions
        // 
        itemTransferPanel.BackColor = SystemColors.Control;
        itemTransferPanel.Dock = DockStyle.Fill;
        itemTransferPanel.Location = new Point(10, 5);
        itemTransferPanel.Name = "webCanvasOptions";
        itemTransferPanel.Size = new Size(660, 254);
        itemTransferPanel.TabIndex = 263;
        itemTransferPanel.SetInputXml(string.Empty);
        itemTransferPanel.SetOutputXml(string.Empty);
        // 
        // wcbo_PivotSettings
        // 
        itemEditorPanel.BackColor = SystemColors.Control;
        itemEditorPanel.Dock = DockStyle.Fill;
        itemEditorPanel.Location = new Point(10, 10);
        itemEditorPanel.Name = "webPivotSettings";
        itemEditorPanel.Size = new Size(660, 249);
        itemEditorPanel.TabIndex = 0;
        itemEditorPanel.SourceXml = string.Empty;
        itemEditorPanel.RulesXml = string.Empty;
        // 
        // wwpw_Pie
        // 
        chartTypeSelector.BackColor = Color.Transparent;
        chartTypeSelector.Dock = DockStyle.Top;
        chartTypeSelector.Location = new Point(10, 15);
        chartTypeSelector.Name = "webWidthPieWidth";
        chartTypeSelector.SetBarVisible(true);
        chartTypeSelector.SetLineVisible(true);
        chartTypeSelector.SetPieVisible(true);
        chartTypeSelector.Size = new Size(82, 20);
        chartTypeSelector.TabIndex = 47;
        chartTypeSelector.SetChartType(ChartModels.ChartKind.Bar);
        // 
        // btn_GridRowInfoPanelColor
        // 
        messagePanel.SetButtonStyle(ButtonStyle.MiddleCenter);
        messagePanel.BackColor = Color.Transparent;
        messagePanel.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        messagePanel.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        messagePanel.SetHoverBorderWidth(0);
        messagePanel.SetTextPadding(5);
        messagePanel.SetBorderColor(Color.White);
        messagePanel.SetHoverBorderColor(Color.Silver);
        messagePanel.SetBorderWidth(1);
        messagePanel.SetBackBottomColor(Color.Silver);
        messagePanel.SetHoverTopColor(Color.Gainsboro);
        messagePanel.SetShowShadow(true);
        messagePanel.SetCompositingQuality(CompositingQuality.HighQuality);
        messagePanel.SetContentPadding(0);
        messagePanel.Dock = DockStyle.Fill;
        messagePanel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        messagePanel.SetNormalImage(null);
        messagePanel.SetImageOffsetX(0);
        messagePanel.SetHoverAnimating(false);
        messagePanel.SetHoverAnimationInterval(700);
        messagePanel.Location = new Point(0, 0);
        messagePanel.Margin = new Padding(0);
        messagePanel.Name = "btn_GridRowInfoPanelColor";
        messagePanel.SetShadowMode(ImageLayout3.Horizontal);
        messagePanel.Size = new Size(536, 20);
        messagePanel.SetSmoothingMode(SmoothingMode.AntiAlias);
        messagePanel.SetIconAlignment(ButtonBorderStyle.None);
        messagePanel.SetSecondaryText(string.Empty);
        messagePanel.SetTextColor(Color.Black);
        messagePanel.SetTextFont(new Font("Tahoma", 10f));
        messagePanel.TabIndex = 34;
        messagePanel.Tag = "ButtonPadding;5;ButtonRadius;2;FillColor;White;ImageAlign;MiddleLeft;LineColorLight;;LineColorDark;46;50;50;50;Clou" + "r;50;50;50;FillClear;255;255;255;LineHover;200;SpaceBetweenTextAndImage;2;Font;Tah" + "oma;8.25;Regular;LineWidth;3;TextOffset;0;GlyphPadding;2;LineGlowRadius;25;";
        messagePanel.SetShadowOffset(0);
        messagePanel.SetAnimating(false);
        messagePanel.SetAnimationInterval(700);
        messagePanel.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        messagePanel.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        messagePanel.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        messagePanel.SetShadowBlur(0);
        messagePanel.SetBackTopColor(Color.WhiteSmoke);
        messagePanel.SetBackMidColor(Color.LightGray);
        messagePanel.SetShowBorder(true);
        // 
        // btn_Ok
        // 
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
        okButton.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        okButton.SetTextHighlightColor(Color.AliceBlue);
        okButton.SetNormalImage((Bitmap)resources.GetObject("q.ImageButtonOk"));
        okButton.SetImageOffsetX(2);
        okButton.SetPulsing(false);
        okButton.SetPulseInterval(700);
        okButton.Location = new Point(536, 0);
        okButton.Margin = new Padding(0);
        okButton.Name = "btn_Ok";
        okButton.SetShadowMode(ImageLayout3.Horizontal);
        okButton.SetFocusState(ImageLayout2.GradientAndGlow);
        okButton.Size = new Size(86, 20);
        okButton.SetSmoothingMode(SmoothingMode.AntiAlias);
        okButton.SetIconAlignment(ButtonBorderStyle.None);
        okButton.SetSecondaryText(string.Empty);
        okButton.SetTextColor(Color.Black);
        okButton.SetTextFont(new Font("Tahoma", 10f));
        okButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        okButton.SetGlowRadius(0);
        okButton.TabIndex = 36;
        okButton.TabStop = false;
        okButton.Tag = "ButtonPadding;5;ButtonRadius;2;FillColor;White;ImageAlign;MiddleLeft;LineColorLight;;LineColorDark;46;50;50;50;Clou" + "r;50;50;50;FillClear;255;255;255;LineHover;200;SpaceBetweenTextAndImage;2;Font;Tah" + "oma;8.25;Regular;LineWidth;3;TextOffset;0;GlyphPadding;2;LineGlowRadius;25;";
        okButton.Text = "Ok";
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
        okButton.Click += OkButton_Click;
        // 
        // btn_CancelChanges
        // 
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
        cancelButton.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        cancelButton.SetTextHighlightColor(Color.AliceBlue);
        cancelButton.SetNormalImage((Bitmap)resources.GetObject("r.ImageButtonCancel"));
        cancelButton.SetImageOffsetX(2);
        cancelButton.SetPulsing(false);
        cancelButton.SetPulseInterval(700);
        cancelButton.Location = new Point(622, 0);
        cancelButton.Margin = new Padding(0);
        cancelButton.Name = "btn_CancelChanges";
        cancelButton.SetShadowMode(ImageLayout3.Horizontal);
        cancelButton.SetFocusState(ImageLayout2.GradientAndGlow);
        cancelButton.Size = new Size(86, 20);
        cancelButton.SetSmoothingMode(SmoothingMode.AntiAlias);
        cancelButton.SetIconAlignment(ButtonBorderStyle.None);
        cancelButton.SetSecondaryText(string.Empty);
        cancelButton.SetTextColor(Color.Black);
        cancelButton.SetTextFont(new Font("Tahoma", 10f));
        cancelButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        cancelButton.SetGlowRadius(0);
        cancelButton.TabIndex = 35;
        cancelButton.TabStop = false;
        cancelButton.Tag = "ButtonPadding;5;ButtonRadius;2;FillColor;White;ImageAlign;MiddleLeft;LineColorLight;;LineColorDark;46;50;50;50;Clou" + "r;50;50;50;FillClear;255;255;255;LineHover;200;SpaceBetweenTextAndImage;2;Font;Tah" + "oma;8.25;Regular;LineWidth;3;TextOffset;0;GlyphPadding;2;LineGlowRadius;25;";
        cancelButton.Text = "Cancel";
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
        cancelButton.Click += CancelButton_Click;
        // 
        // frm_Params
        // 
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.None;
        ClientSize = new Size(708, 480);
        Controls.Add(mainPanel);
        Controls.Add(buttonPanel);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        KeyPreview = true;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "frm_Params";
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = "Chart edit";
        Load += SettingsDialog_Load;
        Activated += SettingsDialog_Activated;
        FormClosing += SettingsDialog_FormClosing;
        buttonPanel.ResumeLayout(false);
        gridMembersMenu.ResumeLayout(false);
        tabControl.ResumeLayout(false);
        selectionPage.ResumeLayout(false);
        transferPage.ResumeLayout(false);
        rulesPage.ResumeLayout(false);
        dataLayout.ResumeLayout(false);
        dataLayout.PerformLayout();
        topPanel.ResumeLayout(false);
        topPanel.PerformLayout();
        mainPanel.ResumeLayout(false);
        chartTypePanel.ResumeLayout(false);
        ResumeLayout(false);
    }

    public sealed partial class ColumnItem
    {
        /// <summary>
        /// Pairs a display caption with a value. Captions feed the value text boxes, and values are
        /// stored in the session.
        /// </summary>
        private string caption = string.Empty;
        private string itemValue = string.Empty;
        public ColumnItem(string caption, string itemValue)
        {
            this.caption = caption;
            this.itemValue = itemValue;
        }

        public string GetCaption()
        {
            return caption;
        }

        public string GetValue()
        {
            return itemValue;
        }

        /// <summary>
        /// Returns the value, not the caption, so a ComboBox holding these items shows the value
        /// text.
        /// </summary>
        public override string ToString()
        {
            return itemValue;
        }
    }
}
