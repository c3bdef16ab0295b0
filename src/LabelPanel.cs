/*
 * Derives from GradientLabel and, from a stored date and a display mode, sets the label's Text to
 * the day before, the day after, the month name or the year. SetDisplayMode redraws the text from
 * the stored date, while SetSelectedDate only stores it.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

public sealed partial class LabelPanel : GradientLabel
{
    private DisplayMode2 _DisplayMode;

    /// <summary>
    /// Starts at the construction time, so a mode set before any ShowDate uses that moment.
    /// </summary>
    private DateTime start = System.DateTime.Now;

    /// <summary> 
    /// Constructeur 
    /// </summary> 		
    public LabelPanel()
    {
        InitializeComponent();
    }

    private void InitializeComponent()
    {
        this.SuspendLayout();
        this.Name = "LabelPanel";
        this.ResumeLayout(false);
    }

    public DisplayMode2 GetDisplayMode()
    {
        return _DisplayMode;
    }

    public void SetDisplayMode(DisplayMode2 value)
    {
        _DisplayMode = value;
        // Reruns ShowDate on the stored date so the text follows the new mode at once.
        ShowDate(start);
    }

    public DateTime GetSelectedDate()
    {
        return start;
    }

    public void SetSelectedDate(DateTime value)
    {
        start = value;
    }

    /// <summary>
    /// Shows the day before or after the date, its month name or its year, in the current
    /// culture.
    /// </summary>
    public void ShowDate(DateTime date)
    {
        start = date;
        // Any mode other than these four leaves Text unchanged. Assigning Text runs
        // GradientLabel's RefreshText. Previous on 1 March gives the last day of February in the
        // culture's short date format.
        switch (_DisplayMode)
        {
            case DisplayMode2.Previous:
                Text = date.AddDays(-1).ToShortDateString();
                break;
            case DisplayMode2.Next:
                Text = date.AddDays(1).ToShortDateString();
                break;
            case DisplayMode2.Month:
                Text = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(date.Month);
                break;
            case DisplayMode2.Year:
                Text = date.Year.ToString();
                break;
        }
    }
}
