using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

/// <summary>
/// List of the stored badge entries (the table that EntryEditorForm edits and BadgeHelper writes),
/// one row per entry, showing the columns given to SetColumns. Ids are the entries' row ids; -1
/// means no entry. A selection made by the user or by SelectById raises ListChanging and then
/// ListChanged; a click on an entry or the Return key also calls the selection callback.
/// </summary>
public sealed class ChoiceList : UserControl
{
	public delegate void ListChangedHandler(object sender, ChoiceEventArgs e);

	public delegate void ListChangingHandler(object sender, ChoiceEventArgs e);

	public delegate void SelectionCallback(object sender, ChoiceEventArgs e);

	public sealed class ChoiceEventArgs : EventArgs
	{
		private readonly int id;

		public ChoiceEventArgs(int id)
		{
			this.id = id;
		}

		public int GetId()
		{
			return id;
		}
	}

	private readonly TextBox searchBox = new TextBox();
	private readonly DataGridView grid = new DataGridView();
	private DataTable items;
	private string displayColumn = string.Empty;
	private string[] columns = new string[0];
	private Control addButton;
	private Control editButton;
	private Control deleteButton;
	private ToolStripMenuItem addMenuItem;
	private ToolStripMenuItem editMenuItem;
	private bool showCheckBoxes;
	private int itemHeight = 20;
	private ListChangedHandler listChanged;
	private ListChangingHandler listChanging;
	private SelectionCallback selectionCallback;

	public ChoiceList()
	{
		grid.Dock = DockStyle.Fill;
		grid.AllowUserToAddRows = false;
		grid.AllowUserToDeleteRows = false;
		grid.AllowUserToResizeRows = false;
		grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
		grid.BackgroundColor = Color.White;
		grid.BorderStyle = BorderStyle.None;
		grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
		grid.MultiSelect = false;
		grid.RowHeadersVisible = false;
		grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		grid.CellMouseClick += OnGridCellMouseClick;
		grid.KeyUp += OnGridKeyUp;
		grid.MouseLeave += OnGridMouseLeave;
		searchBox.Dock = DockStyle.Top;
		searchBox.Visible = false;
		searchBox.TextChanged += OnSearchTextChanged;
		Controls.Add(grid);
		Controls.Add(searchBox);
	}

	public void SetDisplayColumn(string value) { displayColumn = value; }
	public void SetColumns(string[] value) { columns = value; }
	public void SetAddButton(Control value) { addButton = value; }
	public void SetEditButton(Control value) { editButton = value; UpdateButtons(); }
	public void SetDeleteButton(Control value) { deleteButton = value; UpdateButtons(); }
	public void SetAddMenuItem(ToolStripMenuItem value) { addMenuItem = value; }
	public void SetEditMenuItem(ToolStripMenuItem value) { editMenuItem = value; UpdateButtons(); }
	public void SetShowCheckBoxes(bool value) { showCheckBoxes = value; }
	public void SetShowGridLines(bool value) { grid.CellBorderStyle = value ? DataGridViewCellBorderStyle.Single : DataGridViewCellBorderStyle.None; }
	public void SetMultiSelect(bool value) { grid.MultiSelect = value; }
	public void SetShowSearch(bool value) { searchBox.Visible = value; }
	public void SetItemFont(Font value) { grid.DefaultCellStyle.Font = value; searchBox.Font = value; }
	public void SetHeaderFont(Font value) { grid.ColumnHeadersDefaultCellStyle.Font = value; }
	public void SetHeaderHeight(int value) { grid.ColumnHeadersHeight = value; }

	public void SetItemHeight(int value)
	{
		itemHeight = value;
		grid.RowTemplate.Height = value;
		foreach (DataGridViewRow row in grid.Rows)
		{
			row.Height = value;
		}
	}

	/// <summary>
	/// Selects the row at this position, or none for -1 or a position past the end; no event is
	/// raised.
	/// </summary>
	public void SetSelectedIndex(int value)
	{
		grid.ClearSelection();
		if (value > -1 && value < grid.Rows.Count)
		{
			grid.Rows[value].Selected = true;
		}
		UpdateButtons();
	}

	/// <summary>
	/// Rebuilds the list from the entries table; does nothing in the designer or while the shared
	/// connection is closed.
	/// </summary>
	public void LoadItems()
	{
		if (DesignMode || !DatabaseHelper.ConnectionHolder.IsOpen())
		{
			return;
		}
		SQLiteDataAdapter adapter = new SQLiteDataAdapter("SELECT * FROM \"" + StringTable.GetText(-399784452).Replace("\"", "\"\"") + "\"", DatabaseHelper.ConnectionHolder.Connection);
		items = new DataTable();
		adapter.Fill(items);
		adapter.Dispose();
		grid.Columns.Clear();
		grid.DataSource = items;
		foreach (DataGridViewColumn column in grid.Columns)
		{
			column.ReadOnly = true;
			column.Visible = Array.IndexOf(columns, column.Name) > -1 || (columns.Length == 0 && column.Name == displayColumn);
		}
		if (showCheckBoxes)
		{
			grid.Columns.Insert(0, new DataGridViewCheckBoxColumn());
			grid.Columns[0].FillWeight = 10;
		}
		SetItemHeight(itemHeight);
		OnSearchTextChanged(searchBox, EventArgs.Empty);
		grid.ClearSelection();
		UpdateButtons();
	}

	/// <summary>
	/// Reloads the list, selects the entry with this id (none for -1 or an id not in the list) and
	/// raises ListChanging and ListChanged with the id now selected.
	/// </summary>
	public void SelectById(int id)
	{
		LoadItems();
		MoveToItem(id);
		RaiseSelection(GetSelectedId());
	}

	/// <summary>
	/// Selects the entry with this id without reloading and without raising an event.
	/// </summary>
	public void MoveToItem(int id)
	{
		grid.ClearSelection();
		foreach (DataGridViewRow row in grid.Rows)
		{
			if (RowId(row) == id)
			{
				row.Selected = true;
				if (FirstVisibleColumn() > -1)
				{
					grid.CurrentCell = row.Cells[FirstVisibleColumn()];
				}
				break;
			}
		}
		UpdateButtons();
	}

	public int GetSelectedId()
	{
		if (grid.SelectedRows.Count == 0)
		{
			return -1;
		}
		return RowId(grid.SelectedRows[0]);
	}

	public void AddListChangedHandler(ListChangedHandler handler) { listChanged = (ListChangedHandler)Delegate.Combine(listChanged, handler); }
	public void RemoveListChangedHandler(ListChangedHandler handler) { listChanged = (ListChangedHandler)Delegate.Remove(listChanged, handler); }
	public void AddListChangingHandler(ListChangingHandler handler) { listChanging = (ListChangingHandler)Delegate.Combine(listChanging, handler); }
	public void RemoveListChangingHandler(ListChangingHandler handler) { listChanging = (ListChangingHandler)Delegate.Remove(listChanging, handler); }

	// The same members under the names PopupSelectorForm calls them by.

	/// <summary>
	/// Sets the method called when the user picks an entry with a click or the Return key.
	/// </summary>
	public void SetSelectionCallback(SelectionCallback value) { selectionCallback = value; }

	/// <summary>
	/// Height of one entry row.
	/// </summary>
	public int GetItemHeight() { return itemHeight; }

	/// <summary>
	/// Number of entries the list shows.
	/// </summary>
	public int GetItemCount() { return grid.Rows.Count; }

	private int RowId(DataGridViewRow row)
	{
		DataRowView item = row.DataBoundItem as DataRowView;
		if (item == null || item[StringTable.GetText(-399807019)] == DBNull.Value)
		{
			return -1;
		}
		return Convert.ToInt32(item[StringTable.GetText(-399807019)]);
	}

	private int FirstVisibleColumn()
	{
		foreach (DataGridViewColumn column in grid.Columns)
		{
			if (column.Visible)
			{
				return column.Index;
			}
		}
		return -1;
	}

	private void UpdateButtons()
	{
		bool hasSelection = grid.SelectedRows.Count > 0;
		if (editButton != null) editButton.Enabled = hasSelection;
		if (deleteButton != null) deleteButton.Enabled = hasSelection;
		if (editMenuItem != null) editMenuItem.Enabled = hasSelection;
	}

	private void RaiseSelection(int id)
	{
		UpdateButtons();
		if (listChanging != null)
		{
			listChanging(this, new ChoiceEventArgs(id));
		}
		if (listChanged != null)
		{
			listChanged(this, new ChoiceEventArgs(id));
		}
	}

	private void RaisePicked()
	{
		int id = GetSelectedId();
		RaiseSelection(id);
		if (selectionCallback != null)
		{
			selectionCallback(this, new ChoiceEventArgs(id));
		}
	}

	private void OnGridCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
	{
		if (e.RowIndex > -1)
		{
			RaisePicked();
		}
	}

	/// <summary>
	/// The grid covers the list, so the mouse leaving the grid outside the list's bounds is the
	/// mouse leaving the list.
	/// </summary>
	private void OnGridMouseLeave(object sender, EventArgs e)
	{
		if (!ClientRectangle.Contains(PointToClient(MousePosition)))
		{
			OnMouseLeave(e);
		}
	}

	private void OnGridKeyUp(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Return)
		{
			RaisePicked();
		}
		else if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown || e.KeyCode == Keys.Home || e.KeyCode == Keys.End)
		{
			RaiseSelection(GetSelectedId());
		}
	}

	/// <summary>
	/// Shows only the entries whose display column contains the search text; LIKE's wildcard and
	/// bracket characters in the text are matched as themselves.
	/// </summary>
	private void OnSearchTextChanged(object sender, EventArgs e)
	{
		if (items == null || !items.Columns.Contains(displayColumn))
		{
			return;
		}
		StringBuilder pattern = new StringBuilder();
		foreach (char c in searchBox.Text)
		{
			if (c == '*' || c == '%' || c == '[' || c == ']')
			{
				pattern.Append('[').Append(c).Append(']');
			}
			else if (c == '\'')
			{
				pattern.Append("''");
			}
			else
			{
				pattern.Append(c);
			}
		}
		items.DefaultView.RowFilter = searchBox.Text.Length == 0 ? string.Empty : "[" + displayColumn.Replace("]", "\\]") + "] LIKE '%" + pattern + "%'";
	}
}
