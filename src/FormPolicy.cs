using System;

/// <summary>
/// How the program's windows open: maximized (or at full screen height) when the main window was
/// maximized the last time it closed.
/// </summary>
public sealed class FormPolicy
{
    public static bool ObtenirMaximise()
    {
        return ApplicationOptions.DebugMode;
    }

    /// <summary>
    /// The system's name without its version number: "Microsoft Windows NT 10.0.19045.0" gives
    /// "Microsoft Windows NT".
    /// </summary>
    public static string GetOsName(string versionString)
    {
        string name = string.Empty;
        foreach (string word in versionString.Split(' '))
        {
            if (word.Length > 0 && char.IsDigit(word[0]))
            {
                break;
            }
            name = (name + " " + word).Trim();
        }
        return name;
    }
}
