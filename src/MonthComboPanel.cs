/*
 * A user control that pairs a caption label with a month drop-down and keeps the chosen month as
 * an integer in selectedValue. OnLoad fills the combo with the twelve month names from DateUtil,
 * optionally preceded by an empty item, and then reapplies selectedValue. Index and value differ
 * by one fixed offset. With the blank item, the index equals the value (0 is blank, 1 to 12 are
 * months), and without it the value is the index plus 1. Typed keys are swallowed, and each text
 * change updates selectedValue and raises the selection-changed event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MiscCtrl;

public sealed class MonthComboPanel : UserControl
{
    /// <summary>
    /// May be set before the items exist. OnLoad applies it once the combo is filled.
    /// </summary>
    private int selectedValue;

    private EventHandler selectionChanged;

    private IContainer components;

    private System.Windows.Forms.Label captionLabel;

    private ImageList imageList;

    private ModComboBox monthCombo;

    private bool includeBlankItem = true;

    public MonthComboPanel()
    {
        InitializeComponent();
        SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        SetStyle(ControlStyles.DoubleBuffer, true);
        SetStyle(ControlStyles.ResizeRedraw, true);
        SetStyle(ControlStyles.Selectable, true);
        SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        SetStyle(ControlStyles.UserPaint, true);
        TabStop = true;
    }

    public bool GetComboReadOnly()
    {
        return monthCombo.ReadOnly;
    }

    public void SetComboReadOnly(bool value)
    {
        monthCombo.ReadOnly = value;
    }

    public string GetCaption()
    {
        return captionLabel.Text;
    }

    public void SetCaption(string value)
    {
        captionLabel.Text = value;
    }

    public bool GetCaptionVisible()
    {
        return captionLabel.Visible;
    }

    public void SetCaptionVisible(bool value)
    {
        captionLabel.Visible = value;
    }

    public DrawMode GetComboDrawMode()
    {
        return monthCombo.DrawMode;
    }

    public void SetComboDrawMode(DrawMode value)
    {
        monthCombo.DrawMode = value;
    }

    public ComboBoxStyle GetComboDropDownStyle()
    {
        return monthCombo.DropDownStyle;
    }

    public void SetComboDropDownStyle(ComboBoxStyle value)
    {
        monthCombo.DropDownStyle = value;
    }

    public int GetComboItemHeight()
    {
        return monthCombo.ItemHeight;
    }

    public void SetComboItemHeight(int value)
    {
        monthCombo.ItemHeight = value;
    }

    public Font GetComboFont()
    {
        return monthCombo.Font;
    }

    public void SetComboFont(Font value)
    {
        monthCombo.Font = value;
    }

    public int GetSelectedValue()
    {
        return selectedValue;
    }

    /// <summary>
    /// Before the combo is filled, only the field changes. For example, a value of 3 without the
    /// blank item selects index 2.
    /// </summary>
    public void SetSelectedValue(int value)
    {
        selectedValue = value;
        if (monthCombo.Items.Count > 0)
        {
            monthCombo.SelectedIndex = selectedValue - (GetIncludeBlankItem() ? 0 : 1);
        }
    }

    public bool GetIncludeBlankItem()
    {
        return includeBlankItem;
    }

    /// <summary>
    /// Read by FillMonths during load. Changing it later does not rebuild the items, but it does
    /// shift the index-to-value mapping.
    /// </summary>
    public void SetIncludeBlankItem(bool value)
    {
        includeBlankItem = value;
    }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        FillMonths();
        SetSelectedValue(selectedValue);
    }

    /// <summary>
    /// Marks every key as handled, so typing cannot change the selection.
    /// </summary>
    private void Combo_KeyPress(object sender, KeyPressEventArgs args)
    {
        args.Handled = true;
    }

    /// <summary>
    /// When nothing is selected, selectedValue keeps its previous value, but the event still fires.
    /// </summary>
    private void Combo_TextChanged(object sender, EventArgs args)
    {
        if (monthCombo.SelectedItem != null)
        {
            int num = monthCombo.SelectedIndex;
            int num2;
            if (GetIncludeBlankItem())
            {
                num2 = 0;
            }
            else
            {
                num2 = 1;
            }
            selectedValue = num + num2;
        }
        OnSelectionChanged(new EventArgs());
    }

    private void FillMonths()
    {
        monthCombo.Items.Clear();
        if (GetIncludeBlankItem())
        {
            monthCombo.Items.Add(string.Empty);
        }
        for (int i = 1; i <= 12; i++)
        {
            monthCombo.Items.Add(DateUtil.GetMonthName(i, 0));
        }
    }

    public void AddSelectionChangedHandler(EventHandler handler)
    {
        selectionChanged += handler;
    }

    public void RemoveSelectionChangedHandler(EventHandler handler)
    {
        selectionChanged -= handler;
    }

    protected void OnSelectionChanged(EventArgs e)
    {
        if (selectionChanged != null)
        {
            selectionChanged(this, e);
        }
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
    /// Both children dock to Top. The label is added after the combo, so it docks first and takes
    /// the topmost position.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(MonthComboPanel));
        captionLabel = new System.Windows.Forms.Label();
        imageList = new ImageList(components);
        monthCombo = new ModComboBox();
        SuspendLayout();
        captionLabel.Dock = System.Windows.Forms.DockStyle.Top;
        captionLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
        captionLabel.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        captionLabel.Location = new Point(0, 0);
        captionLabel.Margin = new System.Windows.Forms.Padding(0);
        captionLabel.Name = StringTable.GetText(-399813738);
        captionLabel.Size = new System.Drawing.Size(300, 15);
        captionLabel.TabIndex = 144;
        captionLabel.Text = StringTable.GetText(-399860000);
        captionLabel.TextAlign = ContentAlignment.MiddleLeft;
        imageList.ImageStream = (ImageListStreamer)resources.GetObject(StringTable.GetText(-399867255));
        imageList.TransparentColor = Color.Transparent;
        imageList.Images.SetKeyName(0, StringTable.GetText(-399867245));
        imageList.Images.SetKeyName(1, StringTable.GetText(-399867265));
        imageList.Images.SetKeyName(2, StringTable.GetText(-399867320));
        imageList.Images.SetKeyName(3, StringTable.GetText(-399884993));
        monthCombo.Dock = System.Windows.Forms.DockStyle.Top;
        monthCombo.DrawMode = DrawMode.OwnerDrawFixed;
        monthCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        monthCombo.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        monthCombo.FormattingEnabled = true;
        monthCombo.ItemHeight = 16;
        monthCombo.Location = new Point(0, 15);
        monthCombo.Margin = new System.Windows.Forms.Padding(0);
        monthCombo.Name = StringTable.GetText(-399859417);
        monthCombo.NoSelectionText = StringTable.GetText(-399879233);
        monthCombo.NoSelectionTextColor = Color.FromArgb(80, 0, 0, 0);
        monthCombo.ReadOnly = false;
        monthCombo.Size = new System.Drawing.Size(300, 22);
        monthCombo.TabIndex = 145;
        monthCombo.Tag = StringTable.GetText(-399877941);
        monthCombo.TextChanged += new EventHandler(Combo_TextChanged);
        monthCombo.KeyPress += new KeyPressEventHandler(Combo_KeyPress);
        AutoScaleMode = AutoScaleMode.None;
        Controls.Add(monthCombo);
        Controls.Add(captionLabel);
        Name = StringTable.GetText(-399867310);
        Size = new System.Drawing.Size(300, 55);
        ResumeLayout(false);
    }
}
