/*
 * Wrappers that let the UI thread process pending window messages, optionally sleeping afterwards.
 */
using System.Threading;
using System.Windows.Forms;

public sealed class UiHelper
{
    public static void PumpMessagesAndWait(int value)
    {
        Application.DoEvents();
        Application.DoEvents();
        Thread.Sleep(value);
    }

    public static void PumpMessages(int value)
    {
        Application.DoEvents();
    }
}
