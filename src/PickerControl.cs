/*
 * Wraps a DateTimePicker with a calendar button and a bottom underline, and keeps the chosen date
 * in an object that may be null or DBNull for "no date". Picker edits, the Delete key and the
 * calendar popup all write that value, and UpdateDisplay then reformats the picker and copies its
 * text into a label. IsEditMode swaps between the picker-and-button view and that label. Value and
 * mode changes reach subscribers through delegate fields changed only by compare-and-swap add and
 * remove methods.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using System.ComponentModel;

/// <summary>
/// Custom date picker control
/// </summary>
public sealed class PickerControl : UserControl
{
    #region Initialize

    public delegate void EditModeChangedHandler(object sender, EventArgs e);
    private bool isEditMode = false;
    private bool toolTipActive = false;
    /// <summary>
    /// Holds a DateTime, or null or DBNull for no date; UpdateDisplay and GetSelectedDate branch on
    /// those empty markers.
    /// </summary>
    private object selectedValue;
    private ValueChangedHandler valueChanged;
    private EditModeChangedHandler editModeChanged;
    private string customFormat = StringTable.GetText(-399823263);
    private DateTimePickerFormat pickerFormat = DateTimePickerFormat.Custom;
    private System.Drawing.Font pickerFont = new Font(StringTable.GetText(-399803699), 8.25F);
    private System.ComponentModel.IContainer components;
    private DateTimePicker dateTimePicker;
    private ToolTip toolTip;
    private Panel underlinePanel;
    private GradientLabel valueLabel;
    private Color pickerBackColor = Color.Black;
    private Panel buttonPanel;
    private ImageButton showCalendarButton;

    public PickerControl()
        : base()
    {
        InitializeComponent();
        this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        this.SetStyle(ControlStyles.DoubleBuffer, true);
        this.SetStyle(ControlStyles.ResizeRedraw, true);
        this.SetStyle(ControlStyles.Selectable, true);
        this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        this.SetStyle(ControlStyles.UserPaint, true);

        this.TabStop = true;
    }

    #endregion

    #region Poperties

    public bool IsEditMode
    {
        get
        {
            return isEditMode;
        }
        set
        {
            // The event fires only when the flag actually flips, but visibility is reapplied on
            // every set, so assigning the same value still resyncs the child controls.
            bool changed = false;
            if (this.isEditMode != value)
                changed = true;
            isEditMode = value;
            // True hides the picker and calendar button and shows the read-only label with the
            // last formatted text.
            if (value)
            {
                this.dateTimePicker.Visible = false;
                buttonPanel.Visible = false;
                valueLabel.Visible = true;
            }
            else
            {
                this.dateTimePicker.Visible = true;
                buttonPanel.Visible = true;
                valueLabel.Visible = false;
            }

            if (changed) this.OnEditModeChanged(new EventArgs());
        }
    }

    public bool ToolTipActive
    {
        get
        {
            return toolTipActive;
        }
        set
        {
            toolTipActive = value;
            this.toolTip.Active = value;
        }
    }

    public string CustomFormat
    {
        get
        {
            return customFormat;
        }
        set
        {
            this.customFormat = value;
            this.UpdateDisplay();
        }
    }

    public DateTimePickerFormat PickerFormat
    {
        get
        {
            return pickerFormat;
        }
        set
        {
            this.pickerFormat = value;
            this.UpdateDisplay();
        }
    }

    public System.Drawing.Font PickerFont
    {
        get
        {
            return pickerFont;
        }
        set
        {
            this.pickerFont = value;
            // Both views get the font so the date looks the same in either mode.
            this.dateTimePicker.Font = value;
            this.valueLabel.Font = value;
        }
    }

    public object SelectedValue
    {
        get
        {
            return this.selectedValue;
        }
        set
        {
            this.selectedValue = value;

            // Assigning the picker raises its ValueChanged only when the date differs, which
            // replaces selectedValue with the converted DateTime and raises this control's event.
            // An equal date or an empty value raises nothing, and an empty value leaves the
            // picker's old date in place.
            if (value != null && value != DBNull.Value) this.dateTimePicker.Value = Convert.ToDateTime(value);
            this.UpdateDisplay();
        }
    }

    public DateTime GetSelectedDate()
    {
        // A null value falls through to Convert.ToDateTime, which returns DateTime.MinValue for
        // null, so both empty markers give MinValue.
        if (this.SelectedValue == DBNull.Value)
            return DateTime.MinValue;
        else
            return Convert.ToDateTime(this.SelectedValue);
    }


    public Color PickerBackColor
    {
        get
        {
            return pickerBackColor;
        }
        set
        {
            pickerBackColor = value;

            this.underlinePanel.BackColor = value;
        }
    }

    #endregion
    #region Event

    private void PickerControl_Load(object sender, EventArgs e)
    {
        // Runs at load and replaces the designer's 20 x 100 button size with 25 x 16.
        this.showCalendarButton.Width = 25;
        this.showCalendarButton.Height = 16;
        this.underlinePanel.Height = 1;
    }

    #endregion

    #region Funtions


    private void UpdateDisplay()
    {
        if (this.selectedValue != null && this.selectedValue != DBNull.Value)
        {
            this.dateTimePicker.Format = this.PickerFormat;
            this.dateTimePicker.CustomFormat = this.CustomFormat;
            
            // The label copies the picker's rendered text, so this must follow the two format
            // assignments.
            this.valueLabel.Text = dateTimePicker.Text;
        }
        else
        {
            this.dateTimePicker.Format = DateTimePickerFormat.Custom;
            // With no date, the picker switches to a Custom format taken from the string table,
            // and the label is blanked.
            this.dateTimePicker.CustomFormat = StringTable.GetText(-399803011);

            this.valueLabel.Text = string.Empty;
        }
    }

    private void DateTimePicker_ValueChanged(object sender, EventArgs e)
    {
        // The value is stored and handlers are notified before the display is refreshed.
        this.selectedValue = this.dateTimePicker.Value;
        this.OnValueChanged(e);
        this.UpdateDisplay();
    }

    private void DateTimePicker_KeyDown(object sender, KeyEventArgs e)
    {
        // Delete clears the value to DBNull only while ToolTipActive is true. It raises no
        // ValueChanged and leaves the picker's own date unchanged.
        if (e.KeyCode == Keys.Delete && this.ToolTipActive)
        {
            this.selectedValue = DBNull.Value;
            this.UpdateDisplay();
        }
    }

    private void ShowCalendarButton_MouseClick(object sender, MouseEventArgs e)
    {
        // Builds screen coordinates from the form edge, plus the border or title bar, plus this
        // control's offset in the form's client area, and adds the picker's bottom to Y. For
        // example, Left 100, border 8 and offset X 20 give x 128, while Top 50, title bar 30,
        // offset Y 40, picker Top -1 and Height 20 give y 139. The result is written through
        // SelectedValue, so the picker and label follow it.
        this.SelectedValue = DialogHelper3.ShowDatePicker(ParentForm.Left + CommonLib.WinForm.GetSideBorderWidth(ParentForm) + FindForm().PointToClient(Parent.PointToScreen(Location)).X, ParentForm.Top + CommonLib.WinForm.GetTitleBarHeight(ParentForm) + FindForm().PointToClient(Parent.PointToScreen(Location)).Y + dateTimePicker.Top + dateTimePicker.Height, this.dateTimePicker.Value);

    }

    #endregion

    #region Events


    // Events del control

    public delegate void ValueChangedHandler(object sender, EventArgs e);

    public void AddValueChanged(ValueChangedHandler handler)
    {
        // The loop combines the handler with a snapshot and publishes the result only if the field
        // still holds that snapshot. Otherwise it retries with the value CompareExchange returned.
        // From null, Combine(null, h) is just h.
        ValueChangedHandler eBase = this.valueChanged;
        ValueChangedHandler eCurrent;
        do
        {
            eCurrent = eBase;
            ValueChangedHandler eNew = (ValueChangedHandler)Delegate.Combine(eCurrent, handler);
            eBase = System.Threading.Interlocked.CompareExchange(ref this.valueChanged, eNew, eCurrent);
        } while ((object)eBase != (object)eCurrent);
    }

    public void RemoveValueChanged(ValueChangedHandler handler)
    {
        // Uses the same retry loop with Delegate.Remove; removing a handler that was never added
        // leaves the list as it was.
        ValueChangedHandler eBase = this.valueChanged;
        ValueChangedHandler eCurrent;
        do
        {
            eCurrent = eBase;
            ValueChangedHandler eNew = (ValueChangedHandler)Delegate.Remove(eCurrent, handler);
            eBase = System.Threading.Interlocked.CompareExchange(ref this.valueChanged, eNew, eCurrent);
        } while ((object)eBase != (object)eCurrent);
    }

    protected void OnValueChanged(EventArgs e)
    {
        if ((object)this.valueChanged != null)
            this.valueChanged(this, e);
    }

    public void AddEditModeChanged(EditModeChangedHandler handler)
    {
        // Uses the same compare-and-swap pattern as AddValueChanged, for the edit-mode event.
        EditModeChangedHandler eBase = this.editModeChanged;
        EditModeChangedHandler eCurrent;
        do
        {
            eCurrent = eBase;
            EditModeChangedHandler eNew = (EditModeChangedHandler)Delegate.Combine(eCurrent, handler);
            eBase = System.Threading.Interlocked.CompareExchange(ref this.editModeChanged, eNew, eCurrent);
        } while ((object)eBase != (object)eCurrent);
    }

    public void RemoveEditModeChanged(EditModeChangedHandler handler)
    {
        EditModeChangedHandler eBase = this.editModeChanged;
        EditModeChangedHandler eCurrent;
        do
        {
            eCurrent = eBase;
            EditModeChangedHandler eNew = (EditModeChangedHandler)Delegate.Remove(eCurrent, handler);
            eBase = System.Threading.Interlocked.CompareExchange(ref this.editModeChanged, eNew, eCurrent);
        } while ((object)eBase != (object)eCurrent);
    }

    protected void OnEditModeChanged(EventArgs e)
    {
        if ((object)this.editModeChanged != null) this.editModeChanged(this, e);
    }

    #endregion

    #region Component Designer generated code
    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // The tooltip was created with components, so it is disposed here; the child controls are
        // disposed by the base call.
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }



    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PickerControl));
        this.dateTimePicker = new System.Windows.Forms.DateTimePicker();
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.underlinePanel = new System.Windows.Forms.Panel();
        this.buttonPanel = new System.Windows.Forms.Panel();
        this.valueLabel = new GradientLabel();
        this.showCalendarButton = new ImageButton();
        this.buttonPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // dateTimePicker
        // 
        this.dateTimePicker.CustomFormat = StringTable.GetText(-399823263);
        this.dateTimePicker.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        this.dateTimePicker.Location = new System.Drawing.Point(-1, -1);
        this.dateTimePicker.Margin = new System.Windows.Forms.Padding(0);
        this.dateTimePicker.Name = StringTable.GetText(-399863176);
        this.dateTimePicker.Size = new System.Drawing.Size(863, 20);
        this.dateTimePicker.TabIndex = 168;
        this.dateTimePicker.Tag = StringTable.GetText(-399890386);
        this.toolTip.SetToolTip(this.dateTimePicker, StringTable.GetText(-399863225));
        this.dateTimePicker.ValueChanged += this.DateTimePicker_ValueChanged;
        this.dateTimePicker.KeyDown += this.DateTimePicker_KeyDown;
        // 
        // underlinePanel
        // 
        this.underlinePanel.BackColor = System.Drawing.Color.Black;
        this.underlinePanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.underlinePanel.Location = new System.Drawing.Point(0, 99);
        this.underlinePanel.Name = StringTable.GetText(-399863058);
        this.underlinePanel.Size = new System.Drawing.Size(270, 1);
        this.underlinePanel.TabIndex = 193;
        // 
        // buttonPanel
        // 
        this.buttonPanel.BackColor = System.Drawing.Color.White;
        this.buttonPanel.Controls.Add(this.showCalendarButton);
        this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Right;
        this.buttonPanel.Location = new System.Drawing.Point(270, 0);
        this.buttonPanel.Name = StringTable.GetText(-399863257);
        this.buttonPanel.Size = new System.Drawing.Size(30, 100);
        this.buttonPanel.TabIndex = 207;
        // 
        // valueLabel
        // 
        this.valueLabel.AutoSize = true;
        this.valueLabel.SetAutoSizeText(false);
        this.valueLabel.SetFadeDuration(200);
        this.valueLabel.SetFadeStep(10);
        this.valueLabel.BackColor = System.Drawing.Color.Transparent;
        this.valueLabel.SetBorderColor(System.Drawing.Color.Transparent);
        // 
        // valueLabel.BorderColor
        // 
        this.valueLabel.GetBorder().SetBottomColor(System.Drawing.Color.Gray);
        this.valueLabel.GetBorder().SetBottomVisible(false);
        this.valueLabel.GetBorder().SetBottomWidth(1);
        // 
        // valueLabel.BorderColorActive
        // 
        this.valueLabel.GetBorder().SetLeftColor(System.Drawing.Color.Gray);
        this.valueLabel.GetBorder().SetLeftVisible(false);
        this.valueLabel.GetBorder().SetLeftWidth(1);
        // 
        // valueLabel.BorderColorDisabled
        // 
        this.valueLabel.GetBorder().SetRightColor(System.Drawing.Color.Gray);
        this.valueLabel.GetBorder().SetRightVisible(false);
        this.valueLabel.GetBorder().SetRightWidth(1);
        // 
        // valueLabel.BorderColorOver
        // 
        this.valueLabel.GetBorder().SetTopColor(System.Drawing.Color.Gray);
        this.valueLabel.GetBorder().SetTopVisible(false);
        this.valueLabel.GetBorder().SetTopWidth(1);
        this.valueLabel.SetBorderWidth(1);
        this.valueLabel.SetClickable(false);
        this.valueLabel.SetToggleable(false);
        this.valueLabel.SetLinkText(string.Empty);
        this.valueLabel.SetToolTipText(string.Empty);
        this.valueLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.valueLabel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.valueLabel.ForeColor = System.Drawing.Color.Black;
        // 
        // valueLabel.GradientBackground
        // 
        this.valueLabel.GetGradientBackground().SetColor1(System.Drawing.Color.Blue);
        this.valueLabel.GetGradientBackground().SetColor2(System.Drawing.Color.White);
        this.valueLabel.GetGradientBackground().SetEnabled(false);
        this.valueLabel.GetGradientBackground().SetGradientMode(Ctrls.Properties.GradientBackground.Mode.Horizontal);
        this.valueLabel.GetGradientBackground().SetMargin(new System.Drawing.Rectangle(-1, -1, 2, 2));
        this.valueLabel.SetImage((System.Drawing.Bitmap)null);
        this.valueLabel.SetImageTransition(0);
        this.valueLabel.SetImageCanAnimate(false);
        this.valueLabel.SetImageTransitionAngle(700);
        this.valueLabel.SetToggled(false);
        this.valueLabel.SetMouseoverFont(new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
        this.valueLabel.SetMouseoverForeColor(System.Drawing.Color.Gold);
        this.valueLabel.Location = new System.Drawing.Point(0, 0);
        this.valueLabel.Margin = new System.Windows.Forms.Padding(0);
        this.valueLabel.SetMiddleLine(false);
        this.valueLabel.Name = StringTable.GetText(-399863246);
        this.valueLabel.SetBorderBottom(true);
        this.valueLabel.SetBorderLeft(true);
        this.valueLabel.SetBorderRight(true);
        this.valueLabel.SetBorderTop(true);
        this.valueLabel.Size = new System.Drawing.Size(300, 100);
        this.valueLabel.TabIndex = 205;
        this.valueLabel.Tag = StringTable.GetText(-399804234);
        this.valueLabel.SetTextAlign(System.Drawing.ContentAlignment.MiddleLeft);
        this.valueLabel.SetHideText(false);
        this.valueLabel.SetTransitionAngle(700);
        this.valueLabel.SetTextImageRelation(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.valueLabel.SetTextPadding(new Padding(0));
        this.valueLabel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.AntiAliasGridFit);
        this.valueLabel.SetShadowColor(System.Drawing.Color.FromArgb(30, 0, 0, 0));
        this.valueLabel.SetShadowDepth(1);
        this.valueLabel.SetTrimming(System.Drawing.StringTrimming.None);
        this.valueLabel.SetToggledText(string.Empty);
        // 
        // showCalendarButton
        // 
        this.showCalendarButton.SetContentAlignment(System.Drawing.ContentAlignment.MiddleCenter);
        this.showCalendarButton.BackColor = System.Drawing.Color.Transparent;
        this.showCalendarButton.SetAnimationPaused(true);
        this.showCalendarButton.SetFocusAnimated(false);
        this.showCalendarButton.SetAnimationIntervalValue(700);
        this.showCalendarButton.SetHoverAnimated(false);
        // 
        // showCalendarButton.NormalBorder.BorderColor
        // 
        this.showCalendarButton.GetNormalBorder().SetBottomColor(System.Drawing.Color.FromArgb(23,23,23));
        this.showCalendarButton.GetNormalBorder().SetBottomVisible(false);
        this.showCalendarButton.GetNormalBorder().SetBottomWidth(1);
        // 
        // showCalendarButton.NormalBorder.BorderColorActive
        // 
        this.showCalendarButton.GetNormalBorder().SetLeftColor(System.Drawing.Color.FromArgb(23, 23, 23));
        this.showCalendarButton.GetNormalBorder().SetLeftVisible(false);
        this.showCalendarButton.GetNormalBorder().SetLeftWidth(1);
        // 
        // showCalendarButton.NormalBorder.BorderColorDisabled
        // 
        this.showCalendarButton.GetNormalBorder().SetRightColor(System.Drawing.Color.FromArgb(23, 23, 23));
        this.showCalendarButton.GetNormalBorder().SetRightVisible(false);
        this.showCalendarButton.GetNormalBorder().SetRightWidth(1);
        // 
        // showCalendarButton.NormalBorder.BorderColorOver
        // 
        this.showCalendarButton.GetNormalBorder().SetTopColor(System.Drawing.Color.FromArgb(23, 23, 23));
        this.showCalendarButton.GetNormalBorder().SetTopVisible(false);
        this.showCalendarButton.GetNormalBorder().SetTopWidth(1);
        this.showCalendarButton.SetPressedBackColor(System.Drawing.Color.Transparent);
        // 
        // showCalendarButton.PressedBorder.BorderColor
        // 
        this.showCalendarButton.GetPressedBorder().SetBottomColor(System.Drawing.Color.FromArgb(23, 23, 23));
        this.showCalendarButton.GetPressedBorder().SetBottomVisible(false);
        this.showCalendarButton.GetPressedBorder().SetBottomWidth(1);
        // 
        // showCalendarButton.PressedBorder.BorderColorActive
        // 
        this.showCalendarButton.GetPressedBorder().SetLeftColor(System.Drawing.Color.FromArgb(23, 23, 23));
        this.showCalendarButton.GetPressedBorder().SetLeftVisible(false);
        this.showCalendarButton.GetPressedBorder().SetLeftWidth(1);
        // 
        // showCalendarButton.PressedBorder.BorderColorDisabled
        // 
        this.showCalendarButton.GetPressedBorder().SetRightColor(System.Drawing.Color.FromArgb(23, 23, 23));
        this.showCalendarButton.GetPressedBorder().SetRightVisible(false);
        this.showCalendarButton.GetPressedBorder().SetRightWidth(1);
        // 
        // showCalendarButton.PressedBorder.BorderColorOver
        // 
        this.showCalendarButton.GetPressedBorder().SetTopColor(System.Drawing.Color.FromArgb(23, 23, 23));
        this.showCalendarButton.GetPressedBorder().SetTopVisible(false);
        this.showCalendarButton.GetPressedBorder().SetTopWidth(1);
        this.showCalendarButton.SetPressedImage((System.Drawing.Bitmap)null);
        this.showCalendarButton.SetPressedImageOffset(new Point(0,3));
        this.showCalendarButton.SetPressedTextColor(System.Drawing.Color.Black);
        this.showCalendarButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.showCalendarButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.showCalendarButton.SetDisabledBackColor(System.Drawing.Color.Silver);
        this.showCalendarButton.SetDisabledBrightness(-100);
        this.showCalendarButton.Dock = System.Windows.Forms.DockStyle.Right;
        this.showCalendarButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.showCalendarButton.ForeColor = System.Drawing.Color.White;
        this.showCalendarButton.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399863294)));
        this.showCalendarButton.SetTextImageGap(0);
        this.showCalendarButton.SetNormalImageOffset(new Point(0,3));
        this.showCalendarButton.SetInterpolationMode(System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic);
        this.showCalendarButton.Location = new System.Drawing.Point(10, 0);
        this.showCalendarButton.Name = StringTable.GetText(-399862809);
        this.showCalendarButton.SetNormalBackColor(Color.Transparent);
        this.showCalendarButton.GetHoverBorder().SetBottomColor(Color.FromArgb(0,120,215));
        this.showCalendarButton.GetHoverBorder().SetBottomVisible(false);
        this.showCalendarButton.GetHoverBorder().SetBottomWidth(1);

        this.showCalendarButton.GetHoverBorder().SetLeftColor(Color.FromArgb(0, 120, 215));
        this.showCalendarButton.GetHoverBorder().SetLeftVisible(false);
        this.showCalendarButton.GetHoverBorder().SetLeftWidth(1);

        this.showCalendarButton.GetHoverBorder().SetRightColor(Color.FromArgb(0, 120, 215));
        this.showCalendarButton.GetHoverBorder().SetRightVisible(false);
        this.showCalendarButton.GetHoverBorder().SetRightWidth(1);

        this.showCalendarButton.GetHoverBorder().SetTopColor(Color.FromArgb(0, 120, 215));
        this.showCalendarButton.GetHoverBorder().SetTopVisible(false);
        this.showCalendarButton.GetHoverBorder().SetTopWidth(1);
        this.showCalendarButton.SetHoverImage((Bitmap)null);
        this.showCalendarButton.SetHoverContentOffset(new Point(0,2));
        this.showCalendarButton.SetHoverTextColor(Color.Black);
        this.showCalendarButton.Size = new System.Drawing.Size(20, 100);
        this.showCalendarButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.showCalendarButton.TabIndex = 253;
        this.showCalendarButton.TabStop = false;
        this.showCalendarButton.SetImageRelation(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.showCalendarButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.showCalendarButton.SetImageShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        this.showCalendarButton.SetTextShadowOffset(0);
        this.showCalendarButton.MouseClick += this.ShowCalendarButton_MouseClick;
        // 
        // PickerControl
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.Controls.Add(this.underlinePanel);
        this.Controls.Add(this.buttonPanel);
        this.Controls.Add(this.dateTimePicker);
        this.Controls.Add(this.valueLabel);
        this.Name = StringTable.GetText(-399862798);
        this.Size = new System.Drawing.Size(300, 100);
        this.Load += this.PickerControl_Load;
        this.buttonPanel.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();

    }
    #endregion




}
