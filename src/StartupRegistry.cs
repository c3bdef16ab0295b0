using Microsoft.Win32;
using System.Windows.Forms;
public sealed class StartupRegistry
{
    public StartupRegistry()
	{
	}

    public static void AddStartupEntry(string name)
    {
        // Writes only when no entry exists, so an existing entry pointing to another path is kept
        // as it is.
        if (!(HasStartupEntry(name)))
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
            // The entry runs this executable at its current path each time the user logs on;
            // moving the program leaves the entry pointing at the old location.
            rk.SetValue(name, Application.ExecutablePath);
            rk.Close();
            rk = null;
        }
    }

    public static void RemoveStartupEntry(string name)
    {
        if (HasStartupEntry(name))
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
            rk.DeleteValue(name);
            rk.Close();
            rk = null;
        }
    }

    public static bool HasStartupEntry(string pname)
    {
        bool functionReturnValue = false;
        RegistryKey rk = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
        // A value that exists but is empty counts as no entry. rk is null when the Run key is
        // missing, and this line then throws.
        if (rk.GetValue(pname, string.Empty).ToString() != string.Empty)
        {
            functionReturnValue = true;
        }
        rk.Close();
        rk = null;
        return functionReturnValue;
    }
}
