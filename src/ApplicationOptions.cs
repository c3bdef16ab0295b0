/// <summary>
/// Main window options kept in the settings store between sessions. MainForm2 saves its state
/// when it closes (DebugMode: maximized, LastSelectedIndex: width, MaxHistoryItems: height) and
/// restores it when it loads while AutoRefresh is set.
/// </summary>
public sealed class ApplicationOptions
{
    public static bool AutoRefresh = true;
    public static bool DebugMode = false;
    public static int LastSelectedIndex = 0;
    public static int MaxHistoryItems = 0;

    public static void LoadOptions()
    {
        AutoRefresh = SettingsStore.ReadValue(AppConfig.Title, nameof(AutoRefresh), true);
        DebugMode = SettingsStore.ReadValue(AppConfig.Title, nameof(DebugMode), false);
        LastSelectedIndex = SettingsStore.ReadValue(AppConfig.Title, nameof(LastSelectedIndex), 0);
        MaxHistoryItems = SettingsStore.ReadValue(AppConfig.Title, nameof(MaxHistoryItems), 0);
    }

    public static void SaveOptions()
    {
        SettingsStore.WriteBool(AppConfig.Title, nameof(AutoRefresh), AutoRefresh);
        SettingsStore.WriteBool(AppConfig.Title, nameof(DebugMode), DebugMode);
        SettingsStore.WriteInt(AppConfig.Title, nameof(LastSelectedIndex), LastSelectedIndex);
        SettingsStore.WriteInt(AppConfig.Title, nameof(MaxHistoryItems), MaxHistoryItems);
    }
}
