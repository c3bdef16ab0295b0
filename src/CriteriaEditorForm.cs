/*
 * A modal dialog for building a list of filter criteria, each a field, an operator and a value,
 * joined by a logic keyword. The caller fills FieldNames and Criteria before showing it. Load
 * turns the stored Criteria lines into display rows in the list box. The add, update, remove and
 * clear handlers edit those rows as plain strings. OK parses the rows back into lines, sets
 * CriteriaChanged and replaces Criteria. The valueType field, reset whenever the field choice
 * changes, decides which value editor is shown, which operators are offered and how values are
 * read and written.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public sealed class CriteriaEditorForm : Form
{
	/// <summary>
	/// Each entry yields a display caption through FilterTextParser.GetFieldName, and ArrayHelper
	/// maps a caption back to its entry, so rows hold captions while Criteria holds entry names.
	/// </summary>
	public string[] FieldNames;
	/// <summary>
	/// Input and output of the dialog: one line per criterion, with a separate marker line before a
	/// criterion that carries a logic keyword. OK replaces the array; Cancel leaves it as it was.
	/// </summary>
	public string[] Criteria;
	/// <summary>
	/// OK only ever sets this to true and never clears it, so a true value put here by the caller
	/// survives.
	/// </summary>
	public bool CriteriaChanged;
	/// <summary>
	/// Column type of the selected field. It selects the visible editor, the operator list and the
	/// conversions in GetValueText and SetValueText; any other type leaves the editors as they
	/// were.
	/// </summary>
	private System.Type valueType = typeof(string);
	private IContainer components;
	private Panel bottomPanel;
	private FlashPanel statusPanel;
	private GlowButton okButton;
	private GlowButton cancelButton;
	private GlowButton firstToolButton;
	private GlowButton secondToolButton;
	private ListBox criteriaListBox;
	private ComboBox fieldComboBox;
	private Label fieldLabel;
	private Button addButton;
	private ToolTip toolTip;
	private ComboBox operatorComboBox;
	private Label valueLabel;
	private ComboBox valueComboBox;
	private ComboBox logicComboBox;
	private Button updateButton;
	private Button removeButton;
	private Button clearButton;
	private DecimalTextBox decimalTextBox;
	private DateTimePicker datePicker;
	private NumericUpDown integerUpDown;
	public CriteriaEditorForm()
	{
		this.InitializeComponent();
	}
	/// <summary>
	/// Rows are built in three steps: field captions go into the field combo, the first entries of
	/// each combo are selected, and then the stored lines are parsed into rows.
	/// </summary>
	private void CriteriaEditorForm_Load(object sender, EventArgs e)
	{
		this.fieldComboBox.Items.Clear();
		string[] fieldNames = this.FieldNames;
		for (int i = 0; i < fieldNames.Length; i++)
		{
			string fieldName = fieldNames[i];
			this.fieldComboBox.Items.Add(StringHelper.FilterTextParser.GetFieldName(fieldName));
		}
		if (this.fieldComboBox.Items.Count > 0)
		{
			this.fieldComboBox.SelectedIndex = 0;
		}
		if (this.operatorComboBox.Items.Count > 0)
		{
			this.operatorComboBox.SelectedIndex = 0;
		}
		if (this.logicComboBox.Items.Count > 0)
		{
			this.logicComboBox.SelectedIndex = 0;
		}
		this.criteriaListBox.Items.Clear();
		if (this.Criteria.Length > 0)
		{
			// A marker line only sets the prefix for the next criterion line, and each criterion
			// resets it. Example: for lines [A, M, B] where M matches the first marker, A becomes
			// an unprefixed row and B becomes the first display prefix plus its caption.
			string prefix = string.Empty;
			string[] criteria = this.Criteria;
			for (int j = 0; j < criteria.Length; j++)
			{
				string criterion = criteria[j];
				if (criterion != string.Empty)
				{
					if (criterion == StringTable.GetText(-399833565))
					{
						prefix = StringTable.GetText(-399833547);
					}
					else if (criterion == StringTable.GetText(-399833585))
					{
						prefix = StringTable.GetText(-399833594);
					}
					else
					{
						// If the field is no longer in FieldNames, its caption is empty and the
						// criterion is dropped from the rows, along with any prefix it would have
						// used.
						string caption = ArrayHelper.FindCaptionByField(this.FieldNames, StringHelper.FilterTextParser.GetFieldName(criterion));
						if (caption != string.Empty)
						{
							this.criteriaListBox.Items.Add(prefix + caption + StringTable.GetText(-399813939) + StringHelper.FilterTextParser.GetCondition(criterion));
						}
						prefix = string.Empty;
					}
				}
			}
		}
		if (this.criteriaListBox.Items.Count > 0)
		{
			this.criteriaListBox.SelectedIndex = 0;
		}
		this.UpdateButtons();
	}
	private void CriteriaEditorForm_Activated(object sender, EventArgs e)
	{
	}
	private void CriteriaEditorForm_FormClosing(object sender, FormClosingEventArgs e)
	{
	}
	private void cancelButton_Click(object sender, EventArgs e)
	{
		((Control)sender).Focus();
		this.DialogResult = DialogResult.Cancel;
	}
	/// <summary>
	/// This reverses Load. A row whose first two characters equal a logic keyword gets its marker
	/// line first. Then the display prefixes are stripped and the caption is mapped back to its
	/// entry name.
	/// </summary>
	private void okButton_Click(object sender, EventArgs e)
	{
		((Control)sender).Focus();
		LineFile lineFile = new LineFile();
		for (int i = 0; i <= this.criteriaListBox.Items.Count - 1; i++)
		{
			string item = this.criteriaListBox.Items[i].ToString();
			if (item.Substring(0, 2) == StringTable.GetText(-399833576))
			{
				lineFile.Lines.Add(StringTable.GetText(-399833565));
			}
			else if (item.Substring(0, 2) == StringTable.GetText(-399833581))
			{
				lineFile.Lines.Add(StringTable.GetText(-399833585));
			}
			item = item.Replace(StringTable.GetText(-399833547), string.Empty).Replace(StringTable.GetText(-399833594), string.Empty);
			lineFile.Lines.Add(ArrayHelper.GetValue(this.FieldNames, StringHelper.FilterTextParser.GetFieldName(item)) + StringTable.GetText(-399813939) + StringHelper.FilterTextParser.GetCondition(item));
		}
		// If the counts differ the criteria have changed. If they match, the lines are compared
		// one by one, position by position.
		if (lineFile.Lines.Count - 1 != this.Criteria.Length - 1)
		{
			this.CriteriaChanged = true;
		}
		if (!this.CriteriaChanged)
		{
			for (int j = 0; j <= lineFile.Lines.Count - 1; j++)
			{
				if (lineFile.Lines[j] != this.Criteria[j])
				{
					this.CriteriaChanged = true;
				}
			}
		}
		this.Criteria = lineFile.GetLines();
		lineFile.Dispose();
		this.DialogResult = DialogResult.OK;
	}
	/// <summary>
	/// Add needs a field. With no rows, every list action is disabled. Remove stays off when the
	/// selected row's whole text is a bare logic keyword. Update works on any selected row.
	/// </summary>
	private void UpdateButtons()
	{
		if (this.fieldComboBox.Text != string.Empty)
		{
			this.addButton.Enabled = true;
		}
		else
		{
			this.addButton.Enabled = false;
		}
		if (this.criteriaListBox.Items.Count == 0)
		{
			this.removeButton.Enabled = false;
			this.clearButton.Enabled = false;
			this.logicComboBox.Enabled = false;
			this.updateButton.Enabled = false;
			return;
		}
		if (this.criteriaListBox.SelectedItems.Count > 0)
		{
			if (this.criteriaListBox.SelectedItems[0].ToString() != StringTable.GetText(-399833576) && this.criteriaListBox.SelectedItems[0].ToString() != StringTable.GetText(-399833581))
			{
				this.removeButton.Enabled = true;
			}
			else
			{
				this.removeButton.Enabled = false;
			}
			this.updateButton.Enabled = true;
		}
		else
		{
			this.removeButton.Enabled = false;
			this.updateButton.Enabled = false;
		}
		this.clearButton.Enabled = true;
		this.logicComboBox.Enabled = true;
	}
	private void firstToolButton_Click(object sender, EventArgs e)
	{
	}
	private void secondToolButton_Click(object sender, EventArgs e)
	{
	}
	/// <summary>
	/// The editors are reset first, so a newly chosen field never shows the previous field's value.
	/// valueType must be set before FillOperators, which reads it.
	/// </summary>
	private void fieldComboBox_TextChanged(object sender, EventArgs e)
	{
		this.valueComboBox.Items.Clear();
		this.valueComboBox.Text = string.Empty;
		this.datePicker.Value = DateTime.Now;
		this.decimalTextBox.SetValue(new decimal(0));
		this.integerUpDown.Value = new decimal(0);
		string fullName = ArrayHelper.GetValue(this.FieldNames, this.fieldComboBox.Text);
		// The mapped entry is a dotted name: the part before the dot is used as the table and the
		// part after it as the column.
		string tableName = TextParser2.GetNameBeforeDot(fullName);
		string columnName = TextParser2.GetNameAfterDot(fullName);
		this.valueType = DatabaseHelper.DbQueries.GetColumnType(tableName, columnName);
		this.FillOperators();
		if (this.valueType == typeof(string))
		{
			this.valueLabel.Text = StringTable.GetText(-399833110);
			this.valueComboBox.Visible = true;
			this.datePicker.Visible = false;
			this.decimalTextBox.Visible = false;
			this.integerUpDown.Visible = false;
			System.Data.SQLite.SQLiteCommand command = new System.Data.SQLite.SQLiteCommand();
			command.Connection = DatabaseHelper.ConnectionHolder.Connection;
			// The query is built from the dotted name, the table name and AppConfig.PendingId.
			// Only the first column of each result row is used, and null values are skipped.
			command.CommandText = StringTable.GetText(-399814597) + fullName + StringTable.GetText(-399833177) + tableName + StringTable.GetText(-399833158) + tableName + StringTable.GetText(-399833208) + AppConfig.PendingId.ToString() + StringTable.GetText(-399833190) + fullName + StringTable.GetText(-399833243) + fullName;
			System.Data.SQLite.SQLiteDataReader reader = command.ExecuteReader();
			if (reader.HasRows)
			{
				while (reader.Read())
				{
					if (reader[0] != DBNull.Value)
					{
						this.valueComboBox.Items.Add(reader[0].ToString());
					}
				}
			}
			reader.Close();
			command.Dispose();
		}
		else if (this.valueType == typeof(DateTime))
		{
			this.valueLabel.Text = StringTable.GetText(-399833228);
			this.datePicker.Visible = true;
			this.valueComboBox.Visible = false;
			this.decimalTextBox.Visible = false;
			this.integerUpDown.Visible = false;
		}
		else if (this.valueType == typeof(int))
		{
			this.valueLabel.Text = StringTable.GetText(-399833277);
			this.integerUpDown.Visible = true;
			this.valueComboBox.Visible = false;
			this.datePicker.Visible = false;
			this.decimalTextBox.Visible = false;
		}
		else if (this.valueType == typeof(decimal))
		{
			this.valueLabel.Text = StringTable.GetText(-399833286);
			this.decimalTextBox.Visible = true;
			this.valueComboBox.Visible = false;
			this.datePicker.Visible = false;
			this.integerUpDown.Visible = false;
		}
		this.UpdateButtons();
	}
	private void Value_Changed(object sender, EventArgs e)
	{
		this.UpdateButtons();
	}
	/// <summary>
	/// Reads whichever editor matches valueType. Dates use the current culture's short date string
	/// and decimals use a format string from the table. An unrecognised type returns an empty
	/// string.
	/// </summary>
	private string GetValueText()
	{
		string result = string.Empty;
		if (this.valueType == typeof(string))
		{
			result = this.valueComboBox.Text;
		}
		else if (this.valueType == typeof(DateTime))
		{
			result = this.datePicker.Value.ToShortDateString();
		}
		else if (this.valueType == typeof(int))
		{
			decimal value = this.integerUpDown.Value;
			result = value.ToString();
		}
		else if (this.valueType == typeof(decimal))
		{
			result = this.decimalTextBox.GetValue().ToString(StringTable.GetText(-399806388));
		}
		return result;
	}
	/// <summary>
	/// Writes through the same mapping. Text is converted with Convert for the date, integer and
	/// decimal editors, so text that does not parse raises that conversion's exception. An
	/// unrecognised type does nothing.
	/// </summary>
	private void SetValueText(string value)
	{
		if (this.valueType == typeof(string))
		{
			this.valueComboBox.Text = value;
			return;
		}
		if (this.valueType == typeof(DateTime))
		{
			this.datePicker.Value = Convert.ToDateTime(value);
			return;
		}
		if (this.valueType == typeof(int))
		{
			this.integerUpDown.Value = Convert.ToInt32(value);
			return;
		}
		if (this.valueType == typeof(decimal))
		{
			this.decimalTextBox.SetValue(Convert.ToDecimal(value));
		}
	}
	/// <summary>
	/// Falls back to the first operator FillOperators offers. If the condition contains one of the
	/// label table names, it uses the text before the first separator with one further string
	/// removed.
	/// </summary>
	private string GetOperator(string condition)
	{
		string result = StringTable.GetText(-399813939);
		if (StringHelper.IndexOfAny(condition, DottedNameParser.Resources2.LabelTable.Names) != -1)
		{
			result = condition.Substring(0, condition.IndexOf(StringTable.GetText(-399817672))).Replace(StringTable.GetText(-399832358), string.Empty).Replace(StringTable.GetText(-399817672), string.Empty);
		}
		return result;
	}
	/// <summary>
	/// All types get two operators, and non-string types get four more. The selection always
	/// returns to the first one.
	/// </summary>
	private void FillOperators()
	{
		this.operatorComboBox.Items.Clear();
		this.operatorComboBox.Items.Add(StringTable.GetText(-399813939));
		this.operatorComboBox.Items.Add(StringTable.GetText(-399833876));
		if (this.valueType != typeof(string))
		{
			this.operatorComboBox.Items.Add(StringTable.GetText(-399829438));
			this.operatorComboBox.Items.Add(StringTable.GetText(-399833881));
			this.operatorComboBox.Items.Add(StringTable.GetText(-399829391));
			this.operatorComboBox.Items.Add(StringTable.GetText(-399833858));
		}
		this.operatorComboBox.Text = StringTable.GetText(-399813939);
	}
	private void addButton_Click(object sender, EventArgs e)
	{
		// The first row never gets a logic prefix; every later row starts with the current logic
		// keyword and a separator. A row reads [logic+sep] field, sep, operator, sep, value.
		this.criteriaListBox.Items.Add((this.criteriaListBox.Items.Count > 0 ? (this.logicComboBox.Text + StringTable.GetText(-399803011)) : string.Empty) + this.fieldComboBox.Text + StringTable.GetText(-399833871) + this.operatorComboBox.Text + StringTable.GetText(-399817672) + this.GetValueText());
		this.criteriaListBox.SelectedIndex = this.criteriaListBox.Items.Count - 1;
		this.UpdateButtons();
	}
	private void updateButton_Click(object sender, EventArgs e)
	{
		if (this.criteriaListBox.SelectedItems.Count > 0)
		{
			// Same format as add, but whether the prefix is used depends on the selected row's
			// position, not on the row count.
			this.criteriaListBox.Items[this.criteriaListBox.SelectedIndex] = ((this.criteriaListBox.SelectedIndex > 0) ? (this.logicComboBox.Text + StringTable.GetText(-399803011)) : string.Empty) + this.fieldComboBox.Text + StringTable.GetText(-399833871) + this.operatorComboBox.Text + StringTable.GetText(-399817672) + this.GetValueText();
		}
	}
	private void removeButton_Click(object sender, EventArgs e)
	{
		if (MessageBox.Show(StringTable.GetText(-399833912), StringTable.GetText(-399807172), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
		{
			// When a middle or last row is removed, the row above it is selected. When the first
			// row is removed, the new first row loses its prefix, which keeps the rule that row 0
			// has none.
			int selectedIndex = this.criteriaListBox.SelectedIndex;
			this.criteriaListBox.Items.RemoveAt(selectedIndex);
			if (selectedIndex != 0)
			{
				this.criteriaListBox.SelectedIndex = selectedIndex - 1;
			}
			else if (this.criteriaListBox.Items.Count > 0)
			{
				this.criteriaListBox.Items[0] = this.criteriaListBox.Items[0].ToString().Replace(StringTable.GetText(-399833547), string.Empty).Replace(StringTable.GetText(-399833594), string.Empty);
				this.criteriaListBox.SelectedIndex = 0;
			}
			this.UpdateButtons();
		}
	}
	/// <summary>
	/// Clears the rows only after the user confirms. Criteria itself is unchanged until OK.
	/// </summary>
	private void clearButton_Click(object sender, EventArgs e)
	{
		if (MessageBox.Show(StringTable.GetText(-399833921), StringTable.GetText(-399807172), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
		{
			this.criteriaListBox.Items.Clear();
			this.UpdateButtons();
		}
	}
	/// <summary>
	/// The field must be set first, because its TextChanged handler resets valueType, the editors
	/// and the operator list; the operator and value written afterwards would otherwise be
	/// overwritten.
	/// </summary>
	private void criteriaListBox_SelectedIndexChanged(object sender, EventArgs e)
	{
		if (this.criteriaListBox.SelectedItems.Count > 0)
		{
			int selectedIndex = this.criteriaListBox.SelectedIndex;
			string item = this.criteriaListBox.Items[selectedIndex].ToString();
			if (item.Substring(0, 2) == StringTable.GetText(-399833576))
			{
				this.logicComboBox.Text = StringTable.GetText(-399833576);
			}
			if (item.Substring(0, 2) == StringTable.GetText(-399833581))
			{
				this.logicComboBox.Text = StringTable.GetText(-399833581);
			}
			item = item.Replace(StringTable.GetText(-399833547), string.Empty).Replace(StringTable.GetText(-399833594), string.Empty);
			this.fieldComboBox.Text = StringHelper.FilterTextParser.GetFieldName(item);
			this.operatorComboBox.Text = this.GetOperator(StringHelper.FilterTextParser.GetCondition(item));
			string condition = StringHelper.FilterTextParser.GetCondition(item);
			this.SetValueText(StringHelper.ReplaceAll(condition, DottedNameParser.Resources2.LabelTable.Names, string.Empty));
		}
		this.UpdateButtons();
		// DrawItem paints the highlight by comparing each row with SelectedIndex, so the list is
		// repainted to move the gradient to the new row.
		this.criteriaListBox.Refresh();
	}
	/// <summary>
	/// Draws four columns from each row's text: the logic keyword at the left edge, the field at x
	/// 50 (width 300), the operator at x 350 (width 50) and the value at x 400 (width 300).
	/// </summary>
	private void criteriaListBox_DrawItem(object sender, DrawItemEventArgs e)
	{
		if (e.Index == this.criteriaListBox.SelectedIndex)
		{
			Rectangle bounds = new Rectangle(e.Bounds.Left, e.Bounds.Top, e.Bounds.Width, e.Bounds.Height);
			e.Graphics.FillRectangle(new LinearGradientBrush(bounds, DrawingHelper.AdjustColorChannels(Color.SteelBlue, 100), DrawingHelper.AdjustColorChannels(Color.SteelBlue, 50), LinearGradientMode.Vertical), bounds);
		}
		else
		{
			e.Graphics.FillRectangle(new SolidBrush(Color.White), e.Bounds);
		}
		// Text is only drawn when the list holds rows, so painting an empty list leaves just the
		// background.
		if (this.criteriaListBox.Items.Count > 0)
		{
			string item = this.criteriaListBox.Items[e.Index].ToString();
			string logicText = string.Empty;
			if (item.Substring(0, 2) == StringTable.GetText(-399833576))
			{
				logicText = StringTable.GetText(-399833576);
			}
			if (item.Substring(0, 2) == StringTable.GetText(-399833581))
			{
				logicText = StringTable.GetText(-399833581);
			}
			TextPainter.DrawText(e.Graphics, logicText, new Font(StringTable.GetText(-399803699), 10f, FontStyle.Bold), Color.Black, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(e.Bounds.Left, e.Bounds.Top, e.Bounds.Width, e.Bounds.Height), ContentAlignment.MiddleLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
			item = item.Replace(StringTable.GetText(-399833547), string.Empty).Replace(StringTable.GetText(-399833594), string.Empty);
			string fieldText = StringHelper.FilterTextParser.GetFieldName(item);
			TextPainter.DrawText(e.Graphics, fieldText, new Font(StringTable.GetText(-399803699), 12f, FontStyle.Bold), Color.Navy, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(50, e.Bounds.Top, 300, e.Bounds.Height), ContentAlignment.MiddleLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
			string operatorText = this.GetOperator(StringHelper.FilterTextParser.GetCondition(item));
			TextPainter.DrawText(e.Graphics, operatorText, new Font(StringTable.GetText(-399803699), 12f, FontStyle.Bold), Color.Black, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(350, e.Bounds.Top, 50, e.Bounds.Height), ContentAlignment.MiddleCenter, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
			string valueText = StringHelper.ReplaceAll(StringHelper.FilterTextParser.GetCondition(item), DottedNameParser.Resources2.LabelTable.Names, string.Empty);
			TextPainter.DrawText(e.Graphics, valueText, new Font(StringTable.GetText(-399803699), 12f, FontStyle.Italic), Color.Green, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(400, e.Bounds.Top, 300, e.Bounds.Height), ContentAlignment.MiddleLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
		}
	}
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
	/// <summary>
	/// Creates and wires every control. The four value editors share location (421,25) and size
	/// 300x22, and fieldComboBox_TextChanged decides which one is visible. The integer editor spans
	/// -99999999 to 99999999, and the decimal editor has a minimum of 0 with negatives turned off.
	/// The fixed items given here to the field and operator combos are replaced by Load and
	/// FillOperators.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(CriteriaEditorForm));
		this.bottomPanel = new Panel();
		this.criteriaListBox = new ListBox();
		this.fieldComboBox = new ComboBox();
		this.fieldLabel = new Label();
		this.addButton = new Button();
		this.toolTip = new ToolTip(this.components);
		this.updateButton = new Button();
		this.removeButton = new Button();
		this.clearButton = new Button();
		this.operatorComboBox = new ComboBox();
		this.valueLabel = new Label();
		this.valueComboBox = new ComboBox();
		this.logicComboBox = new ComboBox();
		this.datePicker = new DateTimePicker();
		this.integerUpDown = new NumericUpDown();
		this.decimalTextBox = new DecimalTextBox();
		this.statusPanel = new FlashPanel();
		this.secondToolButton = new GlowButton();
		this.firstToolButton = new GlowButton();
		this.okButton = new GlowButton();
		this.cancelButton = new GlowButton();
		this.bottomPanel.SuspendLayout();
		((ISupportInitialize)this.integerUpDown).BeginInit();
		this.SuspendLayout();
		this.bottomPanel.Controls.Add(this.statusPanel);
		this.bottomPanel.Controls.Add(this.secondToolButton);
		this.bottomPanel.Controls.Add(this.firstToolButton);
		this.bottomPanel.Controls.Add(this.okButton);
		this.bottomPanel.Controls.Add(this.cancelButton);
		this.bottomPanel.Dock = DockStyle.Bottom;
		this.bottomPanel.Location = new Point(0, 362);
		this.bottomPanel.Name = StringTable.GetText(-399809854);
		this.bottomPanel.Size = new Size(768, 20);
		this.bottomPanel.TabIndex = 15;
		this.criteriaListBox.BackColor = Color.White;
		this.criteriaListBox.DrawMode = DrawMode.OwnerDrawFixed;
		this.criteriaListBox.Font = new Font(StringTable.GetText(-399803699), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.criteriaListBox.FormattingEnabled = true;
		this.criteriaListBox.IntegralHeight = false;
		this.criteriaListBox.ItemHeight = 22;
		this.criteriaListBox.Location = new Point(10, 62);
		this.criteriaListBox.Name = StringTable.GetText(-399834008);
		this.criteriaListBox.Size = new Size(711, 285);
		this.criteriaListBox.TabIndex = 16;
		this.criteriaListBox.DrawItem += new DrawItemEventHandler(this.criteriaListBox_DrawItem);
		this.criteriaListBox.SelectedIndexChanged += new EventHandler(this.criteriaListBox_SelectedIndexChanged);
		this.fieldComboBox.BackColor = Color.White;
		this.fieldComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		this.fieldComboBox.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.fieldComboBox.ForeColor = Color.Black;
		this.fieldComboBox.FormattingEnabled = true;
		this.fieldComboBox.IntegralHeight = false;
		this.fieldComboBox.ItemHeight = 14;
		this.fieldComboBox.Items.AddRange(new object[]
		{
			StringTable.GetText(-399813023),
			StringTable.GetText(-399813004),
			StringTable.GetText(-399813056),
			StringTable.GetText(-399813037)
		});
		this.fieldComboBox.Location = new Point(62, 25);
		this.fieldComboBox.Margin = new Padding(0);
		this.fieldComboBox.Name = StringTable.GetText(-399833991);
		this.fieldComboBox.Size = new Size(300, 22);
		this.fieldComboBox.TabIndex = 1;
		this.fieldComboBox.TextChanged += new EventHandler(this.fieldComboBox_TextChanged);
		this.fieldLabel.AutoSize = true;
		this.fieldLabel.FlatStyle = FlatStyle.System;
		this.fieldLabel.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.fieldLabel.Location = new Point(62, 10);
		this.fieldLabel.Margin = new Padding(0);
		this.fieldLabel.Name = StringTable.GetText(-399813070);
		this.fieldLabel.Size = new Size(40, 14);
		this.fieldLabel.TabIndex = 98;
		this.fieldLabel.Text = StringTable.GetText(-399834039);
		this.fieldLabel.TextAlign = ContentAlignment.MiddleLeft;
		this.addButton.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399811587));
		this.addButton.Location = new Point(727, 74);
		this.addButton.Name = StringTable.GetText(-399811639);
		this.addButton.Size = new Size(30, 22);
		this.addButton.TabIndex = 100;
		this.toolTip.SetToolTip(this.addButton, StringTable.GetText(-399834019));
		this.addButton.UseVisualStyleBackColor = true;
		this.addButton.Click += new EventHandler(this.addButton_Click);
		this.updateButton.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399834073));
		this.updateButton.Location = new Point(727, 102);
		this.updateButton.Name = StringTable.GetText(-399834061);
		this.updateButton.Size = new Size(30, 22);
		this.updateButton.TabIndex = 130;
		this.toolTip.SetToolTip(this.updateButton, StringTable.GetText(-399834111));
		this.updateButton.UseVisualStyleBackColor = true;
		this.updateButton.Click += new EventHandler(this.updateButton_Click);
		this.removeButton.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399812024));
		this.removeButton.Location = new Point(727, 177);
		this.removeButton.Name = StringTable.GetText(-399812015);
		this.removeButton.Size = new Size(30, 22);
		this.removeButton.TabIndex = 131;
		this.toolTip.SetToolTip(this.removeButton, StringTable.GetText(-399833622));
		this.removeButton.UseVisualStyleBackColor = true;
		this.removeButton.Click += new EventHandler(this.removeButton_Click);
		this.clearButton.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399833651));
		this.clearButton.Location = new Point(727, 205);
		this.clearButton.Name = StringTable.GetText(-399833641);
		this.clearButton.Size = new Size(30, 22);
		this.clearButton.TabIndex = 132;
		this.toolTip.SetToolTip(this.clearButton, StringTable.GetText(-399833693));
		this.clearButton.UseVisualStyleBackColor = true;
		this.clearButton.Click += new EventHandler(this.clearButton_Click);
		this.operatorComboBox.BackColor = Color.White;
		this.operatorComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		this.operatorComboBox.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.operatorComboBox.ForeColor = Color.Black;
		this.operatorComboBox.FormattingEnabled = true;
		this.operatorComboBox.IntegralHeight = false;
		this.operatorComboBox.ItemHeight = 14;
		this.operatorComboBox.Items.AddRange(new object[]
		{
			StringTable.GetText(-399813939),
			StringTable.GetText(-399833876)
		});
		this.operatorComboBox.Location = new Point(372, 25);
		this.operatorComboBox.Margin = new Padding(0);
		this.operatorComboBox.Name = StringTable.GetText(-399833714);
		this.operatorComboBox.Size = new Size(40, 22);
		this.operatorComboBox.TabIndex = 2;
		this.valueLabel.AutoSize = true;
		this.valueLabel.FlatStyle = FlatStyle.System;
		this.valueLabel.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.valueLabel.Location = new Point(421, 10);
		this.valueLabel.Margin = new Padding(0);
		this.valueLabel.Name = StringTable.GetText(-399833701);
		this.valueLabel.Size = new Size(300, 14);
		this.valueLabel.TabIndex = 107;
		this.valueLabel.Text = StringTable.GetText(-399833110);
		this.valueLabel.TextAlign = ContentAlignment.MiddleLeft;
		this.valueComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
		this.valueComboBox.BackColor = Color.White;
		this.valueComboBox.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.valueComboBox.ForeColor = Color.Black;
		this.valueComboBox.FormattingEnabled = true;
		this.valueComboBox.IntegralHeight = false;
		this.valueComboBox.ItemHeight = 14;
		this.valueComboBox.Location = new Point(421, 25);
		this.valueComboBox.Margin = new Padding(0);
		this.valueComboBox.Name = StringTable.GetText(-399833752);
		this.valueComboBox.Size = new Size(300, 22);
		this.valueComboBox.TabIndex = 3;
		this.valueComboBox.TextChanged += new EventHandler(this.Value_Changed);
		this.logicComboBox.BackColor = Color.White;
		this.logicComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		this.logicComboBox.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.logicComboBox.ForeColor = Color.Black;
		this.logicComboBox.FormattingEnabled = true;
		this.logicComboBox.IntegralHeight = false;
		this.logicComboBox.ItemHeight = 14;
		this.logicComboBox.Items.AddRange(new object[]
		{
			StringTable.GetText(-399833576),
			StringTable.GetText(-399833581)
		});
		this.logicComboBox.Location = new Point(10, 25);
		this.logicComboBox.Margin = new Padding(0);
		this.logicComboBox.Name = StringTable.GetText(-399833737);
		this.logicComboBox.Size = new Size(40, 22);
		this.logicComboBox.TabIndex = 0;
		this.datePicker.CalendarForeColor = Color.Maroon;
		this.datePicker.CustomFormat = StringTable.GetText(-399822859);
		this.datePicker.Font = new Font(StringTable.GetText(-399803699), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.datePicker.Location = new Point(421, 25);
		this.datePicker.Margin = new Padding(0);
		this.datePicker.Name = StringTable.GetText(-399833792);
		this.datePicker.Size = new Size(300, 22);
		this.datePicker.TabIndex = 3;
		this.datePicker.ValueChanged += new EventHandler(this.Value_Changed);
		this.integerUpDown.Font = new Font(StringTable.GetText(-399803699), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.integerUpDown.Location = new Point(421, 25);
		this.integerUpDown.Margin = new Padding(0);
		this.integerUpDown.Maximum = new decimal(new int[]
		{
			99999999,
			0,
			0,
			0
		});
		this.integerUpDown.Minimum = new decimal(new int[]
		{
			99999999,
			0,
			0,
			-2147483648
		});
		this.integerUpDown.Name = StringTable.GetText(-399833812);
		this.integerUpDown.Size = new Size(300, 22);
		this.integerUpDown.TabIndex = 3;
		this.integerUpDown.Value = new decimal(new int[]
		{
			1,
			0,
			0,
			0
		});
		this.integerUpDown.ValueChanged += new EventHandler(this.Value_Changed);
		this.decimalTextBox.SetAllowNegative(false);
		this.decimalTextBox.AcceptsTab = true;
		this.decimalTextBox.Font = new Font(StringTable.GetText(-399803699), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.decimalTextBox.Location = new Point(421, 25);
		this.decimalTextBox.SetMinimum(new decimal(new int[]
		{
			0,
			0,
			0,
			0
		}));
		this.decimalTextBox.Name = StringTable.GetText(-399833798);
		this.decimalTextBox.Size = new Size(300, 22);
		this.decimalTextBox.SetSuffix(string.Empty);
		this.decimalTextBox.TabIndex = 3;
		this.decimalTextBox.SetFormat(StringTable.GetText(-399833856));
		this.decimalTextBox.SetValue(new decimal(new int[]
		{
			0,
			0,
			0,
			131072
		}));
		this.decimalTextBox.TextChanged += new EventHandler(this.Value_Changed);
		this.statusPanel.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.statusPanel.BackColor = Color.Transparent;
		this.statusPanel.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.statusPanel.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.statusPanel.SetHoverBorderWidth(0);
		this.statusPanel.SetTextPadding(5);
		this.statusPanel.SetBorderColor(Color.White);
		this.statusPanel.SetHoverBorderColor(Color.Silver);
		this.statusPanel.SetBorderWidth(1);
		this.statusPanel.SetBackBottomColor(Color.Silver);
		this.statusPanel.SetHoverTopColor(Color.Gainsboro);
		this.statusPanel.SetCompositingQuality(CompositingQuality.HighQuality);
		this.statusPanel.SetContentPadding(0);
		this.statusPanel.Dock = DockStyle.Fill;
		this.statusPanel.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.statusPanel.SetNormalImage(null);
		this.statusPanel.SetImageOffsetX(0);
		this.statusPanel.SetHoverAnimating(false);
		this.statusPanel.SetHoverAnimationInterval(700);
		this.statusPanel.Location = new Point(60, 0);
		this.statusPanel.Margin = new Padding(0);
		this.statusPanel.Name = StringTable.GetText(-399809617);
		this.statusPanel.SetShadowMode(ImageLayout3.Horizontal);
		this.statusPanel.Size = new Size(536, 20);
		this.statusPanel.SetSmoothingMode(SmoothingMode.AntiAlias);
		this.statusPanel.SetIconAlignment(ButtonBorderStyle.None);
		this.statusPanel.SetSecondaryText(string.Empty);
		this.statusPanel.SetTextColor(Color.Black);
		this.statusPanel.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
		this.statusPanel.TabIndex = 33;
		this.statusPanel.Tag = StringTable.GetText(-399809906);
		this.statusPanel.SetShadowOffset(0);
		this.statusPanel.SetAnimating(false);
		this.statusPanel.SetAnimationInterval(700);
		this.statusPanel.SetTextImageLayout(TextImageRelation.ImageBeforeText);
		this.statusPanel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.statusPanel.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
		this.statusPanel.SetShadowBlur(0);
		this.statusPanel.SetBackTopColor(Color.WhiteSmoke);
		this.statusPanel.SetBackMidColor(Color.LightGray);
		this.secondToolButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.secondToolButton.BackColor = Color.Transparent;
		this.secondToolButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.secondToolButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.secondToolButton.SetHoverBorderWidth(0);
		this.secondToolButton.SetTextPadding(5);
		this.secondToolButton.SetBorderColor(Color.White);
		this.secondToolButton.SetHoverBorderColor(Color.Silver);
		this.secondToolButton.SetBorderWidth(1);
		this.secondToolButton.SetGradientBottomColor(Color.Silver);
		this.secondToolButton.SetHoverTopColor(Color.Gainsboro);
		this.secondToolButton.SetCompositingQuality(CompositingQuality.HighQuality);
		this.secondToolButton.SetCornerRadius(0);
		this.secondToolButton.Cursor = Cursors.Hand;
		this.secondToolButton.SetGlowMode(ButtonState.Pressed);
		this.secondToolButton.Dock = DockStyle.Left;
		this.secondToolButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.secondToolButton.SetTextHighlightColor(Color.AliceBlue);
		this.secondToolButton.SetNormalImage((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399812702)));
		this.secondToolButton.SetImageOffsetX(0);
		this.secondToolButton.SetPulsing(false);
		this.secondToolButton.SetPulseInterval(700);
		this.secondToolButton.Location = new Point(30, 0);
		this.secondToolButton.Margin = new Padding(0);
		this.secondToolButton.Name = StringTable.GetText(-399812727);
		this.secondToolButton.SetShadowMode(ImageLayout3.Horizontal);
		this.secondToolButton.SetFocusState(ImageLayout2.GradientAndGlow);
		this.secondToolButton.Size = new Size(30, 20);
		this.secondToolButton.SetSmoothingMode(SmoothingMode.AntiAlias);
		this.secondToolButton.SetIconAlignment(ButtonBorderStyle.None);
		this.secondToolButton.SetSecondaryText(string.Empty);
		this.secondToolButton.SetTextColor(Color.Black);
		this.secondToolButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
		this.secondToolButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
		this.secondToolButton.SetGlowRadius(0);
		this.secondToolButton.TabIndex = 38;
		this.secondToolButton.TabStop = false;
		this.secondToolButton.Tag = StringTable.GetText(-399809906);
		this.secondToolButton.SetGlowSpacing(0);
		this.secondToolButton.SetBlinking(false);
		this.secondToolButton.SetBlinkInterval(700);
		this.secondToolButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
		this.secondToolButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.secondToolButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
		this.secondToolButton.SetTextShadowOffset(0);
		this.toolTip.SetToolTip(this.secondToolButton, StringTable.GetText(-399826767));
		this.secondToolButton.SetGradientTopColor(Color.WhiteSmoke);
		this.secondToolButton.SetGradientMidColor(Color.LightGray);
		this.secondToolButton.Visible = false;
		this.secondToolButton.Click += new EventHandler(this.secondToolButton_Click);
		this.firstToolButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.firstToolButton.BackColor = Color.Transparent;
		this.firstToolButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.firstToolButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.firstToolButton.SetHoverBorderWidth(0);
		this.firstToolButton.SetTextPadding(5);
		this.firstToolButton.SetBorderColor(Color.White);
		this.firstToolButton.SetHoverBorderColor(Color.Silver);
		this.firstToolButton.SetBorderWidth(1);
		this.firstToolButton.SetGradientBottomColor(Color.Silver);
		this.firstToolButton.SetHoverTopColor(Color.Gainsboro);
		this.firstToolButton.SetCompositingQuality(CompositingQuality.HighQuality);
		this.firstToolButton.SetCornerRadius(0);
		this.firstToolButton.Cursor = Cursors.Hand;
		this.firstToolButton.SetGlowMode(ButtonState.Pressed);
		this.firstToolButton.Dock = DockStyle.Left;
		this.firstToolButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.firstToolButton.SetTextHighlightColor(Color.AliceBlue);
		this.firstToolButton.SetNormalImage((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399812666)));
		this.firstToolButton.SetImageOffsetX(0);
		this.firstToolButton.SetPulsing(false);
		this.firstToolButton.SetPulseInterval(700);
		this.firstToolButton.Location = new Point(0, 0);
		this.firstToolButton.Margin = new Padding(0);
		this.firstToolButton.Name = StringTable.GetText(-399812691);
		this.firstToolButton.SetShadowMode(ImageLayout3.Horizontal);
		this.firstToolButton.SetFocusState(ImageLayout2.GradientAndGlow);
		this.firstToolButton.Size = new Size(30, 20);
		this.firstToolButton.SetSmoothingMode(SmoothingMode.AntiAlias);
		this.firstToolButton.SetIconAlignment(ButtonBorderStyle.None);
		this.firstToolButton.SetSecondaryText(string.Empty);
		this.firstToolButton.SetTextColor(Color.Black);
		this.firstToolButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
		this.firstToolButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
		this.firstToolButton.SetGlowRadius(0);
		this.firstToolButton.TabIndex = 36;
		this.firstToolButton.TabStop = false;
		this.firstToolButton.Tag = StringTable.GetText(-399809906);
		this.firstToolButton.SetGlowSpacing(0);
		this.firstToolButton.SetBlinking(false);
		this.firstToolButton.SetBlinkInterval(700);
		this.firstToolButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
		this.firstToolButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.firstToolButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
		this.firstToolButton.SetTextShadowOffset(0);
		this.toolTip.SetToolTip(this.firstToolButton, StringTable.GetText(-399826837));
		this.firstToolButton.SetGradientTopColor(Color.WhiteSmoke);
		this.firstToolButton.SetGradientMidColor(Color.LightGray);
		this.firstToolButton.Visible = false;
		this.firstToolButton.Click += new EventHandler(this.firstToolButton_Click);
		this.okButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.okButton.BackColor = Color.Transparent;
		this.okButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.okButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.okButton.SetHoverBorderWidth(0);
		this.okButton.SetTextPadding(5);
		this.okButton.SetBorderColor(Color.White);
		this.okButton.SetHoverBorderColor(Color.Silver);
		this.okButton.SetBorderWidth(1);
		this.okButton.SetGradientBottomColor(Color.Silver);
		this.okButton.SetHoverTopColor(Color.Gainsboro);
		this.okButton.SetCompositingQuality(CompositingQuality.HighQuality);
		this.okButton.SetCornerRadius(0);
		this.okButton.Cursor = Cursors.Hand;
		this.okButton.SetGlowMode(ButtonState.Pressed);
		this.okButton.Dock = DockStyle.Right;
		this.okButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.okButton.SetTextHighlightColor(Color.AliceBlue);
		this.okButton.SetNormalImage((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399809874)));
		this.okButton.SetImageOffsetX(2);
		this.okButton.SetPulsing(false);
		this.okButton.SetPulseInterval(700);
		this.okButton.Location = new Point(596, 0);
		this.okButton.Margin = new Padding(0);
		this.okButton.Name = StringTable.GetText(-399809861);
		this.okButton.SetShadowMode(ImageLayout3.Horizontal);
		this.okButton.SetFocusState(ImageLayout2.GradientAndGlow);
		this.okButton.Size = new Size(86, 20);
		this.okButton.SetSmoothingMode(SmoothingMode.AntiAlias);
		this.okButton.SetIconAlignment(ButtonBorderStyle.None);
		this.okButton.SetSecondaryText(string.Empty);
		this.okButton.SetTextColor(Color.Black);
		this.okButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
		this.okButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
		this.okButton.SetGlowRadius(0);
		this.okButton.TabIndex = 35;
		this.okButton.TabStop = false;
		this.okButton.Tag = StringTable.GetText(-399809906);
		this.okButton.Text = StringTable.GetText(-399804785);
		this.okButton.SetGlowSpacing(0);
		this.okButton.SetBlinking(false);
		this.okButton.SetBlinkInterval(700);
		this.okButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
		this.okButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.okButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
		this.okButton.SetTextShadowOffset(0);
		this.okButton.SetGradientTopColor(Color.WhiteSmoke);
		this.okButton.SetGradientMidColor(Color.LightGray);
		this.okButton.Click += new EventHandler(this.okButton_Click);
		this.cancelButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.cancelButton.BackColor = Color.Transparent;
		this.cancelButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.cancelButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.cancelButton.SetHoverBorderWidth(0);
		this.cancelButton.SetTextPadding(5);
		this.cancelButton.SetBorderColor(Color.White);
		this.cancelButton.SetHoverBorderColor(Color.Silver);
		this.cancelButton.SetBorderWidth(1);
		this.cancelButton.SetGradientBottomColor(Color.Silver);
		this.cancelButton.SetHoverTopColor(Color.Gainsboro);
		this.cancelButton.SetCompositingQuality(CompositingQuality.HighQuality);
		this.cancelButton.SetCornerRadius(0);
		this.cancelButton.Cursor = Cursors.Hand;
		this.cancelButton.SetGlowMode(ButtonState.Pressed);
		this.cancelButton.Dock = DockStyle.Right;
		this.cancelButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.cancelButton.SetTextHighlightColor(Color.AliceBlue);
		this.cancelButton.SetNormalImage((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399809944)));
		this.cancelButton.SetImageOffsetX(2);
		this.cancelButton.SetPulsing(false);
		this.cancelButton.SetPulseInterval(700);
		this.cancelButton.Location = new Point(682, 0);
		this.cancelButton.Margin = new Padding(0);
		this.cancelButton.Name = StringTable.GetText(-399809935);
		this.cancelButton.SetShadowMode(ImageLayout3.Horizontal);
		this.cancelButton.SetFocusState(ImageLayout2.GradientAndGlow);
		this.cancelButton.Size = new Size(86, 20);
		this.cancelButton.SetSmoothingMode(SmoothingMode.AntiAlias);
		this.cancelButton.SetIconAlignment(ButtonBorderStyle.None);
		this.cancelButton.SetSecondaryText(string.Empty);
		this.cancelButton.SetTextColor(Color.Black);
		this.cancelButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
		this.cancelButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
		this.cancelButton.SetGlowRadius(0);
		this.cancelButton.TabIndex = 34;
		this.cancelButton.TabStop = false;
		this.cancelButton.Tag = StringTable.GetText(-399809906);
		this.cancelButton.Text = StringTable.GetText(-399809984);
		this.cancelButton.SetGlowSpacing(0);
		this.cancelButton.SetBlinking(false);
		this.cancelButton.SetBlinkInterval(700);
		this.cancelButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
		this.cancelButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.cancelButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
		this.cancelButton.SetTextShadowOffset(0);
		this.cancelButton.SetGradientTopColor(Color.WhiteSmoke);
		this.cancelButton.SetGradientMidColor(Color.LightGray);
		this.cancelButton.Click += new EventHandler(this.cancelButton_Click);
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.None;
		this.BackColor = Color.WhiteSmoke;
		base.ClientSize = new Size(768, 382);
		base.Controls.Add(this.integerUpDown);
		base.Controls.Add(this.datePicker);
		base.Controls.Add(this.decimalTextBox);
		base.Controls.Add(this.clearButton);
		base.Controls.Add(this.removeButton);
		base.Controls.Add(this.updateButton);
		base.Controls.Add(this.logicComboBox);
		base.Controls.Add(this.valueLabel);
		base.Controls.Add(this.valueComboBox);
		base.Controls.Add(this.operatorComboBox);
		base.Controls.Add(this.addButton);
		base.Controls.Add(this.fieldLabel);
		base.Controls.Add(this.fieldComboBox);
		base.Controls.Add(this.criteriaListBox);
		base.Controls.Add(this.bottomPanel);
		base.FormBorderStyle = FormBorderStyle.FixedDialog;
		base.KeyPreview = true;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = StringTable.GetText(-399833836);
		base.ShowIcon = false;
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterParent;
		this.Text = StringTable.GetText(-399770882);
		base.Load += new EventHandler(this.CriteriaEditorForm_Load);
		base.Activated += new EventHandler(this.CriteriaEditorForm_Activated);
		base.FormClosing += new FormClosingEventHandler(this.CriteriaEditorForm_FormClosing);
		this.bottomPanel.ResumeLayout(false);
		((ISupportInitialize)this.integerUpDown).EndInit();
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}
