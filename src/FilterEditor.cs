/*
 * A WinForms control for editing a list of filter conditions, each made of a column, a comparison
 * and a value. The host passes in column entries and saved filter lines, and LoadFilters turns
 * them into rows of an owner-drawn list box; SaveFilters turns the rows back into filter lines.
 * When the chosen column changes, the control asks the database for that column's type. The type
 * decides which single value editor is shown and which comparisons are offered. The add, edit,
 * delete and delete-all buttons change the rows and raise the filters-changed event, and one
 * shared helper enables the buttons from the row count and the selection.
 */
using System;
using System.ComponentModel;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

public sealed class FilterEditor : UserControl
{
    public delegate void FiltersChangedHandler(object sender, EventArgs e);

    /// <summary>
    /// Private, so callers subscribe only through AddFiltersChangedHandler and
    /// RemoveFiltersChangedHandler. The button handlers raise it after they change the rows;
    /// LoadFilters and SaveFilters do not.
    /// </summary>
    private event FiltersChangedHandler filtersChanged;
    /// <summary>
    /// Null until SetColumns runs. LoadFilters, SaveFilters and the column-change handler all pass
    /// it to the helper lookups, so it must be set before any of them runs.
    /// </summary>
    private string[] columns = null;
    /// <summary>
    /// Input to LoadFilters and output of SaveFilters. Lines are either conditions or one of two
    /// marker strings, and a marker decides the prefix of the next condition row.
    /// </summary>
    private string[] filters = null;
    private IContainer components;
    private NumericUpDown nudValue;
    private DateTimePicker dtpValue;
    private DecimalTextBox tbrtxtValue;
    private Button btnDeleteAll;
    private Button btnDelete;
    private Button btnEdit;
    private ComboBox cmbOperator;
    private Label lblCriteria;
    private ComboBox cmbRightField;
    private ComboBox cmbCriteria;
    private Button btnGo;
    private Label lblValue;
    private ComboBox cmbLeftField;
    private ListBox lsQueryWhere;
    /// <summary>
    /// Starts as string and is replaced on every column change. It decides which value editor is
    /// visible, which comparisons are listed, and how mWhereCriteriaValue formats a value and
    /// mWhereValueSet parses one.
    /// </summary>
    private Type valueType = typeof(string);

    public FilterEditor()
    {
        this.InitializeComponent();

        // Double buffering together with user paint and full repaint on resize limits flicker
        // while mWindowResize moves the children.
        this.SetStyle(ControlStyles.DoubleBuffer, true);
        this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        this.SetStyle(ControlStyles.UserPaint, true);
        this.SetStyle(ControlStyles.ResizeRedraw, true);
    }

    public string[] GetColumns()
    {
        return this.columns;
    }

    public void SetColumns(string[] value)
    {
        this.columns = value;
    }

    public string[] GetFilters()
    {
        return this.filters;
    }

    /// <summary>
    /// Only stores the reference; the list box is not rebuilt until LoadFilters is called.
    /// </summary>
    public void SetFilters(string[] value)
    {
        this.filters = value;
    }

    private void QueryWhere_Load(object sender, EventArgs e)
    {
        // Layout runs first, so the button states are computed on a control that is already laid
        // out.
        this.mWindowResize();
        this.mWhereSelectionButtonRights();
    }


    private void FilterEditor_Resize(object sender, EventArgs e)
    {
        this.mWindowResize();
    }

    /// <summary>
    /// The list box fills the height below its top and leaves 40 px on the right for the button
    /// column. The width that remains after the operator and criteria combos and 30 px of gaps is
    /// split evenly between the column chooser and the value slot. Example: with a control 753
    /// wide, the list is 713 wide, and with two 40 px combos each half is (713-40-40-30)/2 = 301.
    /// </summary>
    private void mWindowResize()
    {
        this.lsQueryWhere.Height = this.Height - this.lsQueryWhere.Top;
        this.lsQueryWhere.Width = this.Width - 40;

        int width = (this.lsQueryWhere.Width - this.cmbOperator.Width - this.cmbCriteria.Width - 30) / 2;

        this.cmbLeftField.Width = width;
        this.nudValue.Width = width;
        this.dtpValue.Width = width;
        this.tbrtxtValue.Width = width;
        this.cmbRightField.Width = width;

        this.cmbOperator.Left = 0;
        this.cmbLeftField.Left = this.cmbOperator.Left + this.cmbOperator.Width + 10;
        this.cmbCriteria.Left = this.cmbLeftField.Left + this.cmbLeftField.Width + 10;
        // All four value editors share one slot, because only the one matching valueType is
        // visible at a time.
        this.nudValue.Left = this.cmbCriteria.Left + this.cmbCriteria.Width + 10;
        this.dtpValue.Left = this.nudValue.Left;
        this.tbrtxtValue.Left = this.nudValue.Left;
        this.cmbRightField.Left = this.nudValue.Left;
        this.lblValue.Left = this.cmbLeftField.Left;
        this.lblCriteria.Left = this.nudValue.Left;
        this.btnGo.Left = this.Width - this.btnGo.Width - 5;
        this.btnEdit.Left = this.btnGo.Left;
        this.btnDelete.Left = this.btnGo.Left;
        this.btnDeleteAll.Left = this.btnGo.Left;

        // The buttons stack down from the list's top edge, with a wider 10 px gap that sets the
        // two delete buttons apart.
        this.btnGo.Top = this.lsQueryWhere.Top;
        this.btnEdit.Top = this.btnGo.Top + this.btnGo.Height + 5;
        this.btnDelete.Top = this.btnEdit.Top + this.btnEdit.Height + 10;
        this.btnDeleteAll.Top = this.btnDelete.Top + this.btnDelete.Height + 5;
    }

    /// <summary>
    /// Go needs a chosen column. With no rows, every other button and the operator combo are
    /// switched off. This helper only ever switches Edit off; nudValue_ValueChanged is what
    /// switches it on.
    /// </summary>
    private void mWhereSelectionButtonRights()
    {
        if (this.cmbLeftField.Text != string.Empty)
        {
            this.btnGo.Enabled = true;
        }
        else
        {
            this.btnGo.Enabled = false;
        }

        if (this.lsQueryWhere.Items.Count == 0)
        {
            this.btnDelete.Enabled = false;
            this.btnDeleteAll.Enabled = false;
            this.cmbOperator.Enabled = false;
            this.btnEdit.Enabled = false;

            return;
        }

        if (this.lsQueryWhere.SelectedItems.Count > 0)
        {
            // Delete stays off when the selected row's whole text equals one of the two operator
            // strings.
            if (this.lsQueryWhere.SelectedItems[0].ToString() != StringTable.GetText(-399833576) && this.lsQueryWhere.SelectedItems[0].ToString() != StringTable.GetText(-399833581))
            {
                this.btnDelete.Enabled = true;
            }
            else
            {
                this.btnDelete.Enabled = false;
            }
        }
        else
        {
            this.btnDelete.Enabled = false;
            this.btnEdit.Enabled = false;
        }
        this.btnDeleteAll.Enabled = true;
        this.cmbOperator.Enabled = true;
    }

    /// <summary>
    /// Fills the column chooser with the field names from the columns array, selects the first
    /// entry of each combo and rebuilds the rows from the filters array. Filters must be non-null,
    /// since its Length is read.
    /// </summary>
    public void LoadFilters()
    {
        this.cmbLeftField.Items.Clear();
        foreach (string FieldName in this.GetColumns())
        {
            this.cmbLeftField.Items.Add(StringHelper.FilterTextParser.GetFieldName(FieldName));
        }
        if (this.cmbLeftField.Items.Count > 0)
        {
            // Changing the selection fires cmbLeftField_TextChanged, which looks up the column
            // type and resets the value editors.
            this.cmbLeftField.SelectedIndex = 0;
        }

        if (this.cmbCriteria.Items.Count > 0)
        {
            this.cmbCriteria.SelectedIndex = 0;
        }

        if (this.cmbOperator.Items.Count > 0)
        {
            this.cmbOperator.SelectedIndex = 0;
        }

        this.lsQueryWhere.Items.Clear();
        if (this.GetFilters().Length > 0)
        {
            string strSQLLogic = string.Empty;
            foreach (string strTemp in this.GetFilters())
            {
                // A marker line produces no row; it only sets the prefix for the next condition.
                // The prefix is cleared after use so it applies to one row. Example: [A, marker,
                // B] gives rows "A" and prefix+"B", and empty lines are skipped.
                if (strTemp != string.Empty)
                {
                    if (strTemp == StringTable.GetText(-399833565))
                    {
                        strSQLLogic = StringTable.GetText(-399833547);
                    }
                    else if (strTemp == StringTable.GetText(-399833585))
                    {
                        strSQLLogic = StringTable.GetText(-399833594);
                    }
                    else
                    {
                        // The stored field is replaced by its caption from the columns array, so
                        // rows show captions while the filter lines keep field names.
                        this.lsQueryWhere.Items.Add(strSQLLogic + ArrayHelper.FindCaptionByField(this.GetColumns(), StringHelper.FilterTextParser.GetFieldName(strTemp)) + StringTable.GetText(-399813939) + StringHelper.FilterTextParser.GetCondition(strTemp));
                        strSQLLogic = string.Empty;
                    }
                }
            }
        }
        if (this.lsQueryWhere.Items.Count > 0)
        {
            this.lsQueryWhere.SelectedIndex = 0;
        }
    }

    /// <summary>
    /// The reverse of LoadFilters. Each row whose first two characters match an operator string
    /// emits the matching marker line before its condition. The display prefixes are then stripped,
    /// and the caption is mapped back to its column value through ArrayHelper.GetValue.
    /// </summary>
    public void SaveFilters()
    {
        LineFile lineFile = new LineFile();

        for (int i = 0; i <= this.lsQueryWhere.Items.Count - 1; i++)
        {
            string strTemp = this.lsQueryWhere.Items[i].ToString();

            // Substring(0, 2) requires every row to have at least two characters.
            if (strTemp.Substring(0, 2) == StringTable.GetText(-399833576))
            {
                lineFile.Lines.Add(StringTable.GetText(-399833565));
            }
            if (strTemp.Substring(0, 2) == StringTable.GetText(-399833581))
            {
                lineFile.Lines.Add(StringTable.GetText(-399833585));
            }

            strTemp = strTemp.Replace(StringTable.GetText(-399833547), string.Empty).Replace(StringTable.GetText(-399833594), string.Empty);

            lineFile.Lines.Add(ArrayHelper.GetValue(this.GetColumns(), StringHelper.FilterTextParser.GetFieldName(strTemp)) + StringTable.GetText(-399813939) + StringHelper.FilterTextParser.GetCondition(strTemp));
        }
        // The array is taken before the LineFile is disposed.
        this.SetFilters(lineFile.ToArray());
        lineFile.Dispose();
    }

    /// <summary>
    /// Clears and resets every value editor, resolves the caption to a dotted column value, splits
    /// it into table and column, and takes the column type from the database. It then rebuilds the
    /// comparisons and shows the one editor that matches the type. A type outside the four handled
    /// here leaves the visibility of the editors as it was.
    /// </summary>
    private void cmbLeftField_TextChanged(object sender, EventArgs e)
    {
        this.cmbRightField.Items.Clear();
        this.cmbRightField.Text = string.Empty;
        this.dtpValue.Value = DateTime.Now;
        this.tbrtxtValue.DecValue(0);
        this.nudValue.Value = 0;

        String strField = ArrayHelper.GetValue(this.GetColumns(), this.cmbLeftField.Text);
        String strTableName = TextParser2.GetNameBeforeDot(strField);
        String strColumnName = TextParser2.GetNameAfterDot(strField);
        this.valueType = DatabaseHelper.DbQueries.GetColumnType(strTableName, strColumnName);
        this.sub_Condition();
        if (this.valueType == typeof(String))
        {
            this.lblCriteria.Text = StringTable.GetText(-399833110);

            this.cmbRightField.Visible = true;
            this.dtpValue.Visible = false;
            this.tbrtxtValue.Visible = false;
            this.nudValue.Visible = false;

            // For text columns, the suggestion list is filled with the non-null values in the
            // first result column of a query built from the field, the table name and
            // AppConfig.PendingId.
            SQLiteCommand commandSQLite = new SQLiteCommand();
            commandSQLite.Connection = DatabaseHelper.ConnectionHolder.Connection;
            commandSQLite.CommandText = StringTable.GetText(-399814597) + strField + StringTable.GetText(-399833177) + strTableName + StringTable.GetText(-399833158) + strTableName + StringTable.GetText(-399833208) + AppConfig.PendingId.ToString() + StringTable.GetText(-399833190) + strField + StringTable.GetText(-399833243) + strField;
            SQLiteDataReader sqlite_datareader = commandSQLite.ExecuteReader();
            if (sqlite_datareader.HasRows == true)
            {
                while (sqlite_datareader.Read())
                {
                    if (sqlite_datareader[0] != DBNull.Value)
                    {
                        this.cmbRightField.Items.Add(sqlite_datareader[0].ToString());
                    }
                }
            }
            // The reader is closed before the command is disposed.
            sqlite_datareader.Close();
            commandSQLite.Dispose();
        }
        else if (this.valueType == typeof(DateTime))
        {
            this.lblCriteria.Text = StringTable.GetText(-399833228);

            this.dtpValue.Visible = true;
            this.cmbRightField.Visible = false;
            this.tbrtxtValue.Visible = false;
            this.nudValue.Visible = false;
        }
        else if (this.valueType == typeof(Int32))
        {
            this.lblCriteria.Text = StringTable.GetText(-399833277);

            this.nudValue.Visible = true;
            this.cmbRightField.Visible = false;
            this.dtpValue.Visible = false;
            this.tbrtxtValue.Visible = false;
        }
        else if (this.valueType == typeof(Decimal))
        {
            this.lblCriteria.Text = StringTable.GetText(-399833286);

            this.tbrtxtValue.Visible = true;
            this.cmbRightField.Visible = false;
            this.dtpValue.Visible = false;
            this.nudValue.Visible = false;
        }
        this.mWhereSelectionButtonRights();
    }

    /// <summary>
    /// Shared by every value editor and by the operator and criteria combos: any change enables
    /// Edit, and the recheck that follows can switch it off again when there are no rows or no row
    /// is selected.
    /// </summary>
    private void nudValue_ValueChanged(object sender, EventArgs e)
    {
        this.btnEdit.Enabled = true;
        this.mWhereSelectionButtonRights();
    }

    /// <summary>
    /// Returns an empty string when valueType is none of the four types. Dates use the current
    /// culture's short date format, and decimals use a format string taken from the string table.
    /// </summary>
    private String mWhereCriteriaValue()
    {
        String strResult = String.Empty;
        if (this.valueType == typeof(String))
        {
            strResult = this.cmbRightField.Text;
        }
        else if (this.valueType == typeof(DateTime))
        {
            strResult = this.dtpValue.Value.ToShortDateString();
        }
        else if (this.valueType == typeof(Int32))
        {
            strResult = this.nudValue.Value.ToString();
        }
        else if (this.valueType == typeof(Decimal))
        {
            strResult = this.tbrtxtValue.DecValue().ToString(StringTable.GetText(-399806388));
        }
        return strResult;
    }

    /// <summary>
    /// Each editor gets the value parsed to the type its control holds. The Convert calls throw if
    /// the text does not parse as a date, an integer or a decimal.
    /// </summary>
    private void mWhereValueSet(String strValue)
    {
        if (this.valueType == typeof(String))
        {
            this.cmbRightField.Text = strValue;
        }
        else if (this.valueType == typeof(DateTime))
        {
            this.dtpValue.Value = Convert.ToDateTime(strValue);
        }
        else if (this.valueType == typeof(Int32))
        {
            this.nudValue.Value = (Decimal)Convert.ToInt32(strValue);
        }
        else if (this.valueType == typeof(Decimal))
        {
            this.tbrtxtValue.DecValue(Convert.ToDecimal(strValue));
        }
    }

    /// <summary>
    /// Pulls the comparison out of a condition. If the text contains any of the label names, the
    /// comparison is the text before the first separator, with one more string removed; otherwise
    /// it falls back to the first comparison item.
    /// </summary>
    private String mHasWhere(String strString)
    {
        String strResult = StringTable.GetText(-399813939);
        if (StringHelper.IndexOfAny(strString, DottedNameParser.Resources2.LabelTable.Names) != -1)
        {
            strResult = strString.Substring(0, strString.IndexOf(StringTable.GetText(-399817672))).Replace(StringTable.GetText(-399832358), string.Empty).Replace(StringTable.GetText(-399817672), string.Empty);
        }
        return strResult;
    }

    /// <summary>
    /// Every type gets the first two comparisons; only non-text types get the four extra ones. The
    /// selection is reset to the first item.
    /// </summary>
    private void sub_Condition()
    {
        this.cmbCriteria.Items.Clear();

        this.cmbCriteria.Items.Add(StringTable.GetText(-399813939));
        this.cmbCriteria.Items.Add(StringTable.GetText(-399833876));

        if (this.valueType != typeof(String))
        {
            this.cmbCriteria.Items.Add(StringTable.GetText(-399829438));
            this.cmbCriteria.Items.Add(StringTable.GetText(-399833881));
            this.cmbCriteria.Items.Add(StringTable.GetText(-399829391));
            this.cmbCriteria.Items.Add(StringTable.GetText(-399833858));
        }
        this.cmbCriteria.Text = StringTable.GetText(-399813939);
    }

    private void btnGo_Click(object sender, EventArgs e)
    {
        // The row is built as the operator plus a spacer (first row excepted), then the caption,
        // separator, comparison, separator and value. Selecting the new row fires the selection
        // handler, which loads the row back into the editors.
        this.lsQueryWhere.Items.Add((this.lsQueryWhere.Items.Count > 0 ? this.cmbOperator.Text + StringTable.GetText(-399803011) : string.Empty) + this.cmbLeftField.Text + StringTable.GetText(-399833871) + this.cmbCriteria.Text + StringTable.GetText(-399817672) + this.mWhereCriteriaValue());
        this.lsQueryWhere.SelectedIndex = this.lsQueryWhere.Items.Count - 1;
        this.mWhereSelectionButtonRights();

        this.RaiseFiltersChanged(e);
    }

    private void btnEdit_Click(object sender, EventArgs e)
    {
        if (this.lsQueryWhere.SelectedItems.Count > 0)
        {
            this.btnEdit.Enabled = false;
            // Row 0 never gets an operator prefix, so the same rule holds when a row is edited in
            // place.
            this.lsQueryWhere.Items[this.lsQueryWhere.SelectedIndex] = (this.lsQueryWhere.SelectedIndex > 0 ? this.cmbOperator.Text + StringTable.GetText(-399803011) : string.Empty) + this.cmbLeftField.Text + StringTable.GetText(-399833871) + this.cmbCriteria.Text + StringTable.GetText(-399817672) + this.mWhereCriteriaValue();
            this.RaiseFiltersChanged(e);
        }
    }

    /// <summary>
    /// After confirmation, removes the selected row and selects the one above it. If row 0 was
    /// removed, the new first row has the display prefixes stripped, because the first row carries
    /// no connective.
    /// </summary>
    private void btnDelete_Click(object sender, EventArgs e)
    {
        if (MessageBox.Show(StringTable.GetText(-399833912), StringTable.GetText(-399807172), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {

            int i = this.lsQueryWhere.SelectedIndex;
            this.lsQueryWhere.Items.RemoveAt(i);

            // Example: with rows 0 to 2, deleting row 2 selects row 1, and deleting row 0 turns
            // the old row 1 into a prefix-free row 0.
            if (i != 0)
            {
                this.lsQueryWhere.SelectedIndex = i - 1;
            }
            else if (this.lsQueryWhere.Items.Count > 0)
            {
                this.lsQueryWhere.Items[0] = this.lsQueryWhere.Items[0].ToString().Replace(StringTable.GetText(-399833547), string.Empty).Replace(StringTable.GetText(-399833594), string.Empty);
                this.lsQueryWhere.SelectedIndex = 0;
            }
            this.mWhereSelectionButtonRights();
            this.RaiseFiltersChanged(e);
        }
    }
    private void btnDeleteAll_Click(object sender, EventArgs e)
    {
        if (MessageBox.Show(StringTable.GetText(-399833921), StringTable.GetText(-399807172), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            this.lsQueryWhere.Items.Clear();
            this.mWhereSelectionButtonRights();
            this.RaiseFiltersChanged(e);
        }
    } 


    /// <summary>
    /// Loads the selected row back into the editors. The operator comes from the first two
    /// characters, then come the column, the comparison and the value. The column must be set
    /// before the value, because its change handler resets the editors and sets the valueType that
    /// mWhereValueSet depends on.
    /// </summary>
    private void lsQueryWhere_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (this.lsQueryWhere.SelectedItems.Count > 0)
        {
            int iIndex = this.lsQueryWhere.SelectedIndex;

            string strTemp = this.lsQueryWhere.Items[iIndex].ToString();
            if (strTemp.Substring(0, 2) == StringTable.GetText(-399833576))
            {
                this.cmbOperator.Text = StringTable.GetText(-399833576);
            }
            if (strTemp.Substring(0, 2) == StringTable.GetText(-399833581))
            {
                this.cmbOperator.Text = StringTable.GetText(-399833581);
            }
            strTemp = strTemp.Replace(StringTable.GetText(-399833547), string.Empty).Replace(StringTable.GetText(-399833594), string.Empty);
            this.cmbLeftField.Text = StringHelper.FilterTextParser.GetFieldName(strTemp);
            this.cmbCriteria.Text = this.mHasWhere(StringHelper.FilterTextParser.GetCondition(strTemp));

            String strBoolean = StringHelper.FilterTextParser.GetCondition(strTemp);
            this.mWhereValueSet(StringHelper.ReplaceAll(strBoolean, DottedNameParser.Resources2.LabelTable.Names, string.Empty));
        }
        this.mWhereSelectionButtonRights();
        // The repaint makes the gradient highlight follow the new selection.
        this.lsQueryWhere.Refresh();
    }

    /// <summary>
    /// Paints a gradient behind the selected row and white behind the others. It then draws the
    /// operator, the field, the comparison and the value at fixed x offsets of 0, 50, 350 and 400,
    /// which do not follow the widths set by mWindowResize.
    /// </summary>
    private void lsQueryWhere_DrawItem(object sender, DrawItemEventArgs e)
    {
        if (e.Index == this.lsQueryWhere.SelectedIndex)
        {
            Rectangle rect = e.Bounds;
            Rectangle rectTemp = new Rectangle(rect.Left, e.Bounds.Top, e.Bounds.Width, e.Bounds.Height);
            e.Graphics.FillRectangle(new LinearGradientBrush(rectTemp, DrawingHelper.AdjustColorChannels(Color.SteelBlue, 100), DrawingHelper.AdjustColorChannels(Color.SteelBlue, 50), LinearGradientMode.Vertical), rectTemp);
        }
        else
        {
            e.Graphics.FillRectangle(new SolidBrush(Color.White), e.Bounds);
        }
        if (this.lsQueryWhere.Items.Count > 0)
        {
            String strLogic = this.lsQueryWhere.Items[e.Index].ToString();
            String strOperator = string.Empty;
            if (strLogic.Substring(0, 2) == StringTable.GetText(-399833576))
            {
                strOperator = StringTable.GetText(-399833576);
            }
            if (strLogic.Substring(0, 2) == StringTable.GetText(-399833581))
            {
                strOperator = StringTable.GetText(-399833581);
            }
            TextPainter.DrawText(e.Graphics, strOperator, new Font(StringTable.GetText(-399803699), 10f, FontStyle.Bold), Color.Black, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(e.Bounds.Left, e.Bounds.Top, e.Bounds.Width, e.Bounds.Height), ContentAlignment.MiddleLeft, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);

            strLogic = strLogic.Replace(StringTable.GetText(-399833547), string.Empty).Replace(StringTable.GetText(-399833594), string.Empty);
            String strName = StringHelper.FilterTextParser.GetFieldName(strLogic);
            TextPainter.DrawText(e.Graphics, strName, new Font(StringTable.GetText(-399803699), 12f, FontStyle.Bold), Color.Navy, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(50, e.Bounds.Top, 300, e.Bounds.Height), ContentAlignment.MiddleLeft, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);

            String strBoolean = this.mHasWhere(StringHelper.FilterTextParser.GetCondition(strLogic));
            TextPainter.DrawText(e.Graphics, strBoolean, new Font(StringTable.GetText(-399803699), 12f, FontStyle.Bold), Color.Black, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(350, e.Bounds.Top, 50, e.Bounds.Height), ContentAlignment.MiddleCenter, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);

            String strValue = StringHelper.ReplaceAll(StringHelper.FilterTextParser.GetCondition(strLogic), DottedNameParser.Resources2.LabelTable.Names, string.Empty);
            TextPainter.DrawText(e.Graphics, strValue, new Font(StringTable.GetText(-399803699), 12f, FontStyle.Italic), Color.Green, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(400, e.Bounds.Top, 300, e.Bounds.Height), ContentAlignment.MiddleLeft, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
        }
    }

    public void AddFiltersChangedHandler(FiltersChangedHandler handler)
    {
        this.filtersChanged += handler;
    }

    public void RemoveFiltersChangedHandler(FiltersChangedHandler handler)
    {
        this.filtersChanged -= handler;
    }

    protected void RaiseFiltersChanged(EventArgs e)
    {
        // Copying the delegate into a local keeps the null check and the call on the same list of
        // handlers.
        FiltersChangedHandler handler = this.filtersChanged;
        if (handler != null)
        {
            handler(this, e);
        }
    }

    #region " designer "

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer setup. All four value editors start at the same point, (410, 15), and mWindowResize
    /// later overrides the positions. The value editors and the operator and criteria combos route
    /// their change events to nudValue_ValueChanged. The spinner range is ±99999999, since the sign
    /// bit in the last decimal word makes the minimum negative.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(FilterEditor));
        this.nudValue = new NumericUpDown();
        this.dtpValue = new DateTimePicker();
        this.btnDeleteAll = new Button();
        this.btnDelete = new Button();
        this.btnEdit = new Button();
        this.cmbOperator = new ComboBox();
        this.lblCriteria = new Label();
        this.cmbRightField = new ComboBox();
        this.cmbCriteria = new ComboBox();
        this.btnGo = new Button();
        this.lblValue = new Label();
        this.cmbLeftField = new ComboBox();
        this.lsQueryWhere = new ListBox();
        this.tbrtxtValue = new DecimalTextBox();
        (this.nudValue).BeginInit();
        this.SuspendLayout();

        this.nudValue.Font = new Font(StringTable.GetText(-399803699), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.nudValue.Location = new Point(410, 15);
        this.nudValue.Margin = new Padding(0);
        this.nudValue.Maximum = new decimal(new Int32[] { 99999999, 0, 0, 0 });
        this.nudValue.Minimum = new decimal(new Int32[] { 99999999, 0, 0, Int32.MinValue });
        this.nudValue.Name = StringTable.GetText(-399833812);
        this.nudValue.Size = new Size(300, 22);
        this.nudValue.TabIndex = 136;
        this.nudValue.Value = new decimal(new Int32[] { 1, 0, 0, 0 });
        this.nudValue.ValueChanged += new EventHandler(this.nudValue_ValueChanged);

        this.dtpValue.CalendarForeColor = Color.Maroon;
        this.dtpValue.CustomFormat = StringTable.GetText(-399822859);
        this.dtpValue.Font = new Font(StringTable.GetText(-399803699), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.dtpValue.Location = new Point(410, 15);
        this.dtpValue.Margin = new Padding(0);
        this.dtpValue.Name = StringTable.GetText(-399833792);
        this.dtpValue.Size = new Size(300, 22);
        this.dtpValue.TabIndex = 138;
        this.dtpValue.ValueChanged += new EventHandler(this.nudValue_ValueChanged);

        this.btnDeleteAll.Image = (Image)resources.GetObject(StringTable.GetText(-399833651));
        this.btnDeleteAll.Location = new Point(717, 124);
        this.btnDeleteAll.Name = StringTable.GetText(-399833641);
        this.btnDeleteAll.Size = new Size(30, 22);
        this.btnDeleteAll.TabIndex = 146;
        this.btnDeleteAll.UseVisualStyleBackColor = true;
        this.btnDeleteAll.Click += new EventHandler(this.btnDeleteAll_Click);

        this.btnDelete.Image = (Image)resources.GetObject(StringTable.GetText(-399812024));
        this.btnDelete.Location = new Point(717, 96);
        this.btnDelete.Name = StringTable.GetText(-399812015);
        this.btnDelete.Size = new Size(30, 22);
        this.btnDelete.TabIndex = 145;
        this.btnDelete.UseVisualStyleBackColor = true;
        this.btnDelete.Click += new EventHandler(this.btnDelete_Click);

        this.btnEdit.Image = (Image)resources.GetObject(StringTable.GetText(-399834073));
        this.btnEdit.Location = new Point(717, 62);
        this.btnEdit.Name = StringTable.GetText(-399834061);
        this.btnEdit.Size = new Size(30, 22);
        this.btnEdit.TabIndex = 144;
        this.btnEdit.UseVisualStyleBackColor = true;
        this.btnEdit.Click += new EventHandler(this.btnEdit_Click);

        this.cmbOperator.BackColor = Color.White;
        this.cmbOperator.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmbOperator.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.cmbOperator.ForeColor = Color.Black;
        this.cmbOperator.FormattingEnabled = true;
        this.cmbOperator.IntegralHeight = false;
        this.cmbOperator.ItemHeight = 14;
        this.cmbOperator.Items.AddRange(new Object[] { StringTable.GetText(-399833576), StringTable.GetText(-399833581) });
        this.cmbOperator.Location = new Point(0, 15);
        this.cmbOperator.Margin = new Padding(0);
        this.cmbOperator.Name = StringTable.GetText(-399833737);
        this.cmbOperator.Size = new Size(40, 22);
        this.cmbOperator.TabIndex = 133;
        this.cmbOperator.TextChanged += new EventHandler(this.nudValue_ValueChanged);

        this.lblCriteria.AccessibleRole = AccessibleRole.None;
        this.lblCriteria.AutoSize = true;
        this.lblCriteria.FlatStyle = FlatStyle.System;
        this.lblCriteria.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblCriteria.Location = new Point(410, 0);
        this.lblCriteria.Margin = new Padding(0);
        this.lblCriteria.Name = StringTable.GetText(-399861712);
        this.lblCriteria.Size = new Size(300, 14);
        this.lblCriteria.TabIndex = 143;
        this.lblCriteria.Text = StringTable.GetText(-399833110);
        this.lblCriteria.TextAlign = ContentAlignment.MiddleLeft;

        this.cmbRightField.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        this.cmbRightField.BackColor = Color.White;
        this.cmbRightField.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.cmbRightField.ForeColor = Color.Black;
        this.cmbRightField.FormattingEnabled = true;
        this.cmbRightField.IntegralHeight = false;
        this.cmbRightField.ItemHeight = 14;
        this.cmbRightField.Location = new Point(410, 15);
        this.cmbRightField.Margin = new Padding(0);
        this.cmbRightField.Name = StringTable.GetText(-399833752);
        this.cmbRightField.Size = new Size(300, 22);
        this.cmbRightField.TabIndex = 137;
        this.cmbRightField.TextChanged += new EventHandler(this.nudValue_ValueChanged);

        this.cmbCriteria.BackColor = Color.White;
        this.cmbCriteria.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmbCriteria.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.cmbCriteria.ForeColor = Color.Black;
        this.cmbCriteria.FormattingEnabled = true;
        this.cmbCriteria.IntegralHeight = false;
        this.cmbCriteria.ItemHeight = 14;
        this.cmbCriteria.Items.AddRange(new Object[] { StringTable.GetText(-399813939), StringTable.GetText(-399833876) });
        this.cmbCriteria.Location = new Point(360, 15);
        this.cmbCriteria.Margin = new Padding(0);
        this.cmbCriteria.Name = StringTable.GetText(-399833714);
        this.cmbCriteria.Size = new Size(40, 22);
        this.cmbCriteria.TabIndex = 135;
        this.cmbCriteria.TextChanged += new EventHandler(this.nudValue_ValueChanged);

        this.btnGo.Image = (Image)resources.GetObject(StringTable.GetText(-399811587));
        this.btnGo.Location = new Point(717, 34);
        this.btnGo.Name = StringTable.GetText(-399811639);
        this.btnGo.Size = new Size(30, 22);
        this.btnGo.TabIndex = 142;
        this.btnGo.UseVisualStyleBackColor = true;
        this.btnGo.Click += new EventHandler(this.btnGo_Click);

        this.lblValue.AutoSize = true;
        this.lblValue.FlatStyle = FlatStyle.System;
        this.lblValue.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblValue.Location = new Point(50, 0);
        this.lblValue.Margin = new Padding(0);
        this.lblValue.Name = StringTable.GetText(-399861742);
        this.lblValue.Size = new Size(40, 14);
        this.lblValue.TabIndex = 141;
        this.lblValue.Text = StringTable.GetText(-399834039);
        this.lblValue.TextAlign = ContentAlignment.MiddleLeft;

        this.cmbLeftField.BackColor = Color.White;
        this.cmbLeftField.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmbLeftField.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.cmbLeftField.ForeColor = Color.Black;
        this.cmbLeftField.FormattingEnabled = true;
        this.cmbLeftField.IntegralHeight = false;
        this.cmbLeftField.ItemHeight = 14;
        this.cmbLeftField.Items.AddRange(new Object[] { StringTable.GetText(-399813023), StringTable.GetText(-399813004), StringTable.GetText(-399813056), StringTable.GetText(-399813037) });
        this.cmbLeftField.Location = new Point(50, 15);
        this.cmbLeftField.Margin = new Padding(0);
        this.cmbLeftField.Name = StringTable.GetText(-399833991);
        this.cmbLeftField.Size = new Size(300, 22);
        this.cmbLeftField.TabIndex = 134;
        this.cmbLeftField.TextChanged += new EventHandler(this.cmbLeftField_TextChanged);

        this.lsQueryWhere.BackColor = Color.White;
        this.lsQueryWhere.DrawMode = DrawMode.OwnerDrawFixed;
        this.lsQueryWhere.Font = new Font(StringTable.GetText(-399803699), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.lsQueryWhere.FormattingEnabled = true;
        this.lsQueryWhere.IntegralHeight = false;
        this.lsQueryWhere.ItemHeight = 22;
        this.lsQueryWhere.Location = new Point(0, 50);
        this.lsQueryWhere.Name = StringTable.GetText(-399834008);
        this.lsQueryWhere.Size = new Size(710, 126);
        this.lsQueryWhere.TabIndex = 140;
        this.lsQueryWhere.DrawItem += new DrawItemEventHandler(this.lsQueryWhere_DrawItem);
        this.lsQueryWhere.SelectedIndexChanged += new EventHandler(this.lsQueryWhere_SelectedIndexChanged);

        this.tbrtxtValue.AllowOnlyNumbers(false);
        this.tbrtxtValue.AcceptsTab = true;
        this.tbrtxtValue.Font = new Font(StringTable.GetText(-399803699), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.tbrtxtValue.Location = new Point(410, 15);
        this.tbrtxtValue.SetMaximumNumberValue(new decimal(new Int32[] { 0, 0, 0, 0 }));
        this.tbrtxtValue.SetIncreaseDecreaseButtons(false);
        this.tbrtxtValue.Name = StringTable.GetText(-399833798);
        this.tbrtxtValue.Size = new Size(300, 22);
        this.tbrtxtValue.SetCurrencySymbol(string.Empty);
        this.tbrtxtValue.TabIndex = 139;
        this.tbrtxtValue.SetTextFormat(StringTable.GetText(-399833856));
        this.tbrtxtValue.DecValue(new decimal(new Int32[] { 0, 0, 0, 131072 }));
        this.tbrtxtValue.TextChanged += new EventHandler(this.nudValue_ValueChanged);

        this.AutoScaleMode = AutoScaleMode.None;
        this.BackColor = SystemColors.Control;
        this.Controls.Add(this.btnDeleteAll);
        this.Controls.Add(this.btnDelete);
        this.Controls.Add(this.btnEdit);
        this.Controls.Add(this.cmbOperator);
        this.Controls.Add(this.lblCriteria);
        this.Controls.Add(this.cmbCriteria);
        this.Controls.Add(this.btnGo);
        this.Controls.Add(this.lblValue);
        this.Controls.Add(this.cmbLeftField);
        this.Controls.Add(this.lsQueryWhere);
        this.Controls.Add(this.nudValue);
        this.Controls.Add(this.dtpValue);
        this.Controls.Add(this.tbrtxtValue);
        this.Controls.Add(this.cmbRightField);
        this.Name = StringTable.GetText(-399852440);
        this.Size = new Size(753, 180);
        this.Load += new EventHandler(this.QueryWhere_Load);
        this.Resize += new EventHandler(this.FilterEditor_Resize);
        (this.nudValue).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion

}
