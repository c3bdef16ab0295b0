using System;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

/// <summary>
/// A real SQLite file in a temp folder, opened on the program's shared connection.
/// </summary>
public sealed class DataTestDatabase : IDisposable
{
	public readonly string Folder;

	public DataTestDatabase()
	{
		Folder = Path.Combine(Path.GetTempPath(), "datatests-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(Folder);
		DatabaseHelper.ConnectionHolder.SetConnectionString("Data Source=" + Path.Combine(Folder, "test.db"));
		DatabaseHelper.ConnectionHolder.Open();
		DatabaseHelper.QueryRunner.ExecuteNonQuery("CREATE TABLE people (id INTEGER PRIMARY KEY AUTOINCREMENT, owner INTEGER, name TEXT, born DATETIME, photo BLOB)");
		DatabaseHelper.QueryRunner.ExecuteNonQuery("INSERT INTO people (owner, name) VALUES (1, 'Ann'), (1, 'Bob'), (2, 'Cid'), (1, 'Dee')");
	}

	public void Dispose()
	{
		DatabaseHelper.ConnectionHolder.Close();
		Directory.Delete(Folder, true);
	}
}

[CollectionDefinition("Data database")]
public class DataDatabaseCollection
{
}

[Collection("Data database")]
public class DataTableSessionTests : IDisposable
{
	private readonly DataTestDatabase database = new DataTestDatabase();

	public void Dispose()
	{
		database.Dispose();
	}

	private static DatabaseHelper.TableSession OpenPeople(string where)
	{
		DatabaseHelper.TableSession session = new DatabaseHelper.TableSession();
		session.Statements.Parts.Add("SELECT *");
		session.Statements.Parts.Add("FROM people");
		session.Statements.Parts.Add(where);
		session.Statements.Parts.Add("ORDER BY id");
		session.Open();
		return session;
	}

	[Fact]
	public void RecordsAreReadAddedChangedAndDeletedThroughTheSession()
	{
		// Read: the statement lines run as one query and the rows are walked to the end flag.
		DatabaseHelper.TableSession session = OpenPeople("WHERE owner = 1");
		string names = string.Empty;
		if (!session.IsEmpty())
		{
			do
			{
				names += session.GetValue("name") + ";";
				session.MoveNext();
			}
			while (!session.IsLoaded);
		}
		Assert.Equal("Ann;Bob;Dee;", names);

		// Add, as DbQueries.GetLastId and the tree dialogs do it: append, set, save.
		session.AddNew();
		session.SetValue("owner", 1);
		session.SetValue("name", "Eve");
		session.SetValue("born", new DateTime(2001, 2, 3));
		session.Save();
		session.Close();

		// Change and delete rows found by their key.
		session.Open();
		Assert.Equal(4, session.RowCount());
		Assert.True(session.Locate(2));
		session.SetValue("name", "Bo'b");
		Assert.True(session.Locate(4));
		session.Delete();
		Assert.False(session.Locate(4));
		Assert.False(session.Locate(99));
		session.Save();
		session.Dispose();

		Assert.Equal("Bo'b", DatabaseHelper.SqlHelpers.ReadField("people", "name", 2));
		Assert.Equal(DBNull.Value, DatabaseHelper.SqlHelpers.ReadField("people", "name", 4));
		int eve = DatabaseHelper.QueryRunner.FindId("people", "name = 'Eve'");
		Assert.Equal(5, eve);
		Assert.Equal(new DateTime(2001, 2, 3), Convert.ToDateTime(DatabaseHelper.SqlHelpers.ReadField("people", "born", eve)));
	}

	[Fact]
	public void FilterAndOrderReplaceTheirStatementLinesAndTheRefreshKeepsTheBoundTable()
	{
		DatabaseHelper.TableSession session = OpenPeople("WHERE owner = 2");
		DataTable bound = session.Results.Tables[0];
		Assert.Equal(1, session.RowCount());

		session.SetWhere("WHERE owner = 1");
		session.SetOrderBy("ORDER BY name DESC");
		session.Open();

		Assert.Same(bound, session.Results.Tables[0]);
		Assert.Equal(3, bound.Rows.Count);
		Assert.Equal("Dee", session.GetValue("name"));
		Assert.Equal("owner = 1", session.GetSql(true));
		Assert.Equal("WHERE owner = 1", session.GetWhereClause());
		Assert.Equal("name DESC", session.GetOrderBy(true));
		session.Dispose();
	}

	[Fact]
	public void AnEmptyResultSetsTheEndFlagAndMovingStaysOnTheLastRow()
	{
		DatabaseHelper.TableSession empty = OpenPeople("WHERE owner = 9");
		Assert.True(empty.IsEmpty());
		Assert.True(empty.IsLoaded);
		empty.Dispose();

		DatabaseHelper.TableSession session = OpenPeople("WHERE owner = 1");
		session.MoveLast();
		Assert.Equal("Dee", session.GetValue("name"));
		session.MoveNext();
		Assert.True(session.IsLoaded);
		Assert.Equal("Dee", session.GetValue("name"));
		session.MovePrevious();
		Assert.Equal("Bob", session.GetValue("name"));
		session.Dispose();
	}

	[Fact]
	public void TheRowsAreWrittenAsXmlUnderTheGivenNames()
	{
		DatabaseHelper.TableSession session = new DatabaseHelper.TableSession("SELECT name FROM people WHERE id = 1");
		session.Open();
		string xml = session.GetXml("Main", "Set1", XmlWriteMode.WriteSchema);
		session.Close();

		DataSet read = new DataSet();
		read.ReadXml(new StringReader(xml));
		Assert.Equal("Set1", read.DataSetName);
		Assert.Equal("Ann", read.Tables["Main"].Rows[0]["name"]);
		Assert.False(session.HasResults());
	}
}

[Collection("Data database")]
public class DataQueryTests : IDisposable
{
	private readonly DataTestDatabase database = new DataTestDatabase();

	public void Dispose()
	{
		database.Dispose();
	}

	[Fact]
	public void RecordNavigationFollowsTheOrderColumnAndStopsAtBothEnds()
	{
		Assert.Equal(4, DatabaseHelper.QueryRunner.GetFirstId("people", "owner = 1", "name DESC"));
		Assert.Equal(1, DatabaseHelper.QueryRunner.GetLastId("people", "owner = 1", "name DESC"));
		Assert.Equal(2, DatabaseHelper.QueryRunner.GetNextId("people", "owner = 1", "name DESC", 4));
		Assert.Equal(1, DatabaseHelper.QueryRunner.GetNextId("people", "owner = 1", "name DESC", 1));
		Assert.Equal(4, DatabaseHelper.QueryRunner.GetPreviousId("people", "owner = 1", "name DESC", 4));
		Assert.Equal(-1, DatabaseHelper.QueryRunner.FindId("people", "owner = 7"));
		Assert.Equal(3, DatabaseHelper.QueryRunner.Count("people", "owner = 1"));
	}

	[Fact]
	public void RowsAreDeletedByKeyAndByConditionAndValuesSelected()
	{
		DatabaseHelper.QueryRunner.DeleteById("people", 2);
		DatabaseHelper.QueryRunner.DeleteWhere("people", "owner = 2");
		Assert.Equal(2, DatabaseHelper.DbQueries.CountRows("SELECT * FROM people"));
		Assert.Equal("Dee", DatabaseHelper.QueryRunner.SelectValue("name", "people", "owner = 1", "id DESC"));
		Assert.Null(DatabaseHelper.QueryRunner.SelectValue("name", "people", "owner = 5", string.Empty));
	}

	[Fact]
	public void ValuesAreWrittenAsParametersAndImagesReadBack()
	{
		DatabaseHelper.SqlHelpers.WriteField("people", "name", 3, "x'); DROP TABLE people; --");
		Assert.Equal("x'); DROP TABLE people; --", DatabaseHelper.SqlHelpers.ReadField("people", "name", 3));
		Assert.Null(DatabaseHelper.SqlHelpers.GetImage("people", "photo", 3));

		System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(3, 2);
		MemoryStream stream = new MemoryStream();
		bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
		DatabaseHelper.SqlHelpers.WriteField("people", "photo", 3, stream.ToArray());
		Assert.Equal(3, DatabaseHelper.SqlHelpers.GetImage("people", "photo", 3).Width);
	}

	[Fact]
	public void TheReaderRunsItsStatementOnTheSharedConnection()
	{
		DatabaseHelper.ReaderHolder holder = new DatabaseHelper.ReaderHolder("SELECT name FROM people WHERE owner = 2");
		holder.Open();
		Assert.True(holder.Reader.Read());
		Assert.Equal("Cid", holder.Reader["name"]);
		holder.Close();
		holder.Dispose();
		Assert.True(DatabaseHelper.ConnectionHolder.IsConnected());
	}
}

public class DataLineFileTests
{
	[Fact]
	public void LinesAreSavedAndLoadedAndReadAsNamesAndValues()
	{
		string path = Path.Combine(Path.GetTempPath(), "linefile-" + Guid.NewGuid().ToString("N") + ".txt");
		LineFile file = new LineFile();
		file.Lines.Add("b=2");
		file.Lines.Add("A\\B<-3");
		file.Lines.Add("1|7");
		file.Save(path, Encoding.UTF8);

		LineFile loaded = new LineFile(path);
		File.Delete(path);
		Assert.Equal(new[] { "b=2", "A\\B<-3", "1|7" }, loaded.ToArray());
		Assert.Equal("2", loaded.GetValueOrEmpty("b"));
		Assert.Equal("3", loaded.GetValueOrEmpty("A\\B"));
		Assert.Equal(string.Empty, loaded.GetValueOrEmpty("missing"));
		Assert.Null(loaded.GetValue("missing"));
		loaded.Sort();
		Assert.Equal("7", loaded.GetValueAt(0));

		LineFile absent = new LineFile();
		absent.pja(path);
		Assert.Equal(0, absent.fis.Count);
	}
}

public class DataSetHelperTests
{
	[Fact]
	public void ValuesAreLookedUpByTheKeyColumn()
	{
		DataSet set = new DataSet("S");
		DataTable table = set.Tables.Add("F");
		table.Columns.Add("key");
		table.Columns.Add("column");
		table.Rows.Add("k1", "c1");
		table.Rows.Add("k2", "c2");
		string xml = set.GetXml();

		Assert.Equal("c2", DataSetHelper.LookupValue(xml, "key", "column", "k2"));
		Assert.Equal(string.Empty, DataSetHelper.LookupValue(xml, "key", "column", "k3"));
		Assert.Equal(new[] { "k1", "k2" }, DataSetHelper.GetKeys(xml, "key", string.Empty, string.Empty));
		Assert.True(DataSetHelper.ContainsKey(xml, "c1"));
	}
}

/// <summary>
/// The program's text for a key (StringTable is internal to the program).
/// </summary>
internal static class DataText
{
	public static string Get(int key)
	{
		return (string)typeof(LineFile).Assembly.GetType("StringTable").GetMethod("GetText", new[] { typeof(int) }).Invoke(null, new object[] { key });
	}
}

public class DataTextReportBuilderTests
{
	[Fact]
	public void ATableIsWrittenAsOneSectionWithAHeaderCellPerColumnAndAlignedValueCells()
	{
		// As the chart window writes its data table: through HtmlTableExporter into a LineFile.
		DataSet set = new DataSet();
		DataTable table = set.Tables.Add("rows");
		table.Columns.Add("name", typeof(string));
		table.Columns.Add("qty", typeof(int));
		table.Rows.Add("Ann", 3);
		table.Rows.Add("Bob", 12);
		LineFile page = new LineFile();
		HtmlTableExporter.WriteDataSetTable(page, set, "cssRows", "cssHead", false);

		Assert.Equal(DataText.Get(-399801750), page.fis[0]);
		Assert.True(page.fis[4].Contains("cssRows"));
		Assert.Equal(DataText.Get(-399802203), page.fis[page.fis.Count - 1]);
		string[] lines = page.ToArray();
		int nameHeader = Array.FindIndex(lines, l => l.Contains(DataText.Get(-399800682) + "name"));
		Assert.True(nameHeader > 0);
		Assert.True(lines[nameHeader + 1].Contains(DataText.Get(-399800682) + "qty"));
		// Text keeps the default alignment, numbers take the right one.
		int ann = Array.FindIndex(lines, l => l.Contains("Ann"));
		Assert.True(lines[ann].Contains(DataText.Get(-399868894) + DataText.Get(-399800767) + DataText.Get(-399780250)));
		Assert.True(lines[ann + 1].Contains(DataText.Get(-399868894) + DataText.Get(-399800718) + DataText.Get(-399780250)));
		Assert.True(Array.FindIndex(lines, l => l.Contains("Bob")) > ann + 1);
	}

	[Fact]
	public void AWholeNumberBeyondTheIntRangeIsWrittenInFullAndRightAligned()
	{
		// SQLite hands whole numbers back as long; a total of three thousand million does not fit an int.
		DataSet set = new DataSet();
		set.Tables.Add("rows").Columns.Add("total", typeof(long));
		set.Tables[0].Rows.Add(3000000000L);
		LineFile page = new LineFile();
		HtmlTableExporter.WriteDataSetTable(page, set, "cssRows", "cssHead", false);

		string total = page.ToArray().Single(l => l.Contains("3000000000"));
		Assert.True(total.Contains(DataText.Get(-399868894) + DataText.Get(-399800718) + DataText.Get(-399780250)));
	}

	[Fact]
	public void EmptyAttributesAreLeftOutOfATagAndNoBlankLinesForZero()
	{
		LineFile page = new LineFile();
		TextReportBuilder.AddTagWithValue(page, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
		TextReportBuilder.AddTagWithValue(page, "left", string.Empty, string.Empty, string.Empty, string.Empty);
		TextReportBuilder.AddBlankLines(page, 0);
		TextReportBuilder.AddBlankLines(page, 2);

		Assert.Equal(4, page.fis.Count);
		Assert.Equal(DataText.Get(-399801878) + DataText.Get(-399829438), page.fis[0]);
		Assert.Equal(DataText.Get(-399801878) + DataText.Get(-399801863) + "left" + DataText.Get(-399801911) + DataText.Get(-399829438), page.fis[1]);
		Assert.Equal(DataText.Get(-399802011), page.fis[3]);
	}
}

[Collection("Data database")]
public class DataImportServiceTests : IDisposable
{
	private readonly DataTestDatabase database = new DataTestDatabase();

	public void Dispose()
	{
		database.Dispose();
	}

	[Fact]
	public void ATableWithoutPasswordBecomesTheCurrentOne()
	{
		DatabaseHelper.QueryRunner.ExecuteNonQuery("CREATE TABLE app_sqlite_tables (table_id INTEGER PRIMARY KEY, table_password TEXT, table_opend BOOLEAN)");
		DatabaseHelper.QueryRunner.ExecuteNonQuery("INSERT INTO app_sqlite_tables (table_id, table_opend) VALUES (7, 1)");
		AppConfig.PendingId = -1;
		Assert.True(ImportService.TrySetCurrent(7));
		Assert.Equal(7, AppConfig.PendingId);
		Assert.True(ImportService.GetFlag(7));
	}
}

[Collection("Windows Forms")]
public class DataTextEntryFormTests
{
	[Fact]
	public void TheColumnDialogListsTheFieldsColumnsAndSavesTheirSplitFlagsOnOk()
	{
		// The column settings table and its name and label columns are hidden: they stand under
		// the stand-in's keys.
		DatabaseHelper.ConnectionHolder.SetConnectionString("Data Source=:memory:");
		DatabaseHelper.ConnectionHolder.Open();
		try
		{
			DatabaseHelper.QueryRunner.ExecuteNonQuery("CREATE TABLE \"-399817165\" (id INTEGER PRIMARY KEY, \"-399817209\" TEXT, \"-399814215\" TEXT, \"campeDivis√£o\" TEXT)");
			DatabaseHelper.QueryRunner.ExecuteNonQuery("INSERT INTO \"-399817165\" VALUES (1, 'field', 'First', 'False'), (2, 'field', 'Second', 'True'), (3, 'other', 'Third', 'True')");
			System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
			string listed = null;
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
			timer.Tick += (sender, e) =>
			{
				foreach (System.Windows.Forms.Form open in System.Windows.Forms.Application.OpenForms)
				{
					if (open is TextEntryForm && open.Visible)
					{
						timer.Stop();
						System.Windows.Forms.CheckedListBox list = (System.Windows.Forms.CheckedListBox)typeof(TextEntryForm).GetField("Rd_listBox", flags).GetValue(open);
						listed = list.Items[0] + ":" + list.GetItemChecked(0) + ";" + list.Items[1] + ":" + list.GetItemChecked(1) + ";" + list.Items.Count;
						list.SetItemChecked(0, true);
						list.SetItemChecked(1, false);
						((System.Windows.Forms.NumericUpDown)typeof(TextEntryForm).GetField("pcs_phyColumnSize_numericUpDown", flags).GetValue(open)).Value = 5;
						((System.Windows.Forms.CheckBox)typeof(TextEntryForm).GetField("pcs_repeatCurrentRecord_checkBox", flags).GetValue(open)).Checked = false;
						typeof(System.Windows.Forms.Control).GetMethod("OnClick", flags).Invoke(typeof(TextEntryForm).GetField("okButton", flags).GetValue(open), new object[] { EventArgs.Empty });
						return;
					}
				}
			};
			timer.Start();
			string name = "field";
			int width = 1;
			bool multiline = true;
			bool accepted = Dialogs.TextInputDialog.PromptForText("Columns", ref name, ref width, ref multiline);
			timer.Dispose();

			Assert.Equal("First:False;Second:True;2", listed);
			Assert.True(accepted);
			Assert.Equal(5, width);
			Assert.False(multiline);
			Assert.Equal("True", DatabaseHelper.SqlHelpers.ReadField("-399817165", "campeDivis√£o", 1));
			Assert.Equal("False", DatabaseHelper.SqlHelpers.ReadField("-399817165", "campeDivis√£o", 2));
			Assert.Equal("True", DatabaseHelper.SqlHelpers.ReadField("-399817165", "campeDivis√£o", 3));
		}
		finally
		{
			DatabaseHelper.ConnectionHolder.Close();
		}
	}
}

[Collection("Windows Forms")]
public class DataPrinterSetupFormTests
{
	[Fact]
	public void ThePrinterMenuDialogKeepsThePrinterPaperAndOrientationChosen()
	{
		PrinterSettings printer = PrinterConfig.DefaultPrinter;
		PaperSize paper = printer.DefaultPageSettings.PaperSize;
		bool landscape = printer.DefaultPageSettings.Landscape;
		System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
		object[] printers = null;
		object[] papers = null;
		System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
		timer.Tick += (sender, e) =>
		{
			foreach (System.Windows.Forms.Form open in System.Windows.Forms.Application.OpenForms)
			{
				if (open is PrinterSetupForm)
				{
					timer.Stop();
					System.Windows.Forms.ComboBox printerBox = (System.Windows.Forms.ComboBox)typeof(PrinterSetupForm).GetField("printerComboBox", flags).GetValue(open);
					System.Windows.Forms.ComboBox paperBox = (System.Windows.Forms.ComboBox)typeof(PrinterSetupForm).GetField("paperSizeComboBox", flags).GetValue(open);
					printerBox.SelectedItem = "PDF";
					printers = printerBox.Items.Cast<object>().ToArray();
					papers = paperBox.Items.Cast<object>().ToArray();
					paperBox.SelectedItem = paper.PaperName == "A5" ? "A4" : "A5";
					((System.Windows.Forms.CheckBox)typeof(PrinterSetupForm).GetField("landscapeCheckBox", flags).GetValue(open)).Checked = !landscape;
					((System.Windows.Forms.Button)typeof(PrinterSetupForm).GetField("okButton", flags).GetValue(open)).PerformClick();
					return;
				}
			}
		};
		timer.Start();
		// As the Printer menu item opens it.
		PrinterConfig.ShowPrinterDialog();
		timer.Dispose();
		try
		{
			Assert.Contains("PDF", printers);
			Assert.Equal(new PrinterSettings { PrinterName = "PDF" }.PaperSizes.Cast<PaperSize>().Select(size => size.PaperName).ToArray(), papers);
			Assert.Equal("PDF", printer.PrinterName);
			Assert.Equal(paper.PaperName == "A5" ? "A4" : "A5", printer.DefaultPageSettings.PaperSize.PaperName);
			Assert.Equal(!landscape, printer.DefaultPageSettings.Landscape);
		}
		finally
		{
			printer.DefaultPageSettings.PaperSize = paper;
			printer.DefaultPageSettings.Landscape = landscape;
		}
	}
}

/// <summary>
/// Jobs whose SQL stands behind StringTable: they are joined and reach the open database, where
/// the stand-in's keys in place of their statements stop them (README, stand-ins).
/// </summary>
[Collection("Data database")]
public class DataHiddenStatementTests : IDisposable
{
	private readonly DataTestDatabase database = new DataTestDatabase();

	public void Dispose()
	{
		database.Dispose();
	}

	private static Exception Failure(Action job)
	{
		try
		{
			job();
		}
		catch (Exception ex)
		{
			return ex;
		}
		return null;
	}

	[Fact]
	public void AtStartTheLocalModeOpensTheDatabaseInItsModeFolder()
	{
		// As MainForm2_Load: the mode, then InitializeDatabase. The connection string around the
		// folder is hidden, so opening it fails there.
		DatabaseHelper.CurrentMode = BuildVariant.Standard;
		Assert.IsType<ArgumentException>(Failure(() => DatabaseHelper.InitializeDatabase()));
		Assert.True(DatabaseHelper.ConnectionHolder.ConnectionString.Contains(AppPaths.GetModePath()));
		Assert.False(DatabaseHelper.ConnectionHolder.IsConnected());
	}

	[Fact]
	public void TheCurrencyMenuDialogReadsTheFileSettingsFromTheOpenDatabase()
	{
		// No schema ships, so the settings table under its hidden name is not there; the main
		// window is built before the database opens, as at the start.
		DatabaseHelper.ConnectionHolder.Close();
		using (MainForm2 main = new MainForm2())
		{
			System.Windows.Forms.ToolStripMenuItem currency = MainWindowModal.Field<System.Windows.Forms.ToolStripMenuItem>(main, "currencyMenuItem");
			DatabaseHelper.ConnectionHolder.Open();
			Exception error = Failure(() => currency.PerformClick());
			Assert.IsType<System.Data.SQLite.SQLiteException>(error);
			Assert.True(error.Message.Contains("no such table: " + DataText.Get(-399786589)));
			DatabaseHelper.ConnectionHolder.Close();
			Assert.IsType<InvalidOperationException>(Failure(() => currency.PerformClick()));
		}
	}

	[Fact]
	public void TheStartImportOfTextsFirstAddsItsRowInTheOpenDatabase()
	{
		string path = Path.Combine(database.Folder, "texts.xml");
		File.WriteAllText(path, "<texts />");
		Exception error = Failure(() => SqliteStore.ImportFile(path));
		Assert.IsType<System.Data.SQLite.SQLiteException>(error);
		Assert.True(error.Message.Contains("syntax error"));
	}
}
