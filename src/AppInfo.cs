using System;
using System.Globalization;

/// <summary>
/// Product details handed over once by Program.Main and read by the rest of the program.
/// </summary>
public static partial class AppInfo
{
    public static string ServiceAddress = string.Empty;
    public static string ProductName = string.Empty;
    public static string Title = string.Empty;
    public static string dataFolder = string.Empty;
    public static string DatabaseFileName = string.Empty;
    public static string ProductFolder = string.Empty;
    public static string Version = string.Empty;
    public static string cil = string.Empty;
    public static string cim = string.Empty;
    public static string cin = string.Empty;
    public static LicenseType Edition = LicenseType.Freeware;
    public static string Delimiter = string.Empty;
    public static string ProductCode = string.Empty;
    public static string cis = string.Empty;
    public static string OsVersion = Environment.OSVersion.VersionString;

    public static void Initialize(string serviceAddress, string productName, string title, string dataFolderName, string databaseFileName, string productFolder, string version, string copyright, string cim, string cin, LicenseType edition, string delimiter, string productCode)
    {
        ServiceAddress = serviceAddress;
        ProductName = productName;
        Title = title;
        dataFolder = dataFolderName;
        DatabaseFileName = databaseFileName;
        ProductFolder = productFolder;
        Version = version ?? string.Empty;
        cil = copyright;
        AppInfo.cim = cim;
        AppInfo.cin = cin;
        Edition = edition;
        Delimiter = delimiter;
        ProductCode = productCode;
        cis = CultureInfo.CurrentCulture.Name;
    }

    /// <summary>
    /// Major and minor part of the file version as one number (1.2.3.4 gives 1.2); 0 when the
    /// version cannot be read. Update checks compare it with the latest published version.
    /// </summary>
    public static double GetCurrentVersion()
    {
        System.Version version;
        if (!System.Version.TryParse(Version, out version))
        {
            return 0;
        }
        return double.Parse(version.Major.ToString() + "." + version.Minor.ToString(), CultureInfo.InvariantCulture);
    }

    public static string GetVersionText()
    {
        return GetCurrentVersion().ToString(CultureInfo.InvariantCulture);
    }

    public static string GetProductVersion()
    {
        return Version;
    }

    public static string GetProductTitle()
    {
        return GetProductTitle(true);
    }

    public static string GetProductTitle(bool withVersion)
    {
        string text = Title;
        if (withVersion)
        {
            text = text + " " + GetVersionText();
        }
        return text;
    }

    public static string GetCopyrightText()
    {
        return cil;
    }

    public static string GetEdition()
    {
        return Edition.ToString();
    }
}
