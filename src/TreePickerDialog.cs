/// <summary>
/// Shows a tree of items loaded from the database under one root node, lets the user add, rename,
/// delete, reorder, sort and drag nodes, and reports the node picked as a path and an id. On load,
/// LoadTree rebuilds the tree from query rows keyed by AppConfig.PendingId, nesting each row by its
/// stored level. Edits change only the in-memory tree: each node's Tag marks it as newly created,
/// loaded, or loaded and changed, and DeletedIds collects the rows of removed nodes. Only
/// okButton_Click writes these changes back, through SaveTree when not ReadOnly, before it resolves
/// SelectedPath and SelectedId. Cancel just closes with no write.
/// </summary>
public sealed class TreePickerDialog : System.Windows.Forms.Form {
    public bool ReadOnly;
    public bool ExpandAllOnLoad;
    /// <summary>
    /// The node most recently created by newMenuItem_Click, kept while its label is being edited.
    /// </summary>
    private System.Windows.Forms.TreeNode newNode;
    /// <summary>
    /// Running position counter used only inside SaveTree; it is reset to 0 there and increases by
    /// one per node in depth-first order.
    /// </summary>
    private int sortIndex;
    /// <summary>
    /// Increases on each new node so each new node gets a distinct Name suffix within one dialog
    /// session.
    /// </summary>
    private int newNodeCounter;
    /// <summary>
    /// Node captured in treeView_ItemDrag and read back in treeView_DragDrop, because the drag
    /// payload is only the node's string form.
    /// </summary>
    private System.Windows.Forms.TreeNode draggedNode;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Panel mainPanel;
    private System.Windows.Forms.ImageList imageList;
    private System.Windows.Forms.ContextMenuStrip contextMenu;
    private System.Windows.Forms.ToolStripMenuItem newMenuItem;
    private System.Windows.Forms.ToolStripSeparator separator1;
    private System.Windows.Forms.ToolStripMenuItem editMenuItem;
    private System.Windows.Forms.ToolStripMenuItem deleteMenuItem;
    private ClassicTreeView treeView;
    private System.Windows.Forms.ToolTip toolTip;
    private System.Windows.Forms.ToolStripMenuItem moveUpMenuItem;
    private System.Windows.Forms.ToolStripMenuItem moveDownMenuItem;
    private System.Windows.Forms.ToolStripSeparator separator2;
    private System.Windows.Forms.ToolStripMenuItem expandMenuItem;
    private System.Windows.Forms.ToolStripMenuItem collapseMenuItem;
    private System.Windows.Forms.ToolStripSeparator separator3;
    private System.Windows.Forms.ToolStripMenuItem expandAllMenuItem;
    private System.Windows.Forms.ToolStripMenuItem collapseAllMenuItem;
    private GradientPanel buttonPanel;
    private ImageButton2 moveDownButton;
    private ImageButton2 moveUpButton;
    private GlowButton okButton;
    private SpacerPanel spacerPanel;
    private GlowButton cancelButton;
    private DividerControl divider;
    private ImageButton2 deleteButton;
    private ImageButton2 editButton;
    private ImageButton2 newButton;
    private System.Windows.Forms.ToolStripSeparator separator4;
    private System.Windows.Forms.ToolStripMenuItem sortMenuItem;
    /// <summary>
    /// Input and output id of the picked item; -1 means none, and then Load relies on SelectedPath
    /// alone.
    /// </summary>
    public int SelectedId = -1;
    /// <summary>
    /// Path relative to the root, without the root text; Load adds the root prefix for lookup and
    /// okButton_Click strips it again.
    /// </summary>
    public string SelectedPath = string.Empty;
    /// <summary>
    /// Ids of loaded rows removed in this session; SaveTree deletes each matching row before it
    /// writes the remaining nodes.
    /// </summary>
    public System.Collections.Generic.List<int> DeletedIds = new System.Collections.Generic.List<int>();

    public TreePickerDialog() : base() {
        this.InitializeComponent();
    }

    /// <summary>
    /// 窗体加载事件
    /// </summary>
    private void TreePickerDialog_Load(object sender, System.EventArgs e) {
        // Read-only mode hides every editing button and turns off drop targets, so only selection
        // and expand or collapse remain.
        if (this.ReadOnly) {
            this.newButton.Visible = false;
            this.deleteButton.Visible = false;
            this.editButton.Visible = false;
            this.divider.Visible = false;
            this.moveUpButton.Visible = false;
            this.moveDownButton.Visible = false;
            this.treeView.AllowDrop = false;
        }

        // The image list must be filled before LoadTree, because LoadTree and AddNode look images
        // up by key; both entries share one image and differ only in their key.
        this.imageList.Images.Clear();
        this.imageList.Images.Add(ResourceLoader.LoadResourceImage(StringTable.GetText(-399810331)));
        this.imageList.Images.SetKeyName(this.imageList.Images.Count - 1, StringTable.GetText(-399810340));
        this.imageList.Images.Add(ResourceLoader.LoadResourceImage(StringTable.GetText(-399810331)));
        this.imageList.Images.SetKeyName(this.imageList.Images.Count - 1, StringTable.GetText(-399810351));

        this.LoadTree();

        if (this.ExpandAllOnLoad) {
            this.treeView.ExpandAll();
        }

        // A caller may pass just an id; the relative path is then rebuilt from the database so the
        // same path lookup below can be used.
        if (this.SelectedPath == string.Empty && this.SelectedId != -1) {
            this.SelectedPath = TreeHelpers.GetAncestorPath(AppConfig.PendingId, StringTable.GetText(-399810394), this.SelectedId);
        }

        // Tree FullPath values start with the root text, so the root text and separator are
        // prefixed before the lookup.
        this.SelectedPath = TreeHelpers.FindNodeByTagInView(this.treeView, StringTable.GetText(-399810340), false).Text + StringTable.GetText(-399804155) + this.SelectedPath;
        System.Windows.Forms.TreeNode node = TreeHelpers.FindNodeByFullPath(this.treeView, this.SelectedPath);

        // If the path matches no node, the first top-level node, which is the root after LoadTree,
        // is selected instead.
        if (node != null) {
            this.treeView.SelectedNode = node;
        } else if (this.treeView.Nodes.Count > 0) {
            this.treeView.SelectedNode = this.treeView.Nodes[0];
        }
        this.UpdateButtonStates();
    }

    /// <summary>
    /// 窗口激活事件
    /// </summary>
    private void TreePickerDialog_Activated(object sender, System.EventArgs e) {
        // 设置焦点
        this.treeView.Focus();
    }

    /// <summary>
    /// 保存并退出编辑器按钮
    /// </summary>
    private void okButton_Click(object sender, System.EventArgs e) {
        // Saving comes first so rows for nodes created in this session exist before the id is
        // looked up by path below.
        if (!this.ReadOnly) {
            this.SaveTree();
        }
        if (this.treeView.SelectedNode != null) {
            // Turns the node's full path back into a root-relative path by removing the root text
            // and separator, the inverse of the prefixing in Load.
            this.SelectedPath = this.treeView.SelectedNode.FullPath.Replace(TreeHelpers.FindNodeByTagInView(this.treeView, StringTable.GetText(-399810340), false).Text + StringTable.GetText(-399804155), string.Empty);
            this.SelectedId = TreeHelpers.GetIdFromDatabase(AppConfig.PendingId, StringTable.GetText(-399810394), this.SelectedPath);
        }

        this.DialogResult = System.Windows.Forms.DialogResult.OK;
    }

    /// <summary>
    /// 放弃并退出编辑器按钮
    /// </summary>
    private void cancelButton_Click(object sender, System.EventArgs e) {
        this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
    }

    /// <summary>
    /// 设置树形控件的按钮状态
    /// </summary>
    private void UpdateButtonStates() {
        // The root (Level 0) can never be edited, deleted or moved; every deeper node can be
        // edited and deleted.
        if (this.treeView.SelectedNode == null) {
            this.deleteButton.Enabled = false;
            this.editButton.Enabled = false;
        } else if (this.treeView.SelectedNode.Level > 0) {
            this.deleteButton.Enabled = true;
            this.editButton.Enabled = true;
        } else {
            this.deleteButton.Enabled = false;
            this.editButton.Enabled = false;
        }
        if (this.treeView.SelectedNode == null) {
            this.moveUpButton.Enabled = false;
            this.moveDownButton.Enabled = false;
        } else if (this.treeView.SelectedNode != null && this.treeView.SelectedNode.Level > 0) {
            // Move up is blocked for the first sibling and move down for the last; for example,
            // with three siblings, index 2 equals Count - 1, so only move up stays enabled.
            this.moveUpButton.Enabled = this.treeView.SelectedNode.Index == 0 ? false : true;
            this.moveDownButton.Enabled = this.treeView.SelectedNode.Index == this.treeView.SelectedNode.Parent.Nodes.Count - 1 ? false : true;
        } else {
            this.moveUpButton.Enabled = false;
            this.moveDownButton.Enabled = false;
        }
    }

    /// <summary>
    /// 右键菜单事件
    /// </summary>
    private void contextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e) {
        // Menu items are hidden on each opening rather than once at load, and their enabled state
        // is copied from the matching buttons so both stay in step with UpdateButtonStates.
        if (this.ReadOnly) {
            this.newMenuItem.Visible = false;
            this.editMenuItem.Visible = false;
            this.deleteMenuItem.Visible = false;
            this.separator1.Visible = false;
            this.moveUpMenuItem.Visible = false;
            this.moveDownMenuItem.Visible = false;
            this.separator2.Visible = false;
        }

        this.newMenuItem.Enabled = this.newButton.Enabled;
        // Edit follows deleteButton, which UpdateButtonStates always enables and disables together
        // with editButton.
        this.editMenuItem.Enabled = this.deleteButton.Enabled;
        this.deleteMenuItem.Enabled = this.deleteButton.Enabled;
        this.moveUpMenuItem.Enabled = this.moveUpButton.Enabled;
        this.moveDownMenuItem.Enabled = this.moveDownButton.Enabled;
        if (this.treeView.SelectedNode == null) {
            this.expandMenuItem.Enabled = false;
            this.collapseMenuItem.Enabled = false;
        } else {
            this.expandMenuItem.Enabled = true;
            this.collapseMenuItem.Enabled = true;
        }
    }

    /// <summary>
    /// 新建菜单点击事件
    /// </summary>
    private void newMenuItem_Click(object sender, System.EventArgs e) {
        // The new node starts with empty text; if its first label edit is cancelled,
        // treeView_AfterLabelEdit sees the empty text and the new-node tag and removes it again.
        string text = string.Empty;
        int imageIndex = 0;
        imageIndex = this.imageList.Images.IndexOfKey(StringTable.GetText(-399810351));

        // 先为树形控件添加一个新的节点
        this.newNodeCounter++;
        this.newNode = this.treeView.SelectedNode.Nodes.Add(StringTable.GetText(-399804234), text);
        // Name gets a counter suffix instead of a database id, since the node has no row until
        // SaveTree inserts one.
        this.newNode.Name = StringTable.GetText(-399810382) + this.newNodeCounter.ToString();
        // This tag marks the node as new, so SaveTree inserts it and a delete does not add it to
        // DeletedIds.
        this.newNode.Tag = StringTable.GetText(-399810422);
        this.newNode.ImageIndex = imageIndex;
        this.newNode.SelectedImageIndex = imageIndex;
        this.treeView.SelectedNode = this.newNode;
        // 开启节点文本编辑
        this.newNode.BeginEdit();
    }

    /// <summary>
    /// 文本编辑菜单点击事件
    /// </summary>
    private void editMenuItem_Click(object sender, System.EventArgs e) {
        // Editing goes through the EntryDialog, not in-place label editing; a loaded node is
        // re-tagged as changed so that SaveTree rewrites its fields, while a new node keeps its
        // new tag.
        if (this.treeView.SelectedNode != null) {
            // 获取节点文本
            string text = this.treeView.SelectedNode.Text;
            if (EditNodeText(ref text)) {
                // 赋值结果
                this.treeView.SelectedNode.Text = text;
                if (this.treeView.SelectedNode.Tag.ToString() == StringTable.GetText(-399810382)) {
                    this.treeView.SelectedNode.Tag = StringTable.GetText(-399810404);
                }
            }
        }
    }

    /// <summary>
    /// 删除菜单点击事件
    /// </summary>
    private void deleteMenuItem_Click(object sender, System.EventArgs e) {
        // After confirmation, a loaded node's own id and the ids of its loaded descendants go into
        // DeletedIds; new descendants are skipped because they have no rows.
        if (this.treeView.SelectedNode != null) {
            // 弹出提示框
            if (DialogHelper3.ConfirmWithSetting(StringTable.GetText(-399810415), StringTable.GetText(-399810434), StringTable.GetText(-399810527))) {
                if (this.treeView.SelectedNode.Tag.ToString() != StringTable.GetText(-399810422)) {
                    this.DeletedIds.Add(System.Convert.ToInt32(this.treeView.SelectedNode.Name));
                    this.CollectNodeIds(this.treeView.SelectedNode, this.DeletedIds, false);
                }
                // Removing the node also drops its whole subtree from the tree, and the buttons
                // are refreshed because the selection moves.
                this.treeView.Nodes.Remove(this.treeView.SelectedNode);
                this.UpdateButtonStates();
            }
        }
    }

    /// <summary>
    /// 上移菜单点击事件
    /// </summary>
    private void moveUpMenuItem_Click(object sender, System.EventArgs e) {
        // Relies on moveUpButton being disabled for index 0; the index is read before Remove, so
        // with siblings A, B, C moving B from index 1 inserts it at 0, giving B, A, C.
        System.Windows.Forms.TreeNode node = this.treeView.SelectedNode;
        System.Windows.Forms.TreeNode parent = node.Parent;
        int index = node.Index;

        node.Remove();
        parent.Nodes.Insert(index - 1, node);
        this.treeView.SelectedNode = node;
    }

    /// <summary>
    /// 下移菜单点击事件
    /// </summary>
    private void moveDownMenuItem_Click(object sender, System.EventArgs e) {
        // With siblings A, B, C, B is at index 1; Remove leaves A, C and inserting at 2 gives A,
        // C, B; it relies on moveDownButton being disabled for the last sibling.
        System.Windows.Forms.TreeNode node = this.treeView.SelectedNode;
        System.Windows.Forms.TreeNode parent = node.Parent;
        int index = node.Index;

        node.Remove();
        parent.Nodes.Insert(index + 1, node);
        // Re-selecting raises AfterSelect, which refreshes the move buttons for the node's new
        // index.
        this.treeView.SelectedNode = node;
    }

    /// <summary>
    /// 展开当前菜单点击事件
    /// </summary>
    private void expandMenuItem_Click(object sender, System.EventArgs e) {
        this.treeView.SelectedNode.Expand();
    }

    /// <summary>
    /// 收起当前菜单点击事件
    /// </summary>
    private void collapseMenuItem_Click(object sender, System.EventArgs e) {
        this.treeView.SelectedNode.Collapse();
    }

    /// <summary>
    /// 展开所有菜单点击事件
    /// </summary>
    private void expandAllMenuItem_Click(object sender, System.EventArgs e) {
        // The root is found by its tag rather than by position, so this works even if it is not
        // the selected node.
        System.Windows.Forms.TreeNode rootNode = TreeHelpers.FindNodeByTagInView(this.treeView, StringTable.GetText(-399810340), false);
        rootNode.ExpandAll();
    }

    /// <summary>
    /// 收起所有菜单点击事件
    /// </summary>
    private void collapseAllMenuItem_Click(object sender, System.EventArgs e) {
        System.Windows.Forms.TreeNode rootNode = TreeHelpers.FindNodeByTagInView(this.treeView, StringTable.GetText(-399810340), false);
        rootNode.Collapse();
    }

    /// <summary>
    /// 节点排序菜单点击事件
    /// </summary>
    private void sortMenuItem_Click(object sender, System.EventArgs e) {
        if (System.Windows.Forms.MessageBox.Show(StringTable.GetText(-399810545), StringTable.GetText(-399807172), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes) {
            // TreeView.Sort reorders every level by node text, so sibling indices change and the
            // move buttons must be refreshed.
            this.treeView.Sort();
            this.UpdateButtonStates();
        }
    }

    /// <summary>
    /// 收集节点下所有子节点的id
    /// </summary>
    /// <param name="parentNode">父节点</param>
    /// <param name="ids">id列表</param>
    /// <param name="includeNew">是否包含新建节点</param>
    private void CollectNodeIds(System.Windows.Forms.TreeNode parentNode, System.Collections.Generic.List<int> ids, bool includeNew) {
        // Pre-order walk: each child's id is added before its descendants, so the list order
        // matches top-to-bottom display order; includeNew false skips nodes carrying the new-node
        // tag.
        foreach (System.Windows.Forms.TreeNode node in parentNode.Nodes) {
            // 将非文件夹节点的id添加到排序id列表中
            if (includeNew || node.Tag.ToString() != StringTable.GetText(-399810422)) {
                ids.Add(System.Convert.ToInt32(node.Name));
            }
            // 下级是否还有子级
            if (node.Nodes != null) {
                this.CollectNodeIds(node, ids, includeNew);
            }
        }
    }

    /// <summary>
    /// 添加节点
    /// </summary>
    private System.Windows.Forms.TreeNode AddNode(System.Windows.Forms.TreeNodeCollection nodes, string key, string text, string tag, int imageIndex) {
        // Nodes.Add(key, text) sets Name to the key; LoadTree passes the database id as the key so
        // SaveTree can later parse it back and find the node with Nodes.Find.
        System.Windows.Forms.TreeNode node;
        node = nodes.Add(key, text);
        node.Tag = tag;
        node.ImageIndex = imageIndex;
        node.SelectedImageIndex = imageIndex;
        return node;
    }

    /// <summary>
    /// 初始化树形菜单
    /// </summary>
    private void LoadTree() {
        // level tracks the depth of currentNode, so that each row can be placed relative to the
        // previously added node.
        int level = 0;
        System.Windows.Forms.TreeNode currentNode = null;

        // Clearing also drops the sample nodes added in InitializeComponent.
        this.treeView.Nodes.Clear();
        System.Windows.Forms.TreeNode rootNode = this.AddNode(this.treeView.Nodes,
            StringTable.GetText(-399810087),
            StringTable.GetText(-399810096),
            StringTable.GetText(-399810340),
            this.imageList.Images.IndexOfKey(StringTable.GetText(-399810340)));

        // 从树形控件表中获取明细
        System.Data.SQLite.SQLiteCommand command = new System.Data.SQLite.SQLiteCommand();
        command.Connection = DatabaseHelper.ConnectionHolder.Connection2;
        command.CommandText = StringTable.GetText(-399810141) +
            AppConfig.PendingId.ToString() + StringTable.GetText(-399810248);
        System.Data.SQLite.SQLiteDataReader reader = command.ExecuteReader();
        // Rows are placed by comparing their level with the previous row, so the query must return
        // rows in pre-order; a jump of more than one level still nests only one level deeper.
        if (reader.HasRows) {
            while (reader.Read()) {
                int id = -1;
                if (reader[StringTable.GetText(-399807019)] != System.DBNull.Value) {
                    id = System.Convert.ToInt32(reader[StringTable.GetText(-399807019)]);
                }
                string text = string.Empty;
                if (reader[StringTable.GetText(-399810302)] != System.DBNull.Value) {
                    text = reader[StringTable.GetText(-399810302)].ToString();
                }
                int nodeLevel = -1;
                if (reader[StringTable.GetText(-399810286)] != System.DBNull.Value) {
                    // The stored level is 0 for top-level items; adding 1 aligns it with
                    // TreeNode.Level, where the root is 0.
                    nodeLevel = System.Convert.ToInt32(reader[StringTable.GetText(-399810286)]) + 1;
                }
                int imageIndex = 0;
                imageIndex = this.imageList.Images.IndexOfKey(StringTable.GetText(-399810351));

                if (nodeLevel == 1) {
                    // 将节点添加到根节点下面
                    currentNode = this.AddNode(rootNode.Nodes,
                        id.ToString(),
                        text,
                        StringTable.GetText(-399810382),
                        imageIndex);
                    level = 1;
                } else if (nodeLevel == level) {
                    // 将节点添加到当前节点下面
                    currentNode = this.AddNode(currentNode.Parent.Nodes,
                        id.ToString(),
                        text,
                        StringTable.GetText(-399810382),
                        imageIndex);
                    level = currentNode.Level;
                } else if (nodeLevel > level) {
                    // 将节点添加到当前节点的子级下面
                    currentNode = this.AddNode(currentNode.Nodes,
                        id.ToString(),
                        text,
                        StringTable.GetText(-399810382),
                        imageIndex);
                    level = currentNode.Level;
                } else if (nodeLevel < level) {
                    // 将节点添加到相应的父级下面
                    while (nodeLevel <= level) {
                        currentNode = currentNode.Parent;
                        level = currentNode.Level;
                    }
                    currentNode = this.AddNode(currentNode.Nodes,
                        id.ToString(),
                        text,
                        StringTable.GetText(-399810382),
                        imageIndex);
                    level = currentNode.Level;
                }
            }
        }
        // The reader is closed before the command is disposed; the shared connection is left open
        // for other users.
        reader.Close();
        command.Dispose();

        rootNode.Expand();
    }

    /// <summary>
    /// 保存树形控件列表
    /// </summary>
    private void SaveTree() {
        // 关闭编辑状态
        if (this.treeView.SelectedNode != null) {
            // EndEdit(false) commits any label still being edited, so its typed text is included
            // in the save.
            this.treeView.SelectedNode.EndEdit(false);
        }

        // 创建排序id列表变量
        System.Windows.Forms.TreeNode node;
        System.Collections.Generic.List<int> ids =
            new System.Collections.Generic.List<int>();
        this.sortIndex = 0;
        System.Windows.Forms.TreeNode rootNode =
            TreeHelpers.FindNodeByTagInView(this.treeView, StringTable.GetText(-399810340), false);
        // 获取id列表
        this.CollectNodeIds(rootNode, ids, true);

        // 处理数据库
        DatabaseHelper.TableSession session = new DatabaseHelper.TableSession();
        session.Statements.Queries.Add(StringTable.GetText(-399808798) +
            AppConfig.PendingId.ToString() + StringTable.GetText(-399808951));
        session.Open();
        // Deletions run before inserts and updates, within the same session that Update commits at
        // the end.
        for (int i = 0; i <= this.DeletedIds.Count - 1; i++) {
            if (session.Locate(this.DeletedIds[i])) {
                session.Delete();
            }
        }
        for (int i = 0; i <= ids.Count - 1; i++) {
            // Nodes.Find with searchAllChildren true matches the node by Name, which holds the id
            // from LoadTree.
            node = rootNode.Nodes.Find(ids[i].ToString(), true)[0];
            if ((string)node.Tag == StringTable.GetText(-399810422)) {
                // 新建文件夹，新建记录
                session.AddNew();
                session.SetField(StringTable.GetText(-399808943), AppConfig.PendingId);
                session.SetField(StringTable.GetText(-399810302), node.Text);
                // Level is stored minus one, the inverse of the +1 in LoadTree, so top-level items
                // are saved as 0.
                session.SetField(StringTable.GetText(-399810286), node.Level - 1);
                session.SetField(StringTable.GetText(-399808985), node.Index);
                session.SetField(StringTable.GetText(-399808969), this.sortIndex);
                session.SetField(StringTable.GetText(-399809019), -1);
                // The stored path is FullPath without the root text and separator, the same
                // relative form used by SelectedPath.
                session.SetField(StringTable.GetText(-399809008), node.FullPath.Replace(TreeHelpers.GetRootNode(node).Text
                    + StringTable.GetText(-399804155), string.Empty));
            } else if ((string)node.Tag == StringTable.GetText(-399810404)) {
                // 修改文件夹，更新记录
                if (session.Locate(System.Convert.ToInt32(node.Name))) {
                    session.SetField(StringTable.GetText(-399810302),
                        node.Text);
                    session.SetField(StringTable.GetText(-399810286),
                        node.Level - 1);
                    session.SetField(StringTable.GetText(-399808985),
                        node.Index);
                    session.SetField(StringTable.GetText(-399808969),
                        this.sortIndex);
                    session.SetField(StringTable.GetText(-399809019),
                        -1);
                    session.SetField(StringTable.GetText(-399809008),
                        node.FullPath.Replace(TreeHelpers.GetRootNode(node).Text
                            + StringTable.GetText(-399804155), string.Empty));
                }
            } else {
                // 修改明细，更新记录
                if (session.Locate(System.Convert.ToInt32(node.Name))) {
                    if (this.sortIndex !=
                        System.Convert.ToInt32(session.GetField(StringTable.GetText(-399808969)))) {
                        session.SetField(StringTable.GetText(-399808969),
                            this.sortIndex);
                    }
                    if (session.GetField(StringTable.GetText(-399808985)) == System.DBNull.Value ||
                        node.Index != System.Convert.ToInt32(session.GetField(StringTable.GetText(-399808985)))) {
                        session.SetField(StringTable.GetText(-399808985), node.Index);
                    }
                    if (session.GetField(StringTable.GetText(-399809019)) == System.DBNull.Value) {
                        session.SetField(StringTable.GetText(-399809019), -1);
                    }
                    if (System.Convert.ToInt32(session.GetField(StringTable.GetText(-399810286))) != node.Level - 1) {
                        session.SetField(StringTable.GetText(-399810286), node.Level - 1);
                    }
                    session.SetField(StringTable.GetText(-399809008), node.FullPath.Replace(TreeHelpers.GetRootNode(node).Text
                        + StringTable.GetText(-399804155), string.Empty));
                }
            }
            // Example: root with children A (holding B) and C gives ids A, B, C and sort values 0,
            // 1, 2.
            this.sortIndex++;
        }
        session.Update();
        session.Close();
        session.Dispose();
    }

    /// <summary>
    /// 树形控件的拖拽开始事件
    /// </summary>
    private void treeView_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e) {
        // 记录当前拖放的节点
        this.draggedNode = e.Item as System.Windows.Forms.TreeNode;
        // 让节点开始被拖放
        this.DoDragDrop(e.Item.ToString(), System.Windows.Forms.DragDropEffects.Move);
    }

    /// <summary>
    /// 树形控件的拖拽完成事件
    /// </summary>
    private void treeView_DragDrop(object sender, System.Windows.Forms.DragEventArgs e) {
        // 获取当前位置的目标节点
        System.Drawing.Point point = new System.Drawing.Point(e.X, e.Y);
        // Drop coordinates arrive in screen space and must be converted before GetNodeAt can find
        // the node under the cursor.
        point = this.treeView.PointToClient(point);
        System.Windows.Forms.TreeNode targetNode = this.treeView.GetNodeAt(point);

        // 节点不能移动到自身或其子节点内
        if (targetNode != null && this.draggedNode != targetNode && !TreeHelpers.ContainsNode(this.draggedNode, targetNode, true)) {
            // 移动节点到新位置
            this.draggedNode.Remove();
            // The dropped node becomes the last child of the target; a loaded node is marked as
            // changed so SaveTree rewrites its level and position.
            targetNode.Nodes.Add(this.draggedNode);

            if (this.draggedNode.Tag.ToString() == StringTable.GetText(-399810382)) {
                this.draggedNode.Tag = StringTable.GetText(-399810404);
            }
        }
    }

    /// <summary>
    /// 树形控件的拖拽进入事件
    /// </summary>
    private void treeView_DragEnter(object sender, System.Windows.Forms.DragEventArgs e) {
        // Move is accepted wherever the drag enters, so valid targets are checked only in
        // treeView_DragDrop.
        e.Effect = System.Windows.Forms.DragDropEffects.Move;
    }

    /// <summary>
    /// 节点文本编辑完成事件
    /// </summary>
    private void treeView_AfterLabelEdit(object sender, System.Windows.Forms.NodeLabelEditEventArgs e) {
        // Label is null when an edit ends unchanged or cancelled; null and empty labels are both
        // refused by setting CancelEdit.
        if (e.Label != null && e.Label != string.Empty) {
            if (e.Node.Tag.ToString() == StringTable.GetText(-399810382)) {
                // 赋值成功
                e.Node.Tag = StringTable.GetText(-399810404);
            }
        } else {
            // A new node still without text is removed, so that cancelling a new item leaves no
            // blank node behind.
            if (e.Node.Text == string.Empty &&
                e.Node.Tag.ToString() == StringTable.GetText(-399810422)) {
                // 新建又取消的节点删除掉
                e.Node.Remove();
            }
            // 取消操作
            e.CancelEdit = true;
        }
    }

    /// <summary>
    /// 节点文本编辑开始事件
    /// </summary>
    private void treeView_BeforeLabelEdit(object sender, System.Windows.Forms.NodeLabelEditEventArgs e) {
        // Blocks in-place editing of the root and any edit in read-only mode.
        if (this.ReadOnly || e.Node.Level == 0) {
            // 取消操作
            e.CancelEdit = true;
        }
    }

    /// <summary>
    /// 节点选择事件
    /// </summary>
    private void treeView_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e) {
        // 设置树形控件的按钮状态
        this.UpdateButtonStates();
    }

    /// <summary>
    /// 输入对话框
    /// </summary>
    /// <param name="text">默认文本的引用</param>
    public static bool EditNodeText(ref string text) {
        // Shows EntryDialog prefilled with text; text is changed and true returned only when the
        // dialog closes with OK, and the dialog is disposed on both paths.
        bool result = false;
        EntryDialog dialog = new EntryDialog();
        dialog.enteredText = text;
        if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
            text = dialog.enteredText;
            result = true;
        }
        dialog.Dispose();
        return result;
    }

    /// <summary>
    /// 处置托管和非托管资源
    /// </summary>
    protected override void Dispose(bool disposing) {
        // components holds the context menu, image list and tool tip created with this.components
        // in InitializeComponent.
        if (disposing && this.components != null) {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer setup. The sample nodes added here are cleared by LoadTree on load, and each
    /// toolbar button is wired to the same handler as its context menu item, so both paths run
    /// identical code.
    /// </summary>
    private void InitializeComponent() {
        this.components = new System.ComponentModel.Container();
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(TreePickerDialog));
        var treeNode1 = new System.Windows.Forms.TreeNode(StringTable.GetText(-399808515));
        var treeNode2 = new System.Windows.Forms.TreeNode(StringTable.GetText(-399808528));
        string treeNode3Text = StringTable.GetText(-399808569);
        System.Windows.Forms.TreeNode[] nodes = new System.Windows.Forms.TreeNode[]
        {
            treeNode1,
            treeNode2
        };
        var treeNode3 = new System.Windows.Forms.TreeNode(treeNode3Text, nodes);
        var treeNode4 = new System.Windows.Forms.TreeNode(StringTable.GetText(-399808550));
        var treeNode5 = new System.Windows.Forms.TreeNode(StringTable.GetText(-399808599));
        string treeNode6Text = StringTable.GetText(-399808580);
        System.Windows.Forms.TreeNode[] nodes2 = new System.Windows.Forms.TreeNode[]
        {
            treeNode4,
            treeNode5
        };
        var treeNode6 = new System.Windows.Forms.TreeNode(treeNode6Text, nodes2);
        this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.newMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.editMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.deleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.separator1 = new System.Windows.Forms.ToolStripSeparator();
        this.moveUpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.moveDownMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.separator2 = new System.Windows.Forms.ToolStripSeparator();
        this.expandMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.collapseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.separator3 = new System.Windows.Forms.ToolStripSeparator();
        this.expandAllMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.collapseAllMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.separator4 = new System.Windows.Forms.ToolStripSeparator();
        this.imageList = new System.Windows.Forms.ImageList(this.components);
        this.mainPanel = new System.Windows.Forms.Panel();
        this.treeView = new ClassicTreeView();
        this.buttonPanel = new GradientPanel();
        this.moveDownButton = new ImageButton2();
        this.moveUpButton = new ImageButton2();
        this.okButton = new GlowButton();
        this.spacerPanel = new SpacerPanel();
        this.cancelButton = new GlowButton();
        this.divider = new DividerControl();
        this.deleteButton = new ImageButton2();
        this.editButton = new ImageButton2();
        this.newButton = new ImageButton2();
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.sortMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.contextMenu.SuspendLayout();
        this.mainPanel.SuspendLayout();
        this.buttonPanel.SuspendLayout();
        this.SuspendLayout();
        var menuItems = this.contextMenu.Items;
        System.Windows.Forms.ToolStripItem[] items = new System.Windows.Forms.ToolStripItem[]
        {
            this.newMenuItem,
            this.editMenuItem,
            this.deleteMenuItem,
            this.separator1,
            this.moveUpMenuItem,
            this.moveDownMenuItem,
            this.separator2,
            this.expandMenuItem,
            this.collapseMenuItem,
            this.separator3,
            this.expandAllMenuItem,
            this.collapseAllMenuItem,
            this.separator4,
            this.sortMenuItem
        };
        menuItems.AddRange(items);
        this.contextMenu.Name = StringTable.GetText(-399805923);
        this.contextMenu.Size = new System.Drawing.Size(226, 270);
        this.contextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenu_Opening);
        this.newMenuItem.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetText(-399808589));
        this.newMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.newMenuItem.Name = StringTable.GetText(-399808619);
        this.newMenuItem.Size = new System.Drawing.Size(225, 22);
        this.newMenuItem.Text = StringTable.GetText(-399808671);
        this.newMenuItem.Click += new System.EventHandler(this.newMenuItem_Click);
        this.editMenuItem.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetText(-399808650));
        this.editMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.editMenuItem.Name = StringTable.GetText(-399808677);
        this.editMenuItem.Size = new System.Drawing.Size(225, 22);
        this.editMenuItem.Text = StringTable.GetText(-399808730);
        this.editMenuItem.Click += new System.EventHandler(this.editMenuItem_Click);
        this.deleteMenuItem.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetText(-399808714));
        this.deleteMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.deleteMenuItem.Name = StringTable.GetText(-399808747);
        this.deleteMenuItem.Size = new System.Drawing.Size(225, 22);
        this.deleteMenuItem.Text = StringTable.GetText(-399809310);
        this.deleteMenuItem.Click += new System.EventHandler(this.deleteMenuItem_Click);
        this.separator1.Name = StringTable.GetText(-399809331);
        this.separator1.Size = new System.Drawing.Size(222, 6);
        this.moveUpMenuItem.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetText(-399809320));
        this.moveUpMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.moveUpMenuItem.Name = StringTable.GetText(-399809373);
        this.moveUpMenuItem.Size = new System.Drawing.Size(225, 22);
        this.moveUpMenuItem.Text = StringTable.GetText(-399809396);
        this.moveUpMenuItem.Click += new System.EventHandler(this.moveUpMenuItem_Click);
        this.moveDownMenuItem.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetText(-399809405));
        this.moveDownMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.moveDownMenuItem.Name = StringTable.GetText(-399809436);
        this.moveDownMenuItem.Size = new System.Drawing.Size(225, 22);
        this.moveDownMenuItem.Text = StringTable.GetText(-399809421);
        this.moveDownMenuItem.Click += new System.EventHandler(this.moveDownMenuItem_Click);
        this.separator2.Name = StringTable.GetText(-399809469);
        this.separator2.Size = new System.Drawing.Size(222, 6);
        this.expandMenuItem.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetText(-399809490));
        this.expandMenuItem.Name = StringTable.GetText(-399809523);
        this.expandMenuItem.Size = new System.Drawing.Size(225, 22);
        this.expandMenuItem.Text = StringTable.GetText(-399809510);
        this.expandMenuItem.Click += new System.EventHandler(this.expandMenuItem_Click);
        this.collapseMenuItem.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetText(-399809028));
        this.collapseMenuItem.Name = StringTable.GetText(-399809059);
        this.collapseMenuItem.Size = new System.Drawing.Size(225, 22);
        this.collapseMenuItem.Text = StringTable.GetText(-399809116);
        this.collapseMenuItem.Click += new System.EventHandler(this.collapseMenuItem_Click);
        this.separator3.Name = StringTable.GetText(-399809143);
        this.separator3.Size = new System.Drawing.Size(222, 6);
        this.expandAllMenuItem.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetText(-399809132));
        this.expandAllMenuItem.Name = StringTable.GetText(-399809164);
        this.expandAllMenuItem.Size = new System.Drawing.Size(225, 22);
        this.expandAllMenuItem.Text = StringTable.GetText(-399809186);
        this.expandAllMenuItem.Click += new System.EventHandler(this.expandAllMenuItem_Click);
        this.collapseAllMenuItem.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetText(-399809246));
        this.collapseAllMenuItem.Name = StringTable.GetText(-399809252);
        this.collapseAllMenuItem.Size = new System.Drawing.Size(225, 22);
        this.collapseAllMenuItem.Text = StringTable.GetText(-399811872);
        this.collapseAllMenuItem.Click += new System.EventHandler(this.collapseAllMenuItem_Click);
        this.separator4.Name = StringTable.GetText(-399811897);
        this.separator4.Size = new System.Drawing.Size(222, 6);
        this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
        this.imageList.ImageSize = new System.Drawing.Size(16, 16);
        this.imageList.TransparentColor = System.Drawing.Color.Transparent;
        this.mainPanel.Controls.Add(this.treeView);
        this.mainPanel.Controls.Add(this.buttonPanel);
        this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.mainPanel.Location = new System.Drawing.Point(0, 0);
        this.mainPanel.Margin = new System.Windows.Forms.Padding(10);
        this.mainPanel.Name = StringTable.GetText(-399808179);
        this.mainPanel.Padding = new System.Windows.Forms.Padding(2);
        this.mainPanel.Size = new System.Drawing.Size(594, 422);
        this.mainPanel.TabIndex = 21;
        this.treeView.AllowDrop = true;
        this.treeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.treeView.ContextMenuStrip = this.contextMenu;
        this.treeView.Dock = System.Windows.Forms.DockStyle.Fill;
        this.treeView.FullRowSelect = true;
        this.treeView.ImageIndex = 0;
        this.treeView.ImageList = this.imageList;
        this.treeView.ItemHeight = 20;
        this.treeView.LabelEdit = true;
        this.treeView.LineColor = System.Drawing.Color.LightSteelBlue;
        this.treeView.Location = new System.Drawing.Point(2, 2);
        this.treeView.Name = StringTable.GetText(-399811922);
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
        System.Windows.Forms.TreeNodeCollection treeNodes = this.treeView.Nodes;
        System.Windows.Forms.TreeNode[] nodes3 = new System.Windows.Forms.TreeNode[]
        {
            treeNode3,
            treeNode6
        };
        treeNodes.AddRange(nodes3);
        this.treeView.SelectedImageIndex = 0;
        this.treeView.ShowLines = false;
        this.treeView.Size = new System.Drawing.Size(590, 388);
        this.treeView.TabIndex = 21;
        this.treeView.ClassicLines = true;
        this.treeView.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeView_BeforeLabelEdit);
        this.treeView.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeView_AfterLabelEdit);
        this.treeView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treeView_ItemDrag);
        this.treeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterSelect);
        this.treeView.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeView_DragDrop);
        this.treeView.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeView_DragEnter);
        this.buttonPanel.SetPanelMode(GradientPanel.PanelMode.Normal);
        this.buttonPanel.SetHoverEnabled(false);
        this.buttonPanel.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
        this.buttonPanel.GetPanelBorder().SetBottomColor(System.Drawing.Color.Gray);
        this.buttonPanel.GetPanelBorder().SetBottomVisible(false);
        this.buttonPanel.GetPanelBorder().SetBottomWidth(1);
        this.buttonPanel.GetPanelBorder().SetLeftColor(System.Drawing.Color.Gray);
        this.buttonPanel.GetPanelBorder().SetLeftVisible(false);
        this.buttonPanel.GetPanelBorder().SetLeftWidth(1);
        this.buttonPanel.GetPanelBorder().SetRightColor(System.Drawing.Color.Gray);
        this.buttonPanel.GetPanelBorder().SetRightVisible(false);
        this.buttonPanel.GetPanelBorder().SetRightWidth(1);
        this.buttonPanel.GetPanelBorder().SetTopColor(System.Drawing.Color.Gray);
        this.buttonPanel.GetPanelBorder().SetTopVisible(false);
        this.buttonPanel.GetPanelBorder().SetTopWidth(1);
        this.buttonPanel.SetSecondaryColor(System.Drawing.Color.Silver);
        this.buttonPanel.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.buttonPanel.Controls.Add(this.moveDownButton);
        this.buttonPanel.Controls.Add(this.moveUpButton);
        this.buttonPanel.Controls.Add(this.okButton);
        this.buttonPanel.Controls.Add(this.spacerPanel);
        this.buttonPanel.Controls.Add(this.cancelButton);
        this.buttonPanel.Controls.Add(this.divider);
        this.buttonPanel.Controls.Add(this.deleteButton);
        this.buttonPanel.Controls.Add(this.editButton);
        this.buttonPanel.Controls.Add(this.newButton);
        this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.buttonPanel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.buttonPanel.GetGradientBackground().SetColor1(System.Drawing.Color.Blue);
        this.buttonPanel.GetGradientBackground().SetColor2(System.Drawing.Color.White);
        this.buttonPanel.GetGradientBackground().SetEnabled(false);
        this.buttonPanel.GetGradientBackground().SetGradientMode(Ctrls.Properties.GradientBackground.Mode.Horizontal);
        this.buttonPanel.GetGradientBackground().SetMargin(new System.Drawing.Rectangle(-1, -1, 2, 2));
        this.buttonPanel.Location = new System.Drawing.Point(2, 390);
        this.buttonPanel.Name = StringTable.GetText(-399809854);
        this.buttonPanel.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
        this.buttonPanel.SetBottomFillImage((System.Drawing.Bitmap)null);
        this.buttonPanel.SetTopImageAlpha(0);
        this.buttonPanel.SetBottomLeftImage((System.Drawing.Bitmap)null);
        this.buttonPanel.SetBottomRightImage((System.Drawing.Bitmap)null);
        this.buttonPanel.SetLeftBottomImage((System.Drawing.Bitmap)null);
        this.buttonPanel.SetLeftFillImage((System.Drawing.Bitmap)null);
        this.buttonPanel.SetBottomImageAlpha(0);
        this.buttonPanel.SetLeftTopImage((System.Drawing.Bitmap)null);
        this.buttonPanel.SetRightBottomImage((System.Drawing.Bitmap)null);
        this.buttonPanel.SetRightFillImage((System.Drawing.Bitmap)null);
        this.buttonPanel.SetRightImageAlpha(0);
        this.buttonPanel.SetRightTopImage((System.Drawing.Bitmap)null);
        this.buttonPanel.SetTopFillImage((System.Drawing.Bitmap)null);
        this.buttonPanel.SetImageAlpha(0);
        this.buttonPanel.SetTopLeftImage((System.Drawing.Bitmap)null);
        this.buttonPanel.SetTopRightImage((System.Drawing.Bitmap)null);
        this.buttonPanel.SetFillColor(System.Drawing.Color.White);
        this.buttonPanel.SetShowOutline(false);
        this.buttonPanel.SetOutlineColor(System.Drawing.Color.White);
        this.buttonPanel.SetCornerRadius(1);
        this.buttonPanel.SetFillMode(GradientPanel.FillMode.None);
        this.buttonPanel.Size = new System.Drawing.Size(590, 30);
        this.buttonPanel.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.buttonPanel.TabIndex = 196;
        this.buttonPanel.SetPrimaryColor(System.Drawing.Color.White);
        this.moveDownButton.BackColor = System.Drawing.Color.Transparent;
        this.moveDownButton.SetBackgroundImage((System.Drawing.Bitmap)null);
        this.moveDownButton.SetChecked(false);
        this.moveDownButton.SetCheckedImage((System.Drawing.Bitmap)null);
        this.moveDownButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.moveDownButton.SetDisabledBrightness(-100);
        this.moveDownButton.Dock = System.Windows.Forms.DockStyle.Left;
        this.moveDownButton.SetDrawFocusRectangle(false);
        this.moveDownButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.moveDownButton.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399811905)));
        this.moveDownButton.SetNormalBrightness(-20);
        this.moveDownButton.SetHoverFade(false);
        this.moveDownButton.SetHoverFadeDuration(700);
        this.moveDownButton.SetNormalGrayscale(false);
        this.moveDownButton.SetNormalGrayscaleBrightness(-80);
        this.moveDownButton.SetNormalImageOffset(new System.Drawing.Point(1, 3));
        this.moveDownButton.SetNormalShadowBrightness(-150);
        this.moveDownButton.SetNormalShadowDepth(1);
        this.moveDownButton.SetNormalImageSize(new System.Drawing.Size(-1, -1));
        this.moveDownButton.Location = new System.Drawing.Point(113, 5);
        this.moveDownButton.Margin = new System.Windows.Forms.Padding(0);
        this.moveDownButton.Name = StringTable.GetText(-399811958);
        this.moveDownButton.SetHoverImage((System.Drawing.Bitmap)null);
        this.moveDownButton.SetHoverBrightness(0);
        this.moveDownButton.SetHoverGrayscale(false);
        this.moveDownButton.SetHoverGrayscaleBrightness(-80);
        this.moveDownButton.SetHoverImageOffset(new System.Drawing.Point(0, 2));
        this.moveDownButton.SetHoverShadowBrightness(-150);
        this.moveDownButton.SetHoverShadowDepth(1);
        this.moveDownButton.SetHoverImageSize(new System.Drawing.Size(-1, -1));
        this.moveDownButton.SetPressedImage((System.Drawing.Bitmap)null);
        this.moveDownButton.SetPressedBrightness(0);
        this.moveDownButton.SetPressedGrayscale(false);
        this.moveDownButton.SetPressedGrayscaleBrightness(-80);
        this.moveDownButton.SetPressedImageOffset(new System.Drawing.Point(1, 3));
        this.moveDownButton.SetPressedShadowBrightness(-150);
        this.moveDownButton.SetPressedShadowDepth(0);
        this.moveDownButton.SetPressedImageSize(new System.Drawing.Size(-1, -1));
        this.moveDownButton.SetOverlayImage((System.Drawing.Bitmap)null);
        this.moveDownButton.SetOverlayBlink(false);
        this.moveDownButton.SetOverlayBlinkInterval(700);
        this.moveDownButton.SetOverlayBounds(new System.Drawing.Rectangle(26, 3, 48, 48));
        this.moveDownButton.SetShowText(true);
        this.moveDownButton.Size = new System.Drawing.Size(20, 20);
        this.moveDownButton.SetStretchImage(false);
        this.moveDownButton.TabIndex = 206;
        this.moveDownButton.TabStop = false;
        this.moveDownButton.SetTextAlign(System.Drawing.ContentAlignment.MiddleLeft);
        this.moveDownButton.SetTextBlink(false);
        this.moveDownButton.SetTextBlinkInterval(700);
        this.moveDownButton.SetTextColor(System.Drawing.Color.Black);
        this.moveDownButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 8f, System.Drawing.FontStyle.Bold));
        this.moveDownButton.SetTextBounds(new System.Drawing.Rectangle(0, 0, 10, 10));
        this.moveDownButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.moveDownButton.SetTextShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
        this.moveDownButton.SetTextShadowOffset(1);
        this.moveDownButton.SetTextShadowEnabled(true);
        this.moveDownButton.SetBadgeColor(System.Drawing.Color.Red);
        this.moveDownButton.SetBadgeShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
        this.moveDownButton.SetBadgeShadowOffset(1);
        this.moveDownButton.SetTextTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        this.toolTip.SetToolTip(this.moveDownButton, StringTable.GetText(-399809421));
        this.moveDownButton.Click += new System.EventHandler(this.moveDownMenuItem_Click);
        this.moveUpButton.BackColor = System.Drawing.Color.Transparent;
        this.moveUpButton.SetBackgroundImage((System.Drawing.Bitmap)null);
        this.moveUpButton.SetChecked(false);
        this.moveUpButton.SetCheckedImage((System.Drawing.Bitmap)null);
        this.moveUpButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.moveUpButton.SetDisabledBrightness(-100);
        this.moveUpButton.Dock = System.Windows.Forms.DockStyle.Left;
        this.moveUpButton.SetDrawFocusRectangle(false);
        this.moveUpButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.moveUpButton.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399811941)));
        this.moveUpButton.SetNormalBrightness(-20);
        this.moveUpButton.SetHoverFade(false);
        this.moveUpButton.SetHoverFadeDuration(700);
        this.moveUpButton.SetNormalGrayscale(false);
        this.moveUpButton.SetNormalGrayscaleBrightness(-80);
        this.moveUpButton.SetNormalImageOffset(new System.Drawing.Point(1, 3));
        this.moveUpButton.SetNormalShadowBrightness(-150);
        this.moveUpButton.SetNormalShadowDepth(1);
        this.moveUpButton.SetNormalImageSize(new System.Drawing.Size(-1, -1));
        this.moveUpButton.Location = new System.Drawing.Point(93, 5);
        this.moveUpButton.Margin = new System.Windows.Forms.Padding(0);
        this.moveUpButton.Name = StringTable.GetText(-399811996);
        this.moveUpButton.SetHoverImage((System.Drawing.Bitmap)null);
        this.moveUpButton.SetHoverBrightness(0);
        this.moveUpButton.SetHoverGrayscale(false);
        this.moveUpButton.SetHoverGrayscaleBrightness(-80);
        this.moveUpButton.SetHoverImageOffset(new System.Drawing.Point(0, 2));
        this.moveUpButton.SetHoverShadowBrightness(-150);
        this.moveUpButton.SetHoverShadowDepth(1);
        this.moveUpButton.SetHoverImageSize(new System.Drawing.Size(-1, -1));
        this.moveUpButton.SetPressedImage((System.Drawing.Bitmap)null);
        this.moveUpButton.SetPressedBrightness(0);
        this.moveUpButton.SetPressedGrayscale(false);
        this.moveUpButton.SetPressedGrayscaleBrightness(-80);
        this.moveUpButton.SetPressedImageOffset(new System.Drawing.Point(1, 3));
        this.moveUpButton.SetPressedShadowBrightness(-150);
        this.moveUpButton.SetPressedShadowDepth(0);
        this.moveUpButton.SetPressedImageSize(new System.Drawing.Size(-1, -1));
        this.moveUpButton.SetOverlayImage((System.Drawing.Bitmap)null);
        this.moveUpButton.SetOverlayBlink(false);
        this.moveUpButton.SetOverlayBlinkInterval(700);
        this.moveUpButton.SetOverlayBounds(new System.Drawing.Rectangle(26, 3, 48, 48));
        this.moveUpButton.SetShowText(true);
        this.moveUpButton.Size = new System.Drawing.Size(20, 20);
        this.moveUpButton.SetStretchImage(false);
        this.moveUpButton.TabIndex = 207;
        this.moveUpButton.TabStop = false;
        this.moveUpButton.SetTextAlign(System.Drawing.ContentAlignment.MiddleLeft);
        this.moveUpButton.SetTextBlink(false);
        this.moveUpButton.SetTextBlinkInterval(700);
        this.moveUpButton.SetTextColor(System.Drawing.Color.Black);
        this.moveUpButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 8f, System.Drawing.FontStyle.Bold));
        this.moveUpButton.SetTextBounds(new System.Drawing.Rectangle(0, 0, 10, 10));
        this.moveUpButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.moveUpButton.SetTextShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
        this.moveUpButton.SetTextShadowOffset(1);
        this.moveUpButton.SetTextShadowEnabled(true);
        this.moveUpButton.SetBadgeColor(System.Drawing.Color.Red);
        this.moveUpButton.SetBadgeShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
        this.moveUpButton.SetBadgeShadowOffset(1);
        this.moveUpButton.SetTextTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        this.toolTip.SetToolTip(this.moveUpButton, StringTable.GetText(-399809396));
        this.moveUpButton.Click += new System.EventHandler(this.moveUpMenuItem_Click);
        this.okButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.okButton.SetToggleMode(GlowButton.ToggleMode.None);
        this.okButton.BackColor = System.Drawing.Color.Transparent;
        this.okButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        this.okButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        this.okButton.SetHoverBorderWidth(0);
        this.okButton.SetTextPadding(5);
        this.okButton.SetBorderColor(System.Drawing.Color.White);
        this.okButton.SetHoverBorderColor(System.Drawing.Color.Silver);
        this.okButton.SetBorderWidth(1);
        this.okButton.SetGradientBottomColor(System.Drawing.Color.Silver);
        this.okButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        this.okButton.SetAnimatePress(true);
        this.okButton.SetIsChecked(true);
        this.okButton.SetTooltipText(string.Empty);
        this.okButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.okButton.SetCornerRadius(8);
        this.okButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.okButton.SetGlowMode(ButtonState.Pressed);
        this.okButton.SetHoverImage((System.Drawing.Bitmap)null);
        this.okButton.Dock = System.Windows.Forms.DockStyle.Right;
        this.okButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.okButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
        this.okButton.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399809874)));
        this.okButton.SetImageOffsetX(2);
        this.okButton.SetPulsing(false);
        this.okButton.SetPulseInterval(700);
        this.okButton.Location = new System.Drawing.Point(398, 5);
        this.okButton.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
        this.okButton.Name = StringTable.GetText(-399809861);
        this.okButton.SetShadowMode(ImageLayout3.Horizontal);
        this.okButton.SetFocusState(ImageLayout2.GradientAndGlow);
        this.okButton.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
        this.okButton.Size = new System.Drawing.Size(86, 20);
        this.okButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.okButton.SetIconAlignment(ButtonBorderStyle.None);
        this.okButton.SetSecondaryText(string.Empty);
        this.okButton.SetTextColor(System.Drawing.Color.Black);
        this.okButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
        this.okButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        this.okButton.SetGlowRadius(0);
        this.okButton.TabIndex = 35;
        this.okButton.TabStop = false;
        this.okButton.Tag = StringTable.GetText(-399809906);
        this.okButton.Text = StringTable.GetText(-399804785);
        this.okButton.SetGlowSpacing(0);
        this.okButton.SetBlinking(false);
        this.okButton.SetBlinkInterval(700);
        this.okButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.okButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.okButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        this.okButton.SetTextShadowOffset(0);
        this.okButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
        this.okButton.SetGradientMidColor(System.Drawing.Color.LightGray);
        this.okButton.SetAnimateHover(true);
        this.okButton.SetAlternateTooltipText(string.Empty);
        this.okButton.SetPressedImage((System.Drawing.Bitmap)null);
        this.okButton.Click += new System.EventHandler(this.okButton_Click);
        this.spacerPanel.BackColor = System.Drawing.Color.Transparent;
        this.spacerPanel.Dock = System.Windows.Forms.DockStyle.Right;
        this.spacerPanel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.spacerPanel.Location = new System.Drawing.Point(484, 5);
        this.spacerPanel.Name = StringTable.GetText(-399809895);
        this.spacerPanel.Size = new System.Drawing.Size(10, 20);
        this.spacerPanel.TabIndex = 36;
        this.cancelButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.cancelButton.SetToggleMode(GlowButton.ToggleMode.None);
        this.cancelButton.BackColor = System.Drawing.Color.Transparent;
        this.cancelButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        this.cancelButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        this.cancelButton.SetHoverBorderWidth(0);
        this.cancelButton.SetTextPadding(5);
        this.cancelButton.SetBorderColor(System.Drawing.Color.White);
        this.cancelButton.SetHoverBorderColor(System.Drawing.Color.Silver);
        this.cancelButton.SetBorderWidth(1);
        this.cancelButton.SetGradientBottomColor(System.Drawing.Color.Silver);
        this.cancelButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        this.cancelButton.SetAnimatePress(true);
        this.cancelButton.SetIsChecked(true);
        this.cancelButton.SetTooltipText(string.Empty);
        this.cancelButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.cancelButton.SetCornerRadius(8);
        this.cancelButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.cancelButton.SetGlowMode(ButtonState.Pressed);
        this.cancelButton.SetHoverImage((System.Drawing.Bitmap)null);
        this.cancelButton.Dock = System.Windows.Forms.DockStyle.Right;
        this.cancelButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.cancelButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
        this.cancelButton.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399809944)));
        this.cancelButton.SetImageOffsetX(2);
        this.cancelButton.SetPulsing(false);
        this.cancelButton.SetPulseInterval(700);
        this.cancelButton.Location = new System.Drawing.Point(494, 5);
        this.cancelButton.Margin = new System.Windows.Forms.Padding(0);
        this.cancelButton.Name = StringTable.GetText(-399809935);
        this.cancelButton.SetShadowMode(ImageLayout3.Horizontal);
        this.cancelButton.SetFocusState(ImageLayout2.GradientAndGlow);
        this.cancelButton.Size = new System.Drawing.Size(86, 20);
        this.cancelButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.cancelButton.SetIconAlignment(ButtonBorderStyle.None);
        this.cancelButton.SetSecondaryText(string.Empty);
        this.cancelButton.SetTextColor(System.Drawing.Color.Black);
        this.cancelButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
        this.cancelButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        this.cancelButton.SetGlowRadius(0);
        this.cancelButton.TabIndex = 34;
        this.cancelButton.TabStop = false;
        this.cancelButton.Tag = StringTable.GetText(-399809906);
        this.cancelButton.Text = StringTable.GetText(-399809984);
        this.cancelButton.SetGlowSpacing(0);
        this.cancelButton.SetBlinking(false);
        this.cancelButton.SetBlinkInterval(700);
        this.cancelButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.cancelButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.cancelButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        this.cancelButton.SetTextShadowOffset(0);
        this.cancelButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
        this.cancelButton.SetGradientMidColor(System.Drawing.Color.LightGray);
        this.cancelButton.SetAnimateHover(true);
        this.cancelButton.SetAlternateTooltipText(string.Empty);
        this.cancelButton.SetPressedImage((System.Drawing.Bitmap)null);
        this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
        this.divider.SetAlignment(DividerControl.LineAlignment.Center);
        this.divider.BackColor = System.Drawing.Color.Transparent;
        this.divider.SetEndOffset(1);
        this.divider.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        this.divider.SetHighlightColor(System.Drawing.Color.FromArgb(50, 255, 255, 255));
        this.divider.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.divider.Dock = System.Windows.Forms.DockStyle.Left;
        this.divider.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.divider.SetLeftOffset(1);
        this.divider.Location = new System.Drawing.Point(85, 5);
        this.divider.Name = StringTable.GetText(-399811973);
        this.divider.SetOrientation(ImageLayout3.Vertical);
        this.divider.SetRightOffset(1);
        this.divider.Size = new System.Drawing.Size(8, 20);
        this.divider.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.divider.TabIndex = 205;
        this.divider.TabStop = false;
        this.divider.SetStartOffset(1);
        this.deleteButton.BackColor = System.Drawing.Color.Transparent;
        this.deleteButton.SetBackgroundImage((System.Drawing.Bitmap)null);
        this.deleteButton.SetChecked(false);
        this.deleteButton.SetCheckedImage((System.Drawing.Bitmap)null);
        this.deleteButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.deleteButton.SetDisabledBrightness(-100);
        this.deleteButton.Dock = System.Windows.Forms.DockStyle.Left;
        this.deleteButton.SetDrawFocusRectangle(false);
        this.deleteButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.deleteButton.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399812024)));
        this.deleteButton.SetNormalBrightness(-20);
        this.deleteButton.SetHoverFade(false);
        this.deleteButton.SetHoverFadeDuration(700);
        this.deleteButton.SetNormalGrayscale(false);
        this.deleteButton.SetNormalGrayscaleBrightness(-80);
        this.deleteButton.SetNormalImageOffset(new System.Drawing.Point(1, 3));
        this.deleteButton.SetNormalShadowBrightness(-150);
        this.deleteButton.SetNormalShadowDepth(1);
        this.deleteButton.SetNormalImageSize(new System.Drawing.Size(-1, -1));
        this.deleteButton.Location = new System.Drawing.Point(60, 5);
        this.deleteButton.Margin = new System.Windows.Forms.Padding(0);
        this.deleteButton.Name = StringTable.GetText(-399812015);
        this.deleteButton.SetHoverImage((System.Drawing.Bitmap)null);
        this.deleteButton.SetHoverBrightness(0);
        this.deleteButton.SetHoverGrayscale(false);
        this.deleteButton.SetHoverGrayscaleBrightness(-80);
        this.deleteButton.SetHoverImageOffset(new System.Drawing.Point(0, 2));
        this.deleteButton.SetHoverShadowBrightness(-150);
        this.deleteButton.SetHoverShadowDepth(1);
        this.deleteButton.SetHoverImageSize(new System.Drawing.Size(-1, -1));
        this.deleteButton.SetPressedImage((System.Drawing.Bitmap)null);
        this.deleteButton.SetPressedBrightness(0);
        this.deleteButton.SetPressedGrayscale(false);
        this.deleteButton.SetPressedGrayscaleBrightness(-80);
        this.deleteButton.SetPressedImageOffset(new System.Drawing.Point(1, 3));
        this.deleteButton.SetPressedShadowBrightness(-150);
        this.deleteButton.SetPressedShadowDepth(0);
        this.deleteButton.SetPressedImageSize(new System.Drawing.Size(-1, -1));
        this.deleteButton.SetOverlayImage((System.Drawing.Bitmap)null);
        this.deleteButton.SetOverlayBlink(false);
        this.deleteButton.SetOverlayBlinkInterval(700);
        this.deleteButton.SetOverlayBounds(new System.Drawing.Rectangle(26, 3, 48, 48));
        this.deleteButton.SetShowText(true);
        this.deleteButton.Size = new System.Drawing.Size(25, 20);
        this.deleteButton.SetStretchImage(false);
        this.deleteButton.TabIndex = 201;
        this.deleteButton.TabStop = false;
        this.deleteButton.SetTextAlign(System.Drawing.ContentAlignment.MiddleLeft);
        this.deleteButton.SetTextBlink(false);
        this.deleteButton.SetTextBlinkInterval(700);
        this.deleteButton.SetTextColor(System.Drawing.Color.Black);
        this.deleteButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 8f, System.Drawing.FontStyle.Bold));
        this.deleteButton.SetTextBounds(new System.Drawing.Rectangle(0, 0, 10, 10));
        this.deleteButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.deleteButton.SetTextShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
        this.deleteButton.SetTextShadowOffset(1);
        this.deleteButton.SetTextShadowEnabled(true);
        this.deleteButton.SetBadgeColor(System.Drawing.Color.Red);
        this.deleteButton.SetBadgeShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
        this.deleteButton.SetBadgeShadowOffset(1);
        this.deleteButton.SetTextTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        this.toolTip.SetToolTip(this.deleteButton, StringTable.GetText(-399812064));
        this.deleteButton.Click += new System.EventHandler(this.deleteMenuItem_Click);
        this.editButton.BackColor = System.Drawing.Color.Transparent;
        this.editButton.SetBackgroundImage((System.Drawing.Bitmap)null);
        this.editButton.SetChecked(false);
        this.editButton.SetCheckedImage((System.Drawing.Bitmap)null);
        this.editButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.editButton.SetDisabledBrightness(-100);
        this.editButton.Dock = System.Windows.Forms.DockStyle.Left;
        this.editButton.SetDrawFocusRectangle(false);
        this.editButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.editButton.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399812048)));
        this.editButton.SetNormalBrightness(-20);
        this.editButton.SetHoverFade(false);
        this.editButton.SetHoverFadeDuration(700);
        this.editButton.SetNormalGrayscale(false);
        this.editButton.SetNormalGrayscaleBrightness(-80);
        this.editButton.SetNormalImageOffset(new System.Drawing.Point(1, 3));
        this.editButton.SetNormalShadowBrightness(-150);
        this.editButton.SetNormalShadowDepth(1);
        this.editButton.SetNormalImageSize(new System.Drawing.Size(-1, -1));
        this.editButton.Location = new System.Drawing.Point(35, 5);
        this.editButton.Margin = new System.Windows.Forms.Padding(0);
        this.editButton.Name = StringTable.GetText(-399812065);
        this.editButton.SetHoverImage((System.Drawing.Bitmap)null);
        this.editButton.SetHoverBrightness(0);
        this.editButton.SetHoverGrayscale(false);
        this.editButton.SetHoverGrayscaleBrightness(-80);
        this.editButton.SetHoverImageOffset(new System.Drawing.Point(0, 2));
        this.editButton.SetHoverShadowBrightness(-150);
        this.editButton.SetHoverShadowDepth(1);
        this.editButton.SetHoverImageSize(new System.Drawing.Size(-1, -1));
        this.editButton.SetPressedImage((System.Drawing.Bitmap)null);
        this.editButton.SetPressedBrightness(0);
        this.editButton.SetPressedGrayscale(false);
        this.editButton.SetPressedGrayscaleBrightness(-80);
        this.editButton.SetPressedImageOffset(new System.Drawing.Point(1, 3));
        this.editButton.SetPressedShadowBrightness(-150);
        this.editButton.SetPressedShadowDepth(0);
        this.editButton.SetPressedImageSize(new System.Drawing.Size(-1, -1));
        this.editButton.SetOverlayImage((System.Drawing.Bitmap)null);
        this.editButton.SetOverlayBlink(false);
        this.editButton.SetOverlayBlinkInterval(700);
        this.editButton.SetOverlayBounds(new System.Drawing.Rectangle(26, 3, 48, 48));
        this.editButton.SetShowText(true);
        this.editButton.Size = new System.Drawing.Size(25, 20);
        this.editButton.SetStretchImage(false);
        this.editButton.TabIndex = 202;
        this.editButton.TabStop = false;
        this.editButton.SetTextAlign(System.Drawing.ContentAlignment.MiddleLeft);
        this.editButton.SetTextBlink(false);
        this.editButton.SetTextBlinkInterval(700);
        this.editButton.SetTextColor(System.Drawing.Color.Black);
        this.editButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 8f, System.Drawing.FontStyle.Bold));
        this.editButton.SetTextBounds(new System.Drawing.Rectangle(0, 0, 10, 10));
        this.editButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.editButton.SetTextShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
        this.editButton.SetTextShadowOffset(1);
        this.editButton.SetTextShadowEnabled(true);
        this.editButton.SetBadgeColor(System.Drawing.Color.Red);
        this.editButton.SetBadgeShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
        this.editButton.SetBadgeShadowOffset(1);
        this.editButton.SetTextTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        this.toolTip.SetToolTip(this.editButton, StringTable.GetText(-399811604));
        this.editButton.Click += new System.EventHandler(this.editMenuItem_Click);
        this.newButton.BackColor = System.Drawing.Color.Transparent;
        this.newButton.SetBackgroundImage((System.Drawing.Bitmap)null);
        this.newButton.SetChecked(false);
        this.newButton.SetCheckedImage((System.Drawing.Bitmap)null);
        this.newButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.newButton.SetDisabledBrightness(-100);
        this.newButton.Dock = System.Windows.Forms.DockStyle.Left;
        this.newButton.SetDrawFocusRectangle(false);
        this.newButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.newButton.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399811587)));
        this.newButton.SetNormalBrightness(-20);
        this.newButton.SetHoverFade(false);
        this.newButton.SetHoverFadeDuration(700);
        this.newButton.SetNormalGrayscale(false);
        this.newButton.SetNormalGrayscaleBrightness(-80);
        this.newButton.SetNormalImageOffset(new System.Drawing.Point(1, 3));
        this.newButton.SetNormalShadowBrightness(-150);
        this.newButton.SetNormalShadowDepth(1);
        this.newButton.SetNormalImageSize(new System.Drawing.Size(-1, -1));
        this.newButton.Location = new System.Drawing.Point(10, 5);
        this.newButton.Margin = new System.Windows.Forms.Padding(0);
        this.newButton.Name = StringTable.GetText(-399811639);
        this.newButton.SetHoverImage((System.Drawing.Bitmap)null);
        this.newButton.SetHoverBrightness(0);
        this.newButton.SetHoverGrayscale(false);
        this.newButton.SetHoverGrayscaleBrightness(-80);
        this.newButton.SetHoverImageOffset(new System.Drawing.Point(0, 2));
        this.newButton.SetHoverShadowBrightness(-150);
        this.newButton.SetHoverShadowDepth(1);
        this.newButton.SetHoverImageSize(new System.Drawing.Size(-1, -1));
        this.newButton.SetPressedImage((System.Drawing.Bitmap)null);
        this.newButton.SetPressedBrightness(0);
        this.newButton.SetPressedGrayscale(false);
        this.newButton.SetPressedGrayscaleBrightness(-80);
        this.newButton.SetPressedImageOffset(new System.Drawing.Point(1, 3));
        this.newButton.SetPressedShadowBrightness(-150);
        this.newButton.SetPressedShadowDepth(0);
        this.newButton.SetPressedImageSize(new System.Drawing.Size(-1, -1));
        this.newButton.SetOverlayImage((System.Drawing.Bitmap)null);
        this.newButton.SetOverlayBlink(false);
        this.newButton.SetOverlayBlinkInterval(700);
        this.newButton.SetOverlayBounds(new System.Drawing.Rectangle(26, 3, 48, 48));
        this.newButton.SetShowText(true);
        this.newButton.Size = new System.Drawing.Size(25, 20);
        this.newButton.SetStretchImage(false);
        this.newButton.TabIndex = 203;
        this.newButton.TabStop = false;
        this.newButton.SetTextAlign(System.Drawing.ContentAlignment.MiddleLeft);
        this.newButton.SetTextBlink(false);
        this.newButton.SetTextBlinkInterval(700);
        this.newButton.SetTextColor(System.Drawing.Color.Black);
        this.newButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 8f, System.Drawing.FontStyle.Bold));
        this.newButton.SetTextBounds(new System.Drawing.Rectangle(0, 0, 10, 10));
        this.newButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.newButton.SetTextShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
        this.newButton.SetTextShadowOffset(1);
        this.newButton.SetTextShadowEnabled(true);
        this.newButton.SetBadgeColor(System.Drawing.Color.Red);
        this.newButton.SetBadgeShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
        this.newButton.SetBadgeShadowOffset(1);
        this.newButton.SetTextTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        this.toolTip.SetToolTip(this.newButton, StringTable.GetText(-399811617));
        this.newButton.Click += new System.EventHandler(this.newMenuItem_Click);
        this.sortMenuItem.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetText(-399811667));
        this.sortMenuItem.Name = StringTable.GetText(-399805575);
        this.sortMenuItem.Size = new System.Drawing.Size(225, 22);
        this.sortMenuItem.Text = StringTable.GetText(-399811662);
        this.sortMenuItem.Click += new System.EventHandler(this.sortMenuItem_Click);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.ClientSize = new System.Drawing.Size(594, 422);
        base.Controls.Add(this.mainPanel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetText(-399811729);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetText(-399811727);
        base.Activated += new System.EventHandler(this.TreePickerDialog_Activated);
        base.Load += new System.EventHandler(this.TreePickerDialog_Load);
        this.contextMenu.ResumeLayout(false);
        this.mainPanel.ResumeLayout(false);
        this.buttonPanel.ResumeLayout(false);
        base.ResumeLayout(false);
    }
}
