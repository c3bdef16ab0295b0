/// <summary>
/// Reads one text setting for AppConfig.PendingId from ReportMailer.GetLabel's section, falling
/// back to a default.
/// </summary>
public sealed class SettingsReader {
    public SettingsReader() {
    }
    public static string ReadSettingText() {
        return SettingsStore2.GetStringValue(AppConfig.PendingId, StringTable.GetText(-399817209), StringTable.GetText(-399897867), StringTable.GetText(-399897915));
    }
}
