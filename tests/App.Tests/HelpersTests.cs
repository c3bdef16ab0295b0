using System;
using System.Data.SQLite;
using System.IO;
using Xunit;

public class HelpersSettingsTests
{
	[Fact]
	public void ScanSettingsSavedForAProfileAreReadBack()
	{
		string profile = Guid.NewGuid().ToString("N");
		SettingsProfile.Current.ScannerIndex = 2;
		SettingsProfile.Current.ScanOptionEnabled = true;
		SettingsProfile.Current.ScanImageSize = 1200;
		SettingsProfile.Current.ScanImageQuality = 40;
		SettingsProfile.SaveSettings(profile);

		SettingsProfile.Current = new RetrySettings();
		SettingsProfile.LoadSettings(profile);

		Assert.Equal(2, SettingsProfile.Current.ScannerIndex);
		Assert.True(SettingsProfile.Current.ScanOptionEnabled);
		Assert.Equal(1200, SettingsProfile.Current.ScanImageSize);
		Assert.Equal(40, SettingsProfile.Current.ScanImageQuality);
	}

	[Fact]
	public void AMissingSettingGivesItsDefaultAndKeepsIt()
	{
		string section = "Helpers\\" + Guid.NewGuid().ToString("N");
		Assert.Equal(7, SettingsStore.ReadValue(section, "count", 7));
		Assert.Equal(7, SettingsStore.ReadValue(section, "count", 9));
	}

	[Fact]
	public void ATextOfSeveralLinesIsStoredAndReadBackWhole()
	{
		string section = "Helpers\\" + Guid.NewGuid().ToString("N");
		SettingsStore.WriteString(section, "files", "a\\b\nc\r\nd");
		Assert.Equal("a\\b\nc\r\nd", SettingsStore.ReadValue(section, "files", string.Empty));
	}
}

public class HelpersZipTests
{
	private static string NewFolder()
	{
		string folder = Path.Combine(Path.GetTempPath(), "helpers" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
		Directory.CreateDirectory(folder);
		return folder;
	}

	[Fact]
	public void FilesArchivedForABackupAreRestoredWithTheirContent()
	{
		string source = NewFolder();
		File.WriteAllText(source + "one.txt", "first");
		File.WriteAllBytes(source + "two.bin", new byte[30000]);
		string archive = NewFolder() + "backup.zip";

		Assert.True(ZipHelper.CompressFiles(new string[] { source + "one.txt", source + "two.bin" }, 5, archive, false));
		string target = NewFolder();
		Assert.True(ZipHelper.ExtractAll(archive, target, false));

		Assert.Equal("first", File.ReadAllText(target + "one.txt"));
		Assert.Equal(30000, new FileInfo(target + "two.bin").Length);
	}

	[Fact]
	public void AnEntryPointingOutsideTheTargetFolderIsNotWritten()
	{
		string folder = NewFolder();
		string archive = folder + "evil.zip";
		using (ICSharpCode.SharpZipLib.Zip.ZipOutputStream zip = new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(File.Create(archive)))
		{
			zip.PutNextEntry(new ICSharpCode.SharpZipLib.Zip.ZipEntry("../escaped.txt"));
			zip.Write(new byte[] { 65 }, 0, 1);
			zip.PutNextEntry(new ICSharpCode.SharpZipLib.Zip.ZipEntry("kept.txt"));
			zip.Write(new byte[] { 66 }, 0, 1);
		}
		string target = folder + "target" + Path.DirectorySeparatorChar;

		ZipHelper.ExtractAll(archive, target, false);

		Assert.True(File.Exists(target + "kept.txt"));
		Assert.False(File.Exists(folder + "escaped.txt"));
	}

	[Fact]
	public void AnAttachmentCompressedAloneIsExtractedToItsFile()
	{
		string folder = NewFolder();
		File.WriteAllText(folder + "note.txt", "attached");
		Assert.True(ZipHelper.CompressFile(folder + "note.txt", folder + "note.zip", 5, false));
		Assert.True(ZipHelper.ExtractToFile(folder + "note.zip", folder + "copy.txt", false));
		Assert.Equal("attached", File.ReadAllText(folder + "copy.txt"));
	}
}

public class HelpersTextTests
{
	// The StringTable stand-in gives a key as its decimal text.
	private static string Text(int key)
	{
		return key.ToString(System.Globalization.CultureInfo.InvariantCulture);
	}

	[Fact]
	public void EachSeparatorChoiceGivesItsDelimiter()
	{
		Assert.Equal("\t", TextParser2.HelperGroup.GetSeparator(Text(-399813023)));
		Assert.Equal(";", TextParser2.HelperGroup.GetSeparator(Text(-399813004)));
		Assert.Equal(",", TextParser2.HelperGroup.GetSeparator(Text(-399813056)));
		Assert.Equal(" ", TextParser2.HelperGroup.GetSeparator(Text(-399813037)));
	}

	[Fact]
	public void AnAmountIsWrittenInWordsWithItsUnits()
	{
		Func<int, string> t = Text;
		string expected = t(-399782779) + " " + t(-399782612) + " " + t(-399782899) + " " + t(-399785270) + " " + t(-399782779)
			+ " " + t(-399785263) + " " + t(-399782779) + " " + t(-399785307);
		Assert.Equal(expected, NumberChecks.StringTables.ConvertirNumerosALetras(1021.01m));
	}

	[Fact]
	public void ADayConditionMatchesOnlyRowsOfThatDay()
	{
		using (SQLiteConnection connection = new SQLiteConnection("Data Source=:memory:"))
		{
			connection.Open();
			new SQLiteCommand("CREATE TABLE entries (day TEXT)", connection).ExecuteNonQuery();
			foreach (DateTime date in new DateTime[] { new DateTime(2024, 1, 31, 9, 30, 0), new DateTime(2024, 2, 1, 9, 30, 0) })
			{
				new SQLiteCommand("INSERT INTO entries VALUES ('" + DottedNameParser.Resources2.Categories.ToSqlDate(date) + "')", connection).ExecuteNonQuery();
			}
			string condition = DottedNameParser.Resources2.Categories.FormatDate("day", "%Y-%m-%d", new DateTime(2024, 1, 31, 18, 0, 0));
			Assert.Equal(1L, new SQLiteCommand("SELECT COUNT(*) FROM entries WHERE " + condition, connection).ExecuteScalar());
		}
	}

	[Fact]
	public void ANumberWithAUnitTakesThatUnitsSingularForOneAndItsPluralOtherwise()
	{
		Assert.Equal("1-Sekunde", StringHelper.FormatWithUnit(1, StringHelper.WordForm.Sekunden, true));
		Assert.Equal("2Stunden", StringHelper.FormatWithUnit(2, StringHelper.WordForm.Stunden, false));
	}
}

public class HelpersDateTests
{
	[Fact]
	public void AScheduleTimeIsParsedMovedAndMeasured()
	{
		DateUtil.TimeOfDay start = new DateUtil.TimeOfDay("08:30");
		start.AddMinutes(-45);
		Assert.Equal(7, start.Hours);
		Assert.Equal(45, start.Minutes);
		Assert.Equal(75, DateUtil.TimeOfDay.Between(start, new DateUtil.TimeOfDay(9, 0)).GetTotalMinutes());

		DateUtil.TimeRange range = new DateUtil.TimeRange(90, 150);
		Assert.Equal(1, range.Start.Hours);
		Assert.Equal(30, range.Start.Minutes);
		Assert.Equal(150, range.End.GetTotalMinutes());
	}

	[Fact]
	public void MonthAndDayNamesOfQueryRulesTurnBackIntoTheirNumbers()
	{
		Assert.Equal(3, DateUtil.MonthNameTable.Translate(DateUtil.MonthNameTable.Translate(3)));
		Assert.Equal(7, DateUtil.DateFormats.Translate(DateUtil.DateFormats.Translate(7)));
		Assert.Equal(string.Empty, DateUtil.MonthNameTable.Translate(13));
		Assert.Equal(0, DateUtil.MonthNameTable.Translate("unknown"));
	}
}

public class HelpersListTests
{
	private static string Separator()
	{
		return (-399813939).ToString(System.Globalization.CultureInfo.InvariantCulture);
	}

	[Fact]
	public void SavedLinesOfAListComeBackAsTheSameLines()
	{
		string[] lines = new string[] { "first", "second", "third" };
		Assert.Equal(lines, StringHelper.SplitLines(StringHelper.JoinWithSeparator(lines)));
	}

	[Fact]
	public void ACheckedLineIsFoundByItsNameWithoutTheMark()
	{
		string[] lines = new string[] { "*first" + Separator() + "1", "second" + Separator() + "2" };
		Assert.Equal("first", StringHelper.FilterTextParser.GetFieldName(lines[0]));
		Assert.Equal("1", ArrayHelper.GetValue(lines, "first"));
		Assert.Equal("second", ArrayHelper.FindCaptionByField(lines, "2"));
		Assert.Equal(string.Empty, ArrayHelper.GetValue(lines, "third"));
	}

	[Fact]
	public void ACopyKeepsAnExistingTargetUnlessToldToOverwriteAndFailsWithoutSource()
	{
		string folder = Path.Combine(Path.GetTempPath(), "helpers" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
		Directory.CreateDirectory(folder);
		File.WriteAllText(folder + "source.txt", "new");
		File.WriteAllText(folder + "target.txt", "old");

		Assert.True(FileUtilities.CopyFile(folder + "source.txt", folder + "target.txt", false));
		Assert.Equal("old", File.ReadAllText(folder + "target.txt"));
		Assert.True(FileUtilities.CopyFile(folder + "source.txt", folder + "target.txt", true));
		Assert.Equal("new", File.ReadAllText(folder + "target.txt"));
		Assert.False(FileUtilities.CopyFile(folder + "missing.txt", folder + "other.txt", true));
	}
}

[Collection("Data database")]
public class HelpersScriptTests
{
	[Fact]
	public void AScriptRunsItsCommandsPastAFailingOneLogsThemAndIsDeleted()
	{
		DatabaseHelper.ConnectionHolder.SetConnectionString("Data Source=:memory:");
		DatabaseHelper.ConnectionHolder.Open();
		// The script the program runs and deletes at start, and its log, under the stand-in's names.
		string script = PathService.GetDefaultFolder() + "-399792790";
		string log = PathService.GetDefaultFolder() + "-399804216" + "-399792192";
		File.Delete(log);
		try
		{
			string run = "-399792220";
			File.WriteAllLines(script, new[]
			{
				run + "{CREATE TABLE stock (name TEXT)}",
				run + "{INSERT INTO stock VALUES ('drill')}",
				"-399792211" + run + "{INSERT INTO stock VALUES ('skipped')}",
				run + "{INSERT INTO missing VALUES (1)}",
				// A progress bar of one step that is stepped twice stays full.
				"-399792996-399793006-399770500" + "1-399804914",
				"-399792996-399793069",
				"-399792996-399793069",
				"-399792996-399793118",
				run + "{INSERT INTO stock VALUES ('saw')}",
			});
			ScriptRunner.RunAndDeleteScript();

			Assert.Equal(2L, DatabaseHelper.QueryRunner.ExecuteScalar("SELECT COUNT(*) FROM stock WHERE name IN ('drill', 'saw')"));
			Assert.Equal(2L, DatabaseHelper.QueryRunner.ExecuteScalar("SELECT COUNT(*) FROM stock"));
			Assert.False(File.Exists(script));
			string entries = File.ReadAllText(log);
			Assert.True(entries.Contains("no such table: missing"));
			Assert.False(entries.Contains("skipped"));
		}
		finally
		{
			DatabaseHelper.ConnectionHolder.Close();
		}
	}
}

[Collection("Data database")]
public class HelpersTreeTests
{
	[Fact]
	public void AFolderPathInATreeOfTwoBranchesGivesThatFoldersId()
	{
		DatabaseHelper.ConnectionHolder.SetConnectionString("Data Source=:memory:");
		DatabaseHelper.ConnectionHolder.Open();
		try
		{
			// Rows carry their depth-first place in the order column the tree dialogs save.
			DatabaseHelper.QueryRunner.ExecuteNonQuery("CREATE TABLE folders (id INTEGER, id_grupo INTEGER, Descripcion TEXT, nivel INTEGER, \"-399808969\" INTEGER)");
			DatabaseHelper.QueryRunner.ExecuteNonQuery("INSERT INTO folders VALUES (7, 1, 'A', 0, 0), (7, 3, 'B', 0, 2), (7, 2, 'A1', 1, 1), (7, 4, 'B1', 1, 3)");
			Assert.Equal(2, TreeHelpers.GetIdFromDatabase(7, "folders", @"A\A1"));
			Assert.Equal(4, TreeHelpers.GetIdFromDatabase(7, "folders", @"B\B1"));
		}
		finally
		{
			DatabaseHelper.ConnectionHolder.Close();
		}
	}
}
