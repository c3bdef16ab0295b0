using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// One share row of an allocation: the share's caption, a slider that sets its amount (Step,
/// from Value up to Maximum) and a bar in BarColor that shows the amount against Maximum. Marker
/// is the id of the share the row stands for. Moving the slider raises StatusChanged; setting
/// Step from code raises nothing.
/// </summary>
public sealed class ProgressPanel : UserControl
{
    public delegate void StatusChangedHandler(object sender, EventArgs e);

    private readonly Label captionLabel = new Label();
    private readonly Label amountLabel = new Label();
    private readonly TrackBar trackBar = new TrackBar();
    private readonly Panel barPanel = new Panel();
    private Color barColor = Color.SteelBlue;
    private int marker = -1;
    private bool isRunning;
    private bool setting;
    private StatusChangedHandler statusChanged;

    public ProgressPanel()
    {
        captionLabel.Dock = DockStyle.Top;
        captionLabel.Height = 16;
        amountLabel.Dock = DockStyle.Right;
        amountLabel.Width = 40;
        amountLabel.TextAlign = ContentAlignment.MiddleRight;
        trackBar.Dock = DockStyle.Fill;
        trackBar.TickStyle = TickStyle.None;
        trackBar.Maximum = 100;
        trackBar.ValueChanged += OnTrackBarValueChanged;
        barPanel.Dock = DockStyle.Bottom;
        barPanel.Height = 6;
        barPanel.Paint += OnBarPanelPaint;
        Controls.Add(trackBar);
        Controls.Add(amountLabel);
        Controls.Add(barPanel);
        Controls.Add(captionLabel);
        Size = new Size(380, 60);
        UpdateAmount();
    }

    public int Marker
    {
        get { return marker; }
        set { marker = value; }
    }

    public string CaptionText
    {
        get { return captionLabel.Text; }
        set { captionLabel.Text = value; }
    }

    public Font LabelFont
    {
        get { return captionLabel.Font; }
        set { captionLabel.Font = value; amountLabel.Font = value; }
    }

    public Color BarColor
    {
        get { return barColor; }
        set { barColor = value; barPanel.Invalidate(); }
    }

    public bool IsRunning
    {
        get { return isRunning; }
        set { isRunning = value; }
    }

    public int Maximum
    {
        get { return trackBar.Maximum; }
        set { setting = true; trackBar.Maximum = Math.Max(value, trackBar.Minimum); setting = false; UpdateAmount(); }
    }

    /// <summary>
    /// The lowest amount the slider allows.
    /// </summary>
    public int Value
    {
        get { return trackBar.Minimum; }
        set { setting = true; trackBar.Minimum = Math.Min(value, trackBar.Maximum); setting = false; UpdateAmount(); }
    }

    /// <summary>
    /// The amount; a value outside Value..Maximum is held at the nearer end.
    /// </summary>
    public int Step
    {
        get { return trackBar.Value; }
        set { setting = true; trackBar.Value = Math.Max(trackBar.Minimum, Math.Min(trackBar.Maximum, value)); setting = false; UpdateAmount(); }
    }

    public void AddStatusChangedHandler(StatusChangedHandler handler)
    {
        statusChanged = (StatusChangedHandler)Delegate.Combine(statusChanged, handler);
    }

    private void UpdateAmount()
    {
        amountLabel.Text = trackBar.Value.ToString();
        barPanel.Invalidate();
    }

    private void OnTrackBarValueChanged(object sender, EventArgs e)
    {
        UpdateAmount();
        if (!setting && statusChanged != null)
        {
            statusChanged(this, e);
        }
    }

    private void OnBarPanelPaint(object sender, PaintEventArgs e)
    {
        int width = trackBar.Maximum > 0 ? barPanel.Width * trackBar.Value / trackBar.Maximum : 0;
        using (SolidBrush brush = new SolidBrush(barColor))
        {
            e.Graphics.FillRectangle(brush, 0, 0, width, barPanel.Height);
        }
    }
}
