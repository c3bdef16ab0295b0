/*
 * Wraps a WinForms TrackBar with end labels for Minimum and Maximum and a large label on the right
 * showing the current value. Minimum and Maximum push their values into the TrackBar and the end
 * labels. The TrackBar's ValueChanged event refreshes the value label and, while the TrackBar has
 * focus, raises a notification to handlers registered through AddValueChanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

public sealed class SliderControl : System.Windows.Forms.UserControl
{

    public delegate void ValueChangedHandler(object sender, EventArgs e);
    /// <summary>
    /// Private backing delegate, so outside code can subscribe only through AddValueChanged and
    /// RemoveValueChanged.
    /// </summary>
    private event ValueChangedHandler ValueChangedEvent;

    public SliderControl()
    {
        InitializeComponent();
        // UserPaint, AllPaintingInWmPaint and DoubleBuffer together paint through an off-screen
        // buffer to avoid flicker. Selectable with TabStop lets Tab give the control focus.
        this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        this.SetStyle(ControlStyles.DoubleBuffer, true);
        this.SetStyle(ControlStyles.ResizeRedraw, true);
        this.SetStyle(ControlStyles.Selectable, true);
        this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        this.SetStyle(ControlStyles.UserPaint, true);
        this.TabStop = true;
    }

    #region Properties

    private bool __Active = false;
    public bool Active
    {
        get { return __Active; }

        set
        {
            // Assigning the current value again does nothing; only a real change runs the refresh
            // methods.
            if (__Active != value)
            {
                __Active = value;
                SView_Changed();
                Value_Changed();
            }
        }
    }

    private Font __TextFont = new System.Drawing.Font(StringTable.GetText(-399803699), 8, FontStyle.Regular);
    public Font TextFont
    {
        get { return __TextFont; }
        set { __TextFont = value; }
    }

    private Color __AccentColor = Color.SteelBlue;
    public Color AccentColor
    {
        get { return __AccentColor; }
        set { __AccentColor = value; }
    }

    private int __SelectedIndex = -1;
    public int SelectedIndex
    {
        get { return __SelectedIndex; }
        // There is no range or equality check, so any value, including the default -1, is stored
        // and triggers both refresh calls.
        set
        {
            __SelectedIndex = value;
            Draw_Ticks();
            SView_Changed();
        }
    }

    public int Value
    {
        get { return Slider.Value; }

        // The value goes straight to the TrackBar, which throws ArgumentOutOfRangeException
        // outside its Minimum..Maximum. A real change also fires Value_Changing.
        set { Slider.Value = value; }
    }

    private int __Minimum;
    public int Minimum
    {
        get { return __Minimum; }

        set
        {
            __Minimum = value;
            Slider.Minimum = __Minimum;
            // Convert.ToInt32 leaves the int unchanged, so Minimum = 5 shows 5 followed by the
            // table suffix.
            Dot2.Text = Convert.ToInt32(__Minimum) + StringTable.GetText(-399780214);
        }
    }

    private int __Maximum = 100;
    public int Maximum
    {
        get { return __Maximum; }

        set
        {
            __Maximum = value;
            Slider.Maximum = __Maximum;
            Dot3.Text = Convert.ToInt32(__Maximum) + StringTable.GetText(-399780214);
        }
    }

    #endregion

    #region Events

    private void Draw_Control(object sender, EventArgs e)
    {
        SView_Changed();
        Value_Changed();
    }

    private void SView_Changed()
    {
    }

    private void Value_Changed()
    {   
    }

    private void Draw_Ticks()
    {
    }

    /// <summary>
    /// The label always updates, but subscribers are notified only when the TrackBar has focus. A
    /// Value set from code while focus is elsewhere stays silent.
    /// </summary>
    private void Value_Changing(object sender, EventArgs e)
    {
        CurntDot.Text = Slider.Value.ToString() + StringTable.GetText(-399886856);

        if (Slider.Focused == true)
        OnValueChanged(e);
    }

    /// <summary>
    /// Swaps the palette between white with black text and WhiteSmoke with light gray text.
    /// </summary>
    private void Is_Enble(object sender, EventArgs e)
    {
        if (this.Enabled == true)
        {
            this.BackColor = Color.White;
            Slider.BackColor = Color.White;
            Dot2.BackColor = Color.White;
            Dot2.ForeColor = Color.Black;
            Dot3.BackColor = Color.White;
            Dot3.ForeColor = Color.Black;
            CurntDot.ForeColor = Color.Black;

        }
        else
        {
            this.BackColor = Color.WhiteSmoke;
            Slider.BackColor = Color.WhiteSmoke;
            Dot2.BackColor = Color.WhiteSmoke;
            Dot2.ForeColor = Color.LightGray;
            Dot3.BackColor = Color.WhiteSmoke;
            Dot3.ForeColor = Color.LightGray;
            CurntDot.ForeColor = Color.LightGray;
        }
    }

    /// <summary>
    /// Combine builds a new list, and CompareExchange installs it only if the field still holds the
    /// list that was read. Otherwise it returns the newer list and the loop retries. Adding a
    /// handler twice subscribes it twice.
    /// </summary>
    public void AddValueChanged(ValueChangedHandler value)
    {
        ValueChangedHandler handler = ValueChangedEvent;
        ValueChangedHandler initial;
        do
        {
            initial = handler;
            ValueChangedHandler update = (ValueChangedHandler)Delegate.Combine(initial, value);
            handler = Interlocked.CompareExchange(ref ValueChangedEvent, update, initial);
        } while ((object)handler != (object)initial);
    }

    /// <summary>
    /// Same retry loop as AddValueChanged. Delegate.Remove leaves the list unchanged when nothing
    /// matches.
    /// </summary>
    public void RemoveValueChanged(ValueChangedHandler value)
    {
        ValueChangedHandler handler = ValueChangedEvent;
        ValueChangedHandler initial;
        do
        {
            initial = handler;
            ValueChangedHandler update = (ValueChangedHandler)Delegate.Remove(initial, value);
            handler = Interlocked.CompareExchange(ref ValueChangedEvent, update, initial);
        } while ((object)handler != (object)initial);
    }

    protected void OnValueChanged(EventArgs e)
    {
        if (ValueChangedEvent != null)
        {
            ValueChangedEvent(this, e);
        }
    }

    #endregion
    #region Dispose_All

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #endregion
    #region Windows_Desing

    private System.ComponentModel.IContainer components;
    private ToolTip ToolTip_Class;
    private GradientLabel Dot3;
    private GradientLabel Dot2;
    private TrackBar Slider;
    private GradientLabel CurntDot;

    /// <summary>
    /// CurntDot, added last, is docked first and takes the right 65 pixels, leaving the Fill-docked
    /// Slider the other 260. Dot2 and Dot3 sit above the Slider's top corners.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.ToolTip_Class = new System.Windows.Forms.ToolTip(this.components);
        this.Slider = new System.Windows.Forms.TrackBar();
        this.Dot3 = new GradientLabel();
        this.Dot2 = new GradientLabel();
        this.CurntDot = new GradientLabel();
        ((System.ComponentModel.ISupportInitialize)(this.Slider)).BeginInit();
        this.SuspendLayout();
        // 
        // Slider
        // 
        this.Slider.AllowDrop = true;
        this.Slider.AutoSize = false;
        this.Slider.BackColor = System.Drawing.Color.White;
        this.Slider.Dock = System.Windows.Forms.DockStyle.Fill;
        this.Slider.LargeChange = 1;
        this.Slider.Location = new System.Drawing.Point(0, 0);
        this.Slider.Maximum = 100;
        this.Slider.Minimum = 1;
        this.Slider.Name = StringTable.GetText(-399886861);
        this.Slider.Size = new System.Drawing.Size(260, 42);
        this.Slider.TabIndex = 242;
        this.Slider.TickFrequency = 0;
        this.Slider.TickStyle = System.Windows.Forms.TickStyle.Both;
        this.Slider.Value = 1;
        this.Slider.ValueChanged += new System.EventHandler(this.Value_Changing);
        // 
        // Dot3
        // 
        this.Dot3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.Dot3.BackColor = System.Drawing.Color.White;
        this.Dot3.SetBorderColor(System.Drawing.Color.Gray);
        this.Dot3.SetBorderWidth(1);
        this.Dot3.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Dot3.ForeColor = System.Drawing.Color.Black;
        this.Dot3.SetToggled(false);
        this.Dot3.SetMouseoverFont(new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
        this.Dot3.SetMouseoverForeColor(System.Drawing.Color.Gold);
        this.Dot3.Location = new System.Drawing.Point(192, -2);
        this.Dot3.Margin = new System.Windows.Forms.Padding(0);
        this.Dot3.Name = StringTable.GetText(-399886912);
        this.Dot3.SetBorderBottom(false);
        this.Dot3.SetBorderLeft(false);
        this.Dot3.SetBorderRight(false);
        this.Dot3.SetBorderTop(false);
        this.Dot3.Size = new System.Drawing.Size(54, 12);
        this.Dot3.TabIndex = 245;
        this.Dot3.Text = StringTable.GetText(-399802192);
        this.Dot3.SetTextAlign(System.Drawing.ContentAlignment.TopRight);
        this.Dot3.SetHideText(false);
        this.Dot3.SetTransitionAngle(700);
        this.Dot3.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.Dot3.SetShadowColor(System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.Dot3.SetShadowDepth(1);
        this.Dot3.SetTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        // 
        // Dot2
        // 
        this.Dot2.BackColor = System.Drawing.Color.Transparent;
        this.Dot2.SetBorderColor(System.Drawing.Color.Gray);
        this.Dot2.SetBorderWidth(1);
        this.Dot2.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Dot2.ForeColor = System.Drawing.Color.Black;
        this.Dot2.SetToggled(false);
        this.Dot2.SetMouseoverFont(new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
        this.Dot2.SetMouseoverForeColor(System.Drawing.Color.Gold);
        this.Dot2.Location = new System.Drawing.Point(14, -2);
        this.Dot2.Margin = new System.Windows.Forms.Padding(0);
        this.Dot2.Name = StringTable.GetText(-399886931);
        this.Dot2.SetBorderBottom(false);
        this.Dot2.SetBorderLeft(false);
        this.Dot2.SetBorderRight(false);
        this.Dot2.SetBorderTop(false);
        this.Dot2.Size = new System.Drawing.Size(32, 12);
        this.Dot2.TabIndex = 244;
        this.Dot2.Text = StringTable.GetText(-399886914);
        this.Dot2.SetTextAlign(System.Drawing.ContentAlignment.TopLeft);
        this.Dot2.SetHideText(false);
        this.Dot2.SetTransitionAngle(700);
        this.Dot2.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.Dot2.SetShadowColor(System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.Dot2.SetShadowDepth(1);
        this.Dot2.SetTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        // 
        // CurntDot
        // 
        this.CurntDot.BackColor = System.Drawing.Color.Transparent;
        this.CurntDot.SetBorderColor(System.Drawing.Color.Gray);
        this.CurntDot.SetBorderWidth(1);
        this.CurntDot.Dock = System.Windows.Forms.DockStyle.Right;
        this.CurntDot.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.CurntDot.ForeColor = System.Drawing.Color.SteelBlue;
        this.CurntDot.SetToggled(false);
        this.CurntDot.SetMouseoverFont(new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
        this.CurntDot.SetMouseoverForeColor(System.Drawing.Color.Gold);
        this.CurntDot.Location = new System.Drawing.Point(260, 0);
        this.CurntDot.Margin = new System.Windows.Forms.Padding(0);
        this.CurntDot.Name = StringTable.GetText(-399886927);
        this.CurntDot.SetBorderBottom(false);
        this.CurntDot.SetBorderLeft(false);
        this.CurntDot.SetBorderRight(false);
        this.CurntDot.SetBorderTop(false);
        this.CurntDot.Size = new System.Drawing.Size(65, 42);
        this.CurntDot.TabIndex = 243;
        this.CurntDot.Text = StringTable.GetText(-399802192);
        this.CurntDot.SetTextAlign(System.Drawing.ContentAlignment.MiddleCenter);
        this.CurntDot.SetHideText(false);
        this.CurntDot.SetTransitionAngle(700);
        this.CurntDot.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.CurntDot.SetShadowColor(System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.CurntDot.SetShadowDepth(1);
        this.CurntDot.SetTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        // 
        // VolSlider_UserControl
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.White;
        this.Controls.Add(this.Dot3);
        this.Controls.Add(this.Dot2);
        this.Controls.Add(this.Slider);
        this.Controls.Add(this.CurntDot);
        this.Name = StringTable.GetText(-399886378);
        this.Size = new System.Drawing.Size(325, 42);
        this.Load += new System.EventHandler(this.Draw_Control);
        this.EnabledChanged += new System.EventHandler(this.Is_Enble);
        ((System.ComponentModel.ISupportInitialize)(this.Slider)).EndInit();
        this.ResumeLayout(false);

    }

    #endregion

}
