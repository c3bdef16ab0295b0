/// <summary>
/// The scanner settings that SettingsProfile loads and saves and ScanSettingsDialog edits.
/// </summary>
public sealed class RetrySettings
{
    public int ScannerIndex;
    public bool ScanOptionEnabled;
    public int ScanImageSize;
    public int ScanImageQuality;
}
