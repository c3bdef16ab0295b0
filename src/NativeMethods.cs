using System;
using System.Runtime.InteropServices;

/// <summary>
/// Window messages and theme calls of ClassicTreeView. IsVistaOrLater() tells whether they may be made: only
/// on Windows Vista or later, where user32 and uxtheme know the explorer tree style.
/// </summary>
internal static class NativeMethods
{
	[DllImport("user32.dll", CharSet = CharSet.Auto)]
	internal static extern int SendMessage(IntPtr hWnd, uint msg, int wParam, int lParam);

	[DllImport("uxtheme.dll", CharSet = CharSet.Unicode)]
	internal static extern int SetWindowTheme(IntPtr hWnd, string subAppName, string subIdList);

	public static bool IsVistaOrLater()
	{
		return Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version.Major >= 6;
	}


}
