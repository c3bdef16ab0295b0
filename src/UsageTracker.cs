using System;

/// <summary>
/// Counts the program's launches and remembers the day of the first one, in the settings store
/// under AppConfig.Title. ValidateSession holds the unactivated edition to its limits: while the
/// licence check says the program runs as the demo and the demo's document limit is reached, the
/// limits are shown.
/// </summary>
public static class UsageTracker
{
	private static string Section
	{
		get { return AppConfig.Title + "\\Usage"; }
	}

	public static void RecordLaunch()
	{
		if (SettingsStore.ReadValue(Section, "FirstLaunch", string.Empty) == string.Empty)
		{
			SettingsStore.WriteString(Section, "FirstLaunch", DateTime.Today.ToString("yyyy-MM-dd"));
		}
		SettingsStore.WriteInt(Section, "LaunchCount", GetLaunchCount() + 1);
	}

	public static int GetLaunchCount()
	{
		return SettingsStore.ReadValue(Section, "LaunchCount", 0);
	}

	public static void ResetLaunchCount()
	{
		SettingsStore.WriteInt(Section, "LaunchCount", 0);
	}

	/// <summary>
	/// Whole days since the first launch; 0 before the first launch is recorded.
	/// </summary>
	public static int GetTrialDaysUsed()
	{
		DateTime first;
		if (!DateTime.TryParseExact(SettingsStore.ReadValue(Section, "FirstLaunch", string.Empty), "yyyy-MM-dd", null, System.Globalization.DateTimeStyles.None, out first))
		{
			return 0;
		}
		return (DateTime.Today - first).Days;
	}

	public static void ValidateSession()
	{
		if (LicenseCheck.CanRun() && !FeatureGate.IsFeatureAvailable())
		{
			FeatureGate.ShowLimits();
		}
	}
}
