// Stand-in for the FastReport report engine (a renderer; not rebuilt). No registry serves it here.
// It holds only the members that the program's files call. A report keeps its template text, the
// data and parameters handed to it and the rows of the connections its template names; Prepare
// lays them out as plain text pages, which the preview control shows and the exports write.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Xml;
using FastReport.Data;
using FastReport.Utils;

namespace FastReport
{
	public enum TextQuality
	{
		Default,
		Regular,
		ClearType,
		AntiAlias
	}

	[Flags]
	public enum PreviewButtons
	{
		None = 0,
		Print = 1,
		Save = 2,
		Find = 4,
		Zoom = 8,
		PageSetup = 16,
		Watermark = 32,
		Navigator = 64
	}

	public sealed class ReportInfo
	{
		public string Name = string.Empty;
	}

	public sealed class Watermark
	{
		public string Text = string.Empty;
		public bool ShowTextOnTop = true;
		public bool Enabled;
	}

	public sealed class ReportPage
	{
		public Watermark Watermark = new Watermark();
		internal string Text = string.Empty;

		internal ReportPage Copy()
		{
			ReportPage page = new ReportPage();
			page.Text = Text;
			page.Watermark.Text = Watermark.Text;
			page.Watermark.ShowTextOnTop = Watermark.ShowTextOnTop;
			page.Watermark.Enabled = Watermark.Enabled;
			return page;
		}

		/// <summary>The page as written by the exports: the watermark line first when it is on.</summary>
		internal string Render()
		{
			return (Watermark.Enabled ? Watermark.Text + Environment.NewLine : string.Empty) + Text;
		}
	}

	public sealed class PreparedPages
	{
		private readonly List<ReportPage> pages = new List<ReportPage>();

		public int Count
		{
			get { return pages.Count; }
		}

		/// <summary>Returns a copy; changes are kept only through ModifyPage.</summary>
		public ReportPage GetPage(int index)
		{
			return pages[index].Copy();
		}

		public void ModifyPage(int index, ReportPage page)
		{
			pages[index] = page.Copy();
		}

		internal void Clear()
		{
			pages.Clear();
		}

		internal void Add(ReportPage page)
		{
			pages.Add(page);
		}
	}

	public sealed class DatabaseLoginEventArgs : EventArgs
	{
		public string ConnectionString;

		public DatabaseLoginEventArgs(string connectionString)
		{
			ConnectionString = connectionString;
		}
	}

	public delegate void DatabaseLoginEventHandler(object sender, DatabaseLoginEventArgs e);

	public sealed class PreviewSettings
	{
		public Icon Icon;
		public bool ShowInTaskbar;
		public string Text = string.Empty;
	}

	public sealed class ReportSettings
	{
		public bool ShowProgress = true;
	}

	/// <summary>
	/// Settings shared by every report of the program, as the engine's environment component: the
	/// DatabaseLogin handlers of every instance are asked when a report opens a connection.
	/// </summary>
	public sealed class EnvironmentSettings : Component
	{
		private static DatabaseLoginEventHandler databaseLogin;
		public Design.DesignerSettings DesignerSettings;
		public Export.Email.EmailSettings EmailSettings;
		public PreviewSettings PreviewSettings;
		public ReportSettings ReportSettings;
		public UIStyle UIStyle;
		public bool UseRibbonUI;

		public event DatabaseLoginEventHandler DatabaseLogin
		{
			add { databaseLogin += value; }
			remove { databaseLogin -= value; }
		}

		internal static string OnDatabaseLogin(object sender, string connectionString)
		{
			DatabaseLoginEventArgs e = new DatabaseLoginEventArgs(connectionString);
			if (databaseLogin != null)
			{
				databaseLogin(sender, e);
			}
			return e.ConnectionString;
		}
	}

	public sealed class Report : Component, ISupportInitialize
	{
		private string template = string.Empty;
		private readonly List<DataTable> tables = new List<DataTable>();
		private readonly Dictionary<string, object> parameters = new Dictionary<string, object>();
		public TextQuality TextQuality;
		public ReportInfo ReportInfo = new ReportInfo();
		public Preview.PreviewControl Preview;
		public PreparedPages PreparedPages = new PreparedPages();
		public string FileName = string.Empty;

		/// <summary>The template text, as a designer stores it in the form's resources.</summary>
		public string ReportResourceString
		{
			get { return template; }
			set { template = value ?? string.Empty; }
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		/// <summary>Reads the template file; a missing file throws as File.ReadAllText does.</summary>
		public void Load(string fileName)
		{
			template = File.ReadAllText(fileName);
			FileName = fileName;
		}

		/// <summary>The template's element whose Name attribute is the given name, or null.</summary>
		public XmlElement FindObject(string name)
		{
			XmlDocument document = ParseTemplate();
			foreach (XmlElement element in document.GetElementsByTagName("*"))
			{
				if (element.GetAttribute("Name") == name)
				{
					return element;
				}
			}
			return null;
		}

		public void RegisterData(DataSet data)
		{
			foreach (DataTable table in data.Tables)
			{
				tables.Add(table);
			}
		}

		public void SetParameterValue(string name, object value)
		{
			parameters[name] = value;
		}

		public object GetParameterValue(string name)
		{
			object value;
			return parameters.TryGetValue(name, out value) ? value : null;
		}

		/// <summary>
		/// Fills the tables of the connections the template names (each asked through DatabaseLogin
		/// first), then lays out one page: the report name, the parameters and every table's rows.
		/// </summary>
		public bool Prepare()
		{
			List<DataTable> all = new List<DataTable>(tables);
			foreach (XmlElement element in ParseTemplate().GetElementsByTagName("*"))
			{
				Type type = RegisteredObjects.FindConnection(element.LocalName);
				if (type != null)
				{
					DataConnectionBase connection = (DataConnectionBase)Activator.CreateInstance(type);
					connection.ConnectionString = EnvironmentSettings.OnDatabaseLogin(this, element.GetAttribute("ConnectionString"));
					foreach (XmlElement source in element.ChildNodes)
					{
						all.Add(connection.FillTable(source.GetAttribute("Name"), source.GetAttribute("SelectCommand")));
					}
				}
			}
			StringBuilder text = new StringBuilder();
			text.AppendLine(ReportInfo.Name);
			foreach (KeyValuePair<string, object> parameter in parameters)
			{
				text.AppendLine(parameter.Key + "=" + parameter.Value);
			}
			foreach (DataTable table in all)
			{
				text.AppendLine("[" + table.TableName + "]");
				foreach (DataRow row in table.Rows)
				{
					text.AppendLine(string.Join("\t", Array.ConvertAll(row.ItemArray, Convert.ToString)));
				}
			}
			ReportPage page = new ReportPage();
			page.Text = text.ToString();
			PreparedPages.Clear();
			PreparedPages.Add(page);
			return true;
		}

		/// <summary>Prepares the report and shows it in Preview, or in a window of its own.</summary>
		public void Show()
		{
			Prepare();
			if (Preview != null)
			{
				Preview.SetReport(this);
				return;
			}
			System.Windows.Forms.Form form = new System.Windows.Forms.Form();
			global::FastReport.Preview.PreviewControl control = new global::FastReport.Preview.PreviewControl();
			control.Dock = System.Windows.Forms.DockStyle.Fill;
			form.Text = ReportInfo.Name;
			form.Controls.Add(control);
			control.SetReport(this);
			form.Show();
		}

		public void Export(Export.ExportBase export, string fileName)
		{
			export.Export(this, fileName);
		}

		public void PrintPrepared(PrinterSettings printerSettings)
		{
			using (PrintDocument document = new PrintDocument())
			{
				int index = 0;
				if (printerSettings != null)
				{
					document.PrinterSettings = printerSettings;
				}
				document.PrintPage += delegate(object sender, PrintPageEventArgs e)
				{
					e.Graphics.DrawString(PreparedPages.GetPage(index).Render(), System.Drawing.SystemFonts.DefaultFont, Brushes.Black, e.MarginBounds);
					index++;
					e.HasMorePages = index < PreparedPages.Count;
				};
				document.Print();
			}
		}

		private XmlDocument ParseTemplate()
		{
			XmlDocument document = new XmlDocument();
			if (template.TrimStart().StartsWith("<"))
			{
				document.LoadXml(template);
			}
			return document;
		}
	}
}

namespace FastReport.Dialog
{
}

namespace FastReport.Barcode
{
}

namespace FastReport.Table
{
}
