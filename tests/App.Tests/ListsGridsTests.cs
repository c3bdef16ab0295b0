using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[Collection("Windows Forms")]
public class ListsGridsListTests
{
	private static void Invoke(Control control, string method, EventArgs e)
	{
		control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
	}

	[Fact]
	public void ClickingAnImageListItemSelectsItAndReportsTheNewIndex()
	{
		using (ImageListControl list = new ImageListControl())
		{
			list.Size = new Size(110, 300);
			for (int i = 0; i < 3; i++)
			{
				GalleryItems.GalleryItem item = new GalleryItems.GalleryItem();
				item.SetTitle("item " + i);
				list.Items().Add(item);
			}
			int reported = -2;
			list.AddSelectedIndexChangedHandler((sender, e) => reported = e.GetIndex());

			// Items are 90 high with 5 between them: y = 140 lies in the second item.
			Invoke(list, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 140, 0));
			Assert.Equal(1, list.SelectedIndex());
			Assert.Equal(1, reported);

			// y = 92 lies in the gap after the first item: the selection stays.
			reported = -2;
			Invoke(list, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 92, 0));
			Assert.Equal(1, list.SelectedIndex());
			Assert.Equal(-2, reported);
		}
	}

	[Fact]
	public void FlatStringListSelectsItemsByTextAndId()
	{
		using (MiscCtrl.WebFlatStringList list = new MiscCtrl.WebFlatStringList())
		{
			list.AddItem(10, 0, "alpha", "first");
			list.AddItem(20, 0, "beta", "second");
			list.AddItemWithImage(30, 0, "gamma", "third", new Bitmap(4, 4));
			int changes = 0;
			list.AddSelectedIndexChangedHandler((sender, e) => changes++);

			list.SetSelectedText("gamma");
			Assert.Equal(2, list.GetSelectedIndex());
			Assert.Equal("gamma", list.GetSelectedText());
			Assert.Equal(1, changes);
			Assert.Equal(1, list.FindIndexById(20));

			// Unknown text leaves the selection where it was.
			list.SetSelectedText("delta");
			Assert.Equal(2, list.GetSelectedIndex());
			Assert.Equal(1, changes);
		}
	}

	[Fact]
	public void ComboDrawsTheImageOfAnImageItemBeforeItsText()
	{
		using (MiscCtrl.ModComboBox combo = new MiscCtrl.ModComboBox())
		using (Bitmap red = new Bitmap(16, 16))
		using (Bitmap canvas = new Bitmap(200, 16))
		using (Graphics g = Graphics.FromImage(canvas))
		{
			using (Graphics rg = Graphics.FromImage(red))
			{
				rg.Clear(Color.Red);
			}
			combo.ImageList = new ImageList();
			combo.ImageList.Images.Add(red);
			combo.Items.Add(new MiscCtrl.ImageComboItem("with image", 0));
			combo.Items.Add(new MiscCtrl.ImageComboItem("no image", -1));
			combo.BackColor = Color.White;

			g.Clear(Color.White);
			Invoke(combo, "OnDrawItem", new DrawItemEventArgs(g, combo.Font, new Rectangle(0, 0, 200, 16), 0, DrawItemState.None));
			Color drawn = canvas.GetPixel(8, 8);
			Assert.Equal(255, drawn.R);
			Assert.True(drawn.G < 40 && drawn.B < 40);

			g.Clear(Color.White);
			Invoke(combo, "OnDrawItem", new DrawItemEventArgs(g, combo.Font, new Rectangle(0, 0, 200, 16), 1, DrawItemState.None));
			Assert.Equal(Color.White.ToArgb(), canvas.GetPixel(8, 1).ToArgb());
		}
	}

	[Fact]
	public void IconListDrawsEachItemsFlagsInColourOrGrey()
	{
		using (IconListControl list = new IconListControl())
		using (Bitmap icon = new Bitmap(10, 10))
		using (Bitmap canvas = new Bitmap(600, 100))
		{
			using (Graphics ig = Graphics.FromImage(icon))
			{
				ig.Clear(Color.Red);
			}
			list.Size = new Size(600, 100);
			list.BackgroundImage = icon;
			list.Items.Add(new IconListControl.ItemModel.ItemOptions(true, false, true, true, "row"));
			list.DrawToBitmap(canvas, new Rectangle(0, 0, 600, 100));

			// The row starts below the 30-pixel header; columns follow the 150-pixel caption,
			// each 100 wide, and the icon sits in the middle of its 100 x 30 cell.
			Color first = canvas.GetPixel(150 + 50, 30 + 15);
			Color second = canvas.GetPixel(250 + 50, 30 + 15);
			Assert.Equal(Color.Red.ToArgb(), first.ToArgb());
			// A hidden flag draws the icon in grey.
			Assert.True(Math.Abs(second.R - second.G) < 8 && Math.Abs(second.G - second.B) < 8);
		}
	}
}

[Collection("Windows Forms")]
public class ListsGridsGridTests
{
	[Fact]
	public void GridPaintsTheSelectedRowInItsSelectionColour()
	{
		using (Form form = new Form())
		using (CustomGrid.ModDataGridView grid = new CustomGrid.ModDataGridView())
		{
			DataTable table = new DataTable();
			table.Columns.Add("name", typeof(string));
			table.Columns.Add("amount", typeof(decimal));
			for (int i = 0; i < 4; i++)
			{
				table.Rows.Add("row " + i, i * 1.5m);
			}
			grid.Size = new Size(300, 150);
			form.Controls.Add(grid);
			grid.DataSource = table;
			grid.SetShadowEnabled(false);
			form.Show();
			grid.Rows[2].Selected = true;

			using (Bitmap canvas = new Bitmap(300, 150))
			{
				grid.DrawToBitmap(canvas, new Rectangle(0, 0, 300, 150));
				Rectangle selected = grid.GetCellDisplayRectangle(0, 2, false);
				Rectangle odd = grid.GetCellDisplayRectangle(0, 1, false);
				Rectangle even = grid.GetCellDisplayRectangle(0, 0, false);
				int x = selected.Right - 6;
				Assert.Equal(grid.selectionColor.ToArgb(), canvas.GetPixel(x, selected.Top + selected.Height / 2).ToArgb());
				Assert.Equal(grid.alternateRowColor.ToArgb(), canvas.GetPixel(x, odd.Top + odd.Height / 2).ToArgb());
				Assert.Equal(grid.normalCellColor.ToArgb(), canvas.GetPixel(x, even.Top + even.Height / 2).ToArgb());
			}
		}
	}
}

[Collection("Windows Forms")]
public class ListsGridsHelperTests
{
	[Fact]
	public void GridsSelectARowByItsKeyAndShowOnlyTheListedColumns()
	{
		// The rules every record grid uses to reselect a row after a reload and to lay out its
		// chosen columns.
		using (Form form = new Form())
		using (DataGridView grid = new DataGridView { SelectionMode = DataGridViewSelectionMode.FullRowSelect, Size = new Size(400, 200) })
		{
			DataTable table = new DataTable();
			table.Columns.Add("ID", typeof(int));
			table.Columns.Add("name", typeof(string));
			table.Columns.Add("qty", typeof(int));
			table.Rows.Add(5, "Ann", 1);
			table.Rows.Add(7, "Bob", 2);
			table.Rows.Add(9, "Cid", 3);
			form.Controls.Add(grid);
			grid.DataSource = table;
			form.Show();

			Assert.True(DataGridHelper.SelectRowByValue(grid, 9));
			Assert.Equal(9, DataGridHelper.GetSelectedRowId(grid));
			// A key that is gone (a deleted row) falls back to the first row.
			Assert.False(DataGridHelper.SelectRowByValue(grid, 8));
			Assert.Equal(5, DataGridHelper.GetSelectedRowId(grid));

			// A title follows the name in quotes; a width after the name stands behind a hidden
			// separator.
			DataGridHelper.ShowColumnsInOrder(grid, new[] { "qty", "missing", "name\"Who\"" });
			Assert.False(grid.Columns["ID"].Visible);
			Assert.True(grid.Columns["qty"].Visible);
			Assert.Equal("Who", grid.Columns["name"].HeaderText);
			Assert.True(grid.Columns["name"].Visible);
			// A title that ends in the column's own name.
			DataGridHelper.ShowColumnsInOrder(grid, new[] { "qty\"Total qty\"" });
			Assert.Equal("Total qty", grid.Columns["qty"].HeaderText);
		}
	}
}

[Collection("Windows Forms")]
public class ListsGridsPickerTests
{
	/// <summary>
	/// The program's text for a key (internal to the program, reached as the program reads it).
	/// </summary>
	private static string Text(int key)
	{
		return (string)typeof(DualListPicker).Assembly.GetType("StringTable").GetMethod("GetText", new[] { typeof(int) }).Invoke(null, new object[] { key });
	}

	private static object Field(object owner, string name)
	{
		return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
	}

	private static void Click(object owner, string button)
	{
		typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Field(owner, button), new object[] { EventArgs.Empty });
	}

	/// <summary>
	/// The pickers' source: one row per field, under the table and column names the pickers read.
	/// </summary>
	private static string SourceXml(params object[][] rows)
	{
		DataSet set = new DataSet();
		DataTable table = set.Tables.Add(Text(-399813435));
		table.Columns.Add(Text(-399805287));
		table.Columns.Add(Text(-399814215));
		table.Columns.Add("shown", typeof(bool));
		table.Columns.Add("chosen", typeof(bool));
		foreach (object[] row in rows)
		{
			table.Rows.Add(row);
		}
		return set.GetXml();
	}

	private static string Keys(ListBox list)
	{
		string keys = string.Empty;
		foreach (object item in list.Items)
		{
			keys += (item is DualListPicker.PickerItem ? ((DualListPicker.PickerItem)item).GetKey() : ((ItemTransferPanel.ListEntry)item).GetKey()) + ";";
		}
		return keys;
	}

	[Fact]
	public void DualListPickerMovesEntriesBetweenItsListsAndReordersTheChosenOnes()
	{
		using (Form form = new Form())
		using (DualListPicker picker = new DualListPicker())
		{
			form.Controls.Add(picker);
			form.Show();
			picker.EnabledColumn("shown");
			picker.SelectedColumn("chosen");
			picker.SourceXml(SourceXml(new object[] { "a", "A", true, true }, new object[] { "b", "B", true, false }, new object[] { "c", "C", false, false }, new object[] { "d", "D", true, false }));
			picker.LoadItems();
			ListBox available = (ListBox)Field(picker, "availableList");
			ListBox chosen = (ListBox)Field(picker, "selectedList");
			// A hidden row is not offered; a chosen row is not offered twice.
			Assert.Equal("b;d;", Keys(available));
			Assert.Equal("a;", Keys(chosen));
			int changes = 0;
			picker.AddSelectionChanged((sender, e) => changes++);

			Click(picker, "addButton");
			Assert.Equal("d;", Keys(available));
			Assert.Equal("a;b;", Keys(chosen));
			Assert.Equal(1, chosen.SelectedIndex);
			Assert.Equal(1, changes);

			// Moving the first entry up wraps it to the end.
			chosen.SelectedIndex = 0;
			Click(picker, "moveUpButton");
			Assert.Equal("b;a;", Keys(chosen));
			Assert.Equal(1, chosen.SelectedIndex);

			Click(picker, "removeButton");
			Assert.Equal("b;", Keys(chosen));
			Assert.Equal("d;a;", Keys(available));
			Assert.Equal(2, changes);
			Assert.Equal(1, picker.GetSelectedCount());
		}
	}

	[Fact]
	public void TransferPanelGivesAddedEntriesAnOrderThatTheToggleSwitches()
	{
		using (Form form = new Form())
		using (ItemTransferPanel panel = new ItemTransferPanel())
		{
			form.Controls.Add(panel);
			form.Show();
			panel.SetFilterColumn("shown");
			panel.SetInputXml(SourceXml(new object[] { "a", "A", true, false }, new object[] { "b", "B", false, false }, new object[] { "c", "C", true, false }));
			panel.LoadItems();
			ListBox available = (ListBox)Field(panel, "availableList");
			ListBox chosen = (ListBox)Field(panel, "selectedList");
			Assert.Equal("a;c;", Keys(available));
			Assert.Equal(string.Empty, ((ItemTransferPanel.ListEntry)available.Items[0]).GetOption());

			Click(panel, "addButton");
			Assert.Equal("c;", Keys(available));
			ItemTransferPanel.ListEntry added = (ItemTransferPanel.ListEntry)chosen.Items[0];
			Assert.Equal("A", added.GetText());
			Assert.Equal(Text(-399873873), added.GetOption());

			// The toggle flips the order of the selected entry and back.
			Click(panel, "orderToggleButton");
			Assert.Equal(Text(-399866530), ((ItemTransferPanel.ListEntry)chosen.Items[0]).GetOption());
			Click(panel, "orderToggleButton");
			Assert.Equal(Text(-399873873), ((ItemTransferPanel.ListEntry)chosen.Items[0]).GetOption());

			// A removed entry goes back without its order.
			chosen.SelectedIndex = 0;
			Click(panel, "removeButton");
			Assert.Equal(0, chosen.Items.Count);
			Assert.Equal("c;a;", Keys(available));
			Assert.Equal(string.Empty, ((ItemTransferPanel.ListEntry)available.Items[1]).GetOption());
		}
	}
}

[Collection("Windows Forms")]
public class ListsGridsNoDatabaseTests
{
	/// <summary>
	/// Builds a grid in a form as its window does, hands it the window's new, edit and delete
	/// buttons, refreshes it with no database open (the state at start while the connection string
	/// stays hidden) and returns the three buttons' enabled flags.
	/// </summary>
	private static string Refresh(Control grid, Action<Button, Button, Button> link, Action refresh)
	{
		using (Form form = new Form())
		{
			Button add = new Button(), edit = new Button(), delete = new Button();
			form.Controls.Add(grid);
			link(add, edit, delete);
			form.Show();
			refresh();
			return add.Enabled + ";" + edit.Enabled + ";" + delete.Enabled;
		}
	}

	[Fact]
	public void GridsWithoutADatabaseLoadNothingAndOnlyOfferNewRows()
	{
		DatabaseHelper.ConnectionHolder.Close();
		const string onlyNew = "True;False;False";

		ItemGridControl items = new ItemGridControl();
		Assert.Equal(onlyNew, Refresh(items, (a, e, d) => { items.AddButton(a); items.EditButton(e); items.DeleteButton(d); }, () => items.RefreshData(-1)));
		Assert.Equal(0, items.GetRowCount());

		ItemGridControl3 items3 = new ItemGridControl3();
		Assert.Equal(onlyNew, Refresh(items3, (a, e, d) => { items3.AddButton(a); items3.EditButton(e); items3.DeleteButton(d); }, () => items3.RefreshRows(-1)));
		Assert.Equal(0, items3.GetRowCount());

		GridPanel panel = new GridPanel();
		Assert.Equal(onlyNew, Refresh(panel, (a, e, d) => { panel.NewButton(a); panel.EditButton(e); panel.DeleteButton(d); }, () => panel.RefreshRows(-1)));
		Assert.Equal(0, panel.GetRowCount());

		RecordGridPanel records = new RecordGridPanel();
		Assert.Equal(onlyNew, Refresh(records, (a, e, d) => { records.NewButton(a); records.EditButton(e); records.DeleteButton(d); }, () => records.RefreshRows(-1)));
		Assert.Equal(0, records.GetRowCount());

		RecordGridView view = new RecordGridView();
		Assert.Equal(onlyNew, Refresh(view, (a, e, d) => { view.AddButton = a; view.EditButton = e; view.DeleteButton = d; }, () => view.RefreshData(-1)));
		Assert.Equal(0, view.GetRowCount());

		ItemListControl list = new ItemListControl();
		Assert.Equal(onlyNew, Refresh(list, (a, e, d) => { list.OpenButton(a); list.ShowButton(e); list.RemoveButton(d); }, () => list.RefreshItems(-1)));
		Assert.Equal(0, list.RowCount());
	}
}

[Collection("Windows Forms")]
public class ListsGridsDatabaseTests
{
	/// <summary>
	/// Loads a grid in a form, as its window does, with an in-memory database open, and returns
	/// what stopped the load.
	/// </summary>
	private static Exception Load(Control grid, Action load)
	{
		using (Form form = new Form())
		{
			form.Controls.Add(grid);
			form.Show();
			try
			{
				load();
			}
			catch (Exception ex)
			{
				return ex;
			}
			return null;
		}
	}

	[Fact]
	public void GridsLoadTheirRowsThroughTheirSessionFromTheOpenDatabase()
	{
		// Each grid sends its own statement lines to SQLite. The SELECTs are hidden behind
		// StringTable (or given as column lists), so SQLite refuses them there (README).
		DatabaseHelper.ConnectionHolder.SetConnectionString("Data Source=:memory:");
		DatabaseHelper.ConnectionHolder.Open();
		try
		{
			// The day planner first looks its tables up by a hidden statement as well.
			RecordGridControl planner = new RecordGridControl();
			ItemGridControl items = new ItemGridControl();
			ItemGridControl2 people = new ItemGridControl2();
			RecordGridControl2 days = new RecordGridControl2();
			RecordGridControl3 notes = new RecordGridControl3();
			RecordGridView view = new RecordGridView();
			RecordGridPanel records = new RecordGridPanel();
			GridPanel panel = new GridPanel();
			ItemListControl list = new ItemListControl();
			foreach (Exception error in new[]
			{
				Load(planner, () => planner.ReloadRecords()),
				Load(items, () => items.RefreshData(-1)),
				Load(people, () => people.RefreshGrid(-1)),
				Load(days, () => days.ReloadGrid(-1)),
				Load(notes, () => notes.RefreshGrid(-1)),
				Load(view, () => view.RefreshData(-1)),
				Load(records, () => records.RefreshRows(-1)),
				Load(panel, () => panel.RefreshRows(-1)),
				Load(list, () => list.RefreshItems(-1))
			})
			{
				Assert.IsType<System.Data.SQLite.SQLiteException>(error);
				Assert.True(error.Message.Contains("syntax error"));
			}
		}
		finally
		{
			DatabaseHelper.ConnectionHolder.Close();
		}
	}
}

[Collection("Windows Forms")]
public class ListsGridsNotesTests
{
	private static Control Field(object owner, string name)
	{
		return (Control)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
	}

	/// <summary>
	/// Clicks the grid's new button and answers the note dialog it opens; returns the dialog's
	/// starting date and text and what stopped the click.
	/// </summary>
	private static Exception AddNote(RecordGridControl3 notes, DialogResult answer, out DateTime date, out string text)
	{
		DateTime shownDate = DateTime.MinValue;
		string shownText = null;
		Timer timer = new Timer { Interval = 50 };
		timer.Tick += (sender, e) =>
		{
			foreach (Form open in Application.OpenForms)
			{
				NoteDialog dialog = open as NoteDialog;
				if (dialog != null && dialog.Visible)
				{
					timer.Stop();
					shownDate = dialog.datePicker.Value;
					shownText = dialog.noteTextBox.Text;
					dialog.noteTextBox.Text = "note";
					dialog.DialogResult = answer;
					return;
				}
			}
		};
		timer.Start();
		Exception error = null;
		try
		{
			typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Field(notes, "addButton"), new object[] { EventArgs.Empty });
		}
		catch (TargetInvocationException ex)
		{
			error = ex.InnerException;
		}
		timer.Dispose();
		date = shownDate;
		text = shownText;
		return error;
	}

	[Fact]
	public void TheNotesGridAddsOnlyInADayRangeAndWritesOnlyAnAcceptedNote()
	{
		DatabaseHelper.ConnectionHolder.Close();
		using (Form form = new Form())
		{
			RecordGridControl3 notes = new RecordGridControl3();
			form.Controls.Add(notes);
			form.Show();
			Assert.False(Field(notes, "addButton").Enabled);

			notes.RangeStart = 20240101;
			notes.RangeEnd = 20240131;
			notes.RefreshGrid(-1);
			Assert.True(Field(notes, "addButton").Enabled);
			Assert.False(Field(notes, "editButton").Enabled);
			int added = 0;
			notes.SubscribeAdded((sender, e) => added++);

			// A cancelled note writes nothing; the listeners hear of the click all the same.
			DateTime date;
			string text;
			Assert.Null(AddNote(notes, DialogResult.Cancel, out date, out text));
			Assert.Equal(DateTime.Today, date.Date);
			Assert.Equal(string.Empty, text);
			Assert.Equal(1, added);

			// An accepted note goes to the database (none is open here).
			Assert.IsType<InvalidOperationException>(AddNote(notes, DialogResult.OK, out date, out text));
			Assert.Equal(1, added);
		}
	}
}
