/*
 * Opens report viewer windows and runs FastReport layouts for printing, preview or file export.
 * ShowImageForm and the ShowDocument methods fill a ReportViewerForm and show it modally, except
 * ShowDocumentWithPrinter, which prints. The print and preview methods hand a name, an XML
 * description and optional XML data to a ReportExporter. The exporter loads the layout, fills its
 * tables from the shared SQLite connection, prepares it, and then prints, exports or shows it.
 * ExportDocument picks the output file through a save dialog before the form runs the report. In
 * the shareware edition the prepared pages of restricted templates get a watermark, and
 * ReservedSlot supplies that template check plus small XML lookups.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;

using System.Drawing;


using System.Xml.XPath;

using System.Xml;



using System.Data.SQLite;





using FastReport;

using FastReport.Utils;

using System.Drawing.Printing;

public static partial class ReportDialogs
{
    /// <summary>
    /// The window is shown modally, so the call returns only after it closes, and the form is
    /// disposed right after.
    /// </summary>
    public static void ShowImageForm(Image image, bool landscape, string reportTitle)
    {
        ReportViewerForm form = new ();
        form.PreviewImage = image;
        form.IsLandscape = landscape;
        form.ReportTitle = reportTitle;
        form.ShowDialog();
        form.Dispose();
    }
    public static void ShowDocument(string reportName, string reportXml) =>
        ShowDocumentWithTitle(reportName, reportXml, string.Empty);
    public static void ShowDocumentWithTitle(string reportName, string reportXml, string parameters)
    {
        ReportViewerForm form = new ();
        form.ReportName = reportName;
        form.ReportXml = reportXml;
        form.ReportParameters = parameters;
        form.ShowDialog();
        form.Dispose();
    }
    public static void ShowDocumentWithImage(string reportName, string reportXml, Image image)
    {
        ShowDocumentWithImageAndTitle(reportName, reportXml, string.Empty, image);
    }
    public static void ShowDocumentWithImageAndTitle(string reportName, string reportXml, string parameters, Image image)
    {
        ReportViewerForm form = new ();
        form.ReportName = reportName;
        form.ReportXml = reportXml;
        form.ReportParameters = parameters;
        form.PreviewImage = image;
        form.ShowDialog();
        form.Dispose();
    }
    /// <summary>
    /// Prints rather than previews: PrintDocument runs the report with format None, which sends the
    /// prepared pages to printerSettings.
    /// </summary>
    public static void ShowDocumentWithPrinter(string reportName, string reportXml, System.Drawing.Printing.PrinterSettings printerSettings)
    {
        PrintDocument(reportName, reportXml, string.Empty, printerSettings);
    }
    public static void PrintDocument(string reportName, string reportXml, string parameters, System.Drawing.Printing.PrinterSettings printerSettings)
    {
        // A new exporter per call keeps its data set, adapter and report apart from earlier runs,
        // and Dispose releases them once printing ends.
        ReportExporter exporter = new ();
        // LoadReport overwrites title when the description has a title entry.
        exporter.title = reportName;
        exporter.subtitle = reportXml;
        exporter.footer = parameters;
        exporter.printerSettings = printerSettings;
        // The empty file name is not read on the None path, which only prints.
        exporter.ProcessReport(reportName, reportXml, string.Empty, parameters, Export2.FileFormat.None);
        exporter.Dispose();
    }
    public static void ShowReportDocument(FastReport.Report report, string reportXml, string parameters)
    {
        // Dispose releases the exporter's own report field, not the report passed in, so that
        // report stays with the caller.
        ReportExporter exporter = new ();
        exporter.title = reportXml;
        exporter.subtitle = parameters;
        exporter.ProcessReport(report, reportXml, parameters);
        exporter.Dispose();
    }
    public static void ExportDocument(string reportName, string reportXml, string fileName, Export2.FileFormat format, bool askFileName)
    {
        ReportViewerForm form = new ();
        form.ReportName = reportName;
        form.ReportXml = reportXml;
        System.Windows.Forms.SaveFileDialog dialog = new ();
        // Only Pdf, Image and Excel set a filter; any other format leaves Filter unset.
        switch (format)
        {
            case Export2.FileFormat.Pdf:
                {
                    dialog.Filter = "PDF (*.pdf)|*.pdf";
                    break;
                }
            case Export2.FileFormat.Image:
                {
                    dialog.Filter = "BMP (*.bmp)|*.bmp";
                    break;
                }
            case Export2.FileFormat.Excel:
                {
                    dialog.Filter = "XLS (*.xls)|*.xls";
                    break;
                }
        }
        dialog.Title = "SAUVEGARDER";
        dialog.FileName = fileName;
        dialog.FilterIndex = 1;
        dialog.RestoreDirectory = true;
        dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        // With askFileName false the dialog never opens and the given fileName is used as is; a
        // cancelled dialog ends the call without running the report.
        if (askFileName == true && dialog.ShowDialog() != DialogResult.OK)
        {
            form.Dispose();
            return;
        }

        // Path.GetDirectoryName returns an empty text for a bare name such as "out.pdf", and
        // Directory.Exists then gives false, so only a full path into an existing folder runs the
        // report; otherwise nothing is written and nothing is reported.
        if (dialog.FileName != string.Empty && Directory.Exists(Path.GetDirectoryName(dialog.FileName)) == true)
        {
            form.RunReport(reportName, reportXml, dialog.FileName, format);
        }

        form.Dispose();
    }
    public static void ApplySpecimenWatermark(FastReport.Report report)
    {
        char[] letters = new[]{'S', 'P', 'E', 'C', 'I', 'M', 'E', 'N'};
        // With no prepared pages lastPage is -1 and the loop does nothing, so this has to run
        // after Prepare to stamp anything.
        var lastPage = report.PreparedPages.Count - 1;
        for (var pageIndex = 0; pageIndex <= lastPage; pageIndex++)
        {
            FastReport.ReportPage page = report.PreparedPages.GetPage(pageIndex);
            // The default text is replaced for every page while AppConfig.DebugEnabled is true.
            page.Watermark.Text = "INVPERSO";
            if (AppConfig.DebugEnabled)
            {
                // Joins the eight letters of the array in order into the watermark text.
                page.Watermark.Text = letters[0].ToString() + letters[1].ToString() + letters[2].ToString() + letters[3].ToString() + letters[4].ToString() + letters[5].ToString() + letters[6].ToString() + letters[7].ToString();
            }

            // The watermark is drawn beneath the page content, and ModifyPage stores the edited
            // page back at the same index.
            page.Watermark.ShowTextOnTop = false;
            page.Watermark.Enabled = true;
            report.PreparedPages.ModifyPage(pageIndex, page);
        }
    }

    public sealed class ReservedPlaceholder
    {
        public ReservedPlaceholder()
        {
        }
    }

    public sealed partial class ReportExporter : IDisposable
    {
        /// <summary>
        /// Set once by Dispose(bool), so later calls do nothing.
        /// </summary>
        private bool disposed;
        public Image previewImage;
        public PrinterSettings printerSettings;
        /// <summary>
        /// Created only when LoadReport receives non-empty parameter data and null otherwise, which
        /// is why Dispose checks it.
        /// </summary>
        private XmlTextReader xmlReader;
        /// <summary>
        /// Filled from the parameter XML only when that text is non-empty, and registered with the
        /// report as a second data source.
        /// </summary>
        private DataSet resultData;
        /// <summary>
        /// Replaced by LoadReport when the description has a title entry, and then copied into the
        /// report's name.
        /// </summary>
        public string title = string.Empty;
        public string subtitle = string.Empty;
        public string footer = string.Empty;
        private XmlDocument xmlDocument = new ();
        /// <summary>
        /// Receives one table per table entry, named after that entry, and is registered with the
        /// report in a single call.
        /// </summary>
        private DataSet dataSet = new ();
        /// <summary>
        /// Built with empty command text on the shared connection; LoadReport sets the text before
        /// each Fill.
        /// </summary>
        private SQLiteDataAdapter dataAdapter = new (string.Empty, DatabaseHelper.ConnectionHolder.Connection);
        private FastReport.Report report = new ();
        private string reportFolder = string.Empty;
        /// <summary>
        /// Set by LoadReport and read afterwards by ProcessReport, so the restriction check sees
        /// the layout that was just loaded.
        /// </summary>
        private string reportFile = string.Empty;
        public ReportExporter()
        {
        }

        /// <summary>
        /// Loads the report that the description names, prepares it with its data, then prints it
        /// with printerSettings (format None) or writes it to fileName in the format given.
        /// Restricted templates are stamped in the shareware edition first.
        /// </summary>
        public void ProcessReport(string reportName, string reportXml, string fileName, string parameters, Export2.FileFormat format)
        {
            // Prepare has to run before the watermark step, which works on the prepared pages.
            LoadReport(report, reportName, reportXml, parameters);
            report.Prepare();
            // The check takes the layout file name without its extension; for example, reportFile
            // "Stock.frx" gives "Stock".
            if (AppInfo.Edition == LicenseType.Shareware && LicenseCheck.CanRun() && ReservedSlot.IsRestrictedTemplate(Path.GetFileNameWithoutExtension(reportFile)))
            {
                ApplySpecimenWatermark(report);
            }
            // A format outside these four cases loads and prepares the report but outputs nothing.
            switch (format)
            {
                case Export2.FileFormat.None:
                    report.PrintPrepared(printerSettings);
                    break;
                case Export2.FileFormat.Pdf:
                    report.Export(new FastReport.Export.Pdf.PDFExport(), fileName);
                    break;
                case Export2.FileFormat.Image:
                    report.Export(new FastReport.Export.Image.ImageExport(), fileName);
                    break;
                case Export2.FileFormat.Excel:
                    report.Export(new FastReport.Export.OoXML.Excel2007Export(), fileName);
                    break;
            }
        }

        /// <summary>
        /// Fills the given report from the first report of the description and shows it, in its
        /// own preview control when it has one.
        /// </summary>
        public void ProcessReport(FastReport.Report report, string reportXml, string parameters)
        {
            // An empty name makes LoadReport take the first section of the description.
            LoadReport(report, string.Empty, reportXml, parameters);
            report.Show();
        }

        /// <summary>
        /// The description holds one element per report, whose name attribute is the report name in
        /// lower case (the first one is taken for an empty name). Its entries, whose element names
        /// are read as XML names (encoded as a data set writes them), name the layout file in the
        /// user folder, the tables to fill from the database and the parameters. Data given as XML
        /// is read into a data set and handed on too.
        /// </summary>
        private void LoadReport(FastReport.Report target, string reportName, string reportXml, string parameters)
        {
            // The attribute name is encoded the same way entry names are decoded below, so a
            // looked-up text that contains spaces still matches its XML form.
            string nameAttribute = XmlConvert.EncodeName(StringTable.GetText(-399829365));
            System.Collections.Generic.List<NamePair> tables = new ();
            System.Collections.Generic.List<ValuePair> values = new ();
            xmlDocument.LoadXml(reportXml);
            // The typed foreach casts each child, so every child of the root and of a section has
            // to be an element; any other node kind makes the cast throw.
            foreach (XmlElement section in xmlDocument.DocumentElement.ChildNodes)
            {
                // Only the name side is lowered: name "Stock" matches attribute "stock", but
                // attribute "Stock" matches nothing.
                if (reportName != string.Empty && section.GetAttribute(nameAttribute) != reportName.ToLower())
                {
                    continue;
                }
                foreach (XmlElement entry in section.ChildNodes)
                {
                    string entryName = entry.GetAttribute(nameAttribute);
                    // DecodeName turns escapes back into characters before the kind is compared;
                    // for example, "A_x0020_B" becomes "A B".
                    string kind = XmlConvert.DecodeName(entry.Name);
                    if (kind == StringTable.GetText(-399828997))
                    {
                        // A later layout entry in the same section overrides an earlier one.
                        reportFile = entryName + ".frx";
                    }
                    else if (kind == StringTable.GetText(-399819757))
                    {
                        title = entryName;
                    }
                    else if (kind == StringTable.GetText(-399819740))
                    {
                        // The SQL is the table's rows with the FROM, WHERE and ORDER BY parts of
                        // the entry's child elements; without a FROM part the table is the entry.
                        string fromPart = ReadPart(entry, -399829080);
                        // The parts are joined with no spaces added, so each part's text has to
                        // start with its own separator; for example, a FROM part " FROM T" gives
                        // "SELECT * FROM T".
                        tables.Add(new NamePair() { First = entryName, Second = "SELECT *" + (fromPart != string.Empty ? fromPart : StringTable.GetText(-399814170) + entryName) + ReadPart(entry, -399829105) + ReadPart(entry, -399829140) });
                    }
                    else if (kind == StringTable.GetText(-399819315))
                    {
                        // Values are kept as text, and InnerText joins all text below the entry.
                        values.Add(new ValuePair() { Left = entryName, Right = entry.InnerText });
                    }
                }
                // Only the first section that passes the name test is read; when none passes, the
                // lists stay empty and the earlier title and reportFile are kept.
                break;
            }
            reportFolder = PathService.GetUserFolder();
            // Folder and file are joined without a separator, so the user folder text has to end
            // with one.
            target.Load(reportFolder + reportFile);
            target.ReportInfo.Name = title;
            foreach (NamePair table in tables)
            {
                // The same adapter runs each table's SQL in turn, and Fill adds the rows into
                // dataSet under the entry name.
                dataAdapter.SelectCommand.CommandText = table.Second;
                dataAdapter.Fill(dataSet, table.First);
            }
            target.RegisterData(dataSet);
            if (parameters != string.Empty)
            {
                resultData = new DataSet();
                // The reader is kept in a field so that Dispose can close it.
                xmlReader = new XmlTextReader(new StringReader(parameters));
                resultData.ReadXml(xmlReader);
                target.RegisterData(resultData);
            }
            foreach (ValuePair value in values)
            {
                target.SetParameterValue(value.Left, value.Right);
            }
        }

        /// <summary>
        /// Selects a direct child element named by the encoded text; a missing part gives an empty
        /// text and so adds nothing to the SQL.
        /// </summary>
        private static string ReadPart(XmlElement entry, int partKey)
        {
            XmlNode part = entry.SelectSingleNode(XmlConvert.EncodeName(StringTable.GetText(partKey)));
            return part == null ? string.Empty : part.InnerText;
        }

        /// <summary>
        /// Members are released only on an explicit Dispose; the finalizer path just marks the
        /// object, and the flag turns a second call into a no-op.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    report.Dispose();
                    dataAdapter.Dispose();
                    dataSet.Dispose();
                    if (resultData != null)
                    {
                        resultData.Dispose();
                    }
                    if (xmlReader != null)
                    {
                        xmlReader.Close();
                    }
                    // Suppressing finalization here means the finalizer runs only for exporters
                    // that were never disposed.
                    GC.SuppressFinalize(this);
                }
                disposed = true;
            }
        }

        ~ReportExporter()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Holds a table name in First and its SELECT text in Second.
        /// </summary>
        internal struct NamePair
        {
            public string First;
            public string Second;
        }
        /// <summary>
        /// Holds a parameter name in Left and its value text in Right.
        /// </summary>
        internal struct ValuePair
        {
            public string Left;
            public string Right;
        }
    }

    public sealed class ReservedSlot
    {
        public ReservedSlot()
        {
        }

        /// <summary>
        /// Opens the report layout browser, where the stored layouts are edited and restored.
        /// </summary>
        public static void IsRestrictedTemplate()
        {
            ReportBrowserForm form = new ();
            form.ShowDialog();
            form.Dispose();
        }

        /// <summary>
        /// The names of the child elements of the node at path; none when the path is missing.
        /// </summary>
        public static string[] IsRestrictedTemplate(XmlDocument xml, string path)
        {
            // Only element children are listed, by their qualified names in document order; text
            // and comment nodes are skipped.
            System.Collections.Generic.List<string> names = new ();
            XmlNode node = xml.SelectSingleNode(path);
            if (node != null)
            {
                foreach (XmlNode child in node.ChildNodes)
                {
                    if (child is XmlElement)
                    {
                        names.Add(child.Name);
                    }
                }
            }
            return names.ToArray();
        }

        /// <summary>
        /// A template is restricted when it is one of the layouts shipped in the program's Reports
        /// folder; layouts of the user's own are not.
        /// </summary>
        public static bool IsRestrictedTemplate(string templateName)
        {
            // An empty name gives false without touching the disk; "Stock" checks the file
            // Reports\Stock.frx under the program folder, whose path text has to end with a
            // separator.
            return templateName != string.Empty && File.Exists(PathService.GetAppDirectory() + "Reports\\" + templateName + ".frx");
        }

        /// <summary>
        /// The text of the node at path, or an empty text when the path is missing.
        /// </summary>
        public static string GetNodeValue(XmlDocument xml, string path)
        {
            XmlNode node = xml.SelectSingleNode(path);
            // InnerText joins the text of all descendants, so a node with child elements returns
            // their texts run together.
            return node == null ? string.Empty : node.InnerText;
        }
    }
}
