/*
 * Builds and maintains a Windows Forms tree of top-level grouping nodes whose children are loaded
 * from an SQLite database. Each grouping has its own loader: hierarchical categories are rebuilt
 * from ordered rows with depth and position, while flat lists are matched by id, renamed or added,
 * and then purged of ids the query no longer returns. Node Name holds the record id as text and
 * Tag holds a grouping text, and every lookup, purge and selection depends on that pairing.
 * REFRESHCATEGORIES must run first, because it fills the image list keys and adds the root nodes
 * that later loaders find by tag. Selecting an item node raises CatSelect with its id.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class ItemTreePanel : UserControl
{
	public SQLiteConnection cn = new SQLiteConnection();

	public int selectedcat_ID = -1;

	public int selectedcat_Type = -1;

	/// <summary>
	/// Ids returned by the latest REFRESHCAT query. That query's purge step uses them to drop stale
	/// children. The list is cleared at the start of every REFRESHCAT call, even when no query
	/// runs.
	/// </summary>
	private List<int> cats_a = new List<int>();

	private bool syncro = false;

	private bool enabled = true;

	private IContainer components;

	private ToolTip ToolTip1;

	private ClassicTreeView CATTREEVIEW;

	private ImageList imageList1;

	private Button BUT7;

	private ListBox LOG;

	private Button UPDATER;

	private Label LBL3;

	private ContextMenuStrip CATTREEVIEWCONTEXTMENU;

	private ToolStripMenuItem EXPANDCATCONT;

	private ToolStripMenuItem COLLAPSECATCONT;

	private ToolStripSeparator toolStripMenuItem5;

	private ToolStripMenuItem EXPANDALL;

	private ToolStripMenuItem COLLAPSEALL;

	private ToolStripSeparator toolStripMenuItem3;

	private ToolStripMenuItem REFRESH;

	private ToolStripSeparator toolStripMenuItem4;

	private ToolStripMenuItem RENAMESUBCATEGORY;

	public bool Syncro
	{
		get
		{
			return this.syncro;
		}
		set
		{
			this.syncro = value;
		}
	}

	/// <summary>
	/// Hides Control.Enabled so the requested state is kept in a field. REFRESHCATEGORIES disables
	/// the base control while it rebuilds, then restores it from this field, so a caller's disable
	/// survives a refresh.
	/// </summary>
	public new bool Enabled
	{
		get
		{
			return this.enabled;
		}
		set
		{
			this.enabled = value;
			base.Enabled = value;
		}
	}

	/// <summary>
	/// Raised by OnCatSelect when the user selects a node tagged with the item tag and an integer
	/// name.
	/// </summary>
	public event ItemTreePanel.ItemSelectedHandler CatSelect;

	// The members below carry the names MainForm2 calls them by.
	public void SetEnabled(bool value) { this.Enabled = value; }
	public void SetSyncro(bool value) { this.Syncro = value; }
	public void AddCatSelectHandler(ItemTreePanel.ItemSelectedHandler handler) { this.CatSelect += handler; }

	/// <summary>
	/// Double buffering and full user painting are turned on so the docked tree and labels redraw
	/// without flicker when resized.
	/// </summary>
	public ItemTreePanel()
	{
		InitializeComponent();
		SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
		SetStyle(ControlStyles.DoubleBuffer, true);
		SetStyle(ControlStyles.AllPaintingInWmPaint, true);
		SetStyle(ControlStyles.UserPaint, true);
		SetStyle(ControlStyles.ResizeRedraw, true);
	}

	protected override void OnLoad(EventArgs e)
	{
		base.OnLoad(e);
	}

	protected override void OnResize(EventArgs e)
	{
		base.OnResize(e);
	}

	private void ARRANGECOMPS()
	{
	}

	/// <summary>
	/// Shapes the context menu for the selected node. Collapse and its separator show only when a
	/// node is selected and expanded. Rename and its separator show only for nodes carrying the
	/// item tag.
	/// </summary>
	private void CATTREEVIEWCONTEXTMENU_Opening(object sender, CancelEventArgs e)
	{
		if (this.CATTREEVIEW.SelectedNode == null)
		{
			this.toolStripMenuItem5.Visible = false;
			this.COLLAPSECATCONT.Visible = false;
			return;
		}
		if (this.CATTREEVIEW.SelectedNode.IsExpanded)
		{
			this.toolStripMenuItem5.Visible = true;
			this.COLLAPSECATCONT.Visible = true;
		}
		else
		{
			this.toolStripMenuItem5.Visible = false;
			this.COLLAPSECATCONT.Visible = false;
		}
		if (this.CATTREEVIEW.SelectedNode.Tag.ToString() == StringTable.GetText(-399885603))
		{
			this.toolStripMenuItem4.Visible = true;
			this.RENAMESUBCATEGORY.Visible = true;
			return;
		}
		this.toolStripMenuItem4.Visible = false;
		this.RENAMESUBCATEGORY.Visible = false;
	}

	private void TreeMenuExpand_Click(object sender, EventArgs e)
	{
		this.CATTREEVIEW.SelectedNode.ExpandAll();
	}

	private void TreeMenuCollapse_Click(object sender, EventArgs e)
	{
		this.CATTREEVIEW.SelectedNode.Collapse();
	}

	private void Expand_TreeView(object sender, EventArgs e)
	{
		this.CATTREEVIEW.ExpandAll();
	}

	/// <summary>
	/// Calls Collapse on each top-level node only. Deeper nodes are not visited directly.
	/// </summary>
	private void Collapse_TreeView(object sender, EventArgs e)
	{
		for (int i = 0; i <= this.CATTREEVIEW.Nodes.Count - 1; i++)
		{
			this.CATTREEVIEW.Nodes[i].Collapse();
		}
	}

	private void REFRESH_Click(object sender, EventArgs e)
	{
		this.REFRESHCATEGORIES();
	}

	/// <summary>
	/// Renames an item node. When LicenseCheck.CanRun is true but the feature gate reports the
	/// feature unavailable, the limits and primary panel are shown and nothing is renamed.
	/// Otherwise the node's Name is parsed as its id, and a non-integer name leaves -1, which stops
	/// the rename.
	/// </summary>
	private void RenameCategory_Click(object sender, EventArgs e)
	{
		if (LicenseCheck.CanRun() && !FeatureGate.IsFeatureAvailable())
		{
			FeatureGate.ShowLimits();
			DialogLauncher.ShowPrimaryPanel();
			return;
		}
		if (this.CATTREEVIEW.SelectedNode != null && this.CATTREEVIEW.SelectedNode.Tag != null && this.CATTREEVIEW.SelectedNode.Tag.ToString() == StringTable.GetText(-399885603))
		{
			int num = -1;
			if (StringHelper.IsInteger(this.CATTREEVIEW.SelectedNode.Name))
			{
				num = Convert.ToInt32(this.CATTREEVIEW.SelectedNode.Name);
			}
			if (num != -1)
			{
				TextEntryForm textEntryForm = new TextEntryForm();
				// The dialog is prefilled with the shared default caption, not with the node's
				// current text.
				textEntryForm.pcs_nome = ReportMailer.LookupTables.DefaultCaptionHolder.DefaultCaption;
				if (textEntryForm.ShowDialog() == DialogResult.OK)
				{
					// After the row is updated, the whole tree is re-synced, so every visible copy
					// of this item picks up the new text.
					ReportMailer.LookupTables.DefaultCaptionHolder.UpdateCategory(num, textEntryForm.pcs_nome, textEntryForm.MaxCount, textEntryForm.ShowAll);
					this.SYNCROCATEGORYFROMEVENT();
				}
				textEntryForm.Dispose();
			}
		}
	}

	/// <summary>
	/// Maps a root node's tag text to a NodeGrouping by comparing it with each grouping's tag
	/// string in turn. A null or unmatched tag gives Undefined, which makes REFRESHCAT add no
	/// grouping filter.
	/// </summary>
	private ItemTreePanel.NodeGrouping GetIMAGEINDEX(string nodetype)
	{
		ItemTreePanel.NodeGrouping result = ItemTreePanel.NodeGrouping.Undefined;
		string text = nodetype;
		if (text != null)
		{
			if (text == StringTable.GetText(-399885610))
			{
				result = ItemTreePanel.NodeGrouping.Categories;
			}
			else if (text == StringTable.GetText(-399810351))
			{
				result = ItemTreePanel.NodeGrouping.EquipmentCategories;
			}
			else if (text == StringTable.GetText(-399885657))
			{
				result = ItemTreePanel.NodeGrouping.Users;
			}
			else if (text == StringTable.GetText(-399885640))
			{
				result = ItemTreePanel.NodeGrouping.Owners;
			}
			else if (text == StringTable.GetText(-399885684))
			{
				result = ItemTreePanel.NodeGrouping.Suppliers;
			}
			else if (text == StringTable.GetText(-399885667))
			{
				result = ItemTreePanel.NodeGrouping.Guarantees;
			}
			else if (text == StringTable.GetText(-399885723))
			{
				result = ItemTreePanel.NodeGrouping.Maintenances;
			}
			else if (text == StringTable.GetText(-399885745))
			{
				result = ItemTreePanel.NodeGrouping.Insurances;
			}
			else if (text == StringTable.GetText(-399885737))
			{
				result = ItemTreePanel.NodeGrouping.Rents;
			}
			else if (text == StringTable.GetText(-399885792))
			{
				result = ItemTreePanel.NodeGrouping.General;
			}
		}
		return result;
	}

	/// <summary>
	/// Public wrappers so an outside caller can batch several sync calls under one tree repaint.
	/// </summary>
	public void BeginUpdate()
	{
		this.CATTREEVIEW.BeginUpdate();
	}

	public void EndUpdate()
	{
		this.CATTREEVIEW.EndUpdate();
	}

	/// <summary>
	/// Adds a new item child under NODE. The node's Name is the id as text, which later code parses
	/// back with Convert.ToInt32. Its Tag and image key are both the item tag, and its text is
	/// joined from the four row values.
	/// </summary>
	private void SETCATEGORY(TreeNode NODE, int catid, string catname, string cattype, string catfolderpath, string img)
	{
		string catrefimg = string.Empty;
		string cattag = StringTable.GetText(-399885603);
		int num = this.imageList1.Images.IndexOfKey(cattag);
		catrefimg = ReportMailer.JoinAddressParts(catname, cattype, catfolderpath, img);
		this.SETNODE(NODE.Nodes, catid.ToString(), catrefimg, cattag, num);
	}

	/// <summary>
	/// Replaces an existing node's text. The first string parameter does not receive an id: callers
	/// pass name, type, folder path and image in the same order SETCATEGORY uses, so new and
	/// existing nodes get identical text.
	/// </summary>
	private void SETCATNEW(TreeNode NODE, string catid, string catname, string cattype, string img)
	{
		NODE.Text = ReportMailer.JoinAddressParts(catid, catname, cattype, img);
	}

	/// <summary>
	/// Loads the item children of one group node. The query runs when syn is false, when the
	/// grouping is General, or when NODE sits below the top level and its parent is expanded. For
	/// example, a Users group node whose root is collapsed is skipped when syn is true.
	/// </summary>
	private void REFRESHCAT(TreeNode NODE, ItemTreePanel.NodeGrouping cattype, int catid, bool syn)
	{
		bool flag = !syn;
		if (cattype == ItemTreePanel.NodeGrouping.General)
		{
			flag = true;
		}
		if (!flag && NODE.Level > 0 && NODE.Parent.IsExpanded)
		{
			flag = true;
		}
		this.cats_a.Clear();
		if (!this.DesignMode && DatabaseHelper.ConnectionHolder.IsConnected())
		{
			if (flag)
			{
				SQLiteCommand sqliteCommand = new SQLiteCommand();
				sqliteCommand.Connection = DatabaseHelper.ConnectionHolder.Connection;
				// The query is built by concatenation: a base text plus AppConfig.PendingId; then,
				// for groupings other than Undefined and General, a grouping-specific part and the
				// parent's id; and last the text from SettingsReader.ReadSettingText.
				sqliteCommand.CommandText = StringTable.GetText(-399885766) + AppConfig.PendingId.ToString();
				if (cattype != ItemTreePanel.NodeGrouping.Undefined && cattype != ItemTreePanel.NodeGrouping.General)
				{
					sqliteCommand.CommandText += StringTable.GetText(-399780281);
					switch (cattype)
					{
					case ItemTreePanel.NodeGrouping.Categories:
						sqliteCommand.CommandText += StringTable.GetText(-399885421);
						break;
					case ItemTreePanel.NodeGrouping.EquipmentCategories:
						sqliteCommand.CommandText += StringTable.GetText(-399885452);
						break;
					case ItemTreePanel.NodeGrouping.Users:
						// For Users and Owners, the integer value of the ownership kind is spliced
						// between two fragments, so one query shape serves both groupings.
						sqliteCommand.CommandText = string.Concat(new object[]
						{
							sqliteCommand.CommandText,
							StringTable.GetText(-399885479),
							Convert.ToInt32(CodeTables.OwnershipKinds.OwnershipKind.User),
							StringTable.GetText(-399885506)
						});
						break;
					case ItemTreePanel.NodeGrouping.Owners:
						sqliteCommand.CommandText = string.Concat(new object[]
						{
							sqliteCommand.CommandText,
							StringTable.GetText(-399885479),
							Convert.ToInt32(CodeTables.OwnershipKinds.OwnershipKind.Owner),
							StringTable.GetText(-399885506)
						});
						break;
					case ItemTreePanel.NodeGrouping.Suppliers:
						sqliteCommand.CommandText += StringTable.GetText(-399885544);
						break;
					case ItemTreePanel.NodeGrouping.Guarantees:
						sqliteCommand.CommandText += StringTable.GetText(-399886083);
						break;
					case ItemTreePanel.NodeGrouping.Maintenances:
						sqliteCommand.CommandText += StringTable.GetText(-399886119);
						break;
					case ItemTreePanel.NodeGrouping.Insurances:
						sqliteCommand.CommandText += StringTable.GetText(-399886153);
						break;
					case ItemTreePanel.NodeGrouping.Rents:
						sqliteCommand.CommandText += StringTable.GetText(-399886189);
						break;
					}
					// catid is the id parsed from the group node's Name, so the rows are limited
					// to that group. General passes -1, and this branch is skipped for it.
					sqliteCommand.CommandText = sqliteCommand.CommandText + StringTable.GetText(-399813939) + catid.ToString();
				}
				sqliteCommand.CommandText = sqliteCommand.CommandText + StringTable.GetText(-399833243) + SettingsReader.ReadSettingText();
				SQLiteDataReader sqliteDataReader = sqliteCommand.ExecuteReader();
				if (sqliteDataReader.HasRows)
				{
					while (sqliteDataReader.Read())
					{
						int num = -1;
						// Each column is read only when it is not DBNull. Otherwise the default
						// stays: -1 for the id, empty for the texts.
						if (sqliteDataReader[StringTable.GetText(-399807019)] != DBNull.Value)
						{
							num = Convert.ToInt32(sqliteDataReader[StringTable.GetText(-399807019)]);
						}
						string text = string.Empty;
						if (sqliteDataReader[StringTable.GetText(-399806817)] != DBNull.Value)
						{
							text = sqliteDataReader[StringTable.GetText(-399806817)].ToString();
						}
						string text2 = string.Empty;
						if (sqliteDataReader[StringTable.GetText(-399814215)] != DBNull.Value)
						{
							text2 = sqliteDataReader[StringTable.GetText(-399814215)].ToString();
						}
						string text3 = string.Empty;
						if (sqliteDataReader[StringTable.GetText(-399877178)] != DBNull.Value)
						{
							text3 = sqliteDataReader[StringTable.GetText(-399877178)].ToString();
						}
						string text4 = string.Empty;
						if (sqliteDataReader[StringTable.GetText(-399877158)] != DBNull.Value)
						{
							text4 = sqliteDataReader[StringTable.GetText(-399877158)].ToString();
						}
						this.cats_a.Add(num);
						// Looks for an existing child of NODE with this id and the item tag. A
						// match has its text replaced; otherwise a new child is added, so repeated
						// loads do not duplicate nodes.
						TreeNode treeNode = TreeHelpers.FindNodeByNameAndTag(NODE, num.ToString(), StringTable.GetText(-399885603), false);
						if (treeNode == null)
						{
							this.SETCATEGORY(NODE, num, text, text2, text3, text4);
						}
						else
						{
							this.SETCATNEW(treeNode, text, text2, text3, text4);
						}
					}
				}
				sqliteDataReader.Close();
				sqliteCommand.Dispose();
				if (NODE != null)
				{
					// The children are copied first, so removing a node does not change the
					// collection that is being walked.
					foreach (TreeNode childNode in new ArrayList(NODE.Nodes))
					{
						// Any item child whose id did not come back in this query is removed.
						// Nodes with other tags are kept.
						if (childNode != null && childNode.Tag != null && childNode.Tag.ToString() == StringTable.GetText(-399885603) && this.cats_a.IndexOf(Convert.ToInt32(childNode.Name)) == -1)
						{
							childNode.Remove();
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Refreshes the item lists under NODE. The grouping comes from the tag of NODE's root, so
	/// every branch of one root is treated alike. defaultsubonly only controls whether this call
	/// wraps itself in BeginUpdate and EndUpdate, and syncrosub is passed on as REFRESHCAT's syn
	/// flag.
	/// </summary>
	private void SYNCROCATEGORIES(TreeNode NODE, bool defaultsubonly, bool syncrosub)
	{
		string cattype = string.Empty;
		ItemTreePanel.NodeGrouping category_Type = ItemTreePanel.NodeGrouping.Undefined;
		if (NODE != null)
		{
			if (defaultsubonly)
			{
				this.CATTREEVIEW.BeginUpdate();
			}
			TreeNode treeNode = TreeHelpers.GetRootNode(NODE);
			if (treeNode.Tag != null)
			{
				cattype = treeNode.Tag.ToString();
				category_Type = this.GetIMAGEINDEX(cattype);
				// Under the General root, the items hang directly from the root, so the root
				// itself is refreshed with id -1.
				if (treeNode.Tag.ToString() == StringTable.GetText(-399885792))
				{
					this.REFRESHCAT(treeNode, category_Type, -1, syncrosub);
				}
				else
				{
					for (int i = 0; i <= NODE.Nodes.Count - 1; i++)
					{
						// Every child that is not an item node and has an integer Name is a
						// category node named by its id. Each one gets its own filtered query.
						if (NODE.Nodes[i].Tag != null && NODE.Nodes[i].Tag.ToString() != StringTable.GetText(-399885603))
						{
							int num = -1;
							if (StringHelper.IsInteger(NODE.Nodes[i].Name))
							{
								num = Convert.ToInt32(NODE.Nodes[i].Name);
							}
							if (num != -1)
							{
								this.REFRESHCAT(NODE.Nodes[i], category_Type, num, syncrosub);
							}
						}
					}
				}
			}
			if (defaultsubonly)
			{
				this.CATTREEVIEW.EndUpdate();
			}
		}
	}

	/// <summary>
	/// Walks every descendant depth-first and runs SYNCROCATEGORIES on each, so nested category
	/// nodes at any level have their item children refreshed.
	/// </summary>
	private void FORCESYNCROCATEGORIES(TreeNode NODE)
	{
		if (NODE != null)
		{
			foreach (TreeNode treeNode in NODE.Nodes)
			{
				this.SYNCROCATEGORIES(treeNode, false, true);
				if (treeNode.Nodes != null)
				{
					this.FORCESYNCROCATEGORIES(treeNode);
				}
			}
		}
	}

	/// <summary>
	/// Re-syncs the whole tree with syn true. Only group nodes whose parent is expanded are
	/// queried, so collapsed branches cost no queries. Non-General roots are also walked
	/// recursively, because their categories can nest.
	/// </summary>
	public void SYNCROCATEGORYFROMEVENT()
	{
		this.LOG.Items.Clear();
		this.CATTREEVIEW.BeginUpdate();
		for (int i = 0; i <= this.CATTREEVIEW.Nodes.Count - 1; i++)
		{
			this.SYNCROCATEGORIES(this.CATTREEVIEW.Nodes[i], false, true);
			if (this.CATTREEVIEW.Nodes[i].Tag.ToString() != StringTable.GetText(-399885792))
			{
				this.FORCESYNCROCATEGORIES(this.CATTREEVIEW.Nodes[i]);
			}
		}
		this.CATTREEVIEW.EndUpdate();
	}

	/// <summary>
	/// Recursively finds every item node with this id anywhere below NODE and rewrites its text.
	/// The same id can appear under several groups, so the walk does not stop at the first match.
	/// </summary>
	private void REFRESHCATEGORIES(TreeNode NODE, int catid, string catname, string cattype, string catfolderpath, string img)
	{
		foreach (TreeNode treeNode in NODE.Nodes)
		{
			if (treeNode.Name == catid.ToString() && treeNode.Tag.ToString() == StringTable.GetText(-399885603))
			{
				this.SETCATNEW(treeNode, catname, cattype, catfolderpath, img);
			}
			if (treeNode.Nodes != null)
			{
				this.REFRESHCATEGORIES(treeNode, catid, catname, cattype, catfolderpath, img);
			}
		}
	}

	public void SYNCROCATEGORY(int catid)
	{
		this.SYNCROCATEGORY(catid, true);
	}

	/// <summary>
	/// Reads one row for catid through TableSession and pushes its text into every matching node.
	/// Passing modify false lets a caller already inside BeginUpdate avoid nesting its own update
	/// block.
	/// </summary>
	public void SYNCROCATEGORY(int catid, bool modify)
	{
		if (modify)
		{
			this.CATTREEVIEW.BeginUpdate();
		}
		DatabaseHelper.TableSession databaseDataGetter = new DatabaseHelper.TableSession();
		databaseDataGetter.Statements.Parts.Add(StringTable.GetText(-399886224));
		databaseDataGetter.Statements.Parts.Add(StringTable.GetText(-399874561));
		databaseDataGetter.Statements.Parts.Add(StringTable.GetText(-399874789) + catid.ToString());
		databaseDataGetter.Execute();
		string catname = databaseDataGetter.GETDATABASEVALUE(StringTable.GetText(-399806817)).ToString();
		string cattype = databaseDataGetter.GETDATABASEVALUE(StringTable.GetText(-399814215)).ToString();
		string catfolderpath = databaseDataGetter.GETDATABASEVALUE(StringTable.GetText(-399877178)).ToString();
		string img = databaseDataGetter.GETDATABASEVALUE(StringTable.GetText(-399877158)).ToString();
		databaseDataGetter.Close();
		databaseDataGetter.Dispose();
		for (int i = 0; i <= this.CATTREEVIEW.Nodes.Count - 1; i++)
		{
			this.REFRESHCATEGORIES(this.CATTREEVIEW.Nodes[i], catid, catname, cattype, catfolderpath, img);
		}
		if (modify)
		{
			this.CATTREEVIEW.EndUpdate();
		}
	}

	/// <summary>
	/// Removes item nodes with this id below NODE, searching each subtree in turn.
	/// </summary>
	private void REMOVECATEGORYNODE(TreeNode NODE, int catid)
	{
		foreach (TreeNode treeNode in NODE.Nodes)
		{
			if (treeNode != null && treeNode.Tag != null && treeNode.Tag.ToString() == StringTable.GetText(-399885603) && treeNode.Name == catid.ToString())
			{
				treeNode.Remove();
			}
			if (treeNode != null && treeNode.Nodes != null)
			{
				this.REMOVECATEGORYNODE(treeNode, catid);
			}
		}
	}

	public void REMOVECATEGORY(int catid)
	{
		this.CATTREEVIEW.BeginUpdate();
		for (int i = 0; i <= this.CATTREEVIEW.Nodes.Count - 1; i++)
		{
			this.REMOVECATEGORYNODE(this.CATTREEVIEW.Nodes[i], catid);
		}
		this.CATTREEVIEW.EndUpdate();
	}

	/// <summary>
	/// Swaps in fresh images for the five keys that REFRESHCATEGORIES adds last, using the same
	/// settings lookups and resource fallbacks. Nodes keep their index, so they show the new image
	/// without being rebuilt.
	/// </summary>
	public void REFRESHIMAGES()
	{
		this.imageList1.Images[this.imageList1.Images.IndexOfKey(StringTable.GetText(-399886273))] = SettingsStore2.GetImageValue(AppConfig.PendingId, StringTable.GetText(-399831336), StringTable.GetText(-399831392), ResourceLoader.LoadResourceImage(StringTable.GetText(-399831493)));
		this.imageList1.Images[this.imageList1.Images.IndexOfKey(StringTable.GetText(-399886332))] = SettingsStore2.GetImageValue(AppConfig.PendingId, StringTable.GetText(-399831336), StringTable.GetText(-399831414), ResourceLoader.LoadResourceImage(StringTable.GetText(-399831535)));
		this.imageList1.Images[this.imageList1.Images.IndexOfKey(StringTable.GetText(-399885843))] = SettingsStore2.GetImageValue(AppConfig.PendingId, StringTable.GetText(-399831336), StringTable.GetText(-399831447), ResourceLoader.LoadResourceImage(StringTable.GetText(-399831096)));
		this.imageList1.Images[this.imageList1.Images.IndexOfKey(StringTable.GetText(-399885830))] = SettingsStore2.GetImageValue(AppConfig.PendingId, StringTable.GetText(-399831336), StringTable.GetText(-399831437), ResourceLoader.LoadResourceImage(StringTable.GetText(-399831130)));
		this.imageList1.Images[this.imageList1.Images.IndexOfKey(StringTable.GetText(-399885885))] = SettingsStore2.GetImageValue(AppConfig.PendingId, StringTable.GetText(-399831336), StringTable.GetText(-399831467), ResourceLoader.LoadResourceImage(StringTable.GetText(-399831139)));
	}

	/// <summary>
	/// Places one hierarchical node. An existing node with this Name and Tag anywhere under ROOT is
	/// moved under PARENT when its parent's Name differs, then moved to Position when its index
	/// differs. Its text and images are refreshed. Reusing nodes this way keeps their expansion
	/// state across syncs.
	/// </summary>
	private TreeNode SETTREENODE(TreeNode ROOT, TreeNode PARENT, string Name, string Text, string Tag, int Position, int Index)
	{
		TreeNode result = null;
		TreeNode existing = TreeHelpers.FindNodeByTagAndName(ROOT, Name, Tag, true);
		if (existing == null)
		{
			result = PARENT.Nodes.Add(Name, Text, Index, Index);
			result.Tag = Tag;
		}
		else
		{
			// Parents are compared by Name, not by reference. Category nodes carry unique ids,
			// while every top-level root shares the same Name.
			if (existing.Parent.Name != PARENT.Name)
			{
				existing.Remove();
				PARENT.Nodes.Add(existing);
			}
			if (existing.Index != Position)
			{
				existing.Remove();
				PARENT.Nodes.Insert(Position, existing);
			}
			result = existing;
			result.Text = Text;
			result.ImageIndex = Index;
			result.SelectedImageIndex = Index;
		}
		return result;
	}

	/// <summary>
	/// Removes category nodes whose id is not in ids, recursing only into kept nodes, since a
	/// removed node takes its subtree with it. Children are iterated over a copy so removal does
	/// not disturb the walk.
	/// </summary>
	private void PURGECATEGORIES(TreeNode NODE, List<int> ids)
	{
		bool removed;
		foreach (TreeNode treeNode in new ArrayList(NODE.Nodes))
		{
			removed = false;
			if (treeNode != null)
			{
				if (treeNode.Tag != null && treeNode.Tag.ToString() == StringTable.GetText(-399885610) && ids.IndexOf(Convert.ToInt32(treeNode.Name)) == -1)
				{
					treeNode.Remove();
					removed = true;
				}
				if (treeNode.Nodes != null && !removed)
				{
					this.PURGECATEGORIES(treeNode, ids);
				}
			}
		}
	}

	/// <summary>
	/// Rebuilds the hierarchical category root from rows in depth-first order. level tracks the
	/// tree Level of current, the node placed last, and each row's depth decides where the next
	/// node goes. Ids not returned are then purged.
	/// </summary>
	public void SYNCROCATEGORIES()
	{
		if (!this.DesignMode && DatabaseHelper.ConnectionHolder.IsConnected())
		{
			this.CATTREEVIEW.BeginUpdate();
			int level = 0;
			string cattag = StringTable.GetText(-399885610);
			TreeNode current = null;
			// The root must already exist. REFRESHCATEGORIES adds it just before calling this.
			TreeNode root = TreeHelpers.FindNodeByTagInView(this.CATTREEVIEW, cattag, false);
			List<int> ids = new List<int>();
			SQLiteCommand sqliteCommand = new SQLiteCommand();
			sqliteCommand.Connection = DatabaseHelper.ConnectionHolder.Connection;
			sqliteCommand.CommandText = StringTable.GetText(-399834402) + AppConfig.PendingId.ToString() + StringTable.GetText(-399810248);
			SQLiteDataReader sqliteDataReader = sqliteCommand.ExecuteReader();
			if (sqliteDataReader.HasRows)
			{
				while (sqliteDataReader.Read())
				{
					int num = -1;
					if (sqliteDataReader[StringTable.GetText(-399807019)] != DBNull.Value)
					{
						num = Convert.ToInt32(sqliteDataReader[StringTable.GetText(-399807019)]);
					}
					string text = string.Empty;
					if (sqliteDataReader[StringTable.GetText(-399810302)] != DBNull.Value)
					{
						text = sqliteDataReader[StringTable.GetText(-399810302)].ToString();
					}
					int depth = -1;
					if (sqliteDataReader[StringTable.GetText(-399810286)] != DBNull.Value)
					{
						// The stored level is shifted by one. A stored 0 becomes depth 1, which is
						// the TreeView Level of a direct child of a top-level node, so depth and
						// TreeNode.Level can be compared directly.
						depth = Convert.ToInt32(sqliteDataReader[StringTable.GetText(-399810286)]) + 1;
					}
					int position = -1;
					if (sqliteDataReader[StringTable.GetText(-399808985)] != DBNull.Value)
					{
						position = Convert.ToInt32(sqliteDataReader[StringTable.GetText(-399808985)]);
					}
					int imageIndex = -1;
					if (sqliteDataReader[StringTable.GetText(-399809019)] != DBNull.Value)
					{
						// The image key is a fixed prefix text plus the row's stored image number.
						// If no such key exists, the prefix plus the depth is tried, and if that
						// is missing too the index stays -1.
						imageIndex = this.imageList1.Images.IndexOfKey(StringTable.GetText(-399885912) + Convert.ToInt32(sqliteDataReader[StringTable.GetText(-399809019)]).ToString());
					}
					if (imageIndex == -1)
					{
						imageIndex = this.imageList1.Images.IndexOfKey(StringTable.GetText(-399885912) + depth.ToString());
					}
					ids.Add(num);
					// Example with depths 1, 2, 3, 2. The first row goes under root and sets level
					// 1. Depth 2 is greater, so it becomes a child of current and level becomes 2.
					// Depth 3 nests again, giving level 3. The last row takes the
					// depth-below-level branch.
					if (depth == 1)
					{
						current = this.SETTREENODE(root, root, num.ToString(), text, cattag, position, imageIndex);
						level = 1;
					}
					else if (depth == level)
					{
						current = this.SETTREENODE(root, current.Parent, num.ToString(), text, cattag, position, imageIndex);
						level = current.Level;
					}
					else if (depth > level)
					{
						current = this.SETTREENODE(root, current, num.ToString(), text, cattag, position, imageIndex);
						level = current.Level;
					}
					else if (depth < level)
					{
						// Continuing the example with depth 2 and level 3: current climbs to its
						// Level-2 parent, then, since 2 is still no more than 2, to its Level-1
						// parent. The new node is added under that Level-1 node, which makes it
						// Level 2.
						while (depth <= level)
						{
							current = current.Parent;
							level = current.Level;
						}
						current = this.SETTREENODE(root, current, num.ToString(), text, cattag, position, imageIndex);
						level = current.Level;
					}
				}
			}
			sqliteDataReader.Close();
			sqliteCommand.Dispose();
			this.PURGECATEGORIES(root, ids);
			this.CATTREEVIEW.EndUpdate();
		}
	}

	/// <summary>
	/// Same placement rules as SETTREENODE, kept separate for the equipment category root.
	/// </summary>
	private TreeNode SETEQTREENODE(TreeNode ROOT, TreeNode PARENT, string Name, string Text, string Tag, int Position, int Index)
	{
		TreeNode result = null;
		TreeNode existing = TreeHelpers.FindNodeByTagAndName(ROOT, Name, Tag, true);
		if (existing == null)
		{
			result = PARENT.Nodes.Add(Name, Text, Index, Index);
			result.Tag = Tag;
		}
		else
		{
			if (existing.Parent.Name != PARENT.Name)
			{
				existing.Remove();
				PARENT.Nodes.Add(existing);
			}
			if (existing.Index != Position)
			{
				existing.Remove();
				PARENT.Nodes.Insert(Position, existing);
			}
			result = existing;
			result.Text = Text;
			result.ImageIndex = Index;
			result.SelectedImageIndex = Index;
		}
		return result;
	}

	/// <summary>
	/// Same purge as PURGECATEGORIES, but it matches the equipment category tag.
	/// </summary>
	private void PURGEEQCATEGORIES(TreeNode NODE, List<int> ids)
	{
		bool removed;
		foreach (TreeNode treeNode in new ArrayList(NODE.Nodes))
		{
			removed = false;
			if (treeNode == null)
			{
				continue;
			}
			if (treeNode.Tag != null && treeNode.Tag.ToString() == StringTable.GetText(-399810351) && ids.IndexOf(Convert.ToInt32(treeNode.Name)) == -1)
			{
				treeNode.Remove();
				removed = true;
			}
			if (treeNode.Nodes != null && !removed)
			{
				this.PURGEEQCATEGORIES(treeNode, ids);
			}
		}
	}

	/// <summary>
	/// Same depth-driven rebuild as SYNCROCATEGORIES for the equipment category root. The
	/// differences are its own query and tag, and a single fixed image keyed by that tag for every
	/// node.
	/// </summary>
	public void SYNCROCATEGORYEQROOT()
	{
		if (!this.DesignMode && DatabaseHelper.ConnectionHolder.IsConnected())
		{
			this.CATTREEVIEW.BeginUpdate();
			int level = 0;
			string cattag = StringTable.GetText(-399810351);
			TreeNode current = null;
			TreeNode root = TreeHelpers.FindNodeByTagInView(this.CATTREEVIEW, cattag, false);
			List<int> ids = new List<int>();
			SQLiteCommand sqliteCommand = new SQLiteCommand();
			sqliteCommand.Connection = DatabaseHelper.ConnectionHolder.Connection;
			sqliteCommand.CommandText = StringTable.GetText(-399810141) + AppConfig.PendingId.ToString() + StringTable.GetText(-399810248);
			SQLiteDataReader sqliteDataReader = sqliteCommand.ExecuteReader();
			if (sqliteDataReader.HasRows)
			{
				while (sqliteDataReader.Read())
				{
					int num = -1;
					if (sqliteDataReader[StringTable.GetText(-399807019)] != DBNull.Value)
					{
						num = Convert.ToInt32(sqliteDataReader[StringTable.GetText(-399807019)]);
					}
					string text = string.Empty;
					if (sqliteDataReader[StringTable.GetText(-399810302)] != DBNull.Value)
					{
						text = sqliteDataReader[StringTable.GetText(-399810302)].ToString();
					}
					int depth = -1;
					if (sqliteDataReader[StringTable.GetText(-399810286)] != DBNull.Value)
					{
						depth = Convert.ToInt32(sqliteDataReader[StringTable.GetText(-399810286)]) + 1;
					}
					int position = -1;
					if (sqliteDataReader[StringTable.GetText(-399808985)] != DBNull.Value)
					{
						position = Convert.ToInt32(sqliteDataReader[StringTable.GetText(-399808985)]);
					}
					int imageIndex = this.imageList1.Images.IndexOfKey(StringTable.GetText(-399810351));
					ids.Add(num);
					if (depth == 1)
					{
						current = this.SETEQTREENODE(root, root, num.ToString(), text, cattag, position, imageIndex);
						level = 1;
					}
					else if (depth == level)
					{
						current = this.SETEQTREENODE(root, current.Parent, num.ToString(), text, cattag, position, imageIndex);
						level = current.Level;
					}
					else if (depth > level)
					{
						current = this.SETEQTREENODE(root, current, num.ToString(), text, cattag, position, imageIndex);
						level = current.Level;
					}
					else if (depth < level)
					{
						while (depth <= level)
						{
							current = current.Parent;
							level = current.Level;
						}
						current = this.SETEQTREENODE(root, current, num.ToString(), text, cattag, position, imageIndex);
						level = current.Level;
					}
				}
			}
			sqliteDataReader.Close();
			sqliteCommand.Dispose();
			this.PURGEEQCATEGORIES(root, ids);
			this.CATTREEVIEW.EndUpdate();
		}
	}

	/// <summary>
	/// Syncs the four warranty-kind roots one after another. Each call opens its own update block.
	/// </summary>
	public void SYNCROCATEGORIESSERVICE()
	{
		this.SYNCROCATEGORIESSERVICE(CodeTables.WarrantyKinds.WarrantyKind.Guarantee);
		this.SYNCROCATEGORIESSERVICE(CodeTables.WarrantyKinds.WarrantyKind.Maintenance);
		this.SYNCROCATEGORIESSERVICE(CodeTables.WarrantyKinds.WarrantyKind.Insurance);
		this.SYNCROCATEGORIESSERVICE(CodeTables.WarrantyKinds.WarrantyKind.Rent);
	}

	/// <summary>
	/// Syncs one flat warranty-kind root. The kind picks the tag, which also serves as the image
	/// key and the root lookup. The kind's integer value is spliced into the query. Each row is
	/// matched by id among the root's children, then renamed or added.
	/// </summary>
	public void SYNCROCATEGORIESSERVICE(CodeTables.WarrantyKinds.WarrantyKind kind)
	{
		if (!this.DesignMode && DatabaseHelper.ConnectionHolder.IsConnected())
		{
			this.CATTREEVIEW.BeginUpdate();
			int num = 0;
			string text = string.Empty;
			string cattag = string.Empty;
			switch (kind)
			{
			case CodeTables.WarrantyKinds.WarrantyKind.Guarantee:
				cattag = StringTable.GetText(-399885667);
				break;
			case CodeTables.WarrantyKinds.WarrantyKind.Maintenance:
				cattag = StringTable.GetText(-399885723);
				break;
			case CodeTables.WarrantyKinds.WarrantyKind.Insurance:
				cattag = StringTable.GetText(-399885745);
				break;
			case CodeTables.WarrantyKinds.WarrantyKind.Rent:
				cattag = StringTable.GetText(-399885737);
				break;
			}
			// If the kind matches no case, cattag stays empty, so the root lookup and image key
			// use the empty string.
			int imageIndex = this.imageList1.Images.IndexOfKey(cattag);
			TreeNode root = TreeHelpers.FindNodeByTagInView(this.CATTREEVIEW, cattag, false);
			List<int> ids = new List<int>();
			SQLiteCommand sqliteCommand = new SQLiteCommand();
			sqliteCommand.Connection = DatabaseHelper.ConnectionHolder.Connection;
			sqliteCommand.CommandText = string.Concat(new object[]
			{
				StringTable.GetText(-399885898),
				AppConfig.PendingId.ToString(),
				StringTable.GetText(-399875701),
				Convert.ToInt32(kind),
				StringTable.GetText(-399885967)
			});
			SQLiteDataReader sqliteDataReader = sqliteCommand.ExecuteReader();
			if (sqliteDataReader.HasRows)
			{
				while (sqliteDataReader.Read())
				{
					if (sqliteDataReader[StringTable.GetText(-399807019)] != DBNull.Value)
					{
						num = Convert.ToInt32(sqliteDataReader[StringTable.GetText(-399807019)]);
					}
					if (sqliteDataReader[StringTable.GetText(-399875082)] != DBNull.Value)
					{
						text = sqliteDataReader[StringTable.GetText(-399875082)].ToString();
					}
					ids.Add(num);
					TreeNode treeNode = TreeHelpers.FindNodeByTagAndName(root, num.ToString(), cattag, false);
					if (treeNode == null)
					{
						this.SETNODE(root.Nodes, num.ToString(), text, cattag, imageIndex);
					}
					else
					{
						treeNode.Text = text;
					}
				}
			}
			sqliteDataReader.Close();
			sqliteCommand.Dispose();
			// Removing a node at i shifts the next node into i, so i is stepped back to check that
			// node too.
			for (int i = 0; i <= root.Nodes.Count - 1; i++)
			{
				// Only direct children of the root are checked. Only nodes carrying this root's
				// tag are removed, and their Name must parse as an integer.
				if (ids.IndexOf(Convert.ToInt32(root.Nodes[i].Name)) == -1 && root.Nodes[i].Tag != null && root.Nodes[i].Tag.ToString() == cattag)
				{
					root.Nodes[i].Remove();
					i--;
				}
			}
			this.CATTREEVIEW.EndUpdate();
		}
	}

	public void SYNCROCATEGORIESUSERS()
	{
		this.SYNCROCATEGORIESUSERS(CodeTables.OwnershipKinds.OwnershipKind.User);
		this.SYNCROCATEGORIESUSERS(CodeTables.OwnershipKinds.OwnershipKind.Owner);
	}

	/// <summary>
	/// Syncs the Users or Owners root the same way as the warranty kinds. The node text is composed
	/// by DialogHelper.FormatText from five row columns, each empty when DBNull.
	/// </summary>
	public void SYNCROCATEGORIESUSERS(CodeTables.OwnershipKinds.OwnershipKind kind)
	{
		if (!this.DesignMode && DatabaseHelper.ConnectionHolder.IsConnected())
		{
			this.CATTREEVIEW.BeginUpdate();
			int num = 0;
			string text = string.Empty;
			string cattag = string.Empty;
			switch (kind)
			{
			case CodeTables.OwnershipKinds.OwnershipKind.User:
				cattag = StringTable.GetText(-399885657);
				break;
			case CodeTables.OwnershipKinds.OwnershipKind.Owner:
				cattag = StringTable.GetText(-399885640);
				break;
			}
			int imageIndex = this.imageList1.Images.IndexOfKey(cattag);
			TreeNode root = TreeHelpers.FindNodeByTagInView(this.CATTREEVIEW, cattag, false);
			List<int> ids = new List<int>();
			SQLiteCommand sqliteCommand = new SQLiteCommand();
			sqliteCommand.Connection = DatabaseHelper.ConnectionHolder.Connection;
			sqliteCommand.CommandText = string.Concat(new object[]
			{
				StringTable.GetText(-399885996),
				AppConfig.PendingId.ToString(),
				StringTable.GetText(-399882330),
				Convert.ToInt32(kind),
				StringTable.GetText(-399884652)
			});
			SQLiteDataReader sqliteDataReader = sqliteCommand.ExecuteReader();
			if (sqliteDataReader.HasRows)
			{
				while (sqliteDataReader.Read())
				{
					if (sqliteDataReader[StringTable.GetText(-399807019)] != DBNull.Value)
					{
						num = Convert.ToInt32(sqliteDataReader[StringTable.GetText(-399807019)]);
					}
					string part1 = string.Empty;
					if (sqliteDataReader[StringTable.GetText(-399806817)] != DBNull.Value)
					{
						part1 = sqliteDataReader[StringTable.GetText(-399806817)].ToString();
					}
					string part2 = string.Empty;
					if (sqliteDataReader[StringTable.GetText(-399870418)] != DBNull.Value)
					{
						part2 = sqliteDataReader[StringTable.GetText(-399870418)].ToString();
					}
					string part3 = string.Empty;
					if (sqliteDataReader[StringTable.GetText(-399873622)] != DBNull.Value)
					{
						part3 = sqliteDataReader[StringTable.GetText(-399873622)].ToString();
					}
					string part4 = string.Empty;
					if (sqliteDataReader[StringTable.GetText(-399805287)] != DBNull.Value)
					{
						part4 = sqliteDataReader[StringTable.GetText(-399805287)].ToString();
					}
					string part5 = string.Empty;
					if (sqliteDataReader[StringTable.GetText(-399772667)] != DBNull.Value)
					{
						part5 = sqliteDataReader[StringTable.GetText(-399772667)].ToString();
					}
					text = DialogHelper.FormatText(part1, part2, part3, part4, part5);
					ids.Add(num);
					TreeNode treeNode = TreeHelpers.FindNodeByTagAndName(root, num.ToString(), cattag, false);
					if (treeNode == null)
					{
						this.SETNODE(root.Nodes, num.ToString(), text, cattag, imageIndex);
					}
					else
					{
						treeNode.Text = text;
					}
				}
			}
			sqliteDataReader.Close();
			sqliteCommand.Dispose();
			// Walks backward by one after each removal, as in SYNCROCATEGORIESSERVICE, so the
			// child that shifts into slot i is still checked.
			for (int i = 0; i <= root.Nodes.Count - 1; i++)
			{
				if (ids.IndexOf(Convert.ToInt32(root.Nodes[i].Name)) == -1 && root.Nodes[i].Tag != null && root.Nodes[i].Tag.ToString() == cattag)
				{
					root.Nodes[i].Remove();
					i--;
				}
			}
			this.CATTREEVIEW.EndUpdate();
		}
	}

	/// <summary>
	/// Syncs the suppliers root. Rows are filtered by the supplier service kind's integer value,
	/// and text is composed by DialogHelper5.FormatText from the same five columns the user lists
	/// read.
	/// </summary>
	public void SYNCROPROVIDERS()
	{
		if (!this.DesignMode && DatabaseHelper.ConnectionHolder.IsConnected())
		{
			this.CATTREEVIEW.BeginUpdate();
			int num = 0;
			string text = string.Empty;
			string cattag = StringTable.GetText(-399885684);
			int imageIndex = this.imageList1.Images.IndexOfKey(cattag);
			TreeNode root = TreeHelpers.FindNodeByTagInView(this.CATTREEVIEW, cattag, false);
			List<int> ids = new List<int>();
			SQLiteCommand sqliteCommand = new SQLiteCommand();
			sqliteCommand.Connection = DatabaseHelper.ConnectionHolder.Connection;
			sqliteCommand.CommandText = string.Concat(new object[]
			{
				StringTable.GetText(-399884763),
				AppConfig.PendingId.ToString(),
				StringTable.GetText(-399884355),
				Convert.ToInt32(CodeTables.ServiceKinds.ServiceKind.Supplier),
				StringTable.GetText(-399884409)
			});
			SQLiteDataReader sqliteDataReader = sqliteCommand.ExecuteReader();
			if (sqliteDataReader.HasRows)
			{
				while (sqliteDataReader.Read())
				{
					if (sqliteDataReader[StringTable.GetText(-399807019)] != DBNull.Value)
					{
						num = Convert.ToInt32(sqliteDataReader[StringTable.GetText(-399807019)]);
					}
					string part1 = string.Empty;
					if (sqliteDataReader[StringTable.GetText(-399806817)] != DBNull.Value)
					{
						part1 = sqliteDataReader[StringTable.GetText(-399806817)].ToString();
					}
					string part2 = string.Empty;
					if (sqliteDataReader[StringTable.GetText(-399870418)] != DBNull.Value)
					{
						part2 = sqliteDataReader[StringTable.GetText(-399870418)].ToString();
					}
					string part3 = string.Empty;
					if (sqliteDataReader[StringTable.GetText(-399873622)] != DBNull.Value)
					{
						part3 = sqliteDataReader[StringTable.GetText(-399873622)].ToString();
					}
					string part4 = string.Empty;
					if (sqliteDataReader[StringTable.GetText(-399805287)] != DBNull.Value)
					{
						part4 = sqliteDataReader[StringTable.GetText(-399805287)].ToString();
					}
					string part5 = string.Empty;
					if (sqliteDataReader[StringTable.GetText(-399772667)] != DBNull.Value)
					{
						part5 = sqliteDataReader[StringTable.GetText(-399772667)].ToString();
					}
					text = DialogHelper5.FormatText(part1, part2, part3, part4, part5);
					ids.Add(num);
					TreeNode treeNode = TreeHelpers.FindNodeByTagAndName(root, num.ToString(), cattag, false);
					if (treeNode == null)
					{
						this.SETNODE(root.Nodes, num.ToString(), text, cattag, imageIndex);
					}
					else
					{
						treeNode.Text = text;
					}
				}
			}
			sqliteDataReader.Close();
			sqliteCommand.Dispose();
			for (int i = 0; i <= root.Nodes.Count - 1; i++)
			{
				if (ids.IndexOf(Convert.ToInt32(root.Nodes[i].Name)) == -1 && root.Nodes[i].Tag != null && root.Nodes[i].Tag.ToString() == cattag)
				{
					root.Nodes[i].Remove();
					i--;
				}
			}
			this.CATTREEVIEW.EndUpdate();
		}
	}

	/// <summary>
	/// Adds a node unconditionally, with the same image for normal and selected states. Callers
	/// check for an existing node first when duplicates matter.
	/// </summary>
	private TreeNode SETNODE(TreeNodeCollection NODES, string Name, string Text, string Tag, int Index)
	{
		TreeNode treeNode = NODES.Add(Name, Text, Index, Index);
		treeNode.Tag = Tag;
		return treeNode;
	}

	public void CLEARCATEGORY()
	{
		this.CATTREEVIEW.Nodes.Clear();
	}

	/// <summary>
	/// Full rebuild. The image list is refilled with keyed images, the tree is cleared, and each
	/// root is added and then synced. The base control stays disabled throughout, so no selection
	/// or expand events fire on a half-built tree.
	/// </summary>
	public void REFRESHCATEGORIES()
	{
		base.Enabled = false;
		this.CATTREEVIEW.BeginUpdate();
		this.imageList1.Images.Clear();
		// Each image's key is the tag text of the nodes that use it. That is why IndexOfKey(tag)
		// elsewhere finds the right picture. Eleven fixed resource images come first.
		this.imageList1.Images.Add(ResourceLoader.LoadResourceImage(StringTable.GetText(-399884419)));
		this.imageList1.Images.SetKeyName(this.imageList1.Images.Count - 1, StringTable.GetText(-399885603));
		this.imageList1.Images.Add(ResourceLoader.LoadResourceImage(StringTable.GetText(-399831641)));
		this.imageList1.Images.SetKeyName(this.imageList1.Images.Count - 1, StringTable.GetText(-399885610));
		this.imageList1.Images.Add(ResourceLoader.LoadResourceImage(StringTable.GetText(-399810331)));
		this.imageList1.Images.SetKeyName(this.imageList1.Images.Count - 1, StringTable.GetText(-399810351));
		this.imageList1.Images.Add(ResourceLoader.LoadResourceImage(StringTable.GetText(-399884456)));
		this.imageList1.Images.SetKeyName(this.imageList1.Images.Count - 1, StringTable.GetText(-399885657));
		this.imageList1.Images.Add(ResourceLoader.LoadResourceImage(StringTable.GetText(-399884489)));
		this.imageList1.Images.SetKeyName(this.imageList1.Images.Count - 1, StringTable.GetText(-399885640));
		this.imageList1.Images.Add(ResourceLoader.LoadResourceImage(StringTable.GetText(-399885075)));
		this.imageList1.Images.SetKeyName(this.imageList1.Images.Count - 1, StringTable.GetText(-399885684));
		this.imageList1.Images.Add(ResourceLoader.LoadResourceImage(StringTable.GetText(-399885116)));
		this.imageList1.Images.SetKeyName(this.imageList1.Images.Count - 1, StringTable.GetText(-399885667));
		this.imageList1.Images.Add(ResourceLoader.LoadResourceImage(StringTable.GetText(-399885130)));
		this.imageList1.Images.SetKeyName(this.imageList1.Images.Count - 1, StringTable.GetText(-399885723));
		this.imageList1.Images.Add(ResourceLoader.LoadResourceImage(StringTable.GetText(-399885214)));
		this.imageList1.Images.SetKeyName(this.imageList1.Images.Count - 1, StringTable.GetText(-399885745));
		this.imageList1.Images.Add(ResourceLoader.LoadResourceImage(StringTable.GetText(-399885268)));
		this.imageList1.Images.SetKeyName(this.imageList1.Images.Count - 1, StringTable.GetText(-399885737));
		this.imageList1.Images.Add(ResourceLoader.LoadResourceImage(StringTable.GetText(-399885309)));
		this.imageList1.Images.SetKeyName(this.imageList1.Images.Count - 1, StringTable.GetText(-399885792));
		// Five more images come from per-PendingId settings, each falling back to a bundled
		// resource. REFRESHIMAGES later replaces exactly these five keys.
		this.imageList1.Images.Add(SettingsStore2.GetImageValue(AppConfig.PendingId, StringTable.GetText(-399831336), StringTable.GetText(-399831392), ResourceLoader.LoadResourceImage(StringTable.GetText(-399831493))));
		this.imageList1.Images.SetKeyName(this.imageList1.Images.Count - 1, StringTable.GetText(-399886273));
		this.imageList1.Images.Add(SettingsStore2.GetImageValue(AppConfig.PendingId, StringTable.GetText(-399831336), StringTable.GetText(-399831414), ResourceLoader.LoadResourceImage(StringTable.GetText(-399831535))));
		this.imageList1.Images.SetKeyName(this.imageList1.Images.Count - 1, StringTable.GetText(-399886332));
		this.imageList1.Images.Add(SettingsStore2.GetImageValue(AppConfig.PendingId, StringTable.GetText(-399831336), StringTable.GetText(-399831447), ResourceLoader.LoadResourceImage(StringTable.GetText(-399831096))));
		this.imageList1.Images.SetKeyName(this.imageList1.Images.Count - 1, StringTable.GetText(-399885843));
		this.imageList1.Images.Add(SettingsStore2.GetImageValue(AppConfig.PendingId, StringTable.GetText(-399831336), StringTable.GetText(-399831437), ResourceLoader.LoadResourceImage(StringTable.GetText(-399831130))));
		this.imageList1.Images.SetKeyName(this.imageList1.Images.Count - 1, StringTable.GetText(-399885830));
		this.imageList1.Images.Add(SettingsStore2.GetImageValue(AppConfig.PendingId, StringTable.GetText(-399831336), StringTable.GetText(-399831467), ResourceLoader.LoadResourceImage(StringTable.GetText(-399831139))));
		this.imageList1.Images.SetKeyName(this.imageList1.Images.Count - 1, StringTable.GetText(-399885885));
		this.CATTREEVIEW.Nodes.Clear();
		// Every root shares one Name and differs by Tag. Each root is added before its sync call,
		// because the sync methods find their root by tag.
		this.SETNODE(this.CATTREEVIEW.Nodes, StringTable.GetText(-399810087), StringTable.GetText(-399834382), StringTable.GetText(-399885610), this.imageList1.Images.IndexOfKey(StringTable.GetText(-399885610)));
		this.SYNCROCATEGORIES();
		this.SETNODE(this.CATTREEVIEW.Nodes, StringTable.GetText(-399810087), StringTable.GetText(-399810096), StringTable.GetText(-399810351), this.imageList1.Images.IndexOfKey(StringTable.GetText(-399810351)));
		this.SYNCROCATEGORYEQROOT();
		this.SETNODE(this.CATTREEVIEW.Nodes, StringTable.GetText(-399810087), StringTable.GetText(-399884801), StringTable.GetText(-399885657), this.imageList1.Images.IndexOfKey(StringTable.GetText(-399885657)));
		this.SYNCROCATEGORIESUSERS(CodeTables.OwnershipKinds.OwnershipKind.User);
		this.SETNODE(this.CATTREEVIEW.Nodes, StringTable.GetText(-399810087), StringTable.GetText(-399884856), StringTable.GetText(-399885640), this.imageList1.Images.IndexOfKey(StringTable.GetText(-399885640)));
		this.SYNCROCATEGORIESUSERS(CodeTables.OwnershipKinds.OwnershipKind.Owner);
		this.SETNODE(this.CATTREEVIEW.Nodes, StringTable.GetText(-399810087), StringTable.GetText(-399879723), StringTable.GetText(-399885684), this.imageList1.Images.IndexOfKey(StringTable.GetText(-399885684)));
		this.SYNCROPROVIDERS();
		this.SETNODE(this.CATTREEVIEW.Nodes, StringTable.GetText(-399810087), StringTable.GetText(-399884844), StringTable.GetText(-399885667), this.imageList1.Images.IndexOfKey(StringTable.GetText(-399885667)));
		this.SYNCROCATEGORIESSERVICE(CodeTables.WarrantyKinds.WarrantyKind.Guarantee);
		this.SETNODE(this.CATTREEVIEW.Nodes, StringTable.GetText(-399810087), StringTable.GetText(-399884871), StringTable.GetText(-399885723), this.imageList1.Images.IndexOfKey(StringTable.GetText(-399885723)));
		this.SYNCROCATEGORIESSERVICE(CodeTables.WarrantyKinds.WarrantyKind.Maintenance);
		this.SETNODE(this.CATTREEVIEW.Nodes, StringTable.GetText(-399810087), StringTable.GetText(-399884897), StringTable.GetText(-399885745), this.imageList1.Images.IndexOfKey(StringTable.GetText(-399885745)));
		this.SYNCROCATEGORIESSERVICE(CodeTables.WarrantyKinds.WarrantyKind.Insurance);
		this.SETNODE(this.CATTREEVIEW.Nodes, StringTable.GetText(-399810087), StringTable.GetText(-399884960), StringTable.GetText(-399885737), this.imageList1.Images.IndexOfKey(StringTable.GetText(-399885737)));
		this.SYNCROCATEGORIESSERVICE(CodeTables.WarrantyKinds.WarrantyKind.Rent);
		// The General root is added last and not synced here. Its items load when it is selected,
		// through CATTREEVIEW_AfterSelect.
		this.SETNODE(this.CATTREEVIEW.Nodes, StringTable.GetText(-399810087), StringTable.GetText(-399884987), StringTable.GetText(-399885792), this.imageList1.Images.IndexOfKey(StringTable.GetText(-399885792)));
		this.CATTREEVIEW.EndUpdate();
		this.ARRANGECOMPS();
		// Restores the state requested through the Enabled property, not simply true.
		base.Enabled = this.Enabled;
	}

	/// <summary>
	/// An item node with an integer Name raises CatSelect with its id. Any other tagged node has
	/// its item children loaded with syn false, so the query always runs. A General node is also
	/// expanded after loading.
	/// </summary>
	private void CATTREEVIEW_AfterSelect(object sender, TreeViewEventArgs e)
	{
		if (e.Node != null && e.Node.Tag != null)
		{
			if (e.Node.Tag.ToString() == StringTable.GetText(-399885603))
			{
				int num = -1;
				if (StringHelper.IsInteger(e.Node.Name))
				{
					num = Convert.ToInt32(e.Node.Name);
				}
				if (num != -1)
				{
					this.OnCatSelect(new ItemTreePanel.ItemEventArgs(num));
					return;
				}
			}
			else
			{
				if (e.Node.Tag.ToString() == StringTable.GetText(-399885792))
				{
					this.SYNCROCATEGORIES(e.Node, true, false);
					e.Node.Expand();
					return;
				}
				this.SYNCROCATEGORIES(e.Node, true, false);
			}
		}
	}

	/// <summary>
	/// Loads the item lists under the node's children before it opens, so they are filled when
	/// first shown.
	/// </summary>
	private void CATTREEVIEW_BeforeExpand(object sender, TreeViewCancelEventArgs e)
	{
		this.SYNCROCATEGORIES(e.Node, true, false);
	}

	protected void OnCatSelect(ItemTreePanel.ItemEventArgs e)
	{
		// The delegate is copied to a local first, so a handler removed between the null check and
		// the call cannot leave a null to invoke.
		ItemTreePanel.ItemSelectedHandler catSelectEventHandler = this.CatSelect;
		if (catSelectEventHandler != null)
		{
			catSelectEventHandler(this, e);
		}
	}

	/// <summary>
	/// Handler of a button created with Visible false. It re-syncs the two hierarchical category
	/// roots.
	/// </summary>
	private void BUT7_Click(object sender, EventArgs e)
	{
		this.SYNCROCATEGORIES();
		this.SYNCROCATEGORYEQROOT();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Designer setup. The image list keys set here are discarded when REFRESHCATEGORIES clears the
	/// list. The tree gets the context menu and the BeforeExpand and AfterSelect handlers that
	/// drive loading.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new Container();
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(ItemTreePanel));
		this.ToolTip1 = new ToolTip(this.components);
		this.imageList1 = new ImageList(this.components);
		this.BUT7 = new Button();
		this.LOG = new ListBox();
		this.UPDATER = new Button();
		this.LBL3 = new Label();
		this.CATTREEVIEWCONTEXTMENU = new ContextMenuStrip(this.components);
		this.EXPANDCATCONT = new ToolStripMenuItem();
		this.COLLAPSECATCONT = new ToolStripMenuItem();
		this.toolStripMenuItem5 = new ToolStripSeparator();
		this.EXPANDALL = new ToolStripMenuItem();
		this.COLLAPSEALL = new ToolStripMenuItem();
		this.toolStripMenuItem3 = new ToolStripSeparator();
		this.REFRESH = new ToolStripMenuItem();
		this.toolStripMenuItem4 = new ToolStripSeparator();
		this.RENAMESUBCATEGORY = new ToolStripMenuItem();
		this.CATTREEVIEW = new ClassicTreeView();
		this.CATTREEVIEWCONTEXTMENU.SuspendLayout();
		base.SuspendLayout();
		this.imageList1.ImageStream = (ImageListStreamer)componentResourceManager.GetObject(StringTable.GetText(-399812171));
		this.imageList1.TransparentColor = Color.Transparent;
		this.imageList1.Images.SetKeyName(0, StringTable.GetText(-399884976));
		this.imageList1.Images.SetKeyName(1, StringTable.GetText(-399812228));
		this.imageList1.Images.SetKeyName(2, StringTable.GetText(-399884993));
		this.imageList1.Images.SetKeyName(3, StringTable.GetText(-399884993));
		this.imageList1.Images.SetKeyName(4, StringTable.GetText(-399885052));
		this.imageList1.Images.SetKeyName(5, StringTable.GetText(-399887636));
		this.imageList1.Images.SetKeyName(6, StringTable.GetText(-399887625));
		this.imageList1.Images.SetKeyName(7, StringTable.GetText(-399887650));
		this.imageList1.Images.SetKeyName(8, StringTable.GetText(-399887706));
		this.imageList1.Images.SetKeyName(9, StringTable.GetText(-399887730));
		this.imageList1.Images.SetKeyName(10, StringTable.GetText(-399887723));
		this.BUT7.Location = new Point(76, 547);
		this.BUT7.Name = StringTable.GetText(-399806254);
		this.BUT7.Size = new Size(55, 23);
		this.BUT7.TabIndex = 23;
		this.BUT7.Text = StringTable.GetText(-399806254);
		this.BUT7.UseVisualStyleBackColor = true;
		this.BUT7.Visible = false;
		this.BUT7.Click += new EventHandler(this.BUT7_Click);
		this.LOG.Dock = DockStyle.Bottom;
		this.LOG.FormattingEnabled = true;
		this.LOG.Location = new Point(0, 422);
		this.LOG.Name = StringTable.GetText(-399887774);
		this.LOG.Size = new Size(384, 160);
		this.LOG.TabIndex = 24;
		this.LOG.Visible = false;
		this.UPDATER.Location = new Point(194, 3);
		this.UPDATER.Name = StringTable.GetText(-399887757);
		this.UPDATER.Size = new Size(55, 23);
		this.UPDATER.TabIndex = 25;
		this.UPDATER.Text = StringTable.GetText(-399887757);
		this.UPDATER.UseVisualStyleBackColor = true;
		this.UPDATER.Visible = false;
		this.LBL3.AutoSize = true;
		this.LBL3.Dock = DockStyle.Bottom;
		this.LBL3.Location = new Point(0, 409);
		this.LBL3.Name = StringTable.GetText(-399816550);
		this.LBL3.Size = new Size(35, 13);
		this.LBL3.TabIndex = 26;
		this.LBL3.Text = StringTable.GetText(-399816550);
		this.LBL3.Visible = false;
		ToolStripItemCollection items = this.CATTREEVIEWCONTEXTMENU.Items;
		ToolStripItem[] value = new ToolStripItem[]
		{
			this.EXPANDCATCONT,
			this.COLLAPSECATCONT,
			this.toolStripMenuItem5,
			this.EXPANDALL,
			this.COLLAPSEALL,
			this.toolStripMenuItem3,
			this.REFRESH,
			this.toolStripMenuItem4,
			this.RENAMESUBCATEGORY
		};
		items.AddRange(value);
		this.CATTREEVIEWCONTEXTMENU.Name = StringTable.GetText(-399805923);
		this.CATTREEVIEWCONTEXTMENU.Size = new Size(183, 154);
		this.CATTREEVIEWCONTEXTMENU.Opening += new CancelEventHandler(this.CATTREEVIEWCONTEXTMENU_Opening);
		this.EXPANDCATCONT.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399809490));
		this.EXPANDCATCONT.Name = StringTable.GetText(-399809523);
		this.EXPANDCATCONT.Size = new Size(182, 22);
		this.EXPANDCATCONT.Text = StringTable.GetText(-399809510);
		this.EXPANDCATCONT.Visible = false;
		this.EXPANDCATCONT.Click += new EventHandler(this.TreeMenuExpand_Click);
		this.COLLAPSECATCONT.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399809028));
		this.COLLAPSECATCONT.Name = StringTable.GetText(-399809059);
		this.COLLAPSECATCONT.Size = new Size(182, 22);
		this.COLLAPSECATCONT.Text = StringTable.GetText(-399809116);
		this.COLLAPSECATCONT.Click += new EventHandler(this.TreeMenuCollapse_Click);
		this.toolStripMenuItem5.Name = StringTable.GetText(-399809331);
		this.toolStripMenuItem5.Size = new Size(179, 6);
		this.EXPANDALL.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399809132));
		this.EXPANDALL.Name = StringTable.GetText(-399809164);
		this.EXPANDALL.Size = new Size(182, 22);
		this.EXPANDALL.Text = StringTable.GetText(-399809186);
		this.EXPANDALL.Visible = false;
		this.EXPANDALL.Click += new EventHandler(this.Expand_TreeView);
		this.COLLAPSEALL.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399809246));
		this.COLLAPSEALL.Name = StringTable.GetText(-399809252);
		this.COLLAPSEALL.Size = new Size(182, 22);
		this.COLLAPSEALL.Text = StringTable.GetText(-399811872);
		this.COLLAPSEALL.Click += new EventHandler(this.Collapse_TreeView);
		this.toolStripMenuItem3.Name = StringTable.GetText(-399809469);
		this.toolStripMenuItem3.Size = new Size(179, 6);
		this.REFRESH.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399887807));
		this.REFRESH.Name = StringTable.GetText(-399887833);
		this.REFRESH.Size = new Size(182, 22);
		this.REFRESH.Text = StringTable.GetText(-399887857);
		this.REFRESH.Click += new EventHandler(this.REFRESH_Click);
		this.toolStripMenuItem4.Name = StringTable.GetText(-399821165);
		this.toolStripMenuItem4.Size = new Size(179, 6);
		this.RENAMESUBCATEGORY.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399821199));
		this.RENAMESUBCATEGORY.Name = StringTable.GetText(-399821231);
		this.RENAMESUBCATEGORY.Size = new Size(182, 22);
		this.RENAMESUBCATEGORY.Text = StringTable.GetText(-399887848);
		this.RENAMESUBCATEGORY.Click += new EventHandler(this.RenameCategory_Click);
		this.CATTREEVIEW.BorderStyle = BorderStyle.None;
		this.CATTREEVIEW.ContextMenuStrip = this.CATTREEVIEWCONTEXTMENU;
		this.CATTREEVIEW.Dock = DockStyle.Fill;
		this.CATTREEVIEW.FullRowSelect = true;
		this.CATTREEVIEW.ImageIndex = 0;
		this.CATTREEVIEW.ImageList = this.imageList1;
		this.CATTREEVIEW.ItemHeight = 20;
		this.CATTREEVIEW.LineColor = Color.LightSteelBlue;
		this.CATTREEVIEW.Location = new Point(0, 0);
		this.CATTREEVIEW.Name = StringTable.GetText(-399811922);
		this.CATTREEVIEW.SelectedImageIndex = 0;
		this.CATTREEVIEW.ShowLines = false;
		this.CATTREEVIEW.Size = new Size(384, 582);
		this.CATTREEVIEW.TabIndex = 22;
		this.CATTREEVIEW.ClassicLines = true;
		this.CATTREEVIEW.BeforeExpand += new TreeViewCancelEventHandler(this.CATTREEVIEW_BeforeExpand);
		this.CATTREEVIEW.AfterSelect += new TreeViewEventHandler(this.CATTREEVIEW_AfterSelect);
		base.AutoScaleMode = AutoScaleMode.None;
		this.BackColor = Color.WhiteSmoke;
		base.Controls.Add(this.LBL3);
		base.Controls.Add(this.UPDATER);
		base.Controls.Add(this.LOG);
		base.Controls.Add(this.BUT7);
		base.Controls.Add(this.CATTREEVIEW);
		base.Name = StringTable.GetText(-399887389);
		base.Size = new Size(384, 582);
		this.CATTREEVIEWCONTEXTMENU.ResumeLayout(false);
		base.ResumeLayout(false);
		base.PerformLayout();
	}

	/// <summary>
	/// Carries the id of the selected item node to CatSelect handlers.
	/// </summary>
	public sealed class ItemEventArgs : EventArgs
	{
		private int _catid;

		public ItemEventArgs(int catid)
		{
			this._catid = catid;
		}

		/// <summary>
		/// Returns the id parsed from the selected node's Name.
		/// </summary>
		public int GetCategoryId()
		{
			return this._catid;
		}
	}

	/// <summary>
	/// Signature of CatSelect handlers; the sender is the panel.
	/// </summary>
	public delegate void ItemSelectedHandler(object sender, ItemTreePanel.ItemEventArgs e);

	/// <summary>
	/// The grouping a root node of the tree stands for, read from its tag by GetIMAGEINDEX.
	/// </summary>
	public enum NodeGrouping
	{
		Undefined,
		Categories,
		EquipmentCategories,
		Users,
		Owners,
		Suppliers,
		Guarantees,
		Maintenances,
		Insurances,
		Rents,
		General
	}
}
