/*
 * Reads and writes typed settings in an INI file under a Settings folder next to the executable,
 * using IniFile. Each read or write loads the whole file and disposes it afterwards; writes also
 * save it. A read whose key is missing or empty writes the default back to the file and returns
 * that default.
 */
using System;
using System.Windows.Forms;

public sealed class IniSettings
{
    public IniSettings()
    {
    }
    /// <summary>
    /// Example: section "app\main" and key "X" give "app\main.configX", then "app/main.configX",
    /// then "main.configX"; every "/dev" is removed as well.
    /// </summary>
    public static string BuildIniKey(string section, string key)
    {
        return (section + ".config" + key).Replace('\\', '/').Replace("app/", string.Empty).Replace("/dev", string.Empty);
    }
    /// <summary>
    /// Returns the path of the settings file in the Settings folder next to the executable;
    /// forward slashes are mixed with the directory's own separators.
    /// </summary>
    public static string GetIniFilePath()
    {
        return System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "/Settings/LocalConfig";
    }
    public static object ReadSetting(ValueKind kind, string section, string key, object defaultValue)
    {
        return IniSettings.ReadSettingFromFile(IniSettings.GetIniFilePath(), kind, section, key, defaultValue);
    }
    public static object ReadSettingFromFile(string filePath, ValueKind kind, string section, string key, object defaultValue)
    {
        object result = defaultValue;
        IniFile iniFile = new IniFile();
        iniFile.SetCaseSensitive(false);
        iniFile.SetTrimValues(false);
        iniFile.Load(filePath, true);
        // GetOrAdd on the read path adds an empty key to the in-memory copy only; this copy is
        // never saved.
        if (iniFile.GetKeys().GetOrAdd(IniSettings.BuildIniKey(section, key)).GetValue() != string.Empty)
        {
            // The result is boxed as string, int or bool by kind; any other kind returns the
            // default without writing it.
            switch (kind)
            {
                case ValueKind.String:
                    result = iniFile.GetKeys().GetOrAdd(IniSettings.BuildIniKey(section, key)).GetValue();
                    break;
                case ValueKind.Int:
                    result = iniFile.GetKeys().GetOrAdd(IniSettings.BuildIniKey(section, key)).GetInt();
                    break;
                case ValueKind.Bool:
                    result = iniFile.GetKeys().GetOrAdd(IniSettings.BuildIniKey(section, key)).GetBool();
                    break;
            }
        }
        else
        {
            // The default is written through a separate load and save, so it must convert with
            // Convert for the given kind or the write throws.
            IniSettings.WriteSettingToFile(filePath, kind, section, key, defaultValue);
        }
        iniFile.Dispose();
        return result;
    }
    public static void WriteSetting(ValueKind kind, string section, string key, object value)
    {
        IniSettings.WriteSettingToFile(IniSettings.GetIniFilePath(), kind, section, key, value);
    }
    public static void WriteSettingToFile(string filePath, ValueKind kind, string section, string key, object value)
    {
        IniFile iniFile = new IniFile();
        iniFile.SetCaseSensitive(false);
        iniFile.SetTrimValues(false);
        iniFile.Load(filePath, true);
        // The value is converted with Convert.ToString, ToBoolean or ToInt32 before it is stored,
        // so a value that cannot convert throws before Save.
        switch (kind)
        {
            case ValueKind.String:
                iniFile.GetKeys().GetOrAdd(IniSettings.BuildIniKey(section, key)).SetValue(System.Convert.ToString(value));
                break;
            case ValueKind.Bool:
                iniFile.GetKeys().GetOrAdd(IniSettings.BuildIniKey(section, key)).SetBool(System.Convert.ToBoolean(value));
                break;
            case ValueKind.Int:
                iniFile.GetKeys().GetOrAdd(IniSettings.BuildIniKey(section, key)).SetInt(System.Convert.ToInt32(value));
                break;
        }
        iniFile.Save(filePath);
        iniFile.Dispose();
    }
    public enum ValueKind
    {
        String,
        Bool,
        Int
    }
}
