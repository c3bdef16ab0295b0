using System.IO;

/// <summary>
/// The program's work environment: the temporary folder where it keeps the files of the records
/// being worked on, and the log of the records opened.
/// </summary>
public sealed class EnvironmentChecker
{
    /// <summary>
    /// True while the temporary folder holds work files; MainForm2 then shows its notice button.
    /// </summary>
    public static bool IsEnvironmentValid()
    {
        return Directory.GetFiles(PathService.GetTempDirectory(), StringTable.GetText(-399783502), SearchOption.TopDirectoryOnly).Length > 0;
    }

    /// <summary>
    /// Empties the temporary folder (the notice button and the environment reset menu).
    /// </summary>
    public static void InitializeEnvironment()
    {
        FileUtilities.ClearCacheFolder(string.Empty);
    }

    /// <summary>
    /// Adds a line naming the record now open to the log in the logs folder.
    /// </summary>
    public static void BuildDiagnosticsReport()
    {
        FileUtilities.AppendTimestampedLogEntry(PathService.GetLogsFolder() + AppInfo.ProductName + ".log", AppConfig.PendingId.ToString());
    }
}
