using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// Runs an action on the first shown form of a type while its opener waits in ShowDialog.
/// </summary>
internal static class DialogsModal
{
	public static void WhenShown<T>(Action<T> action) where T : Form
	{
		Timer timer = new Timer();
		timer.Interval = 50;
		timer.Tick += delegate
		{
			foreach (Form form in Application.OpenForms)
			{
				if (form is T && form.Visible)
				{
					timer.Stop();
					timer.Dispose();
					action((T)form);
					return;
				}
			}
		};
		timer.Start();
	}

	public static TField Field<TField>(object owner, string name)
	{
		return (TField)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
	}

	public static void Call(object owner, string method)
	{
		owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, new object[] { owner, EventArgs.Empty });
	}

	/// <summary>
	/// Calls a static method of one of the program's internal classes (by its argument count).
	/// </summary>
	public static object Static(string type, string method, params object[] args)
	{
		foreach (MethodInfo candidate in typeof(MainForm2).Assembly.GetType(type).GetMethods(BindingFlags.Static | BindingFlags.Public))
		{
			if (candidate.Name == method && candidate.GetParameters().Length == args.Length)
			{
				return candidate.Invoke(null, args);
			}
		}
		throw new MissingMethodException(type, method);
	}

	/// <summary>
	/// Opens a window through the code that opens it and returns what stopped its Load (Mono hands
	/// it to Application.ThreadException). The check runs on the open window, which is then
	/// cancelled; message boxes on the way are closed.
	/// </summary>
	public static Exception Opened<T>(Action open, Action<T> check) where T : Form
	{
		Exception error = null;
		bool seen = false;
		System.Threading.ThreadExceptionEventHandler caught = (sender, e) => error = error ?? e.Exception;
		Timer timer = new Timer();
		timer.Interval = 50;
		timer.Tick += delegate
		{
			foreach (Form form in new System.Collections.Generic.List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
			{
				if (form.Visible && form.Modal)
				{
					if (form is T && !seen)
					{
						seen = true;
						check((T)form);
					}
					form.DialogResult = DialogResult.Cancel;
				}
			}
		};
		Application.ThreadException += caught;
		timer.Start();
		try
		{
			open();
		}
		finally
		{
			timer.Dispose();
			Application.ThreadException -= caught;
		}
		Assert.True(seen);
		return error;
	}
}

[Collection("Windows Forms")]
public class DialogsDatePickerTests
{
	[Fact]
	public void RangeKeepsTheStartBeforeTheEndThroughThePickersChangeEvents()
	{
		using (DateRangePicker range = new DateRangePicker())
		{
			int changes = 0;
			range.AddRangeChangedHandler((sender, e) => changes++);
			range.StartDate(new DateTime(2020, 1, 1));
			range.EndDate(new DateTime(2020, 3, 1));
			changes = 0;

			// A start after the end drags the end along; setting the same date again raises nothing.
			range.StartDate(new DateTime(2020, 6, 1));
			Assert.Equal(new DateTime(2020, 6, 1), range.EndDate());
			Assert.True(changes > 0);
			changes = 0;
			range.StartDate(new DateTime(2020, 6, 1));
			Assert.Equal(0, changes);

			// An end before the start drags the start back.
			range.EndDate(new DateTime(2019, 5, 4));
			Assert.Equal(new DateTime(2019, 5, 4), range.StartDate());
		}
	}

	[Fact]
	public void EmptyDateIsDbNullAndACheckBoxClearedByTheUserEmptiesIt()
	{
		using (DatePicker picker = new DatePicker())
		{
			// As RecurringBookingForm's end date: a field with a check box, then a stored empty value.
			picker.SetShowCheckBox(true);
			picker.SetValue(new DateTime(2010, 9, 10));
			Assert.Equal(new DateTime(2010, 9, 10), picker.GetValue());
			int changes = 0;
			picker.AddValueChanged((sender, e) => changes++);
			picker.SetValue(DBNull.Value);
			Assert.Equal(DBNull.Value, picker.GetValue());
			Assert.Equal(DateTime.MinValue, picker.GetDate());
			Assert.Equal(1, changes);

			// A date given as text is read as a date; the check box ticks again.
			picker.SetValue(new DateTime(2021, 2, 3).ToShortDateString());
			Assert.Equal(new DateTime(2021, 2, 3), picker.GetDate());
			DateTimePicker inner = null;
			foreach (Control control in picker.Controls)
			{
				if (control is DateTimePicker) inner = (DateTimePicker)control;
			}
			Assert.True(inner.Checked);
			inner.Checked = false;
			Assert.Equal(DBNull.Value, picker.GetValue());
		}
	}
}

[Collection("Windows Forms")]
public class DialogsPromptTests
{
	[Fact]
	public void TreeNodeTextIsEditedInTheEntryDialogWhichRefusesAnEmptyText()
	{
		string text = "old";
		bool acceptEnabledWhileEmpty = true;
		DialogsModal.WhenShown<EntryDialog>(dialog =>
		{
			dialog.inputBox.Text = string.Empty;
			acceptEnabledWhileEmpty = DialogsModal.Field<Control>(dialog, "acceptButton").Enabled;
			dialog.inputBox.Text = "new name";
			DialogsModal.Call(dialog, "AcceptButton_Click");
		});
		Assert.True(TreePickerDialog.EditNodeText(ref text));
		Assert.Equal("new name", text);
		Assert.False(acceptEnabledWhileEmpty);

		DialogsModal.WhenShown<EntryDialog>(dialog =>
		{
			dialog.inputBox.Text = "dropped";
			DialogsModal.Call(dialog, "CancelButton_Click");
		});
		Assert.False(TreePickerDialog.EditNodeText(ref text));
		Assert.Equal("new name", text);
	}

	[Fact]
	public void FolderNameIsEditedInTheLabelDialog()
	{
		string text = "Folder";
		string shown = null;
		DialogsModal.WhenShown<LabelEditForm>(form =>
		{
			shown = form.InputBox.Text;
			form.InputBox.Text = "Renamed";
			DialogsModal.Call(form, "OnAcceptClick");
		});
		Assert.True(FolderPickerForm.PromptForText(ref text));
		Assert.Equal("Folder", shown);
		Assert.Equal("Renamed", text);
	}

	[Fact]
	public void TreePathNodeTextIsAskedInTheInputDialog()
	{
		string text = "a";
		string caption = null;
		DialogsModal.WhenShown<InputDialog>(dialog =>
		{
			caption = dialog.Text;
			dialog.InputBox.Text = "b";
			DialogsModal.Call(dialog, "ctrlValidCancel1_ValidButtonClick");
		});
		Assert.True(TreePathDialog.PromptForText(ref text, "Node"));
		Assert.Equal("Node", caption);
		Assert.Equal("b", text);
	}

	[Fact]
	public void ACancelledNewTreePathRootLeavesTheSelectionAsItWas()
	{
		using (TreePathDialog dialog = new TreePathDialog())
		{
			TreeView tree = DialogsModal.Field<TreeView>(dialog, "treeView");
			TreeNode selected = tree.Nodes[0];
			tree.SelectedNode = selected;
			DialogsModal.WhenShown<InputDialog>(prompt => DialogsModal.Call(prompt, "ctrlValidCancel1_CancelButtonClick"));
			DialogsModal.Call(dialog, "addRootMenuItem_Click");
			Assert.Same(selected, tree.SelectedNode);
		}
	}

	[Fact]
	public void PasswordPromptGivesTheTypedPasswordOnlyOnOk()
	{
		bool okEnabledWhileEmpty = true;
		DialogsModal.WhenShown<ChoiceForm>(form =>
		{
			okEnabledWhileEmpty = DialogsModal.Field<Control>(form, "_Pb0").Enabled;
			form.PasswordBox.Text = "secret";
			DialogsModal.Call(form, "_Pb0_Click");
		});
		Assert.Equal("secret", Dialogs.LookupDialog.PromptForChoice(3));
		Assert.False(okEnabledWhileEmpty);

		DialogsModal.WhenShown<ChoiceForm>(form =>
		{
			form.PasswordBox.Text = "other";
			DialogsModal.Call(form, "_Pb1_Click");
		});
		Assert.Equal(string.Empty, Dialogs.LookupDialog.PromptForChoice(3));
	}

	[Fact]
	public void LinesAreSortedInTheLinesEditor()
	{
		using (LinesEditorDialog dialog = new LinesEditorDialog())
		{
			dialog.LinesTextBox.Lines = new string[] { "pear", "apple", "fig" };
			DialogsModal.Call(dialog, "SortMenuItem_Click");
			Assert.Equal(new string[] { "apple", "fig", "pear" }, dialog.LinesTextBox.Lines);
		}
	}

	[Fact]
	public void ChoiceDialogShowsOneRadioButtonPerOptionAndGivesThePickedOnesNumber()
	{
		bool fourthShown = true;
		string thirdText = null;
		DialogsModal.WhenShown<OptionDialog>(dialog =>
		{
			fourthShown = DialogsModal.Field<RadioButton>(dialog, "rbtOpcion4").Visible;
			thirdText = DialogsModal.Field<RadioButton>(dialog, "rbtOpcion3").Text;
			DialogsModal.Field<RadioButton>(dialog, "rbtOpcion2").Checked = true;
			DialogsModal.Call(dialog, "btnAceptar_Click");
		});
		Assert.Equal(2, DialogHelper3.ShowChoiceDialog("Export", "Which part?", new string[] { "All", "Selection", "Page" }));
		Assert.False(fourthShown);
		Assert.Equal("Page", thirdText);

		DialogsModal.WhenShown<OptionDialog>(dialog => DialogsModal.Call(dialog, "btnCancelar_Click"));
		Assert.Equal(-1, DialogHelper3.ShowChoiceDialog("Export", "Which part?", new string[] { "All", "Selection" }));
	}
}

[Collection("Windows Forms")]
public class DialogsDataFolderTests
{
	[Fact]
	public void ACustomDataFolderPickedInTheModeListCanBeApplied()
	{
		PathService.FolderKind mode = AppConfig.DefaultLaunchMode;
		string prefix = AppConfig.Prefix;
		string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "dialogs-data-" + Guid.NewGuid().ToString("N"));
		System.IO.Directory.CreateDirectory(folder);
		try
		{
			// The settings menu of the main window opens the data folder dialog on the stored folder.
			AppConfig.DefaultLaunchMode = PathService.FolderKind.Directory;
			AppConfig.Prefix = folder;
			bool applyEnabled = false;
			string path = null, status = null;
			DialogsModal.WhenShown<SettingsForm2>(form =>
			{
				applyEnabled = DialogsModal.Field<Control>(form, "applyButton").Enabled;
				path = DialogsModal.Field<TextBox>(form, "pathTextBox").Text;
				status = DialogsModal.Field<Control>(form, "statusLabel").Text;
				DialogsModal.Call(form, "cancelButton_Click");
			});
			MainWindowModal.ClickMenu("reservedDialogMenuItem");
			Assert.True(applyEnabled);
			Assert.Equal(folder, path);
			Assert.Equal("-399816700", status);

			// In the Documents mode nothing has changed, so there is nothing to apply; picking the
			// custom folder in the list shows the stored folder and lets it be applied.
			AppConfig.DefaultLaunchMode = PathService.FolderKind.Documents;
			bool browseEnabled = true;
			DialogsModal.WhenShown<SettingsForm2>(form =>
			{
				applyEnabled = DialogsModal.Field<Control>(form, "applyButton").Enabled;
				browseEnabled = DialogsModal.Field<Control>(form, "browseFolderButton").Enabled;
				DialogsModal.Field<ComboBox>(form, "modeComboBox").SelectedIndex = 2;
				path = DialogsModal.Field<TextBox>(form, "pathTextBox").Text;
				status = DialogsModal.Field<Control>(form, "applyButton").Enabled + " " + DialogsModal.Field<Control>(form, "browseFolderButton").Enabled;
				DialogsModal.Call(form, "okButton_Click");
			});
			// On OK the main window reloads the record, whose gallery needs the database: none is open.
			Assert.Throws<InvalidOperationException>(() => MainWindowModal.ClickMenu("reservedDialogMenuItem"));
			Assert.False(applyEnabled);
			Assert.False(browseEnabled);
			Assert.Equal(folder, path);
			Assert.Equal("True True", status);
		}
		finally
		{
			AppConfig.DefaultLaunchMode = mode;
			AppConfig.Prefix = prefix;
			System.IO.Directory.Delete(folder, true);
		}
	}
}

/// <summary>
/// Windows that are built since their art stands as blank placeholders, opened by the code that
/// opens them. With no database open (as at the start, whose connection string is hidden) most
/// stop at their first read.
/// </summary>
[Collection("Windows Forms")]
public class DialogsOpenedWindowTests
{
	[Fact]
	public void ReadOnlyTreePickerHidesItsEditButtonsAndLoadsItsTwoImagesBeforeTheTree()
	{
		bool editable = true;
		int images = 0;
		Exception error = DialogsModal.Opened<TreePickerDialog>(() => DialogsModal.Static("DialogHelper2", "ShowPrompt", true, false), form =>
		{
			editable = DialogsModal.Field<Control>(form, "newButton").Visible;
			images = DialogsModal.Field<ImageList>(form, "imageList").Images.Count;
		});
		Assert.False(editable);
		Assert.Equal(2, images);
		Assert.IsType<InvalidOperationException>(error);
	}

	[Fact]
	public void LockedFolderPickerHidesItsEditButtonsAndStopsAtTheStoredFolderIcons()
	{
		bool editable = true;
		int images = 0;
		object[] id = { 5 };
		Exception error = DialogsModal.Opened<FolderPickerForm>(() => DialogsModal.Static("ListPrompts", "PromptValue", id), form =>
		{
			editable = DialogsModal.Field<Control>(form, "addButton").Visible;
			images = DialogsModal.Field<ImageList>(form, "folderImageList").Images.Count;
		});
		Assert.False(editable);
		Assert.Equal(1, images);
		Assert.IsType<InvalidOperationException>(error);
		Assert.Equal(5, id[0]);
	}

	[Fact]
	public void TreePathDialogNamesItsTwoImagesAndStopsAtTheTreeQuery()
	{
		int images = 0;
		object[] path = { false, true, 1, "kept" };
		Exception error = DialogsModal.Opened<TreePathDialog>(() => DialogsModal.Static("InputPrompts", "PromptText", path), form =>
		{
			images = DialogsModal.Field<ImageList>(form, "imageList").Images.Count;
		});
		Assert.Equal(2, images);
		// The session's connection string is hidden (or left by another test): the fill fails.
		Assert.Contains("TreePathDialog.LoadTree", error.StackTrace);
		Assert.Equal("kept", path[3]);
	}

	[Fact]
	public void ServiceRecordFormIsTitledWithItsKindAndStopsAtTheReservedCodeCheck()
	{
		string title = null;
		int id = 5;
		Exception error = DialogsModal.Opened<RecordEditForm>(() => DialogHelper5.TryEditValue(ref id, CodeTables.ServiceKinds.ServiceKind.Maintenance), form => title = form.Text);
		Assert.EndsWith(CodeTables.ServiceKinds.GetName(CodeTables.ServiceKinds.ServiceKind.Maintenance), title);
		Assert.IsType<InvalidOperationException>(error);
		Assert.Equal(5, id);
	}

	[Fact]
	public void WarrantyFormIsTitledWithItsKindAndStopsAtItsInUseCheck()
	{
		string title = null;
		int id = 5;
		Exception error = DialogsModal.Opened<RecordEditForm2>(() => DialogService.EditValue(ref id, CodeTables.WarrantyKinds.WarrantyKind.Insurance), form => title = form.Text);
		Assert.Equal("-399894097" + CodeTables.WarrantyKinds.GetName(CodeTables.WarrantyKinds.WarrantyKind.Insurance, false).ToLower(), title);
		Assert.IsType<InvalidOperationException>(error);
		Assert.Equal(5, id);
	}

	[Fact]
	public void PageFormStopsAtTheLockCheckOfItsRecord()
	{
		int id = 5;
		Exception error = DialogsModal.Opened<PageEditDialog>(() => DialogHelper.PickValue(ref id), form => { });
		Assert.IsType<InvalidOperationException>(error);
		Assert.Equal(5, id);
	}

	[Fact]
	public void StoreRecordsFormTakesItsCaptionsAndRowsFromItsCallerAndListsNothingWithoutADatabase()
	{
		string title = null, records = null;
		bool foreColor = true, backColor = false, delete = true;
		Exception error = DialogsModal.Opened<PageEditDialog2>(() => Dialogs.RecordEditDialog.EditRecord("store", "file", "table", Markers.Marker.RecordScope.Personal, "id", "Title", "Records", "Fields", false, true), form =>
		{
			title = form.Text;
			records = DialogsModal.Field<GroupBox>(form, "recordsGroup").Text;
			foreColor = DialogsModal.Field<Panel>(form, "foreColorRow").Visible;
			backColor = DialogsModal.Field<Panel>(form, "backColorRow").Visible;
			delete = DialogsModal.Field<Control>(form, "deleteButton").Enabled;
		});
		Assert.Equal("Title", title);
		Assert.Equal("Records-399803011", records);
		Assert.False(foreColor);
		Assert.True(backColor);
		Assert.False(delete);
		Assert.Null(error);
	}

	[Fact]
	public void ItemPickerStopsAtTheGalleryOfTheRecordItOpensOn()
	{
		int number = 5;
		string opened = null;
		Exception error = DialogsModal.Opened<Form>(() => ReportMailer.EditItemNumber(ref number), form => opened = form.GetType().Name);
		Assert.Equal("PickerDialog", opened);
		Assert.IsType<InvalidOperationException>(error);
		Assert.Equal(5, number);
	}

	[Fact]
	public void BadgeSettingsListNoEntryWithoutADatabaseAndOfferNoDelete()
	{
		bool delete = true;
		Exception error = DialogsModal.Opened<EntryEditorForm>(() => BadgeHelper.ShowSettingsDialog(), form => delete = DialogsModal.Field<Control>(form, "deleteButton").Enabled);
		Assert.False(delete);
		Assert.Null(error);
	}

	[Fact]
	public void SortOptionsAreTitledForTheSortAndStopAtTheirStoredSettings()
	{
		string title = null;
		Exception error = DialogsModal.Opened<SearchOptionsDialog>(() => Dialogs.SearchOptionsHost.ShowOptions(Dialogs.SearchOptionsHost.SearchMode.Sort, "section", string.Empty), form => title = form.Text);
		Assert.Equal("-399815299", title);
		Assert.IsType<InvalidOperationException>(error);
	}

	[Fact]
	public void ChartEditDialogIsTitledForAChartAndStopsAtItsStoredEntry()
	{
		string title = null;
		int id = 5;
		string name = "kept";
		Exception error = DialogsModal.Opened<SettingsDialog>(() => TypeContainer.FirstNested.EditStoredItem(ref id, ref name, ContentKind.Chart, "table"), form => title = form.Text);
		Assert.Equal("Chart edit", title);
		Assert.Contains("SettingsDialog.SettingsDialog_Load", error.StackTrace);
		Assert.Equal("kept", name);
	}
}
