/*
 * Static lookups over a snapshot of all running processes from Process.GetProcesses, matching by
 * process name, by a substring of the main window title, or by main window handle. Each method
 * scans the whole list without stopping early, so when several processes match, the last one in
 * the enumeration wins. A miss returns false, -1 or an empty string.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

public sealed class ProcessHelper
{
    public static bool IsProcessRunning(string procName)
    {
        bool flag = false;
        Process[] processes = Process.GetProcesses();
        foreach (Process process in processes)
        {
            // Exact, case-sensitive comparison. ProcessName carries no file extension.
            if (process.ProcessName == procName)
            {
                flag = true;
            }
        }
        return flag;
    }

    public static bool HasWindowWithTitle(string windowTitle)
    {
        bool flag = false;
        Process[] processes = Process.GetProcesses();
        foreach (Process process in processes)
        {
            // A culture-sensitive, case-sensitive substring test. An empty title yields 0 from
            // IndexOf and so matches every process.
            if (process.MainWindowTitle.IndexOf(windowTitle) != -1)
            {
                flag = true;
            }
        }
        return flag;
    }

    public static int GetWindowHandleByTitle(string windowTitle)
    {
        int num = -1;
        Process[] processes = Process.GetProcesses();
        foreach (Process process in processes)
        {
            if (process.MainWindowTitle.IndexOf(windowTitle) != -1)
            {
                // ToInt32 throws OverflowException in a 64-bit process if the handle value does
                // not fit in an int.
                num = process.MainWindowHandle.ToInt32();
            }
        }
        return num;
    }

    public static int GetProcessHandleByName(string procName)
    {
        int num = -1;
        Process[] processes = Process.GetProcesses();
        foreach (Process process in processes)
        {
            if (process.ProcessName == procName)
            {
                // Process.Handle throws for processes the caller may not open, such as system or
                // elevated ones, and the loop does not catch it. The caller owns the handle, so
                // the Process does not close it when collected.
                num = process.Handle.ToInt32();
                process.SafeHandle.SetHandleAsInvalid();
            }
        }
        return num;
    }

    public static string GetWindowTitleByHandle(int windowHandle)
    {
        string str = string.Empty;
        Process[] processes = Process.GetProcesses();
        foreach (Process process in processes)
        {
            IntPtr mainWindowHandle = process.MainWindowHandle;
            if (mainWindowHandle.ToInt32() == windowHandle)
            {
                // Shows a message box with both handle values for each match.
                MessageBox.Show(process.MainWindowHandle.ToInt32().ToString() + StringTable.GetText(-399777923) + windowHandle);
                str = process.MainWindowTitle;
            }
        }
        return str;
    }

    public static string GetProcessNameByHandle(int windowHandle)
    {
        string str = string.Empty;
        Process[] processes = Process.GetProcesses();
        foreach (Process process in processes)
        {
            if (process.MainWindowHandle.ToInt32() == windowHandle)
            {
                str = process.ProcessName;
            }
        }
        return str;
    }

    public static bool WarnIfDuplicateInstance()
    {
        bool flag = false;
        Process currentProcess = Process.GetCurrentProcess();
        Process[] processes = Process.GetProcesses();
        foreach (Process process in processes)
        {
            // A process with the same name but a different Id counts as another instance.
            if (currentProcess.Id != process.Id && currentProcess.ProcessName == process.ProcessName)
            {
                flag = true;
            }
        }
        if (flag)
        {
            MessageBox.Show(StringTable.GetText(-399785506), StringTable.GetText(-399785542), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        return flag;
    }
}
