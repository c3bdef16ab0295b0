/*
 * A user control that lets the user move keyed items from an available list into an ordered
 * selected list and reorder them. Callers set SourceXml, and optionally SelectedXml and the two
 * column names, then call LoadItems to fill both lists. After editing they call BuildSelectedXml
 * and read SelectedXml back. The lists are matched by key, not by display text. Add, remove and
 * remove-all clicks move items between the lists, refresh the buttons' enabled states and notify
 * the handlers registered with AddSelectionChanged.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Threading;
using System.Xml;
using System.Windows.Forms;
using System.Data;
using System.Management;

public sealed partial class DualListPicker : UserControl
{
		private Type valueType = typeof(System.String);

		/// <summary>
		/// Holds the combined handler list; it changes only through the compare-and-swap loops in
		/// AddSelectionChanged and RemoveSelectionChanged, and OnSelectionChanged invokes it.
		/// </summary>
		private SelectionChangedHandler selectionChanged;

		/// <summary>
		/// Owns the tooltip component and is disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;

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
		/// <summary>
		/// Names a boolean column that filters which source rows enter the available list; an empty
		/// name admits every row.
		/// </summary>
		private string enabledColumn = StringTable.GetText(-399866670);
		/// <summary>
		/// Names a boolean column that marks rows as initially selected when SelectedXml is empty;
		/// an empty name selects every row.
		/// </summary>
		private string selectedColumn = StringTable.GetText(-399866719);
		/// <summary>
		/// Read by LoadItems when non-empty, and overwritten by BuildSelectedXml with the current
		/// selection.
		/// </summary>
		private string selectedXml = string.Empty;
		/// <summary>
		/// Source rows for LoadItems; it must be set before LoadItems is called.
		/// </summary>
		private string sourceXml = string.Empty;

		public DualListPicker()
		{
				//
				// Required for Windows.Forms Class Composition Designer support
				//
				InitializeComponent();

				// Double buffering and painting everything in WM_PAINT reduce flicker, and
				// ResizeRedraw repaints the whole control whenever it is resized.
				this.SetStyle(ControlStyles.DoubleBuffer, true);
				this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
				this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
				this.SetStyle(ControlStyles.UserPaint, true);
				this.SetStyle(ControlStyles.ResizeRedraw, true);
		}

		public string EnabledColumn()
		{
				return enabledColumn;
		}

		public void SetEnabledColumn(string value)
		{
				enabledColumn = value;
		}

		public string SelectedColumn()
		{
				return selectedColumn;
		}

		public void SetSelectedColumn(string value)
		{
				selectedColumn = value;
		}

		public string SelectedXml()
		{
				return selectedXml;
		}

		public void SetSelectedXml(string value)
		{
				selectedXml = value;
		}

		public string SourceXml()
		{
				return sourceXml;
		}

		public void SetSourceXml(string value)
		{
				sourceXml = value;
		}

		private void DualListPicker_Load(object sender, EventArgs e)
		{
				// Lays out the controls and sets button states for whatever items are already
				// loaded.
				this.LayoutControls();
				this.UpdateButtonStates();
		}

		private void DualListPicker_Resize(object sender, EventArgs e)
		{
				this.LayoutControls();
		}
		/// <summary>
		/// Splits the width into two equal lists with the buttons between them. At the designer
		/// size of 745x180 with a 50-wide addButton, each list is (745-50-40)/2 = 327 wide and
		/// 180-20 = 160 high. The buttons then sit at x=347, and the selected list starts at
		/// 745-327 = 418.
		/// </summary>
		private void LayoutControls()
		{
				// availableLabel
				this.availableLabel.Top = 5;
				this.availableLabel.Left = 0;
				// availableList
				this.availableList.Top = this.availableLabel.Top + 15;
				this.availableList.Left = 0;
				this.availableList.Width = (this.Width - this.addButton.Width - 40) / 2;
				this.availableList.Height = this.Height - this.availableList.Top;
				// addButton
				this.addButton.Top = this.availableLabel.Top + 30;
				this.addButton.Left = this.availableList.Left + this.availableList.Width + 20;
				// removeButton
				this.removeButton.Top = this.addButton.Top + 25;
				this.removeButton.Left = this.addButton.Left;
				// removeAllButton
				this.removeAllButton.Top = this.removeButton.Top + 30;
				this.removeAllButton.Left = this.addButton.Left;
				// selectedLabel
				this.selectedLabel.Top = this.availableLabel.Top;
				this.selectedLabel.Left = this.Width - this.availableList.Width;
				// selectedList
				this.selectedList.Top = this.availableLabel.Top + 15;
				this.selectedList.Left = this.Width - this.availableList.Width;
				this.selectedList.Width = this.availableList.Width;
				this.selectedList.Height = this.availableList.Height;
				// moveUpButton
				this.moveUpButton.Top = 2;
				// The two reorder buttons sit in the top-right corner, 1 pixel apart: with width
				// 745 and 18-wide buttons, up is at 708 and down at 727.
				this.moveUpButton.Left = this.Width - this.moveUpButton.Width - this.moveDownButton.Width - 1;
				// moveDownButton
				this.moveDownButton.Top = this.moveUpButton.Top;
				this.moveDownButton.Left = this.Width - this.moveDownButton.Width;
		}

		/// <summary>
		/// Remove and remove-all need a selected item in selectedList, reordering also needs at
		/// least two items there, and add needs a selected item in availableList.
		/// </summary>
		private void UpdateButtonStates()
		{
				if (this.selectedList.Items.Count == 0 || this.selectedList.SelectedItem == null)
				{
						this.removeButton.Enabled = false;
						this.removeAllButton.Enabled = false;
				}
				else
				{
						this.removeButton.Enabled = true;
						this.removeAllButton.Enabled = true;
				}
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
		/// <summary>
		/// Rebuilds both lists from scratch. The source XML must hold the table named by the fixed
		/// key, and the filter columns must hold values Convert.ToBoolean accepts, or this throws.
		/// </summary>
		public void LoadItems()
		{
				DataSet dataSet = new DataSet();
				XmlTextReader xmlTextReader = new XmlTextReader(new StringReader(this.SourceXml()));
				// With no resolver, the reader does not fetch external entities or DTDs referenced
				// by the XML.
				xmlTextReader.XmlResolver = null;
				dataSet.ReadXml(xmlTextReader);
				this.availableList.Items.Clear();
				int num = 0;
				while (true)
				{
						if (num > dataSet.Tables[StringTable.GetText(-399813435)].Rows.Count - 1)
						{
								break;
						}
						if (this.EnabledColumn() == string.Empty || Convert.ToBoolean(dataSet.Tables[StringTable.GetText(-399813435)].Rows[num][this.EnabledColumn()]))
						{
								// Each item keeps the row's key column and shows text looked up
								// through Resources2 from another column.
								this.availableList.Items.Add(new DualListPicker.PickerItem(dataSet.Tables[StringTable.GetText(-399813435)].Rows[num][StringTable.GetText(-399805287)].ToString(), DottedNameParser.Resources2.GetString(dataSet.Tables[StringTable.GetText(-399813435)].Rows[num][StringTable.GetText(-399814215)].ToString())));
						}
						num++;
				}
				this.availableList.Update();
				this.selectedList.Items.Clear();
				// A saved selection takes priority over the selected-column flags, and its order
				// follows the order of the child names.
				if (this.SelectedXml() != string.Empty)
				{
						XmlDocument xmlDocument = new XmlDocument();
						XmlTextReader selectedReader = new XmlTextReader(new StringReader(this.SelectedXml()));
						selectedReader.XmlResolver = null;
						xmlDocument.Load(selectedReader);
						if (XmlHelper.GetChildNames(xmlDocument, StringTable.GetText(-399818678)) != null)
						{
								foreach (string current in XmlHelper.GetChildNames(xmlDocument, StringTable.GetText(-399818678)))
								{
										string text = XmlHelper.GetValue(xmlDocument, StringTable.GetText(-399818671) + current + StringTable.GetText(-399818700));
										// Keys absent from the available list give empty text and
										// are dropped, so a saved key whose row was filtered out
										// by EnabledColumn does not come back.
										string text2 = this.FindDisplayText(this.availableList, text);
										if (text2 != string.Empty)
										{
												this.selectedList.Items.Add(new DualListPicker.PickerItem(text, text2));
										}
								}
						}
				}
				else
				{
						int num2 = 0;
						while (true)
						{
								if (num2 > dataSet.Tables[StringTable.GetText(-399813435)].Rows.Count - 1)
								{
										break;
								}
								if (this.SelectedColumn() == string.Empty || Convert.ToBoolean(dataSet.Tables[StringTable.GetText(-399813435)].Rows[num2][this.SelectedColumn()]))
								{
										this.selectedList.Items.Add(new DualListPicker.PickerItem(dataSet.Tables[StringTable.GetText(-399813435)].Rows[num2][StringTable.GetText(-399805287)].ToString(), DottedNameParser.Resources2.GetString(dataSet.Tables[StringTable.GetText(-399813435)].Rows[num2][StringTable.GetText(-399814215)].ToString())));
								}
								num2++;
						}
				}
				// Removes from availableList the items whose keys match items in selectedList,
				// then selects the first item of each list.
				this.RemoveDuplicates(this.selectedList, this.availableList);
				dataSet.Dispose();
		}
		/// <summary>
		/// Regenerates SelectedXml from scratch: an opening fragment, one entry per selected item
		/// holding its 1-based position and key, then a closing fragment. With two items the
		/// positions written are 1 and 2, in list order, which is the order LoadItems later
		/// restores.
		/// </summary>
		public void BuildSelectedXml()
		{
				this.SetSelectedXml(StringTable.GetText(-399813461));
				int i = 0;
				while (i <= this.selectedList.Items.Count - 1)
				{
						string text = ((DualListPicker.PickerItem)this.selectedList.Items[i]).GetKey();
						string text2 = this.SelectedXml();
						this.SetSelectedXml(string.Concat(new string[]
				{
					text2,
					StringTable.GetText(-399813446),
					(i + 1).ToString(),
					StringTable.GetText(-399813503),
					text,
					StringTable.GetText(-399818751)
				}));
						i++;
				}
				this.SetSelectedXml(this.SelectedXml() + StringTable.GetText(-399813597));
		}
		private void AddButton_Click(object sender, EventArgs e)
		{
				// Needs an item selected in availableList, which is the only time the button is
				// enabled. The moved item is appended to the end of selectedList and becomes its
				// selection.
				this.selectedList.Items.Add(this.availableList.Items[this.availableList.SelectedIndex]);
				this.selectedList.SelectedIndex = this.selectedList.Items.Count - 1;
				int selectedIndex = this.availableList.SelectedIndex;
				this.availableList.Items.RemoveAt(selectedIndex);
				// Keeps the selection at the removed position when an item still follows it,
				// otherwise moves it to the last item; on an empty list this sets -1, which clears
				// the selection.
				if (selectedIndex < this.availableList.Items.Count - 1)
				{
						this.availableList.SelectedIndex = selectedIndex;
				}
				else
				{
						this.availableList.SelectedIndex = this.availableList.Items.Count - 1;
				}
				this.UpdateButtonStates();
				this.OnSelectionChanged(new EventArgs());
		}
		private void RemoveButton_Click(object sender, EventArgs e)
		{
				// The removed item goes back to the end of availableList, not to its original
				// position.
				this.availableList.Items.Add(this.selectedList.Items[this.selectedList.SelectedIndex]);
				this.availableList.SelectedIndex = this.availableList.Items.Count - 1;
				int selectedIndex = this.selectedList.SelectedIndex;
				this.selectedList.Items.RemoveAt(selectedIndex);
				// The selection stays at the same index or falls back to the new last item;
				// nothing is selected once the list is empty.
				if (this.selectedList.Items.Count > 0)
				{
						if (selectedIndex > this.selectedList.Items.Count - 1)
						{
								this.selectedList.SelectedIndex = this.selectedList.Items.Count - 1;
						}
						else
						{
								this.selectedList.SelectedIndex = selectedIndex;
						}
				}
				this.UpdateButtonStates();
				this.OnSelectionChanged(new EventArgs());
		}
		private void RemoveAllButton_Click(object sender, EventArgs e)
		{
				// Asks for confirmation first; on No nothing changes and no event is raised.
				DialogResult dialogResult = MessageBox.Show(StringTable.GetText(-399866698), StringTable.GetText(-399807172), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (dialogResult == DialogResult.Yes)
				{
						// Every selected item is appended to availableList in its current order
						// before selectedList is cleared.
						for (int i = 0; i <= this.selectedList.Items.Count - 1; i++)
						{
								this.availableList.Items.Add(this.selectedList.Items[i]);
						}
						if (this.availableList.Items.Count > 0)
						{
								this.availableList.SelectedIndex = 0;
						}
						this.selectedList.Items.Clear();
						this.UpdateButtonStates();
						this.OnSelectionChanged(new EventArgs());
				}
		}
		/// <summary>
		/// Moves the selected item one place up and wraps from top to bottom, so in a 3-item list
		/// index 0 goes to index 2. Unlike add and remove, it raises no selection-changed event.
		/// </summary>
		private void MoveUpButton_Click(object sender, EventArgs e)
		{
				object selectedItem = this.selectedList.SelectedItem;
				int num = this.selectedList.Items.IndexOf(selectedItem);
				int count = this.selectedList.Items.Count;
				if (num == 0)
				{
						this.selectedList.Items.Remove(selectedItem);
						this.selectedList.Items.Insert(count - 1, selectedItem);
						this.selectedList.SetSelected(count - 1, true);
				}
				else
				{
						this.selectedList.Items.Remove(selectedItem);
						this.selectedList.Items.Insert(num - 1, selectedItem);
						this.selectedList.SetSelected(num - 1, true);
				}
		}
		/// <summary>
		/// Moves the selected item one place down and wraps the last item to index 0; it also
		/// raises no selection-changed event.
		/// </summary>
		private void MoveDownButton_Click(object sender, EventArgs e)
		{
				object selectedItem = this.selectedList.SelectedItem;
				int num = this.selectedList.Items.IndexOf(selectedItem);
				int count = this.selectedList.Items.Count;
				if (num == count - 1)
				{
						this.selectedList.Items.Remove(selectedItem);
						this.selectedList.Items.Insert(0, selectedItem);
						this.selectedList.SetSelected(0, true);
				}
				else
				{
						this.selectedList.Items.Remove(selectedItem);
						this.selectedList.Items.Insert(num + 1, selectedItem);
						this.selectedList.SetSelected(num + 1, true);
				}
		}
		public int GetAvailableCount()
		{
				return this.availableList.Items.Count;
		}
		private void AvailableList_SelectedIndexChanged(object sender, EventArgs e)
		{
				this.UpdateButtonStates();
		}
		/// <summary>
		/// Scans every item and returns the text of the last one whose key matches, or an empty
		/// string when none match.
		/// </summary>
		private string FindDisplayText(ListBox list, string key)
		{
				string result = string.Empty;
				int i = 0;
				while (i <= list.Items.Count - 1)
				{
						if (((DualListPicker.PickerItem)list.Items[i]).GetKey() == key)
						{
								result = ((DualListPicker.PickerItem)list.Items[i]).GetText();
						}
						i++;
				}
				return result;
		}
		/// <summary>
		/// For each item in source, removes items with the same key from target, then selects the
		/// first item of each non-empty list.
		/// </summary>
		private void RemoveDuplicates(ListBox source, ListBox target)
		{
				if (source.Items.Count > 0)
				{
						int i = 0;
						while (i < source.Items.Count)
						{
								int j = 0;
								while (j < target.Items.Count)
								{
										if (((DualListPicker.PickerItem)source.Items[i]).GetKey() == ((DualListPicker.PickerItem)target.Items[j]).GetKey())
										{
												target.Items.RemoveAt(j);
										}
										j++;
								}
								i++;
						}
				}
				if (source.Items.Count > 0)
				{
						source.SelectedIndex = 0;
				}
				if (target.Items.Count > 0)
				{
						target.SelectedIndex = 0;
				}
		}
		public int GetSelectedCount()
		{
				return this.selectedList.Items.Count;
		}
		private void SelectedList_SelectedIndexChanged(object sender, EventArgs e)
		{
				this.UpdateButtonStates();
		}
		/// <summary>
		/// Retries the compare-and-swap whenever another thread replaced the handler list between
		/// the read and the swap, so a concurrent add or remove is not lost.
		/// </summary>
		public void AddSelectionChanged(SelectionChangedHandler handler)
		{
				SelectionChangedHandler obj = this.selectionChanged;
				SelectionChangedHandler obj2;
				do
				{
						obj2 = obj;
						SelectionChangedHandler value2 = (SelectionChangedHandler)Delegate.Combine(obj2, handler);
						obj = Interlocked.CompareExchange<SelectionChangedHandler>(ref this.selectionChanged, value2, obj2);
				}
				while (obj != obj2);
		}
		/// <summary>
		/// Uses the same retry loop as AddSelectionChanged, removing the handler instead of adding
		/// it.
		/// </summary>
		public void RemoveSelectionChanged(SelectionChangedHandler handler)
		{
				SelectionChangedHandler obj = this.selectionChanged;
				SelectionChangedHandler obj2;
				do
				{
						obj2 = obj;
						SelectionChangedHandler value2 = (SelectionChangedHandler)Delegate.Remove(obj2, handler);
						obj = Interlocked.CompareExchange<SelectionChangedHandler>(ref this.selectionChanged, value2, obj2);
				}
				while (obj != obj2);
		}
		protected void OnSelectionChanged(EventArgs e)
		{
				// Raised after add, remove and confirmed remove-all clicks.
				if (this.selectionChanged != null)
				{
						this.selectionChanged(this, e);
				}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
				if (disposing && this.components != null)
				{
						this.components.Dispose();
				}
				base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
				this.components = new System.ComponentModel.Container();
				System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(DualListPicker));
				this.selectedList = new ListBox();
				this.availableList = new ListBox();
				this.availableLabel = new Label();
				this.selectedLabel = new Label();
				this.toolTip = new ToolTip(this.components);
				this.removeAllButton = new GlowButton();
				this.removeButton = new GlowButton();
				this.addButton = new GlowButton();
				this.moveUpButton = new GlowButton();
				this.moveDownButton = new GlowButton();
				this.SuspendLayout();
				// 
				// selectedList
				// 
				this.selectedList.BackColor = System.Drawing.Color.White;
				this.selectedList.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
				this.selectedList.FormattingEnabled = true;
				this.selectedList.IntegralHeight = false;
				this.selectedList.ItemHeight = 14;
				this.selectedList.Location = new System.Drawing.Point(392, 24);
				this.selectedList.Name = StringTable.GetText(-399866760);
				this.selectedList.Size = new System.Drawing.Size(220, 130);
				this.selectedList.TabIndex = 115;
				this.selectedList.SelectedIndexChanged += new System.EventHandler(this.SelectedList_SelectedIndexChanged);
				// 
				// availableList
				// 
				this.availableList.BackColor = System.Drawing.Color.White;
				this.availableList.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
				this.availableList.FormattingEnabled = true;
				this.availableList.IntegralHeight = false;
				this.availableList.ItemHeight = 14;
				this.availableList.Location = new System.Drawing.Point(58, 24);
				this.availableList.Name = StringTable.GetText(-399866810);
				this.availableList.Size = new System.Drawing.Size(220, 130);
				this.availableList.TabIndex = 114;
				this.availableList.SelectedIndexChanged += new System.EventHandler(this.AvailableList_SelectedIndexChanged);
				// 
				// availableLabel
				// 
				this.availableLabel.AutoSize = true;
				this.availableLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
				this.availableLabel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
				this.availableLabel.Location = new System.Drawing.Point(58, 9);
				this.availableLabel.Margin = new System.Windows.Forms.Padding(0);
				this.availableLabel.Name = StringTable.GetText(-399858025);
				this.availableLabel.Size = new System.Drawing.Size(109, 14);
				this.availableLabel.TabIndex = 116;
				this.availableLabel.Text = StringTable.GetText(-399866833);
				this.availableLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
				// 
				// selectedLabel
				// 
				this.selectedLabel.AutoSize = true;
				this.selectedLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
				this.selectedLabel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
				this.selectedLabel.Location = new System.Drawing.Point(392, 9);
				this.selectedLabel.Margin = new System.Windows.Forms.Padding(0);
				this.selectedLabel.Name = StringTable.GetText(-399858110);
				this.selectedLabel.Size = new System.Drawing.Size(122, 14);
				this.selectedLabel.TabIndex = 117;
				this.selectedLabel.Text = StringTable.GetText(-399866832);
				this.selectedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
				// 
				// removeAllButton
				// 
				this.removeAllButton.SetButtonStyle(ButtonStyle.MiddleCenter);
				this.removeAllButton.BackColor = System.Drawing.Color.Transparent;
				this.removeAllButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
				this.removeAllButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
				this.removeAllButton.SetHoverBorderWidth(0);
				this.removeAllButton.SetTextPadding(0);
				this.removeAllButton.SetBorderColor(System.Drawing.Color.Gray);
				this.removeAllButton.SetHoverBorderColor(System.Drawing.Color.Silver);
				this.removeAllButton.SetBorderWidth(1);
				this.removeAllButton.SetGradientBottomColor(System.Drawing.Color.Silver);
				this.removeAllButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
				this.removeAllButton.SetAnimatePress(true);
				this.removeAllButton.SetIsChecked(true);
				this.removeAllButton.SetTooltipText(string.Empty);
				this.removeAllButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
				this.removeAllButton.SetCornerRadius(2);
				this.removeAllButton.Cursor = System.Windows.Forms.Cursors.Hand;
				this.removeAllButton.SetGlowMode(ButtonState.Pressed);
				this.removeAllButton.SetHoverImage(null);
				this.removeAllButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
				this.removeAllButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
				this.removeAllButton.SetNormalImage((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399866857)));
				this.removeAllButton.SetImageOffsetX(0);
				this.removeAllButton.SetPulsing(false);
				this.removeAllButton.SetPulseInterval(700);
				this.removeAllButton.Location = new System.Drawing.Point(312, 107);
				this.removeAllButton.Margin = new System.Windows.Forms.Padding(0);
				this.removeAllButton.Name = StringTable.GetText(-399866375);
				this.removeAllButton.SetShadowMode(ImageLayout3.Horizontal);
				this.removeAllButton.SetFocusState(ImageLayout2.GradientAndGlow);
				this.removeAllButton.Size = new System.Drawing.Size(50, 22);
				this.removeAllButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
				this.removeAllButton.SetIconAlignment(ButtonBorderStyle.None);
				this.removeAllButton.SetSecondaryText(string.Empty);
				this.removeAllButton.SetTextColor(System.Drawing.Color.Black);
				this.removeAllButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
				this.removeAllButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
				this.removeAllButton.SetGlowRadius(0);
				this.removeAllButton.TabIndex = 266;
				this.removeAllButton.TabStop = false;
				this.removeAllButton.Tag = StringTable.GetText(-399809906);
				this.removeAllButton.SetGlowSpacing(0);
				this.removeAllButton.SetBlinking(false);
				this.removeAllButton.SetBlinkInterval(700);
				this.removeAllButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.Overlay);
				this.removeAllButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
				this.removeAllButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
				this.removeAllButton.SetTextShadowOffset(0);
				this.toolTip.SetToolTip(this.removeAllButton, StringTable.GetText(-399866427));
				this.removeAllButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
				this.removeAllButton.SetGradientMidColor(System.Drawing.Color.LightGray);
				this.removeAllButton.SetAnimateHover(true);
				this.removeAllButton.SetAlternateTooltipText(string.Empty);
				this.removeAllButton.SetPressedImage(null);
				this.removeAllButton.Click += new System.EventHandler(this.RemoveAllButton_Click);
				// 
				// removeButton
				// 
				this.removeButton.SetButtonStyle(ButtonStyle.MiddleCenter);
				this.removeButton.BackColor = System.Drawing.Color.Transparent;
				this.removeButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
				this.removeButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
				this.removeButton.SetHoverBorderWidth(0);
				this.removeButton.SetTextPadding(0);
				this.removeButton.SetBorderColor(System.Drawing.Color.Gray);
				this.removeButton.SetHoverBorderColor(System.Drawing.Color.Silver);
				this.removeButton.SetBorderWidth(1);
				this.removeButton.SetGradientBottomColor(System.Drawing.Color.Silver);
				this.removeButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
				this.removeButton.SetAnimatePress(true);
				this.removeButton.SetIsChecked(true);
				this.removeButton.SetTooltipText(string.Empty);
				this.removeButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
				this.removeButton.SetCornerRadius(2);
				this.removeButton.Cursor = System.Windows.Forms.Cursors.Hand;
				this.removeButton.SetGlowMode(ButtonState.Pressed);
				this.removeButton.SetHoverImage(null);
				this.removeButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
				this.removeButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
				this.removeButton.SetNormalImage((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399826142)));
				this.removeButton.SetImageOffsetX(0);
				this.removeButton.SetPulsing(false);
				this.removeButton.SetPulseInterval(700);
				this.removeButton.Location = new System.Drawing.Point(312, 74);
				this.removeButton.Margin = new System.Windows.Forms.Padding(0);
				this.removeButton.Name = StringTable.GetText(-399826165);
				this.removeButton.SetShadowMode(ImageLayout3.Horizontal);
				this.removeButton.SetFocusState(ImageLayout2.GradientAndGlow);
				this.removeButton.Size = new System.Drawing.Size(50, 22);
				this.removeButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
				this.removeButton.SetIconAlignment(ButtonBorderStyle.None);
				this.removeButton.SetSecondaryText(string.Empty);
				this.removeButton.SetTextColor(System.Drawing.Color.Black);
				this.removeButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
				this.removeButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
				this.removeButton.SetGlowRadius(0);
				this.removeButton.TabIndex = 265;
				this.removeButton.TabStop = false;
				this.removeButton.Tag = StringTable.GetText(-399809906);
				this.removeButton.SetGlowSpacing(0);
				this.removeButton.SetBlinking(false);
				this.removeButton.SetBlinkInterval(700);
				this.removeButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.Overlay);
				this.removeButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
				this.removeButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
				this.removeButton.SetTextShadowOffset(0);
				this.toolTip.SetToolTip(this.removeButton, StringTable.GetText(-399866457));
				this.removeButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
				this.removeButton.SetGradientMidColor(System.Drawing.Color.LightGray);
				this.removeButton.SetAnimateHover(true);
				this.removeButton.SetAlternateTooltipText(string.Empty);
				this.removeButton.SetPressedImage(null);
				this.removeButton.Click += new System.EventHandler(this.RemoveButton_Click);
				// 
				// addButton
				// 
				this.addButton.SetButtonStyle(ButtonStyle.MiddleCenter);
				this.addButton.BackColor = System.Drawing.Color.Transparent;
				this.addButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
				this.addButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
				this.addButton.SetHoverBorderWidth(0);
				this.addButton.SetTextPadding(0);
				this.addButton.SetBorderColor(System.Drawing.Color.Gray);
				this.addButton.SetHoverBorderColor(System.Drawing.Color.Silver);
				this.addButton.SetBorderWidth(1);
				this.addButton.SetGradientBottomColor(System.Drawing.Color.Silver);
				this.addButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
				this.addButton.SetAnimatePress(true);
				this.addButton.SetIsChecked(true);
				this.addButton.SetTooltipText(string.Empty);
				this.addButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
				this.addButton.SetCornerRadius(2);
				this.addButton.Cursor = System.Windows.Forms.Cursors.Hand;
				this.addButton.SetGlowMode(ButtonState.Pressed);
				this.addButton.SetHoverImage(null);
				this.addButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
				this.addButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
				this.addButton.SetNormalImage((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399811587)));
				this.addButton.SetImageOffsetX(0);
				this.addButton.SetPulsing(false);
				this.addButton.SetPulseInterval(700);
				this.addButton.Location = new System.Drawing.Point(312, 40);
				this.addButton.Margin = new System.Windows.Forms.Padding(0);
				this.addButton.Name = StringTable.GetText(-399811639);
				this.addButton.SetShadowMode(ImageLayout3.Horizontal);
				this.addButton.SetFocusState(ImageLayout2.GradientAndGlow);
				this.addButton.Size = new System.Drawing.Size(50, 22);
				this.addButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
				this.addButton.SetIconAlignment(ButtonBorderStyle.None);
				this.addButton.SetSecondaryText(string.Empty);
				this.addButton.SetTextColor(System.Drawing.Color.Black);
				this.addButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
				this.addButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
				this.addButton.SetGlowRadius(0);
				this.addButton.TabIndex = 264;
				this.addButton.TabStop = false;
				this.addButton.Tag = StringTable.GetText(-399809906);
				this.addButton.SetGlowSpacing(0);
				this.addButton.SetBlinking(false);
				this.addButton.SetBlinkInterval(700);
				this.addButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.Overlay);
				this.addButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
				this.addButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
				this.addButton.SetTextShadowOffset(0);
				this.toolTip.SetToolTip(this.addButton, StringTable.GetText(-399866487));
				this.addButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
				this.addButton.SetGradientMidColor(System.Drawing.Color.LightGray);
				this.addButton.SetAnimateHover(true);
				this.addButton.SetAlternateTooltipText(string.Empty);
				this.addButton.SetPressedImage(null);
				this.addButton.Click += new System.EventHandler(this.AddButton_Click);
				// 
				// moveUpButton
				// 
				this.moveUpButton.SetButtonStyle(ButtonStyle.MiddleCenter);
				this.moveUpButton.BackColor = System.Drawing.Color.Transparent;
				this.moveUpButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
				this.moveUpButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
				this.moveUpButton.SetHoverBorderWidth(0);
				this.moveUpButton.SetTextPadding(0);
				this.moveUpButton.SetBorderColor(System.Drawing.Color.Gray);
				this.moveUpButton.SetHoverBorderColor(System.Drawing.Color.Silver);
				this.moveUpButton.SetBorderWidth(1);
				this.moveUpButton.SetGradientBottomColor(System.Drawing.Color.Silver);
				this.moveUpButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
				this.moveUpButton.SetAnimatePress(true);
				this.moveUpButton.SetIsChecked(true);
				this.moveUpButton.SetTooltipText(string.Empty);
				this.moveUpButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
				this.moveUpButton.SetCornerRadius(2);
				this.moveUpButton.Cursor = System.Windows.Forms.Cursors.Hand;
				this.moveUpButton.SetGlowMode(ButtonState.Pressed);
				this.moveUpButton.SetHoverImage(null);
				this.moveUpButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
				this.moveUpButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
				this.moveUpButton.SetNormalImage((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399811941)));
				this.moveUpButton.SetImageOffsetX(0);
				this.moveUpButton.SetPulsing(false);
				this.moveUpButton.SetPulseInterval(700);
				this.moveUpButton.Location = new System.Drawing.Point(575, 7);
				this.moveUpButton.Margin = new System.Windows.Forms.Padding(0);
				this.moveUpButton.Name = StringTable.GetText(-399811996);
				this.moveUpButton.SetShadowMode(ImageLayout3.Horizontal);
				this.moveUpButton.SetFocusState(ImageLayout2.GradientAndGlow);
				this.moveUpButton.Size = new System.Drawing.Size(18, 16);
				this.moveUpButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
				this.moveUpButton.SetIconAlignment(ButtonBorderStyle.None);
				this.moveUpButton.SetSecondaryText(string.Empty);
				this.moveUpButton.SetTextColor(System.Drawing.Color.Black);
				this.moveUpButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
				this.moveUpButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
				this.moveUpButton.SetGlowRadius(0);
				this.moveUpButton.TabIndex = 263;
				this.moveUpButton.TabStop = false;
				this.moveUpButton.Tag = StringTable.GetText(-399809906);
				this.moveUpButton.SetGlowSpacing(0);
				this.moveUpButton.SetBlinking(false);
				this.moveUpButton.SetBlinkInterval(700);
				this.moveUpButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.Overlay);
				this.moveUpButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
				this.moveUpButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
				this.moveUpButton.SetTextShadowOffset(0);
				this.toolTip.SetToolTip(this.moveUpButton, StringTable.GetText(-399866477));
				this.moveUpButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
				this.moveUpButton.SetGradientMidColor(System.Drawing.Color.LightGray);
				this.moveUpButton.SetAnimateHover(true);
				this.moveUpButton.SetAlternateTooltipText(string.Empty);
				this.moveUpButton.SetPressedImage(null);
				this.moveUpButton.Click += new System.EventHandler(this.MoveUpButton_Click);
				// 
				// moveDownButton
				// 
				this.moveDownButton.SetButtonStyle(ButtonStyle.MiddleCenter);
				this.moveDownButton.BackColor = System.Drawing.Color.Transparent;
				this.moveDownButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
				this.moveDownButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
				this.moveDownButton.SetHoverBorderWidth(0);
				this.moveDownButton.SetTextPadding(0);
				this.moveDownButton.SetBorderColor(System.Drawing.Color.Gray);
				this.moveDownButton.SetHoverBorderColor(System.Drawing.Color.Silver);
				this.moveDownButton.SetBorderWidth(1);
				this.moveDownButton.SetGradientBottomColor(System.Drawing.Color.Silver);
				this.moveDownButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
				this.moveDownButton.SetAnimatePress(true);
				this.moveDownButton.SetIsChecked(true);
				this.moveDownButton.SetTooltipText(string.Empty);
				this.moveDownButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
				this.moveDownButton.SetCornerRadius(2);
				this.moveDownButton.Cursor = System.Windows.Forms.Cursors.Hand;
				this.moveDownButton.SetGlowMode(ButtonState.Pressed);
				this.moveDownButton.SetHoverImage(null);
				this.moveDownButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
				this.moveDownButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
				this.moveDownButton.SetNormalImage((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399811905)));
				this.moveDownButton.SetImageOffsetX(0);
				this.moveDownButton.SetPulsing(false);
				this.moveDownButton.SetPulseInterval(700);
				this.moveDownButton.Location = new System.Drawing.Point(594, 7);
				this.moveDownButton.Margin = new System.Windows.Forms.Padding(0);
				this.moveDownButton.Name = StringTable.GetText(-399811958);
				this.moveDownButton.SetShadowMode(ImageLayout3.Horizontal);
				this.moveDownButton.SetFocusState(ImageLayout2.GradientAndGlow);
				this.moveDownButton.Size = new System.Drawing.Size(18, 16);
				this.moveDownButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
				this.moveDownButton.SetIconAlignment(ButtonBorderStyle.None);
				this.moveDownButton.SetSecondaryText(string.Empty);
				this.moveDownButton.SetTextColor(System.Drawing.Color.Black);
				this.moveDownButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
				this.moveDownButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
				this.moveDownButton.SetGlowRadius(0);
				this.moveDownButton.TabIndex = 262;
				this.moveDownButton.TabStop = false;
				this.moveDownButton.Tag = StringTable.GetText(-399809906);
				this.moveDownButton.SetGlowSpacing(0);
				this.moveDownButton.SetBlinking(false);
				this.moveDownButton.SetBlinkInterval(700);
				this.moveDownButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.Overlay);
				this.moveDownButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
				this.moveDownButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
				this.moveDownButton.SetTextShadowOffset(0);
				this.toolTip.SetToolTip(this.moveDownButton, StringTable.GetText(-399866502));
				this.moveDownButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
				this.moveDownButton.SetGradientMidColor(System.Drawing.Color.LightGray);
				this.moveDownButton.SetAnimateHover(true);
				this.moveDownButton.SetAlternateTooltipText(string.Empty);
				this.moveDownButton.SetPressedImage(null);
				this.moveDownButton.Click += new System.EventHandler(this.MoveDownButton_Click);
				// 
				// DualListPicker
				// 
				this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
				this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
				this.BackColor = System.Drawing.SystemColors.Control;
				this.Controls.Add(this.removeAllButton);
				this.Controls.Add(this.removeButton);
				this.Controls.Add(this.addButton);
				this.Controls.Add(this.moveUpButton);
				this.Controls.Add(this.moveDownButton);
				this.Controls.Add(this.selectedList);
				this.Controls.Add(this.availableList);
				this.Controls.Add(this.availableLabel);
				this.Controls.Add(this.selectedLabel);
				this.Name = StringTable.GetText(-399820027);
				this.Size = new System.Drawing.Size(745, 180);
				this.Load += new System.EventHandler(this.DualListPicker_Load);
				this.Resize += new System.EventHandler(this.DualListPicker_Resize);
				this.ResumeLayout(false);
				this.PerformLayout();
		}
		#endregion

		public sealed partial class PickerItem
		{
				private string key = string.Empty;
				private string text = string.Empty;

				public PickerItem(string key, string text)
				{
						this.key = key;
						this.text = text;
				}

				/// <summary>
				/// A ListBox displays items through ToString, so each item shows its text while its
				/// key stays hidden.
				/// </summary>
				public override string ToString()
				{
						return this.text;
				}
		}
		public sealed partial class SettingRecord
		{
				private string value = string.Empty;
				private string edition = string.Empty;
				private string editable = string.Empty;
				private string split = string.Empty;

				public SettingRecord(string intVal, string strEdicion, string intEditable, string intSplit)
				{
						this.edition = strEdicion;
						this.value = intVal;
						this.editable = intEditable;
						this.split = intSplit;
				}

				public override string ToString()
				{
						return this.GetEdition();
				}
		}
		/// <summary>
		/// Has the same signature as EventHandler; handlers receive the picker as the sender.
		/// </summary>
		public delegate void SelectionChangedHandler(object p0, EventArgs p1);
}
