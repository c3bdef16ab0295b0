using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

/// <summary>
/// Shows pop-up forms without taking the focus from the window under the mouse.
/// </summary>
public sealed class WindowHelper
{
	private const int SW_SHOWNOACTIVATE = 4;

	[DllImport("user32.dll")]
	private static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

	/// <summary>
	/// On Windows the window is shown with SW_SHOWNOACTIVATE; elsewhere (Mono) there is no
	/// user32, so the form is shown the ordinary way.
	/// </summary>
	public static void ShowWithoutActivation(Form form)
	{
		if (Environment.OSVersion.Platform != PlatformID.Win32NT)
		{
			form.Show();
			return;
		}
		ShowWindow(form.Handle, SW_SHOWNOACTIVATE);
	}
}
