/*
 * A user control for picking an item loaded from SQLite. A caption sits over a color drop-down,
 * and while EditMode is on a read-only text box and swatch replace it. LoadItems runs on Load and
 * can be called again. It fills the list with a first entry of id -1, then the query rows for
 * AppConfig.PendingId. SelectedId maps between ids and list positions, and UpdateDisplay copies
 * the selected item's text and colors into the display.
 */
using Ctrls;
using static Ctrls.Properties;
using System;
using System.ComponentModel;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

public sealed class TagPicker : UserControl
{
    private bool editMode;
    private bool labelHidden;
    private IContainer components;
    private Label captionLabel;
    private TextBox valueTextBox;
    private ToolTip toolTip;
    private ColorComboBox2 itemComboBox;
    private Panel displayPanel;
    private GradientLabel colorLabel;
    private string caption = string.Empty;
    /// <summary>
    /// Child controls get their own fonts in InitializeComponent; this value reaches them only
    /// through the ItemFont setter.
    /// </summary>
    private Font itemFont = new Font(StringTable.GetText(-399803699), 8.25f);

    public event TagSelectedHandler SelectionChanged;

    public event TagChangedHandler StateChanged;

    public TagPicker()
    {
        this.InitializeComponent();
        this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        this.SetStyle(ControlStyles.DoubleBuffer, true);
        this.SetStyle(ControlStyles.ResizeRedraw, true);
        this.SetStyle(ControlStyles.Selectable, true);
        this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        this.SetStyle(ControlStyles.UserPaint, true);
        this.TabStop = true;
    }

    /// <summary>
    /// StateChanged fires after the controls are switched, and only when the value changed.
    /// </summary>
    public bool EditMode
    {
        get
        {
            return editMode;
        }
        set
        {
            bool flag = false;
            if (editMode != value)
            {
                flag = true;
            }
            editMode = value;
            if (value)
            {
                itemComboBox.Visible = false;
                valueTextBox.Visible = true;
                colorLabel.Visible = true;
                this.UpdateDisplay();
            }
            else
            {
                itemComboBox.Visible = true;
                valueTextBox.Visible = false;
                colorLabel.Visible = false;
            }
            if (flag)
            {
                this.OnStateChanged(new EventArgs());
            }
        }
    }

    public string Caption
    {
        get
        {
            return caption;
        }
        set
        {
            caption = value;
            captionLabel.Text = value;
        }
    }

    public bool LabelHidden
    {
        get
        {
            return labelHidden;
        }
        set
        {
            labelHidden = value;
            captionLabel.Visible = !value;
        }
    }

    public Font ItemFont
    {
        get
        {
            return itemFont;
        }
        set
        {
            itemFont = value;
            itemComboBox.Font = value;
            valueTextBox.Font = value;
        }
    }

    /// <summary>
    /// The getter returns -1 with nothing selected, the same id as the first entry, so the two
    /// can't be told apart. The setter ignores ids that aren't listed and keeps the old selection.
    /// </summary>
    public int SelectedId
    {
        get
        {
            return this.GetSelectedId();
        }
        set
        {
            this.SelectById(value);
            this.UpdateDisplay();
        }
    }

    private void TagPicker_Load(object sender, EventArgs e)
    {
        this.LoadItems();
    }

    private void SelectById(int id)
    {
        int num = this.itemComboBox.FindItemIndex(id);
        if (num > -1)
            this.itemComboBox.SelectedIndex = num;
    }

    private int GetSelectedId()
    {
        int num = -1;
        if (this.itemComboBox.SelectedIndex > -1)
            num = this.itemComboBox.SelectedColorItem().Value;
        return num;
    }

    /// <summary>
    /// Does nothing in the designer or without an open connection, keeping the current items.
    /// Otherwise it clears the list first, so repeated calls replace items. Clearing also drops the
    /// selection, so SelectedId must be set again after a reload.
    /// </summary>
    public void LoadItems()
    {
        if (this.DesignMode || !DatabaseHelper.ConnectionHolder.IsOpen())
            return;
        this.itemComboBox.Items.Clear();
        // Id -1 equals the EmptyValue set in InitializeComponent, and the white background makes
        // UpdateDisplay hide the swatch for this entry.
        this.itemComboBox.AddItem(-1, StringTable.GetText(-399957316), Color.Black, Color.White);
        SQLiteCommand sqLiteCommand = new SQLiteCommand(DatabaseHelper.ConnectionHolder.Connection);
        // The query text ends with PendingId's string form, so the items reflect PendingId at
        // loading time; after a change, LoadItems must run again.
        sqLiteCommand.CommandText = StringTable.GetText(-399957325) + AppConfig.PendingId.ToString();
        SQLiteDataReader sqLiteDataReader = sqLiteCommand.ExecuteReader();
        if (sqLiteDataReader.HasRows)
        {
            while (sqLiteDataReader.Read())
            {
                // Rows with a null id are skipped. ColorHelper.FromText parses both colors from
                // text, and an id outside int range makes Convert.ToInt32 throw.
                if (!object.Equals(sqLiteDataReader[StringTable.GetText(-399807019)], DBNull.Value))
                    this.itemComboBox.AddItem(Convert.ToInt32(sqLiteDataReader[StringTable.GetText(-399807019)]), sqLiteDataReader[StringTable.GetText(-399814215)].ToString(), ColorHelper.FromText(sqLiteDataReader[StringTable.GetText(-399832324)].ToString()), ColorHelper.FromText(sqLiteDataReader[StringTable.GetText(-399832372)].ToString()));
            }
        }
        sqLiteDataReader.Close();
        sqLiteCommand.Dispose();
    }

    private void ItemComboBox_SelectedValueChanged(object sender, EventArgs e)
    {
        this.OnSelectionChanged(e);
    }

    /// <summary>
    /// A white back color means no swatch. Otherwise the swatch also takes the item's fore color,
    /// which colors the fixed text set on colorLabel.
    /// </summary>
    private void UpdateDisplay()
    {
        if (this.itemComboBox.SelectedIndex <= -1)
            return;
        this.valueTextBox.Text = this.itemComboBox.SelectedColorItem().Text;
        if (this.itemComboBox.SelectedColorItem().BackColor == Color.White)
        {
            this.colorLabel.Visible = false;
            return;
        }
        this.valueTextBox.Text = StringTable.GetText(-399957011) + this.valueTextBox.Text;
        this.colorLabel.ForeColor = this.itemComboBox.SelectedColorItem().ForeColor;
        this.colorLabel.BackColor = this.itemComboBox.SelectedColorItem().BackColor;
    }

    protected void OnSelectionChanged(EventArgs e)
    {
        if (this.SelectionChanged == null)
            return;
        this.SelectionChanged(this, e);
    }

    protected void OnStateChanged(EventArgs e)
    {
        if (this.StateChanged == null)
            return;
        this.StateChanged(this, e);
    }

    /// <summary>
    /// Disposes the container that owns the tool tip; the base class then disposes the child
    /// controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
            this.components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Docking reverses the adding order: caption on top, then the drop-down, then the display
    /// panel. The drop-down's empty value is -1, matching the first entry's id.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.captionLabel = new Label();
        this.valueTextBox = new TextBox();
        this.toolTip = new ToolTip(this.components);
        this.displayPanel = new Panel();
        this.colorLabel = new GradientLabel();
        this.itemComboBox = new ColorComboBox2();
        this.displayPanel.SuspendLayout();
        this.SuspendLayout();
        this.captionLabel.Dock = DockStyle.Top;
        this.captionLabel.FlatStyle = FlatStyle.System;
        this.captionLabel.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.captionLabel.Location = new Point(0, 0);
        this.captionLabel.Margin = new Padding(0);
        this.captionLabel.Name = StringTable.GetText(-399813738);
        this.captionLabel.Size = new Size(300, 15);
        this.captionLabel.TabIndex = 144;
        this.captionLabel.TextAlign = ContentAlignment.MiddleLeft;
        this.valueTextBox.BackColor = Color.WhiteSmoke;
        this.valueTextBox.Dock = DockStyle.Top;
        this.valueTextBox.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.valueTextBox.ForeColor = Color.Black;
        this.valueTextBox.Location = new Point(0, 0);
        this.valueTextBox.Margin = new Padding(0);
        this.valueTextBox.Name = StringTable.GetText(-399957022);
        this.valueTextBox.ReadOnly = true;
        this.valueTextBox.Size = new Size(300, 20);
        this.valueTextBox.TabIndex = 181;
        this.valueTextBox.TabStop = false;
        this.valueTextBox.Tag = string.Empty;
        this.valueTextBox.Visible = false;
        this.displayPanel.Controls.Add(this.colorLabel);
        this.displayPanel.Controls.Add(this.valueTextBox);
        this.displayPanel.Dock = DockStyle.Top;
        this.displayPanel.Location = new Point(0, 36);
        this.displayPanel.Name = StringTable.GetText(-399957045);
        this.displayPanel.Size = new Size(300, 30);
        this.displayPanel.TabIndex = 221;
        this.colorLabel.SetAutoSizeText(false);
        this.colorLabel.SetFadeDuration(200);
        this.colorLabel.SetFadeStep(10);
        this.colorLabel.BackColor = Color.YellowGreen;
        this.colorLabel.SetBorderColor(Color.White);
        this.colorLabel.SetBorderWidth(1);
        this.colorLabel.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.colorLabel.GetGradientBackground().SetColor1(Color.Blue);
        this.colorLabel.GetGradientBackground().SetColor2(Color.White);
        this.colorLabel.GetGradientBackground().SetEnabled(false);
        this.colorLabel.GetGradientBackground().SetGradientMode(GradientBackground.Mode.Horizontal);
        this.colorLabel.GetGradientBackground().SetMargin(new Rectangle(-1, -1, 2, 2));
        this.colorLabel.SetToggled(false);
        this.colorLabel.SetMouseoverFont(new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0));
        this.colorLabel.SetMouseoverForeColor(Color.Gold);
        this.colorLabel.Location = new Point(4, 2);
        this.colorLabel.Name = StringTable.GetText(-399957036);
        this.colorLabel.SetBorderBottom(true);
        this.colorLabel.SetBorderLeft(true);
        this.colorLabel.SetBorderRight(true);
        this.colorLabel.SetBorderTop(true);
        this.colorLabel.Size = new Size(18, 16);
        this.colorLabel.TabIndex = 182;
        this.colorLabel.Text = StringTable.GetText(-399871869);
        this.colorLabel.SetTextAlign(ContentAlignment.MiddleCenter);
        this.colorLabel.SetHideText(false);
        this.colorLabel.SetTransitionAngle(700);
        this.colorLabel.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        this.colorLabel.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.colorLabel.SetShadowDepth(1);
        this.colorLabel.SetTrimming(StringTrimming.EllipsisCharacter);
        this.colorLabel.Visible = false;
        this.itemComboBox.BorderColor(Color.White);
        this.itemComboBox.Dock = DockStyle.Top;
        this.itemComboBox.DrawMode = DrawMode.OwnerDrawFixed;
        this.itemComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.itemComboBox.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.itemComboBox.FormattingEnabled = true;
        this.itemComboBox.Location = new Point(0, 15);
        this.itemComboBox.Name = StringTable.GetText(-399946177);
        this.itemComboBox.EmptyValue(-1);
        this.itemComboBox.ShowShadow(true);
        this.itemComboBox.Size = new Size(300, 21);
        this.itemComboBox.TabIndex = 220;
        this.itemComboBox.SelectedValueChanged += new EventHandler(this.ItemComboBox_SelectedValueChanged);
        this.AutoScaleMode = AutoScaleMode.None;
        this.Controls.Add(this.displayPanel);
        this.Controls.Add(this.itemComboBox);
        this.Controls.Add(this.captionLabel);
        this.Name = StringTable.GetText(-399957060);
        this.Size = new Size(300, 125);
        this.Load += new EventHandler(this.TagPicker_Load);
        this.displayPanel.ResumeLayout(false);
        this.displayPanel.PerformLayout();
        this.ResumeLayout(false);
    }

    public delegate void TagChangedHandler(object sender, EventArgs e);

    public delegate void TagSelectedHandler(object sender, EventArgs e);
}
