/// <summary>
/// Opens the two licence panels: grn the primary panel (AboutDialog, with the product's
/// packages and the way to buy), grp the secondary panel (ActivationForm, to enter a key).
/// </summary>
public sealed class ScreenNavigator
{
    public static void grn()
    {
        AboutDialog dialog = new AboutDialog();
        dialog.ShowDialog();
        dialog.Dispose();
    }

    public static void grp()
    {
        ActivationForm form = new ActivationForm();
        form.ShowDialog();
        form.Dispose();
    }
}
