public sealed class LicenseCheck
{
	/// <summary>
	/// Returns true only when the edition is Shareware and IsValidLicense rejects
	/// ResolutionCatalog.Label. Every other edition gets false.
	/// </summary>
	public static bool CanRun()
	{
		bool result = true;
		if (AppInfo.Edition == LicenseType.Shareware)
		{
			if (LicenseCodec.IsValidLicense(ResolutionCatalog.Label))
			{
				result = false;
			}
		}
		else
		{
			result = false;
		}
		return result;
	}

	public static void SaveKey(string key)
	{
		LicenseCodec.SaveCode(key);
	}

	public static string LoadKey()
	{
		return LicenseCodec.LoadSavedCode();
	}
}
