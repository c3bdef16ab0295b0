using System;
using System.Windows.Forms;

/// <summary>
/// Shows the start-up splash window while the main window is built; MainForm2_Load closes it
/// with CloseSplash once the main window has loaded.
/// </summary>
public sealed class SplashHost
{
    private static Form splash;

    public static void ShowSplash(Type splashType)
    {
        splash = (Form)Activator.CreateInstance(splashType);
        splash.Show();
        Application.DoEvents();
    }

    public static void CloseSplash()
    {
        if (splash != null)
        {
            splash.Close();
            splash.Dispose();
            splash = null;
        }
    }
}
