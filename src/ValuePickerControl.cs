/*
 * Shows a read-only value, an optional caption above it, and a small edit/delete button panel laid
 * over the text box's right end. Edit passes the current value and index to DialogHelper4.Show and
 * stores both when it returns true. Delete asks for confirmation and resets the index to -1, the
 * no-selection state that disables the delete button. The text box is updated only at run time
 * with a database connection. Changes are reported through three delegate events, each with its
 * own Add, Remove and On method.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data.SqlClient;
using System.Threading;
using System.Windows.Forms;
using System.Resources;

public sealed class ValuePickerControl : UserControl {
    public delegate void ItemEventHandler(object sender, EventArgs e);
    public delegate void ActionRequestedHandler(object sender, EventArgs e);
    public delegate void ValueChangedHandler(object sender, EventArgs e);
    private bool captionVisible;
    private string caption = StringTable.GetText(-399879602);
    private ValueChangedHandler valueChanged;
    private ActionRequestedHandler editRequested;
    private ActionRequestedHandler deleteRequested;
    private IContainer components;
    private TextBox valueTextBox;
    private Label captionLabel;
    private Panel buttonPanel;
    private ImageButton2 editButton;
    private DividerControl divider;
    private ImageButton2 deleteButton;
    private int selectedIndex = -1;
    /// <summary>
    /// Public field read by GetValue; writing it directly skips the text box refresh that SetValue
    /// does.
    /// </summary>
    public string CurrentValue = string.Empty;


    public ValuePickerControl() {
        InitializeComponent();
        SetStyle(ControlStyles.DoubleBuffer, true);
        SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        SetStyle(ControlStyles.UserPaint, true);
        SetStyle(ControlStyles.ResizeRedraw, true);
    }

    public string GetCaption() {
        return caption;
    }

    public void SetCaption(string value) {
        caption = value;
        captionLabel.Text = caption;
    }

    public bool GetCaptionVisible() {
        return captionVisible;
    }

    public void SetCaptionVisible(bool value) {
        captionVisible = value;
        captionLabel.Visible = value;
    }

    public int GetSelectedIndex() {
        return selectedIndex;
    }

    /// <summary>
    /// Stores the index, shows the ancestor path looked up for it, and refreshes the delete button;
    /// the text box is left alone in the designer or with no database connection.
    /// </summary>
    public void SetSelectedIndex(int value) {
        selectedIndex = value;
        if (!DesignMode && DatabaseHelper.ConnectionHolder.IsConnected()) {
            valueTextBox.Text = TreeHelpers.GetAncestorPath(AppConfig.PendingId, StringTable.GetText(-399810394), value);
        }

        UpdateDeleteButton();
    }

    public string GetValue() {
        return CurrentValue;
    }

    public void SetValue(string value) {
        CurrentValue = value;
        if (!DesignMode && DatabaseHelper.ConnectionHolder.IsConnected()) {
            valueTextBox.Text = CurrentValue;
        }
    }

    /// <summary>
    /// Clears the designer text and gives the caption an opaque background: the control's own
    /// color, or WhiteSmoke when the control is transparent, as it is by default.
    /// </summary>
    private void ValuePickerControl_Load(object sender, EventArgs e) {
        valueTextBox.Text = string.Empty;
        captionLabel.Height = 15;
        if (BackColor != Color.Transparent) {
            captionLabel.BackColor = BackColor;
        } else {
            captionLabel.BackColor = Color.WhiteSmoke;
        }

        PositionButtonPanel();
        UpdateDeleteButton();
    }

    protected override void OnResize(EventArgs e) {
        base.OnResize(e);
        PositionButtonPanel();
    }

    /// <summary>
    /// Right-aligns the panel one pixel inside the text box and centres it vertically. With width
    /// 367, panel 55, text box Top 15 and Height 20, left is 367 - 56 = 311 and top is 15 + (20 -
    /// 16) / 2 = 17, using integer division.
    /// </summary>
    private void PositionButtonPanel() {
        int left = valueTextBox.Width;
        left -= buttonPanel.Width + 1;
        buttonPanel.Top = valueTextBox.Top + (valueTextBox.Height - buttonPanel.Height)/2;
        buttonPanel.Left = left;
    }

    private void UpdateDeleteButton() {
        if (GetSelectedIndex() == -1) {
            deleteButton.Enabled = false;
            return;
        }

        deleteButton.Enabled = true;
    }

    /// <summary>
    /// SetSelectedIndex writes the path into the text box and SetValue then overwrites it, so the
    /// value stays visible. EditRequested fires whether or not the dialog returned true.
    /// </summary>
    private void EditButton_Click(object sender, EventArgs e) {
        int index = GetSelectedIndex();
        string value = GetValue();
        if (DialogHelper4.Show(true, ref value, ref index)) {
            SetSelectedIndex(index);
            SetValue(value);
            OnValueChanged(e);
        }

        OnEditRequested(e);
    }

    /// <summary>
    /// CurrentValue is not cleared here, and DeleteRequested fires on either answer.
    /// </summary>
    private void DeleteButton_Click(object sender, EventArgs e) {
        if (
            MessageBox.Show(StringTable.GetText(-399867510), StringTable.GetText(-399807172), MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
            DialogResult.Yes) {
            SetSelectedIndex(-1);
            OnValueChanged(e);
        }

        OnDeleteRequested(e);
    }

    /// <summary>
    /// Combines against a snapshot and swaps the result in only if the field still holds that
    /// snapshot, retrying otherwise, so concurrent adds and removes are not lost. The other Add and
    /// Remove methods use the same loop.
    /// </summary>
    public void AddValueChanged(ValueChangedHandler handler) {
        ValueChangedHandler current = valueChanged;
        ValueChangedHandler previous;
        do {
            previous = current;
            ValueChangedHandler combined = (ValueChangedHandler) Delegate.Combine(previous, handler);
            current = Interlocked.CompareExchange(ref valueChanged, combined, previous);
        } while (current != previous);
    }

    public void RemoveValueChanged(ValueChangedHandler handler) {
        ValueChangedHandler current = valueChanged;
        ValueChangedHandler previous;
        do {
            previous = current;
            ValueChangedHandler remaining = (ValueChangedHandler) Delegate.Remove(previous, handler);
            current = Interlocked.CompareExchange(ref valueChanged, remaining, previous);
        } while (current != previous);
    }

    /// <summary>
    /// A null field means no subscribers.
    /// </summary>
    protected void OnValueChanged(EventArgs e) {
        if (valueChanged != null) {
            valueChanged(this, e);
        }
    }

    public void AddEditRequested(ActionRequestedHandler handler) {
        ActionRequestedHandler current = editRequested;
        ActionRequestedHandler previous;
        do {
            previous = current;
            ActionRequestedHandler combined = (ActionRequestedHandler)Delegate.Combine(previous, handler);
            current = Interlocked.CompareExchange(ref editRequested, combined, previous);
        } while (current != previous);
    }

    public void RemoveEditRequested(ActionRequestedHandler handler) {
        ActionRequestedHandler current = editRequested;
        ActionRequestedHandler previous;
        do {
            previous = current;
            ActionRequestedHandler remaining = (ActionRequestedHandler)Delegate.Remove(previous, handler);
            current = Interlocked.CompareExchange(ref editRequested, remaining, previous);
        } while (current != previous);
    }

    protected void OnEditRequested(EventArgs e) {
        if (editRequested != null) {
            editRequested(this, e);
        }
    }

    public void AddDeleteRequested(ActionRequestedHandler handler) {
        ActionRequestedHandler current = deleteRequested;
        ActionRequestedHandler previous;
        do {
            previous = current;
            ActionRequestedHandler combined = (ActionRequestedHandler)Delegate.Combine(previous, handler);
            current = Interlocked.CompareExchange(ref deleteRequested, combined, previous);
        } while (current != previous);
    }

    public void RemoveDeleteRequested(ActionRequestedHandler handler) {
        ActionRequestedHandler current = deleteRequested;
        ActionRequestedHandler previous;
        do {
            previous = current;
            ActionRequestedHandler remaining = (ActionRequestedHandler)Delegate.Remove(previous, handler);
            current = Interlocked.CompareExchange(ref deleteRequested, remaining, previous);
        } while (current != previous);
    }

    protected void OnDeleteRequested(EventArgs e) {
        if (deleteRequested != null) {
            deleteRequested(this, e);
        }
    }

    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Docking handles the last-added caption first, so it sits above the text box; the panel,
    /// added first and so front-most, draws over the text box.
    /// </summary>
    private void InitializeComponent() {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ValuePickerControl));
        valueTextBox = new TextBox();
        captionLabel = new Label();
        buttonPanel = new Panel();
        editButton = new ImageButton2();
        divider = new DividerControl();
        deleteButton = new ImageButton2();
        buttonPanel.SuspendLayout();
        SuspendLayout();
        valueTextBox.BackColor = SystemColors.Window;
        valueTextBox.Dock = DockStyle.Top;
        valueTextBox.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        valueTextBox.Location = new Point(0, 15);
        valueTextBox.Margin = new Padding(0);
        valueTextBox.Name = StringTable.GetText(-399858301);
        valueTextBox.ReadOnly = true;
        valueTextBox.Size = new Size(367, 20);
        valueTextBox.TabIndex = 89;
        captionLabel.BackColor = SystemColors.Control;
        captionLabel.Dock = DockStyle.Top;
        captionLabel.FlatStyle = FlatStyle.System;
        captionLabel.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        captionLabel.Location = new Point(0, 0);
        captionLabel.Margin = new Padding(0);
        captionLabel.Name = StringTable.GetText(-399813738);
        captionLabel.Size = new Size(367, 15);
        captionLabel.TabIndex = 146;
        captionLabel.Text = StringTable.GetText(-399879602);
        captionLabel.TextAlign = ContentAlignment.MiddleLeft;
        captionLabel.Visible = false;
        buttonPanel.BackColor = Color.White;
        buttonPanel.Controls.Add(editButton);
        buttonPanel.Controls.Add(divider);
        buttonPanel.Controls.Add(deleteButton);
        buttonPanel.Location = new Point(156, 54);
        buttonPanel.Name = StringTable.GetText(-399779426);
        buttonPanel.Size = new Size(55, 16);
        buttonPanel.TabIndex = 213;
        editButton.BackColor = Color.White;
        editButton.SetBackgroundImage(null);
        editButton.SetChecked(false);
        editButton.SetCheckedImage(null);
        editButton.Cursor = Cursors.Hand;
        editButton.SetDisabledBrightness(-100);
        editButton.Dock = DockStyle.Right;
        editButton.SetDrawFocusRectangle(false);
        editButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        editButton.SetNormalImage((Bitmap) resources.GetObject(StringTable.GetText(-399889824)));
        editButton.SetNormalBrightness(-20);
        editButton.SetHoverFade(false);
        editButton.SetHoverFadeDuration(700);
        editButton.SetNormalGrayscale(true);
        editButton.SetNormalGrayscaleBrightness(-80);
        editButton.SetNormalImageOffset(new Point(0, 0));
        editButton.SetNormalShadowBrightness(0);
        editButton.SetNormalShadowDepth(0);
        editButton.SetNormalImageSize(new Size(-1, -1));
        editButton.Location = new Point(4, 0);
        editButton.Margin = new Padding(0);
        editButton.Name = StringTable.GetText(-399889847);
        editButton.SetHoverImage(null);
        editButton.SetHoverBrightness(0);
        editButton.SetHoverGrayscale(false);
        editButton.SetHoverGrayscaleBrightness(-80);
        editButton.SetHoverImageOffset(new Point(0, 0));
        editButton.SetHoverShadowBrightness(0);
        editButton.SetHoverShadowDepth(0);
        editButton.SetHoverImageSize(new Size(-1, -1));
        editButton.SetPressedImage(null);
        editButton.SetPressedBrightness(0);
        editButton.SetPressedGrayscale(false);
        editButton.SetPressedGrayscaleBrightness(-80);
        editButton.SetPressedImageOffset(new Point(0, 0));
        editButton.SetPressedShadowBrightness(0);
        editButton.SetPressedShadowDepth(0);
        editButton.SetPressedImageSize(new Size(-1, -1));
        editButton.SetOverlayImage(null);
        editButton.SetOverlayBlink(false);
        editButton.SetOverlayBlinkInterval(700);
        editButton.SetOverlayBounds(new Rectangle(26, 3, 48, 48));
        editButton.SetShowText(true);
        editButton.Size = new Size(25, 16);
        editButton.SetStretchImage(false);
        editButton.TabIndex = 210;
        editButton.TabStop = false;
        editButton.SetTextAlign(ContentAlignment.MiddleLeft);
        editButton.SetTextBlink(false);
        editButton.SetTextBlinkInterval(700);
        editButton.SetTextColor(Color.Black);
        editButton.SetTextFont(new Font(StringTable.GetText(-399803699), 8f, FontStyle.Bold));
        editButton.SetTextBounds(new Rectangle(0, 0, 10, 10));
        editButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        editButton.SetTextShadowColor(Color.FromArgb(40, 0, 0, 0));
        editButton.SetTextShadowOffset(1);
        editButton.SetTextShadowEnabled(true);
        editButton.SetBadgeColor(Color.Red);
        editButton.SetBadgeShadowColor(Color.FromArgb(40, 0, 0, 0));
        editButton.SetBadgeShadowOffset(1);
        editButton.SetTextTrimming(StringTrimming.EllipsisCharacter);
        editButton.Click += EditButton_Click;
        divider.SetAlignment(DividerControl.LineAlignment.Center);
        divider.BackColor = Color.Transparent;
        divider.SetEndOffset(2);
        divider.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        divider.SetHighlightColor(Color.FromArgb(50, 255, 255, 255));
        divider.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        divider.Dock = DockStyle.Right;
        divider.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        divider.SetLeftOffset(1);
        divider.Location = new Point(29, 0);
        divider.Name = StringTable.GetText(-399826607);
        divider.SetOrientation(ImageLayout3.Vertical);
        divider.SetRightOffset(1);
        divider.Size = new Size(10, 16);
        divider.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        divider.TabIndex = 212;
        divider.TabStop = false;
        divider.SetStartOffset(2);
        deleteButton.BackColor = Color.White;
        deleteButton.SetBackgroundImage(null);
        deleteButton.SetChecked(false);
        deleteButton.SetCheckedImage(null);
        deleteButton.Cursor = Cursors.Hand;
        deleteButton.SetDisabledBrightness(-100);
        deleteButton.Dock = DockStyle.Right;
        deleteButton.SetDrawFocusRectangle(false);
        deleteButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        deleteButton.SetNormalImage((Bitmap) resources.GetObject(StringTable.GetText(-399812024)));
        deleteButton.SetNormalBrightness(-20);
        deleteButton.SetHoverFade(false);
        deleteButton.SetHoverFadeDuration(700);
        deleteButton.SetNormalGrayscale(true);
        deleteButton.SetNormalGrayscaleBrightness(-80);
        deleteButton.SetNormalImageOffset(new Point(0, 0));
        deleteButton.SetNormalShadowBrightness(0);
        deleteButton.SetNormalShadowDepth(0);
        deleteButton.SetNormalImageSize(new Size(-1, -1));
        deleteButton.Location = new Point(39, 0);
        deleteButton.Margin = new Padding(0);
        deleteButton.Name = StringTable.GetText(-399812015);
        deleteButton.SetHoverImage(null);
        deleteButton.SetHoverBrightness(0);
        deleteButton.SetHoverGrayscale(false);
        deleteButton.SetHoverGrayscaleBrightness(-80);
        deleteButton.SetHoverImageOffset(new Point(0, 0));
        deleteButton.SetHoverShadowBrightness(0);
        deleteButton.SetHoverShadowDepth(0);
        deleteButton.SetHoverImageSize(new Size(-1, -1));
        deleteButton.SetPressedImage(null);
        deleteButton.SetPressedBrightness(0);
        deleteButton.SetPressedGrayscale(false);
        deleteButton.SetPressedGrayscaleBrightness(-80);
        deleteButton.SetPressedImageOffset(new Point(0, 0));
        deleteButton.SetPressedShadowBrightness(0);
        deleteButton.SetPressedShadowDepth(0);
        deleteButton.SetPressedImageSize(new Size(-1, -1));
        deleteButton.SetOverlayImage(null);
        deleteButton.SetOverlayBlink(false);
        deleteButton.SetOverlayBlinkInterval(700);
        deleteButton.SetOverlayBounds(new Rectangle(26, 3, 48, 48));
        deleteButton.SetShowText(true);
        deleteButton.Size = new Size(16, 16);
        deleteButton.SetStretchImage(false);
        deleteButton.TabIndex = 209;
        deleteButton.TabStop = false;
        deleteButton.SetTextAlign(ContentAlignment.MiddleLeft);
        deleteButton.SetTextBlink(false);
        deleteButton.SetTextBlinkInterval(700);
        deleteButton.SetTextColor(Color.Black);
        deleteButton.SetTextFont(new Font(StringTable.GetText(-399803699), 8f, FontStyle.Bold));
        deleteButton.SetTextBounds(new Rectangle(0, 0, 10, 10));
        deleteButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        deleteButton.SetTextShadowColor(Color.FromArgb(40, 0, 0, 0));
        deleteButton.SetTextShadowOffset(1);
        deleteButton.SetTextShadowEnabled(true);
        deleteButton.SetBadgeColor(Color.Red);
        deleteButton.SetBadgeShadowColor(Color.FromArgb(40, 0, 0, 0));
        deleteButton.SetBadgeShadowOffset(1);
        deleteButton.SetTextTrimming(StringTrimming.EllipsisCharacter);
        deleteButton.Click += DeleteButton_Click;
        AutoScaleMode = AutoScaleMode.None;
        BackColor = Color.Transparent;
        Controls.Add(buttonPanel);
        Controls.Add(valueTextBox);
        Controls.Add(captionLabel);
        Name = StringTable.GetText(-399879577);
        Size = new Size(367, 125);
        Load += ValuePickerControl_Load;
        buttonPanel.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();
    }
}
