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
    /// Shows the image modally and disposes the form once the dialog closes, so the caller keeps
    /// ownership of the image passed in.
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
    /// <summary>
    /// Passes an empty parameter string, so the report runs with no parameters.
    /// </summary>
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
    public static void ShowDocumentWithPrinter(string reportName, string reportXml, System.Drawing.Printing.PrinterSettings printerSettings)
    {
        PrintDocument(reportName, reportXml, string.Empty, printerSettings);
    }
    /// <summary>
    /// Prints straight through the exporter with format None, so nothing is written to a file and
    /// no form is shown.
    /// </summary>
    public static void PrintDocument(string reportName, string reportXml, string parameters, System.Drawing.Printing.PrinterSettings printerSettings)
    {
        ReportExporter exporter = new ();
        exporter.title = reportName;
        exporter.subtitle = reportXml;
        exporter.footer = parameters;
        exporter.printerSettings = printerSettings;
        exporter.ProcessReport(reportName, reportXml, string.Empty, parameters, Export2.FileFormat.None);
        exporter.Dispose();
    }
    public static void ShowReportDocument(FastReport.Report report, string reportXml, string parameters)
    {
        ReportExporter exporter = new ();
        exporter.title = reportXml;
        exporter.subtitle = parameters;
        exporter.ProcessReport(report, reportXml, parameters);
        exporter.Dispose();
    }
    /// <summary>
    /// Builds a save dialog whose filter matches the format. With any other format the filter stays
    /// unset.
    /// </summary>
    public static void ExportDocument(string reportName, string reportXml, string fileName, Export2.FileFormat format, bool askFileName)
    {
        ReportViewerForm form = new ();
        form.ReportName = reportName;
        form.ReportXml = reportXml;
        System.Windows.Forms.SaveFileDialog dialog = new ();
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
        // FilterIndex is 1-based, so 1 selects the single filter set above.
        dialog.Title = "SAUVEGARDER";
        dialog.FileName = fileName;
        dialog.FilterIndex = 1;
        dialog.RestoreDirectory = true;
        dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        // When askFileName is false the passed fileName is used as is, without prompting.
        if (askFileName == true)
        {
            dialog.ShowDialog();
        }

        // Runs only for a non-empty name whose folder exists. A bare name such as "stock.pdf" has
        // an empty directory part, so it is not exported.
        if (dialog.FileName != string.Empty && Directory.Exists(Path.GetDirectoryName(dialog.FileName)) == true)
        {
            form.RunReport(reportName, reportXml, dialog.FileName, format);
        }

        form.Dispose();
    }
    /// <summary>
    /// Stamps every prepared page, so it must run after the report is prepared. With zero prepared
    /// pages lastPage is -1 and the loop does nothing.
    /// </summary>
    public static void ApplySpecimenWatermark(FastReport.Report report)
    {
        char[] letters = new[]{'S', 'P', 'E', 'C', 'I', 'M', 'E', 'N'};
        var lastPage = report.PreparedPages.Count - 1;
        for (var pageIndex = 0; pageIndex <= lastPage; pageIndex++)
        {
            FastReport.ReportPage page = report.PreparedPages.GetPage(pageIndex);
            // The default text is replaced for every page while AppConfig.IsExpired is true.
            page.Watermark.Text = "INVPERSO";
            if (AppConfig.IsExpired)
            {
                page.Watermark.Text = letters[0].ToString() + letters[1].ToString() + letters[2].ToString() + letters[3].ToString() + letters[4].ToString() + letters[5].ToString() + letters[6].ToString() + letters[7].ToString();
            }

            page.Watermark.ShowTextOnTop = false;
            page.Watermark.Enabled = true;
            // GetPage returns a page object, and changes to it are not kept in the prepared pages
            // until it is written back here.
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
        private bool disposed;
        public Image previewImage;
        public PrinterSettings printerSettings;
        private XmlTextReader xmlReader;
        private DataSet resultData;
        public string title = string.Empty;
        public string subtitle = string.Empty;
        public string footer = string.Empty;
        private XmlDocument xmlDocument = new ();
        private DataSet dataSet = new ();
        private SQLiteDataAdapter dataAdapter = new (string.Empty, DatabaseHelper.ConnectionHolder.Connection);
        private FastReport.Report report = new ();
        private string reportFolder = string.Empty;
        private string reportFile = string.Empty;
        public ReportExporter()
        {
        }

        /// <summary>
        /// The finalizer calls Dispose(false), so managed members must not be touched on that path.
        /// </summary>
        ~ReportExporter()
        {
            Dispose(false);
        }

        /// <summary>
        /// Dispose(true) is the path where managed members such as the report, data adapter and
        /// data set may be released.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        internal struct NamePair
        {
            public string First;
            public string Second;
        }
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
    }
}
