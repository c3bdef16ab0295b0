/// <summary>
/// Typed settings by section path and key, kept in the INI file of IniSettings. A read of a key
/// that has no value yet gives the default and stores it.
/// </summary>
public sealed class SettingsStore
{
    public static string ReadValue(string section, string key, string defaultValue)
    {
        return (string)IniSettings.ReadSetting(IniSettings.ValueKind.String, section, key, defaultValue);
    }

    public static int ReadValue(string section, string key, int defaultValue)
    {
        return (int)IniSettings.ReadSetting(IniSettings.ValueKind.Int, section, key, defaultValue);
    }

    public static bool ReadValue(string section, string key, bool defaultValue)
    {
        return (bool)IniSettings.ReadSetting(IniSettings.ValueKind.Bool, section, key, defaultValue);
    }

    public static void WriteString(string section, string key, string value)
    {
        IniSettings.WriteSetting(IniSettings.ValueKind.String, section, key, value);
    }

    public static void WriteInt(string section, string key, int value)
    {
        IniSettings.WriteSetting(IniSettings.ValueKind.Int, section, key, value);
    }

    public static void WriteBool(string section, string key, bool value)
    {
        IniSettings.WriteSetting(IniSettings.ValueKind.Bool, section, key, value);
    }
}
