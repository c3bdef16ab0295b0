/// <summary>
/// Static entry points that open screens: two forward to ScreenNavigator methods, and one shows a
/// FeedbackForm modally and then disposes it.
/// </summary>
public sealed class DialogLauncher
{
    public DialogLauncher()
    {
    }
    public static void ShowPrimaryPanel()
    {
        ScreenNavigator.grn();
    }
    public static void ShowSettingsDialog()
    {
        FeedbackForm form = new FeedbackForm();
        form.ShowDialog();
        form.Dispose();
    }
    public static void ShowSecondaryPanel()
    {
        ScreenNavigator.grp();
    }
}
