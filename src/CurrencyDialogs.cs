/*
 * Shows the currency dialog for an id and, only when it closes with OK, applies a currency symbol
 * and a currency mode read from settings. Both values are read for AppConfig.PendingId, not for
 * the id handed to the dialog. A nested class returns the names of two tables from the string
 * table.
 */
using System.Data.SQLite;
using System.Globalization;
using System.Windows.Forms;

public sealed class CurrencyDialogs
{
    public CurrencyDialogs()
    {
    }
    /// <summary>
    /// Returns true only for OK; the selection is applied while the dialog still exists, and
    /// Dispose runs on both paths.
    /// </summary>
    public static bool EditCurrency(int id)
    {
        bool accepted = false;
        CurrencyDialog dialog = new CurrencyDialog(id);
        if (dialog.ShowDialog() == DialogResult.OK)
        {
            CurrencyDialogs.ApplyCurrencySelection();
            accepted = true;
        }
        dialog.Dispose();
        return accepted;
    }
    public static void ApplyCurrencySelection()
    {
        // -1 means no pending entry: the symbol becomes empty instead of being read; otherwise the
        // current culture's currency symbol is the default.
        if (AppConfig.PendingId != -1)
        {
            AppConstants.CurrencySymbol = SettingsStore2.GetStringValue(AppConfig.PendingId, "devise", "devise", CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol);
        }
        else
        {
            AppConstants.CurrencySymbol = string.Empty;
        }
        // The active flag is read even when PendingId is -1, with true as default, so a missing
        // setting selects eurofranc.
        if (SettingsStore2.GetBoolValue(AppConfig.PendingId, "devise", "active", true))
        {
            AppOptions.Currency = AppOptions.CurrencyMode.eurofranc;
        }
        else
        {
            AppOptions.Currency = AppOptions.CurrencyMode.francheuro;
        }
    }
    public sealed class ReservedOptions
    {
        public ReservedOptions()
        {
        }
        /// <summary>
        /// The table of the stored queries, as FileFormatter and ChartIdHelper name it.
        /// </summary>
        public static string GetQueryTableName()
        {
            return StringTable.GetText(-399819193);
        }
        /// <summary>
        /// The table of the stored charts.
        /// </summary>
        public static string GetChartTableName()
        {
            return StringTable.GetText(-399819222);
        }
    }
}
