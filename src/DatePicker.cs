using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// A date field: a title line above a DateTimePicker. The value is a date, or DBNull when the
/// picker shows a check box that is cleared or when DBNull (or null) was set; a set value may be
/// a DateTime or any text Convert.ToDateTime reads. A change of the date, by the user or by
/// SetValue, raises DateChanged. The setters carry the names the callers use.
/// </summary>
public sealed class DatePicker : UserControl
{
    public delegate void DateChangedHandler(object sender, EventArgs e);

    private readonly Label titleLabel = new Label();
    private readonly DateTimePicker picker = new DateTimePicker();
    private DateTimePickerFormat format = DateTimePickerFormat.Short;
    private string customFormat = string.Empty;
    private bool isEmpty;
    private bool setting;
    private DateChangedHandler dateChanged;

    public DatePicker()
    {
        titleLabel.Dock = DockStyle.Top;
        titleLabel.Height = 14;
        titleLabel.BackColor = Color.Transparent;
        picker.Dock = DockStyle.Bottom;
        picker.ValueChanged += OnPickerValueChanged;
        Controls.Add(picker);
        Controls.Add(titleLabel);
        BackColor = Color.Transparent;
        Size = new Size(120, 36);
    }

    public void SetCaption(string value) { titleLabel.Text = value; }
    public void SetTitle(string value) { SetCaption(value); }

    public void SetCustomFormat(string value) { customFormat = value; UpdateFormat(); }
    public void SetFieldName(string value) { SetCustomFormat(value); }

    public void SetFormat(DateTimePickerFormat value) { format = value; UpdateFormat(); }

    public void SetPickerFont(Font value) { picker.Font = value; }
    public void SetDateFont(Font value) { SetPickerFont(value); }
    public void SetTextFont(Font value) { SetPickerFont(value); }
    public void SetCaptionFont(Font value) { titleLabel.Font = value; }
    public void SetTitleFont(Font value) { SetCaptionFont(value); }

    public void SetShowTitle(bool value) { titleLabel.Visible = value; }
    /// <summary>Hides the title line (a date range shows its own captions).</summary>
    public void SetTitleHidden(bool value) { SetShowTitle(!value); }

    public void SetShowCheckBox(bool value) { picker.ShowCheckBox = value; }
    public void SetNullable(bool value) { SetShowCheckBox(value); }
    public void SetShowUpDown(bool value) { picker.ShowUpDown = value; }

    /// <summary>A read-only field shows its date but takes no change from the user.</summary>
    public void SetReadOnly(bool value) { picker.Enabled = !value; }

    /// <summary>
    /// The date held, or DBNull when the field is empty.
    /// </summary>
    public object GetValue()
    {
        if (isEmpty || (picker.ShowCheckBox && !picker.Checked))
            return DBNull.Value;
        return picker.Value;
    }


    /// <summary>
    /// The date held; DateTime.MinValue when the field is empty.
    /// </summary>
    public DateTime GetDate()
    {
        object value = GetValue();
        return value == DBNull.Value ? DateTime.MinValue : (DateTime)value;
    }


    public void SetValue(object value)
    {
        object old = GetValue();
        setting = true;
        isEmpty = value == null || value == DBNull.Value;
        if (!isEmpty)
        {
            DateTime date = Convert.ToDateTime(value);
            if (date < picker.MinDate) date = picker.MinDate;
            if (date > picker.MaxDate) date = picker.MaxDate;
            picker.Value = date;
        }
        if (picker.ShowCheckBox) picker.Checked = !isEmpty;
        setting = false;
        UpdateFormat();
        if (!old.Equals(GetValue())) OnDateChanged(EventArgs.Empty);
    }


    public void AddValueChangedHandler(DateChangedHandler handler) { dateChanged += handler; }
    public void AddValueChanged(DateChangedHandler handler) { AddValueChangedHandler(handler); }
    public void AddDateChanged(DateChangedHandler handler) { AddValueChangedHandler(handler); }
    public void AddDateChangedHandler(DateChangedHandler handler) { AddValueChangedHandler(handler); }

    private void OnDateChanged(EventArgs e)
    {
        if (dateChanged != null) dateChanged(this, e);
    }

    /// <summary>
    /// An empty field shows a blank picker; a date shows in the format set.
    /// </summary>
    private void UpdateFormat()
    {
        if (isEmpty && !picker.ShowCheckBox)
        {
            picker.Format = DateTimePickerFormat.Custom;
            picker.CustomFormat = " ";
            return;
        }
        picker.CustomFormat = customFormat;
        picker.Format = format;
    }

    /// <summary>
    /// A date the user picks fills an empty field.
    /// </summary>
    private void OnPickerValueChanged(object sender, EventArgs e)
    {
        if (setting) return;
        isEmpty = false;
        UpdateFormat();
        OnDateChanged(e);
    }

    protected override void OnForeColorChanged(EventArgs e)
    {
        base.OnForeColorChanged(e);
        titleLabel.ForeColor = ForeColor;
    }
}
