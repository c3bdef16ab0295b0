using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Shows a report, an image, or both. The report described by ReportXml runs with
/// ReportParameters as its data into the preview; PreviewImage is shown above it, or alone.
/// RunReport writes a report to a file instead of showing it.
/// </summary>
public sealed class ReportViewerForm : Form
{
    public Image PreviewImage;
    public bool IsLandscape;
    public string ReportTitle = string.Empty;
    public string ReportName = string.Empty;
    public string ReportXml = string.Empty;
    public string ReportParameters = string.Empty;
    private ReportDialogs.ReportExporter exporter = new ();
    private FastReport.Report report = new ();
    private FastReport.Preview.PreviewControl previewControl = new ();
    private PictureBox pictureBox = new ();

    public ReportViewerForm()
    {
        previewControl.Dock = DockStyle.Fill;
        previewControl.Visible = false;
        pictureBox.Dock = DockStyle.Top;
        pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
        pictureBox.BackColor = Color.White;
        pictureBox.Visible = false;
        Controls.Add(previewControl);
        Controls.Add(pictureBox);
        StartPosition = FormStartPosition.CenterParent;
        ShowInTaskbar = false;
        Load += OnFormLoad;
    }

    /// <summary>
    /// A landscape image gets a wide window and a portrait one a tall window. With a report too,
    /// the image keeps the upper third.
    /// </summary>
    private void OnFormLoad(object sender, EventArgs e)
    {
        Text = ReportTitle;
        ClientSize = IsLandscape ? new Size(900, 640) : new Size(640, 900);
        if (PreviewImage != null)
        {
            pictureBox.Image = PreviewImage;
            pictureBox.Visible = true;
            pictureBox.Dock = ReportXml == string.Empty ? DockStyle.Fill : DockStyle.Top;
            pictureBox.Height = ClientSize.Height / 3;
        }
        if (ReportXml != string.Empty)
        {
            previewControl.Visible = true;
            report.Preview = previewControl;
            exporter.ProcessReport(report, ReportXml, ReportParameters);
        }
    }

    /// <summary>
    /// Prints the report (format None) or writes it to fileName in the format given.
    /// </summary>
    public void RunReport(string reportName, string reportXml, string fileName, Export2.FileFormat format)
    {
        exporter.previewImage = PreviewImage;
        exporter.ProcessReport(reportName, reportXml, fileName, ReportParameters, format);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            exporter.Dispose();
            report.Dispose();
        }
        base.Dispose(disposing);
    }
}
