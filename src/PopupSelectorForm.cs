/*
 * Shows a borderless popup list where the user picks one item, and returns the chosen id through
 * SelectedIndex with an OK or Cancel dialog result. On load it fills the list, preselects the
 * incoming id, sizes the form to the visible rows and writes the item count into the title. A
 * choice made in the list, or the list losing focus or the mouse, confirms it as the validate
 * button does.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

public sealed class PopupSelectorForm : Form
{
    /// <summary>
    /// Read on load as the id to preselect, then overwritten with the chosen id on validation;
    /// stays -1 if nothing is picked.
    /// </summary>
    public int SelectedIndex = -1;
    public int VisibleRowCount = 5;

    private IContainer components;
    private Panel pnlOutput;
    private ContextMenuStrip headerMenu;
    private ToolStripMenuItem mnuShowAll;
    private ToolStripMenuItem mnuShowAllGroup;
    private ToolTip toolTip;
    private ChoiceList choiceList;
    private GlowButton btnValidate;
    private GlowButton btnCancel;
    private Panel pnlMain;
    private FlashPanel flashPanel;

    private string baseTitle = string.Empty;
    private bool isLoading = true;

    public PopupSelectorForm()
    {
        this.InitializeComponent();
    }

    private void OnFormLoad(object sender, EventArgs e)
    {
        this.baseTitle = Text;
        choiceList.LoadItems();
        choiceList.SelectById(this.SelectedIndex);
        // With the 20-pixel item height set in InitializeComponent and 5 rows, the height is 20 *
        // 5 + 2 = 102.
        Height = (choiceList.GetItemHeight() * VisibleRowCount) + 2;
        isLoading = false;
        UpdateStepTitle();
        // Registered last, so the callback is not in place during the initial load and
        // preselection.
        choiceList.SetSelectionCallback(new ChoiceList.SelectionCallback(OnChoiceSelected));
    }

    private void UpdateStepTitle()
    {
        int step = choiceList.GetItemCount();
        Text = this.baseTitle + StringTable.GetText(-399812819) + step.ToString() + StringTable.GetText(-399804914);
        // Validation is possible only when the list holds at least one item.
        if (step > 0)
        {
            btnValidate.Enabled = true;
        }
        else
        {
            btnValidate.Enabled = false;
        }
    }

    private void OnCloseClick(object sender, EventArgs e)
    {
        Close();
    }

    private void OnCancelClick(object sender, EventArgs e)
    {
        this.DialogResult = DialogResult.Cancel;
    }

    private void OnValidateClick(object sender, EventArgs e)
    {
        ((Control) sender).Focus();
        // The id is stored before DialogResult is set, because setting DialogResult closes a modal
        // form.
        SelectedIndex = choiceList.GetSelectedId();
        DialogResult = DialogResult.OK;
    }

    private void OnChoiceEntered(object sender, ChoiceList.ChoiceEventArgs e)
    {
    }

    private void OnChoiceChanged(object sender, ChoiceList.ChoiceEventArgs e)
    {
        UpdateStepTitle();
    }

    private void OnChoiceSelected(object sender, ChoiceList.ChoiceEventArgs e)
    {
        if (this.btnValidate.Enabled)
        {
            OnValidateClick(sender, new EventArgs());
        }
    }

    private void OnMenuMouseUp(object sender, MouseEventArgs e)
    {
        CommonLib.WinForm.ShowMenuAtCursor(0, -49, this, this.headerMenu, e, PointToClient(MousePosition).X, PointToClient(MousePosition).Y);
    }

    private void OnChoiceListLeave(object sender, EventArgs e)
    {
        // This confirms the current choice without checking whether the validate button is
        // enabled.
        OnValidateClick(sender, new EventArgs());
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
    /// Besides layout, this wires Load, both button clicks and the list's Leave and MouseLeave
    /// events; the bottom button panel starts hidden.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(PopupSelectorForm));
        this.pnlOutput = new Panel();
        this.headerMenu = new ContextMenuStrip(this.components);
        this.mnuShowAll = new ToolStripMenuItem();
        this.mnuShowAllGroup = new ToolStripMenuItem();
        this.toolTip = new ToolTip(this.components);
        this.pnlMain = new Panel();
        this.choiceList = new ChoiceList();
        this.flashPanel = new FlashPanel();
        this.btnValidate = new GlowButton();
        this.btnCancel = new GlowButton();
        this.pnlOutput.SuspendLayout();
        this.headerMenu.SuspendLayout();
        this.pnlMain.SuspendLayout();
        base.SuspendLayout();
        this.pnlOutput.Controls.Add(this.flashPanel);
        this.pnlOutput.Controls.Add(this.btnValidate);
        this.pnlOutput.Controls.Add(this.btnCancel);
        this.pnlOutput.Dock = DockStyle.Bottom;
        this.pnlOutput.Location = new Point(0, 0xcf);
        this.pnlOutput.Name = StringTable.GetText(-399809854);
        this.pnlOutput.Size = new Size(0xeb, 20);
        this.pnlOutput.TabIndex = 0x12;
        this.pnlOutput.Visible = false;
        ToolStripItemCollection menuItems = this.headerMenu.Items;
        ToolStripItem[] menuEntries = new ToolStripItem[] { this.mnuShowAll, this.mnuShowAllGroup };
        menuItems.AddRange(menuEntries);
        this.headerMenu.Name = StringTable.GetText(-399805923);
        this.headerMenu.Size = new Size(0x67, 0x30);
        this.mnuShowAll.Image = (Image)resources.GetObject(StringTable.GetText(-399825806));
        this.mnuShowAll.ImageTransparentColor = Color.Fuchsia;
        this.mnuShowAll.Name = StringTable.GetText(-399825839);
        this.mnuShowAll.Size = new Size(0x66, 0x16);
        this.mnuShowAll.Text = StringTable.GetText(-399777931);
        this.mnuShowAllGroup.Image = (Image)resources.GetObject(StringTable.GetText(-399825753));
        this.mnuShowAllGroup.ImageTransparentColor = Color.Fuchsia;
        this.mnuShowAllGroup.Name = StringTable.GetText(-399825782);
        this.mnuShowAllGroup.Size = new Size(0x66, 0x16);
        this.mnuShowAllGroup.Text = StringTable.GetText(-399777975);
        this.pnlMain.BorderStyle = BorderStyle.FixedSingle;
        this.pnlMain.Controls.Add(this.choiceList);
        this.pnlMain.Controls.Add(this.pnlOutput);
        this.pnlMain.Dock = DockStyle.Fill;
        this.pnlMain.Location = new Point(0, 0);
        this.pnlMain.Name = StringTable.GetText(-399808179);
        this.pnlMain.Size = new Size(0xED, 0xE5);
        this.pnlMain.TabIndex = 40;
        this.choiceList.SetDisplayColumn(StringTable.GetText(-399814215));
        this.choiceList.SetAddButton((Control)null);
        this.choiceList.SetDeleteButton((Control)null);
        this.choiceList.SetEditButton((Control)null);
        this.choiceList.SetEditMenuItem(this.mnuShowAll);
        this.choiceList.SetAddMenuItem(this.mnuShowAllGroup);
        this.choiceList.Dock = DockStyle.Fill;
        this.choiceList.SetShowCheckBoxes(false);
        this.choiceList.SetShowGridLines(false);
        this.choiceList.SetItemFont(new Font(StringTable.GetText(-399803699), 6.75f, FontStyle.Regular, GraphicsUnit.Point, 0));
        this.choiceList.SetHeaderFont(new Font(StringTable.GetText(-399803699), 6.75f, FontStyle.Bold, GraphicsUnit.Point, 0));
        this.choiceList.SetItemHeight(20);
        this.choiceList.SetSelectedIndex(-1);
        this.choiceList.Location = new Point(0, 0);
        this.choiceList.Name = StringTable.GetText(-399870248);
        this.choiceList.SetHeaderHeight(0x1a);
        this.choiceList.SetMultiSelect(false);
        this.choiceList.SetShowSearch(false);
        this.choiceList.Size = new Size(0xEB, 0xCF);
        this.choiceList.TabIndex = 0x26;
        ChoiceList list = this.choiceList;
        string[] columnNames = new string[] { StringTable.GetText(-399814215) };
        list.SetColumns(columnNames);
        this.choiceList.MouseLeave += new EventHandler(this.OnChoiceListLeave);
        this.choiceList.Leave += new EventHandler(this.OnChoiceListLeave);
        this.flashPanel.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.flashPanel.BackColor = Color.Transparent;
        this.flashPanel.SetHighlightColor(Color.FromArgb(100, 0xff, 0xff, 0xff));
        this.flashPanel.SetHoverHighlightColor(Color.FromArgb(100, 0xff, 0xff, 0xff));
        this.flashPanel.SetHoverBorderWidth(0);
        this.flashPanel.SetTextPadding(5);
        this.flashPanel.SetBorderColor(Color.White);
        this.flashPanel.SetHoverBorderColor(Color.Silver);
        this.flashPanel.SetBorderWidth(1);
        this.flashPanel.SetBackBottomColor(Color.Silver);
        this.flashPanel.SetHoverTopColor(Color.Gainsboro);
        this.flashPanel.SetShowShadow(true);
        this.flashPanel.SetCompositingQuality(CompositingQuality.HighQuality);
        this.flashPanel.SetContentPadding(0);
        this.flashPanel.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.flashPanel.SetNormalImage(null);
        this.flashPanel.SetImageOffsetX(0);
        this.flashPanel.SetHoverAnimating(false);
        this.flashPanel.SetHoverAnimationInterval(700);
        this.flashPanel.Location = new Point(0, 0);
        this.flashPanel.Margin = new Padding(0);
        this.flashPanel.Name = StringTable.GetText(-399809617);
        this.flashPanel.SetShadowMode(ImageLayout3.Horizontal);
        this.flashPanel.Size = new Size(50, 20);
        this.flashPanel.SetSmoothingMode(SmoothingMode.AntiAlias);
        this.flashPanel.SetIconAlignment(ButtonBorderStyle.None);
        this.flashPanel.SetSecondaryText(string.Empty);
        this.flashPanel.SetTextColor(Color.Black);
        this.flashPanel.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
        this.flashPanel.TabIndex = 0x22;
        this.flashPanel.Tag = StringTable.GetText(-399809906);
        this.flashPanel.SetShadowOffset(0);
        this.flashPanel.SetAnimating(false);
        this.flashPanel.SetAnimationInterval(700);
        this.flashPanel.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        this.flashPanel.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        this.flashPanel.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.flashPanel.SetShadowBlur(0);
        this.flashPanel.SetBackTopColor(Color.WhiteSmoke);
        this.flashPanel.SetBackMidColor(Color.LightGray);
        this.flashPanel.SetShowBorder(true);
        this.btnValidate.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.btnValidate.BackColor = Color.Transparent;
        this.btnValidate.SetHighlightColor(Color.FromArgb(100, 0xff, 0xff, 0xff));
        this.btnValidate.SetHoverHighlightColor(Color.FromArgb(100, 0xff, 0xff, 0xff));
        this.btnValidate.SetHoverBorderWidth(0);
        this.btnValidate.SetTextPadding(5);
        this.btnValidate.SetBorderColor(Color.White);
        this.btnValidate.SetHoverBorderColor(Color.Silver);
        this.btnValidate.SetBorderWidth(1);
        this.btnValidate.SetGradientBottomColor(Color.Silver);
        this.btnValidate.SetHoverTopColor(Color.Gainsboro);
        this.btnValidate.SetAnimatePress(true);
        this.btnValidate.SetCompositingQuality(CompositingQuality.HighQuality);
        this.btnValidate.SetCornerRadius(0);
        this.btnValidate.Cursor = Cursors.Hand;
        this.btnValidate.SetGlowMode(ButtonState.Pressed);
        this.btnValidate.Dock = DockStyle.Right;
        this.btnValidate.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.btnValidate.SetTextHighlightColor(Color.AliceBlue);
        this.btnValidate.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399809874)));
        this.btnValidate.SetImageOffsetX(0);
        this.btnValidate.SetPulsing(false);
        this.btnValidate.SetPulseInterval(700);
        this.btnValidate.Location = new Point(0xaf, 0);
        this.btnValidate.Margin = new Padding(0);
        this.btnValidate.Name = StringTable.GetText(-399809861);
        this.btnValidate.SetShadowMode(ImageLayout3.Horizontal);
        this.btnValidate.SetFocusState(ImageLayout2.GradientAndGlow);
        this.btnValidate.Size = new Size(30, 20);
        this.btnValidate.SetSmoothingMode(SmoothingMode.AntiAlias);
        this.btnValidate.SetIconAlignment(ButtonBorderStyle.None);
        this.btnValidate.SetSecondaryText(string.Empty);
        this.btnValidate.SetTextColor(Color.Black);
        this.btnValidate.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
        this.btnValidate.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.btnValidate.SetGlowRadius(0);
        this.btnValidate.TabIndex = 0x3d;
        this.btnValidate.TabStop = false;
        this.btnValidate.Tag = StringTable.GetText(-399809906);
        this.btnValidate.SetGlowSpacing(0);
        this.btnValidate.SetBlinking(false);
        this.btnValidate.SetBlinkInterval(700);
        this.btnValidate.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        this.btnValidate.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        this.btnValidate.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        this.btnValidate.SetTextShadowOffset(0);
        this.toolTip.SetToolTip(this.btnValidate, StringTable.GetText(-399871435));
        this.btnValidate.SetGradientTopColor(Color.WhiteSmoke);
        this.btnValidate.SetGradientMidColor(Color.LightGray);
        this.btnValidate.SetAnimateHover(true);
        this.btnValidate.Click += new EventHandler(this.OnValidateClick);
        this.btnCancel.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.btnCancel.BackColor = Color.Transparent;
        this.btnCancel.SetHighlightColor(Color.FromArgb(100, 0xff, 0xff, 0xff));
        this.btnCancel.SetHoverHighlightColor(Color.FromArgb(100, 0xff, 0xff, 0xff));
        this.btnCancel.SetHoverBorderWidth(0);
        this.btnCancel.SetTextPadding(5);
        this.btnCancel.SetBorderColor(Color.White);
        this.btnCancel.SetHoverBorderColor(Color.Silver);
        this.btnCancel.SetBorderWidth(1);
        this.btnCancel.SetGradientBottomColor(Color.Silver);
        this.btnCancel.SetHoverTopColor(Color.Gainsboro);
        this.btnCancel.SetAnimatePress(true);
        this.btnCancel.SetCompositingQuality(CompositingQuality.HighQuality);
        this.btnCancel.SetCornerRadius(0);
        this.btnCancel.Cursor = Cursors.Hand;
        this.btnCancel.SetGlowMode(ButtonState.Pressed);
        this.btnCancel.Dock = DockStyle.Right;
        this.btnCancel.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.btnCancel.SetTextHighlightColor(Color.AliceBlue);
        this.btnCancel.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399809944)));
        this.btnCancel.SetImageOffsetX(0);
        this.btnCancel.SetPulsing(false);
        this.btnCancel.SetPulseInterval(700);
        this.btnCancel.Location = new Point(0xcd, 0);
        this.btnCancel.Margin = new Padding(0);
        this.btnCancel.Name = StringTable.GetText(-399809935);
        this.btnCancel.SetShadowMode(ImageLayout3.Horizontal);
        this.btnCancel.SetFocusState(ImageLayout2.GradientAndGlow);
        this.btnCancel.Size = new Size(30, 20);
        this.btnCancel.SetSmoothingMode(SmoothingMode.AntiAlias);
        this.btnCancel.SetIconAlignment(ButtonBorderStyle.None);
        this.btnCancel.SetSecondaryText(string.Empty);
        this.btnCancel.SetTextColor(Color.Black);
        this.btnCancel.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
        this.btnCancel.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.btnCancel.SetGlowRadius(0);
        this.btnCancel.TabIndex = 0x3c;
        this.btnCancel.TabStop = false;
        this.btnCancel.Tag = StringTable.GetText(-399809906);
        this.btnCancel.SetGlowSpacing(0);
        this.btnCancel.SetBlinking(false);
        this.btnCancel.SetBlinkInterval(700);
        this.btnCancel.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        this.btnCancel.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        this.btnCancel.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        this.btnCancel.SetTextShadowOffset(0);
        this.toolTip.SetToolTip(this.btnCancel, StringTable.GetText(-399809984));
        this.btnCancel.SetGradientTopColor(Color.WhiteSmoke);
        this.btnCancel.SetGradientMidColor(Color.LightGray);
        this.btnCancel.SetAnimateHover(true);
        this.btnCancel.Click += new EventHandler(this.OnCancelClick);
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.None;
        base.ClientSize = new Size(0xED, 0xE5);
        base.Controls.Add(this.pnlMain);
        base.FormBorderStyle = FormBorderStyle.None;
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = StringTable.GetText(-399870297);
        base.ShowIcon = false;
        base.ShowInTaskbar = false;
        base.StartPosition = FormStartPosition.Manual;
        this.Text = StringTable.GetText(-399778360);
        base.Load += new EventHandler(this.OnFormLoad);
        this.pnlOutput.ResumeLayout(false);
        this.headerMenu.ResumeLayout(false);
        this.pnlMain.ResumeLayout(false);
        base.ResumeLayout(false);
    }
}
