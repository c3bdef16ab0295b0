/*
 * Builds a one-line input control: a borderless inner text box between two dividers and two small
 * image buttons, drawn over a white rounded frame whose border turns LightSteelBlue while the
 * pointer is over any part. Pressing Return in the box or clicking the right button raises the
 * Submitted handlers. The left button opens a column chooser just above itself, passing it the
 * text of the file named by FilePath together with Caption and Hint. Text reports an empty string
 * while the inner box shows its hint colour.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.IO;
using System.Collections.Generic;
using CommonLib;

public sealed class SearchTextBox : System.Windows.Forms.UserControl
{
    public delegate void SubmitHandler(object sender, EventArgs e);
    public delegate void ChangedHandler(object sender, EventArgs e);

    /// <summary>
    /// ReadFileContent strips the data folder prefix and then adds it back, so this path may be
    /// given either inside that folder or relative to it.
    /// </summary>
    private string filePath = string.Empty;
    private string caption = string.Empty;
    private string hint = string.Empty;

    /// <summary>
    /// Caches the last value given to Text; the getter overwrites it from the inner box on each
    /// read.
    /// </summary>
    [Bindable(true)]
    [Browsable(true)]
    [EditorBrowsable(EditorBrowsableState.Always)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    private string textValue = string.Empty;

    /// <summary>
    /// Set by mouse enter and cleared by mouse leave on the control or any of its parts; OnPaint
    /// uses it to pick the border colour.
    /// </summary>
    private bool isHovered;
    /// <summary>
    /// These handler lists change only through the Add and Remove methods below, which swap them
    /// with Interlocked.CompareExchange.
    /// </summary>
    private SubmitHandler submitted;
    private ChangedHandler changed;
    private IContainer components;

    private ImageButton2 openFileButton;
    private ImageButton2 editButton;
    private ToolTip toolTip;
    private InputTextBox valueTextBox;
    private DividerControl leftSideArc;
    private DividerControl rightSideArc;


    public string FilePath() { return filePath; }
    public void FilePath(string value) { filePath = value; }
    public string Caption() { return caption; }
    public void Caption(string value) { caption = value; }
    public string Hint() { return hint; }
    public void Hint(string value) { hint = value; }

    /// <summary>
    /// InitializeComponent leaves the inner box with black text. The constructor then puts the hint
    /// word into the box and colours it LightGray, the same colour given to SetHintColor, so Text
    /// reads as empty until that colour changes.
    /// </summary>
    public SearchTextBox()
    {
        this.InitializeComponent();
        this.valueTextBox.Text = "Wert";
        this.valueTextBox.SetHintText("Wert");
        this.valueTextBox.ForeColor = Color.LightGray;
    }

    public override string Text
    {
        get
        {
            // Text reads as empty whenever the inner box's ForeColor equals GetHintColor(). The setter does
            // not change the colour, so what it sets can still read back as empty.
            if (valueTextBox.ForeColor != valueTextBox.GetHintColor())
                textValue = valueTextBox.Text;
            else
                textValue = string.Empty;

            return textValue;
        }

        set
        {
            textValue = value;
            valueTextBox.Text = textValue;
        }

    }

    /// <summary>
    /// Fills a white rounded rectangle of radius 8 over the whole control, then outlines the same
    /// shape in Gainsboro, or in LightSteelBlue while isHovered is set.
    /// </summary>
    protected override void OnPaint(PaintEventArgs e)
    {
        e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
        e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
        e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
        this.SuspendLayout();

        TextPainter.FillRoundedRect(e.Graphics, new Rectangle(0, 0, this.Width, this.Height), 8, new SolidBrush(Color.White), BorderFlags.All);

        {
            Color borderColor = Color.Gainsboro;
            if (isHovered) borderColor = Color.LightSteelBlue;
            TextPainter.DrawRoundedRect(e.Graphics, new Rectangle(0, 0, this.Width, this.Height), 8, new Pen(borderColor), BorderFlags.All);
        }

        this.ResumeLayout(true);
    }


    #region

    protected override void OnEnter(EventArgs e)
    {
        base.OnEnter(e);
    }

    //--------------------------------------------------

    protected override void OnLeave(EventArgs e)
    {
        base.OnLeave(e);
    }

    //--------------------------------------------------

    protected override void OnKeyDown(KeyEventArgs e)
    {
        base.OnKeyDown(e);
    }

    //--------------------------------------------------

    protected override void OnKeyUp(KeyEventArgs e)
    {
        base.OnKeyUp(e);
    }

    //--------------------------------------------------

    protected override void OnKeyPress(KeyPressEventArgs e)
    {
        base.OnKeyPress(e);
    }

    //--------------------------------------------------

    protected override void OnMouseDown(MouseEventArgs e)
    {
        base.OnMouseDown(e);
    }

    //--------------------------------------------------

    protected override void OnMouseUp(MouseEventArgs e)
    {
        base.OnMouseUp(e);
    }

    //--------------------------------------------------

    protected override void OnMouseEnter(EventArgs e)
    {
        base.OnMouseEnter(e);

        // Invalidate makes OnPaint run again, so the border follows the new hover state.
        isHovered = true;
        this.Invalidate();
    }

    //--------------------------------------------------

    protected override void OnMouseLeave(EventArgs e)
    {
        base.OnMouseLeave(e);

        isHovered = false;
        this.Invalidate();
    }

    //--------------------------------------------------

    private void OnPartMouseEnter(object sender, EventArgs e)
    {
        // Each child control raises its own MouseEnter and MouseLeave, so routing them to these
        // overrides keeps the border highlighted while the pointer is over a part.
        this.OnMouseEnter(e);
    }

    //--------------------------------------------------

    private void OnPartMouseLeave(object sender, EventArgs e)
    {
        this.OnMouseLeave(e);
    }

    //--------------------------------------------------

    private void OnSubmit(object sender, EventArgs e)
    {
        // Serves both the Return key and the open button's Click; handlers always receive this
        // control as sender and a new EventArgs.
        this.RaiseSubmitted(new EventArgs());
    }

    //--------------------------------------------------

    private string ReadFileContent()
    {
        // Removes every occurrence of the data folder path from FilePath and puts it back in
        // front, so both forms resolve into that folder: with data folder C:\Data\ and FilePath
        // C:\Data\a.txt or a.txt, the file read is C:\Data\a.txt. A missing file gives an empty
        // string.
        string content = string.Empty;

        if (File.Exists(PathService.GetDataFolder() + FilePath().Replace(PathService.GetDataFolder(), string.Empty)))
        {

            content = File.ReadAllText(PathService.GetDataFolder() + this.FilePath().Replace(PathService.GetDataFolder(), string.Empty));
        }

        return content;
    }

    //--------------------------------------------------

    private void OnValueKeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            this.OnSubmit(sender, e);
        }
    }

    //--------------------------------------------------

    private void OnValueKeyUp(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            e.Handled = true;
        }
    }

    //--------------------------------------------------

    private void OnValueMouseUp(object sender, MouseEventArgs e)
    {
    }

    //--------------------------------------------------

    private void OnEditButtonMouseDown(object sender, MouseEventArgs e)
    {
    }

    //--------------------------------------------------

    private void OnEditButtonMouseUp(object sender, MouseEventArgs e)
    {
        // Places a 200 by 200 dialog 4 pixels above the edit button in screen coordinates. For
        // example, form top 100, title bar 30, control at client Y 50 and button top 2 give 100 +
        // 30 + 50 + 2 - 200 - 4 = -22, and ClampToWorkingArea then receives that point with the
        // size. ParentForm and Parent must be set, so the control has to sit on a form.
        Size size = new Size(200, 200);
        int left = this.ParentForm.Left + CommonLib.WinForm.GetSideBorderWidth(this.ParentForm) + this.FindForm().PointToClient(this.Parent.PointToScreen(this.Location)).X + editButton.Left;
        int top = this.ParentForm.Top + CommonLib.WinForm.GetTitleBarHeight(this.ParentForm) + this.FindForm().PointToClient(this.Parent.PointToScreen(this.Location)).Y + editButton.Top - size.Height - 4;
        Point location =
        CommonLib.WinForm.ClampToWorkingArea(new Point(left, top), new Size(size.Width, size.Height));

        // The dialog receives the file text, caption and hint; its return value is not used, and
        // focus then goes back to the inner box.
        Dialogs.ColumnChooserDialog.ChooseColumnsAt(location, size, ReadFileContent(), Caption(), Hint());
        valueTextBox.Focus();
    }

    #endregion event


    #region Custom Events

    //--------------------------------------------------

    public void AddSubmitted(SubmitHandler handler)
    {

        // Combines the handler with the last value read and stores the result only if the field
        // still holds that value. Otherwise CompareExchange returns the newer list and the loop
        // retries on it, so a concurrent add or remove is not lost.
        SubmitHandler current = submitted;
        SubmitHandler previous;
        do
        {
            previous = current;
            SubmitHandler combined =
            (SubmitHandler)Delegate.Combine(previous, handler);

            current =
            System.Threading.Interlocked.CompareExchange(
            ref submitted, combined, previous);


        } while (current != previous);

    }

    //--------------------------------------------------

    public void RemoveSubmitted(SubmitHandler handler)
    {

        // Uses the same retry loop; Delegate.Remove leaves the list unchanged when the handler is
        // absent and gives null once the last handler is gone.
        SubmitHandler current = submitted;
        SubmitHandler previous;
        do
        {
            previous = current;
            SubmitHandler remaining =
            (SubmitHandler)Delegate.Remove(previous, handler);

            current =
            System.Threading.Interlocked.CompareExchange(
            ref submitted, remaining, previous);


        } while (current != previous);

    }

    //--------------------------------------------------

    protected void RaiseSubmitted(EventArgs e)
    {
        if (submitted != null)
            submitted(this, e);
    }

    //--------------------------------------------------

    public void AddChanged(ChangedHandler handler)
    {

        ChangedHandler current = changed;
        ChangedHandler previous;
        do
        {
            previous = current;
            ChangedHandler combined =
            (ChangedHandler)Delegate.Combine(previous, handler);

            current =
            System.Threading.Interlocked.CompareExchange(
            ref changed, combined, previous);


        } while (current != previous);

    }

    //--------------------------------------------------

    public void RemoveChanged(ChangedHandler handler)
    {

        ChangedHandler current = changed;
        ChangedHandler previous;
        do
        {
            previous = current;
            ChangedHandler remaining =
            (ChangedHandler)Delegate.Remove(previous, handler);

            current =
            System.Threading.Interlocked.CompareExchange(
            ref changed, remaining, previous);


        } while (current != previous);

    }

    //--------------------------------------------------

    protected void RaiseChanged(EventArgs e)
    {
        if (changed != null)
            changed(this, e);
    }

    //--------------------------------------------------
    #endregion Custom Events


    #region Program

    protected override void Dispose(bool disposing)
    {
        // components owns the tooltip, so it is disposed only when disposing is true.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Wires the parts: the inner box handles Return, the edit button opens the dialog on mouse up,
    /// the open button submits on Click, and all five route hover to the control. Docking runs from
    /// the last added control back to the first, so with padding 5 the 225-pixel width splits as 5
    /// + 14 edit button + 8 divider + 171 text box + 8 divider + 14 open button + 5 = 225.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        ComponentResourceManager rm = new ComponentResourceManager(typeof(SearchTextBox));
        this.toolTip = new ToolTip(this.components);
        this.valueTextBox = new InputTextBox();
        this.rightSideArc = new DividerControl();
        this.leftSideArc = new DividerControl();
        this.editButton = new ImageButton2();
        this.openFileButton = new ImageButton2();
        this.SuspendLayout();
        // 
        // txtValue
        // 
        this.valueTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.valueTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
        this.valueTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.valueTextBox.ForeColor = System.Drawing.Color.Black;
        this.valueTextBox.Location = new System.Drawing.Point(27, 2);
        this.valueTextBox.Name = "txtValue";
        this.valueTextBox.Size = new System.Drawing.Size(171, 13);
        this.valueTextBox.TabIndex = 186;
        this.valueTextBox.SetTextColor(System.Drawing.Color.Black);
        this.valueTextBox.SetHintEnabled(true);
        this.valueTextBox.SetHintColor(Color.LightGray);
        this.valueTextBox.SetHintText("Wert");
        this.valueTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnValueKeyDown);
        this.valueTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnValueKeyUp);
        this.valueTextBox.MouseEnter += new System.EventHandler(this.OnPartMouseEnter);
        this.valueTextBox.MouseLeave += new System.EventHandler(this.OnPartMouseLeave);
        this.valueTextBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnValueMouseUp);
        // 
        // rightSideArc
        // 
        this.rightSideArc.SetAlignment(DividerControl.LineAlignment.Center);
        this.rightSideArc.BackColor = System.Drawing.Color.Transparent;
        this.rightSideArc.SetEndOffset(1);
        this.rightSideArc.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        this.rightSideArc.SetHighlightColor(System.Drawing.Color.FromArgb(50, 255, 255, 255));
        this.rightSideArc.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.rightSideArc.Dock = System.Windows.Forms.DockStyle.Right;
        this.rightSideArc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.rightSideArc.SetLeftOffset(1);
        this.rightSideArc.Location = new System.Drawing.Point(198, 2);
        this.rightSideArc.Name = "rightSideArc";
        this.rightSideArc.SetOrientation(ImageLayout3.Vertical);
        this.rightSideArc.SetRightOffset(1);
        this.rightSideArc.Size = new System.Drawing.Size(8, 14);
        this.rightSideArc.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.rightSideArc.TabIndex = 207;
        this.rightSideArc.TabStop = false;
        this.rightSideArc.SetStartOffset(1);
        this.rightSideArc.MouseEnter += new System.EventHandler(this.OnPartMouseEnter);
        this.rightSideArc.MouseLeave += new System.EventHandler(this.OnPartMouseLeave);
        // 
        // leftSideArc
        // 
        this.leftSideArc.SetAlignment(DividerControl.LineAlignment.Center);
        this.leftSideArc.BackColor = System.Drawing.Color.Transparent;
        this.leftSideArc.SetEndOffset(1);
        this.leftSideArc.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        this.leftSideArc.SetHighlightColor(System.Drawing.Color.FromArgb(50, 255, 255, 255));
        this.leftSideArc.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.leftSideArc.Dock = System.Windows.Forms.DockStyle.Left;
        this.leftSideArc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.leftSideArc.SetLeftOffset(1);
        this.leftSideArc.Location = new System.Drawing.Point(19, 2);
        this.leftSideArc.Name = "leftSideArc";
        this.leftSideArc.SetOrientation(ImageLayout3.Vertical);
        this.leftSideArc.SetRightOffset(1);
        this.leftSideArc.Size = new System.Drawing.Size(8, 14);
        this.leftSideArc.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.leftSideArc.TabIndex = 206;
        this.leftSideArc.TabStop = false;
        this.leftSideArc.SetStartOffset(1);
        this.leftSideArc.MouseEnter += new System.EventHandler(this.OnPartMouseEnter);
        this.leftSideArc.MouseLeave += new System.EventHandler(this.OnPartMouseLeave);
        // 
        // recordsLoadedLabel
        // 
        this.editButton.BackColor = System.Drawing.Color.Transparent;
        this.editButton.SetBackgroundImage((System.Drawing.Bitmap)null);
        this.editButton.SetChecked(false);
        this.editButton.SetCheckedImage((System.Drawing.Bitmap)null);
        this.editButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.editButton.SetDisabledBrightness(-100);
        this.editButton.Dock = System.Windows.Forms.DockStyle.Left;
        this.editButton.SetDrawFocusRectangle(true);
        this.editButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.editButton.SetNormalImage((System.Drawing.Bitmap)rm.GetObject("recordsLoadedLabel.Image"));
        this.editButton.SetNormalBrightness(-100);
        this.editButton.SetHoverFade(false);
        this.editButton.SetHoverFadeDuration(700);
        this.editButton.SetNormalGrayscale(false);
        this.editButton.SetNormalGrayscaleBrightness(-80);
        this.editButton.SetNormalImageOffset(new System.Drawing.Point(0, 0));
        this.editButton.SetNormalShadowBrightness(0);
        this.editButton.SetNormalShadowDepth(0);
        this.editButton.SetNormalImageSize(new System.Drawing.Size(-1, -1));
        this.editButton.Location = new System.Drawing.Point(5, 2);
        this.editButton.Name = "recordsLoadedLabel";
        this.editButton.SetHoverImage((System.Drawing.Bitmap)null);
        this.editButton.SetHoverBrightness(0);
        this.editButton.SetHoverGrayscale(false);
        this.editButton.SetHoverGrayscaleBrightness(-80);
        this.editButton.SetHoverImageOffset(new System.Drawing.Point(0, 0));
        this.editButton.SetHoverShadowBrightness(0);
        this.editButton.SetHoverShadowDepth(0);
        this.editButton.SetHoverImageSize(new System.Drawing.Size(-1, -1));
        this.editButton.SetPressedImage((System.Drawing.Bitmap)null);
        this.editButton.SetPressedBrightness(0);
        this.editButton.SetPressedGrayscale(false);
        this.editButton.SetPressedGrayscaleBrightness(-80);
        this.editButton.SetPressedImageOffset(new System.Drawing.Point(0, 0));
        this.editButton.SetPressedShadowBrightness(0);
        this.editButton.SetPressedShadowDepth(0);
        this.editButton.SetPressedImageSize(new System.Drawing.Size(-1, -1));
        this.editButton.SetOverlayImage((System.Drawing.Bitmap)null);
        this.editButton.SetOverlayBlink(false);
        this.editButton.SetOverlayBlinkInterval(700);
        this.editButton.SetOverlayBounds(new System.Drawing.Rectangle(26, 3, 48, 48));
        this.editButton.SetShowText(true);
        this.editButton.Size = new System.Drawing.Size(14, 14);
        this.editButton.SetStretchImage(true);
        this.editButton.TabIndex = 185;
        this.editButton.TabStop = false;
        this.editButton.SetTextAlign(System.Drawing.ContentAlignment.MiddleLeft);
        this.editButton.SetTextBlink(false);
        this.editButton.SetTextBlinkInterval(700);
        this.editButton.SetTextColor(System.Drawing.Color.Black);
        this.editButton.SetTextFont(new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold));
        this.editButton.SetTextBounds(new System.Drawing.Rectangle(0, 0, 10, 10));
        this.editButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.editButton.SetTextShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
        this.editButton.SetTextShadowOffset(1);
        this.editButton.SetTextShadowEnabled(true);
        this.editButton.SetBadgeColor(System.Drawing.Color.Red);
        this.editButton.SetBadgeShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
        this.editButton.SetBadgeShadowOffset(1);
        this.editButton.SetTextTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        this.toolTip.SetToolTip(this.editButton, "Elementwerte direkt editieren");
        this.editButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnEditButtonMouseDown);
        this.editButton.MouseEnter += new System.EventHandler(this.OnPartMouseEnter);
        this.editButton.MouseLeave += new System.EventHandler(this.OnPartMouseLeave);
        this.editButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnEditButtonMouseUp);
        // 
        // recordsUpdatingLabel
        // 
        this.openFileButton.BackColor = System.Drawing.Color.Transparent;
        this.openFileButton.SetBackgroundImage((System.Drawing.Bitmap)null);
        this.openFileButton.SetChecked(false);
        this.openFileButton.SetCheckedImage((System.Drawing.Bitmap)null);
        this.openFileButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.openFileButton.SetDisabledBrightness(-100);
        this.openFileButton.Dock = System.Windows.Forms.DockStyle.Right;
        this.openFileButton.SetDrawFocusRectangle(false);
        this.openFileButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.openFileButton.SetNormalImage((System.Drawing.Bitmap)rm.GetObject("recordsUpdatingLabel.Image"));
        this.openFileButton.SetNormalBrightness(-100);
        this.openFileButton.SetHoverFade(false);
        this.openFileButton.SetHoverFadeDuration(700);
        this.openFileButton.SetNormalGrayscale(false);
        this.openFileButton.SetNormalGrayscaleBrightness(-80);
        this.openFileButton.SetNormalImageOffset(new System.Drawing.Point(0, 0));
        this.openFileButton.SetNormalShadowBrightness(0);
        this.openFileButton.SetNormalShadowDepth(0);
        this.openFileButton.SetNormalImageSize(new System.Drawing.Size(-1, -1));
        this.openFileButton.Location = new System.Drawing.Point(206, 2);
        this.openFileButton.Name = "recordsUpdatingLabel";
        this.openFileButton.SetHoverImage((System.Drawing.Bitmap)null);
        this.openFileButton.SetHoverBrightness(0);
        this.openFileButton.SetHoverGrayscale(false);
        this.openFileButton.SetHoverGrayscaleBrightness(-80);
        this.openFileButton.SetHoverImageOffset(new System.Drawing.Point(0, 0));
        this.openFileButton.SetHoverShadowBrightness(0);
        this.openFileButton.SetHoverShadowDepth(0);
        this.openFileButton.SetHoverImageSize(new System.Drawing.Size(-1, -1));
        this.openFileButton.SetPressedImage((System.Drawing.Bitmap)null);
        this.openFileButton.SetPressedBrightness(0);
        this.openFileButton.SetPressedGrayscale(false);
        this.openFileButton.SetPressedGrayscaleBrightness(-80);
        this.openFileButton.SetPressedImageOffset(new System.Drawing.Point(0, 0));
        this.openFileButton.SetPressedShadowBrightness(0);
        this.openFileButton.SetPressedShadowDepth(0);
        this.openFileButton.SetPressedImageSize(new System.Drawing.Size(-1, -1));
        this.openFileButton.SetOverlayImage((System.Drawing.Bitmap)null);
        this.openFileButton.SetOverlayBlink(false);
        this.openFileButton.SetOverlayBlinkInterval(700);
        this.openFileButton.SetOverlayBounds(new System.Drawing.Rectangle(26, 3, 48, 48));
        this.openFileButton.SetShowText(true);
        this.openFileButton.Size = new System.Drawing.Size(14, 14);
        this.openFileButton.SetStretchImage(true);
        this.openFileButton.TabIndex = 184;
        this.openFileButton.TabStop = false;
        this.openFileButton.SetTextAlign(System.Drawing.ContentAlignment.MiddleLeft);
        this.openFileButton.SetTextBlink(false);
        this.openFileButton.SetTextBlinkInterval(700);
        this.openFileButton.SetTextColor(System.Drawing.Color.Black);
        this.openFileButton.SetTextFont(new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold));
        this.openFileButton.SetTextBounds(new System.Drawing.Rectangle(0, 0, 10, 10));
        this.openFileButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.openFileButton.SetTextShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
        this.openFileButton.SetTextShadowOffset(1);
        this.openFileButton.SetTextShadowEnabled(true);
        this.openFileButton.SetBadgeColor(System.Drawing.Color.Red);
        this.openFileButton.SetBadgeShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
        this.openFileButton.SetBadgeShadowOffset(1);
        this.openFileButton.SetTextTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        this.toolTip.SetToolTip(this.openFileButton, "Datei öffnen");
        this.openFileButton.Click += new System.EventHandler(this.OnSubmit);
        this.openFileButton.MouseEnter += new System.EventHandler(this.OnPartMouseEnter);
        this.openFileButton.MouseLeave += new System.EventHandler(this.OnPartMouseLeave);
        // 
        // SearchTextBox
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.valueTextBox);
        this.Controls.Add(this.rightSideArc);
        this.Controls.Add(this.leftSideArc);
        this.Controls.Add(this.editButton);
        this.Controls.Add(this.openFileButton);
        this.Name = "dmgValue";
        this.Padding = new System.Windows.Forms.Padding(5, 2, 5, 2);
        this.Size = new System.Drawing.Size(225, 18);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion Program
}
