#define TRACE
#define TRACE

using System.Windows.Forms;
using System;


public sealed partial class ScheduleView2 : System.Windows.Forms.UserControl
{
    /// <summary>
    /// Handlers receive the raising control as sender and plain EventArgs, so no change detail
    /// travels with the event.
    /// </summary>
    public delegate void ScheduleChangedHandler(System.Object _Sender, System.EventArgs _E);

    /// <summary>
    /// The week's code finds its day grids and day headers by the names "jourwe1" to "jourwe7"
    /// and "jourcabwe1" to "jourcabwe7", numbered from left to right as the designer docks them
    /// (the last of each row fills the rest). The designer's own names come from the string table,
    /// so the columns are given the names their readers use before the first layout.
    /// </summary>
    private void NameDayColumns()
    {
        ScheduleGrid[] grids = { DayPanel1, DayPanel7, DayPanel6, DayPanel5, DayPanel4, DayPanel3, DayPanel2 };
        DateClockControl[] headers = { SlotPanelTop, SlotPanel6, SlotPanel5, SlotPanel4, SlotPanel3, SlotPanel2, SlotPanelBottom };
        for (int ii = 1; ii <= 7; ii++) {
            grids[ii - 1].Name = "jourwe" + ii;
            headers[ii - 1].Name = "jourcabwe" + ii;
        }
    }
}
