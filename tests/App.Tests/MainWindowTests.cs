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

	public static TField Field<TField>(object owner, string name)
	{
		return (TField)owner.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance).GetValue(owner);
	}
}

public class MainWindowServiceRecordTests
{
	[Fact]
	public void ExportOfServiceRecordsPicksEveryServiceColumn()
	{
		int available = -1;
		int selected = -1;
		MainWindowModal.WhenOpen<ExportForm>(delegate (ExportForm form)
		{
			DualListPicker picker = MainWindowModal.Field<DualListPicker>(form, "columnPicker");
			available = picker.GetAvailableCount();
			selected = picker.GetSelectedCount();
			form.DialogResult = DialogResult.Cancel;
		});
		Dialogs.ReservedDialogC.grw(DialogHelper5.LookupTables.ezi(CodeTables.ServiceKinds.ServiceKind.Supplier), string.Empty, MainWindowModal.Key(-399871394), DialogHelper5.LookupTables.ezi(), string.Empty, string.Empty);
		Assert.Equal(DialogHelper5.LookupTables.FullKeyList.Keys.Length, selected);
		Assert.Equal(0, available);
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
