/*
 * Asks the user in a French Yes/No message box to confirm an action that logs them out and
 * requires the administrator password again; only Yes passes a fixed argument string to
 * ShellLauncher.OpenWithShell.
 */
using System.Windows.Forms;

public sealed class RestartPrompt
{
    public RestartPrompt()
    {
    }
    public static void ShowRestartPrompt()
    {
        DialogResult result = MessageBox.Show("Attention : Cette action entraîne une déconnexion pour des raisons de sécurité.\nUne nouvelle connexion de l'utilisateur avec le mot de passe administrateur doit être effectuée pour que vous puissiez modifier à nouveau votre mot de passe.\nVoulez - vous continuer?", "Possibilité d'oublier le mot de passe", MessageBoxButtons.YesNo, MessageBoxIcon.Hand);
        // No returns without any further action.
        if (result == DialogResult.Yes)
        {
            ShellLauncher.OpenWithShell("mdp.etapeA=3");
        }
    }
}
