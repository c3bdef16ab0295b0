/*
 * A composite WinForms control for entering a decimal range in two DecimalTextBox children under
 * an optional header label. Getter/setter pairs act as properties, and most setters cache the
 * value and push it to both boxes. Every TextChanged on either box re-reads both values and moves
 * the other box so the start is not left above the end. It then raises RangeChanged followed by
 * the start- or end-specific event. A ReadOnly change updates both boxes and raises
 * ReadOnlyChanged only when the flag actually flips. Subscriber lists live in four delegate fields
 * updated by compare-and-swap loops.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

public sealed class DecimalRangeBox : UserControl
{
    // Fields
    private bool readOnly;
    private string headerText = string.Empty;
    private bool headerHidden;
    /// <summary>
    /// Default taken from the same StringTable entry that InitializeComponent passes to both boxes'
    /// SetSuffix, so it matches them until NumberFormat(string) is called.
    /// </summary>
    private string numberFormat = StringTable.GetText(-399770666);
    private Font font = new Font(StringTable.GetText(-399803699), 8.25f);
    private RangeChangedHandler rangeChanged;
    private StartValueChangedHandler startValueChanged;
    private EndValueChangedHandler endValueChanged;
    /// <summary>
    /// Invocation list for ReadOnlyChanged; it is null until the first subscriber is added.
    /// </summary>
    private ReadOnlyChangedHandler readOnlyChanged;
    private IContainer components;
    private Label lblHeader;
    private ToolTip toolTip;
    private Panel panValues;
    private Label lblSeparator;
    private DecimalTextBox txtEnd;
    private DecimalTextBox txtStart;

    // Methods
    public DecimalRangeBox()
    {
        // InitializeComponent must run first, since every setter dereferences the text boxes it
        // creates.
        this.InitializeComponent();
        this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        this.SetStyle(ControlStyles.DoubleBuffer, true);
        this.SetStyle(ControlStyles.ResizeRedraw, true);
        this.SetStyle(ControlStyles.Selectable, true);
        this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        this.SetStyle(ControlStyles.UserPaint, true);
        this.TabStop = true;
    }

    public bool ReadOnly()
    {
        return this.readOnly;
    }

    /// <summary>
    /// Compares before storing, so ReadOnlyChanged fires only on a real change; the boxes are
    /// updated either way.
    /// </summary>
    public void ReadOnly(bool value)
    {
        bool flag = false;
        if (this.readOnly != value)
        {
            flag = true;
        }
        this.readOnly = value;
        this.txtStart.ReadOnly = this.readOnly;
        this.txtEnd.ReadOnly = this.readOnly;
        if (flag)
        {
            this.OnReadOnlyChanged(new EventArgs());
        }
    }

    public string HeaderText()
    {
        return this.headerText;
    }

    public void HeaderText(string value)
    {
        this.headerText = value;
        this.lblHeader.Text = value;
    }

    public bool HeaderHidden()
    {
        return this.headerHidden;
    }

    public void HeaderHidden(bool value)
    {
        this.headerHidden = value;
        this.lblHeader.Visible = !value;
    }

    public string NumberFormat()
    {
        return this.numberFormat;
    }

    /// <summary>
    /// The stored string is handed to SetSuffix on both boxes.
    /// </summary>
    public void NumberFormat(string value)
    {
        this.numberFormat = value;
        this.txtStart.SetSuffix(this.numberFormat);
        this.txtEnd.SetSuffix(this.numberFormat);
    }

    public new Font Font()
    {
        return this.font;
    }

    /// <summary>
    /// Hides Control.Font; the boxes' own Font property is set directly, and this control's
    /// inherited font is left alone.
    /// </summary>
    public new void Font(Font value)
    {
        this.font = value;
        this.txtStart.Font = this.font;
        this.txtEnd.Font = this.font;
    }

    /// <summary>
    /// Reads the box's current value on every call; nothing is cached here.
    /// </summary>
    public decimal StartValue()
    {
        return this.txtStart.GetValue();
    }

    /// <summary>
    /// Writes the box directly; ordering against the end value is checked only in
    /// txtStart_TextChanged.
    /// </summary>
    public void StartValue(decimal value)
    {
        this.txtStart.SetValue(value);
    }

    public decimal EndValue()
    {
        return this.txtEnd.GetValue();
    }

    public void EndValue(decimal value)
    {
        this.txtEnd.SetValue(value);
    }

    public int StartWidth()
    {
        return this.txtStart.Width;
    }

    /// <summary>
    /// This control has no caption row, so the width and position setters move only the box.
    /// </summary>
    public void StartWidth(int value)
    {
        this.txtStart.Width = value;
    }

    public int StartLeft()
    {
        return this.txtStart.Left;
    }

    public void StartLeft(int value)
    {
        this.txtStart.Left = value;
    }

    public int EndWidth()
    {
        return this.txtEnd.Width;
    }

    public void EndWidth(int value)
    {
        this.txtEnd.Width = value;
    }

    public int EndLeft()
    {
        return this.txtEnd.Left;
    }

    public void EndLeft(int value)
    {
        this.txtEnd.Left = value;
    }

    public int SeparatorLeft()
    {
        return this.lblSeparator.Left;
    }

    public void SeparatorLeft(int value)
    {
        this.lblSeparator.Left = value;
    }

    /// <summary>
    /// Runs on every text change of the start box, so each keystroke re-checks the order. For
    /// example, with the end at 5.00, typing a start of 7.50 sets the end to 7.50. Equal values are
    /// left alone because the test is strict. RangeChanged fires before StartValueChanged.
    /// </summary>
    private void txtStart_TextChanged(object sender, EventArgs e)
    {
        if (this.txtStart.GetValue() > this.txtEnd.GetValue())
        {
            this.txtEnd.SetValue(this.txtStart.GetValue());
        }
        this.OnRangeChanged(new EventArgs());
        this.OnStartValueChanged(new EventArgs());
    }

    /// <summary>
    /// Mirror of txtStart_TextChanged: an end below the start pulls the start down to it, then
    /// RangeChanged and EndValueChanged fire in that order.
    /// </summary>
    private void txtEnd_TextChanged(object sender, EventArgs e)
    {
        if (this.txtEnd.GetValue() < this.txtStart.GetValue())
        {
            this.txtStart.SetValue(this.txtEnd.GetValue());
        }
        this.OnRangeChanged(new EventArgs());
        this.OnEndValueChanged(new EventArgs());
    }

    /// <summary>
    /// Lock-free subscribe. It combines the handler into the list that was read and publishes it
    /// with CompareExchange only if the field is unchanged; otherwise it retries with the list
    /// another thread stored.
    /// </summary>
    public void AddRangeChangedHandler(RangeChangedHandler value)
    {
        RangeChangedHandler handler2;
        RangeChangedHandler handler = this.rangeChanged;
        do
        {
            handler2 = handler;
            RangeChangedHandler handler3 = (RangeChangedHandler)Delegate.Combine(handler2, value);
            handler = Interlocked.CompareExchange<RangeChangedHandler>(ref this.rangeChanged, handler3, handler2);
        }
        while (handler != handler2);
    }

    /// <summary>
    /// Same retry loop; Delegate.Remove drops the last occurrence of the handler, ignores an absent
    /// one, and leaves null when the list empties.
    /// </summary>
    public void RemoveRangeChangedHandler(RangeChangedHandler value)
    {
        RangeChangedHandler handler2;
        RangeChangedHandler handler = this.rangeChanged;
        do
        {
            handler2 = handler;
            RangeChangedHandler handler3 = (RangeChangedHandler)Delegate.Remove(handler2, value);
            handler = Interlocked.CompareExchange<RangeChangedHandler>(ref this.rangeChanged, handler3, handler2);
        }
        while (handler != handler2);
    }

    /// <summary>
    /// Calls subscribers synchronously with this control as the sender; it is a no-op while the
    /// list is null.
    /// </summary>
    protected void OnRangeChanged(EventArgs e)
    {
        if (this.rangeChanged != null)
        {
            this.rangeChanged(this, e);
        }
    }

    /// <summary>
    /// Same compare-and-swap subscription, applied to StartValueChanged.
    /// </summary>
    public void AddStartValueChangedHandler(StartValueChangedHandler value)
    {
        StartValueChangedHandler handler2;
        StartValueChangedHandler handler = this.startValueChanged;
        do
        {
            handler2 = handler;
            StartValueChangedHandler handler3 = (StartValueChangedHandler)Delegate.Combine(handler2, value);
            handler = Interlocked.CompareExchange<StartValueChangedHandler>(ref this.startValueChanged, handler3, handler2);
        }
        while (handler != handler2);
    }

    public void RemoveStartValueChangedHandler(StartValueChangedHandler value)
    {
        StartValueChangedHandler handler2;
        StartValueChangedHandler handler = this.startValueChanged;
        do
        {
            handler2 = handler;
            StartValueChangedHandler handler3 = (StartValueChangedHandler)Delegate.Remove(handler2, value);
            handler = Interlocked.CompareExchange<StartValueChangedHandler>(ref this.startValueChanged, handler3, handler2);
        }
        while (handler != handler2);
    }

    protected void OnStartValueChanged(EventArgs e)
    {
        if (this.startValueChanged != null)
        {
            this.startValueChanged(this, e);
        }
    }

    /// <summary>
    /// Same compare-and-swap subscription, applied to EndValueChanged.
    /// </summary>
    public void AddEndValueChangedHandler(EndValueChangedHandler value)
    {
        EndValueChangedHandler handler2;
        EndValueChangedHandler handler = this.endValueChanged;
        do
        {
            handler2 = handler;
            EndValueChangedHandler handler3 = (EndValueChangedHandler)Delegate.Combine(handler2, value);
            handler = Interlocked.CompareExchange<EndValueChangedHandler>(ref this.endValueChanged, handler3, handler2);
        }
        while (handler != handler2);
    }

    public void RemoveEndValueChangedHandler(EndValueChangedHandler value)
    {
        EndValueChangedHandler handler2;
        EndValueChangedHandler handler = this.endValueChanged;
        do
        {
            handler2 = handler;
            EndValueChangedHandler handler3 = (EndValueChangedHandler)Delegate.Remove(handler2, value);
            handler = Interlocked.CompareExchange<EndValueChangedHandler>(ref this.endValueChanged, handler3, handler2);
        }
        while (handler != handler2);
    }

    protected void OnEndValueChanged(EventArgs e)
    {
        if (this.endValueChanged != null)
        {
            this.endValueChanged(this, e);
        }
    }

    /// <summary>
    /// Same compare-and-swap subscription, applied to ReadOnlyChanged.
    /// </summary>
    public void AddReadOnlyChangedHandler(ReadOnlyChangedHandler value)
    {
        ReadOnlyChangedHandler handler2;
        ReadOnlyChangedHandler handler = this.readOnlyChanged;
        do
        {
            handler2 = handler;
            ReadOnlyChangedHandler handler3 = (ReadOnlyChangedHandler)Delegate.Combine(handler2, value);
            handler = Interlocked.CompareExchange<ReadOnlyChangedHandler>(ref this.readOnlyChanged, handler3, handler2);
        }
        while (handler != handler2);
    }

    public void RemoveReadOnlyChangedHandler(ReadOnlyChangedHandler value)
    {
        ReadOnlyChangedHandler handler2;
        ReadOnlyChangedHandler handler = this.readOnlyChanged;
        do
        {
            handler2 = handler;
            ReadOnlyChangedHandler handler3 = (ReadOnlyChangedHandler)Delegate.Remove(handler2, value);
            handler = Interlocked.CompareExchange<ReadOnlyChangedHandler>(ref this.readOnlyChanged, handler3, handler2);
        }
        while (handler != handler2);
    }

    protected void OnReadOnlyChanged(EventArgs e)
    {
        if (this.readOnlyChanged != null)
        {
            this.readOnlyChanged(this, e);
        }
    }

    /// <summary>
    /// Disposes the container holding the ToolTip; base.Dispose handles the child controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Both rows dock to the top, and the last added control docks first, so lblHeader sits at 0
    /// and panValues at 15 in a 321×40 control. The start box is at 0 and the end box at 175, each
    /// 145 wide, with the separator spanning 150–170 between them. Each box gets
    /// SetAllowNegative(true), SetMinimum(0) and SetUseRange(false). Each starts from decimal bits
    /// {0,0,0,131072}, which is zero at scale 2 (0.00). TextChanged handlers are attached after the
    /// initial SetValue, so text changes made during setup never reach the range handlers.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        this.lblHeader = new Label();
        this.toolTip = new ToolTip(this.components);
        this.panValues = new Panel();
        this.lblSeparator = new Label();
        this.txtEnd = new DecimalTextBox();
        this.txtStart = new DecimalTextBox();
        this.panValues.SuspendLayout();
        this.SuspendLayout();
        this.lblHeader.Dock = DockStyle.Top;
        this.lblHeader.FlatStyle = FlatStyle.System;
        this.lblHeader.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblHeader.Location = new Point(0, 0);
        this.lblHeader.Margin = new Padding(0);
        this.lblHeader.Name = StringTable.GetText(-399813738);
        this.lblHeader.Size = new Size(0x141, 15);
        this.lblHeader.TabIndex = 0x90;
        this.lblHeader.TextAlign = ContentAlignment.MiddleLeft;
        this.panValues.Controls.Add(this.lblSeparator);
        this.panValues.Controls.Add(this.txtEnd);
        this.panValues.Controls.Add(this.txtStart);
        this.panValues.Dock = DockStyle.Top;
        this.panValues.Location = new Point(0, 15);
        this.panValues.Name = StringTable.GetText(-399808179);
        this.panValues.Size = new Size(0x141, 20);
        this.panValues.TabIndex = 0x91;
        this.lblSeparator.FlatStyle = FlatStyle.System;
        this.lblSeparator.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblSeparator.ForeColor = Color.Black;
        this.lblSeparator.Location = new Point(150, 3);
        this.lblSeparator.Margin = new Padding(0);
        this.lblSeparator.Name = StringTable.GetText(-399858482);
        this.lblSeparator.Size = new Size(20, 14);
        this.lblSeparator.TabIndex = 0xf9;
        this.lblSeparator.Text = StringTable.GetText(-399858469);
        this.lblSeparator.TextAlign = ContentAlignment.MiddleCenter;
        this.txtEnd.SetAllowNegative(true);
        this.txtEnd.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.txtEnd.ForeColor = Color.Black;
        this.txtEnd.Location = new Point(0xaf, 0);
        this.txtEnd.SetMinimum(new decimal(new int[] { 0, 0, 0, 0 }));
        this.txtEnd.SetUseRange(false);
        this.txtEnd.Name = StringTable.GetText(-399858515);
        this.txtEnd.Size = new Size(0x91, 20);
        this.txtEnd.SetSuffix(StringTable.GetText(-399770666));
        this.txtEnd.TabIndex = 0xf8;
        this.txtEnd.SetValueText(StringTable.GetText(-399770711));
        this.txtEnd.SetValue(new decimal(new int[] { 0, 0, 0, 131072 }));
        this.txtEnd.TextChanged += new EventHandler(this.txtEnd_TextChanged);
        this.txtStart.SetAllowNegative(true);
        this.txtStart.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.txtStart.ForeColor = Color.Black;
        this.txtStart.Location = new Point(0, 0);
        this.txtStart.SetMinimum(new decimal(new int[] { 0, 0, 0, 0 }));
        this.txtStart.SetUseRange(false);
        this.txtStart.Name = StringTable.GetText(-399858499);
        this.txtStart.Size = new Size(0x91, 20);
        this.txtStart.SetSuffix(StringTable.GetText(-399770666));
        this.txtStart.TabIndex = 0xf7;
        this.txtStart.SetValueText(StringTable.GetText(-399770711));
        this.txtStart.SetValue(new decimal(new int[] { 0, 0, 0, 131072 }));
        this.txtStart.TextChanged += new EventHandler(this.txtStart_TextChanged);
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.None;
        this.Controls.Add(this.panValues);
        this.Controls.Add(this.lblHeader);
        this.Name = StringTable.GetText(-399858547);
        this.Size = new Size(0x141, 40);
        this.panValues.ResumeLayout(false);
        this.panValues.PerformLayout();
        this.ResumeLayout(false);
    }

    // Nested Types
    public delegate void ReadOnlyChangedHandler(object p0, EventArgs p1);

    public delegate void RangeChangedHandler(object p0, EventArgs p1);

    public delegate void EndValueChangedHandler(object p0, EventArgs p1);

    public delegate void StartValueChangedHandler(object p0, EventArgs p1);
}
