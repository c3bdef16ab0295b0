using System;
using System.Windows.Forms;

/// <summary>
/// Detects double clicks from single mouse click events.
/// </summary>
public sealed class DoubleClickDetector
{
    public static DateTime LastClickTime = DateTime.Now;

    public static bool IsDoubleClick(MouseEventArgs e)
    {
        // Other buttons neither count nor reset the timer.
        if (e.Button == MouseButtons.Left)
        {
            TimeSpan ts = DateTime.Now - LastClickTime;  // current time less the time of last click
            TimeSpan dc = TimeSpan.FromMilliseconds(SystemInformation.DoubleClickTime);

            // Every left click resets the timer, so a third quick click also counts as a double
            // click.
            LastClickTime = DateTime.Now;

            if (ts.TotalMilliseconds <= dc.TotalMilliseconds)
                return true;
            return false;
        }
        return false;
    }
}
