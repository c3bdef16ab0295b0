using System.IO;

/// <summary>
/// Brings the data files to the folder the program works in: the database that ships in the
/// program's data folder on first start, and a whole data folder when the user moves it.
/// </summary>
public sealed class FileMigrator
{
    public static bool IsEnabled = false;
    public static bool IsMigrated = false;

    /// <summary>
    /// Copies the shipped database to the path the database is opened from, when none is there.
    /// </summary>
    public static void MigrateFiles()
    {
        string target = AppPaths.GetModePath();
        string source = PathService.GetDataFolder() + AppInfo.DatabaseFileName;
        if (target != string.Empty && !File.Exists(target) && File.Exists(source))
        {
            IsMigrated = FileUtilities.CopyFile(source, target, false);
        }
    }

    /// <summary>
    /// Copies every file of source and its subfolders that target lacks; true when it copied any.
    /// Both paths end with a separator.
    /// </summary>
    public static bool MigrateFiles(string source, string target)
    {
        bool copied = false;
        if (Directory.Exists(source))
        {
            DirectoryHelper.EnsureDirectoryExists(target);
            foreach (string file in Directory.GetFiles(source))
            {
                if (!File.Exists(target + Path.GetFileName(file)))
                {
                    copied = FileUtilities.CopyFile(file, target + Path.GetFileName(file), false) || copied;
                }
            }
            foreach (string folder in Directory.GetDirectories(source))
            {
                string name = Path.GetFileName(folder) + Path.DirectorySeparatorChar;
                copied = MigrateFiles(source + name, target + name) || copied;
            }
        }
        return copied;
    }
}
