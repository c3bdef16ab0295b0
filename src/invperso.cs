/*
 * Builds report text line by line, scales fonts for a printer, sends a system-information request,
 * keeps printer settings, and shows a self-drawn gallery of database rows. TextReportBuilder's
 * methods are all static and share no state: each call appends one or more strings from
 * StringTable, mixed with the caller's values, to a LineFile's fis list. The caller's order of
 * calls is therefore the order of lines in the output. PrinterConfig keeps one shared
 * PrinterSettings that LoadPrinterSettings fills and SavePrinterSettings writes back under a key
 * built from the given name. ImageGalleryView fills two index-aligned lists from a query, paints
 * every tile itself, and raises a selection event carrying the chosen row's id.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;

#pragma warning disable PH_P009

/// <summary>
/// Stateless helpers that each append lines to file.fis; a null file throws on the first Add.
/// </summary>
public sealed class TextReportBuilder
{
    #region TextReportBuilder()
    /// <summary>
    /// Nothing to set up, since every member of the class is static.
    /// </summary>
    public TextReportBuilder()
    {


    }

    #endregion

    /// <summary>
    /// Read from StringTable once, when the type is first used; both fields are public and
    /// writable, so any code can replace them for later readers.
    /// </summary>
    public static string DocumentHeader = StringTable.GetText(-399800792);
    public static string DocumentFooter = StringTable.GetText(-399800770);

    #region NormalizeText(string text)
    /// <summary>
    /// Runs a fixed chain of String.Replace calls, each on the output of the one before, so order
    /// matters: if one pair turns A into B and a later pair turns B into C, an input A comes out as
    /// C. Search strings that are absent leave the text unchanged, and a null text throws. The
    /// first pair's replacement is the same table entry AddLinkTagWithTarget uses when its text is
    /// empty.
    /// </summary>
    public static string NormalizeText(string text)
    {
        return text.Replace(StringTable.GetText(-399800820), StringTable.GetText(-399801962)).Replace(StringTable.GetText(-399770666), StringTable.GetText(-399800802)).Replace(StringTable.GetText(-399800339), StringTable.GetText(-399800348)).Replace(StringTable.GetText(-399800326), StringTable.GetText(-399800371)).Replace(StringTable.GetText(-399800384), StringTable.GetText(-399800360)).Replace(StringTable.GetText(-399800402), StringTable.GetText(-399800410)).Replace(StringTable.GetText(-399800395), StringTable.GetText(-399800435))
                    .Replace(StringTable.GetText(-399800445), StringTable.GetText(-399800421)).Replace(StringTable.GetText(-399800472), StringTable.GetText(-399800480)).Replace(StringTable.GetText(-399800460), StringTable.GetText(-399800500)).Replace(StringTable.GetText(-399800483), StringTable.GetText(-399800491)).Replace(StringTable.GetText(-399800536), StringTable.GetText(-399800544)).Replace(StringTable.GetText(-399800524), StringTable.GetText(-399800564)).Replace(StringTable.GetText(-399800573), StringTable.GetText(-399800549)).Replace(StringTable.GetText(-399801106), StringTable.GetText(-399801114)).Replace(StringTable.GetText(-399801100), StringTable.GetText(-399801140)).Replace(StringTable.GetText(-399801152), StringTable.GetText(-399801128))
                    .Replace(StringTable.GetText(-399801172), StringTable.GetText(-399801180)).Replace(StringTable.GetText(-399801160), StringTable.GetText(-399801168)).Replace(StringTable.GetText(-399801209), StringTable.GetText(-399801185)).Replace(StringTable.GetText(-399801197), StringTable.GetText(-399801237)).Replace(StringTable.GetText(-399801224), StringTable.GetText(-399801232)).Replace(StringTable.GetText(-399801273), StringTable.GetText(-399801249)).Replace(StringTable.GetText(-399801262), StringTable.GetText(-399801302)).Replace(StringTable.GetText(-399801288), StringTable.GetText(-399801296)).Replace(StringTable.GetText(-399801338), StringTable.GetText(-399801314))
                    .Replace(StringTable.GetText(-399800851), StringTable.GetText(-399800859)).Replace(StringTable.GetText(-399800838), StringTable.GetText(-399800846)).Replace(StringTable.GetText(-399800896), StringTable.GetText(-399800872)).Replace(StringTable.GetText(-399800913), StringTable.GetText(-399800921)).Replace(StringTable.GetText(-399800902), StringTable.GetText(-399800910)).Replace(StringTable.GetText(-399800960), StringTable.GetText(-399800936)).Replace(StringTable.GetText(-399800983), StringTable.GetText(-399800991)).Replace(StringTable.GetText(-399800970), StringTable.GetText(-399801010)).Replace(StringTable.GetText(-399800993), StringTable.GetText(-399801001))
                    .Replace(StringTable.GetText(-399801052), StringTable.GetText(-399801028)).Replace(StringTable.GetText(-399801075), StringTable.GetText(-399801083)).Replace(StringTable.GetText(-399801062), StringTable.GetText(-399801070)).Replace(StringTable.GetText(-399869216), StringTable.GetText(-399869192)).Replace(StringTable.GetText(-399869239), StringTable.GetText(-399869247)).Replace(StringTable.GetText(-399869228), StringTable.GetText(-399869268)).Replace(StringTable.GetText(-399869278), StringTable.GetText(-399869254)).Replace(StringTable.GetText(-399869304), StringTable.GetText(-399869312)).Replace(StringTable.GetText(-399869295), StringTable.GetText(-399869335))
                    .Replace(StringTable.GetText(-399869314), StringTable.GetText(-399869322)).Replace(StringTable.GetText(-399869369), StringTable.GetText(-399869345)).Replace(StringTable.GetText(-399869395), StringTable.GetText(-399869403)).Replace(StringTable.GetText(-399869384), StringTable.GetText(-399869392)).Replace(StringTable.GetText(-399869439), StringTable.GetText(-399869415)).Replace(StringTable.GetText(-399868946), StringTable.GetText(-399868959)).Replace(StringTable.GetText(-399868937), StringTable.GetText(-399868977)).Replace(StringTable.GetText(-399868990), StringTable.GetText(-399868966)).Replace(StringTable.GetText(-399869010), StringTable.GetText(-399869018))
                    .Replace(StringTable.GetText(-399869001), StringTable.GetText(-399869041)).Replace(StringTable.GetText(-399869028), StringTable.GetText(-399869036)).Replace(StringTable.GetText(-399869083), StringTable.GetText(-399869059)).Replace(StringTable.GetText(-399869069), StringTable.GetText(-399869109)).Replace(StringTable.GetText(-399869096), StringTable.GetText(-399869104)).Replace(StringTable.GetText(-399869145), StringTable.GetText(-399869121)).Replace(StringTable.GetText(-399869171), StringTable.GetText(-399869179)).Replace(StringTable.GetText(-399869158), StringTable.GetText(-399869166)).Replace(StringTable.GetText(-399869725), StringTable.GetText(-399869701))
                    .Replace(StringTable.GetText(-399869752), StringTable.GetText(-399869760)).Replace(StringTable.GetText(-399869738), StringTable.GetText(-399869778)).Replace(StringTable.GetText(-399869763), StringTable.GetText(-399869771)).Replace(StringTable.GetText(-399869814), StringTable.GetText(-399869822)).Replace(StringTable.GetText(-399869808), StringTable.GetText(-399869848)).Replace(StringTable.GetText(-399869826), StringTable.GetText(-399869834)).Replace(StringTable.GetText(-399869881), StringTable.GetText(-399869857)).Replace(StringTable.GetText(-399869908), StringTable.GetText(-399869916))
                    .Replace(StringTable.GetText(-399869894), StringTable.GetText(-399869902)).Replace(StringTable.GetText(-399869949), StringTable.GetText(-399869925)).Replace(StringTable.GetText(-399869458), StringTable.GetText(-399869466)).Replace(StringTable.GetText(-399869452), StringTable.GetText(-399869492)).Replace(StringTable.GetText(-399869502), StringTable.GetText(-399869478)).Replace(StringTable.GetText(-399869525), StringTable.GetText(-399869533)).Replace(StringTable.GetText(-399869520), StringTable.GetText(-399869560)).Replace(StringTable.GetText(-399869543), StringTable.GetText(-399869551)).Replace(StringTable.GetText(-399869593), StringTable.GetText(-399869569))
                    .Replace(StringTable.GetText(-399869582), StringTable.GetText(-399869622)).Replace(StringTable.GetText(-399869605), StringTable.GetText(-399869613)).Replace(StringTable.GetText(-399869664), StringTable.GetText(-399869640)).Replace(StringTable.GetText(-399869682), StringTable.GetText(-399869690)).Replace(StringTable.GetText(-399869675), StringTable.GetText(-399868179)).Replace(StringTable.GetText(-399868191), StringTable.GetText(-399868167)).Replace(StringTable.GetText(-399868210), StringTable.GetText(-399868218)).Replace(StringTable.GetText(-399868201), StringTable.GetText(-399868241)).Replace(StringTable.GetText(-399868228), StringTable.GetText(-399868236))
                    .Replace(StringTable.GetText(-399868278), StringTable.GetText(-399868286)).Replace(StringTable.GetText(-399868269), StringTable.GetText(-399868309)).Replace(StringTable.GetText(-399868290), StringTable.GetText(-399868298)).Replace(StringTable.GetText(-399868345), StringTable.GetText(-399868321)).Replace(StringTable.GetText(-399868372), StringTable.GetText(-399868380)).Replace(StringTable.GetText(-399868363), StringTable.GetText(-399868403)).Replace(StringTable.GetText(-399868414), StringTable.GetText(-399868390)).Replace(StringTable.GetText(-399867928), StringTable.GetText(-399867936)).Replace(StringTable.GetText(-399867913), StringTable.GetText(-399867953))
                    .Replace(StringTable.GetText(-399867940), StringTable.GetText(-399867948)).Replace(StringTable.GetText(-399867990), StringTable.GetText(-399867998));
    }

    #endregion

    #region AddSectionStart(LineFile file, string title, bool extra)
    /// <summary>
    /// Appends four fixed lines, then the title between two fragments, then one more line only when
    /// extra is true, then two closing lines. That makes six lines, or seven with extra. The title
    /// is inserted as given and is not passed through NormalizeText.
    /// </summary>
    public static void AddSectionStart(LineFile file, string title, bool extra)
    {
        file.fis.Add(StringTable.GetText(-399801750));
        file.fis.Add(StringTable.GetText(-399801744));
        file.fis.Add(StringTable.GetText(-399801812));
        file.fis.Add(StringTable.GetText(-399801821));
        file.fis.Add(StringTable.GetText(-399801856) + title + StringTable.GetText(-399801834));
        if (extra)
        {
            file.fis.Add(StringTable.GetText(-399801369));
        }

        file.fis.Add(StringTable.GetText(-399802115));
        file.fis.Add(StringTable.GetText(-399802125));
    }

    #endregion

    #region AddSectionEnd(LineFile file)
    /// <summary>
    /// Appends one closing line; the caller decides where it falls relative to AddSectionStart.
    /// </summary>
    public static void AddSectionEnd(LineFile file)
    {
        file.fis.Add(StringTable.GetText(-399802203));
    }

    #endregion

    #region AddFormattedTagWithAttributes(LineFile file, string text, ...)
    /// <summary>
    /// Appends one line. The values go in the order value2, value1, value6, value5, value3, value4,
    /// followed by the normalized text. Empty values still keep their surrounding fragments, unlike
    /// in AddTagWithValue. A null value adds nothing, because C# concatenation treats null as
    /// empty.
    /// </summary>
    public static void AddFormattedTagWithAttributes(LineFile file, string text, string value1, string value2, string value3, string value4, string value5, string value6)
    {
        file.fis.Add(StringTable.GetText(-399867983) + value2 + StringTable.GetText(-399868003) + value1 + StringTable.GetText(-399868056) + value6 + StringTable.GetText(-399868044) + value5 + StringTable.GetText(-399868090) + value3 + StringTable.GetText(-399868116) + value4 + StringTable.GetText(-399868101) + NormalizeText(text) + StringTable.GetText(-399868147));
    }

    #endregion

    #region AddFormattedTagWithTitle(LineFile file, string text, ...)
    /// <summary>
    /// Appends one line with the title first, then value5, value6, value3 (inserted twice), value1,
    /// value4 and value2, then the normalized text. Only the text goes through NormalizeText; the
    /// title and values are inserted unchanged.
    /// </summary>
    public static void AddFormattedTagWithTitle(LineFile file, string text, string value1, string value2, string value3, string value4, string value5, string value6, string title)
    {
        file.fis.Add(StringTable.GetText(-399868157) + title + StringTable.GetText(-399801863) + value5 + StringTable.GetText(-399868143) + value6 + StringTable.GetText(-399780250) + value3 + StringTable.GetText(-399868673) + value3 + StringTable.GetText(-399802277) + value1 + StringTable.GetText(-399868721) + value4 + StringTable.GetText(-399868044) + value2 + StringTable.GetText(-399868799) + NormalizeText(text) + StringTable.GetText(-399868851));
    }

    #endregion

    #region AddShortTag(LineFile file, string s, string s, string s, string s)
    /// <summary>
    /// Passes an empty value5, so AddTagWithValue leaves out its leading value5 segment.
    /// </summary>
    public static void AddShortTag(LineFile file, string value1, string value2, string value3, string value4)
    {
        AddTagWithValue(file, value1, value2, value3, value4, string.Empty);
    }

    #endregion

    #region AddTagWithValue(LineFile file, string s, string s, string s, string s, string s)
    /// <summary>
    /// Starts from a fixed opening fragment and adds one segment per value, each with its own
    /// prefix and closing fragment, in the order value5, value1, value2, value3, value4, then a
    /// terminator. For example, with only value1 = "a", the line is opening + prefix + "a" + closer
    /// + terminator.
    /// </summary>
    public static void AddTagWithValue(LineFile file, string value1, string value2, string value3, string value4, string value5)
    {
        string s = StringTable.GetText(-399801878);
        // Only string.Empty drops a segment. A null value is not equal to string.Empty, so it
        // still adds its prefix and closer with nothing between them.
        if (value5 != string.Empty)
        {
            s += StringTable.GetText(-399803011) + value5;
        }

        if (value1 != string.Empty)
        {
            s += StringTable.GetText(-399801863) + value1 + StringTable.GetText(-399801911);
        }

        if (value2 != string.Empty)
        {
            s += StringTable.GetText(-399802326) + value2 + StringTable.GetText(-399780250);
        }

        if (value3 != string.Empty)
        {
            s += StringTable.GetText(-399801937) + value3 + StringTable.GetText(-399780250);
        }

        if (value4 != string.Empty)
        {
            s += StringTable.GetText(-399801926) + value4 + StringTable.GetText(-399780250);
        }

        // The same terminator closes the attribute part in AddLinkTagWithTarget.
        s += StringTable.GetText(-399829438);
        file.fis.Add(s);
    }

    #endregion

    #region AddBreak(LineFile file)
    /// <summary>
    /// Appends one fixed line.
    /// </summary>
    public static void AddBreak(LineFile file)
    {
        file.fis.Add(StringTable.GetText(-399801983));
    }

    #endregion

    #region AddPageBreak(LineFile file)
    /// <summary>
    /// Appends one fixed line, different from the one AddBreak adds.
    /// </summary>
    public static void AddPageBreak(LineFile file)
    {
        file.fis.Add(StringTable.GetText(-399868887));
    }

    #endregion

    #region AddRule(LineFile file)
    /// <summary>
    /// Appends one fixed line.
    /// </summary>
    public static void AddRule(LineFile file)
    {
        file.fis.Add(StringTable.GetText(-399802346));
    }

    #endregion

    #region AddBlankLines(LineFile file, int count)
    /// <summary>
    /// A zero or negative count appends nothing. The line added here is the same string
    /// AddLinkTagWithTarget swaps out when it is passed as link text.
    /// </summary>
    public static void AddBlankLines(LineFile file, int count)
    {
        for (int i = 0; i < count; i++)
        {
            file.fis.Add(StringTable.GetText(-399802011));
        }
    }

    #endregion

    #region AddLinkTag(LineFile file, string s, string s, string s, string s, string s, string s, string s)
    /// <summary>
    /// Passes an empty target, so AddLinkTagWithTarget skips its target segment.
    /// </summary>
    public static void AddLinkTag(LineFile file, string text, string value1, string value2, string value3, string value4, string value5, string value6)
    {
        AddLinkTagWithTarget(file, text, value1, value2, value3, value4, value5, value6, string.Empty);
    }

    #endregion

    #region AddLinkTagWithTarget(LineFile file, string s, string s, string s, string s, string s, string s, string s, string s)
    /// <summary>
    /// Builds a single line in two parts: the attributes, then value5 and value6 segments, then the
    /// link text between two fixed fragments. It ends by normalizing the whole line, so
    /// NormalizeText's replacements reach the values and fixed fragments as well as the text. The
    /// other builders normalize only the text.
    /// </summary>
    public static void AddLinkTagWithTarget(LineFile file, string text, string value1, string value2, string value3, string value4, string value5, string value6, string target)
    {
        string s = text;
        // Empty text becomes the same table string that NormalizeText puts in place of its first
        // search string.
        if (s == string.Empty)
        {
            s = StringTable.GetText(-399801962);
        }

        // Text equal to the blank-line string from AddBlankLines is swapped for a different table
        // string. A null text passes both checks and adds nothing between the closing fragments.
        if (s == StringTable.GetText(-399802011))
        {
            s = StringTable.GetText(-399801986);
        }

        string s1 = StringTable.GetText(-399802219);
        // Each attribute below is added only when its value is not string.Empty. They follow in
        // the order target, value2, value3, value4, value1.
        if (target != string.Empty)
        {
            s1 += StringTable.GetText(-399803011) + target;
        }

        if (value2 != string.Empty)
        {
            s1 += StringTable.GetText(-399868894) + value2 + StringTable.GetText(-399780250);
        }

        if (value3 != string.Empty)
        {
            s1 += StringTable.GetText(-399802293) + value3 + StringTable.GetText(-399780250);
        }

        if (value4 != string.Empty)
        {
            s1 += StringTable.GetText(-399802277) + value4 + StringTable.GetText(-399780250);
        }

        if (value1 != string.Empty)
        {
            s1 += StringTable.GetText(-399802326) + value1 + StringTable.GetText(-399780250);
        }

        // Closes the attribute part with the terminator AddTagWithValue also uses, then opens the
        // content part.
        s1 += StringTable.GetText(-399829438);
        s1 += StringTable.GetText(-399802039);
        // value5 and value6 are wrapped in their own fragment pairs inside the content part, ahead
        // of the text.
        if (value5 != string.Empty)
        {
            s1 += StringTable.GetText(-399802100) + value5 + StringTable.GetText(-399802087);
        }

        if (value6 != string.Empty)
        {
            s1 += StringTable.GetText(-399802093) + value6 + StringTable.GetText(-399793248);
        }

        s1 += StringTable.GetText(-399800608);
        s1 += s;
        s1 += StringTable.GetText(-399800622);
        file.fis.Add(NormalizeText(s1));
    }

    #endregion

}

#pragma warning restore PH_P009

/// <summary>
/// Stateless; only the static method does any work.
/// </summary>
public sealed class PrinterFontScaler
{
    #region PrinterFontScaler()
    public PrinterFontScaler()
    {
    }

    #endregion

    #region ScaleFontToDpi(Graphics gfx, Font f)
    /// <summary>
    /// Multiplies the size by 96 / gfx.DpiX and keeps the name and style. Only the horizontal DPI
    /// is used. For example, a 12-point font on a 600-dpi printer becomes 12 × 0.16 = 1.92, and at
    /// 96 dpi the size is unchanged. The result is a new Font for the caller to dispose; f itself
    /// is left as it was.
    /// </summary>
    public static Font ScaleFontToDpi(Graphics gfx, Font f)
    {
        return new Font(f.Name, f.Size * (96F / gfx.DpiX), f.Style);
    }

    #endregion

}



#region SystemInfoReporter

/// <summary>
/// Stateless; only BuildSystemInfo does any work.
/// </summary>
public sealed class SystemInfoReporter
{
    #region SystemInfoReporter()
    public SystemInfoReporter()
    {
    }

    #endregion

    #region BuildSystemInfo(string s)
    /// <summary>
    /// Returns string.Empty unless NetworkProbe.CheckStatusOk is true and
    /// BuildHelper.IsDevelopmentBuild is false. In that case it returns whatever WebFetcher.Fetch
    /// yields for one request string. That string joins fixed table fragments with AppInfo values,
    /// folder paths, the user, machine and OS names, the processor count, the runtime version,
    /// resolved host addresses, bth and bti.
    /// </summary>
    public static string BuildSystemInfo(string bth)
    {
        string btj = string.Empty;
        // bti starts as one table string and is switched to another below.
        string bti = StringTable.GetText(-399799144);
        // The switch happens only when bth does not contain the marker string; IndexOf returns -1
        // for an absent match.
        if (bth.IndexOf(StringTable.GetText(-399770092)) == -1)
            bti = StringTable.GetText(-399799189);
        // Both checks must pass before any request is made; otherwise btj keeps its empty value.
        if (NetworkProbe.CheckStatusOk() && !BuildHelper.IsDevelopmentBuild())
            btj = WebFetcher.Fetch(StringTable.GetText(-399799172) + AppInfo.ServiceAddress + StringTable.GetText(-399799260) + AppInfo.ProductName + StringTable.GetText(-399799241) + AppInfo.Title + StringTable.GetText(-399799294) + AppInfo.dataFolder + StringTable.GetText(-399798806) + AppInfo.DatabaseFileName + StringTable.GetText(-399798839) + AppInfo.ProductFolder +
                         StringTable.GetText(-399798821) + AppInfo.GetProductVersion() + StringTable.GetText(-399798873) + AppInfo.cil + StringTable.GetText(-399798899) + AppInfo.cim + StringTable.GetText(-399798888) + AppInfo.cin + StringTable.GetText(-399798940) + AppInfo.Edition.ToString() + StringTable.GetText(-399798928) +
                         PathService.GetFolderWithSubfolders() + StringTable.GetText(-399798945) + PathService.GetAppDirectory() + StringTable.GetText(-399798998) + Environment.UserName + StringTable.GetText(-399798987) + Environment.MachineName + StringTable.GetText(-399799039) + Environment.OSVersion.VersionString +
                         StringTable.GetText(-399799021) + Environment.ProcessorCount.ToString() + StringTable.GetText(-399801608) + Environment.Version.ToString() + StringTable.GetText(-399801659) + ArrayHelper.JoinLines(NetworkProbe.ResolveHostAddresses(string.Empty)) + StringTable.GetText(-399801647) +
                         bth + StringTable.GetText(-399801692) + AppInfo.cis + StringTable.GetText(-399801669) + bti);
        return btj;
    }

    #endregion

}

#endregion



#region PrinterConfig

/// <summary>
/// Static state and helpers that keep one PrinterSettings in step with SettingsStore.
/// </summary>
public sealed class PrinterConfig
{
    #region PrinterConfig()
    public PrinterConfig()
    {
    }

    #endregion

    /// <summary>
    /// The single shared instance that the load, save and find methods work on. A new
    /// PrinterSettings starts on the system's default printer.
    /// </summary>
    public static PrinterSettings DefaultPrinter = new PrinterSettings();

    #region LoadPrinterSettings(string s)
    /// <summary>
    /// Reads four values under the section key prefix + bth + suffix. Each read passes the current
    /// value as its fallback, so missing entries leave that setting unchanged.
    /// </summary>
    public static void LoadPrinterSettings(string bth)
    {
        // The printer name must be set first, because the paper size and source lookups below
        // search the lists of whichever printer is now selected.
        DefaultPrinter.PrinterName = SettingsStore.ReadValue(StringTable.GetText(-399803888) + bth + StringTable.GetText(-399935646), StringTable.GetText(-399805287), DefaultPrinter.PrinterName);
        // FindPaperSize keeps the current paper size when the stored name matches none of the
        // printer's sizes.
        DefaultPrinter.DefaultPageSettings.PaperSize = FindPaperSize(DefaultPrinter, SettingsStore.ReadValue(StringTable.GetText(-399803888) + bth + StringTable.GetText(-399935646), StringTable.GetText(-399935629), DefaultPrinter.DefaultPageSettings.PaperSize.PaperName));
        DefaultPrinter.DefaultPageSettings.PaperSource = FindPaperSource(DefaultPrinter, SettingsStore.ReadValue(StringTable.GetText(-399803888) + bth + StringTable.GetText(-399935646), StringTable.GetText(-399935677), DefaultPrinter.DefaultPageSettings.PaperSource.SourceName));
        DefaultPrinter.DefaultPageSettings.Landscape = SettingsStore.ReadValue(StringTable.GetText(-399803888) + bth + StringTable.GetText(-399935646), StringTable.GetText(-399935699), DefaultPrinter.DefaultPageSettings.Landscape);
    }

    #endregion

    #region SavePrinterSettings(string s)
    /// <summary>
    /// Writes the same four entries under the same section key that LoadPrinterSettings reads, so a
    /// later load restores them. Landscape is the only entry stored with WriteBool.
    /// </summary>
    public static void SavePrinterSettings(string bth)
    {
        SettingsStore.WriteString(StringTable.GetText(-399803888) + bth + StringTable.GetText(-399935646), StringTable.GetText(-399805287), DefaultPrinter.PrinterName);
        SettingsStore.WriteString(StringTable.GetText(-399803888) + bth + StringTable.GetText(-399935646), StringTable.GetText(-399935629), DefaultPrinter.DefaultPageSettings.PaperSize.PaperName);
        SettingsStore.WriteString(StringTable.GetText(-399803888) + bth + StringTable.GetText(-399935646), StringTable.GetText(-399935677), DefaultPrinter.DefaultPageSettings.PaperSource.SourceName);
        SettingsStore.WriteBool(StringTable.GetText(-399803888) + bth + StringTable.GetText(-399935646), StringTable.GetText(-399935699), DefaultPrinter.DefaultPageSettings.Landscape);
    }

    #endregion

    #region FindPaperSize(PrinterSettings ps, string s)
    /// <summary>
    /// Scans every size and does not stop at the first match, so when names repeat the last match
    /// wins. For sizes [P, Q, R] where P and R are both named "X", "X" returns R. With no match,
    /// the printer's current default size is returned.
    /// </summary>
    public static PaperSize FindPaperSize(PrinterSettings printerSettings, string paperName)
    {
        PaperSize paperSize = printerSettings.DefaultPageSettings.PaperSize;
        int paperCount = printerSettings.PaperSizes.Count;
        for (int i = 0; i < paperCount; i++)
        {
            if (printerSettings.PaperSizes[i].PaperName == paperName)
            {
                paperSize = printerSettings.PaperSizes[i];
            }
        }

        return paperSize;
    }

    #endregion

    #region FindPaperSource(PrinterSettings ps, string s)
    /// <summary>
    /// Works like FindPaperSize but compares SourceName with paperName. Again the last match wins,
    /// and with no match the current default source is returned.
    /// </summary>
    public static PaperSource FindPaperSource(PrinterSettings printerSettings, string paperName)
    {
        PaperSource paperSource = printerSettings.DefaultPageSettings.PaperSource;
        int paperCount = printerSettings.PaperSources.Count;
        for (int i = 0; i < paperCount; i++)
        {
            if (printerSettings.PaperSources[i].SourceName == paperName)
            {
                paperSource = printerSettings.PaperSources[i];
            }
        }

        return paperSource;
    }

    #endregion

    #region ShowPrinterDialog()
    /// <summary>
    /// Shows the setup form modally and disposes it once it closes; its dialog result is not used.
    /// </summary>
    public static void ShowPrinterDialog()
    {
        PrinterSetupForm printerSetupPopup = new PrinterSetupForm();
        printerSetupPopup.ShowDialog();
        printerSetupPopup.Dispose();
    }

    #endregion

    #region ShowPrinterSetup()
    /// <summary>
    /// Sets DialogHelper3.DefaultCaption on every call, replacing any earlier value with this
    /// dialog's result.
    /// </summary>
    public static void ShowPrinterSetup()
    {
        InfoForm printerSelectPopup = new InfoForm();
        // The result of Confirm is stored as text before the form is disposed.
        DialogHelper3.DefaultCaption = printerSelectPopup.Confirm(null, null).ToString();
        printerSelectPopup.Dispose();
    }

    #endregion

}

#endregion



/// <summary>
/// A single-select, owner-drawn list of tiles. Each tile shows a row's thumbnail (or a fallback
/// bitmap) and its title, and selection changes go out through SelectionChangedHandler.
/// </summary>
public sealed class ImageGalleryView : UserControl
{
    #region ImageGalleryView()
    /// <summary>
    /// Double buffering with AllPaintingInWmPaint and UserPaint makes the control paint itself
    /// without flicker, and ResizeRedraw repaints it whenever its size changes.
    /// </summary>
    public ImageGalleryView()
    {
        InitializeComponent();
        SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        SetStyle(ControlStyles.DoubleBuffer, true);
        SetStyle(ControlStyles.ResizeRedraw, true);
        SetStyle(ControlStyles.Selectable, true);
        SetStyle(ControlStyles.SupportsTransparentBackColor, false);
        SetStyle(ControlStyles.UserPaint, true);
    }

    #endregion

    public StringCollection Entries = new StringCollection();
    public System.Data.SQLite.SQLiteConnection Connection = new System.Data.SQLite.SQLiteConnection();

    /// <summary>
    /// The four fallback bitmaps are chosen in ListView_DrawItem by two flags, selected and marked,
    /// for rows that have no thumbnail.
    /// </summary>
    private Bitmap defaultImage;
    private Bitmap selectedImage;
    private Bitmap markedImage;
    private Bitmap selectedMarkedImage;

    /// <summary>
    /// Drawn on top of a thumbnail only when the row is marked, meaning its Subtitle is not empty.
    /// </summary>
    private Bitmap overlayImage;
    private SelectionChangedHandler selectionChanged;
    private IContainer components;
    private ListView listView;
    private ToolTip toolTip;
    private ImageList imageList;
    /// <summary>
    /// Kept index-aligned with listView.Items: LoadItems clears and fills both together, and other
    /// code indexes items with ListView indices.
    /// </summary>
    private List<GalleryItem> items = new List<GalleryItem>();

    #region GetDefaultImage()
    public Bitmap GetDefaultImage()
    {
        return defaultImage;
    }

    #endregion

    #region SetDefaultImage(Bitmap value)
    /// <summary>
    /// Stores the reference without copying or repainting; the new image shows at the next tile
    /// repaint.
    /// </summary>
    public void SetDefaultImage(Bitmap value)
    {
        defaultImage = value;
    }

    #endregion

    #region GetSelectedImage()
    public Bitmap GetSelectedImage()
    {
        return selectedImage;
    }

    #endregion

    #region SetSelectedImage(Bitmap value)
    public void SetSelectedImage(Bitmap value)
    {
        selectedImage = value;
    }

    #endregion

    #region GetMarkedImage()
    public Bitmap GetMarkedImage()
    {
        return markedImage;
    }

    #endregion

    #region SetMarkedImage(Bitmap value)
    public void SetMarkedImage(Bitmap value)
    {
        markedImage = value;
    }

    #endregion

    #region GetSelectedMarkedImage()
    public Bitmap GetSelectedMarkedImage()
    {
        return selectedMarkedImage;
    }

    #endregion

    #region SetSelectedMarkedImage(Bitmap value)
    public void SetSelectedMarkedImage(Bitmap value)
    {
        selectedMarkedImage = value;
    }

    #endregion

    #region GetOverlayImage()
    public Bitmap GetOverlayImage()
    {
        return overlayImage;
    }

    #endregion

    #region SetOverlayImage(Bitmap value)
    public void SetOverlayImage(Bitmap value)
    {
        overlayImage = value;
    }

    #endregion

    #region OnLoad(EventArgs e)
    /// <summary>
    /// Runs the base load handling first, so Load subscribers are raised before RefreshLayout is
    /// called.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        RefreshLayout();
    }

    #endregion

    #region OnPaint(PaintEventArgs pe)
    protected override void OnPaint(PaintEventArgs pe)
    {
        base.OnPaint(pe);
    }

    #endregion

    #region RefreshLayout()
    private void RefreshLayout()
    {
    }

    #endregion

    #region GetSelectedItemId()
    /// <summary>
    /// Returns -1 when nothing is selected. Otherwise it maps the first selected ListView index
    /// into items and returns that row's Id.
    /// </summary>
    public int GetSelectedItemId()
    {
        int por = -1;
        if (listView.SelectedIndices.Count > 0)
        {
            por = items[listView.SelectedIndices[0]].Id;
        }

        return por;
    }

    #endregion

    #region GetSelectedItemTitle()
    /// <summary>
    /// Requires a selection, because SelectedIndices[0] throws when it is empty. It parses the
    /// ListView item text, which holds only the name column, not the longer Title kept in items.
    /// </summary>
    public string GetSelectedItemTitle()
    {
        return TextParser.ExtractBetweenMarkers(listView.Items[listView.SelectedIndices[0]].Text, 1);
    }

    #endregion

    #region LoadItems(int k)
    /// <summary>
    /// Runs the query and rebuilds both lists, then selects the row whose id equals k. If no row
    /// matches, the first row is selected. For ids 5, 9, 12 and k = 9, selectt becomes 1 and the
    /// second tile is selected.
    /// </summary>
    public void LoadItems(int k)
    {
        int selectt = 0;
        DatabaseHelper.ReaderHolder dr = new DatabaseHelper.ReaderHolder(StringTable.GetText(-399934437));
        dr.Open();
        listView.Items.Clear();
        items.Clear();
        while (dr.Reader.Read())
        {
            MemoryStream ms;
            Image imgg = null;
            // A null or DBNull image column, or bytes that fail to decode, leave imgg null, and
            // the tile then uses a fallback bitmap. The stream is left open because
            // Image.FromStream needs it for the whole life of the image.
            if (dr.Reader[StringTable.GetText(-399823477)] != DBNull.Value && dr.Reader[StringTable.GetText(-399823477)] != null)
                try { ms = new MemoryStream((byte[])dr.Reader[StringTable.GetText(-399823477)]); imgg = Image.FromStream(ms); } catch (Exception) { }
            int pk = Convert.ToInt32(dr.Reader[StringTable.GetText(-399807019)]);
            // The title shown in the tile is the name column plus a separator and the result of
            // ImportService.GetEmptyLabel for the id.
            items.Add(new GalleryItem(pk, dr.Reader[StringTable.GetText(-399814215)].ToString() + StringTable.GetText(-399803696) + ImportService.GetEmptyLabel(pk), dr.Reader[StringTable.GetText(-399823470)].ToString(), imgg));
            listView.Items.Add(dr.Reader[StringTable.GetText(-399814215)].ToString());
            // Reads the id column again instead of using pk, with the same result.
            if (k == Convert.ToInt32(dr.Reader[StringTable.GetText(-399807019)]))
            { selectt = items.Count - 1; }
        }
        dr.Close();
        dr.Dispose();
        listView.ShowItemToolTips = false;
        // With no rows the bounds check fails and nothing is selected. A failure while selecting
        // is shown in a message box rather than thrown.
        try { if (listView.Items.Count >= 0 && selectt < listView.Items.Count && selectt >= 0) listView.Items[selectt].Selected = true; }
        catch (Exception exx) { MessageBox.Show(StringTable.GetText(-399823503) + exx.Message); }
        RefreshLayout();
    }

    #endregion

    #region ListView_DrawItem(object sender, DrawListViewItemEventArgs e)
    /// <summary>
    /// Paints one tile: the image is centred horizontally and placed 15 px below the top, and the
    /// title sits in a box starting 100 px down. For bounds 120 px wide with a 90 px image, the
    /// image starts 15 px in and the title box is 90 px wide.
    /// </summary>
    private void ListView_DrawItem(object sender, DrawListViewItemEventArgs e)
    {
        e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
        e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
        e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

        SuspendLayout();
        // A row counts as marked when its Subtitle is not empty; this picks both the overlay and
        // the fallback bitmap.
        bool withC = Convert.ToString(items[e.ItemIndex].Subtitle) == string.Empty ? false : true;
        bool isSelected = listView.Items[e.ItemIndex].Selected;
        // When selected, a new bold 8-point font is created on every paint; otherwise the
        // control's own Font is used.
        Font font = isSelected ? new Font(StringTable.GetText(-399803699), 8, FontStyle.Bold) : Font;
        Color color = isSelected ? Color.SteelBlue : ForeColor;
        Image image = items[e.ItemIndex].Thumbnail;
        if (image != null)
        {
            // Unselected thumbnails go through AdjustAlpha with -50 and selected ones with 0. The
            // overlay sits at a fixed 10 px offset rather than centred.
            e.Graphics.DrawImage(ImageHelper.AdjustAlpha(image, isSelected ? 0 : -50), e.Bounds.Left + (e.Bounds.Width - image.Width) / 2, e.Bounds.Top + 15);
            if (GetOverlayImage() != null)
                if (withC) e.Graphics.DrawImage(ImageHelper.AdjustAlpha(GetOverlayImage(), isSelected ? 0 : -50), e.Bounds.Left + 10, e.Bounds.Top + 15);
        }
        else
        {
            // Selected and marked uses the selected-marked bitmap, selected only uses the selected
            // bitmap, marked only uses the marked bitmap, and otherwise the default bitmap. The
            // chosen bitmap must have been set, because its Width is read on the next line.
            image = isSelected ? (withC ? GetSelectedMarkedImage() : GetSelectedImage()) : (withC ? GetMarkedImage() : GetDefaultImage());
            e.Graphics.DrawImage(image, e.Bounds.Left + (e.Bounds.Width - image.Width) / 2, e.Bounds.Top + 15);
        }

        // Insets the title 15 px on each side and gives it 38 px of height; text that does not fit
        // is cut with an ellipsis.
        Rectangle outRect = new Rectangle(e.Bounds.Left + 15, e.Bounds.Top + 100, e.Bounds.Width - 30, 38);
        TextPainter.DrawText(e.Graphics, items[e.ItemIndex].Title, font, color, Color.FromArgb(20, 0, 0, 0), 1, outRect, GfxLib.TTextAligment.Center, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);

        ResumeLayout(false);
    }

    #endregion

    #region ListView_SelectedIndexChanged(object sender, EventArgs e)
    /// <summary>
    /// Sends the current id to subscribers. It is -1 when the change leaves nothing selected, as
    /// can happen while switching between items.
    /// </summary>
    private void ListView_SelectedIndexChanged(object sender, EventArgs e)
    {
        RaiseSelectionChanged(new ItemSelectedEventArgs(GetSelectedItemId()));
        RefreshLayout();
    }

    #endregion

    #region ListView_MouseMove(object sender, MouseEventArgs e)
    /// <summary>
    /// Clears the tooltip on every mouse move, so the text set in InitializeComponent is gone from
    /// the first move onward.
    /// </summary>
    private void ListView_MouseMove(object sender, MouseEventArgs e)
    {
        toolTip.SetToolTip(listView, string.Empty);
    }

    #endregion

    #region ListView_DoubleClick(object sender, EventArgs e)
    /// <summary>
    /// Passes the inner list's double-click on as this control's own DoubleClick, so code listening
    /// on the gallery receives it.
    /// </summary>
    private void ListView_DoubleClick(object sender, EventArgs e)
    {
        OnDoubleClick(e);
    }

    #endregion

    #region ListView_KeyPress(object sender, KeyPressEventArgs e)
    /// <summary>
    /// Enter is treated like a double-click, and the key arguments are passed on as plain
    /// EventArgs.
    /// </summary>
    private void ListView_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r')
        {
            OnDoubleClick(e);
        }
    }

    #endregion

    #region AddSelectionChangedHandler(SelectionChangedHandler value)
    /// <summary>
    /// Subscribes to selectionChanged; adding the same handler twice makes it run twice.
    /// </summary>
    public void AddSelectionChangedHandler(SelectionChangedHandler value)
    {
        selectionChanged += value;
    }

    #endregion

    #region RemoveSelectionChangedHandler(SelectionChangedHandler value)
    public void RemoveSelectionChangedHandler(SelectionChangedHandler value)
    {
        selectionChanged -= value;
    }

    #endregion

    #region RaiseSelectionChanged(ItemSelectedEventArgs e)
    /// <summary>
    /// With no subscribers the delegate is null, and the check makes raising the event do nothing.
    /// </summary>
    protected void RaiseSelectionChanged(ItemSelectedEventArgs args)
    {
        if (selectionChanged != null)
            selectionChanged(this, args);
    }

    #endregion

    #region Dispose(bool disposing)
    /// <summary>
    /// components owns imageList and toolTip. listView is disposed by the base class, along with
    /// the other child controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    #endregion

    #region InitializeComponent()
    /// <summary>
    /// Builds the child controls. OwnerDraw hands all tile painting to ListView_DrawItem, and the
    /// 90×100 LargeImageList sets the image area each tile reserves, even though no images are
    /// added to it.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        listView = new ListView();
        imageList = new ImageList(components);
        toolTip = new ToolTip(components);
        SuspendLayout();
        listView.AutoArrange = false;
        listView.BackColor = Color.FromArgb(252, 252, 252);
        listView.BorderStyle = BorderStyle.None;
        listView.Dock = DockStyle.Fill;
        listView.Font = new Font(StringTable.GetText(-399803699), 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        listView.LargeImageList = imageList;
        listView.Location = new Point(0, 0);
        listView.MultiSelect = false;
        listView.Name = StringTable.GetText(-399933998);
        listView.OwnerDraw = true;
        listView.ShowGroups = false;
        listView.Size = new Size(500, 300);
        listView.TabIndex = 1;
        toolTip.SetToolTip(listView, StringTable.GetText(-399803011));
        listView.UseCompatibleStateImageBehavior = false;
        listView.DrawItem += new DrawListViewItemEventHandler(ListView_DrawItem);
        listView.SelectedIndexChanged += new EventHandler(ListView_SelectedIndexChanged);
        listView.DoubleClick += new EventHandler(ListView_DoubleClick);
        listView.MouseMove += new MouseEventHandler(ListView_MouseMove);
        listView.KeyPress += new KeyPressEventHandler(ListView_KeyPress);
        imageList.ColorDepth = ColorDepth.Depth32Bit;
        imageList.ImageSize = new Size(90, 100);
        imageList.TransparentColor = Color.Transparent;
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.None;
        Controls.Add(listView);
        Name = StringTable.GetText(-399934022);
        Size = new Size(500, 300);
        ResumeLayout(false);
    }

    #endregion

    #region NestedClass
    #region nested type: ItemSelectedEventArgs
    /// <summary>
    /// Carries the selected row's id, where -1 means no selection.
    /// </summary>
    public sealed class ItemSelectedEventArgs : EventArgs
    {
        #region ItemSelectedEventArgs(int selectedValue)
        public ItemSelectedEventArgs(int value)
        {
            selectedValue = value;
        }

        #endregion

        private int selectedValue;

        public int GetSelectedId()
        {
            return selectedValue;
        }
    }

    #endregion

    #region nested type: SelectionChangedHandler
    /// <summary>
    /// Signature that selection subscribers must match; registered through
    /// AddSelectionChangedHandler.
    /// </summary>
    public delegate void SelectionChangedHandler(object sender, ItemSelectedEventArgs e);

    #endregion

    #region nested type: GalleryItem
    /// <summary>
    /// One row of the gallery. As a struct it is copied on assignment, so changing a copy's fields
    /// does not change the entry in items.
    /// </summary>
    public struct GalleryItem
    {
        #region GalleryItem(int pk, string t, string syorno, Image img)
        public GalleryItem(int id, string title, string subtitle, Image thumbnail)
        {
            Id = id;
            Title = title;
            Subtitle = subtitle;
            Thumbnail = thumbnail;
        }

        #endregion

        public int Id;
        public string Title;
        public string Subtitle;
        public Image Thumbnail;

        /// <summary>
        /// Returns Title, so any display that uses ToString shows the combined title built in
        /// LoadItems.
        /// </summary>
        public override string ToString()
        {
            return Title;
        }
    }

    #endregion
    #endregion
}
