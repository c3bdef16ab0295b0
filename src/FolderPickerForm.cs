/*
 * Shows a modal dialog for picking a folder from a tree built from the SQLite table for
 * AppConfig.PendingId. Unless IsLocked is set, the user can also edit that tree: add, rename,
 * delete, reorder, sort and drag nodes. Each node's Name holds its row id, and its Tag marks it as
 * loaded unchanged, changed or new. Edits stay in memory, with removed row ids gathered in
 * deletedIds, until OK runs SaveTree to apply them in one session; Cancel drops them. The caller
 * sets selectedPath or selectedFolderId before showing the form and reads both back after OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Data.SQLite;

public sealed class FolderPickerForm : Form
{
    public FolderPickerForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// When true, Load hides the editing buttons and disables dropping, the context menu hides its
    /// editing items, label edits are refused and OK skips SaveTree.
    /// </summary>
    public bool IsLocked;
    public bool ExpandOnLoad;
    /// <summary>
    /// Input and output: -1 means no folder id; after OK it holds the id that
    /// TreeHelpers.GetIdFromDatabase returns for the chosen path.
    /// </summary>
    public int selectedFolderId = -1;
    /// <summary>
    /// Path relative to the root node; Load prefixes it with the root text so it can be matched
    /// against TreeNode.FullPath, and OK strips that prefix again.
    /// </summary>
    public string selectedPath = string.Empty;
    /// <summary>
    /// Row ids of loaded folders removed in this session, descendants included; SaveTree deletes
    /// them only when OK is pressed.
    /// </summary>
    public List<int> deletedIds = new List<int>();
    private TreeNode newNode;
    private int orderIndex;
    /// <summary>
    /// Incremented for each added folder so that new nodes get distinct Names, which SaveTree
    /// relies on when it finds nodes by key.
    /// </summary>
    private int newNodeCounter;
    /// <summary>
    /// Kept here because ItemDrag passes only the node's string form to DoDragDrop, so DragDrop
    /// needs this field to find the actual node.
    /// </summary>
    private TreeNode draggedNode;

    private IContainer components;
    private Panel mainPanel;
    private ImageList folderImageList;
    private ContextMenuStrip treeContextMenu;
    private ToolStripMenuItem addMenuItem;
    private ToolStripMenuItem renameMenuItem;
    private ToolStripMenuItem deleteMenuItem;
    private ClassicTreeView folderTree;
    private ToolStripSeparator separator1;
    private ToolStripMenuItem changeIconsMenuItem;
    private ToolStripSeparator separator2;
    private ToolStripMenuItem moveUpMenuItem;
    private ToolStripMenuItem moveDownMenuItem;
    private ToolTip toolTip;
    private ToolStripSeparator separator3;
    private ToolStripMenuItem expandMenuItem;
    private ToolStripMenuItem collapseMenuItem;
    private ToolStripSeparator separator4;
    private ToolStripMenuItem expandAllMenuItem;
    private ToolStripMenuItem collapseAllMenuItem;
    private GradientPanel bottomPanel;
    private ImageButton2 moveDownButton;
    private ImageButton2 moveUpButton;
    private GlowButton okButton;
    private SpacerPanel spacer;
    private GlowButton cancelButton;
    private DividerControl divider;
    private ImageButton2 deleteButton;
    private ImageButton2 renameButton;
    private ImageButton2 addButton;
    private ToolStripSeparator separator5;
    private ToolStripMenuItem sortMenuItem;

    /// <summary>
    /// Configures the form for locked mode, fills the image list, builds the tree and restores the
    /// caller's selection before enabling buttons.
    /// </summary>
    private void FolderPickerForm_Load(object sender, EventArgs e)
    {
        if (IsLocked)
        {
            addButton.Visible = false;
            deleteButton.Visible = false;
            renameButton.Visible = false;
            divider.Visible = false;
            moveUpButton.Visible = false;
            moveDownButton.Visible = false;
            folderTree.AllowDrop = false;
        }

        // The order of these adds fixes the indexes: 0 is the root image, and 1 to 5 are the
        // per-level images, each read from settings with a resource image as fallback. AddNode,
        // addFolder_Click, changeIcons_Click and DragDrop all index by these positions.
        folderImageList.Images.Clear();
        folderImageList.Images.Add(ResourceLoader.LoadResourceImage(StringTable.GetText(-399831641)));
        folderImageList.Images.SetKeyName(folderImageList.Images.Count - 1, StringTable.GetText(-399810340));

        folderImageList.Images.Add(SettingsStore2.GetImageValue(AppConfig.PendingId, StringTable.GetText(-399831336), StringTable.GetText(-399831392), ResourceLoader.LoadResourceImage(StringTable.GetText(-399831493))));
        folderImageList.Images.SetKeyName(folderImageList.Images.Count - 1, StringTable.GetText(-399831650));

        folderImageList.Images.Add(SettingsStore2.GetImageValue(AppConfig.PendingId, StringTable.GetText(-399831336), StringTable.GetText(-399831414), ResourceLoader.LoadResourceImage(StringTable.GetText(-399831535))));
        folderImageList.Images.SetKeyName(folderImageList.Images.Count - 1, StringTable.GetText(-399831700));

        folderImageList.Images.Add(SettingsStore2.GetImageValue(AppConfig.PendingId, StringTable.GetText(-399831336), StringTable.GetText(-399831447), ResourceLoader.LoadResourceImage(StringTable.GetText(-399831096))));
        folderImageList.Images.SetKeyName(folderImageList.Images.Count - 1, StringTable.GetText(-399831710));

        folderImageList.Images.Add(SettingsStore2.GetImageValue(AppConfig.PendingId, StringTable.GetText(-399831336), StringTable.GetText(-399831437), ResourceLoader.LoadResourceImage(StringTable.GetText(-399831130))));
        folderImageList.Images.SetKeyName(folderImageList.Images.Count - 1, StringTable.GetText(-399831696));

        folderImageList.Images.Add(SettingsStore2.GetImageValue(AppConfig.PendingId, StringTable.GetText(-399831336), StringTable.GetText(-399831467), ResourceLoader.LoadResourceImage(StringTable.GetText(-399831139))));
        folderImageList.Images.SetKeyName(folderImageList.Images.Count - 1, StringTable.GetText(-399831738));

        // LoadTree needs the image list filled first, because the root node looks up its image
        // index by key.
        LoadTree();

        if (ExpandOnLoad)
        {
            folderTree.ExpandAll();
        }

        // When only an id was given, it is turned into an ancestor path, so that a path and an id
        // both lead to the same lookup below.
        if (selectedPath == string.Empty && selectedFolderId != -1)
        {
            selectedPath = TreeHelpers.GetAncestorPath(AppConfig.PendingId, StringTable.GetText(-399831724), selectedFolderId);
        }
        // Prefixing the root node's text and the separator makes the string comparable with
        // FullPath, which always starts at the root.
        selectedPath = TreeHelpers.FindNodeByTagInView(folderTree, StringTable.GetText(-399810340), false).Text + StringTable.GetText(-399804155) + selectedPath;
        TreeNode foundNode = TreeHelpers.FindNodeByFullPath(folderTree, selectedPath);
        if (foundNode != null)
        {
            folderTree.SelectedNode = foundNode;
        }
        else if (folderTree.Nodes.Count > 0)
        {
            // If the saved path no longer matches a node, the root is selected so that the add
            // button has a parent to work on.
            folderTree.SelectedNode = folderTree.Nodes[0];
        }

        UpdateButtons();
    }
    /// <summary>
    /// Each time the dialog becomes active, focus returns to the tree, so keyboard navigation works
    /// at once.
    /// </summary>
    private void FolderPickerForm_Activated(object sender, EventArgs e)
    {
        folderTree.Focus();
    }
    /// <summary>
    /// Saving comes before reading the selection, so that a folder added in this session already
    /// has a row when GetIdFromDatabase looks up its path.
    /// </summary>
    private void okButton_Click(object sender, EventArgs e)
    {
        if (!IsLocked)
        {
            SaveTree();
        }
        if (folderTree.SelectedNode != null)
        {
            // FullPath includes the root text and separator; removing them yields the same
            // relative form that selectedPath held on entry.
            selectedPath = folderTree.SelectedNode.FullPath.Replace(TreeHelpers.FindNodeByTagInView(folderTree, StringTable.GetText(-399810340), false).Text + StringTable.GetText(-399804155), string.Empty);
            selectedFolderId = TreeHelpers.GetIdFromDatabase(AppConfig.PendingId, StringTable.GetText(-399831724), selectedPath);
        }
        DialogResult = DialogResult.OK;
    }
    /// <summary>
    /// Nothing is written on Cancel, so pending deletions in deletedIds and all tree edits are
    /// dropped.
    /// </summary>
    private void cancelButton_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
    }

    /// <summary>
    /// Runs after every selection change, delete and sort; the context menu copies these states
    /// when it opens.
    /// </summary>
    private void UpdateButtons()
    {
        // Tombol-tombol
        if (folderTree.SelectedNode == null)
        {
            addButton.Enabled = false;
        }
        else if (folderTree.SelectedNode.Level == 5)
        {
            // A node at level 5 cannot take children, so the tree never grows deeper than five
            // levels under the root.
            addButton.Enabled = false;
        }
        else
        {
            addButton.Enabled = true;
        }

        // The root (level 0) can be neither deleted nor renamed; only nodes below it can.
        if (folderTree.SelectedNode == null)
        {
            deleteButton.Enabled = false;
            renameButton.Enabled = false;
        }
        else if (folderTree.SelectedNode.Level > 0)
        {
            deleteButton.Enabled = true;
            renameButton.Enabled = true;
        }
        else
        {
            deleteButton.Enabled = false;
            renameButton.Enabled = false;
        }

        if (folderTree.SelectedNode == null)
        {
            moveUpButton.Enabled = false;
            moveDownButton.Enabled = false;
        }
        else if (folderTree.SelectedNode != null && folderTree.SelectedNode.Level > 0)
        {
            // Moving up needs a sibling before the node, and moving down needs one after it; this
            // also guarantees that moveUp_Click and moveDown_Click find a non-null Parent.
            moveUpButton.Enabled = folderTree.SelectedNode.Index == 0 ? false : true;
            moveDownButton.Enabled = folderTree.SelectedNode.Index == folderTree.SelectedNode.Parent.Nodes.Count - 1 ? false : true;
        }
        else
        {
            moveUpButton.Enabled = false;
            moveDownButton.Enabled = false;
        }
    }

    /// <summary>
    /// Hidden items are never made visible again here; that holds because IsLocked does not change
    /// while the form is open.
    /// </summary>
    private void treeContextMenu_Opening(object sender, CancelEventArgs e)
    {
        if (IsLocked)
        {
            addMenuItem.Visible = false;
            renameMenuItem.Visible = false;
            deleteMenuItem.Visible = false;
            separator1.Visible = false;
            moveUpMenuItem.Visible = false;
            moveDownMenuItem.Visible = false;
            separator2.Visible = false;
            changeIconsMenuItem.Visible = false;
            separator3.Visible = false;
        }

        addMenuItem.Enabled = addButton.Enabled;
        // Rename mirrors the delete button, which has the same enable rule as the rename button in
        // UpdateButtons.
        renameMenuItem.Enabled = deleteButton.Enabled;
        deleteMenuItem.Enabled = deleteButton.Enabled;
        moveUpMenuItem.Enabled = moveUpButton.Enabled;
        moveDownMenuItem.Enabled = moveDownButton.Enabled;
        if (folderTree.SelectedNode == null)
        {
            expandMenuItem.Enabled = false;
            collapseMenuItem.Enabled = false;
        }
        else
        {
            expandMenuItem.Enabled = true;
            collapseMenuItem.Enabled = true;
        }
    }
    /// <summary>
    /// Requires a selected node; the add button and menu item are disabled when none is selected.
    /// </summary>
    private void addFolder_Click(object sender, EventArgs e)
    {
        string text = string.Empty;

        // The new node's level is one deeper than its parent's, and the image at that level's
        // index is used; for example, a child of a level-2 node gets image 3.
        int imageIndex = folderTree.SelectedNode.Level + 1;

        newNodeCounter = newNodeCounter + 1;

        // The node starts with empty text; if the inline edit ends empty,
        // folderTree_AfterLabelEdit removes it again.
        newNode = folderTree.SelectedNode.Nodes.Add(StringTable.GetText(-399804234), text);
        newNode.Name = StringTable.GetText(-399810382) + newNodeCounter.ToString();
        // The tag marks the node as new, so SaveTree inserts a row for it and deleteFolder_Click
        // does not list its id for removal.
        newNode.Tag = StringTable.GetText(-399810422);

        newNode.ImageIndex = imageIndex;
        newNode.SelectedImageIndex = imageIndex;

        folderTree.SelectedNode = newNode;
        // Selecting the node before BeginEdit puts the inline editor on the new node; the result
        // is handled in folderTree_AfterLabelEdit.
        newNode.BeginEdit();
    }
    /// <summary>
    /// Renames through a dialog instead of inline editing.
    /// </summary>
    private void renameFolder_Click(object sender, EventArgs e)
    {
        if (folderTree.SelectedNode != null)
        {
            string text = folderTree.SelectedNode.Text;

            if (PromptForText(ref text))
            {
                folderTree.SelectedNode.Text = text;

                // A loaded node is re-tagged as changed so SaveTree rewrites all its fields. A new
                // node keeps its new tag and is still inserted.
                if (folderTree.SelectedNode.Tag.ToString() == StringTable.GetText(-399810382))
                {
                    folderTree.SelectedNode.Tag = StringTable.GetText(-399810404);
                }
            }
        }
    }
    /// <summary>
    /// The removal happens only after the user confirms.
    /// </summary>
    private void deleteFolder_Click(object sender, EventArgs e)
    {
        if (folderTree.SelectedNode != null && DialogHelper3.ConfirmWithSetting(StringTable.GetText(-399810415), StringTable.GetText(-399831776), StringTable.GetText(-399834396)))
        {
            // Only nodes that came from the database contribute ids; new ones have no row.
            // CollectNodeIds is told to skip new descendants, but it still walks through them.
            if (folderTree.SelectedNode.Tag.ToString() != StringTable.GetText(-399810422))
            {
                deletedIds.Add(Convert.ToInt32(folderTree.SelectedNode.Name));
                CollectNodeIds(folderTree.SelectedNode, deletedIds, false);
            }
            // Removing the node also removes its subtree from the tree, so SaveTree no longer sees
            // those nodes.
            folderTree.Nodes.Remove(folderTree.SelectedNode);

            UpdateButtons();
        }
    }
    /// <summary>
    /// After the icon editor reports a change, slots 1 to 5 are reloaded in place; the root image
    /// in slot 0 stays as it is. BeginUpdate and EndUpdate batch the redraw.
    /// </summary>
    private void changeIcons_Click(object sender, EventArgs e)
    {
        if (ListPrompts.ReservedContainer.EditFolderIcons())
        {
            folderTree.BeginUpdate();
            folderImageList.Images[1] = SettingsStore2.GetImageValue(AppConfig.PendingId, StringTable.GetText(-399831336), StringTable.GetText(-399831392), ResourceLoader.LoadResourceImage(StringTable.GetText(-399831493)));
            folderImageList.Images[2] = SettingsStore2.GetImageValue(AppConfig.PendingId, StringTable.GetText(-399831336), StringTable.GetText(-399831414), ResourceLoader.LoadResourceImage(StringTable.GetText(-399831535)));
            folderImageList.Images[3] = SettingsStore2.GetImageValue(AppConfig.PendingId, StringTable.GetText(-399831336), StringTable.GetText(-399831447), ResourceLoader.LoadResourceImage(StringTable.GetText(-399831096)));
            folderImageList.Images[4] = SettingsStore2.GetImageValue(AppConfig.PendingId, StringTable.GetText(-399831336), StringTable.GetText(-399831437), ResourceLoader.LoadResourceImage(StringTable.GetText(-399831130)));
            folderImageList.Images[5] = SettingsStore2.GetImageValue(AppConfig.PendingId, StringTable.GetText(-399831336), StringTable.GetText(-399831467), ResourceLoader.LoadResourceImage(StringTable.GetText(-399831139)));
            folderTree.EndUpdate();
        }
    }
    /// <summary>
    /// The enable rules guarantee a non-root node with a sibling before it. For example, moving C
    /// in [A,B,C]: index 2, after removal [A,B], insert at 1 gives [A,C,B].
    /// </summary>
    private void moveUp_Click(object sender, EventArgs e)
    {
        TreeNode node = folderTree.SelectedNode;
        TreeNode parent = node.Parent;
        int index = node.Index;
        node.Remove();
        parent.Nodes.Insert(index - 1, node);
        // Reselecting keeps the moved node selected after the remove and insert. The new order is
        // saved through the sibling index and running order that SaveTree writes, not through a
        // tag change.
        folderTree.SelectedNode = node;
    }
    /// <summary>
    /// Moving A in [A,B,C]: index 0, after removal [B,C], insert at 1 gives [B,A,C].
    /// </summary>
    private void moveDown_Click(object sender, EventArgs e)
    {
        TreeNode node = folderTree.SelectedNode;
        TreeNode parent = node.Parent;
        int index = node.Index;
        node.Remove();
        parent.Nodes.Insert(index + 1, node);
        folderTree.SelectedNode = node;
    }
    /// <summary>
    /// Expands the whole subtree of the selected node, not just one level.
    /// </summary>
    private void expandNode_Click(object sender, EventArgs e)
    {
        folderTree.SelectedNode.ExpandAll();
    }
    private void collapseNode_Click(object sender, EventArgs e)
    {
        folderTree.SelectedNode.Collapse();
    }
    /// <summary>
    /// Works from the root node found by its tag, so all folders are affected whatever is selected.
    /// </summary>
    private void expandAll_Click(object sender, EventArgs e)
    {
        TreeHelpers.FindNodeByTagInView(folderTree, StringTable.GetText(-399810340), false).ExpandAll();
    }
    private void collapseAll_Click(object sender, EventArgs e)
    {
        TreeHelpers.FindNodeByTagInView(folderTree, StringTable.GetText(-399810340), false).Collapse();
    }
    /// <summary>
    /// Sorting reorders siblings in memory only; the new order reaches the database through
    /// SaveTree's index and order columns when OK is pressed.
    /// </summary>
    private void sort_Click(object sender, EventArgs e)
    {
        if (MessageBox.Show(StringTable.GetText(-399810545), StringTable.GetText(-399807172), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            folderTree.Sort();
            UpdateButtons();
        }
    }

    /// <summary>
    /// Walks depth-first in pre-order, so each parent is listed before its children. SaveTree
    /// numbers rows in this order: with root children A (holding B) and C, the list is A, B, C.
    /// </summary>
    private void CollectNodeIds(TreeNode parent, List<int> ids, bool includeNew)
    {
        foreach (TreeNode child in parent.Nodes)
        {
            // Every Name must be numeric text, because Convert.ToInt32 parses it as a row id.
            if (includeNew || child.Tag.ToString() != StringTable.GetText(-399810422))
            {
                ids.Add(Convert.ToInt32(child.Name));
            }

            if (child.Nodes != null)
            {
                CollectNodeIds(child, ids, includeNew);
            }
        }
    }
    /// <summary>
    /// The key becomes the node's Name, so each node's Name is its database id as text.
    /// </summary>
    private TreeNode AddNode(TreeNodeCollection nodes, string key, string text, string tag, int imageIndex)
    {
        TreeNode node = nodes.Add(key, text);
        node.Tag = tag;

        // Indexes above 5 fall outside the six-image list and map to the root image 0. Values from
        // 0 to 5, and any negative value, pass unchanged.
        int index = imageIndex > 5 ? 0 : imageIndex;

        node.ImageIndex = index;
        node.SelectedImageIndex = index;

        return node;
    }
    /// <summary>
    /// Rebuilds the tree from rows that must arrive in depth-first order with a depth for each row.
    /// Each row is attached relative to the last node added, using currentLevel to track its tree
    /// level.
    /// </summary>
    private void LoadTree()
    {
        int currentLevel = 0;
        TreeNode lastNode = null;

        folderTree.Nodes.Clear();
        // Clearing first removes the sample nodes that InitializeComponent adds.
        TreeNode rootNode = AddNode(folderTree.Nodes, StringTable.GetText(-399810087), StringTable.GetText(-399834382), StringTable.GetText(-399810340), folderImageList.Images.IndexOfKey(StringTable.GetText(-399810340)));

        SQLiteCommand command = new SQLiteCommand();
        command.Connection = DatabaseHelper.ConnectionHolder.Connection;
        command.CommandText = StringTable.GetText(-399834402) + AppConfig.PendingId.ToString() + StringTable.GetText(-399810248);

        // The reader and command are closed explicitly at the end of the method, not in a using
        // block.
        SQLiteDataReader reader = command.ExecuteReader();
        if (reader.HasRows)
        {
            while (reader.Read())
            {
                int id = -1;
                if (reader[StringTable.GetText(-399807019)] != DBNull.Value)
                {
                    id = Convert.ToInt32(reader[StringTable.GetText(-399807019)]);
                }

                string name = string.Empty;
                if (reader[StringTable.GetText(-399810302)] != DBNull.Value)
                {
                    name = reader[StringTable.GetText(-399810302)].ToString();
                }

                int level = -1;
                if (reader[StringTable.GetText(-399810286)] != DBNull.Value)
                {
                    // Stored depths are zero-based below the root, so the +1 turns them into tree
                    // levels; SaveTree writes Level - 1 back.
                    level = Convert.ToInt32(reader[StringTable.GetText(-399810286)]) + 1;
                }

                int imageIndex = -1;
                if (reader[StringTable.GetText(-399809019)] != DBNull.Value)
                {
                    imageIndex = Convert.ToInt32(reader[StringTable.GetText(-399809019)]);
                }
                // With no stored image, the index is looked up by a key built from the level. If
                // that key is missing, IndexOfKey gives -1, which AddNode keeps.
                if (imageIndex == -1)
                {
                    imageIndex = folderImageList.Images.IndexOfKey(StringTable.GetText(-399834537) + level.ToString());
                }

                // A level-1 row always starts a new branch under the root and resets the tracking.
                if (level == 1)
                {
                    lastNode = AddNode(rootNode.Nodes, id.ToString(), name, StringTable.GetText(-399810382), imageIndex);
                    currentLevel = 1;
                }
                else if (level == currentLevel)
                {
                    // Same level as the last node, so it becomes that node's sibling.
                    lastNode = AddNode(lastNode.Parent.Nodes, id.ToString(), name, StringTable.GetText(-399810382), imageIndex);
                    currentLevel = lastNode.Level;
                }
                else if (level > currentLevel)
                {
                    // A deeper row becomes a child of the last node, whatever the size of the
                    // jump; for example, levels 1 then 3 produce a node at tree level 2.
                    lastNode = AddNode(lastNode.Nodes, id.ToString(), name, StringTable.GetText(-399810382), imageIndex);
                    currentLevel = lastNode.Level;
                }
                else if (level < currentLevel)
                {
                    // Climbs until the last node is shallower than the row. For levels 1, 2, 3, 2,
                    // the fourth row climbs from level 3 to 2 to 1 and is added under the level-1
                    // node.
                    while (level <= currentLevel)
                    {
                        lastNode = lastNode.Parent;
                        currentLevel = lastNode.Level;
                    }

                    lastNode = AddNode(lastNode.Nodes, id.ToString(), name, StringTable.GetText(-399810382), imageIndex);
                    currentLevel = lastNode.Level;
                }
            }
        }
        reader.Close();
        command.Dispose();
        rootNode.Expand();
    }

    /// <summary>
    /// Writes all edits in one table session: first it removes deleted ids, then it walks every
    /// node in pre-order to insert, rewrite or adjust its row.
    /// </summary>
    private void SaveTree()
    {
        if (folderTree.SelectedNode != null)
        {
            // Passing false commits a label edit still in progress, so text the user just typed is
            // included in the save.
            folderTree.SelectedNode.EndEdit(false);
        }

        List<int> nodeIds = new List<int>();
        // orderIndex counts each node in the order of the walk below, giving each row its position
        // in the whole tree, not only among its siblings.
        orderIndex = 0;

        TreeNode rootNode = TreeHelpers.FindNodeByTagInView(folderTree, StringTable.GetText(-399810340), false);

        // New nodes are included here, because they also need rows.
        CollectNodeIds(rootNode, nodeIds, true);

        DatabaseHelper.TableSession session = new DatabaseHelper.TableSession();
        session.Statements.fis.Add(StringTable.GetText(-399834582) + AppConfig.PendingId.ToString() + StringTable.GetText(-399808951));
        session.Open();

        // Deletions run before the updates, each only when the id is found in the session.
        for (int i = 0; i <= deletedIds.Count - 1; i++)
        {
            if (session.Locate(deletedIds[i]))
            {
                session.Delete();
            }
        }

        for (int i = 0; i <= nodeIds.Count - 1; i++)
        {
            // Nodes are found by key across all descendants, and the first match is taken, which
            // is why node Names must be unique.
            TreeNode node = rootNode.Nodes.Find(nodeIds[i].ToString(), true)[0];

            // New node: insert a full row with owner id, text, level, sibling index, running
            // order, image and path relative to the root.
            if ((string)node.Tag == StringTable.GetText(-399810422))
            {
                session.AddNew();

                session.SetValue(StringTable.GetText(-399808943), AppConfig.PendingId);
                session.SetValue(StringTable.GetText(-399810302), node.Text);
                // Level - 1 stores depth below the root, so the root's direct children store 0,
                // matching LoadTree's +1.
                session.SetValue(StringTable.GetText(-399810286), node.Level - 1);
                session.SetValue(StringTable.GetText(-399808985), node.Index);
                session.SetValue(StringTable.GetText(-399808969), orderIndex);
                session.SetValue(StringTable.GetText(-399809019), node.ImageIndex);
                // The path is FullPath without the root text and separator, in the same relative
                // form as selectedPath.
                session.SetValue(StringTable.GetText(-399809008), node.FullPath.Replace(TreeHelpers.GetRootNode(node).Text + StringTable.GetText(-399804155), string.Empty));
            }
            else if ((string)node.Tag == StringTable.GetText(-399810404))
            {
                // A renamed or dropped node has all of its editable fields overwritten.
                if (session.Locate(Convert.ToInt32(node.Name)))
                {
                    session.SetValue(StringTable.GetText(-399810302), node.Text);
                    session.SetValue(StringTable.GetText(-399810286), node.Level - 1);
                    session.SetValue(StringTable.GetText(-399808985), node.Index);
                    session.SetValue(StringTable.GetText(-399808969), orderIndex);
                    session.SetValue(StringTable.GetText(-399809019), node.ImageIndex);
                    session.SetValue(StringTable.GetText(-399809008), node.FullPath.Replace(TreeHelpers.GetRootNode(node).Text + StringTable.GetText(-399804155), string.Empty));
                }
            }
            else
            {
                // Nodes tagged as loaded still get their order, sibling index and level corrected
                // here, which is how moves, sorts and children carried along by a drag are saved.
                if (session.Locate(Convert.ToInt32(node.Name)))
                {
                    // Only differing values are written, except the path, which is always
                    // rewritten because a renamed or moved ancestor changes it.
                    if (orderIndex != Convert.ToInt32(session.GetValue(StringTable.GetText(-399808969))))
                    {
                        session.SetValue(StringTable.GetText(-399808969), orderIndex);
                    }
                    if (session.GetValue(StringTable.GetText(-399808985)) == DBNull.Value || node.Index != Convert.ToInt32(session.GetValue(StringTable.GetText(-399808985))))
                    {
                        session.SetValue(StringTable.GetText(-399808985), node.Index);
                    }
                    // An existing image choice is kept; only a missing one is filled in from the
                    // node.
                    if (session.GetValue(StringTable.GetText(-399809019)) == DBNull.Value)
                    {
                        session.SetValue(StringTable.GetText(-399809019), node.ImageIndex);
                    }
                    if (Convert.ToInt32(session.GetValue(StringTable.GetText(-399810286))) != node.Level - 1)
                    {
                        session.SetValue(StringTable.GetText(-399810286), node.Level - 1);
                    }
                    session.SetValue(StringTable.GetText(-399809008), node.FullPath.Replace(TreeHelpers.GetRootNode(node).Text + StringTable.GetText(-399804155), string.Empty));
                }
            }

            orderIndex = orderIndex + 1;
        }

        // Commits the session's deletes, inserts and updates, then releases it.
        session.Save();
        session.Close();
        session.Dispose();
    }
    /// <summary>
    /// Records the node and starts a move drag; drops are handled on the same tree in
    /// folderTree_DragDrop.
    /// </summary>
    private void folderTree_ItemDrag(object sender, ItemDragEventArgs e)
    {
        draggedNode = (TreeNode)e.Item;

        DoDragDrop(e.Item.ToString(), DragDropEffects.Move);
    }
    private void folderTree_DragDrop(object sender, DragEventArgs e)
    {
        int subtreeDepth = 0;
        int depthIncreases = 0;
        // subtreeDepth, as computed by TreeHelpers.MeasureDepthIncreases for the dragged node, is
        // used below to check the depth limit.
        TreeHelpers.MeasureDepthIncreases(draggedNode, ref subtreeDepth, ref depthIncreases);

        // Translate the mouse coordinates to TreeView coordinates
        Point clientPoint = new Point(e.X, e.Y);
        // Drag coordinates come in screen space and must be converted before a hit test.
        clientPoint = folderTree.PointToClient(clientPoint);

        // Get the TreeNode under the cursor
        TreeNode targetNode = folderTree.GetNodeAt(clientPoint);

        // A drop onto empty space or onto the node itself is ignored, and so is a drop onto a node
        // that TreeHelpers.ContainsNode reports inside the dragged node.
        if (targetNode != null && draggedNode != targetNode && !TreeHelpers.ContainsNode(draggedNode, targetNode, true))
        {
            // Rejects drops that would push the subtree too deep; for example, with target level 3
            // and subtreeDepth 2 the sum 5 fails.
            if (targetNode.Level + subtreeDepth < 5)
            {
                // The dragged node becomes the target's last child.
                draggedNode.Remove();
                targetNode.Nodes.Add(draggedNode);
                // The image follows the new level, with levels above 4 falling back to image 0.
                // Images of descendants are left as they were.
                int imageIndex = draggedNode.Level;
                if (imageIndex > 4)
                {
                    imageIndex = 0;
                }

                draggedNode.ImageIndex = imageIndex;
                draggedNode.SelectedImageIndex = imageIndex;

                // Only the dragged node is re-tagged; its children's new levels and paths are
                // still saved by the adjustment branch in SaveTree.
                if (draggedNode.Tag.ToString() == StringTable.GetText(-399810382))
                {
                    draggedNode.Tag = StringTable.GetText(-399810404);
                }
            }
            else
            {
                // The drop is refused and a warning is shown; the tree is not changed.
                MessageBox.Show(StringTable.GetText(-399834191), StringTable.GetText(-399834292), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
    /// <summary>
    /// Every drag over the tree is offered as a move; validity is decided only on drop.
    /// </summary>
    private void folderTree_DragEnter(object sender, DragEventArgs e)
    {
        e.Effect = DragDropEffects.Move;
    }
    /// <summary>
    /// Commits a non-empty label, re-tagging a loaded node as changed, and cancels null or empty
    /// labels.
    /// </summary>
    private void folderTree_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
    {
        if (e.Label != null && e.Label != string.Empty)
        {
            if (e.Node.Tag.ToString() == StringTable.GetText(-399810382))
            {
                e.Node.Tag = StringTable.GetText(-399810404);
            }
        }
        else
        {
            // An added folder that ends the edit still blank is discarded instead of being kept
            // with no name.
            if (e.Node.Text == string.Empty && e.Node.Tag.ToString() == StringTable.GetText(-399810422))
            {
                e.Node.Remove();
            }
            // Cancelling keeps the old text, so a loaded folder cannot be renamed to an empty
            // string inline.
            e.CancelEdit = true;
        }
    }
    /// <summary>
    /// Inline editing is refused in locked mode and on the root node.
    /// </summary>
    private void folderTree_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
    {
        if (IsLocked || e.Node.Level == 0)
        {
            e.CancelEdit = true;
        }
    }
    private void folderTree_AfterSelect(object sender, TreeViewEventArgs e)
    {
        UpdateButtons();
    }

    /// <summary>
    /// Opens the label dialog seeded with the current text. It returns true and replaces text only
    /// on OK, and disposes the dialog in every case.
    /// </summary>
    public static bool PromptForText(ref string text)
    {
        bool result = false;

        LabelEditForm form = new LabelEditForm();
        form.ResultText = text;

        if (form.ShowDialog() == DialogResult.OK)
        {
            text = form.ResultText;
            result = true;
        }
        form.Dispose();

        return result;
    }

    /// <summary>
    /// Disposes the designer container, which owns the context menu, image list and tooltip.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the controls and wires every event handler; the two sample node groups added to the
    /// tree are cleared by LoadTree during Load.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(FolderPickerForm));
        TreeNode treeNode1 = new TreeNode(StringTable.GetText(-399808515));
        TreeNode treeNode2 = new TreeNode(StringTable.GetText(-399808528));
        TreeNode treeNode3 = new TreeNode(StringTable.GetText(-399808569), new TreeNode[] { treeNode1, treeNode2 });
        TreeNode treeNode4 = new TreeNode(StringTable.GetText(-399808550));
        TreeNode treeNode5 = new TreeNode(StringTable.GetText(-399808599));
        TreeNode treeNode6 = new TreeNode(StringTable.GetText(-399808580), new TreeNode[] { treeNode4, treeNode5 });
        treeContextMenu = new ContextMenuStrip(components);
        addMenuItem = new ToolStripMenuItem();
        renameMenuItem = new ToolStripMenuItem();
        deleteMenuItem = new ToolStripMenuItem();
        separator1 = new ToolStripSeparator();
        moveUpMenuItem = new ToolStripMenuItem();
        moveDownMenuItem = new ToolStripMenuItem();
        separator2 = new ToolStripSeparator();
        changeIconsMenuItem = new ToolStripMenuItem();
        separator3 = new ToolStripSeparator();
        expandMenuItem = new ToolStripMenuItem();
        collapseMenuItem = new ToolStripMenuItem();
        separator4 = new ToolStripSeparator();
        expandAllMenuItem = new ToolStripMenuItem();
        collapseAllMenuItem = new ToolStripMenuItem();
        separator5 = new ToolStripSeparator();
        sortMenuItem = new ToolStripMenuItem();
        folderImageList = new ImageList(components);
        mainPanel = new Panel();
        folderTree = new ClassicTreeView();
        bottomPanel = new GradientPanel();
        moveDownButton = new ImageButton2();
        moveUpButton = new ImageButton2();
        okButton = new GlowButton();
        spacer = new SpacerPanel();
        cancelButton = new GlowButton();
        divider = new DividerControl();
        deleteButton = new ImageButton2();
        renameButton = new ImageButton2();
        addButton = new ImageButton2();
        toolTip = new ToolTip(components);
        treeContextMenu.SuspendLayout();
        mainPanel.SuspendLayout();
        bottomPanel.SuspendLayout();
        SuspendLayout();
        // 
        // treeContextMenu
        // 
        treeContextMenu.Items.AddRange(new ToolStripItem[] {
            addMenuItem,
            renameMenuItem,
            deleteMenuItem,
            separator1,
            moveUpMenuItem,
            moveDownMenuItem,
            separator2,
            changeIconsMenuItem,
            separator3,
            expandMenuItem,
            collapseMenuItem,
            separator4,
            expandAllMenuItem,
            collapseAllMenuItem,
            separator5,
            sortMenuItem});
        treeContextMenu.Name = StringTable.GetText(-399805923);
        treeContextMenu.Size = new Size(226, 276);
        treeContextMenu.Opening += new CancelEventHandler(treeContextMenu_Opening);
        // 
        // addMenuItem
        // 
        addMenuItem.Image = (Image)resources.GetObject(StringTable.GetText(-399808589));
        addMenuItem.ImageTransparentColor = Color.Transparent;
        addMenuItem.Name = StringTable.GetText(-399808619);
        addMenuItem.Size = new Size(225, 22);
        addMenuItem.Text = StringTable.GetText(-399808671);
        addMenuItem.Click += new EventHandler(addFolder_Click);
        // 
        // renameMenuItem
        // 
        renameMenuItem.Image = (Image)resources.GetObject(StringTable.GetText(-399808650));
        renameMenuItem.ImageTransparentColor = Color.Transparent;
        renameMenuItem.Name = StringTable.GetText(-399808677);
        renameMenuItem.Size = new Size(225, 22);
        renameMenuItem.Text = StringTable.GetText(-399808730);
        renameMenuItem.Click += new EventHandler(renameFolder_Click);
        // 
        // deleteMenuItem
        // 
        deleteMenuItem.Image = (Image)resources.GetObject(StringTable.GetText(-399808714));
        deleteMenuItem.ImageTransparentColor = Color.Transparent;
        deleteMenuItem.Name = StringTable.GetText(-399808747);
        deleteMenuItem.Size = new Size(225, 22);
        deleteMenuItem.Text = StringTable.GetText(-399809310);
        deleteMenuItem.Click += new EventHandler(deleteFolder_Click);
        // 
        // separator1
        // 
        separator1.Name = StringTable.GetText(-399809331);
        separator1.Size = new Size(222, 6);
        // 
        // moveUpMenuItem
        // 
        moveUpMenuItem.Image = (Image)resources.GetObject(StringTable.GetText(-399809320));
        moveUpMenuItem.ImageTransparentColor = Color.Transparent;
        moveUpMenuItem.Name = StringTable.GetText(-399809373);
        moveUpMenuItem.Size = new Size(225, 22);
        moveUpMenuItem.Text = StringTable.GetText(-399809396);
        moveUpMenuItem.Click += new EventHandler(moveUp_Click);
        // 
        // moveDownMenuItem
        // 
        moveDownMenuItem.Image = (Image)resources.GetObject(StringTable.GetText(-399809405));
        moveDownMenuItem.ImageTransparentColor = Color.Transparent;
        moveDownMenuItem.Name = StringTable.GetText(-399809436);
        moveDownMenuItem.Size = new Size(225, 22);
        moveDownMenuItem.Text = StringTable.GetText(-399809421);
        moveDownMenuItem.Click += new EventHandler(moveDown_Click);
        // 
        // separator2
        // 
        separator2.Name = StringTable.GetText(-399809469);
        separator2.Size = new Size(222, 6);
        // 
        // changeIconsMenuItem
        // 
        changeIconsMenuItem.Image = (Image)resources.GetObject(StringTable.GetText(-399834324));
        changeIconsMenuItem.ImageTransparentColor = Color.Transparent;
        changeIconsMenuItem.Name = StringTable.GetText(-399834320);
        changeIconsMenuItem.Size = new Size(225, 22);
        changeIconsMenuItem.Text = StringTable.GetText(-399831610);
        changeIconsMenuItem.Click += new EventHandler(changeIcons_Click);
        // 
        // separator3
        // 
        separator3.Name = StringTable.GetText(-399809143);
        separator3.Size = new Size(222, 6);
        // 
        // expandMenuItem
        // 
        expandMenuItem.Image = (Image)resources.GetObject(StringTable.GetText(-399809490));
        expandMenuItem.Name = StringTable.GetText(-399809523);
        expandMenuItem.Size = new Size(225, 22);
        expandMenuItem.Text = StringTable.GetText(-399809510);
        expandMenuItem.Click += new EventHandler(expandNode_Click);
        // 
        // collapseMenuItem
        // 
        collapseMenuItem.Image = (Image)resources.GetObject(StringTable.GetText(-399809028));
        collapseMenuItem.Name = StringTable.GetText(-399809059);
        collapseMenuItem.Size = new Size(225, 22);
        collapseMenuItem.Text = StringTable.GetText(-399809116);
        collapseMenuItem.Click += new EventHandler(collapseNode_Click);
        // 
        // separator4
        // 
        separator4.Name = StringTable.GetText(-399834338);
        separator4.Size = new Size(222, 6);
        // 
        // expandAllMenuItem
        // 
        expandAllMenuItem.Image = (Image)resources.GetObject(StringTable.GetText(-399809132));
        expandAllMenuItem.Name = StringTable.GetText(-399809164);
        expandAllMenuItem.Size = new Size(225, 22);
        expandAllMenuItem.Text = StringTable.GetText(-399809186);
        expandAllMenuItem.Click += new EventHandler(expandAll_Click);
        // 
        // collapseAllMenuItem
        // 
        collapseAllMenuItem.Image = (Image)resources.GetObject(StringTable.GetText(-399809246));
        collapseAllMenuItem.Name = StringTable.GetText(-399809252);
        collapseAllMenuItem.Size = new Size(225, 22);
        collapseAllMenuItem.Text = StringTable.GetText(-399811872);
        collapseAllMenuItem.Click += new EventHandler(collapseAll_Click);
        // 
        // separator5
        // 
        separator5.Name = StringTable.GetText(-399811897);
        separator5.Size = new Size(222, 6);
        // 
        // sortMenuItem
        // 
        sortMenuItem.Image = (Image)resources.GetObject(StringTable.GetText(-399811667));
        sortMenuItem.Name = StringTable.GetText(-399805575);
        sortMenuItem.Size = new Size(225, 22);
        sortMenuItem.Text = StringTable.GetText(-399811662);
        sortMenuItem.Click += new EventHandler(sort_Click);
        // 
        // folderImageList
        // 
        folderImageList.ColorDepth = ColorDepth.Depth32Bit;
        folderImageList.ImageSize = new Size(16, 16);
        folderImageList.TransparentColor = Color.Transparent;
        // 
        // mainPanel
        // 
        mainPanel.Controls.Add(folderTree);
        mainPanel.Controls.Add(bottomPanel);
        mainPanel.Dock = DockStyle.Fill;
        mainPanel.Location = new Point(0, 0);
        mainPanel.Margin = new Padding(10);
        mainPanel.Name = StringTable.GetText(-399808179);
        mainPanel.Padding = new Padding(2);
        mainPanel.Size = new Size(594, 422);
        mainPanel.TabIndex = 21;
        // 
        // folderTree
        // 
        folderTree.AllowDrop = true;
        folderTree.BorderStyle = BorderStyle.None;
        folderTree.ContextMenuStrip = treeContextMenu;
        folderTree.Dock = DockStyle.Fill;
        folderTree.FullRowSelect = true;
        folderTree.ImageIndex = 0;
        folderTree.ImageList = folderImageList;
        folderTree.ItemHeight = 20;
        folderTree.LabelEdit = true;
        folderTree.LineColor = Color.LightSteelBlue;
        folderTree.Location = new Point(2, 2);
        folderTree.Name = StringTable.GetText(-399811922);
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
        folderTree.Nodes.AddRange(new TreeNode[] {
            treeNode3,
            treeNode6});
        folderTree.SelectedImageIndex = 0;
        folderTree.ShowLines = false;
        folderTree.Size = new Size(590, 388);
        folderTree.TabIndex = 22;
        folderTree.ClassicLines = true;
        folderTree.BeforeLabelEdit += new NodeLabelEditEventHandler(folderTree_BeforeLabelEdit);
        folderTree.AfterLabelEdit += new NodeLabelEditEventHandler(folderTree_AfterLabelEdit);
        folderTree.ItemDrag += new ItemDragEventHandler(folderTree_ItemDrag);
        folderTree.AfterSelect += new TreeViewEventHandler(folderTree_AfterSelect);
        folderTree.DragDrop += new DragEventHandler(folderTree_DragDrop);
        folderTree.DragEnter += new DragEventHandler(folderTree_DragEnter);
        // 
        // bottomPanel
        // 
        bottomPanel.SetPanelMode(GradientPanel.PanelMode.Normal);
        bottomPanel.SetHoverEnabled(false);
        bottomPanel.BackColor = Color.FromArgb(235, 235, 235);
        bottomPanel.GetPanelBorder().SetBottomColor(Color.Gray);
        bottomPanel.GetPanelBorder().SetBottomVisible(false);
        bottomPanel.GetPanelBorder().SetBottomWidth(1);
        bottomPanel.GetPanelBorder().SetLeftColor(Color.Gray);
        bottomPanel.GetPanelBorder().SetLeftVisible(false);
        bottomPanel.GetPanelBorder().SetLeftWidth(1);
        bottomPanel.GetPanelBorder().SetRightColor(Color.Gray);
        bottomPanel.GetPanelBorder().SetRightVisible(false);
        bottomPanel.GetPanelBorder().SetRightWidth(1);
        bottomPanel.GetPanelBorder().SetTopColor(Color.Gray);
        bottomPanel.GetPanelBorder().SetTopVisible(false);
        bottomPanel.GetPanelBorder().SetTopWidth(1);
        bottomPanel.SetSecondaryColor(Color.Silver);
        bottomPanel.SetCompositingQuality(CompositingQuality.HighQuality);
        bottomPanel.Controls.Add(moveDownButton);
        bottomPanel.Controls.Add(moveUpButton);
        bottomPanel.Controls.Add(okButton);
        bottomPanel.Controls.Add(spacer);
        bottomPanel.Controls.Add(cancelButton);
        bottomPanel.Controls.Add(divider);
        bottomPanel.Controls.Add(deleteButton);
        bottomPanel.Controls.Add(renameButton);
        bottomPanel.Controls.Add(addButton);
        bottomPanel.Dock = DockStyle.Bottom;
        bottomPanel.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        bottomPanel.GetGradientBackground().SetColor1(Color.Blue);
        bottomPanel.GetGradientBackground().SetColor2(Color.White);
        bottomPanel.GetGradientBackground().SetEnabled(false);
        bottomPanel.GetGradientBackground().SetGradientMode(Ctrls.Properties.GradientBackground.Mode.Horizontal);
        bottomPanel.GetGradientBackground().SetMargin(new Rectangle(-1, -1, 2, 2));
        bottomPanel.Location = new Point(2, 390);
        bottomPanel.Name = StringTable.GetText(-399809854);
        bottomPanel.Padding = new Padding(10, 5, 10, 5);
        bottomPanel.SetBottomFillImage(null);
        bottomPanel.SetTopImageAlpha(0);
        bottomPanel.SetBottomLeftImage(null);
        bottomPanel.SetBottomRightImage(null);
        bottomPanel.SetLeftBottomImage(null);
        bottomPanel.SetLeftFillImage(null);
        bottomPanel.SetBottomImageAlpha(0);
        bottomPanel.SetLeftTopImage(null);
        bottomPanel.SetRightBottomImage(null);
        bottomPanel.SetRightFillImage(null);
        bottomPanel.SetRightImageAlpha(0);
        bottomPanel.SetRightTopImage(null);
        bottomPanel.SetTopFillImage(null);
        bottomPanel.SetImageAlpha(0);
        bottomPanel.SetTopLeftImage(null);
        bottomPanel.SetTopRightImage(null);
        bottomPanel.SetFillColor(Color.White);
        bottomPanel.SetShowOutline(false);
        bottomPanel.SetOutlineColor(Color.White);
        bottomPanel.SetCornerRadius(1);
        bottomPanel.SetFillMode(GradientPanel.FillMode.None);
        bottomPanel.Size = new Size(590, 30);
        bottomPanel.SetSmoothingMode(SmoothingMode.AntiAlias);
        bottomPanel.TabIndex = 197;
        bottomPanel.SetPrimaryColor(Color.White);
        // 
        // moveDownButton
        // 
        moveDownButton.BackColor = Color.Transparent;
        moveDownButton.SetBackgroundImage((Bitmap)null);
        moveDownButton.SetChecked(false);
        moveDownButton.SetCheckedImage((Bitmap)null);
        moveDownButton.Cursor = Cursors.Hand;
        moveDownButton.SetDisabledBrightness(-100);
        moveDownButton.Dock = DockStyle.Left;
        moveDownButton.SetDrawFocusRectangle(false);
        moveDownButton.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        moveDownButton.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399811905)));
        moveDownButton.SetNormalBrightness(-20);
        moveDownButton.SetHoverFade(false);
        moveDownButton.SetHoverFadeDuration(700);
        moveDownButton.SetNormalGrayscale(false);
        moveDownButton.SetNormalGrayscaleBrightness(-80);
        moveDownButton.SetNormalImageOffset(new Point(1, 3));
        moveDownButton.SetNormalShadowBrightness(-150);
        moveDownButton.SetNormalShadowDepth(1);
        moveDownButton.SetNormalImageSize(new Size(-1, -1));
        moveDownButton.Location = new Point(113, 5);
        moveDownButton.Margin = new Padding(0);
        moveDownButton.Name = StringTable.GetText(-399811958);
        moveDownButton.SetHoverImage((Bitmap)null);
        moveDownButton.SetHoverBrightness(0);
        moveDownButton.SetHoverGrayscale(false);
        moveDownButton.SetHoverGrayscaleBrightness(-80);
        moveDownButton.SetHoverImageOffset(new Point(0, 2));
        moveDownButton.SetHoverShadowBrightness(-150);
        moveDownButton.SetHoverShadowDepth(1);
        moveDownButton.SetHoverImageSize(new Size(-1, -1));
        moveDownButton.SetPressedImage((Bitmap)null);
        moveDownButton.SetPressedBrightness(0);
        moveDownButton.SetPressedGrayscale(false);
        moveDownButton.SetPressedGrayscaleBrightness(-80);
        moveDownButton.SetPressedImageOffset(new Point(1, 3));
        moveDownButton.SetPressedShadowBrightness(-150);
        moveDownButton.SetPressedShadowDepth(0);
        moveDownButton.SetPressedImageSize(new Size(-1, -1));
        moveDownButton.SetOverlayImage((Bitmap)null);
        moveDownButton.SetOverlayBlink(false);
        moveDownButton.SetOverlayBlinkInterval(700);
        moveDownButton.SetOverlayBounds(new Rectangle(26, 3, 48, 48));
        moveDownButton.SetShowText(true);
        moveDownButton.Size = new Size(20, 20);
        moveDownButton.SetStretchImage(false);
        moveDownButton.TabIndex = 206;
        moveDownButton.TabStop = false;
        moveDownButton.SetTextAlign(ContentAlignment.MiddleLeft);
        moveDownButton.SetTextBlink(false);
        moveDownButton.SetTextBlinkInterval(700);
        moveDownButton.SetTextColor(Color.Black);
        moveDownButton.SetTextFont(new Font(StringTable.GetText(-399803699), 8F, FontStyle.Bold));
        moveDownButton.SetTextBounds(new Rectangle(0, 0, 10, 10));
        moveDownButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        moveDownButton.SetTextShadowColor(Color.FromArgb(40, 0, 0, 0));
        moveDownButton.SetTextShadowOffset(1);
        moveDownButton.SetTextShadowEnabled(true);
        moveDownButton.SetBadgeColor(Color.Red);
        moveDownButton.SetBadgeShadowColor(Color.FromArgb(40, 0, 0, 0));
        moveDownButton.SetBadgeShadowOffset(1);
        moveDownButton.SetTextTrimming(StringTrimming.EllipsisCharacter);
        toolTip.SetToolTip(moveDownButton, StringTable.GetText(-399809421));
        moveDownButton.Click += new EventHandler(moveDown_Click);
        // 
        // moveUpButton
        // 
        moveUpButton.BackColor = Color.Transparent;
        moveUpButton.SetBackgroundImage((Bitmap)null);
        moveUpButton.SetChecked(false);
        moveUpButton.SetCheckedImage((Bitmap)null);
        moveUpButton.Cursor = Cursors.Hand;
        moveUpButton.SetDisabledBrightness(-100);
        moveUpButton.Dock = DockStyle.Left;
        moveUpButton.SetDrawFocusRectangle(false);
        moveUpButton.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        moveUpButton.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399811941)));
        moveUpButton.SetNormalBrightness(-20);
        moveUpButton.SetHoverFade(false);
        moveUpButton.SetHoverFadeDuration(700);
        moveUpButton.SetNormalGrayscale(false);
        moveUpButton.SetNormalGrayscaleBrightness(-80);
        moveUpButton.SetNormalImageOffset(new Point(1, 3));
        moveUpButton.SetNormalShadowBrightness(-150);
        moveUpButton.SetNormalShadowDepth(1);
        moveUpButton.SetNormalImageSize(new Size(-1, -1));
        moveUpButton.Location = new Point(93, 5);
        moveUpButton.Margin = new Padding(0);
        moveUpButton.Name = StringTable.GetText(-399811996);
        moveUpButton.SetHoverImage((Bitmap)null);
        moveUpButton.SetHoverBrightness(0);
        moveUpButton.SetHoverGrayscale(false);
        moveUpButton.SetHoverGrayscaleBrightness(-80);
        moveUpButton.SetHoverImageOffset(new Point(0, 2));
        moveUpButton.SetHoverShadowBrightness(-150);
        moveUpButton.SetHoverShadowDepth(1);
        moveUpButton.SetHoverImageSize(new Size(-1, -1));
        moveUpButton.SetPressedImage((Bitmap)null);
        moveUpButton.SetPressedBrightness(0);
        moveUpButton.SetPressedGrayscale(false);
        moveUpButton.SetPressedGrayscaleBrightness(-80);
        moveUpButton.SetPressedImageOffset(new Point(1, 3));
        moveUpButton.SetPressedShadowBrightness(-150);
        moveUpButton.SetPressedShadowDepth(0);
        moveUpButton.SetPressedImageSize(new Size(-1, -1));
        moveUpButton.SetOverlayImage((Bitmap)null);
        moveUpButton.SetOverlayBlink(false);
        moveUpButton.SetOverlayBlinkInterval(700);
        moveUpButton.SetOverlayBounds(new Rectangle(26, 3, 48, 48));
        moveUpButton.SetShowText(true);
        moveUpButton.Size = new Size(20, 20);
        moveUpButton.SetStretchImage(false);
        moveUpButton.TabIndex = 207;
        moveUpButton.TabStop = false;
        moveUpButton.SetTextAlign(ContentAlignment.MiddleLeft);
        moveUpButton.SetTextBlink(false);
        moveUpButton.SetTextBlinkInterval(700);
        moveUpButton.SetTextColor(Color.Black);
        moveUpButton.SetTextFont(new Font(StringTable.GetText(-399803699), 8F, FontStyle.Bold));
        moveUpButton.SetTextBounds(new Rectangle(0, 0, 10, 10));
        moveUpButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        moveUpButton.SetTextShadowColor(Color.FromArgb(40, 0, 0, 0));
        moveUpButton.SetTextShadowOffset(1);
        moveUpButton.SetTextShadowEnabled(true);
        moveUpButton.SetBadgeColor(Color.Red);
        moveUpButton.SetBadgeShadowColor(Color.FromArgb(40, 0, 0, 0));
        moveUpButton.SetBadgeShadowOffset(1);
        moveUpButton.SetTextTrimming(StringTrimming.EllipsisCharacter);
        toolTip.SetToolTip(moveUpButton, StringTable.GetText(-399809396));
        moveUpButton.Click += new EventHandler(moveUp_Click);
        // 
        // okButton
        // 
        okButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        okButton.SetToggleMode(GlowButton.ToggleMode.None);
        okButton.BackColor = Color.Transparent;
        okButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        okButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        okButton.SetHoverBorderWidth(0);
        okButton.SetTextPadding(5);
        okButton.SetBorderColor(Color.White);
        okButton.SetHoverBorderColor(Color.Silver);
        okButton.SetBorderWidth(1);
        okButton.SetGradientBottomColor(Color.Silver);
        okButton.SetHoverTopColor(Color.Gainsboro);
        okButton.SetAnimatePress(true);
        okButton.SetIsChecked(true);
        okButton.SetTooltipText(string.Empty);
        okButton.SetCompositingQuality(CompositingQuality.HighQuality);
        okButton.SetCornerRadius(8);
        okButton.Cursor = Cursors.Hand;
        okButton.SetGlowMode(ButtonState.Pressed);
        okButton.SetHoverImage(null);
        okButton.Dock = DockStyle.Right;
        okButton.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        okButton.SetTextHighlightColor(Color.AliceBlue);
        okButton.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399809874)));
        okButton.SetImageOffsetX(2);
        okButton.SetPulsing(false);
        okButton.SetPulseInterval(700);
        okButton.Location = new Point(398, 5);
        okButton.Margin = new Padding(10, 0, 10, 0);
        okButton.Name = StringTable.GetText(-399809861);
        okButton.SetShadowMode(ImageLayout3.Horizontal);
        okButton.SetFocusState(ImageLayout2.GradientAndGlow);
        okButton.Padding = new Padding(10, 0, 10, 0);
        okButton.Size = new Size(86, 20);
        okButton.SetSmoothingMode(SmoothingMode.AntiAlias);
        okButton.SetIconAlignment(ButtonBorderStyle.None);
        okButton.SetSecondaryText(string.Empty);
        okButton.SetTextColor(Color.Black);
        okButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10F));
        okButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        okButton.SetGlowRadius(0);
        okButton.TabIndex = 35;
        okButton.TabStop = false;
        okButton.Tag = StringTable.GetText(-399809906);
        okButton.Text = StringTable.GetText(-399804785);
        okButton.SetGlowSpacing(0);
        okButton.SetBlinking(false);
        okButton.SetBlinkInterval(700);
        okButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        okButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        okButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        okButton.SetTextShadowOffset(0);
        okButton.SetGradientTopColor(Color.WhiteSmoke);
        okButton.SetGradientMidColor(Color.LightGray);
        okButton.SetAnimateHover(true);
        okButton.SetAlternateTooltipText(string.Empty);
        okButton.SetPressedImage(null);
        okButton.Click += new EventHandler(okButton_Click);
        // 
        // spacer
        // 
        spacer.BackColor = Color.Transparent;
        spacer.Dock = DockStyle.Right;
        spacer.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        spacer.Location = new Point(484, 5);
        spacer.Name = StringTable.GetText(-399809895);
        spacer.Size = new Size(10, 20);
        spacer.TabIndex = 36;
        // 
        // cancelButton
        // 
        cancelButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        cancelButton.SetToggleMode(GlowButton.ToggleMode.None);
        cancelButton.BackColor = Color.Transparent;
        cancelButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        cancelButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        cancelButton.SetHoverBorderWidth(0);
        cancelButton.SetTextPadding(5);
        cancelButton.SetBorderColor(Color.White);
        cancelButton.SetHoverBorderColor(Color.Silver);
        cancelButton.SetBorderWidth(1);
        cancelButton.SetGradientBottomColor(Color.Silver);
        cancelButton.SetHoverTopColor(Color.Gainsboro);
        cancelButton.SetAnimatePress(true);
        cancelButton.SetIsChecked(true);
        cancelButton.SetTooltipText(string.Empty);
        cancelButton.SetCompositingQuality(CompositingQuality.HighQuality);
        cancelButton.SetCornerRadius(8);
        cancelButton.Cursor = Cursors.Hand;
        cancelButton.SetGlowMode(ButtonState.Pressed);
        cancelButton.SetHoverImage(null);
        cancelButton.Dock = DockStyle.Right;
        cancelButton.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        cancelButton.SetTextHighlightColor(Color.AliceBlue);
        cancelButton.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399809944)));
        cancelButton.SetImageOffsetX(2);
        cancelButton.SetPulsing(false);
        cancelButton.SetPulseInterval(700);
        cancelButton.Location = new Point(494, 5);
        cancelButton.Margin = new Padding(0);
        cancelButton.Name = StringTable.GetText(-399809935);
        cancelButton.SetShadowMode(ImageLayout3.Horizontal);
        cancelButton.SetFocusState(ImageLayout2.GradientAndGlow);
        cancelButton.Size = new Size(86, 20);
        cancelButton.SetSmoothingMode(SmoothingMode.AntiAlias);
        cancelButton.SetIconAlignment(ButtonBorderStyle.None);
        cancelButton.SetSecondaryText(string.Empty);
        cancelButton.SetTextColor(Color.Black);
        cancelButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10F));
        cancelButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        cancelButton.SetGlowRadius(0);
        cancelButton.TabIndex = 34;
        cancelButton.TabStop = false;
        cancelButton.Tag = StringTable.GetText(-399809906);
        cancelButton.Text = StringTable.GetText(-399809984);
        cancelButton.SetGlowSpacing(0);
        cancelButton.SetBlinking(false);
        cancelButton.SetBlinkInterval(700);
        cancelButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        cancelButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        cancelButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        cancelButton.SetTextShadowOffset(0);
        cancelButton.SetGradientTopColor(Color.WhiteSmoke);
        cancelButton.SetGradientMidColor(Color.LightGray);
        cancelButton.SetAnimateHover(true);
        cancelButton.SetAlternateTooltipText(string.Empty);
        cancelButton.SetPressedImage(null);
        cancelButton.Click += new EventHandler(cancelButton_Click);
        // 
        // divider
        // 
        divider.SetAlignment(DividerControl.LineAlignment.Center);
        divider.BackColor = Color.Transparent;
        divider.SetEndOffset(1);
        divider.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        divider.SetHighlightColor(Color.FromArgb(50, 255, 255, 255));
        divider.SetCompositingQuality(CompositingQuality.HighQuality);
        divider.Dock = DockStyle.Left;
        divider.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        divider.SetLeftOffset(1);
        divider.Location = new Point(85, 5);
        divider.Name = StringTable.GetText(-399811973);
        divider.SetOrientation(ImageLayout3.Vertical);
        divider.SetRightOffset(1);
        divider.Size = new Size(8, 20);
        divider.SetSmoothingMode(SmoothingMode.AntiAlias);
        divider.TabIndex = 205;
        divider.TabStop = false;
        divider.SetStartOffset(1);
        // 
        // deleteButton
        // 
        deleteButton.BackColor = Color.Transparent;
        deleteButton.SetBackgroundImage((Bitmap)null);
        deleteButton.SetChecked(false);
        deleteButton.SetCheckedImage((Bitmap)null);
        deleteButton.Cursor = Cursors.Hand;
        deleteButton.SetDisabledBrightness(-100);
        deleteButton.Dock = DockStyle.Left;
        deleteButton.SetDrawFocusRectangle(false);
        deleteButton.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        deleteButton.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399812024)));
        deleteButton.SetNormalBrightness(-20);
        deleteButton.SetHoverFade(false);
        deleteButton.SetHoverFadeDuration(700);
        deleteButton.SetNormalGrayscale(false);
        deleteButton.SetNormalGrayscaleBrightness(-80);
        deleteButton.SetNormalImageOffset(new Point(1, 3));
        deleteButton.SetNormalShadowBrightness(-150);
        deleteButton.SetNormalShadowDepth(1);
        deleteButton.SetNormalImageSize(new Size(-1, -1));
        deleteButton.Location = new Point(60, 5);
        deleteButton.Margin = new Padding(0);
        deleteButton.Name = StringTable.GetText(-399812015);
        deleteButton.SetHoverImage((Bitmap)null);
        deleteButton.SetHoverBrightness(0);
        deleteButton.SetHoverGrayscale(false);
        deleteButton.SetHoverGrayscaleBrightness(-80);
        deleteButton.SetHoverImageOffset(new Point(0, 2));
        deleteButton.SetHoverShadowBrightness(-150);
        deleteButton.SetHoverShadowDepth(1);
        deleteButton.SetHoverImageSize(new Size(-1, -1));
        deleteButton.SetPressedImage((Bitmap)null);
        deleteButton.SetPressedBrightness(0);
        deleteButton.SetPressedGrayscale(false);
        deleteButton.SetPressedGrayscaleBrightness(-80);
        deleteButton.SetPressedImageOffset(new Point(1, 3));
        deleteButton.SetPressedShadowBrightness(-150);
        deleteButton.SetPressedShadowDepth(0);
        deleteButton.SetPressedImageSize(new Size(-1, -1));
        deleteButton.SetOverlayImage((Bitmap)null);
        deleteButton.SetOverlayBlink(false);
        deleteButton.SetOverlayBlinkInterval(700);
        deleteButton.SetOverlayBounds(new Rectangle(26, 3, 48, 48));
        deleteButton.SetShowText(true);
        deleteButton.Size = new Size(25, 20);
        deleteButton.SetStretchImage(false);
        deleteButton.TabIndex = 201;
        deleteButton.TabStop = false;
        deleteButton.SetTextAlign(ContentAlignment.MiddleLeft);
        deleteButton.SetTextBlink(false);
        deleteButton.SetTextBlinkInterval(700);
        deleteButton.SetTextColor(Color.Black);
        deleteButton.SetTextFont(new Font(StringTable.GetText(-399803699), 8F, FontStyle.Bold));
        deleteButton.SetTextBounds(new Rectangle(0, 0, 10, 10));
        deleteButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        deleteButton.SetTextShadowColor(Color.FromArgb(40, 0, 0, 0));
        deleteButton.SetTextShadowOffset(1);
        deleteButton.SetTextShadowEnabled(true);
        deleteButton.SetBadgeColor(Color.Red);
        deleteButton.SetBadgeShadowColor(Color.FromArgb(40, 0, 0, 0));
        deleteButton.SetBadgeShadowOffset(1);
        deleteButton.SetTextTrimming(StringTrimming.EllipsisCharacter);
        toolTip.SetToolTip(deleteButton, StringTable.GetText(-399812064));
        deleteButton.Click += new EventHandler(deleteFolder_Click);
        // 
        // renameButton
        // 
        renameButton.BackColor = Color.Transparent;
        renameButton.SetBackgroundImage((Bitmap)null);
        renameButton.SetChecked(false);
        renameButton.SetCheckedImage((Bitmap)null);
        renameButton.Cursor = Cursors.Hand;
        renameButton.SetDisabledBrightness(-100);
        renameButton.Dock = DockStyle.Left;
        renameButton.SetDrawFocusRectangle(false);
        renameButton.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        renameButton.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399812048)));
        renameButton.SetNormalBrightness(-20);
        renameButton.SetHoverFade(false);
        renameButton.SetHoverFadeDuration(700);
        renameButton.SetNormalGrayscale(false);
        renameButton.SetNormalGrayscaleBrightness(-80);
        renameButton.SetNormalImageOffset(new Point(1, 3));
        renameButton.SetNormalShadowBrightness(-150);
        renameButton.SetNormalShadowDepth(1);
        renameButton.SetNormalImageSize(new Size(-1, -1));
        renameButton.Location = new Point(35, 5);
        renameButton.Margin = new Padding(0);
        renameButton.Name = StringTable.GetText(-399812065);
        renameButton.SetHoverImage((Bitmap)null);
        renameButton.SetHoverBrightness(0);
        renameButton.SetHoverGrayscale(false);
        renameButton.SetHoverGrayscaleBrightness(-80);
        renameButton.SetHoverImageOffset(new Point(0, 2));
        renameButton.SetHoverShadowBrightness(-150);
        renameButton.SetHoverShadowDepth(1);
        renameButton.SetHoverImageSize(new Size(-1, -1));
        renameButton.SetPressedImage((Bitmap)null);
        renameButton.SetPressedBrightness(0);
        renameButton.SetPressedGrayscale(false);
        renameButton.SetPressedGrayscaleBrightness(-80);
        renameButton.SetPressedImageOffset(new Point(1, 3));
        renameButton.SetPressedShadowBrightness(-150);
        renameButton.SetPressedShadowDepth(0);
        renameButton.SetPressedImageSize(new Size(-1, -1));
        renameButton.SetOverlayImage((Bitmap)null);
        renameButton.SetOverlayBlink(false);
        renameButton.SetOverlayBlinkInterval(700);
        renameButton.SetOverlayBounds(new Rectangle(26, 3, 48, 48));
        renameButton.SetShowText(true);
        renameButton.Size = new Size(25, 20);
        renameButton.SetStretchImage(false);
        renameButton.TabIndex = 202;
        renameButton.TabStop = false;
        renameButton.SetTextAlign(ContentAlignment.MiddleLeft);
        renameButton.SetTextBlink(false);
        renameButton.SetTextBlinkInterval(700);
        renameButton.SetTextColor(Color.Black);
        renameButton.SetTextFont(new Font(StringTable.GetText(-399803699), 8F, FontStyle.Bold));
        renameButton.SetTextBounds(new Rectangle(0, 0, 10, 10));
        renameButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        renameButton.SetTextShadowColor(Color.FromArgb(40, 0, 0, 0));
        renameButton.SetTextShadowOffset(1);
        renameButton.SetTextShadowEnabled(true);
        renameButton.SetBadgeColor(Color.Red);
        renameButton.SetBadgeShadowColor(Color.FromArgb(40, 0, 0, 0));
        renameButton.SetBadgeShadowOffset(1);
        renameButton.SetTextTrimming(StringTrimming.EllipsisCharacter);
        toolTip.SetToolTip(renameButton, StringTable.GetText(-399811604));
        renameButton.Click += new EventHandler(renameFolder_Click);
        // 
        // addButton
        // 
        addButton.BackColor = Color.Transparent;
        addButton.SetBackgroundImage((Bitmap)null);
        addButton.SetChecked(false);
        addButton.SetCheckedImage((Bitmap)null);
        addButton.Cursor = Cursors.Hand;
        addButton.SetDisabledBrightness(-100);
        addButton.Dock = DockStyle.Left;
        addButton.SetDrawFocusRectangle(false);
        addButton.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        addButton.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399811587)));
        addButton.SetNormalBrightness(-20);
        addButton.SetHoverFade(false);
        addButton.SetHoverFadeDuration(700);
        addButton.SetNormalGrayscale(false);
        addButton.SetNormalGrayscaleBrightness(-80);
        addButton.SetNormalImageOffset(new Point(1, 3));
        addButton.SetNormalShadowBrightness(-150);
        addButton.SetNormalShadowDepth(1);
        addButton.SetNormalImageSize(new Size(-1, -1));
        addButton.Location = new Point(10, 5);
        addButton.Margin = new Padding(0);
        addButton.Name = StringTable.GetText(-399811639);
        addButton.SetHoverImage((Bitmap)null);
        addButton.SetHoverBrightness(0);
        addButton.SetHoverGrayscale(false);
        addButton.SetHoverGrayscaleBrightness(-80);
        addButton.SetHoverImageOffset(new Point(0, 2));
        addButton.SetHoverShadowBrightness(-150);
        addButton.SetHoverShadowDepth(1);
        addButton.SetHoverImageSize(new Size(-1, -1));
        addButton.SetPressedImage((Bitmap)null);
        addButton.SetPressedBrightness(0);
        addButton.SetPressedGrayscale(false);
        addButton.SetPressedGrayscaleBrightness(-80);
        addButton.SetPressedImageOffset(new Point(1, 3));
        addButton.SetPressedShadowBrightness(-150);
        addButton.SetPressedShadowDepth(0);
        addButton.SetPressedImageSize(new Size(-1, -1));
        addButton.SetOverlayImage((Bitmap)null);
        addButton.SetOverlayBlink(false);
        addButton.SetOverlayBlinkInterval(700);
        addButton.SetOverlayBounds(new Rectangle(26, 3, 48, 48));
        addButton.SetShowText(true);
        addButton.Size = new Size(25, 20);
        addButton.SetStretchImage(false);
        addButton.TabIndex = 203;
        addButton.TabStop = false;
        addButton.SetTextAlign(ContentAlignment.MiddleLeft);
        addButton.SetTextBlink(false);
        addButton.SetTextBlinkInterval(700);
        addButton.SetTextColor(Color.Black);
        addButton.SetTextFont(new Font(StringTable.GetText(-399803699), 8F, FontStyle.Bold));
        addButton.SetTextBounds(new Rectangle(0, 0, 10, 10));
        addButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        addButton.SetTextShadowColor(Color.FromArgb(40, 0, 0, 0));
        addButton.SetTextShadowOffset(1);
        addButton.SetTextShadowEnabled(true);
        addButton.SetBadgeColor(Color.Red);
        addButton.SetBadgeShadowColor(Color.FromArgb(40, 0, 0, 0));
        addButton.SetBadgeShadowOffset(1);
        addButton.SetTextTrimming(StringTrimming.EllipsisCharacter);
        toolTip.SetToolTip(addButton, StringTable.GetText(-399811617));
        addButton.Click += new EventHandler(addFolder_Click);
        // 
        // FolderPickerForm
        // 
        AutoScaleMode = AutoScaleMode.None;
        ClientSize = new Size(594, 422);
        Controls.Add(mainPanel);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = StringTable.GetText(-399834907);
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = StringTable.GetText(-399834929);
        Activated += new EventHandler(FolderPickerForm_Activated);
        Load += new EventHandler(FolderPickerForm_Load);
        treeContextMenu.ResumeLayout(false);
        mainPanel.ResumeLayout(false);
        bottomPanel.ResumeLayout(false);
        ResumeLayout(false);
    }
}
