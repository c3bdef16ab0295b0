using System.Windows.Forms;

/// <summary>
/// The update check as the user runs it from the main window's menu.
/// </summary>
public sealed partial class ActivationService
{
    /// <summary>
    /// Opens ResultDialog, which checks for a newer version; true, with the check's result, when
    /// the user chose to download it.
    /// </summary>
    public static bool ciz(ref ActivationResult result)
    {
        ResultDialog dialog = new ResultDialog();
        bool download = dialog.ShowDialog() == DialogResult.OK;
        result = dialog.Outcome;
        dialog.Dispose();
        return download;
    }
}
