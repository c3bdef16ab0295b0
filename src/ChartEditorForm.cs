/*
 * Runs a modal dialog for keeping a tree of folders and chart or report items in SQLite,
 * previewing the selected item and exporting it. Load builds the tree from stored rows. Add,
 * rename, copy, move, drag and delete only change tree nodes and mark them through their Name and
 * Tag. FormClosing then writes the whole tree back in one table session through updateNodes.
 * Selecting an item node (image index 2) runs chartLoad, which queries the item's data and fills
 * the chart controls and the HTML tables. The caller should set CurrentView, DatabaseName,
 * ReportTemplate, IsReadOnly and ExpandOnOpen before the form loads, because Load reads them once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Data.SQLite;
using CommonLib;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Collections.Specialized;

public sealed class ChartEditorForm : Form {
  /// <summary>
  /// Read only by the tree context menu, which hides its editing entries, and by BeforeLabelEdit,
  /// which blocks in-place renames; the bottom buttons do not check it.
  /// </summary>
  public bool IsReadOnly;
  /// <summary>
  /// When true, Load expands every node once the tree has been built.
  /// </summary>
  public bool ExpandOnOpen;

  /// <summary>
  /// Chooses chart or report mode. It sets the window and title texts, which add entries are shown,
  /// the icon resource for item nodes, and which variant of each SQL fragment is used.
  /// </summary>
  public ContentKind CurrentView = ContentKind.Chart;

  /// <summary>
  /// Passed to the item edit dialog and to both query builders.
  /// </summary>
  public string DatabaseName = String.Empty;
  /// <summary>
  /// Used only by reportDataTable when it builds the result query.
  /// </summary>
  public string ReportTemplate = String.Empty;
  public string FilterText = String.Empty;

  /// <summary>
  /// Collects the Name ids of every node removed in this session, across several deletes.
  /// updateNodes deletes the matching rows when the form closes.
  /// </summary>
  public List<int> DeletedNodeIds = new List<int>();
  /// <summary>
  /// Scratch list that each delete rebuilds with the removed node and its descendants.
  /// </summary>
  public List<int> SelectedNodeIds = new List<int>();

  /// <summary>
  /// Holds the last node created by add or copy; the delete loop also reuses it.
  /// </summary>
  private TreeNode tempNode;
  /// <summary>
  /// Counts nodes created in this session. Each new node is named with the negated count, so the
  /// first is "-1" and the second "-2", and these names stay unique.
  /// </summary>
  private int newNodes;
  /// <summary>
  /// Running pre-order position that updateNodes writes into node_order.
  /// </summary>
  private int order;
  /// <summary>
  /// The node being dragged. ItemDrag sets it and DragDrop moves it.
  /// </summary>
  private TreeNode tempNode2;
  private IContainer components;

  private Panel panel2;
  private ImageList imageList1;
  private ClassicTreeView treeView1;
  private FlashPanel groupBox1;
  private DockHostPanel splitter4;
  private GlowButton button2;
  private Panel panel1;
  private Chart chartBarLine;
  private Chart chartPie;
  private GlowButton downButton;
  private GlowButton upButton;
  private FlashPanel groupBox2;
  private GlowButton deleteButton;
  private GlowButton renameButton;
  private GlowButton addItemButton;
  private ContextMenuStrip contextMenuStrip1;
  private ToolStripMenuItem addToolStripMenuItem;
  private ToolStripMenuItem renameToolStripMenuItem;
  private ToolStripMenuItem deleteToolStripMenuItem;
  private ToolStripSeparator toolStripSeparator1;
  private ToolStripMenuItem moveUpToolStripMenuItem;
  private ToolStripMenuItem moveDownToolStripMenuItem;
  private ToolStripSeparator toolStripSeparator2;
  private ToolStripMenuItem expandToolStripMenuItem;
  private ToolStripMenuItem collapseToolStripMenuItem;
  private ToolStripSeparator toolStripSeparator4;
  private ToolStripMenuItem expandAllToolStripMenuItem;
  private ToolStripMenuItem collapseAllToolStripMenuItem;
  private ToolTip toolTip1;
  private ToolStripMenuItem addFolderToolStripMenuItem;
  private ToolStripMenuItem addReportToolStripMenuItem;
  private SmartTabsControls.TabsPanels tabControl;
  private TabPanel chartGraph;
  private TabPanel chartData;
  private TabPanel resultGraph;
  private TabPanel resultData;
  private WebBrowser resultDataReport;
  private GlowButton printButton;
  private GlowButton saveButton;
  private FlashPanel groupBox3;
  private ContextMenuStrip contextMenuStrip2;
  private ToolStripMenuItem openToolStripMenuItem;
  private ToolStripMenuItem saveToolStripMenuItem;
  private ToolStripMenuItem saveAsToolStripMenuItem;
  private ContextMenuStrip contextMenuStrip3;
  private ToolStripMenuItem shareGraphToolStripMenuItem;
  private ToolStripMenuItem saveGraphToolStripMenuItem;
  private ToolStripMenuItem saveDataToolStripMenuItem;
  private ToolStripMenuItem printGraphToolStripMenuItem;
  private ToolStripMenuItem saveGraphOption4ToolStripMenuItem;
  private ToolStripMenuItem saveDataOption4ToolStripMenuItem;
  private ToolStripMenuItem saveGraphOption2ToolStripMenuItem;
  private ToolStripMenuItem saveGraphOption3ToolStripMenuItem;
  private ToolStripMenuItem saveDataOption2ToolStripMenuItem;
  private ToolStripMenuItem saveDataOption3ToolStripMenuItem;
  private ToolStripMenuItem saveGraphOption1ToolStripMenuItem;
  private ToolStripMenuItem saveDataOption1ToolStripMenuItem;
  private WebBrowser chartDataReport;
  private ToolStripMenuItem toolStripMenuItem1;
  private ToolStripMenuItem exportDataToolStripMenuItem;
  private ToolStripMenuItem saveDataFileToolStripMenuItem;
  private ToolStripMenuItem saveHtmlToolStripMenuItem;
  private GradientLabel reportTitle;
  private ToolStripMenuItem addChartToolStripMenuItem;
  private PictureBox progressGif;
  private Panel panelChartTypes;
  private ContextMenuStrip chartMenuStrip;
  private ToolStripMenuItem chartMenuStripItem1;
  private ToolStripMenuItem chartMenuStripItem2;
  private ToolStripMenuItem chartMenuStripItem3;
  private ChartTypeSelector trackBarChartTypes;
  private FlashPanel toolStrip1;
  private Chart chartBarLine2;
  private Chart chartPie2;
  private ToolStripSeparator toolStripSeparator3;
  private ToolStripMenuItem copyToolStripMenuItem;
  
  public ChartEditorForm() {
    InitializeComponent();
  }

  /// <summary>
  /// Clears the image list and adds three images in a fixed order, so the keys icon, folder and
  /// file sit at indexes 0, 1 and 2. The rest of the form treats ImageIndex 2 as meaning "item
  /// node".
  /// </summary>
  private void chartAddNavigation_Load(object sender, EventArgs e) {
    imageList1.Images.Clear();
    imageList1.Images.Add(ResourceLoader.LoadResourceImage("CommonLib.Resources.folderClosed.ico"));
    imageList1.Images.SetKeyName(imageList1.Images.Count - 1, "icon");
    imageList1.Images.Add(ResourceLoader.LoadResourceImage("CommonLib.Resources.folder.ico"));
    imageList1.Images.SetKeyName(imageList1.Images.Count - 1, "folder");
    // The item icon's resource name comes from the lowercased mode, so ContentKind.Chart loads
    // "CommonLib.Resources.chart.ico".
    imageList1.Images.Add(ResourceLoader.LoadResourceImage("CommonLib.Resources." + CurrentView.ToString().ToLower() + ".ico"));
    imageList1.Images.SetKeyName(imageList1.Images.Count - 1, "file");

    if (CurrentView == ContentKind.Chart) {
      Text = "Apportionment charts and indicators";
      reportTitle.Text = StringTable.GetText(-399820337);
      addChartToolStripMenuItem.Visible = true;
      addReportToolStripMenuItem.Visible = false;
      chartMenuStripItem2.Visible = true;
      chartMenuStripItem3.Visible = false;
    } else {
      Text = "Apportionment reports or tables";
      reportTitle.Text = StringTable.GetText(-399820365);
      addChartToolStripMenuItem.Visible = false;
      addReportToolStripMenuItem.Visible = true;
      chartMenuStripItem2.Visible = false;
      chartMenuStripItem3.Visible = true;

      // Tabs are registered as chartGraph, resultData, chartData, so index 2 is the chartData
      // page. That page holds resultDataReport, the only view chartLoad refills in report mode. A
      // height of 0 hides the tab strip.
      tabControl.SetSelectedIndex(2);
      tabControl.SetTabHeight(0);
    }
    
    // The tree must be built before anything is selected. Selecting the first node fires
    // AfterSelect, which refreshes the button states and loads the item if it is one.
    updateTreeList();
    if (ExpandOnOpen) treeView1.ExpandAll();
    if (treeView1.Nodes.Count > 0) {
      treeView1.SelectedNode = treeView1.Nodes[0];
    }

    // Called again here so the controls also get their state when no selection event fires.
    chartAddNavigation_Handle();
  }

  private void chartAddNavigation_Activated(object sender, EventArgs e) {
    treeView1.Focus();
  }

  private void chartAddNavigation_FormClosing(object sender,
    System.Windows.Forms.FormClosingEventArgs e) {
    this.updateNodes();
  }

  private void cancelButton_Click(object sender, EventArgs e) {
    Close();
  }

  /// <summary>
  /// Recomputes which controls are enabled or visible from the selected node and the current tab.
  /// The root (level 0) cannot be renamed, deleted or moved. Preview and export controls appear
  /// only for item nodes. The chart-type selector appears only on the graph tab (index 0).
  /// </summary>
  private void chartAddNavigation_Handle() {
    // b is true only when the selection is an item node, that is, it carries the file image at
    // index 2.
    int i = (treeView1.SelectedNode != null) && (treeView1.SelectedNode.ImageIndex == 2) ? 1 : 0;
    bool b = i != 0;
         
    if (treeView1.SelectedNode == null) {
      deleteButton.Enabled = false;
      renameButton.Enabled = false;
    } else if (treeView1.SelectedNode.Level > 0) {
      deleteButton.Enabled = true;
      renameButton.Enabled = true;
    } else {
      deleteButton.Enabled = false;
      renameButton.Enabled = false;
    }

    if (treeView1.SelectedNode == null) {
      upButton.Enabled = false;
      downButton.Enabled = false;
    } else if ((treeView1.SelectedNode != null) && (treeView1.SelectedNode.Level > 0)) {
      // Up is off for the first sibling and down for the last. For example, with three siblings,
      // index 0 allows only down and index 2 allows only up. The up and down handlers rely on this
      // to keep Insert in range.
      upButton.Enabled = treeView1.SelectedNode.Index == 0 ? false : true;
      downButton.Enabled = treeView1.SelectedNode.Index ==
        treeView1.SelectedNode.Parent.Nodes.Count - 1 ? false : true;
    } else {
      upButton.Enabled = false;
      downButton.Enabled = false;
    }

    if (b) {
      tabControl.Visible = true;
      groupBox3.Visible = true;
      saveButton.Visible = true;
      printButton.Visible = true;
    } else {
      tabControl.Visible = false;
      groupBox3.Visible = false;
      saveButton.Visible = false;
      printButton.Visible = false;
    }

    if (b) {
      toolStripSeparator3.Visible = true;
      copyToolStripMenuItem.Visible = true;
    } else {
      toolStripSeparator3.Visible = false;
      copyToolStripMenuItem.Visible = false;
    }

    if (tabControl.GetSelectedIndex() == 0 && b) {
      trackBarChartTypes.Visible = true;
      toolStrip1.Visible = true;
    } else {
      trackBarChartTypes.Visible = false;
      toolStrip1.Visible = false;
    }
  }

  /// <summary>
  /// The context menu copies the button states, so both paths follow the same rules. In read-only
  /// mode the editing entries are hidden, and nothing in this form shows them again.
  /// </summary>
  private void contextMenuStrip1_Opening(object sender, CancelEventArgs e) {
    if (IsReadOnly) {
      addToolStripMenuItem.Visible = false;
      renameToolStripMenuItem.Visible = false;
      deleteToolStripMenuItem.Visible = false;
      toolStripSeparator1.Visible = false;
      moveUpToolStripMenuItem.Visible = false;
      moveDownToolStripMenuItem.Visible = false;
      toolStripSeparator2.Visible = false;
    }

    addToolStripMenuItem.Enabled = addItemButton.Enabled;
    // Rename follows the delete button's state; Handle always sets the rename and delete buttons
    // to the same value.
    renameToolStripMenuItem.Enabled = deleteButton.Enabled;
    deleteToolStripMenuItem.Enabled = deleteButton.Enabled;
    moveUpToolStripMenuItem.Enabled = upButton.Enabled;
    moveDownToolStripMenuItem.Enabled = downButton.Enabled;

    if (treeView1.SelectedNode == null) {
      expandToolStripMenuItem.Enabled = false;
      collapseToolStripMenuItem.Enabled = false;
      return;
    }

    expandToolStripMenuItem.Enabled = true;
    collapseToolStripMenuItem.Enabled = true;
  }

  /// <summary>
  /// Adds a new folder under the selected node, with an empty text, and opens the label edit at
  /// once. The negated counter as name keeps the new node's key distinct from the numeric ids of
  /// stored nodes and marks it as not yet stored.
  /// </summary>
  private void addFolderToolStripMenuItem_Click(object sender, System.EventArgs e) {
    string newItemName = String.Empty;

    int imageIndex = imageList1.Images.IndexOfKey("folder");

    newNodes++;

    // Needs a selected node. The key "node" passed here is replaced with the negative id two lines
    // below.
    this.tempNode = this.treeView1.SelectedNode.Nodes.Add("node", newItemName);

    this.tempNode.Name = (-newNodes).ToString();
    this.tempNode.Tag = StringTable.GetText(-399810087);
    this.tempNode.ImageIndex = imageIndex;
    this.tempNode.SelectedImageIndex = imageIndex;
    this.treeView1.SelectedNode = this.tempNode;
    // Starts the in-place edit at once. AfterLabelEdit decides what happens to the node if the
    // label stays empty.
    this.tempNode.BeginEdit();
  }

  /// <summary>
  /// Opens the item editor with id -1 and an empty name, and adds a node only when the editor
  /// returns true. The editor fills in the stored item's id and name through the ref arguments.
  /// </summary>
  private void addItemToolStripMenuItem_Click(object sender, System.EventArgs e) {
    string newItemName = String.Empty;
    int chartID = -1;

    if (TypeContainer.FirstNested.EditStoredItem(ref chartID, ref newItemName, CurrentView, DatabaseName)) {
      int imageIndex = imageList1.Images.IndexOfKey("file");

      newNodes++;

      // When an item is selected the new item becomes its sibling; when a folder or the root is
      // selected it becomes a child.
      if (this.treeView1.SelectedNode.ImageIndex == 2) {
        this.tempNode = this.treeView1.SelectedNode.Parent.Nodes.Add("node", newItemName);
      } else {
        this.tempNode = this.treeView1.SelectedNode.Nodes.Add("node", newItemName);
      }

      this.tempNode.Name = (-newNodes).ToString();
      // For a node that is not yet stored, the Tag holds the item id. ResolveChartId reads the id
      // from the Name and Tag pair.
      this.tempNode.Tag = chartID.ToString();
      this.tempNode.ImageIndex = imageIndex;
      this.tempNode.SelectedImageIndex = imageIndex;
      this.treeView1.SelectedNode = this.tempNode;

      // Draws the new item straight away, because it is now the selected node.
      this.chartLoad();
    }
  }

  /// <summary>
  /// Items are renamed through the item editor, using their resolved id; folders are renamed
  /// through a plain text prompt. The tree's DoubleClick and the context menu also call this
  /// handler.
  /// </summary>
  private void renameButton_Click(object sender, System.EventArgs e) {
    if (treeView1.SelectedNode != null) {
      if (treeView1.SelectedNode.ImageIndex == 2) {
        string newItemName = treeView1.SelectedNode.Text;
        int chartID = ChartIdHelper.ResolveChartId(Convert.ToInt32(treeView1.SelectedNode.Name),
          treeView1.SelectedNode.Tag.ToString(), CurrentView);

        if (TypeContainer.FirstNested.EditStoredItem(ref chartID, ref newItemName, CurrentView, DatabaseName)) {
          treeView1.SelectedNode.Text = newItemName;

          // A stored, unchanged node ("t") is marked "tc" so that updateNodes rewrites its name
          // and position. A node added in this session keeps its id Tag, because it is inserted as
          // a whole row anyway.
          if (treeView1.SelectedNode.Tag.ToString() == "t") {
            treeView1.SelectedNode.Tag = "tc";
          }

          this.chartLoad();
        }
      } else {
        string newFolderName = treeView1.SelectedNode.Text;

        if (DialogHelper3.PromptForText("Folder name", ref newFolderName)) {
          treeView1.SelectedNode.Text = newFolderName;

          if (treeView1.SelectedNode.Tag.ToString() == "t") {
            treeView1.SelectedNode.Tag = "tc";
          }
        }
      }
    }
  }

  /// <summary>
  /// Asks UpdateAndGetId, with the kind name and the source id, for the id of the new copy. The
  /// editor then opens on that id. On acceptance a node is added the same way
  /// addItemToolStripMenuItem_Click adds one.
  /// </summary>
  private void copyToolStripMenuItem_Click(object sender, System.EventArgs e) {
    string textToShow = treeView1.SelectedNode.Text;
    int chartID = ChartIdHelper.ResolveChartId(Convert.ToInt32(treeView1.SelectedNode.Name),
      treeView1.SelectedNode.Tag.ToString(), CurrentView);
    int report_id = DatabaseHelper.DbQueries.UpdateAndGetId(CurrentView == ContentKind.Chart ? "Chart" : "Report", chartID);

    if (TypeContainer.FirstNested.EditStoredItem(ref report_id, ref textToShow, CurrentView, DatabaseName)) {
      int imageIndex = imageList1.Images.IndexOfKey("file");

      newNodes++;

      if (this.treeView1.SelectedNode.ImageIndex == 2) {
        this.tempNode = this.treeView1.SelectedNode.Parent.Nodes.Add("node", textToShow);
      } else {
        this.tempNode = this.treeView1.SelectedNode.Nodes.Add("node", textToShow);
      }

      this.tempNode.Name = (-newNodes).ToString();
      this.tempNode.Tag = report_id.ToString();
      this.tempNode.ImageIndex = imageIndex;
      this.tempNode.SelectedImageIndex = imageIndex;
      this.treeView1.SelectedNode = this.tempNode;

      this.chartLoad();
    }
  }

  /// <summary>
  /// Removes a node and its subtree from the tree only; the rows are deleted when the form closes.
  /// The confirmation text is built from pieces that differ for an item and a folder. Each removed
  /// node's resolved id is passed to LogChartSelection before the removal.
  /// </summary>
  private void deleteNodeButton_Click(object sender, System.EventArgs e) {
    if (treeView1.SelectedNode != null) {
      string textToShow = "Are you sure you want to delete this ";
      string kindText = CurrentView == ContentKind.Chart ? "chart " : "report ";

      if (treeView1.SelectedNode.ImageIndex == 2) {
        textToShow = textToShow + StringTable.GetText(-399820529) + kindText + StringTable.GetText(-399820513);
      } else {
        textToShow = textToShow + StringTable.GetText(-399820522) + kindText + StringTable.GetText(-399819064);
      }

      if (DialogHelper3.ConfirmYes("Warning", textToShow)) {
        SelectedNodeIds.Clear();
        SelectedNodeIds.Add(Convert.ToInt32(treeView1.SelectedNode.Name));

        // ok is false, so descendants tagged "fc" are left out of the list, although their own
        // children are still walked.
        addNodeList(treeView1.SelectedNode, SelectedNodeIds, false);

        for (int index = 0; index <= SelectedNodeIds.Count - 1; ++index) {
          // Looks each id up by Name anywhere below the parent and takes the first match. The root
          // can never be deleted, because its buttons are disabled, so Parent is never null here.
          this.tempNode = treeView1.SelectedNode.Parent.Nodes.Find(SelectedNodeIds[index].ToString(), true)[0];

          int tempNodeID = Convert.ToInt32(this.tempNode.Name);
          int chartID = ChartIdHelper.ResolveChartId(tempNodeID, this.tempNode.Tag.ToString(), CurrentView);

          ChartIdHelper.LogChartSelection(chartID, CurrentView);
        }

        // The ids are recorded before the node is removed from the tree.
        DeletedNodeIds.AddRange(SelectedNodeIds);

        treeView1.Nodes.Remove(treeView1.SelectedNode);

        chartAddNavigation_Handle();
      }
    }
  }

  /// <summary>
  /// Moves the node one place down among its siblings. For example, at index 1 of 4 siblings,
  /// Remove leaves 3, and inserting at 2 puts it after the node that was at index 2. The Tag is not
  /// changed; updateNodes notices the new node_sequence by comparing it with the stored value.
  /// </summary>
  private void downButton_Click(object sender, System.EventArgs e) {
    TreeNode tempNode = treeView1.SelectedNode;
    TreeNode tempNode2 = tempNode.Parent;
    int index2 = tempNode.Index;

    tempNode.Remove();
    tempNode2.Nodes.Insert(index2 + 1, tempNode);

    // Removing the node clears the selection, so it is selected again; that fires AfterSelect,
    // which refreshes the button states.
    treeView1.SelectedNode = tempNode;
  }

  /// <summary>
  /// Mirror of downButton_Click. Removing the node and inserting it at index - 1 places it before
  /// its former previous sibling.
  /// </summary>
  private void upButton_Click(object sender, System.EventArgs e) {
    TreeNode tempNode = treeView1.SelectedNode;
    TreeNode tempNode2 = tempNode.Parent;
    int index2 = tempNode.Index;

    tempNode.Remove();
    tempNode2.Nodes.Insert(index2 - 1, tempNode);

    treeView1.SelectedNode = tempNode;
  }

  private void expandToolStripMenuItem_Click(object sender, System.EventArgs e) {
    treeView1.SelectedNode.Expand();
  }

  private void collapseToolStripMenuItem_Click(object sender, System.EventArgs e) {
    treeView1.SelectedNode.Collapse();
  }

  private void expandAllToolStripMenuItem_Click(object sender, System.EventArgs e) {
    // Finds the root, which is the only node tagged "icon".
    TreeHelpers.FindNodeByTagInView(treeView1, "icon", false).ExpandAll();
  }

  private void collapseAllToolStripMenuItem_Click(object sender, System.EventArgs e) {
    TreeHelpers.FindNodeByTagInView(treeView1, "icon", false).Collapse();
  }

  /// <summary>
  /// Opens the add menu at the cursor, offset 70 pixels upward, then lets the helper move it above
  /// the cursor.
  /// </summary>
  private void addItemButton_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e) {
    WinForm.ShowMenuAtCursor(0, -70, this, chartMenuStrip, e,
      this.PointToClient(Control.MousePosition).X, this.PointToClient(Control.MousePosition).Y);
    WinForm.PositionMenuAbove(this, chartMenuStrip, e,
      this.PointToClient(Control.MousePosition).Y);
  }

  /// <summary>
  /// Appends the Name ids of every descendant of treeNode, not the node itself, in depth-first
  /// pre-order. When ok is false, a node tagged "fc" is left out but its children are still
  /// visited.
  /// </summary>
  private void addNodeList(TreeNode treeNode, List<int> al, bool ok) {
    foreach (TreeNode tn in treeNode.Nodes) {
      if (ok || tn.Tag.ToString() != "fc") {
        al.Add(Convert.ToInt32(tn.Name));
      }

      if (tn.Nodes != null) {
        addNodeList(tn, al, ok);
      }
    }
  }

  /// <summary>
  /// The id becomes the node's key, so Nodes.Find can later locate the node by this string.
  /// </summary>
  private TreeNode addItemTree(TreeNodeCollection tnc, string id, string text, string tag, int imageID) {
    TreeNode newTreeNode = tnc.Add(id, text);
    newTreeNode.Tag = tag;
    newTreeNode.ImageIndex = imageID;
    newTreeNode.SelectedImageIndex = imageID;
    return newTreeNode;
  }

  /// <summary>
  /// Rebuilds the tree from rows of the current group. parent_id holds the node's level minus one,
  /// so adding 1 gives its level. The loop expects rows in pre-order and tracks the level of the
  /// last node added. Example: levels 1, 2, 2, 1 give a root child, its child, a sibling of that
  /// child through lastNode.Parent, and a new root child.
  /// </summary>
  private void updateTreeList() {
    int levelCount = 0;
    TreeNode lastNode = null;
    treeView1.Nodes.Clear();  
    TreeNode masterNode = addItemTree(treeView1.Nodes, StringTable.GetText(-399810087), String.Empty, "icon",
      imageList1.Images.IndexOfKey("icon"));

    SQLiteCommand cmd = new SQLiteCommand();
    cmd.Connection = DatabaseHelper.ConnectionHolder.Connection;

    // The query text is assembled from string table pieces, the chart or report variant and the
    // current group id.
    cmd.CommandText = StringTable.GetText(-399819053) +
      (CurrentView == ContentKind.Chart ? StringTable.GetText(-399819222) : StringTable.GetText(-399819193)) +
      StringTable.GetText(-399819255) + AppConfig.PendingId.ToString() + StringTable.GetText(-399810248);
    SQLiteDataReader dr = cmd.ExecuteReader();

    if (dr.HasRows) {
      while (dr.Read()) {
        int nodeID = -1;
        if (dr["node_id"] != System.DBNull.Value)
          nodeID = Convert.ToInt32(dr["node_id"]);

        string nodeName = String.Empty;
        if (dr["node_name"] != System.DBNull.Value)
          nodeName = dr["node_name"].ToString();

        int parentID = -1;
        if (dr["parent_id"] != System.DBNull.Value)
          parentID = Convert.ToInt32(dr["parent_id"]) + 1;

        int chart_id = -1;
        if (dr["id_chart"] != System.DBNull.Value)
          chart_id = Convert.ToInt32(dr["id_chart"]);

        // id_chart holds the node's image index (1 for a folder, 2 for an item), and updateNodes
        // stores ImageIndex back into it. A null value gives -1.
        int imageIndex = chart_id;

        if (parentID == 1) { // Add to master node.
          lastNode = addItemTree(masterNode.Nodes, nodeID.ToString(), nodeName, "t", imageIndex);
          levelCount = 1;
        } else if (parentID == levelCount) { // Add to last submitted node.
          lastNode = addItemTree(lastNode.Parent.Nodes, nodeID.ToString(), nodeName, "t", imageIndex);
          levelCount = lastNode.Level;
        } else if (parentID > levelCount) { // Add child of last node.
          lastNode = addItemTree(lastNode.Nodes, nodeID.ToString(), nodeName, "t", imageIndex);
          levelCount = lastNode.Level;
        } else if (parentID < levelCount) { // Add to deeper node.
          // Climbs until lastNode's level is below the wanted level. Example: after a level 3
          // node, a row at level 2 climbs to level 2 and then to level 1, and the new node is
          // added there as a level 2 child.
          while (parentID <= levelCount) {
            lastNode = lastNode.Parent;
            levelCount = lastNode.Level;
          }

          lastNode = addItemTree(lastNode.Nodes, nodeID.ToString(), nodeName, "t", imageIndex);
          levelCount = lastNode.Level;
        }
      }
    }

    dr.Close();
    cmd.Dispose();
    // The designer's sample nodes were cleared above, so the tree now holds only the root and the
    // stored rows.
    masterNode.Expand();
  }

  /// <summary>
  /// Writes the whole tree back in one table session when the form closes. Pending deletes run
  /// first. Then every node below the root is visited in pre-order and is inserted, updated or
  /// corrected. Save at the end commits everything at once.
  /// </summary>
  private void updateNodes() {
    if (treeView1.SelectedNode != null) {
      // Ends any open label edit so its text is in the node before it is saved.
      treeView1.SelectedNode.EndEdit(false);
    }
    
    TreeNode tn;
    List<int> allNodes = new List<int>();
    order = 0;

    TreeNode mainNode = TreeHelpers.FindNodeByTagInView(treeView1, "icon", false);
    // ok is true here, so nodes tagged "fc" are saved as well.
    addNodeList(mainNode, allNodes, true);

    DatabaseHelper.TableSession session = new DatabaseHelper.TableSession();
    StringCollection statements = session.Statements.fis;

    statements.Add(StringTable.GetText(-399818778) +
      (CurrentView == ContentKind.Chart ? StringTable.GetText(-399819222) : StringTable.GetText(-399819193)) +
      StringTable.GetText(-399819255) + AppConfig.PendingId.ToString() + StringTable.GetText(-399808951));
    // The session loads the group's rows so Locate can find them by node id.
    session.Open();

    for (int index1 = 0; index1 <= DeletedNodeIds.Count - 1; ++index1) {
      if (session.Locate(DeletedNodeIds[index1])) {
        session.Delete();
      }
    }

    for (int index1 = 0; index1 <= allNodes.Count - 1; ++index1) {
      // Names are unique, because stored ids are positive and new ones are distinct negatives, so
      // the first match is the node itself.
      tn = mainNode.Nodes.Find(allNodes[index1].ToString(), true)[0];

      // A negative Name marks a node that is not yet stored, and it is inserted with a full row.
      if (Convert.ToInt32(tn.Name) < 0) {
        session.AddNew();
        session.SetValue("group_id", AppConfig.PendingId);
        // The Tag string goes into a column whose name comes from the string table.
        session.SetValue(StringTable.GetText(-399818910), (object) tn.Tag.ToString());
        session.SetValue("date_created", DateTime.Now);
        session.SetValue("date_modified", DateTime.Now);
        session.SetValue("id_chart", tn.ImageIndex);
        session.SetValue("node_name", (object) tn.Text);
        // A node directly under the root has Level 1 and stores 0; updateTreeList adds 1 back when
        // it reads it.
        session.SetValue("parent_id", tn.Level - 1);
        session.SetValue("node_sequence", tn.Index);
        // order is the pre-order rank. The first child of the root gets 0, its own first child 1,
        // and so on.
        session.SetValue("node_order", order);
      } else if ((string) tn.Tag == "tc") {
        if (session.Locate(Convert.ToInt32(tn.Name))) {
          session.SetValue("date_modified", DateTime.Now);
          session.SetValue("node_name", (object) tn.Text);
          session.SetValue("parent_id", tn.Level - 1);
          session.SetValue("node_sequence", tn.Index);
          session.SetValue("node_order", order);
        }
      } else if (session.Locate(Convert.ToInt32(tn.Name))) {
        // An unchanged node gets only its differing fields rewritten, so rows that did not change
        // stay untouched.
        if (order != Convert.ToInt32(session.GetValue("node_order"))) {
          session.SetValue("node_order", order);
        }

        if (session.GetValue("node_sequence") == System.DBNull.Value || tn.Index != Convert.ToInt32(session.GetValue("node_sequence"))) {
          session.SetValue("node_sequence", tn.Index);
        }

        // A node moved with its dragged parent keeps tag "t" but changes level.
        if (session.GetValue("parent_id") == System.DBNull.Value || tn.Level - 1 != Convert.ToInt32(session.GetValue("parent_id"))) {
          session.SetValue("parent_id", tn.Level - 1);
        }

        if (session.GetValue("id_chart") == System.DBNull.Value) {
          // A null image index is filled in as 1, the folder image.
          session.SetValue("id_chart", 1);
        }
      }

      // Every visited node takes the next rank, whichever branch ran.
      order++;
    }
    
    session.Save();
    session.Close();
    session.Dispose();
  }

  /// <summary>
  /// Only the node reference is used on drop; the string given as drag data is not read back.
  /// </summary>
  private void treeView1_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e) {
    tempNode2 = e.Item as System.Windows.Forms.TreeNode;
    this.DoDragDrop(e.Item.ToString(), DragDropEffects.Move);
  }

  /// <summary>
  /// Drop coordinates arrive in screen space and must be converted to tree client space before the
  /// hit test. A drop onto an item puts the node into that item's folder instead. The moved node is
  /// appended as the last child.
  /// </summary>
  private void treeView1_DragDrop(object sender, System.Windows.Forms.DragEventArgs e) {
    System.Drawing.Point formgPoint = new System.Drawing.Point(e.X, e.Y);
    formgPoint = treeView1.PointToClient(formgPoint);
    System.Windows.Forms.TreeNode tn = treeView1.GetNodeAt(formgPoint);

    if (tn == null) {
      return;
    }

    if (tn.ImageIndex == 2) {
      tn = tn.Parent;
    }

    // Dropping a node onto itself or onto one of its own descendants is ignored.
    if (tn == this.tempNode2 || TreeHelpers.ContainsNode(this.tempNode2, tn, true)) {
      return;
    }

    this.tempNode2.Remove();
    tn.Nodes.Add(this.tempNode2);

    // Only the moved node is marked changed. Its descendants keep "t", and updateNodes corrects
    // their parent_id by comparing levels.
    if (tempNode2.Tag.ToString() == "t") {
      tempNode2.Tag = "tc";
    }
  }

  /// <summary>
  /// Every drag over the tree is offered as a move.
  /// </summary>
  private void treeView1_DragEnter(object sender, System.Windows.Forms.DragEventArgs e) {
    e.Effect = DragDropEffects.Move;
  }

  private void treeView1_DragOver(object sender, System.Windows.Forms.DragEventArgs e) {
    System.Drawing.Point formgPoint = new System.Drawing.Point(e.X, e.Y);
  }

  /// <summary>
  /// The root and the whole tree in read-only mode cannot be renamed in place.
  /// </summary>
  private void treeView1_BeforeLabelEdit(object sender, System.Windows.Forms.NodeLabelEditEventArgs e) {
    if (this.IsReadOnly || e.Node.Level == 0) {
      e.CancelEdit = true;
    }
  }

  /// <summary>
  /// A null Label means the edit was cancelled or left unchanged. A non-empty label marks a stored
  /// node as changed. An empty result cancels the edit, and a node tagged "fc" that still has empty
  /// text is removed.
  /// </summary>
  private void treeView1_AfterLabelEdit(object sender, System.Windows.Forms.NodeLabelEditEventArgs e) {
    if ((e.Label != null) && (e.Label != String.Empty)) {
      if (e.Node.Tag.ToString() == "t") {
        e.Node.Tag = "tc";
      }
    } else {
      if ((e.Node.Text == String.Empty) && (e.Node.Tag.ToString() == "fc")) {
        e.Node.Remove();
      }
      e.CancelEdit = true;
    }
  }

  /// <summary>
  /// Only item nodes (image index 2) trigger the data queries; folders only update the controls.
  /// </summary>
  private void treeView1_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e) {
    chartAddNavigation_Handle();

    if (treeView1.SelectedNode != null) {
      if (treeView1.SelectedNode.ImageIndex == 2) {
        chartLoad();
      }
    }
  }

  /// <summary>
  /// Hides the views and shows a centred progress image. DoEvents between steps lets the form
  /// repaint while the queries run on the UI thread. Centring example: panel width 721 and image
  /// width 100 give Left = 621 / 2 = 310.
  /// </summary>
  private void chartLoad() {
    panelChartTypes.Visible = false;
    chartDataReport.Visible = false;
    resultDataReport.Visible = false;

    Application.DoEvents();

    progressGif.Left = (panel1.Width - progressGif.Width) / 2;
    progressGif.Top = (panel1.Height - progressGif.Height) / 2;
    progressGif.Visible = true;

    Application.DoEvents();

    int chart_id = ChartIdHelper.ResolveChartId(Convert.ToInt32(treeView1.SelectedNode.Name), treeView1.SelectedNode.Tag.ToString(), CurrentView);

    // The result table is refreshed in both modes; the graph and the chart table only in chart
    // mode.
    resultDataDraw();
    Application.DoEvents();
    
    if (CurrentView == ContentKind.Chart) {
      // The selector is set to the item's stored kind first, because chartDrawPieBarLine reads the
      // kind back from the selector.
      trackBarChartTypes.SetChartType(ChartModels.AxisOptions.GetChartKind(chart_id));
      chartDrawPieBarLine();
      chartDrawTable();

      Application.DoEvents();
    }
    
    progressGif.Visible = false;

    Application.DoEvents();

    panelChartTypes.Visible = true;
    chartDataReport.Visible = true;
    resultDataReport.Visible = true;

    Application.DoEvents();
  }

  /// <summary>
  /// Bar and Line share the chartBarLine control and only differ in series style. A kind not listed
  /// here draws nothing and leaves visibility as it is.
  /// </summary>
  private void chartDrawPieBarLine() {
    switch (trackBarChartTypes.GetChartType()) {
      case ChartModels.ChartKind.Bar:
        drawBarLine(chartBarLine);
        chartPie.Visible = false;
        chartBarLine.Visible = true;
        break;
      case ChartModels.ChartKind.Line:
        drawBarLine(chartBarLine);
        chartPie.Visible = false;
        chartBarLine.Visible = true;
        break;
      case ChartModels.ChartKind.Pie:
        drawPie(chartPie);
        chartPie.Visible = true;
        chartBarLine.Visible = false;
        break;
    }
  }

  /// <summary>
  /// Fills a bar or line chart (the on-screen one or the large hidden copy) with one point per
  /// result row. The series is dropped and rebuilt under a fixed name on every call, so only the
  /// styles set below apply. The Y axis label format comes from the item's Y dataset key.
  /// </summary>
  private void drawBarLine(Chart theChart) {
    DatabaseHelper.TableSession session = new DatabaseHelper.TableSession();
    session.Statements.fis.Add(chartDataTable());
    session.Open();

    int chart_id = ChartIdHelper.ResolveChartId(Convert.ToInt32(treeView1.SelectedNode.Name), treeView1.SelectedNode.Tag.ToString(), CurrentView);

    string yAxisFormat = FileFormatter.ResolveFormatPattern(ProductInfo.BaseAddress, ChartModels.AxisOptions.GetYDatasetKey(chart_id));

    theChart.Series[0].Points.Clear();
    theChart.Series.Clear();

    theChart.Series.Add("PointsSeries1");

    if (trackBarChartTypes.GetChartType() == ChartModels.ChartKind.Line) {
      theChart.Series["PointsSeries1"].Color = Color.FromArgb(255, Color.OrangeRed);
      theChart.Series["PointsSeries1"].BorderColor = Color.FromArgb(255, Color.OrangeRed);
      theChart.Series["PointsSeries1"].BorderWidth = 3;
      theChart.Series["PointsSeries1"].ShadowColor = Color.FromArgb(30, 0, 0, 0);
      theChart.Series["PointsSeries1"].ShadowOffset = 2;
      theChart.Series["PointsSeries1"].MarkerSize = 8;
      theChart.Series["PointsSeries1"].ChartType = SeriesChartType.Line;
      theChart.Series["PointsSeries1"].MarkerStyle = MarkerStyle.Circle;
    } else {
      theChart.Series["PointsSeries1"].Color = Color.FromArgb(255, Color.Aquamarine);
      theChart.Series["PointsSeries1"].BorderColor = Color.FromArgb(50, Color.Aquamarine);
      theChart.Series["PointsSeries1"].BorderWidth = 1;
      theChart.Series["PointsSeries1"].ShadowColor = Color.FromArgb(30, 0, 0, 0);
      theChart.Series["PointsSeries1"].ShadowOffset = 4;
      theChart.Series["PointsSeries1"].MarkerSize = 0;
      theChart.Series["PointsSeries1"].CustomProperties = "DrawingStyle = Cylinder";
      theChart.Series["PointsSeries1"].ChartType = SeriesChartType.Column;
      theChart.Series["PointsSeries1"].MarkerStyle = MarkerStyle.None;
    }

    theChart.Series["PointsSeries1"].LegendText = String.Empty;
    
    theChart.Legends[0].Enabled = false;
    
    // Row labels are formatted with the item's X dataset key. A blank result becomes "No name", so
    // every point keeps a visible category.
    for (int index1 = 0; index1 <= session.Results.Tables[0].Rows.Count - 1; ++index1) {
      string textMeasure = String.Empty;

      if (session.Results.Tables[0].Rows[index1]["Text"] != null) {
        textMeasure = FileFormatter.FormatValue(ProductInfo.BaseAddress, session.Results.Tables[0].Rows[index1]["Text"], ChartModels.AxisOptions.GetXDatasetKey(chart_id));
      }
      
      if (textMeasure.Trim() == String.Empty) {
        textMeasure = "No name";
      }

      theChart.Series["PointsSeries1"].Points.AddXY(textMeasure, session.Results.Tables[0].Rows[index1]["Values"]);
    }

    theChart.Titles["mainTitle"].Text = treeView1.SelectedNode.Text;
    theChart.ChartAreas["ChartArea3D"].AxisY.LabelStyle.Format = yAxisFormat;

    session.Dispose();
  }

  /// <summary>
  /// Builds the points query for the selected item. Drawing, the chart table and the chart exports
  /// all share it, so they show the same rows.
  /// </summary>
  private string chartDataTable() {
    int chart_id = ChartIdHelper.ResolveChartId(Convert.ToInt32(treeView1.SelectedNode.Name), treeView1.SelectedNode.Tag.ToString(), CurrentView);
    return ChartModels.LegendOptions.BuildPointsQuery(chart_id, ProductInfo.BaseAddress, DatabaseName);
  }

  /// <summary>
  /// Refills the named pie series while keeping its designer styling. The Y format is used in the
  /// legend and tooltip keywords rather than on an axis.
  /// </summary>
  private void drawPie(Chart theChart) {
    DatabaseHelper.TableSession session = new DatabaseHelper.TableSession();
    session.Statements.fis.Add(chartDataTable());
    session.Open();

    int chart_id = ChartIdHelper.ResolveChartId(Convert.ToInt32(treeView1.SelectedNode.Name), treeView1.SelectedNode.Tag.ToString(), CurrentView);

    string yAxisFormat = FileFormatter.ResolveFormatPattern(ProductInfo.BaseAddress, ChartModels.AxisOptions.GetYDatasetKey(chart_id));

    theChart.Series["mainSeriesPie"].Points.Clear();

    for (int index1 = 0; index1 <= session.Results.Tables[0].Rows.Count - 1; ++index1) {
      string textMeasure = String.Empty;

      if (session.Results.Tables[0].Rows[index1]["Text"] != null) {
        textMeasure = FileFormatter.FormatValue(ProductInfo.BaseAddress, session.Results.Tables[0].Rows[index1]["Text"], ChartModels.AxisOptions.GetXDatasetKey(chart_id));
      }
      
      if (textMeasure.Trim() == String.Empty) {
        textMeasure = "No name";
      }

      theChart.Series["mainSeriesPie"].Points.AddXY(textMeasure, session.Results.Tables[0].Rows[index1]["Values"]);
    }

    theChart.Titles["mainTitle"].Text = treeView1.SelectedNode.Text;
    // Chart keywords: #PERCENT{P} shows each slice's share of the total, #VALX the category and
    // #VAL{format} the formatted value.
    theChart.Series["mainSeriesPie"].Label = "#PERCENT{P}";
    theChart.Series["mainSeriesPie"].ToolTip = "#VALX, #VAL{" + yAxisFormat + "})";
    theChart.Series["mainSeriesPie"].LegendText = "#VALX (#VAL{" + yAxisFormat + "})";

    session.Dispose();
  }

  /// <summary>
  /// Runs when the chart-type selector changes. It redraws the graph from the database without
  /// reloading the table or result views.
  /// </summary>
  private void updateSlider(Object sender, EventArgs e) {
    chartDrawPieBarLine();
  }

  /// <summary>
  /// Shows the item's points as an HTML table. Navigating to about:blank first clears the old page.
  /// The Text and Values columns are renamed to the item's axis captions before the table is
  /// written.
  /// </summary>
  private void chartDrawTable() {
    chartDataReport.Navigate("about:blank");
    Application.DoEvents();

    DatabaseHelper.TableSession session = new DatabaseHelper.TableSession();
    session.Statements.fis.Add(chartDataTable());
    session.Open();
    
    int chart_id = ChartIdHelper.ResolveChartId(Convert.ToInt32(treeView1.SelectedNode.Name), treeView1.SelectedNode.Tag.ToString(), CurrentView);

    session.Results.Tables[0].Columns["Text"].ColumnName = ChartModels.AxisOptions.GetXAxisCaption(chart_id, "Text");
    session.Results.Tables[0].Columns["Values"].ColumnName = ChartModels.AxisOptions.GetYAxisCaption(chart_id, "Values");

    LineFile tempWebReport = new LineFile();
    HtmlTableExporter.WriteDataSetTable(tempWebReport, session.Results, "cssHRDataGridViewRowStyleAlternating",
      "cssHRDataGridViewRowHeader", false);

    Application.DoEvents();
    
    chartDataReport.DocumentText = tempWebReport.ToString();

    Application.DoEvents();

    tempWebReport.Dispose();
    session.Dispose();
  }

  /// <summary>
  /// Builds the result query for the selected item, using the report template and mode as well as
  /// its id.
  /// </summary>
  private string reportDataTable() {
    int chart_id = ChartIdHelper.ResolveChartId(Convert.ToInt32(treeView1.SelectedNode.Name), treeView1.SelectedNode.Tag.ToString(), CurrentView);

    return EmptyHolder.NestedEmptyHolder.BuildTableQuery(chart_id, ProductInfo.BaseAddress, DatabaseName, ReportTemplate, CurrentView);
  }

  /// <summary>
  /// Shows the item's result rows as HTML. Each column name is replaced by LookupValue, which
  /// searches the text of the file at ProductInfo.BaseAddress using the "Measure_" prefix and "_"
  /// separator. The guard skips renaming when the query returns no table or no columns.
  /// </summary>
  private void resultDataDraw() {
    resultDataReport.Navigate("about:blank");
    Application.DoEvents();

    DatabaseHelper.TableSession session = new DatabaseHelper.TableSession();
    session.Statements.fis.Add(reportDataTable());
    session.Open();

    string htmlCSS = File.ReadAllText(ProductInfo.BaseAddress);
    if (session.Results.Tables.Count > 0 && session.Results.Tables[0].Columns.Count > 0) {
      for (int i = 0; i <= session.Results.Tables[0].Columns.Count - 1; i++) {
        session.Results.Tables[0].Columns[i].ColumnName = DataSetHelper.LookupValue(htmlCSS, "Measure_", "_", session.Results.Tables[0].Columns[i].ColumnName);
      }
    }

    LineFile tempWebReport = new LineFile();
    HtmlTableExporter.WriteDataSetTable(tempWebReport, session.Results, StringTable.GetText(-399819706),
      string.Empty, false);

    Application.DoEvents();
    
    resultDataReport.DocumentText = tempWebReport.ToString();

    Application.DoEvents();

    tempWebReport.Dispose();
    session.Dispose();
  }

  /// <summary>
  /// Tab indexes follow the registration order: 0 is the graph, 1 the page holding the chart table,
  /// 2 the page holding the result table.
  /// </summary>
  private void printButton_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e) {
    switch (tabControl.GetSelectedIndex()) {
      case 0:
        chartShare();
        break;

      case 1:
        reportShare();
        break;

      case 2:
        chartResultShare();
        break;
    }
  }

  /// <summary>
  /// Draws into the hidden 1800 by 1260 copy of whichever chart is visible, so the shared image is
  /// larger than the screen view. The JPEG is written to memory, and the position is reset to 0 so
  /// Image.FromStream reads it from the start.
  /// </summary>
  private void chartShare() {
    MemoryStream imageString = new MemoryStream();

    if (chartPie.Visible) {
      drawPie(chartPie2);
      chartPie2.SaveImage(imageString, System.Drawing.Imaging.ImageFormat.Jpeg);
    } else {
      drawBarLine(chartBarLine2);
      chartBarLine2.SaveImage(imageString, System.Drawing.Imaging.ImageFormat.Jpeg);
    }

    imageString.Position = 0;

    ReportDialogs.ShowImageForm(Image.FromStream(imageString), true, StringHelper.ReplaceCharsWithMarker(treeView1.SelectedNode.Text));
  }

  /// <summary>
  /// Builds two XML documents for the viewer: the points data set with its schema, under fixed
  /// table and data set names, and a descriptor filled in from the constant template. The session
  /// is closed before the descriptor is built, as only the XML string is needed.
  /// </summary>
  private void reportShare() {
    DatabaseHelper.TableSession mySQLiteSchema = new DatabaseHelper.TableSession();
    mySQLiteSchema.Statements.fis.Add(chartDataTable());
    mySQLiteSchema.Open();

    int chart_id = ChartIdHelper.ResolveChartId(Convert.ToInt32(treeView1.SelectedNode.Name), treeView1.SelectedNode.Tag.ToString(), CurrentView);

    mySQLiteSchema.Results.Tables[0].Columns["Text"].ColumnName = ChartModels.AxisOptions.GetXAxisCaption(chart_id, "Text");
    mySQLiteSchema.Results.Tables[0].Columns["Values"].ColumnName = ChartModels.AxisOptions.GetYAxisCaption(chart_id, "Values");

    String theOutPutStr = mySQLiteSchema.GetXml("MainDataTable", "DataSet1", System.Data.XmlWriteMode.WriteSchema);
    mySQLiteSchema.Close();
    mySQLiteSchema.Dispose();
  
    String tempName = StringHelper.ReplaceCharsWithMarker(treeView1.SelectedNode.Text);
    const string mySelectQuery = "<selridor-poup><name></name><description></description><dataset></dataset><orientation></orientation><order>Measure_Text</order></selridor-poup>";
    
    XmlDocumentBuilder myXml = new XmlDocumentBuilder();
    myXml.AddSection(mySelectQuery);
    myXml.AddItem(mySelectQuery, "/selridor-poup/name", tempName, string.Empty);
    myXml.AddItem(mySelectQuery, "/selridor-poup/dataset", "DataSet1", string.Empty);
    myXml.AddItem(mySelectQuery, "/selridor-poup/orientation", "Landscape", AppTitles.WindowTitle);
    myXml.AddItem(mySelectQuery, "/selridor-poup/orientation", "_", tempName);

    string xmlString = myXml.ToXml();
    myXml.Dispose();

    ReportDialogs.ShowDocumentWithTitle(mySelectQuery, xmlString, theOutPutStr);
  }

  /// <summary>
  /// Same as reportShare, but for the result query. Its columns are renamed the same way
  /// resultDataDraw renames them, and the template has no order element.
  /// </summary>
  private void chartResultShare() {
    DatabaseHelper.TableSession mySQLiteSchema = new DatabaseHelper.TableSession();
    mySQLiteSchema.Statements.fis.Add(reportDataTable());
    mySQLiteSchema.Open();

    string htmlCSS = File.ReadAllText(ProductInfo.BaseAddress);
    if (mySQLiteSchema.Results.Tables.Count > 0 && mySQLiteSchema.Results.Tables[0].Columns.Count > 0) {
      for (int i = 0; i <= mySQLiteSchema.Results.Tables[0].Columns.Count - 1; i++) {
        mySQLiteSchema.Results.Tables[0].Columns[i].ColumnName = DataSetHelper.LookupValue(File.ReadAllText(ProductInfo.BaseAddress), "Measure_", "_", mySQLiteSchema.Results.Tables[0].Columns[i].ColumnName);
      }
    }

    String theOutPutStr = mySQLiteSchema.GetXml("MainDataTable", "DataSet1", System.Data.XmlWriteMode.WriteSchema);

    mySQLiteSchema.Close();
    mySQLiteSchema.Dispose();
  
    String tempName = StringHelper.ReplaceCharsWithMarker(treeView1.SelectedNode.Text);
    const string mySelectQuery = "<selridor-poup><name></name><description></description><dataset></dataset><orientation></orientation></selridor-poup>";
    
    XmlDocumentBuilder myXml = new XmlDocumentBuilder();
    myXml.AddSection(mySelectQuery);
    myXml.AddItem(mySelectQuery, "/selridor-poup/name", tempName, string.Empty);
    myXml.AddItem(mySelectQuery, "/selridor-poup/dataset", "DataSet1", string.Empty);
    myXml.AddItem(mySelectQuery, "/selridor-poup/orientation", "Landscape", AppTitles.WindowTitle);
    myXml.AddItem(mySelectQuery, "/selridor-poup/orientation", "_", tempName);

    string xmlString = myXml.ToXml();
    myXml.Dispose();
  
    ReportDialogs.ShowDocumentWithTitle(mySelectQuery, xmlString, theOutPutStr);
  }

  /// <summary>
  /// On the data tabs the button opens the export menu. On the graph tab it saves the visible chart
  /// as a JPEG. An empty path from the dialog means the user cancelled.
  /// </summary>
  private void saveButton_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e) {
    if (tabControl.GetSelectedIndex() > 0) {
      WinForm.ShowMenuAtCursor(0, -70, this, contextMenuStrip3, e,
        this.PointToClient(Control.MousePosition).X, this.PointToClient(Control.MousePosition).Y);
      WinForm.PositionMenuAbove(this, contextMenuStrip3, e,
        this.PointToClient(Control.MousePosition).Y);
      return;
    }

    string tempPath = DialogHelper3.ShowSaveFileDialog("Save file", StringTable.GetText(-399819409),
      Environment.GetFolderPath(Environment.SpecialFolder.Personal),
      StringHelper.ReplaceCharsWithMarker(treeView1.SelectedNode.Text) + StringTable.GetText(-399805903));

    if (tempPath != String.Empty) {
      if (chartPie.Visible) {
        chartPie.SaveImage(tempPath, System.Drawing.Imaging.ImageFormat.Jpeg);
        return;
      }

      chartBarLine.SaveImage(tempPath, System.Drawing.Imaging.ImageFormat.Jpeg);
    }
  }

  /// <summary>
  /// Tab 1 exports the points data; any other tab exports the result data.
  /// </summary>
  private void exportDataToolStripMenuItem_Click(object sender, System.EventArgs e) {
    if (tabControl.GetSelectedIndex() == 1) {
      reportSaveData();
      return;
    }

    chartResultSaveData();
  }

  /// <summary>
  /// Tab 1 saves the points XML; any other tab saves the result XML.
  /// </summary>
  private void saveDataFileToolStripMenuItem_Click(object sender, System.EventArgs e) {
    if (tabControl.GetSelectedIndex() == 1) {
      reportSave();
      return;
    }

    chartResultSave();
  }

  /// <summary>
  /// Tab 1 saves the HTML of chartDataReport, which sits on that tab; any other tab saves the
  /// result page.
  /// </summary>
  private void saveHtmlToolStripMenuItem_Click(object sender, System.EventArgs e) {
    if (tabControl.GetSelectedIndex() == 1) {
      chartPrint();
      return;
    }

    reportPrint();
  }

  private void chartPrint() {
    TextFileSaver.SaveTextFile(chartDataReport.DocumentText, StringHelper.ReplaceCharsWithMarker(treeView1.SelectedNode.Text) + ".htm");
  }

  /// <summary>
  /// Saves the points data set, with its schema and captioned columns, as XML through
  /// TextFileSaver. The file name is based on the node's text.
  /// </summary>
  private void reportSave() {
    DatabaseHelper.TableSession mySQLiteSchema = new DatabaseHelper.TableSession();
    mySQLiteSchema.Statements.fis.Add(chartDataTable());
    mySQLiteSchema.Open();

    int chart_id = ChartIdHelper.ResolveChartId(Convert.ToInt32(treeView1.SelectedNode.Name), treeView1.SelectedNode.Tag.ToString(), CurrentView);

    mySQLiteSchema.Results.Tables[0].Columns["Text"].ColumnName = ChartModels.AxisOptions.GetXAxisCaption(chart_id, "Text");
    mySQLiteSchema.Results.Tables[0].Columns["Values"].ColumnName = ChartModels.AxisOptions.GetYAxisCaption(chart_id, "Values");

    String theOutPutStr = mySQLiteSchema.GetXml(StringTable.GetText(-399819453), StringTable.GetText(-399819440), System.Data.XmlWriteMode.WriteSchema);
    mySQLiteSchema.Close();
    mySQLiteSchema.Dispose();
  
    TextFileSaver.SaveTextFile(theOutPutStr, StringHelper.ReplaceCharsWithMarker(treeView1.SelectedNode.Text) + ".xml");
  }

  /// <summary>
  /// Like reportSave, but writes the XML in the mode named by the string table entry. The user
  /// picks the path, and the file is written only when one is chosen.
  /// </summary>
  private void reportSaveData() {
    DatabaseHelper.TableSession mySQLiteSchema = new DatabaseHelper.TableSession();
    mySQLiteSchema.Statements.fis.Add(chartDataTable());
    mySQLiteSchema.Open();

    int chart_id = ChartIdHelper.ResolveChartId(Convert.ToInt32(treeView1.SelectedNode.Name), treeView1.SelectedNode.Tag.ToString(), CurrentView);

    mySQLiteSchema.Results.Tables[0].Columns["Text"].ColumnName = ChartModels.AxisOptions.GetXAxisCaption(chart_id, "Text");
    mySQLiteSchema.Results.Tables[0].Columns["Values"].ColumnName = ChartModels.AxisOptions.GetYAxisCaption(chart_id, "Values");

    String theOutPutStr = mySQLiteSchema.GetXml(StringTable.GetText(-399819453), StringTable.GetText(-399819440), StringTable.GetText(-399819458));
    mySQLiteSchema.Close();
    mySQLiteSchema.Dispose();

    string tempPath = DialogHelper3.ShowSaveFileDialog("Save file", "XML files|*.xml", Environment.GetFolderPath(Environment.SpecialFolder.Personal), StringHelper.ReplaceCharsWithMarker(treeView1.SelectedNode.Text) + StringTable.GetText(-399819498));

    if (tempPath != String.Empty) {
      // The XML is written as UTF-8.
      File.WriteAllText(tempPath, theOutPutStr, Encoding.UTF8);
    }
  }

  private void reportPrint() {
    TextFileSaver.SaveTextFile(resultDataReport.DocumentText, StringHelper.ReplaceCharsWithMarker(treeView1.SelectedNode.Text) + ".htm");
  }

  /// <summary>
  /// Result-query counterpart of reportSave. The columns are renamed as in resultDataDraw before
  /// the XML is produced.
  /// </summary>
  private void chartResultSave() {
    DatabaseHelper.TableSession mySQLiteSchema = new DatabaseHelper.TableSession();
    mySQLiteSchema.Statements.fis.Add(reportDataTable());
    mySQLiteSchema.Open();

    string htmlCSS = File.ReadAllText(ProductInfo.BaseAddress);
    if (mySQLiteSchema.Results.Tables.Count > 0 && mySQLiteSchema.Results.Tables[0].Columns.Count > 0) {
        for (int i = 0; i <= mySQLiteSchema.Results.Tables[0].Columns.Count - 1; i++) {
          mySQLiteSchema.Results.Tables[0].Columns[i].ColumnName = DataSetHelper.LookupValue(File.ReadAllText(ProductInfo.BaseAddress), "Measure_", "_", mySQLiteSchema.Results.Tables[0].Columns[i].ColumnName);
        }
      }

    String theOutPutStr = mySQLiteSchema.GetXml(StringTable.GetText(-399819453), StringTable.GetText(-399819440), System.Data.XmlWriteMode.WriteSchema);
    
    mySQLiteSchema.Close();
    mySQLiteSchema.Dispose();
  
    TextFileSaver.SaveTextFile(theOutPutStr, StringHelper.ReplaceCharsWithMarker(treeView1.SelectedNode.Text) + ".xml");
  }

  /// <summary>
  /// Result-query counterpart of reportSaveData, with the same column renaming and save dialog.
  /// </summary>
  private void chartResultSaveData() {
    DatabaseHelper.TableSession mySQLiteSchema = new DatabaseHelper.TableSession();
    mySQLiteSchema.Statements.fis.Add(reportDataTable());
    mySQLiteSchema.Open();

    String htmlCSS = File.ReadAllText(ProductInfo.BaseAddress);

    if (mySQLiteSchema.Results.Tables.Count > 0 && mySQLiteSchema.Results.Tables[0].Columns.Count > 0) {
      for (int i = 0; i <= mySQLiteSchema.Results.Tables[0].Columns.Count - 1; i++) {
        mySQLiteSchema.Results.Tables[0].Columns[i].ColumnName = DataSetHelper.LookupValue(File
          .ReadAllText(ProductInfo.BaseAddress), "Measure_", "_", mySQLiteSchema.Results.Tables[0].Columns[i].ColumnName);
      }
    }

    String theOutPutStr = mySQLiteSchema.GetXml(StringTable.GetText(-399819453), StringTable.GetText(-399819440), StringTable.GetText(-399819458));

    mySQLiteSchema.Close();
    mySQLiteSchema.Dispose();
  
    string tempPath = DialogHelper3.ShowSaveFileDialog("Save file", "XML files|*.xml",
      Environment.GetFolderPath(Environment.SpecialFolder.Personal),
      StringHelper.ReplaceCharsWithMarker(treeView1.SelectedNode.Text) + StringTable.GetText(-399819498));

    if (tempPath != String.Empty) {
      File.WriteAllText(tempPath, theOutPutStr, Encoding.UTF8);
    }
  }

  /// <summary>
  /// Switching tabs changes whether the chart-type selector should show, so the control states are
  /// recomputed.
  /// </summary>
  private void tabControl_SelectedIndexChanged(object sender, SmartTabsControls.TabsPanels.TabIndexChangedEventArgs e) {
    chartAddNavigation_Handle();
  }

  /// <summary>
  /// components owns the image list, menus, tooltip and tab pages created in InitializeComponent,
  /// and disposing it frees them.
  /// </summary>
  protected override void Dispose(bool disposing) {
    if (disposing && components != null) {
      components.Dispose();
    }
    base.Dispose(disposing);
  }

  /// <summary>
  /// Builds and wires every control. The tree's double-click and the rename entry both call
  /// renameButton_Click. The add-chart and add-report entries share one handler. The hidden
  /// chartPie2 and chartBarLine2 are the large render targets used for sharing. The sample tree
  /// nodes added here are discarded when updateTreeList clears the tree.
  /// </summary>
  private void InitializeComponent() {
    this.components = new Container();
    ComponentResourceManager resources = new ComponentResourceManager(typeof(ChartEditorForm));
    ChartArea chartArea1 = new ChartArea();
    Legend legend1 = new Legend();
    Series series1 = new Series();
    DataPoint dataPoint1 = new DataPoint(0D, 0D);
    DataPoint dataPoint2 = new DataPoint(0D, 0D);
    DataPoint dataPoint3 = new DataPoint(0D, 0D);
    DataPoint dataPoint4 = new DataPoint(0D, 0D);
    DataPoint dataPoint5 = new DataPoint(0D, 0D);
    DataPoint dataPoint6 = new DataPoint(0D, 0D);
    DataPoint dataPoint7 = new DataPoint(0D, 0D);
    DataPoint dataPoint8 = new DataPoint(0D, 0D);
    DataPoint dataPoint9 = new DataPoint(0D, 0D);
    DataPoint dataPoint10 = new DataPoint(0D, 0D);
    DataPoint dataPoint11 = new DataPoint(0D, 0D);
    Title title1 = new Title();
    ChartArea chartArea2 = new ChartArea();
    StripLine stripLine1 = new StripLine();
    ChartArea chartArea3 = new ChartArea();
    Legend legend2 = new Legend();
    Series series2 = new Series();
    DataPoint dataPoint12 = new DataPoint(0D, StringTable.GetText(-399822101));
    DataPoint dataPoint13 = new DataPoint(0D, StringTable.GetText(-399822101));
    DataPoint dataPoint14 = new DataPoint(0D, StringTable.GetText(-399822101));
    DataPoint dataPoint15 = new DataPoint(0D, StringTable.GetText(-399822101));
    DataPoint dataPoint16 = new DataPoint(0D, StringTable.GetText(-399822101));
    Title title2 = new Title();
    ChartArea chartArea4 = new ChartArea();
    Legend legend3 = new Legend();
    Series series3 = new Series();
    DataPoint dataPoint17 = new DataPoint(0D, 0D);
    DataPoint dataPoint18 = new DataPoint(0D, 0D);
    DataPoint dataPoint19 = new DataPoint(0D, 0D);
    DataPoint dataPoint20 = new DataPoint(0D, 0D);
    DataPoint dataPoint21 = new DataPoint(0D, 0D);
    DataPoint dataPoint22 = new DataPoint(0D, 0D);
    DataPoint dataPoint23 = new DataPoint(0D, 0D);
    DataPoint dataPoint24 = new DataPoint(0D, 0D);
    DataPoint dataPoint25 = new DataPoint(0D, 0D);
    DataPoint dataPoint26 = new DataPoint(0D, 0D);
    DataPoint dataPoint27 = new DataPoint(0D, 0D);
    Title title3 = new Title();
    ChartArea chartArea5 = new ChartArea();
    StripLine stripLine2 = new StripLine();
    ChartArea chartArea6 = new ChartArea();
    Legend legend4 = new Legend();
    Series series4 = new Series();
    DataPoint dataPoint28 = new DataPoint(0D, StringTable.GetText(-399822101));
    DataPoint dataPoint29 = new DataPoint(0D, StringTable.GetText(-399822101));
    DataPoint dataPoint30 = new DataPoint(0D, StringTable.GetText(-399822101));
    DataPoint dataPoint31 = new DataPoint(0D, StringTable.GetText(-399822101));
    DataPoint dataPoint32 = new DataPoint(0D, StringTable.GetText(-399822101));
    Title title4 = new Title();
    TreeNode treeNode1 = new TreeNode(StringTable.GetText(-399808515));
    TreeNode treeNode2 = new TreeNode(StringTable.GetText(-399808528));
    TreeNode treeNode3 = new TreeNode(StringTable.GetText(-399808569), new TreeNode[] { treeNode1, treeNode2 });
    TreeNode treeNode4 = new TreeNode(StringTable.GetText(-399808550));
    TreeNode treeNode5 = new TreeNode(StringTable.GetText(-399808599));
    TreeNode treeNode6 = new TreeNode(StringTable.GetText(-399808580), new TreeNode[] { treeNode4, treeNode5 });
    this.panel2 = new Panel();
    this.groupBox1 = new FlashPanel();
    this.trackBarChartTypes = new ChartTypeSelector();
    this.toolStrip1 = new FlashPanel();
    this.printButton = new GlowButton();
    this.saveButton = new GlowButton();
    this.groupBox3 = new FlashPanel();
    this.downButton = new GlowButton();
    this.upButton = new GlowButton();
    this.groupBox2 = new FlashPanel();
    this.deleteButton = new GlowButton();
    this.renameButton = new GlowButton();
    this.addItemButton = new GlowButton();
    this.button2 = new GlowButton();
    this.imageList1 = new ImageList(this.components);
    this.panel1 = new Panel();
    this.progressGif = new PictureBox();
    this.tabControl = new SmartTabsControls.TabsPanels();
    this.chartGraph = new TabPanel(this.components);
    this.panelChartTypes = new Panel();
    this.chartPie2 = new Chart();
    this.chartBarLine2 = new Chart();
    this.chartPie = new Chart();
    this.chartBarLine = new Chart();
    this.chartData = new TabPanel(this.components);
    this.resultDataReport = new WebBrowser();
    this.resultData = new TabPanel(this.components);
    this.chartDataReport = new WebBrowser();
    this.resultGraph = new TabPanel(this.components);
    this.reportTitle = new GradientLabel();
    this.contextMenuStrip1 = new ContextMenuStrip(this.components);
    this.addToolStripMenuItem = new ToolStripMenuItem();
    this.addFolderToolStripMenuItem = new ToolStripMenuItem();
    this.addChartToolStripMenuItem = new ToolStripMenuItem();
    this.addReportToolStripMenuItem = new ToolStripMenuItem();
    this.renameToolStripMenuItem = new ToolStripMenuItem();
    this.deleteToolStripMenuItem = new ToolStripMenuItem();
    this.toolStripSeparator3 = new ToolStripSeparator();
    this.copyToolStripMenuItem = new ToolStripMenuItem();
    this.toolStripSeparator1 = new ToolStripSeparator();
    this.moveUpToolStripMenuItem = new ToolStripMenuItem();
    this.moveDownToolStripMenuItem = new ToolStripMenuItem();
    this.toolStripSeparator2 = new ToolStripSeparator();
    this.expandToolStripMenuItem = new ToolStripMenuItem();
    this.collapseToolStripMenuItem = new ToolStripMenuItem();
    this.toolStripSeparator4 = new ToolStripSeparator();
    this.expandAllToolStripMenuItem = new ToolStripMenuItem();
    this.collapseAllToolStripMenuItem = new ToolStripMenuItem();
    this.toolTip1 = new ToolTip(this.components);
    this.contextMenuStrip2 = new ContextMenuStrip(this.components);
    this.openToolStripMenuItem = new ToolStripMenuItem();
    this.saveToolStripMenuItem = new ToolStripMenuItem();
    this.saveAsToolStripMenuItem = new ToolStripMenuItem();
    this.contextMenuStrip3 = new ContextMenuStrip(this.components);
    this.toolStripMenuItem1 = new ToolStripMenuItem();
    this.exportDataToolStripMenuItem = new ToolStripMenuItem();
    this.saveDataFileToolStripMenuItem = new ToolStripMenuItem();
    this.saveHtmlToolStripMenuItem = new ToolStripMenuItem();
    this.shareGraphToolStripMenuItem = new ToolStripMenuItem();
    this.printGraphToolStripMenuItem = new ToolStripMenuItem();
    this.saveGraphToolStripMenuItem = new ToolStripMenuItem();
    this.saveGraphOption1ToolStripMenuItem = new ToolStripMenuItem();
    this.saveGraphOption2ToolStripMenuItem = new ToolStripMenuItem();
    this.saveGraphOption3ToolStripMenuItem = new ToolStripMenuItem();
    this.saveGraphOption4ToolStripMenuItem = new ToolStripMenuItem();
    this.saveDataToolStripMenuItem = new ToolStripMenuItem();
    this.saveDataOption1ToolStripMenuItem = new ToolStripMenuItem();
    this.saveDataOption2ToolStripMenuItem = new ToolStripMenuItem();
    this.saveDataOption3ToolStripMenuItem = new ToolStripMenuItem();
    this.saveDataOption4ToolStripMenuItem = new ToolStripMenuItem();
    this.chartMenuStrip = new ContextMenuStrip(this.components);
    this.chartMenuStripItem1 = new ToolStripMenuItem();
    this.chartMenuStripItem2 = new ToolStripMenuItem();
    this.chartMenuStripItem3 = new ToolStripMenuItem();
    this.splitter4 = new DockHostPanel();
    this.treeView1 = new ClassicTreeView();
    this.panel2.SuspendLayout();
    this.groupBox1.SuspendLayout();
    this.panel1.SuspendLayout();
    ((ISupportInitialize) this.progressGif).BeginInit();
    this.tabControl.SuspendLayout();
    this.chartGraph.SuspendLayout();
    this.panelChartTypes.SuspendLayout();
    ((ISupportInitialize) this.chartPie2).BeginInit();
    ((ISupportInitialize) this.chartBarLine2).BeginInit();
    ((ISupportInitialize) this.chartPie).BeginInit();
    ((ISupportInitialize) this.chartBarLine).BeginInit();
    this.chartData.SuspendLayout();
    this.resultData.SuspendLayout();
    this.contextMenuStrip1.SuspendLayout();
    this.contextMenuStrip2.SuspendLayout();
    this.contextMenuStrip3.SuspendLayout();
    this.chartMenuStrip.SuspendLayout();
    this.SuspendLayout();
    // 
    // panel2
    // 
    this.panel2.Controls.Add(this.groupBox1);
    this.panel2.Controls.Add(this.printButton);
    this.panel2.Controls.Add(this.saveButton);
    this.panel2.Controls.Add(this.groupBox3);
    this.panel2.Controls.Add(this.downButton);
    this.panel2.Controls.Add(this.upButton);
    this.panel2.Controls.Add(this.groupBox2);
    this.panel2.Controls.Add(this.deleteButton);
    this.panel2.Controls.Add(this.renameButton);
    this.panel2.Controls.Add(this.addItemButton);
    this.panel2.Controls.Add(this.button2);
    this.panel2.Dock = DockStyle.Bottom;
    this.panel2.Location = new Point(0, 552);
    this.panel2.Name = StringTable.GetText(-399809854);
    this.panel2.Size = new Size(984, 20);
    this.panel2.TabIndex = 19;
    // 
    // groupBox1
    // 
    this.groupBox1.SetButtonStyle(ButtonStyle.MiddleCenter);
    this.groupBox1.SetPanelState(FlashPanel.PanelState.Dessin);
    this.groupBox1.BackColor = Color.Transparent;
    this.groupBox1.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
    this.groupBox1.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
    this.groupBox1.SetHoverBorderWidth(0);
    this.groupBox1.SetTextPadding(5);
    this.groupBox1.SetBorderColor(Color.White);
    this.groupBox1.SetHoverBorderColor(Color.Silver);
    this.groupBox1.SetBorderWidth(1);
    this.groupBox1.SetBackBottomColor(Color.Silver);
    this.groupBox1.SetHoverTopColor(Color.Gainsboro);
    this.groupBox1.SetShowShadow(true);
    this.groupBox1.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
    this.groupBox1.Controls.Add(this.trackBarChartTypes);
    this.groupBox1.Controls.Add(this.toolStrip1);
    this.groupBox1.SetContentPadding(0);
    this.groupBox1.Dock = DockStyle.Fill;
    this.groupBox1.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
    this.groupBox1.SetNormalImage((Bitmap) null);
    this.groupBox1.SetImageOffsetX(0);
    this.groupBox1.SetHoverAnimating(false);
    this.groupBox1.SetHoverAnimationInterval(700);
    this.groupBox1.Location = new Point(200, 0);
    this.groupBox1.Margin = new Padding(0);
    this.groupBox1.Name = StringTable.GetText(-399809617);
    this.groupBox1.SetShadowMode(ImageLayout3.Horizontal);
    this.groupBox1.Size = new Size(698, 20);
    this.groupBox1.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
    this.groupBox1.SetIconAlignment(ButtonBorderStyle.None);
    this.groupBox1.SetSecondaryText(string.Empty);
    this.groupBox1.SetTextColor(Color.Black);
    this.groupBox1.SetTextFont(new Font(StringTable.GetText(-399803699), 10F));
    this.groupBox1.TabIndex = 42;
    this.groupBox1.Tag = StringTable.GetText(-399809906);
    this.groupBox1.SetShadowOffset(0);
    this.groupBox1.SetAnimating(false);
    this.groupBox1.SetAnimationInterval(700);
    this.groupBox1.SetTextImageLayout(TextImageRelation.ImageBeforeText);
    this.groupBox1.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
    this.groupBox1.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
    this.groupBox1.SetShadowBlur(0);
    this.groupBox1.SetBackTopColor(Color.WhiteSmoke);
    this.groupBox1.SetBackMidColor(Color.LightGray);
    this.groupBox1.SetShowBorder(true);
    // 
    // trackBarChartTypes
    // 
    this.trackBarChartTypes.BackColor = Color.Transparent;
    this.trackBarChartTypes.Dock = DockStyle.Left;
    this.trackBarChartTypes.SetChartType(ChartModels.ChartKind.Bar);
    this.trackBarChartTypes.Location = new Point(5, 0);
    this.trackBarChartTypes.Name = StringTable.GetText(-399820606);
    this.trackBarChartTypes.Padding = new Padding(0, 1, 0, 2);
    this.trackBarChartTypes.SetBarVisible(true);
    this.trackBarChartTypes.SetLineVisible(true);
    this.trackBarChartTypes.SetPieVisible(true);
    this.trackBarChartTypes.Size = new Size(80, 20);
    this.trackBarChartTypes.TabIndex = 46;
    this.trackBarChartTypes.AddChartTypeChangedHandler(new ChartTypeSelector.ChartTypeChangedHandler(this.updateSlider));
    // 
    // toolStrip1
    // 
    this.toolStrip1.SetButtonStyle(ButtonStyle.MiddleCenter);
    this.toolStrip1.SetPanelState(FlashPanel.PanelState.Dessin);
    this.toolStrip1.BackColor = Color.Transparent;
    this.toolStrip1.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
    this.toolStrip1.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
    this.toolStrip1.SetHoverBorderWidth(0);
    this.toolStrip1.SetTextPadding(5);
    this.toolStrip1.SetBorderColor(Color.White);
    this.toolStrip1.SetHoverBorderColor(Color.Silver);
    this.toolStrip1.SetBorderWidth(1);
    this.toolStrip1.SetBackBottomColor(Color.Silver);
    this.toolStrip1.SetHoverTopColor(Color.Gainsboro);
    this.toolStrip1.SetShowShadow(true);
    this.toolStrip1.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
    this.toolStrip1.SetContentPadding(0);
    this.toolStrip1.Dock = DockStyle.Left;
    this.toolStrip1.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
    this.toolStrip1.SetNormalImage((Bitmap) null);
    this.toolStrip1.SetImageOffsetX(0);
    this.toolStrip1.SetHoverAnimating(false);
    this.toolStrip1.SetHoverAnimationInterval(700);
    this.toolStrip1.Location = new Point(0, 0);
    this.toolStrip1.Margin = new Padding(0);
    this.toolStrip1.Name = StringTable.GetText(-399822083);
    this.toolStrip1.SetShadowMode(ImageLayout3.Horizontal);
    this.toolStrip1.Size = new Size(5, 20);
    this.toolStrip1.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
    this.toolStrip1.SetIconAlignment(ButtonBorderStyle.None);
    this.toolStrip1.SetSecondaryText(string.Empty);
    this.toolStrip1.SetTextColor(Color.Black);
    this.toolStrip1.SetTextFont(new Font(StringTable.GetText(-399803699), 10F));
    this.toolStrip1.TabIndex = 59;
    this.toolStrip1.Tag = StringTable.GetText(-399809906);
    this.toolStrip1.SetShadowOffset(0);
    this.toolStrip1.SetAnimating(false);
    this.toolStrip1.SetAnimationInterval(700);
    this.toolStrip1.SetTextImageLayout(TextImageRelation.ImageBeforeText);
    this.toolStrip1.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
    this.toolStrip1.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
    this.toolStrip1.SetShadowBlur(0);
    this.toolStrip1.SetBackTopColor(Color.WhiteSmoke);
    this.toolStrip1.SetBackMidColor(Color.LightGray);
    this.toolStrip1.SetShowBorder(true);
    // 
    // printButton
    // 
    this.printButton.SetButtonStyle(ButtonStyle.MiddleCenter);
    this.printButton.SetToggleMode(GlowButton.ToggleMode.None);
    this.printButton.BackColor = Color.Transparent;
    this.printButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
    this.printButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
    this.printButton.SetHoverBorderWidth(0);
    this.printButton.SetTextPadding(5);
    this.printButton.SetBorderColor(Color.White);
    this.printButton.SetHoverBorderColor(Color.Silver);
    this.printButton.SetBorderWidth(1);
    this.printButton.SetGradientBottomColor(Color.Silver);
    this.printButton.SetHoverTopColor(Color.Gainsboro);
    this.printButton.SetAnimatePress(true);
    this.printButton.SetIsChecked(true);
    this.printButton.SetTooltipText(string.Empty);
    this.printButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
    this.printButton.SetCornerRadius(0);
    this.printButton.Cursor = Cursors.Hand;
    this.printButton.SetGlowMode(ButtonState.Pressed);
    this.printButton.SetHoverImage((Bitmap) null);
    this.printButton.Dock = DockStyle.Left;
    this.printButton.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
    this.printButton.SetTextHighlightColor(Color.AliceBlue);
    this.printButton.SetNormalImage((Bitmap) resources.GetObject(StringTable.GetText(-399822094)));
    this.printButton.SetImageOffsetX(0);
    this.printButton.SetPulsing(false);
    this.printButton.SetPulseInterval(700);
    this.printButton.Location = new Point(175, 0);
    this.printButton.Margin = new Padding(0);
    this.printButton.Name = StringTable.GetText(-399822120);
    this.printButton.SetShadowMode(ImageLayout3.Horizontal);
    this.printButton.SetFocusState(ImageLayout2.GradientAndGlow);
    this.printButton.Size = new Size(25, 20);
    this.printButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
    this.printButton.SetIconAlignment(ButtonBorderStyle.None);
    this.printButton.SetSecondaryText(string.Empty);
    this.printButton.SetTextColor(Color.Black);
    this.printButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10F));
    this.printButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
    this.printButton.SetGlowRadius(0);
    this.printButton.TabIndex = 60;
    this.printButton.TabStop = false;
    this.printButton.Tag = StringTable.GetText(-399809906);
    this.printButton.SetGlowSpacing(0);
    this.printButton.SetBlinking(false);
    this.printButton.SetBlinkInterval(700);
    this.printButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
    this.printButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
    this.printButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
    this.printButton.SetTextShadowOffset(0);
    this.toolTip1.SetToolTip(this.printButton, StringTable.GetText(-399822168));
    this.printButton.SetGradientTopColor(Color.WhiteSmoke);
    this.printButton.SetGradientMidColor(Color.LightGray);
    this.printButton.SetAnimateHover(true);
    this.printButton.SetAlternateTooltipText(string.Empty);
    this.printButton.SetPressedImage((Bitmap) null);
    this.printButton.MouseClick += new MouseEventHandler(this.printButton_MouseClick);
    // 
    // saveButton
    // 
    this.saveButton.SetButtonStyle(ButtonStyle.MiddleCenter);
    this.saveButton.SetToggleMode(GlowButton.ToggleMode.None);
    this.saveButton.BackColor = Color.Transparent;
    this.saveButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
    this.saveButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
    this.saveButton.SetHoverBorderWidth(0);
    this.saveButton.SetTextPadding(5);
    this.saveButton.SetBorderColor(Color.White);
    this.saveButton.SetHoverBorderColor(Color.Silver);
    this.saveButton.SetBorderWidth(1);
    this.saveButton.SetGradientBottomColor(Color.Silver);
    this.saveButton.SetHoverTopColor(Color.Gainsboro);
    this.saveButton.SetAnimatePress(true);
    this.saveButton.SetIsChecked(true);
    this.saveButton.SetTooltipText(string.Empty);
    this.saveButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
    this.saveButton.SetCornerRadius(0);
    this.saveButton.Cursor = Cursors.Hand;
    this.saveButton.SetGlowMode(ButtonState.Pressed);
    this.saveButton.SetHoverImage((Bitmap) null);
    this.saveButton.Dock = DockStyle.Left;
    this.saveButton.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
    this.saveButton.SetTextHighlightColor(Color.AliceBlue);
    this.saveButton.SetNormalImage((Bitmap) resources.GetObject(StringTable.GetText(-399822151)));
    this.saveButton.SetImageOffsetX(0);
    this.saveButton.SetPulsing(false);
    this.saveButton.SetPulseInterval(700);
    this.saveButton.Location = new Point(150, 0);
    this.saveButton.Margin = new Padding(0);
    this.saveButton.Name = StringTable.GetText(-399822202);
    this.saveButton.SetShadowMode(ImageLayout3.Horizontal);
    this.saveButton.SetFocusState(ImageLayout2.GradientAndGlow);
    this.saveButton.Size = new Size(25, 20);
    this.saveButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
    this.saveButton.SetIconAlignment(ButtonBorderStyle.None);
    this.saveButton.SetSecondaryText(string.Empty);
    this.saveButton.SetTextColor(Color.Black);
    this.saveButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10F));
    this.saveButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
    this.saveButton.SetGlowRadius(0);
    this.saveButton.TabIndex = 59;
    this.saveButton.TabStop = false;
    this.saveButton.Tag = StringTable.GetText(-399809906);
    this.saveButton.SetGlowSpacing(0);
    this.saveButton.SetBlinking(false);
    this.saveButton.SetBlinkInterval(700);
    this.saveButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
    this.saveButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
    this.saveButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
    this.saveButton.SetTextShadowOffset(0);
    this.toolTip1.SetToolTip(this.saveButton, StringTable.GetText(-399822191));
    this.saveButton.SetGradientTopColor(Color.WhiteSmoke);
    this.saveButton.SetGradientMidColor(Color.LightGray);
    this.saveButton.SetAnimateHover(true);
    this.saveButton.SetAlternateTooltipText(string.Empty);
    this.saveButton.SetPressedImage((Bitmap) null);
    this.saveButton.MouseClick += new MouseEventHandler(this.saveButton_MouseClick);
    // 
    // groupBox3
    // 
    this.groupBox3.SetButtonStyle(ButtonStyle.MiddleCenter);
    this.groupBox3.SetPanelState(FlashPanel.PanelState.Dessin);
    this.groupBox3.BackColor = Color.Transparent;
    this.groupBox3.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
    this.groupBox3.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
    this.groupBox3.SetHoverBorderWidth(0);
    this.groupBox3.SetTextPadding(5);
    this.groupBox3.SetBorderColor(Color.White);
    this.groupBox3.SetHoverBorderColor(Color.Silver);
    this.groupBox3.SetBorderWidth(1);
    this.groupBox3.SetBackBottomColor(Color.Silver);
    this.groupBox3.SetHoverTopColor(Color.Gainsboro);
    this.groupBox3.SetShowShadow(true);
    this.groupBox3.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
    this.groupBox3.SetContentPadding(0);
    this.groupBox3.Dock = DockStyle.Left;
    this.groupBox3.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
    this.groupBox3.SetNormalImage((Bitmap) null);
    this.groupBox3.SetImageOffsetX(0);
    this.groupBox3.SetHoverAnimating(false);
    this.groupBox3.SetHoverAnimationInterval(700);
    this.groupBox3.Location = new Point(145, 0);
    this.groupBox3.Margin = new Padding(0);
    this.groupBox3.Name = StringTable.GetText(-399822234);
    this.groupBox3.SetShadowMode(ImageLayout3.Horizontal);
    this.groupBox3.Size = new Size(5, 20);
    this.groupBox3.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
    this.groupBox3.SetIconAlignment(ButtonBorderStyle.None);
    this.groupBox3.SetSecondaryText(string.Empty);
    this.groupBox3.SetTextColor(Color.Black);
    this.groupBox3.SetTextFont(new Font(StringTable.GetText(-399803699), 10F));
    this.groupBox3.TabIndex = 58;
    this.groupBox3.Tag = StringTable.GetText(-399809906);
    this.groupBox3.SetShadowOffset(0);
    this.groupBox3.SetAnimating(false);
    this.groupBox3.SetAnimationInterval(700);
    this.groupBox3.SetTextImageLayout(TextImageRelation.ImageBeforeText);
    this.groupBox3.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
    this.groupBox3.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
    this.groupBox3.SetShadowBlur(0);
    this.groupBox3.SetBackTopColor(Color.WhiteSmoke);
    this.groupBox3.SetBackMidColor(Color.LightGray);
    this.groupBox3.SetShowBorder(true);
    // 
    // downButton
    // 
    this.downButton.SetButtonStyle(ButtonStyle.MiddleCenter);
    this.downButton.SetToggleMode(GlowButton.ToggleMode.None);
    this.downButton.BackColor = Color.Transparent;
    this.downButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
    this.downButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
    this.downButton.SetHoverBorderWidth(0);
    this.downButton.SetTextPadding(5);
    this.downButton.SetBorderColor(Color.White);
    this.downButton.SetHoverBorderColor(Color.Silver);
    this.downButton.SetBorderWidth(1);
    this.downButton.SetGradientBottomColor(Color.Silver);
    this.downButton.SetHoverTopColor(Color.Gainsboro);
    this.downButton.SetAnimatePress(true);
    this.downButton.SetIsChecked(true);
    this.downButton.SetTooltipText(string.Empty);
    this.downButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
    this.downButton.SetCornerRadius(0);
    this.downButton.Cursor = Cursors.Hand;
    this.downButton.SetGlowMode(ButtonState.Pressed);
    this.downButton.SetHoverImage((Bitmap) null);
    this.downButton.Dock = DockStyle.Left;
    this.downButton.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
    this.downButton.SetTextHighlightColor(Color.AliceBlue);
    this.downButton.SetNormalImage((Bitmap) resources.GetObject(StringTable.GetText(-399811905)));
    this.downButton.SetImageOffsetX(0);
    this.downButton.SetPulsing(false);
    this.downButton.SetPulseInterval(700);
    this.downButton.Location = new Point(120, 0);
    this.downButton.Margin = new Padding(0);
    this.downButton.Name = StringTable.GetText(-399811958);
    this.downButton.SetShadowMode(ImageLayout3.Horizontal);
    this.downButton.SetFocusState(ImageLayout2.GradientAndGlow);
    this.downButton.Size = new Size(25, 20);
    this.downButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
    this.downButton.SetIconAlignment(ButtonBorderStyle.None);
    this.downButton.SetSecondaryText(string.Empty);
    this.downButton.SetTextColor(Color.Black);
    this.downButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10F));
    this.downButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
    this.downButton.SetGlowRadius(0);
    this.downButton.TabIndex = 57;
    this.downButton.TabStop = false;
    this.downButton.Tag = StringTable.GetText(-399809906);
    this.downButton.SetGlowSpacing(0);
    this.downButton.SetBlinking(false);
    this.downButton.SetBlinkInterval(700);
    this.downButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
    this.downButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
    this.downButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
    this.downButton.SetTextShadowOffset(0);
    this.toolTip1.SetToolTip(this.downButton, StringTable.GetText(-399809421));
    this.downButton.SetGradientTopColor(Color.WhiteSmoke);
    this.downButton.SetGradientMidColor(Color.LightGray);
    this.downButton.SetAnimateHover(true);
    this.downButton.SetAlternateTooltipText(string.Empty);
    this.downButton.SetPressedImage((Bitmap) null);
    this.downButton.Click += new EventHandler(this.downButton_Click);
    // 
    // upButton
    // 
    this.upButton.SetButtonStyle(ButtonStyle.MiddleCenter);
    this.upButton.SetToggleMode(GlowButton.ToggleMode.None);
    this.upButton.BackColor = Color.Transparent;
    this.upButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
    this.upButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
    this.upButton.SetHoverBorderWidth(0);
    this.upButton.SetTextPadding(5);
    this.upButton.SetBorderColor(Color.White);
    this.upButton.SetHoverBorderColor(Color.Silver);
    this.upButton.SetBorderWidth(1);
    this.upButton.SetGradientBottomColor(Color.Silver);
    this.upButton.SetHoverTopColor(Color.Gainsboro);
    this.upButton.SetAnimatePress(true);
    this.upButton.SetIsChecked(true);
    this.upButton.SetTooltipText(string.Empty);
    this.upButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
    this.upButton.SetCornerRadius(0);
    this.upButton.Cursor = Cursors.Hand;
    this.upButton.SetGlowMode(ButtonState.Pressed);
    this.upButton.SetHoverImage((Bitmap) null);
    this.upButton.Dock = DockStyle.Left;
    this.upButton.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
    this.upButton.SetTextHighlightColor(Color.AliceBlue);
    this.upButton.SetNormalImage((Bitmap) resources.GetObject(StringTable.GetText(-399811941)));
    this.upButton.SetImageOffsetX(0);
    this.upButton.SetPulsing(false);
    this.upButton.SetPulseInterval(700);
    this.upButton.Location = new Point(95, 0);
    this.upButton.Margin = new Padding(0);
    this.upButton.Name = StringTable.GetText(-399811996);
    this.upButton.SetShadowMode(ImageLayout3.Horizontal);
    this.upButton.SetFocusState(ImageLayout2.GradientAndGlow);
    this.upButton.Size = new Size(25, 20);
    this.upButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
    this.upButton.SetIconAlignment(ButtonBorderStyle.None);
    this.upButton.SetSecondaryText(string.Empty);
    this.upButton.SetTextColor(Color.Black);
    this.upButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10F));
    this.upButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
    this.upButton.SetGlowRadius(0);
    this.upButton.TabIndex = 56;
    this.upButton.TabStop = false;
    this.upButton.Tag = StringTable.GetText(-399809906);
    this.upButton.SetGlowSpacing(0);
    this.upButton.SetBlinking(false);
    this.upButton.SetBlinkInterval(700);
    this.upButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
    this.upButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
    this.upButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
    this.upButton.SetTextShadowOffset(0);
    this.toolTip1.SetToolTip(this.upButton, StringTable.GetText(-399809396));
    this.upButton.SetGradientTopColor(Color.WhiteSmoke);
    this.upButton.SetGradientMidColor(Color.LightGray);
    this.upButton.SetAnimateHover(true);
    this.upButton.SetAlternateTooltipText(string.Empty);
    this.upButton.SetPressedImage((Bitmap) null);
    this.upButton.Click += new EventHandler(this.upButton_Click);
    // 
    // groupBox2
    // 
    this.groupBox2.SetButtonStyle(ButtonStyle.MiddleCenter);
    this.groupBox2.SetPanelState(FlashPanel.PanelState.Dessin);
    this.groupBox2.BackColor = Color.Transparent;
    this.groupBox2.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
    this.groupBox2.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
    this.groupBox2.SetHoverBorderWidth(0);
    this.groupBox2.SetTextPadding(5);
    this.groupBox2.SetBorderColor(Color.White);
    this.groupBox2.SetHoverBorderColor(Color.Silver);
    this.groupBox2.SetBorderWidth(1);
    this.groupBox2.SetBackBottomColor(Color.Silver);
    this.groupBox2.SetHoverTopColor(Color.Gainsboro);
    this.groupBox2.SetShowShadow(true);
    this.groupBox2.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
    this.groupBox2.SetContentPadding(0);
    this.groupBox2.Dock = DockStyle.Left;
    this.groupBox2.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
    this.groupBox2.SetNormalImage((Bitmap) null);
    this.groupBox2.SetImageOffsetX(0);
    this.groupBox2.SetHoverAnimating(false);
    this.groupBox2.SetHoverAnimationInterval(700);
    this.groupBox2.Location = new Point(90, 0);
    this.groupBox2.Margin = new Padding(0);
    this.groupBox2.Name = StringTable.GetText(-399822217);
    this.groupBox2.SetShadowMode(ImageLayout3.Horizontal);
    this.groupBox2.Size = new Size(5, 20);
    this.groupBox2.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
    this.groupBox2.SetIconAlignment(ButtonBorderStyle.None);
    this.groupBox2.SetSecondaryText(string.Empty);
    this.groupBox2.SetTextColor(Color.Black);
    this.groupBox2.SetTextFont(new Font(StringTable.GetText(-399803699), 10F));
    this.groupBox2.TabIndex = 55;
    this.groupBox2.Tag = StringTable.GetText(-399809906);
    this.groupBox2.SetShadowOffset(0);
    this.groupBox2.SetAnimating(false);
    this.groupBox2.SetAnimationInterval(700);
    this.groupBox2.SetTextImageLayout(TextImageRelation.ImageBeforeText);
    this.groupBox2.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
    this.groupBox2.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
    this.groupBox2.SetShadowBlur(0);
    this.groupBox2.SetBackTopColor(Color.WhiteSmoke);
    this.groupBox2.SetBackMidColor(Color.LightGray);
    this.groupBox2.SetShowBorder(true);
    // 
    // deleteButton
    // 
    this.deleteButton.SetButtonStyle(ButtonStyle.MiddleCenter);
    this.deleteButton.SetToggleMode(GlowButton.ToggleMode.None);
    this.deleteButton.BackColor = Color.Transparent;
    this.deleteButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
    this.deleteButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
    this.deleteButton.SetHoverBorderWidth(0);
    this.deleteButton.SetTextPadding(5);
    this.deleteButton.SetBorderColor(Color.White);
    this.deleteButton.SetHoverBorderColor(Color.Silver);
    this.deleteButton.SetBorderWidth(1);
    this.deleteButton.SetGradientBottomColor(Color.Silver);
    this.deleteButton.SetHoverTopColor(Color.Gainsboro);
    this.deleteButton.SetAnimatePress(true);
    this.deleteButton.SetIsChecked(true);
    this.deleteButton.SetTooltipText(string.Empty);
    this.deleteButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
    this.deleteButton.SetCornerRadius(0);
    this.deleteButton.Cursor = Cursors.Hand;
    this.deleteButton.SetGlowMode(ButtonState.Pressed);
    this.deleteButton.SetHoverImage((Bitmap) null);
    this.deleteButton.Dock = DockStyle.Left;
    this.deleteButton.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
    this.deleteButton.SetTextHighlightColor(Color.AliceBlue);
    this.deleteButton.SetNormalImage((Bitmap) resources.GetObject(StringTable.GetText(-399812024)));
    this.deleteButton.SetImageOffsetX(2);
    this.deleteButton.SetPulsing(false);
    this.deleteButton.SetPulseInterval(700);
    this.deleteButton.Location = new Point(60, 0);
    this.deleteButton.Margin = new Padding(0);
    this.deleteButton.Name = StringTable.GetText(-399812015);
    this.deleteButton.SetShadowMode(ImageLayout3.Horizontal);
    this.deleteButton.SetFocusState(ImageLayout2.GradientAndGlow);
    this.deleteButton.Size = new Size(30, 20);
    this.deleteButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
    this.deleteButton.SetIconAlignment(ButtonBorderStyle.None);
    this.deleteButton.SetSecondaryText(string.Empty);
    this.deleteButton.SetTextColor(Color.Black);
    this.deleteButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10F));
    this.deleteButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
    this.deleteButton.SetGlowRadius(0);
    this.deleteButton.TabIndex = 54;
    this.deleteButton.TabStop = false;
    this.deleteButton.Tag = StringTable.GetText(-399809906);
    this.deleteButton.SetGlowSpacing(0);
    this.deleteButton.SetBlinking(false);
    this.deleteButton.SetBlinkInterval(700);
    this.deleteButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
    this.deleteButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
    this.deleteButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
    this.deleteButton.SetTextShadowOffset(0);
    this.toolTip1.SetToolTip(this.deleteButton, StringTable.GetText(-399812064));
    this.deleteButton.SetGradientTopColor(Color.WhiteSmoke);
    this.deleteButton.SetGradientMidColor(Color.LightGray);
    this.deleteButton.SetAnimateHover(true);
    this.deleteButton.SetAlternateTooltipText(string.Empty);
    this.deleteButton.SetPressedImage((Bitmap) null);
    this.deleteButton.Click += new EventHandler(this.deleteNodeButton_Click);
    // 
    // renameButton
    // 
    this.renameButton.SetButtonStyle(ButtonStyle.MiddleCenter);
    this.renameButton.SetToggleMode(GlowButton.ToggleMode.None);
    this.renameButton.BackColor = Color.Transparent;
    this.renameButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
    this.renameButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
    this.renameButton.SetHoverBorderWidth(0);
    this.renameButton.SetTextPadding(5);
    this.renameButton.SetBorderColor(Color.White);
    this.renameButton.SetHoverBorderColor(Color.Silver);
    this.renameButton.SetBorderWidth(1);
    this.renameButton.SetGradientBottomColor(Color.Silver);
    this.renameButton.SetHoverTopColor(Color.Gainsboro);
    this.renameButton.SetAnimatePress(true);
    this.renameButton.SetIsChecked(true);
    this.renameButton.SetTooltipText(string.Empty);
    this.renameButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
    this.renameButton.SetCornerRadius(0);
    this.renameButton.Cursor = Cursors.Hand;
    this.renameButton.SetGlowMode(ButtonState.Pressed);
    this.renameButton.SetHoverImage((Bitmap) null);
    this.renameButton.Dock = DockStyle.Left;
    this.renameButton.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
    this.renameButton.SetTextHighlightColor(Color.AliceBlue);
    this.renameButton.SetNormalImage((Bitmap) resources.GetObject(StringTable.GetText(-399812048)));
    this.renameButton.SetImageOffsetX(2);
    this.renameButton.SetPulsing(false);
    this.renameButton.SetPulseInterval(700);
    this.renameButton.Location = new Point(30, 0);
    this.renameButton.Margin = new Padding(0);
    this.renameButton.Name = StringTable.GetText(-399812065);
    this.renameButton.SetShadowMode(ImageLayout3.Horizontal);
    this.renameButton.SetFocusState(ImageLayout2.GradientAndGlow);
    this.renameButton.Size = new Size(30, 20);
    this.renameButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
    this.renameButton.SetIconAlignment(ButtonBorderStyle.None);
    this.renameButton.SetSecondaryText(string.Empty);
    this.renameButton.SetTextColor(Color.Black);
    this.renameButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10F));
    this.renameButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
    this.renameButton.SetGlowRadius(0);
    this.renameButton.TabIndex = 53;
    this.renameButton.TabStop = false;
    this.renameButton.Tag = StringTable.GetText(-399809906);
    this.renameButton.SetGlowSpacing(0);
    this.renameButton.SetBlinking(false);
    this.renameButton.SetBlinkInterval(700);
    this.renameButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
    this.renameButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
    this.renameButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
    this.renameButton.SetTextShadowOffset(0);
    this.toolTip1.SetToolTip(this.renameButton, StringTable.GetText(-399811604));
    this.renameButton.SetGradientTopColor(Color.WhiteSmoke);
    this.renameButton.SetGradientMidColor(Color.LightGray);
    this.renameButton.SetAnimateHover(true);
    this.renameButton.SetAlternateTooltipText(string.Empty);
    this.renameButton.SetPressedImage((Bitmap) null);
    this.renameButton.Click += new EventHandler(this.renameButton_Click);
    // 
    // addItemButton
    // 
    this.addItemButton.SetButtonStyle(ButtonStyle.MiddleCenter);
    this.addItemButton.SetToggleMode(GlowButton.ToggleMode.None);
    this.addItemButton.BackColor = Color.Transparent;
    this.addItemButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
    this.addItemButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
    this.addItemButton.SetHoverBorderWidth(0);
    this.addItemButton.SetTextPadding(5);
    this.addItemButton.SetBorderColor(Color.White);
    this.addItemButton.SetHoverBorderColor(Color.Silver);
    this.addItemButton.SetBorderWidth(1);
    this.addItemButton.SetGradientBottomColor(Color.Silver);
    this.addItemButton.SetHoverTopColor(Color.Gainsboro);
    this.addItemButton.SetAnimatePress(true);
    this.addItemButton.SetIsChecked(true);
    this.addItemButton.SetTooltipText(string.Empty);
    this.addItemButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
    this.addItemButton.SetCornerRadius(0);
    this.addItemButton.Cursor = Cursors.Hand;
    this.addItemButton.SetGlowMode(ButtonState.Pressed);
    this.addItemButton.SetHoverImage((Bitmap) null);
    this.addItemButton.Dock = DockStyle.Left;
    this.addItemButton.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
    this.addItemButton.SetTextHighlightColor(Color.AliceBlue);
    this.addItemButton.SetNormalImage((Bitmap) resources.GetObject(StringTable.GetText(-399811587)));
    this.addItemButton.SetImageOffsetX(2);
    this.addItemButton.SetPulsing(false);
    this.addItemButton.SetPulseInterval(700);
    this.addItemButton.Location = new Point(0, 0);
    this.addItemButton.Margin = new Padding(0);
    this.addItemButton.Name = StringTable.GetText(-399811639);
    this.addItemButton.SetShadowMode(ImageLayout3.Horizontal);
    this.addItemButton.SetFocusState(ImageLayout2.GradientAndGlow);
    this.addItemButton.Size = new Size(30, 20);
    this.addItemButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
    this.addItemButton.SetIconAlignment(ButtonBorderStyle.None);
    this.addItemButton.SetSecondaryText(string.Empty);
    this.addItemButton.SetTextColor(Color.Black);
    this.addItemButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10F));
    this.addItemButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
    this.addItemButton.SetGlowRadius(0);
    this.addItemButton.TabIndex = 52;
    this.addItemButton.TabStop = false;
    this.addItemButton.Tag = StringTable.GetText(-399809906);
    this.addItemButton.SetGlowSpacing(0);
    this.addItemButton.SetBlinking(false);
    this.addItemButton.SetBlinkInterval(700);
    this.addItemButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
    this.addItemButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
    this.addItemButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
    this.addItemButton.SetTextShadowOffset(0);
    this.toolTip1.SetToolTip(this.addItemButton, StringTable.GetText(-399811617));
    this.addItemButton.SetGradientTopColor(Color.WhiteSmoke);
    this.addItemButton.SetGradientMidColor(Color.LightGray);
    this.addItemButton.SetAnimateHover(true);
    this.addItemButton.SetAlternateTooltipText(string.Empty);
    this.addItemButton.SetPressedImage((Bitmap) null);
    this.addItemButton.MouseClick += new MouseEventHandler(this.addItemButton_MouseClick);
    // 
    // button2
    // 
    this.button2.SetButtonStyle(ButtonStyle.MiddleCenter);
    this.button2.SetToggleMode(GlowButton.ToggleMode.None);
    this.button2.BackColor = Color.Transparent;
    this.button2.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
    this.button2.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
    this.button2.SetHoverBorderWidth(0);
    this.button2.SetTextPadding(5);
    this.button2.SetBorderColor(Color.White);
    this.button2.SetHoverBorderColor(Color.Silver);
    this.button2.SetBorderWidth(1);
    this.button2.SetGradientBottomColor(Color.Silver);
    this.button2.SetHoverTopColor(Color.Gainsboro);
    this.button2.SetAnimatePress(true);
    this.button2.SetIsChecked(true);
    this.button2.SetTooltipText(string.Empty);
    this.button2.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
    this.button2.SetCornerRadius(0);
    this.button2.Cursor = Cursors.Hand;
    this.button2.SetGlowMode(ButtonState.Pressed);
    this.button2.SetHoverImage((Bitmap) null);
    this.button2.Dock = DockStyle.Right;
    this.button2.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
    this.button2.SetTextHighlightColor(Color.AliceBlue);
    this.button2.SetNormalImage((Bitmap) resources.GetObject(StringTable.GetText(-399809962)));
    this.button2.SetImageOffsetX(2);
    this.button2.SetPulsing(false);
    this.button2.SetPulseInterval(700);
    this.button2.Location = new Point(898, 0);
    this.button2.Margin = new Padding(0);
    this.button2.Name = StringTable.GetText(-399809988);
    this.button2.SetShadowMode(ImageLayout3.Horizontal);
    this.button2.SetFocusState(ImageLayout2.GradientAndGlow);
    this.button2.Size = new Size(86, 20);
    this.button2.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
    this.button2.SetIconAlignment(ButtonBorderStyle.None);
    this.button2.SetSecondaryText(string.Empty);
    this.button2.SetTextColor(Color.Black);
    this.button2.SetTextFont(new Font(StringTable.GetText(-399803699), 10F));
    this.button2.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
    this.button2.SetGlowRadius(0);
    this.button2.TabIndex = 43;
    this.button2.TabStop = false;
    this.button2.Tag = StringTable.GetText(-399809906);
    this.button2.Text = StringTable.GetText(-399810036);
    this.button2.SetGlowSpacing(0);
    this.button2.SetBlinking(false);
    this.button2.SetBlinkInterval(700);
    this.button2.SetTextImageLayout(TextImageRelation.ImageBeforeText);
    this.button2.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
    this.button2.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
    this.button2.SetTextShadowOffset(0);
    this.button2.SetGradientTopColor(Color.WhiteSmoke);
    this.button2.SetGradientMidColor(Color.LightGray);
    this.button2.SetAnimateHover(true);
    this.button2.SetAlternateTooltipText(string.Empty);
    this.button2.SetPressedImage((Bitmap) null);
    this.button2.Click += new EventHandler(this.cancelButton_Click);
    // 
    // imageList1
    // 
    this.imageList1.ImageStream = (ImageListStreamer) resources.GetObject(StringTable.GetText(-399812171));
    this.imageList1.TransparentColor = Color.Fuchsia;
    this.imageList1.Images.SetKeyName(0, StringTable.GetText(-399822268));
    this.imageList1.Images.SetKeyName(1, StringTable.GetText(-399822256));
    // 
    // panel1
    // 
    this.panel1.Controls.Add(this.progressGif);
    this.panel1.Controls.Add(this.tabControl);
    this.panel1.Controls.Add(this.reportTitle);
    this.panel1.Dock = DockStyle.Fill;
    this.panel1.Location = new Point(263, 0);
    this.panel1.Name = StringTable.GetText(-399822283);
    this.panel1.Size = new Size(721, 552);
    this.panel1.TabIndex = 32;
    // 
    // progressGif
    // 
    this.progressGif.Image = (Image) resources.GetObject(StringTable.GetText(-399822326));
    this.progressGif.Location = new Point(345, 249);
    this.progressGif.Name = StringTable.GetText(-399822319);
    this.progressGif.Size = new Size(100, 100);
    this.progressGif.SizeMode = PictureBoxSizeMode.AutoSize;
    this.progressGif.TabIndex = 92;
    this.progressGif.TabStop = false;
    this.progressGif.Visible = false;
    // 
    // tabControl
    // 
    this.tabControl.SetStyle(SmartTabsControls.TabsPanels.TabsStyle.Standard);
    this.tabControl.SetAutoShade(false);
    this.tabControl.GetBorderProperties().SetBottomColor(Color.Gainsboro);
    this.tabControl.GetBorderProperties().SetBottomVisible(false);
    this.tabControl.GetBorderProperties().SetBottomWidth(1);
    this.tabControl.GetBorderProperties().SetLeftColor(Color.Gainsboro);
    this.tabControl.GetBorderProperties().SetLeftVisible(false);
    this.tabControl.GetBorderProperties().SetLeftWidth(1);
    this.tabControl.GetBorderProperties().SetRightColor(Color.Gainsboro);
    this.tabControl.GetBorderProperties().SetRightVisible(false);
    this.tabControl.GetBorderProperties().SetRightWidth(1);
    this.tabControl.GetBorderProperties().SetTopColor(Color.Gainsboro);
    this.tabControl.GetBorderProperties().SetTopVisible(false);
    this.tabControl.GetBorderProperties().SetTopWidth(1);
    this.tabControl.Controls.Add(this.chartGraph);
    this.tabControl.Controls.Add(this.chartData);
    this.tabControl.Controls.Add(this.resultData);
    this.tabControl.Controls.Add(this.resultGraph);
    this.tabControl.Cursor = Cursors.Default;
    this.tabControl.Dock = DockStyle.Fill;
    this.tabControl.SetMargin(0);
    this.tabControl.SetBaseColor(Color.FromArgb(180, 180, 255));
    this.tabControl.SetSelectFirstOnLoad(true);
    this.tabControl.SetBackgroundColor(Color.FromArgb(255, 255, 255));
    this.tabControl.Location = new Point(0, 0);
    this.tabControl.Name = StringTable.GetText(-399818029);
    this.tabControl.SetSelectedIndex(0);
    this.tabControl.GetTabs().Add(this.chartGraph);
    this.tabControl.GetTabs().Add(this.resultData);
    this.tabControl.GetTabs().Add(this.chartData);
    this.tabControl.GetShadowProperties().SetBottomImage((Bitmap) null);
    this.tabControl.GetShadowProperties().SetBottomIntensity(0);
    this.tabControl.GetShadowProperties().SetBottomLeftImage((Bitmap) null);
    this.tabControl.GetShadowProperties().SetBottomRightImage((Bitmap) null);
    this.tabControl.GetShadowProperties().SetBottomVisible(true);
    this.tabControl.GetShadowProperties().SetLeftBottomImage((Bitmap) null);
    this.tabControl.GetShadowProperties().SetLeftImage((Bitmap) null);
    this.tabControl.GetShadowProperties().SetLeftIntensity(0);
    this.tabControl.GetShadowProperties().SetLeftTopImage((Bitmap) null);
    this.tabControl.GetShadowProperties().SetLeftVisible(false);
    this.tabControl.GetShadowProperties().SetRightBottomImage((Bitmap) null);
    this.tabControl.GetShadowProperties().SetRightImage((Bitmap) null);
    this.tabControl.GetShadowProperties().SetRightIntensity(0);
    this.tabControl.GetShadowProperties().SetRightTopImage((Bitmap) null);
    this.tabControl.GetShadowProperties().SetRightVisible(false);
    this.tabControl.GetShadowProperties().SetTopImage((Bitmap) null);
    this.tabControl.GetShadowProperties().SetTopIntensity(0);
    this.tabControl.GetShadowProperties().SetTopLeftImage((Bitmap) null);
    this.tabControl.GetShadowProperties().SetTopRightImage((Bitmap) null);
    this.tabControl.GetShadowProperties().SetTopVisible(false);
    this.tabControl.SetLineColor(Color.Transparent);
    this.tabControl.SetFillColor(Color.FromArgb(50, 0, 0, 0));
    this.tabControl.SetThickness(1);
    this.tabControl.SetShowTabBar(true);
    this.tabControl.Size = new Size(721, 552);
    this.tabControl.SetShadeStep(5);
    this.tabControl.TabIndex = 59;
    this.tabControl.SetSide(SmartTabsControls.TabsPanels.TabsSide.Bottom);
    this.tabControl.SetShape(SmartTabsControls.TabsPanels.TabShape.Curved);
    this.tabControl.SetPadding(new Padding(0));
    this.tabControl.SetTabGap(2);
    this.tabControl.TabStop = false;
    this.tabControl.SetTabHeight(20);
    this.tabControl.SetTextAlignment(ContentAlignment.MiddleLeft);
    this.tabControl.SetTextBounds(new Rectangle(0, 0, 100, 100));
    this.tabControl.SetTextColor(Color.Gray);
    this.tabControl.SetTabFont(new Font(StringTable.GetText(-399803699), 6F));
    this.tabControl.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
    this.tabControl.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
    this.tabControl.SetShadowOffset(0);
    this.tabControl.SetStringTrimming(StringTrimming.EllipsisCharacter);
    this.tabControl.SetShowText(false);
    this.tabControl.GetFlatProperties().SetAutoSelectedTabBackColor(true);
    this.tabControl.GetFlatProperties().SetAutoTabsWidth(true);
    this.tabControl.GetFlatProperties().SetGripCount(5);
    this.tabControl.GetFlatProperties().SetGripLocation(new Point(2, 4));
    this.tabControl.GetFlatProperties().SetGripSpace(4);
    this.tabControl.GetFlatProperties().SetGripVisible(true);
    this.tabControl.GetFlatProperties().SetOverTabColorLineWidth(1);
    this.tabControl.GetFlatProperties().SetOverTabLineColor(Color.LightSteelBlue);
    this.tabControl.GetFlatProperties().SetOverTabText2Color(Color.SteelBlue);
    this.tabControl.GetFlatProperties().SetOverTabText2Font(new Font(StringTable.GetText(-399803699), 10F));
    this.tabControl.GetFlatProperties().SetOverTabTextColor(Color.SteelBlue);
    this.tabControl.GetFlatProperties().SetOverTabTextFont(new Font(StringTable.GetText(-399803699), 10F));
    this.tabControl.GetFlatProperties().SetSelectedTabColorLineWidth(2);
    this.tabControl.GetFlatProperties().SetSelectedTabLineColor(Color.Gold);
    this.tabControl.GetFlatProperties().SetSelectedTabText2Color(Color.Black);
    this.tabControl.GetFlatProperties().SetSelectedTabText2Font(new Font(StringTable.GetText(-399803699), 10F, FontStyle.Bold));
    this.tabControl.GetFlatProperties().SetSelectedTabTextColor(Color.Black);
    this.tabControl.GetFlatProperties().SetSelectedTabTextFont(new Font(StringTable.GetText(-399803699), 10F, FontStyle.Bold));
    this.tabControl.GetFlatProperties().SetTabsColor(Color.WhiteSmoke);
    this.tabControl.GetFlatProperties().SetTabsSize(new Size(100, 30));
    this.tabControl.GetFlatProperties().SetTabText2Alignment(ContentAlignment.MiddleLeft);
    this.tabControl.GetFlatProperties().SetTabText2Bound(new Rectangle(4, 0, 100, 30));
    this.tabControl.GetFlatProperties().SetTabTextAlignment(ContentAlignment.MiddleLeft);
    this.tabControl.GetFlatProperties().SetTabTextBound(new Rectangle(4, 0, 100, 30));
    this.tabControl.AddSelectedIndexChangedHandler(new SmartTabsControls.TabsPanels.TabIndexChangedEventHandler(this.tabControl_SelectedIndexChanged));
    // 
    // chartGraph
    // 
    this.chartGraph.BackColor = Color.White;
    this.chartGraph.Controls.Add(this.panelChartTypes);
    this.chartGraph.Location = new Point(0, 0);
    this.chartGraph.Name = StringTable.GetText(-399821850);
    this.chartGraph.Size = new Size(721, 529);
    this.chartGraph.SetTabBackColor(Color.FromArgb(180, 180, 255));
    this.chartGraph.TabIndex = 0;
    this.chartGraph.SetTabText(StringTable.GetText(-399821850));
    this.chartGraph.SetTabText2(string.Empty);
    this.chartGraph.SetTabText2Color(Color.Black);
    this.chartGraph.SetTabText2Font(new Font(StringTable.GetText(-399803699), 10F));
    this.chartGraph.SetTabTextColor(Color.Black);
    this.chartGraph.SetTabFont(new Font(StringTable.GetText(-399803699), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0))));
    this.chartGraph.SetTabVisible(true);
    this.chartGraph.Text = StringTable.GetText(-399821850);
    // 
    // panelChartTypes
    // 
    this.panelChartTypes.Controls.Add(this.chartPie2);
    this.panelChartTypes.Controls.Add(this.chartBarLine2);
    this.panelChartTypes.Controls.Add(this.chartPie);
    this.panelChartTypes.Controls.Add(this.chartBarLine);
    this.panelChartTypes.Dock = DockStyle.Fill;
    this.panelChartTypes.Location = new Point(0, 0);
    this.panelChartTypes.Name = StringTable.GetText(-399819908);
    this.panelChartTypes.Size = new Size(721, 529);
    this.panelChartTypes.TabIndex = 45;
    // 
    // chartPie2
    // 
    this.chartPie2.BackColor = Color.FromArgb(192, 192, 255);
    this.chartPie2.BackGradientStyle = GradientStyle.DiagonalRight;
    this.chartPie2.BackgroundImageLayout = ImageLayout.None;
    this.chartPie2.BackImageAlignment = ChartImageAlignmentStyle.Center;
    this.chartPie2.BackSecondaryColor = Color.White;
    this.chartPie2.BorderlineColor = Color.FromArgb(26, 59, 105);
    this.chartPie2.BorderlineDashStyle = ChartDashStyle.Solid;
    this.chartPie2.BorderlineWidth = 0;
    this.chartPie2.BorderSkin.BorderWidth = 6;
    chartArea1.AlignmentStyle = AreaAlignmentStyles.Position;
    chartArea1.Area3DStyle.Enable3D = true;
    chartArea1.Area3DStyle.Inclination = 60;
    chartArea1.Area3DStyle.IsClustered = true;
    chartArea1.Area3DStyle.IsRightAngleAxes = false;
    chartArea1.Area3DStyle.Perspective = 10;
    chartArea1.Area3DStyle.PointGapDepth = 0;
    chartArea1.Area3DStyle.Rotation = 0;
    chartArea1.Area3DStyle.WallWidth = 0;
    chartArea1.AxisX.LabelStyle.Font = new Font(StringTable.GetText(-399821834), 8.25F, FontStyle.Bold);
    chartArea1.AxisX.LineColor = Color.FromArgb(64, 64, 64, 64);
    chartArea1.AxisX.MajorGrid.LineColor = Color.FromArgb(64, 64, 64, 64);
    chartArea1.AxisY.LabelStyle.Font = new Font(StringTable.GetText(-399821834), 8.25F, FontStyle.Bold);
    chartArea1.AxisY.LineColor = Color.FromArgb(64, 64, 64, 64);
    chartArea1.AxisY.MajorGrid.LineColor = Color.FromArgb(64, 64, 64, 64);
    chartArea1.BackColor = Color.Transparent;
    chartArea1.BackGradientStyle = GradientStyle.TopBottom;
    chartArea1.BackSecondaryColor = Color.Transparent;
    chartArea1.BorderColor = Color.FromArgb(64, 64, 64, 64);
    chartArea1.BorderWidth = 0;
    chartArea1.InnerPlotPosition.Auto = false;
    chartArea1.InnerPlotPosition.Height = 97.6824F;
    chartArea1.InnerPlotPosition.Width = 70F;
    chartArea1.InnerPlotPosition.Y = 1.1588F;
    chartArea1.Name = StringTable.GetText(-399821885);
    chartArea1.Position.Auto = false;
    chartArea1.Position.Height = 86.29605F;
    chartArea1.Position.Width = 100F;
    chartArea1.Position.Y = 10F;
    chartArea1.ShadowColor = Color.Gray;
    this.chartPie2.ChartAreas.Add(chartArea1);
    legend1.BackColor = Color.FromArgb(192, 192, 255);
    legend1.BackGradientStyle = GradientStyle.TopBottom;
    legend1.BorderColor = Color.FromArgb(20, 0, 0, 255);
    legend1.Font = new Font(StringTable.GetText(-399803699), 8F);
    legend1.IsDockedInsideChartArea = false;
    legend1.IsEquallySpacedItems = true;
    legend1.IsTextAutoFit = false;
    legend1.LegendStyle = LegendStyle.Column;
    legend1.MaximumAutoSize = 100F;
    legend1.Name = StringTable.GetText(-399821885);
    legend1.ShadowColor = Color.FromArgb(20, 0, 0, 0);
    legend1.ShadowOffset = 3;
    this.chartPie2.Legends.Add(legend1);
    this.chartPie2.Location = new Point(602, 17);
    this.chartPie2.Name = StringTable.GetText(-399821871);
    this.chartPie2.Palette = ChartColorPalette.Pastel;
    series1.BorderColor = Color.FromArgb(180, 26, 59, 105);
    series1.BorderWidth = 0;
    series1.ChartArea = StringTable.GetText(-399821885);
    series1.ChartType = SeriesChartType.Pie;
    series1.Color = Color.FromArgb(220, 65, 140, 240);
    series1.CustomProperties = StringTable.GetText(-399821889);
    series1.EmptyPointStyle.BorderWidth = 0;
    series1.EmptyPointStyle.MarkerBorderWidth = 0;
    series1.Font = new Font(StringTable.GetText(-399803699), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
    series1.Label = "#PERCENT{P}";
    series1.Legend = StringTable.GetText(-399821885);
    series1.Name = "mainSeriesPie";
    dataPoint1.AxisLabel = string.Empty;
    dataPoint1.CustomProperties = StringTable.GetText(-399822019);
    dataPoint1.Label = StringTable.GetText(-399822072);
    dataPoint2.CustomProperties = StringTable.GetText(-399822019);
    dataPoint2.Label = StringTable.GetText(-399822619);
    dataPoint3.CustomProperties = StringTable.GetText(-399822019);
    dataPoint3.Label = StringTable.GetText(-399822600);
    dataPoint4.CustomProperties = StringTable.GetText(-399822019);
    dataPoint4.Label = StringTable.GetText(-399822605);
    dataPoint5.CustomProperties = StringTable.GetText(-399822019);
    dataPoint5.Label = StringTable.GetText(-399822651);
    series1.Points.Add(dataPoint1);
    series1.Points.Add(dataPoint2);
    series1.Points.Add(dataPoint3);
    series1.Points.Add(dataPoint4);
    series1.Points.Add(dataPoint5);
    series1.Points.Add(dataPoint6);
    series1.Points.Add(dataPoint7);
    series1.Points.Add(dataPoint8);
    series1.Points.Add(dataPoint9);
    series1.Points.Add(dataPoint10);
    series1.Points.Add(dataPoint11);
    series1.SmartLabelStyle.CalloutStyle = LabelCalloutStyle.None;
    series1.SmartLabelStyle.MaxMovingDistance = 200D;
    series1.SmartLabelStyle.MinMovingDistance = 200D;
    series1.XValueType = ChartValueType.String;
    series1.YValueType = ChartValueType.Double;
    this.chartPie2.Series.Add(series1);
    this.chartPie2.Size = new Size(1800, 1260);
    this.chartPie2.TabIndex = 47;
    title1.Font = new Font(StringTable.GetText(-399821834), 14.25F, FontStyle.Bold);
    title1.ForeColor = Color.FromArgb(26, 59, 105);
    title1.Name = "mainTitle";
    title1.ShadowColor = Color.FromArgb(32, 0, 0, 0);
    title1.ShadowOffset = 1;
    title1.Text = StringTable.GetText(-399822631);
    this.chartPie2.Titles.Add(title1);
    this.chartPie2.Visible = false;
    // 
    // chartBarLine2
    // 
    this.chartBarLine2.BackColor = Color.FromArgb(192, 192, 255);
    this.chartBarLine2.BackGradientStyle = GradientStyle.DiagonalRight;
    this.chartBarLine2.BackgroundImageLayout = ImageLayout.None;
    this.chartBarLine2.BackImageAlignment = ChartImageAlignmentStyle.Center;
    this.chartBarLine2.BackSecondaryColor = Color.White;
    this.chartBarLine2.BorderlineColor = Color.FromArgb(26, 59, 105);
    this.chartBarLine2.BorderlineDashStyle = ChartDashStyle.Solid;
    this.chartBarLine2.BorderlineWidth = 0;
    this.chartBarLine2.BorderSkin.BorderWidth = 6;
    chartArea2.Area3DStyle.Enable3D = true;
    chartArea2.Area3DStyle.LightStyle = LightStyle.Realistic;
    chartArea2.Area3DStyle.PointDepth = 1;
    chartArea2.Area3DStyle.PointGapDepth = 1000;
    chartArea2.Area3DStyle.WallWidth = 5;
    chartArea2.AxisX.Crossing = double.MinValue;
    chartArea2.AxisX.IsStartedFromZero = false;
    chartArea2.AxisX.LabelStyle.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
    chartArea2.AxisX.LineColor = Color.Transparent;
    chartArea2.AxisX.MajorGrid.Interval = 0D;
    chartArea2.AxisX.MajorGrid.IntervalOffset = 0D;
    chartArea2.AxisX.MajorGrid.LineColor = Color.FromArgb(180, 0, 0, 0);
    chartArea2.AxisX.MajorTickMark.LineColor = Color.FromArgb(200, 0, 0, 0);
    chartArea2.AxisX.MinorGrid.Enabled = true;
    chartArea2.AxisX.MinorGrid.LineColor = Color.FromArgb(20, 0, 0, 0);
    chartArea2.AxisX.MinorGrid.LineDashStyle = ChartDashStyle.Dash;
    chartArea2.AxisX.ScaleBreakStyle.StartFromZero = StartFromZero.No;
    chartArea2.AxisX.StripLines.Add(stripLine1);
    chartArea2.AxisY.ArrowStyle = AxisArrowStyle.Lines;
    chartArea2.AxisY.InterlacedColor = Color.Transparent;
    chartArea2.AxisY.IntervalOffsetType = DateTimeIntervalType.Number;
    chartArea2.AxisY.IntervalType = DateTimeIntervalType.Number;
    chartArea2.AxisY.LabelStyle.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
    chartArea2.AxisY.LabelStyle.Format = StringTable.GetText(-399806388);
    chartArea2.AxisY.LineColor = Color.Transparent;
    chartArea2.AxisY.MajorGrid.LineColor = Color.FromArgb(180, 0, 0, 0);
    chartArea2.AxisY.MajorTickMark.LineColor = Color.FromArgb(200, 0, 0, 0);
    chartArea2.AxisY.MinorGrid.Enabled = true;
    chartArea2.AxisY.MinorGrid.IntervalOffsetType = DateTimeIntervalType.Number;
    chartArea2.AxisY.MinorGrid.IntervalType = DateTimeIntervalType.Milliseconds;
    chartArea2.AxisY.MinorGrid.LineColor = Color.FromArgb(20, 0, 0, 0);
    chartArea2.AxisY.MinorGrid.LineDashStyle = ChartDashStyle.Dash;
    chartArea2.AxisY.MinorTickMark.LineColor = Color.FromArgb(30, 0, 0, 0);
    chartArea2.AxisY.ScaleBreakStyle.LineColor = Color.Red;
    chartArea2.BackColor = Color.FromArgb(150, 230, 230, 255);
    chartArea2.BackGradientStyle = GradientStyle.DiagonalLeft;
    chartArea2.BorderColor = Color.FromArgb(30, 0, 0, 0);
    chartArea2.BorderDashStyle = ChartDashStyle.Solid;
    chartArea2.Name = "ChartArea3D";
    chartArea2.ShadowColor = Color.FromArgb(50, 0, 0, 0);
    chartArea2.ShadowOffset = 10;
    chartArea3.Area3DStyle.Enable3D = true;
    chartArea3.Area3DStyle.PointDepth = 30;
    chartArea3.Area3DStyle.PointGapDepth = 30;
    chartArea3.Name = StringTable.GetText(-399822684);
    chartArea3.Visible = false;
    this.chartBarLine2.ChartAreas.Add(chartArea2);
    this.chartBarLine2.ChartAreas.Add(chartArea3);
    legend2.Alignment = StringAlignment.Center;
    legend2.BackColor = Color.FromArgb(192, 192, 255);
    legend2.BackGradientStyle = GradientStyle.TopBottom;
    legend2.BorderColor = Color.FromArgb(20, 0, 0, 255);
    legend2.Docking = Docking.Bottom;
    legend2.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
    legend2.IsTextAutoFit = false;
    legend2.Name = StringTable.GetText(-399821885);
    legend2.ShadowColor = Color.FromArgb(20, 0, 0, 0);
    legend2.ShadowOffset = 3;
    this.chartBarLine2.Legends.Add(legend2);
    this.chartBarLine2.Location = new Point(503, 321);
    this.chartBarLine2.Name = StringTable.GetText(-399822667);
    this.chartBarLine2.Palette = ChartColorPalette.Pastel;
    series2.BackGradientStyle = GradientStyle.TopBottom;
    series2.BackSecondaryColor = Color.White;
    series2.BorderColor = Color.YellowGreen;
    series2.BorderWidth = 3;
    series2.ChartArea = "ChartArea3D";
    series2.Color = Color.YellowGreen;
    series2.CustomProperties = StringTable.GetText(-399822717);
    series2.EmptyPointStyle.BorderWidth = 0;
    series2.EmptyPointStyle.MarkerBorderWidth = 0;
    series2.Legend = StringTable.GetText(-399821885);
    series2.MarkerSize = 10;
    series2.MarkerStyle = MarkerStyle.Circle;
    series2.Name = StringTable.GetText(-399822767);
    dataPoint12.CustomProperties = StringTable.GetText(-399822019);
    dataPoint12.Label = StringTable.GetText(-399822815);
    dataPoint13.CustomProperties = StringTable.GetText(-399822019);
    dataPoint13.Label = StringTable.GetText(-399822619);
    dataPoint14.CustomProperties = StringTable.GetText(-399822019);
    dataPoint14.Label = StringTable.GetText(-399822600);
    dataPoint15.CustomProperties = StringTable.GetText(-399822019);
    dataPoint15.Label = StringTable.GetText(-399822605);
    dataPoint16.CustomProperties = StringTable.GetText(-399822019);
    dataPoint16.Label = StringTable.GetText(-399822651);
    series2.Points.Add(dataPoint12);
    series2.Points.Add(dataPoint13);
    series2.Points.Add(dataPoint14);
    series2.Points.Add(dataPoint15);
    series2.Points.Add(dataPoint16);
    series2.ShadowColor = Color.FromArgb(20, 0, 0, 0);
    series2.ShadowOffset = 3;
    series2.XValueType = ChartValueType.String;
    series2.YValuesPerPoint = 2;
    series2.YValueType = ChartValueType.Double;
    this.chartBarLine2.Series.Add(series2);
    this.chartBarLine2.Size = new Size(1800, 1260);
    this.chartBarLine2.TabIndex = 45;
    title2.Font = new Font(StringTable.GetText(-399821834), 14.25F, FontStyle.Bold);
    title2.ForeColor = Color.FromArgb(26, 59, 105);
    title2.Name = "mainTitle";
    title2.ShadowColor = Color.FromArgb(32, 0, 0, 0);
    title2.ShadowOffset = 1;
    title2.Text = StringTable.GetText(-399822631);
    this.chartBarLine2.Titles.Add(title2);
    this.chartBarLine2.Visible = false;
    // 
    // chartPie
    // 
    this.chartPie.BackColor = Color.FromArgb(192, 192, 255);
    this.chartPie.BackGradientStyle = GradientStyle.DiagonalRight;
    this.chartPie.BackgroundImageLayout = ImageLayout.None;
    this.chartPie.BackImageAlignment = ChartImageAlignmentStyle.Center;
    this.chartPie.BackSecondaryColor = Color.White;
    this.chartPie.BorderlineColor = Color.FromArgb(26, 59, 105);
    this.chartPie.BorderlineDashStyle = ChartDashStyle.Solid;
    this.chartPie.BorderlineWidth = 0;
    this.chartPie.BorderSkin.BorderWidth = 6;
    chartArea4.AlignmentStyle = AreaAlignmentStyles.Position;
    chartArea4.Area3DStyle.Enable3D = true;
    chartArea4.Area3DStyle.Inclination = 60;
    chartArea4.Area3DStyle.IsClustered = true;
    chartArea4.Area3DStyle.IsRightAngleAxes = false;
    chartArea4.Area3DStyle.Perspective = 10;
    chartArea4.Area3DStyle.PointGapDepth = 0;
    chartArea4.Area3DStyle.Rotation = 0;
    chartArea4.Area3DStyle.WallWidth = 0;
    chartArea4.AxisX.LabelStyle.Font = new Font(StringTable.GetText(-399821834), 8.25F, FontStyle.Bold);
    chartArea4.AxisX.LineColor = Color.FromArgb(64, 64, 64, 64);
    chartArea4.AxisX.MajorGrid.LineColor = Color.FromArgb(64, 64, 64, 64);
    chartArea4.AxisY.LabelStyle.Font = new Font(StringTable.GetText(-399821834), 8.25F, FontStyle.Bold);
    chartArea4.AxisY.LineColor = Color.FromArgb(64, 64, 64, 64);
    chartArea4.AxisY.MajorGrid.LineColor = Color.FromArgb(64, 64, 64, 64);
    chartArea4.BackColor = Color.Transparent;
    chartArea4.BackGradientStyle = GradientStyle.TopBottom;
    chartArea4.BackSecondaryColor = Color.Transparent;
    chartArea4.BorderColor = Color.FromArgb(64, 64, 64, 64);
    chartArea4.BorderWidth = 0;
    chartArea4.InnerPlotPosition.Auto = false;
    chartArea4.InnerPlotPosition.Height = 97.6824F;
    chartArea4.InnerPlotPosition.Width = 70F;
    chartArea4.InnerPlotPosition.Y = 1.1588F;
    chartArea4.Name = StringTable.GetText(-399821885);
    chartArea4.Position.Auto = false;
    chartArea4.Position.Height = 86.29605F;
    chartArea4.Position.Width = 100F;
    chartArea4.Position.Y = 10F;
    chartArea4.ShadowColor = Color.Gray;
    this.chartPie.ChartAreas.Add(chartArea4);
    this.chartPie.Dock = DockStyle.Fill;
    legend3.BackColor = Color.FromArgb(192, 192, 255);
    legend3.BackGradientStyle = GradientStyle.TopBottom;
    legend3.BorderColor = Color.FromArgb(20, 0, 0, 255);
    legend3.Font = new Font(StringTable.GetText(-399803699), 8F);
    legend3.IsDockedInsideChartArea = false;
    legend3.IsEquallySpacedItems = true;
    legend3.IsTextAutoFit = false;
    legend3.LegendStyle = LegendStyle.Column;
    legend3.MaximumAutoSize = 100F;
    legend3.Name = StringTable.GetText(-399821885);
    legend3.ShadowColor = Color.FromArgb(20, 0, 0, 0);
    legend3.ShadowOffset = 3;
    this.chartPie.Legends.Add(legend3);
    this.chartPie.Location = new Point(0, 0);
    this.chartPie.Name = StringTable.GetText(-399822796);
    this.chartPie.Palette = ChartColorPalette.Pastel;
    series3.BorderColor = Color.FromArgb(180, 26, 59, 105);
    series3.BorderWidth = 0;
    series3.ChartArea = StringTable.GetText(-399821885);
    series3.ChartType = SeriesChartType.Pie;
    series3.Color = Color.FromArgb(220, 65, 140, 240);
    series3.CustomProperties = StringTable.GetText(-399821889);
    series3.EmptyPointStyle.BorderWidth = 0;
    series3.EmptyPointStyle.MarkerBorderWidth = 0;
    series3.Font = new Font(StringTable.GetText(-399803699), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
    series3.Label = "#PERCENT{P}";
    series3.Legend = StringTable.GetText(-399821885);
    series3.Name = "mainSeriesPie";
    dataPoint17.AxisLabel = string.Empty;
    dataPoint17.CustomProperties = StringTable.GetText(-399822019);
    dataPoint17.Label = StringTable.GetText(-399822072);
    dataPoint18.CustomProperties = StringTable.GetText(-399822019);
    dataPoint18.Label = StringTable.GetText(-399822619);
    dataPoint19.CustomProperties = StringTable.GetText(-399822019);
    dataPoint19.Label = StringTable.GetText(-399822600);
    dataPoint20.CustomProperties = StringTable.GetText(-399822019);
    dataPoint20.Label = StringTable.GetText(-399822605);
    dataPoint21.CustomProperties = StringTable.GetText(-399822019);
    dataPoint21.Label = StringTable.GetText(-399822651);
    series3.Points.Add(dataPoint17);
    series3.Points.Add(dataPoint18);
    series3.Points.Add(dataPoint19);
    series3.Points.Add(dataPoint20);
    series3.Points.Add(dataPoint21);
    series3.Points.Add(dataPoint22);
    series3.Points.Add(dataPoint23);
    series3.Points.Add(dataPoint24);
    series3.Points.Add(dataPoint25);
    series3.Points.Add(dataPoint26);
    series3.Points.Add(dataPoint27);
    series3.SmartLabelStyle.CalloutStyle = LabelCalloutStyle.None;
    series3.SmartLabelStyle.MaxMovingDistance = 200D;
    series3.SmartLabelStyle.MinMovingDistance = 200D;
    series3.XValueType = ChartValueType.String;
    series3.YValueType = ChartValueType.Double;
    this.chartPie.Series.Add(series3);
    this.chartPie.Size = new Size(721, 529);
    this.chartPie.TabIndex = 43;
    title3.Font = new Font(StringTable.GetText(-399821834), 14.25F, FontStyle.Bold);
    title3.ForeColor = Color.FromArgb(26, 59, 105);
    title3.Name = "mainTitle";
    title3.ShadowColor = Color.FromArgb(32, 0, 0, 0);
    title3.ShadowOffset = 1;
    title3.Text = StringTable.GetText(-399822631);
    this.chartPie.Titles.Add(title3);
    // 
    // chartBarLine
    // 
    this.chartBarLine.BackColor = Color.FromArgb(192, 192, 255);
    this.chartBarLine.BackGradientStyle = GradientStyle.DiagonalRight;
    this.chartBarLine.BackgroundImageLayout = ImageLayout.None;
    this.chartBarLine.BackImageAlignment = ChartImageAlignmentStyle.Center;
    this.chartBarLine.BackSecondaryColor = Color.White;
    this.chartBarLine.BorderlineColor = Color.FromArgb(26, 59, 105);
    this.chartBarLine.BorderlineDashStyle = ChartDashStyle.Solid;
    this.chartBarLine.BorderlineWidth = 0;
    this.chartBarLine.BorderSkin.BorderWidth = 6;
    chartArea5.Area3DStyle.Enable3D = true;
    chartArea5.Area3DStyle.LightStyle = LightStyle.Realistic;
    chartArea5.Area3DStyle.PointDepth = 1;
    chartArea5.Area3DStyle.PointGapDepth = 1000;
    chartArea5.Area3DStyle.WallWidth = 5;
    chartArea5.AxisX.Crossing = double.MinValue;
    chartArea5.AxisX.IsStartedFromZero = false;
    chartArea5.AxisX.LabelStyle.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
    chartArea5.AxisX.LineColor = Color.Transparent;
    chartArea5.AxisX.MajorGrid.Interval = 0D;
    chartArea5.AxisX.MajorGrid.IntervalOffset = 0D;
    chartArea5.AxisX.MajorGrid.LineColor = Color.FromArgb(180, 0, 0, 0);
    chartArea5.AxisX.MajorTickMark.LineColor = Color.FromArgb(200, 0, 0, 0);
    chartArea5.AxisX.MinorGrid.Enabled = true;
    chartArea5.AxisX.MinorGrid.LineColor = Color.FromArgb(20, 0, 0, 0);
    chartArea5.AxisX.MinorGrid.LineDashStyle = ChartDashStyle.Dash;
    chartArea5.AxisX.ScaleBreakStyle.StartFromZero = StartFromZero.No;
    chartArea5.AxisX.StripLines.Add(stripLine2);
    chartArea5.AxisY.ArrowStyle = AxisArrowStyle.Lines;
    chartArea5.AxisY.InterlacedColor = Color.Transparent;
    chartArea5.AxisY.IntervalOffsetType = DateTimeIntervalType.Number;
    chartArea5.AxisY.IntervalType = DateTimeIntervalType.Number;
    chartArea5.AxisY.LabelStyle.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
    chartArea5.AxisY.LabelStyle.Format = StringTable.GetText(-399806388);
    chartArea5.AxisY.LineColor = Color.Transparent;
    chartArea5.AxisY.MajorGrid.LineColor = Color.FromArgb(180, 0, 0, 0);
    chartArea5.AxisY.MajorTickMark.LineColor = Color.FromArgb(200, 0, 0, 0);
    chartArea5.AxisY.MinorGrid.Enabled = true;
    chartArea5.AxisY.MinorGrid.IntervalOffsetType = DateTimeIntervalType.Number;
    chartArea5.AxisY.MinorGrid.IntervalType = DateTimeIntervalType.Milliseconds;
    chartArea5.AxisY.MinorGrid.LineColor = Color.FromArgb(20, 0, 0, 0);
    chartArea5.AxisY.MinorGrid.LineDashStyle = ChartDashStyle.Dash;
    chartArea5.AxisY.MinorTickMark.LineColor = Color.FromArgb(30, 0, 0, 0);
    chartArea5.AxisY.ScaleBreakStyle.LineColor = Color.Red;
    chartArea5.BackColor = Color.FromArgb(150, 230, 230, 255);
    chartArea5.BackGradientStyle = GradientStyle.DiagonalLeft;
    chartArea5.BorderColor = Color.FromArgb(30, 0, 0, 0);
    chartArea5.BorderDashStyle = ChartDashStyle.Solid;
    chartArea5.Name = "ChartArea3D";
    chartArea5.ShadowColor = Color.FromArgb(50, 0, 0, 0);
    chartArea5.ShadowOffset = 10;
    chartArea6.Area3DStyle.Enable3D = true;
    chartArea6.Area3DStyle.PointDepth = 30;
    chartArea6.Area3DStyle.PointGapDepth = 30;
    chartArea6.Name = StringTable.GetText(-399822684);
    chartArea6.Visible = false;
    this.chartBarLine.ChartAreas.Add(chartArea5);
    this.chartBarLine.ChartAreas.Add(chartArea6);
    this.chartBarLine.Dock = DockStyle.Fill;
    legend4.Alignment = StringAlignment.Center;
    legend4.BackColor = Color.FromArgb(192, 192, 255);
    legend4.BackGradientStyle = GradientStyle.TopBottom;
    legend4.BorderColor = Color.FromArgb(20, 0, 0, 255);
    legend4.Docking = Docking.Bottom;
    legend4.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
    legend4.IsTextAutoFit = false;
    legend4.Name = StringTable.GetText(-399821885);
    legend4.ShadowColor = Color.FromArgb(20, 0, 0, 0);
    legend4.ShadowOffset = 3;
    this.chartBarLine.Legends.Add(legend4);
    this.chartBarLine.Location = new Point(0, 0);
    this.chartBarLine.Name = StringTable.GetText(-399822844);
    this.chartBarLine.Palette = ChartColorPalette.Pastel;
    series4.BackGradientStyle = GradientStyle.TopBottom;
    series4.BackSecondaryColor = Color.White;
    series4.BorderColor = Color.YellowGreen;
    series4.BorderWidth = 3;
    series4.ChartArea = "ChartArea3D";
    series4.Color = Color.YellowGreen;
    series4.CustomProperties = StringTable.GetText(-399822717);
    series4.EmptyPointStyle.BorderWidth = 0;
    series4.EmptyPointStyle.MarkerBorderWidth = 0;
    series4.Legend = StringTable.GetText(-399821885);
    series4.MarkerSize = 10;
    series4.MarkerStyle = MarkerStyle.Circle;
    series4.Name = StringTable.GetText(-399822767);
    dataPoint28.CustomProperties = StringTable.GetText(-399822019);
    dataPoint28.Label = StringTable.GetText(-399822815);
    dataPoint29.CustomProperties = StringTable.GetText(-399822019);
    dataPoint29.Label = StringTable.GetText(-399822619);
    dataPoint30.CustomProperties = StringTable.GetText(-399822019);
    dataPoint30.Label = StringTable.GetText(-399822600);
    dataPoint31.CustomProperties = StringTable.GetText(-399822019);
    dataPoint31.Label = StringTable.GetText(-399822605);
    dataPoint32.CustomProperties = StringTable.GetText(-399822019);
    dataPoint32.Label = StringTable.GetText(-399822651);
    series4.Points.Add(dataPoint28);
    series4.Points.Add(dataPoint29);
    series4.Points.Add(dataPoint30);
    series4.Points.Add(dataPoint31);
    series4.Points.Add(dataPoint32);
    series4.ShadowColor = Color.FromArgb(20, 0, 0, 0);
    series4.ShadowOffset = 3;
    series4.XValueType = ChartValueType.String;
    series4.YValuesPerPoint = 2;
    series4.YValueType = ChartValueType.Double;
    this.chartBarLine.Series.Add(series4);
    this.chartBarLine.Size = new Size(721, 529);
    this.chartBarLine.TabIndex = 44;
    title4.Font = new Font(StringTable.GetText(-399821834), 14.25F, FontStyle.Bold);
    title4.ForeColor = Color.FromArgb(26, 59, 105);
    title4.Name = "mainTitle";
    title4.ShadowColor = Color.FromArgb(32, 0, 0, 0);
    title4.ShadowOffset = 1;
    title4.Text = StringTable.GetText(-399822631);
    this.chartBarLine.Titles.Add(title4);
    // 
    // chartData
    // 
    this.chartData.BackColor = Color.White;
    this.chartData.Controls.Add(this.resultDataReport);
    this.chartData.Location = new Point(0, 0);
    this.chartData.Name = StringTable.GetText(-399822828);
    this.chartData.Size = new Size(721, 529);
    this.chartData.SetTabBackColor(Color.FromArgb(200, 200, 255));
    this.chartData.TabIndex = 0;
    this.chartData.SetTabText(StringTable.GetText(-399822828));
    this.chartData.SetTabText2(string.Empty);
    this.chartData.SetTabText2Color(Color.Black);
    this.chartData.SetTabText2Font(new Font(StringTable.GetText(-399803699), 10F));
    this.chartData.SetTabTextColor(Color.Black);
    this.chartData.SetTabFont(new Font(StringTable.GetText(-399803699), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0))));
    this.chartData.SetTabVisible(true);
    this.chartData.Text = StringTable.GetText(-399822828);
    // 
    // resultDataReport
    // 
    this.resultDataReport.Dock = DockStyle.Fill;
    this.resultDataReport.IsWebBrowserContextMenuEnabled = false;
    this.resultDataReport.Location = new Point(0, 0);
    this.resultDataReport.MinimumSize = new Size(20, 20);
    this.resultDataReport.Name = StringTable.GetText(-399822363);
    this.resultDataReport.Size = new Size(721, 529);
    this.resultDataReport.TabIndex = 21;
    // 
    // resultData
    // 
    this.resultData.BackColor = Color.White;
    this.resultData.Controls.Add(this.chartDataReport);
    this.resultData.Location = new Point(0, 0);
    this.resultData.Name = StringTable.GetText(-399822387);
    this.resultData.Size = new Size(721, 529);
    this.resultData.SetTabBackColor(Color.FromArgb(180, 180, 255));
    this.resultData.TabIndex = 0;
    this.resultData.SetTabText(StringTable.GetText(-399822371));
    this.resultData.SetTabText2(string.Empty);
    this.resultData.SetTabText2Color(Color.Black);
    this.resultData.SetTabText2Font(new Font(StringTable.GetText(-399803699), 10F));
    this.resultData.SetTabTextColor(Color.Black);
    this.resultData.SetTabFont(new Font(StringTable.GetText(-399803699), 9.75F));
    this.resultData.SetTabVisible(true);
    this.resultData.Text = StringTable.GetText(-399822371);
    // 
    // chartDataReport
    // 
    this.chartDataReport.Dock = DockStyle.Fill;
    this.chartDataReport.IsWebBrowserContextMenuEnabled = false;
    this.chartDataReport.Location = new Point(0, 0);
    this.chartDataReport.MinimumSize = new Size(20, 20);
    this.chartDataReport.Name = StringTable.GetText(-399822417);
    this.chartDataReport.Size = new Size(721, 529);
    this.chartDataReport.TabIndex = 22;
    this.chartDataReport.WebBrowserShortcutsEnabled = false;
    // 
    // resultGraph
    // 
    this.resultGraph.Location = new Point(0, 0);
    this.resultGraph.Name = StringTable.GetText(-399822371);
    this.resultGraph.Padding = new Padding(10);
    this.resultGraph.Size = new Size(721, 529);
    this.resultGraph.SetTabBackColor(Color.FromArgb(190, 190, 255));
    this.resultGraph.TabIndex = 0;
    this.resultGraph.SetTabText(StringTable.GetText(-399822371));
    this.resultGraph.SetTabText2(string.Empty);
    this.resultGraph.SetTabText2Color(Color.Black);
    this.resultGraph.SetTabText2Font(new Font(StringTable.GetText(-399803699), 10F));
    this.resultGraph.SetTabTextColor(Color.Black);
    this.resultGraph.SetTabFont(new Font(StringTable.GetText(-399803699), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0))));
    this.resultGraph.SetTabVisible(true);
    this.resultGraph.Text = StringTable.GetText(-399822371);
    // 
    // reportTitle
    // 
    this.reportTitle.SetAutoSizeText(false);
    this.reportTitle.SetFadeDuration(200);
    this.reportTitle.SetFadeStep(10);
    this.reportTitle.BackColor = Color.Transparent;
    this.reportTitle.SetBorderColor(Color.Gray);
    this.reportTitle.GetBorder().SetBottomColor(Color.Gray);
    this.reportTitle.GetBorder().SetBottomVisible(false);
    this.reportTitle.GetBorder().SetBottomWidth(1);
    this.reportTitle.GetBorder().SetLeftColor(Color.Gray);
    this.reportTitle.GetBorder().SetLeftVisible(false);
    this.reportTitle.GetBorder().SetLeftWidth(1);
    this.reportTitle.GetBorder().SetRightColor(Color.Gray);
    this.reportTitle.GetBorder().SetRightVisible(false);
    this.reportTitle.GetBorder().SetRightWidth(1);
    this.reportTitle.GetBorder().SetTopColor(Color.Gray);
    this.reportTitle.GetBorder().SetTopVisible(false);
    this.reportTitle.GetBorder().SetTopWidth(1);
    this.reportTitle.SetBorderWidth(1);
    this.reportTitle.SetClickable(false);
    this.reportTitle.SetToggleable(false);
    this.reportTitle.SetLinkText(string.Empty);
    this.reportTitle.SetToolTipText(string.Empty);
    this.reportTitle.Dock = DockStyle.Fill;
    this.reportTitle.Font = new Font(StringTable.GetText(-399803699), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
    this.reportTitle.ForeColor = Color.SteelBlue;
    this.reportTitle.GetGradientBackground().SetColor1(Color.Blue);
    this.reportTitle.GetGradientBackground().SetColor2(Color.White);
    this.reportTitle.GetGradientBackground().SetEnabled(false);
    this.reportTitle.GetGradientBackground().SetGradientMode(Ctrls.Properties.GradientBackground.Mode.Horizontal);
    this.reportTitle.GetGradientBackground().SetMargin(new Rectangle(-1, -1, 2, 2));
    this.reportTitle.SetImage((Bitmap) null);
    this.reportTitle.SetImageTransition(0);
    this.reportTitle.SetImageCanAnimate(false);
    this.reportTitle.SetImageTransitionAngle(700);
    this.reportTitle.SetToggled(false);
    this.reportTitle.SetMouseoverFont(new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0))));
    this.reportTitle.SetMouseoverForeColor(Color.Gold);
    this.reportTitle.Location = new Point(0, 0);
    this.reportTitle.Margin = new Padding(0);
    this.reportTitle.SetMiddleLine(false);
    this.reportTitle.Name = StringTable.GetText(-399822412);
    this.reportTitle.SetBorderBottom(false);
    this.reportTitle.SetBorderLeft(false);
    this.reportTitle.SetBorderRight(false);
    this.reportTitle.SetBorderTop(false);
    this.reportTitle.Size = new Size(721, 552);
    this.reportTitle.TabIndex = 60;
    this.reportTitle.Text = StringTable.GetText(-399822462);
    this.reportTitle.SetTextAlign(ContentAlignment.MiddleCenter);
    this.reportTitle.SetHideText(false);
    this.reportTitle.SetTransitionAngle(300);
    this.reportTitle.SetTextImageRelation(TextImageRelation.ImageBeforeText);
    this.reportTitle.SetTextPadding(new Padding(0));
    this.reportTitle.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.AntiAliasGridFit);
    this.reportTitle.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
    this.reportTitle.SetShadowDepth(2);
    this.reportTitle.SetTrimming(StringTrimming.EllipsisCharacter);
    this.reportTitle.SetToggledText(string.Empty);
    // 
    // contextMenuStrip1
    // 
    this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
      this.addToolStripMenuItem,
      this.renameToolStripMenuItem,
      this.deleteToolStripMenuItem,
      this.toolStripSeparator3,
      this.copyToolStripMenuItem,
      this.toolStripSeparator1,
      this.moveUpToolStripMenuItem,
      this.moveDownToolStripMenuItem,
      this.toolStripSeparator2,
      this.expandToolStripMenuItem,
      this.collapseToolStripMenuItem,
      this.toolStripSeparator4,
      this.expandAllToolStripMenuItem,
      this.collapseAllToolStripMenuItem});
    this.contextMenuStrip1.Name = StringTable.GetText(-399805923);
    this.contextMenuStrip1.Size = new Size(183, 248);
    this.contextMenuStrip1.Opening += new CancelEventHandler(this.contextMenuStrip1_Opening);
    // 
    // addToolStripMenuItem
    // 
    this.addToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
      this.addFolderToolStripMenuItem,
      this.addChartToolStripMenuItem,
      this.addReportToolStripMenuItem});
    this.addToolStripMenuItem.Image = (Image) resources.GetObject(StringTable.GetText(-399808589));
    this.addToolStripMenuItem.ImageTransparentColor = Color.Transparent;
    this.addToolStripMenuItem.Name = StringTable.GetText(-399808619);
    this.addToolStripMenuItem.Size = new Size(182, 22);
    this.addToolStripMenuItem.Text = StringTable.GetText(-399808671);
    // 
    // addFolderToolStripMenuItem
    // 
    this.addFolderToolStripMenuItem.Image = (Image) resources.GetObject(StringTable.GetText(-399822465));
    this.addFolderToolStripMenuItem.ImageTransparentColor = Color.Transparent;
    this.addFolderToolStripMenuItem.Name = StringTable.GetText(-399822498);
    this.addFolderToolStripMenuItem.Size = new Size(152, 22);
    this.addFolderToolStripMenuItem.Text = StringTable.GetText(-399822557);
    this.addFolderToolStripMenuItem.Click += new EventHandler(this.addFolderToolStripMenuItem_Click);
    // 
    // addChartToolStripMenuItem
    // 
    this.addChartToolStripMenuItem.Image = (Image) resources.GetObject(StringTable.GetText(-399822579));
    this.addChartToolStripMenuItem.ImageTransparentColor = Color.Transparent;
    this.addChartToolStripMenuItem.Name = StringTable.GetText(-399821075);
    this.addChartToolStripMenuItem.Size = new Size(152, 22);
    this.addChartToolStripMenuItem.Text = StringTable.GetText(-399821065);
    this.addChartToolStripMenuItem.Click += new EventHandler(this.addItemToolStripMenuItem_Click);
    // 
    // addReportToolStripMenuItem
    // 
    this.addReportToolStripMenuItem.Image = (Image) resources.GetObject(StringTable.GetText(-399821092));
    this.addReportToolStripMenuItem.ImageTransparentColor = Color.Transparent;
    this.addReportToolStripMenuItem.Name = StringTable.GetText(-399821124);
    this.addReportToolStripMenuItem.Size = new Size(152, 22);
    this.addReportToolStripMenuItem.Text = StringTable.GetText(-399821178);
    this.addReportToolStripMenuItem.Click += new EventHandler(this.addItemToolStripMenuItem_Click);
    // 
    // renameToolStripMenuItem
    // 
    this.renameToolStripMenuItem.Image = (Image) resources.GetObject(StringTable.GetText(-399808650));
    this.renameToolStripMenuItem.ImageTransparentColor = Color.Transparent;
    this.renameToolStripMenuItem.Name = StringTable.GetText(-399808677);
    this.renameToolStripMenuItem.Size = new Size(182, 22);
    this.renameToolStripMenuItem.Text = StringTable.GetText(-399808730);
    this.renameToolStripMenuItem.Click += new EventHandler(this.renameButton_Click);
    // 
    // deleteToolStripMenuItem
    // 
    this.deleteToolStripMenuItem.Image = (Image) resources.GetObject(StringTable.GetText(-399808714));
    this.deleteToolStripMenuItem.ImageTransparentColor = Color.Transparent;
    this.deleteToolStripMenuItem.Name = StringTable.GetText(-399808747);
    this.deleteToolStripMenuItem.Size = new Size(182, 22);
    this.deleteToolStripMenuItem.Text = StringTable.GetText(-399809310);
    this.deleteToolStripMenuItem.Click += new EventHandler(this.deleteNodeButton_Click);
    // 
    // toolStripSeparator3
    // 
    this.toolStripSeparator3.Name = StringTable.GetText(-399821165);
    this.toolStripSeparator3.Size = new Size(179, 6);
    // 
    // copyToolStripMenuItem
    // 
    this.copyToolStripMenuItem.Image = (Image) resources.GetObject(StringTable.GetText(-399821199));
    this.copyToolStripMenuItem.Name = StringTable.GetText(-399821231);
    this.copyToolStripMenuItem.Size = new Size(182, 22);
    this.copyToolStripMenuItem.Text = StringTable.GetText(-399821253);
    this.copyToolStripMenuItem.Click += new EventHandler(this.copyToolStripMenuItem_Click);
    // 
    // toolStripSeparator1
    // 
    this.toolStripSeparator1.Name = StringTable.GetText(-399809331);
    this.toolStripSeparator1.Size = new Size(179, 6);
    // 
    // moveUpToolStripMenuItem
    // 
    this.moveUpToolStripMenuItem.Image = (Image) resources.GetObject(StringTable.GetText(-399809320));
    this.moveUpToolStripMenuItem.ImageTransparentColor = Color.Transparent;
    this.moveUpToolStripMenuItem.Name = StringTable.GetText(-399809373);
    this.moveUpToolStripMenuItem.Size = new Size(182, 22);
    this.moveUpToolStripMenuItem.Text = StringTable.GetText(-399809396);
    this.moveUpToolStripMenuItem.Click += new EventHandler(this.upButton_Click);
    // 
    // moveDownToolStripMenuItem
    // 
    this.moveDownToolStripMenuItem.Image = (Image) resources.GetObject(StringTable.GetText(-399809405));
    this.moveDownToolStripMenuItem.ImageTransparentColor = Color.Transparent;
    this.moveDownToolStripMenuItem.Name = StringTable.GetText(-399809436);
    this.moveDownToolStripMenuItem.Size = new Size(182, 22);
    this.moveDownToolStripMenuItem.Text = StringTable.GetText(-399809421);
    this.moveDownToolStripMenuItem.Click += new EventHandler(this.downButton_Click);
    // 
    // toolStripSeparator2
    // 
    this.toolStripSeparator2.Name = StringTable.GetText(-399809469);
    this.toolStripSeparator2.Size = new Size(179, 6);
    // 
    // expandToolStripMenuItem
    // 
    this.expandToolStripMenuItem.Image = (Image) resources.GetObject(StringTable.GetText(-399809490));
    this.expandToolStripMenuItem.Name = StringTable.GetText(-399809523);
    this.expandToolStripMenuItem.Size = new Size(182, 22);
    this.expandToolStripMenuItem.Text = StringTable.GetText(-399809510);
    this.expandToolStripMenuItem.Click += new EventHandler(this.expandToolStripMenuItem_Click);
    // 
    // collapseToolStripMenuItem
    // 
    this.collapseToolStripMenuItem.Image = (Image) resources.GetObject(StringTable.GetText(-399809028));
    this.collapseToolStripMenuItem.Name = StringTable.GetText(-399809059);
    this.collapseToolStripMenuItem.Size = new Size(182, 22);
    this.collapseToolStripMenuItem.Text = StringTable.GetText(-399809116);
    this.collapseToolStripMenuItem.Click += new EventHandler(this.collapseToolStripMenuItem_Click);
    // 
    // toolStripSeparator4
    // 
    this.toolStripSeparator4.Name = StringTable.GetText(-399809143);
    this.toolStripSeparator4.Size = new Size(179, 6);
    // 
    // expandAllToolStripMenuItem
    // 
    this.expandAllToolStripMenuItem.Image = (Image) resources.GetObject(StringTable.GetText(-399809132));
    this.expandAllToolStripMenuItem.Name = StringTable.GetText(-399809164);
    this.expandAllToolStripMenuItem.Size = new Size(182, 22);
    this.expandAllToolStripMenuItem.Text = StringTable.GetText(-399809186);
    this.expandAllToolStripMenuItem.Click += new EventHandler(this.expandAllToolStripMenuItem_Click);
    // 
    // collapseAllToolStripMenuItem
    // 
    this.collapseAllToolStripMenuItem.Image = (Image) resources.GetObject(StringTable.GetText(-399809246));
    this.collapseAllToolStripMenuItem.Name = StringTable.GetText(-399809252);
    this.collapseAllToolStripMenuItem.Size = new Size(182, 22);
    this.collapseAllToolStripMenuItem.Text = StringTable.GetText(-399811872);
    this.collapseAllToolStripMenuItem.Click += new EventHandler(this.collapseAllToolStripMenuItem_Click);
    // 
    // contextMenuStrip2
    // 
    this.contextMenuStrip2.Items.AddRange(new ToolStripItem[] {
      this.openToolStripMenuItem,
      this.saveToolStripMenuItem,
      this.saveAsToolStripMenuItem});
    this.contextMenuStrip2.Name = StringTable.GetText(-399805923);
    this.contextMenuStrip2.Size = new Size(133, 70);
    // 
    // openToolStripMenuItem
    // 
    this.openToolStripMenuItem.Image = (Image) resources.GetObject(StringTable.GetText(-399821302));
    this.openToolStripMenuItem.ImageTransparentColor = Color.Transparent;
    this.openToolStripMenuItem.Name = StringTable.GetText(-399820824);
    this.openToolStripMenuItem.Size = new Size(132, 22);
    this.openToolStripMenuItem.Text = StringTable.GetText(-399820816);
    // 
    // saveToolStripMenuItem
    // 
    this.saveToolStripMenuItem.Alignment = ToolStripItemAlignment.Right;
    this.saveToolStripMenuItem.Image = (Image) resources.GetObject(StringTable.GetText(-399820861));
    this.saveToolStripMenuItem.ImageTransparentColor = Color.Transparent;
    this.saveToolStripMenuItem.Name = StringTable.GetText(-399820896);
    this.saveToolStripMenuItem.Size = new Size(132, 22);
    this.saveToolStripMenuItem.Text = StringTable.GetText(-399820917);
    // 
    // saveAsToolStripMenuItem
    // 
    this.saveAsToolStripMenuItem.Image = (Image) resources.GetObject(StringTable.GetText(-399820908));
    this.saveAsToolStripMenuItem.ImageTransparentColor = Color.Transparent;
    this.saveAsToolStripMenuItem.Name = StringTable.GetText(-399820934);
    this.saveAsToolStripMenuItem.Size = new Size(132, 22);
    this.saveAsToolStripMenuItem.Text = StringTable.GetText(-399820990);
    // 
    // contextMenuStrip3
    // 
    this.contextMenuStrip3.Items.AddRange(new ToolStripItem[] {
      this.toolStripMenuItem1,
      this.exportDataToolStripMenuItem,
      this.saveDataFileToolStripMenuItem,
      this.saveHtmlToolStripMenuItem,
      this.shareGraphToolStripMenuItem,
      this.saveGraphToolStripMenuItem,
      this.saveDataToolStripMenuItem});
    this.contextMenuStrip3.Name = StringTable.GetText(-399805923);
    this.contextMenuStrip3.Size = new Size(256, 158);
    // 
    // toolStripMenuItem1
    // 
    this.toolStripMenuItem1.Image = (Image) resources.GetObject(StringTable.GetText(-399820974));
    this.toolStripMenuItem1.ImageTransparentColor = Color.Transparent;
    this.toolStripMenuItem1.Name = StringTable.GetText(-399821008);
    this.toolStripMenuItem1.Size = new Size(255, 22);
    this.toolStripMenuItem1.Text = StringTable.GetText(-399821032);
    this.toolStripMenuItem1.Visible = false;
    // 
    // exportDataToolStripMenuItem
    // 
    this.exportDataToolStripMenuItem.Image = (Image) resources.GetObject(StringTable.GetText(-399821590));
    this.exportDataToolStripMenuItem.ImageTransparentColor = Color.Transparent;
    this.exportDataToolStripMenuItem.Name = StringTable.GetText(-399821618);
    this.exportDataToolStripMenuItem.Size = new Size(255, 22);
    this.exportDataToolStripMenuItem.Text = StringTable.GetText(-399821612);
    this.exportDataToolStripMenuItem.Click += new EventHandler(this.exportDataToolStripMenuItem_Click);
    // 
    // saveDataFileToolStripMenuItem
    // 
    this.saveDataFileToolStripMenuItem.Image = (Image) resources.GetObject(StringTable.GetText(-399821640));
    this.saveDataFileToolStripMenuItem.ImageTransparentColor = Color.Transparent;
    this.saveDataFileToolStripMenuItem.Name = StringTable.GetText(-399821668);
    this.saveDataFileToolStripMenuItem.Size = new Size(255, 22);
    this.saveDataFileToolStripMenuItem.Text = StringTable.GetText(-399821718);
    this.saveDataFileToolStripMenuItem.Click += new EventHandler(this.saveDataFileToolStripMenuItem_Click);
    // 
    // saveHtmlToolStripMenuItem
    // 
    this.saveHtmlToolStripMenuItem.Image = (Image) resources.GetObject(StringTable.GetText(-399821753));
    this.saveHtmlToolStripMenuItem.ImageTransparentColor = Color.Transparent;
    this.saveHtmlToolStripMenuItem.Name = StringTable.GetText(-399821782);
    this.saveHtmlToolStripMenuItem.Size = new Size(255, 22);
    this.saveHtmlToolStripMenuItem.Text = StringTable.GetText(-399821773);
    this.saveHtmlToolStripMenuItem.Click += new EventHandler(this.saveHtmlToolStripMenuItem_Click);
    // 
    // shareGraphToolStripMenuItem
    // 
    this.shareGraphToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
      this.printGraphToolStripMenuItem});
    this.shareGraphToolStripMenuItem.Image = (Image) resources.GetObject(StringTable.GetText(-399821333));
    this.shareGraphToolStripMenuItem.ImageTransparentColor = Color.Transparent;
    this.shareGraphToolStripMenuItem.Name = StringTable.GetText(-399821367);
    this.shareGraphToolStripMenuItem.Size = new Size(255, 22);
    this.shareGraphToolStripMenuItem.Text = StringTable.GetText(-399820816);
    this.shareGraphToolStripMenuItem.Visible = false;
    // 
    // printGraphToolStripMenuItem
    // 
    this.printGraphToolStripMenuItem.Image = (Image) resources.GetObject(StringTable.GetText(-399821359));
    this.printGraphToolStripMenuItem.ImageTransparentColor = Color.Transparent;
    this.printGraphToolStripMenuItem.Name = StringTable.GetText(-399821386);
    this.printGraphToolStripMenuItem.Size = new Size(134, 22);
    this.printGraphToolStripMenuItem.Text = StringTable.GetText(-399821032);
    // 
    // saveGraphToolStripMenuItem
    // 
    this.saveGraphToolStripMenuItem.Alignment = ToolStripItemAlignment.Right;
    this.saveGraphToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
      this.saveGraphOption1ToolStripMenuItem,
      this.saveGraphOption2ToolStripMenuItem,
      this.saveGraphOption3ToolStripMenuItem,
      this.saveGraphOption4ToolStripMenuItem});
    this.saveGraphToolStripMenuItem.Image = (Image) resources.GetObject(StringTable.GetText(-399821415));
    this.saveGraphToolStripMenuItem.ImageTransparentColor = Color.Transparent;
    this.saveGraphToolStripMenuItem.Name = StringTable.GetText(-399821442);
    this.saveGraphToolStripMenuItem.Size = new Size(255, 22);
    this.saveGraphToolStripMenuItem.Text = StringTable.GetText(-399820917);
    this.saveGraphToolStripMenuItem.Visible = false;
    // 
    // saveGraphOption1ToolStripMenuItem
    // 
    this.saveGraphOption1ToolStripMenuItem.Image = (Image) resources.GetObject(StringTable.GetText(-399821503));
    this.saveGraphOption1ToolStripMenuItem.ImageTransparentColor = Color.Transparent;
    this.saveGraphOption1ToolStripMenuItem.Name = StringTable.GetText(-399821534);
    this.saveGraphOption1ToolStripMenuItem.Size = new Size(142, 22);
    this.saveGraphOption1ToolStripMenuItem.Text = StringTable.GetText(-399821567);
    // 
    // saveGraphOption2ToolStripMenuItem
    // 
    this.saveGraphOption2ToolStripMenuItem.Image = (Image) resources.GetObject(StringTable.GetText(-399821552));
    this.saveGraphOption2ToolStripMenuItem.ImageTransparentColor = Color.Transparent;
    this.saveGraphOption2ToolStripMenuItem.Name = StringTable.GetText(-399824179);
    this.saveGraphOption2ToolStripMenuItem.Size = new Size(142, 22);
    this.saveGraphOption2ToolStripMenuItem.Text = StringTable.GetText(-399824176);
    // 
    // saveGraphOption3ToolStripMenuItem
    // 
    this.saveGraphOption3ToolStripMenuItem.Image = (Image) resources.GetObject(StringTable.GetText(-399824221));
    this.saveGraphOption3ToolStripMenuItem.ImageTransparentColor = Color.Transparent;
    this.saveGraphOption3ToolStripMenuItem.Name = StringTable.GetText(-399824228);
    this.saveGraphOption3ToolStripMenuItem.Size = new Size(142, 22);
    this.saveGraphOption3ToolStripMenuItem.Text = StringTable.GetText(-399824285);
    // 
    // saveGraphOption4ToolStripMenuItem
    // 
    this.saveGraphOption4ToolStripMenuItem.Image = (Image) resources.GetObject(StringTable.GetText(-399824270));
    this.saveGraphOption4ToolStripMenuItem.ImageTransparentColor = Color.Transparent;
    this.saveGraphOption4ToolStripMenuItem.Name = StringTable.GetText(-399824338);
    this.saveGraphOption4ToolStripMenuItem.Size = new Size(142, 22);
    this.saveGraphOption4ToolStripMenuItem.Text = StringTable.GetText(-399824372);
    // 
    // saveDataToolStripMenuItem
    // 
    this.saveDataToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
      this.saveDataOption1ToolStripMenuItem,
      this.saveDataOption2ToolStripMenuItem,
      this.saveDataOption3ToolStripMenuItem,
      this.saveDataOption4ToolStripMenuItem});
    this.saveDataToolStripMenuItem.Image = (Image) resources.GetObject(StringTable.GetText(-399824354));
    this.saveDataToolStripMenuItem.ImageTransparentColor = Color.Transparent;
    this.saveDataToolStripMenuItem.Name = StringTable.GetText(-399823876);
    this.saveDataToolStripMenuItem.Size = new Size(255, 22);
    this.saveDataToolStripMenuItem.Text = StringTable.GetText(-399820990);
    this.saveDataToolStripMenuItem.Visible = false;
    // 
    // saveDataOption1ToolStripMenuItem
    // 
    this.saveDataOption1ToolStripMenuItem.Image = (Image) resources.GetObject(StringTable.GetText(-399823932));
    this.saveDataOption1ToolStripMenuItem.ImageTransparentColor = Color.Transparent;
    this.saveDataOption1ToolStripMenuItem.Name = StringTable.GetText(-399823962);
    this.saveDataOption1ToolStripMenuItem.Size = new Size(142, 22);
    this.saveDataOption1ToolStripMenuItem.Text = StringTable.GetText(-399821567);
    // 
    // saveDataOption2ToolStripMenuItem
    // 
    this.saveDataOption2ToolStripMenuItem.Image = (Image) resources.GetObject(StringTable.GetText(-399823990));
    this.saveDataOption2ToolStripMenuItem.ImageTransparentColor = Color.Transparent;
    this.saveDataOption2ToolStripMenuItem.Name = StringTable.GetText(-399824028);
    this.saveDataOption2ToolStripMenuItem.Size = new Size(142, 22);
    this.saveDataOption2ToolStripMenuItem.Text = StringTable.GetText(-399824176);
    // 
    // saveDataOption3ToolStripMenuItem
    // 
    this.saveDataOption3ToolStripMenuItem.Image = (Image) resources.GetObject(StringTable.GetText(-399824056));
    this.saveDataOption3ToolStripMenuItem.ImageTransparentColor = Color.Transparent;
    this.saveDataOption3ToolStripMenuItem.Name = StringTable.GetText(-399824086);
    this.saveDataOption3ToolStripMenuItem.Size = new Size(142, 22);
    this.saveDataOption3ToolStripMenuItem.Text = StringTable.GetText(-399824285);
    // 
    // saveDataOption4ToolStripMenuItem
    // 
    this.saveDataOption4ToolStripMenuItem.Image = (Image) resources.GetObject(StringTable.GetText(-399824114));
    this.saveDataOption4ToolStripMenuItem.ImageTransparentColor = Color.Transparent;
    this.saveDataOption4ToolStripMenuItem.Name = StringTable.GetText(-399824661);
    this.saveDataOption4ToolStripMenuItem.Size = new Size(142, 22);
    this.saveDataOption4ToolStripMenuItem.Text = StringTable.GetText(-399824372);
    // 
    // chartMenuStrip
    // 
    this.chartMenuStrip.Items.AddRange(new ToolStripItem[] {
      this.chartMenuStripItem1,
      this.chartMenuStripItem2,
      this.chartMenuStripItem3});
    this.chartMenuStrip.Name = StringTable.GetText(-399805923);
    this.chartMenuStrip.Size = new Size(153, 70);
    // 
    // chartMenuStripItem1
    // 
    this.chartMenuStripItem1.Image = (Image) resources.GetObject(StringTable.GetText(-399824690));
    this.chartMenuStripItem1.ImageTransparentColor = Color.Transparent;
    this.chartMenuStripItem1.Name = StringTable.GetText(-399824686);
    this.chartMenuStripItem1.Size = new Size(152, 22);
    this.chartMenuStripItem1.Text = StringTable.GetText(-399822557);
    this.chartMenuStripItem1.Click += new EventHandler(this.addFolderToolStripMenuItem_Click);
    // 
    // chartMenuStripItem2
    // 
    this.chartMenuStripItem2.Image = (Image) resources.GetObject(StringTable.GetText(-399824712));
    this.chartMenuStripItem2.ImageTransparentColor = Color.Transparent;
    this.chartMenuStripItem2.Name = StringTable.GetText(-399824739);
    this.chartMenuStripItem2.Size = new Size(152, 22);
    this.chartMenuStripItem2.Text = StringTable.GetText(-399821065);
    this.chartMenuStripItem2.Click += new EventHandler(this.addItemToolStripMenuItem_Click);
    // 
    // chartMenuStripItem3
    // 
    this.chartMenuStripItem3.Image = (Image) resources.GetObject(StringTable.GetText(-399824792));
    this.chartMenuStripItem3.ImageTransparentColor = Color.Transparent;
    this.chartMenuStripItem3.Name = StringTable.GetText(-399824819);
    this.chartMenuStripItem3.Size = new Size(152, 22);
    this.chartMenuStripItem3.Text = StringTable.GetText(-399821178);
    this.chartMenuStripItem3.Click += new EventHandler(this.addItemToolStripMenuItem_Click);
    // 
    // splitter4
    // 
    this.splitter4.SetAnimationDelay(20);
    this.splitter4.SetAnimationStep(20);
    this.splitter4.BackColor = SystemColors.Control;
    this.splitter4.SetBorderStyle3D(Border3DStyle.Flat);
    this.splitter4.SetControlToHide((Control) this.treeView1);
    this.splitter4.SetExpandParentForm(false);
    this.splitter4.Location = new Point(255, 0);
    this.splitter4.MinExtra = 20;
    this.splitter4.MinSize = 20;
    this.splitter4.Name = StringTable.GetText(-399824808);
    this.splitter4.TabIndex = 31;
    this.splitter4.TabStop = false;
    this.splitter4.SetUseAnimations(false);
    this.splitter4.SetVisualStyle(PanelBorderMode.None);
    // 
    // treeView1
    // 
    this.treeView1.AllowDrop = true;
    this.treeView1.ContextMenuStrip = this.contextMenuStrip1;
    this.treeView1.Dock = DockStyle.Left;
    this.treeView1.FullRowSelect = true;
    this.treeView1.HideSelection = false;
    this.treeView1.ImageIndex = 0;
    this.treeView1.ImageList = this.imageList1;
    this.treeView1.ItemHeight = 20;
    this.treeView1.LabelEdit = true;
    this.treeView1.LineColor = Color.LightSteelBlue;
    this.treeView1.Location = new Point(0, 0);
    this.treeView1.Name = StringTable.GetText(-399811922);
    treeNode1.Name = StringTable.GetText(-399808515);
    treeNode1.Text = StringTable.GetText(-399808515);
    treeNode2.Name = StringTable.GetText(-399808528);
    treeNode2.Text = StringTable.GetText(-399808528);
    treeNode3.Name = StringTable.GetText(-399808569);
    treeNode3.Text = StringTable.GetText(-399808569);
    treeNode4.Name = StringTable.GetText(-399808550);
    treeNode4.Text = StringTable.GetText(-399808550);
    treeNode5.Name = StringTable.GetText(-399808599);
    treeNode5.Text = StringTable.GetText(-399808599);
    treeNode6.Name = StringTable.GetText(-399808580);
    treeNode6.Text = StringTable.GetText(-399808580);
    this.treeView1.Nodes.AddRange(new TreeNode[] {
      treeNode3,
      treeNode6});
    this.treeView1.SelectedImageIndex = 0;
    this.treeView1.ShowLines = false;
    this.treeView1.Size = new Size(255, 552);
    this.treeView1.TabIndex = 22;
    this.treeView1.ClassicLines = true;
    this.treeView1.BeforeLabelEdit += new NodeLabelEditEventHandler(this.treeView1_BeforeLabelEdit);
    this.treeView1.AfterLabelEdit += new NodeLabelEditEventHandler(this.treeView1_AfterLabelEdit);
    this.treeView1.ItemDrag += new ItemDragEventHandler(this.treeView1_ItemDrag);
    this.treeView1.AfterSelect += new TreeViewEventHandler(this.treeView1_AfterSelect);
    this.treeView1.DragDrop += new DragEventHandler(this.treeView1_DragDrop);
    this.treeView1.DragEnter += new DragEventHandler(this.treeView1_DragEnter);
    this.treeView1.DragOver += new DragEventHandler(this.treeView1_DragOver);
    this.treeView1.DoubleClick += new EventHandler(this.renameButton_Click);
    // 
    // ChartEditorForm
    // 
    this.AutoScaleMode = AutoScaleMode.None;
    this.ClientSize = new Size(984, 572);
    this.Controls.Add(this.panel1);
    this.Controls.Add(this.splitter4);
    this.Controls.Add(this.treeView1);
    this.Controls.Add(this.panel2);
    this.FormBorderStyle = FormBorderStyle.FixedDialog;
    this.MinimizeBox = false;
    this.Name = StringTable.GetText(-399824835);
    this.ShowIcon = false;
    this.ShowInTaskbar = false;
    this.StartPosition = FormStartPosition.CenterParent;
    this.Text = "Apportionment charts and indicators";
    this.Activated += new EventHandler(this.chartAddNavigation_Activated);
    this.FormClosing += new FormClosingEventHandler(this.chartAddNavigation_FormClosing);
    this.Load += new EventHandler(this.chartAddNavigation_Load);
    this.panel2.ResumeLayout(false);
    this.groupBox1.ResumeLayout(false);
    this.panel1.ResumeLayout(false);
    this.panel1.PerformLayout();
    ((ISupportInitialize) this.progressGif).EndInit();
    this.tabControl.ResumeLayout(false);
    this.chartGraph.ResumeLayout(false);
    this.panelChartTypes.ResumeLayout(false);
    ((ISupportInitialize) this.chartPie2).EndInit();
    ((ISupportInitialize) this.chartBarLine2).EndInit();
    ((ISupportInitialize) this.chartPie).EndInit();
    ((ISupportInitialize) this.chartBarLine).EndInit();
    this.chartData.ResumeLayout(false);
    this.resultData.ResumeLayout(false);
    this.contextMenuStrip1.ResumeLayout(false);
    this.contextMenuStrip2.ResumeLayout(false);
    this.contextMenuStrip3.ResumeLayout(false);
    this.chartMenuStrip.ResumeLayout(false);
    this.ResumeLayout(false);
  }
}
