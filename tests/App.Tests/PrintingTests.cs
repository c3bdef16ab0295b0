using System;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The PDF queue that stands in for a printer (README, install): CUPS-PDF writes each job it
/// receives as a PDF in the printing user's folder PDF.
/// </summary>
public static class PrintingPdfQueue
{
	private static readonly string Folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");

	/// <summary>
	/// Runs the print job and returns the text of the PDF that the queue writes for it, once the
	/// queue holds no job; fails after a minute without one.
	/// </summary>
	public static string PrintedText(Action print)
	{
		DateTime started = DateTime.UtcNow.AddSeconds(-1);
		print();
		for (int waited = 0; waited < 60000; waited += 200)
		{
			string file = Directory.Exists(Folder) ? Directory.GetFiles(Folder, "*.pdf").FirstOrDefault(name => File.GetLastWriteTimeUtc(name) >= started) : null;
			if (file != null && Run("lpstat", "-o PDF") == string.Empty)
			{
				string text = Run("pdftotext", "\"" + file + "\" -");
				File.Delete(file);
				return text;
			}
			Thread.Sleep(200);
		}
		throw new TimeoutException("The PDF queue wrote no file.");
	}

	private static string Run(string program, string arguments)
	{
		using (Process process = Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true }))
		{
			string output = process.StandardOutput.ReadToEnd();
			process.WaitForExit();
			return output;
		}
	}
}

[Collection("Windows Forms")]
public class PrintingReportTests : IDisposable
{
	private readonly ReportsMailReportFolder folder = new ReportsMailReportFolder();
	private readonly LicenseType edition = AppInfo.Edition;

	/// <summary>
	/// The freeware edition (AppInfo's own default): in the shareware edition that the start sets,
	/// printing stops first at the licence check, whose XML is hidden text (README, licence).
	/// </summary>
	public PrintingReportTests()
	{
		AppInfo.Edition = LicenseType.Freeware;
	}

	public void Dispose()
	{
		AppInfo.Edition = edition;
		folder.Dispose();
	}

	[Fact]
	public void AReportIsPrintedWithItsRowsOnTheGivenPrinter()
	{
		string text = PrintingPdfQueue.PrintedText(() => ReportDialogs.PrintDocument("Stock", ReportsMailReportFolder.Describe("Stock"), string.Empty, new PrinterSettings { PrinterName = "PDF" }));

		Assert.Contains("Stock list", text);
		Assert.Matches("(?s)Lathe.*Drill", text);
		Assert.DoesNotContain("Saw", text);
	}

	[Fact]
	public void ThePreviewsPrintButtonPrintsItsReport()
	{
		// The preview loads its template from the export folder under a hidden file name.
		string template = PathService.GetExportFolder() + "-399827881";
		File.WriteAllText(template, "<Report/>");
		try
		{
			using (PrintPreviewForm preview = new PrintPreviewForm())
			{
				preview.Show();
				ToolStripButton print = (ToolStripButton)typeof(PrintPreviewForm).GetField("printButton", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(preview);

				string text = PrintingPdfQueue.PrintedText(print.PerformClick);

				Assert.Contains("-399827915", text);
			}
		}
		finally
		{
			File.Delete(template);
		}
	}
}
