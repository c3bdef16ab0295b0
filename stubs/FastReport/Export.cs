// Stand-in for the FastReport report engine (a renderer; not rebuilt): its exports. Each writes
// the prepared pages as plain text to the file (the image export draws that text on a bitmap);
// no PDF, RTF, Excel or HTML layout is rendered.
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

		internal virtual void Export(Report report, string fileName)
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

namespace FastReport.Export.Image
{
	/// <summary>Draws the first prepared page's text on a white bitmap, saved as BMP.</summary>
	public sealed class ImageExport : ExportBase
	{
		internal override void Export(Report report, string fileName)
		{
			using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(794, 1123))
			using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bitmap))
			{
				graphics.Clear(System.Drawing.Color.White);
				if (report.PreparedPages.Count > 0)
				{
					graphics.DrawString(report.PreparedPages.GetPage(0).Render(), System.Drawing.SystemFonts.DefaultFont, System.Drawing.Brushes.Black, 20, 20);
				}
				bitmap.Save(fileName, System.Drawing.Imaging.ImageFormat.Bmp);
			}
		}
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
