/*
 * Gates demo-mode features. SetMenuVisibility shows a menu item only when LicenseCheck.CanRun
 * returns true. IsLimitReached compares a row count on DOCUMENT with the Version of one
 * ResolutionCatalog entry, and IsFeatureAvailable applies it to entry 0. ShowLimitsMessage lists
 * the Version and Path of every catalog entry in a warning box.
 */
using System.Windows.Forms;

public sealed class FeatureGate
{
    public FeatureGate()
    {
    }

    //=== Fonction servant de limites en mode Democratique.
    public static void SetMenuVisibility(ToolStripMenuItem menuItem)
    {

        if (LicenseCheck.CanRun() == true)
        {
            menuItem.Visible = true;
        }
        else
        {
            menuItem.Visible = false;
        }

    }

    // Teste si l'utilisateur a le droit de faire cet opération
    public static bool IsFeatureAvailable()
    {
        return IsLimitReached(0);
    }

    /// <summary>
    /// Returns true while the count is below Items[form].Version and false once it reaches or
    /// passes it: Version 20 with 19 rows gives true, and with 20 rows gives false. The entry's
    /// Name is appended after "DOCUMENT." as the rest of the WHERE clause.
    /// </summary>
    public static bool IsLimitReached(int form)
    {
        bool functionReturnValue = false;
        int TMP = DatabaseHelper.DbQueries.CountRows("SELECT COUNT(*) FROM DOCUMENT WHERE DOCUMENT." + ResolutionCatalog.Items[form].Name);
        if (TMP >= ResolutionCatalog.Items[form].Version)
        {
            functionReturnValue = false;
        }
        else
        {
            functionReturnValue = true;
        }

        return functionReturnValue;
    }

    //----> Messages info pour version DEMO.
    //=== Fonction servant de limites en mode Democratique.
    public static void ShowLimits()
    {
        ShowLimitsMessage(0);
    }

    public static void ShowLimitsMessage(int form)
    {
        string affLimit = string.Empty;
        // Puts ", " between items and " et " before the last one: Versions 10, 5, 2 with Paths a,
        // b, c give "10 a, 5 b et 2 c". A single item gets no separator.
        for (int i = 0; i < ResolutionCatalog.Items.Length; i++)
        {
            if (i > 0 && i == ResolutionCatalog.Items.Length - 1)
            {
                affLimit += " et ";
            }
            else if (i > 0)
            {
                affLimit += ", ";
            }
            affLimit += ResolutionCatalog.Items[i].Version.ToString() + " " + ResolutionCatalog.Items[i].Path;
        }
        System.Windows.Forms.MessageBox.Show("La version Demo, vous limite à " + affLimit + ".", "Version démo" + " ...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);


    }
}
