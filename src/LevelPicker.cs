/*
 * A user control for picking a priority level. A caption sits over a color drop-down, and while
 * EditMode is on a read-only text box and color swatch replace the drop-down. Load fills the
 * drop-down with levels 0 to 5, each item's value being the level's number. SelectLevel and
 * GetSelectedLevel convert between that number and PriorityLevel. UpdateDisplay copies the
 * selected item into the read-only display.
 */
using Ctrls;
using static Ctrls.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using PriorityLevel = Calendar2.PriorityFormatter.PriorityLevel;

public sealed class LevelPicker : UserControl
{
    private bool editMode;
    private bool labelHidden;
    private IContainer components;
    private Label captionLabel;
    private TextBox valueTextBox;
    private ToolTip toolTip;
    private ColorComboBox2 levelComboBox;
    private Panel displayPanel;
    private GradientLabel colorLabel;
    private string caption = string.Empty;
    /// <summary>
    /// InitializeComponent gives each child control its own Font, so this value reaches the
    /// drop-down and text box only once ItemFont is set.
    /// </summary>
    private Font itemFont = new Font(StringTable.GetText(-399803699), 8.25f);

    public event LevelSelectedHandler SelectionChanged;

    public event LevelChangedHandler StateChanged;

    public LevelPicker()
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
    /// True shows the text box and swatch and hides the drop-down; false does the reverse. The
    /// controls are switched before StateChanged fires, and it fires only when the value differs
    /// from the old one.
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
                levelComboBox.Visible = false;
                valueTextBox.Visible = true;
                colorLabel.Visible = true;
                this.UpdateDisplay();
            }
            else
            {
                levelComboBox.Visible = true;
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

    /// <summary>
    /// The caption is docked at the top, so hiding it lets the drop-down move up into its space.
    /// </summary>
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
            levelComboBox.Font = value;
            valueTextBox.Font = value;
        }
    }

    /// <summary>
    /// The getter gives PriorityLevel.None when nothing is selected. The setter leaves the old
    /// selection in place for a level with no item, for example before Load has filled the list.
    /// </summary>
    public PriorityLevel SelectedLevel
    {
        get
        {
            return this.GetSelectedLevel();
        }
        set
        {
            this.SelectLevel(value);
            this.UpdateDisplay();
        }
    }

    private void LevelPicker_Load(object sender, EventArgs e)
    {
        int num = 5;
        for (int value = 0; value <= num; ++value)
            this.levelComboBox.AddItem(value, Calendar2.PriorityFormatter.GetLevelName((PriorityLevel)value), Color.Black, Calendar2.PriorityFormatter.GetLevelColor((PriorityLevel)value));
    }

    private void SelectLevel(PriorityLevel level)
    {
        // Convert.ToInt32 yields the enum's number, the same value Load stored, so level 3 finds
        // the item added for 3.
        int index = this.levelComboBox.FindItemIndex(Convert.ToInt32(level));
        if (index <= -1)
            return;
        this.levelComboBox.SelectedIndex = index;
    }

    private PriorityLevel GetSelectedLevel()
    {
        PriorityLevel priorityLevel = PriorityLevel.None;
        if (this.levelComboBox.SelectedIndex > -1)
            priorityLevel = (PriorityLevel)this.levelComboBox.SelectedColorItem().Value;
        return priorityLevel;
    }

    private void LevelComboBox_SelectedValueChanged(object sender, EventArgs e)
    {
        this.OnSelectionChanged(e);
    }

    /// <summary>
    /// An item with a white background counts as having no color: the swatch is hidden and the text
    /// is shown bare. Otherwise the text gets a StringTable prefix and the swatch takes the item's
    /// back color.
    /// </summary>
    private void UpdateDisplay()
    {
        if (this.levelComboBox.SelectedIndex <= -1)
            return;
        this.valueTextBox.Text = this.levelComboBox.SelectedColorItem().Text;
        if (this.levelComboBox.SelectedColorItem().BackColor == Color.White)
        {
            this.colorLabel.Visible = false;
            return;
        }
        this.valueTextBox.Text = StringTable.GetText(-399957011) + this.valueTextBox.Text;
        this.colorLabel.BackColor = this.levelComboBox.SelectedColorItem().BackColor;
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
    /// Top-docked controls stack in reverse order of adding, so the caption, added last, sits at
    /// the top, then the drop-down, then the display panel.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.captionLabel = new Label();
        this.valueTextBox = new TextBox();
        this.toolTip = new ToolTip(this.components);
        this.levelComboBox = new ColorComboBox2();
        this.displayPanel = new Panel();
        this.colorLabel = new GradientLabel();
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
        this.levelComboBox.BorderColor(Color.White);
        this.levelComboBox.Dock = DockStyle.Top;
        this.levelComboBox.DrawMode = DrawMode.OwnerDrawFixed;
        this.levelComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.levelComboBox.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.levelComboBox.FormattingEnabled = true;
        this.levelComboBox.Location = new Point(0, 15);
        this.levelComboBox.Name = StringTable.GetText(-399946177);
        this.levelComboBox.EmptyValue(0);
        this.levelComboBox.ShowShadow(false);
        this.levelComboBox.Size = new Size(300, 21);
        this.levelComboBox.TabIndex = 220;
        this.levelComboBox.SelectedValueChanged += new EventHandler(this.LevelComboBox_SelectedValueChanged);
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
        this.colorLabel.SetTextAlign(ContentAlignment.MiddleLeft);
        this.colorLabel.SetHideText(false);
        this.colorLabel.SetTransitionAngle(700);
        this.colorLabel.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        this.colorLabel.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.colorLabel.SetShadowDepth(1);
        this.colorLabel.SetTrimming(StringTrimming.EllipsisCharacter);
        this.colorLabel.Visible = false;
        this.AutoScaleMode = AutoScaleMode.None;
        this.Controls.Add(this.displayPanel);
        this.Controls.Add(this.levelComboBox);
        this.Controls.Add(this.captionLabel);
        this.Name = StringTable.GetText(-399957118);
        this.Size = new Size(300, 125);
        this.Load += new EventHandler(this.LevelPicker_Load);
        this.displayPanel.ResumeLayout(false);
        this.displayPanel.PerformLayout();
        this.ResumeLayout(false);
    }

    public delegate void LevelChangedHandler(object sender, EventArgs e);

    public delegate void LevelSelectedHandler(object sender, EventArgs e);
}
