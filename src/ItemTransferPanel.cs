/*
 * Fills a left list from rows of an input XML dataset and a right list from a previously built
 * output XML string, then lets the user move entries between them, reorder the right list and
 * switch a per-entry option. Callers set the input XML, and optionally the filter column and
 * output XML, before calling LoadItems, which rebuilds both lists. BuildOutputXml later turns the
 * right list, in display order, into a new output XML string that the caller reads back with
 * GetOutputXml. Every list change ends in UpdateButtons, which enables only the buttons whose
 * handlers have an entry to act on.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;
using System.Xml;

public sealed partial class ItemTransferPanel : System.Windows.Forms.UserControl
{
	public sealed partial class ListEntry
	{
		/// <summary>
		/// Identifies the entry; LoadItems, FindDisplayText and RemoveDuplicates match entries by
		/// this value, and BuildOutputXml writes it out.
		/// </summary>
		private string key = string.Empty;

		private string text = string.Empty;

		/// <summary>
		/// Empty for entries in the left list; entries in the right list hold one of two table
		/// strings, set by AddButton_Click and OrderToggleButton_Click.
		/// </summary>
		private string option = string.Empty;

		public ListEntry(string key, string text, string option)
		{
			this.key = key;
			this.text = text;
			this.option = option;
		}

		public override string ToString()
		{
			// With an empty option the display is the plain text. Otherwise a prefix, one of two
			// labels and a closing string are appended; the label depends on whether the option
			// equals one specific table string. These two labels are also the toggle button's
			// normal and alternate tooltip texts, and SelectedList_SelectedIndexChanged searches
			// this output to set the toggle state.
			return this.GetText() + ((this.GetOption() != string.Empty) ? (StringTable.GetText(-399812819) + ((this.GetOption() == StringTable.GetText(-399866530)) ? StringTable.GetText(-399866589) : StringTable.GetText(-399866541)) + StringTable.GetText(-399804914)) : string.Empty);
		}
	}

	public delegate void ChangedHandler(object sender, EventArgs e);

	/// <summary>
	/// Multicast delegate built by Delegate.Combine and Delegate.Remove; it is null when no handler
	/// is attached, so RaiseChanged tests it before invoking.
	/// </summary>
	private ItemTransferPanel.ChangedHandler changedHandler;

	private Type valueType = typeof(string);

	/// <summary>
	/// Names a column in the input rows whose value is converted to a boolean; an empty string
	/// turns the filter off in LoadItems.
	/// </summary>
	private string filterColumn = StringTable.GetText(-399815387);

	/// <summary>
	/// Written by BuildOutputXml; if it is non-empty when LoadItems runs, it is parsed to restore
	/// the right list.
	/// </summary>
	private string outputXml = string.Empty;

	private string inputXml = string.Empty;

	private IContainer components;

	private ListBox selectedList;

	private ListBox availableList;

	private Label availableLabel;

	private Label selectedLabel;

	private GlowButton moveUpButton;

	private GlowButton moveDownButton;

	private GlowButton addButton;

	private ToolTip toolTip;

	private GlowButton removeButton;

	private GlowButton removeAllButton;

	private GlowButton orderToggleButton;

	public void AddChangedHandler(ItemTransferPanel.ChangedHandler handler)
	{
		this.changedHandler = (ItemTransferPanel.ChangedHandler)Delegate.Combine(this.changedHandler, handler);
	}

	public void RemoveChangedHandler(ItemTransferPanel.ChangedHandler handler)
	{
		this.changedHandler = (ItemTransferPanel.ChangedHandler)Delegate.Remove(this.changedHandler, handler);
	}

	protected void RaiseChanged(EventArgs e)
	{
		if (this.changedHandler != null)
		{
			this.changedHandler(this, e);
		}
	}

	public string GetFilterColumn()
	{
		return this.filterColumn;
	}

	public void SetFilterColumn(string value)
	{
		this.filterColumn = value;
	}

	public string GetOutputXml()
	{
		return this.outputXml;
	}

	public void SetOutputXml(string value)
	{
		this.outputXml = value;
	}

	public string GetInputXml()
	{
		return this.inputXml;
	}

	public void SetInputXml(string value)
	{
		this.inputXml = value;
	}

	public ItemTransferPanel()
	{
		this.InitializeComponent();
		// Double buffering with ResizeRedraw makes the whole control repaint on every size change,
		// which goes with ArrangeLayout running on Resize.
		this.SetStyle(ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
	}

	private void Panel_Load(object sender, EventArgs e)
	{
		// The designer positions are replaced here by positions computed from the actual size.
		// UpdateButtons then sets the enabled states before the user can click anything.
		this.ArrangeLayout();
		this.UpdateButtons();
	}

	private void Panel_Resize(object sender, EventArgs e)
	{
		this.ArrangeLayout();
	}

	/// <summary>
	/// Splits the width between the two lists around the button column. At the designer size of 745
	/// with a 50-wide add button, each list is (745-50-40)/2 = 327 wide. The buttons start at 347,
	/// the right list at 745-327 = 418, and both lists are 180-20 = 160 high.
	/// </summary>
	private void ArrangeLayout()
	{
		this.availableLabel.Top = 5;
		this.availableLabel.Left = 0;
		this.availableList.Top = this.availableLabel.Top + 15;
		this.availableList.Left = 0;
		this.availableList.Width = (base.Width - this.addButton.Width - 40) / 2;
		this.availableList.Height = base.Height - this.availableList.Top;
		this.addButton.Top = this.availableLabel.Top + 30;
		this.addButton.Left = this.availableList.Left + this.availableList.Width + 20;
		this.removeButton.Top = this.addButton.Top + 25;
		this.removeButton.Left = this.addButton.Left;
		this.removeAllButton.Top = this.removeButton.Top + 30;
		this.removeAllButton.Left = this.addButton.Left;
		this.selectedLabel.Top = this.availableLabel.Top;
		this.selectedLabel.Left = base.Width - this.availableList.Width;
		this.selectedList.Top = this.availableLabel.Top + 15;
		this.selectedList.Left = base.Width - this.availableList.Width;
		this.selectedList.Width = this.availableList.Width;
		this.selectedList.Height = this.availableList.Height;
		this.moveUpButton.Top = 2;
		// Places the move buttons at the right edge: move-down at 745-18 = 727, move-up at
		// 727-18-1 = 708, and the toggle 5 pixels left of that, at 685.
		this.moveUpButton.Left = base.Width - this.moveUpButton.Width - this.moveDownButton.Width - 1;
		this.moveDownButton.Top = this.moveUpButton.Top;
		this.moveDownButton.Left = base.Width - this.moveDownButton.Width;
		this.orderToggleButton.Top = 2;
		this.orderToggleButton.Left = this.moveUpButton.Left - this.orderToggleButton.Width - 5;
	}

	private void UpdateButtons()
	{
		// Remove, remove-all and the toggle need a selected right entry. Remove-all therefore
		// stays disabled while the right list has items but none is selected.
		if (this.selectedList.Items.Count == 0 || this.selectedList.SelectedItem == null)
		{
			this.removeButton.Enabled = false;
			this.removeAllButton.Enabled = false;
			this.orderToggleButton.Enabled = false;
		}
		else
		{
			this.removeButton.Enabled = true;
			this.removeAllButton.Enabled = true;
			this.orderToggleButton.Enabled = true;
		}
		// Reordering needs a selection and at least two entries.
		if (this.selectedList.Items.Count > 1 && this.selectedList.SelectedItem != null)
		{
			this.moveUpButton.Enabled = true;
			this.moveDownButton.Enabled = true;
		}
		else
		{
			this.moveUpButton.Enabled = false;
			this.moveDownButton.Enabled = false;
		}
		if (this.availableList.Items.Count == 0 || this.availableList.SelectedItem == null)
		{
			this.addButton.Enabled = false;
			return;
		}
		this.addButton.Enabled = true;
	}

	public void LoadItems()
	{
		// Both lists are cleared and rebuilt, so calling this again discards whatever the user has
		// moved.
		this.availableList.Items.Clear();
		DataSet ds = new DataSet();
		XmlTextReader in_XmlReader = new XmlTextReader(new StringReader(this.GetInputXml()));
		// With a null resolver, external references in the input are not fetched while it is read.
		in_XmlReader.XmlResolver = null;
		ds.ReadXml(in_XmlReader);
		// The named table must exist in the parsed dataset; otherwise the Tables indexer returns
		// null and the row count throws.
		for (int i = 0; i <= ds.Tables[StringTable.GetText(-399813435)].Rows.Count - 1; i++)
		{
			// A row is kept when no filter column is set or when its value converts to true; a
			// filter column missing from the table throws.
			if (this.GetFilterColumn() == string.Empty || Convert.ToBoolean(ds.Tables[StringTable.GetText(-399813435)].Rows[i][this.GetFilterColumn()]))
			{
				// The display text goes through ResolveDisplayText, which may run a database query
				// for each row.
				this.availableList.Items.Add(new ItemTransferPanel.ListEntry(ds.Tables[StringTable.GetText(-399813435)].Rows[i][StringTable.GetText(-399805287)].ToString(), this.ResolveDisplayText(ds.Tables[StringTable.GetText(-399813435)].Rows[i][StringTable.GetText(-399814215)].ToString()), string.Empty));
			}
		}
		this.availableList.Update();
		ds.Dispose();
		this.selectedList.Items.Clear();
		if (this.GetOutputXml() != string.Empty)
		{
			XmlDocument xmlDocument = new XmlDocument();
			XmlTextReader in_XmlReader2 = new XmlTextReader(new StringReader(this.GetOutputXml()));
			in_XmlReader2.XmlResolver = null;
			xmlDocument.Load(in_XmlReader2);
			// Each child name selects one saved entry; two paths are built from it to read that
			// entry's key and option.
			if (XmlHelper.GetChildNames(xmlDocument, StringTable.GetText(-399818678)) != null)
			{
				string[] array = XmlHelper.GetChildNames(xmlDocument, StringTable.GetText(-399818678));
				for (int j = 0; j < array.Length; j++)
				{
					string text = array[j];
					string text2 = XmlHelper.GetValue(xmlDocument, string.Concat(new string[]
					{
						StringTable.GetText(-399818671),
						text,
						StringTable.GetText(-399818700)
					}));
					string text3 = XmlHelper.GetValue(xmlDocument, StringTable.GetText(-399818671) + text + StringTable.GetText(-399781615));
					// Display text comes from the already filled left list by key, so this must
					// run before RemoveDuplicates removes those entries. A key not found there
					// gives empty text.
					this.selectedList.Items.Add(new ItemTransferPanel.ListEntry(text2, this.FindDisplayText(this.availableList, text2), text3));
				}
			}
		}
		// Keys now shown on the right are removed from the left, and the first entry of each
		// non-empty list is selected.
		this.RemoveDuplicates(this.selectedList, this.availableList);
	}

	public void BuildOutputXml()
	{
		// Output is an opening string, then one element per right entry with its 1-based position,
		// key and option, then a closing string. Three entries get positions 1, 2 and 3, in
		// display order.
		this.SetOutputXml(StringTable.GetText(-399813461));
		for (int i = 0; i <= this.selectedList.Items.Count - 1; i++)
		{
			string text = ((ItemTransferPanel.ListEntry)this.selectedList.Items[i]).GetKey();
			string text2 = ((ItemTransferPanel.ListEntry)this.selectedList.Items[i]).GetOption();
			string text3 = this.GetOutputXml();
			this.SetOutputXml(string.Concat(new string[]
			{
				text3,
				StringTable.GetText(-399813446),
				(i + 1).ToString(),
				StringTable.GetText(-399813503),
				text,
				StringTable.GetText(-399866611),
				text2,
				StringTable.GetText(-399866601)
			}));
		}
		this.SetOutputXml(this.GetOutputXml() + StringTable.GetText(-399813597));
	}

	private void AddButton_Click(object sender, EventArgs e)
	{
		// New right entries get the same default option that the checked toggle sets, and the new
		// entry is selected. Only the enabled add button reaches this, so a left selection exists.
		this.selectedList.Items.Add(new ItemTransferPanel.ListEntry(((ItemTransferPanel.ListEntry)this.availableList.Items[this.availableList.SelectedIndex]).GetKey(), ((ItemTransferPanel.ListEntry)this.availableList.Items[this.availableList.SelectedIndex]).GetText(), StringTable.GetText(-399873873)));
		this.selectedList.SelectedIndex = this.selectedList.Items.Count - 1;
		int selectedIndex = this.availableList.SelectedIndex;
		this.availableList.Items.RemoveAt(selectedIndex);
		// Keeps a neighbouring selection. Removing index 1 of 5 leaves 4 items and selects index
		// 1. Removing index 4 selects index 3. An emptied list gets -1, which clears the
		// selection.
		if (selectedIndex < this.availableList.Items.Count - 1)
		{
			this.availableList.SelectedIndex = selectedIndex;
		}
		else
		{
			this.availableList.SelectedIndex = this.availableList.Items.Count - 1;
		}
		this.UpdateButtons();
	}

	private void RemoveButton_Click(object sender, EventArgs e)
	{
		// The entry goes back to the end of the left list with its option dropped.
		this.availableList.Items.Add(new ItemTransferPanel.ListEntry(((ItemTransferPanel.ListEntry)this.selectedList.Items[this.selectedList.SelectedIndex]).GetKey(), ((ItemTransferPanel.ListEntry)this.selectedList.Items[this.selectedList.SelectedIndex]).GetText(), string.Empty));
		this.availableList.SelectedIndex = this.availableList.Items.Count - 1;
		int selectedIndex = this.selectedList.SelectedIndex;
		this.selectedList.Items.RemoveAt(selectedIndex);
		if (this.selectedList.Items.Count > 0)
		{
			// Keeps the selection at the same index, clamped to the last item. Removing index 2 of
			// 3 selects index 1.
			if (selectedIndex > this.selectedList.Items.Count - 1)
			{
				this.selectedList.SelectedIndex = this.selectedList.Items.Count - 1;
			}
			else
			{
				this.selectedList.SelectedIndex = selectedIndex;
			}
		}
		this.UpdateButtons();
	}

	private void RemoveAllButton_Click(object sender, EventArgs e)
	{
		// Nothing changes unless the user answers Yes.
		if (MessageBox.Show(StringTable.GetText(-399866698), StringTable.GetText(-399807172), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
		{
			for (int i = 0; i <= this.selectedList.Items.Count - 1; i++)
			{
				// Entries are appended in right-list order with options dropped, and the right
				// list is cleared only after all of them are copied.
				this.availableList.Items.Add(new ItemTransferPanel.ListEntry(((ItemTransferPanel.ListEntry)this.selectedList.Items[i]).GetKey(), ((ItemTransferPanel.ListEntry)this.selectedList.Items[i]).GetText(), string.Empty));
			}
			if (this.availableList.Items.Count > 0)
			{
				this.availableList.SelectedIndex = 0;
			}
			this.selectedList.Items.Clear();
			this.UpdateButtons();
		}
	}

	private void MoveUpButton_Click(object sender, EventArgs e)
	{
		object selectedItem = this.selectedList.SelectedItem;
		int num = this.selectedList.Items.IndexOf(selectedItem);
		int count = this.selectedList.Items.Count;
		// The top entry wraps to the bottom. With 4 items, index 0 is removed and inserted at 3,
		// which appends it after the other three.
		if (num == 0)
		{
			this.selectedList.Items.Remove(selectedItem);
			this.selectedList.Items.Insert(count - 1, selectedItem);
			this.selectedList.SetSelected(count - 1, true);
			return;
		}
		this.selectedList.Items.Remove(selectedItem);
		this.selectedList.Items.Insert(num - 1, selectedItem);
		this.selectedList.SetSelected(num - 1, true);
	}

	private void MoveDownButton_Click(object sender, EventArgs e)
	{
		object selectedItem = this.selectedList.SelectedItem;
		int num = this.selectedList.Items.IndexOf(selectedItem);
		int count = this.selectedList.Items.Count;
		// The last entry wraps to index 0. Any other entry is reinserted one place lower.
		if (num == count - 1)
		{
			this.selectedList.Items.Remove(selectedItem);
			this.selectedList.Items.Insert(0, selectedItem);
			this.selectedList.SetSelected(0, true);
			return;
		}
		this.selectedList.Items.Remove(selectedItem);
		this.selectedList.Items.Insert(num + 1, selectedItem);
		this.selectedList.SetSelected(num + 1, true);
	}

	private void OrderToggleButton_Click(object sender, EventArgs e)
	{
		if (this.selectedList.SelectedItem != null)
		{
			if (this.orderToggleButton.GetIsChecked())
			{
				// Replacing the item with a new instance makes the list box redraw it, so its
				// ToString suffix follows the new option.
				this.selectedList.Items[this.selectedList.SelectedIndex] = new ItemTransferPanel.ListEntry(((ItemTransferPanel.ListEntry)this.selectedList.Items[this.selectedList.SelectedIndex]).GetKey(), ((ItemTransferPanel.ListEntry)this.selectedList.Items[this.selectedList.SelectedIndex]).GetText(), StringTable.GetText(-399873873));
				return;
			}
			this.selectedList.Items[this.selectedList.SelectedIndex] = new ItemTransferPanel.ListEntry(((ItemTransferPanel.ListEntry)this.selectedList.Items[this.selectedList.SelectedIndex]).GetKey(), ((ItemTransferPanel.ListEntry)this.selectedList.Items[this.selectedList.SelectedIndex]).GetText(), StringTable.GetText(-399866530));
		}
	}

	private void AvailableList_SelectedIndexChanged(object sender, EventArgs e)
	{
		this.UpdateButtons();
	}

	private string FindDisplayText(ListBox list, string key)
	{
		string result = string.Empty;
		// Scans the whole list without stopping, so with repeated keys the last match wins; no
		// match returns empty.
		for (int i = 0; i <= list.Items.Count - 1; i++)
		{
			if (((ItemTransferPanel.ListEntry)list.Items[i]).GetKey() == key)
			{
				result = ((ItemTransferPanel.ListEntry)list.Items[i]).GetText();
			}
		}
		return result;
	}

	private string ResolveDisplayText(string value)
	{
		string text = value;
		// Only text containing the start marker is resolved. The part between the start and end
		// markers becomes a query, with a placeholder replaced by AppConfig.PendingId.
		// Convert.ToString turns a null scalar into an empty string, and that segment is then
		// removed and a second placeholder replaced by the result.
		if (text.IndexOf(StringTable.GetText(-399817346)) != -1)
		{
			string query = StringHelper.SubstringBetween(text, StringTable.GetText(-399817346), StringTable.GetText(-399817357)).Replace(StringTable.GetText(-399817397), AppConfig.PendingId.ToString());
			string text2 = Convert.ToString(DatabaseHelper.QueryRunner.ExecuteScalar(query));
			text = text.Replace(StringHelper.SubstringBetween(text, StringTable.GetText(-399817346), StringTable.GetText(-399817357)), string.Empty).Replace(StringTable.GetText(-399817384), text2);
		}
		return text;
	}

	private void RemoveDuplicates(ListBox source, ListBox target)
	{
		if (source.Items.Count > 0)
		{
			for (int i = 0; i < source.Items.Count; i++)
			{
				for (int j = 0; j < target.Items.Count; j++)
				{
					// Matching target entries are removed in place while the inner loop continues
					// over the shrinking list.
					if (((ItemTransferPanel.ListEntry)source.Items[i]).GetKey() == ((ItemTransferPanel.ListEntry)target.Items[j]).GetKey())
					{
						target.Items.RemoveAt(j);
					}
				}
			}
		}
		if (source.Items.Count > 0)
		{
			// Setting SelectedIndex raises each list's SelectedIndexChanged, which in turn runs
			// UpdateButtons.
			source.SelectedIndex = 0;
		}
		if (target.Items.Count > 0)
		{
			target.SelectedIndex = 0;
		}
	}

	private void SelectedList_SelectedIndexChanged(object sender, EventArgs e)
	{
		this.Text = this.selectedList.SelectedIndex.ToString();
		if (this.selectedList.SelectedItem != null)
		{
			// The option is read back from the display string: the toggle is unchecked when the
			// marker appears, otherwise checked.
			if (this.selectedList.Items[this.selectedList.SelectedIndex].ToString().IndexOf(StringTable.GetText(-399934722)) != -1)
			{
				this.orderToggleButton.SetIsChecked(false);
			}
			else
			{
				this.orderToggleButton.SetIsChecked(true);
			}
		}
		this.UpdateButtons();
	}

	[DebuggerNonUserCode]
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			// The components container owns the tooltip, so disposing it releases the tooltip as
			// well.
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the child controls and wires their events. The toggle registers through its own
	/// AddClickHandler, while the other buttons use Click. Locations set here hold only until
	/// ArrangeLayout runs on Load.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new Container();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(ItemTransferPanel));
		this.selectedList = new ListBox();
		this.availableList = new ListBox();
		this.availableLabel = new Label();
		this.selectedLabel = new Label();
		this.toolTip = new ToolTip(this.components);
		this.orderToggleButton = new GlowButton();
		this.removeAllButton = new GlowButton();
		this.removeButton = new GlowButton();
		this.addButton = new GlowButton();
		this.moveUpButton = new GlowButton();
		this.moveDownButton = new GlowButton();
		base.SuspendLayout();
		this.selectedList.BackColor = Color.White;
		this.selectedList.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.selectedList.FormattingEnabled = true;
		this.selectedList.IntegralHeight = false;
		this.selectedList.ItemHeight = 14;
		this.selectedList.Location = new Point(392, 24);
		this.selectedList.Name = StringTable.GetText(-399866760);
		this.selectedList.Size = new Size(220, 130);
		this.selectedList.TabIndex = 115;
		this.selectedList.SelectedIndexChanged += this.SelectedList_SelectedIndexChanged;
		this.availableList.BackColor = Color.White;
		this.availableList.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.availableList.FormattingEnabled = true;
		this.availableList.IntegralHeight = false;
		this.availableList.ItemHeight = 14;
		this.availableList.Location = new Point(58, 24);
		this.availableList.Name = StringTable.GetText(-399866810);
		this.availableList.Size = new Size(220, 130);
		this.availableList.TabIndex = 114;
		this.availableList.SelectedIndexChanged += this.AvailableList_SelectedIndexChanged;
		this.availableLabel.AutoSize = true;
		this.availableLabel.FlatStyle = FlatStyle.System;
		this.availableLabel.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.availableLabel.Location = new Point(58, 9);
		this.availableLabel.Margin = new Padding(0);
		this.availableLabel.Name = StringTable.GetText(-399858025);
		this.availableLabel.Size = new Size(109, 14);
		this.availableLabel.TabIndex = 116;
		this.availableLabel.Text = StringTable.GetText(-399866833);
		this.availableLabel.TextAlign = ContentAlignment.MiddleLeft;
		this.selectedLabel.AutoSize = true;
		this.selectedLabel.FlatStyle = FlatStyle.System;
		this.selectedLabel.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.selectedLabel.Location = new Point(392, 9);
		this.selectedLabel.Margin = new Padding(0);
		this.selectedLabel.Name = StringTable.GetText(-399858110);
		this.selectedLabel.Size = new Size(122, 14);
		this.selectedLabel.TabIndex = 117;
		this.selectedLabel.Text = StringTable.GetText(-399866832);
		this.selectedLabel.TextAlign = ContentAlignment.MiddleLeft;
		this.orderToggleButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.orderToggleButton.BackColor = Color.Transparent;
		this.orderToggleButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.orderToggleButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.orderToggleButton.SetHoverBorderWidth(0);
		this.orderToggleButton.SetTextPadding(0);
		this.orderToggleButton.SetBorderColor(Color.Gray);
		this.orderToggleButton.SetHoverBorderColor(Color.Silver);
		this.orderToggleButton.SetBorderWidth(1);
		this.orderToggleButton.SetGradientBottomColor(Color.Silver);
		this.orderToggleButton.SetHoverTopColor(Color.Gainsboro);
		this.orderToggleButton.SetAnimatePress(true);
		this.orderToggleButton.SetIsChecked(true);
		this.orderToggleButton.SetTooltipText(StringTable.GetText(-399866589));
		this.orderToggleButton.SetCompositingQuality(CompositingQuality.HighQuality);
		this.orderToggleButton.SetCornerRadius(2);
		this.orderToggleButton.Cursor = Cursors.Hand;
		this.orderToggleButton.SetGlowMode(ButtonState.Pressed);
		this.orderToggleButton.SetHoverImage(null);
		this.orderToggleButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.orderToggleButton.SetTextHighlightColor(Color.AliceBlue);
		this.orderToggleButton.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399934779)));
		this.orderToggleButton.SetImageOffsetX(0);
		this.orderToggleButton.SetPulsing(false);
		this.orderToggleButton.SetPulseInterval(700);
		this.orderToggleButton.Location = new Point(546, 9);
		this.orderToggleButton.Margin = new Padding(0);
		this.orderToggleButton.Name = StringTable.GetText(-399934801);
		this.orderToggleButton.SetShadowMode(ImageLayout3.Horizontal);
		this.orderToggleButton.SetFocusState(ImageLayout2.GradientAndGlow);
		this.orderToggleButton.Size = new Size(18, 16);
		this.orderToggleButton.SetSmoothingMode(SmoothingMode.AntiAlias);
		this.orderToggleButton.SetIconAlignment(ButtonBorderStyle.None);
		this.orderToggleButton.SetSecondaryText(string.Empty);
		this.orderToggleButton.SetTextColor(Color.Black);
		this.orderToggleButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
		this.orderToggleButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
		this.orderToggleButton.SetGlowRadius(0);
		this.orderToggleButton.TabIndex = 267;
		this.orderToggleButton.TabStop = false;
		this.orderToggleButton.Tag = StringTable.GetText(-399809906);
		this.orderToggleButton.SetGlowSpacing(0);
		this.orderToggleButton.SetBlinking(false);
		this.orderToggleButton.SetBlinkInterval(700);
		this.orderToggleButton.SetTextImageLayout(TextImageRelation.Overlay);
		this.orderToggleButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
		this.orderToggleButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
		this.orderToggleButton.SetTextShadowOffset(0);
		this.orderToggleButton.SetGradientTopColor(Color.WhiteSmoke);
		this.orderToggleButton.SetGradientMidColor(Color.LightGray);
		this.orderToggleButton.SetAnimateHover(true);
		this.orderToggleButton.SetAlternateTooltipText(StringTable.GetText(-399866541));
		this.orderToggleButton.SetPressedImage((Bitmap)resources.GetObject(StringTable.GetText(-399934789)));
		this.orderToggleButton.AddClickHandler(new GlowButton.ClickHandler(this.OrderToggleButton_Click));
		this.removeAllButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.removeAllButton.BackColor = Color.Transparent;
		this.removeAllButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.removeAllButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.removeAllButton.SetHoverBorderWidth(0);
		this.removeAllButton.SetTextPadding(0);
		this.removeAllButton.SetBorderColor(Color.Gray);
		this.removeAllButton.SetHoverBorderColor(Color.Silver);
		this.removeAllButton.SetBorderWidth(1);
		this.removeAllButton.SetGradientBottomColor(Color.Silver);
		this.removeAllButton.SetHoverTopColor(Color.Gainsboro);
		this.removeAllButton.SetAnimatePress(true);
		this.removeAllButton.SetIsChecked(true);
		this.removeAllButton.SetTooltipText(string.Empty);
		this.removeAllButton.SetCompositingQuality(CompositingQuality.HighQuality);
		this.removeAllButton.SetCornerRadius(2);
		this.removeAllButton.Cursor = Cursors.Hand;
		this.removeAllButton.SetGlowMode(ButtonState.Pressed);
		this.removeAllButton.SetHoverImage(null);
		this.removeAllButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.removeAllButton.SetTextHighlightColor(Color.AliceBlue);
		this.removeAllButton.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399866857)));
		this.removeAllButton.SetImageOffsetX(0);
		this.removeAllButton.SetPulsing(false);
		this.removeAllButton.SetPulseInterval(700);
		this.removeAllButton.Location = new Point(312, 107);
		this.removeAllButton.Margin = new Padding(0);
		this.removeAllButton.Name = StringTable.GetText(-399866375);
		this.removeAllButton.SetShadowMode(ImageLayout3.Horizontal);
		this.removeAllButton.SetFocusState(ImageLayout2.GradientAndGlow);
		this.removeAllButton.Size = new Size(50, 22);
		this.removeAllButton.SetSmoothingMode(SmoothingMode.AntiAlias);
		this.removeAllButton.SetIconAlignment(ButtonBorderStyle.None);
		this.removeAllButton.SetSecondaryText(string.Empty);
		this.removeAllButton.SetTextColor(Color.Black);
		this.removeAllButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
		this.removeAllButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
		this.removeAllButton.SetGlowRadius(0);
		this.removeAllButton.TabIndex = 266;
		this.removeAllButton.TabStop = false;
		this.removeAllButton.Tag = StringTable.GetText(-399809906);
		this.removeAllButton.SetGlowSpacing(0);
		this.removeAllButton.SetBlinking(false);
		this.removeAllButton.SetBlinkInterval(700);
		this.removeAllButton.SetTextImageLayout(TextImageRelation.Overlay);
		this.removeAllButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
		this.removeAllButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
		this.removeAllButton.SetTextShadowOffset(0);
		this.toolTip.SetToolTip(this.removeAllButton, StringTable.GetText(-399866427));
		this.removeAllButton.SetGradientTopColor(Color.WhiteSmoke);
		this.removeAllButton.SetGradientMidColor(Color.LightGray);
		this.removeAllButton.SetAnimateHover(true);
		this.removeAllButton.SetAlternateTooltipText(string.Empty);
		this.removeAllButton.SetPressedImage(null);
		this.removeAllButton.Click += this.RemoveAllButton_Click;
		this.removeButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.removeButton.BackColor = Color.Transparent;
		this.removeButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.removeButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.removeButton.SetHoverBorderWidth(0);
		this.removeButton.SetTextPadding(0);
		this.removeButton.SetBorderColor(Color.Gray);
		this.removeButton.SetHoverBorderColor(Color.Silver);
		this.removeButton.SetBorderWidth(1);
		this.removeButton.SetGradientBottomColor(Color.Silver);
		this.removeButton.SetHoverTopColor(Color.Gainsboro);
		this.removeButton.SetAnimatePress(true);
		this.removeButton.SetIsChecked(true);
		this.removeButton.SetTooltipText(string.Empty);
		this.removeButton.SetCompositingQuality(CompositingQuality.HighQuality);
		this.removeButton.SetCornerRadius(2);
		this.removeButton.Cursor = Cursors.Hand;
		this.removeButton.SetGlowMode(ButtonState.Pressed);
		this.removeButton.SetHoverImage(null);
		this.removeButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.removeButton.SetTextHighlightColor(Color.AliceBlue);
		this.removeButton.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399826142)));
		this.removeButton.SetImageOffsetX(0);
		this.removeButton.SetPulsing(false);
		this.removeButton.SetPulseInterval(700);
		this.removeButton.Location = new Point(312, 74);
		this.removeButton.Margin = new Padding(0);
		this.removeButton.Name = StringTable.GetText(-399826165);
		this.removeButton.SetShadowMode(ImageLayout3.Horizontal);
		this.removeButton.SetFocusState(ImageLayout2.GradientAndGlow);
		this.removeButton.Size = new Size(50, 22);
		this.removeButton.SetSmoothingMode(SmoothingMode.AntiAlias);
		this.removeButton.SetIconAlignment(ButtonBorderStyle.None);
		this.removeButton.SetSecondaryText(string.Empty);
		this.removeButton.SetTextColor(Color.Black);
		this.removeButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
		this.removeButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
		this.removeButton.SetGlowRadius(0);
		this.removeButton.TabIndex = 265;
		this.removeButton.TabStop = false;
		this.removeButton.Tag = StringTable.GetText(-399809906);
		this.removeButton.SetGlowSpacing(0);
		this.removeButton.SetBlinking(false);
		this.removeButton.SetBlinkInterval(700);
		this.removeButton.SetTextImageLayout(TextImageRelation.Overlay);
		this.removeButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
		this.removeButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
		this.removeButton.SetTextShadowOffset(0);
		this.toolTip.SetToolTip(this.removeButton, StringTable.GetText(-399866457));
		this.removeButton.SetGradientTopColor(Color.WhiteSmoke);
		this.removeButton.SetGradientMidColor(Color.LightGray);
		this.removeButton.SetAnimateHover(true);
		this.removeButton.SetAlternateTooltipText(string.Empty);
		this.removeButton.SetPressedImage(null);
		this.removeButton.Click += this.RemoveButton_Click;
		this.addButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.addButton.BackColor = Color.Transparent;
		this.addButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.addButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.addButton.SetHoverBorderWidth(0);
		this.addButton.SetTextPadding(0);
		this.addButton.SetBorderColor(Color.Gray);
		this.addButton.SetHoverBorderColor(Color.Silver);
		this.addButton.SetBorderWidth(1);
		this.addButton.SetGradientBottomColor(Color.Silver);
		this.addButton.SetHoverTopColor(Color.Gainsboro);
		this.addButton.SetAnimatePress(true);
		this.addButton.SetIsChecked(true);
		this.addButton.SetTooltipText(string.Empty);
		this.addButton.SetCompositingQuality(CompositingQuality.HighQuality);
		this.addButton.SetCornerRadius(2);
		this.addButton.Cursor = Cursors.Hand;
		this.addButton.SetGlowMode(ButtonState.Pressed);
		this.addButton.SetHoverImage(null);
		this.addButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.addButton.SetTextHighlightColor(Color.AliceBlue);
		this.addButton.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399811587)));
		this.addButton.SetImageOffsetX(0);
		this.addButton.SetPulsing(false);
		this.addButton.SetPulseInterval(700);
		this.addButton.Location = new Point(312, 40);
		this.addButton.Margin = new Padding(0);
		this.addButton.Name = StringTable.GetText(-399811639);
		this.addButton.SetShadowMode(ImageLayout3.Horizontal);
		this.addButton.SetFocusState(ImageLayout2.GradientAndGlow);
		this.addButton.Size = new Size(50, 22);
		this.addButton.SetSmoothingMode(SmoothingMode.AntiAlias);
		this.addButton.SetIconAlignment(ButtonBorderStyle.None);
		this.addButton.SetSecondaryText(string.Empty);
		this.addButton.SetTextColor(Color.Black);
		this.addButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
		this.addButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
		this.addButton.SetGlowRadius(0);
		this.addButton.TabIndex = 264;
		this.addButton.TabStop = false;
		this.addButton.Tag = StringTable.GetText(-399809906);
		this.addButton.SetGlowSpacing(0);
		this.addButton.SetBlinking(false);
		this.addButton.SetBlinkInterval(700);
		this.addButton.SetTextImageLayout(TextImageRelation.Overlay);
		this.addButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
		this.addButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
		this.addButton.SetTextShadowOffset(0);
		this.toolTip.SetToolTip(this.addButton, StringTable.GetText(-399866487));
		this.addButton.SetGradientTopColor(Color.WhiteSmoke);
		this.addButton.SetGradientMidColor(Color.LightGray);
		this.addButton.SetAnimateHover(true);
		this.addButton.SetAlternateTooltipText(string.Empty);
		this.addButton.SetPressedImage(null);
		this.addButton.Click += this.AddButton_Click;
		this.moveUpButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.moveUpButton.BackColor = Color.Transparent;
		this.moveUpButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.moveUpButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.moveUpButton.SetHoverBorderWidth(0);
		this.moveUpButton.SetTextPadding(0);
		this.moveUpButton.SetBorderColor(Color.Gray);
		this.moveUpButton.SetHoverBorderColor(Color.Silver);
		this.moveUpButton.SetBorderWidth(1);
		this.moveUpButton.SetGradientBottomColor(Color.Silver);
		this.moveUpButton.SetHoverTopColor(Color.Gainsboro);
		this.moveUpButton.SetAnimatePress(true);
		this.moveUpButton.SetIsChecked(true);
		this.moveUpButton.SetTooltipText(string.Empty);
		this.moveUpButton.SetCompositingQuality(CompositingQuality.HighQuality);
		this.moveUpButton.SetCornerRadius(2);
		this.moveUpButton.Cursor = Cursors.Hand;
		this.moveUpButton.SetGlowMode(ButtonState.Pressed);
		this.moveUpButton.SetHoverImage(null);
		this.moveUpButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.moveUpButton.SetTextHighlightColor(Color.AliceBlue);
		this.moveUpButton.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399811941)));
		this.moveUpButton.SetImageOffsetX(0);
		this.moveUpButton.SetPulsing(false);
		this.moveUpButton.SetPulseInterval(700);
		this.moveUpButton.Location = new Point(575, 7);
		this.moveUpButton.Margin = new Padding(0);
		this.moveUpButton.Name = StringTable.GetText(-399811996);
		this.moveUpButton.SetShadowMode(ImageLayout3.Horizontal);
		this.moveUpButton.SetFocusState(ImageLayout2.GradientAndGlow);
		this.moveUpButton.Size = new Size(18, 16);
		this.moveUpButton.SetSmoothingMode(SmoothingMode.AntiAlias);
		this.moveUpButton.SetIconAlignment(ButtonBorderStyle.None);
		this.moveUpButton.SetSecondaryText(string.Empty);
		this.moveUpButton.SetTextColor(Color.Black);
		this.moveUpButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
		this.moveUpButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
		this.moveUpButton.SetGlowRadius(0);
		this.moveUpButton.TabIndex = 263;
		this.moveUpButton.TabStop = false;
		this.moveUpButton.Tag = StringTable.GetText(-399809906);
		this.moveUpButton.SetGlowSpacing(0);
		this.moveUpButton.SetBlinking(false);
		this.moveUpButton.SetBlinkInterval(700);
		this.moveUpButton.SetTextImageLayout(TextImageRelation.Overlay);
		this.moveUpButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
		this.moveUpButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
		this.moveUpButton.SetTextShadowOffset(0);
		this.toolTip.SetToolTip(this.moveUpButton, StringTable.GetText(-399866477));
		this.moveUpButton.SetGradientTopColor(Color.WhiteSmoke);
		this.moveUpButton.SetGradientMidColor(Color.LightGray);
		this.moveUpButton.SetAnimateHover(true);
		this.moveUpButton.SetAlternateTooltipText(string.Empty);
		this.moveUpButton.SetPressedImage(null);
		this.moveUpButton.Click += this.MoveUpButton_Click;
		this.moveDownButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.moveDownButton.BackColor = Color.Transparent;
		this.moveDownButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.moveDownButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.moveDownButton.SetHoverBorderWidth(0);
		this.moveDownButton.SetTextPadding(0);
		this.moveDownButton.SetBorderColor(Color.Gray);
		this.moveDownButton.SetHoverBorderColor(Color.Silver);
		this.moveDownButton.SetBorderWidth(1);
		this.moveDownButton.SetGradientBottomColor(Color.Silver);
		this.moveDownButton.SetHoverTopColor(Color.Gainsboro);
		this.moveDownButton.SetAnimatePress(true);
		this.moveDownButton.SetIsChecked(true);
		this.moveDownButton.SetTooltipText(string.Empty);
		this.moveDownButton.SetCompositingQuality(CompositingQuality.HighQuality);
		this.moveDownButton.SetCornerRadius(2);
		this.moveDownButton.Cursor = Cursors.Hand;
		this.moveDownButton.SetGlowMode(ButtonState.Pressed);
		this.moveDownButton.SetHoverImage(null);
		this.moveDownButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.moveDownButton.SetTextHighlightColor(Color.AliceBlue);
		this.moveDownButton.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399811905)));
		this.moveDownButton.SetImageOffsetX(0);
		this.moveDownButton.SetPulsing(false);
		this.moveDownButton.SetPulseInterval(700);
		this.moveDownButton.Location = new Point(594, 7);
		this.moveDownButton.Margin = new Padding(0);
		this.moveDownButton.Name = StringTable.GetText(-399811958);
		this.moveDownButton.SetShadowMode(ImageLayout3.Horizontal);
		this.moveDownButton.SetFocusState(ImageLayout2.GradientAndGlow);
		this.moveDownButton.Size = new Size(18, 16);
		this.moveDownButton.SetSmoothingMode(SmoothingMode.AntiAlias);
		this.moveDownButton.SetIconAlignment(ButtonBorderStyle.None);
		this.moveDownButton.SetSecondaryText(string.Empty);
		this.moveDownButton.SetTextColor(Color.Black);
		this.moveDownButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
		this.moveDownButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
		this.moveDownButton.SetGlowRadius(0);
		this.moveDownButton.TabIndex = 262;
		this.moveDownButton.TabStop = false;
		this.moveDownButton.Tag = StringTable.GetText(-399809906);
		this.moveDownButton.SetGlowSpacing(0);
		this.moveDownButton.SetBlinking(false);
		this.moveDownButton.SetBlinkInterval(700);
		this.moveDownButton.SetTextImageLayout(TextImageRelation.Overlay);
		this.moveDownButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
		this.moveDownButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
		this.moveDownButton.SetTextShadowOffset(0);
		this.toolTip.SetToolTip(this.moveDownButton, StringTable.GetText(-399866502));
		this.moveDownButton.SetGradientTopColor(Color.WhiteSmoke);
		this.moveDownButton.SetGradientMidColor(Color.LightGray);
		this.moveDownButton.SetAnimateHover(true);
		this.moveDownButton.SetAlternateTooltipText(string.Empty);
		this.moveDownButton.SetPressedImage(null);
		this.moveDownButton.Click += this.MoveDownButton_Click;
		this.AutoScaleDimensions = new SizeF(6f, 13f);
		this.AutoScaleMode = AutoScaleMode.None;
		this.BackColor = SystemColors.Control;
		this.Controls.Add(this.orderToggleButton);
		this.Controls.Add(this.removeAllButton);
		this.Controls.Add(this.removeButton);
		this.Controls.Add(this.addButton);
		this.Controls.Add(this.moveUpButton);
		this.Controls.Add(this.moveDownButton);
		this.Controls.Add(this.selectedList);
		this.Controls.Add(this.availableList);
		this.Controls.Add(this.availableLabel);
		this.Controls.Add(this.selectedLabel);
		this.Name = StringTable.GetText(-399820572);
		this.Size = new Size(745, 180);
		this.Load += this.Panel_Load;
		this.Resize += this.Panel_Resize;
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}
