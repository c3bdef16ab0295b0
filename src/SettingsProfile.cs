/// <summary>
/// Keeps four scan settings for a named profile in the shared static Current instance, filling it
/// from SettingsStore in LoadSettings and writing it back in SaveSettings. Both methods build one
/// key from a fixed prefix, the profile name and a fixed suffix, and use the same four value names.
/// </summary>
public sealed class SettingsProfile {
    public SettingsProfile() {
    }

    /// <summary>
    /// Public, mutable and static, so every caller shares it; both methods act on whatever instance
    /// it holds.
    /// </summary>
    public static RetrySettings Current = new RetrySettings();

    public static void LoadSettings(string profile) {
        // When a key is absent the passed default is used: scanner 0, option off, size 5000,
        // quality 100.
        Current.ScannerIndex = SettingsStore.ReadValue(StringTable.GetText(-399803888) + profile + StringTable.GetText(-399938978), StringTable.GetText(-399939025), 0);
        Current.ScanOptionEnabled = SettingsStore.ReadValue(StringTable.GetText(-399803888) + profile + StringTable.GetText(-399938978), StringTable.GetText(-399939038), false);
        Current.ScanImageSize = SettingsStore.ReadValue(StringTable.GetText(-399803888) + profile + StringTable.GetText(-399938978), StringTable.GetText(-399939060), 5000);
        Current.ScanImageQuality = SettingsStore.ReadValue(StringTable.GetText(-399803888) + profile + StringTable.GetText(-399938978), StringTable.GetText(-399939043), 100);
    }

    /// <summary>
    /// Writes mirror the reads key for key and type for type, so renaming a value in only one
    /// method breaks the round trip.
    /// </summary>
    public static void SaveSettings(string profile) {
        SettingsStore.WriteInt(StringTable.GetText(-399803888) + profile + StringTable.GetText(-399938978), StringTable.GetText(-399939025), Current.ScannerIndex);
        SettingsStore.WriteBool(StringTable.GetText(-399803888) + profile + StringTable.GetText(-399938978), StringTable.GetText(-399939038), Current.ScanOptionEnabled);
        SettingsStore.WriteInt(StringTable.GetText(-399803888) + profile + StringTable.GetText(-399938978), StringTable.GetText(-399939060), Current.ScanImageSize);
        SettingsStore.WriteInt(StringTable.GetText(-399803888) + profile + StringTable.GetText(-399938978), StringTable.GetText(-399939043), Current.ScanImageQuality);
    }
}
