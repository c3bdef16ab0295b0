/*
 * A WinForms user control that shows one database record chosen by an integer key: a name line, a
 * multi-line address box and a photo, inside a group box whose caption comes from the service kind
 * in source. Setting selectedIndex reloads the record through LoadRecord and recomputes which
 * buttons are shown and enabled through UpdateButtons. This happens through SetSelectedIndex or
 * through the pick, new, edit and clear buttons. The visibility, spacing and frame setters feed
 * ArrangeLayout, which lines the visible buttons up against the photo or the right edge and sizes
 * the name panel and address box around them. Handlers added with AddSelectionChangedHandler are
 * notified through OnSelectionChanged while eventsEnabled is true.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.IO;
using System.Threading;
using System.Windows.Forms;

public sealed class SupplierPicker : UserControl
{
    /// <summary>
    /// Double buffering, painting only in WM_PAINT and redrawing on resize keep redraws steady when
    /// ArrangeLayout moves children; Selectable and TabStop let the control itself take focus,
    /// since its inner text boxes and buttons have TabStop false.
    /// </summary>
    public SupplierPicker()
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
    /// When false, the handlers that would raise SelectionChanged skip it, but the selection and
    /// display still update.
    /// </summary>
    public bool GetEventsEnabled()
    {
        return this.eventsEnabled;
    }
    public void SetEventsEnabled(bool value)
    {
        this.eventsEnabled = value;
    }
    public bool GetCollapsed()
    {
        return this.collapsed;
    }
    /// <summary>
    /// Only an actual change re-runs UpdateButtons and ArrangeLayout; collapsing hides all four
    /// buttons, the pick button included.
    /// </summary>
    public void SetCollapsed(bool value)
    {
        if (this.collapsed != value)
        {
            this.collapsed = value;
            this.UpdateButtons();
            this.ArrangeLayout();
        }
    }
    public bool GetImageVisible()
    {
        return this.imageVisible;
    }
    public void SetImageVisible(bool value)
    {
        this.imageVisible = value;
        this.picPhoto.Visible = this.imageVisible;
        this.ArrangeLayout();
    }
    public bool GetNextVisible()
    {
        return this.nextVisible;
    }
    /// <summary>
    /// Shows btnNew directly; while collapsed, the next UpdateButtons hides it again.
    /// </summary>
    public void SetNextVisible(bool value)
    {
        this.nextVisible = value;
        this.btnNew.Visible = this.nextVisible;
        this.ArrangeLayout();
    }
    public bool GetPrevVisible()
    {
        return this.prevVisible;
    }
    public void SetPrevVisible(bool value)
    {
        this.prevVisible = value;
        this.btnEdit.Visible = this.prevVisible;
        this.ArrangeLayout();
    }
    public bool GetClearVisible()
    {
        return this.clearVisible;
    }
    public void SetClearVisible(bool value)
    {
        this.clearVisible = value;
        this.btnClear.Visible = this.clearVisible;
        this.ArrangeLayout();
    }
    public bool GetDetailsVisible()
    {
        return this.detailsVisible;
    }
    /// <summary>
    /// Only toggles the address box; unlike the other visibility setters it does not re-run
    /// ArrangeLayout.
    /// </summary>
    public void SetDetailsVisible(bool value)
    {
        this.detailsVisible = value;
        this.txtAddress.Visible = this.detailsVisible;
    }
    public bool GetFrameVisible()
    {
        return this.frameVisible;
    }
    /// <summary>
    /// Hiding the frame moves the name panel and buttons to the top-left corner and drops the
    /// 10-pixel inset ArrangeLayout keeps inside the frame.
    /// </summary>
    public void SetFrameVisible(bool value)
    {
        this.frameVisible = value;
        this.grpAddress.Visible = this.frameVisible;
        this.ArrangeLayout();
    }
    public Font GetTitleFont()
    {
        return this.titleFont;
    }
    public void SetTitleFont(Font value)
    {
        this.titleFont = value;
        this.txtName.Font = value;
    }
    public Font GetDetailsFont()
    {
        return this.detailsFont;
    }
    public void SetDetailsFont(Font value)
    {
        this.detailsFont = value;
        this.grpAddress.Font = value;
    }
    public int GetSpacing()
    {
        return this.spacing;
    }
    public void SetSpacing(int value)
    {
        this.spacing = value;
        this.ArrangeLayout();
    }
    public Color GetAccentColor()
    {
        return this.accentColor;
    }
    public void SetAccentColor(Color value)
    {
        this.accentColor = value;
        this.grpAddress.ForeColor = value;
    }
    public CodeTables.ServiceKinds.ServiceKind GetSource()
    {
        return this.source;
    }
    /// <summary>
    /// Source goes to the pick and edit dialogs and sets the group box caption; changing it does
    /// not reload the current record.
    /// </summary>
    public void SetSource(CodeTables.ServiceKinds.ServiceKind value)
    {
        this.source = value;
        this.grpAddress.Text = CodeTables.ServiceKinds.GetName(value);
    }
    public int GetSelectedIndex()
    {
        return this.selectedIndex;
    }
    /// <summary>
    /// There is no range check: any value, including -1, goes into LoadRecord's query, and
    /// UpdateButtons enables edit and clear for anything but -1.
    /// </summary>
    public void SetSelectedIndex(int value)
    {
        this.selectedIndex = value;
        this.LoadRecord(value);
        this.UpdateButtons();
    }
    /// <summary>
    /// Runs at load time, so layout uses the size and flags in effect then rather than the designer
    /// defaults alone.
    /// </summary>
    private void OnControlLoad(object sender, EventArgs e)
    {
        this.UpdateButtons();
        this.ArrangeLayout();
    }
    /// <summary>
    /// Visibility follows collapsed and the per-button flags, while enabled state follows the
    /// selection. Heights are pinned to the 22-pixel name panel so the buttons line up with it.
    /// </summary>
    private void UpdateButtons()
    {
        if (this.GetCollapsed())
        {
            this.btnNew.Visible = false;
            this.btnEdit.Visible = false;
            this.btnClear.Visible = false;
            this.btnPick.Visible = false;
        }
        else
        {
            this.btnNew.Visible = this.GetNextVisible();
            this.btnEdit.Visible = this.GetPrevVisible();
            this.btnClear.Visible = this.GetClearVisible();
            this.btnPick.Visible = true;
        }
        if (this.GetSelectedIndex() == -1)
        {
            this.btnEdit.Enabled = false;
            this.btnClear.Enabled = false;
        }
        else
        {
            this.btnEdit.Enabled = true;
            this.btnClear.Enabled = true;
        }
        this.pnlName.Height = 22;
        this.btnNew.Height = this.pnlName.Height;
        this.btnEdit.Height = this.pnlName.Height;
        this.btnClear.Height = this.pnlName.Height;
    }
    /// <summary>
    /// num is the x where the first visible button starts: the right boundary, which is the photo's
    /// Left or else Width minus the 10-pixel frame inset, minus the visible button widths. With the
    /// defaults, the photo at 340 and three 25-pixel buttons give num 265. Edit, new and clear then
    /// sit at 265, 290 and 315, the name panel is 265 − 10 − 5 = 250 wide and the address box is
    /// 250 + 75 + 5 = 330, matching the designer layout.
    /// </summary>
    private void ArrangeLayout()
    {
        this.pnlName.Width = this.Width;
        if (!this.frameVisible)
        {
            this.btnNew.Top = 0;
            this.btnEdit.Top = 0;
            this.btnClear.Top = 0;
            this.pnlName.Top = 0;
            this.pnlName.Left = 0;
        }
        else
        {
            this.btnNew.Top = 20;
            this.btnEdit.Top = 20;
            this.btnClear.Top = 20;
            this.pnlName.Top = 20;
            this.pnlName.Left = 10;
        }
        int num = ((this.GetImageVisible() ? this.picPhoto.Left : this.Width - (this.GetFrameVisible() ? 10 : 0)) - (this.btnEdit.Visible ? this.btnEdit.Width : 0) - (this.btnNew.Visible ? this.btnNew.Width : 0) - (this.btnClear.Visible ? this.btnClear.Width : 0));
        int num2 = num;
        // Buttons are placed left to right in the fixed order edit, new, clear, so hidden ones
        // leave no gap.
        if (this.btnEdit.Visible)
        {
            this.btnEdit.Left = num2;
            num2 += this.btnEdit.Width;
        }
        if (this.btnNew.Visible)
        {
            this.btnNew.Left = num2;
            num2 += this.btnNew.Width;
        }
        if (this.btnClear.Visible)
        {
            this.btnClear.Left = num2;
            num2 += this.btnClear.Width;
        }
        // The name panel starts at the 10-pixel frame inset, hence the subtraction; the spacing
        // gap is kept only when at least one button is shown.
        this.pnlName.Width = num - (this.GetFrameVisible() ? 10 : 0) - ((this.btnNew.Visible || this.btnEdit.Visible || this.btnClear.Visible) ? this.GetSpacing() : 0);
        // The address box spans the name panel, the buttons and the gap, so its right edge meets
        // the same boundary.
        this.txtAddress.Width = this.pnlName.Width + (this.btnEdit.Visible ? this.btnEdit.Width : 0) + (this.btnNew.Visible ? this.btnNew.Width : 0) + (this.btnClear.Visible ? this.btnClear.Width : 0) + ((this.btnNew.Visible || this.btnEdit.Visible || this.btnClear.Visible) ? this.GetSpacing() : 0);
        this.btnNew.Height = this.pnlName.Height;
        this.btnEdit.Height = this.pnlName.Height;
        this.btnClear.Height = this.pnlName.Height;
    }
    /// <summary>
    /// Does nothing in the designer or without a connection, leaving the shown fields as they were.
    /// Otherwise it opens a session from three statements, the last ending with the key, and fills
    /// name, address and photo, or clears all three when the session is empty.
    /// </summary>
    private void LoadRecord(int value)
    {
        if (!base.DesignMode && DatabaseHelper.ConnectionHolder.IsConnected())
        {
            DatabaseHelper.TableSession session = new DatabaseHelper.TableSession();
            session.Statements.fis.Add(StringTable.GetText(-399886970));
            session.Statements.fis.Add(StringTable.GetText(-399873210));
            session.Statements.fis.Add(StringTable.GetText(-399873229) + value.ToString());
            session.Open();
            if (!session.IsEmpty())
            {
                // Setting txtName.Text fires txtName_TextChanged when the text differs, which can
                // raise SelectionChanged.
                this.txtName.Text = DialogHelper5.FormatText(session.GetValue(StringTable.GetText(-399806817)).ToString(), session.GetValue(StringTable.GetText(-399870418)).ToString(), session.GetValue(StringTable.GetText(-399873622)).ToString(), session.GetValue(StringTable.GetText(-399805287)).ToString(), session.GetValue(StringTable.GetText(-399772667)).ToString());
                this.txtAddress.Text = session.GetValue(StringTable.GetText(-399772646)).ToString() + StringTable.GetText(-399803696) + session.GetValue(StringTable.GetText(-399772181)).ToString() + StringTable.GetText(-399803696) + session.GetValue(StringTable.GetText(-399772215)).ToString() + StringTable.GetText(-399803696) + session.GetValue(StringTable.GetText(-399772222)).ToString();
                try
                {
                    // The photo is decoded only from a non-null, non-empty byte array; anything
                    // else clears it.
                    if (session.GetValue(StringTable.GetText(-399823477)) != DBNull.Value && ((byte[])session.GetValue(StringTable.GetText(-399823477))).Length > 0)
                    {
                        this.picPhoto.SetMainImage(Image.FromStream(new MemoryStream((byte[])session.GetValue(StringTable.GetText(-399823477)))));
                    }
                    else
                    {
                        this.picPhoto.SetMainImage((Image)null);
                    }
                }
                catch (Exception ex)
                {
                    // A failure only reports the message: the name and address set above stay, and
                    // the photo keeps its previous image.
                    MessageBox.Show(StringTable.GetText(-399823503) + ex.Message);
                }
            }
            else
            {
                this.txtName.Text = string.Empty;
                this.txtAddress.Text = string.Empty;
                this.picPhoto.SetMainImage((Image)null);
            }
            // The session is closed with Close before it is disposed.
            session.Close();
            session.Dispose();
        }
    }
    /// <summary>
    /// Opens the picker at 500 × 300 just below the name panel. x is the form's left plus its side
    /// border plus this control's x in the form's client area plus the panel's Left. y adds the
    /// title bar height and the panel's Height instead.
    /// </summary>
    private void btnPick_MouseClick(object sender, MouseEventArgs e)
    {
        int num = DialogHelper5.ShowPositionedDialog(sender, base.ParentForm.Left + CommonLib.WinForm.GetSideBorderWidth(base.ParentForm) + base.FindForm().PointToClient(base.Parent.PointToScreen(base.Location)).X + this.pnlName.Left, base.ParentForm.Top + CommonLib.WinForm.GetTitleBarHeight(base.ParentForm) + base.FindForm().PointToClient(base.Parent.PointToScreen(base.Location)).Y + this.pnlName.Top + this.pnlName.Height, 500, 300, this.GetSource(), this.GetSelectedIndex());
        // A result of -1 or the current key changes nothing. SelectionChanged is not raised here
        // directly, only through txtName_TextChanged when the loaded name differs.
        if (num != -1 && num != this.GetSelectedIndex())
        {
            this.SetSelectedIndex(num);
            this.LoadRecord(this.GetSelectedIndex());
            this.UpdateButtons();
        }
    }
    /// <summary>
    /// Any change of the name text, including the one LoadRecord makes, is reported as a selection
    /// change while events are enabled.
    /// </summary>
    private void txtName_TextChanged(object sender, EventArgs e)
    {
        bool enabled = this.GetEventsEnabled();
        if (enabled)
        {
            this.OnSelectionChanged(e);
        }
    }
    /// <summary>
    /// Passes -1 as the starting key; when TryEditValue returns true, the key it writes back
    /// becomes the selection and SelectionChanged is raised.
    /// </summary>
    private void btnNew_Click(object sender, EventArgs e)
    {
        int num = -1;
        if (DialogHelper5.TryEditValue(ref num, this.GetSource()))
        {
            this.SetSelectedIndex(num);
            this.LoadRecord(this.GetSelectedIndex());
            this.UpdateButtons();
            bool enabled = this.GetEventsEnabled();
            if (enabled)
            {
                this.OnSelectionChanged(e);
            }
        }
    }
    /// <summary>
    /// Passes the current key; on a true return the written-back key is selected and reloaded,
    /// without raising SelectionChanged directly.
    /// </summary>
    private void btnEdit_Click(object sender, EventArgs e)
    {
        int num = this.GetSelectedIndex();
        if (DialogHelper5.TryEditValue(ref num, this.GetSource()))
        {
            this.SetSelectedIndex(num);
            this.LoadRecord(this.GetSelectedIndex());
            this.UpdateButtons();
        }
    }
    /// <summary>
    /// After a Yes, the selection becomes -1, the record is reloaded for that key and edit and
    /// clear are disabled; a No changes nothing.
    /// </summary>
    private void btnClear_Click(object sender, EventArgs e)
    {
        if (MessageBox.Show(StringTable.GetText(-399889719), StringTable.GetText(-399807172), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            this.SetSelectedIndex(-1);
            this.LoadRecord(this.GetSelectedIndex());
            this.UpdateButtons();
            bool enabled = this.GetEventsEnabled();
            if (enabled)
            {
                this.OnSelectionChanged(e);
            }
        }
    }
    /// <summary>
    /// Delegate.Combine builds a new invocation list, and CompareExchange stores it only if the
    /// field still holds the list that was read; otherwise the loop retries, so concurrent adds are
    /// not lost.
    /// </summary>
    public void AddSelectionChangedHandler(SupplierPicker.SelectionChangedHandler e)
    {
        SupplierPicker.SelectionChangedHandler handler = this.selectionChanged;
        SupplierPicker.SelectionChangedHandler handler2;
        do
        {
            handler2 = handler;
            SupplierPicker.SelectionChangedHandler value = (SupplierPicker.SelectionChangedHandler)Delegate.Combine(handler2, e);
            handler = Interlocked.CompareExchange<SupplierPicker.SelectionChangedHandler>(ref this.selectionChanged, value, handler2);
        }
        while (handler != handler2);
    }
    /// <summary>
    /// Uses the same retry loop with Delegate.Remove; removing a handler that was never added
    /// leaves the list as it was.
    /// </summary>
    public void RemoveSelectionChangedHandler(SupplierPicker.SelectionChangedHandler e)
    {
        SupplierPicker.SelectionChangedHandler handler = this.selectionChanged;
        SupplierPicker.SelectionChangedHandler handler2;
        do
        {
            handler2 = handler;
            SupplierPicker.SelectionChangedHandler value = (SupplierPicker.SelectionChangedHandler)Delegate.Remove(handler2, e);
            handler = Interlocked.CompareExchange<SupplierPicker.SelectionChangedHandler>(ref this.selectionChanged, value, handler2);
        }
        while (handler != handler2);
    }
    /// <summary>
    /// With no subscribers the field is null and nothing is raised; otherwise this control is the
    /// sender.
    /// </summary>
    protected void OnSelectionChanged(EventArgs e)
    {
        if (this.selectionChanged != null)
        {
            this.selectionChanged(this, e);
        }
    }
    /// <summary>
    /// components owns the tooltip, so disposing it releases the tooltip; the base call disposes
    /// the child controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// The positions set here equal what ArrangeLayout computes for the default 480-wide control.
    /// grpAddress is docked to fill and added last, so it sits at the back of the z-order and the
    /// other children draw over it.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(SupplierPicker));
        this.grpAddress = new GroupBox();
        this.txtAddress = new TextBox();
        this.toolTip = new ToolTip(this.components);
        this.txtName = new TextBox();
        this.pnlName = new Panel();
        this.btnPick = new GlowButton();
        this.btnClear = new GlowButton();
        this.btnNew = new GlowButton();
        this.btnEdit = new GlowButton();
        this.picPhoto = new PhotoBox();
        this.pnlName.SuspendLayout();
        base.SuspendLayout();
        this.grpAddress.BackColor = SystemColors.Control;
        this.grpAddress.Dock = DockStyle.Fill;
        this.grpAddress.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.grpAddress.ForeColor = Color.SteelBlue;
        this.grpAddress.Location = new Point(0, 0);
        this.grpAddress.Name = StringTable.GetText(-399889753);
        this.grpAddress.Size = new Size(480, 150);
        this.grpAddress.TabIndex = 5;
        this.grpAddress.TabStop = false;
        this.grpAddress.Text = StringTable.GetText(-399889740);
        this.txtAddress.AcceptsTab = true;
        this.txtAddress.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
        this.txtAddress.BackColor = Color.WhiteSmoke;
        this.txtAddress.Cursor = Cursors.Default;
        this.txtAddress.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.txtAddress.Location = new Point(10, 50);
        this.txtAddress.Margin = new Padding(0);
        this.txtAddress.Multiline = true;
        this.txtAddress.Name = StringTable.GetText(-399879645);
        this.txtAddress.ReadOnly = true;
        this.txtAddress.ScrollBars = ScrollBars.Vertical;
        this.txtAddress.Size = new Size(330, 90);
        this.txtAddress.TabIndex = 3;
        this.txtAddress.TabStop = false;
        this.txtName.BackColor = Color.WhiteSmoke;
        this.txtName.Dock = DockStyle.Fill;
        this.txtName.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.txtName.ForeColor = Color.Black;
        this.txtName.Location = new Point(0, 0);
        this.txtName.Margin = new Padding(0);
        this.txtName.Multiline = true;
        this.txtName.Name = StringTable.GetText(-399889791);
        this.txtName.ReadOnly = true;
        this.txtName.Size = new Size(250, 22);
        this.txtName.TabIndex = 153;
        this.txtName.TabStop = false;
        this.txtName.Tag = string.Empty;
        this.txtName.TextChanged += new EventHandler(this.txtName_TextChanged);
        this.pnlName.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
        this.pnlName.BackColor = Color.WhiteSmoke;
        this.pnlName.Controls.Add(this.btnPick);
        this.pnlName.Controls.Add(this.txtName);
        this.pnlName.Location = new Point(10, 20);
        this.pnlName.Name = StringTable.GetText(-399889775);
        this.pnlName.Size = new Size(250, 22);
        this.pnlName.TabIndex = 156;
        this.btnPick.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.btnPick.BackColor = Color.Transparent;
        this.btnPick.SetHighlightColor(Color.FromArgb(254, 255, 255, 255));
        this.btnPick.SetHoverHighlightColor(Color.FromArgb(254, 255, 255, 255));
        this.btnPick.SetHoverBorderWidth(1);
        this.btnPick.SetTextPadding(5);
        this.btnPick.SetBorderColor(Color.FromArgb(171, 173, 179));
        this.btnPick.SetHoverBorderColor(Color.FromArgb(227, 233, 239));
        this.btnPick.SetBorderWidth(1);
        this.btnPick.SetGradientBottomColor(Color.FromArgb(190, 230, 253));
        this.btnPick.SetHoverTopColor(Color.FromArgb(169, 219, 246));
        this.btnPick.SetAnimatePress(true);
        this.btnPick.SetCompositingQuality(CompositingQuality.HighQuality);
        this.btnPick.SetCornerRadius(0);
        this.btnPick.Cursor = Cursors.Hand;
        this.btnPick.SetGlowMode(ButtonState.Hover);
        this.btnPick.Dock = DockStyle.Right;
        this.btnPick.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.btnPick.SetTextHighlightColor(Color.AliceBlue);
        this.btnPick.SetNormalImage((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399889824)));
        this.btnPick.SetImageOffsetX(0);
        this.btnPick.SetPulsing(false);
        this.btnPick.SetPulseInterval(700);
        this.btnPick.Location = new Point(225, 0);
        this.btnPick.Margin = new Padding(0);
        this.btnPick.Name = StringTable.GetText(-399889847);
        this.btnPick.SetShadowMode(ImageLayout3.Horizontal);
        this.btnPick.SetFocusState(ImageLayout2.Gradient);
        this.btnPick.Size = new Size(25, 22);
        this.btnPick.SetSmoothingMode(SmoothingMode.AntiAlias);
        this.btnPick.SetIconAlignment(ButtonBorderStyle.None);
        this.btnPick.SetSecondaryText(string.Empty);
        this.btnPick.SetTextColor(Color.Black);
        this.btnPick.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
        this.btnPick.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.btnPick.SetGlowRadius(0);
        this.btnPick.TabIndex = 155;
        this.btnPick.TabStop = false;
        this.btnPick.Tag = StringTable.GetText(-399809906);
        this.btnPick.SetGlowSpacing(0);
        this.btnPick.SetBlinking(false);
        this.btnPick.SetBlinkInterval(700);
        this.btnPick.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        this.btnPick.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        this.btnPick.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        this.btnPick.SetTextShadowOffset(0);
        this.toolTip.SetToolTip(this.btnPick, StringTable.GetText(-399871435));
        this.btnPick.SetGradientTopColor(Color.FromArgb(234, 246, 253));
        this.btnPick.SetGradientMidColor(Color.FromArgb(217, 240, 252));
        this.btnPick.SetAnimateHover(true);
        this.btnPick.MouseClick += new MouseEventHandler(this.btnPick_MouseClick);
        this.btnClear.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.btnClear.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        this.btnClear.BackColor = Color.Transparent;
        this.btnClear.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        this.btnClear.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        this.btnClear.SetHoverBorderWidth(0);
        this.btnClear.SetTextPadding(5);
        this.btnClear.SetBorderColor(Color.White);
        this.btnClear.SetHoverBorderColor(Color.Silver);
        this.btnClear.SetBorderWidth(1);
        this.btnClear.SetGradientBottomColor(Color.Silver);
        this.btnClear.SetHoverTopColor(Color.Gainsboro);
        this.btnClear.SetAnimatePress(true);
        this.btnClear.SetCompositingQuality(CompositingQuality.HighQuality);
        this.btnClear.SetCornerRadius(2);
        this.btnClear.Cursor = Cursors.Hand;
        this.btnClear.SetGlowMode(ButtonState.Pressed);
        this.btnClear.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.btnClear.ForeColor = SystemColors.ControlText;
        this.btnClear.SetTextHighlightColor(Color.AliceBlue);
        this.btnClear.SetNormalImage((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399812024)));
        this.btnClear.SetImageOffsetX(0);
        this.btnClear.SetPulsing(false);
        this.btnClear.SetPulseInterval(700);
        this.btnClear.Location = new Point(315, 20);
        this.btnClear.Margin = new Padding(0);
        this.btnClear.Name = StringTable.GetText(-399812015);
        this.btnClear.SetShadowMode(ImageLayout3.Horizontal);
        this.btnClear.SetFocusState(ImageLayout2.GradientAndGlow);
        this.btnClear.Size = new Size(25, 22);
        this.btnClear.SetSmoothingMode(SmoothingMode.AntiAlias);
        this.btnClear.SetIconAlignment(ButtonBorderStyle.None);
        this.btnClear.SetSecondaryText(string.Empty);
        this.btnClear.SetTextColor(Color.Black);
        this.btnClear.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
        this.btnClear.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.btnClear.SetGlowRadius(0);
        this.btnClear.TabIndex = 157;
        this.btnClear.TabStop = false;
        this.btnClear.Tag = StringTable.GetText(-399809906);
        this.btnClear.SetGlowSpacing(0);
        this.btnClear.SetBlinking(false);
        this.btnClear.SetBlinkInterval(700);
        this.btnClear.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        this.btnClear.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        this.btnClear.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        this.btnClear.SetTextShadowOffset(0);
        this.toolTip.SetToolTip(this.btnClear, StringTable.GetText(-399813362));
        this.btnClear.SetGradientTopColor(Color.WhiteSmoke);
        this.btnClear.SetGradientMidColor(Color.LightGray);
        this.btnClear.SetAnimateHover(true);
        this.btnClear.Click += new EventHandler(this.btnClear_Click);
        this.btnNew.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.btnNew.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        this.btnNew.BackColor = Color.Transparent;
        this.btnNew.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        this.btnNew.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        this.btnNew.SetHoverBorderWidth(0);
        this.btnNew.SetTextPadding(5);
        this.btnNew.SetBorderColor(Color.White);
        this.btnNew.SetHoverBorderColor(Color.Silver);
        this.btnNew.SetBorderWidth(1);
        this.btnNew.SetGradientBottomColor(Color.Silver);
        this.btnNew.SetHoverTopColor(Color.Gainsboro);
        this.btnNew.SetAnimatePress(true);
        this.btnNew.SetCompositingQuality(CompositingQuality.HighQuality);
        this.btnNew.SetCornerRadius(2);
        this.btnNew.Cursor = Cursors.Hand;
        this.btnNew.SetGlowMode(ButtonState.Pressed);
        this.btnNew.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.btnNew.SetTextHighlightColor(Color.AliceBlue);
        this.btnNew.SetNormalImage((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399811587)));
        this.btnNew.SetImageOffsetX(0);
        this.btnNew.SetPulsing(false);
        this.btnNew.SetPulseInterval(700);
        this.btnNew.Location = new Point(290, 20);
        this.btnNew.Margin = new Padding(0);
        this.btnNew.Name = StringTable.GetText(-399811639);
        this.btnNew.SetShadowMode(ImageLayout3.Horizontal);
        this.btnNew.SetFocusState(ImageLayout2.GradientAndGlow);
        this.btnNew.Size = new Size(25, 22);
        this.btnNew.SetSmoothingMode(SmoothingMode.AntiAlias);
        this.btnNew.SetIconAlignment(ButtonBorderStyle.None);
        this.btnNew.SetSecondaryText(string.Empty);
        this.btnNew.SetTextColor(Color.Black);
        this.btnNew.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
        this.btnNew.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.btnNew.SetGlowRadius(0);
        this.btnNew.TabIndex = 151;
        this.btnNew.TabStop = false;
        this.btnNew.Tag = StringTable.GetText(-399809906);
        this.btnNew.SetGlowSpacing(0);
        this.btnNew.SetBlinking(false);
        this.btnNew.SetBlinkInterval(700);
        this.btnNew.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        this.btnNew.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        this.btnNew.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        this.btnNew.SetTextShadowOffset(0);
        this.toolTip.SetToolTip(this.btnNew, StringTable.GetText(-399811617));
        this.btnNew.SetGradientTopColor(Color.WhiteSmoke);
        this.btnNew.SetGradientMidColor(Color.LightGray);
        this.btnNew.SetAnimateHover(true);
        this.btnNew.Click += new EventHandler(this.btnNew_Click);
        this.btnEdit.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.btnEdit.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        this.btnEdit.BackColor = Color.Transparent;
        this.btnEdit.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        this.btnEdit.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        this.btnEdit.SetHoverBorderWidth(0);
        this.btnEdit.SetTextPadding(5);
        this.btnEdit.SetBorderColor(Color.White);
        this.btnEdit.SetHoverBorderColor(Color.Silver);
        this.btnEdit.SetBorderWidth(1);
        this.btnEdit.SetGradientBottomColor(Color.Silver);
        this.btnEdit.SetHoverTopColor(Color.Gainsboro);
        this.btnEdit.SetAnimatePress(true);
        this.btnEdit.SetCompositingQuality(CompositingQuality.HighQuality);
        this.btnEdit.SetCornerRadius(2);
        this.btnEdit.Cursor = Cursors.Hand;
        this.btnEdit.SetGlowMode(ButtonState.Pressed);
        this.btnEdit.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.btnEdit.SetTextHighlightColor(Color.AliceBlue);
        this.btnEdit.SetNormalImage((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399812048)));
        this.btnEdit.SetImageOffsetX(0);
        this.btnEdit.SetPulsing(false);
        this.btnEdit.SetPulseInterval(700);
        this.btnEdit.Location = new Point(265, 20);
        this.btnEdit.Margin = new Padding(0);
        this.btnEdit.Name = StringTable.GetText(-399812065);
        this.btnEdit.SetShadowMode(ImageLayout3.Horizontal);
        this.btnEdit.SetFocusState(ImageLayout2.GradientAndGlow);
        this.btnEdit.Size = new Size(25, 22);
        this.btnEdit.SetSmoothingMode(SmoothingMode.AntiAlias);
        this.btnEdit.SetIconAlignment(ButtonBorderStyle.None);
        this.btnEdit.SetSecondaryText(string.Empty);
        this.btnEdit.SetTextColor(Color.Black);
        this.btnEdit.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
        this.btnEdit.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.btnEdit.SetGlowRadius(0);
        this.btnEdit.TabIndex = 152;
        this.btnEdit.TabStop = false;
        this.btnEdit.Tag = StringTable.GetText(-399809906);
        this.btnEdit.SetGlowSpacing(0);
        this.btnEdit.SetBlinking(false);
        this.btnEdit.SetBlinkInterval(700);
        this.btnEdit.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        this.btnEdit.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        this.btnEdit.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        this.btnEdit.SetTextShadowOffset(0);
        this.toolTip.SetToolTip(this.btnEdit, StringTable.GetText(-399811604));
        this.btnEdit.SetGradientTopColor(Color.WhiteSmoke);
        this.btnEdit.SetGradientMidColor(Color.LightGray);
        this.btnEdit.SetAnimateHover(true);
        this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
        this.picPhoto.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        this.picPhoto.BackColor = Color.Transparent;
        this.picPhoto.BackgroundImage = (Image)componentResourceManager.GetObject(StringTable.GetText(-399826182));
        this.picPhoto.BackgroundImageLayout = ImageLayout.None;
        this.picPhoto.SetMainImageContainerSize(new Size(115, 115));
        this.picPhoto.SetBottomIconPadding(10);
        this.picPhoto.SetFailSafeImage((Image)componentResourceManager.GetObject(StringTable.GetText(-399826217)));
        this.picPhoto.SetShareText(string.Empty);
        this.picPhoto.SetMainImage((Image)null);
        this.picPhoto.SetPictureLocation(new Point(13, 12));
        this.picPhoto.SetPictureSize(new Size(110, 110));
        this.picPhoto.SetPictureSizeMode(PictureBoxSizeMode.Zoom);
        this.picPhoto.SetIconFolderText(StringTable.GetText(-399879395));
        this.picPhoto.Location = new Point(340, 11);
        this.picPhoto.Margin = new Padding(0);
        this.picPhoto.Name = StringTable.GetText(-399826249);
        this.picPhoto.SetShowIcons(false);
        this.picPhoto.Size = new Size(135, 135);
        this.picPhoto.TabIndex = 154;
        this.picPhoto.TabStop = false;
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.None;
        base.Controls.Add(this.pnlName);
        base.Controls.Add(this.btnClear);
        base.Controls.Add(this.btnNew);
        base.Controls.Add(this.btnEdit);
        base.Controls.Add(this.picPhoto);
        base.Controls.Add(this.txtAddress);
        base.Controls.Add(this.grpAddress);
        base.Name = StringTable.GetText(-399889832);
        base.Size = new Size(480, 150);
        base.Load += new EventHandler(this.OnControlLoad);
        this.pnlName.ResumeLayout(false);
        this.pnlName.PerformLayout();
        base.ResumeLayout(false);
        base.PerformLayout();
    }
    public delegate void SelectionChangedHandler(object sender, EventArgs e);
    private bool collapsed;
    private bool clearVisible;
    private SupplierPicker.SelectionChangedHandler selectionChanged;
    private IContainer components;
    private GroupBox grpAddress;
    private TextBox txtAddress;
    private ToolTip toolTip;
    private TextBox txtName;
    private GlowButton btnEdit;
    private GlowButton btnNew;
    private PhotoBox picPhoto;
    private GlowButton btnPick;
    private Panel pnlName;
    private GlowButton btnClear;
    /// <summary>
    /// Defaults to true, so SelectionChanged is raised until a host turns it off.
    /// </summary>
    private bool eventsEnabled = true;
    private bool imageVisible = true;
    private bool nextVisible = true;
    private bool prevVisible = true;
    private bool detailsVisible = true;
    private bool frameVisible = true;
    /// <summary>
    /// Applied to txtName only through SetTitleFont; until then the name box uses the designer's
    /// font.
    /// </summary>
    private Font titleFont = new Font(StringTable.GetText(-399803699), 8f, FontStyle.Regular);
    private Font detailsFont = new Font(StringTable.GetText(-399803699), 8f, FontStyle.Regular);
    /// <summary>
    /// Pixel gap between the name panel and the first visible button.
    /// </summary>
    private int spacing = 5;
    private Color accentColor = Color.SteelBlue;
    private CodeTables.ServiceKinds.ServiceKind source = CodeTables.ServiceKinds.ServiceKind.Supplier;
    /// <summary>
    /// -1 means no selection, so edit and clear start disabled and nothing is loaded until a key is
    /// set.
    /// </summary>
    private int selectedIndex = -1;
}
