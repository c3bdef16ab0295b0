using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Xunit;

public class ReportsMailDockHostPanelTests
{
	[Fact]
	public void GripHidesTheBoundControlAndShowsItAgainAtItsSize()
	{
		using (Form form = new Form())
		{
			Panel panel = new Panel();
			panel.Dock = DockStyle.Bottom;
			panel.Height = 120;
			DockHostPanel splitter = new DockHostPanel();
			splitter.Dock = DockStyle.Bottom;
			splitter.SetControlToHide(panel);
			form.Controls.Add(splitter);
			form.Controls.Add(panel);
			form.Show();

			splitter.ToggleState();
			Assert.True(splitter.IsCollapsed);
			Assert.False(panel.Visible);

			splitter.ToggleState();
			Assert.False(splitter.IsCollapsed);
			Assert.True(panel.Visible);
			Assert.Equal(120, panel.Height);
		}
	}
}

/// <summary>
/// A user folder in a temp folder (the program's Directory launch mode) holding one report
/// layout, and a SQLite database with one table on the program's shared connection.
/// </summary>
public sealed class ReportsMailReportFolder : IDisposable
{
	public readonly string Folder = Path.Combine(Path.GetTempPath(), "reportsmail-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
	private readonly PathService.FolderKind launchMode = AppConfig.DefaultLaunchMode;
	private readonly string prefix = AppConfig.Prefix;

	public ReportsMailReportFolder()
	{
		Directory.CreateDirectory(Folder);
		AppConfig.DefaultLaunchMode = PathService.FolderKind.Directory;
		AppConfig.Prefix = Folder;
		File.WriteAllText(PathService.GetUserFolder() + "stock.frx", "<Report Name=\"stock\"/>");
		DatabaseHelper.ConnectionHolder.SetConnectionString("Data Source=" + Folder + "test.db");
		DatabaseHelper.ConnectionHolder.Open();
		DatabaseHelper.QueryRunner.ExecuteNonQuery("CREATE TABLE stock (id INTEGER PRIMARY KEY, name TEXT, kind INTEGER)");
		DatabaseHelper.QueryRunner.ExecuteNonQuery("INSERT INTO stock (name, kind) VALUES ('Drill', 1), ('Saw', 2), ('Lathe', 1)");
	}

	/// <summary>
	/// The description a report caller writes: the layout, the title, the stock table filtered and
	/// sorted, and one parameter. Element names are written as XML names of the keys.
	/// </summary>
	public static string Describe(string reportName)
	{
		XmlDocument document = new XmlDocument();
		XmlElement root = (XmlElement)document.AppendChild(document.CreateElement("reports"));
		XmlElement section = Add(root, "section", reportName.ToLower());
		Add(section, "-399828997", "stock");
		Add(section, "-399819757", "Stock list");
		XmlElement table = Add(section, "-399819740", "stock");
		table.AppendChild(document.CreateElement(XmlConvert.EncodeName("-399829080"))).InnerText = " FROM stock";
		table.AppendChild(document.CreateElement(XmlConvert.EncodeName("-399829105"))).InnerText = " WHERE kind = 1";
		table.AppendChild(document.CreateElement(XmlConvert.EncodeName("-399829140"))).InnerText = " ORDER BY name DESC";
		Add(section, "-399819315", "currency").InnerText = "EUR";
		return document.OuterXml;
	}

	private static XmlElement Add(XmlElement parent, string kind, string name)
	{
		XmlElement element = (XmlElement)parent.AppendChild(parent.OwnerDocument.CreateElement(XmlConvert.EncodeName(kind)));
		element.SetAttribute(XmlConvert.EncodeName("-399829365"), name);
		return element;
	}

	public void Dispose()
	{
		DatabaseHelper.ConnectionHolder.Close();
		AppConfig.DefaultLaunchMode = launchMode;
		AppConfig.Prefix = prefix;
		Directory.Delete(Folder, true);
	}
}

public class ReportsMailReportTests : IDisposable
{
	private readonly ReportsMailReportFolder folder = new ReportsMailReportFolder();

	public void Dispose()
	{
		folder.Dispose();
	}

	[Fact]
	public void TheReportIsFilledWithTheLayoutTheFilteredRowsAndTheParameters()
	{
		FastReport.Report report = new FastReport.Report();
		ReportDialogs.ShowReportDocument(report, ReportsMailReportFolder.Describe("Stock"), string.Empty);
		foreach (Form preview in Application.OpenForms.OfType<Form>().Where(form => form.Text == "Stock list").ToArray())
			preview.Dispose();
		string file = folder.Folder + "out.txt";
		report.Export(new FastReport.Export.Pdf.PDFExport(), file);

		string text = File.ReadAllText(file);
		Assert.EndsWith("stock.frx", report.FileName);
		Assert.StartsWith("Stock list", text);
		Assert.True(text.Contains("currency=EUR"));
		Assert.True(text.IndexOf("Lathe") < text.IndexOf("Drill"));
		Assert.False(text.Contains("Saw"));
	}

	[Fact]
	public void TheViewerShowsTheReportWithTheDataItIsHanded()
	{
		using (ReportViewerForm viewer = new ReportViewerForm())
		{
			viewer.ReportXml = ReportsMailReportFolder.Describe("Stock");
			viewer.ReportParameters = "<rows><row><part>Blade</part></row></rows>";
			viewer.Show();
			FastReport.Preview.PreviewControl preview = viewer.Controls.OfType<FastReport.Preview.PreviewControl>().Single();
			Assert.True(preview.Visible);
			Assert.Equal(1, preview.PageCount);
			Assert.Equal(1, preview.PageNo);
		}
	}

	[Fact]
	public void TheLayoutBrowserListsTheReportsOfEachCompanyAndOpensTheFirst()
	{
		File.WriteAllText(PathService.GetExportFolder() + TextConstants.DefaultText,
			"<MdbVelbebex><MDBSERIES><EMPRESA><Acme/></EMPRESA></MDBSERIES>"
			+ "<MYSERIES><Acme><InvenSoft><REPORTES><stock/><orders/></REPORTES></InvenSoft></Acme></MYSERIES></MdbVelbebex>");
		using (ReportBrowserForm browser = new ReportBrowserForm())
		{
			browser.Show();
			TreeView tree = browser.Controls.OfType<TreeView>().Single();
			Assert.Equal("Acme", tree.Nodes[0].Text);
			Assert.Equal(new[] { "stock", "orders" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(node => node.Name).ToArray());
			Assert.Same(tree.Nodes[0].Nodes[0], tree.SelectedNode);
		}
	}

	[Fact]
	public void TheLayoutBrowserOpensWithNothingSelectedWhenTheSettingsListNoCompany()
	{
		File.WriteAllText(PathService.GetExportFolder() + TextConstants.DefaultText,
			"<MdbVelbebex><MDBSERIES><EMPRESA/></MDBSERIES><MYSERIES/></MdbVelbebex>");
		using (ReportBrowserForm browser = new ReportBrowserForm())
		{
			browser.Show();
			TreeView tree = browser.Controls.OfType<TreeView>().Single();
			Assert.Empty(tree.Nodes);
			Assert.Null(tree.SelectedNode);
		}
	}
}

public class ReportsMailImportTests
{
	[Fact]
	public void FileColumnsNamedLikeItemColumnsArePairedAndTheOthersWait()
	{
		string file = Path.Combine(Path.GetTempPath(), "import-" + Guid.NewGuid().ToString("N") + ".csv");
		File.WriteAllText(file, "-399849402,Colour\r\nDrill,red\r\n");
		try
		{
			using (ColumnMappingDialog dialog = new ColumnMappingDialog())
			{
				dialog.SettingsXml = ReportMailer.LookupTables.GetDataPath();
				dialog.SourcePath = file;
				dialog.Show();
				ListBox[] lists = Descendants(dialog).OfType<ListBox>().ToArray();
				ColumnMappingDialog.MappedColumn pair = lists.SelectMany(list => list.Items.OfType<ColumnMappingDialog.MappedColumn>()).Single();
				Assert.Equal("-399849402", pair.GetKey());
				Assert.Equal("-399849402", pair.GetSourceName());
				Assert.True(lists.Any(list => list.Items.Contains("Colour")));
			}
		}
		finally
		{
			File.Delete(file);
		}
	}

	[Fact]
	public void AColumnNameWithMarkupIsPairedByHandAndWrittenEscapedIntoTheMapping()
	{
		string file = Path.Combine(Path.GetTempPath(), "import-" + Guid.NewGuid().ToString("N") + ".csv");
		File.WriteAllText(file, "Size <cm> & fit\r\n10\r\n");
		try
		{
			using (ColumnMappingDialog dialog = new ColumnMappingDialog())
			{
				dialog.SettingsXml = ReportMailer.LookupTables.GetDataPath();
				dialog.SourcePath = file;
				dialog.Show();
				System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
				ListBox standard = (ListBox)typeof(ColumnMappingDialog).GetField("standardFieldsList", flags).GetValue(dialog);
				standard.SelectedIndex = 0;
				typeof(ColumnMappingDialog).GetMethod("OnAssociateClick", flags).Invoke(dialog, new object[] { dialog, EventArgs.Empty });
				string mapping = (string)typeof(ColumnMappingDialog).GetMethod("BuildMappingXml", flags).Invoke(dialog, null);
				Assert.Contains("Size &lt;cm&gt; &amp; fit", mapping);
			}
		}
		finally
		{
			File.Delete(file);
		}
	}

	[Fact]
	public void AnEmptyFileOpensTheMappingWithNoColumnsAndTheItemFieldsWaiting()
	{
		string file = Path.Combine(Path.GetTempPath(), "import-" + Guid.NewGuid().ToString("N") + ".csv");
		File.WriteAllText(file, string.Empty);
		try
		{
			using (ColumnMappingDialog dialog = new ColumnMappingDialog())
			{
				dialog.SettingsXml = ReportMailer.LookupTables.GetDataPath();
				dialog.SourcePath = file;
				dialog.Show();
				Assert.Equal(0, Descendants(dialog).OfType<DataGridView>().Single().ColumnCount);
				Assert.True(Descendants(dialog).OfType<ListBox>().Any(list => list.Items.OfType<ColumnMappingDialog.FieldEntry>().Any(field => field.GetText() == "-399849402")));
			}
		}
		finally
		{
			File.Delete(file);
		}
	}

	private static System.Collections.Generic.IEnumerable<Control> Descendants(Control parent)
	{
		foreach (Control child in parent.Controls)
		{
			yield return child;
			foreach (Control descendant in Descendants(child))
				yield return descendant;
		}
	}
}

/// <summary>
/// A one-connection SMTP server on this machine that records what it is sent. A refusal code
/// makes it answer RCPT with that code.
/// </summary>
public sealed class ReportsMailSmtpServer
{
	private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
	private readonly StringBuilder received = new StringBuilder();
	private readonly Thread thread;

	public ReportsMailSmtpServer(string refusal)
	{
		listener.Start();
		thread = new Thread(() => Serve(refusal));
		thread.Start();
	}

	public int Port
	{
		get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
	}

	public string Received()
	{
		thread.Join(10000);
		listener.Stop();
		return received.ToString();
	}

	private void Serve(string refusal)
	{
		using (TcpClient client = listener.AcceptTcpClient())
		using (NetworkStream stream = client.GetStream())
		{
			StreamReader reader = new StreamReader(stream, Encoding.ASCII);
			StreamWriter writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
			writer.WriteLine("220 localhost");
			bool data = false;
			string line;
			while ((line = reader.ReadLine()) != null)
			{
				received.AppendLine(line);
				string command = line.ToUpperInvariant();
				if (data)
					data = line != ".";
				if (data)
					continue;
				if (line == ".")
					writer.WriteLine("250 queued");
				else if (command.StartsWith("RCPT") && refusal != null)
					writer.WriteLine(refusal);
				else if (command.StartsWith("DATA"))
				{
					data = true;
					writer.WriteLine("354 go on");
				}
				else if (command.StartsWith("QUIT"))
				{
					writer.WriteLine("221 bye");
					break;
				}
				else
					writer.WriteLine("250 ok");
			}
		}
	}
}

public class ReportsMailMailTests
{
	[Fact]
	public void TheMailGoesToTheNamedServerWithItsAttachmentAndCopy()
	{
		string sheet = Path.Combine(Path.GetTempPath(), "sheet-" + Guid.NewGuid().ToString("N") + ".pdf");
		File.WriteAllText(sheet, "sheet");
		ReportsMailSmtpServer server = new ReportsMailSmtpServer(null);
		string error = string.Empty;

		bool sent = MailSender.SendMail("shop@example.test", "client@example.test", "office@example.test", string.Empty, false, MailPriority.High, "Item 7", "See the sheet.", new[] { sheet }, "127.0.0.1", server.Port, "user", "secret", false, ref error);

		string mail = server.Received();
		File.Delete(sheet);
		Assert.True(sent, error);
		Assert.True(mail.Contains("MAIL FROM:<shop@example.test>"));
		Assert.True(mail.Contains("RCPT TO:<client@example.test>"));
		Assert.True(mail.Contains("RCPT TO:<office@example.test>"));
		Assert.True(mail.Contains("Subject: Item 7"));
		Assert.True(mail.Contains(Path.GetFileName(sheet)));
	}

	[Fact]
	public void TheComposeDialogShowsTheNormalPriorityItIsGivenAsNormal()
	{
		string preview = Path.Combine(Path.GetTempPath(), "preview-" + Guid.NewGuid().ToString("N") + ".png");
		using (System.Drawing.Bitmap image = new System.Drawing.Bitmap(40, 30))
			image.Save(preview, System.Drawing.Imaging.ImageFormat.Png);
		try
		{
			using (MailComposeForm dialog = new MailComposeForm())
			{
				dialog.Priority = MailPriority.Normal;
				dialog.PreviewImagePath = preview;
				dialog.Show();
				ComboBox priority = (ComboBox)typeof(MailComposeForm).GetField("cmb_Priority", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(dialog);
				Assert.Equal("Normal", priority.Text);
			}
		}
		finally
		{
			File.Delete(preview);
		}
	}

	[Fact]
	public void ARefusedMailReportsTheServersAnswer()
	{
		ReportsMailSmtpServer server = new ReportsMailSmtpServer("550 no such user");
		string error = string.Empty;

		bool sent = MailSender.SendMail("shop@example.test", "nobody@example.test", string.Empty, string.Empty, false, MailPriority.Normal, "Item 7", string.Empty, new string[0], "127.0.0.1", server.Port, "user", "secret", false, ref error);

		server.Received();
		Assert.False(sent);
		Assert.NotEqual(string.Empty, error);
	}
}
