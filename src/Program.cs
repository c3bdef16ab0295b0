/*
 * Sets up AppInfo and WinForms rendering. It then runs MainForm when the first argument asks for
 * it, and otherwise shows a splash before running MainForm2.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

internal static class Program
{
    [STAThread]
    private static void Main()
    {
        // The file version is read from the running executable's path, argument 0, and AppInfo is
        // filled before any form is created.
        AppInfo.Initialize(StringTable.GetText(-399856976), StringTable.GetText(-399857017), StringTable.GetText(-399857044), StringTable.GetText(-399857064), StringTable.GetText(-399857115), string.Empty, FileVersionInfo.GetVersionInfo(Environment.GetCommandLineArgs()[0]).FileVersion, StringTable.GetText(-399857097), string.Empty, string.Empty, LicenseType.Shareware, StringTable.GetText(-399857141), StringTable.GetText(-399857134));
        Application.EnableVisualStyles();
        // Must run before the first window is created, or WinForms throws.
        Application.SetCompatibleTextRenderingDefault(false);
        // "MainForm" as the first argument runs that window, which nothing else opens, instead of the main one.
        string[] args = Environment.GetCommandLineArgs();
        if (args.Length > 1 && args[1] == "MainForm")
        {
            Application.Run(new MainForm());
            return;
        }
        SplashHost.ShowSplash(typeof(CommonForm.Splash));
        new MainForm2();
        Application.Run(new MainForm2());
    }
}
