/*
 * A composite WinForms control for picking a start and an end date with two DatePicker children,
 * set under an optional header label and a caption row. Each getter/setter pair stands in for a
 * property: most setters cache the value in a field and push it to the children, and getters
 * return the field or read a child. When either picker reports a change, its handler pulls the
 * other date along so the start is not left after the end. It then raises RangeChanged followed by
 * the start- or end-specific event. Subscribers live in four delegate fields that are updated with
 * compare-and-swap loops.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

public sealed class DateRangePicker : UserControl
{
    // Fields
    private bool isChecked;
    /// <summary>
    /// Cached copy of the header text; HeaderText(string) writes it and the label together, so the
    /// getter never has to read the label.
    /// </summary>
    private string headerText = string.Empty;
    private bool headerHidden;
    /// <summary>
    /// Default format taken from the same StringTable entry that InitializeComponent gives both
    /// pickers, so the getter matches the pickers until CustomFormat(string) is called.
    /// </summary>
    private string customFormat = StringTable.GetText(-399823263);
    private DateTimePickerFormat format = DateTimePickerFormat.Custom;
    /// <summary>
    /// Kept apart from the inherited Control.Font, which the Font methods hide; only the two
    /// pickers receive this font.
    /// </summary>
    private Font font = new Font(StringTable.GetText(-399803699), 8.25f);
    private bool startPrefixHidden;
    private bool separatorHidden;
    private bool footerHidden = true;
    private string footerStartText = StringTable.GetText(-399851561);
    private string footerEndText = StringTable.GetText(-399851556);
    /// <summary>
    /// Invocation list for RangeChanged; it is null while nobody is subscribed, which the On
    /// methods check before invoking.
    /// </summary>
    private RangeChangedHandler rangeChanged;
    private StartDateChangedHandler startDateChanged;
    private EndDateChangedHandler endDateChanged;
    private CheckedChangedHandler checkedChanged;
    /// <summary>
    /// Owns the ToolTip; the child controls are held through the Controls collections instead.
    /// </summary>
    private IContainer components;
    private Label lblHeader;
    private ToolTip toolTip;
    private Panel panDates;
    private Label lblSeparator;
    private Label lblStartPrefix;
    private DatePicker dtpEnd;
    private DatePicker dtpStart;
    private Panel panFooter;
    private Label lblFooterStart;
    private Label lblFooterEnd;

    // Methods
    public DateRangePicker()
    {
        // InitializeComponent must run first, because every setter below dereferences the child
        // controls it creates.
        this.InitializeComponent();
        // These styles double-buffer painting, repaint on resize and let the control take focus as
        // a tab stop.
        this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        this.SetStyle(ControlStyles.DoubleBuffer, true);
        this.SetStyle(ControlStyles.ResizeRedraw, true);
        this.SetStyle(ControlStyles.Selectable, true);
        this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        this.SetStyle(ControlStyles.UserPaint, true);
        this.TabStop = true;
    }

    public bool Checked()
    {
        return this.isChecked;
    }

    /// <summary>
    /// Re-applies read-only to both pickers on every call, but raises CheckedChanged only when the
    /// flag actually flips. Checking the control makes both pickers read-only; unchecking makes
    /// them editable.
    /// </summary>
    public void Checked(bool value)
    {
        bool flag = false;
        if (this.isChecked != value)
        {
            flag = true;
        }
        this.isChecked = value;
        this.dtpStart.SetReadOnly(this.isChecked);
        this.dtpEnd.SetReadOnly(this.isChecked);
        if (flag)
        {
            this.OnCheckedChanged(new EventArgs());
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

    public string CustomFormat()
    {
        return this.customFormat;
    }

    public void CustomFormat(string value)
    {
        this.customFormat = value;
        this.dtpStart.SetCustomFormat(this.customFormat);
        this.dtpEnd.SetCustomFormat(this.customFormat);
    }

    public DateTimePickerFormat Format()
    {
        return this.format;
    }

    public void Format(DateTimePickerFormat value)
    {
        this.format = value;
        this.dtpStart.SetFormat(this.format);
        this.dtpEnd.SetFormat(this.format);
    }

    /// <summary>
    /// Hides Control.Font behind a method. The control's own inherited font is not changed; only
    /// the pickers get the new font.
    /// </summary>
    public new Font Font()
    {
        return this.font;
    }

    public new void Font(Font value)
    {
        this.font = value;
        this.dtpStart.SetPickerFont(this.font);
        this.dtpEnd.SetPickerFont(this.font);
    }

    /// <summary>
    /// Rebuilds the result from the day, month and year of dtpStart's date through
    /// DateUtil.BuildDate, and returns whatever that helper yields as an object.
    /// </summary>
    public object StartDate()
    {
        DateTime time = this.dtpStart.GetDate();
        return DateUtil.BuildDate(time.Day, this.dtpStart.GetDate().Month, this.dtpStart.GetDate().Year);
    }

    /// <summary>
    /// No ordering check is made here; keeping start before end is done only in
    /// dtpStart_DateChanged.
    /// </summary>
    public void StartDate(object value)
    {
        this.dtpStart.SetValue(value);
    }

    /// <summary>
    /// Same as StartDate, but reads dtpEnd.
    /// </summary>
    public object EndDate()
    {
        DateTime time = this.dtpEnd.GetDate();
        return DateUtil.BuildDate(time.Day, this.dtpEnd.GetDate().Month, this.dtpEnd.GetDate().Year);
    }

    public void EndDate(object value)
    {
        this.dtpEnd.SetValue(value);
    }

    public int StartWidth()
    {
        return this.dtpStart.Width;
    }

    /// <summary>
    /// Resizes the start caption in the footer row along with the picker, so the caption keeps the
    /// picker's width.
    /// </summary>
    public void StartWidth(int value)
    {
        this.dtpStart.Width = value;
        this.lblFooterStart.Width = value;
    }

    public int StartLeft()
    {
        return this.dtpStart.Left;
    }

    /// <summary>
    /// Moves the footer caption with the picker so the two stay left-aligned.
    /// </summary>
    public void StartLeft(int value)
    {
        this.dtpStart.Left = value;
        this.lblFooterStart.Left = value;
    }

    public int EndWidth()
    {
        return this.dtpEnd.Width;
    }

    /// <summary>
    /// Mirrors StartWidth for the end picker and its caption.
    /// </summary>
    public void EndWidth(int value)
    {
        this.dtpEnd.Width = value;
        this.lblFooterEnd.Width = value;
    }

    public int EndLeft()
    {
        return this.dtpEnd.Left;
    }

    /// <summary>
    /// Mirrors StartLeft for the end picker and its caption.
    /// </summary>
    public void EndLeft(int value)
    {
        this.dtpEnd.Left = value;
        this.lblFooterEnd.Left = value;
    }

    public bool StartPrefixHidden()
    {
        return this.startPrefixHidden;
    }

    /// <summary>
    /// Hides the small label to the left of the start picker; the picker keeps its position and
    /// does not shift into the gap.
    /// </summary>
    public void StartPrefixHidden(bool value)
    {
        this.startPrefixHidden = value;
        this.lblStartPrefix.Visible = !value;
    }

    public int StartPrefixLeft()
    {
        return this.lblStartPrefix.Left;
    }

    public void StartPrefixLeft(int value)
    {
        this.lblStartPrefix.Left = value;
    }

    public bool SeparatorHidden()
    {
        return this.separatorHidden;
    }

    public void SeparatorHidden(bool value)
    {
        this.separatorHidden = value;
        this.lblSeparator.Visible = !value;
    }

    public int SeparatorLeft()
    {
        return this.lblSeparator.Left;
    }

    public void SeparatorLeft(int value)
    {
        this.lblSeparator.Left = value;
    }

    public bool FooterHidden()
    {
        return this.footerHidden;
    }

    /// <summary>
    /// Hides the whole caption panel. Because the panels dock to the top, the dates row moves up
    /// into the space it leaves.
    /// </summary>
    public void FooterHidden(bool value)
    {
        this.footerHidden = value;
        this.panFooter.Visible = !value;
    }

    public string FooterStartText()
    {
        return this.footerStartText;
    }

    public void FooterStartText(string value)
    {
        this.footerStartText = value;
        this.lblFooterStart.Text = value;
    }

    public string FooterEndText()
    {
        return this.footerEndText;
    }

    public void FooterEndText(string value)
    {
        this.footerEndText = value;
        this.lblFooterEnd.Text = value;
    }

    /// <summary>
    /// Keeps the start no later than the end: if the new start is past the end, the end picker is
    /// set to the same value. For example, with the end on the 10th, picking a start on the 12th
    /// moves the end to the 12th. RangeChanged fires before StartDateChanged, so range subscribers
    /// already see both dates in order.
    /// </summary>
    private void dtpStart_DateChanged(object sender, EventArgs e)
    {
        if (Convert.ToDateTime(this.dtpStart.GetValue()) > Convert.ToDateTime(this.dtpEnd.GetValue()))
        {
            this.dtpEnd.SetValue(this.dtpStart.GetValue());
        }
        this.OnRangeChanged(new EventArgs());
        this.OnStartDateChanged(new EventArgs());
    }

    /// <summary>
    /// Mirror of dtpStart_DateChanged: an end earlier than the start pulls the start back to it.
    /// RangeChanged and then EndDateChanged fire in that order.
    /// </summary>
    private void dtpEnd_DateChanged(object sender, EventArgs e)
    {
        if (Convert.ToDateTime(this.dtpEnd.GetValue()) < Convert.ToDateTime(this.dtpStart.GetValue()))
        {
            this.dtpStart.SetValue(this.dtpEnd.GetValue());
        }
        this.OnRangeChanged(new EventArgs());
        this.OnEndDateChanged(new EventArgs());
    }

    /// <summary>
    /// Lock-free subscribe. It reads the current list, combines the new handler into it, and
    /// publishes the result with CompareExchange only if the field still holds the list that was
    /// read. If another thread changed the field in between, the loop retries with the fresh list.
    /// Combining into a null list yields just the new handler.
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
    /// Same retry loop as the add method. Delegate.Remove drops the last occurrence of the handler,
    /// leaves the list unchanged if the handler is absent, and yields null once the final handler
    /// is removed.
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
    /// Calls every subscriber synchronously on the calling thread, with this control as the sender;
    /// does nothing when there are no subscribers.
    /// </summary>
    protected void OnRangeChanged(EventArgs e)
    {
        if (this.rangeChanged != null)
        {
            this.rangeChanged(this, e);
        }
    }

    /// <summary>
    /// Same compare-and-swap subscription as AddRangeChangedHandler, applied to StartDateChanged.
    /// </summary>
    public void AddStartDateChangedHandler(StartDateChangedHandler value)
    {
        StartDateChangedHandler handler2;
        StartDateChangedHandler handler = this.startDateChanged;
        do
        {
            handler2 = handler;
            StartDateChangedHandler handler3 = (StartDateChangedHandler)Delegate.Combine(handler2, value);
            handler = Interlocked.CompareExchange<StartDateChangedHandler>(ref this.startDateChanged, handler3, handler2);
        }
        while (handler != handler2);
    }

    /// <summary>
    /// Same removal loop as RemoveRangeChangedHandler.
    /// </summary>
    public void RemoveStartDateChangedHandler(StartDateChangedHandler value)
    {
        StartDateChangedHandler handler2;
        StartDateChangedHandler handler = this.startDateChanged;
        do
        {
            handler2 = handler;
            StartDateChangedHandler handler3 = (StartDateChangedHandler)Delegate.Remove(handler2, value);
            handler = Interlocked.CompareExchange<StartDateChangedHandler>(ref this.startDateChanged, handler3, handler2);
        }
        while (handler != handler2);
    }

    protected void OnStartDateChanged(EventArgs e)
    {
        if (this.startDateChanged != null)
        {
            this.startDateChanged(this, e);
        }
    }

    /// <summary>
    /// Same compare-and-swap subscription, applied to EndDateChanged.
    /// </summary>
    public void AddEndDateChangedHandler(EndDateChangedHandler value)
    {
        EndDateChangedHandler handler2;
        EndDateChangedHandler handler = this.endDateChanged;
        do
        {
            handler2 = handler;
            EndDateChangedHandler handler3 = (EndDateChangedHandler)Delegate.Combine(handler2, value);
            handler = Interlocked.CompareExchange<EndDateChangedHandler>(ref this.endDateChanged, handler3, handler2);
        }
        while (handler != handler2);
    }

    public void RemoveEndDateChangedHandler(EndDateChangedHandler value)
    {
        EndDateChangedHandler handler2;
        EndDateChangedHandler handler = this.endDateChanged;
        do
        {
            handler2 = handler;
            EndDateChangedHandler handler3 = (EndDateChangedHandler)Delegate.Remove(handler2, value);
            handler = Interlocked.CompareExchange<EndDateChangedHandler>(ref this.endDateChanged, handler3, handler2);
        }
        while (handler != handler2);
    }

    protected void OnEndDateChanged(EventArgs e)
    {
        if (this.endDateChanged != null)
        {
            this.endDateChanged(this, e);
        }
    }

    /// <summary>
    /// Same compare-and-swap subscription, applied to CheckedChanged.
    /// </summary>
    public void AddCheckedChangedHandler(CheckedChangedHandler value)
    {
        CheckedChangedHandler handler2;
        CheckedChangedHandler handler = this.checkedChanged;
        do
        {
            handler2 = handler;
            CheckedChangedHandler handler3 = (CheckedChangedHandler)Delegate.Combine(handler2, value);
            handler = Interlocked.CompareExchange<CheckedChangedHandler>(ref this.checkedChanged, handler3, handler2);
        }
        while (handler != handler2);
    }

    public void RemoveCheckedChangedHandler(CheckedChangedHandler value)
    {
        CheckedChangedHandler handler2;
        CheckedChangedHandler handler = this.checkedChanged;
        do
        {
            handler2 = handler;
            CheckedChangedHandler handler3 = (CheckedChangedHandler)Delegate.Remove(handler2, value);
            handler = Interlocked.CompareExchange<CheckedChangedHandler>(ref this.checkedChanged, handler3, handler2);
        }
        while (handler != handler2);
    }

    protected void OnCheckedChanged(EventArgs e)
    {
        if (this.checkedChanged != null)
        {
            this.checkedChanged(this, e);
        }
    }

    /// <summary>
    /// Disposes the components container, which holds the ToolTip; base.Dispose then disposes the
    /// child controls in Controls.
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
    /// Builds and places the children before any handler is attached. The header, the caption panel
    /// and the dates panel all dock to the top, and docking handles the last added control first.
    /// So lblHeader sits at 0, panFooter at 15 and panDates at 30, each 317 (0x13d) wide. In the
    /// dates row the prefix label is at 0, dtpStart is at 20 and 125 wide, the separator is at 155
    /// and dtpEnd is at 175. Each picker's change handler is attached after its initial SetValue,
    /// so the setup values do not reach the range logic.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        this.lblHeader = new Label();
        this.toolTip = new ToolTip(this.components);
        this.panDates = new Panel();
        this.lblSeparator = new Label();
        this.lblStartPrefix = new Label();
        this.dtpEnd = new DatePicker();
        this.dtpStart = new DatePicker();
        this.panFooter = new Panel();
        this.lblFooterStart = new Label();
        this.lblFooterEnd = new Label();
        this.panDates.SuspendLayout();
        this.panFooter.SuspendLayout();
        this.SuspendLayout();
        this.lblHeader.Dock = DockStyle.Top;
        this.lblHeader.FlatStyle = FlatStyle.System;
        this.lblHeader.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblHeader.Location = new Point(0, 0);
        this.lblHeader.Margin = new Padding(0);
        this.lblHeader.Name = StringTable.GetText(-399813738);
        this.lblHeader.Size = new Size(0x13d, 15);
        this.lblHeader.TabIndex = 0x90;
        this.lblHeader.TextAlign = ContentAlignment.MiddleLeft;
        this.panDates.Controls.Add(this.lblSeparator);
        this.panDates.Controls.Add(this.lblStartPrefix);
        this.panDates.Controls.Add(this.dtpEnd);
        this.panDates.Controls.Add(this.dtpStart);
        this.panDates.Dock = DockStyle.Top;
        this.panDates.Location = new Point(0, 30);
        this.panDates.Name = StringTable.GetText(-399808179);
        this.panDates.Size = new Size(0x13d, 0x16);
        this.panDates.TabIndex = 0x91;
        this.lblSeparator.FlatStyle = FlatStyle.System;
        this.lblSeparator.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblSeparator.ForeColor = Color.Black;
        this.lblSeparator.Location = new Point(0x9b, 3);
        this.lblSeparator.Margin = new Padding(0);
        this.lblSeparator.Name = StringTable.GetText(-399857816);
        this.lblSeparator.Size = new Size(15, 14);
        this.lblSeparator.TabIndex = 0xf4;
        this.lblSeparator.Text = StringTable.GetText(-399857794);
        this.lblSeparator.TextAlign = ContentAlignment.MiddleCenter;
        this.lblStartPrefix.BackColor = SystemColors.Control;
        this.lblStartPrefix.FlatStyle = FlatStyle.System;
        this.lblStartPrefix.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblStartPrefix.ForeColor = Color.Black;
        this.lblStartPrefix.Location = new Point(0, 3);
        this.lblStartPrefix.Margin = new Padding(0);
        this.lblStartPrefix.Name = StringTable.GetText(-399857807);
        this.lblStartPrefix.Size = new Size(15, 14);
        this.lblStartPrefix.TabIndex = 0xf3;
        this.lblStartPrefix.Text = StringTable.GetText(-399857849);
        this.lblStartPrefix.TextAlign = ContentAlignment.MiddleCenter;
        this.dtpEnd.SetCustomFormat(StringTable.GetText(-399823263));
        this.dtpEnd.SetPickerFont(new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0));
        this.dtpEnd.ForeColor = Color.Black;
        this.dtpEnd.SetFormat(DateTimePickerFormat.Custom);
        this.dtpEnd.SetTitleHidden(true);
        this.dtpEnd.Location = new Point(0xaf, 0);
        this.dtpEnd.Name = StringTable.GetText(-399857826);
        this.dtpEnd.SetShowCheckBox(false);
        this.dtpEnd.SetReadOnly(false);
        this.dtpEnd.Size = new Size(0x7d, 0x16);
        this.dtpEnd.TabIndex = 242;
        this.dtpEnd.SetCaption(StringTable.GetText(-399875643));
        this.dtpEnd.SetValue((object)new DateTime(0x7da, 9, 10, 0, 0, 0, 0));
        this.dtpEnd.AddValueChangedHandler(new DatePicker.DateChangedHandler(this.dtpEnd_DateChanged));
        this.dtpStart.AccessibleRole = AccessibleRole.None;
        this.dtpStart.SetCustomFormat(StringTable.GetText(-399823263));
        this.dtpStart.SetPickerFont(new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0));
        this.dtpStart.ForeColor = Color.Black;
        this.dtpStart.SetFormat(DateTimePickerFormat.Custom);
        this.dtpStart.SetTitleHidden(true);
        this.dtpStart.Location = new Point(20, 0);
        this.dtpStart.Name = StringTable.GetText(-399857877);
        this.dtpStart.SetShowCheckBox(false);
        this.dtpStart.SetReadOnly(false);
        this.dtpStart.Size = new Size(0x7d, 0x16);
        this.dtpStart.TabIndex = 241;
        this.dtpStart.SetCaption(StringTable.GetText(-399875599));
        this.dtpStart.SetValue((object)new DateTime(0x7da, 9, 10, 0, 0, 0, 0));
        this.dtpStart.AddValueChangedHandler(new DatePicker.DateChangedHandler(this.dtpStart_DateChanged));
        this.panFooter.Controls.Add(this.lblFooterEnd);
        this.panFooter.Controls.Add(this.lblFooterStart);
        this.panFooter.Dock = DockStyle.Top;
        this.panFooter.Location = new Point(0, 15);
        this.panFooter.Name = StringTable.GetText(-399857868);
        this.panFooter.Size = new Size(0x13d, 15);
        this.panFooter.TabIndex = 0x92;
        this.lblFooterStart.FlatStyle = FlatStyle.System;
        this.lblFooterStart.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblFooterStart.Location = new Point(0, 0);
        this.lblFooterStart.Margin = new Padding(0);
        this.lblFooterStart.Name = StringTable.GetText(-399857913);
        this.lblFooterStart.Size = new Size(0x53, 15);
        this.lblFooterStart.TabIndex = 0x91;
        this.lblFooterStart.TextAlign = ContentAlignment.MiddleLeft;
        this.lblFooterEnd.FlatStyle = FlatStyle.System;
        this.lblFooterEnd.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblFooterEnd.Location = new Point(0x75, 0);
        this.lblFooterEnd.Margin = new Padding(0);
        this.lblFooterEnd.Name = StringTable.GetText(-399857904);
        this.lblFooterEnd.Size = new Size(0x53, 15);
        this.lblFooterEnd.TabIndex = 0x92;
        this.lblFooterEnd.TextAlign = ContentAlignment.MiddleLeft;
        this.AutoScaleMode = AutoScaleMode.None;
        this.Controls.Add(this.panDates);
        this.Controls.Add(this.panFooter);
        this.Controls.Add(this.lblHeader);
        this.Name = StringTable.GetText(-399858435);
        this.Size = new Size(0x13d, 100);
        this.panDates.ResumeLayout(false);
        this.panFooter.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    // Nested Types
    public delegate void EndDateChangedHandler(object p0, EventArgs p1);

    public delegate void StartDateChangedHandler(object p0, EventArgs p1);

    /// <summary>
    /// All four event delegates share the (sender, EventArgs) shape; the control passes itself as
    /// the sender and a new EventArgs.
    /// </summary>
    public delegate void RangeChangedHandler(object p0, EventArgs p1);

    public delegate void CheckedChangedHandler(object p0, EventArgs p1);
}
