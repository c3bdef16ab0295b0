/*
 * Edits an ordered list of rules, each a join, a field key, an operator and a value, shown in an
 * owner-drawn list beside a single value editor chosen by the field's kind. LoadItems fills the
 * field list from the SourceXml catalog and parses RulesXml into RuleRow entries; SerializeRules
 * writes the list back into RulesXml, and LoadFromSource and SaveToStore move that string through
 * SettingsStore2. Choosing a field resets every editor, rebuilds the operator list, shows the
 * editor for its ValueKind and, for Text and List, loads suggested values from an inline list or
 * an SQLite query. Selecting a rule loads it into the editors, and the add, update and delete
 * buttons change the list and then raise the changed event.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;
using System.Xml;

public sealed partial class ItemEditorPanel : UserControl {
    /// <summary>
    /// Subscribers are reached only through AddChanged and RemoveChanged, and the event is raised
    /// by OnChanged after each add, update or delete.
    /// </summary>
    private event ChangedHandler changed;
    /// <summary>
    /// Serialized rules: LoadItems reads this string and SerializeRules overwrites it, so callers
    /// set it before loading and read it after serializing.
    /// </summary>
    private string rulesXml = string.Empty;
    /// <summary>
    /// Catalog of selectable fields, read as a DataSet by LoadItems and queried again by key
    /// through DataSetHelper for each loaded rule.
    /// </summary>
    private string sourceXml = string.Empty;
    /// <summary>
    /// Passed as the second argument to SettingsStore2 on both read and write, so loading and
    /// saving use the same key only when it is unchanged in between.
    /// </summary>
    private string keyName = string.Empty;
    private string filterText = string.Empty;
    /// <summary>
    /// When not empty, this replaces the default clause that is built from the table name in the
    /// generated value query.
    /// </summary>
    private string extraCondition = string.Empty;

    public ItemEditorPanel() {
        // Double buffering is turned on after the designer controls exist, to cut flicker when the
        // panel is resized and repainted.
        InitializeComponent();
        this.SetStyle(ControlStyles.DoubleBuffer, true);
        this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        this.SetStyle(ControlStyles.UserPaint, true);
        this.SetStyle(ControlStyles.ResizeRedraw, true);
    }

    public string RulesXml {
        get { return rulesXml; }
        set { rulesXml = value; }
    }

    public string SourceXml {
        get { return sourceXml; }
        set { sourceXml = value; }
    }

    public string KeyName {
        get { return keyName; }
        set { keyName = value; }
    }

    public string FilterText {
        get { return filterText; }
        set { filterText = value; }
    }

    public string ExtraCondition {
        get { return extraCondition; }
        set { extraCondition = value; }
    }

    /// <summary>
    /// Both run once on load, so the controls take their real positions and the buttons start in
    /// the right enabled state.
    /// </summary>
    private void ItemEditorPanel_Load(object sender, EventArgs e) {
        LayoutEditors();
        UpdateButtons();
    }

    private void ItemEditorPanel_Resize(object sender, EventArgs e) {
        LayoutEditors();
    }

    /// <summary>
    /// Stacks all thirteen value editors at one spot and splits the remaining width evenly between
    /// the field list and the editor. With the designer size 745 x 341: the list is 720 wide and
    /// 291 high, editorWidth = (720 - 40 - 40 - 30) / 2 = 305, the field list starts at 50, the
    /// operator at 365 and the editors at 415.
    /// </summary>
    private void LayoutEditors() {
        rulesListBox.Height = this.Height - rulesListBox.Top;
        rulesListBox.Width = this.Width - 25;
        int editorWidth = (rulesListBox.Width - joinComboBox.Width - operatorComboBox.Width - 30) / 2;
        joinComboBox.Left = 0;
        fieldComboBox.Width = editorWidth;
        fieldComboBox.Left = joinComboBox.Left + joinComboBox.Width + 10;
        fieldLabel.Left = fieldComboBox.Left;
        operatorComboBox.Left = fieldComboBox.Left + fieldComboBox.Width + 10;
        Point editorLocation = new Point(operatorComboBox.Left + operatorComboBox.Width + 10, 15);
        valueLabel.Left = editorLocation.X;
        // Only one of these is visible at a time, chosen by ShowEditorFor, so they may all share
        // one location.
        Control[] editors = new Control[] {
            integerUpDown, datePicker, decimalTextBox, percentTextBox, amountTextBox, textComboBox, listComboBox,
            valuePicker, pageSelector, yesNoPicker, monthPanel, choiceComboBox, yearUpDown };
        foreach (Control editor in editors) {
            editor.Location = editorLocation;
            editor.Width = editorWidth;
        }
        // The three buttons form a column at the right edge with 5 pixels between them, starting
        // at the top of the rule list.
        addButton.Top = rulesListBox.Top;
        addButton.Left = this.Width - addButton.Width;
        updateButton.Top = addButton.Top + addButton.Height + 5;
        updateButton.Left = addButton.Left;
        deleteButton.Top = updateButton.Top + updateButton.Height + 5;
        deleteButton.Left = addButton.Left;
    }

    /// <summary>
    /// The add button needs a chosen field. Delete and update need a selected rule, and the join
    /// list needs a selected rule that is not the first one, because the first rule carries no
    /// join.
    /// </summary>
    private void UpdateButtons() {
        addButton.Enabled = fieldComboBox.Text != string.Empty;
        if (rulesListBox.Items.Count == 0 || rulesListBox.SelectedItems == null) {
            deleteButton.Enabled = false;
            joinComboBox.Enabled = false;
            updateButton.Enabled = false;
            return;
        }
        // RuleRow.ToString returns the field key, so delete stays off when a rule's field equals
        // one of the two join entries. In this branch the update button keeps the state set by the
        // caller.
        if (rulesListBox.SelectedItems.Count > 0) {
            string selected = rulesListBox.SelectedItems[0].ToString();
            deleteButton.Enabled = selected != StringTable.GetText(-399833576) && selected != StringTable.GetText(-399833581);
        } else {
            deleteButton.Enabled = false;
            updateButton.Enabled = false;
        }
        joinComboBox.Enabled = rulesListBox.SelectedIndex > 0;
    }

    /// <summary>
    /// Checks for both a missing column and a null cell, so optional catalog columns fall back to
    /// empty values instead of throwing.
    /// </summary>
    private static bool HasCell(DataTable table, DataRow row, string column) {
        return table.Columns.IndexOf(column) != -1 && row[column] != DBNull.Value;
    }

    /// <summary>
    /// Rebuilds the field list from SourceXml and then the rule list from RulesXml. Selecting the
    /// first field raises fieldComboBox_SelectedIndexChanged, which resets the editors before any
    /// rule is shown.
    /// </summary>
    public void LoadItems() {
        fieldComboBox.Items.Clear();
        DataSet sourceSet = new DataSet();
        XmlTextReader sourceReader = new XmlTextReader(new StringReader(SourceXml));
        // No external resources are resolved while the catalog XML is parsed.
        sourceReader.XmlResolver = null;
        sourceSet.ReadXml(sourceReader);
        // The named table must be present in SourceXml, because no check is made before its rows
        // are read.
        DataTable table = sourceSet.Tables[StringTable.GetText(-399813435)];
        for (int i = 0; i <= table.Rows.Count - 1; i++) {
            DataRow row = table.Rows[i];
            // Rows whose flag column is false are skipped. The flag is read without HasCell, so
            // the column must exist in every row and hold a value Convert.ToBoolean accepts.
            if (!Convert.ToBoolean(row[StringTable.GetText(-399815362)])) {
                continue;
            }
            string keyColumn = StringTable.GetText(-399805287);
            string key = HasCell(table, row, keyColumn) ? row[keyColumn].ToString() : string.Empty;
            string targetColumn = StringTable.GetText(-399814629);
            string target = HasCell(table, row, targetColumn) ? row[targetColumn].ToString() : string.Empty;
            string sourceColumn = StringTable.GetText(-399858373);
            // The source text has the current id substituted, and the display text may have an
            // embedded query resolved, before either is stored in the ChoiceItem.
            string source = HasCell(table, row, sourceColumn) ? ReplaceCategoryId(row[sourceColumn].ToString()) : string.Empty;
            string displayColumn = StringTable.GetText(-399814215);
            string display = HasCell(table, row, displayColumn) ? ResolveQueryValue(row[displayColumn].ToString()) : string.Empty;
            string extraColumn = StringTable.GetText(-399780207);
            string extra = HasCell(table, row, extraColumn) ? row[extraColumn].ToString() : string.Empty;
            string kindColumn = StringTable.GetText(-399858428);
            // A missing kind column falls back to Text, the same result ParseKind gives for
            // unknown names.
            ValueKind kind = HasCell(table, row, kindColumn) ? ParseKind(row[kindColumn].ToString()) : ValueKind.Text;
            fieldComboBox.Items.Add(new ChoiceItem(key, target, source, display, extra, kind));
        }
        sourceSet.Dispose();
        if (fieldComboBox.Items.Count > 0) {
            fieldComboBox.SelectedIndex = 0;
        }
        if (operatorComboBox.Items.Count > 0) {
            operatorComboBox.SelectedIndex = 0;
        }
        if (joinComboBox.Items.Count > 0) {
            joinComboBox.SelectedIndex = 0;
        }
        rulesListBox.Items.Clear();
        if (RulesXml != string.Empty) {
            XmlDocument rulesDocument = new XmlDocument();
            rulesDocument.XmlResolver = null;
            XmlTextReader rulesReader = new XmlTextReader(new StringReader(RulesXml));
            rulesReader.XmlResolver = null;
            rulesDocument.Load(rulesReader);
            // GetChildNames is called twice, first to test for null and then to iterate, so a
            // document without the expected node yields no rules.
            if (XmlHelper.GetChildNames(rulesDocument, StringTable.GetText(-399780121)) != null) {
                foreach (string ruleName in XmlHelper.GetChildNames(rulesDocument, StringTable.GetText(-399780121))) {
                    string rulePath = StringTable.GetText(-399780106) + ruleName;
                    // A stored join equal to the one matching code becomes the second join entry;
                    // every other stored value, empty included, becomes the first.
                    string join = XmlHelper.GetValue(rulesDocument, rulePath + StringTable.GetText(-399780135)) == StringTable.GetText(-399833585)
                        ? StringTable.GetText(-399833581)
                        : StringTable.GetText(-399833576);
                    string field = XmlHelper.GetValue(rulesDocument, rulePath + StringTable.GetText(-399818700));
                    string op = TextHelper.Unescape(XmlHelper.GetValue(rulesDocument, rulePath + StringTable.GetText(-399780168)));
                    // The kind comes from the current catalog by field key rather than from the
                    // rule XML, so a catalog change alters how stored values are read.
                    ValueKind kind = ParseKind(DataSetHelper.LookupValue(SourceXml, StringTable.GetText(-399805287), StringTable.GetText(-399858428), field));
                    string value = TextHelper.Unescape(XmlHelper.GetValue(rulesDocument, rulePath + StringTable.GetText(-399780182)));
                    switch (kind) {
                    case ValueKind.YesNo:
                        // Stored codes are turned back into display form here, and SerializeRules
                        // reverses each case. Month and DateFormat values must be numeric, or
                        // Convert.ToInt32 throws.
                        value = value == StringTable.GetText(-399806336) ? StringTable.GetText(-399787272) : StringTable.GetText(-399787278);
                        break;
                    case ValueKind.Month:
                        value = DateUtil.MonthNameTable.Translate(Convert.ToInt32(value));
                        break;
                    case ValueKind.DateFormat:
                        value = DateUtil.DateFormats.Translate(Convert.ToInt32(value));
                        break;
                    }
                    DataSetHelper.LookupValue(SourceXml, StringTable.GetText(-399805287), StringTable.GetText(-399814629), field);
                    // Rules whose field key is no longer in the catalog are dropped silently.
                    if (DataSetHelper.ContainsKey(SourceXml, field)) {
                        rulesListBox.Items.Add(new RuleRow(join, field, op, value, kind));
                    }
                }
            }
            // Setting the index raises SelectedIndexChanged and so ShowSelectedRule. The explicit
            // call that follows also runs when the list is empty, which refreshes the buttons.
            if (rulesListBox.Items.Count > 0) {
                rulesListBox.SelectedIndex = 0;
            }
            ShowSelectedRule();
        }
    }

    /// <summary>
    /// Writes every rule in list order, numbered from 1, between a fixed opening and closing
    /// fragment. An empty list leaves RulesXml empty rather than writing an empty wrapper.
    /// </summary>
    public void SerializeRules() {
        RulesXml = string.Empty;
        if (rulesListBox.Items.Count > 0) {
            RulesXml = RulesXml + StringTable.GetText(-399858411);
            for (int i = 0; i <= rulesListBox.Items.Count - 1; i++) {
                RuleRow rule = (RuleRow)rulesListBox.Items[i];
                // Only the first join entry takes the first code. Any other join, including the
                // empty join of a first rule, takes the second code.
                string join = rule.Join == StringTable.GetText(-399833576) ? StringTable.GetText(-399833565) : StringTable.GetText(-399833585);
                string field = rule.Field;
                // Operator and value are escaped before they are inserted into the fragments, so
                // the YesNo comparison below sees the escaped text.
                string op = TextHelper.Escape(rule.Operator);
                string value = TextHelper.Escape(rule.Value);
                switch (rule.Kind) {
                case ValueKind.YesNo:
                    // The comparison ignores case because the value is upper-cased first.
                    value = value.ToUpper() == StringTable.GetText(-399817785) ? StringTable.GetText(-399806336) : StringTable.GetText(-399804234);
                    break;
                case ValueKind.Month:
                    // Month and DateFormat values are held as names in RuleRow.Value and stored as
                    // their numbers.
                    value = DateUtil.MonthNameTable.Translate(value).ToString();
                    break;
                case ValueKind.DateFormat:
                    value = DateUtil.DateFormats.Translate(value).ToString();
                    break;
                }
                RulesXml = string.Concat(new string[] {
                    RulesXml,
                    StringTable.GetText(-399861014),
                    (i + 1).ToString(),
                    StringTable.GetText(-399861001),
                    join,
                    StringTable.GetText(-399861054),
                    field,
                    StringTable.GetText(-399861085),
                    op,
                    StringTable.GetText(-399861119),
                    value,
                    StringTable.GetText(-399861144) });
            }
            RulesXml = RulesXml + StringTable.GetText(-399861135);
        }
    }

    /// <summary>
    /// Only the visible list is emptied; RulesXml keeps its text until SerializeRules runs.
    /// </summary>
    public void ClearRules() {
        rulesListBox.Items.Clear();
        UpdateButtons();
    }

    public void LoadFromSource() {
        // Reads the stored string under the current AppConfig.PendingId and KeyName, with
        // FilterText passed as the fourth argument, and then rebuilds both lists from it.
        RulesXml = SettingsStore2.GetStringValue(AppConfig.PendingId, KeyName, StringTable.GetText(-399815362), FilterText);
        LoadItems();
    }

    public void SaveToStore() {
        // Serialization must come first so that the stored string reflects the current list and
        // not the text last loaded.
        SerializeRules();
        SettingsStore2.SetStringValue(AppConfig.PendingId, KeyName, StringTable.GetText(-399815362), RulesXml);
    }

    /// <summary>
    /// Runs whenever a different field is selected. Every editor is reset before the new kind is
    /// shown, and those resets raise editor_ValueChanged, which turns the update button on.
    /// </summary>
    private void fieldComboBox_SelectedIndexChanged(object sender, EventArgs e) {
        integerUpDown.Value = 0m;
        datePicker.Value = DateTime.Now;
        decimalTextBox.SetValue(0m);
        percentTextBox.SetValue(0m);
        amountTextBox.SetValue(0m);
        textComboBox.Items.Clear();
        textComboBox.Text = string.Empty;
        listComboBox.Items.Clear();
        listComboBox.Text = string.Empty;
        valuePicker.SetSelectedIndex(-1);
        pageSelector.PageIndex(-1);
        yesNoPicker.SelectedAnswer(YesNoConverter.Item.Yes);
        monthPanel.SetSelectedValue(1);
        yearUpDown.Value = DateTime.Now.Year;
        // SelectedItem must be a ChoiceItem here, because the cast has no null check.
        ChoiceItem choice = (ChoiceItem)fieldComboBox.SelectedItem;
        ValueKind kind = choice.Kind;
        string target = choice.Target;
        string source = choice.Source;
        // The part of Target before the dot serves as the table name in the generated query.
        string tableName = TextParser2.GetNameBeforeDot(target);
        TextParser2.GetNameAfterDot(target);
        // Text, Search and Picker get the shorter operator set, and every other kind gets the
        // longer one.
        FillOperators(kind == ValueKind.Text || kind == ValueKind.Search || kind == ValueKind.Picker);
        ShowEditorFor(kind);
        SetValueCaption(kind);
        // Only Text and List offer suggested values, and both combo boxes receive the same items,
        // so either can be shown.
        if (kind == ValueKind.Text || kind == ValueKind.List) {
            // An inline list between the two markers is split on semicolons. For example, a list
            // holding a;b;c gives the three items a, b and c.
            if (source.IndexOf(StringTable.GetText(-399861178)) != -1) {
                string choices = StringHelper.SubstringBetween(source, StringTable.GetText(-399792251), StringTable.GetText(-399817357));
                textComboBox.Items.AddRange(choices.Split(';'));
                listComboBox.Items.AddRange(choices.Split(';'));
            } else {
                // The shared connection is used as is and is not opened or closed here; only the
                // reader and the command are released.
                SQLiteCommand command = new SQLiteCommand();
                command.Connection = DatabaseHelper.ConnectionHolder.Connection;
                if (source != string.Empty) {
                    command.CommandText = source;
                } else {
                    // With no source text, a query is assembled from the target, the table name,
                    // the condition (ExtraCondition or the default clause) and the current
                    // AppConfig.PendingId.
                    command.CommandText = string.Concat(new string[] {
                        StringTable.GetText(-399814597),
                        target,
                        ExtraCondition != string.Empty ? ExtraCondition : StringTable.GetText(-399833177) + tableName,
                        StringTable.GetText(-399833158),
                        tableName,
                        StringTable.GetText(-399833208),
                        AppConfig.PendingId.ToString(),
                        StringTable.GetText(-399833190),
                        target,
                        StringTable.GetText(-399833243),
                        target });
                }
                SQLiteDataReader reader = command.ExecuteReader();
                if (reader.HasRows) {
                    while (reader.Read()) {
                        // Only the first column is read, and null values are skipped.
                        if (reader[0] != DBNull.Value) {
                            textComboBox.Items.Add(reader[0].ToString());
                            listComboBox.Items.Add(reader[0].ToString());
                        }
                    }
                }
                reader.Close();
                command.Dispose();
            }
        }
        UpdateButtons();
    }

    /// <summary>
    /// Returns the Display of the last item whose key matches, or an empty string when none does.
    /// All items must be ChoiceItem.
    /// </summary>
    private string GetDisplayForKey(ComboBox comboBox, string key) {
        string display = string.Empty;
        for (int i = 0; i <= comboBox.Items.Count - 1; i++) {
            if (((ChoiceItem)comboBox.Items[i]).Key == key) {
                display = ((ChoiceItem)comboBox.Items[i]).Display;
            }
        }
        return display;
    }

    /// <summary>
    /// Returns the index of the last matching key, or -1 when the key is absent, which
    /// ShowSelectedRule uses to decide whether to load a rule.
    /// </summary>
    private int IndexOfKey(ComboBox comboBox, string key) {
        int index = -1;
        for (int i = 0; i <= comboBox.Items.Count - 1; i++) {
            if (((ChoiceItem)comboBox.Items[i]).Key == key) {
                index = i;
            }
        }
        return index;
    }

    /// <summary>
    /// Replaces every occurrence of a fixed token with the current AppConfig.PendingId.
    /// </summary>
    private string ReplaceCategoryId(string text) {
        return text.Replace(StringTable.GetText(-399817397), AppConfig.PendingId.ToString());
    }

    /// <summary>
    /// When the opening marker is present, the text between the two markers runs as a scalar query
    /// after id substitution. That span is then cut from the text, and a further token is replaced
    /// by the result, which is empty when the query returns null.
    /// </summary>
    private string ResolveQueryValue(string text) {
        string result = text;
        if (result.IndexOf(StringTable.GetText(-399817346)) != -1) {
            string query = ReplaceCategoryId(StringHelper.SubstringBetween(result, StringTable.GetText(-399817346), StringTable.GetText(-399817357)));
            string queryResult = Convert.ToString(DatabaseHelper.QueryRunner.ExecuteScalar(query));
            result = result.Replace(StringHelper.SubstringBetween(result, StringTable.GetText(-399817346), StringTable.GetText(-399817357)), string.Empty)
                .Replace(StringTable.GetText(-399817384), queryResult);
        }
        return result;
    }

    /// <summary>
    /// Several kinds accept two names. A null name or any name not listed falls back to Text.
    /// </summary>
    private ValueKind ParseKind(string kindName) {
        if (kindName == null) {
            return ValueKind.Text;
        }
        if (kindName == StringTable.GetText(-399861168) || kindName == StringTable.GetText(-399861209)) {
            return ValueKind.Text;
        }
        if (kindName == StringTable.GetText(-399777915)) {
            return ValueKind.List;
        }
        if (kindName == StringTable.GetText(-399861198) || kindName == StringTable.GetText(-399833812)) {
            return ValueKind.Integer;
        }
        if (kindName == StringTable.GetText(-399861248)) {
            return ValueKind.YesNo;
        }
        if (kindName == StringTable.GetText(-399861226) || kindName == StringTable.GetText(-399833798)) {
            return ValueKind.Decimal;
        }
        if (kindName == StringTable.GetText(-399860764)) {
            return ValueKind.Percent;
        }
        if (kindName == StringTable.GetText(-399860742) || kindName == StringTable.GetText(-399860789)) {
            return ValueKind.Amount;
        }
        if (kindName == StringTable.GetText(-399822880) || kindName == StringTable.GetText(-399860784)) {
            return ValueKind.Date;
        }
        if (kindName == StringTable.GetText(-399808049) || kindName == StringTable.GetText(-399879501)) {
            return ValueKind.Search;
        }
        if (kindName == StringTable.GetText(-399860807) || kindName == StringTable.GetText(-399879577)) {
            return ValueKind.Picker;
        }
        if (kindName == StringTable.GetText(-399860850)) {
            return ValueKind.Month;
        }
        if (kindName == StringTable.GetText(-399884272)) {
            return ValueKind.DateFormat;
        }
        if (kindName == StringTable.GetText(-399884178)) {
            return ValueKind.Year;
        }
        return ValueKind.Text;
    }

    /// <summary>
    /// Every editor, the join list and the operator list share this handler, so any edit makes the
    /// current rule updatable, unless UpdateButtons then finds no selected rule.
    /// </summary>
    private void editor_ValueChanged(object sender, EventArgs e) {
        updateButton.Enabled = true;
        UpdateButtons();
    }

    /// <summary>
    /// Each ValueKind makes exactly one of the thirteen editors visible.
    /// </summary>
    private void ShowEditorFor(ValueKind kind) {
        textComboBox.Visible = kind == ValueKind.Text;
        listComboBox.Visible = kind == ValueKind.List;
        integerUpDown.Visible = kind == ValueKind.Integer;
        yesNoPicker.Visible = kind == ValueKind.YesNo;
        decimalTextBox.Visible = kind == ValueKind.Decimal;
        percentTextBox.Visible = kind == ValueKind.Percent;
        amountTextBox.Visible = kind == ValueKind.Amount;
        datePicker.Visible = kind == ValueKind.Date;
        pageSelector.Visible = kind == ValueKind.Search;
        valuePicker.Visible = kind == ValueKind.Picker;
        monthPanel.Visible = kind == ValueKind.Month;
        choiceComboBox.Visible = kind == ValueKind.DateFormat;
        yearUpDown.Visible = kind == ValueKind.Year;
    }

    /// <summary>
    /// The Text caption is the same text the designer sets, so the label matches before any field
    /// is chosen.
    /// </summary>
    private void SetValueCaption(ValueKind kind) {
        switch (kind) {
        case ValueKind.Text:
            valueLabel.Text = StringTable.GetText(-399833110);
            break;
        case ValueKind.List:
            valueLabel.Text = StringTable.GetText(-399860862);
            break;
        case ValueKind.Integer:
            valueLabel.Text = StringTable.GetText(-399833277);
            break;
        case ValueKind.YesNo:
            valueLabel.Text = StringTable.GetText(-399860871);
            break;
        case ValueKind.Decimal:
            valueLabel.Text = StringTable.GetText(-399833286);
            break;
        case ValueKind.Percent:
            valueLabel.Text = StringTable.GetText(-399860898);
            break;
        case ValueKind.Amount:
            valueLabel.Text = StringTable.GetText(-399860958);
            break;
        case ValueKind.Date:
            valueLabel.Text = StringTable.GetText(-399833228);
            break;
        case ValueKind.Search:
            valueLabel.Text = StringTable.GetText(-399860963);
            break;
        case ValueKind.Picker:
            valueLabel.Text = StringTable.GetText(-399861520);
            break;
        case ValueKind.Month:
            valueLabel.Text = StringTable.GetText(-399861590);
            break;
        case ValueKind.DateFormat:
            valueLabel.Text = StringTable.GetText(-399861626);
            break;
        case ValueKind.Year:
            valueLabel.Text = StringTable.GetText(-399861639);
            break;
        }
    }

    /// <summary>
    /// Reads the visible editor for the selected field's kind as a string. Month and DateFormat are
    /// turned from their numbers into names, so RuleRow.Value holds display text. The date uses the
    /// current culture's short format.
    /// </summary>
    private string GetEditorValue() {
        string value = string.Empty;
        switch (((ChoiceItem)fieldComboBox.SelectedItem).Kind) {
        case ValueKind.Text:
            value = textComboBox.Text;
            break;
        case ValueKind.List:
            value = listComboBox.Text;
            break;
        case ValueKind.Integer:
            value = integerUpDown.Value.ToString();
            break;
        case ValueKind.YesNo:
            value = yesNoPicker.SelectedText();
            break;
        case ValueKind.Decimal:
            value = decimalTextBox.GetValue().ToString(StringTable.GetText(-399806388));
            break;
        case ValueKind.Percent:
            value = percentTextBox.GetValue().ToString(StringTable.GetText(-399806388));
            break;
        case ValueKind.Amount:
            value = amountTextBox.GetValue().ToString(StringTable.GetText(-399806388));
            break;
        case ValueKind.Date:
            value = datePicker.Value.ToShortDateString();
            break;
        case ValueKind.Search:
            value = pageSelector.DisplayText();
            break;
        case ValueKind.Picker:
            value = valuePicker.GetValue();
            break;
        case ValueKind.Month:
            value = DateUtil.MonthNameTable.Translate(monthPanel.GetSelectedValue());
            break;
        case ValueKind.DateFormat:
            value = DateUtil.DateFormats.Translate(choiceComboBox.GetSelectedValue());
            break;
        case ValueKind.Year:
            value = yearUpDown.Value.ToString();
            break;
        }
        return value;
    }

    /// <summary>
    /// Reverses GetEditorValue for the selected field's kind. Non-numeric text throws in the
    /// Convert calls, and the integer and year boxes throw on values outside their ranges of plus
    /// or minus 99999999 and 3000.
    /// </summary>
    private void SetEditorValue(string value) {
        switch (((ChoiceItem)fieldComboBox.SelectedItem).Kind) {
        case ValueKind.Text:
            textComboBox.Text = value;
            break;
        case ValueKind.List:
            listComboBox.Text = value;
            break;
        case ValueKind.Integer:
            integerUpDown.Value = Convert.ToInt32(value);
            break;
        case ValueKind.YesNo:
            yesNoPicker.SelectedText(value);
            break;
        case ValueKind.Decimal:
            decimalTextBox.SetValue(Convert.ToDecimal(value));
            break;
        case ValueKind.Percent:
            percentTextBox.SetValue(Convert.ToDecimal(value));
            break;
        case ValueKind.Amount:
            amountTextBox.SetValue(Convert.ToDecimal(value));
            break;
        case ValueKind.Date:
            // Parsing uses the current culture, matching ToShortDateString in GetEditorValue, so a
            // date round-trips only when the culture is unchanged.
            datePicker.Value = Convert.ToDateTime(value);
            break;
        case ValueKind.Search:
            pageSelector.DisplayText(value);
            break;
        case ValueKind.Picker:
            valuePicker.SetValue(value);
            break;
        case ValueKind.Month:
            monthPanel.SetSelectedValue(DateUtil.MonthNameTable.Translate(value));
            break;
        case ValueKind.DateFormat:
            choiceComboBox.SetSelectedValue(DateUtil.DateFormats.Translate(value));
            break;
        case ValueKind.Year:
            yearUpDown.Value = Convert.ToInt32(value);
            break;
        }
    }

    /// <summary>
    /// The first two operators are always present. Restricted kinds get one more, others get four
    /// more, so there are 3 or 6 entries in all, with the first one selected.
    /// </summary>
    private void FillOperators(bool restricted) {
        operatorComboBox.Items.Clear();
        operatorComboBox.Items.Add(StringTable.GetText(-399813939));
        operatorComboBox.Items.Add(StringTable.GetText(-399833876));
        if (!restricted) {
            operatorComboBox.Items.Add(StringTable.GetText(-399829438));
            operatorComboBox.Items.Add(StringTable.GetText(-399833881));
            operatorComboBox.Items.Add(StringTable.GetText(-399829391));
            operatorComboBox.Items.Add(StringTable.GetText(-399833858));
        } else {
            operatorComboBox.Items.Add(StringTable.GetText(-399780214));
        }
        operatorComboBox.Text = StringTable.GetText(-399813939);
    }

    private void addButton_Click(object sender, EventArgs e) {
        // The first rule gets an empty join, and later rules take the join list's text.
        string join = rulesListBox.Items.Count <= 0 ? string.Empty : (joinComboBox.Text ?? string.Empty);
        ChoiceItem choice = (ChoiceItem)fieldComboBox.SelectedItem;
        rulesListBox.Items.Add(new RuleRow(join, choice.Key, operatorComboBox.Text, GetEditorValue(), choice.Kind));
        // Selecting the new row raises ShowSelectedRule, which reloads the editors from it and
        // turns the update button off.
        rulesListBox.SelectedIndex = rulesListBox.Items.Count - 1;
        UpdateButtons();
        OnChanged(e);
    }

    /// <summary>
    /// Changes the selected RuleRow in place. Because the list item itself is not replaced, Refresh
    /// is needed to repaint the owner-drawn row.
    /// </summary>
    private void updateButton_Click(object sender, EventArgs e) {
        if (rulesListBox.SelectedItems.Count > 0) {
            // Turned off first so that the button stays off until the next edit.
            updateButton.Enabled = false;
            RuleRow rule = (RuleRow)rulesListBox.SelectedItem;
            rule.Join = rulesListBox.Items.Count <= 0 ? string.Empty : (joinComboBox.Text ?? string.Empty);
            ChoiceItem choice = (ChoiceItem)fieldComboBox.SelectedItem;
            rule.Field = choice.Key;
            rule.Kind = choice.Kind;
            rule.Operator = operatorComboBox.Text;
            rule.Value = GetEditorValue();
            rulesListBox.Refresh();
            OnChanged(e);
        }
    }

    private void deleteButton_Click(object sender, EventArgs e) {
        // The rule is removed only after the user confirms.
        if (MessageBox.Show(StringTable.GetText(-399833912), StringTable.GetText(-399807172), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
            int index = rulesListBox.SelectedIndex;
            rulesListBox.Items.RemoveAt(index);
            // The selection moves to the previous row. For example, deleting index 2 of 4 selects
            // index 1, and deleting index 0 selects the new first row if any are left.
            if (index != 0) {
                rulesListBox.SelectedIndex = index - 1;
            } else if (rulesListBox.Items.Count > 0) {
                rulesListBox.SelectedIndex = 0;
            }
            UpdateButtons();
            OnChanged(e);
        }
    }

    private void ShowSelectedRule() {
        if (rulesListBox.SelectedItems.Count > 0 && IndexOfKey(fieldComboBox, ((RuleRow)rulesListBox.SelectedItem).Field) != -1) {
            RuleRow rule = (RuleRow)rulesListBox.SelectedItem;
            // Setting the field first raises fieldComboBox_SelectedIndexChanged, which clears
            // every editor and refills the operator list. Join, operator and value must therefore
            // be applied after this line, or they would be wiped. A rule whose field is not in the
            // list is not loaded into the editors.
            fieldComboBox.SelectedIndex = IndexOfKey(fieldComboBox, rule.Field);
            joinComboBox.Text = rule.Join;
            operatorComboBox.Text = rule.Operator;
            SetEditorValue(rule.Value);
        }
        // The editor writes above raise editor_ValueChanged, so update is turned off last to show
        // a freshly loaded rule as unchanged.
        UpdateButtons();
        rulesListBox.Refresh();
        updateButton.Enabled = false;
    }

    private void rulesListBox_SelectedIndexChanged(object sender, EventArgs e) {
        ShowSelectedRule();
    }

    /// <summary>
    /// Selected rows are filled WhiteSmoke and the others White. With rows 720 wide, columnWidth =
    /// (720 - 50 - 60) / 2 = 305: the join is drawn at 0 with width 40, the field display at 50,
    /// the operator at 355 with width 60, and the value at 415, inset by 4 pixels top and bottom.
    /// </summary>
    private void rulesListBox_DrawItem(object sender, DrawItemEventArgs e) {
        e.Graphics.SmoothingMode = SmoothingMode.None;
        if (e.Index == rulesListBox.SelectedIndex) {
            e.Graphics.FillRectangle(new SolidBrush(Color.WhiteSmoke), e.Bounds);
        } else {
            e.Graphics.FillRectangle(new SolidBrush(Color.White), e.Bounds);
        }
        // This guard also covers an empty list, where the event can arrive without a row to draw.
        if (rulesListBox.Items.Count > 0) {
            int columnWidth = (e.Bounds.Width - 50 - 60) / 2;
            RuleRow rule = (RuleRow)rulesListBox.Items[e.Index];
            Color shadow = Color.FromArgb(20, 0, 0, 0);
            // The first row carries no join, so its join column is left blank.
            if (e.Index > 0) {
                TextPainter.DrawText(e.Graphics, rule.Join, new Font(StringTable.GetText(-399803699), 9f, FontStyle.Bold), Color.Black, shadow, 1,
                    new Rectangle(0, e.Bounds.Top, 40, e.Bounds.Height), ContentAlignment.MiddleCenter, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
            }
            // The field's display text is looked up by key, so a key missing from the field list
            // draws as blank.
            TextPainter.DrawText(e.Graphics, GetDisplayForKey(fieldComboBox, rule.Field), new Font(StringTable.GetText(-399803699), 9f, FontStyle.Bold), Color.Navy, shadow, 1,
                new Rectangle(50, e.Bounds.Top, columnWidth, e.Bounds.Height), ContentAlignment.MiddleLeft, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
            TextPainter.DrawText(e.Graphics, rule.Operator, new Font(StringTable.GetText(-399803699), 9f, FontStyle.Bold), Color.Black, shadow, 1,
                new Rectangle(columnWidth + 50, e.Bounds.Top, 60, e.Bounds.Height), ContentAlignment.MiddleCenter, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
            TextPainter.DrawText(e.Graphics, rule.Value, new Font(StringTable.GetText(-399803699), 9f, FontStyle.Italic), Color.Green, shadow, 1,
                new Rectangle(columnWidth + 50 + 60, e.Bounds.Top + 4, columnWidth, e.Bounds.Height - 8), ContentAlignment.MiddleLeft, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
        }
    }

    public void AddChanged(ChangedHandler handler) {
        changed += handler;
    }

    public void RemoveChanged(ChangedHandler handler) {
        changed -= handler;
    }

    protected void OnChanged(EventArgs e) {
        // The delegate is copied to a local first, so a handler removed between the null check and
        // the call cannot leave a null call.
        ChangedHandler handler = changed;
        if (handler != null) {
            handler(this, e);
        }
    }

    /// <summary>
    /// One catalog entry in the field list. Key identifies the field in rules, Target and Source
    /// drive the suggested-value query, and Kind picks the editor.
    /// </summary>
    public sealed class ChoiceItem {
        public ValueKind Kind;
        public string Key = string.Empty;
        public string Target = string.Empty;
        public string Source = string.Empty;
        public string Display = string.Empty;
        public string Extra = string.Empty;

        public ChoiceItem(string key, string target, string source, string display, string extra, ValueKind kind) {
            Key = key;
            Target = target;
            Source = source;
            Display = display;
            Extra = extra;
            Kind = kind;
        }

        /// <summary>
        /// ComboBox shows Display, so that is the text users see in the field list.
        /// </summary>
        public override string ToString() {
            return Display;
        }
    }

    /// <summary>
    /// One rule in the list. Its fields are public and mutable so that updateButton_Click can edit
    /// the row in place.
    /// </summary>
    public sealed class RuleRow {
        public ValueKind Kind;
        public string Join = string.Empty;
        public string Field = string.Empty;
        public string Operator = string.Empty;
        public string Value = string.Empty;

        public RuleRow(string join, string field, string op, string value, ValueKind kind) {
            Field = field;
            Join = join;
            Operator = op;
            Value = value;
            Kind = kind;
        }

        /// <summary>
        /// Returns the field key, which UpdateButtons compares against the join entries.
        /// </summary>
        public override string ToString() {
            return Field;
        }
    }

    public delegate void ChangedHandler(object sender, EventArgs e);

    /// <summary>
    /// The kind of a field's value, which picks the editor shown for it.
    /// </summary>
    public enum ValueKind {
        /// <summary>
        /// Text is also the fallback kind for unknown or missing kind names.
        /// </summary>
        Text,
        List,
        Integer,
        YesNo,
        Decimal,
        Percent,
        Amount,
        Date,
        Search,
        Picker,
        Month,
        DateFormat,
        Year
    }
}
