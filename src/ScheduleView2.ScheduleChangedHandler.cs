/*
 * Declares a nested delegate type whose handlers take a sender object and event arguments,
 * matching the standard event-handler shape.
 */
#define TRACE
#define TRACE

using System.Windows.Forms;
using System;


public sealed partial class ScheduleView2 : System.Windows.Forms.UserControl
{
    public delegate void ScheduleChangedHandler(System.Object _Sender, System.EventArgs _E);
}
