// Stand-in for the FastReport report engine (a renderer; not rebuilt): its exports. Each writes
// the prepared pages as plain text to the file; no PDF, RTF, Excel or HTML layout is rendered.
// Only the members the program's files call.
using System;
using System.IO;
using System.Text;

namespace FastReport.Export
{
	public abstract class ExportBase : IDisposable
	{
		/// <summary>The engine's options dialog; the stand-in has no options and confirms.</summary>
		public bool ShowDialog()
		{
			return true;
		}

		internal void Export(Report report, string fileName)
		{
			StringBuilder text = new StringBuilder();
			for (int index = 0; index < report.PreparedPages.Count; index++)
			{
				text.Append(report.PreparedPages.GetPage(index).Render());
			}
			File.WriteAllText(fileName, text.ToString());
		}

		public void Dispose()
		{
		}
	}
}

namespace FastReport.Export.Pdf
{
	public sealed class PDFExport : ExportBase
	{
	}
}

namespace FastReport.Export.RichText
{
	public sealed class RTFExport : ExportBase
	{
	}
}

namespace FastReport.Export.OoXML
{
	public sealed class Excel2007Export : ExportBase
	{
	}
}

namespace FastReport.Export.Html
{
	public sealed class HTMLExport : ExportBase
	{
	}
}

namespace FastReport.Export.Email
{
	public sealed class EmailSettings
	{
		public string Address = string.Empty;
		public string Host = string.Empty;
		public string MessageTemplate = string.Empty;
		public string Name = string.Empty;
		public string Password = string.Empty;
		public string UserName = string.Empty;
	}
}
