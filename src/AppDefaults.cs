public sealed partial class AppDefaults
{
    public AppDefaults()
    {
    }
    /// <summary>
    /// Static and not readonly, so any code can replace this default; it starts as Normal.
    /// </summary>
    public static AppDefaults.DisplayMode DefaultMode = AppDefaults.DisplayMode.Normal;

    public enum DisplayMode
    {
        Normal,
        Mouseover,
        Alternate
    }
}
