/// <summary>
/// The registration state that AppInfo's readers ask for.
/// </summary>
public static partial class AppInfo
{
    /// <summary>
    /// False while the program runs as the unactivated Shareware edition (see LicenseCheck).
    /// </summary>
    public static bool IsRegistered()
    {
        return !LicenseCheck.CanRun();
    }
}
