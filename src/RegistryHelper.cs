/// <summary>
/// Checks for and creates subkeys of one fixed key under HKEY_CURRENT_USER, whose path comes from
/// StringTable.
/// </summary>
public sealed class RegistryHelper {
    public RegistryHelper() {
    }
    public static bool KeyExists(string keyName) {
        bool exists = true;
        Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(StringTable.GetText(-399935683) + keyName, false);
        if (key == null) {
            exists = false;
        } else {
            key.Close();
        }
        return exists;
    }
    public static void CreateKey(string keyName) {
        Microsoft.Win32.RegistryKey parentKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(StringTable.GetText(-399935683), true);
        // The parent key must already exist; otherwise OpenSubKey returns null and this call
        // throws.
        parentKey.CreateSubKey(keyName);
        parentKey.Close();
    }
}
