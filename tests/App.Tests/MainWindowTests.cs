using System;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// Runs the program's own modal dialogs: when the dialog of the given type is open, the check
/// runs on it and closes it.
/// </summary>
internal static class MainWindowModal
{
	public static void WhenOpen<T>(Action<T> check) where T : Form
	{
		Timer timer = new Timer();
		timer.Interval = 50;
		timer.Tick += delegate
		{
			foreach (Form form in Application.OpenForms)
			{
				if (form is T && form.Visible && form.IsHandleCreated)
				{
					timer.Stop();
					timer.Dispose();
					check((T)form);
					return;
				}
			}
		};
		timer.Start();
	}

	/// <summary>
	/// The text that the StringTable stand-in gives for a key.
	/// </summary>
	public static string Key(int id)
	{
		return id.ToString(System.Globalization.CultureInfo.InvariantCulture);
	}

	/// <summary>
	/// Clicks a menu item of the main window, built but not shown (its Load stops at Mono's WMI).
	/// </summary>
	public static void ClickMenu(string menuItem)
	{
		using (MainForm2 main = new MainForm2())
		{
			Field<ToolStripMenuItem>(main, menuItem).PerformClick();
		}
	}

	public static TField Field<TField>(object owner, string name)
	{
		return (TField)owner.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance).GetValue(owner);
	}
}

public class MainWindowDecimalBoxTests
{
	private static string Number(decimal value)
	{
		return value.ToString(System.Globalization.CultureInfo.CurrentCulture);
	}

	[Fact]
	public void TypedAmountsKeepTheRangeInOrderAndUnreadableTextKeepsTheLastAmount()
	{
		Form host = new Form();
		DecimalRangeBox range = new DecimalRangeBox();
		host.Controls.Add(range);
		host.Show();
		DecimalTextBox start = MainWindowModal.Field<DecimalTextBox>(range, "txtStart");
		DecimalTextBox end = MainWindowModal.Field<DecimalTextBox>(range, "txtEnd");
		end.Text = Number(20m);
		start.Text = Number(30.5m);
		Assert.Equal(30.5m, range.StartValue());
		Assert.Equal(30.5m, range.EndValue());
		end.Text = Number(10m);
		Assert.Equal(10m, range.StartValue());
		start.Text = "not a number";
		Assert.Equal(10m, range.StartValue());
		host.Dispose();
	}

	[Fact]
	public void SetAmountIsShownWithItsDecimalsAndSymbol()
	{
		Form host = new Form();
		DecimalTextBox box = new DecimalTextBox();
		host.Controls.Add(box);
		host.Show();
		box.SetSuffix("XYZ");
		box.SetValue(3m);
		Assert.Equal((3m).ToString("F2", System.Globalization.CultureInfo.CurrentCulture) + " XYZ", box.Text);
		Assert.Equal(3m, box.GetValue());
		box.SetUseRange(true);
		box.SetMinimum(0m);
		box.SetMaximum(5m);
		box.SetValue(9m);
		Assert.Equal(5m, box.GetValue());
		host.Dispose();
	}
}

public class MainWindowDialogTests
{
	[Fact]
	public void MessageListShowsTheLinesWithTheGivenOneSelected()
	{
		int selected = -2;
		int count = -1;
		MainWindowModal.WhenOpen<MessageListForm>(delegate (MessageListForm form)
		{
			ListBox lines = MainWindowModal.Field<ListBox>(form, "lineList");
			selected = lines.SelectedIndex;
			count = lines.Items.Count;
			form.DialogResult = DialogResult.OK;
		});
		StringCollection text = new StringCollection();
		text.AddRange(new string[] { "a", "b", "c" });
		Dialogs.StringListDialog.ShowMessageList("title", 1, text);
		Assert.Equal(3, count);
		Assert.Equal(1, selected);
	}

	[Fact]
	public void EditingAGalleryPictureHandsTheNamedPictureOnThroughTheTempFile()
	{
		string source = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
		Bitmap picture = new Bitmap(8, 6);
		picture.Save(source, System.Drawing.Imaging.ImageFormat.Png);
		picture.Dispose();
		MainWindowModal.WhenOpen<ScanForm>(delegate (ScanForm form)
		{
			form.NameBox.Text = "renamed";
			form.DialogResult = DialogResult.OK;
		});
		bool changed = true;
		string name = "old";
		Assert.True(Dialogs.ImagePickerDialog.EditImage(source, ref changed, ref name));
		Assert.Equal("renamed", name);
		Assert.False(changed);
		using (Image saved = Image.FromFile(DrawingHelper.GetTempFilePath()))
		{
			Assert.Equal(new Size(8, 6), saved.Size);
		}
		File.Delete(source);
	}

	[Fact]
	public void CancellingTheGalleryPictureLeavesNameAndFlagAsTheyWere()
	{
		MainWindowModal.WhenOpen<ScanForm>(delegate (ScanForm form)
		{
			form.DialogResult = DialogResult.Cancel;
		});
		bool changed = true;
		string name = "kept";
		Assert.False(Dialogs.ImagePickerDialog.EditImage(string.Empty, ref changed, ref name));
		Assert.Equal("kept", name);
		Assert.True(changed);
	}
}

/// <summary>
/// The jobs of MainForm2's menus, through its own menu items.
/// </summary>
public class MainWindowMenuJobTests
{
	[Fact]
	public void InfoMenuShowsTheProgramTitleAndClosesWithItsButton()
	{
		string title = null;
		MainWindowModal.WhenOpen<InfoForm>(delegate (InfoForm form)
		{
			title = form.Text;
			((Button)form.AcceptButton).PerformClick();
		});
		MainWindowModal.ClickMenu("infoMenuItem");
		Assert.Equal(AppInfo.GetProductTitle(false), title);
	}

	[Fact]
	public void DeletingARecordIsOfferedOnlyAfterTheWordIsTypedAndCancelKeepsItOpen()
	{
		int pending = AppConfig.PendingId;
		AppConfig.PendingId = 97531;
		bool enabledByOtherText = true;
		bool enabledByWord = false;
		MainWindowModal.WhenOpen<ConfirmationForm>(delegate (ConfirmationForm form)
		{
			TextBox word = MainWindowModal.Field<TextBox>(form, "txtKontrol");
			Button yes = MainWindowModal.Field<Button>(form, "OKButton");
			word.Text = "no";
			enabledByOtherText = yes.Enabled;
			word.Text = MainWindowModal.Key(-399817785).ToLower();
			enabledByWord = yes.Enabled;
			MainWindowModal.Field<Button>(form, "CancelButton").PerformClick();
		});
		MainWindowModal.ClickMenu("deleteRecordMenuItem");
		Assert.False(enabledByOtherText);
		Assert.True(enabledByWord);
		Assert.Equal(97531, AppConfig.PendingId);
		AppConfig.PendingId = pending;
	}

	[Fact]
	public void SelectingARecordThatIsCancelledOpensNone()
	{
		int pending = AppConfig.PendingId;
		AppConfig.PendingId = -1;
		bool shown = false;
		MainWindowModal.WhenOpen<NumberForm>(delegate (NumberForm form)
		{
			shown = true;
			form.DialogResult = DialogResult.Cancel;
		});
		MainWindowModal.ClickMenu("selectRecordMenuItem");
		Assert.True(shown);
		Assert.Equal(-1, AppConfig.PendingId);
		AppConfig.PendingId = pending;
	}

	[Fact]
	public void OptionsMenuSpellsTheAmountUpToItsLimitAndAcceptsWithOk()
	{
		string words = null;
		string beyond = null;
		bool accepted = false;
		MainWindowModal.WhenOpen<ResultForm>(delegate (ResultForm form)
		{
			DecimalTextBox amount = MainWindowModal.Field<DecimalTextBox>(form, "fraCantidad");
			TextBox spelled = MainWindowModal.Field<TextBox>(form, "txtCantLetra");
			amount.Text = (1021.01m).ToString(System.Globalization.CultureInfo.CurrentCulture);
			words = spelled.Text;
			amount.Text = (1000000000m).ToString(System.Globalization.CultureInfo.CurrentCulture);
			beyond = spelled.Text;
			Control accept = MainWindowModal.Field<Control>(form, "btnSI");
			typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(accept, new object[] { EventArgs.Empty });
			accepted = form.DialogResult == DialogResult.OK;
		});
		MainWindowModal.ClickMenu("optionsMenuItem");
		Assert.True(accepted);
		Assert.Equal(NumberChecks.StringTables.ConvertirNumerosALetras(1021.01m), words);
		Assert.Equal("INDETERMINADO", beyond);
	}

	[Fact]
	public void ExportOfServiceRecordsListsEveryServiceColumnAndStopsAtTheHiddenMarkupOfTheChoice()
	{
		int available = -1;
		int selected = -1;
		Exception error = DialogsModal.Opened<ExportForm>(() => MainWindowModal.ClickMenu("exportServiceMenuItem1"), delegate (ExportForm form)
		{
			DualListPicker picker = MainWindowModal.Field<DualListPicker>(form, "columnPicker");
			available = picker.GetAvailableCount();
			selected = picker.GetSelectedCount();
		});
		// Every service column is offered; the choice the menu hands on is markup whose tags are hidden.
		Assert.Equal(DialogHelper5.LookupTables.FullKeyList.Keys.Length, available);
		Assert.Equal(0, selected);
		Assert.IsType<System.Xml.XmlException>(error);
	}

	[Fact]
	public void FirstActivationShowsTheDataFolderNotice()
	{
		bool shown = false;
		MainWindowModal.WhenOpen<NoticeDialog>(delegate (NoticeDialog form)
		{
			shown = true;
			form.Close();
		});
		DialogHelper3.ShowOptionsDialog();
		Assert.True(shown);
	}

	[Fact]
	public void ClosingShowsTheReportNoticeAndTheSavedBoundsSizeTheNextStart()
	{
		ApplicationOptions.LoadOptions();
		bool maximized = ApplicationOptions.DebugMode;
		int width = ApplicationOptions.LastSelectedIndex;
		int height = ApplicationOptions.MaxHistoryItems;
		bool shown = false;
		MainWindowModal.WhenOpen<ReportDialog>(delegate (ReportDialog form)
		{
			shown = true;
			form.Close();
		});
		DialogHelper3.ShowHelpDialog();
		Assert.True(shown);
		// As MainForm2_FormClosing stores them and MainForm2_Load reads and applies them.
		ApplicationOptions.DebugMode = false;
		ApplicationOptions.LastSelectedIndex = 640;
		ApplicationOptions.MaxHistoryItems = 480;
		ApplicationOptions.SaveOptions();
		ApplicationOptions.LastSelectedIndex = 0;
		ApplicationOptions.MaxHistoryItems = 0;
		ApplicationOptions.LoadOptions();
		using (Form next = new Form())
		{
			CommonLib.WinForm.ApplyWindowBounds(next, ApplicationOptions.DebugMode, ApplicationOptions.LastSelectedIndex, ApplicationOptions.MaxHistoryItems);
			Assert.Equal(new Size(640, 480), next.Size);
		}
		ApplicationOptions.DebugMode = maximized;
		ApplicationOptions.LastSelectedIndex = width;
		ApplicationOptions.MaxHistoryItems = height;
		ApplicationOptions.SaveOptions();
	}

	[Fact]
	public void RecordsLogShowsTheRecordJustOpened()
	{
		int pending = AppConfig.PendingId;
		AppConfig.PendingId = 97531;
		// OpenCurrentRecord's last step.
		EnvironmentChecker.BuildDiagnosticsReport();
		AppConfig.PendingId = pending;
		string log = null;
		MainWindowModal.WhenOpen<LogViewerForm>(delegate (LogViewerForm form)
		{
			log = MainWindowModal.Field<TextBox>(form, "logTextBox").Text;
			form.DialogResult = DialogResult.OK;
		});
		MainWindowModal.ClickMenu("extraDialogMenuItem");
		Assert.True(log.Contains("97531"), log);
	}
}
