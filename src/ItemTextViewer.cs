/// <summary>
/// Shows a list of element keys beside a multiline text box, and stores the box's lines per item
/// through SqliteStore. LoadItems fills the list from DataSetHelper.GetKeys for the current source
/// key. Each selection change saves the lines of the item that was showing, then loads the lines
/// for the new one. Both steps map the item's text through LookupValue on "ELEMENTS"/"ELEMENTCODE"
/// and pass the current page number with it. Because LoadItems and every selection change read the
/// source key and page number when they run, SetSourceKey and SetPageNumber should be called before
/// LoadItems.
/// </summary>
public sealed class ItemTextViewer : System.Windows.Forms.UserControl {
  // Class Variables
  private int selectedIndex   = -1;
  private string sourceKey = string.Empty;
  /// <summary>
  /// Passed unchanged to every SqliteStore read and save, so it stays -1 until SetPageNumber is
  /// called.
  /// </summary>
  private int pageNumber = -1;
  /// <summary>
  /// Multicast delegate built up by AddChangedHandler and RemoveChangedHandler and invoked only
  /// through OnChanged.
  /// </summary>
  private ChangedEventHandler changed;
  private System.ComponentModel.IContainer components;
  private System.Windows.Forms.ListBox itemsList;
  private System.Windows.Forms.Label itemsLabel;
  private System.Windows.Forms.Label linesLabel;
  private System.Windows.Forms.ToolTip toolTip;
  private System.Windows.Forms.TextBox linesBox;
  private System.Windows.Forms.Panel itemsPanel;
  private System.Windows.Forms.Panel linesPanel;

  // Constructor
  public ItemTextViewer() {
    InitializeComponent();
    // Double buffering plus painting only in WM_PAINT cuts flicker, and ResizeRedraw repaints the
    // whole control on every resize.
    this.SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer, true);
    this.SetStyle(System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
    this.SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
    this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
    this.SetStyle(System.Windows.Forms.ControlStyles.ResizeRedraw, true);
  }
  
  public string GetSourceKey() {
    return sourceKey;
  }
  public void SetSourceKey(string key) {
    sourceKey = key;
  }
  public int GetPageNumber() {
    return pageNumber;
  }
  public void SetPageNumber(int number) {
    pageNumber = number;
  }
  private void ItemTextViewer_Load(object sender, System.EventArgs e) {
    AdjustLayout();
    // Run on load so the text box starts disabled while no item is selected.
    UpdateTextState();
  }
  private void ItemTextViewer_Resize(object sender, System.EventArgs e) {
    AdjustLayout();
  }
  private void AdjustLayout() {

  }
  private void UpdateTextState() {
    if (itemsList.Items.Count == 0 || itemsList.SelectedItem == null) {
      linesBox.Enabled = false;
      return;
    }
    linesBox.Enabled = true;
  }
  public void LoadItems() {
    // Keys are appended rather than replacing the list, so calling LoadItems twice lists every key
    // twice.
    itemsList.Items.AddRange(DataSetHelper.GetKeys(GetSourceKey(),"ELEMENTS", string.Empty, string.Empty));
    if (itemsList.Items.Count > 0) {
      // Setting the index raises SelectedIndexChanged, which loads the first item's lines and
      // enables the box.
      itemsList.SelectedIndex = 0;
    }
  }
  private void ItemsList_SelectedIndexChanged(object sender, System.EventArgs e) {
    // This uses the old index before it is overwritten. For example, moving from item 2 to item 5
    // saves the box under item 2's code and then reads item 5's lines.
    if (selectedIndex != -1) {
      SqliteStore.SaveLines(DataSetHelper.LookupValue(GetSourceKey(), "ELEMENTS", "ELEMENTCODE", itemsList.Items[selectedIndex].ToString()), GetPageNumber(), linesBox.Lines);
    }
    selectedIndex = itemsList.SelectedIndex;
    linesBox.Lines = SqliteStore.ReadLines(DataSetHelper.LookupValue(GetSourceKey(), "ELEMENTS", "ELEMENTCODE", itemsList.Items[selectedIndex].ToString()), GetPageNumber());
    UpdateTextState();
  }

  // Delegate declaration
  public delegate void ChangedEventHandler(object sender, System.EventArgs e);

  public void AddChangedHandler(ChangedEventHandler handler) {
    changed += handler;
  }
  public void RemoveChangedHandler(ChangedEventHandler handler) {
    changed -= handler;
  }

  /// <summary>
  /// Calls every registered handler with this control as the sender, and does nothing when none are
  /// registered.
  /// </summary>
  protected void OnChanged(System.EventArgs e)  {
    if (changed != null) changed(this, e);
  }

  protected override void Dispose(bool disposing) {
    if (disposing && components != null) {
      // components owns toolTip, so disposing it also releases the tooltip.
      components.Dispose();
    }
    base.Dispose(disposing);
  }

  private void InitializeComponent() {
    this.components = new System.ComponentModel.Container();
    this.itemsList = new System.Windows.Forms.ListBox();
    this.itemsLabel = new System.Windows.Forms.Label();
    this.linesLabel = new System.Windows.Forms.Label();
    this.toolTip = new System.Windows.Forms.ToolTip(this.components);
    this.linesBox = new System.Windows.Forms.TextBox();
    this.itemsPanel = new System.Windows.Forms.Panel();
    this.linesPanel = new System.Windows.Forms.Panel();
    this.itemsPanel.SuspendLayout();
    this.linesPanel.SuspendLayout();
    this.SuspendLayout();
    // 
    // itemsList
    // 
    this.itemsList.BackColor = System.Drawing.Color.White;
    this.itemsList.Dock = System.Windows.Forms.DockStyle.Fill;
    this.itemsList.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.itemsList.FormattingEnabled = true;
    this.itemsList.IntegralHeight = false;
    this.itemsList.ItemHeight = 14;
    this.itemsList.Location = new System.Drawing.Point(0, 15);
    this.itemsList.Name = StringTable.GetText(-399858043);
    this.itemsList.Size = new System.Drawing.Size(292, 165);
    this.itemsList.TabIndex = 114;
    this.itemsList.SelectedIndexChanged += new System.EventHandler(this.ItemsList_SelectedIndexChanged);
    // 
    // itemsLabel
    // 
    this.itemsLabel.Dock = System.Windows.Forms.DockStyle.Top;
    this.itemsLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
    this.itemsLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.itemsLabel.Location = new System.Drawing.Point(0, 0);
    this.itemsLabel.Margin = new System.Windows.Forms.Padding(0);
    this.itemsLabel.Name = StringTable.GetText(-399858025);
    this.itemsLabel.Size = new System.Drawing.Size(292, 15);
    this.itemsLabel.TabIndex = 116;
    this.itemsLabel.Text = StringTable.GetText(-399858049);
    // 
    // linesLabel
    // 
    this.linesLabel.Dock = System.Windows.Forms.DockStyle.Top;
    this.linesLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
    this.linesLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.linesLabel.Location = new System.Drawing.Point(10, 0);
    this.linesLabel.Margin = new System.Windows.Forms.Padding(0);
    this.linesLabel.Name = StringTable.GetText(-399858110);
    this.linesLabel.Size = new System.Drawing.Size(443, 15);
    this.linesLabel.TabIndex = 117;
    this.linesLabel.Text = StringTable.GetText(-399858133);
    // 
    // linesBox
    // 
    this.linesBox.Dock = System.Windows.Forms.DockStyle.Fill;
    this.linesBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.linesBox.Location = new System.Drawing.Point(10, 15);
    this.linesBox.Margin = new System.Windows.Forms.Padding(0);
    this.linesBox.Multiline = true;
    this.linesBox.Name = StringTable.GetText(-399858146);
    this.linesBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
    this.linesBox.Size = new System.Drawing.Size(443, 165);
    this.linesBox.TabIndex = 118;
    this.toolTip.SetToolTip(this.linesBox, StringTable.GetText(-399857688));
    // 
    // itemsPanel
    // 
    this.itemsPanel.Controls.Add(this.itemsList);
    this.itemsPanel.Controls.Add(this.itemsLabel);
    this.itemsPanel.Dock = System.Windows.Forms.DockStyle.Left;
    this.itemsPanel.Location = new System.Drawing.Point(0, 0);
    this.itemsPanel.Name = StringTable.GetText(-399808179);
    this.itemsPanel.Size = new System.Drawing.Size(292, 180);
    this.itemsPanel.TabIndex = 119;
    // 
    // linesPanel
    // 
    this.linesPanel.Controls.Add(this.linesBox);
    this.linesPanel.Controls.Add(this.linesLabel);
    this.linesPanel.Dock = System.Windows.Forms.DockStyle.Fill;
    this.linesPanel.Location = new System.Drawing.Point(292, 0);
    this.linesPanel.Name = StringTable.GetText(-399807474);
    this.linesPanel.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
    this.linesPanel.Size = new System.Drawing.Size(453, 180);
    this.linesPanel.TabIndex = 120;
    // 
    // ItemTextViewer
    // 
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
    this.BackColor = System.Drawing.SystemColors.Control;
    this.Controls.Add(this.linesPanel);
    this.Controls.Add(this.itemsPanel);
    this.Name = StringTable.GetText(-399896640);
    this.Size = new System.Drawing.Size(745, 180);
    this.Load += new System.EventHandler(this.ItemTextViewer_Load);
    this.Resize += new System.EventHandler(this.ItemTextViewer_Resize);
    this.itemsPanel.ResumeLayout(false);
    this.linesPanel.ResumeLayout(false);
    this.linesPanel.PerformLayout();
    this.ResumeLayout(false);
  }
}
